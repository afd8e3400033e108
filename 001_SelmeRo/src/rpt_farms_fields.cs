/*
 * Prints a database query's rows as a report, with farm details in a shaded group header above
 * per-field detail rows showing acres, legal description, soil, landlord and crop data. The
 * constructor only stores the header text, connection and query strings and the shading flag, then
 * builds the layout. The report engine drives the rest through events: ReportStart creates the
 * DataReader and sets its query, DataInitialize opens it, and DataFetch copies one row per call
 * into the report's fields until it sets EOF. ReportEnd then closes the reader.
 * PageHeader_Initialize fills the header boxes and advances the page counter, while
 * Detail_Initialize alternates row shading.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_farms_fields.
	/// </summary>
	public class rpt_farms_fields : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		/// <summary>
		/// Header boxes whose values are reassigned from the stored strings each time a page header
		/// is initialized.
		/// </summary>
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
		private string _connstring;
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel19;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel18;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLine dbATLine2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
		private string _dba	;
		/// <summary>
		/// Number printed in the next page header; reset to 1 when each run starts.
		/// </summary>
		private int _pageNo;	
		/// <summary>
		/// True when the next detail row should be shaded gray.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Created fresh in ReportStart, opened in DataInitialize, read in DataFetch and closed in
		/// ReportEnd, so it lives for one report run.
		/// </summary>
		DataReader _reader;
		DateTime _datetime;


		/// <summary>
		/// Only stores its arguments here; no connection is made until the engine raises
		/// ReportStart.
		/// </summary>
		public rpt_farms_fields(string rptdate, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
		{			
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_alternatecolors = alternatecolors;
			InitializeComponent();

		}
	
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}



		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dba.Value = _dba;
			// The text is built before the counter moves on. For example, the third header sees
			// _pageNo 3, prints "Page : 3 of " plus MaxPages, and leaves 4 for the next page.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
			_pageNo = _pageNo + 1;
		
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			// These are reset on every start, so a re-run numbers pages from 1 again and leaves
			// its first row unshaded.
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			// This only hands over the connection and query. The reader is opened later, in
			// DataInitialize.
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);		
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// When shading is off, BackColor is never touched and _altRow never changes. When it
			// is on, _altRow starts false, so rows 1, 2 and 3 come out Transparent, LightGray and
			// Transparent.
			if(_alternatecolors == true)
			{
				if (_altRow == true)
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

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();			
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			// Each call advances one row and copies into every report field the column whose name
			// matches that field's Name.
			if(_reader.Read())
			{
				foreach(dbAutoTrack.DataReports.dbATField fld in this.Fields)
				{
					fld.Value = _reader[fld.Name];
				}										
			}
			else
			{
				// Setting EOF tells the engine there are no more rows. With an empty result, the
				// first fetch lands here.
				EOF = true;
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
			this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
            this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox19,
                                                                                        this.dbATTextBox18,
																						this.dbATTextBox17,
																						this.dbATTextBox16,
																						this.dbATLine2,
																						this.dbATTextBox15,
																						this.dbATTextBox14,
																						this.dbATTextBox13,
																						this.dbATLabel19,
																						this.dbATLabel18,
																						this.dbATLabel16,
																						this.dbATLabel15,
																						this.dbATTextBox12,
																						this.dbATTextBox11,
																						this.dbATTextBox5,
																						this.dbATTextBox4,
																						this.dbATTextBox10,
																						this.dbATLabel17,
																						this.dbATLabel14,
																						this.dbATLabel13,
																						this.dbATLabel12,
																						this.dbATTextBox1,
																						this.dbATTextBox3});
			this.Detail.Height = 61F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATLine2
			// 
			this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine2.LineColor = System.Drawing.Color.DarkGray;
			this.dbATLine2.LineWeight = 1F;
			this.dbATLine2.Name = "dbATLine2";
			this.dbATLine2.Parent = this.Detail;
			this.dbATLine2.X1 = 768F;
			this.dbATLine2.X2 = 0F;
			this.dbATLine2.Y1 = 0F;
			this.dbATLine2.Y2 = 0F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "SOIL";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 546F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.Parent = this.Detail;
			this.dbATTextBox15.Text = "soil";
			this.dbATTextBox15.Top = 0F;
			this.dbATTextBox15.Width = 90F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "LEGAL";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 342F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.Text = "legal";
			this.dbATTextBox14.Top = 0F;
			this.dbATTextBox14.Width = 204F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "E_ACRES";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 90F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.Text = "e_acres";
			this.dbATTextBox13.Top = 18F;
			this.dbATTextBox13.Width = 78F;
			// 
			// dbATLabel19
			// 
			this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel19.Height = 18.048F;
			this.dbATLabel19.Left = 186F;
			this.dbATLabel19.Name = "dbATLabel19";
			this.dbATLabel19.Parent = this.Detail;
			this.dbATLabel19.Text = "Irrigated Acres:";
			this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel19.Top = 18F;
			this.dbATLabel19.Width = 90F;
			// 
			// dbATLabel18
			// 
			this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel18.Height = 18F;
			this.dbATLabel18.Left = 12F;
			this.dbATLabel18.Name = "dbATLabel18";
			this.dbATLabel18.Parent = this.Detail;
			this.dbATLabel18.Text = "Erodible Acres:";
			this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel18.Top = 18F;
			this.dbATLabel18.Width = 78F;
			this.dbATLabel18.WordWrap = false;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 18F;
			this.dbATLabel16.Left = 546F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.Detail;
			this.dbATLabel16.Text = "Share Agreement #:";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel16.Top = 18F;
			this.dbATLabel16.Width = 108F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 18.048F;
			this.dbATLabel15.Left = 360F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.Detail;
			this.dbATLabel15.Text = "Landlord:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel15.Top = 18F;
			this.dbATLabel15.Width = 54F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "I_ACRES";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 276F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.Text = "i_acres";
			this.dbATTextBox12.Top = 18F;
			this.dbATTextBox12.Width = 78F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "F_ACRES";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 132F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.Text = "f_acres";
			this.dbATTextBox11.Top = 0F;
			this.dbATTextBox11.Width = 48F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "C_ACRES";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 186F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Text = "c_acres";
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 42F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "FIELDFSA";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 240F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Text = "fieldfsa";
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 90F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 276F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.Text = "";
			this.dbATTextBox10.Top = 42F;
			this.dbATTextBox10.Width = 78F;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 18.048F;
			this.dbATLabel17.Left = 360F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.Detail;
			this.dbATLabel17.Text = "Owned:";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel17.Top = 42F;
			this.dbATLabel17.Width = 54F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18F;
			this.dbATLabel14.Left = 546F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.Detail;
			this.dbATLabel14.Text = "Double Crop:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 42F;
			this.dbATLabel14.Width = 108F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 12F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.Detail;
			this.dbATLabel13.Text = "Tillage:";
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 42F;
			this.dbATLabel13.Width = 78F;
			this.dbATLabel13.WordWrap = false;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18.048F;
			this.dbATLabel12.Left = 186F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.Detail;
			this.dbATLabel12.Text = "Planting Practice:";
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 42F;
			this.dbATLabel12.Width = 90F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "TILLAGE";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 90F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Text = "e_acres";
			this.dbATTextBox1.Top = 42F;
			this.dbATTextBox1.Width = 78F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "field";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 12F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.Text = "field";
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 114F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.rpttitle,
																							this.pagenum,
																							this.rptdtg,
																							this.dba});
			this.PageHeader.Height = 65F;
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
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel3,
																							  this.dbATLabel1,
																							  this.dbATLabel5,
																							  this.dbATLabel8,
																							  this.dbATLabel2,
																							  this.dbATLabel4,
																							  this.dbATLabel11,
																							  this.dbATTextBox9,
																							  this.dbATLabel10,
																							  this.dbATTextBox8,
																							  this.dbATLabel9,
																							  this.dbATTextBox7,
																							  this.dbATLabel7,
																							  this.dbATTextBox6,
																							  this.dbATTextBox2,
																							  this.dbATLabel6});
			this.groupHeader1.Height = 91F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 240F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "FSA Number";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 72F;
			this.dbATLabel3.Width = 90F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 12F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Field";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 72F;
			this.dbATLabel1.Width = 114F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 546F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "Soil Type";
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 72F;
			this.dbATLabel5.Width = 72F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 30F;
			this.dbATLabel8.Left = 186F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Crop Acres";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 60F;
			this.dbATLabel8.Width = 36F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 30F;
			this.dbATLabel2.Left = 132F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Field Acres";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 60F;
			this.dbATLabel2.Width = 36F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18.048F;
			this.dbATLabel4.Left = 342F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Legal Description";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 72F;
			this.dbATLabel4.Width = 204F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18F;
			this.dbATLabel11.Left = 0F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupHeader1;
			this.dbATLabel11.Text = "Address:";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel11.Top = 36F;
			this.dbATLabel11.Width = 60F;
			this.dbATLabel11.WordWrap = false;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox9.DataField = "ADDRESS";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 60F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.Text = "address";
			this.dbATTextBox9.Top = 36F;
			this.dbATTextBox9.Width = 702F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18F;
			this.dbATLabel10.Left = 420F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Owner:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 18F;
			this.dbATLabel10.Width = 72F;
			this.dbATLabel10.WordWrap = false;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox8.DataField = "OWNER";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 492F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.Parent = this.groupHeader1;
			this.dbATTextBox8.Text = "owner";
			this.dbATTextBox8.Top = 18F;
			this.dbATTextBox8.Width = 270F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 198F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Location:";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 18F;
			this.dbATLabel9.Width = 66F;
			this.dbATLabel9.WordWrap = false;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox7.DataField = "LOCATION";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 264F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.groupHeader1;
			this.dbATTextBox7.Text = "location";
			this.dbATTextBox7.Top = 18F;
			this.dbATTextBox7.Width = 156F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 0F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "FSA #:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 18F;
			this.dbATLabel7.Width = 60F;
			this.dbATLabel7.WordWrap = false;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox6.DataField = "FARMFSA";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 60F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.groupHeader1;
			this.dbATTextBox6.Text = "farmfsa";
			this.dbATTextBox6.Top = 18F;
			this.dbATTextBox6.Width = 138F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox2.DataField = "FARM";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 60F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.Text = "farmname";
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 702F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 0F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Farm:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 60F;
			this.dbATLabel6.WordWrap = false;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 5F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 4F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "LANDLORD";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 420F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.Parent = this.Detail;
			this.dbATTextBox16.Text = "landlord";
			this.dbATTextBox16.Top = 18F;
			this.dbATTextBox16.Width = 78F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "AGREE_NO";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 654F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.Text = "agree_no";
			this.dbATTextBox17.Top = 18F;
			this.dbATTextBox17.Width = 78F;
			// 
			// dbATTextBox18
			// 
            this.dbATTextBox18.DataField = "OWNED";
			this.dbATTextBox18.Height = 18F;
			this.dbATTextBox18.Left = 414F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.Parent = this.Detail;
            this.dbATTextBox18.Text = "owned";
			this.dbATTextBox18.Top = 42F;
			this.dbATTextBox18.Width = 78F;
			// 
			// dbATTextBox19
			// 
            this.dbATTextBox19.DataField = "DBL_CROP";
			this.dbATTextBox19.Height = 18F;
			this.dbATTextBox19.Left = 654F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.Parent = this.Detail;
            this.dbATTextBox19.Text = "dbl_crop";
			this.dbATTextBox19.Top = 42F;
			this.dbATTextBox19.Width = 78F;
			// 
			// rpt_farms_fields
			// 
			this.ReportWidth = 765F;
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
	}
}
