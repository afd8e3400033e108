/*
 * Builds a paged scouting report from a query, printing per-row readings and text notes under farm
 * and field headings. The constructor only stores header strings, the connection and the query.
 * The report engine then drives the event handlers: ReportStart creates the DataReader,
 * DataInitialize opens it, DataFetch copies one row per call into Fields until it sets EOF, and
 * ReportEnd closes the reader. The page-header and detail handlers stamp the header values and a
 * page counter and shade alternate rows. The handlers share _reader, _pageNo and _altRow, so
 * ReportStart must run before the others.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_scouting : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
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
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox33;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel19;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel18;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		
		private string _dba;
		/// <summary>
		/// The values are only stored here; they are read later by the event handlers, after
		/// InitializeComponent has wired those handlers to the report.
		/// </summary>
		public rpt_scouting(string rptdate, string dba, string rpttitle, string connstring, string querystring , bool alternatecolors)
		{
			this._dba = dba;
			this._rpttitle = rpttitle;
			this._connstring = connstring;
			this._querystring = querystring;
			this._rptdate = rptdate;
			_alternatecolors = alternatecolors;
			InitializeComponent();
		}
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

		/// <summary>
		/// Reset to 1 in ReportStart and incremented after each header is written, so the first
		/// header shows page 1.
		/// </summary>
		int _pageNo;

		#region Report Events
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dba.Value = _dba;
			// With _pageNo at 2 and MaxPages at 5, this writes "Page : 2 of 5" and then advances
			// the counter to 3.
			this.pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages;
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
			// Resetting the shared state here lets a second run start again at page 1 with an
			// unshaded first row.
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			// The reader is given the connection and query now but is not opened until
			// DataInitialize.
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}
		private bool _altRow;
		/// <summary>
		/// With alternation on, rows toggle starting from _altRow false: the first row is
		/// Transparent, the second LightGray, the third Transparent again. With alternation off,
		/// BackColor is never changed here.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if(_alternatecolors)
			{
				if(_altRow)
				{
					this.Detail.BackColor = System.Drawing.Color.LightGray;
					_altRow= false;

				}
				else
				{
					this.Detail.BackColor = System.Drawing.Color.Transparent;
					_altRow = true;

				}
			}
		}

		DataReader _reader;
		DateTime _datetime;
		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			// This depends on ReportStart having already assigned _reader; if it has not, _reader
			// is still null.
			_reader.Open();
		}

		/// <summary>
		/// Each call supplies at most one row. Leaving EOF unset tells the engine that a row is
		/// ready. If the query returns nothing, the first Read fails and EOF is set at once, so no
		/// detail rows print.
		/// </summary>
		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			// Get the next record in the reader
			if(_reader.Read())
			{
				// Every report field is filled from the reader column whose name matches the
				// field's Name, so field names must match the query's column names.
				foreach(dbATField field in this.Fields)
				{
					field.Value = _reader[field.Name];

				}					
			}
			else // Was there no record to retrieve
			{
				// Indicate the end is reached
				this.EOF = true;
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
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
																						this.dbATTextBox15,
																						this.dbATTextBox14,
																						this.dbATTextBox9,
																						this.dbATTextBox4,
																						this.dbATTextBox1,
																						this.dbATTextBox33,
																						this.dbATLabel14,
																						this.dbATLabel13,
																						this.dbATLabel7,
																						this.dbATLabel4,
																						this.dbATLabel1,
																						this.dbATTextBox8,
																						this.dbATTextBox7,
																						this.dbATTextBox5,
																						this.dbATTextBox2,
																						this.dbATTextBox3});
			this.Detail.Height = 161F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "plantsperplot";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 258F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "plantsperplot";
			this.dbATTextBox8.Top = 0F;
			this.dbATTextBox8.Width = 42F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "irrigation";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 198F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Text = "irrigation";
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 54F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "rainfall";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 144F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Text = "rainfall";
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 48F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "date";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 6F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "date";
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 66F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "moisture";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 78F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.Text = "moisture";
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 60F;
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
																							  this.dbATLabel19,
																							  this.dbATLabel18,
																							  this.dbATLabel17,
																							  this.dbATLabel16,
																							  this.dbATLabel15,
																							  this.dbATLabel12,
																							  this.dbATLabel11,
																							  this.dbATTextBox13,
																							  this.dbATTextBox12,
																							  this.dbATLabel9,
																							  this.dbATLabel5,
																							  this.dbATLabel8,
																							  this.dbATLabel2,
																							  this.dbATLine1,
																							  this.dbATLabel3});
			this.groupHeader1.Height = 52F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18F;
			this.dbATLabel12.Left = 0F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupHeader1;
			this.dbATLabel12.Text = "Farm:";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 0F;
			this.dbATLabel12.Width = 42F;
			this.dbATLabel12.WordWrap = false;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18F;
			this.dbATLabel11.Left = 186F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupHeader1;
			this.dbATLabel11.Text = "Field:";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel11.Top = 0F;
			this.dbATLabel11.Width = 60F;
			this.dbATLabel11.WordWrap = false;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox13.DataField = "field";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 246F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.Parent = this.groupHeader1;
			this.dbATTextBox13.Text = "field";
			this.dbATTextBox13.Top = 0F;
			this.dbATTextBox13.Width = 420F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox12.DataField = "FARM";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 42F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.groupHeader1;
			this.dbATTextBox12.Text = "farmname";
			this.dbATTextBox12.Top = 0F;
			this.dbATTextBox12.Width = 144F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 30.048F;
			this.dbATLabel9.Left = 258F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Plants/Plot";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 18F;
			this.dbATLabel9.Width = 42F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18.048F;
			this.dbATLabel5.Left = 198F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "Irrigation";
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 30F;
			this.dbATLabel5.Width = 54F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18F;
			this.dbATLabel8.Left = 144F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Rainfall";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 30F;
			this.dbATLabel8.Width = 48F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 6F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Date";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 30F;
			this.dbATLabel2.Width = 66F;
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
			this.dbATLine1.X1 = 666F;
			this.dbATLine1.X2 = 0F;
			this.dbATLine1.Y1 = 48F;
			this.dbATLine1.Y2 = 48F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 78F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Moisture";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 30F;
			this.dbATLabel3.Width = 60F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 2F;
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
			this.ReportFooter.Height = 5F;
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
			this.dbATTextBox6.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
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
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 6F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.Detail;
			this.dbATLabel1.Text = "Insects:";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 30F;
			this.dbATLabel1.Width = 54F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 6F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.Detail;
			this.dbATLabel4.Text = "Weeds:";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 48F;
			this.dbATLabel4.Width = 54F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 6F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.Detail;
			this.dbATLabel7.Text = "Problems:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 66F;
			this.dbATLabel7.Width = 54F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 6F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.Detail;
			this.dbATLabel13.Text = "Disease:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 84F;
			this.dbATLabel13.Width = 54F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18F;
			this.dbATLabel14.Left = 6F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.Detail;
			this.dbATLabel14.Text = "Notes:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 114F;
			this.dbATLabel14.Width = 54F;
			// 
			// dbATTextBox33
			// 
			this.dbATTextBox33.DataField = "NOTES";
			this.dbATTextBox33.Height = 42F;
			this.dbATTextBox33.Left = 66F;
			this.dbATTextBox33.Name = "dbATTextBox33";
			this.dbATTextBox33.Parent = this.Detail;
			this.dbATTextBox33.Text = "notes";
			this.dbATTextBox33.Top = 114F;
			this.dbATTextBox33.Width = 588F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "insectstr";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 66F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.OutputFormat = "$#,##0.00";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Text = "insectstr";
			this.dbATTextBox1.Top = 30F;
			this.dbATTextBox1.Width = 588F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "weedstr";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 66F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "$#,##0.00";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Text = "weedstr";
			this.dbATTextBox4.Top = 48F;
			this.dbATTextBox4.Width = 588F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "problemstr";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 66F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "$#,##0.00";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.Text = "problemstr";
			this.dbATTextBox9.Top = 66F;
			this.dbATTextBox9.Width = 588F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "diseasestr";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 66F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.OutputFormat = "$#,##0.00";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.Text = "diseasestr";
			this.dbATTextBox14.Top = 84F;
			this.dbATTextBox14.Width = 588F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 30.048F;
			this.dbATLabel15.Left = 324F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.groupHeader1;
			this.dbATLabel15.Text = "Soil Condition";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel15.Top = 18F;
			this.dbATLabel15.Width = 60F;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 30.048F;
			this.dbATLabel16.Left = 396F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.groupHeader1;
			this.dbATLabel16.Text = "Crop Stage";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel16.Top = 18F;
			this.dbATLabel16.Width = 42F;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 30.048F;
			this.dbATLabel17.Left = 450F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.groupHeader1;
			this.dbATLabel17.Text = "Weed Density";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel17.Top = 18F;
			this.dbATLabel17.Width = 54F;
			// 
			// dbATLabel18
			// 
			this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel18.Height = 30.048F;
			this.dbATLabel18.Left = 516F;
			this.dbATLabel18.Name = "dbATLabel18";
			this.dbATLabel18.Parent = this.groupHeader1;
			this.dbATLabel18.Text = "Disease Intensity";
			this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel18.Top = 18F;
			this.dbATLabel18.Width = 54F;
			// 
			// dbATLabel19
			// 
			this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel19.Height = 30.048F;
			this.dbATLabel19.Left = 576F;
			this.dbATLabel19.Name = "dbATLabel19";
			this.dbATLabel19.Parent = this.groupHeader1;
			this.dbATLabel19.Text = "Insect Density";
			this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel19.Top = 18F;
			this.dbATLabel19.Width = 54F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "soilcondition";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 324F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "";
			this.dbATTextBox15.Parent = this.Detail;
			this.dbATTextBox15.Text = "soilcond";
			this.dbATTextBox15.Top = 0F;
			this.dbATTextBox15.Width = 60F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "cropstage";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 396F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "";
			this.dbATTextBox16.Parent = this.Detail;
			this.dbATTextBox16.Text = "stage";
			this.dbATTextBox16.Top = 0F;
			this.dbATTextBox16.Width = 48F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "weeddensity";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 456F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.Text = "weeddense";
			this.dbATTextBox17.Top = 0F;
			this.dbATTextBox17.Width = 42F;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "diseaseintensity";
			this.dbATTextBox18.Height = 18F;
			this.dbATTextBox18.Left = 522F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.OutputFormat = "";
			this.dbATTextBox18.Parent = this.Detail;
			this.dbATTextBox18.Text = "diseaseintense";
			this.dbATTextBox18.Top = 0F;
			this.dbATTextBox18.Width = 42F;
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "insectdensity";
			this.dbATTextBox19.Height = 18F;
			this.dbATTextBox19.Left = 582F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "";
			this.dbATTextBox19.Parent = this.Detail;
			this.dbATTextBox19.Text = "insectdense";
			this.dbATTextBox19.Top = 0F;
			this.dbATTextBox19.Width = 42F;
			// 
			// rpt_scouting
			// 
			this.ReportWidth = 671F;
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
