/*
 * Builds a banded transaction report whose rows come from a DataReader query instead of a bound
 * data source. Report start creates the reader from the connection and query strings, and data
 * initialization opens it. Each data fetch copies the next row into the report's Fields by column
 * name until Read returns false and EOF is set, and report end closes the reader. Header and
 * footer text come from constructor strings, the group header shows a balance column only for
 * "Current" groups, and detail rows can alternate shading. The group footer sums the withdrawal
 * and deposit columns within each group.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using dbAutoTrack;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero {
	public class rpt_reconciliation : dbATReport {
        private dbATTextBox dba;
        private Detail Detail;
        private dbATTextBox trndate;
        private dbATTextBox trnnum;
        private dbATTextBox trndec;
        private PageHeader PageHeader;
        private dbATTextBox rpttitle;
        private dbATTextBox pagenum;
        private PageFooter PageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private dbATTextBox rptdtg;
        private dbATTextBox grouptitle;
        private dbATLabel dbATLabel1;
        private dbATLabel dbATLabel2;
        private dbATTextBox trninc;
        private dbATLine dbATLine1;
        private dbATLabel dbATLabel3;
        private ReportHeader ReportHeader;
        private ReportFooter ReportFooter;
        private dbATLabel dbATLabel5;
        private dbATLabel dbATLabel8;
        private dbATTextBox trnvendor;
        private dbATTextBox balance;
        private dbATLabel dbATLabel14;
        private dbATTextBox dbATTextBox1;
        private dbATTextBox dbATTextBox2;
        private dbATLabel dbATLabel4;
        private dbATTextBox dbATTextBox6;
        private dbATTextBox dbATTextBox5;
        private dbATTextBox dbATTextBox4;
        private dbATTextBox dbATTextBox3;
        /// <summary>
        /// This is a required designer variable.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// These hold constructor arguments until the report start handler and the section
        /// initialize handlers use them.
        /// </summary>
        private string _dba;
        /// <summary>
        /// One-based page counter, reset in report start so that a second run starts again at 1.
        /// </summary>
        private int _pageNo;
        /// <summary>
        /// Shading toggle for detail rows. It is false at start, so the first row is transparent
        /// and the second is light gray.
        /// </summary>
        private bool _altRow;
        private DataReader _reader;
        private DateTime _datetime;
        private string _datapath;
        private double begbal;
        private double balval = -.999;
        private string _rpttitle;
        private string _rptdate;
        private string _header1;
        private string _header2;
        private string _footer1;
        private string _connstring;
        private bool _alternatecolors;
        private string _querystring;
        private string lastacctname = "";
		/// <summary>
		/// Only stores its arguments; no reader exists and no query runs until the report starts.
		/// </summary>
		public rpt_reconciliation(string rptdate, string header1, string header2, string footer1,  string dba, string rpttitle, string connstring, string querystring, bool alternatecolors) {
            _dba = dba;
            _rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
            _header1 = header1;
            _header2 = header2;
            _footer1 = footer1;
            _alternatecolors = alternatecolors;
			InitializeComponent();
        }
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }
        private void PageHeader_Initialize(object sender, EventArgs e)
        {
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dbATTextBox4.Value = _header1;
            dbATTextBox5.Value = _header2;
            dbATTextBox1.Value = _footer1;
            dba.Value = _dba;
            // The counter is printed and then advanced, so the first page reads "Page : 1 of N"
            // and the next header shows 2.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
            _pageNo = _pageNo + 1;
        }
        private void GroupHeader1_Initialize(object sender, EventArgs e)
        {
            // Contains is case-sensitive, so a type of "Current Account" shows the Balance heading
            // and the detail balance box, while "current" hides them. The visibility set here
            // stays on the detail's balance box for every row until the next group header changes
            // it.
            if (GetCurrentDBValue("TRANTYPE").ToString().Contains("Current") ==false)
            {
                dbATLabel14.Visible = false;
                balance.Visible = false;
            }
            else
            {
                dbATLabel14.Visible = true;
                balance.Visible = true;
            }
        }
        private void GroupFooter1_Initialize(object sender, EventArgs e)
        {
        }
        private void rpt_reconciliation_ReportStart(object sender, EventArgs e)
        {
            _pageNo = 1;
            _altRow = false;
            _datetime = DateTime.Now;
            // A new reader is made for each run and only given its query here; DataInitialize
            // opens it later.
            _reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);
        }
        private void rpt_reconciliation_ReportEnd(object sender, EventArgs e)
        {
            // Releases the reader that report start created.
            _reader.Close(true);
        }
        private void Detail_Initialize(object sender, EventArgs e)
        {
            // When alternation is off, the back color is never touched and keeps its designer
            // value.
            if (_alternatecolors == true)
            {
                if (_altRow == true)
                {
                    this.Detail.BackColor = System.Drawing.Color.LightGray;
                    _altRow = false;
                }
                else
                {
                    this.Detail.BackColor = System.Drawing.Color.Transparent;
                    _altRow = true;
                }
            }
        }
        private void rpt_reconciliation_DataInitialize(object sender, EventArgs e)
        {
             _reader.Open();
        }
        private void rpt_reconciliation_DataFetch(object sender, EventArgs e)
        {
            if (_reader.Read())
            {
                foreach (dbATField field in this.Fields)
                {
                   // Each field is filled from the reader column with the same name, so every
                   // field in Fields needs a matching column in the query.
                   field.Value = _reader[field.Name];
                }
            }
            else
            {
                // Setting EOF stops further fetches; an empty result sets it on the first call.
                EOF = true;
            }
        }

	     #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.balance = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnvendor = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndate = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnnum = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndec = new dbAutoTrack.DataReports.dbATTextBox();
            this.trninc = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.balance,
            this.trnvendor,
            this.trndate,
            this.trnnum,
            this.trndec,
            this.trninc});
            this.Detail.Height = 16F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // balance
            // 
            this.balance.DataField = "BAL";
            this.balance.Height = 12F;
            this.balance.Left = 660F;
            this.balance.Name = "balance";
            this.balance.OutputFormat = "$#,##0.00";
            this.balance.Parent = this.Detail;
            this.balance.Text = "BAL";
            this.balance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.balance.Top = 0F;
            this.balance.Width = 84F;
            // 
            // trnvendor
            // 
            this.trnvendor.DataField = "VENDOR";
            this.trnvendor.Height = 12F;
            this.trnvendor.Left = 168F;
            this.trnvendor.Name = "trnvendor";
            this.trnvendor.Parent = this.Detail;
            this.trnvendor.Text = "VENDOR";
            this.trnvendor.Top = 0F;
            this.trnvendor.Width = 300F;
            this.trnvendor.WordWrap = false;
            // 
            // trndate
            // 
            this.trndate.DataField = "TRANDATE";
            this.trndate.Height = 12F;
            this.trndate.Left = 84F;
            this.trndate.Name = "trndate";
            this.trndate.Parent = this.Detail;
            this.trndate.Text = "TRANDATE";
            this.trndate.Top = 0F;
            this.trndate.Width = 66F;
            // 
            // trnnum
            // 
            this.trnnum.DataField = "trannum";
            this.trnnum.Height = 12F;
            this.trnnum.Left = 0F;
            this.trnnum.Name = "trnnum";
            this.trnnum.Parent = this.Detail;
            this.trnnum.Text = "TrANNUM";
            this.trnnum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trnnum.Top = 0F;
            this.trnnum.Width = 72F;
            // 
            // trndec
            // 
            this.trndec.DataField = "NETW";
            this.trndec.Height = 12F;
            this.trndec.Left = 474F;
            this.trndec.Name = "trndec";
            this.trndec.OutputFormat = "$#,##0.00";
            this.trndec.Parent = this.Detail;
            this.trndec.Text = "NETW";
            this.trndec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trndec.Top = 0F;
            this.trndec.Width = 90F;
            // 
            // trninc
            // 
            this.trninc.DataField = "NETD";
            this.trninc.Height = 12F;
            this.trninc.Left = 570F;
            this.trninc.Name = "trninc";
            this.trninc.OutputFormat = "$#,##0.00";
            this.trninc.Parent = this.Detail;
            this.trninc.Text = "NETD";
            this.trninc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trninc.Top = 0F;
            this.trninc.Width = 84F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox6,
            this.dbATTextBox5,
            this.dbATTextBox4,
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba});
            this.PageHeader.Height = 100F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 6F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.Parent = this.PageHeader;
            this.dbATTextBox6.Top = 78F;
            this.dbATTextBox6.Width = 180F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 6F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.PageHeader;
            this.dbATTextBox5.Top = 54F;
            this.dbATTextBox5.Width = 180F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 6F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.PageHeader;
            this.dbATTextBox4.Top = 30F;
            this.dbATTextBox4.Width = 180F;
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 25.2F;
            this.rpttitle.Left = 228F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 24F;
            this.rpttitle.Width = 372F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 660F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.PageHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 6F;
            this.pagenum.Width = 108F;
            // 
            // rptdtg
            // 
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 354F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.PageHeader;
            this.rptdtg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptdtg.Top = 54F;
            this.rptdtg.Width = 108F;
            // 
            // dba
            // 
            this.dba.DataField = "dba";
            this.dba.Height = 18F;
            this.dba.Left = 6F;
            this.dba.Name = "dba";
            this.dba.Parent = this.PageHeader;
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dba.Top = 6F;
            this.dba.Width = 282F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel14,
            this.dbATLabel8,
            this.dbATLabel5,
            this.dbATLabel2,
            this.grouptitle,
            this.dbATLabel1,
            this.dbATLine1,
            this.dbATLabel3});
            this.groupHeader1.Height = 52F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 18F;
            this.dbATLabel14.Left = 684F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = this.groupHeader1;
            this.dbATLabel14.Text = "Balance";
            this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 30F;
            this.dbATLabel14.Width = 60F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 168F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Vendor";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 30F;
            this.dbATLabel8.Width = 156F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 600F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "Deposit";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 30F;
            this.dbATLabel5.Width = 60F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 12F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Number";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 30F;
            this.dbATLabel2.Width = 48F;
            // 
            // grouptitle
            // 
            this.grouptitle.DataField = "trantype";
            this.grouptitle.Height = 19.2F;
            this.grouptitle.Left = 6F;
            this.grouptitle.Name = "grouptitle";
            this.grouptitle.Parent = this.groupHeader1;
            this.grouptitle.Text = "trantype";
            this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grouptitle.Top = 0F;
            this.grouptitle.Width = 276F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 84F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Date";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 30F;
            this.dbATLabel1.Width = 60F;
            this.dbATLabel1.WordWrap = false;
            // 
            // dbATLine1
            // 
            this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine1.LineWeight = 1F;
            this.dbATLine1.Name = "dbATLine1";
            this.dbATLine1.Parent = this.groupHeader1;
            this.dbATLine1.X1 = 798F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 48F;
            this.dbATLine1.Y2 = 48F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 504F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Withdrawal";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 30F;
            this.dbATLabel3.Width = 72F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox3,
            this.dbATTextBox2,
            this.dbATLabel4});
            this.groupFooter1.Height = 18F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "NETD";
            this.dbATTextBox3.Height = 12F;
            this.dbATTextBox3.Left = 570F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.OutputFormat = "$#,##0.00";
            this.dbATTextBox3.Parent = this.groupFooter1;
            this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox3.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox3.Text = "NETD";
            this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 84F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "NETW";
            this.dbATTextBox2.Height = 12F;
            this.dbATTextBox2.Left = 474F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "$#,##0.00";
            this.dbATTextBox2.Parent = this.groupFooter1;
            this.dbATTextBox2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox2.Text = "NETW";
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 90F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 12F;
            this.dbATLabel4.Left = 372F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupFooter1;
            this.dbATLabel4.Text = "Totals:";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel4.Top = 0F;
            this.dbATLabel4.Width = 102F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox1});
            this.ReportFooter.Height = 36F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Initialize += new System.EventHandler(this.ReportFooter_Initialize);
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 6F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.ReportFooter;
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox1.Top = 6F;
            this.dbATTextBox1.Width = 780F;
            // 
            // rpt_reconciliation
            // 
            this.ReportWidth = 804F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.ReportHeader,
            this.PageHeader,
            this.groupHeader1,
            this.Detail,
            this.groupFooter1,
            this.PageFooter,
            this.ReportFooter});
            this.DataFetch += new System.EventHandler(this.rpt_reconciliation_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_reconciliation_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_reconciliation_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_reconciliation_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private void ReportFooter_Initialize(object sender, EventArgs e)
        {
            // Fills the report footer box with the same footer string that the page header handler
            // also assigns to it.
            dbATTextBox1.Value = _footer1;
        }
    }
}
