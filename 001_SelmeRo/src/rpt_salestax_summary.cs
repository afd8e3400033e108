/*
 * Builds a tabular report from a caller-supplied connection string and query, with one detail row
 * per record and report-footer totals. The constructor only stores the header strings and data
 * settings. ReportStart creates the reader and resets the counters, DataInitialize opens the
 * reader, DataFetch runs once per row until EOF, and ReportEnd closes the reader. The reader is
 * created in ReportStart, so that handler must run before the other data handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports.Rendering;



namespace selmero
{
	/// <summary>
	/// Summary description for rpt_salestax_summary.
	/// </summary>
	public class rpt_salestax_summary : dbATReport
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
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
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
	  	private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
	  	private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
	  	private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
	  	private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
	  	private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
	  	private dbAutoTrack.DataReports.dbATTextBox trnsubscct;
	  	private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
	  	private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
	  	private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
	  	private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
	  	private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
	  	private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
	  	private string _dba;
	  	/// <summary>
	  	/// Page counter shown in the header; ReportStart sets it to 1 and PageHeader_Initialize
	  	/// advances it after each use.
	  	/// </summary>
	  	private int _pageNo;
	  	/// <summary>
	  	/// Shading toggle for detail rows. It only matters when _alternatecolors is true.
	  	/// </summary>
	  	private bool _altRow;
	  	private DataReader _reader;
	  	private DateTime _datetime;
		public rpt_salestax_summary(string rptdate, string rptstart, 
			string rptend, string dba, string rpttitle, string connstring, 
			string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_rptstart = rptstart;
			_rptend = rptend;
			_alternatecolors = alternatecolors;
			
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
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		private void PageHeader_Initialize(object sender,System.EventArgs e)
		{
			//Set the value of the control to the Value property
			this.rptdtg.Value = _rptdate;
			// The title, start, end and dba text boxes take the constructor's strings directly
			// rather than data from the query.
			this.rpttitle.Value = this._rpttitle;

			this.rptstartdate.Value = _rptstart;
			this.rptenddate.Value = _rptend;
			this.dba.Value = this._dba;

			//Set the page numbering
			pagenum.Value = "Page : " + _pageNo.ToString()
				+ " of " + this.MaxPages.ToString();
			_pageNo ++;
		}
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		}
		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		}
		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			// Resetting here makes each run start at page 1 and with a transparent first row, even
			// when the same instance is run again.
			_pageNo = 1;
			_altRow = false;
			_datetime = System.DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}
		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// The background alternates per row: the first row sees _altRow false, so it becomes
			// Transparent and flips the toggle. The second row becomes LightGray and flips it
			// back.
			if(this._alternatecolors){
				if(this._altRow){
					this.Detail.BackColor = Color.LightGray;
					this._altRow = false;
				}
				else{
					this.Detail.BackColor = Color.Transparent;
					this._altRow = true;
				}
			}
		}

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
				dbutil dbu = new dbutil();

				// Each report field is filled from the reader column of the same name, so every
				// field name must exist in the query result.
				if (this._reader.Read()) {
					foreach(dbAutoTrack.DataReports.dbATField f in base.Fields)
						f.Value = this._reader[f.Name];
				
				} else base.EOF = true;
		}
		#region dbAutoTrack
		/// <summary>
		/// Places the account, net, gross and totaltax columns in Detail. The footer text boxes
		/// bound to the same three amount fields use Summary with SummaryRunning.All, so they show
		/// totals over every fetched row.
		/// </summary>
		private void InitializeComponent()
		{
			Detail = new dbAutoTrack.DataReports.Detail();
			dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			trnsubscct = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			PageHeader = new dbAutoTrack.DataReports.PageHeader();
			dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			dba = new dbAutoTrack.DataReports.dbATTextBox();
			rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
			rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			PageFooter = new dbAutoTrack.DataReports.PageFooter();
			groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																					   this.dbATTextBox4,
																					   this.trnsubscct,
																					   this.dbATTextBox2,
																					   this.dbATTextBox1});
			this.Detail.Height = 21;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "net";
			this.dbATTextBox4.Height = 18;
			this.dbATTextBox4.Left = 408F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "$#,##0.00";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Text = "net";
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 78;
			// 
			// trnsubscct
			// 
			this.trnsubscct.DataField = "trnsubacct";
			this.trnsubscct.Height = 24;
			this.trnsubscct.Left = 12F;
			this.trnsubscct.Name = "trnsubscct";
			this.trnsubscct.Parent = this.Detail;
			this.trnsubscct.Text = "trnsubacct";
			this.trnsubscct.Top = 0F;
			this.trnsubscct.Width = 306;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "gross";
			this.dbATTextBox2.Height = 18;
			this.dbATTextBox2.Left = 534F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "$#,##0.00";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "gross";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 78;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "totaltax";
			this.dbATTextBox1.Height = 18;
			this.dbATTextBox1.Left = 624F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.OutputFormat = "$#,##0.00";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Text = "totaltax";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox1.Top = 0F;
			this.dbATTextBox1.Width = 84;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.dbATLabel5,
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
																							this.dbATLine1});
			this.PageHeader.Height = 103;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18;
			this.dbATLabel5.Left = 528F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.PageHeader;
			this.dbATLabel5.Text = "Gross Sales";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 84F;
			this.dbATLabel5.Width = 84;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18;
			this.dbATLabel3.Left = 12F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.PageHeader;
			this.dbATLabel3.Text = "Account";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 84F;
			this.dbATLabel3.Width = 84;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18;
			this.dbATLabel2.Left = 636F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.PageHeader;
			this.dbATLabel2.Text = "Tax";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 84F;
			this.dbATLabel2.Width = 60;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18;
			this.dbATLabel1.Left = 408F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.PageHeader;
			this.dbATLabel1.Text = "Sales (less tax)";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 84F;
			this.dbATLabel1.Width = 84;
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
			this.rpttitle.Top = 24F;
			this.rpttitle.Width = 378;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18;
			this.pagenum.Left = 576F;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 6F;
			this.pagenum.Width = 108;
			// 
			// rptdtg
			// 
			this.rptdtg.Height = 18;
			this.rptdtg.Left = 12F;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 108;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18;
			this.dba.Left = 12F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 276;
			// 
			// rptstartdate
			// 
			this.rptstartdate.Height = 24;
			this.rptstartdate.Left = 300F;
			this.rptstartdate.Name = "rptstartdate";
			this.rptstartdate.Parent = this.PageHeader;
			this.rptstartdate.Text = "00/00/0000";
			this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rptstartdate.Top = 54F;
			this.rptstartdate.Width = 60;
			// 
			// rptenddate
			// 
			this.rptenddate.DataField = "";
			this.rptenddate.Height = 24;
			this.rptenddate.Left = 372F;
			this.rptenddate.Name = "rptenddate";
			this.rptenddate.Parent = this.PageHeader;
			this.rptenddate.Text = "99/99/9999";
			this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rptenddate.Top = 54F;
			this.rptenddate.Width = 66;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 12;
			this.dbATLabel11.Left = 360F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.PageHeader;
			this.dbATLabel11.Text = "-";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel11.Top = 60F;
			this.dbATLabel11.Width = 12;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 24;
			this.dbATLabel12.Left = 240F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.PageHeader;
			this.dbATLabel12.Text = "Report for";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel12.Top = 54F;
			this.dbATLabel12.Width = 60;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineWeight = 1;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.PageHeader;
			this.dbATLine1.X1 = 714;
			this.dbATLine1.X2 = 0;
			this.dbATLine1.Y1 = 102;
			this.dbATLine1.Y2 = 102;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Height = 3;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 3;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox6,
																							  this.dbATTextBox5,
																							  this.dbATLabel4,
																							  this.dbATTextBox3});
			this.ReportFooter.Height = 40;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "net";
			this.dbATTextBox6.Height = 18;
			this.dbATTextBox6.Left = 408F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00";
			this.dbATTextBox6.Parent = this.ReportFooter;
			this.dbATTextBox6.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Summary;
			this.dbATTextBox6.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox6.Text = "net";
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 78;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "gross";
			this.dbATTextBox5.Height = 18;
			this.dbATTextBox5.Left = 534F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "$#,##0.00";
			this.dbATTextBox5.Parent = this.ReportFooter;
			this.dbATTextBox5.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Summary;
			this.dbATTextBox5.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox5.Text = "gross";
			this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 78;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18;
			this.dbATLabel4.Left = 342F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.ReportFooter;
			this.dbATLabel4.Text = "Totals";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 0F;
			this.dbATLabel4.Width = 60;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "totaltax";
			this.dbATTextBox3.Height = 18;
			this.dbATTextBox3.Left = 624F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "$#,##0.00";
			this.dbATTextBox3.Parent = this.ReportFooter;
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Summary;
			this.dbATTextBox3.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox3.Text = "totaltax";
			this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 84;
			// 
			// rpt_salestax_summary
			// 
			this.ReportWidth = 751;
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
		#endregion
	}
}
