/*
 * Builds a printable report of crop payment rows that shows field, crop, variety, date, amount and
 * payment type, with a farm heading per group, a per-group sum of croppayment and a report-wide
 * sum. The constructor stores the header texts, the connection and query strings and a shading
 * flag. Report events then drive the data path in this order: ReportStart creates the reader with
 * the query, DataInitialize opens it, DataFetch copies one row per call into the report's fields
 * until rows run out, and ReportEnd closes the reader. Header and detail band events fill in the
 * page text and alternate the row shading.
 */
namespace selmero
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using dbAutoTrack.DataReports;
	using dbAutoTrack.DataReports.Design;

	public class rpt_crop_payment : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		private string _datapath;
		private string _rpttitle;
		private string _rpttitle2;
		private string _rptdate;
		private string _connstring;
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private string _dba;
		/// <summary>
		/// Current page number for the header text. ReportStart resets it to 1, and each page
		/// header increments it after use.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Shading toggle flipped once per detail band. Its value decides the colour of the next
		/// row.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Exists only for one report run: created in ReportStart, opened in DataInitialize, read
		/// in DataFetch and closed in ReportEnd.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;

		public rpt_crop_payment(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring, string querystring, bool alternatecolors)
		{
			this._dba = dba;
			this._rpttitle = rpttitle;
			this._rpttitle2 = rpttitle2;
			this._connstring = connstring;
			this._querystring = querystring;
			this._rptdate = rptdate;
			this._alternatecolors = alternatecolors;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			this.rptdtg.Value = this._rptdate;
			this.rpttitle.Value = this._rpttitle;
			this.dbATTextBox21.Value = this._rpttitle2;
			this.dba.Value = this._dba;
			// The number is used before it is incremented. The first header reads "Page : 1 of N"
			// (N from MaxPages), and the second reads "Page : 2 of N".
			this.pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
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
			// Resetting here means a second run of the same instance starts again at page 1, with
			// its first row unshaded.
			this._pageNo = 1;
			this._altRow = false;
			this._datetime = DateTime.Now;
			this._reader = new DataReader();
			// Only stores the connection and query. The query runs when DataInitialize calls Open.
			this._reader.SetQueryString(this._connstring,this._querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			this._reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// With the flag on, rows go Transparent, LightGray, Transparent, and so on, because
			// _altRow starts false. The Detail band is one shared object, so its colour must be
			// set before each row renders.
			if(this._alternatecolors)
			{
				if(this._altRow)
				{
					this.Detail.BackColor=Color.LightGray;
					this._altRow = false;
				}
				else
				{
					this.Detail.BackColor=Color.Transparent;
					this._altRow = true;
				}
			}
		}

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			// Relies on ReportStart having already created the reader and set its query.
			this._reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			if(_reader.Read())
			{
				foreach(dbATField df in this.Fields)
				{
					// Every report field's Name must match a column in the query result, because
					// values are looked up by name.
					df.Value = this._reader[df.Name];
				}
			}
			else
			{
				// Setting EOF when Read fails tells the engine there are no more rows. With an
				// empty result, this happens on the first fetch.
				this.EOF = true;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox9,
																						this.dbATTextBox8,
																						this.dbATTextBox1,
																						this.dbATTextBox6,
																						this.dbATTextBox3,
																						this.dbATTextBox5});
			this.Detail.Name = "Detail";
			this.Detail.Height = 19F;
			this.Detail.KeepTogether = true;
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "crop";
			this.dbATTextBox8.Left = 114F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "crop";
			this.dbATTextBox8.Top = 0F;
			this.dbATTextBox8.Width = 96F;
			this.dbATTextBox8.Height = 18F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "croppayment";
			this.dbATTextBox1.Left = 432F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.OutputFormat = "$#,##0.00";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Top = 0F;
			this.dbATTextBox1.Width = 72F;
			this.dbATTextBox1.Height = 18F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "variety";
			this.dbATTextBox6.Left = 222F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Text = "variety";
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 96F;
			this.dbATTextBox6.Height = 18F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "field";
			this.dbATTextBox3.Left = 12F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.Text = "field";
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 96F;
			this.dbATTextBox3.Height = 18F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "trandate";
			this.dbATTextBox5.Left = 324F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 60F;
			this.dbATTextBox5.Height = 18F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.rpttitle,
																							this.pagenum,
																							this.rptdtg,
																							this.dba,
																							this.dbATTextBox21});
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Height = 76F;
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Left = 186F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 24F;
			this.rpttitle.Width = 378F;
			this.rpttitle.Height = 25.2F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Left = 624F;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 6F;
			this.pagenum.Width = 108F;
			this.pagenum.Height = 18F;
			// 
			// rptdtg
			// 
			this.rptdtg.Left = 12F;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 108F;
			this.rptdtg.Height = 18F;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Left = 12F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 138F;
			this.dba.Height = 18F;
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "";
			this.dbATTextBox21.Left = 264F;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.Parent = this.PageHeader;
			this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic);
			this.dbATTextBox21.Top = 54F;
			this.dbATTextBox21.Width = 222F;
			this.dbATTextBox21.Height = 18F;
			// 
			// PageFooter
			// 
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Height = 1F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							   this.dbATLabel1,
																							   this.dbATLabel4,
																							   this.dbATLabel7,
																							   this.dbATLabel20,
																							   this.dbATTextBox2,
																							   this.dbATLabel6,
																							   this.dbATLine1});
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Height = 49F;
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Left = 420F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Crop Payment";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 30F;
			this.dbATLabel1.Width = 84F;
			this.dbATLabel1.Height = 18F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Left = 318F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Date";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 30F;
			this.dbATLabel4.Width = 36F;
			this.dbATLabel4.Height = 18F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Left = 114F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "Crop:";
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 30F;
			this.dbATLabel7.Width = 60F;
			this.dbATLabel7.WordWrap = false;
			this.dbATLabel7.Height = 18F;
			// 
			// dbATLabel20
			// 
			this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel20.Left = 0F;
			this.dbATLabel20.Name = "dbATLabel20";
			this.dbATLabel20.Parent = this.groupHeader1;
			this.dbATLabel20.Text = "Farm:";
			this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel20.Top = 0F;
			this.dbATLabel20.Width = 42F;
			this.dbATLabel20.WordWrap = false;
			this.dbATLabel20.Height = 18F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "FARM";
			this.dbATTextBox2.Left = 42F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.Text = "farmname";
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 144F;
			this.dbATTextBox2.Height = 18F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Left = 12F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Field:";
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 30F;
			this.dbATLabel6.Width = 60F;
			this.dbATLabel6.WordWrap = false;
			this.dbATLabel6.Height = 18F;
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
			this.dbATLine1.X1 = 0F;
			this.dbATLine1.X2 = 756F;
			this.dbATLine1.Y1 = 48F;
			this.dbATLine1.Y2 = 48F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanGrow = false;
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox4,
																							  this.dbATLabel12});
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Height = 27F;
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "croppayment";
			this.dbATTextBox4.Left = 432F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "$#,##0.00";
			this.dbATTextBox4.Parent = this.groupFooter1;
			this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox4.Top = 6F;
			this.dbATTextBox4.Width = 72F;
			this.dbATTextBox4.Height = 18F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Left = 342F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupFooter1;
			this.dbATLabel12.Text = "Farm Totals:";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 6F;
			this.dbATLabel12.Width = 78F;
			this.dbATLabel12.WordWrap = false;
			this.dbATLabel12.Height = 18F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Height = 0F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox7,
																							  this.dbATLabel13});
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Height = 36F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "croppayment";
			this.dbATTextBox7.Left = 432F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00";
			this.dbATTextBox7.Parent = this.ReportFooter;
			this.dbATTextBox7.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox7.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox7.Top = 6F;
			this.dbATTextBox7.Width = 78F;
			this.dbATTextBox7.Height = 18F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Left = 342F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.ReportFooter;
			this.dbATLabel13.Text = "Report Totals:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 6F;
			this.dbATLabel13.Width = 78F;
			this.dbATLabel13.WordWrap = false;
			this.dbATLabel13.Height = 18F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "paymenttype";
			this.dbATTextBox9.Left = 540F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "$#,##0.00";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.Top = 0F;
			this.dbATTextBox9.Width = 144F;
			this.dbATTextBox9.Height = 18F;
			// 
			// rpt_crop_payment
			// 
			this.ReportWidth = 765F;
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
	}
}
