/*
 * Monthly income and expense report built on dbAutoTrack DataReports, with account rows grouped by
 * account type. The constructor stores the caller's titles, dates, account list, connection and
 * query strings and month headings, then builds the layout. ReportStart hands the connection and
 * query to a DataReader, DataInitialize opens it, and each DataFetch copies one row into the
 * report fields until the reader runs out. The group footer sums every month column and the
 * year-to-date column per group, and the page header shows the stored strings and a page counter.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace selmero.Reports
{
	/// <summary>
	/// Summary description for rpt_inc_exp_monthly.
	/// </summary>
	public class rpt_inc_exp_monthly : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbATTextBox rpttitle;
		private dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbATTextBox rptdtg;
		private dbATLabel dbATLabel1;
		private dbATLine dbATLine1;
		private System.ComponentModel.Container components = null;

		//******************************************************
		//dbAutoTrack.DataReports Developer Automatically Generated Code
		//Do Not Modify
		string _datapath;
		string _rpttitle;
		string _rptdate;
		string _rptstart;
		string _rptend;
		string _connstring;
		bool _alternatecolors;
        /// <summary>
        /// Column headings in display order; GroupHeader1_Initialize reads indexes 0 through 11, so
        /// fewer than twelve entries throws IndexOutOfRangeException.
        /// </summary>
        String [] _monthlist;
        string _acctlist;
        dbATTextBox dba;
        string _querystring;
        dbATLabel dbATLabel5;
        dbATTextBox dbATTextBox5;
        dbATTextBox dbATTextBox6;
        dbATTextBox dbATTextBox8;
        dbATTextBox dbATTextBox9;
        dbATTextBox dbATTextBox12;
        dbATLabel dbATLabel6;
        dbATTextBox dbATTextBox11;
        dbATTextBox dbATTextBox10;
        dbATTextBox dbATTextBox7;
        dbATLabel mon6label;
        dbATLabel mon5label;
        dbATLabel mon4label;
        dbATLabel mon1label;
        dbATLabel mon2label;
        dbATLabel mon3label;
        dbATLabel mon9label;
        dbATLabel mon8label;
        dbATLabel mon7label;
        dbATLabel mon10label;
        dbATLabel mon11label;
        dbATLabel mon12label;
        dbATTextBox dbATTextBox20;
        dbATTextBox dbATTextBox19;
        dbATTextBox dbATTextBox18;
        dbATTextBox dbATTextBox17;
        dbATTextBox dbATTextBox16;
        dbATTextBox dbATTextBox15;
        dbATTextBox dbATTextBox14;
        dbATTextBox dbATTextBox13;
        dbATLabel dbATLabel14;
        dbATTextBox dbATTextBox28;
        dbATTextBox dbATTextBox27;
        dbATTextBox dbATTextBox26;
        dbATTextBox dbATTextBox25;
        dbATTextBox dbATTextBox24;
        dbATTextBox dbATTextBox23;
        dbATTextBox dbATTextBox22;
        dbATTextBox dbATTextBox21;
        dbATTextBox dbATTextBox4;
        dbATTextBox dbATTextBox3;
        dbATTextBox dbATTextBox2;
        dbATTextBox dbATTextBox1;
        dbATTextBox dbATTextBox29;
        dbATLine dbATLine2;
        dbATLabel dbATLabel17;
        dbATTextBox dbATTextBox31;
        dbATTextBox dbATTextBox30;
        dbATLabel dbATLabel15;
		string _dba;
		//**************************************************************
		private int _pageNo;
		/// <summary>
		/// Toggle for row shading; ReportStart resets it to false, so the first detail row is
		/// transparent.
		/// </summary>
		private bool _altRow;

		/// <summary>
		/// Created in ReportStart and closed in ReportEnd; it is null before ReportStart runs.
		/// </summary>
		private DataReader _reader;
        private System.DateTime _datetime;

        /// <summary>
        /// Only stores the arguments and builds the layout; no data is read until the report's own
        /// events run.
        /// </summary>
        public rpt_inc_exp_monthly(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string acctlist, string connstring, string querystring, bool alternatecolors, String [ ] monthlist)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_rptstart = rptstart;
			_rptend = rptend;
			_acctlist = acctlist;
			_alternatecolors = alternatecolors;
			_monthlist = monthlist;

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
			//*************************************************************
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
            dbATTextBox12.Value = _acctlist;
            dba.Value = _dba;
            // The counter is read before it is incremented, so with _pageNo starting at 1 the
            // first header shows "Page : 1 of N" and the next shows page 2.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
            _pageNo++;
        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {
            // Headings are positional only: element 0 lands at Left 180 above the janval column,
            // so relabelling months does not change which data field each column shows.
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

        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {
            dbutil dbutil = new dbutil();
        }

        private void rpt_inc_exp_monthly_ReportStart(object sender, System.EventArgs e)
		{
			//*********************************************************
			_pageNo = 1;
			_altRow = false;
            _datetime = DateTime.Now;
            // These fill the header's "Report for: start - end" line.
            dbATTextBox30.Value = _rptstart;
            dbATTextBox31.Value = _rptend;
			//**********************************************************
			//Open our data and receive an object we can iterate through
			_reader = new DataReader();
			// Only passes the connection and query; the reader is opened later in DataInitialize.
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_inc_exp_monthly_ReportEnd(object sender, System.EventArgs e)
		{
			//************************************************************
			//Example of Closing our data
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// With shading on, rows alternate transparent, light gray, transparent, and so on;
			// with it off, the back color is never set here.
			if(_alternatecolors)
			{
				if(_altRow)
				{
					this.Detail.BackColor = Color.LightGray;
					_altRow = false;
				}
				else
				{
					this.Detail.BackColor = Color.Transparent;
					_altRow = true;
				}
			}
		}

		private void rpt_inc_exp_monthly_DataInitialize(object sender, System.EventArgs e)
		{
			// Relies on ReportStart having already created the reader and given it its query
			// string.
			_reader.Open();

		}

		private void rpt_inc_exp_monthly_DataFetch(object sender, System.EventArgs e)
		{
			//read a record
			if(_reader.Read())
			{
				// Each field takes the reader column with the same name, so every field name must
				// match a column the query returns.
				foreach (dbATField field in this.Fields) 
				{ 
					field.Value = _reader[field.Name];
				}
			}
			else
			{
				// Setting EOF tells the engine there are no more rows, which ends the detail
				// section.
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
			this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.mon6label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon5label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon4label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon1label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon2label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon3label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon9label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon8label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon7label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon10label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon11label = new dbAutoTrack.DataReports.dbATLabel();
			this.mon12label = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox20,
																						this.dbATTextBox19,
																						this.dbATTextBox18,
																						this.dbATTextBox17,
																						this.dbATTextBox16,
																						this.dbATTextBox15,
																						this.dbATTextBox14,
																						this.dbATTextBox13,
																						this.dbATTextBox11,
																						this.dbATTextBox10,
																						this.dbATTextBox7,
																						this.dbATTextBox5,
																						this.dbATTextBox6,
																						this.dbATTextBox8});
			this.Detail.Height = 23F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "sepval";
			this.dbATTextBox20.Height = 18F;
			this.dbATTextBox20.Left = 660F;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.OutputFormat = "0.00";
			this.dbATTextBox20.Parent = this.Detail;
			this.dbATTextBox20.Text = "janval";
			this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox20.Top = 0F;
			this.dbATTextBox20.Width = 60F;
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
			this.dbATTextBox19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox19.Top = 0F;
			this.dbATTextBox19.Width = 60F;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "novval";
			this.dbATTextBox18.Height = 18F;
			this.dbATTextBox18.Left = 780F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.OutputFormat = "0.00";
			this.dbATTextBox18.Parent = this.Detail;
			this.dbATTextBox18.Text = "999999.99";
			this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox18.Top = 0F;
			this.dbATTextBox18.Width = 60F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "decval";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 840F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "0.00";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.Text = "999999.99";
			this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox17.Top = 0F;
			this.dbATTextBox17.Width = 60F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "mayval";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 420F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "0.00";
			this.dbATTextBox16.Parent = this.Detail;
			this.dbATTextBox16.Text = "janval";
			this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox16.Top = 0F;
			this.dbATTextBox16.Width = 60F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "junval";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 480F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "0.00";
			this.dbATTextBox15.Parent = this.Detail;
			this.dbATTextBox15.Text = "janval";
			this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox15.Top = 0F;
			this.dbATTextBox15.Width = 60F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "julval";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 540F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.OutputFormat = "0.00";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.Text = "janval";
			this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox14.Top = 0F;
			this.dbATTextBox14.Width = 60F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "augval";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 600F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "0.00";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.Text = "janval";
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox13.Top = 0F;
			this.dbATTextBox13.Width = 60F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "aprval";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 360F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.Text = "janval";
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox11.Top = 0F;
			this.dbATTextBox11.Width = 60F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "marval";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 300F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "0.00";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.Text = "janval";
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 60F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "febval";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 240F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "0.00";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Text = "janval";
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 60F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "acctname";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 0F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 180F;
			this.dbATTextBox5.WordWrap = false;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "ytdval";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 906F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "#,##0.00";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 72F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "janval";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 180F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "janval";
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox8.Top = 0F;
			this.dbATTextBox8.Width = 60F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.dbATLabel17,
																							this.dbATTextBox31,
																							this.dbATTextBox30,
																							this.dbATLabel15,
																							this.dbATLabel6,
																							this.rpttitle,
																							this.pagenum,
																							this.rptdtg,
																							this.dba,
																							this.dbATTextBox12});
			this.PageHeader.Height = 68F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 12F;
			this.dbATLabel17.Left = 522F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.PageHeader;
			this.dbATLabel17.Text = "-";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel17.Top = 48F;
			this.dbATLabel17.Width = 12F;
			// 
			// dbATTextBox31
			// 
			this.dbATTextBox31.DataField = "";
			this.dbATTextBox31.Height = 14.4F;
			this.dbATTextBox31.Left = 534F;
			this.dbATTextBox31.Name = "dbATTextBox31";
			this.dbATTextBox31.Parent = this.PageHeader;
			this.dbATTextBox31.Text = "99/99/9999";
			this.dbATTextBox31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox31.Top = 48F;
			this.dbATTextBox31.Width = 66F;
			// 
			// dbATTextBox30
			// 
			this.dbATTextBox30.Height = 14.4F;
			this.dbATTextBox30.Left = 462F;
			this.dbATTextBox30.Name = "dbATTextBox30";
			this.dbATTextBox30.Parent = this.PageHeader;
			this.dbATTextBox30.Text = "00/00/0000";
			this.dbATTextBox30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATTextBox30.Top = 48F;
			this.dbATTextBox30.Width = 60F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 14.4F;
			this.dbATLabel15.Left = 402F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.PageHeader;
			this.dbATLabel15.Text = "Report for:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel15.Top = 48F;
			this.dbATLabel15.Width = 60F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 702F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.PageHeader;
			this.dbATLabel6.Text = "Accounts:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel6.Top = 30F;
			this.dbATLabel6.Width = 66F;
			this.dbATLabel6.WordWrap = false;
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 25.2F;
			this.rpttitle.Left = 306F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rpttitle.Top = 12F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 780F;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 6F;
			this.pagenum.Width = 180F;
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
			this.dba.Width = 276F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.Height = 90F;
			this.dbATTextBox12.Left = 768F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.PageHeader;
			this.dbATTextBox12.Top = 30F;
			this.dbATTextBox12.Width = 222F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 19F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.mon6label,
																							  this.mon5label,
																							  this.mon4label,
																							  this.mon1label,
																							  this.mon2label,
																							  this.mon3label,
																							  this.mon9label,
																							  this.mon8label,
																							  this.mon7label,
																							  this.mon10label,
																							  this.mon11label,
																							  this.mon12label,
																							  this.dbATLabel5,
																							  this.dbATLabel1,
																							  this.dbATLine1,
																							  this.dbATTextBox9});
			this.groupHeader1.Height = 44F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// mon6label
			// 
			this.mon6label.ForeColor = System.Drawing.Color.Black;
			this.mon6label.Height = 18.048F;
			this.mon6label.Left = 480F;
			this.mon6label.Name = "mon6label";
			this.mon6label.Parent = this.groupHeader1;
			this.mon6label.Text = "Jun";
			this.mon6label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon6label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon6label.Top = 24F;
			this.mon6label.Width = 60F;
			// 
			// mon5label
			// 
			this.mon5label.ForeColor = System.Drawing.Color.Black;
			this.mon5label.Height = 18.048F;
			this.mon5label.Left = 420F;
			this.mon5label.Name = "mon5label";
			this.mon5label.Parent = this.groupHeader1;
			this.mon5label.Text = "May";
			this.mon5label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon5label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon5label.Top = 24F;
			this.mon5label.Width = 60F;
			// 
			// mon4label
			// 
			this.mon4label.ForeColor = System.Drawing.Color.Black;
			this.mon4label.Height = 18.048F;
			this.mon4label.Left = 360F;
			this.mon4label.Name = "mon4label";
			this.mon4label.Parent = this.groupHeader1;
			this.mon4label.Text = "Apr";
			this.mon4label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon4label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon4label.Top = 24F;
			this.mon4label.Width = 60F;
			// 
			// mon1label
			// 
			this.mon1label.ForeColor = System.Drawing.Color.Black;
			this.mon1label.Height = 18.048F;
			this.mon1label.Left = 180F;
			this.mon1label.Name = "mon1label";
			this.mon1label.Parent = this.groupHeader1;
			this.mon1label.Text = "Jan";
			this.mon1label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon1label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon1label.Top = 24F;
			this.mon1label.Width = 60F;
			// 
			// mon2label
			// 
			this.mon2label.ForeColor = System.Drawing.Color.Black;
			this.mon2label.Height = 18.048F;
			this.mon2label.Left = 240F;
			this.mon2label.Name = "mon2label";
			this.mon2label.Parent = this.groupHeader1;
			this.mon2label.Text = "Feb";
			this.mon2label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon2label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon2label.Top = 24F;
			this.mon2label.Width = 60F;
			// 
			// mon3label
			// 
			this.mon3label.ForeColor = System.Drawing.Color.Black;
			this.mon3label.Height = 18.048F;
			this.mon3label.Left = 300F;
			this.mon3label.Name = "mon3label";
			this.mon3label.Parent = this.groupHeader1;
			this.mon3label.Text = "Mar";
			this.mon3label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon3label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon3label.Top = 24F;
			this.mon3label.Width = 60F;
			// 
			// mon9label
			// 
			this.mon9label.ForeColor = System.Drawing.Color.Black;
			this.mon9label.Height = 18.048F;
			this.mon9label.Left = 660F;
			this.mon9label.Name = "mon9label";
			this.mon9label.Parent = this.groupHeader1;
			this.mon9label.Text = "Sep";
			this.mon9label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon9label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon9label.Top = 24F;
			this.mon9label.Width = 60F;
			// 
			// mon8label
			// 
			this.mon8label.ForeColor = System.Drawing.Color.Black;
			this.mon8label.Height = 18.048F;
			this.mon8label.Left = 600F;
			this.mon8label.Name = "mon8label";
			this.mon8label.Parent = this.groupHeader1;
			this.mon8label.Text = "Aug";
			this.mon8label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon8label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon8label.Top = 24F;
			this.mon8label.Width = 60F;
			// 
			// mon7label
			// 
			this.mon7label.ForeColor = System.Drawing.Color.Black;
			this.mon7label.Height = 18.048F;
			this.mon7label.Left = 540F;
			this.mon7label.Name = "mon7label";
			this.mon7label.Parent = this.groupHeader1;
			this.mon7label.Text = "Jul";
			this.mon7label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon7label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon7label.Top = 24F;
			this.mon7label.Width = 60F;
			// 
			// mon10label
			// 
			this.mon10label.ForeColor = System.Drawing.Color.Black;
			this.mon10label.Height = 18.048F;
			this.mon10label.Left = 720F;
			this.mon10label.Name = "mon10label";
			this.mon10label.Parent = this.groupHeader1;
			this.mon10label.Text = "Oct";
			this.mon10label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon10label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon10label.Top = 24F;
			this.mon10label.Width = 60F;
			// 
			// mon11label
			// 
			this.mon11label.ForeColor = System.Drawing.Color.Black;
			this.mon11label.Height = 18.048F;
			this.mon11label.Left = 780F;
			this.mon11label.Name = "mon11label";
			this.mon11label.Parent = this.groupHeader1;
			this.mon11label.Text = "Nov";
			this.mon11label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon11label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon11label.Top = 24F;
			this.mon11label.Width = 60F;
			// 
			// mon12label
			// 
			this.mon12label.ForeColor = System.Drawing.Color.Black;
			this.mon12label.Height = 18.048F;
			this.mon12label.Left = 840F;
			this.mon12label.Name = "mon12label";
			this.mon12label.Parent = this.groupHeader1;
			this.mon12label.Text = "Dec";
			this.mon12label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.mon12label.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mon12label.Top = 24F;
			this.mon12label.Width = 60F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 912F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "Total";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel5.Top = 24F;
			this.dbATLabel5.Width = 60F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 0F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Account";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel1.Top = 24F;
			this.dbATLabel1.Width = 192F;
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
			this.dbATLine1.X1 = 972F;
			this.dbATLine1.X2 = 0F;
			this.dbATLine1.Y1 = 42F;
			this.dbATLine1.Y2 = 42F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "accttype";
			this.dbATTextBox9.DistinctField = "accttype";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 408F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox9.Top = 0F;
			this.dbATTextBox9.Width = 96F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLine2,
																							  this.dbATTextBox29,
																							  this.dbATLabel14,
																							  this.dbATTextBox28,
																							  this.dbATTextBox27,
																							  this.dbATTextBox26,
																							  this.dbATTextBox25,
																							  this.dbATTextBox24,
																							  this.dbATTextBox23,
																							  this.dbATTextBox22,
																							  this.dbATTextBox21,
																							  this.dbATTextBox4,
																							  this.dbATTextBox3,
																							  this.dbATTextBox2,
																							  this.dbATTextBox1});
			this.groupFooter1.Height = 25F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATLine2
			// 
			this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine2.LineWeight = 1F;
			this.dbATLine2.Name = "dbATLine2";
			this.dbATLine2.Parent = this.groupFooter1;
			this.dbATLine2.X1 = 978F;
			this.dbATLine2.X2 = 0F;
			this.dbATLine2.Y1 = 0F;
			this.dbATLine2.Y2 = 0F;
			// 
			// dbATTextBox29
			// 
			this.dbATTextBox29.DataField = "ytdval";
			this.dbATTextBox29.Height = 18F;
			this.dbATTextBox29.Left = 906F;
			this.dbATTextBox29.Name = "dbATTextBox29";
			this.dbATTextBox29.OutputFormat = "0.00";
			this.dbATTextBox29.Parent = this.groupFooter1;
			this.dbATTextBox29.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox29.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox29.Text = "999999999.99";
			this.dbATTextBox29.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox29.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox29.Top = 0F;
			this.dbATTextBox29.Width = 72F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18F;
			this.dbATLabel14.Left = 102F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupFooter1;
			this.dbATLabel14.Text = "Totals";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATLabel14.Top = 0F;
			this.dbATLabel14.Width = 78F;
			// 
			// dbATTextBox28
			// 
			this.dbATTextBox28.DataField = "novval";
			this.dbATTextBox28.Height = 18F;
			this.dbATTextBox28.Left = 780F;
			this.dbATTextBox28.Name = "dbATTextBox28";
			this.dbATTextBox28.OutputFormat = "0.00";
			this.dbATTextBox28.Parent = this.groupFooter1;
			this.dbATTextBox28.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox28.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox28.Text = "janval";
			this.dbATTextBox28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox28.Top = 0F;
			this.dbATTextBox28.Width = 60F;
			// 
			// dbATTextBox27
			// 
			this.dbATTextBox27.DataField = "julval";
			this.dbATTextBox27.Height = 18F;
			this.dbATTextBox27.Left = 534F;
			this.dbATTextBox27.Name = "dbATTextBox27";
			this.dbATTextBox27.OutputFormat = "0.00";
			this.dbATTextBox27.Parent = this.groupFooter1;
			this.dbATTextBox27.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox27.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox27.Text = "janval";
			this.dbATTextBox27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox27.Top = 0F;
			this.dbATTextBox27.Width = 60F;
			// 
			// dbATTextBox26
			// 
			this.dbATTextBox26.DataField = "mayval";
			this.dbATTextBox26.Height = 18F;
			this.dbATTextBox26.Left = 420F;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.OutputFormat = "0.00";
			this.dbATTextBox26.Parent = this.groupFooter1;
			this.dbATTextBox26.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox26.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox26.Text = "janval";
			this.dbATTextBox26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox26.Top = 0F;
			this.dbATTextBox26.Width = 60F;
			// 
			// dbATTextBox25
			// 
			this.dbATTextBox25.DataField = "sepval";
			this.dbATTextBox25.Height = 18F;
			this.dbATTextBox25.Left = 660F;
			this.dbATTextBox25.Name = "dbATTextBox25";
			this.dbATTextBox25.OutputFormat = "0.00";
			this.dbATTextBox25.Parent = this.groupFooter1;
			this.dbATTextBox25.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox25.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox25.Text = "janval";
			this.dbATTextBox25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox25.Top = 0F;
			this.dbATTextBox25.Width = 60F;
			// 
			// dbATTextBox24
			// 
			this.dbATTextBox24.DataField = "janval";
			this.dbATTextBox24.Height = 18F;
			this.dbATTextBox24.Left = 180F;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.OutputFormat = "0.00";
			this.dbATTextBox24.Parent = this.groupFooter1;
			this.dbATTextBox24.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox24.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox24.Text = "janval";
			this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox24.Top = 0F;
			this.dbATTextBox24.Width = 60F;
			// 
			// dbATTextBox23
			// 
			this.dbATTextBox23.DataField = "marval";
			this.dbATTextBox23.Height = 18F;
			this.dbATTextBox23.Left = 300F;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.OutputFormat = "0.00";
			this.dbATTextBox23.Parent = this.groupFooter1;
			this.dbATTextBox23.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox23.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox23.Text = "janval";
			this.dbATTextBox23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox23.Top = 0F;
			this.dbATTextBox23.Width = 60F;
			// 
			// dbATTextBox22
			// 
			this.dbATTextBox22.DataField = "augval";
			this.dbATTextBox22.Height = 18F;
			this.dbATTextBox22.Left = 600F;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.OutputFormat = "0.00";
			this.dbATTextBox22.Parent = this.groupFooter1;
			this.dbATTextBox22.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox22.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox22.Text = "janval";
			this.dbATTextBox22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox22.Top = 0F;
			this.dbATTextBox22.Width = 60F;
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "octval";
			this.dbATTextBox21.Height = 18F;
			this.dbATTextBox21.Left = 720F;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.OutputFormat = "0.00";
			this.dbATTextBox21.Parent = this.groupFooter1;
			this.dbATTextBox21.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox21.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox21.Text = "janval";
			this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox21.Top = 0F;
			this.dbATTextBox21.Width = 60F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "decval";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 840F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "0.00";
			this.dbATTextBox4.Parent = this.groupFooter1;
			this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox4.Text = "999999.99";
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 60F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "febval";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 240F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "0.00";
			this.dbATTextBox3.Parent = this.groupFooter1;
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox3.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox3.Text = "janval";
			this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 60F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "aprval";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 360F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "0.00";
			this.dbATTextBox2.Parent = this.groupFooter1;
			this.dbATTextBox2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox2.Text = "janval";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 60F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "junval";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 480F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.OutputFormat = "0.00";
			this.dbATTextBox1.Parent = this.groupFooter1;
			this.dbATTextBox1.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox1.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox1.Text = "janval";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox1.Top = 0F;
			this.dbATTextBox1.Width = 60F;
			// 
			// rpt_inc_exp_monthly
			// 
			this.ReportWidth = 1033F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.Detail,
																			 this.groupFooter1,
																			 this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_inc_exp_monthly_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_inc_exp_monthly_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_inc_exp_monthly_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_inc_exp_monthly_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
