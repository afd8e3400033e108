/*
 * Produces a tabular report of work records (work type, date, vendor, acres, cost per acre and
 * cost) from a caller-supplied query. Each group header shows farm and field, and cost is summed
 * per group and for the whole report. The constructor stores the header text, connection string,
 * query and striping flag, then builds the section layout. At run time, ReportStart creates a
 * DataReader for the query and DataInitialize opens it. Each DataFetch then copies one row into
 * the report fields until the reader runs out, and ReportEnd closes the reader. The page header
 * and detail Initialize handlers keep per-run counters for page numbering and alternate row
 * shading.
 */
using System;
using System.Drawing;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_custom_work : dbATReport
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
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        private string _datapath;
        private string _rpttitle;
        private string _rptdate;
        private string _connstring;
        /// <summary>
        /// When true, Detail_Initialize shades every other detail row; when false, row colors are
        /// left as designed.
        /// </summary>
        private bool _alternatecolors;
        private dbAutoTrack.DataReports.dbATTextBox dba;
        private string _querystring;
        private dbAutoTrack.DataReports.ReportHeader ReportHeader;
        private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
        private string _dba;

		/*
		The parameters passed to the report are 
		1. Report Date
		2. The dba of the farm
		3. The title of the report
		4. The database connection string
		5. The query based on which the report has to be generated
		6. Whether alternate lines should have a gray background. Specify any boolean variable
		*/
        public rpt_custom_work(string rptdate, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
        {
            _dba = dba;
            _rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
            _alternatecolors = alternatecolors;

            // The stored values are read only by the event handlers wired here, which fire once
            // the report runs, not during construction.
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

        #region Formatting Code
        /// <summary>
        /// Page counter, reset to 1 in ReportStart and advanced after each page header is filled,
        /// so it always holds the number of the page being headed.
        /// </summary>
        private int _pageNo;
		#region Page Header Code
        private void PageHeader_Initialize(object sender, System.EventArgs e)
        {
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dba.Value = _dba;
            // Example: on the third page header _pageNo is 3, giving "Page : 3 of " followed by
            // MaxPages; the increment must come after this line or numbering would start at 2.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages;
            _pageNo++;
        }
		#endregion

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {
        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {
        }

		#region Report Data Code
        /// <summary>
        /// True means the next detail row is drawn light gray; starts false so the first row is
        /// transparent.
        /// </summary>
        private bool _altRow;
        private DataReader _reader;
        private DateTime _datetime;

        /// <summary>
        /// Resets per-run state so a repeated run starts again at page 1 with an unshaded first
        /// row; the reader only receives its connection and query here and is opened later in
        /// DataInitialize.
        /// </summary>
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
            // Releases the reader created in ReportStart.
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e)
        {
            // With striping on, rows alternate transparent, gray, transparent and so on; with it
            // off, BackColor is never set here.
            if (_alternatecolors == true)
            {
                if (_altRow == true)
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
           // Opening here rather than in ReportStart means the query runs only when the engine
           // starts pulling data.
           _reader.Open();
        }

        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
        {
           // Each call consumes one row, and each report field takes the reader column with the
           // same name as the field. When Read returns false, setting EOF tells the engine no rows
           // remain, so an empty result yields no detail rows and zero totals.
           if (_reader.Read())
           {
                foreach (dbAutoTrack.DataReports.dbATField f in this.Fields)
                {
                    f.Value = _reader[f.Name];
                }
           }
           else
           {
                this.EOF = true;
           }
        }
		#endregion
		#endregion

		#region Report Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        #region Windows Form Designer generated code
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
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox8,
            this.dbATTextBox7,
            this.dbATTextBox5,
            this.dbATTextBox1,
            this.dbATTextBox2,
            this.dbATTextBox3});
            this.Detail.Height = 21F;
            this.Detail.Name = "Detail";
            this.Detail.KeepTogether = true;
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "cost";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 576F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "$#,##0.00";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.Text = "cost";
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 84F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "costperacre";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 480F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.OutputFormat = "$#,##0.00";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.Text = "costperacre";
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Width = 78F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "acres";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 408F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Text = "acres";
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 60F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "worktype";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 6F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Text = "worktype";
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 126F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "date";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 132F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "date";
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 78F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "vendor";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 210F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.Detail;
            this.dbATTextBox3.Text = "vendor";
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 192F;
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
            this.dbATLabel12,
            this.dbATLabel11,
            this.dbATTextBox13,
            this.dbATTextBox12,
            this.dbATLabel9,
            this.dbATLabel5,
            this.dbATLabel8,
            this.dbATLabel2,
            this.dbATLabel1,
            this.dbATLine1,
            this.dbATLabel3});
            this.groupHeader1.Height = 52F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18.048F;
            this.dbATLabel9.Left = 576F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Cost";
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 30F;
            this.dbATLabel9.Width = 60F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18.048F;
            this.dbATLabel5.Left = 480F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "Cost/Acre";
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 30F;
            this.dbATLabel5.Width = 66F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 408F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Acres";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 30F;
            this.dbATLabel8.Width = 36F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 132F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Date";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 30F;
            this.dbATLabel2.Width = 84F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 6F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Work Type";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 30F;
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
            this.dbATLine1.Y1 = 48F;
            this.dbATLine1.Y2 = 48F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 216F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Vendor";
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 30F;
            this.dbATLabel3.Width = 186F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox4,
            this.dbATLabel4});
            this.groupFooter1.Height = 23F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "cost";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 576F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.OutputFormat = "$#,##0.00";
            this.dbATTextBox4.Parent = this.groupFooter1;
            this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox4.Text = "cost";
            this.dbATTextBox4.Top = 0F;
            this.dbATTextBox4.Width = 84F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18.048F;
            this.dbATLabel4.Left = 462F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupFooter1;
            this.dbATLabel4.Text = "Field Total:";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel7,
            this.dbATTextBox9});
            this.ReportFooter.Height = 29F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18.048F;
            this.dbATLabel7.Left = 462F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Report Total:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 0F;
            this.dbATLabel7.Width = 102F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "cost";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 576F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "$#,##0.00";
            this.dbATTextBox9.Parent = this.ReportFooter;
            this.dbATTextBox9.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox9.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox9.Text = "cost";
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 84F;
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
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 102F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            this.dbATTextBox11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            this.dbATLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 186F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Field:";
            this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel10.Top = 0F;
            this.dbATLabel10.Width = 60F;
            this.dbATLabel10.WordWrap = false;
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
            // dbATTextBox12
            // 
            this.dbATTextBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATTextBox12.DataField = "FARM";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 42F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.Parent = this.groupHeader1;
            this.dbATTextBox12.Text = "farmname";
            this.dbATTextBox12.Top = 0F;
            this.dbATTextBox12.Width = 144F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATTextBox13.DataField = "field";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 246F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.Parent = this.groupHeader1;
            this.dbATTextBox13.Text = "field";
            this.dbATTextBox13.Top = 0F;
            this.dbATTextBox13.Width = 420F;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 18F;
            this.dbATLabel11.Left = 186F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.groupHeader1;
            this.dbATLabel11.Text = "Field:";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel11.Top = 0F;
            this.dbATLabel11.Width = 60F;
            this.dbATLabel11.WordWrap = false;
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 18F;
            this.dbATLabel12.Left = 0F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.groupHeader1;
            this.dbATLabel12.Text = "Farm:";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel12.Top = 0F;
            this.dbATLabel12.Width = 42F;
            this.dbATLabel12.WordWrap = false;
            // 
            // rpt_custom_work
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
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
#endregion
	}  
}
