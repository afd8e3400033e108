/*
 * Builds a per-account transaction register report with a running balance. The constructor stores
 * the header text, the connection string and the query. The report engine then drives the
 * handlers: ReportStart resets state and builds the reader, DataInitialize opens it, DataFetch
 * runs once per row until it sets EOF, and ReportEnd closes the reader. The fields balval and
 * lastacctname carry the running balance across DataFetch calls, and the balance restarts from
 * BEGBAL whenever the account name changes. Section handlers fill the page header, rename the
 * group header columns and shade alternate detail rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.SmartUI;

namespace selmero.Reports
{
	/// <summary>
	/// Summary description for rpt_tran_reg.
	/// </summary>
	public class rpt_tran_reg : dbATReport
	{
        private Detail Detail;
        private dbATTextBox trndate;
        private dbATTextBox trnnum;
        private dbATTextBox trndec;
        private PageHeader PageHeader;
        private dbATTextBox rpttitle;
        private dbATTextBox pagenum;
        private PageFooter PageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private dbATTextBox rptdtg;
        private dbATTextBox grouptitle;
        private dbATLabel dbATLabel1;
        private dbATLabel dbATLabel2;
        private dbATLine dbATLine1;
        private dbATLabel dbATLabel3;

        private System.ComponentModel.Container components;
        private string _datapath;
        private Double begbal = 0.0;
        /// <summary>
        /// Running balance shown in the balance box. ReportStart puts -0.999 here so that the first
        /// fetched row loads BEGBAL.
        /// </summary>
        private double balval = -0.999;
        private string _rpttitle;
        private string _rptdate;
        private string _rptstart;
        private string _rptend;
        private string _connstring;
        private bool _alternatecolors;
        private dbATTextBox dba;
        private string _querystring;
        /// <summary>
        /// Account name of the previous row. When it changes, balval restarts from that row's
        /// BEGBAL.
        /// </summary>
        private string lastacctname = "";
        private dbATTextBox trninc;
        private dbATLabel dbATLabel4;
        private dbATLabel dbATLabel5;
        private dbATLabel dbATLabel6;
        private ReportHeader ReportHeader;
        private ReportFooter ReportFooter;
        private dbATLabel dbATLabel7;
        private dbATTextBox trnmemo;
        private dbATLabel dbATLabel8;
        private dbATTextBox trnvendor;
        private dbATLabel dbATLabel9;
        private dbATLabel dbATLabel10;
        private dbATTextBox acctbegbal;
        private dbATTextBox acctsubtotal;
        private dbATTextBox rptgrandtotal;
        private dbATTextBox rptstartdate;
        private dbATTextBox rptenddate;
        private dbATLabel dbATLabel11;
        private dbATLabel dbATLabel12;
        private dbATTextBox acctendbal;
        private dbATLabel dbATLabel13;
        private dbATTextBox balance;
        private dbATLabel dbATLabel14;
        private string _dba;
        /// <summary>
        /// Next page number to print. ReportStart sets it to 1, and each page header increments it
        /// after using it.
        /// </summary>
        private int _pageNo;
        private bool _altRow;
        private DataReader _reader;
        private DateTime _datetime;

		/// <summary>
		/// Only stores the arguments. The connection string and query are not used until
		/// ReportStart builds the reader, and the other strings are copied into the page header on
		/// every page.
		/// </summary>
		public rpt_tran_reg(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
		{
            _dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
            _rptstart = rptstart;
            _rptend = rptend;
            _alternatecolors = alternatecolors;
			InitializeComponent();
            
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, but the base class is
			// called in both cases.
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
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            rptstartdate.Value = _rptstart;
            rptenddate.Value = _rptend;
            dba.Value = _dba;

            // On the first page this reads "Page : 1 of " followed by MaxPages, and the increment
            // after it makes the next page show 2.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
            _pageNo++;
        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {

            dbutil dbu = new dbutil();

            // Replaces the designer captions Withdrawal and Deposit each time a group header is
            // laid out.
            dbATLabel3.Text = "Decrease";
            dbATLabel5.Text = "Increase";

        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {

        }

        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
        {
            // Resetting here keeps page count, shading and balance from carrying over if the same
            // instance runs again.
            _pageNo = 1;
            _altRow = false;
            balval = -0.999;
            lastacctname = "";
            _datetime = DateTime.Now;
            _reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);
        }

        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
        {
            // calls close explicitly and closes connection
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e)
        {
            if (_alternatecolors)
            {
                // The flag flips on every detail row, so with colors on, the first row is
                // transparent and the second light gray.
                if (_altRow)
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
            // opens recordset
            _reader.Open();
        }

        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
        {
            // Returning without setting EOF tells the engine a row is ready, and setting EOF ends
            // the data.
            if (_reader.Read())
            {
                foreach (dbATField fld in Fields)
                {
 
                    fld.Value = _reader[fld.Name];

                    // Because this check sits inside the field loop, it fires on the first field
                    // of a row whose account differs. The unboxing casts need BEGBAL, TRNDEC and
                    // TRNINC to arrive as double.
                    if (balval == -0.999 || lastacctname != _reader["TRNACCTNAME"].ToString())
                    {
                        balval = (double)_reader["BEGBAL"];
                        lastacctname = _reader["TRNACCTNAME"].ToString();
                    }

                    // Example: with BEGBAL 100, TRNDEC -25 and TRNINC 0, the balance becomes 75
                    // and the decrease column shows 25, because the sign is flipped only after
                    // adding.
                    if (fld.Name.ToUpper() == "TRNDEC")
                    {
                        balval += (double)fld.Value;
                        fld.Value = (double)fld.Value * -1;
                    }

                    if (fld.Name.ToUpper() == "TRNINC")
                    {
                        balval += (double)fld.Value;
                    }

                }
                // Set once per row after all fields, so the value includes this row.
                balance.Value = balval;

            }
            else
            {
                EOF = true;
            }
        }


		#region Designer Initialize

		/// <summary>
		/// Sections are added in print order, and the four data and report handlers are attached
		/// just before EndInit.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.balance = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnvendor = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnmemo = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndate = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnnum = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndec = new dbAutoTrack.DataReports.dbATTextBox();
            this.trninc = new dbAutoTrack.DataReports.dbATTextBox();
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
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.acctbegbal = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
            this.acctendbal = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.rptgrandtotal = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.balance,
            this.trnvendor,
            this.trnmemo,
            this.trndate,
            this.trnnum,
            this.trndec,
            this.trninc});
            this.Detail.Height = 15F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // balance
            // 
            this.balance.DataField = "";
            this.balance.Height = 12F;
            this.balance.Left = 558F;
            this.balance.Name = "balance";
            this.balance.OutputFormat = "$#,##0.00";
            this.balance.Parent = this.Detail;
            this.balance.Text = "balance";
            this.balance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.balance.Top = 0F;
            this.balance.Width = 84F;
            // 
            // trnvendor
            // 
            this.trnvendor.DataField = "trnvendor";
            this.trnvendor.Height = 12F;
            this.trnvendor.Left = 126F;
            this.trnvendor.Name = "trnvendor";
            this.trnvendor.Parent = this.Detail;
            this.trnvendor.Top = 0F;
            this.trnvendor.Width = 240F;
            this.trnvendor.WordWrap = false;
            // 
            // trnmemo
            // 
            this.trnmemo.DataField = "trnmemo";
            this.trnmemo.Height = 12F;
            this.trnmemo.Left = 648F;
            this.trnmemo.Name = "trnmemo";
            this.trnmemo.Parent = this.Detail;
            this.trnmemo.Top = 0F;
            this.trnmemo.Width = 150F;
            this.trnmemo.WordWrap = false;
            // 
            // trndate
            // 
            this.trndate.DataField = "trndate";
            this.trndate.Height = 12F;
            this.trndate.Left = 6F;
            this.trndate.Name = "trndate";
            this.trndate.Parent = this.Detail;
            this.trndate.Top = 0F;
            this.trndate.Width = 60F;
            // 
            // trnnum
            // 
            this.trnnum.DataField = "trnnum";
            this.trnnum.Height = 12F;
            this.trnnum.Left = 72F;
            this.trnnum.Name = "trnnum";
            this.trnnum.Parent = this.Detail;
            this.trnnum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trnnum.Top = 0F;
            this.trnnum.Width = 48F;
            // 
            // trndec
            // 
            this.trndec.DataField = "trndec";
            this.trndec.Height = 12F;
            this.trndec.Left = 372F;
            this.trndec.Name = "trndec";
            this.trndec.OutputFormat = "$#,##0.00";
            this.trndec.Parent = this.Detail;
            this.trndec.Text = "trndec";
            this.trndec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trndec.Top = 0F;
            this.trndec.Width = 90F;
            // 
            // trninc
            // 
            this.trninc.DataField = "trninc";
            this.trninc.Height = 12F;
            this.trninc.Left = 468F;
            this.trninc.Name = "trninc";
            this.trninc.OutputFormat = "$#,##0.00";
            this.trninc.Parent = this.Detail;
            this.trninc.Text = "trninc";
            this.trninc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trninc.Top = 0F;
            this.trninc.Width = 84F;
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
            this.rpttitle.Left = 186F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 24F;
            this.rpttitle.Width = 372F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 588F;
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
            this.rptdtg.Width = 108F;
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
            this.rptstartdate.Left = 312F;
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
            this.rptenddate.Left = 384F;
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
            this.dbATLabel11.Left = 372F;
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
            this.dbATLabel12.Left = 252F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.PageHeader;
            this.dbATLabel12.Text = "Report for";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel12.Top = 54F;
            this.dbATLabel12.Width = 60F;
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
            this.dbATLabel10,
            this.dbATLabel8,
            this.dbATLabel5,
            this.dbATLabel2,
            this.grouptitle,
            this.dbATLabel1,
            this.dbATLine1,
            this.dbATLabel3,
            this.dbATLabel4,
            this.dbATLabel9,
            this.acctbegbal});
            this.groupHeader1.Height = 83F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 18F;
            this.dbATLabel14.Left = 576F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = this.groupHeader1;
            this.dbATLabel14.Text = "Balance";
            this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 60F;
            this.dbATLabel14.Width = 60F;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 0F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Account:";
            this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel10.Top = 12F;
            this.dbATLabel10.Width = 54F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 126F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Vendor";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 60F;
            this.dbATLabel8.Width = 156F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 492F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "Deposit";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 60F;
            this.dbATLabel5.Width = 60F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 72F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Number";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 60F;
            this.dbATLabel2.Width = 48F;
            // 
            // grouptitle
            // 
            this.grouptitle.DataField = "trnacctname";
            this.grouptitle.Height = 19.2F;
            this.grouptitle.Left = 54F;
            this.grouptitle.Name = "grouptitle";
            this.grouptitle.Parent = this.groupHeader1;
            this.grouptitle.Text = "acctname";
            this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grouptitle.Top = 12F;
            this.grouptitle.Width = 276F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 6F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Date";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 60F;
            this.dbATLabel1.Width = 60F;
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
            this.dbATLine1.X1 = 798F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 78F;
            this.dbATLine1.Y2 = 78F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 396F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Withdrawal";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 60F;
            this.dbATLabel3.Width = 72F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 648F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Memo";
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 60F;
            this.dbATLabel4.Width = 144F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 450F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Beginning Balance:";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 36F;
            this.dbATLabel9.Width = 108F;
            // 
            // acctbegbal
            // 
            this.acctbegbal.DataField = "begbal";
            this.acctbegbal.Height = 18F;
            this.acctbegbal.Left = 558F;
            this.acctbegbal.Name = "acctbegbal";
            this.acctbegbal.OutputFormat = "$#,##0.00";
            this.acctbegbal.Parent = this.groupHeader1;
            this.acctbegbal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.acctbegbal.Top = 36F;
            this.acctbegbal.Width = 78F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel6,
            this.acctsubtotal,
            this.acctendbal,
            this.dbATLabel13});
            this.groupFooter1.Height = 36F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 642F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupFooter1;
            this.dbATLabel6.Text = "Sub Total:";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 12F;
            this.dbATLabel6.Visible = false;
            this.dbATLabel6.Width = 66F;
            // 
            // acctsubtotal
            // 
            this.acctsubtotal.DataField = "trndecsum";
            this.acctsubtotal.Height = 18F;
            this.acctsubtotal.Left = 708F;
            this.acctsubtotal.Name = "acctsubtotal";
            this.acctsubtotal.OutputFormat = "$#,##0.00";
            this.acctsubtotal.Parent = this.groupFooter1;
            this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctsubtotal.Top = 12F;
            this.acctsubtotal.Visible = false;
            this.acctsubtotal.Width = 90F;
            // 
            // acctendbal
            // 
            this.acctendbal.DataField = "endbal";
            this.acctendbal.Height = 12F;
            this.acctendbal.Left = 540F;
            this.acctendbal.Name = "acctendbal";
            this.acctendbal.OutputFormat = "$#,##0.00";
            this.acctendbal.Parent = this.groupFooter1;
            this.acctendbal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Final;
            this.acctendbal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.acctendbal.Text = "acctendbal";
            this.acctendbal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.acctendbal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctendbal.Top = 12F;
            this.acctendbal.Width = 96F;
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 12F;
            this.dbATLabel13.Left = 450F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.groupFooter1;
            this.dbATLabel13.Text = "Ending Balance:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 12F;
            this.dbATLabel13.Width = 90F;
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
            this.rptgrandtotal});
            this.ReportFooter.Height = 36F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 198F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Grand Total:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 12F;
            this.dbATLabel7.Visible = false;
            this.dbATLabel7.Width = 78F;
            // 
            // rptgrandtotal
            // 
            this.rptgrandtotal.DataField = "trndecsum";
            this.rptgrandtotal.Height = 12F;
            this.rptgrandtotal.Left = 276F;
            this.rptgrandtotal.Name = "rptgrandtotal";
            this.rptgrandtotal.Parent = this.ReportFooter;
            this.rptgrandtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.rptgrandtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.rptgrandtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.rptgrandtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptgrandtotal.Top = 12F;
            this.rptgrandtotal.Visible = false;
            this.rptgrandtotal.Width = 90F;
            // 
            // rpt_coa_expense
            // 
            this.ReportWidth = 804F;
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
	}
}
