/*
 * Prints inventory lines (sub-account, average unit cost, quantity, total cost) from a SQL query,
 * with report-wide sums of quantity and total cost. The constructor only stores header text,
 * connection string and query; the event handlers wired up in InitializeComponent do the work.
 * ReportStart creates the DataReader, DataInitialize opens it, DataFetch copies one row per call
 * into the report fields, and ReportEnd closes it. Page header and detail handlers use counters
 * that ReportStart resets.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using dbAutoTrack.CommonClasses;
using dbAutoTrack.SmartUI.Themes;

namespace selmero
{
	public class rpt_inventory : dbAutoTrack.DataReports.Design.dbATReport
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
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
		private dbAutoTrack.DataReports.dbATTextBox rptenddate;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private string _dba;
		private int _pageNo;
		private bool _altRow;
		private DataReader _reader;
		private DateTime _datetime;
				
		/// <summary>
		/// Values are kept in fields and only pushed into the header controls when each page header
		/// initializes.
		/// </summary>
		public rpt_inventory(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_rptstart = rptstart;
			_rptend =rptend;
			_alternatecolors = alternatecolors;
			InitializeComponent();
        }

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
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
			// _pageNo starts at 1 and is incremented after use, so successive headers read "Page :
			// 1 of N", "Page : 2 of N", where N is MaxPages.
			pagenum.Value = "Page : " + this._pageNo.ToString() + " of " +  base.MaxPages.ToString();
			this._pageNo++;
		}
		
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
				
		}

        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
        {
			// Resetting here makes a re-run of the same instance start again at page 1 with an
			// unshaded first row.
			this._pageNo = 1;
			this._altRow = false;
			this._datetime = DateTime.Now;

			// The reader must exist before DataInitialize calls Open on it.
			this._reader = new DataReader();
			this._reader.SetQueryString(_connstring, _querystring); 
		}

        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
        {
			this._reader.Close( true );
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// _altRow starts false, so rows go Transparent, LightGray, Transparent and so on. With
			// the flag off, BackColor keeps whatever the section already has.
			if( this._alternatecolors == true )
			{
				if(this._altRow == true)
				{
					this.Detail.BackColor = Color.LightGray;
					this._altRow = false;
				}
				else
				{
					this.Detail.BackColor = Color.Transparent;
					this._altRow = true;
				}
			}
		}

        private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
        {
			this._reader.Open();
		}

        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
        {
			dbutil dbutil = new dbutil();

			// Setting EOF when no row remains ends data fetching. An empty result produces no
			// detail rows and zero totals.
			if( this._reader.Read() == false )
			{
				base.EOF = true;
				return;
			}

			// Each field takes the column of the same name from the current row, so the query must
			// return a column for every field name.
			foreach( dbAutoTrack.DataReports.dbATField field in base.Fields )
			{
				field.Value = this._reader[field.Name];
			}
        }
		/// <summary>
		/// Detail boxes bind to unitcost, totalcost, TRNSUBACCT and quantity. The group footer
		/// boxes sum quantity and totalcost, running across the whole report.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnsubscct = new dbAutoTrack.DataReports.dbATTextBox();
            this.trninc = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox2,
            this.dbATTextBox1,
            this.trnsubscct,
            this.trninc});
            this.Detail.Height = 21F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "unitcost";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 336F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "$#,##0.00";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "unitcost";
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 60F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "totalcost";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 600F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.OutputFormat = "$#,##0.00";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Text = "totalcost";
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 84F;
            // 
            // trnsubscct
            // 
            this.trnsubscct.DataField = "TRNSUBACCT";
            this.trnsubscct.Height = 24F;
            this.trnsubscct.Left = 12F;
            this.trnsubscct.Name = "trnsubscct";
            this.trnsubscct.Parent = this.Detail;
            this.trnsubscct.Text = "trnsubacct";
            this.trnsubscct.Top = 0F;
            this.trnsubscct.Width = 306F;
            // 
            // trninc
            // 
            this.trninc.DataField = "quantity";
            this.trninc.Height = 18F;
            this.trninc.Left = 480F;
            this.trninc.Name = "trninc";
            this.trninc.OutputFormat = "0.000";
            this.trninc.Parent = this.Detail;
            this.trninc.Text = "quantity";
            this.trninc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trninc.Top = 0F;
            this.trninc.Width = 60F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel2,
            this.dbATLabel1,
            this.dbATLabel3,
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba,
            this.rptstartdate,
            this.rptenddate,
            this.dbATLabel11,
            this.dbATLabel12,
            this.dbATLine1,
            this.dbATLabel9});
            this.PageHeader.Height = 103F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 600F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.PageHeader;
            this.dbATLabel2.Text = "Total";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 84F;
            this.dbATLabel2.Width = 84F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 336F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.PageHeader;
            this.dbATLabel1.Text = "Avg. Unit Cost";
            this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 84F;
            this.dbATLabel1.Width = 78F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 480F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.PageHeader;
            this.dbATLabel3.Text = "Quantity";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 84F;
            this.dbATLabel3.Width = 60F;
            // 
            // rpttitle
            // 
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
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 576F;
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
            this.dba.Width = 276F;
            // 
            // rptstartdate
            // 
            this.rptstartdate.Height = 24F;
            this.rptstartdate.Left = 300F;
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
            this.rptenddate.Left = 372F;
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
            this.dbATLabel11.Left = 360F;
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
            this.dbATLabel12.Left = 240F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.PageHeader;
            this.dbATLabel12.Text = "Report for";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel12.Top = 54F;
            this.dbATLabel12.Width = 60F;
            // 
            // dbATLine1
            // 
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
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 12F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.PageHeader;
            this.dbATLabel9.Text = "Account";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 78F;
            this.dbATLabel9.Width = 84F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 4F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox4,
            this.dbATLabel4,
            this.dbATTextBox3});
            this.groupFooter1.Height = 21F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 414F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupFooter1;
            this.dbATLabel4.Text = "Totals";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 0F;
            this.dbATLabel4.Width = 60F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "totalcost";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 600F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.OutputFormat = "$#,##0.00";
            this.dbATTextBox3.Parent = this.groupFooter1;
            this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox3.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox3.Text = "totalcost";
            this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 84F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Height = 2F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "quantity";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 480F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.OutputFormat = "0.000";
            this.dbATTextBox4.Parent = this.groupFooter1;
            this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox4.Text = "quantity";
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox4.Top = 0F;
            this.dbATTextBox4.Width = 60F;
            // 
            // rpt_inventory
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
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
