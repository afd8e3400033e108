/*
 * Builds a printable report of per-account monthly amounts from January to December plus a year
 * total, on the dbAutoTrack report engine. The constructor only stores the caller's strings and
 * flags. The engine then drives the report through events: ReportStart creates the DataReader,
 * DataInitialize opens it, DataFetch pulls one row per call until EOF, and ReportEnd closes it.
 * Page headers show the title, date, account list and page counter. Detail rows can be shaded in
 * alternating bands, and a group footer sums the month columns per group into an actual row and a
 * planned row.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_cash_flow_planact.
	/// </summary>
	public class rpt_cash_flow_planact : dbAutoTrack.DataReports.Design.dbATReport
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
		/// <summary>
		/// When true, Detail_Initialize changes the detail section's BackColor for each row; when
		/// false, rows keep their designed color.
		/// </summary>
		private bool _alternatecolors;
		/// <summary>
		/// An empty string hides the "Accounts:" label in every page header, and the list box
		/// beneath it stays blank.
		/// </summary>
		private string _acctlist;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		/// <summary>
		/// Passed to DataReader.SetQueryString together with _connstring when the report starts,
		/// not when the report is constructed.
		/// </summary>
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbATTextBox dbATTextBox5;
		private dbATLabel dbATLabel6;
		private dbATTextBox dbATTextBox12;
		private GroupHeader groupHeader2;
		private dbATLine dbATLine1;
		private dbATLabel dbATLabel1;
		private dbATLabel dbATLabel5;
		private GroupFooter groupFooter2;
		private dbATTextBox dbATTextBox11;
		private dbATLabel dbATLabel13;
		private dbATTextBox dbATTextBox10;
		private dbATTextBox dbATTextBox9;
		private dbATTextBox dbATTextBox14;
		private dbATTextBox dbATTextBox16;
		private dbATTextBox dbATTextBox18;
		private dbATTextBox dbATTextBox15;
		private dbATTextBox dbATTextBox17;
		private dbATTextBox dbATTextBox21;
		private dbATTextBox dbATTextBox22;
		private dbATTextBox dbATTextBox23;
		private dbATLabel dbATLabel8;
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
		private dbATLabel dbATLabel43;
		private dbATLabel dbATLabel42;
		private dbATLabel dbATLabel41;
		private dbATLabel dbATLabel40;
		private dbATLabel dbATLabel39;
		private dbATLabel dbATLabel38;
		private dbATLabel dbATLabel37;
		private dbATLabel dbATLabel36;
		private dbATLabel dbATLabel35;
		private dbATLabel dbATLabel34;
		private dbATLabel dbATLabel33;
		private dbATLabel dbATLabel32;
		private dbATTextBox dbATTextBox20;
		private dbATLabel dbATLabel9;
		private dbATTextBox dbATTextBox29;
		private dbATTextBox dbATTextBox30;
		private dbATTextBox dbATTextBox31;
		private dbATTextBox dbATTextBox32;
		private dbATTextBox dbATTextBox33;
		private dbATTextBox dbATTextBox34;
		private dbATTextBox dbATTextBox35;
		private dbATTextBox dbATTextBox36;
		private dbATTextBox dbATTextBox37;
		private dbATTextBox dbATTextBox38;
		private dbATTextBox dbATTextBox39;
		private dbATTextBox dbATTextBox40;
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
		private dbATLabel dbATLabel7;
		private dbATTextBox dbATTextBox13;
		private dbATTextBox dbATTextBox91;
		private dbATTextBox dbATTextBox90;
		private dbATTextBox dbATTextBox89;
		private dbATTextBox dbATTextBox88;
		private dbATTextBox dbATTextBox87;
		private dbATTextBox dbATTextBox86;
		private dbATTextBox dbATTextBox85;
		private dbATTextBox dbATTextBox84;
		private dbATTextBox dbATTextBox83;
		private dbATTextBox dbATTextBox82;
		private dbATTextBox dbATTextBox81;
		private dbATTextBox dbATTextBox80;
		private dbATTextBox dbATTextBox79;
		private dbATTextBox dbATTextBox78;
		private string _dba;

		/// <summary>
		/// Only stores the arguments; no data is read until the engine raises ReportStart, so
		/// invalid strings surface later, during the report run.
		/// </summary>
		public rpt_cash_flow_planact(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string acctlist, string connstring, string querystring, bool alternatecolors)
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

			// This call is required by the Windows Forms Designer.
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
		#region Report Designer generated code
		
		private int _pageNo;
		/// <summary>
		/// Runs for each page header. _pageNo is set to 1 in ReportStart and increased after each
		/// header is drawn, so the first page reads "Page : 1 of N", where N is the engine's
		/// MaxPages.
		/// </summary>
		private void PageHeader_Initialize(object sender, System.EventArgs e) {
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			// Length is read directly, so acctlist must not be null.
			if (_acctlist.Length > 0) {
				dbATTextBox12.Value = _acctlist;
			}
			else {
				dbATLabel6.Visible = false;
			}
			// _rptend must parse as a date under the invariant culture, or DateTime.Parse throws
			// while the first page header is being built.
			DateTime nSDate = DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);
			DateTime SDate = new DateTime(nSDate.Year,nSDate.Month,1);

			DateTime nEDate = DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);

			DateTime EDate = new DateTime(nEDate.Year, nEDate.AddMonths(1).Month, 1);
			dba.Value = _dba;
			pagenum.Value = "Page : "+ _pageNo  +" of " + MaxPages;
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e) {

		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e) {

		}
		/// <summary>
		/// Resets per-run state so that running the same instance again starts at page 1. The
		/// reader must exist here because DataInitialize opens it and ReportEnd closes it.
		/// </summary>
		private void rpt_cash_flow_planact_ReportStart(object sender, System.EventArgs e) {
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_cash_flow_planact_ReportEnd(object sender, System.EventArgs e) {
			// Runs after the last fetch and releases the reader opened in DataInitialize.
			_reader.Close(true);
		}

		private DataReader _reader;
		private DateTime _datetime;

		/// <summary>
		/// Flips _altRow only when _altRownum is odd, which gives bands of two rows. Trace after
		/// ReportStart (_altRow false, _altRownum 2): row 1 is gray (2 is even, so no flip); row 2
		/// is gray (3 is odd, so flip); rows 3 and 4 are transparent, and row 4 flips back.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e) {
			if (_alternatecolors) {
				if (_altRow) {
					Detail.BackColor = System.Drawing.Color.Transparent;
					if ((_altRownum % 2) ==1) _altRow = false;
					_altRownum ++;
				}
				else {
					Detail.BackColor = System.Drawing.Color.LightGray;
					if ((_altRownum % 2) ==1) _altRow = true;
					_altRownum ++;
				}
			}
		}

		private void rpt_cash_flow_planact_DataInitialize(object sender, System.EventArgs e) {
			_reader.Open();
		}

		private void rpt_cash_flow_planact_DataFetch(object sender, System.EventArgs e)
		{
			// Each DataFetch call supplies exactly one record. Every engine field is filled from
			// the reader column of the same name, so the query must return a column for each
			// field.
			if (_reader.Read())
			{
				foreach (dbATField f in  Fields)
				{
					f.Value = _reader[f.Name];
				}
				// Rows whose planact value is "P" hide the bold account name, so the name appears
				// only on the other rows.
				if (this.GetCurrentDBValue("planact").ToString() == "P") {
					dbATTextBox5.Visible = false;
				}
				else {
					dbATTextBox5.Visible = true;
				}
			}

			else
			{
				// Setting EOF tells the engine to stop calling DataFetch and to finish the report.
				EOF = true;
			}
		}

		#endregion
		/// <summary>
		/// Its parity decides when shading flips. Only this initializer sets it, so a second run
		/// continues from the last count.
		/// </summary>
		private int _altRownum = 2;
		private bool _altRow = true;

		/// <summary>
		/// Creates the controls and sets their layout and bindings. The section order passed to
		/// Sections.AddRange is the order the engine renders them in. In the detail row, the month
		/// columns start at 180 and step by 60 in calendar order, with the year total at 900.
		/// groupFooter2 sums fields ending in "a" on its top row and fields ending in "p" 18 units
		/// lower, and each sum restarts with every group.
		/// </summary>
		void InitializeComponent()
		{ 
			Detail = new dbAutoTrack.DataReports.Detail();
			dbATTextBox91 = new dbATTextBox();
			dbATTextBox90 = new dbATTextBox();
			dbATTextBox89 = new dbATTextBox();
			dbATTextBox88 = new dbATTextBox();
			dbATTextBox87 = new dbATTextBox();
			dbATTextBox86 = new dbATTextBox();
			dbATTextBox85 = new dbATTextBox();
			dbATTextBox84 = new dbATTextBox();
			dbATTextBox83 = new dbATTextBox();
			dbATTextBox82 = new dbATTextBox();
			dbATTextBox81 = new dbATTextBox();
			dbATTextBox80 = new dbATTextBox();
			dbATTextBox79 = new dbATTextBox();
			dbATTextBox78 = new dbATTextBox();
			dbATTextBox5 = new dbATTextBox();
			PageHeader = new dbAutoTrack.DataReports.PageHeader();
			dbATLabel6 = new dbATLabel();
			dbATTextBox12 = new dbATTextBox();
			rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			dba = new dbAutoTrack.DataReports.dbATTextBox();
			PageFooter = new dbAutoTrack.DataReports.PageFooter();
			groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			dbATTextBox21 = new dbATTextBox();
			groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
			dbATLabel43 = new dbATLabel();
			dbATLabel42 = new dbATLabel();
			dbATLabel41 = new dbATLabel();
			dbATLabel40 = new dbATLabel();
			dbATLabel39 = new dbATLabel();
			dbATLabel38 = new dbATLabel();
			dbATLabel37 = new dbATLabel();
			dbATLabel36 = new dbATLabel();
			dbATLabel35 = new dbATLabel();
			dbATLabel34 = new dbATLabel();
			dbATLabel33 = new dbATLabel();
			dbATLabel32 = new dbATLabel();
			dbATLine1 = new dbATLine();
			dbATLabel1 = new dbATLabel();
			dbATLabel5 = new dbATLabel();
			dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
			dbATTextBox64 = new dbATTextBox();
			dbATTextBox63 = new dbATTextBox();
			dbATTextBox62 = new dbATTextBox();
			dbATTextBox61 = new dbATTextBox();
			dbATTextBox60 = new dbATTextBox();
			dbATTextBox59 = new dbATTextBox();
			dbATTextBox58 = new dbATTextBox();
			dbATTextBox57 = new dbATTextBox();
			dbATTextBox56 = new dbATTextBox();
			dbATTextBox55 = new dbATTextBox();
			dbATTextBox54 = new dbATTextBox();
			dbATTextBox53 = new dbATTextBox();
			dbATLabel7 = new dbATLabel();
			dbATTextBox13 = new dbATTextBox();
			dbATTextBox20 = new dbATTextBox();
			dbATLabel9 = new dbATLabel();
			dbATTextBox29 = new dbATTextBox();
			dbATTextBox30 = new dbATTextBox();
			dbATTextBox31 = new dbATTextBox();
			dbATTextBox32 = new dbATTextBox();
			dbATTextBox33 = new dbATTextBox();
			dbATTextBox34 = new dbATTextBox();
			dbATTextBox35 = new dbATTextBox();
			dbATTextBox36 = new dbATTextBox();
			dbATTextBox37 = new dbATTextBox();
			dbATTextBox38 = new dbATTextBox();
			dbATTextBox39 = new dbATTextBox();
			dbATTextBox40 = new dbATTextBox();
			dbATTextBox11 = new dbATTextBox();
			dbATLabel13 = new dbATLabel();
			dbATTextBox10 = new dbATTextBox();
			dbATTextBox9 = new dbATTextBox();
			dbATTextBox14 = new dbATTextBox();
			dbATTextBox16 = new dbATTextBox();
			dbATTextBox18 = new dbATTextBox();
			dbATTextBox15 = new dbATTextBox();
			dbATTextBox17 = new dbATTextBox();
			dbATTextBox22 = new dbATTextBox();
			dbATLabel8 = new dbATLabel();
			dbATLabel19 = new dbATLabel();
			dbATLabel18 = new dbATLabel();
			dbATLabel2 = new dbATLabel();
			dbATLabel12 = new dbATLabel();
			dbATLabel11 = new dbATLabel();
			dbATLabel10 = new dbATLabel();
			dbATLabel3 = new dbATLabel();
			dbATLabel4 = new dbATLabel();
			dbATLabel14 = new dbATLabel();
			dbATLabel15 = new dbATLabel();
			dbATLabel16 = new dbATLabel();
			dbATLabel17 = new dbATLabel();
			dbATTextBox1 = new dbATTextBox();
			dbATTextBox19 = new dbATTextBox();
			dbATTextBox2 = new dbATTextBox();
			dbATTextBox3 = new dbATTextBox();
			dbATTextBox4 = new dbATTextBox();
			dbATTextBox7 = new dbATTextBox();
			dbATTextBox8 = new dbATTextBox();
			dbATTextBox24 = new dbATTextBox();
			dbATTextBox25 = new dbATTextBox();
			dbATTextBox26 = new dbATTextBox();
			dbATTextBox27 = new dbATTextBox();
			dbATTextBox28 = new dbATTextBox();
			dbATTextBox41 = new dbATTextBox();
			dbATTextBox42 = new dbATTextBox();
			dbATTextBox43 = new dbATTextBox();
			dbATTextBox44 = new dbATTextBox();
			dbATTextBox45 = new dbATTextBox();
			dbATTextBox46 = new dbATTextBox();
			dbATTextBox47 = new dbATTextBox();
			dbATTextBox48 = new dbATTextBox();
			dbATTextBox49 = new dbATTextBox();
			dbATTextBox50 = new dbATTextBox();
			dbATTextBox51 = new dbATTextBox();
			dbATTextBox52 = new dbATTextBox();
			dbATLabel20 = new dbATLabel();
			dbATLabel21 = new dbATLabel();
			dbATLabel22 = new dbATLabel();
			dbATLabel23 = new dbATLabel();
			dbATLabel24 = new dbATLabel();
			dbATLabel25 = new dbATLabel();
			dbATLabel26 = new dbATLabel();
			dbATLabel27 = new dbATLabel();
			dbATLabel28 = new dbATLabel();
			dbATLabel29 = new dbATLabel();
			dbATLabel30 = new dbATLabel();
			dbATLabel31 = new dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();


			// 
			// Detail
			// 

			Detail.CanGrow = false;
			Detail.Controls.AddRange(
			new dbAutoTrack.DataReports.dbATControl[]{
			dbATTextBox91,
			dbATTextBox90,
			dbATTextBox89,
			dbATTextBox88,
			dbATTextBox87,
			dbATTextBox86,
			dbATTextBox85,
			dbATTextBox84,
			dbATTextBox83,
			dbATTextBox82,
			dbATTextBox81,
			dbATTextBox80,
			dbATTextBox79,
			dbATTextBox78,
			dbATTextBox5});
			Detail.Height = 20;
			Detail.KeepTogether = true;
			Detail.Name = "Detail";
			Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox91
			// 
			dbATTextBox91.DataField = "planact";
			dbATTextBox91.Height = 18;
			dbATTextBox91.Left = 162;
			dbATTextBox91.Name = "dbATTextBox91";
			dbATTextBox91.Parent = Detail;
			dbATTextBox91.Text = "ap";
			dbATTextBox91.Top = 0;
			dbATTextBox91.Width = 18;
			// 
			// dbATTextBox90
			// 
			dbATTextBox90.DataField = "novval";
			dbATTextBox90.Height = 18;
			dbATTextBox90.Left = 780;
			dbATTextBox90.Name = "dbATTextBox90";
			dbATTextBox90.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox90.Parent = Detail;
			dbATTextBox90.Text = "janval";
			dbATTextBox90.TextAlign = ContentAlignment.TopRight;
			dbATTextBox90.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox90.Top = 0;
			dbATTextBox90.Width = 60;
			// 
			// dbATTextBox89
			// 
			dbATTextBox89.DataField = "julval";
			dbATTextBox89.Height = 18;
			dbATTextBox89.Left = 540;
			dbATTextBox89.Name = "dbATTextBox89";
			dbATTextBox89.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox89.Parent = Detail;
			dbATTextBox89.Text = "janval";
			dbATTextBox89.TextAlign = ContentAlignment.TopRight;
			dbATTextBox89.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox89.Top = 0;
			dbATTextBox89.Width = 60;
			// 
			// dbATTextBox88
			// 
			dbATTextBox88.DataField = "mayval";
			dbATTextBox88.Height = 18;
			dbATTextBox88.Left = 420;
			dbATTextBox88.Name = "dbATTextBox88";
			dbATTextBox88.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox88.Parent = Detail;
			dbATTextBox88.Text = "janval";
			dbATTextBox88.TextAlign = ContentAlignment.TopRight;
			dbATTextBox88.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox88.Top = 0;
			dbATTextBox88.Width = 60;
			// 
			// dbATTextBox87
			// 
			dbATTextBox87.DataField = "sepval";
			dbATTextBox87.Height = 18;
			dbATTextBox87.Left = 660;
			dbATTextBox87.Name = "dbATTextBox87";
			dbATTextBox87.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox87.Parent = Detail;
			dbATTextBox87.Text = "janval";
			dbATTextBox87.TextAlign = ContentAlignment.TopRight;
			dbATTextBox87.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox87.Top = 0;
			dbATTextBox87.Width = 60;
			// 
			// dbATTextBox86
			// 
			dbATTextBox86.CanGrow = false;
			dbATTextBox86.DataField = "janval";
			dbATTextBox86.Height = 18;
			dbATTextBox86.Left = 180;
			dbATTextBox86.Name = "dbATTextBox86";
			dbATTextBox86.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox86.Parent = Detail;
			dbATTextBox86.Text = "janval";
			dbATTextBox86.TextAlign = ContentAlignment.TopRight;
			dbATTextBox86.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox86.Top = 0;
			dbATTextBox86.Width = 60;
			// 
			// dbATTextBox85
			// 
			dbATTextBox85.DataField = "marval";
			dbATTextBox85.Height = 18;
			dbATTextBox85.Left = 300;
			dbATTextBox85.Name = "dbATTextBox85";
			dbATTextBox85.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox85.Parent = Detail;
			dbATTextBox85.Text = "janval";
			dbATTextBox85.TextAlign = ContentAlignment.TopRight;
			dbATTextBox85.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox85.Top = 0;
			dbATTextBox85.Width = 60;
			// 
			// dbATTextBox84
			// 
			dbATTextBox84.DataField = "augval";
			dbATTextBox84.Height = 18;
			dbATTextBox84.Left = 600;
			dbATTextBox84.Name = "dbATTextBox84";
			dbATTextBox84.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox84.Parent = Detail;
			dbATTextBox84.Text = "janval";
			dbATTextBox84.TextAlign = ContentAlignment.TopRight;
			dbATTextBox84.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox84.Top = 0;
			dbATTextBox84.Width = 60;
			// 
			// dbATTextBox83
			// 
			dbATTextBox83.DataField = "octval";
			dbATTextBox83.Height = 18;
			dbATTextBox83.Left = 720;
			dbATTextBox83.Name = "dbATTextBox83";
			dbATTextBox83.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox83.Parent = Detail;
			dbATTextBox83.Text = "janval";
			dbATTextBox83.TextAlign = ContentAlignment.TopRight;
			dbATTextBox83.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox83.Top = 0;
			dbATTextBox83.Width = 60;
			// 
			// dbATTextBox82
			// 
			dbATTextBox82.DataField = "decval";
			dbATTextBox82.Height = 18;
			dbATTextBox82.Left = 840;
			dbATTextBox82.Name = "dbATTextBox82";
			dbATTextBox82.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox82.Parent = Detail;
			dbATTextBox82.Text = "janval";
			dbATTextBox82.TextAlign = ContentAlignment.TopRight;
			dbATTextBox82.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox82.Top = 0;
			dbATTextBox82.Width = 60;
			// 
			// dbATTextBox81
			// 
			dbATTextBox81.DataField = "febval";
			dbATTextBox81.Height = 18;
			dbATTextBox81.Left = 240;
			dbATTextBox81.Name = "dbATTextBox81";
			dbATTextBox81.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox81.Parent = Detail;
			dbATTextBox81.Text = "janval";
			dbATTextBox81.TextAlign = ContentAlignment.TopRight;
			dbATTextBox81.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox81.Top = 0;
			dbATTextBox81.Width = 60;
			// 
			// dbATTextBox80
			// 
			dbATTextBox80.DataField = "aprval";
			dbATTextBox80.Height = 18;
			dbATTextBox80.Left = 360;
			dbATTextBox80.Name = "dbATTextBox80";
			dbATTextBox80.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox80.Parent = Detail;
			dbATTextBox80.Text = "janval";
			dbATTextBox80.TextAlign = ContentAlignment.TopRight;
			dbATTextBox80.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox80.Top = 0;
			dbATTextBox80.Width = 60;
			// 
			// dbATTextBox79
			// 
			dbATTextBox79.DataField = "junval";
			dbATTextBox79.Height = 18;
			dbATTextBox79.Left = 480;
			dbATTextBox79.Name = "dbATTextBox79";
			dbATTextBox79.OutputFormat = "#,##0.00;(#,##0.00)";
			dbATTextBox79.Parent = Detail;
			dbATTextBox79.Text = "janval";
			dbATTextBox79.TextAlign = ContentAlignment.TopRight;
			dbATTextBox79.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox79.Top = 0;
			dbATTextBox79.Width = 60;
			// 
			// dbATTextBox78
			// 
			dbATTextBox78.DataField = "ytdval";
			dbATTextBox78.Height = 18;
			dbATTextBox78.Left = 900;
			dbATTextBox78.Name = "dbATTextBox78";
			dbATTextBox78.OutputFormat = "0";
			dbATTextBox78.Parent = Detail;
			dbATTextBox78.Text = "999999999.99";
			dbATTextBox78.TextAlign = ContentAlignment.TopRight;
			dbATTextBox78.TextFont = new Font("Microsoft Sans Serif", 7.5F);
			dbATTextBox78.Top = 0;
			dbATTextBox78.Width = 78;
			// 
			// dbATTextBox5
			// 
			dbATTextBox5.CanGrow = false;
			dbATTextBox5.DataField = "acctname";
			dbATTextBox5.Height = 18;
			dbATTextBox5.Left = 18;
			dbATTextBox5.Name = "dbATTextBox5";
			dbATTextBox5.Parent = Detail;
			dbATTextBox5.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Bold);
			dbATTextBox5.Top = 0;
			dbATTextBox5.Width = 144;
			dbATTextBox5.WordWrap = false;
			// 
			// PageHeader
			// 

			PageHeader.Controls.AddRange(
			new dbAutoTrack.DataReports.dbATControl[]{
			dbATLabel6,
			dbATTextBox12,
			rpttitle,
			pagenum,
			rptdtg,
			dba});
			PageHeader.Height = 80;
			PageHeader.Name = "PageHeader";
			PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel6
			// 
			dbATLabel6.ForeColor = Color.Black;
			dbATLabel6.Height = 18;
			dbATLabel6.Left = 690;
			dbATLabel6.Name = "dbATLabel6";
			dbATLabel6.Parent = PageHeader;
			dbATLabel6.Text = "Accounts:";
			dbATLabel6.TextAlign = ContentAlignment.TopRight;
			dbATLabel6.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel6.Top = 0;
			dbATLabel6.Width = 54;
			dbATLabel6.WordWrap = false;
			// 
			// dbATTextBox12
			// 
			dbATTextBox12.Height = 60;
			dbATTextBox12.Left = 690;
			dbATTextBox12.Name = "dbATTextBox12";
			dbATTextBox12.Parent = PageHeader;
			dbATTextBox12.Top = 18;
			dbATTextBox12.Width = 216;
			// 
			// rpttitle
			// 
			rpttitle.DataField = "rpttitle";
			rpttitle.Height = 19.2F;
			rpttitle.Left = 312F;
			rpttitle.Name = "rpttitle";
			rpttitle.Parent = PageHeader;
			rpttitle.Text = "Report Title";
			rpttitle.TextAlign = ContentAlignment.BottomCenter;
			rpttitle.TextFont = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			rpttitle.Top = 24F;
			rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			pagenum.DataField = "pagenum";
			pagenum.Height = 18F;
			pagenum.Left = 876F;
			pagenum.Name = "pagenum";
			pagenum.Parent = PageHeader;
			pagenum.Text = "X";
			pagenum.TextAlign = ContentAlignment.TopRight;
			pagenum.Top = 0F;
			pagenum.Width = 108F;
			// 
			// rptdtg
			// 
			rptdtg.Height = 18F;
			rptdtg.Left = 18F;
			rptdtg.Name = "rptdtg";
			rptdtg.Parent = PageHeader;
			rptdtg.TextFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			rptdtg.Top = 24F;
			rptdtg.Width = 108F;
			// 
			// dba
			// 
			dba.DataField = "dba";
			dba.Height = 18F;
			dba.Left = 18F;
			dba.Name = "dba";
			dba.Parent = PageHeader;
			dba.TextFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dba.Top = 6F;
			dba.Width = 138F;
			// 
			// PageFooter
			// 

			PageFooter.Height = 1;
			PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 

			groupHeader1.CanGrow = false;
			groupHeader1.Controls.AddRange(
			new dbAutoTrack.DataReports.dbATControl[]{
			dbATTextBox21});
			groupHeader1.Height = 16;
			groupHeader1.Index = 1;
			groupHeader1.Name = "groupHeader1";
			groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATTextBox21
			// 
			dbATTextBox21.DataField = "rpttitle";
			dbATTextBox21.Height = 12;
			dbATTextBox21.Left = 18;
			dbATTextBox21.Name = "dbATTextBox21";
			dbATTextBox21.Parent = groupHeader1;
			dbATTextBox21.Top = 0;
			dbATTextBox21.Visible = false;
			dbATTextBox21.Width = 102;

			// 
			// groupFooter1
			// 

			groupFooter1.Height = 1;
			groupFooter1.Name = "groupFooter1";
			groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// ReportHeader
			// 

			ReportHeader.Height = 0;
			ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 

			ReportFooter.Height = 4;
			ReportFooter.Name = "ReportFooter";
			// 
			// groupHeader2
			// 

			groupHeader2.CanGrow = false;
			groupHeader2.Controls.AddRange(
			new dbAutoTrack.DataReports.dbATControl[]{
			dbATLabel43,
			dbATLabel42,
			dbATLabel41,
			dbATLabel40,
			dbATLabel39,
			dbATLabel38,
			dbATLabel37,
			dbATLabel36,
			dbATLabel35,
			dbATLabel34,
			dbATLabel33,
			dbATLabel32,
			dbATLine1,
			dbATLabel1,
			dbATLabel5,
			dbATTextBox23});
			groupHeader2.Height = 46;
			groupHeader2.Index = 3;
			groupHeader2.Name = "groupHeader2";
			// 
			// dbATLabel43
			// 
			dbATLabel43.ForeColor = Color.Black;
			dbATLabel43.Height = 18;
			dbATLabel43.Left = 240;
			dbATLabel43.Name = "dbATLabel43";
			dbATLabel43.Parent = groupHeader2;
			dbATLabel43.Text = "Feb";
			dbATLabel43.TextAlign = ContentAlignment.TopRight;
			dbATLabel43.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel43.Top = 24;
			dbATLabel43.Width = 60;
			// 
			// dbATLabel42
			// 
			dbATLabel42.ForeColor = Color.Black;
			dbATLabel42.Height = 18;
			dbATLabel42.Left = 300;
			dbATLabel42.Name = "dbATLabel42";
			dbATLabel42.Parent = groupHeader2;
			dbATLabel42.Text = "Mar";
			dbATLabel42.TextAlign = ContentAlignment.TopRight;
			dbATLabel42.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel42.Top = 24;
			dbATLabel42.Width = 60;
			// 
			// dbATLabel41
			// 
			dbATLabel41.ForeColor = Color.Black;
			dbATLabel41.Height = 18;
			dbATLabel41.Left = 360;
			dbATLabel41.Name = "dbATLabel41";
			dbATLabel41.Parent = groupHeader2;
			dbATLabel41.Text = "Apr";
			dbATLabel41.TextAlign = ContentAlignment.TopRight;
			dbATLabel41.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel41.Top = 24;
			dbATLabel41.Width = 60;
			// 
			// dbATLabel40
			// 
			dbATLabel40.ForeColor = Color.Black;
			dbATLabel40.Height = 18;
			dbATLabel40.Left = 180;
			dbATLabel40.Name = "dbATLabel40";
			dbATLabel40.Parent = groupHeader2;
			dbATLabel40.Text = "Jan";
			dbATLabel40.TextAlign = ContentAlignment.TopRight;
			dbATLabel40.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel40.Top = 24;
			dbATLabel40.Width = 60;
			// 
			// dbATLabel39
			// 
			dbATLabel39.ForeColor = Color.Black;
			dbATLabel39.Height = 18;
			dbATLabel39.Left = 720;
			dbATLabel39.Name = "dbATLabel39";
			dbATLabel39.Parent = groupHeader2;
			dbATLabel39.Text = "Oct";
			dbATLabel39.TextAlign = ContentAlignment.TopRight;
			dbATLabel39.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel39.Top = 24;
			dbATLabel39.Width = 60;
			// 
			// dbATLabel38
			// 
			dbATLabel38.ForeColor = Color.Black;
			dbATLabel38.Height = 18;
			dbATLabel38.Left = 780;
			dbATLabel38.Name = "dbATLabel38";
			dbATLabel38.Parent = groupHeader2;
			dbATLabel38.Text = "Nov";
			dbATLabel38.TextAlign = ContentAlignment.TopRight;
			dbATLabel38.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel38.Top = 24;
			dbATLabel38.Width = 60;
			// 
			// dbATLabel37
			// 
			dbATLabel37.ForeColor = Color.Black;
			dbATLabel37.Height = 18;
			dbATLabel37.Left = 840;
			dbATLabel37.Name = "dbATLabel37";
			dbATLabel37.Parent = groupHeader2;
			dbATLabel37.Text = "Dec";
			dbATLabel37.TextAlign = ContentAlignment.TopRight;
			dbATLabel37.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel37.Top = 24;
			dbATLabel37.Width = 60;
			// 
			// dbATLabel36
			// 
			dbATLabel36.ForeColor = Color.Black;
			dbATLabel36.Height = 18;
			dbATLabel36.Left = 660;
			dbATLabel36.Name = "dbATLabel36";
			dbATLabel36.Parent = groupHeader2;
			dbATLabel36.Text = "Sep";
			dbATLabel36.TextAlign = ContentAlignment.TopRight;
			dbATLabel36.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel36.Top = 24;
			dbATLabel36.Width = 60;
			// 
			// dbATLabel35
			// 
			dbATLabel35.ForeColor = Color.Black;
			dbATLabel35.Height = 18;
			dbATLabel35.Left = 420;
			dbATLabel35.Name = "dbATLabel35";
			dbATLabel35.Parent = groupHeader2;
			dbATLabel35.Text = "May";
			dbATLabel35.TextAlign = ContentAlignment.TopRight;
			dbATLabel35.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel35.Top = 24;
			dbATLabel35.Width = 60;
			// 
			// dbATLabel34
			// 
			dbATLabel34.ForeColor = Color.Black;
			dbATLabel34.Height = 18;
			dbATLabel34.Left = 600;
			dbATLabel34.Name = "dbATLabel34";
			dbATLabel34.Parent = groupHeader2;
			dbATLabel34.Text = "Aug";
			dbATLabel34.TextAlign = ContentAlignment.TopRight;
			dbATLabel34.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel34.Top = 24;
			dbATLabel34.Width = 60;
			// 
			// dbATLabel33
			// 
			dbATLabel33.ForeColor = Color.Black;
			dbATLabel33.Height = 18;
			dbATLabel33.Left = 540;
			dbATLabel33.Name = "dbATLabel33";
			dbATLabel33.Parent = groupHeader2;
			dbATLabel33.Text = "Jul";
			dbATLabel33.TextAlign = ContentAlignment.TopRight;
			dbATLabel33.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel33.Top = 24;
			dbATLabel33.Width = 60;
			// 
			// dbATLabel32
			// 
			dbATLabel32.ForeColor = Color.Black;
			dbATLabel32.Height = 18;
			dbATLabel32.Left = 480;
			dbATLabel32.Name = "dbATLabel32";
			dbATLabel32.Parent = groupHeader2;
			dbATLabel32.Text = "Jun";
			dbATLabel32.TextAlign = ContentAlignment.TopRight;
			dbATLabel32.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel32.Top = 24;
			dbATLabel32.Width = 60;
			// 
			// dbATLine1
			// 
			dbATLine1.BorderBottomColor = Color.Transparent;
			dbATLine1.BorderLeftColor = Color.Transparent;
			dbATLine1.BorderRightColor = Color.Transparent;
			dbATLine1.BorderTopColor = Color.Transparent;
			dbATLine1.LineWeight = 1F;
			dbATLine1.Name = "dbATLine1";
			dbATLine1.Parent = groupHeader2;
			dbATLine1.X1 = 978F;
			dbATLine1.X2 = 6F;
			dbATLine1.Y1 = 42F;
			dbATLine1.Y2 = 42F;
			// 
			// dbATLabel1
			// 
			dbATLabel1.ForeColor = Color.Black;
			dbATLabel1.Height = 18;
			dbATLabel1.Left = 12;
			dbATLabel1.Name = "dbATLabel1";
			dbATLabel1.Parent = groupHeader2;
			dbATLabel1.Text = "Account";
			dbATLabel1.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel1.Top = 24;
			dbATLabel1.Width = 192;
			dbATLabel1.WordWrap = false;
			// 
			// dbATLabel5
			// 
			dbATLabel5.ForeColor = Color.Black;
			dbATLabel5.Height = 18;
			dbATLabel5.Left = 900;
			dbATLabel5.Name = "dbATLabel5";
			dbATLabel5.Parent = groupHeader2;
			dbATLabel5.Text = "Total";
			dbATLabel5.TextAlign = ContentAlignment.TopRight;
			dbATLabel5.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel5.Top = 24;
			dbATLabel5.Width = 78;
			// 
			// dbATTextBox23
			// 
			dbATTextBox23.DataField = "accttype";
			dbATTextBox23.Height = 18;
			dbATTextBox23.Left = 468;
			dbATTextBox23.Name = "dbATTextBox23";
			dbATTextBox23.Parent = groupHeader2;
			dbATTextBox23.TextFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
			dbATTextBox23.Top = 0;
			dbATTextBox23.Width = 72;
			// 
			// groupFooter2
			// 

			groupFooter2.CanGrow = false;
			groupFooter2.Controls.AddRange(
			new dbAutoTrack.DataReports.dbATControl[]{
			dbATTextBox64,
			dbATTextBox63,
			dbATTextBox62,
			dbATTextBox61,
			dbATTextBox60,
			dbATTextBox59,
			dbATTextBox58,
			dbATTextBox57,
			dbATTextBox56,
			dbATTextBox55,
			dbATTextBox54,
			dbATTextBox53,
			dbATLabel7,
			dbATTextBox13,
			dbATTextBox20,
			dbATLabel9,
			dbATTextBox29,
			dbATTextBox30,
			dbATTextBox31,
			dbATTextBox32,
			dbATTextBox33,
			dbATTextBox34,
			dbATTextBox35,
			dbATTextBox36,
			dbATTextBox37,
			dbATTextBox38,
			dbATTextBox39,
			dbATTextBox40});
			groupFooter2.Height = 36;
			groupFooter2.Name = "groupFooter2";
			// 
			// dbATTextBox64
			// 
			dbATTextBox64.DataField = "junvala";
			dbATTextBox64.Height = 18;
			dbATTextBox64.Left = 480;
			dbATTextBox64.Name = "dbATTextBox64";
			dbATTextBox64.OutputFormat = "0";
			dbATTextBox64.Parent = groupFooter2;
			dbATTextBox64.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox64.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox64.Text = "janval";
			dbATTextBox64.TextAlign = ContentAlignment.TopRight;
			dbATTextBox64.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox64.Top = 0;
			dbATTextBox64.Width = 60;
			// 
			// dbATTextBox63
			// 
			dbATTextBox63.DataField = "aprvala";
			dbATTextBox63.Height = 18;
			dbATTextBox63.Left = 360;
			dbATTextBox63.Name = "dbATTextBox63";
			dbATTextBox63.OutputFormat = "0";
			dbATTextBox63.Parent = groupFooter2;
			dbATTextBox63.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox63.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox63.Text = "janval";
			dbATTextBox63.TextAlign = ContentAlignment.TopRight;
			dbATTextBox63.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox63.Top = 0;
			dbATTextBox63.Width = 60;
			// 
			// dbATTextBox62
			// 
			dbATTextBox62.DataField = "febvala";
			dbATTextBox62.Height = 18;
			dbATTextBox62.Left = 240;
			dbATTextBox62.Name = "dbATTextBox62";
			dbATTextBox62.OutputFormat = "0";
			dbATTextBox62.Parent = groupFooter2;
			dbATTextBox62.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox62.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox62.Text = "janval";
			dbATTextBox62.TextAlign = ContentAlignment.TopRight;
			dbATTextBox62.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox62.Top = 0;
			dbATTextBox62.Width = 60;
			// 
			// dbATTextBox61
			// 
			dbATTextBox61.DataField = "decvala";
			dbATTextBox61.Height = 18;
			dbATTextBox61.Left = 840;
			dbATTextBox61.Name = "dbATTextBox61";
			dbATTextBox61.OutputFormat = "0";
			dbATTextBox61.Parent = groupFooter2;
			dbATTextBox61.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox61.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox61.Text = "janval";
			dbATTextBox61.TextAlign = ContentAlignment.TopRight;
			dbATTextBox61.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox61.Top = 0;
			dbATTextBox61.Width = 60;
			// 
			// dbATTextBox60
			// 
			dbATTextBox60.DataField = "octvala";
			dbATTextBox60.Height = 18;
			dbATTextBox60.Left = 720;
			dbATTextBox60.Name = "dbATTextBox60";
			dbATTextBox60.OutputFormat = "0";
			dbATTextBox60.Parent = groupFooter2;
			dbATTextBox60.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox60.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox60.Text = "janval";
			dbATTextBox60.TextAlign = ContentAlignment.TopRight;
			dbATTextBox60.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox60.Top = 0;
			dbATTextBox60.Width = 60;
			// 
			// dbATTextBox59
			// 
			dbATTextBox59.DataField = "augvala";
			dbATTextBox59.Height = 18;
			dbATTextBox59.Left = 600;
			dbATTextBox59.Name = "dbATTextBox59";
			dbATTextBox59.OutputFormat = "0";
			dbATTextBox59.Parent = groupFooter2;
			dbATTextBox59.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox59.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox59.Text = "janval";
			dbATTextBox59.TextAlign = ContentAlignment.TopRight;
			dbATTextBox59.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox59.Top = 0;
			dbATTextBox59.Width = 60;
			// 
			// dbATTextBox58
			// 
			dbATTextBox58.DataField = "marvala";
			dbATTextBox58.Height = 18;
			dbATTextBox58.Left = 300;
			dbATTextBox58.Name = "dbATTextBox58";
			dbATTextBox58.OutputFormat = "0";
			dbATTextBox58.Parent = groupFooter2;
			dbATTextBox58.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox58.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox58.Text = "janval";
			dbATTextBox58.TextAlign = ContentAlignment.TopRight;
			dbATTextBox58.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox58.Top = 0;
			dbATTextBox58.Width = 60;
			// 
			// dbATTextBox57
			// 
			dbATTextBox57.DataField = "janvala";
			dbATTextBox57.Height = 18;
			dbATTextBox57.Left = 180;
			dbATTextBox57.Name = "dbATTextBox57";
			dbATTextBox57.OutputFormat = "0";
			dbATTextBox57.Parent = groupFooter2;
			dbATTextBox57.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox57.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox57.Text = "janval";
			dbATTextBox57.TextAlign = ContentAlignment.TopRight;
			dbATTextBox57.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox57.Top = 0;
			dbATTextBox57.Width = 60;
			// 
			// dbATTextBox56
			// 
			dbATTextBox56.DataField = "sepvala";
			dbATTextBox56.Height = 18;
			dbATTextBox56.Left = 660;
			dbATTextBox56.Name = "dbATTextBox56";
			dbATTextBox56.OutputFormat = "0";
			dbATTextBox56.Parent = groupFooter2;
			dbATTextBox56.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox56.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox56.Text = "janval";
			dbATTextBox56.TextAlign = ContentAlignment.TopRight;
			dbATTextBox56.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox56.Top = 0;
			dbATTextBox56.Width = 60;
			// 
			// dbATTextBox55
			// 
			dbATTextBox55.DataField = "mayvala";
			dbATTextBox55.Height = 18;
			dbATTextBox55.Left = 420;
			dbATTextBox55.Name = "dbATTextBox55";
			dbATTextBox55.OutputFormat = "0";
			dbATTextBox55.Parent = groupFooter2;
			dbATTextBox55.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox55.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox55.Text = "janval";
			dbATTextBox55.TextAlign = ContentAlignment.TopRight;
			dbATTextBox55.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox55.Top = 0;
			dbATTextBox55.Width = 60;
			// 
			// dbATTextBox54
			// 
			dbATTextBox54.DataField = "julvala";
			dbATTextBox54.Height = 18;
			dbATTextBox54.Left = 540;
			dbATTextBox54.Name = "dbATTextBox54";
			dbATTextBox54.OutputFormat = "0";
			dbATTextBox54.Parent = groupFooter2;
			dbATTextBox54.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox54.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox54.Text = "janval";
			dbATTextBox54.TextAlign = ContentAlignment.TopRight;
			dbATTextBox54.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox54.Top = 0;
			dbATTextBox54.Width = 60;
			// 
			// dbATTextBox53
			// 
			dbATTextBox53.DataField = "novvala";
			dbATTextBox53.Height = 18;
			dbATTextBox53.Left = 780;
			dbATTextBox53.Name = "dbATTextBox53";
			dbATTextBox53.OutputFormat = "0";
			dbATTextBox53.Parent = groupFooter2;
			dbATTextBox53.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox53.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox53.Text = "janval";
			dbATTextBox53.TextAlign = ContentAlignment.TopRight;
			dbATTextBox53.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox53.Top = 0;
			dbATTextBox53.Width = 60;
			// 
			// dbATLabel7
			// 
			dbATLabel7.ForeColor = Color.Black;
			dbATLabel7.Height = 18;
			dbATLabel7.Left = 102;
			dbATLabel7.Name = "dbATLabel7";
			dbATLabel7.Parent = groupFooter2;
			dbATLabel7.Text = "Total Actual:";
			dbATLabel7.TextAlign = ContentAlignment.TopRight;
			dbATLabel7.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel7.Top = 0;
			dbATLabel7.Width = 78;
			// 
			// dbATTextBox13
			// 
			dbATTextBox13.DataField = "ytdvala";
			dbATTextBox13.Height = 18;
			dbATTextBox13.Left = 900;
			dbATTextBox13.Name = "dbATTextBox13";
			dbATTextBox13.OutputFormat = "0";
			dbATTextBox13.Parent = groupFooter2;
			dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox13.TextAlign = ContentAlignment.TopRight;
			dbATTextBox13.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox13.Top = 0;
			dbATTextBox13.Width = 78;
			// 
			// dbATTextBox20
			// 
			dbATTextBox20.DataField = "ytdvalp";
			dbATTextBox20.Height = 18;
			dbATTextBox20.Left = 900;
			dbATTextBox20.Name = "dbATTextBox20";
			dbATTextBox20.OutputFormat = "0";
			dbATTextBox20.Parent = groupFooter2;
			dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox20.TextAlign = ContentAlignment.TopRight;
			dbATTextBox20.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox20.Top = 18;
			dbATTextBox20.Width = 78;
			// 
			// dbATLabel9
			// 
			dbATLabel9.ForeColor = Color.Black;
			dbATLabel9.Height = 18;
			dbATLabel9.Left = 102;
			dbATLabel9.Name = "dbATLabel9";
			dbATLabel9.Parent = groupFooter2;
			dbATLabel9.Text = "Total Planned:";
			dbATLabel9.TextAlign = ContentAlignment.TopRight;
			dbATLabel9.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel9.Top = 18;
			dbATLabel9.Width = 78;
			// 
			// dbATTextBox29
			// 
			dbATTextBox29.DataField = "novvalp";
			dbATTextBox29.Height = 18;
			dbATTextBox29.Left = 780;
			dbATTextBox29.Name = "dbATTextBox29";
			dbATTextBox29.OutputFormat = "0";
			dbATTextBox29.Parent = groupFooter2;
			dbATTextBox29.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox29.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox29.Text = "janval";
			dbATTextBox29.TextAlign = ContentAlignment.TopRight;
			dbATTextBox29.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox29.Top = 18;
			dbATTextBox29.Width = 60;
			// 
			// dbATTextBox30
			// 
			dbATTextBox30.DataField = "julvalp";
			dbATTextBox30.Height = 18;
			dbATTextBox30.Left = 540;
			dbATTextBox30.Name = "dbATTextBox30";
			dbATTextBox30.OutputFormat = "0";
			dbATTextBox30.Parent = groupFooter2;
			dbATTextBox30.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox30.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox30.Text = "janval";
			dbATTextBox30.TextAlign = ContentAlignment.TopRight;
			dbATTextBox30.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox30.Top = 18;
			dbATTextBox30.Width = 60;
			// 
			// dbATTextBox31
			// 
			dbATTextBox31.DataField = "mayvalp";
			dbATTextBox31.Height = 18;
			dbATTextBox31.Left = 420;
			dbATTextBox31.Name = "dbATTextBox31";
			dbATTextBox31.OutputFormat = "0";
			dbATTextBox31.Parent = groupFooter2;
			dbATTextBox31.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox31.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox31.Text = "janval";
			dbATTextBox31.TextAlign = ContentAlignment.TopRight;
			dbATTextBox31.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox31.Top = 18;
			dbATTextBox31.Width = 60;
			// 
			// dbATTextBox32
			// 
			dbATTextBox32.DataField = "sepvalp";
			dbATTextBox32.Height = 18;
			dbATTextBox32.Left = 660;
			dbATTextBox32.Name = "dbATTextBox32";
			dbATTextBox32.OutputFormat = "0";
			dbATTextBox32.Parent = groupFooter2;
			dbATTextBox32.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox32.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox32.Text = "janval";
			dbATTextBox32.TextAlign = ContentAlignment.TopRight;
			dbATTextBox32.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox32.Top = 18;
			dbATTextBox32.Width = 60;
			// 
			// dbATTextBox33
			// 
			dbATTextBox33.DataField = "janvalp";
			dbATTextBox33.Height = 18;
			dbATTextBox33.Left = 180;
			dbATTextBox33.Name = "dbATTextBox33";
			dbATTextBox33.OutputFormat = "0";
			dbATTextBox33.Parent = groupFooter2;
			dbATTextBox33.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox33.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox33.Text = "janval";
			dbATTextBox33.TextAlign = ContentAlignment.TopRight;
			dbATTextBox33.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox33.Top = 18;
			dbATTextBox33.Width = 60;
			// 
			// dbATTextBox34
			// 
			dbATTextBox34.DataField = "marvalp";
			dbATTextBox34.Height = 18;
			dbATTextBox34.Left = 300;
			dbATTextBox34.Name = "dbATTextBox34";
			dbATTextBox34.OutputFormat = "0";
			dbATTextBox34.Parent = groupFooter2;
			dbATTextBox34.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox34.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox34.Text = "janval";
			dbATTextBox34.TextAlign = ContentAlignment.TopRight;
			dbATTextBox34.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox34.Top = 18;
			dbATTextBox34.Width = 60;
			// 
			// dbATTextBox35
			// 
			dbATTextBox35.DataField = "augvalp";
			dbATTextBox35.Height = 18;
			dbATTextBox35.Left = 600;
			dbATTextBox35.Name = "dbATTextBox35";
			dbATTextBox35.OutputFormat = "0";
			dbATTextBox35.Parent = groupFooter2;
			dbATTextBox35.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox35.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox35.Text = "janval";
			dbATTextBox35.TextAlign = ContentAlignment.TopRight;
			dbATTextBox35.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox35.Top = 18;
			dbATTextBox35.Width = 60;
			// 
			// dbATTextBox36
			// 
			dbATTextBox36.DataField = "octvalp";
			dbATTextBox36.Height = 18;
			dbATTextBox36.Left = 720;
			dbATTextBox36.Name = "dbATTextBox36";
			dbATTextBox36.OutputFormat = "0";
			dbATTextBox36.Parent = groupFooter2;
			dbATTextBox36.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox36.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox36.Text = "janval";
			dbATTextBox36.TextAlign = ContentAlignment.TopRight;
			dbATTextBox36.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox36.Top = 18;
			dbATTextBox36.Width = 60;
			// 
			// dbATTextBox37
			// 
			dbATTextBox37.DataField = "decvalp";
			dbATTextBox37.Height = 18;
			dbATTextBox37.Left = 840;
			dbATTextBox37.Name = "dbATTextBox37";
			dbATTextBox37.OutputFormat = "0";
			dbATTextBox37.Parent = groupFooter2;
			dbATTextBox37.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox37.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox37.Text = "janval";
			dbATTextBox37.TextAlign = ContentAlignment.TopRight;
			dbATTextBox37.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox37.Top = 18;
			dbATTextBox37.Width = 60;
			// 
			// dbATTextBox38
			// 
			dbATTextBox38.DataField = "febvalp";
			dbATTextBox38.Height = 18;
			dbATTextBox38.Left = 240;
			dbATTextBox38.Name = "dbATTextBox38";
			dbATTextBox38.OutputFormat = "0";
			dbATTextBox38.Parent = groupFooter2;
			dbATTextBox38.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox38.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox38.Text = "janval";
			dbATTextBox38.TextAlign = ContentAlignment.TopRight;
			dbATTextBox38.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox38.Top = 18;
			dbATTextBox38.Width = 60;
			// 
			// dbATTextBox39
			// 
			dbATTextBox39.DataField = "aprvalp";
			dbATTextBox39.Height = 18;
			dbATTextBox39.Left = 360;
			dbATTextBox39.Name = "dbATTextBox39";
			dbATTextBox39.OutputFormat = "0";
			dbATTextBox39.Parent = groupFooter2;
			dbATTextBox39.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox39.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox39.Text = "janval";
			dbATTextBox39.TextAlign = ContentAlignment.TopRight;
			dbATTextBox39.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox39.Top = 18;
			dbATTextBox39.Width = 60;
			// 
			// dbATTextBox40
			// 
			dbATTextBox40.DataField = "junvalp";
			dbATTextBox40.Height = 18;
			dbATTextBox40.Left = 480;
			dbATTextBox40.Name = "dbATTextBox40";
			dbATTextBox40.OutputFormat = "0";
			dbATTextBox40.Parent = groupFooter2;
			dbATTextBox40.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox40.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox40.Text = "janval";
			dbATTextBox40.TextAlign = ContentAlignment.TopRight;
			dbATTextBox40.TextFont = new Font("Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			dbATTextBox40.Top = 18;
			dbATTextBox40.Width = 60;
			// 
			// dbATTextBox11
			// 
			dbATTextBox11.DataField = "ytdval";
			dbATTextBox11.Height = 18;
			dbATTextBox11.Left = 450;
			dbATTextBox11.Name = "dbATTextBox11";
			dbATTextBox11.OutputFormat = "$#,##0.00;($#,##0.00)";
			dbATTextBox11.Parent = groupFooter2;
			dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox11.TextAlign = ContentAlignment.TopRight;
			dbATTextBox11.TextFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
			dbATTextBox11.Top = 0;
			dbATTextBox11.Width = 126;
			// 
			// dbATLabel13
			// 
			dbATLabel13.ForeColor = Color.Black;
			dbATLabel13.Height = 12;
			dbATLabel13.Left = 216;
			dbATLabel13.Name = "dbATLabel13";
			dbATLabel13.Parent = groupFooter2;
			dbATLabel13.Text = "Total:";
			dbATLabel13.TextAlign = ContentAlignment.TopRight;
			dbATLabel13.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel13.Top = 0;
			dbATLabel13.Width = 66;
			// 
			// dbATTextBox10
			// 
			dbATTextBox10.DataField = "mtdval";
			dbATTextBox10.Height = 18;
			dbATTextBox10.Left = 294;
			dbATTextBox10.Name = "dbATTextBox10";
			dbATTextBox10.OutputFormat = "$#,##0.00";
			dbATTextBox10.Parent = groupFooter2;
			dbATTextBox10.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox10.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox10.TextAlign = ContentAlignment.TopRight;
			dbATTextBox10.TextFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
			dbATTextBox10.Top = 0;
			dbATTextBox10.Width = 114;
			// 
			// dbATTextBox9
			// 
			dbATTextBox9.DataField = "accttype";
			dbATTextBox9.Height = 18;
			dbATTextBox9.Left = 234;
			dbATTextBox9.Name = "dbATTextBox9";
			dbATTextBox9.Parent = groupHeader1;
			dbATTextBox9.TextFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			dbATTextBox9.Top = 18;
			dbATTextBox9.Width = 96;
			// 
			// dbATTextBox14
			// 
			dbATTextBox14.DataField = "accttype";
			dbATTextBox14.Height = 18;
			dbATTextBox14.Left = 234;
			dbATTextBox14.Name = "dbATTextBox14";
			dbATTextBox14.Parent = groupHeader2;
			dbATTextBox14.TextFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			dbATTextBox14.Top = 18;
			dbATTextBox14.Width = 96;
			// 
			// dbATTextBox16
			// 
			dbATTextBox16.DataField = "accttype";
			dbATTextBox16.Height = 18;
			dbATTextBox16.Left = 318;
			dbATTextBox16.Name = "dbATTextBox16";
			dbATTextBox16.Parent = groupHeader2;
			dbATTextBox16.Top = 12;
			dbATTextBox16.Width = 96;
			// 
			// dbATTextBox18
			// 
			dbATTextBox18.DataField = "mtdval";
			dbATTextBox18.Height = 12;
			dbATTextBox18.Left = 306;
			dbATTextBox18.Name = "dbATTextBox18";
			dbATTextBox18.Parent = groupFooter2;
			dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			dbATTextBox18.Top = 6;
			dbATTextBox18.Width = 144;
			// 
			// dbATTextBox15
			// 
			dbATTextBox15.DataField = "accttype";
			dbATTextBox15.Height = 18;
			dbATTextBox15.Left = 234;
			dbATTextBox15.Name = "dbATTextBox15";
			dbATTextBox15.Parent = groupHeader2;
			dbATTextBox15.TextFont = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
			dbATTextBox15.Top = 0;
			dbATTextBox15.Width = 96;
			// 
			// dbATTextBox17
			// 
			dbATTextBox17.DataField = "rpttitle";
			dbATTextBox17.Height = 12;
			dbATTextBox17.Left = 192;
			dbATTextBox17.Name = "dbATTextBox17";
			dbATTextBox17.Parent = groupHeader1;
			dbATTextBox17.Top = 6;
			dbATTextBox17.Width = 84;
			// 
			// dbATTextBox22
			// 
			dbATTextBox22.DataField = "accttype";
			dbATTextBox22.Height = 12;
			dbATTextBox22.Left = 150;
			dbATTextBox22.Name = "dbATTextBox22";
			dbATTextBox22.Parent = groupHeader2;
			dbATTextBox22.Top = 0;
			dbATTextBox22.Width = 96;
			// 
			// dbATLabel8
			// 
			dbATLabel8.ForeColor = Color.Black;
			dbATLabel8.Height = 18;
			dbATLabel8.Left = 210;
			dbATLabel8.Name = "dbATLabel8";
			dbATLabel8.Parent = groupFooter2;
			dbATLabel8.Text = "Totals:";
			dbATLabel8.TextAlign = ContentAlignment.TopRight;
			dbATLabel8.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel8.Top = 6;
			dbATLabel8.Width = 78;
			// 
			// dbATLabel19
			// 
			dbATLabel19.ForeColor = Color.Black;
			dbATLabel19.Height = 18.048F;
			dbATLabel19.Left = 504;
			dbATLabel19.Name = "dbATLabel19";
			dbATLabel19.Parent = groupHeader2;
			dbATLabel19.Text = "Jun";
			dbATLabel19.TextAlign = ContentAlignment.TopRight;
			dbATLabel19.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel19.Top = 18;
			dbATLabel19.Width = 54;
			// 
			// dbATLabel18
			// 
			dbATLabel18.ForeColor = Color.Black;
			dbATLabel18.Height = 18.048F;
			dbATLabel18.Left = 450;
			dbATLabel18.Name = "dbATLabel18";
			dbATLabel18.Parent = groupHeader2;
			dbATLabel18.Text = "May";
			dbATLabel18.TextAlign = ContentAlignment.TopRight;
			dbATLabel18.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel18.Top = 18;
			dbATLabel18.Width = 54;
			// 
			// dbATLabel2
			// 
			dbATLabel2.ForeColor = Color.Black;
			dbATLabel2.Height = 18.048F;
			dbATLabel2.Left = 396;
			dbATLabel2.Name = "dbATLabel2";
			dbATLabel2.Parent = groupHeader2;
			dbATLabel2.Text = "Apr";
			dbATLabel2.TextAlign = ContentAlignment.TopRight;
			dbATLabel2.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel2.Top = 18;
			dbATLabel2.Width = 54;
			// 
			// dbATLabel12
			// 
			dbATLabel12.ForeColor = Color.Black;
			dbATLabel12.Height = 18.048F;
			dbATLabel12.Left = 234;
			dbATLabel12.Name = "dbATLabel12";
			dbATLabel12.Parent = groupHeader2;
			dbATLabel12.Text = "Jan";
			dbATLabel12.TextAlign = ContentAlignment.TopRight;
			dbATLabel12.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel12.Top = 18;
			dbATLabel12.Width = 54;
			// 
			// dbATLabel11
			// 
			dbATLabel11.ForeColor = Color.Black;
			dbATLabel11.Height = 18.048F;
			dbATLabel11.Left = 288;
			dbATLabel11.Name = "dbATLabel11";
			dbATLabel11.Parent = groupHeader2;
			dbATLabel11.Text = "Feb";
			dbATLabel11.TextAlign = ContentAlignment.TopRight;
			dbATLabel11.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel11.Top = 18;
			dbATLabel11.Width = 54;
			// 
			// dbATLabel10
			// 
			dbATLabel10.ForeColor = Color.Black;
			dbATLabel10.Height = 18.048F;
			dbATLabel10.Left = 342;
			dbATLabel10.Name = "dbATLabel10";
			dbATLabel10.Parent = groupHeader2;
			dbATLabel10.Text = "Mar";
			dbATLabel10.TextAlign = ContentAlignment.TopRight;
			dbATLabel10.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel10.Top = 18;
			dbATLabel10.Width = 54;
			// 
			// dbATLabel3
			// 
			dbATLabel3.ForeColor = Color.Black;
			dbATLabel3.Height = 18.048F;
			dbATLabel3.Left = 666;
			dbATLabel3.Name = "dbATLabel3";
			dbATLabel3.Parent = groupHeader2;
			dbATLabel3.Text = "Sep";
			dbATLabel3.TextAlign = ContentAlignment.TopRight;
			dbATLabel3.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel3.Top = 18;
			dbATLabel3.Width = 54;
			// 
			// dbATLabel4
			// 
			dbATLabel4.ForeColor = Color.Black;
			dbATLabel4.Height = 18.048F;
			dbATLabel4.Left = 612;
			dbATLabel4.Name = "dbATLabel4";
			dbATLabel4.Parent = groupHeader2;
			dbATLabel4.Text = "Aug";
			dbATLabel4.TextAlign = ContentAlignment.TopRight;
			dbATLabel4.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel4.Top = 18;
			dbATLabel4.Width = 54;
			// 
			// dbATLabel14
			// 
			dbATLabel14.ForeColor = Color.Black;
			dbATLabel14.Height = 18.048F;
			dbATLabel14.Left = 558;
			dbATLabel14.Name = "dbATLabel14";
			dbATLabel14.Parent = groupHeader2;
			dbATLabel14.Text = "Jul";
			dbATLabel14.TextAlign = ContentAlignment.TopRight;
			dbATLabel14.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel14.Top = 18;
			dbATLabel14.Width = 54;
			// 
			// dbATLabel15
			// 
			dbATLabel15.ForeColor = Color.Black;
			dbATLabel15.Height = 18.048F;
			dbATLabel15.Left = 720;
			dbATLabel15.Name = "dbATLabel15";
			dbATLabel15.Parent = groupHeader2;
			dbATLabel15.Text = "Oct";
			dbATLabel15.TextAlign = ContentAlignment.TopRight;
			dbATLabel15.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel15.Top = 18;
			dbATLabel15.Width = 54;
			// 
			// dbATLabel16
			// 
			dbATLabel16.ForeColor = Color.Black;
			dbATLabel16.Height = 18.048F;
			dbATLabel16.Left = 774;
			dbATLabel16.Name = "dbATLabel16";
			dbATLabel16.Parent = groupHeader2;
			dbATLabel16.Text = "Nov";
			dbATLabel16.TextAlign = ContentAlignment.TopRight;
			dbATLabel16.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel16.Top = 18;
			dbATLabel16.Width = 54;
			// 
			// dbATLabel17
			// 
			dbATLabel17.ForeColor = Color.Black;
			dbATLabel17.Height = 18.048F;
			dbATLabel17.Left = 828;
			dbATLabel17.Name = "dbATLabel17";
			dbATLabel17.Parent = groupHeader2;
			dbATLabel17.Text = "Dec";
			dbATLabel17.TextAlign = ContentAlignment.TopRight;
			dbATLabel17.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel17.Top = 18;
			dbATLabel17.Width = 54;
			// 
			// dbATTextBox1
			// 
			dbATTextBox1.DataField = "sepval";
			dbATTextBox1.Height = 18;
			dbATTextBox1.Left = 666;
			dbATTextBox1.Name = "dbATTextBox1";
			dbATTextBox1.OutputFormat = "0.00";
			dbATTextBox1.Parent = Detail;
			dbATTextBox1.Text = "janval";
			dbATTextBox1.TextAlign = ContentAlignment.TopRight;
			dbATTextBox1.Top = 0;
			dbATTextBox1.Width = 54;
			// 
			// dbATTextBox19
			// 
			dbATTextBox19.DataField = "octval";
			dbATTextBox19.Height = 18;
			dbATTextBox19.Left = 720;
			dbATTextBox19.Name = "dbATTextBox19";
			dbATTextBox19.OutputFormat = "0.00";
			dbATTextBox19.Parent = Detail;
			dbATTextBox19.Text = "janval";
			dbATTextBox19.TextAlign = ContentAlignment.TopRight;
			dbATTextBox19.Top = 0;
			dbATTextBox19.Width = 54;
			// 
			// dbATTextBox2
			// 
			dbATTextBox2.DataField = "novval";
			dbATTextBox2.Height = 18;
			dbATTextBox2.Left = 774;
			dbATTextBox2.Name = "dbATTextBox2";
			dbATTextBox2.OutputFormat = "0.00";
			dbATTextBox2.Parent = Detail;
			dbATTextBox2.Text = "janval";
			dbATTextBox2.TextAlign = ContentAlignment.TopRight;
			dbATTextBox2.Top = 0;
			dbATTextBox2.Width = 54;
			// 
			// dbATTextBox3
			// 
			dbATTextBox3.DataField = "decval";
			dbATTextBox3.Height = 18;
			dbATTextBox3.Left = 828;
			dbATTextBox3.Name = "dbATTextBox3";
			dbATTextBox3.OutputFormat = "0.00";
			dbATTextBox3.Parent = Detail;
			dbATTextBox3.Text = "janval";
			dbATTextBox3.TextAlign = ContentAlignment.TopRight;
			dbATTextBox3.Top = 0;
			dbATTextBox3.Width = 54;
			// 
			// dbATTextBox4
			// 
			dbATTextBox4.DataField = "mayval";
			dbATTextBox4.Height = 18;
			dbATTextBox4.Left = 450;
			dbATTextBox4.Name = "dbATTextBox4";
			dbATTextBox4.OutputFormat = "0.00";
			dbATTextBox4.Parent = Detail;
			dbATTextBox4.Text = "janval";
			dbATTextBox4.TextAlign = ContentAlignment.TopRight;
			dbATTextBox4.Top = 0;
			dbATTextBox4.Width = 54;
			// 
			// dbATTextBox7
			// 
			dbATTextBox7.DataField = "junval";
			dbATTextBox7.Height = 18;
			dbATTextBox7.Left = 504;
			dbATTextBox7.Name = "dbATTextBox7";
			dbATTextBox7.OutputFormat = "0.00";
			dbATTextBox7.Parent = Detail;
			dbATTextBox7.Text = "janval";
			dbATTextBox7.TextAlign = ContentAlignment.TopRight;
			dbATTextBox7.Top = 0;
			dbATTextBox7.Width = 54;
			// 
			// dbATTextBox8
			// 
			dbATTextBox8.DataField = "julval";
			dbATTextBox8.Height = 18;
			dbATTextBox8.Left = 558;
			dbATTextBox8.Name = "dbATTextBox8";
			dbATTextBox8.OutputFormat = "0.00";
			dbATTextBox8.Parent = Detail;
			dbATTextBox8.Text = "janval";
			dbATTextBox8.TextAlign = ContentAlignment.TopRight;
			dbATTextBox8.Top = 0;
			dbATTextBox8.Width = 54;
			// 
			// dbATTextBox24
			// 
			dbATTextBox24.DataField = "augval";
			dbATTextBox24.Height = 18;
			dbATTextBox24.Left = 612;
			dbATTextBox24.Name = "dbATTextBox24";
			dbATTextBox24.OutputFormat = "0.00";
			dbATTextBox24.Parent = Detail;
			dbATTextBox24.Text = "janval";
			dbATTextBox24.TextAlign = ContentAlignment.TopRight;
			dbATTextBox24.Top = 0;
			dbATTextBox24.Width = 54;
			// 
			// dbATTextBox25
			// 
			dbATTextBox25.DataField = "aprval";
			dbATTextBox25.Height = 18;
			dbATTextBox25.Left = 396;
			dbATTextBox25.Name = "dbATTextBox25";
			dbATTextBox25.OutputFormat = "0.00";
			dbATTextBox25.Parent = Detail;
			dbATTextBox25.Text = "janval";
			dbATTextBox25.TextAlign = ContentAlignment.TopRight;
			dbATTextBox25.Top = 0;
			dbATTextBox25.Width = 54;
			// 
			// dbATTextBox26
			// 
			dbATTextBox26.DataField = "marval";
			dbATTextBox26.Height = 18;
			dbATTextBox26.Left = 342;
			dbATTextBox26.Name = "dbATTextBox26";
			dbATTextBox26.OutputFormat = "0.00";
			dbATTextBox26.Parent = Detail;
			dbATTextBox26.Text = "janval";
			dbATTextBox26.TextAlign = ContentAlignment.TopRight;
			dbATTextBox26.Top = 0;
			dbATTextBox26.Width = 54;
			// 
			// dbATTextBox27
			// 
			dbATTextBox27.DataField = "febval";
			dbATTextBox27.Height = 18;
			dbATTextBox27.Left = 288;
			dbATTextBox27.Name = "dbATTextBox27";
			dbATTextBox27.OutputFormat = "0.00";
			dbATTextBox27.Parent = Detail;
			dbATTextBox27.Text = "janval";
			dbATTextBox27.TextAlign = ContentAlignment.TopRight;
			dbATTextBox27.Top = 0;
			dbATTextBox27.Width = 54;
			// 
			// dbATTextBox28
			// 
			dbATTextBox28.DataField = "janval";
			dbATTextBox28.Height = 18;
			dbATTextBox28.Left = 234;
			dbATTextBox28.Name = "dbATTextBox28";
			dbATTextBox28.OutputFormat = "0.00";
			dbATTextBox28.Parent = Detail;
			dbATTextBox28.Text = "janval";
			dbATTextBox28.TextAlign = ContentAlignment.TopRight;
			dbATTextBox28.Top = 0;
			dbATTextBox28.Width = 54;
			// 
			// dbATTextBox41
			// 
			dbATTextBox41.DataField = "sepval";
			dbATTextBox41.Height = 18;
			dbATTextBox41.Left = 648;
			dbATTextBox41.Name = "dbATTextBox41";
			dbATTextBox41.OutputFormat = "0.00";
			dbATTextBox41.Parent = Detail;
			dbATTextBox41.Text = "janval";
			dbATTextBox41.TextAlign = ContentAlignment.TopRight;
			dbATTextBox41.Top = 0;
			dbATTextBox41.Width = 54;
			// 
			// dbATTextBox42
			// 
			dbATTextBox42.DataField = "octval";
			dbATTextBox42.Height = 18;
			dbATTextBox42.Left = 702;
			dbATTextBox42.Name = "dbATTextBox42";
			dbATTextBox42.OutputFormat = "0.00";
			dbATTextBox42.Parent = Detail;
			dbATTextBox42.Text = "janval";
			dbATTextBox42.TextAlign = ContentAlignment.TopRight;
			dbATTextBox42.Top = 0;
			dbATTextBox42.Width = 54;
			// 
			// dbATTextBox43
			// 
			dbATTextBox43.DataField = "novval";
			dbATTextBox43.Height = 18;
			dbATTextBox43.Left = 756;
			dbATTextBox43.Name = "dbATTextBox43";
			dbATTextBox43.OutputFormat = "0.00";
			dbATTextBox43.Parent = Detail;
			dbATTextBox43.Text = "janval";
			dbATTextBox43.TextAlign = ContentAlignment.TopRight;
			dbATTextBox43.Top = 0;
			dbATTextBox43.Width = 54;
			// 
			// dbATTextBox44
			// 
			dbATTextBox44.DataField = "decval";
			dbATTextBox44.Height = 18;
			dbATTextBox44.Left = 810;
			dbATTextBox44.Name = "dbATTextBox44";
			dbATTextBox44.OutputFormat = "0.00";
			dbATTextBox44.Parent = Detail;
			dbATTextBox44.Text = "janval";
			dbATTextBox44.TextAlign = ContentAlignment.TopRight;
			dbATTextBox44.Top = 0;
			dbATTextBox44.Width = 54;
			// 
			// dbATTextBox45
			// 
			dbATTextBox45.DataField = "mayval";
			dbATTextBox45.Height = 18;
			dbATTextBox45.Left = 432;
			dbATTextBox45.Name = "dbATTextBox45";
			dbATTextBox45.OutputFormat = "0.00";
			dbATTextBox45.Parent = Detail;
			dbATTextBox45.Text = "janval";
			dbATTextBox45.TextAlign = ContentAlignment.TopRight;
			dbATTextBox45.Top = 0;
			dbATTextBox45.Width = 54;
			// 
			// dbATTextBox46
			// 
			dbATTextBox46.DataField = "junval";
			dbATTextBox46.Height = 18;
			dbATTextBox46.Left = 486;
			dbATTextBox46.Name = "dbATTextBox46";
			dbATTextBox46.OutputFormat = "0.00";
			dbATTextBox46.Parent = Detail;
			dbATTextBox46.Text = "janval";
			dbATTextBox46.TextAlign = ContentAlignment.TopRight;
			dbATTextBox46.Top = 0;
			dbATTextBox46.Width = 54;
			// 
			// dbATTextBox47
			// 
			dbATTextBox47.DataField = "julval";
			dbATTextBox47.Height = 18;
			dbATTextBox47.Left = 540;
			dbATTextBox47.Name = "dbATTextBox47";
			dbATTextBox47.OutputFormat = "0.00";
			dbATTextBox47.Parent = Detail;
			dbATTextBox47.Text = "janval";
			dbATTextBox47.TextAlign = ContentAlignment.TopRight;
			dbATTextBox47.Top = 0;
			dbATTextBox47.Width = 54;
			// 
			// dbATTextBox48
			// 
			dbATTextBox48.DataField = "augval";
			dbATTextBox48.Height = 18;
			dbATTextBox48.Left = 594;
			dbATTextBox48.Name = "dbATTextBox48";
			dbATTextBox48.OutputFormat = "0.00";
			dbATTextBox48.Parent = Detail;
			dbATTextBox48.Text = "janval";
			dbATTextBox48.TextAlign = ContentAlignment.TopRight;
			dbATTextBox48.Top = 0;
			dbATTextBox48.Width = 54;
			// 
			// dbATTextBox49
			// 
			dbATTextBox49.DataField = "aprval";
			dbATTextBox49.Height = 18;
			dbATTextBox49.Left = 378;
			dbATTextBox49.Name = "dbATTextBox49";
			dbATTextBox49.OutputFormat = "0.00";
			dbATTextBox49.Parent = Detail;
			dbATTextBox49.Text = "janval";
			dbATTextBox49.TextAlign = ContentAlignment.TopRight;
			dbATTextBox49.Top = 0;
			dbATTextBox49.Width = 54;
			// 
			// dbATTextBox50
			// 
			dbATTextBox50.DataField = "marval";
			dbATTextBox50.Height = 18;
			dbATTextBox50.Left = 324;
			dbATTextBox50.Name = "dbATTextBox50";
			dbATTextBox50.OutputFormat = "0.00";
			dbATTextBox50.Parent = Detail;
			dbATTextBox50.Text = "janval";
			dbATTextBox50.TextAlign = ContentAlignment.TopRight;
			dbATTextBox50.Top = 0;
			dbATTextBox50.Width = 54;
			// 
			// dbATTextBox51
			// 
			dbATTextBox51.DataField = "febval";
			dbATTextBox51.Height = 18;
			dbATTextBox51.Left = 270;
			dbATTextBox51.Name = "dbATTextBox51";
			dbATTextBox51.OutputFormat = "0.00";
			dbATTextBox51.Parent = Detail;
			dbATTextBox51.Text = "janval";
			dbATTextBox51.TextAlign = ContentAlignment.TopRight;
			dbATTextBox51.Top = 0;
			dbATTextBox51.Width = 54;
			// 
			// dbATTextBox52
			// 
			dbATTextBox52.DataField = "janval";
			dbATTextBox52.Height = 18;
			dbATTextBox52.Left = 216;
			dbATTextBox52.Name = "dbATTextBox52";
			dbATTextBox52.OutputFormat = "0.00";
			dbATTextBox52.Parent = Detail;
			dbATTextBox52.Text = "janval";
			dbATTextBox52.TextAlign = ContentAlignment.TopRight;
			dbATTextBox52.Top = 0;
			dbATTextBox52.Width = 54;
			// 
			// dbATLabel20
			// 
			dbATLabel20.ForeColor = Color.Black;
			dbATLabel20.Height = 18.048F;
			dbATLabel20.Left = 486;
			dbATLabel20.Name = "dbATLabel20";
			dbATLabel20.Parent = groupHeader2;
			dbATLabel20.Text = "Jun";
			dbATLabel20.TextAlign = ContentAlignment.TopRight;
			dbATLabel20.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel20.Top = 18;
			dbATLabel20.Width = 54;
			// 
			// dbATLabel21
			// 
			dbATLabel21.ForeColor = Color.Black;
			dbATLabel21.Height = 18.048F;
			dbATLabel21.Left = 432;
			dbATLabel21.Name = "dbATLabel21";
			dbATLabel21.Parent = groupHeader2;
			dbATLabel21.Text = "May";
			dbATLabel21.TextAlign = ContentAlignment.TopRight;
			dbATLabel21.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel21.Top = 18;
			dbATLabel21.Width = 54;
			// 
			// dbATLabel22
			// 
			dbATLabel22.ForeColor = Color.Black;
			dbATLabel22.Height = 18.048F;
			dbATLabel22.Left = 378;
			dbATLabel22.Name = "dbATLabel22";
			dbATLabel22.Parent = groupHeader2;
			dbATLabel22.Text = "Apr";
			dbATLabel22.TextAlign = ContentAlignment.TopRight;
			dbATLabel22.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel22.Top = 18;
			dbATLabel22.Width = 54;
			// 
			// dbATLabel23
			// 
			dbATLabel23.ForeColor = Color.Black;
			dbATLabel23.Height = 18.048F;
			dbATLabel23.Left = 216;
			dbATLabel23.Name = "dbATLabel23";
			dbATLabel23.Parent = groupHeader2;
			dbATLabel23.Text = "Jan";
			dbATLabel23.TextAlign = ContentAlignment.TopRight;
			dbATLabel23.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel23.Top = 18;
			dbATLabel23.Width = 54;
			// 
			// dbATLabel24
			// 
			dbATLabel24.ForeColor = Color.Black;
			dbATLabel24.Height = 18.048F;
			dbATLabel24.Left = 270;
			dbATLabel24.Name = "dbATLabel24";
			dbATLabel24.Parent = groupHeader2;
			dbATLabel24.Text = "Feb";
			dbATLabel24.TextAlign = ContentAlignment.TopRight;
			dbATLabel24.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel24.Top = 18;
			dbATLabel24.Width = 54;
			// 
			// dbATLabel25
			// 
			dbATLabel25.ForeColor = Color.Black;
			dbATLabel25.Height = 18.048F;
			dbATLabel25.Left = 324;
			dbATLabel25.Name = "dbATLabel25";
			dbATLabel25.Parent = groupHeader2;
			dbATLabel25.Text = "Mar";
			dbATLabel25.TextAlign = ContentAlignment.TopRight;
			dbATLabel25.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel25.Top = 18;
			dbATLabel25.Width = 54;
			// 
			// dbATLabel26
			// 
			dbATLabel26.ForeColor = Color.Black;
			dbATLabel26.Height = 18.048F;
			dbATLabel26.Left = 648;
			dbATLabel26.Name = "dbATLabel26";
			dbATLabel26.Parent = groupHeader2;
			dbATLabel26.Text = "Sep";
			dbATLabel26.TextAlign = ContentAlignment.TopRight;
			dbATLabel26.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel26.Top = 18;
			dbATLabel26.Width = 54;
			// 
			// dbATLabel27
			// 
			dbATLabel27.ForeColor = Color.Black;
			dbATLabel27.Height = 18.048F;
			dbATLabel27.Left = 594;
			dbATLabel27.Name = "dbATLabel27";
			dbATLabel27.Parent = groupHeader2;
			dbATLabel27.Text = "Aug";
			dbATLabel27.TextAlign = ContentAlignment.TopRight;
			dbATLabel27.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel27.Top = 18;
			dbATLabel27.Width = 54;
			// 
			// dbATLabel28
			// 
			dbATLabel28.ForeColor = Color.Black;
			dbATLabel28.Height = 18.048F;
			dbATLabel28.Left = 540;
			dbATLabel28.Name = "dbATLabel28";
			dbATLabel28.Parent = groupHeader2;
			dbATLabel28.Text = "Jul";
			dbATLabel28.TextAlign = ContentAlignment.TopRight;
			dbATLabel28.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel28.Top = 18;
			dbATLabel28.Width = 54;
			// 
			// dbATLabel29
			// 
			dbATLabel29.ForeColor = Color.Black;
			dbATLabel29.Height = 18.048F;
			dbATLabel29.Left = 702;
			dbATLabel29.Name = "dbATLabel29";
			dbATLabel29.Parent = groupHeader2;
			dbATLabel29.Text = "Oct";
			dbATLabel29.TextAlign = ContentAlignment.TopRight;
			dbATLabel29.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel29.Top = 18;
			dbATLabel29.Width = 54;
			// 
			// dbATLabel30
			// 
			dbATLabel30.ForeColor = Color.Black;
			dbATLabel30.Height = 18.048F;
			dbATLabel30.Left = 756;
			dbATLabel30.Name = "dbATLabel30";
			dbATLabel30.Parent = groupHeader2;
			dbATLabel30.Text = "Nov";
			dbATLabel30.TextAlign = ContentAlignment.TopRight;
			dbATLabel30.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel30.Top = 18;
			dbATLabel30.Width = 54;
			// 
			// dbATLabel31
			// 
			dbATLabel31.ForeColor = Color.Black;
			dbATLabel31.Height = 18.048F;
			dbATLabel31.Left = 810;
			dbATLabel31.Name = "dbATLabel31";
			dbATLabel31.Parent = groupHeader2;
			dbATLabel31.Text = "Dec";
			dbATLabel31.TextAlign = ContentAlignment.TopRight;
			dbATLabel31.TextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			dbATLabel31.Top = 18;
			dbATLabel31.Width = 54;
			ReportWidth = 1008;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {ReportHeader, PageHeader, groupHeader1, groupHeader2, Detail, groupFooter2, groupFooter1, PageFooter, ReportFooter});
			this.DataFetch += new System.EventHandler(this.rpt_cash_flow_planact_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_cash_flow_planact_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_cash_flow_planact_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_cash_flow_planact_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
