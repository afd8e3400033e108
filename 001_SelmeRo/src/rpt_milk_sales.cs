/*
 * Prints a milk sales report with one detail block for each row of a caller-supplied query,
 * followed by a totals section. The constructor stores the header text, the connection and query
 * strings and the row-shading flag, then builds the layout. At run time ReportStart creates the
 * reader and hands it the query, and DataInitialize opens it. DataFetch is then raised repeatedly,
 * copying one row into the report's fields until it flags end of data, and ReportEnd closes the
 * reader. The page header and detail handlers fill in header text, page numbers and alternating
 * row colors as those sections are laid out.
 */
using System;
using System.Drawing;
using dbAutoTrack.DataReports;

namespace selmero
{
	/// <summary>
	/// Every handler below is subscribed to its event in InitializeComponent, so renaming a handler
	/// means changing its subscription there too.
	/// </summary>
	public class rpt_milk_sales : dbAutoTrack.DataReports.Design.dbATReport
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// These values are copied from the constructor; the title and date are pushed into the
		/// page header each time PageHeader_Initialize runs.
		/// </summary>
		private string _datapath, _rpttitle, _rptdate, _connstring;
		private int _cowdays;
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel21;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel19;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel18;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATLine dbATLine2;
		private dbAutoTrack.DataReports.dbATLine dbATLine3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel36;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel35;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel34;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel33;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel32;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel31;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel30;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel29;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel28;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel27;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel26;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel25;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel24;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel23;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel22;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox26;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox25;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox24;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox23;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox29;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox28;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox27;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox30;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox53;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox52;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox51;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox50;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox49;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox48;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox47;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox46;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox45;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox44;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox43;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox42;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox41;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox40;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox39;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox38;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox37;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox36;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox35;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox34;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox33;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox32;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox31;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox54;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel37;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel38;

		private string _dba;
		/// <summary>
		/// One-based page counter for the header caption; it is reset to 1 in ReportStart and
		/// advanced after each header is filled.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Parity of the last shaded detail row; it is false at report start, so the first row gets
		/// the transparent background.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Row source shared by the start, data and end handlers; it exists only from ReportStart
		/// until ReportEnd closes it.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;
		/// <summary>
		/// Only stores its arguments and builds the layout; no query runs until the report engine
		/// raises ReportStart.
		/// </summary>
		public rpt_milk_sales(string rptdate, string dba, string rpttitle, 
			string connstring, string querystring, bool alternatecolors, int cowdays)
		{
			_dba            = dba;
			_rpttitle	= rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_alternatecolors = alternatecolors;
			_cowdays = cowdays;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#region ActiveReports Designer generated code
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;

	/// <summary>
	/// Releases the designer container when disposing explicitly; the row reader is closed in
	/// ReportEnd, not here.
	/// </summary>
	protected override void Dispose( bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#endregion
		#region User Written Code
        private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dba.Value = _dba;
			// The caption uses the counter before it is incremented, so the first header reads
			// "Page : 1 of " plus MaxPages and the second reads "Page : 2 of ...".
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
			_pageNo++;

        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{

        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{

        }

		private void rpt_milk_sales_ReportStart(object sender, System.EventArgs e)
		{
			// Resetting here rather than in the constructor restarts page numbering and shading
			// each time ReportStart is raised.
			_pageNo = 1;
			_altRow = false;
			_datetime = System.DateTime.Now;
			// A fresh reader is made for each run and given the connection and query here; opening
			// it is left to DataInitialize.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_milk_sales_ReportEnd(object sender, System.EventArgs e)
		{
			// Ends the lifetime of the reader created in ReportStart.
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// With shading off, BackColor is never set here and keeps its designer value. With
			// shading on, the rows alternate: row 1 is transparent (the flag goes from false to
			// true), row 2 is light gray (true to false), and row 3 is transparent again.
			if (_alternatecolors)
			{
				if (_altRow)
				{
					_altRow = false;
					Detail.BackColor = Color.LightGray;
				}
				else
				{
					_altRow = true;
					Detail.BackColor = Color.Transparent;
				}
			}

		}

		private void rpt_milk_sales_DataInitialize(object sender, System.EventArgs e)
		{
			// This must happen before the first DataFetch, because Read is called on this reader
			// there.
			_reader.Open();
		}

		private void rpt_milk_sales_DataFetch(object sender, System.EventArgs e)
		{
			// Each call advances one row; when Read returns false, setting EOF tells the engine
			// that no more rows follow.
			if (_reader.Read()) 
			{
				foreach (dbATField fld in Fields)
				{
					// Each report field is filled from the reader column of the same name, so
					// every entry in Fields needs a matching column in the query result.
					fld.Value = _reader[fld.Name];
				}
			}
			else
				EOF = true;
		}
		#endregion

		/// <summary>
		/// Builds the layout in three parts. The page header holds the title, date, page caption
		/// and dba text. The detail block has a fixed height (CanGrow is off and it is kept
		/// together) and is bound to the query columns. The report footer sums net, advances and
		/// gross, shows group maxima for the other amounts, and forces a page break after itself.
		/// The sections are then registered and the data and lifecycle handlers subscribed; the
		/// detail and page header sections hook their own Initialize handlers.
		/// </summary>
		private void InitializeComponent()
		{
			Detail = new dbAutoTrack.DataReports.Detail();
			dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			PageHeader = new dbAutoTrack.DataReports.PageHeader();
			rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			dba = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			PageFooter = new dbAutoTrack.DataReports.PageFooter();
			ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			dbATLabel38 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox54 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox53 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox52 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox51 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox50 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox49 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox48 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox47 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox46 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox45 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox44 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox43 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox42 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox41 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox40 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox39 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox38 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox37 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox36 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox35 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox34 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLine3 = new dbAutoTrack.DataReports.dbATLine();
			dbATLabel36 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel35 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel34 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel33 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel32 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel31 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel30 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel29 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel28 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel23 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel22 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel37 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						dbATTextBox22,
																						dbATTextBox20,
																						dbATTextBox19,
																						dbATTextBox18,
																						dbATTextBox17,
																						dbATTextBox16,
																						dbATTextBox15,
																						dbATTextBox14,
																						dbATTextBox13,
																						dbATTextBox12,
																						dbATTextBox30,
																						dbATTextBox29,
																						dbATTextBox28,
																						dbATTextBox27,
																						dbATTextBox26,
																						dbATTextBox25,
																						dbATTextBox24,
																						dbATTextBox23,
																						dbATTextBox11,
																						dbATTextBox10,
																						dbATTextBox9,
																						dbATTextBox8,
																						dbATTextBox7,
																						dbATTextBox6,
																						dbATTextBox5,
																						dbATTextBox4,
																						dbATTextBox3,
																						dbATLabel21,
																						dbATLabel20,
																						dbATLabel19,
																						dbATLabel18,
																						dbATLabel17,
																						dbATLabel16,
																						dbATLabel15,
																						dbATLabel14,
																						dbATLabel12,
																						dbATLabel11,
																						dbATLabel10,
																						dbATLabel9,
																						dbATLabel8,
																						dbATLabel7,
																						dbATLabel6,
																						dbATLabel5,
																						dbATLabel4,
																						dbATLabel3,
																						dbATLabel2,
																						dbATLine1,
																						dbATLabel1,
																						dbATLine2,
																						dbATTextBox2});
			this.Detail.Height = 268;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox22
			// 
			this.dbATTextBox22.DataField = "pr_protein";
			this.dbATTextBox22.Height = 18;
			this.dbATTextBox22.Left = 306;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.OutputFormat = "0.0000";
			this.dbATTextBox22.Parent = this.Detail;
			this.dbATTextBox22.Text = "pr_protein";
			this.dbATTextBox22.Top = 84;
			this.dbATTextBox22.Width = 96;
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "pr_butter";
			this.dbATTextBox20.Height = 18;
			this.dbATTextBox20.Left = 306;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.OutputFormat = "0.0000";
			this.dbATTextBox20.Parent = this.Detail;
			this.dbATTextBox20.Text = "pr_butter";
			this.dbATTextBox20.Top = 102;
			this.dbATTextBox20.Width = 96;
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "pr_solids";
			this.dbATTextBox19.Height = 18;
			this.dbATTextBox19.Left = 306;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "0.0000";
			this.dbATTextBox19.Parent = this.Detail;
			this.dbATTextBox19.Text = "pr_solids";
			this.dbATTextBox19.Top = 120;
			this.dbATTextBox19.Width = 96;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "pr_scc";
			this.dbATTextBox18.Height = 18;
			this.dbATTextBox18.Left = 306;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.OutputFormat = "0.0000";
			this.dbATTextBox18.Parent = this.Detail;
			this.dbATTextBox18.Text = "pr_scc";
			this.dbATTextBox18.Top = 138;
			this.dbATTextBox18.Width = 96;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "pr_other";
			this.dbATTextBox17.Height = 18;
			this.dbATTextBox17.Left = 306;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "0.0000";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.Text = "pr_other";
			this.dbATTextBox17.Top = 156;
			this.dbATTextBox17.Width = 96;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "pr_bact";
			this.dbATTextBox16.Height = 18;
			this.dbATTextBox16.Left = 306;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "0.0000";
			this.dbATTextBox16.Parent = this.Detail;
			this.dbATTextBox16.Text = "pr_bact";
			this.dbATTextBox16.Top = 174;
			this.dbATTextBox16.Width = 96;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "pr_milk_lb";
			this.dbATTextBox15.Height = 18;
			this.dbATTextBox15.Left = 306;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "0.0000";
			this.dbATTextBox15.Parent = this.Detail;
			this.dbATTextBox15.Text = "pr_milk_lb";
			this.dbATTextBox15.Top = 192;
			this.dbATTextBox15.Width = 96;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "pr_vp";
			this.dbATTextBox14.Height = 18;
			this.dbATTextBox14.Left = 306;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.OutputFormat = "0.0000";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.Text = "pr_vp";
			this.dbATTextBox14.Top = 210;
			this.dbATTextBox14.Width = 96;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "pr_pp";
			this.dbATTextBox13.Height = 18;
			this.dbATTextBox13.Left = 306;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "0.0000";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.Text = "pr_pp";
			this.dbATTextBox13.Top = 228;
			this.dbATTextBox13.Width = 96;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "pr_ppd";
			this.dbATTextBox12.Height = 18;
			this.dbATTextBox12.Left = 306;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "0.0000";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.Text = "pr_ppd";
			this.dbATTextBox12.Top = 246;
			this.dbATTextBox12.Width = 96;
			// 
			// dbATTextBox30
			// 
			this.dbATTextBox30.DataField = "trndate";
			this.dbATTextBox30.Height = 18;
			this.dbATTextBox30.Left = 36;
			this.dbATTextBox30.Name = "dbATTextBox30";
			this.dbATTextBox30.Parent = this.Detail;
			this.dbATTextBox30.Text = "trndate";
			this.dbATTextBox30.Top = 6;
			this.dbATTextBox30.Width = 72;
			// 
			// dbATTextBox29
			// 
			this.dbATTextBox29.DataField = "trnmemo";
			this.dbATTextBox29.Height = 18;
			this.dbATTextBox29.Left = 174;
			this.dbATTextBox29.Name = "dbATTextBox29";
			this.dbATTextBox29.Parent = this.Detail;
			this.dbATTextBox29.Text = "trnmemo";
			this.dbATTextBox29.Top = 42;
			this.dbATTextBox29.Width = 306;
			// 
			// dbATTextBox28
			// 
			this.dbATTextBox28.DataField = "ticket";
			this.dbATTextBox28.Height = 18;
			this.dbATTextBox28.Left = 174;
			this.dbATTextBox28.Name = "dbATTextBox28";
			this.dbATTextBox28.Parent = this.Detail;
			this.dbATTextBox28.Text = "ticket";
			this.dbATTextBox28.Top = 24;
			this.dbATTextBox28.Width = 306;
			// 
			// dbATTextBox27
			// 
			this.dbATTextBox27.DataField = "vendor";
			this.dbATTextBox27.Height = 18;
			this.dbATTextBox27.Left = 174;
			this.dbATTextBox27.Name = "dbATTextBox27";
			this.dbATTextBox27.Parent = this.Detail;
			this.dbATTextBox27.Text = "vendor";
			this.dbATTextBox27.Top = 6;
			this.dbATTextBox27.Width = 306;
			// 
			// dbATTextBox26
			// 
			this.dbATTextBox26.DataField = "gross";
			this.dbATTextBox26.Height = 18;
			this.dbATTextBox26.Left = 576;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.Parent = this.Detail;
			this.dbATTextBox26.Text = "gross";
			this.dbATTextBox26.Top = 144;
			this.dbATTextBox26.Width = 90;
			// 
			// dbATTextBox25
			// 
			this.dbATTextBox25.DataField = "advance";
			this.dbATTextBox25.Height = 18;
			this.dbATTextBox25.Left = 576;
			this.dbATTextBox25.Name = "dbATTextBox25";
			this.dbATTextBox25.Parent = this.Detail;
			this.dbATTextBox25.Text = "advance";
			this.dbATTextBox25.Top = 108;
			this.dbATTextBox25.Width = 90;
			// 
			// dbATTextBox24
			// 
			this.dbATTextBox24.DataField = "net";
			this.dbATTextBox24.Height = 18;
			this.dbATTextBox24.Left = 576;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.Parent = this.Detail;
			this.dbATTextBox24.Text = "net";
			this.dbATTextBox24.Top = 90;
			this.dbATTextBox24.Width = 90;
			// 
			// dbATTextBox23
			// 
			this.dbATTextBox23.DataField = "unitprice";
			this.dbATTextBox23.Height = 18;
			this.dbATTextBox23.Left = 606;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.Parent = this.Detail;
			this.dbATTextBox23.Text = "unitprice";
			this.dbATTextBox23.Top = 6;
			this.dbATTextBox23.Width = 84;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "prod_pd";
			this.dbATTextBox11.Height = 18;
			this.dbATTextBox11.Left = 204;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "0.0000";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.Text = "prod_pd";
			this.dbATTextBox11.Top = 246;
			this.dbATTextBox11.Width = 96;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "pick_prem";
			this.dbATTextBox10.Height = 18;
			this.dbATTextBox10.Left = 204;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "0.0000";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.Text = "pick_prem";
			this.dbATTextBox10.Top = 228;
			this.dbATTextBox10.Width = 96;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "volm_prem";
			this.dbATTextBox9.Height = 18;
			this.dbATTextBox9.Left = 204;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "0.0000";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.Text = "volm_prem";
			this.dbATTextBox9.Top = 210;
			this.dbATTextBox9.Width = 96;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "milk_lbs";
			this.dbATTextBox8.Height = 18;
			this.dbATTextBox8.Left = 204;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "0.0000";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "milk_lbs";
			this.dbATTextBox8.Top = 192;
			this.dbATTextBox8.Width = 96;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "bacteria";
			this.dbATTextBox7.Height = 18;
			this.dbATTextBox7.Left = 204;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "0.0000";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Text = "bacteria";
			this.dbATTextBox7.Top = 174;
			this.dbATTextBox7.Width = 96;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "other";
			this.dbATTextBox6.Height = 18;
			this.dbATTextBox6.Left = 204;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "0.0000";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Text = "other";
			this.dbATTextBox6.Top = 156;
			this.dbATTextBox6.Width = 96;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "scc";
			this.dbATTextBox5.Height = 18;
			this.dbATTextBox5.Left = 204;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "0.0000";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Text = "scc";
			this.dbATTextBox5.Top = 138;
			this.dbATTextBox5.Width = 96;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "solids";
			this.dbATTextBox4.Height = 18;
			this.dbATTextBox4.Left = 204;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "0.0000";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Text = "solids";
			this.dbATTextBox4.Top = 120;
			this.dbATTextBox4.Width = 96;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "butterfat";
			this.dbATTextBox3.Height = 18;
			this.dbATTextBox3.Left = 204;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "0.0000";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.Text = "butterfat";
			this.dbATTextBox3.Top = 102;
			this.dbATTextBox3.Width = 96;
			// 
			// dbATLabel21
			// 
			this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel21.Height = 18;
			this.dbATLabel21.Left = 492;
			this.dbATLabel21.Name = "dbATLabel21";
			this.dbATLabel21.Parent = this.Detail;
			this.dbATLabel21.Text = "Gross:";
			this.dbATLabel21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel21.Top = 144;
			this.dbATLabel21.Width = 66;
			// 
			// dbATLabel20
			// 
			this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel20.Height = 18;
			this.dbATLabel20.Left = 492;
			this.dbATLabel20.Name = "dbATLabel20";
			this.dbATLabel20.Parent = this.Detail;
			this.dbATLabel20.Text = "Advances:";
			this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel20.Top = 108;
			this.dbATLabel20.Width = 66;
			// 
			// dbATLabel19
			// 
			this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel19.Height = 18;
			this.dbATLabel19.Left = 492;
			this.dbATLabel19.Name = "dbATLabel19";
			this.dbATLabel19.Parent = this.Detail;
			this.dbATLabel19.Text = "Net:";
			this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel19.Top = 90;
			this.dbATLabel19.Width = 66;
			// 
			// dbATLabel18
			// 
			this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel18.Height = 18;
			this.dbATLabel18.Left = 24;
			this.dbATLabel18.Name = "dbATLabel18";
			this.dbATLabel18.Parent = this.Detail;
			this.dbATLabel18.Text = "Producer Price Diff:";
			this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel18.Top = 246;
			this.dbATLabel18.Width = 114;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 18;
			this.dbATLabel17.Left = 24;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.Detail;
			this.dbATLabel17.Text = "Pickup Premium:";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel17.Top = 228;
			this.dbATLabel17.Width = 114;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 18;
			this.dbATLabel16.Left = 24;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.Detail;
			this.dbATLabel16.Text = "Volume Premium:";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel16.Top = 210;
			this.dbATLabel16.Width = 114;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 18;
			this.dbATLabel15.Left = 72;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.Detail;
			this.dbATLabel15.Text = "Milk:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel15.Top = 192;
			this.dbATLabel15.Width = 66;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18;
			this.dbATLabel14.Left = 72;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.Detail;
			this.dbATLabel14.Text = "Bacteria:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel14.Top = 174;
			this.dbATLabel14.Width = 66;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18;
			this.dbATLabel12.Left = 72;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.Detail;
			this.dbATLabel12.Text = "Other:";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel12.Top = 156;
			this.dbATLabel12.Width = 66;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18;
			this.dbATLabel11.Left = 72;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.Detail;
			this.dbATLabel11.Text = "Somatic:";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel11.Top = 138;
			this.dbATLabel11.Width = 66;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18;
			this.dbATLabel10.Left = 72;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.Detail;
			this.dbATLabel10.Text = "Solids:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel10.Top = 120;
			this.dbATLabel10.Width = 66;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18;
			this.dbATLabel9.Left = 72;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.Detail;
			this.dbATLabel9.Text = "Butterfat:";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel9.Top = 102;
			this.dbATLabel9.Width = 66;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18;
			this.dbATLabel8.Left = 72;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.Detail;
			this.dbATLabel8.Text = "Protein:";
			this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel8.Top = 84;
			this.dbATLabel8.Width = 66;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18;
			this.dbATLabel7.Left = 306;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.Detail;
			this.dbATLabel7.Text = "Price";
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel7.Top = 66;
			this.dbATLabel7.Width = 66;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18;
			this.dbATLabel6.Left = 204;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.Detail;
			this.dbATLabel6.Text = "Total";
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel6.Top = 66;
			this.dbATLabel6.Width = 66;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18;
			this.dbATLabel5.Left = 126;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.Detail;
			this.dbATLabel5.Text = "Memo:";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel5.Top = 42;
			this.dbATLabel5.Width = 48;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18;
			this.dbATLabel4.Left = 126;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.Detail;
			this.dbATLabel4.Text = "Ticket #:";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel4.Top = 24;
			this.dbATLabel4.Width = 48;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18;
			this.dbATLabel3.Left = 534;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.Detail;
			this.dbATLabel3.Text = "Unit Price:";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel3.Top = 6;
			this.dbATLabel3.Width = 72;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18;
			this.dbATLabel2.Left = 126;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.Detail;
			this.dbATLabel2.Text = "Sold To:";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel2.Top = 6;
			this.dbATLabel2.Width = 48;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineColor = System.Drawing.Color.Gray;
			this.dbATLine1.LineWeight = 1;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.Detail;
			this.dbATLine1.X1 = 6F;
			this.dbATLine1.X2 = 762F;
			this.dbATLine1.Y1 = 0.96F;
			this.dbATLine1.Y2 = 0.96F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18;
			this.dbATLabel1.Left = 6;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.Detail;
			this.dbATLabel1.Text = "Date:";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel1.Top = 6;
			this.dbATLabel1.Width = 30;
			// 
			// dbATLine2
			// 
			this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine2.LineWeight = 1;
			this.dbATLine2.Name = "dbATLine2";
			this.dbATLine2.Parent = this.Detail;
			this.dbATLine2.X1 = 564F;
			this.dbATLine2.X2 = 666F;
			this.dbATLine2.Y1 = 138F;
			this.dbATLine2.Y2 = 138F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "protein";
			this.dbATTextBox2.Height = 18;
			this.dbATTextBox2.Left = 204;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "0.0000";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "protein";
			this.dbATTextBox2.Top = 84;
			this.dbATTextBox2.Width = 96;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							rpttitle,
																							pagenum,
																							rptdtg,
																							dba,
																							dbATTextBox21});
			this.PageHeader.Height = 76;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 25.2F;
			this.rpttitle.Left = 186;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 24;
			this.rpttitle.Width = 378;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18;
			this.pagenum.Left = 624;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 6;
			this.pagenum.Width = 108;
			// 
			// rptdtg
			// 
			this.rptdtg.Height = 18;
			this.rptdtg.Left = 12;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.rptdtg.Top = 30;
			this.rptdtg.Width = 108;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18;
			this.dba.Left = 12;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6;
			this.dba.Width = 138;
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "";
			this.dbATTextBox21.Height = 18;
			this.dbATTextBox21.Left = 264;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.Parent = this.PageHeader;
			this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Italic)));
			this.dbATTextBox21.Top = 54;
			this.dbATTextBox21.Width = 222;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1;
			this.PageFooter.Name = "PageFooter";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  dbATLabel38,
																							  dbATTextBox54,
																							  dbATTextBox53,
																							  dbATTextBox52,
																							  dbATTextBox51,
																							  dbATTextBox50,
																							  dbATTextBox49,
																							  dbATTextBox48,
																							  dbATTextBox47,
																							  dbATTextBox46,
																							  dbATTextBox45,
																							  dbATTextBox44,
																							  dbATTextBox43,
																							  dbATTextBox42,
																							  dbATTextBox41,
																							  dbATTextBox40,
																							  dbATTextBox39,
																							  dbATTextBox38,
																							  dbATTextBox37,
																							  dbATTextBox36,
																							  dbATTextBox35,
																							  dbATTextBox34,
																							  dbATTextBox33,
																							  dbATTextBox32,
																							  dbATTextBox31,
																							  dbATLine3,
																							  dbATLabel36,
																							  dbATLabel35,
																							  dbATLabel34,
																							  dbATLabel33,
																							  dbATLabel32,
																							  dbATLabel31,
																							  dbATLabel30,
																							  dbATLabel29,
																							  dbATLabel28,
																							  dbATLabel27,
																							  dbATLabel26,
																							  dbATLabel25,
																							  dbATLabel24,
																							  dbATLabel23,
																							  dbATLabel22,
																							  dbATLabel13,
																							  dbATLabel37});
			this.ReportFooter.Height = 277;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.NewPage = dbAutoTrack.DataReports.NewPage.After;
			// 
			// dbATLabel38
			// 
			this.dbATLabel38.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel38.Height = 24;
			this.dbATLabel38.Left = 252;
			this.dbATLabel38.Name = "dbATLabel38";
			this.dbATLabel38.Parent = this.ReportFooter;
			this.dbATLabel38.Text = "Summary";
			this.dbATLabel38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel38.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.dbATLabel38.Top = 0;
			this.dbATLabel38.Width = 222;
			// 
			// dbATTextBox54
			// 
			this.dbATTextBox54.DataField = "cowdays";
			this.dbATTextBox54.Height = 18;
			this.dbATTextBox54.Left = 132;
			this.dbATTextBox54.Name = "dbATTextBox54";
			this.dbATTextBox54.Parent = this.ReportFooter;
			this.dbATTextBox54.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox54.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox54.Text = "cowdays";
			this.dbATTextBox54.Top = 48;
			this.dbATTextBox54.Width = 48;
			// 
			// dbATTextBox53
			// 
			this.dbATTextBox53.DataField = "protein";
			this.dbATTextBox53.Height = 18;
			this.dbATTextBox53.Left = 204;
			this.dbATTextBox53.Name = "dbATTextBox53";
			this.dbATTextBox53.OutputFormat = "0.0000";
			this.dbATTextBox53.Parent = this.ReportFooter;
			this.dbATTextBox53.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox53.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox53.Text = "protein";
			this.dbATTextBox53.Top = 90;
			this.dbATTextBox53.Width = 96;
			// 
			// dbATTextBox52
			// 
			this.dbATTextBox52.DataField = "butterfat";
			this.dbATTextBox52.Height = 18;
			this.dbATTextBox52.Left = 204;
			this.dbATTextBox52.Name = "dbATTextBox52";
			this.dbATTextBox52.OutputFormat = "0.0000";
			this.dbATTextBox52.Parent = this.ReportFooter;
			this.dbATTextBox52.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox52.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox52.Text = "butterfat";
			this.dbATTextBox52.Top = 108;
			this.dbATTextBox52.Width = 96;
			// 
			// dbATTextBox51
			// 
			this.dbATTextBox51.DataField = "solids";
			this.dbATTextBox51.Height = 18;
			this.dbATTextBox51.Left = 204;
			this.dbATTextBox51.Name = "dbATTextBox51";
			this.dbATTextBox51.OutputFormat = "0.0000";
			this.dbATTextBox51.Parent = this.ReportFooter;
			this.dbATTextBox51.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox51.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox51.Text = "solids";
			this.dbATTextBox51.Top = 126;
			this.dbATTextBox51.Width = 96;
			// 
			// dbATTextBox50
			// 
			this.dbATTextBox50.DataField = "scc";
			this.dbATTextBox50.Height = 18;
			this.dbATTextBox50.Left = 204;
			this.dbATTextBox50.Name = "dbATTextBox50";
			this.dbATTextBox50.OutputFormat = "0.0000";
			this.dbATTextBox50.Parent = this.ReportFooter;
			this.dbATTextBox50.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox50.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox50.Text = "scc";
			this.dbATTextBox50.Top = 144;
			this.dbATTextBox50.Width = 96;
			// 
			// dbATTextBox49
			// 
			this.dbATTextBox49.DataField = "other";
			this.dbATTextBox49.Height = 18;
			this.dbATTextBox49.Left = 204;
			this.dbATTextBox49.Name = "dbATTextBox49";
			this.dbATTextBox49.OutputFormat = "0.0000";
			this.dbATTextBox49.Parent = this.ReportFooter;
			this.dbATTextBox49.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox49.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox49.Text = "other";
			this.dbATTextBox49.Top = 162;
			this.dbATTextBox49.Width = 96;
			// 
			// dbATTextBox48
			// 
			this.dbATTextBox48.DataField = "bacteria";
			this.dbATTextBox48.Height = 18;
			this.dbATTextBox48.Left = 204;
			this.dbATTextBox48.Name = "dbATTextBox48";
			this.dbATTextBox48.OutputFormat = "0.0000";
			this.dbATTextBox48.Parent = this.ReportFooter;
			this.dbATTextBox48.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox48.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox48.Text = "bacteria";
			this.dbATTextBox48.Top = 180;
			this.dbATTextBox48.Width = 96;
			// 
			// dbATTextBox47
			// 
			this.dbATTextBox47.DataField = "milk_lbs";
			this.dbATTextBox47.Height = 18;
			this.dbATTextBox47.Left = 204;
			this.dbATTextBox47.Name = "dbATTextBox47";
			this.dbATTextBox47.OutputFormat = "0.0000";
			this.dbATTextBox47.Parent = this.ReportFooter;
			this.dbATTextBox47.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox47.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox47.Text = "milk_lbs";
			this.dbATTextBox47.Top = 198;
			this.dbATTextBox47.Width = 96;
			// 
			// dbATTextBox46
			// 
			this.dbATTextBox46.DataField = "volm_prem";
			this.dbATTextBox46.Height = 18;
			this.dbATTextBox46.Left = 204;
			this.dbATTextBox46.Name = "dbATTextBox46";
			this.dbATTextBox46.OutputFormat = "0.0000";
			this.dbATTextBox46.Parent = this.ReportFooter;
			this.dbATTextBox46.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox46.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox46.Text = "volm_prem";
			this.dbATTextBox46.Top = 216;
			this.dbATTextBox46.Width = 96;
			// 
			// dbATTextBox45
			// 
			this.dbATTextBox45.DataField = "pick_prem";
			this.dbATTextBox45.Height = 18;
			this.dbATTextBox45.Left = 204;
			this.dbATTextBox45.Name = "dbATTextBox45";
			this.dbATTextBox45.OutputFormat = "0.0000";
			this.dbATTextBox45.Parent = this.ReportFooter;
			this.dbATTextBox45.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox45.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox45.Text = "pick_prem";
			this.dbATTextBox45.Top = 234;
			this.dbATTextBox45.Width = 96;
			// 
			// dbATTextBox44
			// 
			this.dbATTextBox44.DataField = "prod_pd";
			this.dbATTextBox44.Height = 18;
			this.dbATTextBox44.Left = 204;
			this.dbATTextBox44.Name = "dbATTextBox44";
			this.dbATTextBox44.OutputFormat = "0.0000";
			this.dbATTextBox44.Parent = this.ReportFooter;
			this.dbATTextBox44.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox44.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox44.Text = "prod_pd";
			this.dbATTextBox44.Top = 252;
			this.dbATTextBox44.Width = 96;
			// 
			// dbATTextBox43
			// 
			this.dbATTextBox43.DataField = "pr_ppddiv";
			this.dbATTextBox43.Height = 18;
			this.dbATTextBox43.Left = 306;
			this.dbATTextBox43.Name = "dbATTextBox43";
			this.dbATTextBox43.OutputFormat = "0.0000";
			this.dbATTextBox43.Parent = this.ReportFooter;
			this.dbATTextBox43.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox43.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox43.Text = "pr_ppd";
			this.dbATTextBox43.Top = 252;
			this.dbATTextBox43.Width = 102;
			// 
			// dbATTextBox42
			// 
			this.dbATTextBox42.DataField = "pr_ppdiv";
			this.dbATTextBox42.Height = 18;
			this.dbATTextBox42.Left = 306;
			this.dbATTextBox42.Name = "dbATTextBox42";
			this.dbATTextBox42.OutputFormat = "0.0000";
			this.dbATTextBox42.Parent = this.ReportFooter;
			this.dbATTextBox42.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox42.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox42.Text = "pr_pp";
			this.dbATTextBox42.Top = 234;
			this.dbATTextBox42.Width = 102;
			// 
			// dbATTextBox41
			// 
			this.dbATTextBox41.DataField = "pr_vpdiv";
			this.dbATTextBox41.Height = 18;
			this.dbATTextBox41.Left = 306;
			this.dbATTextBox41.Name = "dbATTextBox41";
			this.dbATTextBox41.OutputFormat = "0.0000";
			this.dbATTextBox41.Parent = this.ReportFooter;
			this.dbATTextBox41.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox41.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox41.Text = "pr_vp";
			this.dbATTextBox41.Top = 216;
			this.dbATTextBox41.Width = 102;
			// 
			// dbATTextBox40
			// 
			this.dbATTextBox40.DataField = "pr_milk_lbdiv";
			this.dbATTextBox40.Height = 18;
			this.dbATTextBox40.Left = 306;
			this.dbATTextBox40.Name = "dbATTextBox40";
			this.dbATTextBox40.OutputFormat = "0.0000";
			this.dbATTextBox40.Parent = this.ReportFooter;
			this.dbATTextBox40.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox40.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox40.Text = "pr_milk_lb";
			this.dbATTextBox40.Top = 198;
			this.dbATTextBox40.Width = 102;
			// 
			// dbATTextBox39
			// 
			this.dbATTextBox39.DataField = "pr_bactdiv";
			this.dbATTextBox39.Height = 18;
			this.dbATTextBox39.Left = 306;
			this.dbATTextBox39.Name = "dbATTextBox39";
			this.dbATTextBox39.OutputFormat = "0.0000";
			this.dbATTextBox39.Parent = this.ReportFooter;
			this.dbATTextBox39.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox39.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox39.Text = "pr_bact";
			this.dbATTextBox39.Top = 180;
			this.dbATTextBox39.Width = 102;
			// 
			// dbATTextBox38
			// 
			this.dbATTextBox38.DataField = "pr_otherdiv";
			this.dbATTextBox38.Height = 18;
			this.dbATTextBox38.Left = 306;
			this.dbATTextBox38.Name = "dbATTextBox38";
			this.dbATTextBox38.OutputFormat = "0.0000";
			this.dbATTextBox38.Parent = this.ReportFooter;
			this.dbATTextBox38.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox38.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox38.Text = "pr_other";
			this.dbATTextBox38.Top = 162;
			this.dbATTextBox38.Width = 102;
			// 
			// dbATTextBox37
			// 
			this.dbATTextBox37.DataField = "pr_sccdiv";
			this.dbATTextBox37.Height = 18;
			this.dbATTextBox37.Left = 306;
			this.dbATTextBox37.Name = "dbATTextBox37";
			this.dbATTextBox37.OutputFormat = "0.0000";
			this.dbATTextBox37.Parent = this.ReportFooter;
			this.dbATTextBox37.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox37.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox37.Text = "pr_scc";
			this.dbATTextBox37.Top = 144;
			this.dbATTextBox37.Width = 102;
			// 
			// dbATTextBox36
			// 
			this.dbATTextBox36.DataField = "pr_solidsdiv";
			this.dbATTextBox36.Height = 18;
			this.dbATTextBox36.Left = 306;
			this.dbATTextBox36.Name = "dbATTextBox36";
			this.dbATTextBox36.OutputFormat = "0.0000";
			this.dbATTextBox36.Parent = this.ReportFooter;
			this.dbATTextBox36.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox36.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox36.Text = "pr_solids";
			this.dbATTextBox36.Top = 126;
			this.dbATTextBox36.Width = 102;
			// 
			// dbATTextBox35
			// 
			this.dbATTextBox35.DataField = "pr_butterdiv";
			this.dbATTextBox35.Height = 18;
			this.dbATTextBox35.Left = 306;
			this.dbATTextBox35.Name = "dbATTextBox35";
			this.dbATTextBox35.OutputFormat = "0.0000";
			this.dbATTextBox35.Parent = this.ReportFooter;
			this.dbATTextBox35.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox35.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox35.Text = "pr_butter";
			this.dbATTextBox35.Top = 108;
			this.dbATTextBox35.Width = 102;
			// 
			// dbATTextBox34
			// 
			this.dbATTextBox34.DataField = "pr_proteindiv";
			this.dbATTextBox34.Height = 18;
			this.dbATTextBox34.Left = 306;
			this.dbATTextBox34.Name = "dbATTextBox34";
			this.dbATTextBox34.OutputFormat = "0.0000";
			this.dbATTextBox34.Parent = this.ReportFooter;
			this.dbATTextBox34.SummaryFunc = dbAutoTrack.DataReports.AggregateType.MAX;
			this.dbATTextBox34.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox34.Text = "pr_protein";
			this.dbATTextBox34.Top = 90;
			this.dbATTextBox34.Width = 102;
			// 
			// dbATTextBox33
			// 
			this.dbATTextBox33.DataField = "net";
			this.dbATTextBox33.Height = 18;
			this.dbATTextBox33.Left = 576;
			this.dbATTextBox33.Name = "dbATTextBox33";
			this.dbATTextBox33.Parent = this.ReportFooter;
			this.dbATTextBox33.SummaryFunc = dbAutoTrack.DataReports.AggregateType.SUM;
			this.dbATTextBox33.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox33.Text = "net";
			this.dbATTextBox33.Top = 96;
			this.dbATTextBox33.Width = 90;
			// 
			// dbATTextBox32
			// 
			this.dbATTextBox32.DataField = "advance";
			this.dbATTextBox32.Height = 18;
			this.dbATTextBox32.Left = 576;
			this.dbATTextBox32.Name = "dbATTextBox32";
			this.dbATTextBox32.Parent = this.ReportFooter;
			this.dbATTextBox32.SummaryFunc = dbAutoTrack.DataReports.AggregateType.SUM;
			this.dbATTextBox32.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox32.Text = "advance";
			this.dbATTextBox32.Top = 114;
			this.dbATTextBox32.Width = 90;
			// 
			// dbATTextBox31
			// 
			this.dbATTextBox31.DataField = "gross";
			this.dbATTextBox31.Height = 18;
			this.dbATTextBox31.Left = 576;
			this.dbATTextBox31.Name = "dbATTextBox31";
			this.dbATTextBox31.Parent = this.ReportFooter;
			this.dbATTextBox31.SummaryFunc = dbAutoTrack.DataReports.AggregateType.SUM;
			this.dbATTextBox31.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox31.Text = "gross";
			this.dbATTextBox31.Top = 150;
			this.dbATTextBox31.Width = 90;
			// 
			// dbATLine3
			// 
			this.dbATLine3.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine3.LineWeight = 1;
			this.dbATLine3.Name = "dbATLine3";
			this.dbATLine3.Parent = this.ReportFooter;
			this.dbATLine3.X1 = 558F;
			this.dbATLine3.X2 = 666F;
			this.dbATLine3.Y1 = 144F;
			this.dbATLine3.Y2 = 144F;
			// 
			// dbATLabel36
			// 
			this.dbATLabel36.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel36.Height = 18;
			this.dbATLabel36.Left = 60;
			this.dbATLabel36.Name = "dbATLabel36";
			this.dbATLabel36.Parent = this.ReportFooter;
			this.dbATLabel36.Text = "Cow Days:";
			this.dbATLabel36.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel36.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel36.Top = 48;
			this.dbATLabel36.Width = 72;
			// 
			// dbATLabel35
			// 
			this.dbATLabel35.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel35.Height = 18;
			this.dbATLabel35.Left = 204;
			this.dbATLabel35.Name = "dbATLabel35";
			this.dbATLabel35.Parent = this.ReportFooter;
			this.dbATLabel35.Text = "Total";
			this.dbATLabel35.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel35.Top = 72;
			this.dbATLabel35.Width = 66;
			// 
			// dbATLabel34
			// 
			this.dbATLabel34.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel34.Height = 18;
			this.dbATLabel34.Left = 306;
			this.dbATLabel34.Name = "dbATLabel34";
			this.dbATLabel34.Parent = this.ReportFooter;
			this.dbATLabel34.Text = "Price";
			this.dbATLabel34.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel34.Top = 72;
			this.dbATLabel34.Width = 66;
			// 
			// dbATLabel33
			// 
			this.dbATLabel33.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel33.Height = 18;
			this.dbATLabel33.Left = 66;
			this.dbATLabel33.Name = "dbATLabel33";
			this.dbATLabel33.Parent = this.ReportFooter;
			this.dbATLabel33.Text = "Protein:";
			this.dbATLabel33.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel33.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel33.Top = 90;
			this.dbATLabel33.Width = 66;
			// 
			// dbATLabel32
			// 
			this.dbATLabel32.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel32.Height = 18;
			this.dbATLabel32.Left = 66;
			this.dbATLabel32.Name = "dbATLabel32";
			this.dbATLabel32.Parent = this.ReportFooter;
			this.dbATLabel32.Text = "Butterfat:";
			this.dbATLabel32.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel32.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel32.Top = 108;
			this.dbATLabel32.Width = 66;
			// 
			// dbATLabel31
			// 
			this.dbATLabel31.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel31.Height = 18;
			this.dbATLabel31.Left = 66;
			this.dbATLabel31.Name = "dbATLabel31";
			this.dbATLabel31.Parent = this.ReportFooter;
			this.dbATLabel31.Text = "Solids:";
			this.dbATLabel31.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel31.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel31.Top = 126;
			this.dbATLabel31.Width = 66;
			// 
			// dbATLabel30
			// 
			this.dbATLabel30.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel30.Height = 18;
			this.dbATLabel30.Left = 66;
			this.dbATLabel30.Name = "dbATLabel30";
			this.dbATLabel30.Parent = this.ReportFooter;
			this.dbATLabel30.Text = "Somatic:";
			this.dbATLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel30.Top = 144;
			this.dbATLabel30.Width = 66;
			// 
			// dbATLabel29
			// 
			this.dbATLabel29.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel29.Height = 18;
			this.dbATLabel29.Left = 66;
			this.dbATLabel29.Name = "dbATLabel29";
			this.dbATLabel29.Parent = this.ReportFooter;
			this.dbATLabel29.Text = "Other:";
			this.dbATLabel29.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel29.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel29.Top = 162;
			this.dbATLabel29.Width = 66;
			// 
			// dbATLabel28
			// 
			this.dbATLabel28.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel28.Height = 18;
			this.dbATLabel28.Left = 66;
			this.dbATLabel28.Name = "dbATLabel28";
			this.dbATLabel28.Parent = this.ReportFooter;
			this.dbATLabel28.Text = "Bacteria:";
			this.dbATLabel28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel28.Top = 180;
			this.dbATLabel28.Width = 66;
			// 
			// dbATLabel27
			// 
			this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel27.Height = 18;
			this.dbATLabel27.Left = 66;
			this.dbATLabel27.Name = "dbATLabel27";
			this.dbATLabel27.Parent = this.ReportFooter;
			this.dbATLabel27.Text = "Milk:";
			this.dbATLabel27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel27.Top = 198;
			this.dbATLabel27.Width = 66;
			// 
			// dbATLabel26
			// 
			this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel26.Height = 18;
			this.dbATLabel26.Left = 18;
			this.dbATLabel26.Name = "dbATLabel26";
			this.dbATLabel26.Parent = this.ReportFooter;
			this.dbATLabel26.Text = "Volume Premium:";
			this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel26.Top = 216;
			this.dbATLabel26.Width = 114;
			// 
			// dbATLabel25
			// 
			this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel25.Height = 18;
			this.dbATLabel25.Left = 18;
			this.dbATLabel25.Name = "dbATLabel25";
			this.dbATLabel25.Parent = this.ReportFooter;
			this.dbATLabel25.Text = "Pickup Premium:";
			this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel25.Top = 234;
			this.dbATLabel25.Width = 114;
			// 
			// dbATLabel24
			// 
			this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel24.Height = 18;
			this.dbATLabel24.Left = 18;
			this.dbATLabel24.Name = "dbATLabel24";
			this.dbATLabel24.Parent = this.ReportFooter;
			this.dbATLabel24.Text = "Producer Price Diff:";
			this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel24.Top = 252;
			this.dbATLabel24.Width = 114;
			// 
			// dbATLabel23
			// 
			this.dbATLabel23.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel23.Height = 18;
			this.dbATLabel23.Left = 486;
			this.dbATLabel23.Name = "dbATLabel23";
			this.dbATLabel23.Parent = this.ReportFooter;
			this.dbATLabel23.Text = "Net:";
			this.dbATLabel23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel23.Top = 96;
			this.dbATLabel23.Width = 66;
			// 
			// dbATLabel22
			// 
			this.dbATLabel22.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel22.Height = 18;
			this.dbATLabel22.Left = 486;
			this.dbATLabel22.Name = "dbATLabel22";
			this.dbATLabel22.Parent = this.ReportFooter;
			this.dbATLabel22.Text = "Advances:";
			this.dbATLabel22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel22.Top = 114;
			this.dbATLabel22.Width = 66;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18;
			this.dbATLabel13.Left = 486;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.ReportFooter;
			this.dbATLabel13.Text = "Gross:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.dbATLabel13.Top = 150;
			this.dbATLabel13.Width = 66;
			// 
			// dbATLabel37
			// 
			this.dbATLabel37.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel37.Height = 24;
			this.dbATLabel37.Left = 252;
			this.dbATLabel37.Name = "dbATLabel37";
			this.dbATLabel37.Parent = this.ReportFooter;
			this.dbATLabel37.Text = "Grand Totals";
			this.dbATLabel37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel37.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			this.dbATLabel37.Top = 24;
			this.dbATLabel37.Width = 222;
			// 
			// rpt_milk_sales
			// 
			this.ReportWidth = 765F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.ReportHeader,
																			 this.PageHeader,
																			 this.Detail,
																			 this.PageFooter,
																			 this.ReportFooter});
			this.DataFetch += new System.EventHandler(this.rpt_milk_sales_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_milk_sales_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_milk_sales_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_milk_sales_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
