/*
 * Lets the user pick customers, a date range and a Detail or Summary layout, then builds an
 * Access-style SQL query and shows the generated invoice report in a modal viewer. On load the
 * date boxes take the current ledger's period and the grid is filled with every vendor that has
 * invoice rows. Generate Report gathers the hidden SEQUENCE value of each checked row into a
 * quoted, comma-separated list, and invoiceprint splices that list and the formatted dates into
 * the query. The grid query and the report both take their connection string from dbutil for
 * mainfrm.currentledger.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using dbAutoTrack;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Viewer;
using Janus.Windows.CalendarCombo;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using System.Drawing;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Globalization;
using System.Windows;
using System.Drawing.Printing;
using System.Net.Mail;
using selmero.Reports;


namespace selmero.Reports
{
    public class rptctl_invoice : System.Windows.Forms.Form
    {
        private IContainer components;

        /// <summary>
        /// Shows one row per vendor that has at least one invoice row; its row checkboxes decide
        /// which vendors go into the report.
        /// </summary>
        private GridEX acctgrid;
        private CalendarCombo rptdate;
        private UIGroupBox datebox;
        private CalendarCombo startdate;
        private CalendarCombo enddate;
        private Label label2;
        private Label label4;
        private Label label3;
        private UIButton printbtn;
        private UIButton allbtn;
        private UIButton clearbtn;
        private Label label1;
        private UIGroupBox formatbox;
        /// <summary>
        /// Detail is checked at design time; invoiceprint tests each button separately and runs the
        /// branch for whichever is checked.
        /// </summary>
        private UIRadioButton formatsummary;
        private UIRadioButton formatdetail;
        private Label label10;

        public rptctl_invoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults the report period to the open ledger's begin and end dates before the grid is
        /// loaded.
        /// </summary>
        private void rptctl_invoice_Load(object sender, EventArgs e)
        {
            dbutil du = new dbutil();
            startdate.Text = mainfrm.currentledgerbegdate;
            enddate.Text = mainfrm.currentledgerenddate;
            fillacctgrid();
        }

        /// <summary>
        /// Binds the vendor list to the grid, hides every retrieved column, shows only NAME as
        /// "Customer", and adds a selector column at the front whose checkboxes printbtn_Click
        /// reads.
        /// </summary>
        private void fillacctgrid()
        {
            DataSet acctds;
            String tablename = "";
            String cmdText = "";
            acctgrid.ClearStructure();
            selmero.dbutil du = new selmero.dbutil();
            String datasource = du.getconnectionstring(selmero.mainfrm.currentledger, true);
            OleDbConnection conn = new OleDbConnection(datasource);
            conn.Open();
            OleDbCommand mycom = conn.CreateCommand();
            OleDbDataAdapter myda = new OleDbDataAdapter();
            acctds = new DataSet();
            tablename = "vendor";
            // DISTINCT keeps a vendor with many invoice rows to a single grid row.
            cmdText = "select distinct vendor.sequence as sequence,vendor.name as name from invoice,vendor where invoice.vendor_seq=vendor.sequence order by vendor.name";
            mycom.CommandText = cmdText;
            myda.SelectCommand = mycom;
            myda.Fill(acctds,tablename);
            DataTable gridmaster;
            gridmaster = acctds.Tables[tablename];
            acctgrid.DataSource = acctds.DefaultViewManager;
            acctgrid.DataMember = tablename;
            acctgrid.RetrieveStructure();
            int colcounter;
            // All columns are hidden first so only NAME is shown again; SEQUENCE stays hidden but
            // its cell values are still readable.
            for(colcounter=0;colcounter<acctgrid.RootTable.Columns.Count;colcounter++)
            {
                acctgrid.RootTable.Columns.GetColumnInPosition(colcounter).Visible = false;
            }
            // The column keys used here and in printbtn_Click must match the aliases in the query
            // above.
            GridEXColumn actname = acctgrid.RootTable.Columns["NAME"];
            actname.Visible = true;
            actname.Caption = "Customer";
            actname.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
            actname.Selectable = false;
            // ActAsSelector turns this column into the row checkbox behind GridEXRow.IsChecked,
            // and UseHeaderSelector adds a check-all box in its header.
            acctgrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn actch = acctgrid.RootTable.Columns["SELECTED"];
            actch.ActAsSelector = true;
            actch.Position = 0;
            actch.Width = 20;
            actch.Selectable = true;
            actch.Caption = "";
            actch.UseHeaderSelector = true;
            acctgrid.GroupByBoxVisible = false;
            acctgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            acctgrid.ColumnAutoResize = true;
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            // Copying the selected colours into the inactive style keeps the highlighted row
            // visible after the grid loses focus.
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
            acctgrid.RootTable.Columns["NAME"].AutoSize();
            // The filled DataSet holds its own copy of the rows, so the grid keeps its data after
            // the connection closes.
            conn.Close();
            acctgrid.GridLines = GridLines.Both;
            acctgrid.AlternatingColors = true;
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
        }

        /// <summary>
        /// Builds the quoted list of checked vendor sequences, for example checked rows 12 and 40
        /// give '12','40'; a quote inside a value is doubled, so O'Brien becomes 'O''Brien'.
        /// </summary>
        private void printbtn_Click(object sender, System.EventArgs e)
        {
            dbutil du = new dbutil();
            String seqlist = "";
            // The current row is saved before the rows are walked and put back before the report
            // runs.
            int saverow = acctgrid.Row;
            foreach (GridEXRow o in acctgrid.GetRows())
            {
                if (true == o.IsChecked)
                {
                    if (0 == seqlist.Length)
                        seqlist = "'" + o.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
                    else
                        seqlist = seqlist + ",'" + o.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
                }
            }
            // With nothing checked the user gets a notice and no query or report is run.
            if (seqlist.Length == 0)
            {
                seqlist = "''";
                MessageBox.Show("No Accounts are selected", "NOTICE");
                return;
            }
            acctgrid.Row = saverow;
            this.Cursor = Cursors.WaitCursor;
            invoiceprint(seqlist);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Formats the combo's date as month/day/four-digit year using the invariant culture, so
        /// the #...# date literals keep one fixed form whatever the machine's regional settings
        /// are; day 5 of month 3 starts "03/05/".
        /// </summary>
        private static string accessdate(CalendarCombo c)
        {
            return c.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs the Detail branch, the Summary branch, or both, according to the radio buttons.
        /// Each branch builds its query, creates the report, declares the field schema, sets Letter
        /// paper and margins, generates the report and shows it modally. If Generate throws, a
        /// message is shown and the method returns without opening a viewer.
        /// </summary>
        private void invoiceprint(string seqlist)
        {
            dbutil du = new dbutil();
            String begdate = accessdate(startdate);
            String findate = accessdate(enddate);
            Image img=null;
            Image img2=null;
            String connectionstring;
            dbAutoTrack.DataReports.dbATReport main;
            dbAutoTrack.DataReports.ExternalDataSource maindtbl;
            String sqlcommand = "";
            String footertext;
            // The footer text is read from invoice preferences and passed only to the detail
            // report.
            footertext = du.getinvprefvalue("INV_FOOTERTEXT");
            connectionstring = du.getconnectionstring(selmero.mainfrm.currentledger, true);

            if (formatdetail.Checked)
            {
                try
                {
                    // Both images are optional: an empty preference skips loading, and any load
                    // failure leaves the image null so the report is still built without it.
                    if (du.getinvprefvalue("INV_IMG").Length > 0)
                    {
                        img = Image.FromFile(du.getinvprefvalue("INV_IMG"));
                    }
                }
                catch (Exception a) { img = null; }
                try
                {
                    if (du.getinvprefvalue("INV_IMG2").Length > 0)
                    {
                        img2 = Image.FromFile(du.getinvprefvalue("INV_IMG2"));
                    }
                }
                catch (Exception y) { img2 = null; }
                // Part 0: unpaid line items that have an account. LINETOTAL is amount minus tax,
                // rounded to 2 places. A term of '0' gives "Upon Receipt" and "None"; a term of 30
                // gives a due date 30 days after the invoice date and the term text "Net 30".
                sqlcommand = "SELECT 0 as sorter,INVOICE.LINENUM,INVOICE.inserted,INVOICE.SEQUENCE as SEQUENCE,ROUND(INVOICE.AMOUNT-INVOICE.TAX,2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,ITEM_DESC,iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, INVOICE.UNIT_PRICE,INVOICE.QTY,ROUND(INVOICE.TAX,2) AS TAXAMT, ACCT&' - '&SUB_ACCT AS ACCTNAME,VENDOR.NAME AS VENDORNAME,INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ FROM INVOICE,ACOUNT,VENDOR"
                                + " WHERE INVOICE.ACCT_SEQ=ACOUNT.SEQUENCE AND INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE and vendor.sequence in ( " + seqlist + ") AND (invoice.[DATE] BETWEEN #" + begdate + "# AND #" + findate + "#) and (PAIDAMT is NULL or PAIDAMT=0)";
                // Part 1: the same fields for lines with a null or empty ACCT_SEQ. Part 0's join
                // to ACOUNT drops those lines, so they are added here with a blank account name.
                sqlcommand = sqlcommand
                    + " UNION "
                    + "SELECT 1 as sorter,INVOICE.LINENUM,INVOICE.inserted,INVOICE.SEQUENCE as SEQUENCE,ROUND(INVOICE.AMOUNT-INVOICE.TAX,2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,ITEM_DESC, iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, INVOICE.UNIT_PRICE,INVOICE.QTY,ROUND(INVOICE.TAX,2) AS TAXAMT, '' AS ACCTNAME,VENDOR.NAME AS VENDORNAME,INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ FROM INVOICE,VENDOR"
                                + " WHERE (INVOICE.ACCT_SEQ IS NULL OR LEN(INVOICE.ACCT_SEQ)=0) AND INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE and vendor.sequence in ( " + seqlist + ") AND (invoice.[DATE] BETWEEN #" + begdate + "# AND #" + findate + "#) and (PAIDAMT is NULL or PAIDAMT=0)";
                // Part 2: one tax row for each invoice group. It holds the summed TAX, LINENUM
                // 9999 and SEQUENCE 'TAX'. Ordering by INV_NUM and then SORTER puts each invoice's
                // tax row after its item lines, in the order part 0 then part 1.
                sqlcommand = sqlcommand
                    + " UNION "
                    + "SELECT 2 as sorter,9999,'','TAX' as SEQUENCE,ROUND(SUM(INVOICE.TAX),2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,'Tax' AS ITEM_DESC, iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, null as UNIT_PRICE,null AS QTY,0 AS TAXAMT, '' AS ACCTNAME,VENDOR.NAME AS VENDORNAME, INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ FROM INVOICE,VENDOR"
                                + " WHERE INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE and vendor.sequence in ( " + seqlist + ") AND (invoice.[DATE] BETWEEN #" + begdate + "# AND #" + findate + "#) and (PAIDAMT is NULL or PAIDAMT=0) GROUP BY INVOICE.[DATE],INV_NUM,INVOICE.INV_TERM,VENDOR.NAME,INVOICE.VENDOR_SEQ,INVOICE.SHIPTO_SEQ "
                                 + " ORDER BY INV_NUM,SORTER,INVOICE.LINENUM,INVOICE.inserted ";
                du.debugmessage(sqlcommand);
                main = new rpt_invoice(connectionstring,sqlcommand,img,img2,footertext);
                maindtbl = new ExternalDataSource();
                // The field names here must match the query's column aliases so the report can
                // bind them.
                maindtbl.AddDataFieldSchema("ACCTNAME", TypeCode.String);
                maindtbl.AddDataFieldSchema("LINETOTAL", TypeCode.Double);
                maindtbl.AddDataFieldSchema("INV_DATE", TypeCode.String);
                maindtbl.AddDataFieldSchema("DUE_DATE", TypeCode.String);
                maindtbl.AddDataFieldSchema("INV_NUM", TypeCode.Decimal);
                maindtbl.AddDataFieldSchema("ITEM_DESC", TypeCode.String);
                maindtbl.AddDataFieldSchema("INV_TERM", TypeCode.String);
                maindtbl.AddDataFieldSchema("UNIT_PRICE", TypeCode.Double);
                maindtbl.AddDataFieldSchema("QTY", TypeCode.Double);
                maindtbl.AddDataFieldSchema("TAXAMT", TypeCode.Double);
                maindtbl.AddDataFieldSchema("VENDORNAME", TypeCode.String);
                maindtbl.AddDataFieldSchema("VENDOR_SEQ", TypeCode.String);
                maindtbl.AddDataFieldSchema("SHIPTO_SEQ", TypeCode.String);
                maindtbl.AddDataFieldSchema("PAID", TypeCode.String);

                PrintDialog prnd = new PrintDialog();
                main.DataSource = maindtbl;
                // Both branches use the same margins and Letter paper size.
                main.PageSetting.Margins.Left = 0.05F;
                main.PageSetting.Margins.Top = 0.05F;
                main.PageSetting.Margins.Bottom = 0.5F;
                main.PageSetting.Margins.Right = 0F;
                main.PageSetting.PaperKind = PaperKind.Letter;
                try
                {
                    main.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    main.Document.LicenseHash = "YOUR-LICENSE-HASH";
                    // Generate runs the query against the connection string, so errors from bad
                    // dates or bad SQL are raised here.
                    main.Generate();
                }
                catch (Exception p1)
                {
                    MessageBox.Show("The report cannot be generated, please check the selected start and end dates");
                    return;
                }
                rpt_viewer viewer = new rpt_viewer();
                viewer.printViewer1.Document = main.Document;
                viewer.MinimizeBox = false;
                viewer.MaximizeBox = false;
                // ShowDialog blocks until the viewer is closed; the Summary check runs only after
                // that.
                viewer.ShowDialog();
            }
            if (formatsummary.Checked)
            {
                // Summary gives one row per invoice number and customer. Amounts of 110 and 55
                // with tax of 10 and 5 produce net 150, gross 165 and totaltax 15. This query
                // filters on inv_date and has no PAIDAMT condition.
                sqlcommand = "select vendor.name as customer,inv_num as invoicenum,sum(invoice.amount-invoice.tax) as net,sum(invoice.amount) as gross,sum(invoice.tax) as totaltax from invoice,vendor"
                    + " where invoice.vendor_seq=vendor.sequence and inv_date between #" + begdate + "# and #" + findate + "# and vendor.sequence in ( " + seqlist
                    + ") group by  inv_num,vendor.name order by vendor.name ";
                du.debugmessage(sqlcommand);
                // The header arguments are today's date, the start and end dates as they appear on
                // screen, the ledger's dba name and the title.
                main = new rpt_invoice_summary(System.DateTime.Now.ToShortDateString(), startdate.Text, enddate.Text, selmero.mainfrm.currentledgerdba, "Invoice Summary Report", connectionstring, sqlcommand, false);

                maindtbl = new ExternalDataSource();
                maindtbl.AddDataFieldSchema("CUSTOMER", TypeCode.String);
                maindtbl.AddDataFieldSchema("INVOICENUM", TypeCode.String);
                maindtbl.AddDataFieldSchema("NET", TypeCode.Double);
                maindtbl.AddDataFieldSchema("GROSS", TypeCode.Double);
                maindtbl.AddDataFieldSchema("TOTALTAX", TypeCode.Double);
                PrintDialog prnd = new PrintDialog();
                main.DataSource = maindtbl;
                main.PageSetting.Margins.Left = 0.05F;
                main.PageSetting.Margins.Top = 0.05F;
                main.PageSetting.Margins.Bottom = 0.5F;
                main.PageSetting.Margins.Right = 0F;
                main.PageSetting.PaperKind = PaperKind.Letter;
                try
                {
                    main.Document.LicenseKey = "YOUR-LICENSE-KEY";
                    main.Document.LicenseHash = "YOUR-LICENSE-HASH";
                    main.Generate();
                }
                catch (Exception p1)
                {
                    MessageBox.Show("The report cannot be generated, please check the selected start and end dates");
                    // The second message shows the exception text itself.
                    MessageBox.Show(p1.Message);
                    return;
                }
                rpt_viewer viewer = new rpt_viewer();
                viewer.printViewer1.Document = main.Document;
                viewer.MinimizeBox = false;
                viewer.MaximizeBox = false;
                viewer.ShowDialog();
            }
        }

        /// <summary>
        /// Checks every row, so the next Generate Report covers all listed vendors.
        /// </summary>
        private void allbtn_Click(object sender, System.EventArgs e)
        {
            acctgrid.CheckAllRecords();
        }

        /// <summary>
        /// Unchecks every row; Generate Report then only shows the notice until a row is checked
        /// again.
        /// </summary>
        private void clearbtn_Click(object sender, System.EventArgs e)
        {
            acctgrid.UnCheckAllRecords();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls, makes Detail the default format, and wires the button Click
        /// handlers and the form's Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.acctgrid = new Janus.Windows.GridEX.GridEX();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.datebox = new Janus.Windows.EditControls.UIGroupBox();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.allbtn = new Janus.Windows.EditControls.UIButton();
            this.clearbtn = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.formatbox = new Janus.Windows.EditControls.UIGroupBox();
            this.formatsummary = new Janus.Windows.EditControls.UIRadioButton();
            this.formatdetail = new Janus.Windows.EditControls.UIRadioButton();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebox)).BeginInit();
            this.datebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatbox)).BeginInit();
            this.formatbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // acctgrid
            // 
            this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctgrid.Location = new System.Drawing.Point(197, 30);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(258, 198);
            this.acctgrid.TabIndex = 201;
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(76, 64);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 73;
            // 
            // datebox
            // 
            this.datebox.Controls.Add(this.rptdate);
            this.datebox.Controls.Add(this.startdate);
            this.datebox.Controls.Add(this.enddate);
            this.datebox.Controls.Add(this.label2);
            this.datebox.Controls.Add(this.label4);
            this.datebox.Controls.Add(this.label3);
            this.datebox.Location = new System.Drawing.Point(12, 30);
            this.datebox.Name = "datebox";
            this.datebox.Size = new System.Drawing.Size(168, 92);
            this.datebox.TabIndex = 203;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(76, 12);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 71;
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(76, 38);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 72;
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 76;
            this.label4.Text = "Report Date:";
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
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(12, 203);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(96, 25);
            this.printbtn.TabIndex = 198;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // allbtn
            // 
            this.allbtn.Location = new System.Drawing.Point(360, 6);
            this.allbtn.Name = "allbtn";
            this.allbtn.Size = new System.Drawing.Size(44, 18);
            this.allbtn.TabIndex = 199;
            this.allbtn.Text = "All";
            this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(410, 6);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 18);
            this.clearbtn.TabIndex = 200;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 202;
            this.label1.Text = "Report Period:";
            // 
            // formatbox
            // 
            this.formatbox.Controls.Add(this.formatsummary);
            this.formatbox.Controls.Add(this.formatdetail);
            this.formatbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.formatbox.Location = new System.Drawing.Point(65, 128);
            this.formatbox.Name = "formatbox";
            this.formatbox.Size = new System.Drawing.Size(103, 47);
            this.formatbox.TabIndex = 205;
            // 
            // formatsummary
            // 
            this.formatsummary.Location = new System.Drawing.Point(7, 22);
            this.formatsummary.Name = "formatsummary";
            this.formatsummary.Size = new System.Drawing.Size(93, 22);
            this.formatsummary.TabIndex = 30;
            this.formatsummary.Text = "Summary";
            // 
            // formatdetail
            // 
            this.formatdetail.Checked = true;
            this.formatdetail.Location = new System.Drawing.Point(7, 2);
            this.formatdetail.Name = "formatdetail";
            this.formatdetail.Size = new System.Drawing.Size(93, 22);
            this.formatdetail.TabIndex = 29;
            this.formatdetail.TabStop = true;
            this.formatdetail.Text = "Detail";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 204;
            this.label10.Text = "Format:";
            // 
            // rptctl_invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 236);
            this.Controls.Add(this.formatbox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.acctgrid);
            this.Controls.Add(this.datebox);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.allbtn);
            this.Controls.Add(this.clearbtn);
            this.Controls.Add(this.label1);
            this.Name = "rptctl_invoice";
            this.Text = "Invoices";
            this.Load += new System.EventHandler(this.rptctl_invoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebox)).EndInit();
            this.datebox.ResumeLayout(false);
            this.datebox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatbox)).EndInit();
            this.formatbox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
