/*
 * Renders an income and expense statement from one query. The constructor stores the captions,
 * connection string and query, then builds the layout. ReportStart creates the DataReader and
 * DataInitialize opens it. DataFetch then copies each row into the report fields and adds the
 * row's YTDVAL to a running net income. PageHeader_Initialize fills the captions on each page, and
 * ReportFooter_Initialize prints the net total. ReportEnd closes the reader, so ReportStart must
 * run before DataInitialize or the reader is null.
 */
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace selmero.Reports
{
    public class rpt_inc_exp_stmnt : dbATReport
    {
        private Detail Detail;
        private PageHeader PageHeader;
        private dbATTextBox rpttitle;
        private dbATTextBox pagenum;
        private PageFooter PageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private dbATTextBox rptdtg;
        private dbATLabel dbATLabel1;
        private dbATLine dbATLine1;
        private System.ComponentModel.Container components = null;
        private String _datapath;
        private dbATTextBox dba;
        private String _rpttitle,_rptdate,_rptstart,_rptend;
        private String _querystring;
        private String _accttype="";
        private String _connstring,_dba;
        /// <summary>
        /// Page counter: each page header prints it and then adds one to it.
        /// </summary>
        private int _pageNo;
        /// <summary>
        /// Row shading toggle; it is flipped once per detail row when alternate colors are on.
        /// </summary>
        private bool _altRow;
        private bool _alternatecolors;
        private string _acctlist;
        private dbATLabel dbATLabel5;
        private ReportHeader ReportHeader;
        private ReportFooter ReportFooter;
        private dbATLabel dbATLabel7;
        private dbATLabel dbATLabel13;
        private dbATTextBox dbATTextBox5;
        private dbATTextBox dbATTextBox6;
        private dbATTextBox dbATTextBox9;
        private dbATTextBox dbATTextBox11;
        private dbATTextBox dbATTextBox12;
        private dbATLabel dbATLabel6;
        private dbATLabel ccnamelabel;
        private dbATTextBox dbATTextBox14;
        private dbATTextBox dbATTextBox1;
        private dbATLabel dbATLabel15;
        private dbATTextBox dbATTextBox3;
        private dbATTextBox dbATTextBox4;
        private dbATLabel dbATLabel17;
        private dbATTextBox netincomeval;
        private DataReader _reader;
        private DateTime _datetime;
        /// <summary>
        /// Signed running total that DataFetch builds: rows typed EXPENSE subtract their YTDVAL and
        /// all other rows add it. ReportFooter_Initialize reads it.
        /// </summary>
        private double _netincomeval;

        public rpt_inc_exp_stmnt(String rptdate, String rptstart, String rptend,String dba, String rpttitle, String acctlist, String connstring, String querystring, bool alternatecolors)
        {
            this._dba = dba;
            this._rpttitle = rpttitle;
            this._connstring = connstring;
            this._querystring = querystring;
            this._rptdate = rptdate;
            this._rptstart = rptstart;
            this._rptend = rptend;
            this._acctlist = acctlist;
            this._alternatecolors = alternatecolors;
                    

            InitializeComponent();

            // The check ignores case, so a title such as "Cost Center Expenses" shows the label.
            // It must come after InitializeComponent, because that method creates ccnamelabel.
            if (_rpttitle.ToUpper().Contains("COST CENTER"))
            {
                ccnamelabel.Visible = true;
            }
            else
            {
                ccnamelabel.Visible = false;
            }

        }
        protected override void Dispose(bool disposing)
        {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
        }

        private void PageHeader_Initialize(object sender, EventArgs e)
        {

            rptdtg.Value = this._rptdate;
            rpttitle.Value = this._rpttitle;
            dbATTextBox12.Value = this._acctlist;
            
            DateTime sdate;
            DateTime rsdate;

            sdate = DateTime.Parse(_rptend, CultureInfo.InvariantCulture);
            rsdate = new DateTime(sdate.Year, sdate.Month, 1);
            sdate = DateTime.Parse(_rptend, CultureInfo.InvariantCulture);
            rsdate = new DateTime(sdate.Year, sdate.AddMonths(1).Month, 1);

            dbATTextBox3.Value = this._rptstart;
            dbATTextBox4.Value = this._rptend;

            dba.Value = this._dba;
            // ReportStart sets the counter to 1, so the first page reads "Page : 1 of N", where N
            // is MaxPages.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
            _pageNo = _pageNo + 1;

        }

        private void GroupHeader1_Initialize(object sender, EventArgs e)
        {

                        
        }
        private void GroupFooter1_Initialize(object sender, EventArgs e)
        {
            dbutil _dbutil = new dbutil();
        }

        private void rpt_inc_exp_stmnt_ReportStart(object sender, EventArgs e)
        {
            //Reset vars
            _pageNo = 1;
            _altRow = false;
            _datetime = DateTime.Now;

            // Only the query and connection are set here. DataInitialize opens the reader and
            // ReportEnd closes it.
            this._reader = new DataReader();
            _reader.SetQueryString(this._connstring, this._querystring);
        }

        private void rpt_inc_exp_stmnt_ReportEnd(object sender, EventArgs e)
        {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, EventArgs e)
        {
            if (this._alternatecolors)
            {
                // With alternate colors on and _altRow starting false, rows go transparent, gray,
                // transparent, and so on.
                if (_altRow == true)
                {
                    this.Detail.BackColor = Color.LightGray;
                    _altRow = false;
                }
                else
                {
                    this.Detail.BackColor = Color.Transparent;
                    _altRow = true;
                }
            }
        }

        private void rpt_inc_exp_stmnt_DataInitialize(object sender, EventArgs e)
        {
            _reader.Open();
        }

        private void rpt_inc_exp_stmnt_DataFetch(object sender, EventArgs e)
        {

            // When Read returns false, EOF is set, which tells the engine there are no more rows
            // to fetch.
            if (_reader.Read() == true)
            {
 
                foreach (dbATField field in this.Fields)
                {                    
                    // Each report field is filled from the reader column that has the same name as
                    // the field.
                    field.Value = _reader[field.Name];    
                }

                try
                {

                    // The type is upper-cased before the test, so "Expense" matches. For example,
                    // an income row of 500 and an expense row of 200 give a net of 300. A row
                    // whose values cannot be read or cast to double is left out of the net.
                    if (GetCurrentDBValue("ACCTTYPE").ToString().ToUpper() == "EXPENSE")
                        _netincomeval -= (double)GetCurrentDBValue("YTDVAL");
                    else
                        _netincomeval += (double)GetCurrentDBValue("YTDVAL");
                }
                catch (Exception)
                { }
                    
                
            }
            else
                this.EOF = true;
        }
					

    #region Designer Generated Code
    /// <summary>
    /// Builds the sections and binds text boxes to columns through DataField. The group footer box
    /// sums ytdval per group with Sum and Group running. The Sections array fixes the print order,
    /// and the report's data and lifecycle events are wired to the handlers above.
    /// </summary>
    private void InitializeComponent() {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.ccnamelabel = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.netincomeval = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox5,
            this.dbATTextBox6,
            this.dbATTextBox1});
            this.Detail.Height = 17F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "acctname";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 24F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 228F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "ytdval";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 522F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 126F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "costcenter";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 264F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 240F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel15,
            this.dbATTextBox3,
            this.dbATTextBox4,
            this.dbATLabel17,
            this.dbATLabel6,
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba,
            this.dbATTextBox12});
            this.PageHeader.Height = 127F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // dbATLabel15
            // 
            this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel15.Height = 14.4F;
            this.dbATLabel15.Left = 222F;
            this.dbATLabel15.Name = "dbATLabel15";
            this.dbATLabel15.Parent = this.PageHeader;
            this.dbATLabel15.Text = "Report for:";
            this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel15.Top = 84F;
            this.dbATLabel15.Width = 60F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.Height = 14.4F;
            this.dbATTextBox3.Left = 282F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.PageHeader;
            this.dbATTextBox3.Text = "00/00/0000";
            this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATTextBox3.Top = 84F;
            this.dbATTextBox3.Width = 60F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "";
            this.dbATTextBox4.Height = 14.4F;
            this.dbATTextBox4.Left = 354F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.PageHeader;
            this.dbATTextBox4.Text = "99/99/9999";
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATTextBox4.Top = 84F;
            this.dbATTextBox4.Width = 66F;
            // 
            // dbATLabel17
            // 
            this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel17.Height = 12F;
            this.dbATLabel17.Left = 342F;
            this.dbATLabel17.Name = "dbATLabel17";
            this.dbATLabel17.Parent = this.PageHeader;
            this.dbATLabel17.Text = "-";
            this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel17.Top = 84F;
            this.dbATLabel17.Width = 12F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 504F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.PageHeader;
            this.dbATLabel6.Text = "Accounts:";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 30F;
            this.dbATLabel6.Width = 54F;
            this.dbATLabel6.WordWrap = false;
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 31.2F;
            this.rpttitle.Left = 102F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 48F;
            this.rpttitle.Width = 456F;
            this.rpttitle.WordWrap = false;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 558F;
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
            this.rptdtg.Top = 18F;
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
            this.dba.Top = 0F;
            this.dba.Width = 276F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.Height = 90F;
            this.dbATTextBox12.Left = 558F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.Parent = this.PageHeader;
            this.dbATTextBox12.Top = 30F;
            this.dbATTextBox12.Width = 150F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.ccnamelabel,
            this.dbATLabel5,
            this.dbATLabel1,
            this.dbATLine1,
            this.dbATTextBox9});
            this.groupHeader1.Height = 63F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // ccnamelabel
            // 
            this.ccnamelabel.ForeColor = System.Drawing.Color.Black;
            this.ccnamelabel.Height = 18.048F;
            this.ccnamelabel.Left = 246F;
            this.ccnamelabel.Name = "ccnamelabel";
            this.ccnamelabel.Parent = this.groupHeader1;
            this.ccnamelabel.Text = "Cost Center";
            this.ccnamelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ccnamelabel.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccnamelabel.Top = 42F;
            this.ccnamelabel.Width = 120F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 510F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "Amount";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 42F;
            this.dbATLabel5.Width = 114F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 18F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Account";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 42F;
            this.dbATLabel1.Width = 234F;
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
            this.dbATLine1.X1 = 720F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 60F;
            this.dbATLine1.Y2 = 60F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "accttype";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 312F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.Parent = this.groupHeader1;
            this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox9.Top = 12F;
            this.dbATTextBox9.Width = 96F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel13,
            this.dbATTextBox11});
            this.groupFooter1.Height = 20F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 456F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.groupFooter1;
            this.dbATLabel13.Text = "Total";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 0F;
            this.dbATLabel13.Width = 66F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "ytdval";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 522F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "$#,##0.00";
            this.dbATTextBox11.Parent = this.groupFooter1;
            this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox11.Top = 0F;
            this.dbATTextBox11.Width = 126F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.netincomeval,
            this.dbATLabel7});
            this.ReportFooter.Height = 36F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Initialize += new System.EventHandler(this.ReportFooter_Initialize);
            // 
            // netincomeval
            // 
            this.netincomeval.Height = 18F;
            this.netincomeval.Left = 522F;
            this.netincomeval.Name = "netincomeval";
            this.netincomeval.OutputFormat = "$#,##0.00";
            this.netincomeval.Parent = this.ReportFooter;
            this.netincomeval.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.netincomeval.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.netincomeval.Top = 0F;
            this.netincomeval.Width = 126F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 444F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Net Income:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 0F;
            this.dbATLabel7.Width = 78F;
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "costcenter";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 252F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.Parent = this.Detail;
            this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox14.Top = 0F;
            this.dbATTextBox14.Width = 120F;
            // 
            // rpt_inc_exp_stmnt
            // 
            this.ReportWidth = 717F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.ReportHeader,
            this.PageHeader,
            this.groupHeader1,
            this.Detail,
            this.groupFooter1,
            this.PageFooter,
            this.ReportFooter});
            this.DataFetch += new System.EventHandler(this.rpt_inc_exp_stmnt_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_inc_exp_stmnt_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_inc_exp_stmnt_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_inc_exp_stmnt_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private void ReportFooter_Initialize(object sender, EventArgs e)
        {
            // The report footer prints after every row has been fetched, so this value includes
            // all rows that DataFetch summed.
            netincomeval.Value = _netincomeval;
        }

    }
}
