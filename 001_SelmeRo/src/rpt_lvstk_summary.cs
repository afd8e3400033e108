/*
 * Produces a one-page-per-group summary of stock counts on the dbAutoTrack report engine, with one
 * detail band per data row listing beginning and ending quantities and the born, purchased, sold,
 * butchered, died and transferred counts in between. The constructor keeps the caller's header
 * text, connection and query, and InitializeComponent lays out the bands and hooks the event
 * handlers. At run time ReportStart creates the reader, DataInitialize opens it, DataFetch copies
 * rows into the report fields until none remain, and ReportEnd closes it.
 */
using System;
using System.Drawing;

using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.SmartUI;

namespace selmero
{
	public class rpt_lvstk_summary : dbATReport { 
		private Detail Detail;
		private PageHeader PageHeader;
		private dbATTextBox rpttitle;
		private dbATTextBox pagenum;
		private PageFooter PageFooter;
		private dbATTextBox rptdtg;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

 
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		private bool _alternatecolors;
		private string _sortstr;
		private dbATTextBox dba;
		private string _querystring;
		private ReportHeader ReportHeader;
		private ReportFooter ReportFooter;
		private dbATTextBox rptstartdate;
		private dbATTextBox rptenddate;
		private dbATLabel dbATLabel11;
		private dbATLabel dbATLabel12;
		private dbATLabel dbATLabel14;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox3;
		private dbATTextBox dbATTextBox5;
		private dbATLabel dbATLabel1;
		private dbATTextBox dbATTextBox10;
		private dbATLabel dbATLabel7;
		private dbATTextBox dbATTextBox9;
		private dbATLabel dbATLabel6;
		private dbATTextBox dbATTextBox8;
		private dbATLabel dbATLabel5;
		private dbATTextBox dbATTextBox7;
		private dbATLabel dbATLabel4;
		private dbATTextBox dbATTextBox6;
		private dbATLabel dbATLabel3;
		private dbATTextBox dbATTextBox4;
		private dbATLabel dbATLabel2;
		private dbATLabel dbATLabel8;
		private dbATTextBox dbATTextBox11;
		private dbATLabel dbATLabel9;
		private dbATTextBox dbATTextBox12;

		private string _dba;

		/// <summary>
		/// Page counter for the header text; ReportStart resets it to 1 for each run.
		/// </summary>
		private int _pageNo;

		/// <summary>
		/// Shading toggle flipped on every detail band; reset to false per run so the first row is
		/// transparent.
		/// </summary>
		private bool _altRow;

		/// <summary>
		/// Created in ReportStart, opened in DataInitialize, read in DataFetch and closed in
		/// ReportEnd, so those events must come in that order.
		/// </summary>
		private DataReader _reader;

		private DateTime _datetime;

		public rpt_lvstk_summary(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors, bool summary, string sortstr)
		{
			this._dba = dba;
			this._rpttitle = rpttitle;
			this._connstring = connstring;
			this._querystring = querystring;
			this._rptdate = rptdate;
			this._rptstart = rptstart;
			this._rptend = rptend;
			this._alternatecolors = alternatecolors;
			this._sortstr = sortstr;
			this.InitializeComponent();
		}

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
			this.rptdtg.Value = this._rptdate;
			this.rpttitle.Value = this._rpttitle;
			rptstartdate.Value = this._rptstart;
			rptenddate.Value = this._rptend;
			this.dba.Value = this._dba;
			this.dbATTextBox2.Value = this._sortstr;
			// The counter is read before it is incremented, so the first header shows "Page : 1 of
			// N" and the next "Page : 2 of N".
			this.pagenum.Value = "Page : " + this._pageNo.ToString() + " of " + this.MaxPages.ToString();
			this._pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{}

		private void rpt_lvstk_summary_ReportStart(object sender, System.EventArgs e)
		{
			this._pageNo = 1;
			this._altRow = false;
			this._datetime = DateTime.Now;
			this._reader = new DataReader();
			// Only the connection and query are set here; the reader is opened later in
			// DataInitialize.
			this._reader.SetQueryString(this._connstring, this._querystring);
		}

		private void rpt_lvstk_summary_ReportEnd(object sender, System.EventArgs e)
		{
			this._reader.Close(true);
		}


		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// With alternation off the band keeps its designed color; with it on, rows 1, 2 and 3
			// come out Transparent, LightGray, Transparent.
			if (this._alternatecolors) 
			{
				if (this._altRow) 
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

		private void rpt_lvstk_summary_DataInitialize(object sender, System.EventArgs e)
		{
			this._reader.Open();
		}

		private void rpt_lvstk_summary_DataFetch(object sender, System.EventArgs e)
		{
			if (this._reader.Read()) 
			{
				foreach (dbATField field in Fields) 
				{
					// Each report field takes the reader column of the same name.
					field.Value = this._reader[field.Name];
				}
			} 
			else 
			{
				// EOF tells the engine to stop fetching; an empty result sets it on the first
				// call, so no detail band is drawn.
				this.EOF = true;
			}
		}


		
		/// <summary>
		/// Detail labels sit at left 234 and their values at 378, in rows 24 units apart, with
		/// counts formatted "#,##0" so 1234 prints as 1,234.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel9,
            this.dbATTextBox12,
            this.dbATLabel8,
            this.dbATTextBox11,
            this.dbATTextBox10,
            this.dbATLabel7,
            this.dbATTextBox9,
            this.dbATLabel6,
            this.dbATTextBox8,
            this.dbATLabel5,
            this.dbATTextBox7,
            this.dbATLabel4,
            this.dbATTextBox6,
            this.dbATLabel3,
            this.dbATTextBox4,
            this.dbATLabel2,
            this.dbATLabel1,
            this.dbATTextBox5});
            this.Detail.Height = 225F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 234F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.Detail;
            this.dbATLabel8.Text = "Butchered";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel8.Top = 102F;
            this.dbATLabel8.Width = 138F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "butchered";
            this.dbATTextBox11.Height = 17.04F;
            this.dbATTextBox11.Left = 378F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "#,##0";
            this.dbATTextBox11.Parent = this.Detail;
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.Top = 102F;
            this.dbATTextBox11.Width = 90F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "begqty";
            this.dbATTextBox10.Height = 17.04F;
            this.dbATTextBox10.Left = 378F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "#,##0";
            this.dbATTextBox10.Parent = this.Detail;
            this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox10.Top = 6F;
            this.dbATTextBox10.Width = 90F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 234F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.Detail;
            this.dbATLabel7.Text = "Beginning Quantity";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel7.Top = 6F;
            this.dbATLabel7.Width = 138F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "born";
            this.dbATTextBox9.Height = 17.04F;
            this.dbATTextBox9.Left = 378F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "#,##0";
            this.dbATTextBox9.Parent = this.Detail;
            this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox9.Top = 30F;
            this.dbATTextBox9.Width = 90F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 234F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.Detail;
            this.dbATLabel6.Text = "Born";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel6.Top = 30F;
            this.dbATLabel6.Width = 138F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "sold";
            this.dbATTextBox8.Height = 17.04F;
            this.dbATTextBox8.Left = 378F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "#,##0";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox8.Top = 54F;
            this.dbATTextBox8.Width = 90F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 234F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.Detail;
            this.dbATLabel5.Text = "Sold";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel5.Top = 54F;
            this.dbATLabel5.Width = 138F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "died";
            this.dbATTextBox7.Height = 17.04F;
            this.dbATTextBox7.Left = 378F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.OutputFormat = "#,##0";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox7.Top = 126F;
            this.dbATTextBox7.Width = 90F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 234F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.Detail;
            this.dbATLabel4.Text = "Died";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel4.Top = 126F;
            this.dbATLabel4.Width = 138F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "tranin";
            this.dbATTextBox6.Height = 17.04F;
            this.dbATTextBox6.Left = 378F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "#,##0";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 150F;
            this.dbATTextBox6.Width = 90F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 234F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.Detail;
            this.dbATLabel3.Text = "Transferred In";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel3.Top = 150F;
            this.dbATLabel3.Width = 138F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "tranout";
            this.dbATTextBox4.Height = 17.04F;
            this.dbATTextBox4.Left = 378F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.OutputFormat = "#,##0";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox4.Top = 174F;
            this.dbATTextBox4.Width = 90F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 234F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.Detail;
            this.dbATLabel2.Text = "Transferred Out";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel2.Top = 174F;
            this.dbATLabel2.Width = 138F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 234F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.Detail;
            this.dbATLabel1.Text = "Ending Quantity";
            this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel1.Top = 198F;
            this.dbATLabel1.Width = 138F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "endqty";
            this.dbATTextBox5.Height = 17.04F;
            this.dbATTextBox5.Left = 378F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.OutputFormat = "#,##0";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox5.Top = 198F;
            this.dbATTextBox5.Width = 90F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba,
            this.rptstartdate,
            this.rptenddate,
            this.dbATLabel11,
            this.dbATLabel12,
            this.dbATTextBox2});
            this.PageHeader.Height = 103F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 19.2F;
            this.rpttitle.Left = 204F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 24F;
            this.rpttitle.Width = 378F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 642F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.PageHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 6F;
            this.pagenum.Width = 108F;
            // 
            // rptdtg
            // 
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 6F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.PageHeader;
            this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptdtg.Top = 30F;
            this.rptdtg.Width = 150F;
            // 
            // dba
            // 
            this.dba.DataField = "dba";
            this.dba.Height = 18F;
            this.dba.Left = 6F;
            this.dba.Name = "dba";
            this.dba.Parent = this.PageHeader;
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dba.Top = 6F;
            this.dba.Width = 282F;
            // 
            // rptstartdate
            // 
            this.rptstartdate.Height = 24F;
            this.rptstartdate.Left = 336F;
            this.rptstartdate.Name = "rptstartdate";
            this.rptstartdate.Parent = this.PageHeader;
            this.rptstartdate.Text = "00/00/0000";
            this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rptstartdate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.rptstartdate.Top = 48F;
            this.rptstartdate.Width = 84F;
            // 
            // rptenddate
            // 
            this.rptenddate.DataField = "";
            this.rptenddate.Height = 24F;
            this.rptenddate.Left = 432F;
            this.rptenddate.Name = "rptenddate";
            this.rptenddate.Parent = this.PageHeader;
            this.rptenddate.Text = "99/99/9999";
            this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rptenddate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.rptenddate.Top = 48F;
            this.rptenddate.Width = 78F;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 12F;
            this.dbATLabel11.Left = 420F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.PageHeader;
            this.dbATLabel11.Text = "-";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel11.Top = 54F;
            this.dbATLabel11.Width = 12F;
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 24F;
            this.dbATLabel12.Left = 270F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.PageHeader;
            this.dbATLabel12.Text = "Report for";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel12.Top = 48F;
            this.dbATLabel12.Width = 60F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 252F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.PageHeader;
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox2.Top = 78F;
            this.dbATTextBox2.Width = 276F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Height = 7F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 12F;
            this.dbATLabel14.Left = 390F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = null;
            this.dbATLabel14.Text = "Ending Balance:";
            this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 18F;
            this.dbATLabel14.Width = 90F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.Height = 12F;
            this.dbATTextBox1.Left = 228F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.PageHeader;
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox1.Top = 72F;
            this.dbATTextBox1.Width = 240F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "trnqty";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 486F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.OutputFormat = "0.000";
            this.dbATTextBox3.Parent = null;
            this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 54F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "purchased";
            this.dbATTextBox12.Height = 17.04F;
            this.dbATTextBox12.Left = 378F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "#,##0";
            this.dbATTextBox12.Parent = this.Detail;
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox12.Top = 78F;
            this.dbATTextBox12.Width = 90F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 234F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.Detail;
            this.dbATLabel9.Text = "Purchased";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.dbATLabel9.Top = 78F;
            this.dbATLabel9.Width = 138F;
            // 
            // rpt_lvstk_summary
            // 
            this.ReportWidth = 767F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.ReportHeader,
            this.PageHeader,
            this.Detail,
            this.PageFooter,
            this.ReportFooter});
            this.DataFetch += new System.EventHandler(this.rpt_lvstk_summary_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_lvstk_summary_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_lvstk_summary_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_lvstk_summary_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
