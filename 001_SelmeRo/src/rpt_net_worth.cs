/*
 * Builds a net worth report on the dbAutoTrack reporting engine from a DataReader that runs a
 * query passed in with its connection string, with no bound data source. The engine's events drive
 * the flow. ReportStart resets state and creates the reader, and DataInitialize opens it.
 * DataFetch copies each row into the report fields and adds or subtracts its amount according to
 * ACCTTABLE. ReportEnd closes the reader. The running total in _networth is shown in the group
 * footer, and the page header fills in the title, dates, name and page number from the constructor
 * strings.
 */
namespace selmero {
    using dbAutoTrack.DataReports;
    using dbAutoTrack.DataReports.Design;
    using System;
    using System.Drawing;

    public class rpt_net_worth : dbATReport {
        private Detail Detail;
        private dbAutoTrack.DataReports.dbATTextBox trnsubscct;
        private PageHeader PageHeader;
        private dbATTextBox rpttitle;
        private dbATTextBox pagenum;
        private PageFooter PageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private dbATTextBox rptdtg;
        private System.ComponentModel.Container components;
        private string _datapath;
        private string _rpttitle;
        private string _rptdate;
        private string _rptstart;
        private string _rptend;
        private string _connstring;
        private bool _alternatecolors;
        private double _networth;
        private dbATTextBox dba;
        private string _querystring;
        private dbATTextBox trndec;
        private ReportHeader ReportHeader;
        private ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
        private dbAutoTrack.DataReports.dbATTextBox rptenddate;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbATLabel dbATLabel8;
        private dbATLabel dbATLabel7;
        private dbATLabel dbATLabel5;
        private dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLine dbATLine5;
        private dbATLine dbATLine4;
        private dbATLine dbATLine3;
        private dbATLine dbATLine2;
        private dbATLabel dbATLabel1;
        private dbATTextBox networthval;
        private dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATLine dbATLine1;
        private string _dba;
        private int _pageNo;
        private bool _altRow;
        private DataReader _reader;
        private System.DateTime _datetime;
        /// <summary>
        /// Only stores the arguments; nothing touches the database until the engine raises
        /// ReportStart and DataInitialize.
        /// </summary>
        public rpt_net_worth(string rptdate, string rptstart, string rptend,  string dba, string rpttitle, string connstring, string querystring, bool alternatecolors) {
            _dba = dba;
            _rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
            _rptstart = rptstart;
            _rptend = rptend;
            _alternatecolors = alternatecolors;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) 
                this.components.Dispose();
            base.Dispose(disposing);
        }
        private void PageHeader_Initialize(object sender, System.EventArgs e) {
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            rptstartdate.Value = _rptstart;
            rptenddate.Value = _rptend;
            dba.Value = _dba;
            // _pageNo is reset to 1 in ReportStart, so the first header reads "Page : 1 of N"; the
            // increment after it makes the next header show 2.
            pagenum.Value = ("Page : " + (_pageNo.ToString() + (" of " + this.MaxPages.ToString())));
            _pageNo = (_pageNo + 1);
        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e) {
        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e) {
            // Shows _networth as DataFetch has accumulated it up to the moment this footer is
            // initialized.
            networthval.Value = _networth;
        }

        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e) {
            // Resetting here rather than in the constructor makes a second run of the same
            // instance start again at page 1 with a zero total.
            _pageNo = 1;
            _altRow = false;
            _networth = 0;
            _datetime = System.DateTime.Now;
            // The reader exists only from this point on, so DataInitialize, which opens it, and
            // ReportEnd, which closes it, depend on this handler running first.
            _reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);
        }

        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e) {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e) {
            // With alternation on, the first detail row is transparent, the second light gray, and
            // so on. With it off, BackColor is never set here.
            if (_alternatecolors) {
                if (_altRow) {
                    this.Detail.BackColor = System.Drawing.Color.LightGray;
                    _altRow = false;
                }else {
                    this.Detail.BackColor = System.Drawing.Color.Transparent;
                    _altRow = true;
                }
            }
        }

        private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e) {
            _reader.Open();
        }

        /* This report does not utilize a datasource it relies on the data aware controls
         * and a data reader with dynamic SQL to populate these fields day in and day out*/
        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e) {
            dbutil dbu = new dbutil();
            //just in case the data reader gets empty we should handle this to produce an empty report
            if (_reader.Read()) {
                // Relies on each report field name matching a column name in the query result.
                foreach (dbATField field in this.Fields) {
                    field.Value = _reader[field.Name];
                }
                // ToUpper makes the match case-insensitive. Rows with any other ACCTTABLE value
                // print but leave the total alone. For example, ASSETS 500 and then LIABILITIES
                // 200 give 300.
                if((this.GetCurrentDBValue("ACCTTABLE").ToString().ToUpper()=="ASSETS")) {
                    try {
                        //handle a possible parse error here if the input value is blank
                        _networth = _networth + (double)trndec.Value;
                    }catch(Exception ex) {
                        dbu.debugmessage(ex.Message);
                    }
                }
                if((this.GetCurrentDBValue("ACCTTABLE").ToString().ToUpper()=="LIABILITIES")) {
                    try {
                        //handle a possible parse error here if the input value is blank
                        _networth = _networth - (double)trndec.Value;
                    }catch(Exception ex) {
                        dbu.debugmessage(ex.Message);
                    }
                }
            }else{
                // Setting EOF tells the engine there are no more rows. An empty result reaches
                // this on the first call and gives a report with no detail rows and a zero total.
                this.EOF = true;
            }
        }

        /// <summary>
        /// Lays out each section's controls, gives the amount and total boxes a currency format,
        /// and at the end attaches the four data and report handlers above to the engine's events.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.trnsubscct = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndec = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.networthval = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLine5 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine4 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine3 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.dbATLabel2,
                        this.trnsubscct,
                        this.trndec});
            this.Detail.Height = 18F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 108F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.Detail;
            this.dbATLabel2.Text = "Total";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 0F;
            this.dbATLabel2.Width = 84F;
            // 
            // trnsubscct
            // 
            this.trnsubscct.DataField = "ACCTTABLE";
            this.trnsubscct.Height = 18F;
            this.trnsubscct.Left = 198F;
            this.trnsubscct.Name = "trnsubscct";
            this.trnsubscct.Parent = this.Detail;
            this.trnsubscct.Text = "trnsubacct";
            this.trnsubscct.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trnsubscct.Top = 0F;
            this.trnsubscct.Width = 72F;
            // 
            // trndec
            // 
            this.trndec.DataField = "TRNAMTSUM";
            this.trndec.Height = 18F;
            this.trndec.Left = 270F;
            this.trndec.Name = "trndec";
            this.trndec.OutputFormat = "$#,##0.00";
            this.trndec.Parent = this.Detail;
            this.trndec.Text = "trndec";
            this.trndec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trndec.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trndec.Top = 0F;
            this.trndec.Width = 114F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.rpttitle,
                        this.pagenum,
                        this.rptdtg,
                        this.dba,
                        this.rptstartdate,
                        this.rptenddate,
                        this.dbATLabel11,
                        this.dbATLabel12});
            this.PageHeader.Height = 104F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 19.2F;
            this.rpttitle.Left = 120F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 24F;
            this.rpttitle.Width = 378F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 456F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.PageHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 6F;
            this.pagenum.Width = 108F;
            // 
            // rptdtg
            // 
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 12F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.PageHeader;
            this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptdtg.Top = 30F;
            this.rptdtg.Width = 108F;
            // 
            // dba
            // 
            this.dba.DataField = "dba";
            this.dba.Height = 18F;
            this.dba.Left = 12F;
            this.dba.Name = "dba";
            this.dba.Parent = this.PageHeader;
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dba.Top = 6F;
            this.dba.Width = 138F;
            // 
            // rptstartdate
            // 
            this.rptstartdate.Height = 24F;
            this.rptstartdate.Left = 252F;
            this.rptstartdate.Name = "rptstartdate";
            this.rptstartdate.Parent = this.PageHeader;
            this.rptstartdate.Text = "00/00/0000";
            this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rptstartdate.Top = 54F;
            this.rptstartdate.Width = 60F;
            // 
            // rptenddate
            // 
            this.rptenddate.DataField = "";
            this.rptenddate.Height = 24F;
            this.rptenddate.Left = 324F;
            this.rptenddate.Name = "rptenddate";
            this.rptenddate.Parent = this.PageHeader;
            this.rptenddate.Text = "99/99/9999";
            this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rptenddate.Top = 54F;
            this.rptenddate.Width = 66F;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 12F;
            this.dbATLabel11.Left = 312F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.PageHeader;
            this.dbATLabel11.Text = "-";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel11.Top = 60F;
            this.dbATLabel11.Width = 12F;
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 24F;
            this.dbATLabel12.Left = 192F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.PageHeader;
            this.dbATLabel12.Text = "Report for";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel12.Top = 54F;
            this.dbATLabel12.Width = 60F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 4F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.dbATLabel1,
                        this.networthval,
                        this.dbATLine1});
            this.groupFooter1.Height = 25f;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 186F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupFooter1;
            this.dbATLabel1.Text = "Net Worth";
            this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 6F;
            this.dbATLabel1.Width = 84F;
            // 
            // networthval
            // 
            this.networthval.DataField = "";
            this.networthval.Height = 18F;
            this.networthval.Left = 276F;
            this.networthval.Name = "networthval";
            this.networthval.OutputFormat = "$#,##0.00";
            this.networthval.Parent = this.groupFooter1;
            this.networthval.Text = "networth";
            this.networthval.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.networthval.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.networthval.Top = 6F;
            this.networthval.Width = 108F;
            // 
            // dbATLine1
            // 
            this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine1.LineWeight = 1F;
            this.dbATLine1.Name = "dbATLine1";
            this.dbATLine1.Parent = this.groupFooter1;
            this.dbATLine1.X1 = 276F;
            this.dbATLine1.X2 = 378F;
            this.dbATLine1.Y1 = 6F;
            this.dbATLine1.Y2 = 6F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.dbATLine5,
                        this.dbATLine4,
                        this.dbATLine3,
                        this.dbATLabel8,
                        this.dbATLabel7,
                        this.dbATLabel5,
                        this.dbATLabel4,
                        this.dbATLine2});
            this.ReportFooter.Height = 187F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLine5
            // 
            this.dbATLine5.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine5.LineWeight = 1F;
            this.dbATLine5.Name = "dbATLine5";
            this.dbATLine5.Parent = this.ReportFooter;
            this.dbATLine5.X1 = 96F;
            this.dbATLine5.X2 = 360F;
            this.dbATLine5.Y1 = 126F;
            this.dbATLine5.Y2 = 126F;
            // 
            // dbATLine4
            // 
            this.dbATLine4.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine4.LineWeight = 1F;
            this.dbATLine4.Name = "dbATLine4";
            this.dbATLine4.Parent = this.ReportFooter;
            this.dbATLine4.X1 = 432F;
            this.dbATLine4.X2 = 516F;
            this.dbATLine4.Y1 = 180F;
            this.dbATLine4.Y2 = 180F;
            // 
            // dbATLine3
            // 
            this.dbATLine3.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine3.LineWeight = 1F;
            this.dbATLine3.Name = "dbATLine3";
            this.dbATLine3.Parent = this.ReportFooter;
            this.dbATLine3.X1 = 96F;
            this.dbATLine3.X2 = 360F;
            this.dbATLine3.Y1 = 180F;
            this.dbATLine3.Y2 = 180F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 390F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.ReportFooter;
            this.dbATLabel8.Text = "Date";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 162F;
            this.dbATLabel8.Width = 36F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 390F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Date";
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 108F;
            this.dbATLabel7.Width = 36F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 24F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.ReportFooter;
            this.dbATLabel5.Text = "Signature";
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 162F;
            this.dbATLabel5.Width = 66F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 24F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.ReportFooter;
            this.dbATLabel4.Text = "Signature";
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 108F;
            this.dbATLabel4.Width = 66F;
            // 
            // dbATLine2
            // 
            this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine2.LineWeight = 1F;
            this.dbATLine2.Name = "dbATLine2";
            this.dbATLine2.Parent = this.ReportFooter;
            this.dbATLine2.X1 = 432F;
            this.dbATLine2.X2 = 516F;
            this.dbATLine2.Y1 = 126F;
            this.dbATLine2.Y2 = 126F;
            // 
            // rpt_coa_expense
            // 
            this.ReportWidth = 576F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
                        this.ReportHeader,
                        this.PageHeader,
                        this.groupHeader1,
                        this.Detail,
                        this.groupFooter1,
                        this.PageFooter,
                        this.ReportFooter});
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
