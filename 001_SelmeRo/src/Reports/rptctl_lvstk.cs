/*
 * Lets the user pick livestock asset accounts and account groups in a grid, choose one of four
 * livestock reports and a date range, then builds an Access-style SQL query for that report,
 * generates it and shows it in a modal viewer. On load the grid is filled with only those assets
 * that have livestock transactions, and the report type list and the ledger's dates are set. The
 * All, All Groups and Clear buttons set the grid's check marks, and the Generate Report handler
 * reads them back to build a quoted list of account sequences. Hidden GROUP_SEQ and SEQUENCE
 * columns in each row are what tell single accounts apart from groups.
 */
using selmero.ui;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace selmero.Reports
{
    /// <summary>
    /// Form whose checked grid rows, date controls, report type and row colour option are the only
    /// inputs that printbtn_Click turns into a report.
    /// </summary>
    public class rptctl_lvstk : Form
    {
        /// <summary>
        /// Designer component container; InitializeComponent here never assigns it, so Dispose
        /// checks it for null before disposing.
        /// </summary>
        private IContainer components;

        private Janus.Windows.EditControls.UIButton printbtn;

        /// <summary>
        /// Grid bound to the assets query; its checked rows decide which account sequences go into
        /// each report query.
        /// </summary>
        private Janus.Windows.GridEX.GridEX acctgrid;

        private Janus.Windows.EditControls.UIButton clearbtn;

        private Janus.Windows.EditControls.UIButton allgroupsbtn;

        private Janus.Windows.EditControls.UIButton allbtn;

        private Label label3;

        private Label label4;

        private Label label2;

        /// <summary>
        /// Report date, passed to the report constructors as text only and never used in a query.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo rptdate;

        /// <summary>
        /// End of the period; its text is placed inside # date delimiters in the detail queries and
        /// handed to refreshbalancetable for the summary.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo enddate;

        /// <summary>
        /// Report type; its SelectedIndex picks the case of the switch in printbtn_Click.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox rpttypelist;

        private Label label6;

        /// <summary>
        /// Start of the period, used the same way as enddate.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo startdate;

        private Label label1;
        /// <summary>
        /// Passed to every report constructor as the alternating row colour flag.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox alternatecolors;

        public rptctl_lvstk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid and type list are filled first, then the period defaults to the current
        /// ledger's begin and end dates, which the user may change before generating.
        /// </summary>
        private void rptctl_lvstk_Load(object sender, EventArgs e)
        {
            fillacctgrid();
            fillrpttypelist();

            startdate.Text = mainfrm.currentledgerbegdate;
            enddate.Text = mainfrm.currentledgerenddate;
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each apostrophe, so ab'c
        /// becomes ab''c; null gives an empty string, which the caller's quotes turn into ''.
        /// </summary>
        private static string sqlquote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the account grid from a fresh read-only query each time it is called, keeping
        /// the data columns the buttons and report code rely on and adding the check box column.
        /// </summary>
        private void fillacctgrid()
        {
            DataSet dataSet;
            string cmdText2 = "";
            // Drops the previous column layout so that RetrieveStructure below rebuilds it from
            // the new table.
            acctgrid.ClearStructure();
            dbutil dbutil = new dbutil();
            string connectionstring = dbutil.getconnectionstring(mainfrm.currentledger, readonlyflag: true);
            OleDbConnection oleDbConnection = new OleDbConnection(connectionstring);
            oleDbConnection.Open();
            OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
            OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
            dataSet = new DataSet();
            string tableName = "assets";
            // Returns only assets whose sequence is the account of at least one transaction master
            // row linked to a livestock transaction, sorted by account, so accounts with no
            // livestock activity never appear.
            cmdText2 = "select * from " + tableName + " where [sequence] in (select distinct tranmstr.acct_seq as sequence from tranmstr,lvstktrn where tranmstr.sequence=lvstktrn.tm_seq) order by acct";
            oleDbCommand.CommandText = cmdText2;
            oleDbDataAdapter.SelectCommand = oleDbCommand;
            oleDbDataAdapter.Fill(dataSet, tableName);
            acctgrid.DataSource = dataSet.DefaultViewManager;
            acctgrid.DataMember = tableName;
            acctgrid.RetrieveStructure();
            // Every retrieved column starts hidden, so GROUP_SEQ and SEQUENCE stay in the rows for
            // the buttons and printbtn_Click without being shown.
            for (int i = 0; i < acctgrid.RootTable.Columns.Count; i++)
            {
                acctgrid.RootTable.Columns.GetColumnInPosition(i).Visible = false;
            }

            // Only group, account and description are made visible, each sized to its data and
            // marked not selectable.
            Janus.Windows.GridEX.GridEXColumn gridEXColumn = acctgrid.RootTable.Columns["GROUP"];
            gridEXColumn.Visible = true;
            gridEXColumn.Caption = "Group";
            gridEXColumn.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gridEXColumn.Selectable = false;
            Janus.Windows.GridEX.GridEXColumn gridEXColumn2 = acctgrid.RootTable.Columns["ACCT"];
            gridEXColumn2.Visible = true;
            gridEXColumn2.Caption = "Account";
            gridEXColumn2.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gridEXColumn2.Selectable = false;
            Janus.Windows.GridEX.GridEXColumn gridEXColumn3 = acctgrid.RootTable.Columns["SUB_ACCT"];
            gridEXColumn3.Visible = true;
            gridEXColumn3.Caption = "Description";
            gridEXColumn3.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gridEXColumn3.Selectable = false;
            // Adds an unbound SELECTED column that acts as the row check box at the far left, with
            // a header check box; rows' IsChecked values, read by the handlers below, come from
            // this selector.
            acctgrid.RootTable.Columns.Add("SELECTED");
            Janus.Windows.GridEX.GridEXColumn gridEXColumn4 = acctgrid.RootTable.Columns["SELECTED"];
            gridEXColumn4.ActAsSelector = true;
            gridEXColumn4.Position = 0;
            gridEXColumn4.Width = 20;
            gridEXColumn4.Selectable = true;
            gridEXColumn4.Caption = "";
            gridEXColumn4.UseHeaderSelector = true;
            acctgrid.GroupByBoxVisible = false;
            acctgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            acctgrid.ColumnAutoResize = true;
            // Selected rows keep their active selection colours when the grid loses focus.
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.WithoutInactiveMarker;
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
            acctgrid.RootTable.Columns["GROUP"].AutoSize();
            acctgrid.RootTable.Columns["ACCT"].AutoSize();
            // Fill ran on a connection that was already open, so it stays open until this explicit
            // Close.
            oleDbConnection.Close();
            acctgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            acctgrid.AlternatingColors = true;
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.WithoutInactiveMarker;
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
        }

        /// <summary>
        /// Item order must match the switch in printbtn_Click: 0 Sales, 1 Production, 2 Summary, 3
        /// Purchases; the item text also forms the report title, so index 0 gives Livestock Sales.
        /// </summary>
        private void fillrpttypelist()
        {
            rpttypelist.Items.Clear();
            // Drop-down list style lets the user pick only these four entries, not type free text.
            rpttypelist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            rpttypelist.Items.Add("Sales", 0);
            rpttypelist.Items.Add("Production", 1);
            rpttypelist.Items.Add("Summary", 2);
            rpttypelist.Items.Add("Purchases", 3);
            // Sales is preselected, so a report type is always chosen on first display.
            rpttypelist.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks every row that is a group member, meaning its GROUP_SEQ is non-blank and differs
        /// from its own SEQUENCE when both are upper-cased, and unchecks every other row, including
        /// the group rows themselves.
        /// </summary>
        private void allbtn_Click(object sender, EventArgs e)
        {
            foreach (Janus.Windows.GridEX.GridEXRow row in acctgrid.GetRows())
            {
                if (((row.Cells["GROUP_SEQ"].Value).ToString().Trim()).Length > 0 && (row.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row.Cells["SEQUENCE"].Value.ToString().ToUpper()))
                {
                    row.BeginEdit();
                    row.IsChecked = true;
                    row.EndEdit();
                }
                else
                {
                    row.BeginEdit();
                    row.IsChecked = false;
                    row.EndEdit();
                }
            }
        }

        /// <summary>
        /// Unchecks every row; printbtn_Click then shows No Accounts are selected until something
        /// is checked again.
        /// </summary>
        private void clearbtn_Click(object sender, EventArgs e)
        {
            acctgrid.UnCheckAllRecords();
        }

        /// <summary>
        /// Checks only rows with a blank GROUP_SEQ, which printbtn_Click treats as groups and
        /// expands to their member accounts; all other rows are unchecked. A row whose GROUP_SEQ
        /// equals its own SEQUENCE is unchecked here, yet it is also expanded as a group if checked
        /// by hand.
        /// </summary>
        private void allgroupsbtn_Click(object sender, EventArgs e)
        {
            foreach (Janus.Windows.GridEX.GridEXRow row in acctgrid.GetRows())
            {
                if ((row.Cells["GROUP_SEQ"].Value.ToString().Trim()).Length == 0)
                {
                    row.BeginEdit();
                    row.IsChecked = true;
                    row.EndEdit();
                }
                else
                {
                    row.BeginEdit();
                    row.IsChecked = false;
                    row.EndEdit();
                }
            }
        }

        /// <summary>
        /// Collects the checked rows into a comma list of quoted account sequences, builds the
        /// query and field schema for the chosen report type, generates the report and shows it in
        /// a modal viewer.
        /// </summary>
        private void printbtn_Click(object sender, EventArgs e)
        {
            string connection;
            dbutil dbutil = new dbutil();
            dbAutoTrack.DataReports.dbATReport dbATReport = null;
            dbAutoTrack.DataReports.ExternalDataSource externalDataSource;
            string cmd = "";
            string text = "";
            string text2 = "";
            _ = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture).Month;
            // Remembers the grid's current row; it is put back after the loop once at least one
            // account was found.
            int row = acctgrid.Row;
            // Shows an animated busy cursor loaded from the startup folder; both the
            // empty-selection return and the normal path reset it to the default.
            Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
            foreach (Janus.Windows.GridEX.GridEXRow row2 in acctgrid.GetRows())
            {
                if (row2.IsChecked)
                {
                    // Same member test as allbtn_Click: the row is a single account, so only its
                    // own escaped sequence joins the list.
                    if (row2.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && row2.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row2.Cells["SEQUENCE"].Value.ToString().ToUpper())
                    {
                        string acct_num = dbutil.get_acct_num(row2.Cells["SEQUENCE"].Value.ToString());
                        // The first entry is written without a leading comma; later ones are
                        // prefixed with a comma.
                        if (text.Length == 0)
                        {
                            text = "'" + sqlquote(row2.Cells["SEQUENCE"].Value.ToString()) + "'";
                            text2 = acct_num;
                        }
                        else
                        {
                            text = text + ",'" + sqlquote(row2.Cells["SEQUENCE"].Value.ToString()) + "'";
                            text2 = text2 + ", " + acct_num;
                        }
                    }
                    else
                    {
                        string acct_num2 = dbutil.get_acct_num(row2.Cells["SEQUENCE"].Value.ToString());
                        if (text2.Length == 0)
                        {
                            text2 = acct_num2;
                        }
                        else
                        {
                            text2 = text2 + ", " + acct_num2;
                        }

                        // Any other checked row is a group and adds each sequence that
                        // getacctlistforgroup returns for it; checking account A and group G with
                        // members M1 and M2, in that row order, gives 'A','M1','M2'.
                        string[] array = dbutil.getacctlistforgroup(row2.Cells["SEQUENCE"].Value.ToString().Trim());
                        foreach (string text3 in array)
                        {
                            if (text.Length == 0)
                            {
                                text = "'" + sqlquote(text3) + "'";
                            }
                            else
                            {
                                text = text + ",'" + sqlquote(text3) + "'";
                            }
                        }
                    }
                }
            }
            // The list is empty when no row is checked or when every checked group has no member
            // accounts; the handler then stops before any query runs.
            if (text.Length == 0)
            {
                MessageBox.Show("No Accounts are selected", "NOTICE");
                Cursor = Cursors.Default;
                return;
            }
            acctgrid.Row = row;
            connection = dbutil.getconnectionstring(mainfrm.currentledger, readonlyflag: true);
            // Describes the result fields; in each case every AddDataFieldSchema name matches a
            // column alias in that case's cmd.
            externalDataSource = new dbAutoTrack.DataReports.ExternalDataSource();
            switch (rpttypelist.SelectedIndex)
            {
                case 0:
                    // Sales rows are livestock transactions of type 8 within the period. Price per
                    // head multiplies weight by price per pound and divides by quantity, with iif
                    // turning a zero quantity into 1: weight 1200, price 1.5 and quantity 3 give
                    // 600; with quantity 0 it gives 1800.
                    cmd = "select FORMAT(lvstktrn.[date],'MM/DD/YYYY') as trndate,lvstktrn.quantity as trnqty,lvstktrn.amount as trnvalue,lvstktrn.total_wt as liveweight, lvstktrn.dress_wt as dressedweight,lvstktrn.tw_head as livewtperhead,lvstktrn.dw_head as dressedwtperhead, lvstktrn.pricelb as livepriceperlb,lvstktrn.dresslb as dressedpriceperlb,lvstktrn.memo as trnmemo,assets.acct&'-'&assets.sub_acct as trnacctname, tranmstr.vendor as trnvendor, (lvstktrn.total_wt*lvstktrn.pricelb)/iif(lvstktrn.quantity=0,1,lvstktrn.quantity) as livepriceperhead, (lvstktrn.dress_wt*lvstktrn.dresslb)/iif(lvstktrn.quantity=0,1,lvstktrn.quantity) as dressedpriceperhead from lvstktrn,tranmstr,assets where lvstktrn.trntype=8 and tranmstr.sequence=lvstktrn.tm_seq and tranmstr.acct_seq=assets.sequence and assets.sequence in (" + text + ") and (lvstktrn.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) order by assets.acct,lvstktrn.date";
                    dbutil.debugmessage(cmd);
                    dbATReport = new rpt_lvstk_sales(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Livestock " + rpttypelist.Text, connection, cmd, alternatecolors.Checked, false, "");
                    dbATReport.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Landscape;
                    externalDataSource.AddDataFieldSchema("trndate", TypeCode.String);
                    externalDataSource.AddDataFieldSchema("trnqty", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("trnvalue", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("liveweight", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("dressedweight", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("livewtperhead", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("dressedwtperhead", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("livepriceperlb", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("livepriceperhead", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("dressedpriceperhead", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("dressedpriceperlb", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("trnmemo", TypeCode.String);
                    externalDataSource.AddDataFieldSchema("trnacctname", TypeCode.String);
                    externalDataSource.AddDataFieldSchema("trnvendor", TypeCode.String);
                    break;
                case 1:
                    // Production rows are livestock transactions of type 1 within the period, with
                    // share quantity, unit cost and total weight instead of the sales price
                    // fields.
                    cmd = "select FORMAT(lvstktrn.[date],'MM/DD/YYYY') as trndate,lvstktrn.quantity as trnqty,lvstktrn.share_qty as trnshareqty, lvstktrn.amount as trnvalue, lvstktrn.total_wt as totalweight, lvstktrn.pricelb as priceperlb,lvstktrn.unit_cost as unitcost,lvstktrn.memo as trnmemo, assets.acct&'-'&assets.sub_acct as trnacctname from lvstktrn,tranmstr,assets where lvstktrn.trntype=1 and tranmstr.sequence=lvstktrn.tm_seq and tranmstr.acct_seq=assets.sequence and assets.sequence in (" + text + ") and (lvstktrn.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) order by assets.acct,lvstktrn.date ";
                    dbATReport = new rpt_lvstk_prod(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Livestock " + rpttypelist.Text, connection, cmd, alternatecolors.Checked, false, "");
                    dbATReport.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Landscape;
                    externalDataSource.AddDataFieldSchema("trndate", TypeCode.String);
                    externalDataSource.AddDataFieldSchema("trnqty", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("trnshareqty", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("trnvalue", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("totalweight", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("priceperlb", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("unitcost", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("trnmemo", TypeCode.String);
                    externalDataSource.AddDataFieldSchema("trnacctname", TypeCode.String);
                    break;
                case 2:
                    dbutil.debugmessage(text);
                    // Refreshes the balance table for the period and the selected accounts first,
                    // because the summary query reads balance.begqty and balance.qty and has no
                    // date condition of its own.
                    dbutil.refreshbalancetable(startdate.Text, enddate.Text, text, null);
                    // The inner query pivots quantities by transaction type (1 born, 8 sold, 9
                    // purchased, 4 died, 5 butchered, 2 transferred in, 3 transferred out),
                    // grouped by each beginning and ending quantity pair; the outer query sums
                    // those groups into one row. Born 5 and sold 2 in one group and born 3 in
                    // another give born 8 and sold 2.
                    cmd = "select sum(begqty) as begqty,sum(born) as born,sum(sold) as sold,sum(purchased) as purchased,sum(died) as died,sum(butchered) as butchered,sum(tranin) as tranin,sum(tranout) as tranout,sum(endqty) as endqty from ( select balance.begqty,sum(iif(trntype=1,quantity,0)) as born, sum(iif(trntype=8,quantity,0)) as sold, sum(iif(trntype=9,quantity,0)) as purchased, sum(iif(trntype=4,quantity,0)) as Died, sum(iif(trntype=5,quantity,0)) as butchered, sum(iif(trntype=2,quantity,0)) as tranin, sum(iif(trntype=3,quantity,0)) as tranout, balance.qty as endqty from lvstktrn,tranmstr,balance where lvstktrn.tm_seq=tranmstr.sequence and balance.sequence=tranmstr.acct_seq and tranmstr.acct_seq in (" + text + ") group by balance.begqty,balance.qty )";
                    dbutil.debugmessage(cmd);
                    dbATReport = new rpt_lvstk_summary(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Livestock " + rpttypelist.Text, connection, cmd, alternatecolors.Checked, false, "");
                    dbATReport.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Landscape;
                    externalDataSource.AddDataFieldSchema("begqty", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("born", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("sold", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("purchased", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("died", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("butchered", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("tranin", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("tranout", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("endqty", TypeCode.Decimal);
                    break;
                case 3:
                    // Purchases rows are livestock transactions of type 9 within the period; price
                    // per head is amount divided by quantity, so 900 over 3 gives 300, and there
                    // is no dressed price per head field.
                    cmd = "select FORMAT(lvstktrn.[date],'MM/DD/YYYY') as trndate,lvstktrn.quantity as trnqty,lvstktrn.amount as trnvalue,lvstktrn.total_wt as liveweight, lvstktrn.dress_wt as dressedweight,lvstktrn.tw_head as livewtperhead,lvstktrn.dw_head as dressedwtperhead, lvstktrn.pricelb as livepriceperlb,lvstktrn.dresslb as dressedpriceperlb,lvstktrn.memo as trnmemo,assets.acct&'-'&assets.sub_acct as trnacctname, tranmstr.vendor as trnvendor,lvstktrn.amount/lvstktrn.quantity as livepriceperhead from lvstktrn,tranmstr,assets where lvstktrn.trntype=9 and tranmstr.sequence=lvstktrn.tm_seq and tranmstr.acct_seq=assets.sequence and assets.sequence in (" + text + ") and (lvstktrn.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) order by assets.acct,lvstktrn.date";
                    dbutil.debugmessage(cmd);
                    dbATReport = new rpt_lvstk_purchases(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Livestock " + rpttypelist.Text, connection, cmd, alternatecolors.Checked, false, "");
                    dbATReport.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Landscape;
                    externalDataSource.AddDataFieldSchema("trndate", TypeCode.String);
                    externalDataSource.AddDataFieldSchema("trnqty", TypeCode.Decimal);
                    externalDataSource.AddDataFieldSchema("trnvalue", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("liveweight", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("dressedweight", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("livewtperhead", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("dressedwtperhead", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("livepriceperlb", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("livepriceperhead", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("dressedpriceperlb", TypeCode.Double);
                    externalDataSource.AddDataFieldSchema("trnmemo", TypeCode.String);
                    externalDataSource.AddDataFieldSchema("trnacctname", TypeCode.String);
                    externalDataSource.AddDataFieldSchema("trnvendor", TypeCode.String);
                    break;
            }

            // Settings shared by all four report types: the schema as data source, left, bottom
            // and top margins of 0.25, and Letter paper; the right margin keeps its default.
            dbATReport.DataSource = externalDataSource;
            dbATReport.PageSetting.Margins.Left = 0.25f;
            dbATReport.PageSetting.Margins.Bottom = 0.25f;
            dbATReport.PageSetting.Margins.Top = 0.25f;
            dbATReport.PageSetting.PaperKind = PaperKind.Letter;
            dbATReport.Document.LicenseKey = "YOUR-LICENSE-KEY";
            dbATReport.Document.LicenseHash = "YOUR-LICENSE-HASH";
            // The report must be generated before its document is handed to the viewer below.
            dbATReport.Generate();
            rpt_viewer rpt_viewer = new rpt_viewer();
            rpt_viewer.printViewer1.Document = dbATReport.Document;
            rpt_viewer.MinimizeBox = false;
            rpt_viewer.MaximizeBox = false;
            // The cursor is reset before ShowDialog because the modal viewer blocks this handler
            // until it is closed.
            Cursor = Cursors.Default;
            rpt_viewer.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer components when they exist, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, wires the Click handlers of the four buttons and the
        /// form's Load handler, and brackets the grid's setup with BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            printbtn = new Janus.Windows.EditControls.UIButton();
            acctgrid = new Janus.Windows.GridEX.GridEX();
            clearbtn = new Janus.Windows.EditControls.UIButton();
            allgroupsbtn = new Janus.Windows.EditControls.UIButton();
            allbtn = new Janus.Windows.EditControls.UIButton();
            label3 = new Label();
            label4 = new Label();
            label2 = new Label();
            rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            rpttypelist = new Janus.Windows.EditControls.UIComboBox();
            label6 = new Label();
            startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            label1 = new Label();
            alternatecolors = new Janus.Windows.EditControls.UICheckBox();
            ((ISupportInitialize)acctgrid).BeginInit();
            SuspendLayout();
            printbtn.Location = new Point(31, 270);
            printbtn.Name = "printbtn";
            printbtn.Size = new Size(117, 25);
            printbtn.TabIndex = 122;
            printbtn.Text = "&Generate Report";
            printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            printbtn.Click += new EventHandler(printbtn_Click);
            acctgrid.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            acctgrid.Location = new Point(172, 30);
            acctgrid.Name = "acctgrid";
            acctgrid.Size = new Size(367, 283);
            acctgrid.TabIndex = 126;
            clearbtn.Location = new Point(494, 6);
            clearbtn.Name = "clearbtn";
            clearbtn.Size = new Size(45, 18);
            clearbtn.TabIndex = 125;
            clearbtn.Text = "Clear";
            clearbtn.Click += new EventHandler(clearbtn_Click);
            allgroupsbtn.Location = new Point(431, 6);
            allgroupsbtn.Name = "allgroupsbtn";
            allgroupsbtn.Size = new Size(62, 18);
            allgroupsbtn.TabIndex = 124;
            allgroupsbtn.Text = "All Groups";
            allgroupsbtn.Click += new EventHandler(allgroupsbtn_Click);
            allbtn.Location = new Point(386, 6);
            allbtn.Name = "allbtn";
            allbtn.Size = new Size(44, 18);
            allbtn.TabIndex = 123;
            allbtn.Text = "All";
            allbtn.Click += new EventHandler(allbtn_Click);
            label3.AutoSize = true;
            label3.Location = new Point(18, 60);
            label3.Name = "label3";
            label3.Size = new Size(55, 13);
            label3.TabIndex = 118;
            label3.Text = "End Date:";
            label4.AutoSize = true;
            label4.Location = new Point(5, 86);
            label4.Name = "label4";
            label4.Size = new Size(68, 13);
            label4.TabIndex = 119;
            label4.Text = "Report Date:";
            label2.AutoSize = true;
            label2.Location = new Point(15, 34);
            label2.Name = "label2";
            label2.Size = new Size(58, 13);
            label2.TabIndex = 117;
            label2.Text = "Start Date:";
            rptdate.DropDownCalendar.Name = "";
            rptdate.Location = new Point(77, 82);
            rptdate.Name = "rptdate";
            rptdate.Size = new Size(89, 20);
            rptdate.TabIndex = 116;
            enddate.DropDownCalendar.Name = "";
            enddate.Location = new Point(77, 56);
            enddate.Name = "enddate";
            enddate.Size = new Size(89, 20);
            enddate.TabIndex = 115;
            rpttypelist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            rpttypelist.Location = new Point(3, 130);
            rpttypelist.Name = "rpttypelist";
            rpttypelist.Size = new Size(163, 20);
            rpttypelist.TabIndex = 121;
            label6.AutoSize = true;
            label6.Location = new Point(1, 113);
            label6.Name = "label6";
            label6.Size = new Size(69, 13);
            label6.TabIndex = 120;
            label6.Text = "Report Type:";
            startdate.DropDownCalendar.Name = "";
            startdate.Location = new Point(77, 30);
            startdate.Name = "startdate";
            startdate.Size = new Size(89, 20);
            startdate.TabIndex = 114;
            label1.AutoSize = true;
            label1.Location = new Point(0, 8);
            label1.Name = "label1";
            label1.Size = new Size(75, 13);
            label1.TabIndex = 113;
            label1.Text = "Report Period:";
            alternatecolors.Location = new Point(4, 216);
            alternatecolors.Name = "alternatecolors";
            alternatecolors.Size = new Size(161, 23);
            alternatecolors.TabIndex = 192;
            alternatecolors.Text = "Alternate Row Colors";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(550, 315);
            base.Controls.Add(alternatecolors);
            base.Controls.Add(printbtn);
            base.Controls.Add(acctgrid);
            base.Controls.Add(clearbtn);
            base.Controls.Add(allgroupsbtn);
            base.Controls.Add(allbtn);
            base.Controls.Add(label3);
            base.Controls.Add(label4);
            base.Controls.Add(label2);
            base.Controls.Add(rptdate);
            base.Controls.Add(enddate);
            base.Controls.Add(rpttypelist);
            base.Controls.Add(label6);
            base.Controls.Add(startdate);
            base.Controls.Add(label1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "rptctl_lvstk";
            Text = "Livestock Report";
            base.Load += new EventHandler(rptctl_lvstk_Load);
            ((ISupportInitialize)acctgrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
