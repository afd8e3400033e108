/*
 * Loads the selected master transaction's detail lines and the ledger's business details into
 * grids, and inserts, updates, voids and deletes master, detail and linked rows in the ledger's
 * OleDb database. Each data method opens its own connection through dbutil, binds values to
 * positional '?' placeholders, runs its statements and closes the connection. Form state steers
 * the work: the selected panel and tab pick table names and joins, masterid supplies the master
 * key, and rawdata's current row decides which child tables are cleared. Deletes go children
 * first: deletemasterrecord calls deletechildrecords, and deletedetailrecord calls
 * deletedetailchildrecords, before the row itself is removed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace selmero
{
    public partial class transmainfrm : Form
    {
        /// <summary>
        /// Rebuilds trn_trandetail from scratch with every detail line of the master whose key is
        /// in masterid, joined to account names, then hides bookkeeping columns and enables or
        /// disables the edit and delete buttons depending on whether any line came back.
        /// </summary>
        private void filldetail()
        {
            // now display detail transactions.

            DataSet ds;
            string strQuery = "";
            int i;

            OleDbDataAdapter da;
            OleDbCommand tempcommand;

            string ratetable = "";
            string ratetablefield = "";
            string taxesfield = "";

            string treedatamembertemp = "";

            GridEX displaygrid = trn_trandetail;

            // The panel only names the DataSet table that the grid binds to through DataMember; it
            // does not change which database tables are queried.
            switch (transtypepanel.SelectedPanel.Name)
            {
                case "assetpanel":
                    ratetable = "assets";
                    break;
                case "liabilitypanel":
                    ratetable = "liabilty";
                    break;
                case "equitypanel":
                    ratetable = "equity";
                    break;
                case "incomepanel":
                    ratetable = "acount";
                    break;
                case "expensepanel":
                    ratetable = "acount";
                    break;
                case "payrollpanel":
                    ratetable = "acount";
                    break;
            }

            // Livestock and receivable tabs get constant TAXTYPE and CC_SEQ columns, while other
            // tabs read the real columns. Either way both columns exist, so the UNION halves match
            // and the later Columns["TAXTYPE"] and Columns["CC_SEQ"] lookups find them.
            switch (accttrantabs.SelectedTab.Text)
            {
                case "Breeding Livestock":
                case "Market Livestock":
                    ratetablefield = "ACOUNT";
                    treedatamembertemp = "LVSTKTRN";
                    taxesfield = ", 'None' as TAXTYPE, '' as CC_SEQ ";
                    break;
                case "Accounts Receivable":
                    ratetablefield = "ACOUNT";
                    treedatamembertemp = "TRANDETL";
                    taxesfield = ", 'None' as TAXTYPE, '' as CC_SEQ ";
                    break;
                default:
                    ratetablefield = "ACOUNT";
                    treedatamembertemp = "TRANDETL";
                    taxesfield = "," + treedatamembertemp + ".TAXTYPE ," + treedatamembertemp + ".CC_SEQ ";
                    break;
            }

            // Clearing the structure first drops the columns and settings of the previous load, so
            // RetrieveStructure below builds columns from this query alone.
            displaygrid.ClearStructure();
            displaygrid.ResetComponentSettings();
            var u = new dbutil();
            string connstr = u.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            da = new OleDbDataAdapter();

            ds = new DataSet();

            // The first half joins detail lines to ACOUNT rows and the second half joins them to
            // ASSETS rows, so a line posted against either kind of account appears. Both halves
            // must list the same columns in the same order.
            strQuery = "SELECT " + treedatamembertemp + ".[DATE], " + treedatamembertemp + ".SEQUENCE, " + treedatamembertemp + ".TM_SEQ, " + treedatamembertemp + ".QUANTITY, " + treedatamembertemp + ".ACCT_SEQ, " + ratetablefield + ".ACCT_TYPE AS ACCT_TYPE, " + ratetablefield + ".GROUP_SEQ, " + ratetablefield + ".ACCT AS ACCOUNT," + ratetablefield + ".SUB_ACCT AS ACCOUNTDESC, " + treedatamembertemp + ".AMOUNT, " + treedatamembertemp + ".MEMO, " + treedatamembertemp + ".DEBITCREDI, " + treedatamembertemp + ".INSERTED " + taxesfield + " FROM " + treedatamembertemp + "," + ratetablefield + " WHERE TM_SEQ = ? AND " + treedatamembertemp + ".ACCT_SEQ=" + ratetablefield + ".SEQUENCE ";
            strQuery = strQuery + "UNION SELECT " + treedatamembertemp + ".[DATE], " + treedatamembertemp + ".SEQUENCE, " + treedatamembertemp + ".TM_SEQ, " + treedatamembertemp + ".QUANTITY, " + treedatamembertemp + ".ACCT_SEQ, ASSETS.ACCT_TYPE AS ACCT_TYPE, ASSETS.GROUP_SEQ, ASSETS.ACCT AS ACCOUNT," + "ASSETS.SUB_ACCT AS ACCOUNTDESC, " + treedatamembertemp + ".AMOUNT, " + treedatamembertemp + ".MEMO, " + treedatamembertemp + ".DEBITCREDI, " + treedatamembertemp + ".INSERTED " + taxesfield + " FROM " + treedatamembertemp + ",ASSETS WHERE TM_SEQ = ? AND " + treedatamembertemp + ".ACCT_SEQ=ASSETS.SEQUENCE ";
            // Lines are shown oldest first; INSERTED breaks ties between lines on the same date.
            strQuery += "ORDER BY [DATE],INSERTED";
            u.debugmessage(strQuery);

            // OleDb matches parameters by position, not name, so one value is added for each of
            // the two TM_SEQ placeholders, in query order.
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.AddWithValue("?", masterid.Text ?? "");
            tempcommand.Parameters.AddWithValue("?", masterid.Text ?? "");
            da.SelectCommand = tempcommand;

            da.Fill(ds, ratetable);

            DataTable tbl;

            tbl = ds.Tables[ratetable];

            displaygrid.DataSource = ds.DefaultViewManager;
            displaygrid.DataMember = ratetable;

            displaygrid.RetrieveStructure();
            displaygrid.ColumnAutoResize = true;

            // loop the displaygrid on setting column to not selectable

            for (i = 0; i < displaygrid.RootTable.Columns.Count; i++)
            {
                // Every column is made unselectable, so clicks select whole rows rather than
                // single cells.
                displaygrid.RootTable.Columns.GetColumnInPosition(i).Selectable = false;
            }

            // Positions 0 through 6 follow the SELECT order: DATE, SEQUENCE, TM_SEQ, QUANTITY,
            // ACCT_SEQ, ACCT_TYPE and GROUP_SEQ. Reordering the query's columns changes which ones
            // this loop hides.
            for (i = 0; i <= 6; i++)
            {
                displaygrid.RootTable.Columns.GetColumnInPosition(i).Visible = false;
            }

            // "C2" formats with the current culture's currency symbol and two decimals; for
            // example 1234.5 shows as $1,234.50 under en-US.
            GridEXColumn ga = displaygrid.RootTable.Columns["AMOUNT"];
            ga.Caption = "Amount";
            ga.FormatMode = FormatMode.UseStringFormat;
            ga.FormatString = "C2";

            // These columns stay in the data because other code reads them with GetValue, but they
            // are not shown.
            displaygrid.RootTable.Columns["TAXTYPE"].Visible = false;
            displaygrid.RootTable.Columns["CC_SEQ"].Visible = false;
            displaygrid.RootTable.Columns["DEBITCREDI"].Visible = false;
            displaygrid.RootTable.Columns["INSERTED"].Visible = false;
            displaygrid.RootTable.Columns["ACCOUNT"].Visible = true;

            displaygrid.GridLines = GridLines.None;
            displaygrid.AlternatingColors = true;

            displaygrid.HideSelection = HideSelection.Highlight;

            displaygrid.AutoSizeColumns();
            displaygrid.RootTable.Columns["ACCOUNT"].AutoSize();

            // Copying the active selection colours makes the selected row look the same after the
            // grid loses focus.
            displaygrid.SelectedInactiveFormatStyle.BackColor = displaygrid.SelectedFormatStyle.BackColor;
            displaygrid.SelectedInactiveFormatStyle.ForeColor = displaygrid.SelectedFormatStyle.ForeColor;

            conn.Close();

            // Both detail tabs are hidden on every load; setup_detail_tabs below is handed the
            // current line's account and account type.
            accttrantabs.TabPages["detail1"].TabVisible = false;
            accttrantabs.TabPages["detail2"].TabVisible = false;

            // GetValue reads the grid's current row, so the account lookup runs only when at least
            // one line exists. With no lines, the edit and delete buttons are disabled.
            if (trn_trandetail.RowCount > 0)
            {
                updateamtremaining();
                setup_detail_tabs(trn_trandetail.GetValue("ACCOUNT").ToString(), trn_trandetail.GetValue("ACCT_TYPE").ToString());
                displaygrid.MoveFirst();
                displaygrid.Row = 0;
                displaygrid.Refresh();
                trndtl_edit.Enabled = true;
                trndtl_delete.Enabled = true;
            }
            else
            {
                trndtl_edit.Enabled = false;
                trndtl_delete.Enabled = false;
            }

            displaygrid.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
        }

        /// <summary>
        /// Fills the companyinfo grid with the business name, address and city line for the current
        /// ledger, shown without captions and blended into the parent's background.
        /// </summary>
        private void fillcompanyinfo()
        {
            DataSet ds;
            string strQuery = "";
            int i;
            OleDbCommand tempcommand;

            string ratetable = "";

            // As in filldetail, the panel only names the DataSet table the grid binds to.
            switch (transtypepanel.SelectedPanel.Name)
            {
                case "assetpanel":
                    ratetable = "assets";
                    break;
                case "liabilitypanel":
                    ratetable = "liabilty";
                    break;
                case "equitypanel":
                    ratetable = "equity";
                    break;
                case "incomepanel":
                    ratetable = "acount";
                    break;
                case "expensepanel":
                    ratetable = "acount";
                    break;
                case "payrollpanel":
                    ratetable = "acount";
                    break;
            }

            companyinfo.ClearStructure();
            companyinfo.ResetComponentSettings();

            var u = new dbutil();
            // Business details come from the shared "selmero" database, not the ledger's own
            // database. The row is matched by the ledger's directory name.
            string connstr = u.getconnectionstring("selmero", false);
            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            var da = new OleDbDataAdapter();
            ds = new DataSet();

            // The ledger key is bound to the single placeholder; if no LEDGER row matches, the
            // grid receives an empty table with the three columns.
            strQuery = "SELECT [DBA],[ADDRESS],CITYSTZIP FROM LEDGER WHERE DIRNAME = ? ";

            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.AddWithValue("?", mainfrm.currentledger ?? "");
            da.SelectCommand = tempcommand;

            da.Fill(ds, ratetable);

            DataTable tbl;

            tbl = ds.Tables[ratetable];

            companyinfo.DataSource = ds.DefaultViewManager;
            companyinfo.DataMember = ratetable;

            companyinfo.RetrieveStructure();
            companyinfo.ColumnAutoResize = true;

            companyinfo.BringToFront();
            // Setting both the grid and row backgrounds to the parent's colour makes the card view
            // look like plain labels on the form.
            companyinfo.BackColor = companyinfo.Parent.BackColor;
            companyinfo.RowFormatStyle.BackColor = companyinfo.Parent.BackColor;

            companyinfo.RootTable.Columns["DBA"].CardViewCaptionVisible = false;
            companyinfo.RootTable.Columns["ADDRESS"].CardViewCaptionVisible = false;
            companyinfo.RootTable.Columns["CITYSTZIP"].CardViewCaptionVisible = false;

            for (i = 0; i < companyinfo.RootTable.Columns.Count; i++)
            {
                companyinfo.RootTable.Columns.GetColumnInPosition(i).Selectable = false;
            }

            conn.Close();
        }

        //****************************************************************
        // Function:     voidmasterrecord 
        // Purpose:      void a masterrecord in the ledger
        // Parameter(s): sequence as String             
        //****************************************************************

        private void voidmasterrecord(string sequence)
        {
            // Marks the master row as void by overwriting its vendor text and setting its amount
            // to zero; the row stays in TRANMSTR, and this method leaves its detail rows as they
            // are.
            string strQuery;
            OleDbDataAdapter dan;
            OleDbCommand tempcommand;

            string transtable = "";
            transtable = "tranmstr";

            var u = new dbutil();

            string connstr = u.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            dan = new OleDbDataAdapter();

            // A zero AMOUNT keeps the voided row in the ledger but removes its value from any
            // total that sums AMOUNT.
            strQuery = "UPDATE " + transtable + " set VENDOR='***  VOID  ***',AMOUNT=0 where SEQUENCE=?";
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.AddWithValue("?", sequence ?? "");
            dan.UpdateCommand = tempcommand;
            dan.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }

        //****************************************************************
        // Function:     insertmasterrecord 
        // Purpose:      saves a masterecord in the ledger
        // Parameter(s): the master record's field values as String
        //****************************************************************

        private void insertmasterrecord(string seq, string ttype, string tnum, string tdate, string venseq, string ven,
            string acctseq, string amt, string loc, string memo)
        {
            // Writes one new TRANMSTR row from the given strings, stamping INSERTED with the
            // current time and leaving CLEARED and PRINT null.
            string strQuery = "";
            OleDbDataAdapter dan;
            OleDbCommand tempcommand;

            string transtable = "";
            transtable = "tranmstr";

            var u = new dbutil();
            string connstr = u.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            dan = new OleDbDataAdapter();

            // Vendor and memo pass through cleanstr before binding; the other text fields are
            // bound as given.
            ven = u.cleanstr(ven);
            memo = u.cleanstr(memo);

            // Ten placeholders come before the two null literals and one after them, so eleven
            // values are bound below, in this column order.
            strQuery = "insert into " + transtable +
                       " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) " +
                       "VALUES (?,?,?,?,?,?,?,?,?,?,null,null,?)";
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.AddWithValue("?", seq ?? "");
            tempcommand.Parameters.AddWithValue("?", ttype ?? "");
            tempcommand.Parameters.AddWithValue("?", tnum ?? "");
            tempcommand.Parameters.AddWithValue("?", tdate ?? "");
            tempcommand.Parameters.AddWithValue("?", venseq ?? "");
            tempcommand.Parameters.AddWithValue("?", ven ?? "");
            tempcommand.Parameters.AddWithValue("?", acctseq ?? "");
            // amt is parsed with the invariant culture and NumberStyles.Float, which allows a
            // sign, a period decimal point and an exponent but no thousands grouping. For example
            // "12.50" binds as 12.50 and "-3.2" as -3.2, while "1,250.00" or a null amt throws
            // before the insert runs.
            tempcommand.Parameters.AddWithValue("?", decimal.Parse(amt, NumberStyles.Float, CultureInfo.InvariantCulture));
            tempcommand.Parameters.AddWithValue("?", loc ?? "");
            tempcommand.Parameters.AddWithValue("?", memo ?? "");
            // INSERTED takes DateTime.Now as a string in the current culture's format; filldetail
            // orders lines on the same date by this column.
            tempcommand.Parameters.AddWithValue("?", DateTime.Now.ToString());
            dan.InsertCommand = tempcommand;
            dan.InsertCommand.ExecuteNonQuery();
            conn.Close();
        }

        //****************************************************************
        // Function:     updatemasterrecord 
        // Purpose:      updates a master record in the ledger
        // Parameter(s): the master record's field values as String
        //****************************************************************

        private void updatemasterrecord(string seq, string tnum, string tdate, string venseq, string ven, string acctseq,
            string amt, string loc, string memo)
        {
            // Rewrites an existing TRANMSTR row matched by seq. TRANS_TYPE is not part of the
            // update, so a row keeps the type it was inserted with.
            string strQuery = "";
            OleDbDataAdapter dan;
            OleDbCommand tempcommand;
            string transtable = "";
            transtable = "tranmstr";

            var u = new dbutil();
            string connstr = u.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            dan = new OleDbDataAdapter();

            string cleared = "";

            // The cleared value comes from whichever control the form is showing: the reconciled
            // field when it is visible, otherwise the date-paid combo.
            if (trn_reconciled.Visible)
            {
                cleared = trn_reconciled.Text;
            }
            else
            {
                cleared = datepaidcombo.Text;
            }

            ven = u.cleanstr(ven);
            memo = u.cleanstr(memo);

            strQuery = "update " + transtable + " SET TRANS_NUM=?,[DATE]=?,VENDOR_SEQ=?,VENDOR=?,ACCT_SEQ=?,AMOUNT=?,LOCATION=?," +
                       "[MEMO]=?,[CLEARED]=? WHERE [SEQUENCE]=?";
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.AddWithValue("?", tnum ?? "");
            tempcommand.Parameters.AddWithValue("?", tdate ?? "");
            tempcommand.Parameters.AddWithValue("?", venseq ?? "");
            tempcommand.Parameters.AddWithValue("?", ven ?? "");
            tempcommand.Parameters.AddWithValue("?", acctseq ?? "");
            // Same parsing rule as insertmasterrecord: invariant culture, no thousands separators,
            // and a null or unparsable amt throws before the update runs.
            tempcommand.Parameters.AddWithValue("?", decimal.Parse(amt, NumberStyles.Float, CultureInfo.InvariantCulture));
            tempcommand.Parameters.AddWithValue("?", loc ?? "");
            tempcommand.Parameters.AddWithValue("?", memo ?? "");
            tempcommand.Parameters.AddWithValue("?", cleared ?? "");
            // The key is the last value bound because WHERE [SEQUENCE]=? is the tenth and final
            // placeholder.
            tempcommand.Parameters.AddWithValue("?", seq ?? "");
            dan.UpdateCommand = tempcommand;
            dan.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }

        //****************************************************************
        // Function:     deletemasterrecord 
        // Purpose:      deletes a mastetrecord in the ledger
        // Parameter(s): sequence as String             
        //****************************************************************

        private void deletemasterrecord(string sequence)
        {
            // Deletes a master transaction together with everything hanging off it.
            var u = new dbutil();
            string connstr = u.getconnectionstring(mainfrm.currentledger, true);

            var conn = new OleDbConnection(connstr);
            conn.Open();

            string strQuery;
            OleDbCommand tempcommand = conn.CreateCommand();
            var da = new OleDbDataAdapter();

            // Children go first, on their own connection, because their delete statements find
            // rows through this master's TRANDETL lines.
            deletechildrecords(sequence);

            // proceed to delete the master record
            strQuery = "delete from TRANMSTR WHERE sequence=?";
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.AddWithValue("?", sequence ?? "");
            da.DeleteCommand = tempcommand;
            da.DeleteCommand.ExecuteNonQuery();

            conn.Close();
        }

        //****************************************************************
        // Function:     deletechildrecords 
        // Purpose:      deletes all children of the master tran
        // Parameter(s): sequence as String             
        //****************************************************************

        private void deletechildrecords(string sequence)
        {
            // Deletes everything beneath a master: linked master and detail rows, the master's own
            // detail lines and, depending on the transaction kind, payroll, milk, livestock or
            // invoice rows.
            string strQuery, strQuery2;
            OleDbDataAdapter da;
            OleDbCommand tempcommand;

            string specialdtld = "";
            var u = new dbutil();

            string connstr = u.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            da = new OleDbDataAdapter();

            // check for specail transactions
            if (rawdata.RowCount > 0)
            {
                if (u.isspecialtran("PAYROLL", rawdata.GetValue("SEQUENCE").ToString()))
                {
                    specialdtld = "PAYROLL";
                }
                if (u.isspecialtran("MILKTRAN", rawdata.GetValue("SEQUENCE").ToString()))
                {
                    specialdtld = "MILKTRAN";
                }
                if (u.isspecialtran("LVSTKTRN", rawdata.GetValue("SEQUENCE").ToString()))
                {
                    specialdtld = "LVSTKTRN";
                }
                if (u.isspecialtran("INVOICE", rawdata.GetValue("SEQUENCE").ToString()))
                {
                    specialdtld = "INVOICE";
                }
            }

            // True: special transaction
            // False:regular transaction
            if (specialdtld == "PAYROLL" || specialdtld == "MILKTRAN" || specialdtld == "LVSTKTRN")
            {
                strQuery = "delete from tranmstr where sequence in " + "(select tm_seq from trandetl where td_seq " +
                           "in (select sequence from payroll where td_seq in " +
                           "(select sequence from trandetl where tm_seq=?)))";
                tempcommand.CommandText = strQuery;
                // The same command is reused for each statement, so its parameters are cleared
                // before the one key is bound again.
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();

                strQuery = "delete from trandetl where td_seq in (select sequence from payroll where td_seq in (select sequence from trandetl where tm_seq=?))";
                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();

                // specialdtld is one of the three table names tested above, so it names the table
                // whose rows hang off this master's detail lines.
                strQuery = "delete from " + specialdtld + " where td_seq in (select sequence from trandetl where tm_seq=?)";
                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();

                strQuery = "delete from trandetl where tm_seq=?";
                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();
            }
            else
            {
                // Detail lines in other masters can point back at this master's lines through
                // td_seq. Their masters, then those linked lines, then this master's own lines are
                // removed, in that order, so each subquery still finds its rows.
                strQuery = "delete from TRANMSTR where sequence in " +
                           "(select tm_seq from TRANDETL where td_seq " +
                           "in (select sequence from TRANDETL where tm_seq=?))";
                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();

                strQuery = "delete from TRANDETL where td_seq in (select sequence from TRANDETL where tm_seq=?)";
                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();

                strQuery = "delete from TRANDETL where tm_seq=?";
                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();

                // invoice

                strQuery2 = "update invoice set paid_date=null " + "where INV_NUM in (select distinct INV_NUM from invoice where tm_seq=?)";
                tempcommand.CommandText = strQuery2;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();

                strQuery = "delete from INVOICE where tm_seq=?";
                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                da.DeleteCommand = tempcommand;
                da.DeleteCommand.ExecuteNonQuery();
            }

            conn.Close();
        }

        //****************************************************************
        // Function:     deletedetailchildrecords 
        // Purpose:      deletes all children of the detail tran
        // Parameter(s): td_seq as String             
        //****************************************************************

        private void deletedetailchildrecords(string td_seq)
        {
            // An empty key returns before any connection is opened.
            if (td_seq == "")
                return;

            string strQuery;
            OleDbCommand tempcommand;

            var u = new dbutil();
            string connstr = u.getconnectionstring(mainfrm.currentledger, true);

            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            var da = new OleDbDataAdapter();

            // proceed to delete the master record
            strQuery = "delete from TRANMSTR where sequence in (select tm_seq from trandetl" + " where td_seq=?)";
            u.debugmessage(strQuery);
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.Clear();
            tempcommand.Parameters.AddWithValue("?", td_seq ?? "");
            da.DeleteCommand = tempcommand;
            da.DeleteCommand.ExecuteNonQuery();

            strQuery = "delete from TRANDETL where td_seq=?";
            u.debugmessage(strQuery);
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.Clear();
            tempcommand.Parameters.AddWithValue("?", td_seq ?? "");
            da.DeleteCommand = tempcommand;
            da.DeleteCommand.ExecuteNonQuery();

            conn.Close();
        }

        /// <summary>
        /// Deletes the MILKTRAN rows whose td_seq equals the given detail key.
        /// </summary>
        private void deletemtranrecords(string tdseq)
        {
            string strQuery;
            OleDbCommand tempcommand;
            var u = new dbutil();

            string connstr = u.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            var da = new OleDbDataAdapter();

            strQuery = "delete from MILKTRAN where td_seq =?";
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.AddWithValue("?", tdseq ?? "");
            da.DeleteCommand = tempcommand;
            da.DeleteCommand.ExecuteNonQuery();

            conn.Close();
        }

        /// <summary>
        /// Deletes the single PAYROLL row whose sequence equals the given key.
        /// </summary>
        private void deletepayrollrecord(string seq)
        {
            string strQuery;
            OleDbCommand tempcommand;
            var u = new dbutil();

            string connstr = u.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connstr);
            conn.Open();

            tempcommand = conn.CreateCommand();
            var da = new OleDbDataAdapter();

            strQuery = "delete from PAYROLL where [sequence] =?";
            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.AddWithValue("?", seq ?? "");
            da.DeleteCommand = tempcommand;
            da.DeleteCommand.ExecuteNonQuery();

            conn.Close();
        }

        //****************************************************************
        // Function:     deletedetailrecord 
        // Purpose:      deletes record in the detail table of the selected tab
        // Parameter(s): sequence as String             
        //****************************************************************

        private void deletedetailrecord(string sequence, string tm_seq)
        {
            // Deletes one detail row from the table that belongs to the selected tab, after first
            // removing what hangs off it.
            string strQuery;
            OleDbDataAdapter dan;
            OleDbCommand tempcommand;

            string detailtable = "";
            string deleteonfieldname = "SEQUENCE";
            // before deleting this record, delete its childrecord first

            deletedetailchildrecords(sequence);

            var u = new dbutil();
            string connstr = u.getconnectionstring(mainfrm.currentledger, true);

            // The tab text picks the table and key column; any tab not listed falls to TRANDETL
            // keyed on SEQUENCE.
            switch (accttrantabs.SelectedTab.Text)
            {
                case "Livestock":
                case "Market Livestock":
                    detailtable = "LVSTKTRN";
                    break;
                case "Inventory":
                    detailtable = "INVENTRYTRN";
                    break;
                case "Payroll":
                    detailtable = "PAYROLL";
                    break;
                case "Milk Ticket":
                    detailtable = "MILKTRAN";
                    break;
                case "Crop Sales":
                    detailtable = "F_TRANS";
                    deleteonfieldname = "TRANS_NO";
                    // Crop sales live in the shared "selmero" database and are keyed on TRANS_NO,
                    // not SEQUENCE.
                    connstr = u.getconnectionstring("selmero", false);
                    break;
                default:
                    detailtable = "TRANDETL";
                    break;
            }

            var conn = new OleDbConnection(connstr);
            conn.Open();
            tempcommand = conn.CreateCommand();
            dan = new OleDbDataAdapter();

            // first delete tranmstr

            if (detailtable == "INVENTRYTRN")
            {
                strQuery = "DELETE FROM tranmstr where SEQUENCE in " +
                           "(select tm_seq as sequence from inventrytrn where sequence=?)";

                u.debugmessage(strQuery);

                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                dan.DeleteCommand = tempcommand;
                dan.DeleteCommand.ExecuteNonQuery();

                // Delete the inventory transactoins in TRANDETL

                strQuery = "DELETE FROM trandetl where SEQUENCE in " +
                           "(select td_seq as sequence from inventrytrn where sequence=?)";
                u.debugmessage(strQuery);

                tempcommand.CommandText = strQuery;
                tempcommand.Parameters.Clear();
                tempcommand.Parameters.AddWithValue("?", sequence ?? "");
                dan.DeleteCommand = tempcommand;
                dan.DeleteCommand.ExecuteNonQuery();
            }

            // Built from the chosen table and key column; for example the Crop Sales tab gives
            // DELETE FROM F_TRANS where TRANS_NO=? against the shared database, and the Payroll
            // tab gives DELETE FROM PAYROLL where SEQUENCE=?.
            strQuery = "DELETE FROM " + detailtable + " where " + deleteonfieldname + "=?";

            tempcommand.CommandText = strQuery;
            tempcommand.Parameters.Clear();
            tempcommand.Parameters.AddWithValue("?", sequence ?? "");
            dan.DeleteCommand = tempcommand;
            dan.DeleteCommand.ExecuteNonQuery();

            conn.Close();
        }

        /// <summary>
        /// Opens the account combo's drop-down list when a key with key value 45 is pressed.
        /// </summary>
        private void addeditacct_keydown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 45)
            {
                addeditacct.DroppedDown = true;
            }
        }

        /// <summary>
        /// Same as addeditacct_keydown, for the account list combo.
        /// </summary>
        private void addeditacctlist_keydown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 45)
            {
                addeditacctlist.DroppedDown = true;
            }
        }

        /// <summary>
        /// Deletes the grid's current detail line, then reloads the grid and the remaining amount.
        /// The grid must have a current row, since GetValue reads it.
        /// </summary>
        private void trndtl_delete_Click(object sender, EventArgs e)
        {
            deletedetailrecord(trn_trandetail.GetValue("SEQUENCE").ToString(), null);
            var databasetable = accttrantabs.TabPages["detail1"].Text;
            // The second GetValue still returns the deleted line's key because the grid is not
            // reloaded until filldetail runs below; MILKTRAN rows pointing at that line are then
            // removed.
            if (databasetable == "Milk Ticket")
            {
                deletemtranrecords(trn_trandetail.GetValue("SEQUENCE").ToString());
            }
            filldetail();
            updateamtremaining();
        }

        /// <summary>
        /// Toggles the button between "+" and "-"; any text other than "+" becomes "+".
        /// </summary>
        private void addedittranaddsub_Click(object sender, EventArgs e)
        {
            // ad and subtract sign
            if (addedittranaddsub.Text == "+")
            {
                addedittranaddsub.Text = "-";
            }
            else
            {
                addedittranaddsub.Text = "+";
            }
        }
    }
}
