/*
 * Defines a printed report, built on the dbAutoTrack DataReports engine, that lists transaction
 * rows with a date, type and amount. Each group header shows the VNAME, ADDRESS, CITYSTZIP and
 * TAXID fields, and TRNAMT is summed per group and for the whole report. The report runs in a
 * fixed order: ReportStart builds the reader from the connection and query strings given to the
 * constructor, and DataInitialize opens it. Each DataFetch then copies one row into Fields until
 * rows run out, and ReportEnd closes the reader. Handlers for the page header and detail section
 * fill in header text and the page counter and shade alternate rows.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

#endregion

 namespace selmero
{
	///<summary>
	/// Summary description for rpt_1099misc_detail.
	///</summary>
	public class rpt_1099misc_detail : dbATReport
{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbATLabel dbATLabel11;
		private dbATTextBox rptstartdate;
		private dbATTextBox rptenddate;
		private dbATLabel dbATLabel12;
		private dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private dbATTextBox rptdtg;
				
		// Class-level variables
		private string _datapath, _rpttitle, _rptdate, _rptstart, _rptend, _connstring;
		/// <summary>
		/// When false, Detail_Initialize leaves the Detail background as designed.
		/// </summary>
		private bool _alternatecolors;
		private dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox3;
		private dbATTextBox dbATTextBox4;
		private dbATTextBox dbATTextBox5;
		private dbATTextBox dbATTextBox6;
		private dbATLabel dbATLabel1;
		private dbATLabel dbATLabel2;
		private dbATTextBox dbATTextBox7;
		private dbATLabel dbATLabel3;
		private dbATTextBox dbATTextBox8;
		private dbATLine dbATLine1;
		private dbATLabel dbATLabel5;
		private dbATLabel dbATLabel4;
		private dbATLabel dbATLabel6;
		private string _dba;
		
		// Main report variables
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// A 1-based page counter, reset in ReportStart and advanced after each page header is
		/// filled.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Starts false, so the first detail row is transparent.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Created in ReportStart, opened in DataInitialize, read in DataFetch and closed in
		/// ReportEnd, so it is null until ReportStart runs.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;

		///<summary>
		/// Initialize report and report variables
		///</summary>
		public rpt_1099misc_detail(	string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_rptstart = rptstart;
			_rptend = rptend;
			_alternatecolors = alternatecolors;
			// The handlers wired here read the fields above, so those fields are assigned before
			// it.
			InitializeComponent();
		}
		
		///<summary>
		///Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			
			// Runs whether or not disposing is true.
			base.Dispose( disposing );
		}
		
		///<summary>
		/// PageHeader - Handle initialization tasks
		///</summary>
		private void PageHeader_Initialize(object sender, EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dba.Value = _dba;
			rptstartdate.Value = _rptstart;
			rptenddate.Value = _rptend;
			// For example, on page 3 with MaxPages at 5 this reads "Page : 3 of 5".
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
			// Incremented after display, so the next header shows the following number.
			_pageNo ++;
		}

		///<summary>
		/// GroupHeader - Handle initialization tasks
		///</summary>
		private void GroupHeader1_Initialize(object sender, EventArgs e)
		{
		}
		
		///<summary>
		/// GroupFooter - Handle initialization tasks
		///</summary>
		private void GroupFooter1_Initialize(object sender, EventArgs e)
		{				
		}

		///<summary>
		/// ReportStart - Handle initialization tasks
		///</summary>
		private void rpt_coa_expense_ReportStart(object sender, EventArgs e)
		{
			// Resetting here lets a rerun of the report restart page numbering and row shading.
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			// Only the query is set here; the reader is opened later in DataInitialize.
			_reader.SetQueryString(_connstring, _querystring);
		}

		///<summary>
		/// ReportEnd - Handle ending logic
		///</summary>
		private void rpt_coa_expense_ReportEnd(object sender, EventArgs e)
		{
			_reader.Close(true);
		}
		
		///<summary>
		/// Detail - Alternate row colors
		///</summary>
		private void Detail_Initialize(object sender, EventArgs e)
		{
			if(_alternatecolors)
			{
				if(_altRow)
				{
					// Rows 1, 2 and 3 come out transparent, gray and transparent.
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
		
		///<summary>
		/// Open the data reader
		///</summary>
		private void rpt_coa_expense_DataInitialize(object sender, EventArgs e)
		{
			_reader.Open();
		}
		
		///<summary>
		/// Copy the next row's values into the report fields
		///</summary>
		private void rpt_coa_expense_DataFetch(object sender, EventArgs e)
		{
			// When no row is left, setting EOF tells the engine to stop fetching.
			if(_reader.Read())
			{
				// Adds data result columns to the report
				foreach(dbATField f in Fields)
				{
					// Each field's Name is used as the column name, so the query must return a
					// column for every entry in Fields.
					f.Value = _reader[f.Name];
				}
			}
			else
				EOF = true;

		}
		
		///<summary>
		/// Define the report and its controls. Used interactively with the .Report Editor
		///</summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox9,
																						this.dbATTextBox5,
																						this.dbATTextBox6});
			this.Detail.Height = 18F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "TRNDATE";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 24F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "MM/dd/yy";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.Top = 0F;
			this.dbATTextBox9.Width = 120F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "TAXTYPE";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 168F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 186F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "TRNAMT";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 432F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 144F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.dbATLabel11,
																							this.rptstartdate,
																							this.rptenddate,
																							this.dbATLabel12,
																							this.rpttitle,
																							this.pagenum,
																							this.rptdtg,
																							this.dba});
			this.PageHeader.Height = 109F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 12F;
			this.dbATLabel11.Left = 408F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.PageHeader;
			this.dbATLabel11.Text = "-";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel11.Top = 78F;
			this.dbATLabel11.Width = 12F;
			// 
			// rptstartdate
			// 
			this.rptstartdate.Height = 24F;
			this.rptstartdate.Left = 324F;
			this.rptstartdate.Name = "rptstartdate";
			this.rptstartdate.Parent = this.PageHeader;
			this.rptstartdate.Text = "00/00/0000";
			this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rptstartdate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptstartdate.Top = 72F;
			this.rptstartdate.Width = 84F;
			// 
			// rptenddate
			// 
			this.rptenddate.DataField = "";
			this.rptenddate.Height = 24F;
			this.rptenddate.Left = 420F;
			this.rptenddate.Name = "rptenddate";
			this.rptenddate.Parent = this.PageHeader;
			this.rptenddate.Text = "99/99/9999";
			this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rptenddate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptenddate.Top = 72F;
			this.rptenddate.Width = 78F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 24F;
			this.dbATLabel12.Left = 264F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.PageHeader;
			this.dbATLabel12.Text = "Report for";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel12.Top = 72F;
			this.dbATLabel12.Width = 60F;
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
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 48F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 630F;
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
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 192F;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18F;
			this.dba.Left = 12F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 216F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel6,
																							  this.dbATLabel5,
																							  this.dbATTextBox1,
																							  this.dbATTextBox2,
																							  this.dbATTextBox3,
																							  this.dbATTextBox4,
																							  this.dbATLabel1,
																							  this.dbATLine1,
																							  this.dbATLabel4});
			this.groupHeader1.GroupKeepTogether = dbAutoTrack.DataReports.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 44F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 24F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Date";
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel6.Top = 24F;
			this.dbATLabel6.Width = 66F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 432F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "Amount";
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel5.Top = 24F;
			this.dbATLabel5.Width = 66F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "VNAME";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 6F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.groupHeader1;
			this.dbATTextBox1.Top = 6F;
			this.dbATTextBox1.Width = 162F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "ADDRESS";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 174F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.Top = 6F;
			this.dbATTextBox2.Width = 276F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "CITYSTZIP";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 456F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.groupHeader1;
			this.dbATTextBox3.Top = 6F;
			this.dbATTextBox3.Width = 144F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "TAXID";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 648F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.groupHeader1;
			this.dbATTextBox4.Top = 6F;
			this.dbATTextBox4.Width = 102F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 606F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Tax ID:";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel1.Top = 6F;
			this.dbATLabel1.Width = 42F;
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
			this.dbATLine1.X2 = 744F;
			this.dbATLine1.Y1 = 42F;
			this.dbATLine1.Y2 = 42F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 168F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "1099 Type";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel4.Top = 24F;
			this.dbATLabel4.Width = 66F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel2,
																							  this.dbATTextBox7});
			this.groupFooter1.Height = 30F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 360F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupFooter1;
			this.dbATLabel2.Text = "Vendor Total:";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel2.Top = 6F;
			this.dbATLabel2.Width = 72F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "TRNAMT";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 432F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00";
			this.dbATTextBox7.Parent = this.groupFooter1;
			this.dbATTextBox7.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox7.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox7.Top = 6F;
			this.dbATTextBox7.Width = 144F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel3,
																							  this.dbATTextBox8});
			this.ReportFooter.Height = 36F;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18F;
			this.dbATLabel3.Left = 360F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.ReportFooter;
			this.dbATLabel3.Text = "Grand Total:";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel3.Top = 6F;
			this.dbATLabel3.Width = 72F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "TRNAMT";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 432F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "$#,##0.00";
			this.dbATTextBox8.Parent = this.ReportFooter;
			this.dbATTextBox8.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox8.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox8.Top = 6F;
			this.dbATTextBox8.Width = 144F;
			// 
			// rpt_1099misc_detail
			// 
			this.ReportWidth = 755F;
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
