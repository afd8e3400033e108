/*
 * Builds an employee list report whose header text, connection string, query and row-shading
 * choice come from the constructor. The designer method lays out the sections and hooks up the
 * event handlers. At report start a DataReader is created for the query and reset counters are
 * set; data initialization opens it. Each fetch copies one row into the report fields by name or
 * sets EOF, and report end closes the reader. Page headers show the stored strings and a running
 * page count, and detail rows can alternate shading.
 */
using System;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports.SqlEngine;
using dbAutoTrack.SmartUI.Utility;
using SelmeRo.Globals;

namespace selmero
{
	public class rpt_emp_list : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
        private dbAutoTrack.DataReports.dbATTextBox rpttitle;
        private dbAutoTrack.DataReports.dbATTextBox pagenum;
        private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        private dbAutoTrack.DataReports.dbATTextBox rptdtg;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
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
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;

        private string _dba = "";
        /// <summary>
        /// Page number written into the next page header; set to 1 at report start and advanced
        /// after each header is filled.
        /// </summary>
        private int _pageNo;
        /// <summary>
        /// Shading toggle that flips on every detail row when alternating colors is on.
        /// </summary>
        private bool _altRow = false;
        /// <summary>
        /// Created in the report-start handler; the data-initialize, fetch and report-end handlers
        /// all use it.
        /// </summary>
        private DataReader _reader;
        private DateTime _datetime;

        /// <summary>
        /// Only stores the arguments; they are read later, when the report events run.
        /// </summary>
        public rpt_emp_list(string rptdate, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
		{
            _dba = dba;
            _rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
            _alternatecolors = alternatecolors;
            InitializeComponent();
        }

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
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dba.Value = _dba;
            // With 3 pages, the first header reads "Page : 1 of 3" before the counter moves to 2.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();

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
            // Resetting here makes a second run of the same instance start again at page 1 with
            // unshaded rows.
            _pageNo = 1;
            _altRow = false;
            _datetime = DateTime.Now;
            _reader = new DataReader();
            // Only configures the reader; it is opened in the data-initialize handler.
            _reader.SetQueryString(_connstring, _querystring);
        }


        private void Detail_Initialize(object sender, System.EventArgs e)
        {
            // With _altRow starting false, row 1 is transparent, row 2 light gray, row 3
            // transparent, and so on.
            if (_alternatecolors)
            {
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
            if (_reader.Read())
            {
                // Values are matched by name, so each report field takes the query column with the
                // same name.
                foreach (dbATField fld in this.Fields)
                {
                    fld.Value = _reader[fld.Name];
                }
            }
            else
            {
                // Marks the data as finished so no further detail rows are produced.
                this.EOF = true;
            }
        }

        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
        {
            _reader.Close(true);
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox1,
            this.dbATTextBox2,
            this.dbATTextBox3,
            this.dbATTextBox4,
            this.dbATTextBox6,
            this.dbATTextBox7});
            this.Detail.Height = 18F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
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
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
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
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.dbATLabel8,
            this.dbATLabel2,
            this.dbATLabel1,
            this.dbATLine1,
            this.dbATLabel3,
            this.dbATLabel4});
            this.groupHeader1.Height = 32F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 174F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Address";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel8.Top = 12F;
            this.dbATLabel8.Width = 150F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 138F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Acct";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel2.Top = 12F;
            this.dbATLabel2.Width = 36F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 6F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Name";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel1.Top = 12F;
            this.dbATLabel1.Width = 126F;
            this.dbATLabel1.WordWrap = false;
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
            this.dbATLine1.Y1 = 30F;
            this.dbATLine1.Y2 = 30F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 432F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Phone";
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel3.Top = 12F;
            this.dbATLabel3.Width = 90F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 558F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Wage";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel4.Top = 12F;
            this.dbATLabel4.Width = 78F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 36F;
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
            this.ReportFooter.Height = 36F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "empname";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 0F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Text = "empname";
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 138F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "acctnum";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 138F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "9999";
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 36F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "empaddr";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 174F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.Detail;
            this.dbATTextBox3.Text = "empaddr";
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 252F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "empphone";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 426F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.Text = "(123) 123-1234";
            this.dbATTextBox4.Top = 0F;
            this.dbATTextBox4.Width = 90F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "empwage";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 558F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.Text = "$9999.99";
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 60F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "paytype";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 618F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.Text = "/hr";
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Width = 24F;
            // 
            // rpt_emp_list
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
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
