/*
 * Prints one block per farm and field row, with five side-by-side subreports listing that field's
 * crop and application entries for the crop year and the four years before it. ReportStart gives
 * each subreport an empty data source with YEAR and ITEM fields and prepares the main DataReader
 * from the connection string and query. DataInitialize opens the reader. DataFetch copies one row
 * per call into the report fields until Read fails, and ReportEnd closes the reader. Before each
 * detail section prints, Detail_Initialize reads the farm and field shown in the group header and
 * gives each subreport its own query.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using SelmeRo.Classes;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_5yr_comp : dbATReport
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
		private string _datapath = "";
		private string _rpttitle = "";
		private string _rpttitle2 = "";
		private string _rptdate = "";
		private string _connstring = "";
		/// <summary>
		/// Kept as text and parsed with int.Parse in Detail_Initialize, so it must hold a whole
		/// number or every detail section throws a FormatException.
		/// </summary>
		private string _cropyear = "";
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport1;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport5;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport4;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport3;
		private dbAutoTrack.DataReports.dbATSubReport dbATSubReport2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;


		/// <summary>
		/// The five year subreports, left to right. For a crop year of "2010", year1rpt shows 2010
		/// and year5rpt shows 2006, one year less for each step to the right.
		/// </summary>
		private rpt_5yr_comp_subrpt year1rpt = new rpt_5yr_comp_subrpt();
		private rpt_5yr_comp_subrpt year2rpt = new rpt_5yr_comp_subrpt();
		private rpt_5yr_comp_subrpt year3rpt = new rpt_5yr_comp_subrpt();
		private rpt_5yr_comp_subrpt year4rpt = new rpt_5yr_comp_subrpt();
		private rpt_5yr_comp_subrpt year5rpt = new rpt_5yr_comp_subrpt();

		private string _dba = "";
		/// <summary>
		/// ReportStart sets it to 1, and each page header raises it by one after printing, so the
		/// counter and the header stay in step.
		/// </summary>
		private int _pageNo = 0;
		private bool _altRow;
		/// <summary>
		/// Created in ReportStart, opened in DataInitialize and closed in ReportEnd, so DataFetch
		/// works only between those events.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;
		
		/// <summary>
		/// Only stores the arguments. No query runs until the report events fire.
		/// </summary>
		public rpt_5yr_comp(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring , string querystring, string cropyear)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_rpttitle2 = rpttitle2;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_cropyear = cropyear;
			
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
			//header info for each page
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dbATTextBox21.Value = _rpttitle2;
			dba.Value = _dba;
			// Reads the counter before it is raised, so the first page shows "Page : 1 of "
			// followed by the engine's MaxPages.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
			_pageNo = _pageNo + 1;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}


		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Runs before any data is read. It wires each subreport object to its control and resets
		/// the page counter ready for a new run.
		/// </summary>
		private void rpt_5yr_comp_ReportStart(object sender, System.EventArgs e)
		{
			ExternalDataSource ds_y1 = new ExternalDataSource();
			ds_y1.AddDataFieldSchema("YEAR",System.TypeCode.String);
			ds_y1.AddDataFieldSchema("ITEM",System.TypeCode.String);

			ExternalDataSource ds_y2 = new ExternalDataSource();
			ds_y2.AddDataFieldSchema("YEAR",System.TypeCode.String);
			ds_y2.AddDataFieldSchema("ITEM",System.TypeCode.String);

			ExternalDataSource ds_y3 = new ExternalDataSource();
			ds_y3.AddDataFieldSchema("YEAR",System.TypeCode.String);
			ds_y3.AddDataFieldSchema("ITEM",System.TypeCode.String);

			ExternalDataSource ds_y4 = new ExternalDataSource();
			ds_y4.AddDataFieldSchema("YEAR",System.TypeCode.String);
			ds_y4.AddDataFieldSchema("ITEM",System.TypeCode.String);
			
			ExternalDataSource ds_y5 = new ExternalDataSource();
			ds_y5.AddDataFieldSchema("YEAR",System.TypeCode.String);
			ds_y5.AddDataFieldSchema("ITEM",System.TypeCode.String);
			

			
			// The Report is assigned first because the DataSource is set through
			// dbATSubReport1.Report.
			dbATSubReport1.Report = year1rpt;
			dbATSubReport1.Report.DataSource = ds_y1;
			
			dbATSubReport2.Report = year2rpt;
			dbATSubReport2.Report.DataSource = ds_y2;
			
			dbATSubReport3.Report = year3rpt;
			dbATSubReport3.Report.DataSource = ds_y3;
			
			dbATSubReport4.Report = year4rpt;
			dbATSubReport4.Report.DataSource = ds_y4;
			
			dbATSubReport5.Report = year5rpt;
			dbATSubReport5.Report.DataSource = ds_y5;
			
			//
			// Set up page header info
			//
			_pageNo = 1;
			_altRow = false;
			_datetime = System.DateTime.Now;

			_reader = new DataReader();
			// Only stores the connection and query here; the reader is opened later in
			// DataInitialize.
			_reader.SetQueryString(_connstring,_querystring);					
		}


		private void rpt_5yr_comp_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);	
		}

		/// <summary>
		/// Runs for each detail section. By then DataFetch has filled the FARM and field text boxes
		/// in the group header, so their values pick the rows for all five subreports. Single
		/// quotes are doubled so a name such as O'Neil becomes O''Neil inside the SQL literal. Rows
		/// whose trans_type is 1 or 17 show the crop; the other listed types show item_appld.
		/// Either value is joined to the rate with " @ ", so a rate of 2.5 reads "2.500".
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e)
		{	
			string item;
			int year = int.Parse(_cropyear);
			int year_calc = year;

			year_calc = year;
			item = "select [YEAR],"
				+ "iif(trans_type in (1,17),crop,item_appld)&' @ '&format(rate_acre,'###0.000') as ITEM "
				+ "from f_trans where trans_type in (1,17,5,6,7,8) and [year]='" + year_calc.ToString() + "' "
				+ "and UCASE(trim(farm))='" + dbATTextBox2.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "and UCASE(trim(field))='" + dbATTextBox3.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "order by trans_type";
			year1rpt.SetParameters(_connstring,item);

			// The same query one year back, for the second column.
			year_calc = year - 1;
			item = "select [YEAR],"
				+ "iif(trans_type in (1,17),crop,item_appld)&' @ '&format(rate_acre,'###0.000') as ITEM "
				+ "from f_trans where trans_type in (1,17,5,6,7,8) and [year]='" + year_calc.ToString() + "' "
				+ "and UCASE(trim(farm))='" + dbATTextBox2.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "and UCASE(trim(field))='" + dbATTextBox3.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "order by trans_type";
			year2rpt.SetParameters(_connstring,item);
			
			// Two years back, for the third column.
			year_calc = year - 2;
			item = "select [YEAR],"
				+ "iif(trans_type in (1,17),crop,item_appld)&' @ '&format(rate_acre,'###0.000') as ITEM "
				+ "from f_trans where trans_type in (1,17,5,6,7,8) and [year]='" + year_calc.ToString() + "' "
				+ "and UCASE(trim(farm))='" + dbATTextBox2.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "and UCASE(trim(field))='" + dbATTextBox3.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "order by trans_type";
			year3rpt.SetParameters(_connstring,item);

			// Three years back, for the fourth column.
			year_calc = year - 3;
			item = "select [YEAR],"
				+ "iif(trans_type in (1,17),crop,item_appld)&' @ '&format(rate_acre,'###0.000') as ITEM "
				+ "from f_trans where trans_type in (1,17,5,6,7,8) and [year]='" + year_calc.ToString() + "' "
				+ "and UCASE(trim(farm))='" + dbATTextBox2.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "and UCASE(trim(field))='" + dbATTextBox3.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "order by trans_type";
			year4rpt.SetParameters(_connstring,item);

			// Four years back, for the rightmost column.
			year_calc = year - 4;
			item = "select [YEAR],"
				+ "iif(trans_type in (1,17),crop,item_appld)&' @ '&format(rate_acre,'###0.000') as ITEM "
				+ "from f_trans where trans_type in (1,17,5,6,7,8) and [year]='" + year_calc.ToString() + "' "
				+ "and UCASE(trim(farm))='" + dbATTextBox2.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "and UCASE(trim(field))='" + dbATTextBox3.Value.ToString().Trim().Replace("'", "''") + "' "
				+ "order by trans_type";
			year5rpt.SetParameters(_connstring,item);
		}

		private void rpt_5yr_comp_DataInitialize(object sender, System.EventArgs e)
		{
			// Opened here rather than in ReportStart, so the engine's data phase starts with a
			// live reader.
			_reader.Open();	
		}

		private void rpt_5yr_comp_DataFetch(object sender, System.EventArgs e)
		{
			// Each call advances one row. When Read returns false, setting EOF tells the engine
			// that no rows remain.
			if(_reader.Read())
			{
				//
				// Fill each datafield
				//
				foreach(dbATField datafield in Fields)
				{
					// Each report field is filled from the reader column with the same name, so
					// field names and query columns have to match.
					datafield.Value = _reader[datafield.Name];
				}
			}
			else
			{
				this.EOF = true;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// The five subreports are 162 wide at Left 0, 162, 324, 486 and 648, under the YEAR1 to
		/// YEAR5 header boxes at the same positions. Together they span 810 of the 814 report
		/// width.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATSubReport5 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATSubReport4 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATSubReport3 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATSubReport2 = new dbAutoTrack.DataReports.dbATSubReport();
			this.dbATSubReport1 = new dbAutoTrack.DataReports.dbATSubReport();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATSubReport5,
																						this.dbATSubReport4,
																						this.dbATSubReport3,
																						this.dbATSubReport2,
																						this.dbATSubReport1});
			this.Detail.Height = 94F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATSubReport5
			// 
			this.dbATSubReport5.Height = 90F;
			this.dbATSubReport5.Left = 648F;
			this.dbATSubReport5.Name = "dbATSubReport5";
			this.dbATSubReport5.Parent = this.Detail;
			this.dbATSubReport5.Top = 0F;
			this.dbATSubReport5.Width = 162F;
			// 
			// dbATSubReport4
			// 
			this.dbATSubReport4.Height = 90F;
			this.dbATSubReport4.Left = 486F;
			this.dbATSubReport4.Name = "dbATSubReport4";
			this.dbATSubReport4.Parent = this.Detail;
			this.dbATSubReport4.Top = 0F;
			this.dbATSubReport4.Width = 162F;
			// 
			// dbATSubReport3
			// 
			this.dbATSubReport3.Height = 90F;
			this.dbATSubReport3.Left = 324F;
			this.dbATSubReport3.Name = "dbATSubReport3";
			this.dbATSubReport3.Parent = this.Detail;
			this.dbATSubReport3.Top = 0F;
			this.dbATSubReport3.Width = 162F;
			// 
			// dbATSubReport2
			// 
			this.dbATSubReport2.Height = 90F;
			this.dbATSubReport2.Left = 162F;
			this.dbATSubReport2.Name = "dbATSubReport2";
			this.dbATSubReport2.Parent = this.Detail;
			this.dbATSubReport2.Top = 0F;
			this.dbATSubReport2.Width = 162F;
			// 
			// dbATSubReport1
			// 
			this.dbATSubReport1.Height = 90F;
			this.dbATSubReport1.Left = 0F;
			this.dbATSubReport1.Name = "dbATSubReport1";
			this.dbATSubReport1.Parent = this.Detail;
			this.dbATSubReport1.Top = 0F;
			this.dbATSubReport1.Width = 162F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.rpttitle,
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
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox10,
																							  this.dbATTextBox9,
																							  this.dbATTextBox8,
																							  this.dbATTextBox4,
																							  this.dbATTextBox1,
																							  this.dbATLabel2,
																							  this.dbATLabel1,
																							  this.dbATTextBox11,
																							  this.dbATTextBox5,
																							  this.dbATLabel7,
																							  this.dbATLabel9,
																							  this.dbATTextBox7,
																							  this.dbATTextBox6,
																							  this.dbATLabel20,
																							  this.dbATTextBox3,
																							  this.dbATTextBox2,
																							  this.dbATLabel6});
			this.groupHeader1.Height = 56F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.dbATTextBox10.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATTextBox10.DataField = "YEAR5";
			this.dbATTextBox10.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 654F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.groupHeader1;
			this.dbATTextBox10.Text = "2009";
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox10.Top = 36F;
			this.dbATTextBox10.Width = 156F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.dbATTextBox9.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATTextBox9.DataField = "YEAR4";
			this.dbATTextBox9.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 492F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.Text = "2009";
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox9.Top = 36F;
			this.dbATTextBox9.Width = 162F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.dbATTextBox8.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATTextBox8.DataField = "YEAR3";
			this.dbATTextBox8.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 330F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.Parent = this.groupHeader1;
			this.dbATTextBox8.Text = "2009";
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox8.Top = 36F;
			this.dbATTextBox8.Width = 162F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.dbATTextBox4.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATTextBox4.DataField = "YEAR2";
			this.dbATTextBox4.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 168F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.groupHeader1;
			this.dbATTextBox4.Text = "2009";
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 36F;
			this.dbATTextBox4.Width = 162F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.dbATTextBox1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATTextBox1.DataField = "YEAR1";
			this.dbATTextBox1.ForeColor = System.Drawing.Color.White;
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 6F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.groupHeader1;
			this.dbATTextBox1.Text = "2009";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox1.Top = 36F;
			this.dbATTextBox1.Width = 162F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 540F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Field Acres:";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 0F;
			this.dbATLabel2.Width = 66F;
			this.dbATLabel2.WordWrap = false;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 408F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Crop Acres:";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 0F;
			this.dbATLabel1.Width = 66F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox11.DataField = "F_ACRES";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 606F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.Parent = this.groupHeader1;
			this.dbATTextBox11.Text = "f_acres";
			this.dbATTextBox11.Top = 0F;
			this.dbATTextBox11.Width = 204F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox5.DataField = "C_ACRES";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 474F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.groupHeader1;
			this.dbATTextBox5.Text = "c_acres";
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 66F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 6F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "FSA #:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 18F;
			this.dbATLabel7.Width = 60F;
			this.dbATLabel7.WordWrap = false;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 204F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Legal Desc.";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 18F;
			this.dbATLabel9.Width = 66F;
			this.dbATLabel9.WordWrap = false;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox7.DataField = "LEGAL";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 270F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.groupHeader1;
			this.dbATTextBox7.Text = "legal";
			this.dbATTextBox7.Top = 18F;
			this.dbATTextBox7.Width = 540F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox6.DataField = "FARMFSA";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 66F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.groupHeader1;
			this.dbATTextBox6.Text = "farmfsa";
			this.dbATTextBox6.Top = 18F;
			this.dbATTextBox6.Width = 138F;
			// 
			// dbATLabel20
			// 
			this.dbATLabel20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel20.Height = 18F;
			this.dbATLabel20.Left = 6F;
			this.dbATLabel20.Name = "dbATLabel20";
			this.dbATLabel20.Parent = this.groupHeader1;
			this.dbATLabel20.Text = "Farm:";
			this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel20.Top = 0F;
			this.dbATLabel20.Width = 60F;
			this.dbATLabel20.WordWrap = false;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox3.DataField = "field";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 270F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.groupHeader1;
			this.dbATTextBox3.Text = "field";
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 138F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox2.DataField = "FARM";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 66F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.Text = "farmname";
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 126F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 192F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Field:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 78F;
			this.dbATLabel6.WordWrap = false;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanGrow = false;
			this.groupFooter1.Height = 0F;
			this.groupFooter1.KeepTogether = true;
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
			this.ReportFooter.Height = 0F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// rpt_5yr_comp
			// 
			this.ReportWidth = 814F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.ReportHeader,
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.Detail,
																			 this.groupFooter1,
																			 this.PageFooter,
																			 this.ReportFooter});
			this.DataFetch += new System.EventHandler(this.rpt_5yr_comp_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_5yr_comp_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_5yr_comp_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_5yr_comp_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
