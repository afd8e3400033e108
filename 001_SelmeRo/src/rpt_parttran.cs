/*
 * Builds a dbAutoTrack report with a page header, one group header/footer pair and detail rows,
 * and feeds those rows itself instead of binding a data source. The constructor stores the header
 * text, the connection and query strings and the row-color flag, then builds the layout. At
 * ReportStart a DataReader is created and given the connection and query. DataInitialize opens it,
 * each DataFetch copies one row into the report's Fields, and ReportEnd closes it. The header and
 * detail events fill header boxes from the stored strings and shade rows.
 */
namespace selmero 
{
	public class rpt_parttran : dbAutoTrack.DataReports.Design.dbATReport 
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.dbATTextBox trndate;
		private dbAutoTrack.DataReports.dbATTextBox trnnum;
		private dbAutoTrack.DataReports.dbATTextBox trnamt;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATTextBox grouptitle;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private System.ComponentModel.Container components = null;
		private string _datapath= string.Empty;
		private string _rpttitle= string.Empty;
		private string _rptdate= string.Empty;
		private string _rptstart= string.Empty;
		private string _rptend= string.Empty;
		private string _connstring= string.Empty;
		private bool _alternatecolors= false;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring= string.Empty;
		private dbAutoTrack.DataReports.dbATTextBox trnqty;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATTextBox trnmemo;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATTextBox trnvendor;
		private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
		private dbAutoTrack.DataReports.dbATTextBox rptenddate;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private string _dba= string.Empty;
		/// <summary>
		/// Reset to 1 in ReportStart; each page header shows the current value, then advances it.
		/// </summary>
		private int _pageNo = 0;
		/// <summary>
		/// Flips on every detail row; starts false in ReportStart so the first row is Transparent.
		/// </summary>
		private bool _altRow;
		private DataReader _reader;
		private System.DateTime _datetime;

		/// <summary>
		/// The stored strings are only read later by the event handlers. InitializeComponent is
		/// what attaches those handlers, so the report does nothing without it.
		/// </summary>
		public rpt_parttran(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors) 
		{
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
		protected override void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				if (null != components)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	
	

		private void PageHeader_Initialize(object sender, System.EventArgs e) 
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			rptstartdate.Value = _rptstart;
			rptenddate.Value = _rptend;
			dba.Value = _dba;
			// The value is read before the increment, so the first header shows "Page : 1 of "
			// followed by MaxPages, and the next shows 2.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
			_pageNo++;
		
		}
	
		private void GroupHeader1_Initialize(object sender, System.EventArgs e) 
		{
		
		}
	
		private void GroupFooter1_Initialize(object sender, System.EventArgs e) 
		{
		
		}
	
		private void rpt_parttran_ReportStart(object sender, System.EventArgs e) 
		{
			_pageNo = 1;
			_altRow = false;
			_datetime = System.DateTime.Now;
			//set connection info
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
		}
	
		private void rpt_parttran_ReportEnd(object sender, System.EventArgs e) 
		{
			_reader.Close(true);

		}
	
		
		private void Detail_Initialize(object sender, System.EventArgs e) 
		{
			// With the flag off, BackColor is never touched. With it on, rows go Transparent,
			// LightGray, Transparent, and so on.
			if (_alternatecolors)
			{
				if (_altRow)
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
	
		private void rpt_parttran_DataInitialize(object sender, System.EventArgs e) 
		{
			// Relies on ReportStart having already created _reader and set its query.
			_reader.Open();

		
		}
	
		private void rpt_parttran_DataFetch(object sender, System.EventArgs e) 
		{
			// One row per fetch. When Read returns false, EOF tells the engine no rows remain.
			if (_reader.Read())
			{
				foreach(dbAutoTrack.DataReports.dbATField fields in this.Fields)
				{
					// Each report field's Name is used as the column name in the current row.
					fields.Value = _reader[fields.Name];
				}
			}
			else
				this.EOF = true;
		}
	
		/// <summary>
		/// Creates the controls and adds the sections in page header, group header, detail, group
		/// footer and page footer order. It also hooks up the event handlers. The currency format
		/// puts negatives in parentheses, so -1234.5 prints as ($1,234.50).
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnvendor = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnmemo = new dbAutoTrack.DataReports.dbATTextBox();
			this.trndate = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnnum = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnamt = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnqty = new dbAutoTrack.DataReports.dbATTextBox();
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
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox4,
																						this.dbATTextBox2,
																						this.trnvendor,
																						this.trnmemo,
																						this.trndate,
																						this.trnnum,
																						this.trnamt,
																						this.trnqty});
			this.Detail.Height = 23F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "pct";
			this.dbATTextBox4.Height = 11.04F;
			this.dbATTextBox4.Left = 570F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "0.00";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 60F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "name";
			this.dbATTextBox2.Height = 11.04F;
			this.dbATTextBox2.Left = 132F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 126F;
			this.dbATTextBox2.WordWrap = false;
			// 
			// trnvendor
			// 
			this.trnvendor.DataField = "vendor";
			this.trnvendor.Height = 11.04F;
			this.trnvendor.Left = 258F;
			this.trnvendor.Name = "trnvendor";
			this.trnvendor.Parent = this.Detail;
			this.trnvendor.Top = 0F;
			this.trnvendor.Width = 144F;
			this.trnvendor.WordWrap = false;
			// 
			// trnmemo
			// 
			this.trnmemo.DataField = "memo";
			this.trnmemo.Height = 11.04F;
			this.trnmemo.Left = 630F;
			this.trnmemo.Name = "trnmemo";
			this.trnmemo.Parent = this.Detail;
			this.trnmemo.Top = 0F;
			this.trnmemo.Width = 150F;
			this.trnmemo.WordWrap = false;
			// 
			// trndate
			// 
			this.trndate.DataField = "trndate";
			this.trndate.Height = 11.04F;
			this.trndate.Left = 6F;
			this.trndate.Name = "trndate";
			this.trndate.Parent = this.Detail;
			this.trndate.Top = 0F;
			this.trndate.Width = 72F;
			// 
			// trnnum
			// 
			this.trnnum.DataField = "trans_num";
			this.trnnum.Height = 11.04F;
			this.trnnum.Left = 78F;
			this.trnnum.Name = "trnnum";
			this.trnnum.Parent = this.Detail;
			this.trnnum.Top = 0F;
			this.trnnum.Width = 54F;
			// 
			// trnamt
			// 
			this.trnamt.DataField = "amt";
			this.trnamt.Height = 11.04F;
			this.trnamt.Left = 402F;
			this.trnamt.Name = "trnamt";
			this.trnamt.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.trnamt.Parent = this.Detail;
			this.trnamt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trnamt.Top = 0F;
			this.trnamt.Width = 96F;
			// 
			// trnqty
			// 
			this.trnqty.DataField = "totalamt";
			this.trnqty.Height = 11.04F;
			this.trnqty.Left = 498F;
			this.trnqty.Name = "trnqty";
			this.trnqty.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.trnqty.Parent = this.Detail;
			this.trnqty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trnqty.Top = 0F;
			this.trnqty.Width = 72F;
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
			this.PageHeader.Height = 103F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 19.2F;
			this.rpttitle.Left = 168F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 30F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 660F;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 12F;
			this.pagenum.Width = 108F;
			// 
			// rptdtg
			// 
			this.rptdtg.Height = 18F;
			this.rptdtg.Left = 6F;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 150F;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18F;
			this.dba.Left = 6F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 282F;
			// 
			// rptstartdate
			// 
			this.rptstartdate.Height = 24F;
			this.rptstartdate.Left = 300F;
			this.rptstartdate.Name = "rptstartdate";
			this.rptstartdate.Parent = this.PageHeader;
			this.rptstartdate.Text = "00/00/0000";
			this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rptstartdate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptstartdate.Top = 54F;
			this.rptstartdate.Width = 84F;
			// 
			// rptenddate
			// 
			this.rptenddate.DataField = "";
			this.rptenddate.Height = 24F;
			this.rptenddate.Left = 396F;
			this.rptenddate.Name = "rptenddate";
			this.rptenddate.Parent = this.PageHeader;
			this.rptenddate.Text = "99/99/9999";
			this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rptenddate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptenddate.Top = 54F;
			this.rptenddate.Width = 78F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 12F;
			this.dbATLabel11.Left = 384F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.PageHeader;
			this.dbATLabel11.Text = "-";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel11.Top = 60F;
			this.dbATLabel11.Width = 12F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 24F;
			this.dbATLabel12.Left = 240F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.PageHeader;
			this.dbATLabel12.Text = "Report for";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel12.Top = 54F;
			this.dbATLabel12.Width = 60F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 21F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel9,
																							  this.dbATLabel7,
																							  this.dbATLabel8,
																							  this.dbATLabel5,
																							  this.dbATLabel2,
																							  this.grouptitle,
																							  this.dbATLabel1,
																							  this.dbATLine1,
																							  this.dbATLabel3,
																							  this.dbATLabel4});
			this.groupHeader1.Height = 38F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 30.048F;
			this.dbATLabel9.Left = 516F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Split Amount";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 6F;
			this.dbATLabel9.Width = 60F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 252F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "Vendor/Acct";
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 18F;
			this.dbATLabel7.Visible = false;
			this.dbATLabel7.Width = 156F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18F;
			this.dbATLabel8.Left = 126F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Partner/Acct";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 18F;
			this.dbATLabel8.Visible = false;
			this.dbATLabel8.Width = 126F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 570F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "%";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 18F;
			this.dbATLabel5.Width = 42F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 72F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Number";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 18F;
			this.dbATLabel2.Width = 54F;
			// 
			// grouptitle
			// 
			this.grouptitle.DataField = "acctname";
			this.grouptitle.Height = 19.2F;
			this.grouptitle.Left = 12F;
			this.grouptitle.Name = "grouptitle";
			this.grouptitle.Parent = this.groupHeader1;
			this.grouptitle.Text = "Account";
			this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grouptitle.Top = 0F;
			this.grouptitle.Width = 450F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 12F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Date";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 18F;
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
			this.dbATLine1.X1 = 726F;
			this.dbATLine1.X2 = 6F;
			this.dbATLine1.Y1 = 36F;
			this.dbATLine1.Y2 = 36F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 450F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Amount";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 18F;
			this.dbATLabel3.Width = 60F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 630F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Memo";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 18F;
			this.dbATLabel4.Width = 138F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel6,
																							  this.dbATTextBox5});
			this.groupFooter1.Height = 29F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18.048F;
			this.dbATLabel6.Left = 336F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupFooter1;
			this.dbATLabel6.Text = "Total";
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 60F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "amt";
			this.dbATTextBox5.Height = 17.04F;
			this.dbATTextBox5.Left = 396F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox5.Parent = this.groupFooter1;
			this.dbATTextBox5.SummaryFunc = dbAutoTrack.DataReports.AggregateType.SUM;
			this.dbATTextBox5.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 102F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 12F;
			this.dbATLabel14.Left = 390F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Ending Balance:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 18F;
			this.dbATLabel14.Width = 90F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.Height = 12F;
			this.dbATTextBox1.Left = 228F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.PageHeader;
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox1.Top = 72F;
			this.dbATTextBox1.Width = 240F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "trnqty";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 486F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "0.000";
			this.dbATTextBox3.Parent = this.groupFooter1;
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.SUM;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 54F;
			// 
			// rpt_parttran
			// 
			this.ReportWidth = 784F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.Detail,
																			 this.groupFooter1,
																			 this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_parttran_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_parttran_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_parttran_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_parttran_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

	}
}
