/*
 * Prints the rows of a caller-supplied query as a grouped listing: account type, account name,
 * quantity, purchase price, depreciated value and fair market value, with per-group sums. The
 * constructor only stores the header text, the connection string and the query. ReportStart builds
 * a DataReader from them, DataInitialize opens it, and DataFetch copies one row per call into the
 * report fields until Read fails. ReportEnd then closes the reader. PageHeader_Initialize shares
 * the page counter and the stored header strings across pages, while Detail_Initialize and
 * DataFetch keep per-row state that runs through the whole report.
 */
namespace selmero
{
	using dbAutoTrack.DataReports;
	using dbAutoTrack.DataReports.Design;


	public class rpt_balance_sheet_machinery : dbATReport
	{
		private Detail Detail;
		private dbATTextBox dbATTextBox10;
		private dbATTextBox trnsubscct;
		private dbATTextBox trnqty;
		private dbATTextBox trndec;
		private dbATTextBox trntotal;
		private PageHeader PageHeader;
		private dbATTextBox rpttitle;
		private dbATTextBox pagenum;
		private PageFooter PageFooter;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private dbATTextBox rptdtg;
        private System.ComponentModel.Container components = null;

		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;

		private double _total1;
		private double _total2;

		private double _totass;
		private double _totliab;
		private double _toteq;

		private string _connstring;
        private bool _alternatecolors;

		private dbATTextBox dba;
	
		private System.DateTime _datetime;

        private string _accttype = "";
        private string _acctterm = "";
        /// <summary>
        /// Holds the ACCTTABLETYPE value of the previous row so that DataFetch can blank repeats;
        /// it starts as "" before the first row.
        /// </summary>
        private string _accttermtype = "";
        private string _querystring;
        private ReportHeader ReportHeader;
        private ReportFooter ReportFooter;
        private dbATTextBox rptstartdate;
        private dbATTextBox rptenddate;
        private dbATLabel dbATLabel11;
        private dbATLabel dbATLabel12;
        private dbATTextBox dbATTextBox4;
        private dbATTextBox dbATTextBox1;
        private dbATLabel dbATLabel9;
        private dbATTextBox dbATTextBox2;
        private dbATTextBox dbATTextBox3;
        private dbATTextBox grouptitle;
        private dbATTextBox dbATTextBox7;
        private GroupHeader groupHeader2;
        private dbATTextBox dbATTextBox8;
        private GroupFooter groupFooter2;
        private dbATTextBox dbATTextBox9;
        private dbATLabel dbATLabel6;
        private dbATTextBox acctsubtotal;
        private dbATTextBox subdec;
        private dbATTextBox dbATTextBox5;
        private GroupHeader groupHeader3;
        private GroupFooter groupFooter3;
        private dbATLabel dbATLabel13;
        private dbATTextBox dbATTextBox13;
        private dbATTextBox dbATTextBox12;
        private dbATTextBox dbATTextBox11;
        private dbATTextBox dbATTextBox17;
        private dbATTextBox dbATTextBox18;
        private dbATLabel dbATLabel1;
        private dbATLabel dbATLabel10;
        private dbATLabel dbATLabel3;
        private dbATLabel dbATLabel2;
        private dbATLine dbATLine1;
        private dbATTextBox dbATTextBox21;
        private dbATLabel dbATLabel4;
        private dbATTextBox dbATTextBox6;
        private dbATTextBox dbATTextBox15;
        private dbATTextBox dbATTextBox14;
		private string _dba;

        /// <summary>
        /// Nothing is read or drawn here; the stored strings reach their controls only when the
        /// page header initializes, and the connection and query are used only at ReportStart.
        /// </summary>
        public rpt_balance_sheet_machinery(string rptdate, 
            string rptstart, 
            string rptend, 
            string dba,  
            string rpttitle,
            string connstring,
            string querystring,
            bool alternatecolors,
            double totass,
            double totliab,
            double toteq)
		{



			_dba = dba;
			_rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
			_rptstart = rptstart;
			_rptend = rptend;
			_alternatecolors = alternatecolors;
            _totass = totass;
            _totliab = totliab;
            _toteq = toteq;

            InitializeComponent();
			
		}

		#region report methods

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion

        #region report sections methods

        private void PageHeader_Initialize(object sender, System.EventArgs e)
        {
            // These are reassigned on every page header, so each page repeats the same title,
            // date, range and name.
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            rptstartdate.Value = _rptstart;
            rptenddate.Value = _rptend;
            dba.Value = _dba;
            // _pageNo is printed before it is incremented, so with ReportStart setting it to 1 the
            // first header reads "Page : 1 of " followed by MaxPages, the next "Page : 2 of ...".
            pagenum.Value = "Page : " + _pageNo + " of " + MaxPages;
            _pageNo++;
        }
        #endregion

        #region page header methods

        private void PageFooter_Initialize(object sender, System.EventArgs e)
        {

        }



        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {
           
        }

      
        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {
            // Replaces the footer text with the ACCTTABLE value of the current row instead of a
            // summary.
            dbATTextBox4.Value = GetCurrentDBValue("ACCTTABLE").ToString();
        }
        #endregion

        #region group header methods

        private void groupHeader2_Initialize(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region group footer methods

        private void groupFooter2_Initialize(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region Data report methods report methods

        /// <summary>
        /// Page counter shared between ReportStart, which resets it, and PageHeader_Initialize,
        /// which prints and advances it.
        /// </summary>
        private int _pageNo;
        /// <summary>
        /// Row-shading toggle; it flips on every detail row only while _alternatecolors is true.
        /// </summary>
        private bool _altRow;
        private DataReader _reader;

        /// <summary>
        /// Resetting the counters here makes a second run of the same instance start again at page
        /// 1 and an unshaded first row. DataInitialize opens the reader created here, so it depends
        /// on this having run first.
        /// </summary>
        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
        {
            _pageNo = 1;
            _altRow = false;

            _datetime = System.DateTime.Now;
            _reader = new DataReader();

            _reader.SetQueryString(_connstring, _querystring);

        }
        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
        {
            _reader.Close(true);
        }
        #endregion

        #region Data Report Sections methods

        private void Detail_Initialize(object sender, System.EventArgs e)
        {
            // Shading alternates, starting unshaded: row 1 is transparent and sets _altRow, row 2
            // is light gray and clears it, row 3 is transparent again. When _alternatecolors is
            // false, BackColor is never set here.
            if (_alternatecolors == true)
            {
                if (_altRow == true)
                {
                    Detail.BackColor = System.Drawing.Color.LightGray;
                    _altRow = false;
                }
                else
                {
                    Detail.BackColor = System.Drawing.Color.Transparent;
                    _altRow = true;
                }
            }
        }
        #endregion

        #region data report event methods

        private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
        {

            _reader.Open();
        }
        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
        {
            dbutil dbutil = new dbutil();
            if (_reader.Read())
            {
                // Every report field is filled from the column with the same name, so each field
                // name has to match a column in the query result.
                foreach (dbATField currentField in Fields)
                {
                    currentField.Value = _reader[currentField.Name];
                }

                // The quantity is read from the current row and parsed with double.Parse on its
                // string form, so a non-numeric ACCTQTY throws here; a null quantity is skipped and
                // a zero quantity is blanked rather than printed as 0.000.
                object qty = _reader["ACCTQTY"];
                if (qty != null && qty != System.DBNull.Value && double.Parse(qty.ToString()) == 0)
                {
                    trnqty.Value = null;
                }

                // Shows the account type only on the first row of a run of equal types. For
                // example, types A, A, B print as A, blank, B. The comparison is against the
                // previous row, so a type that returns after another type is shown again.
                if (_accttermtype == GetCurrentDBValue("ACCTTABLETYPE").ToString())
                {
                    dbATTextBox10.Value = null;
                }
                else
                {
                    _accttermtype = GetCurrentDBValue("ACCTTABLETYPE").ToString();
                }
            }
            else
            {
                // Setting EOF ends the fetch loop; the reader stays open until ReportEnd.
                EOF = true;
            }
        }
        #endregion

        /// <summary>
        /// Lays out each section and binds controls to query columns through DataField. Totals use
        /// SummaryFunc Sum, and the ones marked SummaryRunning.Group sum per group. The Sections
        /// order fixes the print order: report header, page header, groupHeader1, groupHeader3,
        /// detail rows, then groupFooter3 and groupFooter1. The four handlers wired at the end
        /// drive the reader's lifecycle.
        /// </summary>
        private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnsubscct = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnqty = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndec = new dbAutoTrack.DataReports.dbATTextBox();
            this.trntotal = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
            this.subdec = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupHeader3 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupFooter3 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox6,
            this.dbATTextBox10,
            this.trnsubscct,
            this.trnqty,
            this.trndec,
            this.trntotal});
            this.Detail.Height = 20F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "ACCTTABLETYPE";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 6F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.Parent = this.Detail;
            this.dbATTextBox10.Text = "Intermediate Liabilities";
            this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 126F;
            // 
            // trnsubscct
            // 
            this.trnsubscct.DataField = "TRNACCTNAME";
            this.trnsubscct.Height = 24F;
            this.trnsubscct.Left = 132F;
            this.trnsubscct.Name = "trnsubscct";
            this.trnsubscct.Parent = this.Detail;
            this.trnsubscct.Text = "trnsubacct";
            this.trnsubscct.Top = 0F;
            this.trnsubscct.Width = 204F;
            this.trnsubscct.WordWrap = false;
            // 
            // trnqty
            // 
            this.trnqty.DataField = "ACCTQTY";
            this.trnqty.Height = 18F;
            this.trnqty.Left = 348F;
            this.trnqty.Name = "trnqty";
            this.trnqty.OutputFormat = "0.000";
            this.trnqty.Parent = this.Detail;
            this.trnqty.Text = "trnqty";
            this.trnqty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trnqty.Top = 0F;
            this.trnqty.Width = 54F;
            // 
            // trndec
            // 
            this.trndec.DataField = "ACCTBAL";
            this.trndec.Height = 18F;
            this.trndec.Left = 414F;
            this.trndec.Name = "trndec";
            this.trndec.OutputFormat = "$#,##0.00";
            this.trndec.Parent = this.Detail;
            this.trndec.Text = "trndec";
            this.trndec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trndec.Top = 0F;
            this.trndec.Width = 96F;
            // 
            // trntotal
            // 
            this.trntotal.DataField = "ACCTMKTVAL";
            this.trntotal.Height = 18F;
            this.trntotal.Left = 516F;
            this.trntotal.Name = "trntotal";
            this.trntotal.OutputFormat = "$#,##0.00";
            this.trntotal.Parent = this.Detail;
            this.trntotal.Text = "trntotal";
            this.trntotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trntotal.Top = 0F;
            this.trntotal.Width = 90F;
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
            this.dbATLabel12});
            this.PageHeader.Height = 104F;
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
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.rpttitle.Top = 24F;
            this.rpttitle.Width = 378F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 600F;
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
            this.dba.Width = 264F;
            // 
            // rptstartdate
            // 
            this.rptstartdate.Height = 24F;
            this.rptstartdate.Left = 288F;
            this.rptstartdate.Name = "rptstartdate";
            this.rptstartdate.Parent = this.PageHeader;
            this.rptstartdate.Text = "00/00/0000";
            this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rptstartdate.Top = 54F;
            this.rptstartdate.Width = 60F;
            // 
            // rptenddate
            // 
            this.rptenddate.DataField = "";
            this.rptenddate.Height = 24F;
            this.rptenddate.Left = 360F;
            this.rptenddate.Name = "rptenddate";
            this.rptenddate.Parent = this.PageHeader;
            this.rptenddate.Text = "99/99/9999";
            this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rptenddate.Top = 54F;
            this.rptenddate.Width = 66F;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 12F;
            this.dbATLabel11.Left = 348F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.PageHeader;
            this.dbATLabel11.Text = "-";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel11.Top = 60F;
            this.dbATLabel11.Width = 12F;
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 24F;
            this.dbATLabel12.Left = 228F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.PageHeader;
            this.dbATLabel12.Text = "Report for";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel12.Top = 54F;
            this.dbATLabel12.Width = 60F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Initialize += new System.EventHandler(this.PageFooter_Initialize);
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel4,
            this.dbATLabel1,
            this.dbATLabel10,
            this.dbATLabel3,
            this.dbATLabel2,
            this.dbATLine1,
            this.dbATTextBox7});
            this.groupHeader1.Height = 23F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 414F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Purchase Price";
            this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel1.Top = 0F;
            this.dbATLabel1.Width = 90F;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 132F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Account";
            this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel10.Top = 0F;
            this.dbATLabel10.Width = 60F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 342F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Quantity";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel3.Top = 0F;
            this.dbATLabel3.Width = 60F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 528F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Deprec Value";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel2.Top = 0F;
            this.dbATLabel2.Width = 78F;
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
            this.dbATLine1.X1 = 708F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 18F;
            this.dbATLine1.Y2 = 18F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "ACCTTABLE";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 0F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.Parent = this.groupHeader1;
            this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Visible = false;
            this.dbATTextBox7.Width = 186F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanGrow = false;
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox15,
            this.dbATTextBox21,
            this.dbATTextBox4,
            this.dbATTextBox1,
            this.dbATLabel9,
            this.dbATTextBox2});
            this.groupFooter1.Height = 64F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATTextBox21
            // 
            this.dbATTextBox21.DataField = "ACCTQTY";
            this.dbATTextBox21.Height = 18F;
            this.dbATTextBox21.Left = 354F;
            this.dbATTextBox21.Name = "dbATTextBox21";
            this.dbATTextBox21.OutputFormat = "0.000";
            this.dbATTextBox21.Parent = this.groupFooter1;
            this.dbATTextBox21.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox21.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox21.Text = "trnqty";
            this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox21.Top = 6F;
            this.dbATTextBox21.Width = 48F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "ACCTTABLE";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 168F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.groupFooter1;
            this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox4.Top = 6F;
            this.dbATTextBox4.Width = 120F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "ACCTMKTVAL";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 516F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.OutputFormat = "$#,##0.00";
            this.dbATTextBox1.Parent = this.groupFooter1;
            this.dbATTextBox1.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox1.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox1.Text = "subdec";
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox1.Top = 6F;
            this.dbATTextBox1.Width = 90F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 288F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupFooter1;
            this.dbATLabel9.Text = "Total:";
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel9.Top = 6F;
            this.dbATLabel9.Width = 36F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "ACCTBAL";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 414F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "$#,##0.00";
            this.dbATTextBox2.Parent = this.groupFooter1;
            this.dbATTextBox2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox2.Text = "subinc";
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox2.Top = 6F;
            this.dbATTextBox2.Width = 96F;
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
            // dbATTextBox3
            // 
            this.dbATTextBox3.CanShrink = true;
            this.dbATTextBox3.DataField = "ACCTTABLE";
            this.dbATTextBox3.DistinctField = "ACCTTABLE";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 102F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.groupHeader1;
            this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 120F;
            // 
            // grouptitle
            // 
            this.grouptitle.DataField = "ACCTTERM";
            this.grouptitle.Height = 19.2F;
            this.grouptitle.Left = 6F;
            this.grouptitle.Name = "grouptitle";
            this.grouptitle.Parent = this.groupHeader1;
            this.grouptitle.Text = "trngroup";
            this.grouptitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grouptitle.Top = 0F;
            this.grouptitle.Width = 84F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox8});
            this.groupHeader2.Height = 36F;
            this.groupHeader2.Index = 3;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "ACCTTERM";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 6F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.Parent = this.groupHeader2;
            this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 186F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 36F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 0F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.Parent = this.groupHeader1;
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 288F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 336F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupFooter1;
            this.dbATLabel6.Text = "Sub Totals:";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 66F;
            // 
            // acctsubtotal
            // 
            this.acctsubtotal.DataField = "ACCTBAL";
            this.acctsubtotal.Height = 18F;
            this.acctsubtotal.Left = 486F;
            this.acctsubtotal.Name = "acctsubtotal";
            this.acctsubtotal.OutputFormat = "$#,##0.00";
            this.acctsubtotal.Parent = this.groupFooter1;
            this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.acctsubtotal.Text = "subinc";
            this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.acctsubtotal.Top = 0F;
            this.acctsubtotal.Width = 108F;
            // 
            // subdec
            // 
            this.subdec.DataField = "ACCTBAL";
            this.subdec.Height = 18F;
            this.subdec.Left = 606F;
            this.subdec.Name = "subdec";
            this.subdec.OutputFormat = "$#,##0.00";
            this.subdec.Parent = this.groupFooter1;
            this.subdec.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.subdec.Text = "subdec";
            this.subdec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subdec.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.subdec.Top = 0F;
            this.subdec.Width = 102F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "ACCTQTY";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 420F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.OutputFormat = "0.000";
            this.dbATTextBox5.Parent = this.groupFooter1;
            this.dbATTextBox5.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox5.Text = "trnqty";
            this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 60F;
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox18});
            this.groupHeader3.Height = 0F;
            this.groupHeader3.Index = 3;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // dbATTextBox18
            // 
            this.dbATTextBox18.DataField = "ACCTTERM";
            this.dbATTextBox18.Height = 12F;
            this.dbATTextBox18.Left = 0F;
            this.dbATTextBox18.Name = "dbATTextBox18";
            this.dbATTextBox18.Parent = this.groupHeader3;
            this.dbATTextBox18.Top = 6F;
            this.dbATTextBox18.Width = 120F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox14,
            this.dbATLabel13,
            this.dbATTextBox13,
            this.dbATTextBox12,
            this.dbATTextBox11});
            this.groupFooter3.Height = 27F;
            this.groupFooter3.KeepTogether = true;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 258F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.groupFooter3;
            this.dbATLabel13.Text = "Sub Totals:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbATLabel13.Top = 6F;
            this.dbATLabel13.Width = 66F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "ACCTBAL";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 414F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "$#,##0.00";
            this.dbATTextBox13.Parent = this.groupFooter3;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.Text = "subinc";
            this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbATTextBox13.Top = 6F;
            this.dbATTextBox13.Width = 96F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "ACCTMKTVAL";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 516F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "$#,##0.00";
            this.dbATTextBox12.Parent = this.groupFooter3;
            this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox12.Text = "subdec";
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbATTextBox12.Top = 6F;
            this.dbATTextBox12.Width = 90F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "ACCTQTY";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 354F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "0.000";
            this.dbATTextBox11.Parent = this.groupFooter3;
            this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox11.Text = "trnqty";
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbATTextBox11.Top = 6F;
            this.dbATTextBox11.Width = 48F;
            // 
            // dbATTextBox17
            // 
            this.dbATTextBox17.DataField = "ACCTTERM";
            this.dbATTextBox17.Height = 18F;
            this.dbATTextBox17.Left = 0F;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.Parent = this.groupHeader3;
            this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox17.Top = 0F;
            this.dbATTextBox17.Width = 186F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 624F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Fair Mkt Value";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATLabel4.Top = 0F;
            this.dbATLabel4.Width = 78F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "FAIRMKTVAL";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 624F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.Text = "trntotal";
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 90F;
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "FAIRMKTVAL";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 624F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.OutputFormat = "$#,##0.00";
            this.dbATTextBox14.Parent = this.groupFooter3;
            this.dbATTextBox14.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox14.Text = "subdec";
            this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbATTextBox14.Top = 6F;
            this.dbATTextBox14.Width = 90F;
            // 
            // dbATTextBox15
            // 
            this.dbATTextBox15.DataField = "FAIRMKTVAL";
            this.dbATTextBox15.Height = 18F;
            this.dbATTextBox15.Left = 624F;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.OutputFormat = "$#,##0.00";
            this.dbATTextBox15.Parent = this.groupFooter1;
            this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox15.Text = "subdec";
            this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox15.Top = 6F;
            this.dbATTextBox15.Width = 90F;
            // 
            // rpt_balance_sheet_machinery
            // 
            this.ReportWidth = 720F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.ReportHeader,
            this.PageHeader,
            this.groupHeader1,
            this.groupHeader3,
            this.Detail,
            this.groupFooter3,
            this.groupFooter1,
            this.PageFooter,
            this.ReportFooter});
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

    }
}
