/*
 * Builds a dbAutoTrack report that lists transactions grouped by account, with per-account and
 * report-wide totals, from a query run through a DataReader. The constructor stores the header
 * strings, query and display options. At run time, ReportStart resets per-run state and creates
 * the reader, DataInitialize opens it, and each DataFetch call copies one row into the report
 * fields until no row is left. ReportEnd then closes the reader. PageHeader_Initialize writes the
 * stored strings and a page counter into the header on each page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_account: dbATReport
	{
		private Detail Detail;
		private dbATTextBox trndate;
		private dbATTextBox trnnum;
		private dbATTextBox trnamt;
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
		private dbATLine dbATLine1;
		private dbATLabel dbATLabel3;
		private System.ComponentModel.Container components = null;
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		private bool _alternatecolors;
		private string _sortstr;
		private dbATTextBox dba;
		private string _querystring;
		private dbATTextBox trnqty;
		private dbATLabel dbATLabel4;
		private dbATLabel dbATLabel5;
		private dbATLabel dbATLabel6;
		private ReportHeader ReportHeader;
		private ReportFooter ReportFooter;
		private dbATLabel dbATLabel7;
		private dbATTextBox trnmemo;
		private dbATLabel dbATLabel8;
		private dbATTextBox trnvendor;
		private dbATLabel dbATLabel9;
		private dbATLabel dbATLabel10;
		private dbATTextBox acctbegbal;
		private dbATTextBox acctsubtotal;
		private dbATTextBox rptgrandtotal;
		private dbATTextBox rptstartdate;
		private dbATTextBox rptenddate;
		private dbATLabel dbATLabel11;
		private dbATLabel dbATLabel12;
		private dbATLabel dbATLabel14;
		private dbATTextBox endbalval;
		private dbATLabel dbATLabel13;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox3;
		private dbATTextBox dbATTextBox4;
		private dbATTextBox dbATTextBox5;
		private dbATTextBox dbATTextBox6;
		private string _dba;

		/// <summary>
		/// The summary branch has to run after InitializeComponent, because the designer sets
		/// groupHeader1 to 38 and would overwrite any earlier height. Summary mode hides the
		/// transaction rows and leaves group headers and footers with their totals.
		/// </summary>
		public rpt_account(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors, bool summary, string sortstr)
		{			
			this._dba = dba;
			this._rpttitle = rpttitle;
			this._connstring = connstring;
			this._querystring = querystring;
			this._rptdate = rptdate;
			this._rptstart = rptstart;
			this._rptend = rptend;
			this._alternatecolors = alternatecolors;
			this._sortstr = sortstr;
			InitializeComponent();

			if(summary)
			{
				this.Detail.Visible = false;
				this.groupHeader1.Height = 32;
			}
			else
			{
				this.Detail.Visible = true;
				this.groupHeader1.Height = 52;
			}

		}

		protected override void Dispose( bool disposing ) { if( disposing ) { if (components != null) { components.Dispose(); } } base.Dispose( disposing ); }

		private void PageHeader_Initialize(object sender, EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			
			rptstartdate.Value = this._rptstart;
			rptenddate.Value = this._rptend;
			dba.Value = this._dba;
			dbATTextBox2.Value = this._sortstr;
			
			// _pageNo is reset to 1 in ReportStart and rises once per header, so the third page
			// reads "Page : 3 of " followed by MaxPages.
			pagenum.Value = "Page : " + _pageNo.ToString()  + " of " + this.MaxPages.ToString();
			_pageNo+=1;
		}

		private void GroupHeader1_Initialize(object sender, EventArgs e)
		{

		}

		private void GroupFooter1_Initialize(object sender, EventArgs e)
		{

		}

		private void rpt_account_ReportStart(object sender, EventArgs e)
		{
			// State is reset here so a second run of the same instance starts again at page 1 with
			// a transparent first row.
			_pageNo = 1;
			_altRow = false;
			_datetime=DateTime.Now;
			
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_account_ReportEnd(object sender, EventArgs e)
		{
			_reader.Close(true);	
		}
		
		private void Detail_Initialize(object sender, EventArgs e)
		{
			// With _altRow false at the start, rows 1, 3, 5 are transparent and rows 2, 4 are
			// light gray. When the option is off, the designer's BackColor is kept.
			if(this._alternatecolors)
			{
				if(_altRow)
				{
					this.Detail.BackColor = Color.LightGray;
					_altRow=false;
				}
				else
				{
					this.Detail.BackColor = Color.Transparent;
					_altRow=true;
				}
			}
		}

		
		private void rpt_account_DataInitialize(object sender, EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_account_DataFetch(object sender, EventArgs e)
		{
			// Each field's Name must match a column name in the query result. When Read returns
			// false, EOF is set, which ends the data loop.
			if(_reader.Read())
			{
				foreach(dbATField fld in this.Fields)
				{
					fld.Value = _reader[fld.Name];
				}
				try
				{
					// A zero quantity is cleared so the cell prints blank instead of "0.000". A
					// null or non-numeric value throws, the exception is swallowed, and the value
					// is left as fetched.
					if(double.Parse(trnqty.Value.ToString()) == 0 )
						trnqty.Value = null;
				}
				catch(Exception){}
				// Rows whose ACCTTABLE equals "ACOUNT" hide the beginning and ending balance
				// controls. Other rows show them again, except endbalval, which stays hidden
				// as designed.
				if(this.GetCurrentDBValue("ACCTTABLE").ToString() == "ACOUNT")
				{
					this.dbATLabel9.Visible=false;
					this.acctbegbal.Visible=false;
					this.dbATLabel13.Visible=false;
					this.dbATTextBox5.Visible=false;
					this.endbalval.Visible=false;
				}
				else
				{
					this.dbATLabel9.Visible=true;
					this.acctbegbal.Visible=true;
					this.dbATLabel13.Visible=true;
					this.dbATTextBox5.Visible=true;
				}
			}
			else
			
				this.EOF = true;
		}

		#region " Windows Form Designer generated code "
		/// <summary>
		/// Running totals come from SummaryFunc and SummaryRunning. Group sums restart for each
		/// account, and report sums cover every row. acctbegbal shows the group maximum of begbal,
		/// and dbATTextBox5 shows the group average of ENDBAL.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new dbAutoTrack.DataReports.Detail();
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
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.acctbegbal = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.endbalval = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.rptgrandtotal = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.trnvendor,
																						this.trnmemo,
																						this.trndate,
																						this.trnnum,
																						this.trnamt,
																						this.trnqty});
			this.Detail.Height = 14F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// trnvendor
			// 
			this.trnvendor.DataField = "trnvendor";
			this.trnvendor.Height = 11.04F;
			this.trnvendor.Left = 132F;
			this.trnvendor.Name = "trnvendor";
			this.trnvendor.Parent = this.Detail;
			this.trnvendor.Top = 0F;
			this.trnvendor.Width = 228F;
			this.trnvendor.WordWrap = false;
			// 
			// trnmemo
			// 
			this.trnmemo.DataField = "trnmemo";
			this.trnmemo.Height = 11.04F;
			this.trnmemo.Left = 516F;
			this.trnmemo.Name = "trnmemo";
			this.trnmemo.Parent = this.Detail;
			this.trnmemo.Top = 0F;
			this.trnmemo.Width = 246F;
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
			this.trndate.Width = 60F;
			// 
			// trnnum
			// 
			this.trnnum.DataField = "trnnum";
			this.trnnum.Height = 11.04F;
			this.trnnum.Left = 72F;
			this.trnnum.Name = "trnnum";
			this.trnnum.Parent = this.Detail;
			this.trnnum.Top = 0F;
			this.trnnum.Width = 60F;
			// 
			// trnamt
			// 
			this.trnamt.DataField = "trnamtsum";
			this.trnamt.Height = 11.04F;
			this.trnamt.Left = 360F;
			this.trnamt.Name = "trnamt";
			this.trnamt.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.trnamt.Parent = this.Detail;
			this.trnamt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trnamt.Top = 0F;
			this.trnamt.Width = 78F;
			// 
			// trnqty
			// 
			this.trnqty.DataField = "trn_qty";
			this.trnqty.Height = 11.04F;
			this.trnqty.Left = 444F;
			this.trnqty.Name = "trnqty";
			this.trnqty.OutputFormat = "0.000";
			this.trnqty.Parent = this.Detail;
			this.trnqty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trnqty.Top = 0F;
			this.trnqty.Width = 66F;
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
																							this.dbATLabel12,
																							this.dbATTextBox2});
			this.PageHeader.Height = 103F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 19.2F;
			this.rpttitle.Left = 162F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 24F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 582F;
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
			this.rptstartdate.Left = 294F;
			this.rptstartdate.Name = "rptstartdate";
			this.rptstartdate.Parent = this.PageHeader;
			this.rptstartdate.Text = "00/00/0000";
			this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rptstartdate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptstartdate.Top = 48F;
			this.rptstartdate.Width = 84F;
			// 
			// rptenddate
			// 
			this.rptenddate.DataField = "";
			this.rptenddate.Height = 24F;
			this.rptenddate.Left = 390F;
			this.rptenddate.Name = "rptenddate";
			this.rptenddate.Parent = this.PageHeader;
			this.rptenddate.Text = "99/99/9999";
			this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rptenddate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptenddate.Top = 48F;
			this.rptenddate.Width = 78F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 12F;
			this.dbATLabel11.Left = 378F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.PageHeader;
			this.dbATLabel11.Text = "-";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel11.Top = 54F;
			this.dbATLabel11.Width = 12F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 24F;
			this.dbATLabel12.Left = 234F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.PageHeader;
			this.dbATLabel12.Text = "Report for";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel12.Top = 48F;
			this.dbATLabel12.Width = 60F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 210F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.PageHeader;
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox2.Top = 78F;
			this.dbATTextBox2.Width = 276F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel10,
																							  this.dbATLabel8,
																							  this.dbATLabel5,
																							  this.dbATLabel2,
																							  this.grouptitle,
																							  this.dbATLabel1,
																							  this.dbATLine1,
																							  this.dbATLabel3,
																							  this.dbATLabel4,
																							  this.dbATLabel9,
																							  this.acctbegbal});
			this.groupHeader1.Height = 38F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18F;
			this.dbATLabel10.Left = 0F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Account:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 0F;
			this.dbATLabel10.Width = 54F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18F;
			this.dbATLabel8.Left = 132F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Vendor";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 18F;
			this.dbATLabel8.Width = 156F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 456F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "Qty";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 18F;
			this.dbATLabel5.Width = 42F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 78F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Number";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 18F;
			this.dbATLabel2.Width = 48F;
			// 
			// grouptitle
			// 
			this.grouptitle.DataField = "trnacctname";
			this.grouptitle.Height = 19.2F;
			this.grouptitle.Left = 54F;
			this.grouptitle.Name = "grouptitle";
			this.grouptitle.Parent = this.groupHeader1;
			this.grouptitle.Text = "acctname";
			this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grouptitle.Top = 0F;
			this.grouptitle.Width = 252F;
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
			this.dbATLabel3.Left = 384F;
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
			this.dbATLabel4.Left = 516F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Memo";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 18F;
			this.dbATLabel4.Width = 168F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 306F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Beg Balance:";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 0F;
			this.dbATLabel9.Width = 72F;
			// 
			// acctbegbal
			// 
			this.acctbegbal.DataField = "begbal";
			this.acctbegbal.Height = 18F;
			this.acctbegbal.Left = 378F;
			this.acctbegbal.Name = "acctbegbal";
			this.acctbegbal.OutputFormat = "$#,##0.00";
			this.acctbegbal.Parent = this.groupHeader1;
			this.acctbegbal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.maximum;
			this.acctbegbal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.group;
			this.acctbegbal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.acctbegbal.Top = 0F;
			this.acctbegbal.Width = 102F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox4,
																							  this.dbATLabel13,
																							  this.endbalval,
																							  this.dbATLabel6,
																							  this.acctsubtotal,
																							  this.dbATTextBox5});
			this.groupFooter1.Height = 37F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "trn_qty";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 450F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "0.000";
			this.dbATTextBox4.Parent = this.groupFooter1;
			this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.sum;
			this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.group;
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 66F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 258F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupFooter1;
			this.dbATLabel13.Text = "Ending Balance:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 18F;
			this.dbATLabel13.Width = 90F;
			// 
			// endbalval
			// 
			this.endbalval.DataField = "ENDBAL";
			this.endbalval.DistinctField = "";
			this.endbalval.Height = 18F;
			this.endbalval.Left = 600F;
			this.endbalval.Name = "endbalval";
			this.endbalval.OutputFormat = "$#,##0.00";
			this.endbalval.Parent = this.groupFooter1;
			this.endbalval.SummaryFunc = dbAutoTrack.DataReports.AggregateType.maximum;
			this.endbalval.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.group;
			this.endbalval.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.endbalval.Top = 12F;
			this.endbalval.Visible = false;
			this.endbalval.Width = 96F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 258F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupFooter1;
			this.dbATLabel6.Text = "Account Total:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 90F;
			// 
			// acctsubtotal
			// 
			this.acctsubtotal.DataField = "trnamtsum";
			this.acctsubtotal.Height = 18F;
			this.acctsubtotal.Left = 348F;
			this.acctsubtotal.Name = "acctsubtotal";
			this.acctsubtotal.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.acctsubtotal.Parent = this.groupFooter1;
			this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.sum;
			this.acctsubtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.group;
			this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.acctsubtotal.Top = 0F;
			this.acctsubtotal.Width = 96F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "ENDBAL";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 348F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox5.Parent = this.groupFooter1;
			this.dbATTextBox5.SummaryFunc = dbAutoTrack.DataReports.AggregateType.avg;
			this.dbATTextBox5.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.group;
			this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox5.Top = 18F;
			this.dbATTextBox5.Width = 96F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox6,
																							  this.dbATLabel7,
																							  this.rptgrandtotal});
			this.ReportFooter.Height = 29F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "trn_qty";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 450F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "0.000";
			this.dbATTextBox6.Parent = this.ReportFooter;
			this.dbATTextBox6.SummaryFunc = dbAutoTrack.DataReports.AggregateType.sum;
			this.dbATTextBox6.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.report;
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox6.Top = 6F;
			this.dbATTextBox6.Width = 66F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 258F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.ReportFooter;
			this.dbATLabel7.Text = "Grand Total:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 6F;
			this.dbATLabel7.Width = 78F;
			// 
			// rptgrandtotal
			// 
			this.rptgrandtotal.DataField = "trnamtsum";
			this.rptgrandtotal.Height = 18F;
			this.rptgrandtotal.Left = 336F;
			this.rptgrandtotal.Name = "rptgrandtotal";
			this.rptgrandtotal.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.rptgrandtotal.Parent = this.ReportFooter;
			this.rptgrandtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.sum;
			this.rptgrandtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.report;
			this.rptgrandtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.rptgrandtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptgrandtotal.Top = 6F;
			this.rptgrandtotal.Width = 96F;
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
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.sum;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 54F;
			// 
			// rpt_account
			// 
			this.ReportWidth = 767F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.ReportHeader,
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.Detail,
																			 this.groupFooter1,
																			 this.PageFooter,
																			 this.ReportFooter});
			this.DataFetch += new System.EventHandler(this.rpt_account_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_account_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_account_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_account_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private int _pageNo;
		private bool _altRow;
		/// <summary>
		/// The reader is created in ReportStart, opened in DataInitialize and closed in ReportEnd,
		/// so DataFetch only works between those events.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;
		}
}
