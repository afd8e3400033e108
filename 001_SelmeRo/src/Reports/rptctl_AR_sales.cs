/*
 * Lets the user pick income accounts, or whole account groups, from the current ledger and
 * produces an AR Sales report over a date range. On load the grid is filled with accounts and the
 * dates default to the current ledger period. The "All", "All Groups" and "Clear" buttons set the
 * checkboxes in the grid. Generate Report turns the checked rows into a quoted list of account
 * sequences and builds an Access UNION query from it. When the start date falls before the
 * ledger's first day, the query also reads prior-year history tables, which are copied before the
 * report and dropped after the viewer closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Globalization;
using selmero.misc;
using dbAutoTrack;
using dbAutoTrack.DataReports;
using Janus.Windows.GridEX;

namespace selmero.Reports
{
    /// <summary>
    /// Form whose Load event fills the grid and whose Generate button builds the query, renders it
    /// with rpt_account and shows it modally in rpt_viewer.
    /// </summary>
    public class rptctl_AR_sales : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UICheckBox alternatecolors;
        private Janus.Windows.GridEX.GridEX acctgrid;
        private Janus.Windows.EditControls.UIButton clearbtn;
        private Janus.Windows.EditControls.UIButton allgroupsbtn;
        private Janus.Windows.EditControls.UIButton allbtn;
        private Janus.Windows.EditControls.UIButton ptrsetupbtn;
        private Janus.Windows.EditControls.UIButton closebtn;
        private Janus.Windows.EditControls.UIButton printbtn;
        private Janus.Windows.EditControls.UIButton previewbtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its text and the current time together form the first argument to rpt_account.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
        private Janus.Windows.CalendarCombo.CalendarCombo enddate;
        private Janus.Windows.CalendarCombo.CalendarCombo startdate;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Set to "AR Sales" in printbtn_Click, which adds " Report" to form the title passed to
        /// rpt_account.
        /// </summary>
        string reportname;
        public rptctl_AR_sales()
        { 
            InitializeComponent();
        }

        private void rptctl_AR_sales_Load(object sender, EventArgs e)
        {
            fillacctgrid();
            // Stored as text; printbtn_Click later compares startdate.Value with this same ledger
            // date, parsed with the invariant culture.
            startdate.Text = mainfrm.currentledgerbegdate;
            enddate.Text = mainfrm.currentledgerenddate;
        }

        /// <summary>
        /// Binds the grid to the ledger's ACOUNT rows, keeps only a few columns visible and adds a
        /// checkbox selector column.
        /// </summary>
        private void fillacctgrid()
        {
            string tablename = "";
            string sqlstr = "";
            acctgrid.ClearStructure();
            dbutil du = new dbutil();
            OleDbCommand selectcmd;
            OleDbConnection myconn = new OleDbConnection(du.getconnectionstring(mainfrm.currentledger, true));
            myconn.Open();
            selectcmd = myconn.CreateCommand();
            OleDbDataAdapter myda = new OleDbDataAdapter();
            DataSet ds = new DataSet();
            tablename = "acount";
            // Only accounts with type 15 and a numeric value from 4000 up to, but not including,
            // 4999 are listed, so account 4999 is not shown.
            sqlstr = "select * from acount where val(acct)>=4000 and val(acct)<4999 and acct_type=15";
            selectcmd.CommandText = sqlstr;
            myda.SelectCommand = selectcmd;
            myda.Fill(ds, tablename);
            DataTable dt = ds.Tables[tablename];
            // The grid reads from the DataSet, so closing the connection further down does not
            // empty it.
            acctgrid.DataSource = ds.DefaultViewManager;
            acctgrid.DataMember = tablename;
            acctgrid.RetrieveStructure();

            int i;
            // Hides every retrieved column, so only the columns made visible below appear.
            // GROUP_SEQ and SEQUENCE stay hidden but are still read by the button handlers.
            for (i = 0; i < acctgrid.RootTable.Columns.Count; ++i)
            {
                acctgrid.RootTable.Columns.GetColumnInPosition(i).Visible = false;
            }

            GridEXColumn acoll = acctgrid.RootTable.Columns["GROUP"];
            acoll.Visible = true;
            acoll.Caption = "Group";
            acoll.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;
            acoll.Selectable = false;

            GridEXColumn acoll1 = acctgrid.RootTable.Columns["ACCT"];
            acoll1.Visible = true;
            acoll1.Caption = "Account";
            acoll1.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;
            acoll1.Selectable = false;

            GridEXColumn acoll2 = acctgrid.RootTable.Columns["SUB_ACCT"];
            acoll2.Visible = true;
            acoll2.Caption = "Description";
            acoll2.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;
            acoll2.Selectable = false;

            // SELECTED is not a database column. It provides the row checkboxes that IsChecked and
            // UnCheckAllRecords act on. Its header checkbox toggles every row.
            acctgrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn acoll3 = acctgrid.RootTable.Columns["SELECTED"];
            acoll3.ActAsSelector = true;
            // the selector column comes first
            acoll3.Position = 0; 
            acoll3.Width = 20;
            acoll3.Selectable = true;
            acoll3.Caption = "";
            acoll3.UseHeaderSelector = true;
            acctgrid.GroupByBoxVisible = false;
            acctgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;
            acctgrid.ColumnAutoResize = true;
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            // Keeps selected rows in the active highlight colours after the grid loses focus.
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
            acctgrid.RootTable.Columns["GROUP"].AutoSize();
            acctgrid.RootTable.Columns["ACCT"].AutoSize();
            myconn.Close();
            acctgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            acctgrid.AlternatingColors = true;

            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
        }

        private void printbtn_Click(object sender, EventArgs e)
        {
            string dbcomp;
            dbutil du = new dbutil();
            dbAutoTrack.DataReports.dbATReport rpt;
            dbAutoTrack.DataReports.ExternalDataSource dse;
            string sqlstr;
            // Shows the animated busy cursor from the application folder. It is reset on the
            // no-selection return and again after Generate.
            this.Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
            int currentrow = acctgrid.Row;
            string acctlist = "";

            
            // Builds acctlist, a comma-separated list of single-quoted sequences, for the SQL IN
            // clause. A checked member account adds only its own sequence. A checked group row
            // adds every sequence that getacctlistforgroup returns for it. Embedded quotes are
            // doubled, so O'B becomes 'O''B', and a group that expands to 12 and 15 adds
            // '12','15'.
            foreach (GridEXRow row in acctgrid.GetRows())
            {
                if (row.IsChecked)
                {
                    // A row whose GROUP_SEQ is set and differs from its own SEQUENCE is a single
                    // account. An empty GROUP_SEQ, or one equal to SEQUENCE, sends the row to the
                    // group expansion below.
                    if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0
                        && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row.Cells["SEQUENCE"].Value.ToString().ToUpper())
                    {
                        if (acctlist.Length == 0)
                        {
                            acctlist = "'" + row.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            acctlist = acctlist + ",'" + row.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
                        }
                    }
                    else
                    {
                        String[] accts = du.getacctlistforgroup(row.Cells["SEQUENCE"].Value.ToString().Trim());
                        foreach (String acctitem in accts)
                        {
                            if (acctlist.Length == 0)
                            {
                                acctlist = "'" + acctitem.Replace("'", "''") + "'";
                            }
                            else
                            {
                                acctlist = acctlist + ",'" + acctitem.Replace("'", "''") + "'";
                            }
                        }
                    }
                }
                    
            }
            
            // Stops with a notice before any query is built or any history table is copied.
            if (acctlist.Length == 0)
            {
                acctlist = "''";
                this.Cursor = Cursors.Default;
                MessageBox.Show("No Accounts are selected", "NOTICE");
                return;
            }
            // restore the grid's current row
            acctgrid.Row = currentrow;


            reportname = "AR Sales";
            // First select: detail lines whose own ACCT_SEQ is a chosen account, summed per detail
            // line. When DEBITCREDI is true the amount is negated, so 100 becomes -100. BEGBAL and
            // ENDBAL are constant zeros. The memo joins the master and detail memos when they
            // differ. The date range comes from the date controls' text inside Access #
            // delimiters.
            sqlstr = "select TRANDETL.SEQUENCE,IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, 'ACOUNT' AS ACCTTABLE from TRANMSTR,TRANDETL,ACOUNT WHERE ACOUNT.ACCT_TYPE<>14 AND ACOUNT.[SEQUENCE]=TRANDETL.ACCT_SEQ AND ACOUNT.[SEQUENCE] in (" + acctlist + ") AND TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND (val(ACCT)>=4000 and val(ACCT)<=4999) AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) ";
            sqlstr += "group by TRANDETL.SEQUENCE,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] order by ACOUNT.ACCT ";
            // Same select, but the account is matched through TRANMSTR.ACCT_SEQ, so detail lines
            // of transactions whose header carries a chosen account are also returned.
            sqlstr = sqlstr + "UNION select TRANDETL.SEQUENCE,IIf(val(acct)>=4000 and val(acct)<=4999,'Income','Expense') as accttype,ACOUNT.ACCT,ACOUNT.ACCT_TYPE, SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.AMOUNT*-1,TRANDETL.AMOUNT)) AS TRNAMTSUM,TRANMSTR.VENDOR AS TRNVENDOR,0 AS BEGBAL,0 AS ENDBAL, ACOUNT.ACCT & ' - ' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.SEQUENCE AS ACCTSEQ,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED, TRANMSTR.TRANS_NUM AS TRNNUM,iif(TRANMSTR.MEMO<>TRANDETL.MEMO,TRANMSTR.MEMO&' '&TRANDETL.MEMO,TRANMSTR.MEMO) AS TRNMEMO,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, SUM(TRANDETL.QUANTITY) as TRN_QTY, 'ACOUNT' AS ACCTTABLE from TRANMSTR,TRANDETL,ACOUNT WHERE ACOUNT.ACCT_TYPE<>14 AND ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.[SEQUENCE] in (" + acctlist + ") AND TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND (val(ACCT)>=4000 and val(ACCT)<=4999) AND (TRANMSTR.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) ";
            sqlstr += "group by TRANDETL.SEQUENCE,TRANMSTR.[SEQUENCE],TRANMSTR.INSERTED,ACOUNT.ACCT,ACOUNT.ACCT_TYPE,ACOUNT.SUB_ACCT,TRANMSTR.VENDOR,TRANMSTR.TRANS_NUM,TRANMSTR.AMOUNT,TRANDETL.QUANTITY, TRANMSTR.MEMO,TRANDETL.MEMO,TRANMSTR.[DATE],ACOUNT.[SEQUENCE] order by ACOUNT.ACCT ";
            // Appends an upper-cased copy of both selects with TRANDETL renamed to LVSTKTRN,
            // giving four selects in all. Upper-casing also changes the quoted literals in that
            // half, for example 'Income' becomes 'INCOME'.
            sqlstr = sqlstr + "UNION " + sqlstr.ToUpper().Replace("TRANDETL", "LVSTKTRN");
            string suffix = "";
            // A start date before the ledger's first day pulls in that year's history. A start
            // date in year Y gives the suffix Y, so TRANMSTR is read as TRANMSTR__Y.
            if(startdate.Value < DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture))
            {
                suffix = startdate.Value.Year.ToString();
                
                du.copyhistorytable(suffix, "TRANMSTR");
                du.copyhistorytable(suffix, "TRANDETL");
                du.copyhistorytable(suffix, "LVSTKTRN");
                du.copyhistorytable(suffix, "ACOUNT");
                // Renaming also rewrites the 'ACOUNT' literal, so history rows report ACCTTABLE as
                // ACOUNT__Y.
                string sqlstr_hist = "UNION " + sqlstr.ToUpper();
                sqlstr_hist = sqlstr_hist.Replace("TRANMSTR", "TRANMSTR" + "__" + suffix);
                sqlstr_hist = sqlstr_hist.Replace("ACOUNT", "ACOUNT" + "__" + suffix);
                sqlstr_hist = sqlstr_hist.Replace("TRANDETL", "TRANDETL" + "__" + suffix);
                sqlstr_hist = sqlstr_hist.Replace("LVSTKTRN", "LVSTKTRN" + "__" + suffix);
                sqlstr = sqlstr + " " + sqlstr_hist + " order by ACOUNT.ACCT ";

            }
            du.debugmessage(sqlstr);
            dbcomp = du.getconnectionstring(mainfrm.currentledger, true);
            // The report receives the connection string and the finished SQL. The first argument
            // is the report-date text followed by the current time in the long time pattern.
            rpt = new rpt_account(rptdate.Text + " " + DateTime.Now.ToString("T"), startdate.Text,
            enddate.Text, mainfrm.currentledgerdba, reportname + " Report", dbcomp, sqlstr,
            alternatecolors.Checked, false, "");

            // Declares the fields the report data source exposes. Each name matches a column alias
            // in the query above.
            dse = new ExternalDataSource();

            dse.AddDataFieldSchema("TRNACCTNAME", TypeCode.String);
            dse.AddDataFieldSchema("TRNDATE", TypeCode.String);
            dse.AddDataFieldSchema("TRNNUM", TypeCode.String);
            dse.AddDataFieldSchema("TRNVENDOR", TypeCode.String);
            dse.AddDataFieldSchema("TRN_QTY", TypeCode.Double);
            dse.AddDataFieldSchema("TRNAMTSUM", TypeCode.Double);
            dse.AddDataFieldSchema("TRNMEMO", TypeCode.String);
            dse.AddDataFieldSchema("BEGBAL", TypeCode.Double);
            dse.AddDataFieldSchema("ENDBAL", TypeCode.Double);
            dse.AddDataFieldSchema("ACCTSEQ", TypeCode.String);
            dse.AddDataFieldSchema("ACCTTABLE", TypeCode.String);

            rpt.DataSource = dse;
            rpt.PageSetting.Margins.Left = .25f;
            rpt.PageSetting.Margins.Top = .25f;
            rpt.PageSetting.PaperKind = PaperKind.Letter;

            rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
            rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";

            // Generate runs before the viewer gets the document. ShowDialog blocks until the
            // viewer is closed, so the history copies below stay in place while the report is
            // displayed.
            rpt.Generate();
            this.Cursor = Cursors.Default;

            rpt_viewer myrptviewform = new rpt_viewer();
            myrptviewform.printViewer1.Document = rpt.Document;
            myrptviewform.MinimizeBox = false;
            myrptviewform.MaximizeBox = false;
            myrptviewform.ShowDialog();
            // Repeats the earlier date test, so it drops the trandetl, tranmstr and acount copies
            // that were made under the same suffix.
            if (startdate.Value < DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture))
            {  
                du.droptable("trandetl" + "__" + suffix, dbcomp);
                du.droptable("tranmstr" + "__" + suffix, dbcomp);
                du.droptable("acount" + "__" + suffix, dbcomp);
            }
        }

        /// <summary>
        /// Checks every member account (GROUP_SEQ set and different from SEQUENCE) and unchecks all
        /// other rows, so Generate sees individual accounts rather than groups.
        /// </summary>
        private void allbtn_Click(object sender, EventArgs e)
        {
            foreach (GridEXRow acgrow in acctgrid.GetRows())
            {
                if (acgrow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0
                    && acgrow.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != acgrow.Cells["SEQUENCE"].Value.ToString().ToUpper())
                {
                    acgrow.BeginEdit();
                    acgrow.IsChecked = true;
                    acgrow.EndEdit();
                }
                else
                {
                    acgrow.BeginEdit();
                    acgrow.IsChecked = false;
                    acgrow.EndEdit();
                }
            }
        }

        private void clearbtn_Click(object sender, EventArgs e)
        {
            acctgrid.UnCheckAllRecords();
        }

        /// <summary>
        /// Checks only rows with an empty GROUP_SEQ and unchecks the rest. A row whose GROUP_SEQ
        /// equals its SEQUENCE is left unchecked by both this button and "All", even though
        /// Generate would expand it as a group.
        /// </summary>
        private void allgroupsbtn_Click(object sender, EventArgs e)
        {
            foreach (GridEXRow acgrow in acctgrid.GetRows())
            {
                if (acgrow.Cells["GROUP_SEQ"].Value.ToString().Trim().Length == 0)
                {
                    acgrow.BeginEdit();
                    acgrow.IsChecked = true;
                    acgrow.EndEdit();
                }
                else
                {
                    acgrow.BeginEdit();
                    acgrow.IsChecked = false;
                    acgrow.EndEdit();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires Load and the Click handlers for Clear, All Groups, All and
        /// Generate Report. The printer setup, close and preview buttons are hidden and have no
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
            this.acctgrid = new Janus.Windows.GridEX.GridEX();
            this.clearbtn = new Janus.Windows.EditControls.UIButton();
            this.allgroupsbtn = new Janus.Windows.EditControls.UIButton();
            this.allbtn = new Janus.Windows.EditControls.UIButton();
            this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.previewbtn = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // alternatecolors
            // 
            this.alternatecolors.Location = new System.Drawing.Point(11, 215);
            this.alternatecolors.Name = "alternatecolors";
            this.alternatecolors.Size = new System.Drawing.Size(161, 23);
            this.alternatecolors.TabIndex = 191;
            this.alternatecolors.Text = "Alternate Row Colors";
            // 
            // acctgrid
            // 
            this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctgrid.Location = new System.Drawing.Point(178, 27);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(367, 283);
            this.acctgrid.TabIndex = 190;
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(500, 3);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 18);
            this.clearbtn.TabIndex = 189;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // allgroupsbtn
            // 
            this.allgroupsbtn.Location = new System.Drawing.Point(437, 3);
            this.allgroupsbtn.Name = "allgroupsbtn";
            this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
            this.allgroupsbtn.TabIndex = 188;
            this.allgroupsbtn.Text = "All Groups";
            this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
            // 
            // allbtn
            // 
            this.allbtn.Location = new System.Drawing.Point(392, 3);
            this.allbtn.Name = "allbtn";
            this.allbtn.Size = new System.Drawing.Size(44, 18);
            this.allbtn.TabIndex = 187;
            this.allbtn.Text = "All";
            this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
            // 
            // ptrsetupbtn
            // 
            this.ptrsetupbtn.Location = new System.Drawing.Point(1, 298);
            this.ptrsetupbtn.Name = "ptrsetupbtn";
            this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
            this.ptrsetupbtn.TabIndex = 186;
            this.ptrsetupbtn.Text = "Printer &Setup";
            this.ptrsetupbtn.Visible = false;
            this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(98, 298);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(65, 25);
            this.closebtn.TabIndex = 185;
            this.closebtn.Text = "&Close";
            this.closebtn.Visible = false;
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(43, 267);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(96, 25);
            this.printbtn.TabIndex = 184;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // previewbtn
            // 
            this.previewbtn.Location = new System.Drawing.Point(169, 298);
            this.previewbtn.Name = "previewbtn";
            this.previewbtn.Size = new System.Drawing.Size(65, 25);
            this.previewbtn.TabIndex = 183;
            this.previewbtn.Text = "P&review";
            this.previewbtn.Visible = false;
            this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 181;
            this.label3.Text = "End Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 182;
            this.label4.Text = "Report Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 180;
            this.label2.Text = "Start Date:";
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(83, 79);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 179;
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(83, 53);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 178;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(83, 27);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 177;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 176;
            this.label1.Text = "Report Period:";
            // 
            // rptctl_AR_sales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 315);
            this.Controls.Add(this.alternatecolors);
            this.Controls.Add(this.acctgrid);
            this.Controls.Add(this.clearbtn);
            this.Controls.Add(this.allgroupsbtn);
            this.Controls.Add(this.allbtn);
            this.Controls.Add(this.ptrsetupbtn);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.previewbtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rptdate);
            this.Controls.Add(this.enddate);
            this.Controls.Add(this.startdate);
            this.Controls.Add(this.label1);
            this.Name = "rptctl_AR_sales";
            this.Text = "AR Sales Report";
            this.Load += new System.EventHandler(this.rptctl_AR_sales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
