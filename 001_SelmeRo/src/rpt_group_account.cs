/*
 * Builds a grouped account report whose rows come from a DataReader set up with the connection and
 * query strings given to the constructor. The report engine's events drive the flow: ReportStart
 * creates and configures the reader, DataInitialize opens it, each DataFetch copies one row into
 * the report fields or sets EOF, and ReportEnd closes it. Page headers show the constructor's
 * title, date and range strings plus a running page count. Detail rows can alternate shading, and
 * rows whose ACCTTABLE is ASSETS or LIABILTY get balances looked up through dbutil.
 */
using System;

using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero.Reports
{
	public class rpt_group_account : dbATReport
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
		private dbAutoTrack.DataReports.dbATTextBox grouptitle;

		private System.ComponentModel.Container components = null;
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		/// <summary>
		/// Held until ReportStart passes it, with _querystring, to the reader.
		/// </summary>
		private string _connstring;
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.dbATTextBox trndec;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
		private dbAutoTrack.DataReports.dbATTextBox rptenddate;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATTextBox acctbegbal;
		private dbAutoTrack.DataReports.dbATTextBox acctendbal;
		private dbAutoTrack.DataReports.dbATTextBox trntotal;
		private dbAutoTrack.DataReports.GroupHeader groupHeader2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter2;
        private dbAutoTrack.DataReports.dbATTextBox acctsubtotal;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATTextBox subdec;
		private string _dba;

		/// <summary>
		/// Page counter for the header text, reset to 1 in ReportStart.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Shading toggle flipped on each detail row when alternate colors are on.
		/// </summary>
		private bool _altRow;
		private DataReader _reader;
		private DateTime _datetime;		

		/// <summary>
		/// Only stores the arguments; header boxes get these values later, in
		/// PageHeader_Initialize.
		/// </summary>
		public rpt_group_account(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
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

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose (disposing);
		}

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			rptstartdate.Value = _rptstart;
			rptenddate.Value = _rptend;
			dba.Value = _dba;
			// On the first header _pageNo is 1, so this reads "Page : 1 of " followed by MaxPages;
			// the increment after it makes the next header show 2.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + base.MaxPages;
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
			// Resetting here makes each run start at page 1 with an unshaded first row.
			_pageNo = 1;
            _altRow = false;
			_datetime = DateTime.Now;											
			_reader = new DataReader();		
			// The reader is only configured here; DataInitialize opens it, so DataFetch relies on
			// both having run first.
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			// Closes the reader opened in DataInitialize.
			_reader.Close(true);					
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// With _altRow starting false, rows go transparent, gray, transparent and so on; when
			// alternate colors are off, BackColor is not set here.
			if (_alternatecolors)
			{
				if (_altRow)
				{
					Detail.BackColor= System.Drawing.Color.LightGray;
					_altRow = false;
				}
				else
				{
					Detail.BackColor = System.Drawing.Color.Transparent;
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
            dbutil db = new dbutil();
			if ( _reader.Read())
			{
				// Each field takes the column with the same name, which must happen before the
				// GetCurrentDBValue reads below.
				foreach (dbATField field in this.Fields)
				{
					field.Value = _reader[field.Name];
				}
                // Only an exact match on one of these two strings assigns the balance boxes; for
                // other rows they are not set here.
                if ( GetCurrentDBValue("ACCTTABLE").ToString() == "ASSETS" || GetCurrentDBValue("ACCTTABLE").ToString() == "LIABILTY") 
                {
                    acctendbal.Value = db.getacctbal(GetCurrentDBValue("ACCTSEQ").ToString(), GetCurrentDBValue("ACCTTABLE").ToString(),"1", _rptstart, _rptend ,null);
                    acctbegbal.Value = db.getbegbal(GetCurrentDBValue("ACCTTABLE").ToString(),GetCurrentDBValue("ACCTSEQ").ToString());
                }
                try 
                {
                    // For example, trninc 100.0 and trndec 25.5 give 125.5; if either cast fails,
                    // the exception is caught and trntotal is not set for that row.
                    trntotal.Value = (double)trninc.Value + (double)trndec.Value;
                }
                catch(Exception)
                {
                }
			}
			else
			{
				// Setting EOF tells the engine no rows remain, which ends the DataFetch calls.
				EOF = true;
			}
		}
		/// <summary>
		/// Lays out the sections; groupFooter2 sums trninc and trndec into acctsubtotal and subdec,
		/// and the Sections order sets the printed nesting of headers and footers.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.trnsubscct = new dbAutoTrack.DataReports.dbATTextBox();
			this.trninc = new dbAutoTrack.DataReports.dbATTextBox();
			this.trndec = new dbAutoTrack.DataReports.dbATTextBox();
			this.acctbegbal = new dbAutoTrack.DataReports.dbATTextBox();
			this.acctendbal = new dbAutoTrack.DataReports.dbATTextBox();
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
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
			this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.subdec = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbATControl[] {
															this.trnsubscct,
															this.trninc,
															this.trndec,
															this.acctbegbal,
															this.acctendbal,
															this.trntotal});
			this.Detail.Height = 21F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// trnsubscct
			// 
			this.trnsubscct.DataField = "trnsubacct";
			this.trnsubscct.Height = 24F;
			this.trnsubscct.Left = 6F;
			this.trnsubscct.Name = "trnsubscct";
			this.trnsubscct.Parent = this.Detail;
			this.trnsubscct.Text = "trnsubacct";
			this.trnsubscct.Top = 0F;
			this.trnsubscct.Width = 174F;
			// 
			// trninc
			// 
			this.trninc.DataField = "trninc";
			this.trninc.Height = 18F;
			this.trninc.Left = 180F;
			this.trninc.Name = "trninc";
			this.trninc.OutputFormat = "$#,##0.00";
			this.trninc.Parent = this.Detail;
			this.trninc.Text = "trninc";
			this.trninc.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trninc.Top = 0F;
			this.trninc.Width = 84F;
			// 
			// trndec
			// 
			this.trndec.DataField = "trndec";
			this.trndec.Height = 18F;
			this.trndec.Left = 288F;
			this.trndec.Name = "trndec";
			this.trndec.OutputFormat = "$#,##0.00";
			this.trndec.Parent = this.Detail;
			this.trndec.Text = "trndec";
			this.trndec.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trndec.Top = 0F;
			this.trndec.Width = 78F;
			// 
			// acctbegbal
			// 
			this.acctbegbal.Height = 18F;
			this.acctbegbal.Left = 498F;
			this.acctbegbal.Name = "acctbegbal";
			this.acctbegbal.OutputFormat = "$#,##0.00";
			this.acctbegbal.Parent = this.Detail;
			this.acctbegbal.Text = "acctbegbal";
			this.acctbegbal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.acctbegbal.Top = 0F;
			this.acctbegbal.Width = 72F;
			// 
			// acctendbal
			// 
			this.acctendbal.DataField = "";
			this.acctendbal.Height = 18F;
			this.acctendbal.Left = 600F;
			this.acctendbal.Name = "acctendbal";
			this.acctendbal.OutputFormat = "$#,##0.00";
			this.acctendbal.Parent = this.Detail;
			this.acctendbal.Text = "acctendbal";
			this.acctendbal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.acctendbal.Top = 0F;
			this.acctendbal.Width = 72F;
			// 
			// trntotal
			// 
			this.trntotal.Height = 18F;
			this.trntotal.Left = 384F;
			this.trntotal.Name = "trntotal";
			this.trntotal.OutputFormat = "$#,##0.00";
			this.trntotal.Parent = this.Detail;
			this.trntotal.Text = "trntotal";
			this.trntotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trntotal.Top = 0F;
			this.trntotal.Width = 72F;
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
			this.rpttitle.Height = 19.2F;
			this.rpttitle.Left = 180F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 24F;
			this.rpttitle.Width = 378F;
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
			this.rptdtg.Left = 12F;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 276F;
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
																						  this.dbATLabel10,
																						  this.grouptitle});
			this.groupHeader1.Height = 32F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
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
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 6F;
			this.dbATLabel10.Width = 54F;
			// 
			// grouptitle
			// 
			this.grouptitle.DataField = "trngroup";
			this.grouptitle.Height = 19.2F;
			this.grouptitle.Left = 54F;
			this.grouptitle.Name = "grouptitle";
			this.grouptitle.Parent = this.groupHeader1;
			this.grouptitle.Text = "trngroup";
			this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grouptitle.Top = 6F;
			this.grouptitle.Width = 336F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 2F;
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
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						  this.dbATLabel13,
																						  this.dbATLabel2,
																						  this.dbATLine1,
																						  this.dbATLabel3,
																						  this.dbATLabel5,
																						  this.dbATLabel1});
			this.groupHeader2.Height = 36F;
			this.groupHeader2.Index = 3;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 12F;
			this.dbATLabel13.Left = 492F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupHeader2;
			this.dbATLabel13.Text = "Beg Balance:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 6F;
			this.dbATLabel13.Width = 72F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 300F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader2;
			this.dbATLabel2.Text = "Decrease";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 6F;
			this.dbATLabel2.Width = 60F;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineWeight = 1F;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.groupHeader2;
			this.dbATLine1.X1 = 672F;
			this.dbATLine1.X2 = 0F;
			this.dbATLine1.Y1 = 24F;
			this.dbATLine1.Y2 = 24F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 198F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader2;
			this.dbATLabel3.Text = "Increase";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 6F;
			this.dbATLabel3.Width = 60F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 390F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader2;
			this.dbATLabel5.Text = "Total";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 6F;
			this.dbATLabel5.Width = 60F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 12F;
			this.dbATLabel1.Left = 600F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader2;
			this.dbATLabel1.Text = "End Balance:";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 6F;
			this.dbATLabel1.Width = 72F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						  this.acctsubtotal,
																						  this.dbATLabel6,
																						  this.subdec});
			this.groupFooter2.Height = 37F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// acctsubtotal
			// 
			this.acctsubtotal.DataField = "trninc";
			this.acctsubtotal.Height = 18F;
			this.acctsubtotal.Left = 180F;
			this.acctsubtotal.Name = "acctsubtotal";
			this.acctsubtotal.OutputFormat = "$#,##0.00";
			this.acctsubtotal.Parent = this.groupFooter2;
			this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.acctsubtotal.Text = "subinc";
			this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.acctsubtotal.Top = 6F;
			this.acctsubtotal.Width = 84F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 114F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupFooter2;
			this.dbATLabel6.Text = "Sub Totals:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 6F;
			this.dbATLabel6.Width = 66F;
			// 
			// subdec
			// 
			this.subdec.DataField = "trndec";
			this.subdec.Height = 18F;
			this.subdec.Left = 288F;
			this.subdec.Name = "subdec";
			this.subdec.OutputFormat = "$#,##0.00";
			this.subdec.Parent = this.groupFooter2;
			this.subdec.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.subdec.Text = "subdec";
			this.subdec.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subdec.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.subdec.Top = 6F;
			this.subdec.Width = 78F;
			// 
			// rpt_group_account
			// 
			this.ReportWidth = 718F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																		  this.ReportHeader,
																		  this.PageHeader,
																		  this.groupHeader1,
																		  this.groupHeader2,
																		  this.Detail,
																		  this.groupFooter2,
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
