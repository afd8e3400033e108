/*
 * Prints a cash flow report from one query: each row shows an account with its MTD and YTD values
 * and a monthly average, and a footer shows a signed net total. The report engine raises the
 * events in order: ReportStart creates the reader, DataInitialize opens it, DataFetch reads one
 * row per call until EOF, and ReportEnd closes it. DataFetch also keeps the running net total that
 * GroupFooter1_Initialize prints. PageHeader_Initialize fills the header from the constructor
 * values and numbers each page.
 */
namespace selmero
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using dbAutoTrack.DataReports;
	using dbAutoTrack.DataReports.Design;

	public class rpt_cash_flow : dbATReport
	{
		private Detail Detail;
		private PageHeader PageHeader;
		private dbATTextBox rpttitle;
		private dbATTextBox pagenum;
		private PageFooter PageFooter;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
				
		private dbATTextBox rptdtg;

		private System.ComponentModel.Container components = null;
		String _datapath;
		String _rpttitle;
		string _rptdate;
		string _rptstart;
		string _rptend;
		string _connstring;
		string _dba;
		bool _alternatecolors;

		private dbATTextBox dba;
		private String _acctlist;
		/// <summary>
		/// Set to 1 in ReportStart and raised after each page header prints, so the first page
		/// shows "Page : 1 of N".
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Flipped on every detail row, so row shading alternates when _alternatecolors is set.
		/// </summary>
		private bool _altRow;
		private DataReader _reader;
		private DateTime _datetime;
		private string _querystring;

		private ReportHeader ReportHeader;
		private ReportFooter ReportFooter;
		private dbATLabel dbATLabel14;
		private dbATLabel dbATLabel15;
		private dbATLabel dbATLabel17;
		private dbATTextBox dbATTextBox4;
		private dbATTextBox dbATTextBox3;
		private dbATLabel dbATLabel16;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox5;
		private dbATTextBox dbATTextBox6;
		private dbATTextBox dbATTextBox7;
		private dbATTextBox dbATTextBox8;
		private dbATLabel dbATLabel6;
		private dbATTextBox dbATTextBox12;
		private GroupHeader groupHeader2;
		private dbATLabel dbATLabel2;
		private dbATLabel dbATLabel4;
		private dbATLabel dbATLabel3;
		private dbATLine dbATLine1;
		private dbATLabel dbATLabel1;
		private dbATLabel dbATLabel5;
		private GroupFooter groupFooter2;
		private dbATTextBox dbATTextBox13;
		private dbATLabel dbATLabel7;
		private dbATTextBox dbATTextBox11;
		private dbATLabel dbATLabel13;
		private dbATTextBox dbATTextBox10;
		private dbATTextBox dbATTextBox9;
		private dbATTextBox dbATTextBox14;
		private dbATTextBox dbATTextBox16;
		private dbATTextBox dbATTextBox18;
		private dbATTextBox dbATTextBox19;
		private dbATTextBox dbATTextBox20;
		private dbATTextBox dbATTextBox15;
		private dbATTextBox dbATTextBox17;
		private dbATTextBox dbATTextBox21;
		private dbATTextBox dbATTextBox22;
		private dbATTextBox dbATTextBox23;
		private dbATLabel dbATLabel8;
		private dbATLabel dbATLabel9;

		/// <summary>
		/// Only stores the values; the date strings are parsed later with the invariant culture, so
		/// a bad date fails at print time, not here.
		/// </summary>
		public rpt_cash_flow(string rptdate, string rptstart, string rptend, string dba, string rpttitle,string acctlist,string connstring,string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_rptstart = rptstart;
			_rptend = rptend;
			_alternatecolors = alternatecolors;
			_acctlist = acctlist;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dbATTextBox12.Value = _acctlist;

			// m1 is the first day of the end date's month, and m2 is the first day of the next
			// month in the same year. For an end date of 03/15/2024, the boxes show 03/01 and
			// 03/31. For a December end date, m2 falls on January 1 of that year, and the day
			// before still prints as 12/31.
			DateTime m1,m2;
			m1 = 
				new DateTime(DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture).Year,
				DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture).Month,1);

			m2 =  new DateTime(DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture).Year,
				DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture).AddMonths(1).Month,1);


			dbATTextBox1.Value = m1.ToString("MM/dd");
			dbATTextBox2.Value = m2.AddDays(-1).ToString("MM/dd");
			dbATTextBox3.Value = _rptstart;
			dbATTextBox4.Value = _rptend;

			dba.Value = _dba;
			// Reads _pageNo before the increment below, so the page shown matches the header being
			// printed.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{}

	

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();

			// Shows the signed total built up row by row in DataFetch.
			dbATTextBox13.Value = _netincomeval;
			db.debugmessage(_netincomeval.ToString());
		}

		private void rpt_cash_flow_ReportStart(object sender, System.EventArgs e)
		{
			// Resets the per-run state, so running the report again starts from page 1 and a zero
			// total.
			_pageNo = 1;
			_altRow = false;
			_netincomeval = 0;
			_datetime = DateTime.Now;

			// The reader is only set up here; DataInitialize must open it before DataFetch reads
			// from it.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_cash_flow_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// When shading is on, the first row is transparent and the second is light gray, and
			// so on.
			if (_alternatecolors)
			{
				if (_altRow)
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
		

		private void rpt_cash_flow_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
			
		}

		private double _netincomeval = 0;

		private void rpt_cash_flow_DataFetch(object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();

			if (_reader.Read())
			{

				db.debugmessage(_reader["accttype"].ToString().ToUpper());

				// Copies each report field from the result column with the same name.
				foreach (dbATField field in Fields)
				{
					field.Value = _reader[field.Name];
		
				}
				// YTD divided by the months from the start date to the end date gives the monthly
				// average; a non-double or null value throws, is swallowed, and leaves the box unchanged.
				try
				{
					DateTime ytdstart = DateTime.Parse(_rptstart, System.Globalization.CultureInfo.InvariantCulture);
					DateTime ytdlast = DateTime.Parse(_rptend, System.Globalization.CultureInfo.InvariantCulture);
					// For example, a start of 01/01/2024 and an end of 03/31/2024 give 0*12 + 3 -
					// 1 + 1 = 3 months, so a YTD of 900 averages 300.
					int months = (ytdlast.Year - ytdstart.Year) * 12 + ytdlast.Month - ytdstart.Month + 1;
					dbATTextBox7.Value = (double)dbATTextBox6.Value/months;
				}
				catch (Exception)
				{
				}

				// ACCTTYPE is compared in upper case, so "Outflows" counts as well; any other type
				// is added. For example, an inflow of 500 and then an outflow of 200 give 300.
				if (GetCurrentDBValue("ACCTTYPE").ToString().ToUpper()  == "OUTFLOWS")
				{
					_netincomeval =_netincomeval - (double)GetCurrentDBValue("YTDVAL");
				}
				else
				{
					_netincomeval = _netincomeval + (double)GetCurrentDBValue("YTDVAL");
				}


			}
			else
			{
				// Tells the engine that no rows remain, which ends the detail pass.
				EOF = true;
			}
		}

		#region Report Designer generated code

		/// <summary>
		/// Sections print in the order they are added at the end of this method, and the group
		/// footers close in the reverse order of their headers.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox5,
            this.dbATTextBox6,
            this.dbATTextBox7,
            this.dbATTextBox8});
			this.Detail.Height = 20F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "acctname";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 24F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 264F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "ytdval";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 450F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 126F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 618F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Text = "monthavg";
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 84F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "mtdval";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 294F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "mtdval";
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 0F;
			this.dbATTextBox8.Width = 114F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel6,
            this.dbATTextBox12,
            this.dbATLabel17,
            this.dbATTextBox4,
            this.dbATTextBox3,
            this.dbATLabel16,
            this.dbATTextBox2,
            this.dbATTextBox1,
            this.dbATLabel15,
            this.dbATLabel14,
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba});
			this.PageHeader.Height = 138F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 504F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.PageHeader;
			this.dbATLabel6.Text = "Accounts:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel6.Top = 42F;
			this.dbATLabel6.Width = 54F;
			this.dbATLabel6.WordWrap = false;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.Height = 90F;
			this.dbATTextBox12.Left = 558F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.PageHeader;
			this.dbATTextBox12.Top = 42F;
			this.dbATTextBox12.Width = 150F;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 12F;
			this.dbATLabel17.Left = 354F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.PageHeader;
			this.dbATLabel17.Text = "-";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel17.Top = 78F;
			this.dbATLabel17.Width = 12F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "";
			this.dbATTextBox4.Height = 14.4F;
			this.dbATTextBox4.Left = 366F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.PageHeader;
			this.dbATTextBox4.Text = "99/99/9999";
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox4.Top = 78F;
			this.dbATTextBox4.Width = 66F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.Height = 14.4F;
			this.dbATTextBox3.Left = 294F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.PageHeader;
			this.dbATTextBox3.Text = "00/00/0000";
			this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATTextBox3.Top = 78F;
			this.dbATTextBox3.Width = 60F;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 12F;
			this.dbATLabel16.Left = 354F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.PageHeader;
			this.dbATLabel16.Text = "-";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel16.Top = 54F;
			this.dbATLabel16.Width = 12F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "";
			this.dbATTextBox2.Height = 14.4F;
			this.dbATTextBox2.Left = 366F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.PageHeader;
			this.dbATTextBox2.Text = "99/99/9999";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox2.Top = 54F;
			this.dbATTextBox2.Width = 66F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.Height = 14.4F;
			this.dbATTextBox1.Left = 294F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.PageHeader;
			this.dbATTextBox1.Text = "00/00/0000";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATTextBox1.Top = 54F;
			this.dbATTextBox1.Width = 60F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 14.4F;
			this.dbATLabel15.Left = 234F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.PageHeader;
			this.dbATLabel15.Text = "YTD:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel15.Top = 78F;
			this.dbATLabel15.Width = 60F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 14.4F;
			this.dbATLabel14.Left = 234F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.PageHeader;
			this.dbATLabel14.Text = "MTD:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel14.Top = 54F;
			this.dbATLabel14.Width = 60F;
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 19.2F;
			this.rpttitle.Left = 156F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rpttitle.Top = 24F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 600F;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 0F;
			this.pagenum.Width = 108F;
			// 
			// rptdtg
			// 
			this.rptdtg.Height = 18F;
			this.rptdtg.Left = 12F;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rptdtg.Top = 18F;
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
			this.dba.Top = 0F;
			this.dba.Width = 138F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox21});
            this.groupHeader1.Height = 18F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "rpttitle";
			this.dbATTextBox21.Height = 12F;
			this.dbATTextBox21.Left = 24F;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.Parent = this.groupHeader1;
			this.dbATTextBox21.Top = 0F;
			this.dbATTextBox21.Visible = false;
			this.dbATTextBox21.Width = 102F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox13,
            this.dbATLabel7});
            this.groupFooter1.Height = 27F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "ytdval";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 294F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox13.Parent = this.groupFooter1;
			this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox13.Top = 6F;
			this.dbATTextBox13.Width = 108F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 210F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupFooter1;
			this.dbATLabel7.Text = "Net Inflows:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel7.Top = 6F;
			this.dbATLabel7.Width = 78F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 36F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel2,
            this.dbATLabel4,
            this.dbATLabel3,
            this.dbATLine1,
            this.dbATLabel1,
            this.dbATLabel5,
            this.dbATTextBox23});
            this.groupHeader2.Height = 39F;
            this.groupHeader2.Index = 3;
            this.groupHeader2.Name = "groupHeader2";
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 594F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader2;
			this.dbATLabel2.Text = "Monthly";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel2.Top = 0F;
			this.dbATLabel2.Width = 102F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 600F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader2;
			this.dbATLabel4.Text = "Average";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel4.Top = 18F;
			this.dbATLabel4.Width = 96F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 264F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader2;
			this.dbATLabel3.Text = "MTD";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel3.Top = 18F;
			this.dbATLabel3.Width = 120F;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineWeight = 1F;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.groupHeader2;
			this.dbATLine1.X1 = 714F;
			this.dbATLine1.X2 = 0F;
			this.dbATLine1.Y1 = 36F;
			this.dbATLine1.Y2 = 36F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 18F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader2;
			this.dbATLabel1.Text = "Account";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel1.Top = 18F;
			this.dbATLabel1.Width = 234F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 450F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader2;
			this.dbATLabel5.Text = "YTD";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel5.Top = 18F;
			this.dbATLabel5.Width = 114F;
			// 
			// dbATTextBox23
			// 
			this.dbATTextBox23.DataField = "accttype";
			this.dbATTextBox23.Height = 18F;
			this.dbATTextBox23.Left = 240F;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.Parent = this.groupHeader2;
			this.dbATTextBox23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox23.Top = 0F;
			this.dbATTextBox23.Width = 72F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel9,
            this.dbATTextBox20,
            this.dbATTextBox19});
            this.groupFooter2.Height = 36F;
            this.groupFooter2.Name = "groupFooter2";
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 210F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupFooter2;
			this.dbATLabel9.Text = "Totals:";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel9.Top = 6F;
			this.dbATLabel9.Width = 78F;
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "ytdval";
			this.dbATTextBox20.Height = 18F;
			this.dbATTextBox20.Left = 450F;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox20.Parent = this.groupFooter2;
			this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox20.Top = 6F;
			this.dbATTextBox20.Width = 126F;
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "mtdval";
			this.dbATTextBox19.Height = 18F;
			this.dbATTextBox19.Left = 294F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox19.Parent = this.groupFooter2;
			this.dbATTextBox19.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox19.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox19.Top = 6F;
			this.dbATTextBox19.Width = 114F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "ytdval";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 450F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox11.Parent = this.groupFooter2;
			this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox11.Top = 0F;
			this.dbATTextBox11.Width = 126F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 12F;
			this.dbATLabel13.Left = 216F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupFooter2;
			this.dbATLabel13.Text = "Total:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel13.Top = 0F;
			this.dbATLabel13.Width = 66F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "mtdval";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 294F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "$#,##0.00";
			this.dbATTextBox10.Parent = this.groupFooter2;
			this.dbATTextBox10.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox10.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 114F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "accttype";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 234F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox9.Top = 18F;
			this.dbATTextBox9.Width = 96F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "accttype";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 234F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.Parent = this.groupHeader2;
			this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox14.Top = 18F;
			this.dbATTextBox14.Width = 96F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "accttype";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 318F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.Parent = this.groupHeader2;
			this.dbATTextBox16.Top = 12F;
			this.dbATTextBox16.Width = 96F;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "mtdval";
			this.dbATTextBox18.Height = 12F;
			this.dbATTextBox18.Left = 306F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.Parent = this.groupFooter2;
			this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox18.Top = 6F;
			this.dbATTextBox18.Width = 144F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "accttype";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 234F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.Parent = this.groupHeader2;
			this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox15.Top = 0F;
			this.dbATTextBox15.Width = 96F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "rpttitle";
			this.dbATTextBox17.Height = 12F;
			this.dbATTextBox17.Left = 192F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.Parent = this.groupHeader1;
			this.dbATTextBox17.Top = 6F;
			this.dbATTextBox17.Width = 84F;
			// 
			// dbATTextBox22
			// 
			this.dbATTextBox22.DataField = "accttype";
			this.dbATTextBox22.Height = 12F;
			this.dbATTextBox22.Left = 150F;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.Parent = this.groupHeader2;
			this.dbATTextBox22.Top = 0F;
			this.dbATTextBox22.Width = 96F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18F;
			this.dbATLabel8.Left = 210F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupFooter2;
			this.dbATLabel8.Text = "Totals:";
			this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel8.Top = 6F;
			this.dbATLabel8.Width = 78F;
			// 
			// rpt_cash_flow
			// 
			this.ReportWidth = 721F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.DataInitialize += new System.EventHandler(this.rpt_cash_flow_DataInitialize);
			this.ReportStart += new System.EventHandler(this.rpt_cash_flow_ReportStart);
            this.ReportEnd += new System.EventHandler(this.rpt_cash_flow_ReportEnd);
			this.DataFetch += new System.EventHandler(this.rpt_cash_flow_DataFetch);

			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
