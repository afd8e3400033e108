/*
 * Builds a five-year income and expense comparison report: the main report reads one row per
 * account through a DataReader, and five subreports each sum that account's amounts from a
 * separate yearly ledger database. ReportStart attaches a subreport and an external data source to
 * each year column and creates the reader, DataInitialize opens it, DataFetch copies each row into
 * the report fields, and ReportEnd closes it. Detail_Initialize rebuilds the five per-year queries
 * for the account in the current row. DataFetch keeps five running totals and writes them to the
 * group footer when ACCTTYPE changes and when data ends. The group closed at the last ACCTTYPE
 * change and the final group become the income and expense figures, and their difference fills the
 * Net Income row.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero.Reports
{
	/// <summary>
	/// Summary description for rpt_inc_exp_5yr_comp.
	/// </summary>
	public class rpt_inc_exp_5yr_comp : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport4;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport2;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport3;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport5;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		/// <summary>
		/// Group footer cells, one per year column; DataFetch overwrites their Value with the
		/// running totals when a group closes.
		/// </summary>
		private dbAutoTrack.DataReports.dbATTextBox coltotal1;
		private dbAutoTrack.DataReports.dbATTextBox coltotal2;
		private dbAutoTrack.DataReports.dbATTextBox coltotal3;
		private dbAutoTrack.DataReports.dbATTextBox coltotal4;
		private dbAutoTrack.DataReports.dbATTextBox coltotal5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		/// <summary>
		/// Comma-separated sequence values pasted directly into each yearly query's "in (...)"
		/// list, so it must be non-empty, valid SQL list text.
		/// </summary>
		private string _seqlist;
		/// <summary>
		/// Year of the first column as text; Detail_Initialize parses it and counts back one year
		/// per column.
		/// </summary>
		private string _firstyear;
		/// <summary>
		/// Running per-year sums for the current ACCTTYPE group, reset to 0 each time the type
		/// changes.
		/// </summary>
		private double _total1 = 0;
		private double _total2 = 0;
		private double _total3 = 0;
		private double _total4 = 0;
		private double _total5 = 0;
		/// <summary>
		/// ACCTTYPE of the previous row; the empty string marks "no group yet", so the first row
		/// opens a group without writing any totals.
		/// </summary>
		private string _lastaccttype = "";
		private string _accttype = "";
		/// <summary>
		/// Totals of the group closed at the most recent ACCTTYPE change, used as the income side
		/// of the net figure.
		/// </summary>
		private double incometotal1;
		private double incometotal2;
		private double incometotal3;
		private double incometotal4;
		private double incometotal5;
		/// <summary>
		/// Totals of the final group, set only when the reader runs out of rows.
		/// </summary>
		private double expensetotal1;
		private double expensetotal2;
		private double expensetotal3;
		private double expensetotal4;
		private double expensetotal5;
		private string _connstring;
		private bool _alternatecolors;
		private string _acctlist;
		private double _netincomeval = 0;
		private string _dba;
		/// <summary>
		/// Page counter shown in the header; ReportStart sets it to 1 and PageHeader_Initialize
		/// increments it after each use.
		/// </summary>
		private int _pageNo = 0;
		private string _querystring;
		/// <summary>
		/// Toggles on each detail row so backgrounds alternate when _alternatecolors is set.
		/// </summary>
		private bool _altRow = false;
		/// <summary>
		/// Created in ReportStart, opened in DataInitialize, read in DataFetch and closed in
		/// ReportEnd, so it must exist before DataInitialize runs.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		// year 1 report
		rpt_inc_exp_5yr_comp_subrpt year1rpt = new  rpt_inc_exp_5yr_comp_subrpt();
		// year 2 report
		rpt_inc_exp_5yr_comp_subrpt year2rpt = new  rpt_inc_exp_5yr_comp_subrpt();
		// year 3 report
		rpt_inc_exp_5yr_comp_subrpt year3rpt = new  rpt_inc_exp_5yr_comp_subrpt();

		// year 4 report
		rpt_inc_exp_5yr_comp_subrpt year4rpt = new  rpt_inc_exp_5yr_comp_subrpt();
		// year 5 report
		rpt_inc_exp_5yr_comp_subrpt year5rpt = new  rpt_inc_exp_5yr_comp_subrpt();

		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		/// <summary>
		/// Net income labels for the report footer, filled as text by DataFetch at end of data
		/// rather than bound to a field.
		/// </summary>
		private dbAutoTrack.DataReports.dbATLabel nettotal5;

		private dbAutoTrack.DataReports.dbATLabel nettotal4;
		private dbAutoTrack.DataReports.dbATLabel nettotal3;
		private dbAutoTrack.DataReports.dbATLabel nettotal2;
		private dbAutoTrack.DataReports.dbATLabel nettotal1;

		/// <summary>
		/// Only stores the arguments; the reader and subreports are built later in ReportStart, so
		/// nothing touches the database here.
		/// </summary>
		public rpt_inc_exp_5yr_comp(string rptdate,string rptstart,string rptend,string dba,string rpttitle,string acctlist,string connstring,string querystring,bool alternatecolors,string firstyear,string seqlist)
		{
			// Required for Windows Form Designer support
			//
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_rptstart = rptstart;
			_rptend = rptend;
			_firstyear = firstyear;
			_acctlist = acctlist;
			_seqlist = seqlist;
			_alternatecolors = alternatecolors;
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only components owned by the container are released here; the reader is closed
			// separately in ReportEnd.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Runs once per page, filling the header from values passed to the constructor.
		/// </summary>
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dbATTextBox12.Value = _acctlist; 
			dbATTextBox3.Value = _rptstart;
			dbATTextBox4.Value = _rptend;
			dba.Value = _dba;
			// The label uses the counter before it is incremented, so with ReportStart setting 1
			// the first page reads "Page : 1 of N".
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
			_pageNo++;
		}

		/// <summary>
		/// Wired in InitializeComponent but does nothing; group totals are set from DataFetch
		/// instead.
		/// </summary>
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		
		}



		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATSubReport4 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATSubReport2 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATSubReport3 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATSubReport5 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATSubReport1 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.coltotal1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.coltotal2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.coltotal3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.coltotal4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.coltotal5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.nettotal5 = new dbAutoTrack.DataReports.dbATLabel();
			this.nettotal4 = new dbAutoTrack.DataReports.dbATLabel();
			this.nettotal3 = new dbAutoTrack.DataReports.dbATLabel();
			this.nettotal2 = new dbAutoTrack.DataReports.dbATLabel();
			this.nettotal1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATSubReport4,
																						this.dbATSubReport2,
																						this.dbATSubReport3,
																						this.dbATSubReport5,
																						this.dbATSubReport1,
																						this.dbATTextBox5});
						this.Detail.Height = 19F;
						this.Detail.KeepTogether = true;
						this.Detail.Name = "Detail";
						this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATSubReport4
			// 
			this.dbATSubReport4.Height = 18F;
			this.dbATSubReport4.Left = 600F;
			this.dbATSubReport4.Name = "dbATSubReport4";
			this.dbATSubReport4.Parent = this.Detail;
			this.dbATSubReport4.Top = 0F;
			this.dbATSubReport4.Width = 96F;
			// 
			// dbATSubReport2
			// 
			this.dbATSubReport2.Height = 18F;
			this.dbATSubReport2.Left = 408F;
			this.dbATSubReport2.Name = "dbATSubReport2";
			this.dbATSubReport2.Parent = this.Detail;
			this.dbATSubReport2.Top = 0F;
			this.dbATSubReport2.Width = 96F;
			// 
			// dbATSubReport3
			// 
			this.dbATSubReport3.Height = 18F;
			this.dbATSubReport3.Left = 504F;
			this.dbATSubReport3.Name = "dbATSubReport3";
			this.dbATSubReport3.Parent = this.Detail;
			this.dbATSubReport3.Top = 0F;
			this.dbATSubReport3.Width = 96F;
			// 
			// dbATSubReport5
			// 
			this.dbATSubReport5.Height = 18F;
			this.dbATSubReport5.Left = 696F;
			this.dbATSubReport5.Name = "dbATSubReport5";
			this.dbATSubReport5.Parent = this.Detail;
			this.dbATSubReport5.Top = 0F;
			this.dbATSubReport5.Width = 96F;
			// 
			// dbATSubReport1
			// 
			this.dbATSubReport1.Height = 18F;
			this.dbATSubReport1.Left = 312F;
			this.dbATSubReport1.Name = "dbATSubReport1";
			this.dbATSubReport1.Parent = this.Detail;
			this.dbATSubReport1.Top = 0F;
			this.dbATSubReport1.Width = 96F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "acctname";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 0F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 312F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							 this.dbATLabel15,
																							 this.dbATTextBox3,
																							 this.dbATTextBox4,
																							 this.dbATLabel17,
																							 this.dbATLabel6,
																							 this.rpttitle,
																							 this.pagenum,
																							 this.rptdtg,
																							 this.dba,
																							 this.dbATTextBox12});
						this.PageHeader.Height = 127F;
						this.PageHeader.Name = "PageHeader";
						this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 14.4F;
			this.dbATLabel15.Left = 270F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.PageHeader;
			this.dbATLabel15.Text = "Report for:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel15.Top = 78F;
			this.dbATLabel15.Width = 60F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.Height = 14.4F;
			this.dbATTextBox3.Left = 330F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.PageHeader;
			this.dbATTextBox3.Text = "00/00/0000";
			this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATTextBox3.Top = 78F;
			this.dbATTextBox3.Width = 60F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "";
			this.dbATTextBox4.Height = 14.4F;
			this.dbATTextBox4.Left = 402F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.PageHeader;
			this.dbATTextBox4.Text = "99/99/9999";
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox4.Top = 78F;
			this.dbATTextBox4.Width = 66F;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 12F;
			this.dbATLabel17.Left = 390F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.PageHeader;
			this.dbATLabel17.Text = "-";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel17.Top = 78F;
			this.dbATLabel17.Width = 12F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 528F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.PageHeader;
			this.dbATLabel6.Text = "Accounts:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 30F;
			this.dbATLabel6.Width = 54F;
			this.dbATLabel6.WordWrap = false;
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 25.2F;
			this.rpttitle.Left = 174F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 48F;
			this.rpttitle.Width = 402F;
			this.rpttitle.WordWrap = false;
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
			this.rptdtg.Left = 12F;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 0F;
			this.dba.Width = 276F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.Height = 90F;
			this.dbATTextBox12.Left = 582F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.PageHeader;
			this.dbATTextBox12.Top = 30F;
			this.dbATTextBox12.Width = 216F;
			// 
			// PageFooter
			// 
						this.PageFooter.Height = 1F;
						this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							   this.dbATTextBox7,
																							   this.dbATTextBox2,
																							   this.dbATTextBox8,
																							   this.dbATTextBox10,
																							   this.dbATTextBox1,
																							   this.dbATLabel1,
																							   this.dbATTextBox9});
						this.groupHeader1.Height = 56F;
						this.groupHeader1.Index = 1;
						this.groupHeader1.Name = "groupHeader1";
						this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.BackColor = System.Drawing.Color.Gray;
			this.dbATTextBox7.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox7.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox7.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox7.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox7.DataField = "YEAR4";
			this.dbATTextBox7.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 600F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.groupHeader1;
			this.dbATTextBox7.Text = "2009";
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox7.Top = 36F;
			this.dbATTextBox7.Width = 96F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.BackColor = System.Drawing.Color.Gray;
			this.dbATTextBox2.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox2.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox2.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox2.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox2.DataField = "YEAR2";
			this.dbATTextBox2.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 408F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.Text = "2009";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox2.Top = 36F;
			this.dbATTextBox2.Width = 96F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.BackColor = System.Drawing.Color.Gray;
			this.dbATTextBox8.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox8.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox8.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox8.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox8.DataField = "YEAR3";
			this.dbATTextBox8.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 504F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.Parent = this.groupHeader1;
			this.dbATTextBox8.Text = "2009";
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox8.Top = 36F;
			this.dbATTextBox8.Width = 96F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.BackColor = System.Drawing.Color.Gray;
			this.dbATTextBox10.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox10.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox10.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox10.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox10.DataField = "YEAR5";
			this.dbATTextBox10.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 696F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.groupHeader1;
			this.dbATTextBox10.Text = "2009";
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox10.Top = 36F;
			this.dbATTextBox10.Width = 108F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.BackColor = System.Drawing.Color.Gray;
			this.dbATTextBox1.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox1.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox1.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox1.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox1.DataField = "YEAR1";
			this.dbATTextBox1.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 312F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.groupHeader1;
			this.dbATTextBox1.Text = "2009";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox1.Top = 36F;
			this.dbATTextBox1.Width = 96F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.BackColor = System.Drawing.Color.Gray;
			this.dbATLabel1.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.ForeColor = System.Drawing.Color.White;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 0F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Account";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 36F;
			this.dbATLabel1.Width = 312F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "accttype";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 354F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox9.Top = 12F;
			this.dbATTextBox9.Width = 96F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.coltotal1,
																							  this.coltotal2,
																							  this.coltotal3,
																							  this.coltotal4,
																							  this.coltotal5,
																							  this.dbATLabel13});
						this.groupFooter1.Height = 26F;
						this.groupFooter1.Name = "groupFooter1";
						this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// coltotal1
			// 
			this.coltotal1.DataField = "ytdval";
			this.coltotal1.Height = 18F;
			this.coltotal1.Left = 312F;
			this.coltotal1.Name = "coltotal1";
			this.coltotal1.OutputFormat = "$#,##0.00";
			this.coltotal1.Parent = this.groupFooter1;
			this.coltotal1.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.coltotal1.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.coltotal1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.coltotal1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.coltotal1.Top = 6F;
			this.coltotal1.Width = 96F;
			// 
			// coltotal2
			// 
			this.coltotal2.DataField = "ytdval";
			this.coltotal2.Height = 18F;
			this.coltotal2.Left = 408F;
			this.coltotal2.Name = "coltotal2";
			this.coltotal2.OutputFormat = "$#,##0.00";
			this.coltotal2.Parent = this.groupFooter1;
			this.coltotal2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.coltotal2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.coltotal2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.coltotal2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.coltotal2.Top = 6F;
			this.coltotal2.Width = 96F;
			// 
			// coltotal3
			// 
			this.coltotal3.DataField = "ytdval";
			this.coltotal3.Height = 18F;
			this.coltotal3.Left = 504F;
			this.coltotal3.Name = "coltotal3";
			this.coltotal3.OutputFormat = "$#,##0.00";
			this.coltotal3.Parent = this.groupFooter1;
			this.coltotal3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.coltotal3.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.coltotal3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.coltotal3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.coltotal3.Top = 6F;
			this.coltotal3.Width = 96F;
			// 
			// coltotal4
			// 
			this.coltotal4.DataField = "ytdval";
			this.coltotal4.Height = 18F;
			this.coltotal4.Left = 600F;
			this.coltotal4.Name = "coltotal4";
			this.coltotal4.OutputFormat = "$#,##0.00";
			this.coltotal4.Parent = this.groupFooter1;
			this.coltotal4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.coltotal4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.coltotal4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.coltotal4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.coltotal4.Top = 6F;
			this.coltotal4.Width = 96F;
			// 
			// coltotal5
			// 
			this.coltotal5.DataField = "ytdval";
			this.coltotal5.Height = 18F;
			this.coltotal5.Left = 696F;
			this.coltotal5.Name = "coltotal5";
			this.coltotal5.OutputFormat = "$#,##0.00";
			this.coltotal5.Parent = this.groupFooter1;
			this.coltotal5.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.coltotal5.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.coltotal5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.coltotal5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.coltotal5.Top = 6F;
			this.coltotal5.Width = 96F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 246F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupFooter1;
			this.dbATLabel13.Text = "Total";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 6F;
			this.dbATLabel13.Width = 66F;
			// 
			// ReportHeader
			// 
									this.ReportHeader.Height = 0F;
									this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.nettotal5,
																							  this.nettotal4,
																							  this.nettotal3,
																							  this.nettotal2,
																							  this.nettotal1,
																							  this.dbATLabel7});
						this.ReportFooter.Height = 36F;
						this.ReportFooter.KeepTogether = true;
						this.ReportFooter.Name = "ReportFooter";
						this.ReportFooter.Initialize += new System.EventHandler(this.ReportFooter_Initialize);
			// 
			// nettotal5
			// 
			this.nettotal5.ForeColor = System.Drawing.Color.Black;
			this.nettotal5.Height = 18F;
			this.nettotal5.Left = 696F;
			this.nettotal5.Name = "nettotal5";
			this.nettotal5.Parent = this.ReportFooter;
			this.nettotal5.Text = "$0.00";
			this.nettotal5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.nettotal5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nettotal5.Top = 0F;
			this.nettotal5.Width = 96F;
			// 
			// nettotal4
			// 
			this.nettotal4.ForeColor = System.Drawing.Color.Black;
			this.nettotal4.Height = 18F;
			this.nettotal4.Left = 600F;
			this.nettotal4.Name = "nettotal4";
			this.nettotal4.Parent = this.ReportFooter;
			this.nettotal4.Text = "$0.00";
			this.nettotal4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.nettotal4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nettotal4.Top = 0F;
			this.nettotal4.Width = 96F;
			// 
			// nettotal3
			// 
			this.nettotal3.ForeColor = System.Drawing.Color.Black;
			this.nettotal3.Height = 18F;
			this.nettotal3.Left = 504F;
			this.nettotal3.Name = "nettotal3";
			this.nettotal3.Parent = this.ReportFooter;
			this.nettotal3.Text = "$0.00";
			this.nettotal3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.nettotal3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nettotal3.Top = 0F;
			this.nettotal3.Width = 96F;
			// 
			// nettotal2
			// 
			this.nettotal2.ForeColor = System.Drawing.Color.Black;
			this.nettotal2.Height = 18F;
			this.nettotal2.Left = 408F;
			this.nettotal2.Name = "nettotal2";
			this.nettotal2.Parent = this.ReportFooter;
			this.nettotal2.Text = "$0.00";
			this.nettotal2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.nettotal2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nettotal2.Top = 0F;
			this.nettotal2.Width = 96F;
			// 
			// nettotal1
			// 
			this.nettotal1.ForeColor = System.Drawing.Color.Black;
			this.nettotal1.Height = 18F;
			this.nettotal1.Left = 312F;
			this.nettotal1.Name = "nettotal1";
			this.nettotal1.Parent = this.ReportFooter;
			this.nettotal1.Text = "$0.00";
			this.nettotal1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.nettotal1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nettotal1.Top = 0F;
			this.nettotal1.Width = 96F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 234F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.ReportFooter;
			this.dbATLabel7.Text = "Net Income:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 0F;
			this.dbATLabel7.Width = 78F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "costcenter";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 252F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox14.Top = 0F;
			this.dbATTextBox14.Width = 120F;
			// 
			// rpt_inc_exp_5yr_comp
			// 
			this.ReportWidth = 806F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			  this.ReportHeader,
																			  this.PageHeader,
																			  this.groupHeader1,
																			  this.Detail,
																			  this.groupFooter1,
																			  this.PageFooter,
																			  this.ReportFooter});
						this.DataFetch += new System.EventHandler(this.rpt_inc_exp_5yr_comp_DataFetch);
						this.DataInitialize += new System.EventHandler(this.rpt_inc_exp_5yr_comp_DataInitialize);
						this.ReportEnd += new System.EventHandler(this.rpt_inc_exp_5yr_comp_ReportEnd);
						this.ReportStart += new System.EventHandler(this.rpt_inc_exp_5yr_comp_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		/// <summary>
		/// Each year subreport gets its own data source exposing a single AMT field, so the five
		/// columns hold independent results.
		/// </summary>
		private void rpt_inc_exp_5yr_comp_ReportStart(object sender, System.EventArgs e)
		{
			// add external datasources for subreports
			ExternalDataSource ds1 = new ExternalDataSource();
			ds1.AddDataFieldSchema("AMT", TypeCode.String);
			ExternalDataSource ds2 = new ExternalDataSource();
			ds2.AddDataFieldSchema("AMT", TypeCode.String);
			ExternalDataSource ds3 = new ExternalDataSource();
			ds3.AddDataFieldSchema("AMT", TypeCode.String);
			ExternalDataSource ds4 = new ExternalDataSource();
			ds4.AddDataFieldSchema("AMT", TypeCode.String);
			ExternalDataSource ds5 = new ExternalDataSource();
			ds5.AddDataFieldSchema("AMT", TypeCode.String);

			// Pairs each subreport control with its year report; control 1 sits in the leftmost
			// amount column (Left 312) and control 5 in the rightmost (Left 696).
			this.dbATSubReport1.Report = year1rpt;
			this.dbATSubReport1.Report.DataSource = ds1;
			this.dbATSubReport2.Report = year2rpt;
			this.dbATSubReport2.Report.DataSource = ds2;
			this.dbATSubReport3.Report = year3rpt;
			this.dbATSubReport3.Report.DataSource = ds3;
			this.dbATSubReport4.Report = year4rpt;
			this.dbATSubReport4.Report.DataSource = ds4;
			this.dbATSubReport5.Report = year5rpt;
			this.dbATSubReport5.Report.DataSource = ds5;

			// Resets per-run state so a rerun starts again at page 1 with an unshaded first row.
			this._pageNo = 1;
			this._altRow = false;
									
			_datetime = DateTime.Now;
			_reader = new DataReader();
			// The reader is only configured here; DataInitialize opens it.
			_reader.SetQueryString(_connstring,_querystring); 

		}

		/// <summary>
		/// Closes the reader opened in DataInitialize.
		/// </summary>
		private void rpt_inc_exp_5yr_comp_ReportEnd(object sender, System.EventArgs e)
		{       
			_reader.Close(true);

		}

		/// <summary>
		/// Runs for each detail row and points the five year subreports at that row's account
		/// before they render.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			dbutil dbut = new dbutil();
			string sqlstr = "";
			string yearconnstr ="";
			// int.Parse throws if _firstyear is not numeric; with "2010" the columns cover 2010,
			// 2009, 2008, 2007 and 2006.
			int rptyear = int.Parse(this._firstyear);
			int yr=rptyear;
	
			// Rows with the DEBITCREDI flag set are negated before summing, so an unflagged 100
			// and a flagged 30 give AMT 70. Only the first year's query also restricts accounts to
			// the listed acct ranges and excludes the listed ACCT_TYPE codes.
			sqlstr = "" +
				"select " +
				"SUM(iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount])) as AMT " +
				"from " +
				"trandetl,acount,tranmstr " +
				"where " +
				"tranmstr.[SEQUENCE]=trandetl.TM_SEQ " +
				"and acct& ' '&sub_acct='" + dbut.cleanstr(dbATTextBox5.Value.ToString()) + "' " +
				"AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) " +
				"OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19))) " +
				"AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " +
				"AND (tranmstr.acct_seq in ("+_seqlist+") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

			// Each year's database is chosen by a name built as year, two underscores, then the
			// current ledger, e.g. a year of 2010 gives "2010__" followed by the ledger name.
			yearconnstr = dbut.getconnectionstring(yr.ToString() + "__" + mainfrm.currentledger,true);
			year1rpt.SetParameters(yearconnstr,sqlstr);

			// init the year 2 report
			yr = rptyear-1;
			// The year 2 query matches years 3 to 5, taking grouped accounts in addition to the
			// sequence list.
			sqlstr = "" +
				"select " +
				"sum(iif(debitcredi=true,trandetl.amount*-1,trandetl.amount)) as AMT " +
				"from " +
				"tranmstr,trandetl,acount " +
				"where " +
				"tranmstr.sequence=trandetl.tm_seq " +
				"and trandetl.acct_seq=acount.sequence " +
				"and acct& ' '&sub_acct='" + dbut.cleanstr(dbATTextBox5.Value.ToString()) +"' " +
				"AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " +
				"AND (tranmstr.acct_seq in ("+_seqlist+") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

			yearconnstr = dbut.getconnectionstring(yr.ToString() + "__" + mainfrm.currentledger,true);
			year2rpt.SetParameters(yearconnstr,sqlstr);

			// init the year 3 report
			yr = rptyear-2;
			// Same query as year 2; only the connection's year changes.
			sqlstr = "" +
				"select " +
				"sum(iif(debitcredi=true,trandetl.amount*-1,trandetl.amount)) as AMT " +
				"from " +
				"tranmstr,trandetl,acount " +
				"where " +
				"tranmstr.sequence=trandetl.tm_seq " +
				"and trandetl.acct_seq=acount.sequence " +
				"and acct& ' '&sub_acct='" + dbut.cleanstr(dbATTextBox5.Value.ToString()) +"' " +
				"AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " +
				"AND (tranmstr.acct_seq in ("+_seqlist+") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

			// Year 3 reads the ledger two years before the first year.
			yearconnstr = dbut.getconnectionstring(yr.ToString() + "__" + mainfrm.currentledger,true);
			year3rpt.SetParameters(yearconnstr,sqlstr);

			// init the year 4 report
			yr = rptyear-3;
			sqlstr = "" +
				"select " +
				"sum(iif(debitcredi=true,trandetl.amount*-1,trandetl.amount)) as AMT " +
				"from " +
				"tranmstr,trandetl,acount " +
				"where " +
				"tranmstr.sequence=trandetl.tm_seq " +
				"and trandetl.acct_seq=acount.sequence " +
				"and acct& ' '&sub_acct='" + dbut.cleanstr(dbATTextBox5.Value.ToString()) +"' " +
				"AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " +
				"AND (tranmstr.acct_seq in ("+_seqlist+") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

			// Year 4 reads the ledger three years before the first year.
			yearconnstr = dbut.getconnectionstring(yr.ToString() + "__" + mainfrm.currentledger,true);
			year4rpt.SetParameters(yearconnstr,sqlstr);

			// init the year 5 report
			yr = rptyear-4;
			sqlstr = "" +
				"select " +
				"sum(iif(debitcredi=true,trandetl.amount*-1,trandetl.amount)) as AMT " +
				"from " +
				"tranmstr,trandetl,acount " +
				"where " +
				"tranmstr.sequence=trandetl.tm_seq " +
				"and trandetl.acct_seq=acount.sequence " +
				"and acct& ' '&sub_acct='" + dbut.cleanstr(dbATTextBox5.Value.ToString()) +"' " +
				"AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " +
				"AND (tranmstr.acct_seq in ("+_seqlist+") OR tranmstr.acct_seq in (select [SEQUENCE] from ACOUNT where LEN(GROUP_SEQ)>0)) ";

			// Year 5 reads the ledger four years before the first year.
			yearconnstr = dbut.getconnectionstring(yr.ToString() + "__" + mainfrm.currentledger,true);
			year5rpt.SetParameters(yearconnstr,sqlstr);
		
			// Shading alternates only when requested; otherwise Detail keeps its designed back
			// color and _altRow stays false.
			if (_alternatecolors)
			{
				if (_altRow)
				{
					this.Detail.BackColor = System.Drawing.Color.LightGray;
					this._altRow = false;
				}
				else
				{
					this.Detail.BackColor = System.Drawing.Color.Transparent;
					this._altRow = true;
				}
			}


		}

		/// <summary>
		/// Requires the reader created in ReportStart.
		/// </summary>
		private void rpt_inc_exp_5yr_comp_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		/// <summary>
		/// Supplies one row per call and, when the reader is exhausted, sets EOF and writes the
		/// final totals and net income.
		/// </summary>
		private void rpt_inc_exp_5yr_comp_DataFetch(object sender, System.EventArgs e)
		{
			dbutil dbut = new dbutil();

			if (_reader.Read())
			{
				// load the data into the report fields
				IEnumerator myEnumerator = this.Fields.GetEnumerator();
				// Every report field is filled from the reader column of the same name, so each
				// field name must exist as a column in the query result.
				while ( myEnumerator.MoveNext() )
				{
					dbAutoTrack.DataReports.dbATField value = (dbAutoTrack.DataReports.dbATField)(myEnumerator.Current);	
					value.Value = _reader[value.Name];
				}
			
				// get the subreport values
				try
				{
					// Adds whatever AMT the year subreport currently holds; if reading or casting
					// it throws, the catch leaves the total unchanged.
					_total1 = _total1 + (double)year1rpt.Fields["AMT"].Value;
				}
				catch{}

				try
				{
					_total2 = _total2 + (double)year2rpt.Fields["AMT"].Value;
				}
				catch{}
				try
				{
					_total3 = _total3 + (double)year3rpt.Fields["AMT"].Value;
				}
				catch{}
				try
				{
					_total4 = _total4 + (double)year4rpt.Fields["AMT"].Value;
				}
				catch{}
				try
				{
					_total5 = _total5 + (double)year5rpt.Fields["AMT"].Value;
				}
				catch{}

				// The amounts above are added before this check, so on a type change they count
				// toward the group being closed, not the new one.
				if(_lastaccttype!=_reader["ACCTTYPE"].ToString())
				{
					//accounttype
				
					if(_lastaccttype!="")
					{
						// write y-t-d value to page

						this.coltotal1.Value = _total1;
						// The closing group's totals become the income figures; with more than two
						// groups, each later change overwrites them, so only the last closed group
						// counts.
						this.coltotal2.Value = _total2;
						this.coltotal3.Value = _total3;
						this.coltotal4.Value = _total4;
						this.coltotal5.Value = _total5;
						incometotal1 = _total1;
						incometotal2 = _total2;
						incometotal3 = _total3;
						incometotal4 = _total4;
						incometotal5 = _total5;
					}

					// Reset after writing so the new ACCTTYPE group starts its sums from zero.
					_total1 = 0;
					_total2 = 0;
					_total3 = 0;
					_total4 = 0;
					_total5 = 0;
					_lastaccttype = _reader["ACCTTYPE"].ToString();
					dbut.debugmessage(_lastaccttype);

				}
			}
			else
			{
				// Signals the engine that no more rows follow; the rest of this branch closes the
				// final group.
				base.EOF=true;
				// get the subreport values
				try
				{
					// Picks up the subreport amounts still held after the last row, as in the
					// per-row branch.
					_total1 = _total1 + (double)year1rpt.Fields["AMT"].Value;
				}
				catch{}

				try
				{
					_total2 = _total2 + (double)year2rpt.Fields["AMT"].Value;
				}
				catch{}
				try
				{
					_total3 = _total3 + (double)year3rpt.Fields["AMT"].Value;
				}
				catch{}
				try
				{
					_total4 = _total4 + (double)year4rpt.Fields["AMT"].Value;
				}
				catch{}
				try
				{
					_total5 = _total5 + (double)year5rpt.Fields["AMT"].Value;
				}
				catch{}				

				this.coltotal1.Value = _total1;
				this.coltotal2.Value = _total2;
				this.coltotal3.Value = _total3;
				this.coltotal4.Value = _total4;
				this.coltotal5.Value = _total5;
				// The final group becomes the expense figures for the net calculation.
				expensetotal1 = _total1;
				expensetotal2 = _total2;
				expensetotal3 = _total3;
				expensetotal4 = _total4;
				expensetotal5 = _total5;

				double val = 0;

				// net income for each year
				val = incometotal1 - expensetotal1;
				dbut.debugmessage(val.ToString());
				this.nettotal1.Text = val.ToString("C2");

				val = incometotal2 - expensetotal2;
				dbut.debugmessage(val.ToString());
				this.nettotal2.Text = val.ToString("C2");

				val = incometotal3 - expensetotal3;
				dbut.debugmessage(val.ToString());
				this.nettotal3.Text = val.ToString("C2");

					
				val = incometotal4 - expensetotal4;
				dbut.debugmessage(val.ToString());
				this.nettotal4.Text = val.ToString("C2");

					
				val = incometotal5 - expensetotal5;
				dbut.debugmessage(val.ToString());
				this.nettotal5.Text = val.ToString("C2");
			}
		}

		/// <summary>
		/// Wired in InitializeComponent but does nothing; the footer labels are set in DataFetch.
		/// </summary>
		private void ReportFooter_Initialize(object sender, System.EventArgs e)
		{
		
		}
	}
}
