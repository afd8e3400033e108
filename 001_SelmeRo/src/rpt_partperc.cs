/*
 * Builds a banded report that lists one row per record, showing a name and a two-decimal
 * percentage under an account-name heading section, from rows pulled by a DataReader using the
 * connection and query strings passed to the constructor. The report engine drives the data path
 * through its events: ReportStart creates and configures the reader, DataInitialize opens it,
 * DataFetch copies one row per call into the report fields until none remain, and ReportEnd closes
 * it. Page headers are filled from the constructor's strings plus a running page counter, and
 * detail rows can be shaded alternately.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_partperc.
	/// </summary>
	public class rpt_partperc : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATTextBox grouptitle;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		private bool _alternatecolors = false;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
		private dbAutoTrack.DataReports.dbATTextBox rptenddate;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private string _dba;

		/// <summary>
		/// Next page number to print; ReportStart resets it to 1, and each page header prints it
		/// and then advances it.
		/// </summary>
		private int _pageNo = 0;
		/// <summary>
		/// Shading toggle for detail rows, reset in ReportStart so every run begins with an
		/// unshaded row.
		/// </summary>
		private bool _altRow = false;
		private DataReader _reader;
		private DateTime _datetime;

		public rpt_partperc(string rptdate, string rptstart, string rptend, string dba, string rpttitle,
			string connstring, string querystring, bool alternatecolors)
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

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Report Designer generated code

		
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			rptstartdate.Value = _rptstart;
			rptenddate.Value = _rptend;
			dba.Value = _dba;
			// On the first page _pageNo is 1, so with MaxPages of 3 this reads "Page : 1 of 3";
			// the increment below prepares the next page.
			pagenum.Value = "Page : " + _pageNo + " of " + MaxPages;
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void rpt_partperc_ReportStart(object sender, System.EventArgs e)
		{
			// Reset here so each run restarts numbering at 1 rather than from the field's initial
			// 0 or a previous run's count.
			_pageNo = 1;
			_altRow = false;

			_datetime = System.DateTime.Now;

			// The reader is only configured here; it is opened later, in DataInitialize.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_partperc_ReportEnd(object sender, System.EventArgs e)
		{
			// Closes the reader opened in DataInitialize after the report has finished.
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// Shades only when requested; rows go transparent, light gray, transparent, and so on,
			// starting unshaded because _altRow starts false.
			if(_alternatecolors == true)
			{
				if(_altRow == true) 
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

		private void rpt_partperc_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_partperc_DataFetch(object sender, System.EventArgs e)
		{
			// Each successful read fills every report field from the reader column of the same
			// name; when no row remains, setting EOF ends the fetching.
			if(_reader.Read() == true)
			{
				foreach(dbATField field in Fields)
					field.Value = _reader[field.Name];
			}
			else
				EOF = true;
		}

		#endregion

		#region Generated Designer Code do not change

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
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
			this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATLabel1,
																						this.dbATTextBox4,
																						this.dbATTextBox2});
			this.Detail.Height = 17F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "pct";
			this.dbATTextBox4.Height = 11.04F;
			this.dbATTextBox4.Left = 384F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "0.00";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 42F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "name";
			this.dbATTextBox2.Height = 11.04F;
			this.dbATTextBox2.Left = 132F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 150F;
			this.dbATTextBox2.WordWrap = false;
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
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							   this.grouptitle,
																							   this.dbATLine1});
			this.groupHeader1.GroupKeepTogether = dbAutoTrack.DataReports.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 20F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// grouptitle
			// 
			this.grouptitle.DataField = "acctname";
			this.grouptitle.Height = 19.2F;
			this.grouptitle.Left = 0F;
			this.grouptitle.Name = "grouptitle";
			this.grouptitle.Parent = this.groupHeader1;
			this.grouptitle.Text = "Account";
			this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grouptitle.Top = 0F;
			this.grouptitle.Width = 360F;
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
			this.dbATLine1.Y1 = 18F;
			this.dbATLine1.Y2 = 18F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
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
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Avg;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 54F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 12F;
			this.dbATLabel1.Left = 426F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.Detail;
			this.dbATLabel1.Text = "%";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 0F;
			this.dbATLabel1.Width = 42F;
			// 
			// rpt_partperc
			// 
			this.ReportWidth = 784F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.Detail,
																			 this.groupFooter1,
																			 this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_partperc_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_partperc_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_partperc_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_partperc_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
