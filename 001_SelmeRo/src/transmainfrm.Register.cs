/*
 * Fills the transaction register grid for the chosen account, builds a three-method depreciation
 * schedule, and works out how much of a split transaction is still unassigned. fillregister reads
 * the account class from the selected panel's Tag and the ACCT_TYPE of the account list. These
 * pick the joined table, the column captions, and how TRANS_TYPE maps to debit and credit columns.
 * It then runs the query, shapes the grid and writes a running balance into each row.
 * deprec_filldepgrids and updateamtremaining work the same way: they read form controls, compute
 * with doubles and write the results back into grids or fields.
 */
namespace selmero
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Globalization;
	using Janus.Windows.GridEX;
	using Janus.Windows.CalendarCombo;
    public partial class transmainfrm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Rebuilds the register grid from the database for the account number acctnum. It keeps
        /// the reconciled check marks and the selected transaction across the rebuild. The order
        /// matters: flags are saved, the grid is cleared and requeried, balances are computed, and
        /// only then are the selection and flags restored.
        /// </summary>
        public void fillregister(string acctnum, string sortkey)
        {
            dbutil util = new dbutil();
            string querytext = "";
            string parentrec = "";
            util.debugmessage("fillregister:start:" + DateTime.Now.ToLongTimeString());
            // masterid is read before clear_trn_info runs, so the same SEQUENCE can be looked for
            // after the reload.
            string savemasterid = masterid.Text;
            // The handler is detached so that clearing, rebinding and row moves during the rebuild
            // do not fire selection logic on half-built rows.
            rawdata.SelectionChanged -= new System.EventHandler(this.rawdata_SelectionChanged);
            //******save the reconciled transaction--they may not be displayed because of user-defined filter
            System.Collections.Generic.List<string> reconciled = new System.Collections.Generic.List<string>();
            reconciled.Clear();
            // The SEQUENCE of each row whose reconciled cell is "1" is kept as a string, matching
            // the later restore test.
            foreach (GridEXRow blahrow1 in rawdata.GetRows())
            {
                if (blahrow1.Cells["reconciled"].Value.ToString() == "1")
                {
                    reconciled.Add(blahrow1.Cells["SEQUENCE"].Value.ToString());
                }
            }
            //***********
            clear_trn_info();
            rawdata.ClearStructure();
            // The panel Tag holds the account class as text: "1" asset, "2" liability, "3" equity,
            // "4" income, "5" expense, "6" account groups.
            string maintranswitch = transtypepanel.SelectedPanel.Tag.ToString();
            string accttype = acctlist.DropDownList.GetValue("ACCT_TYPE").ToString();
            string debitcaption = "";
            string creditcaption = "";
            string balancecaption = "Balance";
            bool assetregister = false;
            // Each class picks the table joined to TRANMSTR (parentrec) and the captions for the
            // WITHDRAWAL and DEPOSIT columns. Any other Tag leaves parentrec empty.
            switch (maintranswitch)
            {
                case "1":
                    parentrec = "assets";
                    //asset---list of transactions
                    if (accttype == "1" || accttype == "2" || accttype == "3")
                    {
                        debitcaption = "Net Withdrawal";
                        creditcaption = "Net Deposit";
                        balancecaption = "Balance";
                    }
                    else
                    {
                        debitcaption = "Net Decrease";
                        creditcaption = "Net Increase";
                        balancecaption = "Market Value";
                    }
                    break;
                case "2":
                    parentrec = "liabilty";
                    // liability account
                    switch (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString())
                    {
                        case "1":
                            debitcaption = "Net Payment";
                            creditcaption = "Net Charge";
                            break;
                        case "7":
                            // Liability type 7 switches the query to the asset-style mapping of
                            // TRANS_TYPE to columns, and it also controls which check columns are
                            // shown.
                            assetregister = true;
                            debitcaption = "Net Decrease";
                            creditcaption = "Net Increase";
                            break;
                        default:
                            debitcaption = "Net Decrease";
                            creditcaption = "Net Increase";
                            break;
                    }
                    break;
                case "3":
                    parentrec = "equity";
                    //equity
                    debitcaption = "Net Increase";
                    creditcaption = "Net Decrease";
                    break;
                case "4":
                    //income
                    parentrec = "acount";
                    debitcaption = "Net Decrease";
                    creditcaption = "Net Increase";
                    break;
                case "5":
                    //expense
                    parentrec = "acount";
                    debitcaption = "Net Decrease";
                    creditcaption = "Net Increase";
                    break;
                case "6":
                    //regular acctgroups
                    parentrec = "acount";
                    debitcaption = "Net Decrease";
                    creditcaption = "Net Increase";
                    break;
                default:
                    break;
            }
            OleDbConnection olecnn = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            olecnn.Open();
            OleDbCommand olecmd = olecnn.CreateCommand();
            OleDbDataAdapter myadapter = new OleDbDataAdapter();
            DataSet rawds = new DataSet();
            querytext = "SELECT TRANMSTR.[DATE], TRANMSTR.SEQUENCE,TRIM(TRANMSTR.TRANS_NUM) AS TRANS_NUM, TRANMSTR.TRANS_TYPE, TRANMSTR.VENDOR, TRANMSTR.MEMO,TRANMSTR.INSERTED, TRANMSTR.AMOUNT, ";
            // Both branches split AMOUNT by TRANS_TYPE into two columns. Adding 0.000001 before
            // ROUND lifts a value stored just under a half cent, such as 2.3449999, to 2.35 rather
            // than 2.34.
            if (assetregister)
            {
                // In the asset-register mapping, TRANS_TYPE 2 is a withdrawal and 1 is a deposit.
                // Any other type puts 0 in both columns.
                querytext += "IIF(TRANS_TYPE=2,ROUND(TRANMSTR.AMOUNT+0.000001,2),0) AS WITHDRAWAL, IIF(TRANS_TYPE=1,ROUND(TRANMSTR.AMOUNT+0.000001,2),0) AS DEPOSIT, ";
            }
            else
            {
                // Otherwise TRANS_TYPE 2 is a deposit and every other type is a withdrawal, so
                // each row lands in exactly one column.
                querytext += "IIF(TRANS_TYPE=2,ROUND(TRANMSTR.AMOUNT+0.000001,2),0) AS DEPOSIT, IIF(TRANS_TYPE<>2,ROUND(TRANMSTR.AMOUNT+0.000001,2),0) AS WITHDRAWAL, ";
            }
            // RECONCILED comes back null when CLEARED holds text and 0 otherwise. PRINTED is 0
            // only for TRANS_TYPE 1 and null for the rest. The account filter is the single ?
            // placeholder bound below.
            querytext += parentrec + ".ACCT AS ACCOUNT, " + parentrec + ".SUB_ACCT AS ACCOUNTDESC, IIF(LEN(TRANMSTR.CLEARED)>0 AND TRANMSTR.CLEARED IS NOT NULL,null,0) AS RECONCILED,PRINTDATE,IIF(TRANMSTR.TRANS_TYPE<>1,null,0) AS PRINTED,TRANMSTR.CLEARED, TRANMSTR.VENDOR_SEQ, TRANMSTR.INSERTED FROM TRANMSTR," + parentrec + " WHERE TRANMSTR.ACCT_SEQ = " + parentrec + ".SEQUENCE and " + parentrec + ".ACCT = ? ";
            
            
          
            // Natural order is insertion order. Otherwise rows sort by g_sortkey when set, with
            // date, insertion time and descending TRANS_TYPE as tie-breakers.
            if (naturalsortcb.Checked == true)
            {
                querytext += "ORDER BY TRANMSTR.INSERTED ASC";
               
            }
            else
            {
                if (g_sortkey == null)
                {
                    querytext += "ORDER BY TRANMSTR.[DATE] ASC,TRANMSTR.INSERTED ASC,TRANMSTR.TRANS_TYPE DESC";

                }
                else
                {
                    querytext += "ORDER BY " + g_sortkey + ",TRANMSTR.[DATE] ASC,TRANMSTR.INSERTED ASC,TRANMSTR.TRANS_TYPE DESC";

                }
             
               
            }
            // The final SQL is also shown in querytxt.
            querytxt.Text = querytext;
            olecmd.CommandText = querytext;
            // OleDb binds ? placeholders by position, so the name "@acct" does not matter. A null
            // account number is sent as an empty string.
            olecmd.Parameters.AddWithValue("@acct", acctnum ?? "");
            myadapter.SelectCommand = olecmd;
            // The DataTable is named after parentrec, and DataMember below must use the same name
            // for the grid to bind to it.
            myadapter.Fill(rawds, parentrec);
            DataTable ttt = rawds.Tables[parentrec];
            rawdata.DataSource = rawds.DefaultViewManager;
            rawdata.DataMember = parentrec;
            rawdata.RetrieveStructure();
            rawdata.ColumnAutoResize = true;
            rawdata.RootTable.HeaderLines = 1;
            olecnn.Close();
            rawdata.GroupByBoxVisible = false;
            double startbal = 0;
            // An empty BEG_BAL means an opening balance of 0. Otherwise it is parsed with the
            // current culture.
            if (acctlist.DropDownList.GetValue("BEG_BAL").ToString().Length > 0)
            {
                startbal = double.Parse(acctlist.DropDownList.GetValue("BEG_BAL").ToString());
            }
            begbal.Value = startbal;
            // The grid is shaped and balances are computed only when the query returned rows. An
            // empty result takes the else branch at the end.
            if (rawdata.RowCount > 0)
            {
                rawdata.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
                rawdata.RootTable.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;


                //set the column properties
                for (int colct = 0; colct < rawdata.RootTable.Columns.Count; ++colct)
                {
                    GridEXColumn gc = rawdata.RootTable.Columns.GetColumnInPosition(colct);
                    gc.Visible = false;
                }
                // The reconciled column becomes a 1/0 checkbox in the first position that never
                // prints.
                GridEXColumn cc = rawdata.RootTable.Columns["reconciled"];
                cc.PrintMode = ColumnPrintMode.Never;
                cc.HeaderToolTip = "Select Transactions to be Reconciled";
                cc.HeaderAlignment = TextAlignment.Center;
                cc.Selectable = true;
                cc.Caption = "";
                cc.HeaderStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Right;
                cc.HeaderStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
                cc.HeaderImage = imageList1.Images["AddressBook.ico"];
                cc.FormatMode = FormatMode.Automatic;
                cc.ColumnType = ColumnType.CheckBox;
                cc.Position = 0;
                // Shown for asset types 1 and 2 and liability type 1.
                if (((maintranswitch == "1") && ((accttype == "1") || (accttype == "2"))) || ((maintranswitch == "2") && (accttype == "1")))
                {
                    cc.Visible = true;
                }
                else
                {
                    cc.Visible = false;
                }
                // This test runs after the one above and overwrites its result. It also adds
                // liability type 7.
                if (((maintranswitch == "1") && ((accttype == "1") || (accttype == "2"))) || ((maintranswitch == "2") && ((accttype == "1") || (accttype == "7"))))
                {
                    cc.Visible = true;
                }
                else
                {
                    cc.Visible = false;
                }
                // For asset type 10 the column is shown but not selectable.
                if ((maintranswitch == "1") && (accttype == "10"))
                {
                    cc.Visible = true;
                    cc.Selectable = false;
                }
               
                
              
                cc.CheckBoxTriState = false;
                cc.CheckBoxTrueValue = 1;
                cc.CheckBoxFalseValue = 0;
                cc.EditType = EditType.CheckBox;

                // The printed column is set up the same way as a 1/0 checkbox, shown for asset
                // types 1 and 2 and liability type 7.
                cc = rawdata.RootTable.Columns["printed"];
                cc.PrintMode = ColumnPrintMode.Never;
                cc.HeaderToolTip = "Select Checks to be Printed";
                cc.HeaderAlignment = TextAlignment.Center;
                cc.Selectable = true;
                cc.Caption = "";
                cc.HeaderStyle.ImageHorizontalAlignment = Janus.Windows.GridEX.ImageHorizontalAlignment.Right;
                cc.HeaderStyle.ImageVerticalAlignment = Janus.Windows.GridEX.ImageVerticalAlignment.Center;
                cc.HeaderImage = imageList1.Images["print.ico"];
                cc.FormatMode = FormatMode.Automatic;
                cc.ColumnType = ColumnType.CheckBox;
                cc.Position = 9;
                if (((maintranswitch == "1") && ((accttype == "1") || (accttype == "2"))) || ((maintranswitch == "2") && (accttype == "7")))
                {
                    cc.Visible = true;
                }
                else
                {
                    cc.Visible = false;
                }
                if ((maintranswitch == "1") && (accttype == "10") )
                {
                    cc.Visible = true;
                    cc.Selectable = false;
                    
                }
                cc.CheckBoxTriState = false;
                cc.CheckBoxTrueValue = 1;
                cc.CheckBoxFalseValue = 0;
                cc.EditType = EditType.CheckBox;

                cc = rawdata.RootTable.Columns["TRANS_NUM"];
                cc.Position = 1;
                cc.Visible = true;
                cc.Caption = "Tran #";
                cc.SortComparer = new compare_transnum();

                cc = rawdata.RootTable.Columns["DATE"];
                cc.Position = 2;
                cc.Visible = true;
                cc.Caption = "Date";

                cc = rawdata.RootTable.Columns["VENDOR"];
                cc.Position = 3;
                cc.Visible = true;
                cc.Caption = "Vendor";

                // The captions chosen in the switch are applied here. Both amount columns format
                // as currency with two decimals.
                cc = rawdata.RootTable.Columns["WITHDRAWAL"];
                cc.Caption = debitcaption;
                cc.FormatMode = FormatMode.Automatic;
                cc.FormatString = "C2";
                cc.Position = 4;
                cc.Visible = true;

                cc = rawdata.RootTable.Columns["DEPOSIT"];
                cc.Caption = creditcaption;
                cc.FormatMode = FormatMode.Automatic;
                cc.FormatString = "C2";
                cc.Position = 5;
                cc.Visible = true;

                // A balance column with no field in the query. Its value is written row by row in
                // the balance loop below.
                rawdata.RootTable.Columns.Add("balance");
                cc = rawdata.RootTable.Columns["balance"];
                cc.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;
                cc.Caption = balancecaption;
                cc.FormatMode = FormatMode.Automatic;
                cc.DataTypeCode = TypeCode.Decimal;
                cc.FormatString = "C2";
                cc.Position = 6;

                cc = rawdata.RootTable.Columns["MEMO"];
                cc.Position = 7;
                cc.Visible = false;
                cc.Caption = "Memo";

                cc = rawdata.RootTable.Columns["CLEARED"];
                cc.Position = 8;
                cc.Caption = "Cleared";
                cc.Visible = false;

                //hide these columns--according to the tranprefs

                cc = rawdata.RootTable.Columns["INSERTED"];
                cc.Position = 9;
                cc.Visible = false;
                cc.Caption = "Memo";

                // The TRNDISPREG preference decides what fills the visible slot after the amounts:
                // "1" shows the running balance, any other value shows the memo.
                if (tranprefs.GetValue("TRNDISPREG").ToString() == "1")
                {
                    rawdata.RootTable.Columns["balance"].Visible = true;
                }
                else
                {

                    rawdata.RootTable.Columns["MEMO"].Visible = true;
                }
                //******** end -hide these columsn****************
                rawdata.GridLines = GridLines.Horizontal;
                rawdata.AlternatingColors = true;
                rawdata.HideSelection = Janus.Windows.GridEX.HideSelection.HideInactiveHighlight;
                rawdata.AutoSizeColumns();
                rawdata.RootTable.Columns["DATE"].AutoSize();
                rawdata.RootTable.Columns["TRANS_NUM"].AutoSize();
                rawdata.RootTable.Columns["withdrawal"].AutoSize();
                rawdata.RootTable.Columns["deposit"].AutoSize();
                // The inactive selection uses the same colors as the active one, so the selected
                // row stays plain to see when the grid loses focus.
                rawdata.SelectedInactiveFormatStyle.BackColor = rawdata.SelectedFormatStyle.BackColor;
                rawdata.SelectedInactiveFormatStyle.ForeColor = rawdata.SelectedFormatStyle.ForeColor;

                // Makes every column non-editable by selection, including the two check columns
                // configured above.
                for (int colct = 0; colct < rawdata.RootTable.Columns.Count; ++colct)
                {
                    GridEXColumn gc = rawdata.RootTable.Columns.GetColumnInPosition(colct);
                    gc.Selectable = false;
                }
                // After the loop above, these lines turn Selectable back on for both check
                // columns, whatever was set for them earlier.
                rawdata.RootTable.Columns["reconciled"].Selectable = true;
                rawdata.RootTable.Columns["printed"].Selectable = true;
                // The search starts from an early floor date so that any INSERTED value that
                // parses will beat it. If none does, the last row stays the default choice.
                DateTime mostrecent = DateTime.Parse("1/1/1900", CultureInfo.InvariantCulture);
                int mostrecentrow = rawdata.RowCount - 1;
                //compute the balances
                foreach (GridEXRow tranit in rawdata.GetRows())
                {
                    // The running balance adds DEPOSIT minus WITHDRAWAL to the opening balance.
                    // For example, opening 100, then a 50 deposit gives 150, then a 20 withdrawal
                    // gives 130.
                    double bal = (double)tranit.Cells["DEPOSIT"].Value - (double)tranit.Cells["WITHDRAWAL"].Value;
                    startbal += bal;
                    tranit.BeginEdit();
                    tranit.Cells["BALANCE"].Value = startbal;
                    // Zero amounts are blanked only after they have been used in the balance, so
                    // the other column shows empty instead of $0.00.
                    if ((double)tranit.Cells["DEPOSIT"].Value == 0)
                    {
                        tranit.Cells["DEPOSIT"].Value = DBNull.Value;
                    }
                    if ((double)tranit.Cells["WITHDRAWAL"].Value == 0)
                    {
                        tranit.Cells["WITHDRAWAL"].Value = DBNull.Value;
                    }
                    tranit.EndEdit();
                    // INSERTED is parsed with the invariant culture. An empty value is skipped, so
                    // such rows never become the presumptive selection.
                    if (tranit.Cells["INSERTED"].Value.ToString().Length > 0 && DateTime.Parse(tranit.Cells["INSERTED"].Value.ToString(), CultureInfo.InvariantCulture) > mostrecent)
                    {
                        mostrecent = DateTime.Parse(tranit.Cells["INSERTED"].Value.ToString(), CultureInfo.InvariantCulture);
                        mostrecentrow = tranit.Position;
                    }
                }
                
                //presumptive selection of most recently added transaction
                rawdata.Row = mostrecentrow;
                // now replace original selection
                GridEXColumn mycol = rawdata.RootTable.Columns["SEQUENCE"];
                // Looks for the row whose SEQUENCE equals the id captured at the start. When it is
                // found, it takes the place of the most-recent row chosen just above.
                rawdata.Find(mycol, ConditionOperator.Equal,savemasterid,-1,1);
                rawdata.RootTable.Columns["balance"].AutoSize();
                //restore reconciled flags
                foreach (GridEXRow loopit in rawdata.GetRows())
                {
                    if (reconciled.Contains(loopit.Cells["SEQUENCE"].Value.ToString()))
                    {
                        loopit.BeginEdit();
                        loopit.Cells["reconciled"].Value = 1;
                        loopit.EndEdit();
                    }
                }
                // The handler is re-attached before rawdata_loaditem, once the selection is
                // settled.
                rawdata.SelectionChanged += new System.EventHandler(this.rawdata_SelectionChanged);
             rawdata_loaditem();
             util.debugmessage("fillregister:end:" + DateTime.Now.ToLongTimeString());
            }
            else
            {
                // With no rows, the detail tabs and column headers are hidden. SelectionChanged is
                // re-attached only in the branch above.
                accttrantabs.TabPages["detail1"].TabVisible = false;
                accttrantabs.TabPages["detail2"].TabVisible = false;
                rawdata.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            }
        }
        /// <summary>
        /// Builds a depreciation schedule with three methods side by side: declining balance, the
        /// per-year percentages from the DEPREC table, and straight line with half-years. It then
        /// sets accumulated depreciation and cost value for the years elapsed since purchase.
        /// </summary>
        private void deprec_filldepgrids()
        {
            DataSet ds;
            deprec_depgrid1.ClearStructure();
           
            // With no depreciation table chosen, the grid stays cleared and nothing is computed.
            if (deprec_yearslist.DropDownList.GetValue("YEARSNAME") == null)
            {
                return;
            }
            int datediff = 0;
            if (deprec_datepurchased.Text.Length > 0)
            {
                // Only calendar years are compared. A purchase in December and a transaction date
                // the next March count as 1 year.
                datediff = DateTime.Parse(trn_date.Text, CultureInfo.InvariantCulture).Year - DateTime.Parse(deprec_datepurchased.Text, CultureInfo.InvariantCulture).Year;
            }
            string mysql;
            string parenttable = "DEPREC";
            dbutil u = new dbutil();
            OleDbConnection olecnn = new OleDbConnection(u.getconnectionstring("selmero", false));
            olecnn.Open();
            OleDbCommand olecmd = olecnn.CreateCommand();
            OleDbDataAdapter myadapter = new OleDbDataAdapter();
            ds = new DataSet();
          
            // Year shows YEAR and, after two spaces, the purchase year plus YEAR-1. The percent
            // comes from the DEPREC column named by YEARSNAME. Taking one row more than the life
            // in years gives room for the half-year rows. When YEAR starts at 1, a 5-year life
            // yields 6 rows.
            mysql = "SELECT YEAR & '  ' & (YEAR-1)+" + deprec_datepurchased.Value.Year + " AS [Year],"+deprec_yearslist.DropDownList.GetValue("YEARSNAME").ToString() + " AS [Percent] FROM " + parenttable + " WHERE YEAR<=" + (int.Parse(deprec_yearslist.Text.ToString()) + 1 ) + " ORDER BY YEAR";
            
            olecmd.CommandText = mysql;
            myadapter.SelectCommand = olecmd;
            myadapter.Fill(ds, parenttable);
            DataTable dd = ds.Tables[parenttable];
            deprec_depgrid1.DataSource = ds.DefaultViewManager;
            deprec_depgrid1.DataMember = parenttable;
            deprec_depgrid1.RetrieveStructure();
            deprec_depgrid1.ColumnAutoResize = true;
            deprec_depgrid1.RootTable.HeaderLines = 1;
            olecnn.Close();
            deprec_depgrid1.GroupByBoxVisible = false;
            deprec_depgrid1.RootTable.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            deprec_depgrid1.RootTable.Columns["PERCENT"].Visible = true;
       
            //add the columns
            GridEXColumn cc;
            // Three pairs of computed columns are added: the amount for each year and the
            // remaining value after it, one pair per method.
            deprec_depgrid1.RootTable.Columns.Add("decbal1");
            cc = deprec_depgrid1.RootTable.Columns["decbal1"];
            cc.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;
            cc.Caption = "Declining Bal";
            cc.FormatMode = FormatMode.Automatic;
            cc.FormatString = "N2";
            deprec_depgrid1.RootTable.Columns.Add("costval1");
            cc = deprec_depgrid1.RootTable.Columns["costval1"];
            cc.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;
            cc.Caption = "Cost Value";
            cc.FormatMode = FormatMode.Automatic;
            cc.FormatString = "N2";

            deprec_depgrid1.RootTable.Columns.Add("decbal2");
            cc = deprec_depgrid1.RootTable.Columns["decbal2"];
            cc.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;
            cc.Caption = "Str Line/Decl Bal";
            cc.FormatMode = FormatMode.Automatic;
            cc.FormatString = "N2";
            deprec_depgrid1.RootTable.Columns.Add("costval2");
            cc = deprec_depgrid1.RootTable.Columns["costval2"];
            cc.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;
            cc.Caption = "Cost Value";
            cc.FormatMode = FormatMode.Automatic;
            cc.FormatString = "N2";

            deprec_depgrid1.RootTable.Columns.Add("decbal3");
            cc = deprec_depgrid1.RootTable.Columns["decbal3"];
            cc.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;
            cc.Caption = "Str Line Bal";
            cc.FormatMode = FormatMode.Automatic;
            cc.FormatString = "N2";
            deprec_depgrid1.RootTable.Columns.Add("costval3");
            cc = deprec_depgrid1.RootTable.Columns["costval3"];
            cc.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;
            cc.Caption = "Cost Value";
            cc.FormatMode = FormatMode.Automatic;
            cc.FormatString = "N2";

            deprec_depgrid1.GridLines = GridLines.Horizontal;
            deprec_depgrid1.AlternatingColors = true;
            deprec_depgrid1.HideSelection = Janus.Windows.GridEX.HideSelection.HideInactiveHighlight;
            deprec_depgrid1.AutoSizeColumns();
            deprec_depgrid1.SelectedInactiveFormatStyle.BackColor = deprec_depgrid1.SelectedFormatStyle.BackColor;
            deprec_depgrid1.SelectedInactiveFormatStyle.ForeColor = deprec_depgrid1.SelectedFormatStyle.ForeColor;

            for (int colct = 0; colct < deprec_depgrid1.RootTable.Columns.Count; ++colct)
            {
                GridEXColumn gc = deprec_depgrid1.RootTable.Columns.GetColumnInPosition(colct);
                gc.Selectable = false;
            }

            //compute the method columns
            double decbaltotal = 0;
            double yearlyamt = 0;
            // Each method starts from the full basis and reduces its own running remainder row by
            // row.
            double declbalbalance = double.Parse(deprec_basis.Value.ToString());
            double costbalbalance = double.Parse(deprec_basis.Value.ToString());
            double smbalbalance = double.Parse(deprec_basis.Value.ToString());
            for (int rowit = 0; rowit < deprec_depgrid1.RowCount; ++rowit)
            {
                // Moving the current row is what makes the SetValue and GetValue calls below act
                // on row rowit.
                deprec_depgrid1.Row = rowit;
                if (rowit == 0 || rowit == deprec_depgrid1.RowCount - 1)
                {
                    if (rowit == 0)//its the first year
                    {
                        // The first year takes half the full rate. Basis 1000, MACRS 200 and life
                        // 5 give 1000*200/100/5/2 = 200, leaving 800.
                        decbaltotal = (declbalbalance * int.Parse(deprec_MACRSlist.Value.ToString())) / 100 / int.Parse(deprec_yearslist.Value.ToString()) / 2;
                    }
                    // The last row writes off whatever remains, so costval1 ends at 0. With a
                    // single row, this check runs after the first one and takes the whole basis.
                    if (rowit == deprec_depgrid1.RowCount - 1)
                    {
                        decbaltotal = declbalbalance;
                    }

                }
                else
                {
                    // Middle years apply the full rate to what remains. In the example,
                    // 800*200/100/5 = 320, leaving 480.
                    decbaltotal = (declbalbalance * int.Parse(deprec_MACRSlist.Value.ToString())) / 100 / int.Parse(deprec_yearslist.Value.ToString());
                }
                //compute rate of return declining balance
                deprec_depgrid1.SetValue("decbal1", decbaltotal);
                declbalbalance -= decbaltotal;
                deprec_depgrid1.SetValue("costval1", declbalbalance);
                // The table method takes PERCENT of the original basis each year, not of the
                // remainder. costval2 reaches 0 only if the percentages add up to 100.
                yearlyamt = (double)deprec_basis.Value * ((double)deprec_depgrid1.GetValue("PERCENT") / 100);
                deprec_depgrid1.SetValue("decbal2", yearlyamt);
                costbalbalance -= yearlyamt;
                deprec_depgrid1.SetValue("costval2", costbalbalance);
                //straight line method
                yearlyamt = (double)deprec_basis.Value / int.Parse(deprec_yearslist.Value.ToString());
                if (rowit == 0 || rowit == deprec_depgrid1.RowCount - 1)
                {
                    deprec_depgrid1.SetValue("decbal3", yearlyamt / 2);
                    smbalbalance -= yearlyamt / 2;
                }
                else
                {
                    deprec_depgrid1.SetValue("decbal3", yearlyamt);
                    smbalbalance -= yearlyamt ;
                }
                deprec_depgrid1.SetValue("costval3", smbalbalance);

            }
                deprec_depgrid1.RootTable.Columns["YEAR"].AutoSize();

            //compute accumulated depreciation
            double accumdep = 0;
            // Accumulated depreciation sums the declining-balance amounts for the first datediff
            // years, at most the schedule's rows. When datediff is 0, the sum stays 0.
            for (int rowit = 0; rowit < datediff && rowit < deprec_depgrid1.RowCount; ++rowit)
            {
                // The row is moved so that GetValue reads the decbal1 amount of that year.
                deprec_depgrid1.Row = rowit;
                accumdep += (double)deprec_depgrid1.GetValue("DECBAL1");
            }
            deprec_accumdep.Value = accumdep;
            // Cost value is read from the grid's current row. That is the last row summed above,
            // or the final schedule row when the loop ran zero times.
            deprec_costvalue.Value = deprec_depgrid1.GetValue("COSTVAL1");
        }
        /// <summary>
        /// Compares the detail lines of a split transaction with its main amount and shows the
        /// difference. Saving is allowed only when the difference rounds to exactly 0.
        /// </summary>
        private void updateamtremaining()
        {
            double totaldebits = 0;
            double amtremaining = 0;
            dbutil myutil = new dbutil();
            // Each detail line adds to or subtracts from the total. The sign depends on whether
            // the account number is below 5000 and on a flip factor for debit/credit lines.
            foreach (Janus.Windows.GridEX.GridEXRow mybalititem in trn_trandetail.GetRows())
            {
                int creditdebit = 1;
                //asset
                if (mybalititem.Cells["DEBITCREDI"].Value.ToString().ToUpper() == "TRUE" && transtypepanel.SelectedPanel.Text.ToUpper() == "ASSET")
                {
                    creditdebit = -1;
                }
                if (mybalititem.Cells["DEBITCREDI"].Value.ToString().ToUpper() == "TRUE" && transtypepanel.SelectedPanel.Text.ToUpper() == "LIABILITY" && myutil.iscontraacct(mybalititem.Cells["SEQUENCE"].Value.ToString()) == true)
                {
                    creditdebit = -1;
                }
                if (mybalititem.Cells["DEBITCREDI"].Value.ToString().ToUpper() == "TRUE" && transtypepanel.SelectedPanel.Text.ToUpper() == "LIABILITY" && myutil.tranclass(acctlist.DropDownList.GetValue("ACCT_TYPE").ToString(), acctlist.DropDownList.GetValue("ACCT").ToString()) == "CREDITCARD")
                {
                    creditdebit = -1;
                }
                if (mybalititem.Cells["DEBITCREDI"].Value.ToString().ToUpper() == "TRUE" && transtypepanel.SelectedPanel.Text.ToUpper() == "LIABILITY" && myutil.tranclass(acctlist.DropDownList.GetValue("ACCT_TYPE").ToString(), acctlist.DropDownList.GetValue("ACCT").ToString()) == "LINEOFCREDIT")
                {
                    creditdebit = -1;
                }
                if (transtypepanel.SelectedPanel.Text.ToUpper() == "LIABILITY")
                {

                    // Accounts numbered below 5000 subtract and the rest add, after the flip
                    // factor. ACCOUNT must parse as an integer.
                    if ((int.Parse(mybalititem.Cells["ACCOUNT"].Value.ToString()) < 5000))
                    {
                        totaldebits -= (double)mybalititem.Cells["AMOUNT"].Value * creditdebit;
                    }
                    else
                    {
                        totaldebits += (double)mybalititem.Cells["AMOUNT"].Value * creditdebit;
                    }
                }
                else
                {
                    //asset and other account types
                    if ((int.Parse(mybalititem.Cells["ACCOUNT"].Value.ToString()) < 5000))
                    {
                        totaldebits -= (double)mybalititem.Cells["AMOUNT"].Value * creditdebit;
                    }
                    else
                    {

                        myutil.debugmessage("DEBCRED:" + mybalititem.Cells["DEBITCREDI"].Value.ToString());
                        totaldebits += (double)mybalititem.Cells["AMOUNT"].Value * creditdebit;
                    }
                }

            }
            double maintranamt = double.Parse(trn_amount.Value.ToString());
            // This match is case-sensitive, unlike the ToUpper tests above, so only the exact text
            // "Liability" takes the first case.
            switch (transtypepanel.SelectedPanel.Text)
            {
                case "Liability":
                    string acctype = acctlist.DropDownList.GetValue("ACCT_TYPE").ToString();
                    // Liability type 7 combines the main amount with the opposite sign to the
                    // other types, in line with its asset-style column mapping in fillregister.
                    if (acctype == "7")
                    {
                        if (trn_trantype.SelectedIndex == 1)
                        {
                            amtremaining = totaldebits - maintranamt;
                        }
                        else
                        {
                            amtremaining = totaldebits + maintranamt;
                        }
                    }
                    else
                    {  //all other liability account types
                        if (trn_trantype.SelectedIndex == 1)
                        {
                            amtremaining = totaldebits + maintranamt;
                        }
                        else
                        {
                            amtremaining = totaldebits - maintranamt;
                        }

                    }
                    break;
                //assets and expenses
                default:
                    // Example: main amount 100, trn_trantype index 0, and one line of 100 on
                    // account 6000 with no flip. The total is +100, so 100 - 100 = 0 and saving is
                    // enabled.
                    if (trn_trantype.SelectedIndex == 1)
                    {
                        amtremaining = totaldebits + maintranamt;
                    }
                    else
                    {
                        amtremaining = totaldebits - maintranamt;
                    }
                    break;

            }
            myutil.debugmessage(" amtremaining=" + amtremaining.ToString());
            // Rounding to cents clears leftover floating-point error from the sums, so an exact
            // balance compares equal to 0.
            amtremaining = Math.Round(amtremaining, 2);
            trn_amtremaining.Text = amtremaining.ToString();
            // When balanced, adding more detail lines is blocked and Save is enabled. Focus moves
            // to Save only when the main amount is positive.
            if (amtremaining == 0)
            {
                trn_save.Enabled = true;
                if ((double)trn_amount.Value > 0)
                {
                    trn_save.Focus();
                }
                trndtl_add.Enabled = false;
            }
            else
            {
                trn_save.Enabled = false;
                trndtl_add.Enabled = true;
            }
        }
    }
}
