/*
 * Builds a paginated report that lists farms and fields with their field acres and crop acres. The
 * connection and query strings come in through the constructor and are held until the report runs.
 * The report runs through its events in order: ReportStart creates the data reader, DataInitialize
 * opens it, DataFetch copies one row into the report fields per call, and ReportEnd closes it.
 * Each page header is filled from the constructor strings and a running page counter. Detail rows
 * can be shaded alternately, and the group footer sums both acreage columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dbAutoTrack;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_tillage : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		/// <summary>
		/// Required designer variable.
		/// </summary>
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
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private string _dba;
		/// <summary>
		/// Page number printed by the next page header; ReportStart sets it to 1 and each header
		/// increments it after use.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Shading toggle for detail rows; ReportStart sets it to false, so the first row is
		/// transparent.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Reader created at ReportStart, opened at DataInitialize, read once per DataFetch and
		/// closed at ReportEnd, so its use depends on that event order.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;

		/// <summary>
		/// Only stores the values; the database is not touched until the report runs and
		/// ReportStart builds the reader.
		/// </summary>
		public rpt_tillage(string rptdate, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dba.Value = _dba;
			// With MaxPages at 3, the first header shows "Page : 1 of 3" and the counter then
			// becomes 2.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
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

			// Resetting here makes page numbering and row shading restart from the beginning on
			// every run of the report.
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;

			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);

		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close (true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// Implement alternate colors on detail line

			if (_alternatecolors)
			{
				// The flag flips on each row, so rows 1, 2 and 3 come out Transparent, LightGray
				// and Transparent.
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

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{

			// Each call produces one detail row; when Read finds no further row, EOF ends the
			// data, and an empty result sets EOF on the first call.
			if (_reader.Read())
			{
                foreach (dbAutoTrack.DataReports.dbATField field in Fields)
				{	
					// Each report field is looked up by its own name, so every field name must
					// match a column name returned by the query.
					field.Value = _reader[field.Name];
				}
			}
			else
			{
				EOF = true;
			}
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox12,
																						this.dbATTextBox13,
																						this.dbATTextBox7,
																						this.dbATTextBox5});
			this.Detail.Height = 21F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.BackColor = System.Drawing.Color.White;
			this.dbATTextBox12.DataField = "FARM";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 6F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.Text = "farmname";
			this.dbATTextBox12.Top = 0F;
			this.dbATTextBox12.Width = 180F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.BackColor = System.Drawing.Color.White;
			this.dbATTextBox13.DataField = "field";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 192F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.Text = "field";
			this.dbATTextBox13.Top = 0F;
			this.dbATTextBox13.Width = 150F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "cropacres";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 576F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "#,##0.00";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Text = "cropacres";
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 78F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "fieldacres";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 486F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "#,##0.00";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Text = "fieldacres";
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 60F;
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
			this.rpttitle.Left = 156F;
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
			this.pagenum.Left = 546F;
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
																							  this.dbATTextBox1,
																							  this.dbATLabel3,
																							  this.dbATLabel2,
																							  this.dbATLabel1,
																							  this.dbATLabel11,
																							  this.dbATLabel12,
																							  this.dbATLine1});
			this.groupHeader1.Height = 57F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.BackColor = System.Drawing.Color.White;
			this.dbATTextBox1.DataField = "tillage";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 54F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.groupHeader1;
			this.dbATTextBox1.Text = "tillage";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox1.Top = 6F;
			this.dbATTextBox1.Width = 144F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.BackColor = System.Drawing.Color.White;
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18F;
			this.dbATLabel3.Left = 6F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Tillage:";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 6F;
			this.dbATLabel3.Width = 42F;
			this.dbATLabel3.WordWrap = false;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.BackColor = System.Drawing.Color.White;
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 486F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Field Acres";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 36F;
			this.dbATLabel2.Width = 72F;
			this.dbATLabel2.WordWrap = false;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.BackColor = System.Drawing.Color.White;
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 192F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Field";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 36F;
			this.dbATLabel1.Width = 60F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.BackColor = System.Drawing.Color.White;
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18F;
			this.dbATLabel11.Left = 576F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupHeader1;
			this.dbATLabel11.Text = "Crop Acres";
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel11.Top = 36F;
			this.dbATLabel11.Width = 72F;
			this.dbATLabel11.WordWrap = false;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.BackColor = System.Drawing.Color.White;
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18F;
			this.dbATLabel12.Left = 6F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupHeader1;
			this.dbATLabel12.Text = "Farm";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 36F;
			this.dbATLabel12.Width = 42F;
			this.dbATLabel12.WordWrap = false;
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
			this.dbATLine1.X1 = 684F;
			this.dbATLine1.X2 = 0F;
			this.dbATLine1.Y1 = 54F;
			this.dbATLine1.Y2 = 54F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox4,
																							  this.dbATTextBox3,
																							  this.dbATLabel4});
			this.groupFooter1.Height = 23F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "fieldacres";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 486F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "#,##0.00";
			this.dbATTextBox4.Parent = this.groupFooter1;
			this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox4.Text = "fieldacres";
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 60F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "cropacres";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 576F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "#,##0.00";
			this.dbATTextBox3.Parent = this.groupFooter1;
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox3.Text = "cropacres";
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 78F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18.048F;
			this.dbATLabel4.Left = 366F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupFooter1;
			this.dbATLabel4.Text = "Totals:";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 0F;
			this.dbATLabel4.Width = 102F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 3F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "cost";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 576F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.ReportFooter;
			this.dbATTextBox6.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox6.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox6.Text = "cost";
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 84F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18.048F;
			this.dbATLabel6.Left = 462F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.ReportFooter;
			this.dbATLabel6.Text = "Report Total:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 102F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox10.DataField = "FARM";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 42F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.groupHeader1;
			this.dbATTextBox10.Text = "farmname";
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 144F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox11.DataField = "field";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 246F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.Parent = this.groupHeader1;
			this.dbATTextBox11.Text = "field";
			this.dbATTextBox11.Top = 0F;
			this.dbATTextBox11.Width = 420F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18F;
			this.dbATLabel10.Left = 186F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Field:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 0F;
			this.dbATLabel10.Width = 60F;
			this.dbATLabel10.WordWrap = false;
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
			// rpt_tillage
			// 
			this.ReportWidth = 687F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.ReportHeader,
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.Detail,
																			 this.groupFooter1,
																			 this.PageFooter,
																			 this.ReportFooter});
			this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
			this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
			this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
			this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	}

}
