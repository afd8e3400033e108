/*
 * Builds income and expense reports for the current ledger. The user checks accounts in acctgrid
 * and, for the cost center types, cost centers in ccgrid, then picks a report type, period and
 * farm filter. Generate Report turns the checked rows into quoted IN lists, builds a query for the
 * chosen type and passes it, with a connection string, to the matching report class, then shows
 * the result in a modal print viewer. Loading fills the account type list, which loads both grids,
 * and the report type list, which lays out the controls each type needs. The report type index 0
 * to 5 selects both the query and the report class, and the current ledger, profile and dates come
 * from mainfrm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Viewer;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Janus.Windows.EditControls;
using Janus.Windows.CalendarCombo;


namespace selmero.Reports
{
    /// <summary>
    /// A fixed-size dialog whose state lives entirely in its controls; no field holds a connection,
    /// and each method that reads the database opens and closes its own.
    /// </summary>
    public class rptctl_inc_exp : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Account picker listing ASSETS and LIABILTY rows. GROUP, ACCT and SUB_ACCT are visible,
        /// while SEQUENCE and GROUP_SEQ are hidden but still read from the cells to tell headers
        /// from members and to build the query.
        /// </summary>
        private Janus.Windows.GridEX.GridEX acctgrid;
        private Janus.Windows.EditControls.UIButton clearbtn;
        private Janus.Windows.EditControls.UIButton allgroupsbtn;
        private Janus.Windows.EditControls.UIButton allbtn;
        private Janus.Windows.EditControls.UIButton ptrsetupbtn;
        private Janus.Windows.EditControls.UIButton closebtn;
        private Janus.Windows.EditControls.UIButton printbtn;
        private Janus.Windows.EditControls.UIButton previewbtn;
        /// <summary>
        /// Shown only for the Statement type. When formatdetail is checked, printbtn_Click builds
        /// the per-account query; otherwise it builds the grouped summary through two temporary
        /// tables.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox formatbox;
        private Janus.Windows.EditControls.UIRadioButton formatsummary;
        private Janus.Windows.EditControls.UIRadioButton formatdetail;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Report type. Its SelectedIndex, not its item value, drives both switches in
        /// printbtn_Click and the layout in rpttypelist_SelectedIndexChanged, so item order must
        /// match those cases.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox rpttypelist;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Hidden combo. A change in its selection reloads acctgrid and then ccgrid.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox accttypelist;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The Text of these dates is spliced straight into SQL between # delimiters and also
        /// passed to every report constructor.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
        private Janus.Windows.CalendarCombo.CalendarCombo enddate;
        private Janus.Windows.CalendarCombo.CalendarCombo startdate;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Farm filter. typeall adds no condition. typefarm and typenonfarm each append a clause on
        /// ACOUNT.ACCT_TYPE, and within the income and expense ranges the two clauses keep
        /// complementary sets of types.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox typebox;
        private Janus.Windows.EditControls.UIRadioButton typenonfarm;
        private Janus.Windows.EditControls.UIRadioButton typefarm;
        private Janus.Windows.EditControls.UIRadioButton typeall;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Passed unchanged as the last common argument to every report constructor.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox alternatecolors;
        private Janus.Windows.EditControls.UIButton graphbtn;
        /// <summary>
        /// Cost center picker loaded from COSTCTR. Checked rows filter only the two cost center
        /// report types, and when none is checked no cost center condition is added.
        /// </summary>
        private GridEX ccgrid;
        private UIGroupBox datebox;
        /// <summary>
        /// Panel with the first year and last year for the 5-year comparison. It shows in place of
        /// datebox by being moved onto datebox's location.
        /// </summary>
        private UIGroupBox datebox5yr;
        private CalendarCombo rptdate5yr;
        private Label label8;
        private Label label9;
        private Label label11;
        /// <summary>
        /// Read-only box holding the first year minus 4, kept in step by
        /// firstyearlist_SelectedIndexChanged.
        /// </summary>
        private EditBox lastyear;
        /// <summary>
        /// Years taken from archive ledger file names, newest first. Its Text becomes the first
        /// year of the 5-year comparison.
        /// </summary>
        private UIComboBox firstyearlist;
        #endregion

        /// <summary>
        /// Only builds the controls; no data is loaded until the Load event.
        /// </summary>
        public rptctl_inc_exp()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. fillaccttypelist selects its first item, whose change handler loads
        /// acctgrid and ccgrid. fillrpttypelist then selects MTD/YTD, whose handler sizes the
        /// grids. Last, the period defaults to the ledger's dates and the filter to All.
        /// </summary>
        private void rptctl_inc_exp_Load(object sender, EventArgs e)
        {
            fillaccttypelist();
            fillrpttypelist();

            // The ledger begin and end dates are strings and are assigned as-is to the calendar
            // Text.
            startdate.Text = mainfrm.currentledgerbegdate;
            enddate.Text = mainfrm.currentledgerenddate;

            // typefarm and typenonfarm are the only radios printbtn_Click tests, so All adds no
            // farm clause.
            typeall.Checked = true;
        }

        /// <summary>
        /// Reads accttypes rows with parentid=0 and id=1 and binds them through the DataSet's
        /// DefaultViewManager, showing the type column and using id as the value. It then selects
        /// the first item if any rows came back.
        /// </summary>
        private void fillaccttypelist()
        {
            dbutil dbu = new dbutil();

            // Connection string for the current ledger from dbutil. Every call in this class
            // passes true as the second argument.
            OleDbConnection cn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
            cn.Open();

            string SQL = "select * from accttypes where parentid=0 and id=1";
            OleDbCommand cmd = cn.CreateCommand();
            cmd.CommandText = SQL;

            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();

            string tablename;
            tablename = "accttypes";

            // Fill names the result table accttypes, and the DataMember set below must match that
            // name.
            da.Fill(ds, tablename);

            DataTable tbl = ds.Tables[tablename];

            this.accttypelist.DataSource = ds.DefaultViewManager;
            this.accttypelist.DataMember = "accttypes";
            this.accttypelist.DisplayMember = "type";
            this.accttypelist.ValueMember = "id";

            // Closing is possible right after Fill because the DataSet already holds the rows the
            // combo binds to.
            cn.Close();

            // Setting SelectedIndex to 0 raises accttypelist_SelectedIndexChanged, which loads
            // both grids. If no rows came back, the grids are not loaded here.
            if (accttypelist.Items.Count > 0)
            {
                accttypelist.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds acctgrid and then ccgrid. Each clears its structure and binds a fresh DataSet,
        /// so every call starts from scratch.
        /// </summary>
        private void accttypelist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            fillacctgrid();
            fillccgrid();
        }

        /// <summary>
        /// Loads the accounts, then rebuilds the grid columns. All retrieved columns are hidden,
        /// three display columns are shown with captions, and an unbound checkbox column is added
        /// as the row selector whose state printbtn_Click reads.
        /// </summary>
        private void fillacctgrid() 
        {
            DataSet ds;
            string coa = "";
            string SQL = "";

            acctgrid.ClearStructure();

            int count;


            dbutil dbu = new dbutil();

            OleDbConnection cn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            cn.Open();

            OleDbCommand cmd = cn.CreateCommand();

            OleDbDataAdapter da = new OleDbDataAdapter();

            ds = new DataSet();

            // The string chosen by accttypelist's index serves only as the DataSet table name and
            // the grid DataMember. The query text below does not depend on it, so every index
            // loads the same rows.
            switch (accttypelist.SelectedIndex)
            {
                case (0):
                    coa = "assets";
                    break;
                case (1):
                    coa = "liabilty";
                    break;
                case (2):
                    coa = "equity";
                    break;
                case (3):
                    coa = "acount where val(ACCT)>=4000 and val(ACCT)<=4899 and ACCT_TYPE<>14";
                    break;
                case (4):
                    coa = "acount where val(acct)>=5000 AND val(acct)<=8999 and val(ACCT)<=9999 and ACCT_TYPE<>36 and val(ACCT_TYPE)<>30";
                    break;
                case (5):
                    coa = "acount where val(acct)>=5000 AND val(acct)<=8999 and val(ACCT_TYPE)=30";
                    break;
            }

            // UNION merges both tables into one list ordered by acct. SEQUENCE and GROUP_SEQ are
            // selected so later code can read them from hidden cells.
            SQL = "select [SEQUENCE],GROUP_SEQ,[GROUP],ACCT,SUB_ACCT from ASSETS UNION select [SEQUENCE],GROUP_SEQ,[GROUP],ACCT,SUB_ACCT from LIABILTY order by acct";

            cmd.CommandText = SQL;
            da.SelectCommand = cmd;
            // Fill names the table after coa, and the DataMember assignment below uses the same
            // string to find it.
            da.Fill(ds, coa);

            DataTable tbl = ds.Tables[coa];

            acctgrid.DataSource = ds.DefaultViewManager;
            acctgrid.DataMember = coa;

            // RetrieveStructure makes one grid column per DataTable column. The loop then hides
            // them all, so only the columns shown explicitly appear.
            acctgrid.RetrieveStructure();

            // The hidden columns stay in the structure, which keeps row.Cells["SEQUENCE"] and
            // row.Cells["GROUP_SEQ"] readable in the button handlers.
            for (count = 0; count < acctgrid.RootTable.Columns.Count; count++)
            {
                acctgrid.RootTable.Columns.GetColumnInPosition(count).Visible = false;
            }

            GridEXColumn acctgrid_group = acctgrid.RootTable.Columns["GROUP"];
            acctgrid_group.Visible = true;
            acctgrid_group.Caption = "Group";
            acctgrid_group.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            acctgrid_group.Selectable = false;

            GridEXColumn acctgrid_acct = acctgrid.RootTable.Columns["ACCT"];
            acctgrid_acct.Visible = true;
            acctgrid_acct.Caption = "Account";
            acctgrid_acct.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            acctgrid_acct.Selectable = false;

            GridEXColumn acctgrid_desc = acctgrid.RootTable.Columns["SUB_ACCT"];
            acctgrid_desc.Visible = true;
            acctgrid_desc.Caption = "Description";
            acctgrid_desc.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            acctgrid_desc.Selectable = false;

            // SELECTED has no data field. ActAsSelector makes its checkbox drive row.IsChecked,
            // the flag every handler reads. With UseHeaderSelector false there is no check-all box
            // in the header; the All, All Groups and Clear buttons take that role.
            acctgrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn col0 = acctgrid.RootTable.Columns["SELECTED"];
            col0.ActAsSelector = true;
            col0.Position = 0;
            col0.Width = 20;
            col0.Selectable = true;
            col0.Caption = "";
            col0.UseHeaderSelector = false;

            acctgrid.GroupByBoxVisible = false;
            acctgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            acctgrid.ColumnAutoResize = true;
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight; // We don't want the selection to disappear when it looses focus

            // We make the highlight(selection) effect invisible, by setting the Selected inactive color the same as the
            // selected active color
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;

            acctgrid.RootTable.Columns["GROUP"].AutoSize();
            acctgrid.RootTable.Columns["ACCT"].AutoSize();

            cn.Close();


            acctgrid.GridLines = GridLines.Vertical;
            acctgrid.AlternatingColors = true;

            // We don't want the selection to disappear when it looses focus
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;

            // We make the highlight(selection) effect invisible, by setting the Selected inactive color the same as the
            // selected active color
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
        }

        /// <summary>
        /// Adds the six report types with values 0 to 5 equal to their positions. DropDownList
        /// style limits the choice to these items, so SelectedIndex stays within the cases the
        /// other handlers cover.
        /// </summary>
        private void fillrpttypelist()
        {
            rpttypelist.Items.Clear();
            rpttypelist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;

            rpttypelist.Items.Add("MTD/YTD", 0);
            rpttypelist.Items.Add("MTD/YTD by Cost Center", 1);
            rpttypelist.Items.Add("Monthly", 2);
            rpttypelist.Items.Add("Statement", 3);
            rpttypelist.Items.Add("Statement by Cost Center", 4);
            rpttypelist.Items.Add("5-Year Comparison", 5);

            // Selecting MTD/YTD raises rpttypelist_SelectedIndexChanged, which takes its default
            // branch: ccgrid is disabled and covered by a taller acctgrid.
            rpttypelist.SelectedIndex = 0;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and returns
        /// an empty string for null. Example: ab'c becomes ab''c, which the caller wraps as 'ab''c'
        /// in the IN list.
        /// </summary>
        private static string sqlquote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Works in four steps. It collects checked accounts into a quoted IN list (QueryStr) and
        /// their account numbers (acctnumstr), collects checked cost centers (QueryStr2), builds
        /// the SQL for the report type, and creates the matching report class with that SQL and a
        /// connection string before showing it modally. For a 5-year comparison on the ledger's own
        /// year, it copies the ledger to an archive name first and deletes the copy after the
        /// viewer closes.
        /// </summary>
        private void printbtn_Click(object sender, System.EventArgs e)
        {
            string SQL = "";
            dbutil dbu = new dbutil();

            dbAutoTrack.DataReports.dbATReport report = null;
            dbAutoTrack.DataReports.ExternalDataSource ds;

            StringBuilder formulastr = new StringBuilder();
            string QueryStr = "";
            string QueryStr2 = "";
            string acctnumstr = "";

            string[] givenmonth = new string[12];
            string[] matchmonth = new string[12];
            int initialyear = 0;

            // Month in which the ledger year begins. The Monthly report starts its twelve columns
            // at this month.
            DateTime dt = DateTime.Parse(mainfrm.currentledgerbegdate,System.Globalization.CultureInfo.InvariantCulture);

            Int32 currentmonth = dt.Month;

            // Saved so the grid's current row can be put back after the account scan.
            int currentrow = acctgrid.Row;

            // Busy cursor loaded from busy.ani in the application's startup folder. Each return
            // below, and the normal path before the viewer opens, resets the cursor to the
            // default.
            this.Cursor = AdvancedCursors.Create(System.Windows.Forms.Application.StartupPath + "\\busy.ani");

            foreach (GridEXRow row in acctgrid.GetRows())
            {
                if (row.IsChecked)
                {
                    // A row is a member account when GROUP_SEQ is non-empty and differs from its
                    // own SEQUENCE, ignoring case; otherwise it is a group header. Members add
                    // their own SEQUENCE to QueryStr, while headers add the SEQUENCE of each
                    // account in their group instead. Both add their account number to acctnumstr.
                    // Example: checked member S1 and header G1 with members S2 and S3 give
                    // QueryStr 'S1','S2','S3' and acctnumstr with two numbers.
                    if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row.Cells["SEQUENCE"].Value.ToString().ToUpper())
                    {
                        string numval = dbu.get_acct_num(row.Cells["SEQUENCE"].Value.ToString());

                        if (QueryStr.Length == 0)
                        {
                            // The first entry has no leading comma and later entries are prefixed
                            // with one, so the list reads 'a','b','c' inside IN (...).
                            QueryStr = "'" + sqlquote(row.Cells["SEQUENCE"].Value.ToString()) + "'";
                            acctnumstr = numval;
                        }
                        else
                        {
                            QueryStr = QueryStr + ",'" + sqlquote(row.Cells["SEQUENCE"].Value.ToString()) + "'";
                            acctnumstr = acctnumstr + ", " + numval;
                        }
                    }
                    else
                    {
                        //This is a header record
                        //First of all add this to the acctnumstr variable

                        string numval = dbu.get_acct_num(row.Cells["SEQUENCE"].Value.ToString());

                        if (acctnumstr.Length == 0)
                        {
                            acctnumstr = numval;
                        }
                        else 
                        {
                            acctnumstr = acctnumstr + ", " + numval;
                        }

                        //Now, just add the list of acct seqs to the QueryStr variable

                        foreach (string acct_seq in dbu.getacctlistforgroup(row.Cells["SEQUENCE"].Value.ToString().Trim()))
                        {
                            if (QueryStr.Length == 0)
                            {
                                QueryStr = "'" + sqlquote(acct_seq) + "'";
                            }
                            else
                            {
                                QueryStr = QueryStr + ",'" + sqlquote(acct_seq) + "'";
                            }
                        }
                    }
                }
            }

            // Reached when nothing is checked, or when only headers with no members are checked.
            // The report is not built and the cursor is restored.
            if (QueryStr.Length == 0)
            {
                QueryStr = "''";
                System.Windows.Forms.MessageBox.Show("No Accounts are selected", "NOTICE");
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            // Cost centers use the same quoted list format. An empty QueryStr2 later means no cost
            // center condition is added.
            foreach (GridEXRow row in ccgrid.GetRows())
            {
                if (row.IsChecked)
                {
                    if (QueryStr2.Length == 0)
                    {
                        QueryStr2 = "'" + sqlquote(row.Cells["SEQUENCE"].Value.ToString()) + "'";
                    }
                    else
                    {
                        QueryStr2 = QueryStr2 + ",'" + sqlquote(row.Cells["SEQUENCE"].Value.ToString()) + "'";
                    }
                }
            }

            // Puts back the current row saved before the scan.
            acctgrid.Row = currentrow;

            // Each case sets SQL for one report type. The cases share several pieces. Amounts are
            // negated when DEBITCREDI is true. val(acct) 4000-4899 is labelled Income and
            // 5000-8999 Expense, with listed ACCT_TYPE values left out of each range. A detail row
            // matches an account either through its own acct_seq or through its master's acct_seq.
            switch (rpttypelist.SelectedIndex)
            {
                // MTDval sums rows whose month number equals the end date's month, and YTDval sums
                // rows from startdate to enddate, the same span the WHERE clause keeps. Example: a
                // Jan 1 to Mar 31 period gives MTD as March and YTD as January through March.
                // Besides the checked sequences, the account filter also admits any master whose
                // account belongs to a group (LEN(GROUP_SEQ)>0).
                case (0):
                    //YTD only

                    SQL = "select IIf(val(acct)>=4000 and val(acct)<=4899,'Income','Expense') as accttype,acct& ' '&sub_acct as acctname,SUM(IIf(month(TRANDETL.[DATE])=" + DateTime.Parse(enddate.Text, System.Globalization.CultureInfo.InvariantCulture).Month + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as MTDval," + Environment.NewLine +
                            "SUM(IIf(TRANDETL.[DATE]>=#" + startdate.Text + "# AND TRANDETL.[DATE]<=#" + enddate.Text + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as YTDval " + Environment.NewLine +
                            "from trandetl,acount,tranmstr " + Environment.NewLine +
                            "where tranmstr.[SEQUENCE]=trandetl.TM_SEQ " + Environment.NewLine +
                            "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19 AND ACOUNT.ACCT_TYPE<>1))) " + Environment.NewLine +
                            "AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " + Environment.NewLine +
                            "AND (trandetl.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " + Environment.NewLine +
                            "AND (tranmstr.acct_seq in (" + QueryStr + ") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) " + Environment.NewLine;

                    // Farm keeps income accounts with ACCT_TYPE other than 10 and expense accounts
                    // other than 27, 9 and 2. Non-Farm, below, keeps exactly those types, so the
                    // two choices split each range between them.
                    if (typefarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>27 AND (ACOUNT.ACCT_TYPE<>9) AND (ACOUNT.ACCT_TYPE<>2)))) " + Environment.NewLine;
                    }

                    if (typenonfarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE=10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE=27 OR ACOUNT.ACCT_TYPE=9 OR ACOUNT.ACCT_TYPE=2))) " + Environment.NewLine;
                    }

                    // Grouping by acct and sub_acct yields one row per account, matching the
                    // acctname expression built from the same two columns.
                    SQL = SQL + "group by acct,sub_acct";

                    dbu.debugmessage(SQL);

                    break;
                // The MTD and YTD totals, split by cost center. costctr is joined on
                // trandetl.cc_seq, and details with a null or empty cc_seq are kept and labelled
                // '---'. The cost center IN filter is added only when some center is checked.
                // Grouping by cc_seq and the center's name gives each account one row per center.
                case (1):
                    //YTD only by cost center

                    SQL = "select DISTINCT acct& ' '&sub_acct as acctname," +
                          "IIf(val(acct)>=4000 and val(acct)<=4899,'Income','Expense') as accttype, " +
                          "SUM(IIf(month(TRANDETL.[DATE])=" + DateTime.Parse(enddate.Text, System.Globalization.CultureInfo.InvariantCulture).Month + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as MTDval," +
                          "SUM(IIf(TRANDETL.[DATE]>=#" + startdate.Text + "# AND TRANDETL.[DATE]<=#" + enddate.Text + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as YTDval, " +
                          "iif(trandetl.cc_seq is null or LEN(trandetl.cc_seq)=0,'---',COSTCTR.[NAME]) AS COSTCENTER " +
                           "from trandetl,acount,tranmstr,costctr " +
                           "where tranmstr.[SEQUENCE]=trandetl.TM_SEQ " +
                           "AND (trandetl.cc_seq=costctr.[sequence] or LEN(iif(trandetl.cc_seq is null,'',trandetl.cc_seq))=0) " +
                           "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19 AND ACOUNT.ACCT_TYPE<>1))) " +
                           "AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " +
                           "AND (trandetl.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " +
                           "AND (tranmstr.acct_seq in (" + QueryStr + ") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

                    if (typefarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>27 AND (ACOUNT.ACCT_TYPE<>9) AND (ACOUNT.ACCT_TYPE<>2)))) ";
                    }

                    if (typenonfarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE=10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE=27 OR ACOUNT.ACCT_TYPE=9 OR ACOUNT.ACCT_TYPE=2))) ";
                    }

                    if (QueryStr2.Length > 0)
                    {
                        SQL = SQL + "AND TRANDETL.[CC_SEQ] in (" + QueryStr2 + ") ";
                    }

                    SQL = SQL + "group by acct,sub_acct,trandetl.cc_seq,costctr.[name]";

                    break;
                // Monthly. matchmonth maps the twelve fixed column slots, janval to decval, to
                // real month numbers starting at the ledger's first month, and givenmonth holds
                // the matching headings passed to the report. Example: a July start (currentmonth
                // 7) puts months 7 to 12 in slots 0 to 5 and months 1 to 6 in slots 6 to 11, so
                // janval holds July and decval holds June.
                case (2):
                    //Monthly

                    int arrcount = 0;
                    int month;

                    // First pass: from the start month through December, filling slots from 0.
                    for (month = currentmonth; month <= 12; month++)
                    {

                        switch (month)
                        {
                            case (1):
                                matchmonth[arrcount] = "1";
                                givenmonth[arrcount++] = "Jan";
                                break;
                            case (2):
                                matchmonth[arrcount] = "2";
                                givenmonth[arrcount++] = "Feb";
                                break;
                            case (3):
                                matchmonth[arrcount] = "3";
                                givenmonth[arrcount++] = "Mar";
                                break;
                            case (4):
                                matchmonth[arrcount] = "4";
                                givenmonth[arrcount++] = "Apr";
                                break;
                            case (5):
                                matchmonth[arrcount] = "5";
                                givenmonth[arrcount++] = "May";
                                break;
                            case (6):
                                matchmonth[arrcount] = "6";
                                givenmonth[arrcount++] = "Jun";
                                break;
                            case (7):
                                matchmonth[arrcount] = "7";
                                givenmonth[arrcount++] = "Jul";
                                break;
                            case (8):
                                matchmonth[arrcount] = "8";
                                givenmonth[arrcount++] = "Aug";
                                break;
                            case (9):
                                matchmonth[arrcount] = "9";
                                givenmonth[arrcount++] = "Sep";
                                break;
                            case (10):
                                matchmonth[arrcount] = "10";
                                givenmonth[arrcount++] = "Oct";
                                break;
                            case (11):
                                matchmonth[arrcount] = "11";
                                givenmonth[arrcount++] = "Nov";
                                break;
                            case (12):
                                matchmonth[arrcount] = "12";
                                givenmonth[arrcount++] = "Dec";

                                break;
                        }
                    }

                    // Second pass: wraps round from January up to the month before the start.
                    // Together the passes fill exactly 12 slots, and for a January start this pass
                    // runs zero times.
                    for (month = 1; month < currentmonth; month++)
                    {
                        switch (month)
                        {
                            case (1):
                                matchmonth[arrcount] = "1";
                                givenmonth[arrcount++] = "Jan";
                                break;
                            case (2):
                                matchmonth[arrcount] = "2";
                                givenmonth[arrcount++] = "Feb";
                                break;
                            case (3):
                                matchmonth[arrcount] = "3";
                                givenmonth[arrcount++] = "Mar";
                                break;
                            case (4):
                                matchmonth[arrcount] = "4";
                                givenmonth[arrcount++] = "Apr";
                                break;
                            case (5):
                                matchmonth[arrcount] = "5";
                                givenmonth[arrcount++] = "May";
                                break;
                            case (6):
                                matchmonth[arrcount] = "6";
                                givenmonth[arrcount++] = "Jun";
                                break;
                            case (7):
                                matchmonth[arrcount] = "7";
                                givenmonth[arrcount++] = "Jul";
                                break;
                            case (8):
                                matchmonth[arrcount] = "8";
                                givenmonth[arrcount++] = "Aug";
                                break;
                            case (9):
                                matchmonth[arrcount] = "9";
                                givenmonth[arrcount++] = "Sep";
                                break;
                            case (10):
                                matchmonth[arrcount] = "10";
                                givenmonth[arrcount++] = "Oct";
                                break;
                            case (11):
                                matchmonth[arrcount] = "11";
                                givenmonth[arrcount++] = "Nov";
                                break;
                            case (12):
                                matchmonth[arrcount] = "12";
                                givenmonth[arrcount++] = "Dec";

                                break;
                        }
                    }

                    // Each of the twelve SUMs keeps only rows whose month equals its slot's month
                    // number. The column names are therefore positions, not calendar months, and
                    // the report labels them from givenmonth. YTDval sums the whole period.
                    SQL = "select IIf(val(acct)>=4000 and val(acct)<=4899,'Income','Expense') as accttype,acct& ' '&sub_acct as acctname,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[0] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as janval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[1] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as febval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[2] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as marval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[3] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as aprval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[4] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as mayval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[5] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as junval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[6] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as julval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[7] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as augval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[8] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as sepval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[9] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as octval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[10] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as novval,SUM(IIf(month(TRANDETL.[DATE])=" + matchmonth[11] + ",iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as decval, " +
                          "SUM(IIf(TRANDETL.[DATE]>=#" + startdate.Text + "# AND TRANDETL.[DATE]<=#" + enddate.Text + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as YTDval " +
                          "from trandetl,acount,tranmstr " +
                          "where tranmstr.[SEQUENCE]=trandetl.TM_SEQ  and TRANDETL.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "# AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19 AND ACOUNT.ACCT_TYPE<>1))) " +
                          "AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " +
                          "AND (trandetl.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " +
                          "AND (tranmstr.acct_seq in (" + QueryStr + ") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

                    if (typefarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>27 AND (ACOUNT.ACCT_TYPE<>9) AND (ACOUNT.ACCT_TYPE<>2)))) ";
                    }

                    if (typenonfarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE=10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE=27 OR ACOUNT.ACCT_TYPE=9 OR ACOUNT.ACCT_TYPE=2))) ";
                    }

                    SQL = SQL + "group by acct,sub_acct order by acct";

                    break;
                // Statement. Detail gives one YTD row per account with the same filters as
                // MTD/YTD. Summary builds income and expense totals per group into temporary
                // tables and then reads them back.
                case (3):
                    //statement
                    if (formatdetail.Checked)
                    {
                        //detail
                        SQL = "select IIf(val(acct)>=4000 and val(acct)<=4899,'Income','Expense') as accttype,acct& ' '&sub_acct as acctname,SUM(IIf(TRANDETL.[DATE]>=#" + startdate.Text +
                        "# AND TRANDETL.[DATE]<=#" + enddate.Text + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0) ) as YTDval " +
                        "from trandetl,acount,tranmstr " +
                        "where tranmstr.[SEQUENCE]=trandetl.TM_SEQ AND (trandetl.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) " +
                        "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19 AND ACOUNT.ACCT_TYPE<>1))) " +
                        "AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " +
                        "AND (tranmstr.acct_seq in (" + QueryStr + ") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

                        if (typefarm.Checked)
                        {
                            SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>27 AND (ACOUNT.ACCT_TYPE<>9) AND (ACOUNT.ACCT_TYPE<>2)))) ";
                        }

                        if (typenonfarm.Checked)
                        {
                            SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE=10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE=27 OR ACOUNT.ACCT_TYPE=9 OR ACOUNT.ACCT_TYPE=2))) ";
                        }

                        SQL = SQL + "group by acct,sub_acct order by acct";

                        dbu.debugmessage(SQL);

                    }
                    else
                    {
                        // Called before the SELECT ... INTO statements below, which create tmprpt1
                        // and tmprpt2 on each run.
                        dbu.droptmptables();

                        //group
                        SQL = "select 'Income' as accttype, group_seq, SUM(IIf(TRANDETL.[DATE]>=#" + startdate.Text + "# AND TRANDETL.[DATE]<=#" + enddate.Text + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as YTDval into tmprpt1 from trandetl,acount,tranmstr where tranmstr.[SEQUENCE]=trandetl.TM_SEQ AND (trandetl.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) AND (val(acct)>=4000 and val(acct)<=4899 AND ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5) AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) AND tranmstr.acct_seq in (" + QueryStr + ") AND acount.group_seq in (select [SEQUENCE] from ACOUNT where GROUP_SEQ is null OR LEN(GROUP_SEQ)=0) ";

                        // In the summary, each temporary table holds only one range, so the farm
                        // clauses are plain AND conditions on that range instead of the
                        // Income-or-Expense form used elsewhere.
                        if (typefarm.Checked)
                        {
                            SQL = SQL + "AND val(acct)>=4000 and val(acct)<=4899 AND ACOUNT.ACCT_TYPE<>10 ";
                        }

                        if (typenonfarm.Checked)
                        {
                            SQL = SQL + "AND val(acct)>=4000 and val(acct)<=4899 AND ACOUNT.ACCT_TYPE=10 ";
                        }

                        // Income totals are keyed by group_seq. Only accounts whose group_seq
                        // points at a top-level account, one with an empty or null GROUP_SEQ, are
                        // counted. Unlike the other queries, grouped master accounts are not
                        // admitted besides the checked ones.
                        SQL = SQL + "group by group_seq ";

                        string connectionstring = dbu.getconnectionstring(mainfrm.currentledger, true);

                        // Each SELECT ... INTO runs as a non-query on its own connection, opened
                        // just before and closed right after.
                        OleDbConnection cn1 = new OleDbConnection(connectionstring);
                        cn1.Open();

                        OleDbCommand cmd1 = cn1.CreateCommand();

                        OleDbDataAdapter da1 = new OleDbDataAdapter();

                        cmd1.CommandText = SQL;

                        // The adapter only holds the command here. ExecuteNonQuery runs the SELECT
                        // ... INTO directly, creating tmprpt1 from the income totals.
                        da1.UpdateCommand = cmd1;
                        da1.UpdateCommand.ExecuteNonQuery();

                        cn1.Close();

                        // Expense counterpart of the income statement above, writing 5000-8999
                        // totals per group into tmprpt2 with the same top-level group condition.
                        SQL = "select 'Expense' as accttype, group_seq, SUM(IIf(TRANDETL.[DATE]>=#" + startdate.Text + "# AND TRANDETL.[DATE]<=#" + enddate.Text + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as YTDval into tmprpt2 from trandetl,acount,tranmstr where tranmstr.[SEQUENCE]=trandetl.TM_SEQ AND (trandetl.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) AND (val(acct)>=5000 AND val(acct)<=8999 AND ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19 AND ACOUNT.ACCT_TYPE<>1) AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) AND tranmstr.acct_seq in (" + QueryStr + ") AND acount.group_seq in (select [SEQUENCE] from ACOUNT where GROUP_SEQ is null OR LEN(GROUP_SEQ)=0) ";

                        if (typefarm.Checked)
                        {
                            SQL = SQL + "AND val(acct)>=5000 AND val(acct)<=8999 AND ACOUNT.ACCT_TYPE<>27 AND ACOUNT.ACCT_TYPE<>9 AND ACOUNT.ACCT_TYPE<>2 ";
                        }

                        if (typenonfarm.Checked)
                        {
                            SQL = SQL + "AND val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE=27 OR ACOUNT.ACCT_TYPE=9 OR ACOUNT.ACCT_TYPE=2) ";
                        }

                        SQL = SQL + "group by group_seq ";

                        connectionstring = dbu.getconnectionstring(mainfrm.currentledger, true);

                        OleDbConnection cn2 = new OleDbConnection(connectionstring);
                        cn2.Open();

                        OleDbCommand cmd2 = cn2.CreateCommand();

                        OleDbDataAdapter da2 = new OleDbDataAdapter();

                        cmd2.CommandText = SQL;

                        da2.UpdateCommand = cmd2;
                        da2.UpdateCommand.ExecuteNonQuery();

                        cn2.Close();

                        // Joins each temporary table back to acount on group_seq to label rows
                        // with the group's acct and name, then unions income with expense. This
                        // SQL goes to the report, so both tables must still exist when the report
                        // runs it.
                        SQL = "select acct & ' ' & group as acctname,tmprpt1.group_seq,tmprpt1.accttype,YTDval from acount,tmprpt1 where acount.sequence=tmprpt1.group_seq group by group,acct,tmprpt1.group_seq,accttype,YTDval UNION select acct & ' ' & group as acctname,tmprpt2.group_seq,tmprpt2.accttype,YTDval from acount,tmprpt2 where acount.sequence=tmprpt2.group_seq group by group,acct,tmprpt2.group_seq,accttype,YTDval ";
                    
                    }

                    break;
                // Statement by cost center. It uses the same joins, filters and cost center
                // handling as the MTD/YTD by cost center query, but without the MTD column.
                case (4):
                    //Statement by cost center
                    SQL = "select DISTINCT acct& ' '&sub_acct as acctname,IIf(val(acct)>=4000 and val(acct)<=4899,'Income','Expense') as accttype,SUM(IIf(TRANDETL.[DATE]>=#" + startdate.Text + "# AND TRANDETL.[DATE]<=#" + enddate.Text + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)) as YTDval, iif(trandetl.cc_seq is null or LEN(trandetl.cc_seq)=0,'---',COSTCTR.[NAME]) AS COSTCENTER from trandetl,acount,tranmstr,costctr where tranmstr.[SEQUENCE]=trandetl.TM_SEQ AND (trandetl.cc_seq=costctr.[sequence] or LEN(iif(trandetl.cc_seq is null,'',trandetl.cc_seq))=0) AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19 AND ACOUNT.ACCT_TYPE<>1))) AND (trandetl.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) AND (tranmstr.acct_seq in (" + QueryStr + ")  OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

                    if (typefarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>27 AND (ACOUNT.ACCT_TYPE<>9) AND (ACOUNT.ACCT_TYPE<>2)))) ";
                    }

                    if (typenonfarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE=10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE=27 OR ACOUNT.ACCT_TYPE=9 OR ACOUNT.ACCT_TYPE=2))) ";
                    }

                    if (QueryStr2.Length > 0)
                    {
                        SQL = SQL + "AND TRANDETL.[CC_SEQ] in (" + QueryStr2 + ") ";
                    }

                    SQL = SQL + "group by acct,sub_acct,trandetl.cc_seq,costctr.[name]";


                    break;
                case (5):
                    //5-Year Comparison

                    int nextyear;
                    // firstyearlist has to hold a year. Empty or non-numeric text, which happens
                    // when no archive file was found, stops the report here.
                    if (!int.TryParse(firstyearlist.Text, out initialyear))
                    {
                        System.Windows.Forms.MessageBox.Show("No First Year is selected", "NOTICE");
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return;
                    }
                    // Five year labels counting back from the chosen year. Example: 2012 gives
                    // YEAR1 to YEAR5 as 2012, 2011, 2010, 2009 and 2008.
                    nextyear = initialyear;

                    string lbl1 = nextyear.ToString();
                    nextyear = initialyear - 1;

                    string lbl2 = nextyear.ToString();
                    nextyear = initialyear - 2;

                    string lbl3 = nextyear.ToString();
                    nextyear = initialyear - 3;

                    string lbl4 = nextyear.ToString();
                    nextyear = initialyear - 4;

                    string lbl5 = nextyear.ToString();

                    // Returns only Income/Expense, the account name and the five year labels as
                    // constant columns. It filters on accounts and farm type but not on dates, and
                    // joins trandetl to acount only through the detail's own acct_seq. The report
                    // also receives the first year and QueryStr.
                    SQL = "select IIf(val(acct)>=4000 and val(acct)<=4899,'Income','Expense') as accttype,acct& ' '&sub_acct as acctname, '" + lbl1 + "' AS YEAR1,'" + lbl2 + "' AS YEAR2,'" + lbl3 + "' AS YEAR3,'" + lbl4 + "' AS YEAR4,'" + lbl5 + "' AS YEAR5 from trandetl,acount,tranmstr WHERE tranmstr.sequence=trandetl.tm_seq AND acount.sequence=trandetl.acct_seq AND ((val(acct)>=4000 AND val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19 AND ACOUNT.ACCT_TYPE<>1))) AND (tranmstr.acct_seq in (" + QueryStr + ") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

                    if (typefarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>27 AND (ACOUNT.ACCT_TYPE<>9) AND (ACOUNT.ACCT_TYPE<>2)))) ";
                    }

                    if (typenonfarm.Checked)
                    {
                        SQL = SQL + "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE=10)) OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE=27 OR ACOUNT.ACCT_TYPE=9 OR ACOUNT.ACCT_TYPE=2))) ";
                    }

                    SQL = SQL + "group by acct,sub_acct order by acct";

                    break;
            }

            // Connection to the live ledger, used by each type except the 5-year comparison, which
            // replaces it with the archive's.
            string cstr = dbu.getconnectionstring(mainfrm.currentledger, true);
            dbu.debugmessage(SQL);

            // Only a field schema is declared on this data source. The SQL and connection string
            // reach each report through its constructor.
            ds = new dbAutoTrack.DataReports.ExternalDataSource();
            switch (rpttypelist.SelectedIndex)
            {
                // Each case picks the report class that matches the query built above. Every case
                // passes the report date, period, ledger dba name, title, account numbers,
                // connection string, SQL and alternate-color flag.
                case (0):
                    //YTD only
                    report = new selmero.Reports.rpt_inc_exp(rptdate.Text,startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Income/Expense Report MTD/YTD", acctnumstr, cstr, SQL, alternatecolors.Checked);

                    report.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Portrait;

                    ds.AddDataFieldSchema("acctname", System.TypeCode.String);
                    ds.AddDataFieldSchema("accttype", System.TypeCode.String);
                    ds.AddDataFieldSchema("ytdval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("mtdval", System.TypeCode.Double);

                    break;
                case (1):
                    //YTD only by cost center
                    report = new selmero.Reports.rpt_inc_exp(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Income/Expense by Cost Center", acctnumstr, cstr, SQL, alternatecolors.Checked);

                    report.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Portrait;

                    ds.AddDataFieldSchema("acctname", System.TypeCode.String);
                    ds.AddDataFieldSchema("accttype", System.TypeCode.String);
                    ds.AddDataFieldSchema("ytdval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("mtdval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("costcenter", System.TypeCode.Double);

                    break;
                case (2):
                    //monthly
                    report = new selmero.Reports.rpt_inc_exp_monthly(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Income/Expense Report by Month", acctnumstr, cstr, SQL, alternatecolors.Checked, givenmonth);

                    // Landscape page for the twelve month columns plus YTD. The margins set here
                    // equal the ones the shared block applies afterward.
                    report.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Landscape;
                    report.PageSetting.Margins.Left = (float)0.25;
                    report.PageSetting.Margins.Right = (float)0.05;

                    ds.AddDataFieldSchema("acctname", System.TypeCode.String);
                    ds.AddDataFieldSchema("accttype", System.TypeCode.String);
                    ds.AddDataFieldSchema("ytdval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("janval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("febval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("marval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("aprval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("mayval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("junval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("julval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("augval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("sepval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("octval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("novval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("decval", System.TypeCode.Double);

                    break;
                case (3):
                    //Statement
                    report = new selmero.Reports.rpt_inc_exp_stmnt(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Income/Expense Statement", acctnumstr, cstr, SQL, alternatecolors.Checked);

                    report.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Portrait;
                    // The shared margin block further down runs after this and sets Bottom to 0.5,
                    // so this value does not survive.
                    report.PageSetting.Margins.Bottom = (float)0.15;

                    ds.AddDataFieldSchema("acctname", System.TypeCode.String);
                    ds.AddDataFieldSchema("accttype", System.TypeCode.String);
                    ds.AddDataFieldSchema("ytdval", System.TypeCode.Double);

                    break;
                case (4):
                    //Statement by cost center
                    report = new selmero.Reports.rpt_inc_exp_stmnt(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Income/Expense Statement by Cost Center", acctnumstr, cstr, SQL, alternatecolors.Checked);

                    report.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Portrait;

                    ds.AddDataFieldSchema("acctname", System.TypeCode.String);
                    ds.AddDataFieldSchema("accttype", System.TypeCode.String);
                    ds.AddDataFieldSchema("ytdval", System.TypeCode.Double);
                    ds.AddDataFieldSchema("costcenter", System.TypeCode.Double);

                    break;
                case (5):
                    //5-year Comparison
                    dbu.debugmessage(initialyear.ToString()+" "+DateTime.Parse(mainfrm.currentledgerbegdate).Year.ToString());
                    dbu.debugmessage(dbu.getdatapath(mainfrm.currentprofile) + "\\Ledgers\\" + mainfrm.currentledger + ".edb::" + initialyear.ToString() + "__" + mainfrm.currentledger + ".edb");

                    // When the chosen year is the ledger's own year, the live .edb is copied to
                    // the year__ledger.edb name so the report can open it the same way as an
                    // archive. File.Copy without the overwrite flag throws if that file already
                    // exists.
                    if (initialyear.ToString() == DateTime.Parse(mainfrm.currentledgerbegdate).Year.ToString())
                    {
                        //if this ledger and the selected year are the same, create a temp archive to allow for generating the report.
                        string path = dbu.getdatapath(mainfrm.currentprofile);
                        System.IO.File.Copy(path + "\\Ledgers\\" + mainfrm.currentledger + ".edb", path + "\\Ledgers\\" + initialyear.ToString() + "__" + mainfrm.currentledger + ".edb");
                    }

                    // From here on, the connection string names the archive, year__ledger, not the
                    // live ledger.
                    cstr = dbu.getconnectionstring(initialyear.ToString() + "__" + mainfrm.currentledger, true);

                    report = new selmero.Reports.rpt_inc_exp_5yr_comp(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Income/Expense 5 Year Comparison", acctnumstr, cstr, SQL, alternatecolors.Checked, initialyear.ToString(),QueryStr);

                    report.PageSetting.Orientation = dbAutoTrack.DataReports.PageOrientation.Portrait;

                    ds.AddDataFieldSchema("acctname", System.TypeCode.String);
                    ds.AddDataFieldSchema("accttype", System.TypeCode.String);
                    ds.AddDataFieldSchema("YEAR1", System.TypeCode.String);
                    ds.AddDataFieldSchema("YEAR2", System.TypeCode.String);
                    ds.AddDataFieldSchema("YEAR3", System.TypeCode.String);
                    ds.AddDataFieldSchema("YEAR4", System.TypeCode.String);
                    ds.AddDataFieldSchema("YEAR5", System.TypeCode.String);

                    break;
            }


            // Shared page setup applied after the per-type settings, so these margins and the
            // Letter paper size are what each report finally uses.
            report.DataSource = ds;           

            report.PageSetting.Margins.Left = (float)0.25;
            report.PageSetting.Margins.Right = (float)0.05;
            report.PageSetting.Margins.Top = (float)0.25;
            report.PageSetting.Margins.Bottom = (float)0.5;
            report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;

            report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            report.Document.LicenseHash = "YOUR-LICENSE-HASH";


            // The document is generated before the viewer receives it. ShowDialog is modal, so the
            // cleanup after it waits until the viewer closes.
            report.Generate();
            PrintViewerRibbonStyle viewer = new PrintViewerRibbonStyle();

            viewer.PrintViewer.Document = report.Document;
           

            viewer.MinimizeBox = false;
            viewer.MaximizeBox = false;

            this.Cursor = Cursors.Default;

            viewer.ShowDialog();

            // Removes the copy made before the report, using the same year comparison that decided
            // whether to make it.
            if (rpttypelist.SelectedIndex == 5)
            {
                //we need to remove the temp archive file.
                if (initialyear.ToString() == DateTime.Parse(mainfrm.currentledgerbegdate).Year.ToString())
                {
                    string path = dbu.getdatapath(mainfrm.currentprofile);
                    System.IO.File.Delete(path + "\\Ledgers\\" + initialyear.ToString() + "__" + mainfrm.currentledger + ".edb");
                }
            }
        }

        /// <summary>
        /// Checks every member account row and unchecks every header, using the same member test as
        /// printbtn_Click. A full selection therefore lists each account once, rather than again
        /// through its header.
        /// </summary>
        private void allbtn_Click(object sender, System.EventArgs e) 
        {
            foreach (GridEXRow row in acctgrid.GetRows())
            {
                if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row.Cells["SEQUENCE"].Value.ToString().ToUpper())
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
        /// Clears the checkboxes in acctgrid only. ccgrid keeps its selection and has its own
        /// header checkbox.
        /// </summary>
        private void clearbtn_Click(object sender, System.EventArgs e)
        {
            acctgrid.UnCheckAllRecords();
        }

        /// <summary>
        /// Checks rows with an empty GROUP_SEQ and unchecks all others. A row whose GROUP_SEQ
        /// equals its own SEQUENCE counts as a header in printbtn_Click but is left unchecked here.
        /// </summary>
        private void allgroupsbtn_Click(object sender, System.EventArgs e)
        {
            foreach (GridEXRow row in acctgrid.GetRows())
            {
                if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length == 0)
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
        /// Collects checked accounts into a quoted list the same way printbtn_Click builds
        /// QueryStr, expanding each header into its member sequences. If none are selected, it
        /// shows the same notice. The button is hidden in the designer settings.
        /// </summary>
        private void graphbtn_Click(object sender, System.EventArgs e)
        {
            dbutil dbu = new dbutil();
            string acctnumstr = "";

            foreach (GridEXRow row in acctgrid.GetRows())
            {
                if (row.IsChecked)
                {
                    
                    if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row.Cells["SEQUENCE"].Value.ToString().ToUpper())
                    {
                        string numval = dbu.get_acct_num(row.Cells["SEQUENCE"].Value.ToString());
                        if (acctnumstr.Length == 0)
                        {
                            acctnumstr = "'" + row.Cells["SEQUENCE"].Value.ToString() + "'";
                        }
                        else
                        {
                            acctnumstr = acctnumstr + ",'" + row.Cells["SEQUENCE"].Value.ToString() + "'";
                        }
                    }
                    else
                    {
                        //header record, get all child records
                        string numval = dbu.get_acct_num(row.Cells["SEQUENCE"].Value.ToString());

                        foreach (string acct_seq in dbu.getacctlistforgroup(row.Cells["SEQUENCE"].Value.ToString().Trim()))
                        {
                            if (acctnumstr.Length == 0)
                            {
                                acctnumstr = "'" + acct_seq + "'";
                            }
                            else
                            {
                                acctnumstr = acctnumstr + ",'" + acct_seq + "'";
                            }
                        }
                    }
                }
            }


            if (acctnumstr.Length == 0)
            {
                acctnumstr = "''";
                System.Windows.Forms.MessageBox.Show("No Accounts are selected", "NOTICE");
                return;
            }
        }

        /// <summary>
        /// Loads SEQUENCE and NAME from COSTCTR, shows only NAME, and adds a SELECTED checkbox
        /// column. Unlike acctgrid, its header checkbox is enabled, so all centers can be checked
        /// at once. The hidden SEQUENCE is the value printbtn_Click quotes into QueryStr2.
        /// </summary>
        private void fillccgrid()
        {
            DataSet ds;
            string coa = "";
            string SQL = "";

            ccgrid.ClearStructure();

            int count;


            dbutil dbu = new dbutil();

            OleDbConnection cn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            cn.Open();

            OleDbCommand cmd = cn.CreateCommand();

            OleDbDataAdapter da = new OleDbDataAdapter();

            ds = new DataSet();

            coa = "COSTCTR";

            SQL = "select [SEQUENCE],[NAME] from " + coa;

            cmd.CommandText = SQL;
            da.SelectCommand = cmd;
            // Fill names the table COSTCTR, the same string given to DataMember below.
            da.Fill(ds, coa);

            DataTable tbl = ds.Tables[coa];

            ccgrid.DataSource = ds.DefaultViewManager;
            ccgrid.DataMember = coa;

            ccgrid.RetrieveStructure();

            for (count = 0; count < ccgrid.RootTable.Columns.Count; count++)
            {
                ccgrid.RootTable.Columns.GetColumnInPosition(count).Visible = false;
            }

            GridEXColumn ccgrid_group = ccgrid.RootTable.Columns["NAME"];
            ccgrid_group.Visible = true;
            ccgrid_group.Caption = "Cost Center";
            ccgrid_group.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            ccgrid_group.Selectable = false;


            ccgrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn col0 = ccgrid.RootTable.Columns["SELECTED"];
            col0.ActAsSelector = true;
            col0.Position = 0;
            col0.Width = 20;
            col0.Selectable = true;
            col0.Caption = "";
            col0.UseHeaderSelector = true;

            ccgrid.GroupByBoxVisible = false;
            ccgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            ccgrid.ColumnAutoResize = true;
            ccgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight; // We don't want the selection to disappear when it looses focus

            // We make the highlight(selection) effect invisible, by setting the Selected inactive color the same as the
            // selected active color
            ccgrid.SelectedInactiveFormatStyle.BackColor = ccgrid.SelectedFormatStyle.BackColor;
            ccgrid.SelectedInactiveFormatStyle.ForeColor = ccgrid.SelectedFormatStyle.ForeColor;

            cn.Close();


            ccgrid.GridLines = GridLines.Vertical;
            ccgrid.AlternatingColors = true;

            // We don't want the selection to disappear when it looses focus
            ccgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;

            // We make the highlight(selection) effect invisible, by setting the Selected inactive color the same as the
            // selected active color
            ccgrid.SelectedInactiveFormatStyle.BackColor = ccgrid.SelectedFormatStyle.BackColor;
            ccgrid.SelectedInactiveFormatStyle.ForeColor = ccgrid.SelectedFormatStyle.ForeColor;
        }

        /// <summary>
        /// Hides the optional panels, then lays out the dialog for the chosen type. acctgrid starts
        /// at y=29, so height 250 ends it at 279, just above ccgrid at y=282, while 335 runs to 364
        /// and, brought to front, covers ccgrid. Only the two cost center types enable and show
        /// ccgrid. Statement shows formatbox and keeps the previous grid layout.
        /// </summary>
        private void rpttypelist_SelectedIndexChanged(object sender, EventArgs e)
        {
            formatbox.Visible = false;
            datebox5yr.Visible = false;

            switch (rpttypelist.SelectedIndex)
            {
                case (1):
                    //YTD only by cost center
                    ccgrid.Enabled = true;
                    acctgrid.Height = 250;
                    break;
                case (3):
                    formatbox.Visible = true;
                    break;
                case (4):
                    //Statement by cost center
                    ccgrid.Enabled = true;
                    acctgrid.Height = 250;
                    break;
                case (5):
                    //5-year comparison
                    ccgrid.Enabled = false;
                    acctgrid.Height = 335;
                    acctgrid.BringToFront();

                    fillfirstyearlist();

                    // In the designer, datebox5yr sits at x=544 on a form 546 wide. Moving it to
                    // datebox's location and bringing it forward shows it in datebox's place.
                    datebox5yr.Location = datebox.Location;
                    datebox5yr.Visible = true;
                    datebox5yr.BringToFront();

                    break;
                default:
                    ccgrid.Enabled = false;
                    acctgrid.Height = 335;
                    acctgrid.BringToFront();
                    break;
            }
        }

        /// <summary>
        /// Lists files in the profile's Ledgers folder named *__ledger.edb and takes the first four
        /// characters of each name as the year. Sorting and then reversing puts the newest year
        /// first, and selecting that item fills lastyear. Example: 2011__x.edb and 2013__x.edb give
        /// 2013, then 2011.
        /// </summary>
        private void fillfirstyearlist()
        {
            dbutil dbu = new dbutil();

            string[] files = null;
            files = System.IO.Directory.GetFiles(dbu.getdatapath(mainfrm.currentprofile) + "\\Ledgers", "*__" + mainfrm.currentledger + ".edb");

            List<string> years = new List<string>();

            if (files != null)
            {
                foreach (string file in files)
                {
                    string archiveledgername = Path.GetFileName(file);

                    if (archiveledgername.Contains("__"))
                    {
                        years.Add(archiveledgername.Substring(0,4));
                    }
                }
            }

            // A string sort orders four-digit years correctly, and Reverse turns ascending into
            // descending.
            years.Sort();
            years.Reverse();

            foreach (string year in years)
            {
                firstyearlist.Items.Add(year);
            }

            if (firstyearlist.Items.Count > 0)
            {
                firstyearlist.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The last year is the first year minus 4, covering five years inclusive; 2013 gives 2009.
        /// int.Parse expects the selected text to be a number.
        /// </summary>
        private void firstyearlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            int previousyear = int.Parse(firstyearlist.Text) - 4;

            lastyear.Text = previousyear.ToString();
        }

        /// <summary>
        /// When called with disposing true, it disposes the designer container, then lets Form
        /// release the controls and the window.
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
        /// Designer layout. Settings the code depends on: accttypelist and its label are hidden,
        /// formatdetail starts checked, datebox5yr starts hidden off to the right, ccgrid sits
        /// below acctgrid at y=282, and printbtn's Click runs printbtn_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.acctgrid = new Janus.Windows.GridEX.GridEX();
            this.clearbtn = new Janus.Windows.EditControls.UIButton();
            this.allgroupsbtn = new Janus.Windows.EditControls.UIButton();
            this.allbtn = new Janus.Windows.EditControls.UIButton();
            this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.previewbtn = new Janus.Windows.EditControls.UIButton();
            this.formatbox = new Janus.Windows.EditControls.UIGroupBox();
            this.formatsummary = new Janus.Windows.EditControls.UIRadioButton();
            this.formatdetail = new Janus.Windows.EditControls.UIRadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.rpttypelist = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.accttypelist = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.typebox = new Janus.Windows.EditControls.UIGroupBox();
            this.typenonfarm = new Janus.Windows.EditControls.UIRadioButton();
            this.typefarm = new Janus.Windows.EditControls.UIRadioButton();
            this.typeall = new Janus.Windows.EditControls.UIRadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
            this.graphbtn = new Janus.Windows.EditControls.UIButton();
            this.ccgrid = new Janus.Windows.GridEX.GridEX();
            this.datebox = new Janus.Windows.EditControls.UIGroupBox();
            this.datebox5yr = new Janus.Windows.EditControls.UIGroupBox();
            this.rptdate5yr = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.firstyearlist = new Janus.Windows.EditControls.UIComboBox();
            this.lastyear = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatbox)).BeginInit();
            this.formatbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typebox)).BeginInit();
            this.typebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebox)).BeginInit();
            this.datebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datebox5yr)).BeginInit();
            this.datebox5yr.SuspendLayout();
            this.SuspendLayout();
            // 
            // acctgrid
            // 
            this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctgrid.Location = new System.Drawing.Point(174, 29);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(367, 247);
            this.acctgrid.TabIndex = 91;
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(496, 5);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 18);
            this.clearbtn.TabIndex = 90;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // allgroupsbtn
            // 
            this.allgroupsbtn.Location = new System.Drawing.Point(433, 5);
            this.allgroupsbtn.Name = "allgroupsbtn";
            this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
            this.allgroupsbtn.TabIndex = 89;
            this.allgroupsbtn.Text = "All Groups";
            this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
            // 
            // allbtn
            // 
            this.allbtn.Location = new System.Drawing.Point(388, 5);
            this.allbtn.Name = "allbtn";
            this.allbtn.Size = new System.Drawing.Size(44, 18);
            this.allbtn.TabIndex = 88;
            this.allbtn.Text = "All";
            this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
            // 
            // ptrsetupbtn
            // 
            this.ptrsetupbtn.Location = new System.Drawing.Point(1, 359);
            this.ptrsetupbtn.Name = "ptrsetupbtn";
            this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
            this.ptrsetupbtn.TabIndex = 87;
            this.ptrsetupbtn.Text = "Printer &Setup";
            this.ptrsetupbtn.Visible = false;
            this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(98, 359);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(65, 25);
            this.closebtn.TabIndex = 86;
            this.closebtn.Text = "&Close";
            this.closebtn.Visible = false;
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(23, 311);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(110, 25);
            this.printbtn.TabIndex = 85;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // previewbtn
            // 
            this.previewbtn.Location = new System.Drawing.Point(169, 359);
            this.previewbtn.Name = "previewbtn";
            this.previewbtn.Size = new System.Drawing.Size(65, 25);
            this.previewbtn.TabIndex = 84;
            this.previewbtn.Text = "P&review";
            this.previewbtn.Visible = false;
            this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // formatbox
            // 
            this.formatbox.Controls.Add(this.formatsummary);
            this.formatbox.Controls.Add(this.formatdetail);
            this.formatbox.Controls.Add(this.label10);
            this.formatbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.formatbox.Location = new System.Drawing.Point(12, 240);
            this.formatbox.Name = "formatbox";
            this.formatbox.Size = new System.Drawing.Size(152, 47);
            this.formatbox.TabIndex = 83;
            // 
            // formatsummary
            // 
            this.formatsummary.Location = new System.Drawing.Point(58, 22);
            this.formatsummary.Name = "formatsummary";
            this.formatsummary.Size = new System.Drawing.Size(73, 22);
            this.formatsummary.TabIndex = 30;
            this.formatsummary.Text = "Summary";
            // 
            // formatdetail
            // 
            this.formatdetail.Checked = true;
            this.formatdetail.Location = new System.Drawing.Point(57, 2);
            this.formatdetail.Name = "formatdetail";
            this.formatdetail.Size = new System.Drawing.Size(73, 22);
            this.formatdetail.TabIndex = 29;
            this.formatdetail.TabStop = true;
            this.formatdetail.Text = "Detail";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 82;
            this.label10.Text = "Format:";
            // 
            // rpttypelist
            // 
            this.rpttypelist.Location = new System.Drawing.Point(5, 135);
            this.rpttypelist.Name = "rpttypelist";
            this.rpttypelist.Size = new System.Drawing.Size(163, 20);
            this.rpttypelist.TabIndex = 80;
            this.rpttypelist.SelectedIndexChanged += new System.EventHandler(this.rpttypelist_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 79;
            this.label6.Text = "Report Type:";
            // 
            // accttypelist
            // 
            this.accttypelist.Location = new System.Drawing.Point(270, 5);
            this.accttypelist.Name = "accttypelist";
            this.accttypelist.Size = new System.Drawing.Size(97, 20);
            this.accttypelist.TabIndex = 78;
            this.accttypelist.Visible = false;
            this.accttypelist.SelectedIndexChanged += new System.EventHandler(this.accttypelist_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(187, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 77;
            this.label5.Text = "Account Type:";
            this.label5.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 75;
            this.label3.Text = "End Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 76;
            this.label4.Text = "Report Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 74;
            this.label2.Text = "Start Date:";
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(76, 64);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 73;
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(76, 38);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 72;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(76, 12);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 71;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Report Period:";
            // 
            // typebox
            // 
            this.typebox.Controls.Add(this.typenonfarm);
            this.typebox.Controls.Add(this.typefarm);
            this.typebox.Controls.Add(this.typeall);
            this.typebox.Controls.Add(this.label7);
            this.typebox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.typebox.Location = new System.Drawing.Point(10, 164);
            this.typebox.Name = "typebox";
            this.typebox.Size = new System.Drawing.Size(156, 67);
            this.typebox.TabIndex = 93;
            // 
            // typenonfarm
            // 
            this.typenonfarm.Location = new System.Drawing.Point(60, 43);
            this.typenonfarm.Name = "typenonfarm";
            this.typenonfarm.Size = new System.Drawing.Size(75, 22);
            this.typenonfarm.TabIndex = 31;
            this.typenonfarm.Text = "Non-Farm";
            // 
            // typefarm
            // 
            this.typefarm.Location = new System.Drawing.Point(60, 22);
            this.typefarm.Name = "typefarm";
            this.typefarm.Size = new System.Drawing.Size(75, 22);
            this.typefarm.TabIndex = 30;
            this.typefarm.Text = "Farm";
            // 
            // typeall
            // 
            this.typeall.Location = new System.Drawing.Point(60, 2);
            this.typeall.Name = "typeall";
            this.typeall.Size = new System.Drawing.Size(75, 22);
            this.typeall.TabIndex = 29;
            this.typeall.Text = "All";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 92;
            this.label7.Text = "Type:";
            // 
            // alternatecolors
            // 
            this.alternatecolors.Location = new System.Drawing.Point(6, 282);
            this.alternatecolors.Name = "alternatecolors";
            this.alternatecolors.Size = new System.Drawing.Size(161, 23);
            this.alternatecolors.TabIndex = 94;
            this.alternatecolors.Text = "Alternate Row Colors";
            // 
            // graphbtn
            // 
            this.graphbtn.Location = new System.Drawing.Point(23, 340);
            this.graphbtn.Name = "graphbtn";
            this.graphbtn.Size = new System.Drawing.Size(110, 25);
            this.graphbtn.TabIndex = 95;
            this.graphbtn.Text = "Show  Graph";
            this.graphbtn.Visible = false;
            this.graphbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.graphbtn.Click += new System.EventHandler(this.graphbtn_Click);
            // 
            // ccgrid
            // 
            this.ccgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccgrid.Location = new System.Drawing.Point(174, 282);
            this.ccgrid.Name = "ccgrid";
            this.ccgrid.Size = new System.Drawing.Size(367, 83);
            this.ccgrid.TabIndex = 97;
            // 
            // datebox
            // 
            this.datebox.Controls.Add(this.rptdate);
            this.datebox.Controls.Add(this.startdate);
            this.datebox.Controls.Add(this.enddate);
            this.datebox.Controls.Add(this.label2);
            this.datebox.Controls.Add(this.label4);
            this.datebox.Controls.Add(this.label3);
            this.datebox.Location = new System.Drawing.Point(5, 21);
            this.datebox.Name = "datebox";
            this.datebox.Size = new System.Drawing.Size(168, 92);
            this.datebox.TabIndex = 98;
            // 
            // datebox5yr
            // 
            this.datebox5yr.Controls.Add(this.lastyear);
            this.datebox5yr.Controls.Add(this.firstyearlist);
            this.datebox5yr.Controls.Add(this.label9);
            this.datebox5yr.Controls.Add(this.label11);
            this.datebox5yr.Controls.Add(this.rptdate5yr);
            this.datebox5yr.Controls.Add(this.label8);
            this.datebox5yr.Location = new System.Drawing.Point(544, 33);
            this.datebox5yr.Name = "datebox5yr";
            this.datebox5yr.Size = new System.Drawing.Size(168, 92);
            this.datebox5yr.TabIndex = 99;
            this.datebox5yr.Visible = false;
            // 
            // rptdate5yr
            // 
            this.rptdate5yr.DropDownCalendar.Name = "";
            this.rptdate5yr.Location = new System.Drawing.Point(76, 65);
            this.rptdate5yr.Name = "rptdate5yr";
            this.rptdate5yr.Size = new System.Drawing.Size(86, 20);
            this.rptdate5yr.TabIndex = 77;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 78;
            this.label8.Text = "Report Date:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 79;
            this.label9.Text = "First Year:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 80;
            this.label11.Text = "Last Year:";
            // 
            // firstyearlist
            // 
            this.firstyearlist.Location = new System.Drawing.Point(76, 13);
            this.firstyearlist.Name = "firstyearlist";
            this.firstyearlist.Size = new System.Drawing.Size(86, 20);
            this.firstyearlist.TabIndex = 81;
            this.firstyearlist.SelectedIndexChanged += new System.EventHandler(this.firstyearlist_SelectedIndexChanged);
            // 
            // lastyear
            // 
            this.lastyear.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.lastyear.Enabled = false;
            this.lastyear.Location = new System.Drawing.Point(76, 39);
            this.lastyear.Name = "lastyear";
            this.lastyear.Size = new System.Drawing.Size(69, 20);
            this.lastyear.TabIndex = 82;
            // 
            // rptctl_inc_exp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 371);
            this.Controls.Add(this.datebox5yr);
            this.Controls.Add(this.datebox);
            this.Controls.Add(this.formatbox);
            this.Controls.Add(this.ccgrid);
            this.Controls.Add(this.graphbtn);
            this.Controls.Add(this.alternatecolors);
            this.Controls.Add(this.previewbtn);
            this.Controls.Add(this.acctgrid);
            this.Controls.Add(this.clearbtn);
            this.Controls.Add(this.allgroupsbtn);
            this.Controls.Add(this.allbtn);
            this.Controls.Add(this.ptrsetupbtn);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.rpttypelist);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.accttypelist);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.typebox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptctl_inc_exp";
            this.Text = "Income/Expense Report...";
            this.Load += new System.EventHandler(this.rptctl_inc_exp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatbox)).EndInit();
            this.formatbox.ResumeLayout(false);
            this.formatbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typebox)).EndInit();
            this.typebox.ResumeLayout(false);
            this.typebox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebox)).EndInit();
            this.datebox.ResumeLayout(false);
            this.datebox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datebox5yr)).EndInit();
            this.datebox5yr.ResumeLayout(false);
            this.datebox5yr.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
