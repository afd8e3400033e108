/*
 * Builds a dbAutoTrack report that lists activity rows under farm and field group headers, with
 * summed discount, cost and cost-per-acre totals in the group footer and the report footer. The
 * constructor stores the titles, date, crop year, connection string and query string. ReportStart
 * creates a DataReader and DataInitialize opens it. DataFetch then copies each row into the report
 * fields by name until the reader runs out, and ReportEnd closes it. Section Initialize handlers
 * fill the page header, look up each group's crop, and shade alternate detail rows.
 */
namespace selmero
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using dbAutoTrack.DataReports;

	/// <summary>
	/// Summary description for rpt_all_activity.
	/// </summary>
	public class rpt_all_activity : dbAutoTrack.DataReports.Design.dbATReport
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
        private string _rpttitle2;
		private string _cropyear;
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
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel21;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATLine dbATLine1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
		private string _dba;
		/// <summary>
		/// Page counter for the page header text; ReportStart resets it to 1 and each page header
		/// raises it by one after printing it.
		/// </summary>
		private int _pageNo = 0;
		/// <summary>
		/// Shading toggle for detail rows; starting at false leaves the first row transparent and
		/// makes the second light gray.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Created in ReportStart, opened in DataInitialize, read in DataFetch and closed in
		/// ReportEnd, so the engine must fire those events in that order.
		/// </summary>
		private DataReader _reader = null;
		private DateTime _datetime;

		/// <summary>
		/// Only stores the arguments; nothing is queried until the report's start and data events
		/// fire.
		/// </summary>
		public rpt_all_activity(string rptdate, string dba, string rpttitle, string rpttitle2, string cropyear, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
            _rpttitle2 = rpttitle2;
			_cropyear = cropyear;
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
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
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
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox14,
            this.dbATTextBox13,
            this.dbATTextBox12,
            this.dbATTextBox11,
            this.dbATTextBox10,
            this.dbATTextBox9,
            this.dbATTextBox8,
            this.dbATTextBox7,
            this.dbATTextBox5,
            this.dbATTextBox4,
            this.dbATTextBox1});
            this.Detail.Height = 16F;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "itemname";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 12F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.Parent = this.Detail;
            this.dbATTextBox14.Top = 0F;
            this.dbATTextBox14.Width = 114F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "costperacre";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 684F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "$#,##0.00";
            this.dbATTextBox13.Parent = this.Detail;
            this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox13.Top = 0F;
            this.dbATTextBox13.Width = 72F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "cost";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 618F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "$#,##0.00";
            this.dbATTextBox12.Parent = this.Detail;
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox12.Top = 0F;
            this.dbATTextBox12.Width = 60F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "discount";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 570F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "$#,##0.00";
            this.dbATTextBox11.Parent = this.Detail;
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.Top = 0F;
            this.dbATTextBox11.Width = 42F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "unitcost";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 510F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.Parent = this.Detail;
            this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 54F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "unit";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 462F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.Parent = this.Detail;
            this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 42F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "quantity";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 402F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 54F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "rate";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 360F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Width = 36F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "acres";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 306F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 36F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "date";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 240F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.Top = 0F;
            this.dbATTextBox4.Width = 66F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "itemname2";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 132F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Top = 0F;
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
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dbATTextBox22,
            this.dbATLabel21,
            this.dbATLabel11,
            this.dbATLabel10,
            this.dbATLabel8,
            this.dbATLabel9,
            this.dbATLabel7,
            this.dbATTextBox6,
            this.dbATLabel20,
            this.dbATTextBox3,
            this.dbATLabel3,
            this.dbATLabel1,
            this.dbATLabel5,
            this.dbATLabel2,
            this.dbATLabel4,
            this.dbATTextBox2,
            this.dbATLabel6,
            this.dbATLine1});
            this.groupHeader1.GroupKeepTogether = dbAutoTrack.DataReports.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 49F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 18F;
            this.dbATLabel14.Left = 486F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = this.groupHeader1;
            this.dbATLabel14.Text = "Legal:";
            this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 0F;
            this.dbATLabel14.Width = 36F;
            this.dbATLabel14.WordWrap = false;
            // 
            // dbATTextBox22
            // 
            this.dbATTextBox22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATTextBox22.DataField = "legal";
            this.dbATTextBox22.Height = 18F;
            this.dbATTextBox22.Left = 522F;
            this.dbATTextBox22.Name = "dbATTextBox22";
            this.dbATTextBox22.Parent = this.groupHeader1;
            this.dbATTextBox22.Text = "legal";
            this.dbATTextBox22.Top = 0F;
            this.dbATTextBox22.Width = 240F;
            // 
            // dbATLabel21
            // 
            this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel21.Height = 18F;
            this.dbATLabel21.Left = 696F;
            this.dbATLabel21.Name = "dbATLabel21";
            this.dbATLabel21.Parent = this.groupHeader1;
            this.dbATLabel21.Text = "Cost/Acre";
            this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel21.Top = 30F;
            this.dbATLabel21.Width = 60F;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 18.048F;
            this.dbATLabel11.Left = 570F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.groupHeader1;
            this.dbATLabel11.Text = "Discount";
            this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel11.Top = 30F;
            this.dbATLabel11.Width = 54F;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 642F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Cost";
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel10.Top = 30F;
            this.dbATLabel10.Width = 36F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 30.048F;
            this.dbATLabel8.Left = 516F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Unit Cost";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 18F;
            this.dbATLabel8.Width = 36F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 306F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Acres";
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 30F;
            this.dbATLabel9.Width = 36F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 312F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.groupHeader1;
            this.dbATLabel7.Text = "Crop:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 0F;
            this.dbATLabel7.Width = 36F;
            this.dbATLabel7.WordWrap = false;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATTextBox6.DataField = "";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 348F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.Parent = this.groupHeader1;
            this.dbATTextBox6.Text = "crop";
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 138F;
            // 
            // dbATLabel20
            // 
            this.dbATLabel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel20.Height = 18F;
            this.dbATLabel20.Left = 0F;
            this.dbATLabel20.Name = "dbATLabel20";
            this.dbATLabel20.Parent = this.groupHeader1;
            this.dbATLabel20.Text = "Farm:";
            this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel20.Top = 0F;
            this.dbATLabel20.Width = 42F;
            this.dbATLabel20.WordWrap = false;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATTextBox3.DataField = "field";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 198F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.groupHeader1;
            this.dbATTextBox3.Text = "field";
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 114F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 360F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Rate";
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 30F;
            this.dbATLabel3.Width = 36F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 12F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Item";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 30F;
            this.dbATLabel1.Width = 114F;
            this.dbATLabel1.WordWrap = false;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 468F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "UOM";
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 30F;
            this.dbATLabel5.Width = 36F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 258F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Date";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 30F;
            this.dbATLabel2.Width = 36F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18.048F;
            this.dbATLabel4.Left = 408F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Quantity";
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 30F;
            this.dbATLabel4.Width = 54F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATTextBox2.DataField = "FARM";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 42F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.groupHeader1;
            this.dbATTextBox2.Text = "farmname";
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 120F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 162F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupHeader1;
            this.dbATLabel6.Text = "Field:";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 36F;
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
            this.dbATLabel12,
            this.dbATTextBox17,
            this.dbATTextBox16,
            this.dbATTextBox15});
            this.groupFooter1.Height = 27F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 18F;
            this.dbATLabel12.Left = 450F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.groupFooter1;
            this.dbATLabel12.Text = "Field Totals:";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel12.Top = 6F;
            this.dbATLabel12.Width = 78F;
            this.dbATLabel12.WordWrap = false;
            // 
            // dbATTextBox17
            // 
            this.dbATTextBox17.DataField = "discount";
            this.dbATTextBox17.Height = 18F;
            this.dbATTextBox17.Left = 546F;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.OutputFormat = "$#,##0.00";
            this.dbATTextBox17.Parent = this.groupFooter1;
            this.dbATTextBox17.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox17.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox17.Top = 6F;
            this.dbATTextBox17.Width = 66F;
            // 
            // dbATTextBox16
            // 
            this.dbATTextBox16.DataField = "cost";
            this.dbATTextBox16.Height = 18F;
            this.dbATTextBox16.Left = 612F;
            this.dbATTextBox16.Name = "dbATTextBox16";
            this.dbATTextBox16.OutputFormat = "$#,##0.00";
            this.dbATTextBox16.Parent = this.groupFooter1;
            this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox16.Top = 6F;
            this.dbATTextBox16.Width = 72F;
            // 
            // dbATTextBox15
            // 
            this.dbATTextBox15.DataField = "costperacre";
            this.dbATTextBox15.Height = 18F;
            this.dbATTextBox15.Left = 684F;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.OutputFormat = "$#,##0.00";
            this.dbATTextBox15.Parent = this.groupFooter1;
            this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox15.Top = 6F;
            this.dbATTextBox15.Width = 72F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel13,
            this.dbATTextBox20,
            this.dbATTextBox19,
            this.dbATTextBox18});
            this.ReportFooter.Height = 36F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 444F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.ReportFooter;
            this.dbATLabel13.Text = "Report Totals:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 12F;
            this.dbATLabel13.Width = 78F;
            this.dbATLabel13.WordWrap = false;
            // 
            // dbATTextBox20
            // 
            this.dbATTextBox20.DataField = "discount";
            this.dbATTextBox20.Height = 18F;
            this.dbATTextBox20.Left = 546F;
            this.dbATTextBox20.Name = "dbATTextBox20";
            this.dbATTextBox20.OutputFormat = "$#,##0.00";
            this.dbATTextBox20.Parent = this.ReportFooter;
            this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox20.Top = 12F;
            this.dbATTextBox20.Width = 66F;
            // 
            // dbATTextBox19
            // 
            this.dbATTextBox19.DataField = "cost";
            this.dbATTextBox19.Height = 18F;
            this.dbATTextBox19.Left = 612F;
            this.dbATTextBox19.Name = "dbATTextBox19";
            this.dbATTextBox19.OutputFormat = "$#,##0.00";
            this.dbATTextBox19.Parent = this.ReportFooter;
            this.dbATTextBox19.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox19.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox19.Top = 12F;
            this.dbATTextBox19.Width = 72F;
            // 
            // dbATTextBox18
            // 
            this.dbATTextBox18.DataField = "costperacre";
            this.dbATTextBox18.Height = 18F;
            this.dbATTextBox18.Left = 684F;
            this.dbATTextBox18.Name = "dbATTextBox18";
            this.dbATTextBox18.OutputFormat = "$#,##0.00";
            this.dbATTextBox18.Parent = this.ReportFooter;
            this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox18.Top = 12F;
            this.dbATTextBox18.Width = 78F;
            // 
            // rpt_all_activity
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

		#region Cooperative Report Template Methods 

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
            dbATTextBox21.Value = _rpttitle2;
			dba.Value = _dba;
			// With _pageNo at 1 and MaxPages at 3, the first header shows "Page : 1 of 3" and the
			// counter then becomes 2.
			pagenum.Value = "Page : "+_pageNo.ToString()+" of "+this.MaxPages.ToString();
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
			dbutil du = new dbutil();

			// The crop text box has no data field, so its value comes from a lookup on this
			// group's farm and field values plus the report's crop year.
			dbATTextBox6.Value = du.getfieldcrop(dbATTextBox2.Value.ToString(), dbATTextBox3.Value.ToString(), _cropyear, true);
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// Report Functions and Events
		/// </summary>

		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			// Resetting here makes a new run start at page 1 with an unshaded first row, whatever
			// a previous run left behind.
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new selmero.DataReader();
			// Only sets up the reader with the connection and query; opening it happens in
			// DataInitialize.
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			//report alternate colors
			if (_alternatecolors)
			{
				// Rows alternate: row 1 is transparent, row 2 light gray, row 3 transparent again;
				// with colors off, the BackColor set by the designer is left unchanged.
				if (_altRow)
				{
					this.Detail.BackColor = System.Drawing.Color.LightGray;
					_altRow = false;
				}
				else
				{
					this.Detail.BackColor = System.Drawing.Color.Transparent;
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
			// Every report field takes the reader column with the same name, so field names must
			// match the query's column names. Setting EOF when Read returns false stops the data
			// loop, including when the query returns no rows.
			if (_reader.Read())
			{
				foreach (dbAutoTrack.DataReports.dbATField f in this.Fields)
					f.Value = _reader[f.Name];
			}
			else
				EOF = true;
		}
	}
}
