/*
 * Builds a printable soil-test report. The constructor stores the header texts, connection string,
 * query and a row-shading flag. The designer code lays out a page header, a group header showing
 * farm and field, and a fixed-height detail block of test values. At run time the report events
 * drive a DataReader: ReportStart creates it with the stored connection and query, DataInitialize
 * opens it, and each DataFetch copies one row into the report fields and looks up the current and
 * previous year's crop. ReportEnd closes the reader. The page header and detail events fill the
 * header text, count pages and shade alternate rows.
 */
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using System;
using System.ComponentModel;
using System.Drawing;
using dbAutoTrack.DataReports.Viewer;

namespace selmero
{
	/// <summary>
	/// Report definition whose sections and bound text boxes are built in InitializeComponent; the
	/// run state further down is reset or recreated at ReportStart.
	/// </summary>
	public class rpt_soil_test : dbATReport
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
		private Container components = null;
		private string _datapath;
		/// <summary>
		/// Header texts from the constructor, copied into the page header on every page by
		/// PageHeader_Initialize.
		/// </summary>
		private string _rpttitle, _rpttitle2;
		private string _rptdate;
		/// <summary>
		/// Connection string and query handed to the DataReader at ReportStart.
		/// </summary>
		private string _connstring;
		/// <summary>
		/// When false, Detail_Initialize leaves the detail background as it is.
		/// </summary>
		private bool _alternatecolors;
		private dbATTextBox dba;
		private string _dba;
		private string _querystring;
        private dbAutoTrack.DataReports.ReportHeader ReportHeader;
        private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel21;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
        private dbAutoTrack.DataReports.dbATLine dbATLine1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel19;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox31;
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
        private dbAutoTrack.DataReports.dbATLabel dbATLabel18;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel33;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox33;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox32;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox30;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox29;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox28;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox27;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox26;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox25;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox24;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox23;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		/// <summary>
		/// Next page number to print; set to 1 at ReportStart and incremented after each page
		/// header is filled.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Toggle for row shading; it is false at start, so the first detail block is transparent.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Reader created per run at ReportStart, opened at DataInitialize, read by DataFetch and
		/// closed at ReportEnd.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;

		/// <summary>
		/// Only stores the arguments; no connection is made until ReportStart, so the connection
		/// string and query are not used during construction.
		/// </summary>
		public rpt_soil_test(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring, string querystring, bool alternatecolors)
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
			// Owned components are released only on an explicit dispose; the base class is
			// disposed in either case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel22 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel23 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel28 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel29 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel30 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel31 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel32 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel33 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.Add(this.dbATTextBox33);
            this.Detail.Controls.Add(this.dbATTextBox32);
            this.Detail.Controls.Add(this.dbATTextBox30);
            this.Detail.Controls.Add(this.dbATTextBox29);
            this.Detail.Controls.Add(this.dbATTextBox28);
            this.Detail.Controls.Add(this.dbATTextBox27);
            this.Detail.Controls.Add(this.dbATTextBox26);
            this.Detail.Controls.Add(this.dbATTextBox25);
            this.Detail.Controls.Add(this.dbATTextBox24);
            this.Detail.Controls.Add(this.dbATTextBox23);
            this.Detail.Controls.Add(this.dbATTextBox22);
            this.Detail.Controls.Add(this.dbATTextBox20);
            this.Detail.Controls.Add(this.dbATTextBox19);
            this.Detail.Controls.Add(this.dbATTextBox18);
            this.Detail.Controls.Add(this.dbATTextBox17);
            this.Detail.Controls.Add(this.dbATTextBox16);
            this.Detail.Controls.Add(this.dbATTextBox15);
            this.Detail.Controls.Add(this.dbATTextBox11);
            this.Detail.Controls.Add(this.dbATTextBox10);
            this.Detail.Controls.Add(this.dbATTextBox9);
            this.Detail.Controls.Add(this.dbATTextBox8);
            this.Detail.Controls.Add(this.dbATTextBox6);
            this.Detail.Controls.Add(this.dbATTextBox1);
            this.Detail.Controls.Add(this.dbATLabel33);
            this.Detail.Controls.Add(this.dbATLabel32);
            this.Detail.Controls.Add(this.dbATLabel31);
            this.Detail.Controls.Add(this.dbATLabel30);
            this.Detail.Controls.Add(this.dbATLabel29);
            this.Detail.Controls.Add(this.dbATLabel28);
            this.Detail.Controls.Add(this.dbATLabel27);
            this.Detail.Controls.Add(this.dbATLabel26);
            this.Detail.Controls.Add(this.dbATLabel25);
            this.Detail.Controls.Add(this.dbATLabel24);
            this.Detail.Controls.Add(this.dbATLabel23);
            this.Detail.Controls.Add(this.dbATLabel22);
            this.Detail.Controls.Add(this.dbATLabel18);
            this.Detail.Controls.Add(this.dbATLabel17);
            this.Detail.Controls.Add(this.dbATLabel16);
            this.Detail.Controls.Add(this.dbATLabel15);
            this.Detail.Controls.Add(this.dbATLabel13);
            this.Detail.Controls.Add(this.dbATLabel12);
            this.Detail.Controls.Add(this.dbATLabel11);
            this.Detail.Controls.Add(this.dbATLabel7);
            this.Detail.Controls.Add(this.dbATLabel5);
            this.Detail.Controls.Add(this.dbATLabel4);
            this.Detail.Controls.Add(this.dbATLabel3);
            this.Detail.Controls.Add(this.dbATLabel19);
            this.Detail.Controls.Add(this.dbATTextBox31);
            this.Detail.Controls.Add(this.dbATLine1);
            this.Detail.Controls.Add(this.dbATTextBox14);
            this.Detail.Controls.Add(this.dbATTextBox13);
            this.Detail.Controls.Add(this.dbATTextBox12);
            this.Detail.Controls.Add(this.dbATTextBox7);
            this.Detail.Controls.Add(this.dbATTextBox5);
            this.Detail.Controls.Add(this.dbATTextBox4);
            this.Detail.Height = 369F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATLabel19
            // 
            this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel19.Height = 18.048F;
            this.dbATLabel19.Left = 18F;
            this.dbATLabel19.Name = "dbATLabel19";
            this.dbATLabel19.Parent = this.Detail;
            this.dbATLabel19.Text = "Recommendation:";
            this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel19.Top = 318F;
            this.dbATLabel19.Width = 120F;
            // 
            // dbATTextBox31
            // 
            this.dbATTextBox31.DataField = "recommend";
            this.dbATTextBox31.Height = 42F;
            this.dbATTextBox31.Left = 138F;
            this.dbATTextBox31.Name = "dbATTextBox31";
            this.dbATTextBox31.Parent = this.Detail;
            this.dbATTextBox31.Text = "";
            this.dbATTextBox31.Top = 318F;
            this.dbATTextBox31.Width = 624F;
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
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "field";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 12F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.Parent = this.Detail;
            this.dbATTextBox14.Top = 6F;
            this.dbATTextBox14.Width = 96F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "prevcrop";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 642F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "";
            this.dbATTextBox13.Parent = this.Detail;
            this.dbATTextBox13.Top = 6F;
            this.dbATTextBox13.Width = 114F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "TEST_COST";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 558F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "$#,##0.00";
            this.dbATTextBox12.Parent = this.Detail;
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox12.Top = 6F;
            this.dbATTextBox12.Width = 72F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "TESTDATE";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 480F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.Top = 6F;
            this.dbATTextBox7.Width = 66F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "crop";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 318F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Top = 6F;
            this.dbATTextBox5.Width = 162F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "legal";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 108F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.Top = 6F;
            this.dbATTextBox4.Width = 204F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.Add(this.rpttitle);
            this.PageHeader.Controls.Add(this.pagenum);
            this.PageHeader.Controls.Add(this.rptdtg);
            this.PageHeader.Controls.Add(this.dba);
            this.PageHeader.Controls.Add(this.dbATTextBox21);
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
            this.groupHeader1.Controls.Add(this.dbATLabel14);
            this.groupHeader1.Controls.Add(this.dbATLabel21);
            this.groupHeader1.Controls.Add(this.dbATLabel10);
            this.groupHeader1.Controls.Add(this.dbATLabel9);
            this.groupHeader1.Controls.Add(this.dbATLabel20);
            this.groupHeader1.Controls.Add(this.dbATTextBox3);
            this.groupHeader1.Controls.Add(this.dbATLabel1);
            this.groupHeader1.Controls.Add(this.dbATLabel2);
            this.groupHeader1.Controls.Add(this.dbATTextBox2);
            this.groupHeader1.Controls.Add(this.dbATLabel6);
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
            this.dbATLabel14.Text = "Field";
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 30F;
            this.dbATLabel14.Width = 48F;
            this.dbATLabel14.WordWrap = false;
            // 
            // dbATLabel21
            // 
            this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel21.Height = 18F;
            this.dbATLabel21.Left = 642F;
            this.dbATLabel21.Name = "dbATLabel21";
            this.dbATLabel21.Parent = this.groupHeader1;
            this.dbATLabel21.Text = "Previous Crop";
            this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel21.Top = 30F;
            this.dbATLabel21.Width = 108F;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 552F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Test Cost";
            this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel10.Top = 30F;
            this.dbATLabel10.Width = 90F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 318F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Crop";
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 30F;
            this.dbATLabel9.Width = 36F;
            // 
            // dbATLabel20
            // 
            this.dbATLabel20.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
            this.dbATTextBox3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dbATTextBox3.DataField = "field";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 246F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.groupHeader1;
            this.dbATTextBox3.Text = "field";
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 516F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 108F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Legal Description";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 30F;
            this.dbATLabel1.Width = 96F;
            this.dbATLabel1.WordWrap = false;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 480F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Test Date";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 30F;
            this.dbATLabel2.Width = 60F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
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
            this.dbATLabel6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 186F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupHeader1;
            this.dbATLabel6.Text = "Field:";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 60F;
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
            this.ReportFooter.Height = 1F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 336F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.Detail;
            this.dbATLabel3.Text = "Soil Type:";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 42F;
            this.dbATLabel3.Width = 144F;
            this.dbATLabel3.WordWrap = false;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 336F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.Detail;
            this.dbATLabel4.Text = "Soil Buffer (Ph):";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 258F;
            this.dbATLabel4.Width = 144F;
            this.dbATLabel4.WordWrap = false;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 336F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.Detail;
            this.dbATLabel5.Text = "Manganese:";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 150F;
            this.dbATLabel5.Width = 144F;
            this.dbATLabel5.WordWrap = false;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 336F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.Detail;
            this.dbATLabel7.Text = "Boron:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 204F;
            this.dbATLabel7.Width = 144F;
            this.dbATLabel7.WordWrap = false;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 18F;
            this.dbATLabel11.Left = 336F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.Detail;
            this.dbATLabel11.Text = "Iron:";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel11.Top = 186F;
            this.dbATLabel11.Width = 144F;
            this.dbATLabel11.WordWrap = false;
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 18F;
            this.dbATLabel12.Left = 336F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.Detail;
            this.dbATLabel12.Text = "Copper:";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel12.Top = 132F;
            this.dbATLabel12.Width = 144F;
            this.dbATLabel12.WordWrap = false;
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 336F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.Detail;
            this.dbATLabel13.Text = "Free Lime:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 96F;
            this.dbATLabel13.Width = 144F;
            this.dbATLabel13.WordWrap = false;
            // 
            // dbATLabel15
            // 
            this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel15.Height = 18F;
            this.dbATLabel15.Left = 336F;
            this.dbATLabel15.Name = "dbATLabel15";
            this.dbATLabel15.Parent = this.Detail;
            this.dbATLabel15.Text = "Chloride:";
            this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel15.Top = 78F;
            this.dbATLabel15.Width = 144F;
            this.dbATLabel15.WordWrap = false;
            // 
            // dbATLabel16
            // 
            this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel16.Height = 18F;
            this.dbATLabel16.Left = 336F;
            this.dbATLabel16.Name = "dbATLabel16";
            this.dbATLabel16.Parent = this.Detail;
            this.dbATLabel16.Text = "Organic Matter:";
            this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel16.Top = 114F;
            this.dbATLabel16.Width = 144F;
            this.dbATLabel16.WordWrap = false;
            // 
            // dbATLabel17
            // 
            this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel17.Height = 18F;
            this.dbATLabel17.Left = 336F;
            this.dbATLabel17.Name = "dbATLabel17";
            this.dbATLabel17.Parent = this.Detail;
            this.dbATLabel17.Text = "C.E.C:";
            this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel17.Top = 276F;
            this.dbATLabel17.Width = 144F;
            this.dbATLabel17.WordWrap = false;
            // 
            // dbATLabel18
            // 
            this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel18.Height = 18F;
            this.dbATLabel18.Left = 336F;
            this.dbATLabel18.Name = "dbATLabel18";
            this.dbATLabel18.Parent = this.Detail;
            this.dbATLabel18.Text = "Soil (Ph):";
            this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel18.Top = 240F;
            this.dbATLabel18.Width = 144F;
            this.dbATLabel18.WordWrap = false;
            // 
            // dbATLabel22
            // 
            this.dbATLabel22.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel22.Height = 18F;
            this.dbATLabel22.Left = 54F;
            this.dbATLabel22.Name = "dbATLabel22";
            this.dbATLabel22.Parent = this.Detail;
            this.dbATLabel22.Text = "Sulfur (0-6):";
            this.dbATLabel22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel22.Top = 222F;
            this.dbATLabel22.Width = 138F;
            this.dbATLabel22.WordWrap = false;
            // 
            // dbATLabel23
            // 
            this.dbATLabel23.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel23.Height = 18F;
            this.dbATLabel23.Left = 54F;
            this.dbATLabel23.Name = "dbATLabel23";
            this.dbATLabel23.Parent = this.Detail;
            this.dbATLabel23.Text = "Yield Goal:";
            this.dbATLabel23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel23.Top = 276F;
            this.dbATLabel23.Width = 138F;
            this.dbATLabel23.WordWrap = false;
            // 
            // dbATLabel24
            // 
            this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel24.Height = 18F;
            this.dbATLabel24.Left = 54F;
            this.dbATLabel24.Name = "dbATLabel24";
            this.dbATLabel24.Parent = this.Detail;
            this.dbATLabel24.Text = "(24-48):";
            this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel24.Top = 114F;
            this.dbATLabel24.Width = 138F;
            this.dbATLabel24.WordWrap = false;
            // 
            // dbATLabel25
            // 
            this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel25.Height = 18F;
            this.dbATLabel25.Left = 54F;
            this.dbATLabel25.Name = "dbATLabel25";
            this.dbATLabel25.Parent = this.Detail;
            this.dbATLabel25.Text = "Nitrogen (0-6):";
            this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel25.Top = 78F;
            this.dbATLabel25.Width = 138F;
            this.dbATLabel25.WordWrap = false;
            // 
            // dbATLabel26
            // 
            this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel26.Height = 18F;
            this.dbATLabel26.Left = 54F;
            this.dbATLabel26.Name = "dbATLabel26";
            this.dbATLabel26.Parent = this.Detail;
            this.dbATLabel26.Text = "(6-24):";
            this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel26.Top = 96F;
            this.dbATLabel26.Width = 138F;
            this.dbATLabel26.WordWrap = false;
            // 
            // dbATLabel27
            // 
            this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel27.Height = 18F;
            this.dbATLabel27.Left = 54F;
            this.dbATLabel27.Name = "dbATLabel27";
            this.dbATLabel27.Parent = this.Detail;
            this.dbATLabel27.Text = "Total (N):";
            this.dbATLabel27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel27.Top = 132F;
            this.dbATLabel27.Width = 138F;
            this.dbATLabel27.WordWrap = false;
            // 
            // dbATLabel28
            // 
            this.dbATLabel28.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel28.Height = 18F;
            this.dbATLabel28.Left = 54F;
            this.dbATLabel28.Name = "dbATLabel28";
            this.dbATLabel28.Parent = this.Detail;
            this.dbATLabel28.Text = "Salt:";
            this.dbATLabel28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel28.Top = 204F;
            this.dbATLabel28.Width = 138F;
            this.dbATLabel28.WordWrap = false;
            // 
            // dbATLabel29
            // 
            this.dbATLabel29.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel29.Height = 18F;
            this.dbATLabel29.Left = 54F;
            this.dbATLabel29.Name = "dbATLabel29";
            this.dbATLabel29.Parent = this.Detail;
            this.dbATLabel29.Text = "Potassium:";
            this.dbATLabel29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel29.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel29.Top = 186F;
            this.dbATLabel29.Width = 138F;
            this.dbATLabel29.WordWrap = false;
            // 
            // dbATLabel30
            // 
            this.dbATLabel30.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel30.Height = 18F;
            this.dbATLabel30.Left = 54F;
            this.dbATLabel30.Name = "dbATLabel30";
            this.dbATLabel30.Parent = this.Detail;
            this.dbATLabel30.Text = "Phosphorus:";
            this.dbATLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel30.Top = 168F;
            this.dbATLabel30.Width = 138F;
            this.dbATLabel30.WordWrap = false;
            // 
            // dbATLabel31
            // 
            this.dbATLabel31.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel31.Height = 18F;
            this.dbATLabel31.Left = 54F;
            this.dbATLabel31.Name = "dbATLabel31";
            this.dbATLabel31.Parent = this.Detail;
            this.dbATLabel31.Text = "(6-24):";
            this.dbATLabel31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel31.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel31.Top = 240F;
            this.dbATLabel31.Width = 138F;
            this.dbATLabel31.WordWrap = false;
            // 
            // dbATLabel32
            // 
            this.dbATLabel32.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel32.Height = 18F;
            this.dbATLabel32.Left = 54F;
            this.dbATLabel32.Name = "dbATLabel32";
            this.dbATLabel32.Parent = this.Detail;
            this.dbATLabel32.Text = "Location:";
            this.dbATLabel32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel32.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel32.Top = 42F;
            this.dbATLabel32.Width = 138F;
            this.dbATLabel32.WordWrap = false;
            // 
            // dbATLabel33
            // 
            this.dbATLabel33.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel33.Height = 18F;
            this.dbATLabel33.Left = 336F;
            this.dbATLabel33.Name = "dbATLabel33";
            this.dbATLabel33.Parent = this.Detail;
            this.dbATLabel33.Text = "Zinc:";
            this.dbATLabel33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel33.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel33.Top = 168F;
            this.dbATLabel33.Width = 144F;
            this.dbATLabel33.WordWrap = false;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "LOCATE";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 192F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.OutputFormat = "";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox1.Top = 42F;
            this.dbATTextBox1.Width = 90F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "TEXTURE";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 480F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 42F;
            this.dbATTextBox6.Width = 90F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "n_0_6";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 192F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "0.000";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox8.Top = 78F;
            this.dbATTextBox8.Width = 90F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "n_6_24";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 192F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "0.000";
            this.dbATTextBox9.Parent = this.Detail;
            this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox9.Top = 96F;
            this.dbATTextBox9.Width = 90F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "TOTAL_N";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 192F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "0.000";
            this.dbATTextBox10.Parent = this.Detail;
            this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox10.Top = 132F;
            this.dbATTextBox10.Width = 90F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "n_24_48";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 192F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "0.000";
            this.dbATTextBox11.Parent = this.Detail;
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.Top = 114F;
            this.dbATTextBox11.Width = 90F;
            // 
            // dbATTextBox15
            // 
            this.dbATTextBox15.DataField = "salt";
            this.dbATTextBox15.Height = 18F;
            this.dbATTextBox15.Left = 192F;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.OutputFormat = "0.000";
            this.dbATTextBox15.Parent = this.Detail;
            this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox15.Top = 204F;
            this.dbATTextBox15.Width = 90F;
            // 
            // dbATTextBox16
            // 
            this.dbATTextBox16.DataField = "sulfur";
            this.dbATTextBox16.Height = 18F;
            this.dbATTextBox16.Left = 192F;
            this.dbATTextBox16.Name = "dbATTextBox16";
            this.dbATTextBox16.OutputFormat = "0.000";
            this.dbATTextBox16.Parent = this.Detail;
            this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox16.Top = 222F;
            this.dbATTextBox16.Width = 90F;
            // 
            // dbATTextBox17
            // 
            this.dbATTextBox17.DataField = "potass_k";
            this.dbATTextBox17.Height = 18F;
            this.dbATTextBox17.Left = 192F;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.OutputFormat = "0.000";
            this.dbATTextBox17.Parent = this.Detail;
            this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox17.Top = 186F;
            this.dbATTextBox17.Width = 90F;
            // 
            // dbATTextBox18
            // 
            this.dbATTextBox18.DataField = "phosph_p";
            this.dbATTextBox18.Height = 18F;
            this.dbATTextBox18.Left = 192F;
            this.dbATTextBox18.Name = "dbATTextBox18";
            this.dbATTextBox18.OutputFormat = "0.000";
            this.dbATTextBox18.Parent = this.Detail;
            this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox18.Top = 168F;
            this.dbATTextBox18.Width = 90F;
            // 
            // dbATTextBox19
            // 
            this.dbATTextBox19.DataField = "sulfur2";
            this.dbATTextBox19.Height = 18F;
            this.dbATTextBox19.Left = 192F;
            this.dbATTextBox19.Name = "dbATTextBox19";
            this.dbATTextBox19.OutputFormat = "0.000";
            this.dbATTextBox19.Parent = this.Detail;
            this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox19.Top = 240F;
            this.dbATTextBox19.Width = 90F;
            // 
            // dbATTextBox20
            // 
            this.dbATTextBox20.DataField = "yield_goal";
            this.dbATTextBox20.Height = 18F;
            this.dbATTextBox20.Left = 192F;
            this.dbATTextBox20.Name = "dbATTextBox20";
            this.dbATTextBox20.OutputFormat = "0.000";
            this.dbATTextBox20.Parent = this.Detail;
            this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox20.Top = 276F;
            this.dbATTextBox20.Width = 90F;
            // 
            // dbATTextBox22
            // 
            this.dbATTextBox22.DataField = "cec";
            this.dbATTextBox22.Height = 18F;
            this.dbATTextBox22.Left = 480F;
            this.dbATTextBox22.Name = "dbATTextBox22";
            this.dbATTextBox22.OutputFormat = "0.000";
            this.dbATTextBox22.Parent = this.Detail;
            this.dbATTextBox22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox22.Top = 276F;
            this.dbATTextBox22.Width = 90F;
            // 
            // dbATTextBox23
            // 
            this.dbATTextBox23.DataField = "PH";
            this.dbATTextBox23.Height = 18F;
            this.dbATTextBox23.Left = 480F;
            this.dbATTextBox23.Name = "dbATTextBox23";
            this.dbATTextBox23.OutputFormat = "0.000";
            this.dbATTextBox23.Parent = this.Detail;
            this.dbATTextBox23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox23.Top = 240F;
            this.dbATTextBox23.Width = 90F;
            // 
            // dbATTextBox24
            // 
            this.dbATTextBox24.DataField = "zinc";
            this.dbATTextBox24.Height = 18F;
            this.dbATTextBox24.Left = 480F;
            this.dbATTextBox24.Name = "dbATTextBox24";
            this.dbATTextBox24.OutputFormat = "0.000";
            this.dbATTextBox24.Parent = this.Detail;
            this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox24.Top = 168F;
            this.dbATTextBox24.Width = 90F;
            // 
            // dbATTextBox25
            // 
            this.dbATTextBox25.DataField = "iron";
            this.dbATTextBox25.Height = 18F;
            this.dbATTextBox25.Left = 480F;
            this.dbATTextBox25.Name = "dbATTextBox25";
            this.dbATTextBox25.OutputFormat = "0.000";
            this.dbATTextBox25.Parent = this.Detail;
            this.dbATTextBox25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox25.Top = 186F;
            this.dbATTextBox25.Width = 90F;
            // 
            // dbATTextBox26
            // 
            this.dbATTextBox26.DataField = "PH_BUFFER";
            this.dbATTextBox26.Height = 18F;
            this.dbATTextBox26.Left = 480F;
            this.dbATTextBox26.Name = "dbATTextBox26";
            this.dbATTextBox26.OutputFormat = "0.000";
            this.dbATTextBox26.Parent = this.Detail;
            this.dbATTextBox26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox26.Top = 258F;
            this.dbATTextBox26.Width = 90F;
            // 
            // dbATTextBox27
            // 
            this.dbATTextBox27.DataField = "boron";
            this.dbATTextBox27.Height = 18F;
            this.dbATTextBox27.Left = 480F;
            this.dbATTextBox27.Name = "dbATTextBox27";
            this.dbATTextBox27.OutputFormat = "0.000";
            this.dbATTextBox27.Parent = this.Detail;
            this.dbATTextBox27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox27.Top = 204F;
            this.dbATTextBox27.Width = 90F;
            // 
            // dbATTextBox28
            // 
            this.dbATTextBox28.DataField = "ORG_MAT";
            this.dbATTextBox28.Height = 18F;
            this.dbATTextBox28.Left = 480F;
            this.dbATTextBox28.Name = "dbATTextBox28";
            this.dbATTextBox28.OutputFormat = "0.000";
            this.dbATTextBox28.Parent = this.Detail;
            this.dbATTextBox28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox28.Top = 114F;
            this.dbATTextBox28.Width = 90F;
            // 
            // dbATTextBox29
            // 
            this.dbATTextBox29.DataField = "copper";
            this.dbATTextBox29.Height = 18F;
            this.dbATTextBox29.Left = 480F;
            this.dbATTextBox29.Name = "dbATTextBox29";
            this.dbATTextBox29.OutputFormat = "0.000";
            this.dbATTextBox29.Parent = this.Detail;
            this.dbATTextBox29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox29.Top = 132F;
            this.dbATTextBox29.Width = 90F;
            // 
            // dbATTextBox30
            // 
            this.dbATTextBox30.DataField = "LIME";
            this.dbATTextBox30.Height = 18F;
            this.dbATTextBox30.Left = 480F;
            this.dbATTextBox30.Name = "dbATTextBox30";
            this.dbATTextBox30.OutputFormat = "0.000";
            this.dbATTextBox30.Parent = this.Detail;
            this.dbATTextBox30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox30.Top = 96F;
            this.dbATTextBox30.Width = 90F;
            // 
            // dbATTextBox32
            // 
            this.dbATTextBox32.DataField = "cloride";
            this.dbATTextBox32.Height = 18F;
            this.dbATTextBox32.Left = 480F;
            this.dbATTextBox32.Name = "dbATTextBox32";
            this.dbATTextBox32.OutputFormat = "0.000";
            this.dbATTextBox32.Parent = this.Detail;
            this.dbATTextBox32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox32.Top = 78F;
            this.dbATTextBox32.Width = 90F;
            // 
            // dbATTextBox33
            // 
            this.dbATTextBox33.DataField = "mang";
            this.dbATTextBox33.Height = 18F;
            this.dbATTextBox33.Left = 480F;
            this.dbATTextBox33.Name = "dbATTextBox33";
            this.dbATTextBox33.OutputFormat = "0.000";
            this.dbATTextBox33.Parent = this.Detail;
            this.dbATTextBox33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox33.Top = 150F;
            this.dbATTextBox33.Width = 90F;
            // 
            // rpt_soil_test
            // 
            this.ReportWidth = 765F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dbATTextBox21.Value = _rpttitle2;
			dba.Value = _dba;
			// Uses _pageNo before the increment, so the first header shows "Page : 1 of " followed
			// by MaxPages, and the second shows page 2.
			pagenum.Value = "Page : " + _pageNo + " of " + MaxPages;
			_pageNo++;
		}


		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Resetting the counters here lets the same instance run again, starting from page 1 with
		/// an unshaded first row.
		/// </summary>
		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;

			//Set Date and Time for the report
			_datetime = DateTime.Now;

			//Create the reader and set the query string
			_reader = new DataReader();
			// The query is only attached here; the reader is opened later, in DataInitialize.
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{

			// Example with shading on: row 1 is transparent and the flag becomes true, row 2 is
			// light gray and the flag goes back to false, row 3 is transparent again, and so on.
			if (_alternatecolors) {
				if (_altRow) {
					Detail.BackColor = Color.LightGray;
					_altRow = false;
				} else {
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
			dbutil dbutil = new dbutil();

			// When Read returns false the data has run out, and setting EOF tells the engine there
			// are no more detail rows.
			if(_reader.Read()){
				// Each report field takes the reader column of the same name, so the field names
				// must match the query's column names.
				foreach(dbATField field in Fields){
					field.Value = _reader[field.Name];
				}

				// Assigned after the field copy, using this row's FARM, FIELD and YEAR to look up
				// the crop.
				dbATTextBox5.Value = dbutil.getfieldcrop(_reader["FARM"].ToString(), _reader["FIELD"].ToString(), _reader["YEAR"].ToString(), true);
				// int.Parse throws if YEAR is empty or not an integer. A YEAR of 5 gives 4, which
				// is used to look up the previous crop for the same farm and field.
				int prevyear = int.Parse(_reader["YEAR"].ToString()) - 1;
				dbATTextBox13.Value = dbutil.getfieldcrop(_reader["FARM"].ToString(), _reader["FIELD"].ToString(), prevyear.ToString(), true);
			} else {
				EOF = true;
			}
		}

	}
}
