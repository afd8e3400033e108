/*
 * Builds a printable statement of assets and liabilities from a database query. The run goes in
 * event order. ReportStart creates a DataReader from the stored connection and query strings.
 * DataInitialize opens it. DataFetch copies one row per call into the report fields until EOF.
 * ReportEnd closes the reader. Detail rows show each account's amounts, the group footer sums
 * them, and it shows assets minus liabilities as net worth.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;

namespace selmero
{
	public class rpt_financial_stmnt : dbAutoTrack.DataReports.Design.dbATReport
	{
        private dbAutoTrack.DataReports.Detail Detail;
        private dbAutoTrack.DataReports.dbATTextBox trnsubscct;
        private dbAutoTrack.DataReports.dbATTextBox trninc;
        private dbAutoTrack.DataReports.PageHeader PageHeader;
        private dbAutoTrack.DataReports.dbATTextBox rpttitle;
        private dbAutoTrack.DataReports.dbATTextBox pagenum;
        private dbAutoTrack.DataReports.PageFooter PageFooter;
        private dbAutoTrack.DataReports.GroupHeader groupHeader1;
        private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        private dbAutoTrack.DataReports.dbATTextBox rptdtg;
        private System.ComponentModel.Container components = null;
        private string _datapath;
        private string _rpttitle;
        private string _rptdate;
        private string _rptstart;
        private string _rptend;
        private string _connstring;
        private bool _alternatecolors;
        private dbAutoTrack.DataReports.dbATTextBox dba;
        private string _querystring;
        private dbAutoTrack.DataReports.dbATTextBox trndec;
        private dbAutoTrack.DataReports.ReportHeader ReportHeader;
        private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
        private dbAutoTrack.DataReports.dbATTextBox rptenddate;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATTextBox trntotal;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.dbATLine dbATLine1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLine dbATLine5;
        private dbAutoTrack.DataReports.dbATLine dbATLine4;
        private dbAutoTrack.DataReports.dbATLine dbATLine3;
        private dbAutoTrack.DataReports.dbATLine dbATLine2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATTextBox acctsubtotal;
        private dbAutoTrack.DataReports.dbATTextBox subdec;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
        private dbAutoTrack.DataReports.dbATTextBox networthval;
        private string _dba;
        /// <summary>
        /// Current page number for the header text. ReportStart resets it to 1, and each page
        /// header increments it after printing.
        /// </summary>
        private int _pageNo;
        /// <summary>
        /// Tracks which shade the next detail row gets. ReportStart resets it so every run starts
        /// with the same pattern.
        /// </summary>
        private bool _altRow;
        /// <summary>
        /// The reader is shared by all four data events and stays null until ReportStart creates
        /// it.
        /// </summary>
        private DataReader _reader;
        private DateTime _datetime;
		
		/// <summary>
		/// The constructor only stores these values; they are read later by the page header and
		/// ReportStart handlers, after InitializeComponent has wired those handlers up.
		/// </summary>
		public rpt_financial_stmnt(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
		{
            _dba = dba;
			_rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
            _rptstart = rptstart;
            _rptend = rptend;
            _alternatecolors = alternatecolors;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void PageHeader_Initialize(object sender, System.EventArgs e)
        {
            this.rptdtg.Value = _rptdate;
            this.rpttitle.Value = _rpttitle;
            this.rptstartdate.Value = _rptstart;
            this.rptenddate.Value = _rptend;
            this.dba.Value = _dba;
            // _pageNo is printed before it is incremented, so the first header reads "Page : 1 of
            // N", where N comes from the base report's MaxPages.
            this.pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
            _pageNo++;
        }
        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {

        }
        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {
            // Net worth is the summed ASSETAMT subtotal minus the summed LIABAMT subtotal. For
            // example, 1500 minus 400 gives 1100. double.Parse throws if either subtotal's value
            // text is not a number.
            this.networthval.Value = double.Parse(this.acctsubtotal.Value.ToString()) - (double.Parse(this.subdec.Value.ToString()));
        }
        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
        {
            // Resetting the page counter and row shading here means a second run of the same
            // report does not continue from the first run's state.
            _pageNo = 1;
            _altRow = false;
            _datetime = DateTime.Now;
            _reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);
        }

        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
        {
            // Closes the reader that DataInitialize opened.
            _reader.Close(true);
        }
        private void Detail_Initialize(object sender, System.EventArgs e)
        {
            // Shading applies only when alternate colors were requested. Because _altRow starts
            // false, rows go transparent, light gray, transparent, and so on.
            if (_alternatecolors)
            {
                if (_altRow)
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

        private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
        {
            // The reader must be open before the first DataFetch calls Read.
            _reader.Open();
        }

        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
        {
            dbutil du = new dbutil();
            
            // Each report Field is filled by its own name, so every field name must match a column
            // in the query result. When Read returns false, setting EOF ends the detail data.
            if (_reader.Read())
            {
                foreach (dbATField f in this.Fields)
                {
                    f.Value = _reader[f.Name];
                }
            }
            else
                EOF = true;
        }
        /// <summary>
        /// Lays out the report. Detail rows show the account name, ASSETAMT and LIABAMT, while the
        /// quantity column is hidden. The group footer sums both amounts with AggregateType.Sum for
        /// the net worth calculation. The report footer draws two signature and date lines. The
        /// data and section event handlers are attached before EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.trnsubscct = new dbAutoTrack.DataReports.dbATTextBox();
            this.trninc = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndec = new dbAutoTrack.DataReports.dbATTextBox();
            this.trntotal = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.networthval = new dbAutoTrack.DataReports.dbATTextBox();
            this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
            this.subdec = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLine5 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine4 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine3 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.trnsubscct,
            this.trninc,
            this.trndec,
            this.trntotal});
            this.Detail.Height = 21F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            this.trnsubscct.DataField = "TRNACCTNAME";
            this.trnsubscct.Height = 24F;
            this.trnsubscct.Left = 0F;
            this.trnsubscct.Name = "trnsubscct";
            this.trnsubscct.Parent = this.Detail;
            this.trnsubscct.Text = "trnsubacct";
            this.trnsubscct.Top = 0F;
            this.trnsubscct.Width = 240F;
            this.trninc.DataField = "";
            this.trninc.Height = 18F;
            this.trninc.Left = 240F;
            this.trninc.Name = "trninc";
            this.trninc.OutputFormat = "0.000";
            this.trninc.Parent = this.Detail;
            this.trninc.Text = "trninc";
            this.trninc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trninc.Top = 0F;
            this.trninc.Visible = false;
            this.trninc.Width = 60F;
            this.trndec.DataField = "ASSETAMT";
            this.trndec.Height = 18F;
            this.trndec.Left = 318F;
            this.trndec.Name = "trndec";
            this.trndec.OutputFormat = "$#,##0.00";
            this.trndec.Parent = this.Detail;
            this.trndec.Text = "trndec";
            this.trndec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trndec.Top = 0F;
            this.trndec.Width = 114F;
            this.trntotal.DataField = "LIABAMT";
            this.trntotal.Height = 18F;
            this.trntotal.Left = 444F;
            this.trntotal.Name = "trntotal";
            this.trntotal.OutputFormat = "$#,##0.00";
            this.trntotal.Parent = this.Detail;
            this.trntotal.Text = "trntotal";
            this.trntotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trntotal.Top = 0F;
            this.trntotal.Width = 108F;
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel6,
            this.dbATLabel3,
            this.dbATLabel2,
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba,
            this.rptstartdate,
            this.rptenddate,
            this.dbATLabel11,
            this.dbATLabel12,
            this.dbATLabel1,
            this.dbATLine1,
            this.dbATLabel9});
            this.PageHeader.Height = 103F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 486F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.PageHeader;
            this.dbATLabel6.Text = "Liabilities";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 84F;
            this.dbATLabel6.Width = 72F;
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 240F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.PageHeader;
            this.dbATLabel3.Text = "Quantity";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 84F;
            this.dbATLabel3.Visible = false;
            this.dbATLabel3.Width = 60F;
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 582F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.PageHeader;
            this.dbATLabel2.Text = "Net Worth";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 84F;
            this.dbATLabel2.Width = 90F;
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 19.2F;
            this.rpttitle.Left = 168F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 24F;
            this.rpttitle.Width = 378F;
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 576F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.PageHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 6F;
            this.pagenum.Width = 108F;
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 12F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.PageHeader;
            this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptdtg.Top = 30F;
            this.rptdtg.Width = 108F;
            this.dba.DataField = "dba";
            this.dba.Height = 18F;
            this.dba.Left = 12F;
            this.dba.Name = "dba";
            this.dba.Parent = this.PageHeader;
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dba.Top = 6F;
            this.dba.Width = 276F;
            this.rptstartdate.Height = 24F;
            this.rptstartdate.Left = 300F;
            this.rptstartdate.Name = "rptstartdate";
            this.rptstartdate.Parent = this.PageHeader;
            this.rptstartdate.Text = "00/00/0000";
            this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rptstartdate.Top = 54F;
            this.rptstartdate.Width = 60F;
            this.rptenddate.DataField = "";
            this.rptenddate.Height = 24F;
            this.rptenddate.Left = 372F;
            this.rptenddate.Name = "rptenddate";
            this.rptenddate.Parent = this.PageHeader;
            this.rptenddate.Text = "99/99/9999";
            this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rptenddate.Top = 54F;
            this.rptenddate.Width = 66F;
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 12F;
            this.dbATLabel11.Left = 360F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.PageHeader;
            this.dbATLabel11.Text = "-";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel11.Top = 60F;
            this.dbATLabel11.Width = 12F;
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 24F;
            this.dbATLabel12.Left = 240F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.PageHeader;
            this.dbATLabel12.Text = "Report for";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel12.Top = 54F;
            this.dbATLabel12.Width = 60F;
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 390F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.PageHeader;
            this.dbATLabel1.Text = "Assets";
            this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 84F;
            this.dbATLabel1.Width = 48F;
            this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine1.LineWeight = 1F;
            this.dbATLine1.Name = "dbATLine1";
            this.dbATLine1.Parent = this.PageHeader;
            this.dbATLine1.X1 = 672F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 102F;
            this.dbATLine1.Y2 = 102F;
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 6F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.PageHeader;
            this.dbATLabel9.Text = "Account";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 84F;
            this.dbATLabel9.Width = 84F;
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            this.groupHeader1.Height = 4F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.networthval,
            this.acctsubtotal,
            this.subdec});
            this.groupFooter1.Height = 26F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            this.networthval.DataField = "";
            this.networthval.Height = 18F;
            this.networthval.Left = 558F;
            this.networthval.Name = "networthval";
            this.networthval.OutputFormat = "$#,##0.00";
            this.networthval.Parent = this.groupFooter1;
            this.networthval.Text = "networth";
            this.networthval.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.networthval.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.networthval.Top = 6F;
            this.networthval.Width = 114F;
            this.acctsubtotal.DataField = "ASSETAMT";
            this.acctsubtotal.Height = 18F;
            this.acctsubtotal.Left = 306F;
            this.acctsubtotal.Name = "acctsubtotal";
            this.acctsubtotal.OutputFormat = "$#,##0.00";
            this.acctsubtotal.Parent = this.groupFooter1;
            this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.acctsubtotal.Text = "subinc";
            this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctsubtotal.Top = 6F;
            this.acctsubtotal.Width = 126F;
            this.subdec.DataField = "LIABAMT";
            this.subdec.Height = 18F;
            this.subdec.Left = 438F;
            this.subdec.Name = "subdec";
            this.subdec.OutputFormat = "$#,##0.00";
            this.subdec.Parent = this.groupFooter1;
            this.subdec.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.subdec.Text = "subdec";
            this.subdec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subdec.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subdec.Top = 6F;
            this.subdec.Width = 114F;
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLine5,
            this.dbATLine4,
            this.dbATLine3,
            this.dbATLabel8,
            this.dbATLabel7,
            this.dbATLabel5,
            this.dbATLabel4,
            this.dbATLine2});
            this.ReportFooter.Height = 187F;
            this.ReportFooter.Name = "ReportFooter";
            this.dbATLine5.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine5.LineWeight = 1F;
            this.dbATLine5.Name = "dbATLine5";
            this.dbATLine5.Parent = this.ReportFooter;
            this.dbATLine5.X1 = 96F;
            this.dbATLine5.X2 = 360F;
            this.dbATLine5.Y1 = 126F;
            this.dbATLine5.Y2 = 126F;
            this.dbATLine4.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine4.LineWeight = 1F;
            this.dbATLine4.Name = "dbATLine4";
            this.dbATLine4.Parent = this.ReportFooter;
            this.dbATLine4.X1 = 432F;
            this.dbATLine4.X2 = 516F;
            this.dbATLine4.Y1 = 180F;
            this.dbATLine4.Y2 = 180F;
            this.dbATLine3.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine3.LineWeight = 1F;
            this.dbATLine3.Name = "dbATLine3";
            this.dbATLine3.Parent = this.ReportFooter;
            this.dbATLine3.X1 = 96F;
            this.dbATLine3.X2 = 360F;
            this.dbATLine3.Y1 = 180F;
            this.dbATLine3.Y2 = 180F;
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 390F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.ReportFooter;
            this.dbATLabel8.Text = "Date";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 162F;
            this.dbATLabel8.Width = 36F;
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 390F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Date";
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 108F;
            this.dbATLabel7.Width = 36F;
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 24F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.ReportFooter;
            this.dbATLabel5.Text = "Signature";
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 162F;
            this.dbATLabel5.Width = 66F;
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 24F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.ReportFooter;
            this.dbATLabel4.Text = "Signature";
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 108F;
            this.dbATLabel4.Width = 66F;
            this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine2.LineWeight = 1F;
            this.dbATLine2.Name = "dbATLine2";
            this.dbATLine2.Parent = this.ReportFooter;
            this.dbATLine2.X1 = 432F;
            this.dbATLine2.X2 = 516F;
            this.dbATLine2.Y1 = 126F;
            this.dbATLine2.Y2 = 126F;
            this.ReportWidth = 717F;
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
	}
}
