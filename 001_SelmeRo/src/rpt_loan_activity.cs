/*
 * Builds a loan activity report on the dbAutoTrack report engine, with a running balance per loan
 * account. The constructor stores the dates, titles, connection string and query. ReportStart
 * creates a DataReader from the connection and query strings, DataInitialize opens it, DataFetch
 * reads one row per call until it sets EOF, and ReportEnd closes it. DataFetch copies each row
 * into Fields and carries the balance across calls in _balance and _loan_acct_seq. The group
 * header and footer ask dbutil for the beginning and ending balance of the current loan_acct_seq.
 */
using dbAutoTrack;

namespace selmero {
	
	public class rpt_loan_activity: dbAutoTrack.DataReports.Design.dbATReport
	{
		   dbAutoTrack.DataReports.Detail Detail;
		   dbAutoTrack.DataReports.PageHeader PageHeader;
		   dbAutoTrack.DataReports.dbATTextBox rpttitle;
		   dbAutoTrack.DataReports.dbATTextBox pagenum;
		   dbAutoTrack.DataReports.PageFooter PageFooter;
		   dbAutoTrack.DataReports.GroupHeader groupHeader1;
		   dbAutoTrack.DataReports.GroupFooter groupFooter1;
		   dbAutoTrack.DataReports.dbATTextBox rptdtg;
		   dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		   dbAutoTrack.DataReports.dbATLine dbATLine1;
		   /// <summary>
		   /// Running balance carried from one DataFetch call to the next; reset to the beginning
		   /// balance whenever loan_acct_seq changes.
		   /// </summary>
		   double _balance;
		   /// <summary>
		   /// Last account seen by DataFetch; it starts null, so the first row always loads a
		   /// beginning balance.
		   /// </summary>
		   string _loan_acct_seq;
		   System.ComponentModel.Container components;
		   string _datapath, _rpttitle, _rptdate, _rptstart, _rptend;
		   
				string _connstring;

				bool _alternatecolors;
				dbAutoTrack.DataReports.dbATTextBox dba;
				string _querystring;
				dbAutoTrack.DataReports.ReportHeader ReportHeader;
				dbAutoTrack.DataReports.ReportFooter ReportFooter;
				dbAutoTrack.DataReports.dbATLabel dbATLabel13;
				dbAutoTrack.DataReports.dbATLabel dbATLabel15;
				dbAutoTrack.DataReports.dbATLabel dbATLabel17;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
				dbAutoTrack.DataReports.dbATLabel dbATLabel2;
				dbAutoTrack.DataReports.dbATLabel dbATLabel8;
				dbAutoTrack.DataReports.dbATLabel dbATLabel6;
				dbAutoTrack.DataReports.dbATLabel dbATLabel5;
				dbAutoTrack.DataReports.dbATLabel dbATLabel4;
				dbAutoTrack.DataReports.dbATLabel dbATLabel3;
				dbAutoTrack.DataReports.dbATLabel dbATLabel9;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
				dbAutoTrack.DataReports.dbATLabel dbATLabel7;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
				dbAutoTrack.DataReports.dbATLabel dbATLabel10;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
				dbAutoTrack.DataReports.dbATTextBox dbATTextBox23;
				string _dba;
				/// <summary>
				/// Set to 1 in ReportStart and raised after each page header is filled.
				/// </summary>
				int _pageNo;
				/// <summary>
				/// Toggled on each detail row while alternate colors are on; it starts false, so
				/// the first row is transparent and the second is LightGray.
				/// </summary>
				bool _altRow;
				DataReader _reader;
				System.DateTime _datetime;
	
				public rpt_loan_activity(string rptdate, string rptstart, string rptend, string dba,string rpttitle, string connstring, string querystring, bool alternatecolors) {
			
					this._dba = dba;
					this._rpttitle = rpttitle;
					this._connstring = connstring;
					this._querystring = querystring;
					this._rptdate = rptdate;
					this._rptstart = rptstart;
					this._rptend = rptend;
					this._alternatecolors = alternatecolors;
					this.InitializeComponent();

				}
			
		   protected override void Dispose( bool disposing ) {
				if( disposing ) {
					if (this.components != null) {
						this.components.Dispose();
					}
				}
				base.Dispose( disposing );
				}

		   #region Report Designer generated code
       
		   private void PageHeader_Initialize(object sender, System.EventArgs e) {
				this.rptdtg.Value = _rptdate;
				this.rpttitle.Value = _rpttitle;
				this.dbATTextBox3.Value = _rptstart;
				this.dbATTextBox4.Value = _rptend;
				this.dba.Value = _dba;
				// The page number is written before the increment, so the first header shows "Page
				// : 1 of " followed by MaxPages.
				this.pagenum.Value = "Page : "+_pageNo+" of "+MaxPages;
				_pageNo++;
		   }

		   private void GroupHeader1_Initialize(object sender, System.EventArgs e) 
		   {
			 dbutil _dbutil = new dbutil();
				dbATTextBox1.Value = _rptstart+" :";
			// Beginning balance of the account in the current row, looked up under "liabilty" as
			// spelled here.
			this.dbATTextBox13.Value = _dbutil.getbegbal("liabilty",GetCurrentDBValue("loan_acct_seq").ToString());

		   }

		private void GroupFooter1_Initialize(object sender, System.EventArgs e) 
		{
			dbutil _dbutil = new dbutil();
			this.dbATTextBox12.Value = _rptend +" :";
			// Ending balance of the current account over the report's start and end dates.
			this.dbATTextBox14.Value = _dbutil.getacctbal(GetCurrentDBValue("loan_acct_seq").ToString(),"liabilty","2",_rptstart, _rptend, null);
		}

		private void rpt_loan_activity_ReportStart(object sender, System.EventArgs e) {
					_pageNo = 1;
					_altRow = false;
					_datetime = System.DateTime.Now;
					_reader = new DataReader();
					_reader.SetQueryString(_connstring, _querystring);
				}

		private void rpt_loan_activity_ReportEnd(object sender, System.EventArgs e) {
			_reader.Close(true);
		}
			
		/// <summary>
		/// When _alternatecolors is false, Detail.BackColor is left as it was.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e) {
			dbutil _dbutil = new dbutil(); 
					if(_alternatecolors) {
					if(_altRow) {
							// apply alternate row color
							this.Detail.BackColor = System.Drawing.Color.LightGray;
							_altRow = false;
						} else {
							// no alternate row color... all clear
							this.Detail.BackColor = System.Drawing.Color.Transparent;
							_altRow = true;
						}
					}
				}

		private void rpt_loan_activity_DataInitialize(object sender, System.EventArgs e) {
					// Must run before DataFetch, which reads from this reader.
					_reader.Open();
				}

		private void rpt_loan_activity_DataFetch(object sender, System.EventArgs e) {
			dbutil _mydbutil = new dbutil();
			if(_reader.Read()) {
								// Each field takes the reader column whose name matches the
								// field's Name.
								foreach(dbAutoTrack.DataReports.dbATField _c in Fields) {
					_c.Value = _reader[_c.Name];
				}
				// A new account restarts the running balance from dbutil's beginning balance
				// instead of continuing the previous account's.
				if (_loan_acct_seq != GetCurrentDBValue("loan_acct_seq").ToString())
			    {
			    _balance = _mydbutil.getbegbal("liabilty", GetCurrentDBValue("loan_acct_seq").ToString());
                 _loan_acct_seq = GetCurrentDBValue("loan_acct_seq").ToString();
				 
			    } 
				// Example: 1000 − 100 principal − 20 interest paid − 5 other + 10 accrued + 50
				// borrowed = 935.
				this.dbATTextBox7.Value = (((double) _balance - (double) GetCurrentDBValue("PRINCIPLE")) - (double) GetCurrentDBValue("INTERESTPAID")) - (double) GetCurrentDBValue("OTHERVAL") + (double) GetCurrentDBValue("INTERESTACCRUED") + (double) GetCurrentDBValue("BORROWED");
				// The value shown on this row becomes the starting point for the next row of the
				// same account.
				_balance = (double) this.dbATTextBox7.Value;
				}
				else {
					// Setting EOF tells the engine that there are no more rows to fetch.
					EOF = true;
				}
				
		}
		/// <summary>
		/// Sections print in the order added below. The group footer boxes with SummaryFunc Sum add
		/// up their DataField over the group's rows.
		/// </summary>
		private void InitializeComponent() {
				   this.Detail = new dbAutoTrack.DataReports.Detail();
				   this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
				   this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
				   this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
				   this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
				   this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dba = new dbAutoTrack.DataReports.dbATTextBox();
				   this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
				   this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
				   dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
				   this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
				   this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
				   this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
				   this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
				   this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
				   ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
				   // 
				   // Detail
				   // 
				   this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
				this.dbATTextBox11,
				this.dbATTextBox10,
				this.dbATTextBox2,
				this.dbATTextBox5,
				this.dbATTextBox6,
				this.dbATTextBox7,
				this.dbATTextBox8});
				   this.Detail.Height = 21.12F;
				   this.Detail.KeepTogether = true;
				   this.Detail.Name = "Detail";
				   this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
				   // 
				   // dbATTextBox11
				   // 
				   this.dbATTextBox11.DataField = "OTHERVAL";
				   this.dbATTextBox11.Height = 18F;
				   this.dbATTextBox11.Left = 462F;
				   this.dbATTextBox11.Name = "dbATTextBox11";
				   this.dbATTextBox11.OutputFormat = "$#,##0.00";
				   this.dbATTextBox11.Parent = this.Detail;
				   this.dbATTextBox11.Text = "other";
				   this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox11.Top = 0F;
				   this.dbATTextBox11.Width = 72F;
				   // 
				   // dbATTextBox10
				   // 
				   this.dbATTextBox10.DataField = "BORROWED";
				   this.dbATTextBox10.Height = 18F;
				   this.dbATTextBox10.Left = 372F;
				   this.dbATTextBox10.Name = "dbATTextBox10";
				   this.dbATTextBox10.OutputFormat = "$#,##0.00";
				   this.dbATTextBox10.Parent = this.Detail;
				   this.dbATTextBox10.Text = "borrowed";
				   this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox10.Top = 0F;
				   this.dbATTextBox10.Width = 90F;
				   // 
				   // dbATTextBox2
				   // 
				   this.dbATTextBox2.DataField = "INTERESTACCRUED";
				   this.dbATTextBox2.Height = 18F;
				   this.dbATTextBox2.Left = 276F;
				   this.dbATTextBox2.Name = "dbATTextBox2";
				   this.dbATTextBox2.OutputFormat = "$#,##0.00";
				   this.dbATTextBox2.Parent = this.Detail;
				   this.dbATTextBox2.Text = "intaccrued";
				   this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox2.Top = 0F;
				   this.dbATTextBox2.Width = 96F;
				   // 
				   // dbATTextBox5
				   // 
				   this.dbATTextBox5.DataField = "TRANDATE";
				   this.dbATTextBox5.Height = 18F;
				   this.dbATTextBox5.Left = 30F;
				   this.dbATTextBox5.Name = "dbATTextBox5";
				   this.dbATTextBox5.Parent = this.Detail;
				   this.dbATTextBox5.Text = "00/00/0000";
				   this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
				   this.dbATTextBox5.Top = 0F;
				   this.dbATTextBox5.Width = 78F;
				   // 
				   // dbATTextBox6
				   // 
				   this.dbATTextBox6.DataField = "INTERESTPAID";
				   this.dbATTextBox6.Height = 18F;
				   this.dbATTextBox6.Left = 192F;
				   this.dbATTextBox6.Name = "dbATTextBox6";
				   this.dbATTextBox6.OutputFormat = "$#,##0.00";
				   this.dbATTextBox6.Parent = this.Detail;
				   this.dbATTextBox6.Text = "intpaid";
				   this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox6.Top = 0F;
				   this.dbATTextBox6.Width = 84F;
				   // 
				   // dbATTextBox7
				   // 
				   this.dbATTextBox7.DataField = "";
				   this.dbATTextBox7.Height = 18F;
				   this.dbATTextBox7.Left = 534F;
				   this.dbATTextBox7.Name = "dbATTextBox7";
				   this.dbATTextBox7.OutputFormat = "$#,##0.00";
				   this.dbATTextBox7.Parent = this.Detail;
				   this.dbATTextBox7.Text = "balance";
				   this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox7.Top = 0F;
				   this.dbATTextBox7.Width = 102F;
				   // 
				   // dbATTextBox8
				   // 
				   this.dbATTextBox8.DataField = "PRINCIPLE";
				   this.dbATTextBox8.Height = 18F;
				   this.dbATTextBox8.Left = 108F;
				   this.dbATTextBox8.Name = "dbATTextBox8";
				   this.dbATTextBox8.OutputFormat = "$#,##0.00";
				   this.dbATTextBox8.Parent = this.Detail;
				   this.dbATTextBox8.Text = "princpaid";
				   this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox8.Top = 0F;
				   this.dbATTextBox8.Width = 84F;
				   // 
				   // PageHeader
				   // 
				   this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
				this.dbATLabel17,
				this.dbATTextBox4,
				this.dbATTextBox3,
				this.dbATLabel15,
				this.rpttitle,
				this.pagenum,
				this.rptdtg,
				this.dba});
				   this.PageHeader.Height = 109F;
				   this.PageHeader.Name = "PageHeader";
				   this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
				   // 
				   // dbATLabel17
				   // 
				   this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel17.Height = 12F;
				   this.dbATLabel17.Left = 354F;
				   this.dbATLabel17.Name = "dbATLabel17";
				   this.dbATLabel17.Parent = this.PageHeader;
				   this.dbATLabel17.Text = "-";
				   this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				   this.dbATLabel17.Top = 54F;
				   this.dbATLabel17.Width = 12F;
				   // 
				   // dbATTextBox4
				   // 
				   this.dbATTextBox4.DataField = "";
				   this.dbATTextBox4.Height = 14.4F;
				   this.dbATTextBox4.Left = 366F;
				   this.dbATTextBox4.Name = "dbATTextBox4";
				   this.dbATTextBox4.Parent = this.PageHeader;
				   this.dbATTextBox4.Text = "99/99/9999";
				   this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
				   this.dbATTextBox4.Top = 54F;
				   this.dbATTextBox4.Width = 66F;
				   // 
				   // dbATTextBox3
				   // 
				   this.dbATTextBox3.Height = 14.4F;
				   this.dbATTextBox3.Left = 294F;
				   this.dbATTextBox3.Name = "dbATTextBox3";
				   this.dbATTextBox3.Parent = this.PageHeader;
				   this.dbATTextBox3.Text = "00/00/0000";
				   this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				   this.dbATTextBox3.Top = 54F;
				   this.dbATTextBox3.Width = 60F;
				   // 
				   // dbATLabel15
				   // 
				   this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel15.Height = 14.4F;
				   this.dbATLabel15.Left = 234F;
				   this.dbATLabel15.Name = "dbATLabel15";
				   this.dbATLabel15.Parent = this.PageHeader;
				   this.dbATLabel15.Text = "Report for:";
				   this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				   this.dbATLabel15.Top = 54F;
				   this.dbATLabel15.Width = 60F;
				   // 
				   // rpttitle
				   // 
				   this.rpttitle.DataField = "rpttitle";
				   this.rpttitle.Height = 19.2F;
				   this.rpttitle.Left = 150F;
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
				   this.pagenum.Left = 552F;
				   this.pagenum.Name = "pagenum";
				   this.pagenum.Parent = this.PageHeader;
				   this.pagenum.Text = "X";
				   this.pagenum.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
				dbATLabel10,
				this.dbATLabel8,
				this.dbATLabel6,
				this.dbATLabel5,
				this.dbATLabel4,
				this.dbATLabel3,
				this.dbATLabel1,
				this.dbATLine1,
				this.dbATTextBox9,
				this.dbATLabel2,
				this.dbATLabel9,
				this.dbATTextBox1,
				this.dbATTextBox13});
				   this.groupHeader1.GroupKeepTogether = dbAutoTrack.DataReports.GroupKeepTogether.FirstDetail;
				   this.groupHeader1.Height = 61F;
				   this.groupHeader1.Index = 1;
				   this.groupHeader1.Name = "groupHeader1";
				   this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
				   // 
				   // dbATLabel10
				   // 
				   dbATLabel10.ForeColor = System.Drawing.Color.Black;
				   dbATLabel10.Height = 18F;
				   dbATLabel10.Left = 462F;
				   dbATLabel10.Name = "dbATLabel10";
				   dbATLabel10.Parent = this.groupHeader1;
				   dbATLabel10.Text = "Other";
				   dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				   dbATLabel10.Top = 42F;
				   dbATLabel10.Width = 72F;
				   // 
				   // dbATLabel8
				   // 
				   this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel8.Height = 18F;
				   this.dbATLabel8.Left = 534F;
				   this.dbATLabel8.Name = "dbATLabel8";
				   this.dbATLabel8.Parent = this.groupHeader1;
				   this.dbATLabel8.Text = "Balance";
				   this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				   this.dbATLabel8.Top = 42F;
				   this.dbATLabel8.Width = 102F;
				   // 
				   // dbATLabel6
				   // 
				   this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel6.Height = 18F;
				   this.dbATLabel6.Left = 372F;
				   this.dbATLabel6.Name = "dbATLabel6";
				   this.dbATLabel6.Parent = this.groupHeader1;
				   this.dbATLabel6.Text = "Borrowed";
				   this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				   this.dbATLabel6.Top = 42F;
				   this.dbATLabel6.Width = 90F;
				   // 
				   // dbATLabel5
				   // 
				   this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel5.Height = 18F;
				   this.dbATLabel5.Left = 276F;
				   this.dbATLabel5.Name = "dbATLabel5";
				   this.dbATLabel5.Parent = this.groupHeader1;
				   this.dbATLabel5.Text = "Interest Accrued";
				   this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				   this.dbATLabel5.Top = 42F;
				   this.dbATLabel5.Width = 96F;
				   // 
				   // dbATLabel4
				   // 
				   this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel4.Height = 18F;
				   this.dbATLabel4.Left = 192F;
				   this.dbATLabel4.Name = "dbATLabel4";
				   this.dbATLabel4.Parent = this.groupHeader1;
				   this.dbATLabel4.Text = "Interest Paid";
				   this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				   this.dbATLabel4.Top = 42F;
				   this.dbATLabel4.Width = 84F;
				   // 
				   // dbATLabel3
				   // 
				   this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel3.Height = 18F;
				   this.dbATLabel3.Left = 108F;
				   this.dbATLabel3.Name = "dbATLabel3";
				   this.dbATLabel3.Parent = this.groupHeader1;
				   this.dbATLabel3.Text = "Principle";
				   this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				   this.dbATLabel3.Top = 42F;
				   this.dbATLabel3.Width = 84F;
				   // 
				   // dbATLabel1
				   // 
				   this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel1.Height = 18F;
				   this.dbATLabel1.Left = 36F;
				   this.dbATLabel1.Name = "dbATLabel1";
				   this.dbATLabel1.Parent = this.groupHeader1;
				   this.dbATLabel1.Text = "Account:";
				   this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATLabel1.Top = 0F;
				   this.dbATLabel1.Width = 48F;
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
				   this.dbATLine1.Y1 = 60F;
				   this.dbATLine1.Y2 = 60F;
				   // 
				   // dbATTextBox9
				   // 
				   this.dbATTextBox9.DataField = "liabilty_sub_acct";
				   this.dbATTextBox9.Height = 18F;
				   this.dbATTextBox9.Left = 84F;
				   this.dbATTextBox9.Name = "dbATTextBox9";
				   this.dbATTextBox9.Parent = this.groupHeader1;
				   this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox9.Top = 0F;
				   this.dbATTextBox9.Width = 300F;
				   // 
				   // dbATLabel2
				   // 
				   this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel2.Height = 18F;
				   this.dbATLabel2.Left = 30F;
				   this.dbATLabel2.Name = "dbATLabel2";
				   this.dbATLabel2.Parent = this.groupHeader1;
				   this.dbATLabel2.Text = "Date";
				   this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
				   this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
				   this.dbATLabel2.Top = 42F;
				   this.dbATLabel2.Width = 78F;
				   // 
				   // dbATLabel9
				   // 
				   this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel9.Height = 18F;
				   this.dbATLabel9.Left = 282F;
				   this.dbATLabel9.Name = "dbATLabel9";
				   this.dbATLabel9.Parent = this.groupHeader1;
				   this.dbATLabel9.Text = "Balance on ";
				   this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATLabel9.Top = 24F;
				   this.dbATLabel9.Width = 78F;
				   // 
				   // dbATTextBox1
				   // 
				   this.dbATTextBox1.DataField = "";
				   this.dbATTextBox1.Height = 18F;
				   this.dbATTextBox1.Left = 360F;
				   this.dbATTextBox1.Name = "dbATTextBox1";
				   this.dbATTextBox1.Parent = this.groupHeader1;
				   this.dbATTextBox1.Text = "00/00/0000";
				   this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox1.Top = 24F;
				   this.dbATTextBox1.Width = 72F;
				   // 
				   // dbATTextBox13
				   // 
				   this.dbATTextBox13.Height = 18F;
				   this.dbATTextBox13.Left = 432F;
				   this.dbATTextBox13.Name = "dbATTextBox13";
				   this.dbATTextBox13.OutputFormat = "$#,##0.00";
				   this.dbATTextBox13.Parent = this.groupHeader1;
				   this.dbATTextBox13.Text = "balstart";
				   this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox13.Top = 24F;
				   this.dbATTextBox13.Width = 96F;
				   // 
				   // groupFooter1
				   // 
				   this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
				this.dbATTextBox14,
				this.dbATLabel13,
				this.dbATLabel7,
				this.dbATTextBox12,
				this.dbATTextBox18,
				this.dbATTextBox20,
				this.dbATTextBox21,
				this.dbATTextBox22,
				this.dbATTextBox23});
				   this.groupFooter1.Height = 52F;
				   this.groupFooter1.KeepTogether = true;
				   this.groupFooter1.Name = "groupFooter1";
				   this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
				   // 
				   // dbATTextBox14
				   // 
				   this.dbATTextBox14.Height = 18F;
				   this.dbATTextBox14.Left = 432F;
				   this.dbATTextBox14.Name = "dbATTextBox14";
				   this.dbATTextBox14.OutputFormat = "$#,##0.00";
				   this.dbATTextBox14.Parent = this.groupFooter1;
				   this.dbATTextBox14.Text = "balend";
				   this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox14.Top = 30F;
				   this.dbATTextBox14.Width = 96F;
				   // 
				   // dbATLabel13
				   // 
				   this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel13.Height = 18F;
				   this.dbATLabel13.Left = 42F;
				   this.dbATLabel13.Name = "dbATLabel13";
				   this.dbATLabel13.Parent = this.groupFooter1;
				   this.dbATLabel13.Text = "Sub-Total:";
				   this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATLabel13.Top = 6F;
				   this.dbATLabel13.Width = 66F;
				   // 
				   // dbATLabel7
				   // 
				   this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
				   this.dbATLabel7.Height = 18F;
				   this.dbATLabel7.Left = 282F;
				   this.dbATLabel7.Name = "dbATLabel7";
				   this.dbATLabel7.Parent = this.groupFooter1;
				   this.dbATLabel7.Text = "Balance on ";
				   this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATLabel7.Top = 30F;
				   this.dbATLabel7.Width = 78F;
				   // 
				   // dbATTextBox12
				   // 
				   this.dbATTextBox12.DataField = "";
				   this.dbATTextBox12.Height = 18F;
				   this.dbATTextBox12.Left = 360F;
				   this.dbATTextBox12.Name = "dbATTextBox12";
				   this.dbATTextBox12.Parent = this.groupFooter1;
				   this.dbATTextBox12.Text = "00/00/0000";
				   this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox12.Top = 30F;
				   this.dbATTextBox12.Width = 72F;
				   // 
				   // dbATTextBox18
				   // 
				   this.dbATTextBox18.DataField = "PRINCIPLE";
				   this.dbATTextBox18.Height = 18F;
				   this.dbATTextBox18.Left = 108F;
				   this.dbATTextBox18.Name = "dbATTextBox18";
				   this.dbATTextBox18.OutputFormat = "$#,##0.00";
				   this.dbATTextBox18.Parent = this.groupFooter1;
				   this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
				   this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox18.Top = 6F;
				   this.dbATTextBox18.Width = 84F;
				   // 
				   // dbATTextBox20
				   // 
				   this.dbATTextBox20.DataField = "INTERESTPAID";
				   this.dbATTextBox20.Height = 18F;
				   this.dbATTextBox20.Left = 192F;
				   this.dbATTextBox20.Name = "dbATTextBox20";
				   this.dbATTextBox20.OutputFormat = "$#,##0.00";
				   this.dbATTextBox20.Parent = this.groupFooter1;
				   this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
				   this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox20.Top = 6F;
				   this.dbATTextBox20.Width = 84F;
				   // 
				   // dbATTextBox21
				   // 
				   this.dbATTextBox21.DataField = "INTERESTACCRUED";
				   this.dbATTextBox21.Height = 18F;
				   this.dbATTextBox21.Left = 276F;
				   this.dbATTextBox21.Name = "dbATTextBox21";
				   this.dbATTextBox21.OutputFormat = "$#,##0.00";
				   this.dbATTextBox21.Parent = this.groupFooter1;
				   this.dbATTextBox21.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
				   this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox21.Top = 6F;
				   this.dbATTextBox21.Width = 96F;
				   // 
				   // dbATTextBox22
				   // 
				   this.dbATTextBox22.DataField = "BORROWED";
				   this.dbATTextBox22.Height = 18F;
				   this.dbATTextBox22.Left = 372F;
				   this.dbATTextBox22.Name = "dbATTextBox22";
				   this.dbATTextBox22.OutputFormat = "$#,##0.00";
				   this.dbATTextBox22.Parent = this.groupFooter1;
				   this.dbATTextBox22.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
				   this.dbATTextBox22.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox22.Top = 6F;
				   this.dbATTextBox22.Width = 90F;
				   // 
				   // dbATTextBox23
				   // 
				   this.dbATTextBox23.DataField = "OTHERVAL";
				   this.dbATTextBox23.Height = 18F;
				   this.dbATTextBox23.Left = 462F;
				   this.dbATTextBox23.Name = "dbATTextBox23";
				   this.dbATTextBox23.OutputFormat = "$#,##0.00";
				   this.dbATTextBox23.Parent = this.groupFooter1;
				   this.dbATTextBox23.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
				   this.dbATTextBox23.TextAlign = System.Drawing.ContentAlignment.TopRight;
				   this.dbATTextBox23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				   this.dbATTextBox23.Top = 6F;
				   this.dbATTextBox23.Width = 72F;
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
				   // rpt_loan_activity
				   // 
				   this.DataFetch += new System.EventHandler(this.rpt_loan_activity_DataFetch);
				   this.DataInitialize += new System.EventHandler(this.rpt_loan_activity_DataInitialize);
				   this.ReportEnd += new System.EventHandler(this.rpt_loan_activity_ReportEnd);
				   this.ReportStart += new System.EventHandler(this.rpt_loan_activity_ReportStart);
				   this.ReportWidth = 672F;
				   this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
				this.ReportHeader,
				this.PageHeader,
				this.groupHeader1,
				this.Detail,
				this.groupFooter1,
				this.PageFooter,
				this.ReportFooter});
				   ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

				   }
				   #endregion
			}
}
