/*
 * Renders a report from a caller-supplied connection string and query, and fills the page header
 * with caller-supplied title, date, period and dba strings. The ReportStart handler resets the
 * paging and shading state and creates a DataReader. The DataInitialize handler opens that reader.
 * Each DataFetch call copies one row into the report's Fields until Read fails and EOF is set, and
 * ReportEnd closes the reader. Group-footer text boxes sum net, gross and totaltax per group, and
 * report-footer boxes sum them across all rows.
 */
using System;
using System.Drawing;
using dbAutoTrack;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	/// <summary>
	/// Sales tax report grouped by tax category.
	/// </summary>
	/// 
	
	public class rpt_salestax : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private System.ComponentModel.Container components = null;

		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		
		private string _connstring;

		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
		private dbAutoTrack.DataReports.dbATTextBox rptenddate;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox trnsubscct;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private string _dba;
		/// <summary>
		/// Page number shown by the next page header; it starts at 1 in the ReportStart handler and
		/// is advanced after each header is filled.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// True when the next detail row should be shaded; it is read only when _alternatecolors is
		/// set.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Created in the ReportStart handler, opened in DataInitialize and closed in ReportEnd.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;

		#region Constructors
		/// <summary>
		/// Only stores the arguments, so the connection and query strings are not checked here;
		/// they are first used when the ReportStart handler runs.
		/// </summary>
		public rpt_salestax(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
		{
			this._dba = dba;
			this._rpttitle  = rpttitle;
			this._connstring = connstring;
			this._querystring = querystring;
			this._rptdate = rptdate;
			this._rptstart = rptstart;
			this._rptend = rptend;
			this._alternatecolors = alternatecolors;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		#endregion Constructors
 
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Header Events
		
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = this._rptdate;
			rpttitle.Value = this._rpttitle;
			rptstartdate.Value = this._rptstart;
			rptenddate.Value = this._rptend;
			this.dba.Value = this._dba;
			// The number is formatted before it is incremented, so the first header reads "Page :
			// 1 of " followed by MaxPages.
			this.pagenum.Value = "Page : " + this._pageNo.ToString() + " of " + this.MaxPages.ToString();
			this._pageNo += 1;
		}

		#endregion Header Events
		/// <summary>
		/// Does nothing; the group header shows trnsubacct through its bound text box alone.
		/// </summary>
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		}
		
		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			// Resetting here, not in the constructor, lets a rerun of the same instance start
			// again at page 1 with an unshaded first row.
			this._pageNo =1;
			this._altRow = false;
			this._datetime = System.DateTime.Now;
			//connect to db, run query
			this._reader = new DataReader();
			// Only records the connection and query strings; the reader is opened later, in
			// DataInitialize.
			this._reader.SetQueryString(this._connstring,  this._querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			// Releases the reader that DataInitialize opened, once the report finishes.
			this._reader.Close(true);
		}

		/// <summary>
		/// Shading alternates per detail row: with _altRow starting false, rows 1, 3 and 5 get
		/// Transparent and rows 2 and 4 get LightGray. When _alternatecolors is false, BackColor is
		/// never set.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (this._alternatecolors)
			{
				if (this._altRow)
				{
					Detail.BackColor = System.Drawing.Color.LightGray;
					this._altRow =  false;
				}
				else
				{
					Detail.BackColor = System.Drawing.Color.Transparent;
					this._altRow = true;
				}
			
			}

		}

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			// Depends on _reader having been created by the ReportStart handler; if _reader is
			// null, this call throws.
			this._reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			dbutil utils = new dbutil();

			// Each call consumes at most one row; once Read returns false, setting EOF tells the
			// engine that no rows remain.
			if (this._reader.Read())
			{

				foreach (dbAutoTrack.DataReports.dbATField field in this.Fields)
				{
					// Columns are looked up by each Field's Name, so the query must return a
					// column whose name matches every declared Field.
					field.Value = this._reader[field.Name];
				}

			}
			else
			{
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
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.trnsubscct = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox8,
																						this.dbATTextBox2,
																						this.dbATTextBox1,
																						this.dbATTextBox4});
			this.Detail.Height = 18F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "net";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 396F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "$#,##0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "net";
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 0F;
			this.dbATTextBox8.Width = 78F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "gross";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 498F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "$#,##0.00";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "gross";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 78F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "totaltax";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 594F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.OutputFormat = "$#,##0.00";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Text = "totaltax";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox1.Top = 0F;
			this.dbATTextBox1.Width = 60F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "invoicenum";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 276F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Text = "invoicenum";
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 78F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.dbATLabel6,
																							this.dbATLabel3,
																							this.dbATLabel2,
																							this.dbATLabel1,
																							this.rpttitle,
																							this.pagenum,
																							this.rptdtg,
																							this.dba,
																							this.rptstartdate,
																							this.rptenddate,
																							this.dbATLabel11,
																							this.dbATLabel12,
																							this.dbATLine1,
																							this.dbATLabel9});
			this.PageHeader.Height = 103F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 492F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.PageHeader;
			this.dbATLabel6.Text = "Gross Sales";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 84F;
			this.dbATLabel6.Width = 84F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18F;
			this.dbATLabel3.Left = 12F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.PageHeader;
			this.dbATLabel3.Text = "Tax Category";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 84F;
			this.dbATLabel3.Width = 84F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 594F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.PageHeader;
			this.dbATLabel2.Text = "Tax";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 84F;
			this.dbATLabel2.Width = 60F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 396F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.PageHeader;
			this.dbATLabel1.Text = "Sales (less tax)";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 84F;
			this.dbATLabel1.Width = 84F;
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 31.2F;
			this.rpttitle.Left = 168F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 24F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 576F;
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
			this.rptdtg.Width = 108F;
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
			this.dba.Width = 276F;
			// 
			// rptstartdate
			// 
			this.rptstartdate.Height = 24F;
			this.rptstartdate.Left = 300F;
			this.rptstartdate.Name = "rptstartdate";
			this.rptstartdate.Parent = this.PageHeader;
			this.rptstartdate.Text = "00/00/0000";
			this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rptstartdate.Top = 60F;
			this.rptstartdate.Width = 60F;
			// 
			// rptenddate
			// 
			this.rptenddate.DataField = "";
			this.rptenddate.Height = 24F;
			this.rptenddate.Left = 372F;
			this.rptenddate.Name = "rptenddate";
			this.rptenddate.Parent = this.PageHeader;
			this.rptenddate.Text = "99/99/9999";
			this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rptenddate.Top = 60F;
			this.rptenddate.Width = 66F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 12F;
			this.dbATLabel11.Left = 360F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.PageHeader;
			this.dbATLabel11.Text = "-";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel11.Top = 66F;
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
			this.dbATLabel12.Top = 60F;
			this.dbATLabel12.Width = 60F;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineWeight = 1F;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.PageHeader;
			this.dbATLine1.X1 = 714F;
			this.dbATLine1.X2 = 0F;
			this.dbATLine1.Y1 = 102F;
			this.dbATLine1.Y2 = 102F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 276F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.PageHeader;
			this.dbATLabel9.Text = "Invoice";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 84F;
			this.dbATLabel9.Width = 84F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.trnsubscct});
			this.groupHeader1.Height = 20F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// trnsubscct
			// 
			this.trnsubscct.DataField = "trnsubacct";
			this.trnsubscct.Height = 18F;
			this.trnsubscct.Left = 12F;
			this.trnsubscct.Name = "trnsubscct";
			this.trnsubscct.Parent = this.groupHeader1;
			this.trnsubscct.Text = "trnsubacct";
			this.trnsubscct.Top = 0F;
			this.trnsubscct.Width = 252F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanShrink = true;
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox9,
																							  this.dbATTextBox5,
																							  this.dbATLabel4,
																							  this.dbATTextBox3});
			this.groupFooter1.Height = 20F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "net";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 396F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "$#,##0.00";
			this.dbATTextBox9.Parent = this.groupFooter1;
			this.dbATTextBox9.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox9.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox9.Text = "net";
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox9.Top = 0F;
			this.dbATTextBox9.Width = 78F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "gross";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 498F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "$#,##0.00";
			this.dbATTextBox5.Parent = this.groupFooter1;
			this.dbATTextBox5.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox5.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox5.Text = "gross";
			this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 78F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 258F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupFooter1;
			this.dbATLabel4.Text = "Category Totals";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 0F;
			this.dbATLabel4.Width = 102F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "totaltax";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 594F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "$#,##0.00";
			this.dbATTextBox3.Parent = this.groupFooter1;
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox3.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox3.Text = "totaltax";
			this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 60F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox10,
																							  this.dbATTextBox7,
																							  this.dbATLabel5,
																							  this.dbATTextBox6});
			this.ReportFooter.Height = 22F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "net";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 396F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "$#,##0.00";
			this.dbATTextBox10.Parent = this.ReportFooter;
			this.dbATTextBox10.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox10.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox10.Text = "net";
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 78F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "gross";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 498F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00";
			this.dbATTextBox7.Parent = this.ReportFooter;
			this.dbATTextBox7.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox7.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox7.Text = "gross";
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 78F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 276F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.ReportFooter;
			this.dbATLabel5.Text = "Report Totals";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 0F;
			this.dbATLabel5.Width = 84F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "totaltax";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 594F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00";
			this.dbATTextBox6.Parent = this.ReportFooter;
			this.dbATTextBox6.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox6.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox6.Text = "totaltax";
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 60F;
			// 
			// rpt_salestax
			// 
			this.ReportWidth = 803F;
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
		#endregion Component Designer generated code

		
	}

}
