/*
 * Builds a report of sales grouped by account, showing quantity, value, and live and dressed
 * weights and prices, from rows pulled one fetch at a time out of a DataReader. ReportStart
 * creates the reader from the caller's connection and query strings, DataInitialize opens it,
 * DataFetch reads each row and keeps running totals for the current account, and ReportEnd closes
 * it. When the account name changes, the running totals are copied into underscore-prefixed fields
 * and reset. The group footer divides those copies to print averages. The page header shows the
 * caller-supplied title, dates, name and sort text, and numbers pages from a counter that is reset
 * at report start.
 */
namespace selmero {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using dbAutoTrack.DataReports;
	using dbAutoTrack.DataReports.Design;

	/// <summary>
	/// The constructor only stores its arguments; nothing touches the database until the report
	/// engine raises ReportStart.
	/// </summary>
	public class rpt_lvstk_sales : dbATReport {

		private Detail Detail;
		private dbATTextBox trndate;
		private dbATTextBox trnamt;
		private PageHeader PageHeader;
		private dbATTextBox rpttitle;
		private dbATTextBox pagenum;
		private PageFooter PageFooter;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private dbATTextBox rptdtg;
		private dbATTextBox grouptitle;
		private dbATLabel dbATLabel1;
		private dbATLine dbATLine1;
		private dbATLabel dbATLabel3;
		private Container components = null;
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		private dbATTextBox dba;
		private bool _alternatecolors;
		private string _querystring;
		private dbATTextBox trnqty;
		private dbATLabel dbATLabel4;
		private dbATLabel dbATLabel5;
		private dbATLabel dbATLabel6;
		private ReportHeader ReportHeader;
		private ReportFooter ReportFooter;
		private dbATLabel dbATLabel7;
		private dbATTextBox trnmemo;
		private dbATLabel dbATLabel8;
		private dbATTextBox trnvendor;
		private dbATLabel dbATLabel10;
		private dbATTextBox acctsubtotal;
		private dbATTextBox rptstartdate;
		private dbATTextBox rptenddate;
		private dbATLabel dbATLabel11;
		private dbATLabel dbATLabel12;
		private dbATLabel dbATLabel14;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox3;
		private dbATTextBox dbATTextBox4;
		private dbATTextBox dbATTextBox5;
		private dbATLabel dbATLabel13;
		private dbATLabel dbATLabel9;
		private dbATLabel dbATLabel2;
		private dbATTextBox dbATTextBox10;
		private dbATTextBox dbATTextBox9;
		private dbATTextBox dbATTextBox8;
		private dbATTextBox dbATTextBox7;
		private dbATTextBox dbATTextBox6;
		private dbATLabel dbATLabel15;
		private dbATLine dbATLine2;
		private dbATLine dbATLine3;
		private dbATTextBox dbATTextBox16;
		private dbATTextBox dbATTextBox15;
		private dbATTextBox dbATTextBox14;
		private dbATTextBox dbATTextBox13;
		private dbATTextBox dbATTextBox12;
		private dbATTextBox dbATTextBox11;
		private dbATTextBox dbATTextBox17;
		private dbATLabel dbATLabel16;
		private dbATTextBox dbATTextBox19;
		private dbATTextBox dbATTextBox20;
		private dbATTextBox dbATTextBox18;
		private dbATTextBox dbATTextBox21;
		private dbATTextBox dbATTextBox29;
		private dbATTextBox dbATTextBox28;
		private dbATTextBox dbATTextBox27;
		private dbATTextBox dbATTextBox26;
		private dbATTextBox dbATTextBox25;
		private dbATTextBox dbATTextBox24;
		private dbATTextBox dbATTextBox23;
		private dbATTextBox dbATTextBox22;
		private dbATLabel dbATLabel17;
		private dbATLine dbATLine4;
		private dbATTextBox dbATTextBox31;
		private dbATTextBox dbATTextBox30;
		private string _dba;
		/// <summary>
		/// Account name of the rows now being summed; it starts empty, so the first row always
		/// counts as an account change unless its name is itself empty.
		/// </summary>
		private string curacct = "";

		public rpt_lvstk_sales(string rptdate, string rptstart, string rptend, string dba, string rpttitle, string connstring, string querystring, bool alternatecolors, bool summary, string sortstr) {
			_dba = dba;
			_rpttitle=rpttitle;
			_connstring=connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_rptstart = rptstart;
			_rptend = rptend;
			_alternatecolors = alternatecolors;
			_sortstr = sortstr;

			InitializeComponent();
                  // This runs after InitializeComponent so it overrides the 38-point group header
                  // height set there; summary mode hides every detail row and shrinks the header
                  // to 32.
                  if (summary) {
                        this.Detail.Visible=false;
                        this.groupHeader1.Height=32F;
                  } else {
                        this.Detail.Visible=true;
                        this.groupHeader1.Height=52F;
                  }
		}
		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

			#region MyCode 
		private void PageHeader_Initialize(object sender, System.EventArgs e) {
			// Copies the constructor's strings onto every page header.
			rptdtg.Value = _rptdate;
           	rpttitle.Value = _rpttitle;
			rptstartdate.Value = _rptstart;
			rptenddate.Value = _rptend;
			dba.Value = _dba;
			dbATTextBox2.Value = _sortstr;
			// With three pages this prints "Page : 1 of 3", then "Page : 2 of 3", because the
			// counter advances after each header is filled.
			pagenum.Value = "Page : "+_pageNo.ToString()+" of "+MaxPages.ToString();
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e) {
		}
		
		private void GroupFooter1_Initialize(object sender, System.EventArgs e) {
                  // Reads only the frozen underscore copies. For example, with qty 2 and 3, value
                  // 100 and 150, and live weight 1000 and 1500, this gives 5, 250, 2500/5 = 500,
                  // and 250/2500 = 0.10 per unit of live weight. A zero total quantity or weight
                  // makes these double divisions yield Infinity or NaN rather than throw.
                  dbATTextBox30.Value = _totqty;
                  dbATTextBox31.Value = _totval;
                  dbATTextBox22.Value = _l_totweight / _totqty;
                  dbATTextBox23.Value = _d_totweight / _totqty;
                  dbATTextBox24.Value = _l_totwthead / _totqty;
                  dbATTextBox25.Value = _d_totwthead / _totqty;
                  dbATTextBox26.Value = _totval / _l_totweight;
                  dbATTextBox27.Value = _totval / _d_totweight;
                  dbATTextBox28.Value = _totval / _totqty;
                  dbATTextBox29.Value = _totval / _totqty;
		}

		private void rpt_lvstk_sales_ReportStart(object sender, System.EventArgs e)
		{
			// Resetting here makes page numbers and row shading start over each time the report
			// runs.
			_pageNo=1;
			_altRow=false;
			_datetime = System.DateTime.Now;
			_reader = new DataReader();
			// This only gives the reader its connection and query; DataInitialize opens it.
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_lvstk_sales_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (_alternatecolors){
				// Shading alternates starting with a transparent first row, because _altRow starts
				// false.
				if ( _altRow){
					Detail.BackColor=System.Drawing.Color.LightGray;
					_altRow=false;
				}else {
					Detail.BackColor=System.Drawing.Color.Transparent;
					_altRow=true;
				}

			}  
		}
		/// <summary>
		/// Each pair holds a running per-account sum (no underscore) and its frozen copy for the
		/// account last finished (underscore), which GroupFooter1_Initialize reads.
		/// </summary>
		string _sortstr;
		double totqty=0;
		double _totqty=0;
		double totval=0;
		double _totval=0;
		double l_totweight=0;
		double _l_totweight=0;
		double d_totweight=0;
		double _d_totweight=0;
		double l_totwthead=0;
		double _l_totwthead=0;
		double d_totwthead=0;
		double _d_totwthead=0;
		double l_totpricelb=0;
		double _l_totpricelb=0;
		double d_totpricelb=0;
		double _d_totpricelb=0;
		double l_totpricehd=0;
		double _l_totpricehd=0;
		double d_totpricehd=0;
		double _d_totpricehd=0;


		int	_pageNo=1;
		bool	_altRow=false;
		DataReader	_reader;
		System.DateTime	_datetime;
		private void rpt_lvstk_sales_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_lvstk_sales_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read()==true) {
				// Fields are filled by name, so each field's Name must match a column returned by
				// the query.
				foreach ( dbATField dbATfield in Fields ){
					dbATfield.Value = _reader[dbATfield.Name];
				}
				// Rows must arrive ordered by trnacctname; an account that reappears after another
				// one starts a fresh set of totals.
				if (GetCurrentDBValue("trnacctname").ToString()!=curacct) {
                              //totals
                              _totqty=totqty;
                              _totval=totval;
                              totqty=0;
                              totval=0;
                              _l_totweight=l_totweight;
                              _d_totweight=d_totweight;
                              l_totweight=0;
                              d_totweight=0;
                              _l_totwthead=l_totwthead;
                              _d_totwthead=d_totwthead;
                              l_totwthead=0;
                              d_totwthead=0;
                              _l_totpricelb=l_totpricelb;
                              _d_totpricelb=d_totpricelb;
                              l_totpricelb=0;
                              d_totpricelb=0;
                              _l_totpricehd=l_totpricehd;
                              _d_totpricehd=d_totpricehd;
                              l_totpricehd=0;
                              d_totpricehd=0;
					curacct = GetCurrentDBValue("trnacctname").ToString();
				}
                        // Totals are added after the reset, so this row counts toward its own
                        // account. A value that does not parse as a number under the current
                        // culture throws a FormatException.
                        totqty += double.Parse(GetCurrentDBValue("trnqty").ToString());
				totval += double.Parse(GetCurrentDBValue("trnvalue").ToString());
				l_totweight += double.Parse(GetCurrentDBValue("liveweight").ToString());
				d_totweight += double.Parse(GetCurrentDBValue("dressedweight").ToString());
				l_totwthead += double.Parse(GetCurrentDBValue("livewtperhead").ToString());
				d_totwthead += double.Parse(GetCurrentDBValue("dressedwtperhead").ToString());
				l_totpricelb += double.Parse(GetCurrentDBValue("livepriceperlb").ToString());
				d_totpricelb += double.Parse(GetCurrentDBValue("dressedpriceperlb").ToString());
				l_totpricehd += double.Parse(GetCurrentDBValue("livepriceperhead").ToString());
				d_totpricehd += double.Parse(GetCurrentDBValue("dressedpriceperhead").ToString());
				// A zero quantity is blanked, so the detail line shows nothing rather than 0.00.
				if (double.Parse(trnqty.Value.ToString()) == 0) {
					trnqty.Value=null;
				}
				// These controls are hidden for an ACOUNT row and shown again for any other row.
				if (GetCurrentDBValue("ACCTTABLE").ToString() == "ACOUNT") {
					dbATLabel9.Visible=false;
					dbATLabel13.Visible=false;
					dbATTextBox5.Visible=false;
				} else {
					dbATLabel9.Visible=true;
					dbATLabel13.Visible=true;
					dbATTextBox5.Visible=true;
				}
			} else {
                        // No reset is needed at the end; the copies let the last account's footer
                        // see its totals, and EOF tells the engine that no rows remain.
                        _totqty=totqty;
                        _totval=totval;
                        _l_totweight=l_totweight;
                        _d_totweight=d_totweight;
                        _l_totwthead=l_totwthead;
                        _d_totwthead=d_totwthead;
                        _l_totpricelb=l_totpricelb;
                        _d_totpricelb=d_totpricelb;
                        _l_totpricehd=l_totpricehd;
                        _d_totpricehd=d_totpricehd;
				EOF=true;
			}
		}
		#endregion 
		#region Code generated by Report Designer
		/// <summary>
		/// Lays out the sections in print order and wires the four data events. Text boxes whose
		/// SummaryFunc is Sum with Group running total their DataField column for each account,
		/// independently of the hand-kept totals in DataFetch.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnvendor = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnmemo = new dbAutoTrack.DataReports.dbATTextBox();
			this.trndate = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnamt = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnqty = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine3 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLine4 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																								this.dbATTextBox19,
																								this.dbATTextBox17,
																								this.dbATTextBox10,
																								this.dbATTextBox9,
																								this.dbATTextBox8,
																								this.dbATTextBox7,
																								this.dbATTextBox6,
																								this.dbATTextBox5,
																								this.trnvendor,
																								this.trnmemo,
																								this.trndate,
																								this.trnamt,
																								this.trnqty});
			this.Detail.Height = 43F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "dressedpriceperhead";
			this.dbATTextBox19.Height = 17.04F;
			this.dbATTextBox19.Left = 546F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "$#,##0.00";
			this.dbATTextBox19.Parent = this.Detail;
			this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox19.Top = 18F;
			this.dbATTextBox19.Visible = false;
			this.dbATTextBox19.Width = 66F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "livepriceperhead";
			this.dbATTextBox17.Height = 17.04F;
			this.dbATTextBox17.Left = 546F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "$#,##0.00";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox17.Top = 0F;
			this.dbATTextBox17.Width = 66F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "dressedpriceperlb";
			this.dbATTextBox10.Height = 17.04F;
			this.dbATTextBox10.Left = 480F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "$#,##0.00";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.Top = 18F;
			this.dbATTextBox10.Width = 60F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "dressedwtperhead";
			this.dbATTextBox9.Height = 17.04F;
			this.dbATTextBox9.Left = 420F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "#,##0.00";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox9.Top = 18F;
			this.dbATTextBox9.Width = 60F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "dressedweight";
			this.dbATTextBox8.Height = 23.04F;
			this.dbATTextBox8.Left = 360F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "#,##0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 18F;
			this.dbATTextBox8.Width = 60F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "livepriceperlb";
			this.dbATTextBox7.Height = 17.04F;
			this.dbATTextBox7.Left = 480F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 60F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "livewtperhead";
			this.dbATTextBox6.Height = 17.04F;
			this.dbATTextBox6.Left = 420F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "#,##0.00";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 60F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "liveweight";
			this.dbATTextBox5.Height = 17.04F;
			this.dbATTextBox5.Left = 360F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "#,##0.00";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 60F;
			// 
			// trnvendor
			// 
			this.trnvendor.DataField = "trnvendor";
			this.trnvendor.Height = 11.04F;
			this.trnvendor.Left = 66F;
			this.trnvendor.Name = "trnvendor";
			this.trnvendor.Parent = this.Detail;
			this.trnvendor.Top = 0F;
			this.trnvendor.Width = 162F;
			this.trnvendor.WordWrap = false;
			// 
			// trnmemo
			// 
			this.trnmemo.DataField = "trnmemo";
			this.trnmemo.Height = 35.04F;
			this.trnmemo.Left = 618F;
			this.trnmemo.Name = "trnmemo";
			this.trnmemo.Parent = this.Detail;
			this.trnmemo.Top = 0F;
			this.trnmemo.Width = 144F;
			// 
			// trndate
			// 
			this.trndate.DataField = "trndate";
			this.trndate.Height = 11.04F;
			this.trndate.Left = 6F;
			this.trndate.Name = "trndate";
			this.trndate.Parent = this.Detail;
			this.trndate.Top = 0F;
			this.trndate.Width = 60F;
			// 
			// trnamt
			// 
			this.trnamt.DataField = "trnvalue";
			this.trnamt.Height = 11.04F;
			this.trnamt.Left = 276F;
			this.trnamt.Name = "trnamt";
			this.trnamt.OutputFormat = "$#,##0.00";
			this.trnamt.Parent = this.Detail;
			this.trnamt.Text = "trnvalue";
			this.trnamt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trnamt.Top = 0F;
			this.trnamt.Width = 66F;
			// 
			// trnqty
			// 
			this.trnqty.DataField = "trnqty";
			this.trnqty.Height = 11.04F;
			this.trnqty.Left = 228F;
			this.trnqty.Name = "trnqty";
			this.trnqty.OutputFormat = "#,##0.00";
			this.trnqty.Parent = this.Detail;
			this.trnqty.Text = "trnqty";
			this.trnqty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.trnqty.Top = 0F;
			this.trnqty.Width = 42F;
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
																								  this.dbATLabel12,
																								  this.dbATTextBox2});
			this.PageHeader.Height = 103F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 19.2F;
			this.rpttitle.Left = 162F;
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
			this.pagenum.Left = 582F;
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
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 150F;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18F;
			this.dba.Left = 6F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 282F;
			// 
			// rptstartdate
			// 
			this.rptstartdate.Height = 24F;
			this.rptstartdate.Left = 294F;
			this.rptstartdate.Name = "rptstartdate";
			this.rptstartdate.Parent = this.PageHeader;
			this.rptstartdate.Text = "00/00/0000";
			this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rptstartdate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptstartdate.Top = 48F;
			this.rptstartdate.Width = 84F;
			// 
			// rptenddate
			// 
			this.rptenddate.DataField = "";
			this.rptenddate.Height = 24F;
			this.rptenddate.Left = 390F;
			this.rptenddate.Name = "rptenddate";
			this.rptenddate.Parent = this.PageHeader;
			this.rptenddate.Text = "99/99/9999";
			this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rptenddate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptenddate.Top = 48F;
			this.rptenddate.Width = 78F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 12F;
			this.dbATLabel11.Left = 378F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.PageHeader;
			this.dbATLabel11.Text = "-";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel11.Top = 54F;
			this.dbATLabel11.Width = 12F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 24F;
			this.dbATLabel12.Left = 234F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.PageHeader;
			this.dbATLabel12.Text = "Report for";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel12.Top = 48F;
			this.dbATLabel12.Width = 60F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 210F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.PageHeader;
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox2.Top = 78F;
			this.dbATTextBox2.Width = 276F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 9F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							 this.dbATLabel16,
																							 this.dbATLine3,
																							 this.dbATLabel15,
																							 this.dbATLabel13,
																							 this.dbATLabel9,
																							 this.dbATLabel2,
																							 this.dbATLabel10,
																							 this.dbATLabel8,
																							 this.dbATLabel5,
																							 this.grouptitle,
																							 this.dbATLabel1,
																							 this.dbATLine1,
																							 this.dbATLabel3,
																							 this.dbATLabel4,
																							 this.dbATLine2});
			this.groupHeader1.Height = 38F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 18.048F;
			this.dbATLabel16.Left = 540F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.groupHeader1;
			this.dbATLabel16.Text = "Price/Head";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel16.Top = 18F;
			this.dbATLabel16.Width = 72F;
			// 
			// dbATLine3
			// 
			this.dbATLine3.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine3.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine3.LineWeight = 1F;
			this.dbATLine3.Name = "dbATLine3";
			this.dbATLine3.Parent = this.groupHeader1;
			this.dbATLine3.X1 = 444F;
			this.dbATLine3.X2 = 360F;
			this.dbATLine3.Y1 = 12F;
			this.dbATLine3.Y2 = 12F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 18.048F;
			this.dbATLabel15.Left = 444F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.groupHeader1;
			this.dbATLabel15.Text = "Live/Dressed";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel15.Top = 0F;
			this.dbATLabel15.Width = 72F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18.048F;
			this.dbATLabel13.Left = 480F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupHeader1;
			this.dbATLabel13.Text = "Price/Lb";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 18F;
			this.dbATLabel13.Width = 60F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18.048F;
			this.dbATLabel9.Left = 414F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Wt/Head";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 18F;
			this.dbATLabel9.Width = 72F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18.048F;
			this.dbATLabel2.Left = 354F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Weight";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 18F;
			this.dbATLabel2.Width = 60F;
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
			this.dbATLabel10.Top = 0F;
			this.dbATLabel10.Width = 54F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18F;
			this.dbATLabel8.Left = 72F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Vendor";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 18F;
			this.dbATLabel8.Width = 156F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 240F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "Qty";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 18F;
			this.dbATLabel5.Width = 42F;
			// 
			// grouptitle
			// 
			this.grouptitle.DataField = "trnacctname";
			this.grouptitle.Height = 19.2F;
			this.grouptitle.Left = 54F;
			this.grouptitle.Name = "grouptitle";
			this.grouptitle.Parent = this.groupHeader1;
			this.grouptitle.Text = "acctname";
			this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grouptitle.Top = 0F;
			this.grouptitle.Width = 252F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 12F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Date";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 18F;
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
			this.dbATLine1.X1 = 756F;
			this.dbATLine1.X2 = 6F;
			this.dbATLine1.Y1 = 36F;
			this.dbATLine1.Y2 = 36F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 288F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Value";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 18F;
			this.dbATLabel3.Width = 60F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 612F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Memo";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 18F;
			this.dbATLabel4.Width = 102F;
			// 
			// dbATLine2
			// 
			this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine2.LineWeight = 1F;
			this.dbATLine2.Name = "dbATLine2";
			this.dbATLine2.Parent = this.groupHeader1;
			this.dbATLine2.X1 = 608.4F;
			this.dbATLine2.X2 = 516F;
			this.dbATLine2.Y1 = 12F;
			this.dbATLine2.Y2 = 12F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							 this.dbATTextBox31,
																							 this.dbATTextBox29,
																							 this.dbATTextBox28,
																							 this.dbATTextBox27,
																							 this.dbATTextBox26,
																							 this.dbATTextBox25,
																							 this.dbATTextBox24,
																							 this.dbATTextBox23,
																							 this.dbATTextBox22,
																							 this.dbATLabel17,
																							 this.dbATTextBox20,
																							 this.dbATTextBox18,
																							 this.dbATTextBox16,
																							 this.dbATTextBox15,
																							 this.dbATTextBox14,
																							 this.dbATTextBox13,
																							 this.dbATTextBox12,
																							 this.dbATTextBox11,
																							 this.dbATTextBox4,
																							 this.dbATLabel6,
																							 this.acctsubtotal,
																							 this.dbATLine4,
																							 this.dbATTextBox30});
			this.groupFooter1.Height = 84F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox31
			// 
			this.dbATTextBox31.Height = 18F;
			this.dbATTextBox31.Left = 276F;
			this.dbATTextBox31.Name = "dbATTextBox31";
			this.dbATTextBox31.OutputFormat = "0.00";
			this.dbATTextBox31.Parent = this.groupFooter1;
			this.dbATTextBox31.Top = 42F;
			this.dbATTextBox31.Visible = false;
			this.dbATTextBox31.Width = 72F;
			// 
			// dbATTextBox29
			// 
			this.dbATTextBox29.DataField = "";
			this.dbATTextBox29.Height = 17.04F;
			this.dbATTextBox29.Left = 540F;
			this.dbATTextBox29.Name = "dbATTextBox29";
			this.dbATTextBox29.OutputFormat = "$#,##0.00";
			this.dbATTextBox29.Parent = this.groupFooter1;
			this.dbATTextBox29.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox29.Top = 60F;
			this.dbATTextBox29.Visible = false;
			this.dbATTextBox29.Width = 72F;
			// 
			// dbATTextBox28
			// 
			this.dbATTextBox28.DataField = "";
			this.dbATTextBox28.Height = 17.04F;
			this.dbATTextBox28.Left = 540F;
			this.dbATTextBox28.Name = "dbATTextBox28";
			this.dbATTextBox28.OutputFormat = "$#,##0.00";
			this.dbATTextBox28.Parent = this.groupFooter1;
			this.dbATTextBox28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox28.Top = 42F;
			this.dbATTextBox28.Width = 72F;
			// 
			// dbATTextBox27
			// 
			this.dbATTextBox27.DataField = "";
			this.dbATTextBox27.Height = 17.04F;
			this.dbATTextBox27.Left = 480F;
			this.dbATTextBox27.Name = "dbATTextBox27";
			this.dbATTextBox27.OutputFormat = "$#,##0.00";
			this.dbATTextBox27.Parent = this.groupFooter1;
			this.dbATTextBox27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox27.Top = 60F;
			this.dbATTextBox27.Width = 54F;
			// 
			// dbATTextBox26
			// 
			this.dbATTextBox26.DataField = "";
			this.dbATTextBox26.Height = 17.04F;
			this.dbATTextBox26.Left = 480F;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.OutputFormat = "$#,##0.00";
			this.dbATTextBox26.Parent = this.groupFooter1;
			this.dbATTextBox26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox26.Top = 42F;
			this.dbATTextBox26.Width = 54F;
			// 
			// dbATTextBox25
			// 
			this.dbATTextBox25.DataField = "";
			this.dbATTextBox25.Height = 17.04F;
			this.dbATTextBox25.Left = 654F;
			this.dbATTextBox25.Name = "dbATTextBox25";
			this.dbATTextBox25.OutputFormat = "0.00";
			this.dbATTextBox25.Parent = this.groupFooter1;
			this.dbATTextBox25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox25.Top = 60F;
			this.dbATTextBox25.Visible = false;
			this.dbATTextBox25.Width = 54F;
			// 
			// dbATTextBox24
			// 
			this.dbATTextBox24.DataField = "";
			this.dbATTextBox24.Height = 17.04F;
			this.dbATTextBox24.Left = 654F;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.OutputFormat = "0.00";
			this.dbATTextBox24.Parent = this.groupFooter1;
			this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox24.Top = 42F;
			this.dbATTextBox24.Visible = false;
			this.dbATTextBox24.Width = 60F;
			// 
			// dbATTextBox23
			// 
			this.dbATTextBox23.DataField = "";
			this.dbATTextBox23.Height = 17.04F;
			this.dbATTextBox23.Left = 402F;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.OutputFormat = "0.00";
			this.dbATTextBox23.Parent = this.groupFooter1;
			this.dbATTextBox23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox23.Top = 60F;
			this.dbATTextBox23.Width = 78F;
			// 
			// dbATTextBox22
			// 
			this.dbATTextBox22.DataField = "";
			this.dbATTextBox22.Height = 17.04F;
			this.dbATTextBox22.Left = 402F;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.OutputFormat = "0.00";
			this.dbATTextBox22.Parent = this.groupFooter1;
			this.dbATTextBox22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox22.Top = 42F;
			this.dbATTextBox22.Width = 78F;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 18F;
			this.dbATLabel17.Left = 120F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.groupFooter1;
			this.dbATLabel17.Text = "Totals:";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel17.Top = 0F;
			this.dbATLabel17.Width = 90F;
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "dressedpriceperhead";
			this.dbATTextBox20.Height = 17.04F;
			this.dbATTextBox20.Left = 534F;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.OutputFormat = "$#,##0.00";
			this.dbATTextBox20.Parent = this.groupFooter1;
			this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox20.Top = 18F;
			this.dbATTextBox20.Visible = false;
			this.dbATTextBox20.Width = 78F;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "livepriceperhead";
			this.dbATTextBox18.Height = 17.04F;
			this.dbATTextBox18.Left = 534F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.OutputFormat = "$#,##0.00";
			this.dbATTextBox18.Parent = this.groupFooter1;
			this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox18.Top = 0F;
			this.dbATTextBox18.Visible = false;
			this.dbATTextBox18.Width = 78F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "liveweight";
			this.dbATTextBox16.Height = 17.04F;
			this.dbATTextBox16.Left = 348F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "#,##0.00";
			this.dbATTextBox16.Parent = this.groupFooter1;
			this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox16.Top = 0F;
			this.dbATTextBox16.Width = 78F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "livewtperhead";
			this.dbATTextBox15.Height = 17.04F;
			this.dbATTextBox15.Left = 426F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "#,##0.00";
			this.dbATTextBox15.Parent = this.groupFooter1;
			this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox15.Top = 0F;
			this.dbATTextBox15.Visible = false;
			this.dbATTextBox15.Width = 54F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "livepriceperlb";
			this.dbATTextBox14.Height = 17.04F;
			this.dbATTextBox14.Left = 480F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.OutputFormat = "$#,##0.00";
			this.dbATTextBox14.Parent = this.groupFooter1;
			this.dbATTextBox14.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox14.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox14.Top = 0F;
			this.dbATTextBox14.Visible = false;
			this.dbATTextBox14.Width = 60F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "dressedweight";
			this.dbATTextBox13.Height = 17.04F;
			this.dbATTextBox13.Left = 348F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "#,##0.00";
			this.dbATTextBox13.Parent = this.groupFooter1;
			this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.Top = 18F;
			this.dbATTextBox13.Width = 78F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "dressedwtperhead";
			this.dbATTextBox12.Height = 17.04F;
			this.dbATTextBox12.Left = 426F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "#,##0.00";
			this.dbATTextBox12.Parent = this.groupFooter1;
			this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox12.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox12.Top = 18F;
			this.dbATTextBox12.Visible = false;
			this.dbATTextBox12.Width = 54F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "dressedpriceperlb";
			this.dbATTextBox11.Height = 17.04F;
			this.dbATTextBox11.Left = 480F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "$#,##0.00";
			this.dbATTextBox11.Parent = this.groupFooter1;
			this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.Top = 18F;
			this.dbATTextBox11.Visible = false;
			this.dbATTextBox11.Width = 60F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "trnqty";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 222F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "#,##0.00";
			this.dbATTextBox4.Parent = this.groupFooter1;
			this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 48F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 120F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupFooter1;
			this.dbATLabel6.Text = "Averages:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 42F;
			this.dbATLabel6.Width = 90F;
			// 
			// acctsubtotal
			// 
			this.acctsubtotal.DataField = "trnvalue";
			this.acctsubtotal.Height = 18F;
			this.acctsubtotal.Left = 270F;
			this.acctsubtotal.Name = "acctsubtotal";
			this.acctsubtotal.OutputFormat = "$#,##0.00";
			this.acctsubtotal.Parent = this.groupFooter1;
			this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.acctsubtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.acctsubtotal.Top = 0F;
			this.acctsubtotal.Width = 78F;
			// 
			// dbATLine4
			// 
			this.dbATLine4.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine4.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine4.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine4.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine4.LineWeight = 1F;
			this.dbATLine4.Name = "dbATLine4";
			this.dbATLine4.Parent = this.groupFooter1;
			this.dbATLine4.X1 = 354F;
			this.dbATLine4.X2 = 618F;
			this.dbATLine4.Y1 = 40.32F;
			this.dbATLine4.Y2 = 40.32F;
			// 
			// dbATTextBox30
			// 
			this.dbATTextBox30.Height = 18F;
			this.dbATTextBox30.Left = 216F;
			this.dbATTextBox30.Name = "dbATTextBox30";
			this.dbATTextBox30.OutputFormat = "0.00";
			this.dbATTextBox30.Parent = this.groupFooter1;
			this.dbATTextBox30.Top = 42F;
			this.dbATTextBox30.Visible = false;
			this.dbATTextBox30.Width = 60F;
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
																							 this.dbATTextBox21});
			this.ReportFooter.Height = 29F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 288F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.ReportFooter;
			this.dbATLabel7.Text = "Grand Total:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 6F;
			this.dbATLabel7.Visible = false;
			this.dbATLabel7.Width = 78F;
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "trnamtsum";
			this.dbATTextBox21.Height = 18F;
			this.dbATTextBox21.Left = 378F;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.Parent = this.ReportFooter;
			this.dbATTextBox21.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox21.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox21.Top = 6F;
			this.dbATTextBox21.Visible = false;
			this.dbATTextBox21.Width = 78F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 12F;
			this.dbATLabel14.Left = 390F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Ending Balance:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 18F;
			this.dbATLabel14.Width = 90F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.Height = 12F;
			this.dbATTextBox1.Left = 228F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.PageHeader;
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox1.Top = 72F;
			this.dbATTextBox1.Width = 240F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "trnqty";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 486F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "0.000";
			this.dbATTextBox3.Parent = this.groupFooter1;
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 54F;
			// 
			// rpt_lvstk_sales
			// 
			this.ReportWidth = 767F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																								this.ReportHeader,
																								this.PageHeader,
																								this.groupHeader1,
																								this.Detail,
																								this.groupFooter1,
																								this.PageFooter,
																								this.ReportFooter});
			this.DataFetch += new System.EventHandler(this.rpt_lvstk_sales_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_lvstk_sales_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_lvstk_sales_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_lvstk_sales_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}


}
