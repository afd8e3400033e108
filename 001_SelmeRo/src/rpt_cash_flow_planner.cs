/*
 * Builds a wide monthly cash flow report on the dbAutoTrack report base class: the constructor
 * stores the caller's settings, and InitializeComponent lays out the sections and wires the event
 * handlers. At ReportStart the per-run state is reset and a DataReader is created from the
 * connection and query strings; DataInitialize opens it, and each DataFetch copies one row into
 * Fields, or sets EOF when the rows run out. DataFetch also keeps a running net total that the
 * outer group footer prints. The page header fills in the title, date, account list and page
 * count, and the month headings come from the caller's list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports.Preview;

namespace selmero
{
	/// <summary>
	/// Every report value comes either from constructor arguments or from the query's columns,
	/// bound by Fields name in DataFetch.
	/// </summary>
	public class rpt_cash_flow_planner : dbATReport
	{
		private Detail Detail;
		private PageHeader PageHeader;
		private dbATTextBox rpttitle;
		private dbATTextBox pagenum;
		private PageFooter PageFooter;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private dbATTextBox rptdtg;
		private dbATTextBox dba;
		
		/// <summary>
		/// Stays null here, so Dispose only passes the call on to the base class.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		string _dba; 
		
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		/// <summary>
		/// When true, Detail_Initialize shades every second detail row.
		/// </summary>
		private bool   _alternatecolors;
		private string _acctlist;
		/// <summary>
		/// When not null, it needs at least twelve entries, or GroupHeader1_Initialize throws
		/// IndexOutOfRangeException.
		/// </summary>
		private string[] _monthlist;
		
		/// <summary>
		/// Starts at 1 in ReportStart and goes up by one after each page header is filled in.
		/// </summary>
		private int    _pageNo;
		/// <summary>
		/// Shading toggle for the next detail row; reset to false at the start of each run.
		/// </summary>
		private bool   _altRow;
		
		private string _querystring;
		/// <summary>
		/// Created in ReportStart, opened in DataInitialize, read in DataFetch and closed in
		/// ReportEnd, so those handlers depend on ReportStart running first.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;
		
		// DATA VALUE STORAGE
		
		private double _netincomeval = 0.0;
		private dbATTextBox dbATTextBox5;
		private dbATTextBox dbATTextBox6;
		private ReportHeader ReportHeader;
		private ReportFooter ReportFooter;
		private dbATLabel dbATLabel6;
		private dbATTextBox dbATTextBox12;
		private dbATTextBox dbATTextBox13;
		private GroupHeader groupHeader2;
		private dbATLine dbATLine1;
		private dbATLabel dbATLabel1;
		private dbATLabel dbATLabel5;
		private GroupFooter groupFooter2;
		private dbATLabel dbATLabel7;
		private dbATTextBox dbATTextBox11;
		private dbATLabel dbATLabel13;
		private dbATTextBox dbATTextBox10;
		private dbATTextBox dbATTextBox9;
		private dbATTextBox dbATTextBox14;
		private dbATTextBox dbATTextBox16;
		private dbATTextBox dbATTextBox18;
		private dbATTextBox dbATTextBox20;
		private dbATTextBox dbATTextBox15;
		private dbATTextBox dbATTextBox17;
		private dbATTextBox dbATTextBox21;
		private dbATTextBox dbATTextBox22;
		private dbATTextBox dbATTextBox23;
		private dbATLabel dbATLabel8;
		private dbATLabel dbATLabel9;
		private dbATLabel dbATLabel19;
		private dbATLabel dbATLabel18;
		private dbATLabel dbATLabel2;
		private dbATLabel dbATLabel12;
		private dbATLabel dbATLabel11;
		private dbATLabel dbATLabel10;
		private dbATLabel dbATLabel3;
		private dbATLabel dbATLabel4;
		private dbATLabel dbATLabel14;
		private dbATLabel dbATLabel15;
		private dbATLabel dbATLabel16;
		private dbATLabel dbATLabel17;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox19;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox3;
		private dbATTextBox dbATTextBox4;
		private dbATTextBox dbATTextBox7;
		private dbATTextBox dbATTextBox8;
		private dbATTextBox dbATTextBox24;
		private dbATTextBox dbATTextBox25;
		private dbATTextBox dbATTextBox26;
		private dbATTextBox dbATTextBox27;
		private dbATTextBox dbATTextBox28;
		private dbATTextBox dbATTextBox40;
		private dbATTextBox dbATTextBox39;
		private dbATTextBox dbATTextBox38;
		private dbATTextBox dbATTextBox37;
		private dbATTextBox dbATTextBox36;
		private dbATTextBox dbATTextBox35;
		private dbATTextBox dbATTextBox34;
		private dbATTextBox dbATTextBox33;
		private dbATTextBox dbATTextBox32;
		private dbATTextBox dbATTextBox31;
		private dbATTextBox dbATTextBox30;
		private dbATTextBox dbATTextBox29;
		private dbATTextBox dbATTextBox41;
		private dbATTextBox dbATTextBox42;
		private dbATTextBox dbATTextBox43;
		private dbATTextBox dbATTextBox44;
		private dbATTextBox dbATTextBox45;
		private dbATTextBox dbATTextBox46;
		private dbATTextBox dbATTextBox47;
		private dbATTextBox dbATTextBox48;
		private dbATTextBox dbATTextBox49;
		private dbATTextBox dbATTextBox50;
		private dbATTextBox dbATTextBox51;
		private dbATTextBox dbATTextBox52;
		private dbATTextBox dbATTextBox64;
		private dbATTextBox dbATTextBox63;
		private dbATTextBox dbATTextBox62;
		private dbATTextBox dbATTextBox61;
		private dbATTextBox dbATTextBox60;
		private dbATTextBox dbATTextBox59;
		private dbATTextBox dbATTextBox58;
		private dbATTextBox dbATTextBox57;
		private dbATTextBox dbATTextBox56;
		private dbATTextBox dbATTextBox55;
		private dbATTextBox dbATTextBox54;
		private dbATTextBox dbATTextBox53;
		private dbATLabel dbATLabel20;
		private dbATLabel dbATLabel21;
		private dbATLabel dbATLabel22;
		private dbATLabel dbATLabel23;
		private dbATLabel dbATLabel24;
		private dbATLabel dbATLabel25;
		private dbATLabel dbATLabel26;
		private dbATLabel dbATLabel27;
		private dbATLabel dbATLabel28;
		private dbATLabel dbATLabel29;
		private dbATLabel dbATLabel30;
		private dbATLabel dbATLabel31;
		/// <summary>
		/// mon1label to mon12label head the twelve month columns; their design-time texts are
		/// replaced from _monthlist.
		/// </summary>
		private dbATLabel mon2label;
		private dbATLabel mon3label;
		private dbATLabel mon4label;
		private dbATLabel mon1label;
		private dbATLabel mon10label;
		private dbATLabel mon11label;
		private dbATLabel mon12label;
		private dbATLabel mon9label;
		private dbATLabel mon5label;
		private dbATLabel mon8label;
		private dbATLabel mon7label;
		private dbATLabel mon6label;
		
		/// <summary>
		/// The arguments are only stored here, and the handlers read them while the report runs;
		/// acctlist must not be null, because PageHeader_Initialize reads its Length.
		/// </summary>
		public rpt_cash_flow_planner(string rptdate, 
			                     string rptstart, 
			                     string rptend, 
			                     string dba,
		                         string rpttitle, 
		                         string acctlist,
		                         string connstring, 
		                         string querystring, 
		                         bool   alternatecolors,
		                         string[] monthlist)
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
			_monthlist = monthlist;
			InitializeComponent();
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose (disposing);
		}
		
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{   
		
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			// With an empty account list the "Accounts:" caption is hidden, and the text box under
			// it keeps its design value.
			if(_acctlist.Length > 0) {
				dbATTextBox12.Value = _acctlist;
			} else {
				dbATLabel6.Visible = false;
			}
			
			// Parsing uses the invariant culture, so a _rptend that does not parse throws
			// FormatException on every page header.
			DateTime datey = DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);
			int yearx = datey.Year;
			datey = DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);
			datey = DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);
			int year = datey.Year;
			datey = DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);
			datey = datey.AddMonths(1);
			
			dba.Value = _dba;	
			// With _pageNo at 1 this shows "Page : 1 of " followed by the base class's MaxPages
			// value; the increment below then readies the next page.
			pagenum.Value = "Page : " + _pageNo + " of " + MaxPages.ToString();
			_pageNo++;

		}
	
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
			// A null list keeps the design-time texts Jan to Dec.
			if(null != _monthlist)
			{
				mon1label.Text = _monthlist[0];
				mon2label.Text = _monthlist[1];
				mon3label.Text = _monthlist[2];
				mon4label.Text = _monthlist[3];
				mon5label.Text = _monthlist[4];
				mon6label.Text = _monthlist[5];
				mon7label.Text = _monthlist[6];
				mon8label.Text = _monthlist[7];
				mon9label.Text = _monthlist[8];
				mon10label.Text = _monthlist[9];
				mon11label.Text = _monthlist[10];
				mon12label.Text = _monthlist[11];
			}
		}
		
		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
			dbutil t = new dbutil();
			// Shows the net total that DataFetch has built up by the time this footer is
			// initialized.
			dbATTextBox13.Value = _netincomeval;
			t.debugmessage(_netincomeval.ToString());
		}

		private void rpt_cash_flow_planner_ReportStart(object sender, System.EventArgs e)
		{
			// Set the Page number
			_pageNo = 1;
			// All per-run state is reset here so that paging, shading and the net total start
			// fresh.
			_altRow = false;
			// Without this reset a second run would add its rows on top of the first run's total.
			_netincomeval = 0.0;
			_datetime = DateTime.Now;
			_reader = new DataReader();		
			// Only sets up the query here; the reader is opened later in DataInitialize.
			_reader.SetQueryString(_connstring,_querystring);
			

		}

		private void rpt_cash_flow_planner_ReportEnd(object sender, System.EventArgs e)
		{
			//  We need to close the database reader when we're finished.
			_reader.Close(true);	
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (_alternatecolors == true)
			{
				// The toggle starts false, so row 1 is transparent, row 2 light gray, row 3
				// transparent, and so on.
				if (_altRow == true) 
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

		private void rpt_cash_flow_planner_DataInitialize(object sender, System.EventArgs e)
		{
			// Open the Data Reader for this report
			_reader.Open();
		}

		private void rpt_cash_flow_planner_DataFetch(object sender, System.EventArgs e)
		{
			//  While we've got records to read...
			//  Use the Read Method of the Reader object.
			if(_reader.Read())
			{
				// Goto the next record and populate the fields for the report
				foreach(dbATField myfield in Fields)
					myfield.Value = _reader[myfield.Name];
				// The type is compared in upper case, so "Outflows" and "OUTFLOWS" both subtract,
				// and any other type adds. For example, an inflow row of 500 and an outflow row of
				// 200 leave the total at 300.
				if(((object) GetCurrentDBValue("ACCTTYPE")).ToString().ToUpper() == "OUTFLOWS")
				{
					// The unboxing cast needs the column value to be a boxed double; a decimal or
					// int would throw InvalidCastException.
					_netincomeval -= (double)((object) GetCurrentDBValue("YTDVAL"));
				}
				else
				{
					_netincomeval += (double)((object) GetCurrentDBValue("YTDVAL"));
				}
			}
			else
			{
				// Setting EOF tells the report there are no more rows, so no further detail is
				// produced.
				EOF =true;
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
			this.dbATTextBox64 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox63 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox62 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox61 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox60 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox59 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox58 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox57 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox56 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox55 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox54 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox53 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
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
			this.mon2label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon3label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon4label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon1label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon10label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon11label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon12label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon9label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon5label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon8label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon7label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon6label = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox40 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox39 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox38 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox37 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox36 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox35 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox34 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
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
			this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox41 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox42 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox43 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox44 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox45 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox46 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox47 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox48 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox49 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox50 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox51 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox52 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel22 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel23 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel28 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel29 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel30 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel31 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																					this.dbATTextBox64,
																					this.dbATTextBox63,
																					this.dbATTextBox62,
																					this.dbATTextBox61,
																					this.dbATTextBox60,
																					this.dbATTextBox59,
																					this.dbATTextBox58,
																					this.dbATTextBox57,
																					this.dbATTextBox56,
																					this.dbATTextBox55,
																					this.dbATTextBox54,
																					this.dbATTextBox53,
																					this.dbATTextBox5,
																					this.dbATTextBox6});
			this.Detail.Height = 16F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox64
			// 
			this.dbATTextBox64.DataField = "novval";
			this.dbATTextBox64.Height = 18F;
			this.dbATTextBox64.Left = 780F;
			this.dbATTextBox64.Name = "dbATTextBox64";
			this.dbATTextBox64.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox64.Parent = this.Detail;
			this.dbATTextBox64.Text = "janval";
			this.dbATTextBox64.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox64.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox64.Top = 0F;
			this.dbATTextBox64.Width = 60F;
			// 
			// dbATTextBox63
			// 
			this.dbATTextBox63.DataField = "julval";
			this.dbATTextBox63.Height = 18F;
			this.dbATTextBox63.Left = 540F;
			this.dbATTextBox63.Name = "dbATTextBox63";
			this.dbATTextBox63.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox63.Parent = this.Detail;
			this.dbATTextBox63.Text = "janval";
			this.dbATTextBox63.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox63.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox63.Top = 0F;
			this.dbATTextBox63.Width = 60F;
			// 
			// dbATTextBox62
			// 
			this.dbATTextBox62.DataField = "mayval";
			this.dbATTextBox62.Height = 18F;
			this.dbATTextBox62.Left = 420F;
			this.dbATTextBox62.Name = "dbATTextBox62";
			this.dbATTextBox62.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox62.Parent = this.Detail;
			this.dbATTextBox62.Text = "janval";
			this.dbATTextBox62.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox62.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox62.Top = 0F;
			this.dbATTextBox62.Width = 60F;
			// 
			// dbATTextBox61
			// 
			this.dbATTextBox61.DataField = "sepval";
			this.dbATTextBox61.Height = 18F;
			this.dbATTextBox61.Left = 660F;
			this.dbATTextBox61.Name = "dbATTextBox61";
			this.dbATTextBox61.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox61.Parent = this.Detail;
			this.dbATTextBox61.Text = "janval";
			this.dbATTextBox61.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox61.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox61.Top = 0F;
			this.dbATTextBox61.Width = 60F;
			// 
			// dbATTextBox60
			// 
			this.dbATTextBox60.DataField = "janval";
			this.dbATTextBox60.Height = 18F;
			this.dbATTextBox60.Left = 180F;
			this.dbATTextBox60.Name = "dbATTextBox60";
			this.dbATTextBox60.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox60.Parent = this.Detail;
			this.dbATTextBox60.Text = "janval";
			this.dbATTextBox60.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox60.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox60.Top = 0F;
			this.dbATTextBox60.Width = 60F;
			// 
			// dbATTextBox59
			// 
			this.dbATTextBox59.DataField = "marval";
			this.dbATTextBox59.Height = 18F;
			this.dbATTextBox59.Left = 300F;
			this.dbATTextBox59.Name = "dbATTextBox59";
			this.dbATTextBox59.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox59.Parent = this.Detail;
			this.dbATTextBox59.Text = "janval";
			this.dbATTextBox59.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox59.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox59.Top = 0F;
			this.dbATTextBox59.Width = 60F;
			// 
			// dbATTextBox58
			// 
			this.dbATTextBox58.DataField = "augval";
			this.dbATTextBox58.Height = 18F;
			this.dbATTextBox58.Left = 600F;
			this.dbATTextBox58.Name = "dbATTextBox58";
			this.dbATTextBox58.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox58.Parent = this.Detail;
			this.dbATTextBox58.Text = "janval";
			this.dbATTextBox58.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox58.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox58.Top = 0F;
			this.dbATTextBox58.Width = 60F;
			// 
			// dbATTextBox57
			// 
			this.dbATTextBox57.DataField = "octval";
			this.dbATTextBox57.Height = 18F;
			this.dbATTextBox57.Left = 720F;
			this.dbATTextBox57.Name = "dbATTextBox57";
			this.dbATTextBox57.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox57.Parent = this.Detail;
			this.dbATTextBox57.Text = "janval";
			this.dbATTextBox57.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox57.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox57.Top = 0F;
			this.dbATTextBox57.Width = 60F;
			// 
			// dbATTextBox56
			// 
			this.dbATTextBox56.DataField = "decval";
			this.dbATTextBox56.Height = 18F;
			this.dbATTextBox56.Left = 840F;
			this.dbATTextBox56.Name = "dbATTextBox56";
			this.dbATTextBox56.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox56.Parent = this.Detail;
			this.dbATTextBox56.Text = "janval";
			this.dbATTextBox56.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox56.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox56.Top = 0F;
			this.dbATTextBox56.Width = 60F;
			// 
			// dbATTextBox55
			// 
			this.dbATTextBox55.DataField = "febval";
			this.dbATTextBox55.Height = 18F;
			this.dbATTextBox55.Left = 240F;
			this.dbATTextBox55.Name = "dbATTextBox55";
			this.dbATTextBox55.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox55.Parent = this.Detail;
			this.dbATTextBox55.Text = "janval";
			this.dbATTextBox55.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox55.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox55.Top = 0F;
			this.dbATTextBox55.Width = 60F;
			// 
			// dbATTextBox54
			// 
			this.dbATTextBox54.DataField = "aprval";
			this.dbATTextBox54.Height = 18F;
			this.dbATTextBox54.Left = 360F;
			this.dbATTextBox54.Name = "dbATTextBox54";
			this.dbATTextBox54.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox54.Parent = this.Detail;
			this.dbATTextBox54.Text = "janval";
			this.dbATTextBox54.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox54.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox54.Top = 0F;
			this.dbATTextBox54.Width = 60F;
			// 
			// dbATTextBox53
			// 
			this.dbATTextBox53.DataField = "junval";
			this.dbATTextBox53.Height = 18F;
			this.dbATTextBox53.Left = 480F;
			this.dbATTextBox53.Name = "dbATTextBox53";
			this.dbATTextBox53.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox53.Parent = this.Detail;
			this.dbATTextBox53.Text = "janval";
			this.dbATTextBox53.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox53.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox53.Top = 0F;
			this.dbATTextBox53.Width = 60F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "acctname";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 24F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 168F;
			this.dbATTextBox5.WordWrap = false;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "ytdval";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 900F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "#,##0.00;(#,##0.00)";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Text = "999999999.99";
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 78F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATLabel6,
																						this.dbATTextBox12,
																						this.rpttitle,
																						this.pagenum,
																						this.rptdtg,
																						this.dba});
			this.PageHeader.Height = 80F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 690F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.PageHeader;
			this.dbATLabel6.Text = "Accounts:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 54F;
			this.dbATLabel6.WordWrap = false;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.Height = 60F;
			this.dbATTextBox12.Left = 690F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.PageHeader;
			this.dbATTextBox12.Top = 18F;
			this.dbATTextBox12.Width = 216F;
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "";
			this.rpttitle.Height = 31.2F;
			this.rpttitle.Left = 306F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 30F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 876F;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pagenum.Top = 0F;
			this.pagenum.Width = 108F;
			// 
			// rptdtg
			// 
			this.rptdtg.Height = 18F;
			this.rptdtg.Left = 24F;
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
			this.dba.Left = 24F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 12F;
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
			this.groupHeader1.Height = 12F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "rpttitle";
			this.dbATTextBox21.Height = 12F;
			this.dbATTextBox21.Left = 18F;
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
			this.dbATTextBox13.OutputFormat = "0.00";
			this.dbATTextBox13.Parent = this.groupFooter1;
			this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox13.Top = 0F;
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
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 0F;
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
																						  this.mon2label,
																						  this.mon3label,
																						  this.mon4label,
																						  this.mon1label,
																						  this.mon10label,
																						  this.mon11label,
																						  this.mon12label,
																						  this.mon9label,
																						  this.mon5label,
																						  this.mon8label,
																						  this.mon7label,
																						  this.mon6label,
																						  this.dbATLine1,
																						  this.dbATLabel1,
																						  this.dbATLabel5,
																						  this.dbATTextBox23});
			this.groupHeader2.Height = 46F;
			this.groupHeader2.Index = 3;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// mon2label
			// 
			this.mon2label.ForeColor = System.Drawing.Color.Black;
			this.mon2label.Height = 18F;
			this.mon2label.Left = 240F;
			this.mon2label.Name = "mon2label";
			this.mon2label.Parent = this.groupHeader2;
			this.mon2label.Text = "Feb";
			this.mon2label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon2label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon2label.Top = 24F;
			this.mon2label.Width = 60F;
			// 
			// mon3label
			// 
			this.mon3label.ForeColor = System.Drawing.Color.Black;
			this.mon3label.Height = 18F;
			this.mon3label.Left = 300F;
			this.mon3label.Name = "mon3label";
			this.mon3label.Parent = this.groupHeader2;
			this.mon3label.Text = "Mar";
			this.mon3label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon3label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon3label.Top = 24F;
			this.mon3label.Width = 60F;
			// 
			// mon4label
			// 
			this.mon4label.ForeColor = System.Drawing.Color.Black;
			this.mon4label.Height = 18F;
			this.mon4label.Left = 360F;
			this.mon4label.Name = "mon4label";
			this.mon4label.Parent = this.groupHeader2;
			this.mon4label.Text = "Apr";
			this.mon4label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon4label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon4label.Top = 24F;
			this.mon4label.Width = 60F;
			// 
			// mon1label
			// 
			this.mon1label.ForeColor = System.Drawing.Color.Black;
			this.mon1label.Height = 18F;
			this.mon1label.Left = 180F;
			this.mon1label.Name = "mon1label";
			this.mon1label.Parent = this.groupHeader2;
			this.mon1label.Text = "Jan";
			this.mon1label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon1label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon1label.Top = 24F;
			this.mon1label.Width = 60F;
			// 
			// mon10label
			// 
			this.mon10label.ForeColor = System.Drawing.Color.Black;
			this.mon10label.Height = 18F;
			this.mon10label.Left = 720F;
			this.mon10label.Name = "mon10label";
			this.mon10label.Parent = this.groupHeader2;
			this.mon10label.Text = "Oct";
			this.mon10label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon10label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon10label.Top = 24F;
			this.mon10label.Width = 60F;
			// 
			// mon11label
			// 
			this.mon11label.ForeColor = System.Drawing.Color.Black;
			this.mon11label.Height = 18F;
			this.mon11label.Left = 780F;
			this.mon11label.Name = "mon11label";
			this.mon11label.Parent = this.groupHeader2;
			this.mon11label.Text = "Nov";
			this.mon11label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon11label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon11label.Top = 24F;
			this.mon11label.Width = 60F;
			// 
			// mon12label
			// 
			this.mon12label.ForeColor = System.Drawing.Color.Black;
			this.mon12label.Height = 18F;
			this.mon12label.Left = 840F;
			this.mon12label.Name = "mon12label";
			this.mon12label.Parent = this.groupHeader2;
			this.mon12label.Text = "Dec";
			this.mon12label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon12label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon12label.Top = 24F;
			this.mon12label.Width = 60F;
			// 
			// mon9label
			// 
			this.mon9label.ForeColor = System.Drawing.Color.Black;
			this.mon9label.Height = 18F;
			this.mon9label.Left = 660F;
			this.mon9label.Name = "mon9label";
			this.mon9label.Parent = this.groupHeader2;
			this.mon9label.Text = "Sep";
			this.mon9label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon9label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon9label.Top = 24F;
			this.mon9label.Width = 60F;
			// 
			// mon5label
			// 
			this.mon5label.ForeColor = System.Drawing.Color.Black;
			this.mon5label.Height = 18F;
			this.mon5label.Left = 420F;
			this.mon5label.Name = "mon5label";
			this.mon5label.Parent = this.groupHeader2;
			this.mon5label.Text = "May";
			this.mon5label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon5label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon5label.Top = 24F;
			this.mon5label.Width = 60F;
			// 
			// mon8label
			// 
			this.mon8label.ForeColor = System.Drawing.Color.Black;
			this.mon8label.Height = 18F;
			this.mon8label.Left = 600F;
			this.mon8label.Name = "mon8label";
			this.mon8label.Parent = this.groupHeader2;
			this.mon8label.Text = "Aug";
			this.mon8label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon8label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon8label.Top = 24F;
			this.mon8label.Width = 60F;
			// 
			// mon7label
			// 
			this.mon7label.ForeColor = System.Drawing.Color.Black;
			this.mon7label.Height = 18F;
			this.mon7label.Left = 540F;
			this.mon7label.Name = "mon7label";
			this.mon7label.Parent = this.groupHeader2;
			this.mon7label.Text = "Jul";
			this.mon7label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon7label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon7label.Top = 24F;
			this.mon7label.Width = 60F;
			// 
			// mon6label
			// 
			this.mon6label.ForeColor = System.Drawing.Color.Black;
			this.mon6label.Height = 18F;
			this.mon6label.Left = 480F;
			this.mon6label.Name = "mon6label";
			this.mon6label.Parent = this.groupHeader2;
			this.mon6label.Text = "Jun";
			this.mon6label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon6label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mon6label.Top = 24F;
			this.mon6label.Width = 60F;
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
			this.dbATLine1.X1 = 978F;
			this.dbATLine1.X2 = 6F;
			this.dbATLine1.Y1 = 42F;
			this.dbATLine1.Y2 = 42F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 12F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader2;
			this.dbATLabel1.Text = "Account";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 24F;
			this.dbATLabel1.Width = 192F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 900F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader2;
			this.dbATLabel5.Text = "Total";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 24F;
			this.dbATLabel5.Width = 78F;
			// 
			// dbATTextBox23
			// 
			this.dbATTextBox23.DataField = "accttype";
			this.dbATTextBox23.Height = 18F;
			this.dbATTextBox23.Left = 468F;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.Parent = this.groupHeader2;
			this.dbATTextBox23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox23.Top = 0F;
			this.dbATTextBox23.Width = 72F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						  this.dbATTextBox40,
																						  this.dbATTextBox39,
																						  this.dbATTextBox38,
																						  this.dbATTextBox37,
																						  this.dbATTextBox36,
																						  this.dbATTextBox35,
																						  this.dbATTextBox34,
																						  this.dbATTextBox33,
																						  this.dbATTextBox32,
																						  this.dbATTextBox31,
																						  this.dbATTextBox30,
																						  this.dbATTextBox29,
																						  this.dbATLabel9,
																						  this.dbATTextBox20});
			this.groupFooter2.Height = 18F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// dbATTextBox40
			// 
			this.dbATTextBox40.DataField = "junval";
			this.dbATTextBox40.Height = 18F;
			this.dbATTextBox40.Left = 480F;
			this.dbATTextBox40.Name = "dbATTextBox40";
			this.dbATTextBox40.OutputFormat = "0.00";
			this.dbATTextBox40.Parent = this.groupFooter2;
			this.dbATTextBox40.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox40.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox40.Text = "janval";
			this.dbATTextBox40.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox40.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox40.Top = 0F;
			this.dbATTextBox40.Width = 60F;
			// 
			// dbATTextBox39
			// 
			this.dbATTextBox39.DataField = "aprval";
			this.dbATTextBox39.Height = 18F;
			this.dbATTextBox39.Left = 360F;
			this.dbATTextBox39.Name = "dbATTextBox39";
			this.dbATTextBox39.OutputFormat = "0.00";
			this.dbATTextBox39.Parent = this.groupFooter2;
			this.dbATTextBox39.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox39.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox39.Text = "janval";
			this.dbATTextBox39.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox39.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox39.Top = 0F;
			this.dbATTextBox39.Width = 60F;
			// 
			// dbATTextBox38
			// 
			this.dbATTextBox38.DataField = "febval";
			this.dbATTextBox38.Height = 18F;
			this.dbATTextBox38.Left = 240F;
			this.dbATTextBox38.Name = "dbATTextBox38";
			this.dbATTextBox38.OutputFormat = "0.00";
			this.dbATTextBox38.Parent = this.groupFooter2;
			this.dbATTextBox38.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox38.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox38.Text = "janval";
			this.dbATTextBox38.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox38.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox38.Top = 0F;
			this.dbATTextBox38.Width = 60F;
			// 
			// dbATTextBox37
			// 
			this.dbATTextBox37.DataField = "decval";
			this.dbATTextBox37.Height = 18F;
			this.dbATTextBox37.Left = 840F;
			this.dbATTextBox37.Name = "dbATTextBox37";
			this.dbATTextBox37.OutputFormat = "0.00";
			this.dbATTextBox37.Parent = this.groupFooter2;
			this.dbATTextBox37.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox37.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox37.Text = "janval";
			this.dbATTextBox37.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox37.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox37.Top = 0F;
			this.dbATTextBox37.Width = 60F;
			// 
			// dbATTextBox36
			// 
			this.dbATTextBox36.DataField = "octval";
			this.dbATTextBox36.Height = 18F;
			this.dbATTextBox36.Left = 720F;
			this.dbATTextBox36.Name = "dbATTextBox36";
			this.dbATTextBox36.OutputFormat = "0.00";
			this.dbATTextBox36.Parent = this.groupFooter2;
			this.dbATTextBox36.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox36.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox36.Text = "janval";
			this.dbATTextBox36.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox36.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox36.Top = 0F;
			this.dbATTextBox36.Width = 60F;
			// 
			// dbATTextBox35
			// 
			this.dbATTextBox35.DataField = "augval";
			this.dbATTextBox35.Height = 18F;
			this.dbATTextBox35.Left = 600F;
			this.dbATTextBox35.Name = "dbATTextBox35";
			this.dbATTextBox35.OutputFormat = "0.00";
			this.dbATTextBox35.Parent = this.groupFooter2;
			this.dbATTextBox35.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox35.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox35.Text = "janval";
			this.dbATTextBox35.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox35.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox35.Top = 0F;
			this.dbATTextBox35.Width = 60F;
			// 
			// dbATTextBox34
			// 
			this.dbATTextBox34.DataField = "marval";
			this.dbATTextBox34.Height = 18F;
			this.dbATTextBox34.Left = 300F;
			this.dbATTextBox34.Name = "dbATTextBox34";
			this.dbATTextBox34.OutputFormat = "0.00";
			this.dbATTextBox34.Parent = this.groupFooter2;
			this.dbATTextBox34.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox34.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox34.Text = "janval";
			this.dbATTextBox34.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox34.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox34.Top = 0F;
			this.dbATTextBox34.Width = 60F;
			// 
			// dbATTextBox33
			// 
			this.dbATTextBox33.DataField = "janval";
			this.dbATTextBox33.Height = 18F;
			this.dbATTextBox33.Left = 180F;
			this.dbATTextBox33.Name = "dbATTextBox33";
			this.dbATTextBox33.OutputFormat = "0.00";
			this.dbATTextBox33.Parent = this.groupFooter2;
			this.dbATTextBox33.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox33.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox33.Text = "janval";
			this.dbATTextBox33.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox33.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox33.Top = 0F;
			this.dbATTextBox33.Width = 60F;
			// 
			// dbATTextBox32
			// 
			this.dbATTextBox32.DataField = "sepval";
			this.dbATTextBox32.Height = 18F;
			this.dbATTextBox32.Left = 660F;
			this.dbATTextBox32.Name = "dbATTextBox32";
			this.dbATTextBox32.OutputFormat = "0.00";
			this.dbATTextBox32.Parent = this.groupFooter2;
			this.dbATTextBox32.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox32.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox32.Text = "janval";
			this.dbATTextBox32.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox32.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox32.Top = 0F;
			this.dbATTextBox32.Width = 60F;
			// 
			// dbATTextBox31
			// 
			this.dbATTextBox31.DataField = "mayval";
			this.dbATTextBox31.Height = 18F;
			this.dbATTextBox31.Left = 420F;
			this.dbATTextBox31.Name = "dbATTextBox31";
			this.dbATTextBox31.OutputFormat = "0.00";
			this.dbATTextBox31.Parent = this.groupFooter2;
			this.dbATTextBox31.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox31.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox31.Text = "janval";
			this.dbATTextBox31.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox31.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox31.Top = 0F;
			this.dbATTextBox31.Width = 60F;
			// 
			// dbATTextBox30
			// 
			this.dbATTextBox30.DataField = "julval";
			this.dbATTextBox30.Height = 18F;
			this.dbATTextBox30.Left = 540F;
			this.dbATTextBox30.Name = "dbATTextBox30";
			this.dbATTextBox30.OutputFormat = "0.00";
			this.dbATTextBox30.Parent = this.groupFooter2;
			this.dbATTextBox30.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox30.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox30.Text = "janval";
			this.dbATTextBox30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox30.Top = 0F;
			this.dbATTextBox30.Width = 60F;
			// 
			// dbATTextBox29
			// 
			this.dbATTextBox29.DataField = "novval";
			this.dbATTextBox29.Height = 18F;
			this.dbATTextBox29.Left = 780F;
			this.dbATTextBox29.Name = "dbATTextBox29";
			this.dbATTextBox29.OutputFormat = "0.00";
			this.dbATTextBox29.Parent = this.groupFooter2;
			this.dbATTextBox29.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox29.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox29.Text = "janval";
			this.dbATTextBox29.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox29.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox29.Top = 0F;
			this.dbATTextBox29.Width = 60F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 102F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupFooter2;
			this.dbATLabel9.Text = "Totals:";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 0F;
			this.dbATLabel9.Width = 78F;
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "ytdval";
			this.dbATTextBox20.Height = 18F;
			this.dbATTextBox20.Left = 900F;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.OutputFormat = "0.00";
			this.dbATTextBox20.Parent = this.groupFooter2;
			this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox20.Top = 0F;
			this.dbATTextBox20.Width = 78F;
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
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 6F;
			this.dbATLabel8.Width = 78F;
			// 
			// dbATLabel19
			// 
			this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel19.Height = 18.048F;
			this.dbATLabel19.Left = 504F;
			this.dbATLabel19.Name = "dbATLabel19";
			this.dbATLabel19.Parent = this.groupHeader2;
			this.dbATLabel19.Text = "Jun";
			this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel19.Top = 18F;
			this.dbATLabel19.Width = 54F;
			// 
			// dbATLabel18
			// 
			this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel18.Height = 18.048F;
			this.dbATLabel18.Left = 450F;
			this.dbATLabel18.Name = "dbATLabel18";
			this.dbATLabel18.Parent = this.groupHeader2;
			this.dbATLabel18.Text = "May";
			this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel18.Top = 18F;
			this.dbATLabel18.Width = 54F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18.048F;
			this.dbATLabel2.Left = 396F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader2;
			this.dbATLabel2.Text = "Apr";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 18F;
			this.dbATLabel2.Width = 54F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18.048F;
			this.dbATLabel12.Left = 234F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupHeader2;
			this.dbATLabel12.Text = "Jan";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 18F;
			this.dbATLabel12.Width = 54F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18.048F;
			this.dbATLabel11.Left = 288F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupHeader2;
			this.dbATLabel11.Text = "Feb";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel11.Top = 18F;
			this.dbATLabel11.Width = 54F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18.048F;
			this.dbATLabel10.Left = 342F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader2;
			this.dbATLabel10.Text = "Mar";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 18F;
			this.dbATLabel10.Width = 54F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 666F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader2;
			this.dbATLabel3.Text = "Sep";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 18F;
			this.dbATLabel3.Width = 54F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18.048F;
			this.dbATLabel4.Left = 612F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader2;
			this.dbATLabel4.Text = "Aug";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 18F;
			this.dbATLabel4.Width = 54F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18.048F;
			this.dbATLabel14.Left = 558F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader2;
			this.dbATLabel14.Text = "Jul";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 18F;
			this.dbATLabel14.Width = 54F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 18.048F;
			this.dbATLabel15.Left = 720F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.groupHeader2;
			this.dbATLabel15.Text = "Oct";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel15.Top = 18F;
			this.dbATLabel15.Width = 54F;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 18.048F;
			this.dbATLabel16.Left = 774F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.groupHeader2;
			this.dbATLabel16.Text = "Nov";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel16.Top = 18F;
			this.dbATLabel16.Width = 54F;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 18.048F;
			this.dbATLabel17.Left = 828F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.groupHeader2;
			this.dbATLabel17.Text = "Dec";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel17.Top = 18F;
			this.dbATLabel17.Width = 54F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "sepval";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 666F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.OutputFormat = "0.00";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Text = "janval";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox1.Top = 0F;
			this.dbATTextBox1.Width = 54F;
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "octval";
			this.dbATTextBox19.Height = 18F;
			this.dbATTextBox19.Left = 720F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "0.00";
			this.dbATTextBox19.Parent = this.Detail;
			this.dbATTextBox19.Text = "janval";
			this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox19.Top = 0F;
			this.dbATTextBox19.Width = 54F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "novval";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 774F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "0.00";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "janval";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 54F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "decval";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 828F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "0.00";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.Text = "janval";
			this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 54F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "mayval";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 450F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "0.00";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Text = "janval";
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 54F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "junval";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 504F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "0.00";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Text = "janval";
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 54F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "julval";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 558F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "janval";
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 0F;
			this.dbATTextBox8.Width = 54F;
			// 
			// dbATTextBox24
			// 
			this.dbATTextBox24.DataField = "augval";
			this.dbATTextBox24.Height = 18F;
			this.dbATTextBox24.Left = 612F;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.OutputFormat = "0.00";
			this.dbATTextBox24.Parent = this.Detail;
			this.dbATTextBox24.Text = "janval";
			this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox24.Top = 0F;
			this.dbATTextBox24.Width = 54F;
			// 
			// dbATTextBox25
			// 
			this.dbATTextBox25.DataField = "aprval";
			this.dbATTextBox25.Height = 18F;
			this.dbATTextBox25.Left = 396F;
			this.dbATTextBox25.Name = "dbATTextBox25";
			this.dbATTextBox25.OutputFormat = "0.00";
			this.dbATTextBox25.Parent = this.Detail;
			this.dbATTextBox25.Text = "janval";
			this.dbATTextBox25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox25.Top = 0F;
			this.dbATTextBox25.Width = 54F;
			// 
			// dbATTextBox26
			// 
			this.dbATTextBox26.DataField = "marval";
			this.dbATTextBox26.Height = 18F;
			this.dbATTextBox26.Left = 342F;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.OutputFormat = "0.00";
			this.dbATTextBox26.Parent = this.Detail;
			this.dbATTextBox26.Text = "janval";
			this.dbATTextBox26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox26.Top = 0F;
			this.dbATTextBox26.Width = 54F;
			// 
			// dbATTextBox27
			// 
			this.dbATTextBox27.DataField = "febval";
			this.dbATTextBox27.Height = 18F;
			this.dbATTextBox27.Left = 288F;
			this.dbATTextBox27.Name = "dbATTextBox27";
			this.dbATTextBox27.OutputFormat = "0.00";
			this.dbATTextBox27.Parent = this.Detail;
			this.dbATTextBox27.Text = "janval";
			this.dbATTextBox27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox27.Top = 0F;
			this.dbATTextBox27.Width = 54F;
			// 
			// dbATTextBox28
			// 
			this.dbATTextBox28.DataField = "janval";
			this.dbATTextBox28.Height = 18F;
			this.dbATTextBox28.Left = 234F;
			this.dbATTextBox28.Name = "dbATTextBox28";
			this.dbATTextBox28.OutputFormat = "0.00";
			this.dbATTextBox28.Parent = this.Detail;
			this.dbATTextBox28.Text = "janval";
			this.dbATTextBox28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox28.Top = 0F;
			this.dbATTextBox28.Width = 54F;
			// 
			// dbATTextBox41
			// 
			this.dbATTextBox41.DataField = "sepval";
			this.dbATTextBox41.Height = 18F;
			this.dbATTextBox41.Left = 648F;
			this.dbATTextBox41.Name = "dbATTextBox41";
			this.dbATTextBox41.OutputFormat = "0.00";
			this.dbATTextBox41.Parent = this.Detail;
			this.dbATTextBox41.Text = "janval";
			this.dbATTextBox41.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox41.Top = 0F;
			this.dbATTextBox41.Width = 54F;
			// 
			// dbATTextBox42
			// 
			this.dbATTextBox42.DataField = "octval";
			this.dbATTextBox42.Height = 18F;
			this.dbATTextBox42.Left = 702F;
			this.dbATTextBox42.Name = "dbATTextBox42";
			this.dbATTextBox42.OutputFormat = "0.00";
			this.dbATTextBox42.Parent = this.Detail;
			this.dbATTextBox42.Text = "janval";
			this.dbATTextBox42.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox42.Top = 0F;
			this.dbATTextBox42.Width = 54F;
			// 
			// dbATTextBox43
			// 
			this.dbATTextBox43.DataField = "novval";
			this.dbATTextBox43.Height = 18F;
			this.dbATTextBox43.Left = 756F;
			this.dbATTextBox43.Name = "dbATTextBox43";
			this.dbATTextBox43.OutputFormat = "0.00";
			this.dbATTextBox43.Parent = this.Detail;
			this.dbATTextBox43.Text = "janval";
			this.dbATTextBox43.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox43.Top = 0F;
			this.dbATTextBox43.Width = 54F;
			// 
			// dbATTextBox44
			// 
			this.dbATTextBox44.DataField = "decval";
			this.dbATTextBox44.Height = 18F;
			this.dbATTextBox44.Left = 810F;
			this.dbATTextBox44.Name = "dbATTextBox44";
			this.dbATTextBox44.OutputFormat = "0.00";
			this.dbATTextBox44.Parent = this.Detail;
			this.dbATTextBox44.Text = "janval";
			this.dbATTextBox44.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox44.Top = 0F;
			this.dbATTextBox44.Width = 54F;
			// 
			// dbATTextBox45
			// 
			this.dbATTextBox45.DataField = "mayval";
			this.dbATTextBox45.Height = 18F;
			this.dbATTextBox45.Left = 432F;
			this.dbATTextBox45.Name = "dbATTextBox45";
			this.dbATTextBox45.OutputFormat = "0.00";
			this.dbATTextBox45.Parent = this.Detail;
			this.dbATTextBox45.Text = "janval";
			this.dbATTextBox45.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox45.Top = 0F;
			this.dbATTextBox45.Width = 54F;
			// 
			// dbATTextBox46
			// 
			this.dbATTextBox46.DataField = "junval";
			this.dbATTextBox46.Height = 18F;
			this.dbATTextBox46.Left = 486F;
			this.dbATTextBox46.Name = "dbATTextBox46";
			this.dbATTextBox46.OutputFormat = "0.00";
			this.dbATTextBox46.Parent = this.Detail;
			this.dbATTextBox46.Text = "janval";
			this.dbATTextBox46.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox46.Top = 0F;
			this.dbATTextBox46.Width = 54F;
			// 
			// dbATTextBox47
			// 
			this.dbATTextBox47.DataField = "julval";
			this.dbATTextBox47.Height = 18F;
			this.dbATTextBox47.Left = 540F;
			this.dbATTextBox47.Name = "dbATTextBox47";
			this.dbATTextBox47.OutputFormat = "0.00";
			this.dbATTextBox47.Parent = this.Detail;
			this.dbATTextBox47.Text = "janval";
			this.dbATTextBox47.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox47.Top = 0F;
			this.dbATTextBox47.Width = 54F;
			// 
			// dbATTextBox48
			// 
			this.dbATTextBox48.DataField = "augval";
			this.dbATTextBox48.Height = 18F;
			this.dbATTextBox48.Left = 594F;
			this.dbATTextBox48.Name = "dbATTextBox48";
			this.dbATTextBox48.OutputFormat = "0.00";
			this.dbATTextBox48.Parent = this.Detail;
			this.dbATTextBox48.Text = "janval";
			this.dbATTextBox48.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox48.Top = 0F;
			this.dbATTextBox48.Width = 54F;
			// 
			// dbATTextBox49
			// 
			this.dbATTextBox49.DataField = "aprval";
			this.dbATTextBox49.Height = 18F;
			this.dbATTextBox49.Left = 378F;
			this.dbATTextBox49.Name = "dbATTextBox49";
			this.dbATTextBox49.OutputFormat = "0.00";
			this.dbATTextBox49.Parent = this.Detail;
			this.dbATTextBox49.Text = "janval";
			this.dbATTextBox49.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox49.Top = 0F;
			this.dbATTextBox49.Width = 54F;
			// 
			// dbATTextBox50
			// 
			this.dbATTextBox50.DataField = "marval";
			this.dbATTextBox50.Height = 18F;
			this.dbATTextBox50.Left = 324F;
			this.dbATTextBox50.Name = "dbATTextBox50";
			this.dbATTextBox50.OutputFormat = "0.00";
			this.dbATTextBox50.Parent = this.Detail;
			this.dbATTextBox50.Text = "janval";
			this.dbATTextBox50.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox50.Top = 0F;
			this.dbATTextBox50.Width = 54F;
			// 
			// dbATTextBox51
			// 
			this.dbATTextBox51.DataField = "febval";
			this.dbATTextBox51.Height = 18F;
			this.dbATTextBox51.Left = 270F;
			this.dbATTextBox51.Name = "dbATTextBox51";
			this.dbATTextBox51.OutputFormat = "0.00";
			this.dbATTextBox51.Parent = this.Detail;
			this.dbATTextBox51.Text = "janval";
			this.dbATTextBox51.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox51.Top = 0F;
			this.dbATTextBox51.Width = 54F;
			// 
			// dbATTextBox52
			// 
			this.dbATTextBox52.DataField = "janval";
			this.dbATTextBox52.Height = 18F;
			this.dbATTextBox52.Left = 216F;
			this.dbATTextBox52.Name = "dbATTextBox52";
			this.dbATTextBox52.OutputFormat = "0.00";
			this.dbATTextBox52.Parent = this.Detail;
			this.dbATTextBox52.Text = "janval";
			this.dbATTextBox52.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox52.Top = 0F;
			this.dbATTextBox52.Width = 54F;
			// 
			// dbATLabel20
			// 
			this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel20.Height = 18.048F;
			this.dbATLabel20.Left = 486F;
			this.dbATLabel20.Name = "dbATLabel20";
			this.dbATLabel20.Parent = this.groupHeader2;
			this.dbATLabel20.Text = "Jun";
			this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel20.Top = 18F;
			this.dbATLabel20.Width = 54F;
			// 
			// dbATLabel21
			// 
			this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel21.Height = 18.048F;
			this.dbATLabel21.Left = 432F;
			this.dbATLabel21.Name = "dbATLabel21";
			this.dbATLabel21.Parent = this.groupHeader2;
			this.dbATLabel21.Text = "May";
			this.dbATLabel21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel21.Top = 18F;
			this.dbATLabel21.Width = 54F;
			// 
			// dbATLabel22
			// 
			this.dbATLabel22.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel22.Height = 18.048F;
			this.dbATLabel22.Left = 378F;
			this.dbATLabel22.Name = "dbATLabel22";
			this.dbATLabel22.Parent = this.groupHeader2;
			this.dbATLabel22.Text = "Apr";
			this.dbATLabel22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel22.Top = 18F;
			this.dbATLabel22.Width = 54F;
			// 
			// dbATLabel23
			// 
			this.dbATLabel23.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel23.Height = 18.048F;
			this.dbATLabel23.Left = 216F;
			this.dbATLabel23.Name = "dbATLabel23";
			this.dbATLabel23.Parent = this.groupHeader2;
			this.dbATLabel23.Text = "Jan";
			this.dbATLabel23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel23.Top = 18F;
			this.dbATLabel23.Width = 54F;
			// 
			// dbATLabel24
			// 
			this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel24.Height = 18.048F;
			this.dbATLabel24.Left = 270F;
			this.dbATLabel24.Name = "dbATLabel24";
			this.dbATLabel24.Parent = this.groupHeader2;
			this.dbATLabel24.Text = "Feb";
			this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel24.Top = 18F;
			this.dbATLabel24.Width = 54F;
			// 
			// dbATLabel25
			// 
			this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel25.Height = 18.048F;
			this.dbATLabel25.Left = 324F;
			this.dbATLabel25.Name = "dbATLabel25";
			this.dbATLabel25.Parent = this.groupHeader2;
			this.dbATLabel25.Text = "Mar";
			this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel25.Top = 18F;
			this.dbATLabel25.Width = 54F;
			// 
			// dbATLabel26
			// 
			this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel26.Height = 18.048F;
			this.dbATLabel26.Left = 648F;
			this.dbATLabel26.Name = "dbATLabel26";
			this.dbATLabel26.Parent = this.groupHeader2;
			this.dbATLabel26.Text = "Sep";
			this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel26.Top = 18F;
			this.dbATLabel26.Width = 54F;
			// 
			// dbATLabel27
			// 
			this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel27.Height = 18.048F;
			this.dbATLabel27.Left = 594F;
			this.dbATLabel27.Name = "dbATLabel27";
			this.dbATLabel27.Parent = this.groupHeader2;
			this.dbATLabel27.Text = "Aug";
			this.dbATLabel27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel27.Top = 18F;
			this.dbATLabel27.Width = 54F;
			// 
			// dbATLabel28
			// 
			this.dbATLabel28.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel28.Height = 18.048F;
			this.dbATLabel28.Left = 540F;
			this.dbATLabel28.Name = "dbATLabel28";
			this.dbATLabel28.Parent = this.groupHeader2;
			this.dbATLabel28.Text = "Jul";
			this.dbATLabel28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel28.Top = 18F;
			this.dbATLabel28.Width = 54F;
			// 
			// dbATLabel29
			// 
			this.dbATLabel29.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel29.Height = 18.048F;
			this.dbATLabel29.Left = 702F;
			this.dbATLabel29.Name = "dbATLabel29";
			this.dbATLabel29.Parent = this.groupHeader2;
			this.dbATLabel29.Text = "Oct";
			this.dbATLabel29.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel29.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel29.Top = 18F;
			this.dbATLabel29.Width = 54F;
			// 
			// dbATLabel30
			// 
			this.dbATLabel30.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel30.Height = 18.048F;
			this.dbATLabel30.Left = 756F;
			this.dbATLabel30.Name = "dbATLabel30";
			this.dbATLabel30.Parent = this.groupHeader2;
			this.dbATLabel30.Text = "Nov";
			this.dbATLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel30.Top = 18F;
			this.dbATLabel30.Width = 54F;
			// 
			// dbATLabel31
			// 
			this.dbATLabel31.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel31.Height = 18.048F;
			this.dbATLabel31.Left = 810F;
			this.dbATLabel31.Name = "dbATLabel31";
			this.dbATLabel31.Parent = this.groupHeader2;
			this.dbATLabel31.Text = "Dec";
			this.dbATLabel31.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel31.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel31.Top = 18F;
			this.dbATLabel31.Width = 54F;
			// 
			// rpt_cash_flow_planner
			// 
			this.ReportWidth = 1008F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.ReportHeader,
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.groupHeader2,
																			 this.Detail,
																			 this.groupFooter2,
																			 this.groupFooter1,
																			 this.PageFooter,
																			 this.ReportFooter});
			this.DataFetch += new System.EventHandler(this.rpt_cash_flow_planner_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_cash_flow_planner_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_cash_flow_planner_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_cash_flow_planner_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
