/*
 * Builds a printable crop and hail insurance cost report with the dbAutoTrack report engine. The
 * constructor stores the header texts, connection string, query and striping flag, then lays out
 * the report sections and wires the engine's events to the handlers below. At report start a
 * DataReader is prepared. It is opened when data initializes, read one row per fetch into the
 * report's Fields, and closed at report end. The page header handler fills the titles and page
 * counter. The detail handler optionally stripes rows. Footer text boxes sum the cost columns per
 * group and for the whole report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_crop_insurance.
	/// </summary>
	public class rpt_crop_insurance : dbATReport
	{
		private Detail Detail;
		private PageHeader PageHeader;
		private dbATTextBox rpttitle;
		private dbATTextBox pagenum;
		private PageFooter PageFooter;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private dbATTextBox rptdtg;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		private string    _datapath;
		private string    _rpttitle;
		private string	  _rpttitle2;
		private string	  _rptdate;
		private string	  _connstring;

		private bool      _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;

		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel21;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private string _dba;

		/// <summary>
		/// Set to 1 at report start; the page header prints it and then increments it, so it always
		/// holds the number of the next page to print.
		/// </summary>
		private int       _pageNo;
		/// <summary>
		/// Striping state shared between detail rows; false at report start, so the first striped
		/// row is transparent.
		/// </summary>
		private bool      _altRow;
		private DataReader _reader;
		private DateTime  _datetime;
		#region " Windows Form Designer generated code "

		/// <summary>
		/// Arguments are only kept here; nothing is read from the database until the report's start
		/// event fires.
		/// </summary>
		public rpt_crop_insurance(string rptdate,string dba, string rpttitle, string rpttitle2,
				string connstring, string querystring, bool alternatecolors)
		{
			//
			// Required for Windows Form Designer support
			//
			_dba = dba;
			_rpttitle	 = rpttitle;
			_rpttitle2	 = rpttitle2;
			_connstring  = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_alternatecolors = alternatecolors;
			
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not when called from a
			// finalizer.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value      = _rptdate; 
			rpttitle.Value    = _rpttitle; 
			dbATTextBox21.Value    = _rpttitle2; 
			dba.Value	  = _dba; 
			// With _pageNo at 3 and MaxPages at 5, this shows "Page : 3 of 5".
			pagenum.Value     = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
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
			_pageNo    = 1;
			_altRow   = false;
			_datetime = DateTime.Now;
			// The reader lives from here until the report end handler closes it. DataInitialize
			// and DataFetch use it, so they depend on this handler running first.
			_reader   = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// Striping is off unless requested. When it is on, rows alternate transparent, light
			// gray, transparent, and so on, because the flag flips on every detail row.
			if(_alternatecolors == true)
			{
				if(_altRow == true)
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

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			// Opens the query set up at report start before any row is fetched.
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			// Once no rows remain, setting EOF tells the engine to stop fetching. The Fields keep
			// the previous row's values.
			if(_reader.Read() == false)
			{
				EOF = true;
				return;
			}
			foreach(dbATField f in Fields)
			{
				// Each field is filled from the current row's column with the same name, so the
				// query's column names must match the field names used by the text boxes.
				f.Value = _reader[f.Name];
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
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox7,
																						this.dbATTextBox4,
																						this.dbATTextBox1,
																						this.dbATTextBox6,
																						this.dbATTextBox3,
																						this.dbATTextBox12,
																						this.dbATTextBox11,
																						this.dbATTextBox10,
																						this.dbATTextBox5});
			this.Detail.Height = 19F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "cins_cost";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 402F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 66F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "hins_acre";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 330F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "$#,##0.00";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 60F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "cins_acre";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 270F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.OutputFormat = "$#,##0.00";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Top = 0F;
			this.dbATTextBox1.Width = 48F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "crop";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 114F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Text = "crop";
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Visible = false;
			this.dbATTextBox6.Width = 96F;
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
			this.dbATTextBox3.Width = 96F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "ccost";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 678F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "$#,##0.00";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox12.Top = 0F;
			this.dbATTextBox12.Width = 78F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "ccost_acre";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 588F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "$#,##0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.Top = 0F;
			this.dbATTextBox11.Width = 72F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "hins_cost";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 492F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "$#,##0.00";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 66F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "c_acres";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 204F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 60F;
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
																							   this.dbATLabel14,
																							   this.dbATLabel1,
																							   this.dbATLabel4,
																							   this.dbATLabel3,
																							   this.dbATLabel21,
																							   this.dbATLabel10,
																							   this.dbATLabel8,
																							   this.dbATLabel7,
																							   this.dbATLabel20,
																							   this.dbATTextBox2,
																							   this.dbATLabel6,
																							   this.dbATLine1});
			this.groupHeader1.Height = 49F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 30.048F;
			this.dbATLabel14.Left = 402F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Crop Ins Cost";
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 18F;
			this.dbATLabel14.Width = 66F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 30F;
			this.dbATLabel1.Left = 264F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Crop Ins Per Acre";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 18F;
			this.dbATLabel1.Width = 54F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 30F;
			this.dbATLabel4.Left = 216F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Crop Acres";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 18F;
			this.dbATLabel4.Width = 36F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 30F;
			this.dbATLabel3.Left = 336F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Hail Ins Per Acre";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 18F;
			this.dbATLabel3.Width = 54F;
			// 
			// dbATLabel21
			// 
			this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel21.Height = 30F;
			this.dbATLabel21.Left = 684F;
			this.dbATLabel21.Name = "dbATLabel21";
			this.dbATLabel21.Parent = this.groupHeader1;
			this.dbATLabel21.Text = "Combined Cost";
			this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel21.Top = 18F;
			this.dbATLabel21.Width = 72F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 30F;
			this.dbATLabel10.Left = 576F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Combined Cost Per Acre";
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 18F;
			this.dbATLabel10.Width = 84F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 30.048F;
			this.dbATLabel8.Left = 492F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Hail Ins Cost";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 18F;
			this.dbATLabel8.Width = 66F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 114F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "Crop:";
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 30F;
			this.dbATLabel7.Visible = false;
			this.dbATLabel7.Width = 60F;
			this.dbATLabel7.WordWrap = false;
			// 
			// dbATLabel20
			// 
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
			// dbATTextBox2
			// 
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
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 12F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Field:";
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 30F;
			this.dbATLabel6.Width = 60F;
			this.dbATLabel6.WordWrap = false;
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
			this.dbATLine1.X1 = 0F;
			this.dbATLine1.X2 = 756F;
			this.dbATLine1.Y1 = 48F;
			this.dbATLine1.Y2 = 48F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanGrow = false;
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							   this.dbATTextBox14,
																							   this.dbATTextBox13,
																							   this.dbATTextBox9,
																							   this.dbATTextBox8,
																							   this.dbATLabel12});
			this.groupFooter1.Height = 27F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18F;
			this.dbATLabel12.Left = 318F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupFooter1;
			this.dbATLabel12.Text = "Farm Totals:";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 6F;
			this.dbATLabel12.Width = 78F;
			this.dbATLabel12.WordWrap = false;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							   this.dbATTextBox18,
																							   this.dbATTextBox17,
																							   this.dbATTextBox16,
																							   this.dbATTextBox15,
																							   this.dbATLabel13});
			this.ReportFooter.Height = 36F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 318F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.ReportFooter;
			this.dbATLabel13.Text = "Report Totals:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 12F;
			this.dbATLabel13.Width = 78F;
			this.dbATLabel13.WordWrap = false;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "hins_cost";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 492F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "$#,##0.00";
			this.dbATTextBox8.Parent = this.groupFooter1;
			this.dbATTextBox8.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox8.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox8.Top = 6F;
			this.dbATTextBox8.Width = 66F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "ccost";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 678F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "$#,##0.00";
			this.dbATTextBox9.Parent = this.groupFooter1;
			this.dbATTextBox9.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox9.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox9.Top = 6F;
			this.dbATTextBox9.Width = 78F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "ccost_acre";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 588F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "$#,##0.00";
			this.dbATTextBox13.Parent = this.groupFooter1;
			this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox13.Top = 6F;
			this.dbATTextBox13.Width = 72F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "cins_cost";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 402F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.OutputFormat = "$#,##0.00";
			this.dbATTextBox14.Parent = this.groupFooter1;
			this.dbATTextBox14.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox14.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox14.Top = 6F;
			this.dbATTextBox14.Width = 66F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "hins_cost";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 492F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "$#,##0.00";
			this.dbATTextBox15.Parent = this.ReportFooter;
			this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox15.Top = 12F;
			this.dbATTextBox15.Width = 66F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "ccost";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 678F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "$#,##0.00";
			this.dbATTextBox16.Parent = this.ReportFooter;
			this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox16.Top = 12F;
			this.dbATTextBox16.Width = 78F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "ccost_acre";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 588F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "$#,##0.00";
			this.dbATTextBox17.Parent = this.ReportFooter;
			this.dbATTextBox17.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox17.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox17.Top = 12F;
			this.dbATTextBox17.Width = 72F;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "cins_cost";
			this.dbATTextBox18.Height = 18F;
			this.dbATTextBox18.Left = 402F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.OutputFormat = "$#,##0.00";
			this.dbATTextBox18.Parent = this.ReportFooter;
			this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox18.Top = 12F;
			this.dbATTextBox18.Width = 66F;
			// 
			// rpt_crop_insurance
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
