/*
 * Builds a printed report of transactions listed under a group header that shows the trncostctr
 * field. Each detail row shows date, number, vendor, income, expense and memo, with summed income
 * and expense per group and grand totals at the end. The constructor stores the header text, the
 * connection and query strings and the shading flag, then lays out the sections. The report engine
 * raises ReportStart, which creates the DataReader; DataInitialize opens it; DataFetch copies one
 * row per call into the report's fields until the reader runs out; ReportEnd closes it.
 * PageHeader_Initialize fills the header and numbers the pages, and Detail_Initialize shades
 * alternate rows.
 */
using System;
using System.Drawing;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_costctr_tran : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.dbATTextBox trndate;
		private dbAutoTrack.DataReports.dbATTextBox trnnum;
		private dbAutoTrack.DataReports.dbATTextBox trndec;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private System.ComponentModel.Container components;
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
        private string _rptend;
		private string _connstring;
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATTextBox trnmemo;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATTextBox trnvendor;
		private dbAutoTrack.DataReports.dbATTextBox acctsubtotal;
		private dbAutoTrack.DataReports.dbATTextBox rptgrandtotal;
        private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
        private dbAutoTrack.DataReports.dbATTextBox rptenddate;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private string _dba;
		
		/// <summary>
		/// Page counter for the header, reset to 1 in ReportStart and advanced after each header is
		/// filled.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Shading toggle for detail rows; it starts false, so the first row is transparent and the
		/// second light gray.
		/// </summary>
		private bool _altRow;
		
		/// <summary>
		/// Created anew in ReportStart, which must run before DataInitialize opens it and ReportEnd
		/// closes it.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;

		/// <summary>
		/// The header strings are only stored here; they are copied into the text boxes each time a
		/// page header is built.
		/// </summary>
		public rpt_costctr_tran(string rptdate, string rptstart, string rptend, string dba,
            string rpttitle, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
            _rpttitle=rpttitle;
			_connstring=connstring;
			_querystring = querystring;
            _rptdate = rptdate;
            _rptstart = rptstart;
            _rptend = rptend;
			_alternatecolors = alternatecolors;
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
					components.Dispose();
			base.Dispose( disposing );
		}
		
		#region Report Designer generated code
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnvendor = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnmemo = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndate = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnnum = new dbAutoTrack.DataReports.dbATTextBox();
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
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.rptgrandtotal = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox3,
            this.trnvendor,
            this.trnmemo,
            this.trndate,
            this.trnnum,
            this.trndec});
            this.Detail.Height = 14F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "trnincamt";
            this.dbATTextBox3.Height = 12F;
            this.dbATTextBox3.Left = 306F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.OutputFormat = "$#,##0.00";
            this.dbATTextBox3.Parent = this.Detail;
            this.dbATTextBox3.Text = "";
            this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 84F;
            // 
            // trnvendor
            // 
            this.trnvendor.DataField = "trnvendor";
            this.trnvendor.Height = 12F;
            this.trnvendor.Left = 108F;
            this.trnvendor.Name = "trnvendor";
            this.trnvendor.Parent = this.Detail;
            this.trnvendor.Top = 0F;
            this.trnvendor.Width = 198F;
            this.trnvendor.WordWrap = false;
            // 
            // trnmemo
            // 
            this.trnmemo.DataField = "trnmemo";
            this.trnmemo.Height = 12F;
            this.trnmemo.Left = 492F;
            this.trnmemo.Name = "trnmemo";
            this.trnmemo.Parent = this.Detail;
            this.trnmemo.Top = 0F;
            this.trnmemo.Width = 234F;
            this.trnmemo.WordWrap = false;
            // 
            // trndate
            // 
            this.trndate.DataField = "trndate";
            this.trndate.Height = 12F;
            this.trndate.Left = 0F;
            this.trndate.Name = "trndate";
            this.trndate.OutputFormat = "MM/dd/yy";
            this.trndate.Parent = this.Detail;
            this.trndate.Top = 0F;
            this.trndate.Width = 60F;
            // 
            // trnnum
            // 
            this.trnnum.DataField = "trnnum";
            this.trnnum.Height = 12F;
            this.trnnum.Left = 60F;
            this.trnnum.Name = "trnnum";
            this.trnnum.Parent = this.Detail;
            this.trnnum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.trnnum.Top = 0F;
            this.trnnum.Width = 48F;
            // 
            // trndec
            // 
            this.trndec.DataField = "trnexpamt";
            this.trndec.Height = 12F;
            this.trndec.Left = 390F;
            this.trndec.Name = "trndec";
            this.trndec.OutputFormat = "$#,##0.00";
            this.trndec.Parent = this.Detail;
            this.trndec.Text = "";
            this.trndec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trndec.Top = 0F;
            this.trndec.Width = 84F;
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
            this.PageHeader.Height = 85F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 25.2F;
            this.rpttitle.Left = 186F;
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
            this.pagenum.Left = 588F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.PageHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 6F;
            this.pagenum.Width = 108F;
            // 
            // rptdtg
            // 
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 6F;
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
            this.dba.Left = 6F;
            this.dba.Name = "dba";
            this.dba.Parent = this.PageHeader;
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dba.Top = 6F;
            this.dba.Width = 282F;
            // 
            // rptstartdate
            // 
            this.rptstartdate.Height = 24F;
            this.rptstartdate.Left = 312F;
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
            this.rptenddate.Left = 384F;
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
            this.dbATLabel11.Left = 372F;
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
            this.dbATLabel12.Left = 252F;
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
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel9,
            this.dbATTextBox1,
            this.dbATLabel5,
            this.dbATLabel8,
            this.dbATLabel2,
            this.dbATLabel1,
            this.dbATLine1,
            this.dbATLabel3,
            this.dbATLabel4});
            this.groupHeader1.Height = 61F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18.048F;
            this.dbATLabel9.Left = 330F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Income";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 42F;
            this.dbATLabel9.Width = 72F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "trncostctr";
            this.dbATTextBox1.Height = 19.2F;
            this.dbATTextBox1.Left = 78F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.groupHeader1;
            this.dbATTextBox1.Text = "";
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox1.Top = 12F;
            this.dbATTextBox1.Width = 276F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 0F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "Cost Center:";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 12F;
            this.dbATLabel5.Width = 78F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 108F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Vendor";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 42F;
            this.dbATLabel8.Width = 156F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 60F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Number";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 42F;
            this.dbATLabel2.Width = 48F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 0F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Date";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 42F;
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
            this.dbATLine1.X1 = 720F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 60F;
            this.dbATLine1.Y2 = 60F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 420F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Expense";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 42F;
            this.dbATLabel3.Width = 72F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 492F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Memo";
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 42F;
            this.dbATLabel4.Width = 222F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox5,
            this.dbATTextBox2,
            this.dbATLabel6,
            this.acctsubtotal});
            this.groupFooter1.Height = 24F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "trncostctr";
            this.dbATTextBox5.Height = 19.2F;
            this.dbATTextBox5.Left = 0F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.groupFooter1;
            this.dbATTextBox5.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox5.Text = "";
            this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 258F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "trnincamt";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 306F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "$#,##0.00";
            this.dbATTextBox2.Parent = this.groupFooter1;
            this.dbATTextBox2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 84F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 258F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupFooter1;
            this.dbATLabel6.Text = "Totals:";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 42F;
            // 
            // acctsubtotal
            // 
            this.acctsubtotal.DataField = "trnexpamt";
            this.acctsubtotal.Height = 18F;
            this.acctsubtotal.Left = 390F;
            this.acctsubtotal.Name = "acctsubtotal";
            this.acctsubtotal.OutputFormat = "$#,##0.00";
            this.acctsubtotal.Parent = this.groupFooter1;
            this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.acctsubtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctsubtotal.Top = 0F;
            this.acctsubtotal.Width = 90F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox4,
            this.dbATLabel7,
            this.rptgrandtotal});
            this.ReportFooter.Height = 36F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "trnexpamt";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 390F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.OutputFormat = "$#,##0.00";
            this.dbATTextBox4.Parent = this.ReportFooter;
            this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox4.Top = 12F;
            this.dbATTextBox4.Width = 90F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 222F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Grand Totals:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 12F;
            this.dbATLabel7.Width = 78F;
            // 
            // rptgrandtotal
            // 
            this.rptgrandtotal.DataField = "trnincamt";
            this.rptgrandtotal.Height = 18F;
            this.rptgrandtotal.Left = 306F;
            this.rptgrandtotal.Name = "rptgrandtotal";
            this.rptgrandtotal.OutputFormat = "$#,##0.00";
            this.rptgrandtotal.Parent = this.ReportFooter;
            this.rptgrandtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.rptgrandtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.rptgrandtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.rptgrandtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptgrandtotal.Top = 12F;
            this.rptgrandtotal.Width = 84F;
            // 
            // rpt_costctr_tran
            // 
            this.ReportWidth = 718F;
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
		#endregion

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
            rptdtg.Value = _rptdate;
			rpttitle.Value=_rpttitle;
            rptstartdate.Value = _rptstart;
            rptenddate.Value = _rptend;
			dba.Value = _dba;
			
			// The number is read before the increment below, so the first page shows "Page : 1 of
			// " followed by MaxPages.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
			
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		
		}
		
		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;
			
			_datetime=DateTime.Now;
			_reader = new DataReader();
			// Only configures the reader; the connection is opened later, in DataInitialize.
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// With shading off, BackColor is never set here and rows keep the designer's color.
			if(_alternatecolors)
			{
				if(_altRow)
				{
					Detail.BackColor = Color.LightGray;
					_altRow = false;
				}
				else
				{
					Detail.BackColor = Color.Transparent;
					_altRow = true;
				}
			}
		}

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			// Each field takes the column with the same name from the current row, so every field
			// name needs a matching column in the query.
			if(_reader.Read())
			{
				foreach(dbATField Fld in this.Fields)
				{
					Fld.Value = _reader[Fld.Name];
				}
			}
			else
			{
				// No row remains, so EOF tells the engine to stop fetching and print the footers.
				this.EOF = true;
			}
		}
	}
}
