/*
 * Builds a cash flow statement report on the dbAutoTrack DataReports engine, with its own code
 * feeding the rows. The constructor stores the caller's date, title, account list, connection
 * string and query, and then InitializeComponent lays out the sections and wires the event
 * handlers. ReportStart resets the counters and prepares a DataReader, and DataInitialize opens
 * it. Each DataFetch copies one row into the report fields and adds its YTDVAL into a signed
 * running total. ReportEnd closes the reader. The page header shows the stored title, date,
 * account list and page count, and the outer group footer shows the running total.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace	selmero
{
	/// <summary>
	/// Summary description for rpt_cash_flow_stmnt.
	/// </summary>
	public class	rpt_cash_flow_stmnt : dbATReport
	{
		#region	Designer generated code

		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
        private dbAutoTrack.DataReports.GroupHeader groupHeader1;
        private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private System.ComponentModel.Container components = null;

		#endregion

		// class members
		private	string	_datapath;
		private	string	_rpttitle;
		private	string	_rptdate;
		private	string	_rptstart;
		private	string	_rptend;

		private string	_connstring;
		private	bool	_alternatecolors;
		private	string	_acctlist;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private	string	_querystring;
		/// <summary>
		/// Signed running total of YTDVAL over every fetched row. Rows of type OUTFLOWS subtract
		/// and all other rows add, so inflows of 500 and outflows of 200 give 300. ReportStart
		/// resets it to 0.
		/// </summary>
		private	double	_netincomeval;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
        private dbAutoTrack.DataReports.GroupHeader groupHeader2;
        private dbAutoTrack.DataReports.dbATLine dbATLine1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.GroupFooter groupFooter2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox23;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private	string	_dba;
		/// <summary>
		/// Starts at 1 in ReportStart and goes up after each page header is filled, so each header
		/// shows its own page number.
		/// </summary>
		private	int			_pageNo;
		/// <summary>
		/// Toggled on each detail row when alternating colors are on; it starts false, so the first
		/// row is transparent.
		/// </summary>
		private	bool		_altRow;
		/// <summary>
		/// Stays null until ReportStart creates it, and DataInitialize, DataFetch and ReportEnd all
		/// use it after that.
		/// </summary>
		private	DataReader	_reader=null;
		private System.DateTime	_datetime;

		public rpt_cash_flow_stmnt(string rptdate,
			string rptstart,
			string rptend,
			string dba,
			string rpttitle,
			string acctlist,
			string connstring, 
			string querystring,
			bool alternatecolors)
		{
			_dba			=	dba;
			_rpttitle		=	rpttitle;

			_connstring		=	connstring;
			_querystring	=	querystring;
			_rptdate		=	rptdate;
			_rptstart		=	rptstart;
			_rptend			=	rptend;
			_alternatecolors	=	alternatecolors;
			_acctlist		=	acctlist;

			// Runs after the parameters are stored. The handlers read those fields only when the
			// report runs, not during layout.
			InitializeComponent();
		}

		#region Designer generated code


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected  override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dbATTextBox12.Value = _acctlist;

			dba.Value			=	_dba;
			// Shows, for example, "Page : 1 of 3" when MaxPages is 3.
			pagenum.Value		=	"Page : " + _pageNo.ToString() + " of "+ this.MaxPages.ToString();
			_pageNo++;			

		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
			
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
            dbutil dbu = new dbutil();

            // Writes the running net total built up in DataFetch into the outer group footer.
            dbATTextBox13.Value = _netincomeval;
            dbu.debugmessage(_netincomeval.ToString());


		}

		private void rpt_cash_flow_stmnt_ReportStart(object sender, System.EventArgs e)
		{
			// Resetting state here lets a second run of the same instance start again from page 1
			// with a zero total.
			_pageNo		=	1;	
			_altRow		=	false;
			_netincomeval	=	0;

			_datetime	=	System.DateTime.Now;

			_reader		= new DataReader();
			// Only sets the connection and query here; the reader is opened later, in
			// DataInitialize.
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_cash_flow_stmnt_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private	void Detail_Initialize(object sender, System.EventArgs e)
		{
			if(_alternatecolors)
			{
				if(_altRow)
				{
					Detail.BackColor	=	Color.LightGray;
					_altRow				=	false;
				}
				else
				{
					Detail.BackColor	=	Color.Transparent;
					_altRow				=	true;
				}
			}	
		}

		private void rpt_cash_flow_stmnt_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		
		private void rpt_cash_flow_stmnt_DataFetch(object sender, System.EventArgs e)
		{
			// Each DataFetch call reads at most one row.
			if(_reader.Read())
			{
				foreach(dbATField	fld	in	this.Fields)
				{
					// Copies each column into the report field of the same name, so the bound text
					// boxes and GetCurrentDBValue see the current row.
					fld.Value	=	_reader[fld.Name];
				}

                // The type test ignores case. The cast expects YTDVAL to come back as a boxed
                // double.
                if (this.GetCurrentDBValue("ACCTTYPE").ToString().ToUpper() == "OUTFLOWS")
                    _netincomeval -= (double) GetCurrentDBValue("YTDVAL");
                else 
                    _netincomeval += (double) GetCurrentDBValue("YTDVAL");
            }
			else
			{
				// Setting EOF tells the engine there are no more rows and that the report can
				// finish.
				this.EOF	=	true;
			}
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox5,
            this.dbATTextBox6});
            this.Detail.Height = 15F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "acctname";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 90F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 264F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "ytdval";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 390F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "#,##0.00;(#,##0.00)";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 126F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel6,
            this.dbATTextBox12,
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba});
            this.PageHeader.Height = 138F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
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
            this.dbATLabel6.Top = 42F;
            this.dbATLabel6.Width = 54F;
            this.dbATLabel6.WordWrap = false;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.Height = 90F;
            this.dbATTextBox12.Left = 558F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.Parent = this.PageHeader;
            this.dbATTextBox12.Top = 42F;
            this.dbATTextBox12.Width = 150F;
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 19.2F;
            this.rpttitle.Left = 156F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.pagenum.Top = 0F;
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
            this.dbATTextBox21});
            this.groupHeader1.Height = 18F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATTextBox21
            // 
            this.dbATTextBox21.DataField = "rpttitle";
            this.dbATTextBox21.Height = 12F;
            this.dbATTextBox21.Left = 24F;
            this.dbATTextBox21.Name = "dbATTextBox21";
            this.dbATTextBox21.Parent = this.groupHeader1;
            this.dbATTextBox21.Top = 0F;
            this.dbATTextBox21.Visible = false;
            this.dbATTextBox21.Width = 102F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox13,
            this.dbATLabel7});
            this.groupFooter1.Height = 27F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "ytdval";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 294F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "$#,##0.00;($#,##0.00)";
            this.dbATTextBox13.Parent = this.groupFooter1;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox13.Top = 6F;
            this.dbATTextBox13.Width = 108F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 210F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.groupFooter1;
            this.dbATLabel7.Text = "Net Inflows:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 6F;
            this.dbATLabel7.Width = 78F;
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
            this.dbATLine1,
            this.dbATLabel1,
            this.dbATLabel5,
            this.dbATTextBox23});
            this.groupHeader2.Height = 39F;
            this.groupHeader2.Index = 3;
            this.groupHeader2.Name = "groupHeader2";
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
            this.dbATLine1.X1 = 714F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 36F;
            this.dbATLine1.Y2 = 36F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 90F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader2;
            this.dbATLabel1.Text = "Account";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 18F;
            this.dbATLabel1.Width = 234F;
            this.dbATLabel1.WordWrap = false;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 390F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader2;
            this.dbATLabel5.Text = "Amount";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 18F;
            this.dbATLabel5.Width = 114F;
            // 
            // dbATTextBox23
            // 
            this.dbATTextBox23.DataField = "accttype";
            this.dbATTextBox23.Height = 18F;
            this.dbATTextBox23.Left = 312F;
            this.dbATTextBox23.Name = "dbATTextBox23";
            this.dbATTextBox23.Parent = this.groupHeader2;
            this.dbATTextBox23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox23.Top = 0F;
            this.dbATTextBox23.Width = 72F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel9,
            this.dbATTextBox20});
            this.groupFooter2.Height = 36F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 210F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupFooter2;
            this.dbATLabel9.Text = "Totals:";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 6F;
            this.dbATLabel9.Width = 78F;
            // 
            // dbATTextBox20
            // 
            this.dbATTextBox20.DataField = "ytdval";
            this.dbATTextBox20.Height = 18F;
            this.dbATTextBox20.Left = 390F;
            this.dbATTextBox20.Name = "dbATTextBox20";
            this.dbATTextBox20.OutputFormat = "$#,##0.00;($#,##0.00)";
            this.dbATTextBox20.Parent = this.groupFooter2;
            this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox20.Top = 6F;
            this.dbATTextBox20.Width = 126F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "ytdval";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 450F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "$#,##0.00;($#,##0.00)";
            this.dbATTextBox11.Parent = this.groupFooter2;
            this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox11.Top = 0F;
            this.dbATTextBox11.Width = 126F;
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 12F;
            this.dbATLabel13.Left = 216F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.groupFooter2;
            this.dbATLabel13.Text = "Total:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 0F;
            this.dbATLabel13.Width = 66F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "mtdval";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 294F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "$#,##0.00";
            this.dbATTextBox10.Parent = this.groupFooter2;
            this.dbATTextBox10.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox10.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 114F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "accttype";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 234F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.Parent = this.groupHeader1;
            this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox9.Top = 18F;
            this.dbATTextBox9.Width = 96F;
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "accttype";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 234F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.Parent = this.groupHeader2;
            this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox14.Top = 18F;
            this.dbATTextBox14.Width = 96F;
            // 
            // dbATTextBox16
            // 
            this.dbATTextBox16.DataField = "accttype";
            this.dbATTextBox16.Height = 18F;
            this.dbATTextBox16.Left = 318F;
            this.dbATTextBox16.Name = "dbATTextBox16";
            this.dbATTextBox16.Parent = this.groupHeader2;
            this.dbATTextBox16.Top = 12F;
            this.dbATTextBox16.Width = 96F;
            // 
            // dbATTextBox18
            // 
            this.dbATTextBox18.DataField = "mtdval";
            this.dbATTextBox18.Height = 12F;
            this.dbATTextBox18.Left = 306F;
            this.dbATTextBox18.Name = "dbATTextBox18";
            this.dbATTextBox18.Parent = this.groupFooter2;
            this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox18.Top = 6F;
            this.dbATTextBox18.Width = 144F;
            // 
            // dbATTextBox15
            // 
            this.dbATTextBox15.DataField = "accttype";
            this.dbATTextBox15.Height = 18F;
            this.dbATTextBox15.Left = 234F;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.Parent = this.groupHeader2;
            this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox15.Top = 0F;
            this.dbATTextBox15.Width = 96F;
            // 
            // dbATTextBox17
            // 
            this.dbATTextBox17.DataField = "rpttitle";
            this.dbATTextBox17.Height = 12F;
            this.dbATTextBox17.Left = 192F;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.Parent = this.groupHeader1;
            this.dbATTextBox17.Top = 6F;
            this.dbATTextBox17.Width = 84F;
            // 
            // dbATTextBox22
            // 
            this.dbATTextBox22.DataField = "accttype";
            this.dbATTextBox22.Height = 12F;
            this.dbATTextBox22.Left = 150F;
            this.dbATTextBox22.Name = "dbATTextBox22";
            this.dbATTextBox22.Parent = this.groupHeader2;
            this.dbATTextBox22.Top = 0F;
            this.dbATTextBox22.Width = 96F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 210F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupFooter2;
            this.dbATLabel8.Text = "Totals:";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 6F;
            this.dbATLabel8.Width = 78F;
            // 
            // rpt_cash_flow_stmnt
            // 
            this.ReportWidth = 721F;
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
            this.DataFetch += new System.EventHandler(this.rpt_cash_flow_stmnt_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_cash_flow_stmnt_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_cash_flow_stmnt_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_cash_flow_stmnt_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
