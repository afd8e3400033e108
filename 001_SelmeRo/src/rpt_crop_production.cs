/*
 * Builds a printed crop production report from the rows of a query, with a detail block per row,
 * farm and field headers, and sum totals in a group footer and a report footer. The constructor
 * only stores titles, the connection string and the query. ReportStart creates the DataReader from
 * them, DataInitialize opens it, DataFetch copies one row per call into the report Fields, and
 * ReportEnd closes it. The page header handler fills in the titles and the page count, and the
 * detail handler shades alternate rows when asked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Janus.Data;

using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
namespace selmero
{
	/// <summary>
	/// Report rpt_crop_production.
	/// </summary>
	public class rpt_crop_production : dbATReport
	{
		private Detail Detail;
		private PageHeader PageHeader;
		private dbATTextBox rpttitle;
		private dbATTextBox pagenum;
		private PageFooter PageFooter;
		private dbATTextBox dba;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private dbATTextBox rptdtg;
		private System.ComponentModel.Container components = null;

		private string _dba;
		private string _datapath;
		private string _rpttitle;
		private string _rpttitle2;
		private string _rptdate;
		private string _connstring;
		private bool _alternatecolors;

		/// <summary>
		/// Page number shown in the header; set to 1 in ReportStart and incremented once per page
		/// header.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Row shading toggle, flipped on every detail row while alternate colours are on.
		/// </summary>
		private bool _altRow;
		private string _querystring;
		/// <summary>
		/// Created in ReportStart, so the data handlers and ReportEnd depend on ReportStart having
		/// run first.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;
		private dbATTextBox dbATTextBox1;
		private ReportHeader ReportHeader;
		private ReportFooter ReportFooter;

		#region Field Declarations

		private dbATLabel dbATLabel1;
		private dbATLabel dbATLabel2;
		private dbATLabel dbATLabel4;
		private dbATLabel dbATLabel21;
		private dbATLabel dbATLabel8;
		private dbATLabel dbATLabel9;


		private dbATTextBox dbATTextBox4;
		private dbATTextBox dbATTextBox5;
		private dbATTextBox dbATTextBox8;
		private dbATTextBox dbATTextBox11;
		private dbATTextBox dbATTextBox14;
		private dbATLabel dbATLabel12;
		private dbATLabel dbATLabel13;
		private dbATTextBox dbATTextBox21;
		private dbATLabel dbATLabel14;
		private dbATTextBox dbATTextBox25;
		private dbATLabel dbATLabel24;
		private dbATLabel dbATLabel23;
		private dbATLabel dbATLabel22;
		private dbATLabel dbATLabel17;
		private dbATTextBox dbATTextBox24;
		private dbATTextBox dbATTextBox23;
		private dbATLabel dbATLabel15;
		private dbATLabel dbATLabel16;
		private dbATLabel dbATLabel18;
		private dbATTextBox dbATTextBox22;
		private dbATLabel dbATLabel26;
		private dbATLabel dbATLabel25;
		private dbATTextBox dbATTextBox30;
		private dbATTextBox dbATTextBox29;
		private dbATTextBox dbATTextBox28;
		private dbATTextBox dbATTextBox27;
		private dbATTextBox dbATTextBox26;
		private dbATLabel dbATLabel3;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox3;
		private dbATLabel dbATLabel5;
		private dbATLabel dbATLabel6;
		private dbATTextBox dbATTextBox7;
		private dbATTextBox dbATTextBox6;
		private dbATLabel dbATLabel10;
		private dbATLabel dbATLabel7;
		private dbATTextBox dbATTextBox10;
		private dbATTextBox dbATTextBox9;
		private dbATTextBox dbATTextBox12;
		private dbATLabel dbATLabel19;
		private dbATTextBox dbATTextBox13;
		private dbATLabel dbATLabel11;
		private dbATLabel dbATLabel27;
		private dbATTextBox dbATTextBox16;
		private dbATTextBox dbATTextBox15;
		private dbATLabel dbATLabel20;
		private dbATLabel dbATLabel28;
		private dbATTextBox dbATTextBox17;
		private dbATLabel dbATLabel29;
		private dbATTextBox dbATTextBox18;
		private dbATLabel dbATLabel37;
		private dbATTextBox dbATTextBox38;
		private dbATLabel dbATLabel38;
		private dbATTextBox dbATTextBox39;
		private dbATTextBox dbATTextBox20;
		private dbATLabel dbATLabel31;
		private dbATTextBox dbATTextBox19;
		private dbATLabel dbATLabel30;
		private dbATTextBox dbATTextBox37;
		private dbATLabel dbATLabel36;
		private dbATLine dbATLine2;
		#endregion

		/// <summary>
		/// Nothing touches the database here; the stored strings are used only once the report
		/// runs.
		/// </summary>
		public rpt_crop_production(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_rpttitle2 = rpttitle2;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_alternatecolors = alternatecolors;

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
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			this.rptdtg.Value = _rptdate;
			this.rpttitle.Value = _rpttitle;
			this.dbATTextBox21.Value = _rpttitle2;
			
			this.dba.Value = _dba;
			// Formatted before the increment, so the first page reads "Page : 1 of N", where N is
			// the base report's MaxPages.
			this.pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{

		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// When alternate colours are off, the Detail BackColor keeps its designer value for
			// every row.
			if (_alternatecolors)
			{
				// Starting from false, rows 1, 2 and 3 come out transparent, light gray and
				// transparent.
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


		#region Data Event Handlers
		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read())
			{
				// Each field takes the column whose name equals the field's Name, so field names
				// must match the query's column names.
				foreach (dbATField my_field in Fields)
				{
					my_field.Value = _reader[my_field.Name];
				}
			}
			else
			{
				// Marking EOF once Read returns false ends the fetch loop; an empty result sets it
				// on the first call.
				EOF = true;
			}
		}
		#endregion

		#region dbAutoTrack Generated Code
		/// <summary>
		/// Designer layout of the report. The sections print in the order given to
		/// Sections.AddRange, and the four report events are wired to the handlers above. Footer
		/// text boxes with SummaryRunning.Group sum LABOR, TOTFUELCOST, yield, quantity and
		/// marketvalue per group, while the report footer ones use All to sum the same columns
		/// across the whole report.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox37 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel36 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel23 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel22 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel28 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel37 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox38 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel38 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox39 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel29 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel31 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel30 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
						this.dbATTextBox37,
						this.dbATLabel36,
						this.dbATTextBox17,
						this.dbATLabel6,
						this.dbATTextBox7,
						this.dbATTextBox6,
						this.dbATTextBox3,
						this.dbATLabel5,
						this.dbATTextBox2,
						this.dbATTextBox30,
						this.dbATTextBox29,
						this.dbATTextBox28,
						this.dbATTextBox27,
						this.dbATTextBox26,
						this.dbATLabel26,
						this.dbATLabel25,
						this.dbATTextBox25,
						this.dbATLabel24,
						this.dbATLabel23,
						this.dbATLabel22,
						this.dbATLabel17,
						this.dbATTextBox24,
						this.dbATTextBox23,
						this.dbATLabel15,
						this.dbATLabel16,
						this.dbATLabel18,
						this.dbATTextBox22,
						this.dbATTextBox14,
						this.dbATTextBox11,
						this.dbATTextBox8,
						this.dbATTextBox5,
						this.dbATTextBox4,
						this.dbATTextBox1});
			this.Detail.Height = 124F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox37
			// 
			this.dbATTextBox37.DataField = "TOTFUELCOST";
			this.dbATTextBox37.Height = 18F;
			this.dbATTextBox37.Left = 654F;
			this.dbATTextBox37.Name = "dbATTextBox37";
			this.dbATTextBox37.OutputFormat = "$#,##0.00";
			this.dbATTextBox37.Parent = this.Detail;
			this.dbATTextBox37.Text = "totfuelcost";
			this.dbATTextBox37.Top = 42F;
			this.dbATTextBox37.Width = 54F;
			// 
			// dbATLabel36
			// 
			this.dbATLabel36.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel36.Height = 18F;
			this.dbATLabel36.Left = 564F;
			this.dbATLabel36.Name = "dbATLabel36";
			this.dbATLabel36.Parent = this.Detail;
			this.dbATLabel36.Text = "Total Fuel Cost:";
			this.dbATLabel36.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel36.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel36.Top = 42F;
			this.dbATLabel36.Width = 90F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "yield";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 504F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "0.000";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox17.Top = 6F;
			this.dbATTextBox17.Width = 66F;
			this.dbATTextBox17.WordWrap = false;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18.048F;
			this.dbATLabel6.Left = 0F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.Detail;
			this.dbATLabel6.Text = "Notes:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 78F;
			this.dbATLabel6.Width = 72F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "notes";
			this.dbATTextBox7.Height = 42F;
			this.dbATTextBox7.Left = 72F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Text = "notes";
			this.dbATTextBox7.Top = 78F;
			this.dbATTextBox7.Width = 690F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "marketvalue";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 630F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.Top = 6F;
			this.dbATTextBox6.Width = 90F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "OPERATOR";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 222F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.Text = "operator";
			this.dbATTextBox3.Top = 60F;
			this.dbATTextBox3.Width = 96F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 168F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.Detail;
			this.dbATLabel5.Text = "Operator:";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 60F;
			this.dbATLabel5.Width = 54F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "BIN";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 282F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "bin";
			this.dbATTextBox2.Top = 6F;
			this.dbATTextBox2.Width = 102F;
			this.dbATTextBox2.WordWrap = false;
			// 
			// dbATTextBox30
			// 
			this.dbATTextBox30.DataField = "SHARE";
			this.dbATTextBox30.Height = 18F;
			this.dbATTextBox30.Left = 42F;
			this.dbATTextBox30.Name = "dbATTextBox30";
			this.dbATTextBox30.Parent = this.Detail;
			this.dbATTextBox30.Text = "share";
			this.dbATTextBox30.Top = 24F;
			this.dbATTextBox30.Width = 48F;
			// 
			// dbATTextBox29
			// 
			this.dbATTextBox29.DataField = "FUELUSED";
			this.dbATTextBox29.Height = 18F;
			this.dbATTextBox29.Left = 522F;
			this.dbATTextBox29.Name = "dbATTextBox29";
			this.dbATTextBox29.Parent = this.Detail;
			this.dbATTextBox29.Text = "fuelused";
			this.dbATTextBox29.Top = 42F;
			this.dbATTextBox29.Width = 42F;
			// 
			// dbATTextBox28
			// 
			this.dbATTextBox28.DataField = "FUELRATE";
			this.dbATTextBox28.Height = 18F;
			this.dbATTextBox28.Left = 414F;
			this.dbATTextBox28.Name = "dbATTextBox28";
			this.dbATTextBox28.Parent = this.Detail;
			this.dbATTextBox28.Text = "fuelrate";
			this.dbATTextBox28.Top = 42F;
			this.dbATTextBox28.Width = 42F;
			// 
			// dbATTextBox27
			// 
			this.dbATTextBox27.DataField = "HOURS";
			this.dbATTextBox27.Height = 18F;
			this.dbATTextBox27.Left = 318F;
			this.dbATTextBox27.Name = "dbATTextBox27";
			this.dbATTextBox27.Parent = this.Detail;
			this.dbATTextBox27.Text = "hours";
			this.dbATTextBox27.Top = 42F;
			this.dbATTextBox27.Width = 36F;
			// 
			// dbATTextBox26
			// 
			this.dbATTextBox26.DataField = "IMPLEMENTS";
			this.dbATTextBox26.Height = 18F;
			this.dbATTextBox26.Left = 78F;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.Parent = this.Detail;
			this.dbATTextBox26.Text = "implements";
			this.dbATTextBox26.Top = 42F;
			this.dbATTextBox26.Width = 198F;
			// 
			// dbATLabel26
			// 
			this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel26.Height = 18.048F;
			this.dbATLabel26.Left = 0F;
			this.dbATLabel26.Name = "dbATLabel26";
			this.dbATLabel26.Parent = this.Detail;
			this.dbATLabel26.Text = "Implements:";
			this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel26.Top = 42F;
			this.dbATLabel26.Width = 72F;
			// 
			// dbATLabel25
			// 
			this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel25.Height = 18.048F;
			this.dbATLabel25.Left = 354F;
			this.dbATLabel25.Name = "dbATLabel25";
			this.dbATLabel25.Parent = this.Detail;
			this.dbATLabel25.Text = "Fuel Rate:";
			this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel25.Top = 42F;
			this.dbATLabel25.Width = 60F;
			// 
			// dbATTextBox25
			// 
			this.dbATTextBox25.DataField = "shareqty";
			this.dbATTextBox25.Height = 18F;
			this.dbATTextBox25.Left = 198F;
			this.dbATTextBox25.Name = "dbATTextBox25";
			this.dbATTextBox25.Parent = this.Detail;
			this.dbATTextBox25.Text = "shareqty";
			this.dbATTextBox25.Top = 24F;
			this.dbATTextBox25.Width = 72F;
			// 
			// dbATLabel24
			// 
			this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel24.Height = 18.048F;
			this.dbATLabel24.Left = 270F;
			this.dbATLabel24.Name = "dbATLabel24";
			this.dbATLabel24.Parent = this.Detail;
			this.dbATLabel24.Text = "Test Weight:";
			this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel24.Top = 24F;
			this.dbATLabel24.Width = 66F;
			// 
			// dbATLabel23
			// 
			this.dbATLabel23.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel23.Height = 18F;
			this.dbATLabel23.Left = 114F;
			this.dbATLabel23.Name = "dbATLabel23";
			this.dbATLabel23.Parent = this.Detail;
			this.dbATLabel23.Text = "Share: Quantity:";
			this.dbATLabel23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel23.Top = 24F;
			this.dbATLabel23.Width = 84F;
			this.dbATLabel23.WordWrap = false;
			// 
			// dbATLabel22
			// 
			this.dbATLabel22.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel22.Height = 18F;
			this.dbATLabel22.Left = 6F;
			this.dbATLabel22.Name = "dbATLabel22";
			this.dbATLabel22.Parent = this.Detail;
			this.dbATLabel22.Text = "Labor Cost:";
			this.dbATLabel22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel22.Top = 60F;
			this.dbATLabel22.Width = 72F;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 18.048F;
			this.dbATLabel17.Left = 0F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.Detail;
			this.dbATLabel17.Text = "Share:";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel17.Top = 24F;
			this.dbATLabel17.Width = 42F;
			// 
			// dbATTextBox24
			// 
			this.dbATTextBox24.DataField = "testweight";
			this.dbATTextBox24.Height = 18F;
			this.dbATTextBox24.Left = 336F;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.Parent = this.Detail;
			this.dbATTextBox24.Text = "testweight";
			this.dbATTextBox24.Top = 24F;
			this.dbATTextBox24.Width = 54F;
			// 
			// dbATTextBox23
			// 
			this.dbATTextBox23.DataField = "LABOR";
			this.dbATTextBox23.Height = 18F;
			this.dbATTextBox23.Left = 84F;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.OutputFormat = "$#,##0.00";
			this.dbATTextBox23.Parent = this.Detail;
			this.dbATTextBox23.Text = "labor";
			this.dbATTextBox23.Top = 60F;
			this.dbATTextBox23.Width = 72F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 18.048F;
			this.dbATLabel15.Left = 276F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.Detail;
			this.dbATLabel15.Text = "Hours:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel15.Top = 42F;
			this.dbATLabel15.Width = 42F;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 18F;
			this.dbATLabel16.Left = 456F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.Detail;
			this.dbATLabel16.Text = "Fuel Used:";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel16.Top = 42F;
			this.dbATLabel16.Width = 66F;
			// 
			// dbATLabel18
			// 
			this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel18.Height = 18F;
			this.dbATLabel18.Left = 408F;
			this.dbATLabel18.Name = "dbATLabel18";
			this.dbATLabel18.Parent = this.Detail;
			this.dbATLabel18.Text = "Protein:";
			this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel18.Top = 24F;
			this.dbATLabel18.Width = 48F;
			this.dbATLabel18.WordWrap = false;
			// 
			// dbATTextBox22
			// 
			this.dbATTextBox22.DataField = "protein";
			this.dbATTextBox22.Height = 18F;
			this.dbATTextBox22.Left = 456F;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.Parent = this.Detail;
			this.dbATTextBox22.Text = "protein";
			this.dbATTextBox22.Top = 24F;
			this.dbATTextBox22.Width = 42F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "crop";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 0F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.Top = 6F;
			this.dbATTextBox14.Width = 114F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "unitprice";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 576F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "$#,##0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.Top = 6F;
			this.dbATTextBox11.Width = 54F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "quantity";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 438F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 6F;
			this.dbATTextBox8.Width = 54F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "acres";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 390F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 6F;
			this.dbATTextBox5.Width = 36F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "trandate";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 114F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Top = 6F;
			this.dbATTextBox4.Width = 66F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "VARIETY";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 180F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Text = "variety";
			this.dbATTextBox1.Top = 6F;
			this.dbATTextBox1.Width = 102F;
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
						this.dbATLine2,
						this.dbATLabel28,
						this.dbATTextBox10,
						this.dbATTextBox9,
						this.dbATLabel10,
						this.dbATLabel7,
						this.dbATLabel3,
						this.dbATLabel14,
						this.dbATLabel21,
						this.dbATLabel8,
						this.dbATLabel9,
						this.dbATLabel1,
						this.dbATLabel2,
						this.dbATLabel4});
			this.groupHeader1.Height = 52F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLine2
			// 
			this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine2.LineColor = System.Drawing.Color.Gray;
			this.dbATLine2.LineWeight = 1F;
			this.dbATLine2.Name = "dbATLine2";
			this.dbATLine2.Parent = this.groupHeader1;
			this.dbATLine2.X1 = 0F;
			this.dbATLine2.X2 = 756F;
			this.dbATLine2.Y1 = 48.96F;
			this.dbATLine2.Y2 = 48.96F;
			// 
			// dbATLabel28
			// 
			this.dbATLabel28.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel28.Height = 30.048F;
			this.dbATLabel28.Left = 582F;
			this.dbATLabel28.Name = "dbATLabel28";
			this.dbATLabel28.Parent = this.groupHeader1;
			this.dbATLabel28.Text = "Unit Price";
			this.dbATLabel28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel28.Top = 18F;
			this.dbATLabel28.Width = 36F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.BackColor = System.Drawing.Color.LightGray;
			this.dbATTextBox10.DataField = "field";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 228F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.groupHeader1;
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 534F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.BackColor = System.Drawing.Color.LightGray;
			this.dbATTextBox9.DataField = "farm";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 36F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.Top = 0F;
			this.dbATTextBox9.Width = 156F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18F;
			this.dbATLabel10.Left = 132F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Date";
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 30F;
			this.dbATLabel10.Width = 36F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.BackColor = System.Drawing.Color.LightGray;
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 192F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "Field:";
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 0F;
			this.dbATLabel7.Width = 36F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18F;
			this.dbATLabel3.Left = 282F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Bin";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 30F;
			this.dbATLabel3.Width = 36F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18F;
			this.dbATLabel14.Left = 0F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Crop";
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 30F;
			this.dbATLabel14.Width = 114F;
			this.dbATLabel14.WordWrap = false;
			// 
			// dbATLabel21
			// 
			this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel21.Height = 30F;
			this.dbATLabel21.Left = 648F;
			this.dbATLabel21.Name = "dbATLabel21";
			this.dbATLabel21.Parent = this.groupHeader1;
			this.dbATLabel21.Text = "Market Value";
			this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel21.Top = 18F;
			this.dbATLabel21.Width = 60F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18.048F;
			this.dbATLabel8.Left = 516F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Yield";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 30F;
			this.dbATLabel8.Width = 36F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 390F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Acres";
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 30F;
			this.dbATLabel9.Width = 36F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 180F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Variety";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 30F;
			this.dbATLabel1.Width = 54F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.BackColor = System.Drawing.Color.LightGray;
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 0F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Farm:";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 0F;
			this.dbATLabel2.Width = 36F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18.048F;
			this.dbATLabel4.Left = 438F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Quantity";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 30F;
			this.dbATLabel4.Width = 54F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanGrow = false;
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
						this.dbATLabel37,
						this.dbATTextBox38,
						this.dbATLabel38,
						this.dbATTextBox39,
						this.dbATLabel29,
						this.dbATTextBox18,
						this.dbATLabel19,
						this.dbATTextBox13,
						this.dbATTextBox12,
						this.dbATLabel12,
						this.dbATLabel11});
			this.groupFooter1.Height = 27F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATLabel37
			// 
			this.dbATLabel37.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel37.Height = 18F;
			this.dbATLabel37.Left = 96F;
			this.dbATLabel37.Name = "dbATLabel37";
			this.dbATLabel37.Parent = this.groupFooter1;
			this.dbATLabel37.Text = "Labor:";
			this.dbATLabel37.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel37.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel37.Top = 6F;
			this.dbATLabel37.Width = 42F;
			// 
			// dbATTextBox38
			// 
			this.dbATTextBox38.DataField = "LABOR";
			this.dbATTextBox38.Height = 18F;
			this.dbATTextBox38.Left = 138F;
			this.dbATTextBox38.Name = "dbATTextBox38";
			this.dbATTextBox38.OutputFormat = "$#,##0.00";
			this.dbATTextBox38.Parent = this.groupFooter1;
			this.dbATTextBox38.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox38.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox38.Text = "labor";
			this.dbATTextBox38.Top = 6F;
			this.dbATTextBox38.Width = 66F;
			// 
			// dbATLabel38
			// 
			this.dbATLabel38.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel38.Height = 18F;
			this.dbATLabel38.Left = 216F;
			this.dbATLabel38.Name = "dbATLabel38";
			this.dbATLabel38.Parent = this.groupFooter1;
			this.dbATLabel38.Text = "Fuel:";
			this.dbATLabel38.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel38.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel38.Top = 6F;
			this.dbATLabel38.Width = 30F;
			// 
			// dbATTextBox39
			// 
			this.dbATTextBox39.DataField = "TOTFUELCOST";
			this.dbATTextBox39.Height = 18F;
			this.dbATTextBox39.Left = 246F;
			this.dbATTextBox39.Name = "dbATTextBox39";
			this.dbATTextBox39.OutputFormat = "$#,##0.00";
			this.dbATTextBox39.Parent = this.groupFooter1;
			this.dbATTextBox39.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox39.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox39.Text = "totfuelcost";
			this.dbATTextBox39.Top = 6F;
			this.dbATTextBox39.Width = 60F;
			// 
			// dbATLabel29
			// 
			this.dbATLabel29.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel29.Height = 18F;
			this.dbATLabel29.Left = 318F;
			this.dbATLabel29.Name = "dbATLabel29";
			this.dbATLabel29.Parent = this.groupFooter1;
			this.dbATLabel29.Text = "Yield:";
			this.dbATLabel29.Top = 6F;
			this.dbATLabel29.Width = 36F;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "yield";
			this.dbATTextBox18.Height = 18F;
			this.dbATTextBox18.Left = 360F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.OutputFormat = "0.000";
			this.dbATTextBox18.Parent = this.groupFooter1;
			this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox18.Top = 6F;
			this.dbATTextBox18.Width = 48F;
			// 
			// dbATLabel19
			// 
			this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel19.Height = 18F;
			this.dbATLabel19.Left = 726F;
			this.dbATLabel19.Name = "dbATLabel19";
			this.dbATLabel19.Parent = this.groupFooter1;
			this.dbATLabel19.Text = "Value";
			this.dbATLabel19.Top = 6F;
			this.dbATLabel19.Width = 36F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "marketvalue";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 618F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "$#,##0.00";
			this.dbATTextBox13.Parent = this.groupFooter1;
			this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.Top = 6F;
			this.dbATTextBox13.Width = 102F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "quantity";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 408F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "0.000";
			this.dbATTextBox12.Parent = this.groupFooter1;
			this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox12.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox12.Top = 6F;
			this.dbATTextBox12.Width = 90F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18F;
			this.dbATLabel12.Left = 12F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupFooter1;
			this.dbATLabel12.Text = "Field Totals:";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 6F;
			this.dbATLabel12.Width = 78F;
			this.dbATLabel12.WordWrap = false;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18F;
			this.dbATLabel11.Left = 504F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupFooter1;
			this.dbATLabel11.Text = "Qty";
			this.dbATLabel11.Top = 6F;
			this.dbATLabel11.Width = 36F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
						this.dbATTextBox20,
						this.dbATLabel31,
						this.dbATTextBox19,
						this.dbATLabel30,
						this.dbATLabel27,
						this.dbATTextBox16,
						this.dbATTextBox15,
						this.dbATLabel20,
						this.dbATLabel13});
			this.ReportFooter.Height = 31F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "TOTFUELCOST";
			this.dbATTextBox20.Height = 18F;
			this.dbATTextBox20.Left = 246F;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.OutputFormat = "$#,##0.00";
			this.dbATTextBox20.Parent = this.ReportFooter;
			this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox20.Text = "totfuelcost";
			this.dbATTextBox20.Top = 6F;
			this.dbATTextBox20.Width = 60F;
			// 
			// dbATLabel31
			// 
			this.dbATLabel31.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel31.Height = 18F;
			this.dbATLabel31.Left = 216F;
			this.dbATLabel31.Name = "dbATLabel31";
			this.dbATLabel31.Parent = this.ReportFooter;
			this.dbATLabel31.Text = "Fuel:";
			this.dbATLabel31.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel31.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel31.Top = 6F;
			this.dbATLabel31.Width = 30F;
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "LABOR";
			this.dbATTextBox19.Height = 18F;
			this.dbATTextBox19.Left = 138F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "$#,##0.00";
			this.dbATTextBox19.Parent = this.ReportFooter;
			this.dbATTextBox19.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox19.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox19.Text = "labor";
			this.dbATTextBox19.Top = 6F;
			this.dbATTextBox19.Width = 66F;
			// 
			// dbATLabel30
			// 
			this.dbATLabel30.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel30.Height = 18F;
			this.dbATLabel30.Left = 96F;
			this.dbATLabel30.Name = "dbATLabel30";
			this.dbATLabel30.Parent = this.ReportFooter;
			this.dbATLabel30.Text = "Labor:";
			this.dbATLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel30.Top = 6F;
			this.dbATLabel30.Width = 42F;
			// 
			// dbATLabel27
			// 
			this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel27.Height = 18F;
			this.dbATLabel27.Left = 504F;
			this.dbATLabel27.Name = "dbATLabel27";
			this.dbATLabel27.Parent = this.ReportFooter;
			this.dbATLabel27.Text = "Qty";
			this.dbATLabel27.Top = 6F;
			this.dbATLabel27.Width = 36F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "quantity";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 408F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "0.000";
			this.dbATTextBox16.Parent = this.ReportFooter;
			this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox16.Top = 6F;
			this.dbATTextBox16.Width = 90F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "marketvalue";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 618F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "$#,##0.00";
			this.dbATTextBox15.Parent = this.ReportFooter;
			this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox15.Top = 6F;
			this.dbATTextBox15.Width = 102F;
			// 
			// dbATLabel20
			// 
			this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel20.Height = 18F;
			this.dbATLabel20.Left = 726F;
			this.dbATLabel20.Name = "dbATLabel20";
			this.dbATLabel20.Parent = this.ReportFooter;
			this.dbATLabel20.Text = "Value";
			this.dbATLabel20.Top = 6F;
			this.dbATLabel20.Width = 36F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 12F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.ReportFooter;
			this.dbATLabel13.Text = "Report Totals:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 6F;
			this.dbATLabel13.Width = 78F;
			this.dbATLabel13.WordWrap = false;
			// 
			// rpt_crop_production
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
			this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
			this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
