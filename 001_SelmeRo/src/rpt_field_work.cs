/*
 * Builds a banded report of work records, each detail row showing cost, labor, hours, acres and
 * fuel figures, under headers that carry farm and field values. Footers sum those columns over
 * each group and over the whole report. Rows are supplied by hand rather than by binding.
 * ReportStart creates a DataReader from the stored connection and query strings, and
 * DataInitialize opens it. Each DataFetch then copies one row into the report Fields by name,
 * until Read fails and EOF is set. ReportEnd closes the reader. Page header text comes from the
 * constructor arguments, and a page counter and a row-color toggle are kept as per-run state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_field_work : dbATReport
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
		private string _rpttitle2;
		private string _rptdate;
		private string _connstring;
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;

		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel21;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel22;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox23;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel25;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox29;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox28;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox27;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox26;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATLine dbATLine2;
		private dbAutoTrack.DataReports.dbATLine dbATLine3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox34;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel24;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox33;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox32;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel23;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel19;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel18;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox31;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox30;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox25;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox24;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
		private dbAutoTrack.DataReports.dbATLine dbATLine4;
		/// <summary>
		/// Shown in the dba text box of the page header each time that header is initialized.
		/// </summary>
		private string _dba;
		
		/// <summary>
		/// Page counter that ReportStart resets to 1; PageHeader_Initialize prints it and then
		/// advances it.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Parity flag for row shading, reset to false at report start so the first detail row is
		/// never gray.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Created anew in ReportStart, so it must exist before the DataInitialize, DataFetch and
		/// ReportEnd handlers use it.
		/// </summary>
		DataReader _reader;
		DateTime _datetime;
	
		/// <summary>
		/// Only stores the arguments and builds the layout; no query runs until the report raises
		/// ReportStart.
		/// </summary>
		public rpt_field_work(string rptdate, string dba,string rpttitle, string rpttitle2,string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_rpttitle2 = rpttitle2;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_alternatecolors = alternatecolors;
			
			InitializeComponent();
		}
		/// <summary>
		/// Releases designer components only on an explicit dispose, then lets the base report
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Runs once per page header, so the values are rewritten on every page. The page text is
		/// formatted before the increment: on the first page _pageNo is 1, so it reads "Page : 1 of
		/// " followed by MaxPages, and the counter moves to 2 for the next page.
		/// </summary>
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dbATTextBox21.Value = _rpttitle2;
			dba.Value = _dba;
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
			_pageNo = _pageNo + 1;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Resets the page counter and shading flag so that running the same instance again starts
		/// from page 1. It then hands the connection and query strings to a new reader, which
		/// DataInitialize opens afterwards.
		/// </summary>
		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);			
		}

		/// <summary>
		/// Passes true to Close on the reader built at ReportStart.
		/// </summary>
		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);			
		}

		/// <summary>
		/// Shading toggles per detail row when alternate colors are on. The first row sees false,
		/// gets Transparent and sets the flag; the second sees true, gets LightGray and clears it.
		/// When the option is off, BackColor is never assigned here.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e)
		{	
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

		/// <summary>
		/// Opens the reader once before the first DataFetch; it relies on ReportStart having
		/// created it.
		/// </summary>
		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();			
		}

		/// <summary>
		/// Each call moves the reader one row forward. Every report Field takes the reader value
		/// whose column key equals that Field's Name. When Read returns false, no values are copied
		/// and EOF = true tells the engine there are no more rows.
		/// </summary>
		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			if(_reader.Read())
				foreach(dbATField f in Fields)
				{
					f.Value = _reader[f.Name];
				}
			else
				EOF = true;
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Detail = new dbAutoTrack.DataReports.Detail();
			dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel22 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			PageHeader = new dbAutoTrack.DataReports.PageHeader();
			rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			dba = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			PageFooter = new dbAutoTrack.DataReports.PageFooter();
			groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			dbATLine3 = new dbAutoTrack.DataReports.dbATLine();
			dbATTextBox34 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLabel23 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
			dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
			dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			dbATLine4 = new dbAutoTrack.DataReports.dbATLine();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {this.dbATLabel7,
				this.dbATTextBox6,
				this.dbATLabel5,
				this.dbATTextBox1,
				this.dbATLine1,
				this.dbATTextBox29,
				this.dbATTextBox28,
				this.dbATTextBox27,
				this.dbATTextBox26,
				this.dbATLabel25,
				this.dbATLabel22,
				this.dbATTextBox23,
				this.dbATLabel15,
				this.dbATLabel16,
				this.dbATTextBox14,
				this.dbATTextBox13,
				this.dbATTextBox11,
				this.dbATTextBox10,
				this.dbATTextBox9,
				this.dbATTextBox8,
				this.dbATTextBox5,
				this.dbATTextBox4});
			this.Detail.Height = 39F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18.048F;
			this.dbATLabel7.Left = 354F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.Detail;
			this.dbATLabel7.Text = "Fuel Cost:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 18F;
			this.dbATLabel7.Width = 66F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "fuelcost";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 420F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Text = "fuelcost";
			this.dbATTextBox6.Top = 18F;
			this.dbATTextBox6.Width = 54F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18.048F;
			this.dbATLabel5.Left = 120F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.Detail;
			this.dbATLabel5.Text = "Pull Cost:";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 18F;
			this.dbATLabel5.Width = 72F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "pulllease";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 192F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Text = "pulllease";
			this.dbATTextBox1.Top = 18F;
			this.dbATTextBox1.Width = 48F;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineColor = System.Drawing.Color.Gray;
			this.dbATLine1.LineWeight = 1F;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.Detail;
			this.dbATLine1.X1 = 6F;
			this.dbATLine1.X2 = 762F;
			this.dbATLine1.Y1 = 0.96F;
			this.dbATLine1.Y2 = 0.96F;
			// 
			// dbATTextBox29
			// 
			this.dbATTextBox29.DataField = "FUELUSED";
			this.dbATTextBox29.Height = 18F;
			this.dbATTextBox29.Left = 540F;
			this.dbATTextBox29.Name = "dbATTextBox29";
			this.dbATTextBox29.Parent = this.Detail;
			this.dbATTextBox29.Text = "fuelused";
			this.dbATTextBox29.Top = 18F;
			this.dbATTextBox29.Width = 30F;
			// 
			// dbATTextBox28
			// 
			this.dbATTextBox28.DataField = "FUELRATE";
			this.dbATTextBox28.Height = 18F;
			this.dbATTextBox28.Left = 306F;
			this.dbATTextBox28.Name = "dbATTextBox28";
			this.dbATTextBox28.Parent = this.Detail;
			this.dbATTextBox28.Text = "fuelrate";
			this.dbATTextBox28.Top = 18F;
			this.dbATTextBox28.Width = 48F;
			// 
			// dbATTextBox27
			// 
			this.dbATTextBox27.DataField = "pwrlease";
			this.dbATTextBox27.Height = 18F;
			this.dbATTextBox27.Left = 72F;
			this.dbATTextBox27.Name = "dbATTextBox27";
			this.dbATTextBox27.Parent = this.Detail;
			this.dbATTextBox27.Text = "pwrlease";
			this.dbATTextBox27.Top = 18F;
			this.dbATTextBox27.Width = 48F;
			// 
			// dbATTextBox26
			// 
			this.dbATTextBox26.DataField = "IMPLEMENTS";
			this.dbATTextBox26.Height = 18F;
			this.dbATTextBox26.Left = 180F;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.Parent = this.Detail;
			this.dbATTextBox26.Text = "implements";
			this.dbATTextBox26.Top = 0F;
			this.dbATTextBox26.Width = 156F;
			// 
			// dbATLabel25
			// 
			this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel25.Height = 18.048F;
			this.dbATLabel25.Left = 240F;
			this.dbATLabel25.Name = "dbATLabel25";
			this.dbATLabel25.Parent = this.Detail;
			this.dbATLabel25.Text = "Fuel Rate:";
			this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel25.Top = 18F;
			this.dbATLabel25.Width = 66F;
			// 
			// dbATLabel22
			// 
			this.dbATLabel22.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel22.Height = 18F;
			this.dbATLabel22.Left = 570F;
			this.dbATLabel22.Name = "dbATLabel22";
			this.dbATLabel22.Parent = this.Detail;
			this.dbATLabel22.Text = "Operator:";
			this.dbATLabel22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel22.Top = 18F;
			this.dbATLabel22.Width = 54F;
			// 
			// dbATTextBox23
			// 
			this.dbATTextBox23.DataField = "operator";
			this.dbATTextBox23.Height = 18F;
			this.dbATTextBox23.Left = 624F;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.Parent = this.Detail;
			this.dbATTextBox23.Text = "operator";
			this.dbATTextBox23.Top = 18F;
			this.dbATTextBox23.Width = 138F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 18.048F;
			this.dbATLabel15.Left = 0F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.Detail;
			this.dbATLabel15.Text = "Power Cost:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel15.Top = 18F;
			this.dbATLabel15.Width = 72F;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 18F;
			this.dbATLabel16.Left = 474F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.Detail;
			this.dbATLabel16.Text = "Fuel Used:";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel16.Top = 18F;
			this.dbATLabel16.Width = 66F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "worktype";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 0F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.Top = 0F;
			this.dbATTextBox14.Width = 114F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "costperacre";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 672F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "$#,##0.0000";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.Top = 0F;
			this.dbATTextBox13.Width = 72F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "cost";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 582F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "$#,##0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.Top = 0F;
			this.dbATTextBox11.Width = 66F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "fuelcost";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 516F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 54F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "labor";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 456F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox9.Top = 0F;
			this.dbATTextBox9.Width = 54F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "hours";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 396F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "0.000";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 0F;
			this.dbATTextBox8.Width = 54F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "acres";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 342F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 36F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "date";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 114F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 66F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {this.rpttitle,
				this.pagenum,
				this.rptdtg,
				this.dba,
				this.dbATTextBox21});
			this.PageHeader.Height = 76F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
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
			this.rpttitle.Top = 24F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 624F;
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
			this.dba.Width = 138F;
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "";
			this.dbATTextBox21.Height = 18F;
			this.dbATTextBox21.Left = 264F;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.Parent = this.PageHeader;
			this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic);
			this.dbATTextBox21.Top = 54F;
			this.dbATTextBox21.Width = 222F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {this.dbATLabel14,
				this.dbATLabel21,
				this.dbATLabel11,
				this.dbATLabel8,
				this.dbATLabel9,
				this.dbATLabel20,
				this.dbATTextBox3,
				this.dbATLabel3,
				this.dbATLabel1,
				this.dbATLabel2,
				this.dbATLabel4,
				this.dbATTextBox2,
				this.dbATLabel6});
			this.groupHeader1.GroupKeepTogether = dbAutoTrack.DataReports.GroupKeepTogether.FirstDetail;
			this.groupHeader1.Height = 49F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18F;
			this.dbATLabel14.Left = 12F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Work Type";
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 30F;
			this.dbATLabel14.Width = 114F;
			this.dbATLabel14.WordWrap = false;
			// 
			// dbATLabel21
			// 
			this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel21.Height = 18F;
			this.dbATLabel21.Left = 696F;
			this.dbATLabel21.Name = "dbATLabel21";
			this.dbATLabel21.Parent = this.groupHeader1;
			this.dbATLabel21.Text = "Cost/Acre";
			this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel21.Top = 30F;
			this.dbATLabel21.Width = 60F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 30.048F;
			this.dbATLabel11.Left = 576F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupHeader1;
			this.dbATLabel11.Text = "Operation Cost";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel11.Top = 18F;
			this.dbATLabel11.Width = 72F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 30.048F;
			this.dbATLabel8.Left = 522F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Fuel Cost";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 18F;
			this.dbATLabel8.Width = 36F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 348F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Acres";
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 30F;
			this.dbATLabel9.Width = 36F;
			// 
			// dbATLabel20
			// 
			this.dbATLabel20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel20.Height = 18F;
			this.dbATLabel20.Left = 0F;
			this.dbATLabel20.Name = "dbATLabel20";
			this.dbATLabel20.Parent = this.groupHeader1;
			this.dbATLabel20.Text = "Farm:";
			this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel20.Top = 0F;
			this.dbATLabel20.Width = 42F;
			this.dbATLabel20.WordWrap = false;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox3.DataField = "field";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 246F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.groupHeader1;
			this.dbATTextBox3.Text = "field";
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 516F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 402F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Hours";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 30F;
			this.dbATLabel3.Width = 36F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 204F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Implement";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 30F;
			this.dbATLabel1.Width = 132F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 138F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Date";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 30F;
			this.dbATLabel2.Width = 36F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18.048F;
			this.dbATLabel4.Left = 456F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Labor";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 30F;
			this.dbATLabel4.Width = 54F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox2.DataField = "FARM";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 42F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.Text = "farmname";
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 144F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 186F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Field:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 60F;
			this.dbATLabel6.WordWrap = false;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanGrow = false;
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {this.dbATTextBox20,
				this.dbATTextBox19,
				this.dbATTextBox18,
				this.dbATTextBox17,
				this.dbATTextBox16,
				this.dbATLabel17,
				this.dbATLabel13,
				this.dbATLabel12,
				this.dbATTextBox15,
				this.dbATTextBox12,
				this.dbATLabel10,
				this.dbATTextBox7,
				this.dbATLine2});
			this.groupFooter1.Height = 40F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "acres";
			this.dbATTextBox20.Height = 18F;
			this.dbATTextBox20.Left = 342F;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.Parent = this.groupFooter1;
			this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox20.Top = 18F;
			this.dbATTextBox20.Width = 36F;
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "hours";
			this.dbATTextBox19.Height = 18F;
			this.dbATTextBox19.Left = 396F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "0.000";
			this.dbATTextBox19.Parent = this.groupFooter1;
			this.dbATTextBox19.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox19.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox19.Top = 18F;
			this.dbATTextBox19.Width = 54F;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "labor";
			this.dbATTextBox18.Height = 18F;
			this.dbATTextBox18.Left = 456F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.Parent = this.groupFooter1;
			this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox18.Top = 18F;
			this.dbATTextBox18.Width = 54F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "fuelcost";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 516F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.Parent = this.groupFooter1;
			this.dbATTextBox17.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox17.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox17.Top = 18F;
			this.dbATTextBox17.Width = 54F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "FUELUSED";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 300F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.Parent = this.groupFooter1;
			this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox16.Text = "fuelused";
			this.dbATTextBox16.Top = 18F;
			this.dbATTextBox16.Width = 30F;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 18.048F;
			this.dbATLabel17.Left = 102F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.groupFooter1;
			this.dbATLabel17.Text = "Power Cost:";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel17.Top = 0F;
			this.dbATLabel17.Width = 84F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18.048F;
			this.dbATLabel13.Left = 264F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupFooter1;
			this.dbATLabel13.Text = "Tot Qty:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 0F;
			this.dbATLabel13.Width = 72F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18.048F;
			this.dbATLabel12.Left = 192F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupFooter1;
			this.dbATLabel12.Text = "Pull Cost:";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 0F;
			this.dbATLabel12.Width = 72F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "pwrlease";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 126F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.Parent = this.groupFooter1;
			this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox15.Text = "pwrlease";
			this.dbATTextBox15.Top = 18F;
			this.dbATTextBox15.Width = 48F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "pulllease";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 210F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.groupFooter1;
			this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox12.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox12.Text = "pulllease";
			this.dbATTextBox12.Top = 18F;
			this.dbATTextBox12.Width = 48F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18.048F;
			this.dbATLabel10.Left = 0F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupFooter1;
			this.dbATLabel10.Text = "Field Totals:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 18F;
			this.dbATLabel10.Width = 102F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "cost";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 576F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00";
			this.dbATTextBox7.Parent = this.groupFooter1;
			this.dbATTextBox7.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox7.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox7.Text = "cost";
			this.dbATTextBox7.Top = 18F;
			this.dbATTextBox7.Width = 84F;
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
			this.dbATLine2.X1 = 342F;
			this.dbATLine2.X2 = 660F;
			this.dbATLine2.Y1 = 18F;
			this.dbATLine2.Y2 = 18F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {this.dbATLine3,
				this.dbATTextBox34,
				this.dbATLabel24,
				this.dbATTextBox33,
				this.dbATTextBox32,
				this.dbATLabel23,
				this.dbATLabel19,
				this.dbATLabel18,
				this.dbATTextBox31,
				this.dbATTextBox30,
				this.dbATTextBox25,
				this.dbATTextBox24,
				this.dbATTextBox22,
				this.dbATLine4});
			this.ReportFooter.Height = 36F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATLine3
			// 
			this.dbATLine3.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine3.LineWeight = 1F;
			this.dbATLine3.Name = "dbATLine3";
			this.dbATLine3.Parent = this.ReportFooter;
			this.dbATLine3.X1 = 342F;
			this.dbATLine3.X2 = 660F;
			this.dbATLine3.Y1 = 18F;
			this.dbATLine3.Y2 = 18F;
			// 
			// dbATTextBox34
			// 
			this.dbATTextBox34.DataField = "cost";
			this.dbATTextBox34.Height = 18F;
			this.dbATTextBox34.Left = 576F;
			this.dbATTextBox34.Name = "dbATTextBox34";
			this.dbATTextBox34.OutputFormat = "$#,##0.00";
			this.dbATTextBox34.Parent = this.ReportFooter;
			this.dbATTextBox34.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox34.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox34.Text = "cost";
			this.dbATTextBox34.Top = 18F;
			this.dbATTextBox34.Width = 84F;
			// 
			// dbATLabel24
			// 
			this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel24.Height = 18.048F;
			this.dbATLabel24.Left = 0F;
			this.dbATLabel24.Name = "dbATLabel24";
			this.dbATLabel24.Parent = this.ReportFooter;
			this.dbATLabel24.Text = "Report Totals:";
			this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel24.Top = 18F;
			this.dbATLabel24.Width = 102F;
			// 
			// dbATTextBox33
			// 
			this.dbATTextBox33.DataField = "pulllease";
			this.dbATTextBox33.Height = 18F;
			this.dbATTextBox33.Left = 210F;
			this.dbATTextBox33.Name = "dbATTextBox33";
			this.dbATTextBox33.Parent = this.ReportFooter;
			this.dbATTextBox33.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox33.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox33.Text = "pulllease";
			this.dbATTextBox33.Top = 18F;
			this.dbATTextBox33.Width = 48F;
			// 
			// dbATTextBox32
			// 
			this.dbATTextBox32.DataField = "pwrlease";
			this.dbATTextBox32.Height = 18F;
			this.dbATTextBox32.Left = 126F;
			this.dbATTextBox32.Name = "dbATTextBox32";
			this.dbATTextBox32.Parent = this.ReportFooter;
			this.dbATTextBox32.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox32.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox32.Text = "pwrlease";
			this.dbATTextBox32.Top = 18F;
			this.dbATTextBox32.Width = 48F;
			// 
			// dbATLabel23
			// 
			this.dbATLabel23.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel23.Height = 18.048F;
			this.dbATLabel23.Left = 192F;
			this.dbATLabel23.Name = "dbATLabel23";
			this.dbATLabel23.Parent = this.ReportFooter;
			this.dbATLabel23.Text = "Pull Cost:";
			this.dbATLabel23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel23.Top = 0F;
			this.dbATLabel23.Width = 72F;
			// 
			// dbATLabel19
			// 
			this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel19.Height = 18.048F;
			this.dbATLabel19.Left = 264F;
			this.dbATLabel19.Name = "dbATLabel19";
			this.dbATLabel19.Parent = this.ReportFooter;
			this.dbATLabel19.Text = "Tot Qty:";
			this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel19.Top = 0F;
			this.dbATLabel19.Width = 72F;
			// 
			// dbATLabel18
			// 
			this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel18.Height = 18.048F;
			this.dbATLabel18.Left = 108F;
			this.dbATLabel18.Name = "dbATLabel18";
			this.dbATLabel18.Parent = this.ReportFooter;
			this.dbATLabel18.Text = "Power Cost:";
			this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel18.Top = 0F;
			this.dbATLabel18.Width = 78F;
			// 
			// dbATTextBox31
			// 
			this.dbATTextBox31.DataField = "FUELUSED";
			this.dbATTextBox31.Height = 18F;
			this.dbATTextBox31.Left = 300F;
			this.dbATTextBox31.Name = "dbATTextBox31";
			this.dbATTextBox31.Parent = this.ReportFooter;
			this.dbATTextBox31.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox31.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox31.Text = "fuelused";
			this.dbATTextBox31.Top = 18F;
			this.dbATTextBox31.Width = 30F;
			// 
			// dbATTextBox30
			// 
			this.dbATTextBox30.DataField = "fuelcost";
			this.dbATTextBox30.Height = 18F;
			this.dbATTextBox30.Left = 516F;
			this.dbATTextBox30.Name = "dbATTextBox30";
			this.dbATTextBox30.Parent = this.ReportFooter;
			this.dbATTextBox30.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox30.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox30.Top = 18F;
			this.dbATTextBox30.Width = 54F;
			// 
			// dbATTextBox25
			// 
			this.dbATTextBox25.DataField = "labor";
			this.dbATTextBox25.Height = 18F;
			this.dbATTextBox25.Left = 456F;
			this.dbATTextBox25.Name = "dbATTextBox25";
			this.dbATTextBox25.Parent = this.ReportFooter;
			this.dbATTextBox25.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox25.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox25.Top = 18F;
			this.dbATTextBox25.Width = 54F;
			// 
			// dbATTextBox24
			// 
			this.dbATTextBox24.DataField = "hours";
			this.dbATTextBox24.Height = 18F;
			this.dbATTextBox24.Left = 396F;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.OutputFormat = "0.000";
			this.dbATTextBox24.Parent = this.ReportFooter;
			this.dbATTextBox24.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox24.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox24.Top = 18F;
			this.dbATTextBox24.Width = 54F;
			// 
			// dbATTextBox22
			// 
			this.dbATTextBox22.DataField = "acres";
			this.dbATTextBox22.Height = 18F;
			this.dbATTextBox22.Left = 342F;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.Parent = this.ReportFooter;
			this.dbATTextBox22.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox22.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox22.Top = 18F;
			this.dbATTextBox22.Width = 36F;
			// 
			// dbATLine4
			// 
			this.dbATLine4.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine4.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine4.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine4.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine4.LineWeight = 1F;
			this.dbATLine4.Name = "dbATLine4";
			this.dbATLine4.Parent = this.ReportFooter;
			this.dbATLine4.X1 = 762F;
			this.dbATLine4.X2 = 6F;
			this.dbATLine4.Y1 = 0F;
			this.dbATLine4.Y2 = 0F;
			// 
			// rpt_field_work
			// 
			this.ReportWidth = 765F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {this.ReportHeader,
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
	}
}
