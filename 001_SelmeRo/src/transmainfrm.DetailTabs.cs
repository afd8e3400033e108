/*
 * Fills the detail tabs of the transaction screen for the transaction currently selected in
 * trn_trandetail. set_trn_tabname labels the main tab with an account type read from accttypes.
 * setup_detail_tabs chooses the text and visibility of the detail1, detail2 and detail3 tabs from
 * the account number and type. The three filldetail methods then read that tab text back to decide
 * which table to query and which columns to show, so setup_detail_tabs must run before them. Every
 * query is keyed on the SEQUENCE value of the current trn_trandetail row, and fillprdtlinfo copies
 * one payroll row and its TRANDETL row into the payroll edit controls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero
{
    public partial class transmainfrm
    {
        /// <summary>
        /// Looks up the type column of the accttypes row whose parentid and id match, and writes it
        /// to the main tab's text. If several rows match, the last one read wins. If none match,
        /// accttype stays empty, so the tab text becomes blank.
        /// </summary>
        private void set_trn_tabname(string parentid, string id)
        {
            // reading the account type used to name
            // the transactions tab
            // switch for asset account(type 5) 
            // some other account cannot use asset account(invetory component 6) 
            // as inventory components are a sub type of assets
            if (parentid == "6")
            {
                // For example, parentid "6" with id "2" is queried as parentid "5" and id "2", so
                // inventory components share the asset account's type name.
                parentid = "5";
            }
            dbutil dbu = new dbutil();
            // table holding the account types
            string dbaccts = "accttypes";

            // The connection string comes from the current ledger, with the second argument true,
            // like the other ledger reads in this class.
            string connectionstringdb = dbu.getconnectionstring(mainfrm.currentledger, true);

            OleDbConnection dbConndb = new OleDbConnection(connectionstringdb);
            // OleDb binds "?" placeholders by position, not by name, so the two AddWithValue calls
            // below must stay in the same order as parentid and id in the WHERE clause.
            string sqlstringdb = "select type" +
                                 " from " + dbaccts +
                                 " WHERE parentid=? AND id=?";

            OleDbCommand dbCommanddb = dbConndb.CreateCommand();
            dbCommanddb.CommandText = sqlstringdb;
            dbCommanddb.Parameters.AddWithValue("?", parentid);
            dbCommanddb.Parameters.AddWithValue("?", id);

            OleDbDataAdapter ddbAdapter = new OleDbDataAdapter();
            ddbAdapter.SelectCommand = dbCommanddb;

            System.Data.DataSet acctacctype = new DataSet();
            dbConndb.Open();
            // Fill stores the result under the name "accttypes", which is the name the next line
            // uses to look the table up.
            ddbAdapter.Fill(acctacctype, dbaccts);
            System.Data.DataTable accttable = acctacctype.Tables[dbaccts];
            string accttype = "";
            foreach (System.Data.DataRow row in accttable.Rows)
                accttype = row["type"].ToString();
            dbConndb.Close();
            // Set the 1st tab to the transaction account type
            trntab_main.Text = accttype;
        }

        /// <summary>
        /// Both strings go through Int32.Parse, so a null or non-numeric account number or type
        /// throws before any tab is changed. The tabs are chosen first by account number range
        /// (4000 to 4999, or anything else) and then by type. The same type number can mean
        /// different tabs in the two ranges: type 1 gives "Crop Inventory" in the 4000s but
        /// "Assets" elsewhere, and type 13 gives "Capital Sales" against "Feed Inventory". The
        /// filldetail methods switch on these label strings, so changing a label here also changes
        /// which table they load.
        /// </summary>
        private void setup_detail_tabs(string acctnum, string accttype)
        {
            var dbu = new dbutil();
            int acct_type = Int32.Parse(accttype);
            int acct_number = Int32.Parse(acctnum);

            // This is the key of the current transaction row. The partner check and every detail
            // query below use it.
            string seqnum = trn_trandetail.GetValue("SEQUENCE").ToString();
            // partner transactions?
            if (dbu.haspartnertransactions(seqnum))
            {
                // show the partner shares in the third tab
                accttrantabs.TabPages["detail3"].Text = "Partners";
                // detail3_filldetail loads data only when this tab's text is exactly "Partners".
                accttrantabs.TabPages["detail3"].TabVisible = true;
            }
            else
            {
                // Putting the default text back keeps a previous transaction's "Partners" label
                // from staying in place, and it makes detail3_filldetail return without querying.
                accttrantabs.TabPages["detail3"].Text = "detail3";
                accttrantabs.TabPages["detail3"].TabVisible = false;
            }
            // which account are we displaying?
            // the accounts in the 4000's
            if (acct_number >= 4000 && acct_number < 5000)
            {
                // Example: account 4100 with type 1 shows "Crop Inventory" and "Crop Sales". That
                // is the only case in this range that makes detail2 visible.
                switch (acct_type)
                {
                    case 1:
                        // crop inventory
                        accttrantabs.TabPages["detail1"].Text = "Crop Inventory";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        // "Crop Sales" is the only detail2 label that detail2_filldetail loads
                        // data for.
                        accttrantabs.TabPages["detail2"].Text = "Crop Sales";
                        accttrantabs.TabPages["detail2"].TabVisible = true;
                        break;
                    case 4:
                        // assets
                        accttrantabs.TabPages["detail1"].Text = "Assets";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;

                    case 17:
                        accttrantabs.TabPages["detail1"].Text = "Chem Delivery";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 13:
                        // capital sales
                        accttrantabs.TabPages["detail1"].Text = "Capital Sales";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;

                    case 19:
                        // prepaid expenses
                        accttrantabs.TabPages["detail1"].Text = "Prepaid Expenses";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 18:
                        accttrantabs.TabPages["detail1"].Text = "Equity";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 7:
                        // livestock
                        accttrantabs.TabPages["detail1"].Text = "Livestock";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 11:
                        // liability
                        accttrantabs.TabPages["detail1"].Text = "Liability";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 9:
                        // milk ticket
                        accttrantabs.TabPages["detail1"].Text = "Milk Ticket";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 16:
                        accttrantabs.TabPages["detail1"].Text = "Grain Contract";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;

                    // Any type not listed here labels detail1 "Other". detail1_filldetail reads
                    // that label, like most others, from its default table, trandetl.
                    default:
                        accttrantabs.TabPages["detail1"].Text = "Other";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                }
            }
            else
            {
                // Example: account 1200 with type 3 shows "Chemical Inventory" and "Chemical
                // Application".
                switch (acct_type)
                {
                    case 1:
                        accttrantabs.TabPages["detail1"].Text = "Assets";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 2:
                        accttrantabs.TabPages["detail1"].Text = "Capital Purchase";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 3:
                        accttrantabs.TabPages["detail1"].Text = "Chemical Inventory";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].Text = "Chemical Application";
                        accttrantabs.TabPages["detail2"].TabVisible = true;
                        // The application tab is always shown for this type, but it can be clicked
                        // only when license.applevel is one of the four listed values; for any
                        // other level it is shown disabled.
                        if (license.applevel == "PRO" || license.applevel == "PROCROP" || license.applevel == "PROLVSTK" || license.applevel == "PREM")
                        {
                            accttrantabs.TabPages["detail2"].Enabled = true;
                        }
                        else
                        {
                            accttrantabs.TabPages["detail2"].Enabled = false;
                        }

                        break;
                    case 10:
                        accttrantabs.TabPages["detail1"].Text = "Accounts Receivable";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 33:
                        accttrantabs.TabPages["detail1"].Text = "Seed Inventory";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].Text = "Seeding";
                        accttrantabs.TabPages["detail2"].TabVisible = true;
                        // This uses the same license rule as the chemical case: Seeding is
                        // visible, but enabled only for the four listed license levels.
                        if (license.applevel == "PRO" || license.applevel == "PROCROP" || license.applevel == "PROLVSTK" || license.applevel == "PREM")
                        {
                            accttrantabs.TabPages["detail2"].Enabled = true;
                        }
                        else
                        {
                            accttrantabs.TabPages["detail2"].Enabled = false;
                        }
                        break;
                    case 13:
                        accttrantabs.TabPages["detail1"].Text = "Feed Inventory";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 14:
                        accttrantabs.TabPages["detail1"].Text = "Fertilizer Inventory";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].Text = "Fertilizer Application";
                        accttrantabs.TabPages["detail2"].TabVisible = true;
                        // This uses the same license rule again, for the fertilizer application
                        // tab.
                        if (license.applevel == "PRO" || license.applevel == "PROCROP" || license.applevel == "PROLVSTK" || license.applevel == "PREM")
                        {
                            accttrantabs.TabPages["detail2"].Enabled = true;
                        }
                        else
                        {
                            accttrantabs.TabPages["detail2"].Enabled = false;
                        }
                        break;
                    case 15:
                        accttrantabs.TabPages["detail1"].Text = "Fuel Inventory";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 30:
                        // Payroll
                        accttrantabs.TabPages["detail1"].Text = "Payroll";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 21:
                        // livestock
                        accttrantabs.TabPages["detail1"].Text = "Livestock";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 19:
                        // liability
                        accttrantabs.TabPages["detail1"].Text = "Liability";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 34:
                        // Inter-Account Transfer
                        accttrantabs.TabPages["detail1"].Text = "Transfer";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 37:
                        // Inventory
                        accttrantabs.TabPages["detail1"].Text = "Inventory";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    case 39:
                        // Equity
                        accttrantabs.TabPages["detail1"].Text = "Equity";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                    default:
                        accttrantabs.TabPages["detail1"].Text = "Other";
                        accttrantabs.TabPages["detail1"].TabVisible = true;
                        accttrantabs.TabPages["detail2"].TabVisible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills detail1_dtlgrid with rows whose TD_SEQ equals the current transaction's SEQUENCE.
        /// The table is chosen from the detail1 tab text: Payroll reads PAYROLL, Milk Ticket reads
        /// MILKTRAN, Livestock reads LVSTKTRN, Inventory reads INVENTRYTRN, and every other label
        /// reads trandetl. A second switch on the same text then decides which columns are shown
        /// and how they are captioned and formatted.
        /// </summary>
        private void detail1_filldetail()
        {
            DataSet mydataset;
            string strsqldtlgrid = "";
            string seqvalue;

            int gridindex;
            OleDbDataAdapter dbAdapter;
            OleDbCommand dbCommand;
            string detlTable = "";

            // Declare The GridEX Control
            Janus.Windows.GridEX.GridEX dtlgrid = this.detail1_dtlgrid;

            // Reset The Grid Before Setting Up
            dtlgrid.ClearStructure();
            // Clearing the structure and settings first keeps columns and formatting from a
            // previously shown table from carrying over when the label selects a different table.
            dtlgrid.ResetComponentSettings();

            dbutil dbu = new dbutil();

            string connectionstring = dbu.getconnectionstring(mainfrm.currentledger, true);
            OleDbConnection dbConn = new OleDbConnection(connectionstring);
            dbConn.Open();

            dbCommand = dbConn.CreateCommand();
            dbAdapter = new OleDbDataAdapter();
            mydataset = new DataSet();

            // The visible tab text acts as the key here, so it must match the strings
            // setup_detail_tabs assigns.
            switch (this.accttrantabs.TabPages["detail1"].Text)
            {
                case "Payroll":
                    detlTable = "PAYROLL";
                    break;
                case "Milk Ticket":
                    detlTable = "MILKTRAN";
                    break;
                case "Livestock":
                    detlTable = "LVSTKTRN";
                    break;
                case "Inventory":
                    detlTable = "INVENTRYTRN";
                    break;

                default:
                    // Labels such as Assets, Crop Inventory, Equity and Other all end up here and
                    // read trandetl.
                    detlTable = "trandetl";
                    break;
            }
            try
            {
                // Only the table name is concatenated, and it comes from the literals in the
                // switch above. The sequence value is bound through the "?" parameter.
                strsqldtlgrid = "SELECT * FROM  " + detlTable + " " + "WHERE TD_SEQ = ? ";
                // If reading SEQUENCE from trn_trandetail throws, the method returns and the grid
                // is left with its cleared structure.
                seqvalue = Convert.ToString(this.trn_trandetail.GetValue("SEQUENCE"));
            }
            catch (Exception)
            {
                return;
            }

            dbCommand.CommandText = strsqldtlgrid;
            dbCommand.Parameters.AddWithValue("?", seqvalue);
            dbAdapter.SelectCommand = dbCommand;

            // Fill the tables up with data
            dbAdapter.Fill(mydataset, detlTable);
            DataTable detltable;
            detltable = mydataset.Tables[detlTable];
            // Binding goes through the DataSet's DefaultViewManager, and DataMember selects the
            // table by name. RetrieveStructure then builds grid columns from that table's schema,
            // so it must come after both assignments.
            dtlgrid.DataSource = mydataset.DefaultViewManager;
            dtlgrid.DataMember = detlTable;
            dtlgrid.RetrieveStructure();
            dtlgrid.ColumnAutoResize = true;
            // This grid would have way to many columns if we left them all in,
            // so we set them all to not be visible and then set the ones we
            // want to be visible.
            for (gridindex = 0; gridindex < dtlgrid.RootTable.Columns.Count; gridindex++)
            {
                // Columns are walked by display position, so every column is hidden regardless of
                // how the schema ordered them.
                Janus.Windows.GridEX.GridEXColumn newcol = dtlgrid.RootTable.Columns.GetColumnInPosition(gridindex);
                newcol.Selectable = false;
                newcol.Visible = false;
            }
            // Each branch shows columns by name, so the code relies on the chosen table having the
            // named columns. Livestock has no branch of its own and gets the default set: DATE,
            // AMOUNT, QUANTITY and MEMO.
            switch (this.accttrantabs.TabPages["detail1"].Text)
            {
                case "Payroll":
                    Janus.Windows.GridEX.GridEXColumn date = dtlgrid.RootTable.Columns["DATE"];
                    date.Caption = "Date";
                    date.Visible = true;

                    Janus.Windows.GridEX.GridEXColumn gwages = dtlgrid.RootTable.Columns["GROSS"];
                    gwages.Caption = "Gross Wages";
                    gwages.Visible = true;
                    // "C2" shows a currency value with two decimals.
                    gwages.FormatString = "C2";

                    Janus.Windows.GridEX.GridEXColumn reghours = dtlgrid.RootTable.Columns["HOURS_REG"];
                    reghours.Caption = "Reg Hours";
                    reghours.Visible = true;

                    Janus.Windows.GridEX.GridEXColumn othours = dtlgrid.RootTable.Columns["HOURS_OT"];
                    othours.Caption = "OT Hours";
                    othours.Visible = true;
                    break;

                case "Milk Ticket":
                    Janus.Windows.GridEX.GridEXColumn datemlk = dtlgrid.RootTable.Columns["DATE"];
                    datemlk.Caption = "Date";
                    datemlk.Visible = true;
                    // The explicit Position values 0 to 4 put the milk ticket columns in the order
                    // Date, Ticket, Gross Amount, Advances, Net Amount.
                    datemlk.Position = 0;

                    Janus.Windows.GridEX.GridEXColumn ticketmlk = dtlgrid.RootTable.Columns["TICKET"];
                    ticketmlk.Caption = "Ticket";
                    ticketmlk.Visible = true;
                    ticketmlk.Position = 1;

                    Janus.Windows.GridEX.GridEXColumn amount = dtlgrid.RootTable.Columns["AMOUNT"];
                    amount.Caption = "Gross Amount";
                    amount.Visible = true;
                    amount.FormatString = "C2";
                    amount.Position = 2;

                    Janus.Windows.GridEX.GridEXColumn advances = dtlgrid.RootTable.Columns["ADVANCE"];
                    advances.Caption = "Advances";
                    advances.Visible = true;
                    advances.FormatString = "C2";
                    advances.Position = 3;

                    Janus.Windows.GridEX.GridEXColumn netamount = dtlgrid.RootTable.Columns["NET"];
                    netamount.Caption = "Net Amount";
                    netamount.Visible = true;
                    netamount.FormatString = "C2";
                    netamount.Position = 4;
                    break;

                case "Inventory":
                    Janus.Windows.GridEX.GridEXColumn dateinv = dtlgrid.RootTable.Columns["DATE"];
                    dateinv.Caption = "Date";
                    dateinv.Visible = true;
                    dateinv.Position = 0;

                    Janus.Windows.GridEX.GridEXColumn amountinv = dtlgrid.RootTable.Columns["AMOUNT"];
                    amountinv.Caption = "Total Cost";
                    amountinv.Visible = true;
                    amountinv.FormatString = "C2";
                    // Quantity is given position 1 and Total Cost position 2, so quantity shows
                    // before cost even though AMOUNT is set up first.
                    amountinv.Position = 2;

                    Janus.Windows.GridEX.GridEXColumn quantityinv = dtlgrid.RootTable.Columns["QUANTITY"];
                    quantityinv.Caption = "Quantity";
                    quantityinv.Visible = true;
                    // "N3" shows the quantity as a number with three decimals.
                    quantityinv.FormatString = "N3";
                    quantityinv.Position = 1;

                    Janus.Windows.GridEX.GridEXColumn memoinv = dtlgrid.RootTable.Columns["MEMO"];
                    memoinv.Caption = "Memo";
                    memoinv.Visible = true;
                    memoinv.Position = 4;
                    break;

                default:
                    Janus.Windows.GridEX.GridEXColumn def = dtlgrid.RootTable.Columns["DATE"];
                    def.Caption = "Date";
                    def.Visible = true;

                    Janus.Windows.GridEX.GridEXColumn cost = dtlgrid.RootTable.Columns["AMOUNT"];
                    // The same AMOUNT column is captioned "Market Value" here but "Total Cost" in
                    // the Inventory branch.
                    cost.Caption = "Market Value";
                    cost.Visible = true;
                    cost.FormatString = "C2";

                    Janus.Windows.GridEX.GridEXColumn quantity = dtlgrid.RootTable.Columns["QUANTITY"];
                    quantity.Caption = "Quantity";
                    quantity.Visible = true;
                    quantity.FormatString = "N3";

                    Janus.Windows.GridEX.GridEXColumn memo = dtlgrid.RootTable.Columns["MEMO"];
                    memo.Caption = "Memo";
                    memo.Visible = true;
                    break;
            }

            dtlgrid.GroupByBoxVisible = false;
            dtlgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            // automatically sizes the date column
            dtlgrid.RootTable.Columns["DATE"].AutoSize();

            dtlgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dtlgrid.AutoSizeColumns();

            // Copying the selected colors into the inactive style, together with
            // HideSelection.Highlight, keeps the selected row looking the same when the grid loses
            // focus.
            dtlgrid.SelectedInactiveFormatStyle.BackColor = dtlgrid.SelectedFormatStyle.BackColor;
            dtlgrid.SelectedInactiveFormatStyle.ForeColor = dtlgrid.SelectedFormatStyle.ForeColor;
            dbConn.Close();
        }

        /// <summary>
        /// Fills detail2_dtlgrid only when the detail2 tab reads "Crop Sales". Any other label
        /// returns before a connection is opened. Rows come from F_TRANS where TD_SEQ matches the
        /// current transaction's SEQUENCE, and four columns are then shown.
        /// </summary>
        private void detail2_filldetail()
        {
            DataSet mydataset;
            string strsqldtlgrid = "";
            string seqvalue;
            string connstring;

            int gridindex;
            OleDbDataAdapter dbAdapter;
            OleDbCommand dbCommand;
            string detlTable = "";

            // Declare The GridEX Control
            Janus.Windows.GridEX.GridEX dtlgrid = this.detail2_dtlgrid;

            // Reset The Grid Before Setting Up
            dtlgrid.ClearStructure();
            dtlgrid.ResetComponentSettings();

            dbutil dbu = new dbutil();

            // The label is read once to pick the table and connection, and read again further down
            // to pick the visible columns.
            string detl2account = this.accttrantabs.TabPages["detail2"].Text;

            switch (detl2account)
            {
                case "Crop Sales":
                    detlTable = "F_TRANS";
                    // F_TRANS is read through the connection string built for "selmero" with the
                    // second argument false. Unlike the other grids, it does not use
                    // mainfrm.currentledger.
                    connstring = dbu.getconnectionstring("selmero", false);
                    break;

                default:
                    // connstring is assigned only in the "Crop Sales" case, so every other label
                    // has to leave here before the connection is built.
                    return;
            }

            OleDbConnection dbConn = new OleDbConnection(connstring);
            dbConn.Open();

            dbCommand = dbConn.CreateCommand();
            dbAdapter = new OleDbDataAdapter();
            mydataset = new DataSet();
            try
            {
                strsqldtlgrid = "SELECT * FROM  " + detlTable + " " + "WHERE TD_SEQ = ? ";
                // If reading SEQUENCE throws, the method returns with the cleared grid.
                seqvalue = Convert.ToString(this.trn_trandetail.GetValue("SEQUENCE"));
            }
            catch (Exception)
            {
                return;
            }
            dbCommand.CommandText = strsqldtlgrid;
            dbCommand.Parameters.AddWithValue("?", seqvalue);
            dbAdapter.SelectCommand = dbCommand;

            // Fill the tables up with data
            dbAdapter.Fill(mydataset, detlTable);
            DataTable detltable;
            detltable = mydataset.Tables[detlTable];
            dtlgrid.DataSource = mydataset.DefaultViewManager;
            dtlgrid.DataMember = detlTable;
            dtlgrid.RetrieveStructure();
            dtlgrid.ColumnAutoResize = true;
            // This grid would have way to many columns if we left them all in,
            // so we set them all to not be visible and then set the ones we
            // want to be visible.
            for (gridindex = 0; gridindex < dtlgrid.RootTable.Columns.Count; gridindex++)
            {
                Janus.Windows.GridEX.GridEXColumn newcol = dtlgrid.RootTable.Columns.GetColumnInPosition(gridindex);
                newcol.Selectable = false;
                newcol.Visible = false;
            }

            detl2account = detl2account = this.accttrantabs.TabPages["detail2"].Text;
            // Crop sales show DATE, CROP, TOT_QTY and MKT_VALUE. Unlike the detail1 branches, no
            // format strings are set.
            switch (detl2account)
            {
                case "Crop Sales":
                    Janus.Windows.GridEX.GridEXColumn date = dtlgrid.RootTable.Columns["DATE"];
                    date.Caption = "Date";
                    date.Visible = true;

                    Janus.Windows.GridEX.GridEXColumn crop = dtlgrid.RootTable.Columns["CROP"];
                    crop.Caption = "Crop";
                    crop.Visible = true;

                    Janus.Windows.GridEX.GridEXColumn qty = dtlgrid.RootTable.Columns["TOT_QTY"];
                    qty.Caption = "Quantity";
                    qty.Visible = true;

                    Janus.Windows.GridEX.GridEXColumn value = dtlgrid.RootTable.Columns["MKT_VALUE"];
                    value.Caption = "Value";
                    value.Visible = true;
                    break;
            }


            dtlgrid.GroupByBoxVisible = false;
            dtlgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            // automatically sizes the date column
            dtlgrid.RootTable.Columns["DATE"].AutoSize();

            dtlgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dtlgrid.AutoSizeColumns();

            dtlgrid.SelectedInactiveFormatStyle.BackColor = dtlgrid.SelectedFormatStyle.BackColor;
            dtlgrid.SelectedInactiveFormatStyle.ForeColor = dtlgrid.SelectedFormatStyle.ForeColor;
            dbConn.Close();
        }

        /// <summary>
        /// Fills detail3_dtlgrid with the partner shares of the current transaction when the
        /// detail3 tab reads "Partners". That text is set by setup_detail_tabs only when partner
        /// transactions exist. Any other text returns before a connection is opened. The grid shows
        /// date, partner name, amount and memo, with a fixed total row at the bottom that sums the
        /// amounts.
        /// </summary>
        private void detail3_filldetail()
        {
            DataSet mydataset;
            string strsqldtlgrid = "";
            string seqvalue;
            string connstring;

            int gridindex;
            OleDbDataAdapter dbAdapter;
            OleDbCommand dbCommand;
            string detlTable = "";

            // Declare The GridEX Control
            Janus.Windows.GridEX.GridEX dtlgrid = this.detail3_dtlgrid;

            // Reset The Grid Before Setting Up
            dtlgrid.ClearStructure();
            dtlgrid.ResetComponentSettings();

            dbutil dbu = new dbutil();

            string detl3account = this.accttrantabs.TabPages["detail3"].Text;
            switch (detl3account)
            {
                case "Partners":
                    detlTable = "PARTTRAN";
                    // Partner rows are read from the current ledger, with the same true flag used
                    // for the detail1 reads.
                    connstring = dbu.getconnectionstring(mainfrm.currentledger, true);
                    break;

                default:
                    return;
            }

            OleDbConnection dbConn = new OleDbConnection(connstring);
            dbConn.Open();

            dbCommand = dbConn.CreateCommand();
            dbAdapter = new OleDbDataAdapter();
            mydataset = new DataSet();

            try
            {
                // The joins are written in the WHERE clause. PARTTRAN rows are tied to the chosen
                // TRANDETL row by TD_SEQ, to PARTNER by PART_SEQ, and to ACOUNT through
                // TRANDETL.ACCT_SEQ. TRNACCT joins ACCT and SUB_ACCT with a dash using the &
                // operator; for example ACCT 4100 and SUB_ACCT 2 give "4100-2". TRNACCT and
                // SEQUENCE are selected, but the hide loop leaves them hidden.
                strsqldtlgrid = "SELECT PARTTRAN.SEQUENCE AS SEQUENCE,TRANDETL.DATE,PARTNER.NAME AS NAME,PARTTRAN.AMOUNT," +
                                "PARTTRAN.MEMO,ACOUNT.ACCT&'-'&ACOUNT.SUB_ACCT AS TRNACCT FROM  PARTTRAN,TRANDETL,PARTNER,ACOUNT " +
                                "WHERE TRANDETL.SEQUENCE = ? " +
                                " AND PARTTRAN.TD_SEQ=TRANDETL.SEQUENCE AND PARTTRAN.PART_SEQ=PARTNER.SEQUENCE " +
                                "AND ACOUNT.SEQUENCE=TRANDETL.ACCT_SEQ";
                seqvalue = Convert.ToString(this.trn_trandetail.GetValue("SEQUENCE"));
            }
            catch (Exception)
            {
                return;
            }
            dbCommand.CommandText = strsqldtlgrid;
            dbCommand.Parameters.AddWithValue("?", seqvalue);
            dbAdapter.SelectCommand = dbCommand;

            // Fill the tables up with data
            dbAdapter.Fill(mydataset, detlTable);
            DataTable detltable;
            detltable = mydataset.Tables[detlTable];
            dtlgrid.DataSource = mydataset.DefaultViewManager;
            dtlgrid.DataMember = detlTable;
            dtlgrid.RetrieveStructure();
            dtlgrid.ColumnAutoResize = true;
            // This grid would have way to many columns if we left them all in,
            // so we set them all to not be visible and then set the ones we
            // want to be visible.
            for (gridindex = 0; gridindex < dtlgrid.RootTable.Columns.Count; gridindex++)
            {
                Janus.Windows.GridEX.GridEXColumn newcol = dtlgrid.RootTable.Columns.GetColumnInPosition(gridindex);
                newcol.Selectable = false;
                newcol.Visible = false;
            }

            // The total row is switched on here, but it shows a value only for columns given an
            // aggregate function, which in this method is only AMOUNT.
            detail3_dtlgrid.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            detail3_dtlgrid.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;

            detl3account = detl3account = this.accttrantabs.TabPages["detail3"].Text;
            switch (detl3account)
            {
                case "Partners":
                    Janus.Windows.GridEX.GridEXColumn date = dtlgrid.RootTable.Columns["DATE"];
                    date.Caption = "Date";
                    date.Visible = true;

                    Janus.Windows.GridEX.GridEXColumn NAME = dtlgrid.RootTable.Columns["NAME"];
                    NAME.Caption = "Name";
                    NAME.Visible = true;

                    Janus.Windows.GridEX.GridEXColumn amt = dtlgrid.RootTable.Columns["AMOUNT"];
                    amt.Caption = "Amount";
                    amt.Visible = true;
                    // Summing AMOUNT makes the total row show the partners' combined share. For
                    // example, rows of 250 and 750 give a total of 1000, shown in C2 format.
                    amt.AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
                    // UseIndividualFormatStrings makes the total cell use TotalFormatString rather
                    // than a shared total format.
                    amt.TotalFormatMode = Janus.Windows.GridEX.FormatMode.UseIndividualFormatStrings;
                    amt.TotalFormatString = "C2";
                    amt.FormatString = "C2";

                    Janus.Windows.GridEX.GridEXColumn memo = dtlgrid.RootTable.Columns["MEMO"];
                    memo.Caption = "Memo";
                    memo.Visible = true;
                    break;
            }


            dtlgrid.GroupByBoxVisible = false;
            dtlgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            // automatically sizes the date column
            dtlgrid.RootTable.Columns["DATE"].AutoSize();

            dtlgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            dtlgrid.AutoSizeColumns();

            dtlgrid.SelectedInactiveFormatStyle.BackColor = dtlgrid.SelectedFormatStyle.BackColor;
            dtlgrid.SelectedInactiveFormatStyle.ForeColor = dtlgrid.SelectedFormatStyle.ForeColor;
            dbConn.Close();
        }

        /// <summary>
        /// Loads the PAYROLL row whose SEQUENCE is seq into prdtlinfo and the TRANDETL row whose
        /// SEQUENCE is detlseq into prtrandetl. It then copies fields from those grids' current
        /// rows into the detail1 payroll edit controls. Both queries share one command, adapter and
        /// DataSet, each stored under its own table name. The TRANDETL row's ACCT_SEQ is passed to
        /// fillpayrollinfo, and the wage control is filled from empinfo afterwards.
        /// </summary>
        private void fillprdtlinfo(string seq, string detlseq)
        {
            OleDbConnection dbConn;
            DataSet mydataset;
            string strsqlprdtlinfo = "";
            string strsqlprtrandetl = "";
            string acctseq;
            OleDbDataAdapter dbAdapter;
            OleDbCommand dbCommand;
            string detlTable = "";

            // Reset The Grid Before Setting Up
            prdtlinfo.ClearStructure();
            // Both grids are cleared first so their structure is rebuilt from the newly queried
            // tables.
            prtrandetl.ClearStructure();

            dbutil dbu = new dbutil();
            dbConn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            dbConn.Open();

            dbCommand = dbConn.CreateCommand();
            dbAdapter = new OleDbDataAdapter();
            mydataset = new DataSet();

            // Fill Payroll detail
            detlTable = "PAYROLL";
            strsqlprdtlinfo = "SELECT * FROM  " + detlTable + " " + "WHERE [SEQUENCE] = ? ";
            dbCommand.CommandText = strsqlprdtlinfo;
            // A null seq is passed as an empty string instead of null.
            dbCommand.Parameters.AddWithValue("?", seq ?? "");
            dbAdapter.SelectCommand = dbCommand;
            // Fill the table with its proper data
            dbAdapter.Fill(mydataset, detlTable);
            DataTable detltable;
            detltable = mydataset.Tables[detlTable];
            prdtlinfo.DataSource = mydataset.DefaultViewManager;
            prdtlinfo.DataMember = detlTable;
            prdtlinfo.RetrieveStructure();

            // GetValue reads from the grid's current row, which is why each grid is bound and its
            // structure retrieved before its values are copied.
            detail1_addedit_hrsworked.Value = prdtlinfo.GetValue("HOURS_REG");
            detail1_addedit_othours.Value = prdtlinfo.GetValue("HOURS_OT");
            detail1_addedit_grosswages.Value = prdtlinfo.GetValue("GROSS");
            // The date goes through Text as a string, while the other fields are assigned as raw
            // values through Value.
            detail1_addedit_prdate.Text = prdtlinfo.GetValue("DATE").ToString();
            detail1_addedit_pretaxdeduct.Value = prdtlinfo.GetValue("PRETAX");
            detail1_addedit_prficaamt.Value = prdtlinfo.GetValue("FICA_WHD");
            detail1_addedit_prfederalamt.Value = prdtlinfo.GetValue("FED_WHD");
            detail1_addedit_prstateamt.Value = prdtlinfo.GetValue("STATE_WHD");
            detail1_addedit_prcountyamt.Value = prdtlinfo.GetValue("COUNTY_WHD");
            detail1_addedit_prmedicareamt.Value = prdtlinfo.GetValue("MEDI_WHD");
            detail1_addedit_prmiscamt.Value = prdtlinfo.GetValue("MISC_WHD");
            detail1_addedit_prretirementamt.Value = prdtlinfo.GetValue("RETIRE_WHD");
            detail1_addedit_pradvancamt.Value = prdtlinfo.GetValue("ADVANCE");

            // Fill TRANDETL
            detlTable = "TRANDETL";
            strsqlprtrandetl = "SELECT * FROM  " + detlTable + " " + "WHERE [SEQUENCE] = ? ";
            dbCommand.CommandText = strsqlprtrandetl;
            // The command object is reused. Without clearing, the first query's parameter would
            // stay first in the list and be bound to this query's single "?".
            dbCommand.Parameters.Clear();
            dbCommand.Parameters.AddWithValue("?", detlseq ?? "");
            dbAdapter.SelectCommand = dbCommand;

            // Fill the table with its proper data
            dbAdapter.Fill(mydataset, detlTable);
            detltable = mydataset.Tables[detlTable];
            prtrandetl.DataSource = mydataset.DefaultViewManager;
            prtrandetl.DataMember = detlTable;
            prtrandetl.RetrieveStructure();

            // ACCT_SEQ of the transaction detail row is passed to fillpayrollinfo. WAGE is read
            // from empinfo only after that call returns.
            acctseq = prtrandetl.GetValue("ACCT_SEQ").ToString();
            fillpayrollinfo(acctseq);

            detail1_addedit_prwage.Value = empinfo.GetValue("WAGE");
            dbConn.Close();
        }
    }
}
