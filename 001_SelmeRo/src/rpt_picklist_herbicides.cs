namespace selmero 
{
       using System;
       using Microsoft.Win32;
       using System.Drawing;
       using System.Windows;
       using System.Windows.Forms;
       using System.ComponentModel;
       using dbAutoTrack.DataReports;
       using dbAutoTrack.DataReports.Design;

       /// <summary>
       /// Herbicide pick list; the header and detail columns share Left offsets, so move both
       /// together.
       /// </summary>
       public class rpt_picklist_herbicides : dbAutoTrack.DataReports.Design.dbATReport
		{
			private dbAutoTrack.DataReports.Detail Detail;
			private dbAutoTrack.DataReports.PageHeader PageHeader;
			private dbAutoTrack.DataReports.ReportHeader ReportHeader;
			private dbAutoTrack.DataReports.dbATTextBox rpttitle;
			private dbAutoTrack.DataReports.dbATTextBox pagenum;
			private dbAutoTrack.DataReports.PageFooter PageFooter;
			private dbAutoTrack.DataReports.GroupHeader groupHeader1;
			private dbAutoTrack.DataReports.GroupFooter groupFooter1;
			private dbAutoTrack.DataReports.dbATTextBox rptdtg;
			private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
			private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
			private dbAutoTrack.DataReports.dbATLine dbATLine1;
			private System.ComponentModel.Container components = null;
			
			private string _datapath;
			private string _rpttitle;
			private string _rptdate;
			private string _connstring;
			private bool _alternatecolors;
			private dbAutoTrack.DataReports.dbATTextBox dba;
			private string _querystring;
			private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
			private dbAutoTrack.DataReports.ReportFooter ReportFooter;
			private dbATLabel dbATLabel8;
			private dbATTextBox dbATTextBox1;
			private dbATTextBox dbATTextBox2;
			private dbATTextBox dbATTextBox3;
			private dbATTextBox dbATTextBox6;
			private dbATLabel dbATLabel9;
			private dbATLabel dbATLabel6;
			private dbATLabel dbATLabel5;
			private dbATTextBox dbATTextBox5;
			private dbATTextBox dbATTextBox8;
			private dbATTextBox dbATTextBox7;
            private dbATLabel dbATLabel3;
			private string _dba;
			private int _pageNo;
			private bool _altRow;
			private DataReader _reader;
            private dbATTextBox dbATTextBox4;
            private DateTime _datetime;

        /// <summary>
        /// Header values and the query are stored before InitializeComponent; they are not read
        /// until the report runs.
        /// </summary>
        public rpt_picklist_herbicides(string rptdate, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
        {
            _dba = dba;
            _rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
            _alternatecolors = alternatecolors;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PageHeader_Initialize(object sender, System.EventArgs e)
        {
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dba.Value = _dba;
            // _pageNo starts at 1 in ReportStart and goes up after each header, so the header
            // shows the current page before the count moves on.
            pagenum.Value = "Page : " + _pageNo + " of " + MaxPages;
            _pageNo += 1;
        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {

        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {

        }

        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
        {
            // Counters are reset here rather than in the constructor so a report that runs again
            // starts from page 1 and unshaded rows.
            _pageNo = 1;
            _altRow = false;

            _datetime = System.DateTime.Now;
            _reader = new DataReader();
            // The reader is only set up here; DataInitialize opens it and ReportEnd closes it, so
            // this must run before data is fetched.
            _reader.SetQueryString(_connstring, _querystring);
        }

        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
        {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e)
        {
            if (_alternatecolors == true)
            {// enable alternate row colors
                // Rows toggle between gray and transparent, with the first row transparent;
                // _altRow is reset in ReportStart so a rerun starts the same way.
                if (_altRow == true)
                {
                    Detail.BackColor = Color.LightGray;
                    _altRow = false;
                    return;
                }
                Detail.BackColor = Color.Transparent;
                _altRow = true;
            }
        }

        private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
        {
            _reader.Open();
        }

        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
        {
            // Read returning false sets EOF, which tells the report there are no more rows; an
            // empty query yields no detail rows.
            if (_reader.Read() == true)
            {
                foreach (dbATField fld in Fields)
                {
                    // Each report field is filled from the reader column of the same name, so
                    // every field name must match a column returned by the query.
                    fld.Value = _reader[fld.Name];
                }
            }
            else
            {
                EOF = true;
            }
        }

        private void InitializeComponent()
        {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox4,
            this.dbATTextBox8,
            this.dbATTextBox7,
            this.dbATTextBox5,
            this.dbATTextBox1,
            this.dbATTextBox2,
            this.dbATTextBox3,
            this.dbATTextBox6});
            this.Detail.Height = 19F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "app_unit";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 486F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.Text = "app_unit";
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 60F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "cost_unit";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 354F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.Text = "cost_unit";
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Width = 54F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "rate_acre";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 288F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Text = "rate_acre";
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 66F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "itemname";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 6F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Text = "itemname";
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 126F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "epa";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 132F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "epa";
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 102F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "unit";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 234F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.Detail;
            this.dbATTextBox3.Text = "unit";
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 48F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "cst_appu";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 564F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.Text = "cst_appu";
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 60F;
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
            // PageFooter
            // 
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel3,
            this.dbATLabel9,
            this.dbATLabel6,
            this.dbATLabel5,
            this.dbATLabel8,
            this.dbATLabel2,
            this.dbATLabel1,
            this.dbATLine1,
            this.dbATLabel4});
            this.groupHeader1.Height = 31F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18.048F;
            this.dbATLabel9.Left = 486F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Appl U/M";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 12F;
            this.dbATLabel9.Width = 60F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 30F;
            this.dbATLabel6.Left = 240F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupHeader1;
            this.dbATLabel6.Text = "Purch U/M";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 36F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18.048F;
            this.dbATLabel5.Left = 408F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "Cost/Acre";
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 12F;
            this.dbATLabel5.Width = 60F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 288F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Rate/Acre";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 12F;
            this.dbATLabel8.Width = 66F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 132F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "EPA Number";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 12F;
            this.dbATLabel2.Width = 102F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 6F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Fertilizer";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 30F;
            this.dbATLabel4.Left = 570F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Cost/Appl U/M";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 0F;
            this.dbATLabel4.Width = 60F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 1F;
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
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 354F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Cost/Unit";
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 12F;
            this.dbATLabel3.Width = 54F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "cost_acre";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 408F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.Text = "cost_acre";
            this.dbATTextBox4.Top = 0F;
            this.dbATTextBox4.Width = 54F;
            // 
            // rpt_picklist_herbicides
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
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
      }
}
