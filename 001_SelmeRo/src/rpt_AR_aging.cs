/*
 * Builds an A/R aging report on the dbAutoTrack report base: a header with the dba text, run time,
 * page text and title, one detail row per query row, and a footer that sums the money columns.
 * Each detail row shows a name and six money columns. ReportStart creates a DataReader from the
 * connection and query strings given to the constructor. DataInitialize opens that reader, each
 * DataFetch copies one row into the report's Fields by name, and ReportEnd closes it. Because
 * _reader is created only in ReportStart, ReportStart must run before the other data handlers.
 */
namespace selmero {

	/// <summary>
	/// A/R Aging Summary - All customers
	/// </summary>
	public class rpt_AR_aging : dbAutoTrack.DataReports.Design.dbATReport {
		private dbAutoTrack.DataReports.Detail Detail;
		private System.ComponentModel.Container components;

		string  _datapath;
		string  _querystring;
		string  _connstring;

        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.ReportHeader ReportHeader;
        private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.GroupHeader groupHeader1;
        private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;

        private dbAutoTrack.DataReports.dbATTextBox dba;
        private dbAutoTrack.DataReports.dbATTextBox rptdtg;
        private dbAutoTrack.DataReports.dbATTextBox pagenum;
        private dbAutoTrack.DataReports.dbATTextBox rpttitle;

        string _dba;
        /// <summary>
        /// Next page number to print; it is reset to 1 in ReportStart and advanced after each
        /// header is filled.
        /// </summary>
        int _pageNo;
        /// <summary>
        /// Flips on every detail row; starting false, row one is Transparent, row two LightGray,
        /// row three Transparent.
        /// </summary>
        bool _altRow;
        bool _alternatecolors;

        DataReader _reader;
        /// <summary>
        /// Taken once in ReportStart, so every header shows the same run time.
        /// </summary>
        System.DateTime _datetime;

        /// <summary>
        /// Only stores the arguments; no query runs until the report starts.
        /// </summary>
        public rpt_AR_aging(string dba, string connstring, string querystring, bool alternatecolors) {
            _connstring = connstring;
            _querystring = querystring;
            _dba = dba;
            _alternatecolors = alternatecolors;

		    // Required by the Windows Forms Designer
		    InitializeComponent();
		}

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
				components.Dispose();

			base.Dispose (disposing);
		}

        private void ReportHeader_Initialize(object sender, System.EventArgs e) {
            rptdtg.Value = _datetime;
            dba.Value = _dba;
            // Prints the current number before incrementing, so the first header reads "Page 1"
            // and the next "Page 2".
            pagenum.Value = "Page " + _pageNo.ToString();
            _pageNo++;
            rpttitle.Value = "A/R Aging Summary";
        }

        private void rpt_AR_aging_ReportStart(object sender, System.EventArgs e) {
            _pageNo = 1;
            _altRow = false;
            _datetime = System.DateTime.Now;
            _reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);

        }

        private void rpt_AR_aging_ReportEnd(object sender, System.EventArgs e) {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e) {
            // With alternation off, BackColor is never set here.
            if (_alternatecolors) {
                if (_altRow) {
                    Detail.BackColor = System.Drawing.Color.LightGray;
                    _altRow = false;
                }
                else {
                    Detail.BackColor = System.Drawing.Color.Transparent;
                    _altRow = true;
                }
            }
        }

        private void rpt_AR_aging_DataInitialize(object sender, System.EventArgs e) {
            _reader.Open();
        }

        private void rpt_AR_aging_DataFetch(object sender, System.EventArgs e) {

            // Each call advances one row, and every field takes the reader column with its own
            // name, so fields are matched to query columns by name; when Read returns false,
            // setting EOF ends the data.
            if (_reader.Read()) {
                foreach (dbAutoTrack.DataReports.dbATField field in Fields) {
                    field.Value = _reader[field.Name];
                }
            } else {
                EOF = true;
            }
        }

		#region Component Designer generated code
		/// <summary>
		/// Detail and footer money boxes share Left positions 264 to 624, each 72 wide, so each
		/// footer sum sits under its column; the footer boxes use Sum with SummaryRunning.All.
		/// </summary>
		private void InitializeComponent() {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox7,
            this.dbATTextBox6,
            this.dbATTextBox5,
            this.dbATTextBox4,
            this.dbATTextBox3,
            this.dbATTextBox1,
            this.dbATTextBox2});
            this.Detail.Height = 22F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "totalamt";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 624F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.OutputFormat = "$#,##0.00";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.Text = "$999999.99";
            this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Width = 72F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "ninetyplus";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 552F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.Text = "$999999.99";
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 72F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "ninety";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 480F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.OutputFormat = "$#,##0.00";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Text = "$999999.99";
            this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 72F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "sixty";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 408F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.OutputFormat = "$#,##0.00";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.Text = "$999999.99";
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox4.Top = 0F;
            this.dbATTextBox4.Width = 72F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "thirty";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 336F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.OutputFormat = "$#,##0.00";
            this.dbATTextBox3.Parent = this.Detail;
            this.dbATTextBox3.Text = "$999999.99";
            this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 72F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "vname";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 30F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 234F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "current";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 264F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "$#,##0.00";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "$999999.99";
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 72F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.CanGrow = false;
            this.ReportHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dba,
            this.rptdtg,
            this.pagenum,
            this.rpttitle});
            this.ReportHeader.Height = 82F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Initialize += new System.EventHandler(this.ReportHeader_Initialize);
            // 
            // dba
            // 
            this.dba.DataField = "";
            this.dba.Height = 24F;
            this.dba.Left = 216F;
            this.dba.Name = "dba";
            this.dba.Parent = this.ReportHeader;
            this.dba.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.dba.Top = 6F;
            this.dba.Width = 288F;
            // 
            // rptdtg
            // 
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 0F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.ReportHeader;
            this.rptdtg.Top = 6F;
            this.rptdtg.Width = 192F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 600F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.ReportHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 6F;
            this.pagenum.Width = 108F;
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "";
            this.rpttitle.Height = 37.2F;
            this.rpttitle.Left = 246F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.ReportHeader;
            this.rpttitle.Text = "A/R Aging Summary";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.rpttitle.Top = 30F;
            this.rpttitle.Width = 222F;
            this.rpttitle.WordWrap = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel7,
            this.dbATTextBox13,
            this.dbATTextBox12,
            this.dbATTextBox11,
            this.dbATTextBox10,
            this.dbATTextBox9,
            this.dbATTextBox8});
            this.ReportFooter.Height = 23F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 6F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "TOTAL";
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel7.Top = 0F;
            this.dbATLabel7.Width = 42F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Double;
            this.dbATTextBox13.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox13.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox13.DataField = "current";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 264F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "$#,##0.00";
            this.dbATTextBox13.Parent = this.ReportFooter;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox13.Text = "$999999.99";
            this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox13.Top = 0F;
            this.dbATTextBox13.Width = 72F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Double;
            this.dbATTextBox12.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox12.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox12.DataField = "thirty";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 336F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "$#,##0.00";
            this.dbATTextBox12.Parent = this.ReportFooter;
            this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox12.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox12.Text = "$999999.99";
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox12.Top = 0F;
            this.dbATTextBox12.Width = 72F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Double;
            this.dbATTextBox11.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox11.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox11.DataField = "sixty";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 408F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "$#,##0.00";
            this.dbATTextBox11.Parent = this.ReportFooter;
            this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox11.Text = "$999999.99";
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox11.Top = 0F;
            this.dbATTextBox11.Width = 72F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Double;
            this.dbATTextBox10.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox10.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox10.DataField = "ninety";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 480F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "$#,##0.00";
            this.dbATTextBox10.Parent = this.ReportFooter;
            this.dbATTextBox10.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox10.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox10.Text = "$999999.99";
            this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 72F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Double;
            this.dbATTextBox9.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox9.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox9.DataField = "ninetyplus";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 552F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "$#,##0.00";
            this.dbATTextBox9.Parent = this.ReportFooter;
            this.dbATTextBox9.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox9.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox9.Text = "$999999.99";
            this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 72F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Double;
            this.dbATTextBox8.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox8.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox8.DataField = "totalamt";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 624F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "$#,##0.00";
            this.dbATTextBox8.Parent = this.ReportFooter;
            this.dbATTextBox8.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox8.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox8.Text = "$999999.99";
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 72F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel6,
            this.dbATLabel5,
            this.dbATLabel4,
            this.dbATLabel3,
            this.dbATLabel2,
            this.dbATLabel1});
            this.groupHeader1.Height = 16F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 654F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupHeader1;
            this.dbATLabel6.Text = "TOTAL";
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 42F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 588F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "> 90";
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.dbATLabel5.Top = 0F;
            this.dbATLabel5.Width = 48F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 510F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "61 - 90";
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.dbATLabel4.Top = 0F;
            this.dbATLabel4.Width = 42F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 438F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "31 - 60";
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.dbATLabel3.Top = 0F;
            this.dbATLabel3.Width = 42F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 372F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "1 - 30";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.dbATLabel2.Top = 0F;
            this.dbATLabel2.Width = 42F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 294F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Current";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.dbATLabel1.Top = 0F;
            this.dbATLabel1.Width = 42F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // rpt_AR_aging
            // 
            this.ReportWidth = 719F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.ReportHeader,
            this.groupHeader1,
            this.Detail,
            this.groupFooter1,
            this.ReportFooter});
            this.DataFetch += new System.EventHandler(this.rpt_AR_aging_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_AR_aging_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_AR_aging_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_AR_aging_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
