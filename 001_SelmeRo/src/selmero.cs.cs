/*
 * Part of the COAacct form that loads and saves chart-of-accounts entries in the current ledger's
 * database through OleDb. On load it reads typeid to pick which panel to show and how tall the
 * form is. When the title contains "edit", it reads the account row matching acctid and groupid
 * into the acctinfo grid and copies its columns into the controls; otherwise it prepares the
 * controls for a new entry. Each write opens its own connection built from mainfrm.currentledger.
 * Some values go in as positional "?" parameters and others are placed in the SQL text. MACDEP
 * depreciation rows are updated when macdepinfo holds a SEQUENCE and inserted when it does not.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace selmero
{
    public partial class COAacct : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes a new EMPLOYEE row for the payroll account in acctid, using the values on the
        /// payroll panel, and closes its connection when done.
        /// </summary>
        private void insertemprecord()
        {
            string sqlstring;
            DataSet ds;
            string tablename = "";
            System.Data.OleDb.OleDbDataAdapter da;
            System.Data.OleDb.OleDbCommand cm;
            // The connection string comes from dbutil for mainfrm.currentledger, the same way as
            // in every other database method here.
            dbutil thisdbutil = new dbutil();
            System.Data.OleDb.OleDbConnection myconnection = new
              System.Data.OleDb.OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger, true));
            myconnection.Open();
            cm = myconnection.CreateCommand();
            da = new System.Data.OleDb.OleDbDataAdapter();
            ds = new DataSet();
            tablename = "EMPLOYEE";
            // Stays empty when no medical account is chosen, so MEDACCTSEQ is then written as an
            // empty string.
            string medacct = "";
            try
            {
                // If medacctlist has no value, reading it throws; the catch below lets the insert
                // go ahead with medacct left empty.
                medacct = medacctlist.Value.ToString();
            }
            catch (Exception ex)
            {
            }
            // SEQUENCE gets a fresh value from getnextsequence. Checkbox states go in as the text
            // of bool.ToString, "True" or "False". WAGE_PIECE is always 0. The five "?" marks
            // stand, in order, for ACCT_SEQ, TELEPHONE, SSN, RESIDENT and MEDACCTSEQ.
            sqlstring = "INSERT INTO  " + tablename + " ([SEQUENCE],ACCT_SEQ,[ADDRESS],CITYSTZIP,TELEPHONE,[MEMO],SSN,FED_TAX,STATE_TAX,COUNTY_TAX,FICA,MEDICARE,MISC_TAX,RETIREMENT,PRETAXPCT,PRETAXVALUE,HOURLY,EXEMPTIONS,FICA_MED,RESIDENT,WAGE,WAGE_PIECE,MEDACCTSEQ) " +
                        " VALUES( '" + thisdbutil.getnextsequence() + "',?,'" + thisdbutil.cleanstr(praddr.Text) + "','" + thisdbutil.cleanstr(prcitystzip.Text) + "',?,'" + thisdbutil.cleanstr(prmemo.Text) + "',"
                       + "?," + prfederal.Value.ToString() + "," + prstate.Value.ToString() + "," + prcounty.Value.ToString() + "," + prfica.Value.ToString() + "," + prmedicare.Value.ToString() + "," + prmisc.Value.ToString() + "," + prretirement.Value.ToString() + "," + pretaxpctrb.Checked.ToString() + "," + prpretax.Value + "," + prhourly.Checked.ToString() + "," + prexemptions.Value.ToString() + "," + prnoFICA.Checked.ToString()
                       + ",?," + prwage.Value.ToString() + ",0,? )";
            // OleDb ignores parameter names and binds "?" placeholders strictly in the order
            // parameters are added, so the five AddWithValue calls below must keep this order.
            cm.CommandText = sqlstring;
            // ACCT_SEQ is the account id in acctid, which ties the employee row to its payroll
            // account.
            cm.Parameters.AddWithValue("?", acctid.Text);
            cm.Parameters.AddWithValue("?", prphone.Text);
            cm.Parameters.AddWithValue("?", prssn.Text);
            cm.Parameters.AddWithValue("?", prstateofres.Text);
            cm.Parameters.AddWithValue("?", medacct);
            // Running the command through the adapter's Fill is what executes the insert.
            da.SelectCommand = cm;
            da.Fill(ds, tablename);
            DataTable dt = ds.Tables[tablename];
            myconnection.Close();
        }
        /// <summary>
        /// Saves the seven depreciation year/value pairs for the machinery account, updating the
        /// MACDEP row whose SEQUENCE is the current one in macdepinfo.
        /// </summary>
        private void updatemacdeprecord()
        {
            string sqlstring;
            DataSet ds;
            string tablename = "";
            System.Data.OleDb.OleDbDataAdapter da;
            System.Data.OleDb.OleDbCommand cm;
            string sequence = "";
            try
            {
                // Reading SEQUENCE from macdepinfo throws when no MACDEP row has been loaded for
                // this account.
                sequence = macdepinfo.GetValue("SEQUENCE").ToString();
            }
            catch (Exception ex)
            {
                // Any failure to read the sequence means no row exists to update, so a new row is
                // inserted and the update is skipped.
                insertmacdeprecord();
                return;
            }
            dbutil thisdbutil = new dbutil();
            System.Data.OleDb.OleDbConnection myconnection = new
              System.Data.OleDb.OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger, true));
            myconnection.Open();
            cm = myconnection.CreateCommand();
            da = new System.Data.OleDb.OleDbDataAdapter();
            ds = new DataSet();
            tablename = "MACDEP";
            // Each year goes in as a "?" parameter, and each value is written into the SQL text
            // from its control. Because of this layout, the seven year placeholders come first in
            // binding order and the WHERE sequence placeholder comes last.
            sqlstring = "UPDATE  " + tablename + " SET depyr1 = ?,depval1 = " + macdepval1.Value.ToString() + "," +
                        "depyr2 = ?,depval2 = " + macdepval2.Value.ToString() + "," +
                        "depyr3 = ?,depval3 = " + macdepval3.Value.ToString() + "," +
                        "depyr4 = ?,depval4 = " + macdepval4.Value.ToString() + "," +
                        "depyr5 = ?,depval5 = " + macdepval5.Value.ToString() + "," +
                        "depyr6 = ?,depval6 = " + macdepval6.Value.ToString() + "," +
                        "depyr7 = ?,depval7 = " + macdepval7.Value.ToString() +
                          " WHERE [SEQUENCE]=?";
            cm.CommandText = sqlstring;
            // Parameters bind by position: depyr1 through depyr7 fill the seven SET placeholders
            // in order, and sequence fills the WHERE placeholder.
            cm.Parameters.AddWithValue("?", depyr1.Text);
            cm.Parameters.AddWithValue("?", depyr2.Text);
            cm.Parameters.AddWithValue("?", depyr3.Text);
            cm.Parameters.AddWithValue("?", depyr4.Text);
            cm.Parameters.AddWithValue("?", depyr5.Text);
            cm.Parameters.AddWithValue("?", depyr6.Text);
            cm.Parameters.AddWithValue("?", depyr7.Text);
            cm.Parameters.AddWithValue("?", sequence);
            da.SelectCommand = cm;
            da.Fill(ds, tablename);
            DataTable dt = ds.Tables[tablename];
            myconnection.Close();
        }
        /// <summary>
        /// Creates the MACDEP row for the machinery account in acctid. It is called from
        /// updatemacdeprecord when no existing row could be found.
        /// </summary>
        private void insertmacdeprecord()
        {
            string sqlstring;
            DataSet ds;
            string tablename = "";
            System.Data.OleDb.OleDbDataAdapter da;
            System.Data.OleDb.OleDbCommand cm;
            dbutil thisdbutil = new dbutil();
            System.Data.OleDb.OleDbConnection myconnection = new
              System.Data.OleDb.OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger, true));
            myconnection.Open();
            cm = myconnection.CreateCommand();
            da = new System.Data.OleDb.OleDbDataAdapter();
            ds = new DataSet();
            tablename = "MACDEP";
            // SEQUENCE is a new value from getnextsequence. The seven year placeholders alternate
            // with values written into the text, and the final "?" is ACCT_SEQ, which links the
            // row to the account.
            sqlstring = "INSERT INTO  " + tablename + " ([SEQUENCE],DEPYR1,DEPVAL1,DEPYR2,DEPVAL2,DEPYR3,DEPVAL3,DEPYR4,DEPVAL4,DEPYR5,DEPVAL5,DEPYR6,DEPVAL6,DEPYR7,DEPVAL7,ACCT_SEQ) " +
                        " VALUES( '" + thisdbutil.getnextsequence() + "',?," + macdepval1.Value.ToString() + "," +
                                                                            "?," + macdepval2.Value.ToString() + "," +
                                                                            "?," + macdepval3.Value.ToString() + "," +
                                                                            "?," + macdepval4.Value.ToString() + "," +
                                                                            "?," + macdepval5.Value.ToString() + "," +
                                                                            "?," + macdepval6.Value.ToString() + "," +
                                                                            "?," + macdepval7.Value.ToString() + ",? )";

            cm.CommandText = sqlstring;
            // The order must follow the placeholders: the seven years first, then acctid for
            // ACCT_SEQ.
            cm.Parameters.AddWithValue("?", depyr1.Text);
            cm.Parameters.AddWithValue("?", depyr2.Text);
            cm.Parameters.AddWithValue("?", depyr3.Text);
            cm.Parameters.AddWithValue("?", depyr4.Text);
            cm.Parameters.AddWithValue("?", depyr5.Text);
            cm.Parameters.AddWithValue("?", depyr6.Text);
            cm.Parameters.AddWithValue("?", depyr7.Text);
            cm.Parameters.AddWithValue("?", acctid.Text);
            da.SelectCommand = cm;
            da.Fill(ds, tablename);
            DataTable dt = ds.Tables[tablename];
            myconnection.Close();
        }

        /// <summary>
        /// Closing the form discards it entirely; nothing entered on it is saved.
        /// </summary>
        private void cancelbtn_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Sets up the form for the account type in typeid. In edit mode it loads the stored
        /// account and its related records and copies them into the panels. Value-change handlers
        /// for machinery depreciation are attached at the very end.
        /// </summary>
        private void COAacct_Load(object sender, System.EventArgs e)
        {
            string sqlstring;
            DataSet ds;
            string tablename = "";
            string sqlwhere = "";
            System.Data.OleDb.OleDbDataAdapter da;
            System.Data.OleDb.OleDbCommand cm;
            // Automatic sizing is off while panel sizes and positions are set, and turned back on
            // at the end of this method.
            this.AutoSize = false;
            this.Width = 505;
            this.Height = 420;
            // Every type-specific panel and the bank and inventory controls start hidden; the
            // switch below shows only the panel that matches typeid.
            incexpbox.Visible = false;
            equitybox.Visible = false;
            payrollbox.Visible = false;
            assetbox.Visible = false;
            machinerylabel.Visible = false;
            liabilitybox.Visible = false;
            fwdcontractbox.Visible = false;

            bankname.Visible = false;
            banklabel.Visible = false;
            bankaddbtn.Visible = false;
            deletebank.Visible = false;

            inventoryacctlbl.Visible = false;
            inventoryacctlist.Visible = false;

            macpurchdate.Value = DateTime.Now;
            purchasedate.Value = DateTime.Now;
            fillacctgrouplist();
            // With no group id supplied, the user must pick a group first. The selection handler
            // then copies the chosen group into groupid, which the edit query below filters on.
            if (groupid.Text.Length == 0)
            {
                acctgrouplabel.Visible = true;
                acctgrouplist.Visible = true;
                acctgrouplist.DropDownList.SelectionChanged += new System.EventHandler(acctgrouplist_SelectionChanged);
                acctgrouplist.Focus();
                acctgrouplist.TabIndex = 0;
            }
            // typeid values: 1 shows assetbox, 2 liabilitybox, 3 equitybox, 4 and 5 incexpbox, and
            // 6 payrollbox. Any other value leaves every panel hidden.
            switch (typeid.Text)
            {
                case "1":
                    // The second assignment is the one that sticks, so asset forms end up 400
                    // high.
                    this.Height = 125 + 50;
                    this.Height = 350 + 50;
                    assetbox.Left = 4;
                    assetbox.Top = 140;
                    assetbox.Visible = true;
                    break;
                case "2":
                    this.Height = 125 + 50;
                    this.Height = 350 + 50;
                    liabilitybox.Left = 4;
                    liabilitybox.Top = 140;
                    liabilitybox.Visible = true;
                    // Builds the pay-interval choices before any stored PAYTYPE is assigned later
                    // in edit mode. The date boxes are cleared so a new liability starts with no
                    // dates.
                    fillliab_payinterval();
                    liab_purdate.Text = "";
                    liab_payoffdate.Text = "";
                    break;
                case "3":
                    this.Height = 100 + 50;
                    equitybox.Left = 2;
                    equitybox.Top = 90;
                    equitybox.FrameStyle = Janus.Windows.EditControls.FrameStyle.NoEdge;
                    equitybox.Visible = true;
                    break;
                case "4":
                    this.Height = 280;
                    incexpbox.Left = 2;
                    incexpbox.Top = 120;
                    // Income accounts (type 4) get a panel 100 wider than the one expense accounts
                    // (type 5) use below.
                    incexpbox.Width += 100;
                    incexpbox.Visible = true;
                    break;
                case "5":
                    this.Height = 280;
                    incexpbox.Left = 2;
                    incexpbox.Top = 120;
                    incexpbox.Visible = true;
                    break;
                case "6":
                    // Payroll needs the medical account list filled before insertemprecord reads
                    // medacctlist.
                    fillmedicalacctlist();
                    this.Height = 392 + 50;
                    payrollbox.Left = 2;
                    payrollbox.Top = 90;
                    payrollbox.Visible = true;
                    break;
            }
            // Edit mode is detected only by the word "edit" in the form's title, in any letter
            // case.
            if (this.Text.ToLower().Contains("edit"))
            {
                // The account number cannot be changed once the account exists.
                acctnum.Enabled = false;

                // Types 4, 5 and 6 all read from acount and are told apart only by sqlwhere. For
                // example, ACCT 4200 is income (type 4); ACCT 5100 with ACCT_TYPE 30 is payroll
                // (type 6); and ACCT 5100 with any other ACCT_TYPE is expense (type 5).
                switch (typeid.Text)
                {
                    case "1":
                        tablename = "assets";
                        break;
                    case "2":
                        tablename = "liabilty";
                        break;
                    case "3":
                        tablename = "equity";
                        break;
                    case "4":
                        tablename = "acount";
                        sqlwhere = " and val(ACCT)>=4000 and val(ACCT)<=4999";
                        break;
                    case "5":
                        tablename = "acount";
                        sqlwhere = " and val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30";
                        break;
                    case "6":
                        tablename = "acount";
                        sqlwhere = " and val(ACCT)>=5000 and val(ACCT_TYPE)=30";
                        break;
                }
                // acctinfo is rebuilt from this query's result, and the fields below are read from
                // its current row.
                acctinfo.ClearStructure();
                dbutil thisdbutil = new dbutil();
                System.Data.OleDb.OleDbConnection myconnection = new
                  System.Data.OleDb.OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger, true));
                myconnection.Open();
                cm = myconnection.CreateCommand();
                da = new System.Data.OleDb.OleDbDataAdapter();
                ds = new DataSet();
                // The table name and the range filter come from the switch above, while the
                // sequence and group id go in as parameters, in that order.
                sqlstring = "select * from " + tablename + " where sequence=? and group_seq=?" + sqlwhere;
                cm.CommandText = sqlstring;
                cm.Parameters.AddWithValue("?", acctid.Text);
                cm.Parameters.AddWithValue("?", groupid.Text);
                da.SelectCommand = cm;
                da.Fill(ds, tablename);
                DataTable dt = ds.Tables[tablename];
                acctinfo.DataSource = ds.DefaultViewManager;
                acctinfo.DataMember = tablename;
                acctinfo.RetrieveStructure();
                myconnection.Close();
                // acctnum and acctname are filled only when a matching row was found.
                if (acctinfo.RowCount > 0)
                {
                    acctinfo.Row = 0; acctinfo.Col = 0;
                    acctnum.Text = acctinfo.GetValue("ACCT").ToString();
                    acctname.Text = acctinfo.GetValue("SUB_ACCT").ToString();
                }
                // The type combo is filled before its value is set, so that the stored ACCT_TYPE
                // can match an item.
                fillaccttypecombo();
                accttype.Value = acctinfo.GetValue("ACCT_TYPE");
                // Only tables that have a FINLINE column carry the FIN code, Schedule F, default
                // amount, link and unit-price fields, so those fields are read only when the
                // column exists.
                if (acctinfo.RootTable.Columns["FINLINE"] != null)
                {
                    FINcode.Text = acctinfo.GetValue("FINCODE").ToString();
                    FINline.Text = acctinfo.GetValue("FINLINE").ToString();
                    // If the Schedule F list fails to fill, the error is shown as a message and
                    // loading continues.
                    try { fillschedFlist(); }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                    schedFlist.Value = acctinfo.GetValue("SCH_F");
                    defamount.Value = acctinfo.GetValue("DEF_AMT");
                    // LINK_SEQ and LINK_SEQ2 are assigned only when non-empty, so an unset link
                    // leaves each list's current value as it is.
                    if (acctinfo.GetValue("LINK_SEQ").ToString().Length > 0)
                    {
                        inventoryacctlist.Value = acctinfo.GetValue("LINK_SEQ");
                    }
                    if (acctinfo.GetValue("LINK_SEQ2").ToString().Length > 0)
                    {
                        coopacctlist.Value = acctinfo.GetValue("LINK_SEQ2");
                    }
                    fillinventoryacctlist();

                    incunitprice.Value = acctinfo.GetValue("UNITPRICE");
                    incunitdesc.Text = acctinfo.GetValue("UNITDESC").ToString();



                }
                // The bank sequence exists only in some tables; when present, it is shown in fid.
                if (acctinfo.RootTable.Columns["BANK_SEQ"] != null)
                {
                    fid.Text = acctinfo.GetValue("BANK_SEQ").ToString();
                }
                // Only assets and liabilities use the term combo, whose value comes from CIL; the
                // other types hide it.
                if (typeid.Text == "1" || typeid.Text == "2")
                {
                    fillaccttermcombo();
                    acctterm.Value = acctinfo.GetValue("CIL");
                    acctterm.Visible = true;
                    accttermlabel.Visible = true;
                }
                else
                {
                    acctterm.Visible = false;
                    accttermlabel.Visible = false;
                }
                if (typeid.Text == "3")
                {
                    eqbegbal.Value = acctinfo.GetValue("BEG_BAL");
                }
                // For payroll, the state list must be filled before fillempinfo loads the employee
                // record for this account.
                if (typeid.Text == "6")
                {
                    prFINcode.Value = acctinfo.GetValue("FINCODE");
                    prFINline.Value = acctinfo.GetValue("FINLINE");
                    fillstatelist();
                    fillempinfo(acctid.Text);
                }
            }
            else
            {
                // New-account path: lists and combos are filled with nothing preselected from a
                // stored row.
                try { fillschedFlist(); }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                fillaccttypecombo();
                acctnum.Enabled = true;
                if (typeid.Text == "4" || typeid.Text == "5" || typeid.Text == "3")
                {
                    bankname.Visible = false;
                    banklabel.Visible = false;
                    bankaddbtn.Visible = false;
                    deletebank.Visible = false;
                }
                if (typeid.Text != "6")
                {
                    fillaccttermcombo();
                    acctterm.Visible = true;
                    accttermlabel.Visible = true;
                }
                else
                {
                    acctterm.Visible = false;
                    accttermlabel.Visible = false;
                    // New payroll accounts get an empty employee form, and Schedule F defaults to
                    // item 24.
                    fillstatelist();
                    fillempinfo(null);
                    schedFlist.Value = 24;
                }
            }
            if (this.Text.ToLower().Contains("edit"))
            {
                // Second pass over edit mode that fills the asset or liability panel from the
                // already-loaded acctinfo row.
                if (typeid.Text == "1" || typeid.Text == "2")
                {
                    if (typeid.Text == "1")
                    {
                        // ACCT_TYPE selects the asset layout: 23 is a forward contract read from
                        // CONTRACT, 4 and the default use the general asset fields, and 13 uses
                        // the machinery fields and depreciation.
                        switch (accttype.Value.ToString())
                        {
                            case "23":
                                // fwdconinfo must be filled first, since every field below reads
                                // its current row. The crop and elevator lists are filled before
                                // their values are set so the stored values can match items.
                                fillfwdconinfo();
                                fillfwdcroplist();
                                fillfwdelevatorlist();
                                fwdconrep.Text = fwdconinfo.GetValue("REP").ToString();
                                fwdcondate.Text = fwdconinfo.GetValue("DATE").ToString();
                                fwdconelevator.Value = fwdconinfo.GetValue("ELEVATOR").ToString();
                                fwdconid.Text = fwdconinfo.GetValue("CONTRACTID").ToString();
                                fwdcondeliverdate.Text = fwdconinfo.GetValue("DELIVERDATE").ToString();
                                fwdconpriceperbushel.Value = fwdconinfo.GetValue("PRICE");
                                fwdconbushels.Value = fwdconinfo.GetValue("BUSHELS");
                                fwdconcrop.Value = fwdconinfo.GetValue("CROP").ToString();
                                break;
                            case "4":
                                begcost.Value = acctinfo.GetValue("BEG_BAL");
                                begqty.Value = acctinfo.GetValue("BEG_QTY");
                                begshare.Value = acctinfo.GetValue("BEG_SHARE");
                                // bool.Parse accepts only "true" or "false" text in any case, so
                                // any other AR value makes loading throw.
                                aracct.Checked = bool.Parse(acctinfo.GetValue("AR").ToString());
                                serial.Text = acctinfo.GetValue("SERIAL_NO").ToString();
                                location.Text = acctinfo.GetValue("LOCATION").ToString();
                                unitprice.Value = acctinfo.GetValue("UNIT_COST");
                                unitprice2.Value = acctinfo.GetValue("PRICE_PER");
                                if (acctinfo.GetValue("DATE_PUR").ToString() != null)
                                {
                                    purchasedate.Text = acctinfo.GetValue("DATE_PUR").ToString();
                                }
                                // An empty LIFE_YRS leaves the depreciation years as they are; any
                                // other text must parse as an integer.
                                if (acctinfo.GetValue("LIFE_YRS").ToString().Length > 0)
                                {
                                    deprecyears.Value = int.Parse(acctinfo.GetValue("LIFE_YRS").ToString());
                                }
                                deductdeprec.Value = acctinfo.GetValue("TAX_DEPR");
                                assetval1.Value = acctinfo.GetValue("HRVST_QTY");
                                assetval2.Text = acctinfo.GetValue("END_WEIGHT").ToString();
                                initialprice.Value = acctinfo.GetValue("INIT_PRICE");
                                // A stored initial price of 0 is shown as 100.
                                if ((double)initialprice.Value == 0)
                                {
                                    initialprice.Value = 100;
                                }
                                model.Text = acctinfo.GetValue("MODEL").ToString();
                                break;
                            case "13":
                                begcost.Value = acctinfo.GetValue("BEG_BAL");
                                begqty.Value = acctinfo.GetValue("BEG_QTY");
                                // For machinery, BEG_QTY fills both the general quantity box and
                                // the machinery quantity box.
                                macqty.Value = acctinfo.GetValue("BEG_QTY");
                                begshare.Value = acctinfo.GetValue("BEG_SHARE");
                                aracct.Checked = bool.Parse(acctinfo.GetValue("AR").ToString());
                                macserialnum.Text = acctinfo.GetValue("SERIAL_NO").ToString();
                                maclocation.Text = acctinfo.GetValue("LOCATION").ToString();
                                unitprice.Value = acctinfo.GetValue("UNIT_COST");
                                macfairmktval.Value = acctinfo.GetValue("PRICE_PER");
                                if (acctinfo.GetValue("DATE_PUR").ToString() != null)
                                {
                                    macpurchdate.Text = acctinfo.GetValue("DATE_PUR").ToString();
                                }
                                if (acctinfo.GetValue("LIFE_YRS").ToString().Length > 0)
                                {
                                    deprecyears.Value = int.Parse(acctinfo.GetValue("LIFE_YRS").ToString());
                                }
                                deductdeprec.Value = acctinfo.GetValue("TAX_DEPR");
                                assetval1.Value = acctinfo.GetValue("HRVST_QTY");
                                assetval2.Text = acctinfo.GetValue("END_WEIGHT").ToString();
                                macpurchprice.Value = acctinfo.GetValue("INIT_PRICE");
                                // A machinery account with no initial price takes its beginning
                                // balance as the purchase price, and updateacctrecord is called
                                // right away. For example, INIT_PRICE 0 with BEG_BAL 15000 shows
                                // and saves 15000.
                                if ((double)macpurchprice.Value == 0)
                                {
                                    macpurchprice.Value = acctinfo.GetValue("BEG_BAL");
                                    updateacctrecord();
                                }
                                if ((double)initialprice.Value == 0)
                                {
                                    initialprice.Value = 100;
                                }
                                macmodelnum.Text = acctinfo.GetValue("MODEL").ToString();
                                // Loads this account's MACDEP depreciation row; updatemacdeprecord
                                // reads its SEQUENCE later.
                                fillmacdepinfo(acctid.Text);
                                break;
                            // Unlike type 4, this layout keeps a stored initial price of 0 as it
                            // is.
                            default:
                                begcost.Value = acctinfo.GetValue("BEG_BAL");
                                begqty.Value = acctinfo.GetValue("BEG_QTY");
                                begshare.Value = acctinfo.GetValue("BEG_SHARE");
                                aracct.Checked = bool.Parse(acctinfo.GetValue("AR").ToString());
                                serial.Text = acctinfo.GetValue("SERIAL_NO").ToString();
                                location.Text = acctinfo.GetValue("LOCATION").ToString();
                                unitprice.Value = acctinfo.GetValue("UNIT_COST");
                                unitprice2.Value = acctinfo.GetValue("PRICE_PER");
                                if (acctinfo.GetValue("DATE_PUR").ToString() != null)
                                {
                                    purchasedate.Text = acctinfo.GetValue("DATE_PUR").ToString();
                                }
                                if (acctinfo.GetValue("LIFE_YRS").ToString().Length > 0)
                                {
                                    deprecyears.Value = int.Parse(acctinfo.GetValue("LIFE_YRS").ToString());
                                }
                                deductdeprec.Value = acctinfo.GetValue("TAX_DEPR");
                                assetval1.Value = acctinfo.GetValue("HRVST_QTY");
                                assetval2.Text = acctinfo.GetValue("END_WEIGHT").ToString();
                                initialprice.Value = acctinfo.GetValue("INIT_PRICE");
                                model.Text = acctinfo.GetValue("MODEL").ToString();
                                break;
                        }

                    }
                    if (typeid.Text == "2")
                    {
                        liab_begbal.Value = acctinfo.GetValue("BEG_BAL");
                        liab_purdate.Text = acctinfo.GetValue("DATE_PUR").ToString();
                        liab_payoffdate.Text = acctinfo.GetValue("PAYOFF_DT").ToString();
                        // PAYTYPE is applied only when non-empty; otherwise the interval stays on
                        // the Monthly entry that fillliab_payinterval selected.
                        if (acctinfo.GetValue("PAYTYPE").ToString().Length > 0)
                        {
                            liab_payinterval.Value = acctinfo.GetValue("PAYTYPE");
                        }
                        liab_payamt.Value = acctinfo.GetValue("PAYMENT");
                        liab_lienholder.Text = acctinfo.GetValue("PAYABLE").ToString();
                        liab_addr.Text = acctinfo.GetValue("ADDRESS").ToString();
                        liab_citystzip.Text = acctinfo.GetValue("CITYSTZIP").ToString();
                        liab_acctnum.Text = acctinfo.GetValue("ACCT_NUM").ToString();
                        liab_rate.Value = acctinfo.GetValue("LOANRATE");

                    }

                }
            }
            // All asset field captions start blank; setassetlabels fills them in only when editing
            // an asset.
            begcostlbl.Text = "";
            begqtylbl.Text = "";
            begsharelbl.Text = "";
            seriallbl.Text = "";
            locationlbl.Text = "";
            unitpricelbl.Text = "";
            unitprice2lbl.Text = "";
            purchasedatelbl.Text = "";
            deprecyearslbl.Text = "";
            deductdepreclbl.Text = "";
            assetval1lbl.Text = "";
            assetval2lbl.Text = "";
            initalpricelbl.Text = "";
            if (this.Text.ToLower().Contains("edit") && typeid.Text == "1")
            {
                setassetlabels(acctinfo.GetValue("ACCT_TYPE").ToString());
            }
            // The depreciation handlers are attached only after all loading, so values set while
            // filling the form do not raise them.
            this.macdepval1.ValueChanged += new System.EventHandler(this.macdepval1_ValueChanged);
            this.macdepval2.ValueChanged += new System.EventHandler(this.macdepval2_ValueChanged);
            this.macdepval3.ValueChanged += new System.EventHandler(this.macdepval3_ValueChanged);
            this.macdepval4.ValueChanged += new System.EventHandler(this.macdepval4_ValueChanged);
            this.macdepval5.ValueChanged += new System.EventHandler(this.macdepval5_ValueChanged);
            this.macdepval6.ValueChanged += new System.EventHandler(this.macdepval6_ValueChanged);
            this.macdepval7.ValueChanged += new System.EventHandler(this.macdepval7_ValueChanged);
            this.AutoSize = true;
        }

        /// <summary>
        /// Loads the CONTRACT rows for the account in acctid into the fwdconinfo grid. Load then
        /// reads forward-contract fields from that grid's current row.
        /// </summary>
        private void fillfwdconinfo()
        {
            string sqlstring;
            DataSet ds;
            string tablename = "";
            fwdconinfo.ClearStructure();
            dbutil thisdbutil = new dbutil();
            System.Data.OleDb.OleDbDataAdapter da;
            System.Data.OleDb.OleDbCommand cm;
            System.Data.OleDb.OleDbConnection myconnection = new
              System.Data.OleDb.OleDbConnection(thisdbutil.getconnectionstring(mainfrm.currentledger, true));
            myconnection.Open();
            cm = myconnection.CreateCommand();
            da = new System.Data.OleDb.OleDbDataAdapter();
            ds = new DataSet();
            tablename = "CONTRACT";
            sqlstring = "select * from " + tablename + " where acct_seq=?";
            cm.CommandText = sqlstring;
            cm.Parameters.AddWithValue("?", acctid.Text);
            da.SelectCommand = cm;
            da.Fill(ds, tablename);
            DataTable dt = ds.Tables[tablename];
            fwdconinfo.DataSource = ds.DefaultViewManager;
            fwdconinfo.DataMember = tablename;
            fwdconinfo.RetrieveStructure();
            myconnection.Close();

        }

        /// <summary>
        /// Builds the payment-interval combo. It shows names while holding the Int16 codes 1 to 4
        /// as its value, which is how a stored PAYTYPE is matched.
        /// </summary>
        private void fillliab_payinterval()
        {
            liab_payinterval.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound; //prevent duplicates from being shown
            liab_payinterval.DropDownList.ClearItems(); //Clear out Combo before adding new selections.
            liab_payinterval.DropDownList.Columns.Clear(); //Clear out Combo before adding new selections.
            liab_payinterval.BindingContext = new BindingContext(); //prevent bound item warning
            liab_payinterval.DropDownList.Columns.Add("interval");
            liab_payinterval.DropDownList.Columns.Add("intval");

            // The code column is hidden, so users see only the interval names, while Value returns
            // the code.
            liab_payinterval.DropDownList.Columns["intval"].Visible = false;
            liab_payinterval.DropDownList.Columns["intval"].DataTypeCode = System.TypeCode.Int16;
            liab_payinterval.DisplayMember = "interval";
            liab_payinterval.ValueMember = "intval";
            liab_payinterval.DropDownList.AddItem(new object[] { "Monthly", 1 });
            liab_payinterval.DropDownList.AddItem(new object[] { "Quarterly", 2 });
            liab_payinterval.DropDownList.AddItem(new object[] { "Bi-Annually", 3 });
            liab_payinterval.DropDownList.AddItem(new object[] { "Annually", 4 });
            liab_payinterval.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDown;
            liab_payinterval.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            // Monthly (code 1) is the default until a stored PAYTYPE replaces it.
            liab_payinterval.SelectedIndex = 0;
            return;

        }

        /// <summary>
        /// Copies the chosen group into groupid, which new and edited accounts are tied to.
        /// </summary>
        private void acctgrouplist_SelectionChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, in which case groupid keeps its
            // previous text.
            if (acctgrouplist.SelectedIndex >= 0)
            {
                groupid.Text = acctgrouplist.Value.ToString();
            }
        }

    }
}
