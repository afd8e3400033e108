/*
 * Produces a transaction register report that prints each transaction's increase and decrease
 * amounts with a running balance, grouped by account. The constructor stores the header values,
 * the query and the connection string. ReportStart creates the reader, DataInitialize opens it,
 * DataFetch reads one row per call until it sets EOF, and ReportEnd closes the reader. balval and
 * lastacctname carry the running balance from one DataFetch call to the next. Each time the page
 * header initializes, it refills the header boxes and advances the page counter.
 */
using System;
using System.Drawing;

namespace selmero
{
	public partial class rpt_tran_reg_dtl : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.dbATTextBox trndate;
		private dbAutoTrack.DataReports.dbATTextBox trnnum;
		private dbAutoTrack.DataReports.dbATTextBox trndec;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATTextBox grouptitle;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private System.ComponentModel.Container components = null;
		private string			_datapath;
		private string			_rpttitle;
		private string			_rptdate;
		private string			_rptstart;
		private string			_rptend;
		private string _connstring;
		private double			begbal;
		private bool			_alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string			_querystring;
		private dbAutoTrack.DataReports.dbATTextBox trninc;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATTextBox trnmemo;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATTextBox trnvendor;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATTextBox acctbegbal;
		private dbAutoTrack.DataReports.dbATTextBox acctsubtotal;
		private dbAutoTrack.DataReports.dbATTextBox rptgrandtotal;
		private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
		private dbAutoTrack.DataReports.dbATTextBox rptenddate;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATTextBox acctendbal;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATTextBox balance;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private string			_dba;
		/// <summary>
		/// The value -.999 means no balance has been loaded yet, so the first fetched row seeds
		/// balval from BEGBAL.
		/// </summary>
		private double balval = -.999;
		/// <summary>
		/// Holds the account name of the previous row; when a row's account differs, the running
		/// balance restarts from that row's BEGBAL.
		/// </summary>
		private string lastacctname = "";

		private int				_pageNo;
		private bool			_altRow;
		private DataReader		_reader;
		private DateTime		_datetime;


		public rpt_tran_reg_dtl(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors)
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

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			// ReportStart sets _pageNo to 1, so the first header reads "Page : 1 of " followed by
			// MaxPages, and each later header shows the next number.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages;
			_pageNo ++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
			// These captions replace the designer texts "Withdrawal" and "Deposit" each time a
			// group header is laid out.
			dbATLabel3.Text = "Decrease";			
			dbATLabel5.Text = "Increase";			
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();
		}

		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			// Run state is reset here, and the reader is only configured at this point;
			// DataInitialize opens it before the first DataFetch.
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,  _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			// Closes the reader that ReportStart created once the report finishes.
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// _altRow starts false, so the first detail row stays transparent and every second row
			// is light gray.
			if (_alternatecolors)
			{
				if(_altRow)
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
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			if(_reader.Read())
			{
				foreach(dbAutoTrack.DataReports.dbATField f in this.Fields)
				{
					// Each report field takes the column with the same name from the current row.
					f.Value = _reader[f.Name];
					
					// This check sits inside the field loop, so the reset happens before any
					// TRNDEC or TRNINC value of the row is added. BEGBAL must be a boxed double or
					// the cast throws.
					if((balval == -.999) || (lastacctname != _reader["TRNACCTNAME"].ToString()))
					{
						balval = (double)_reader["BEGBAL"];
						lastacctname = _reader["TRNACCTNAME"].ToString();
					}

					if(f.Name.ToUpper() == "TRNDEC")
					{
						// The stored decrease is added to the balance, and only the displayed
						// value has its sign flipped. With BEGBAL 100 and trndec -25, the balance
						// becomes 75 and the decrease shows as 25.
						balval += (double)f.Value;
						f.Value = (double)f.Value * -1;
					}

					if(f.Name.ToUpper() == "TRNINC")
					{
						balval += (double)f.Value;
					}
				}
				// The balance box has no DataField, so its value is set here after every field of
				// the row has been processed.
				balance.Value = balval;
			}
			else
			{
				// Setting EOF tells the report there are no more rows, which ends the DataFetch
				// calls.
				EOF = true;
			}
		}
	}
}
