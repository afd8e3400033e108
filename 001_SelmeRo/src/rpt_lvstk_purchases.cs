/*
 * Builds a printed report of livestock purchase transactions grouped by account, fed row by row
 * from a DataReader instead of a bound data source. The constructor stores header text, connection
 * and query strings and a summary flag. ReportStart creates the reader, DataInitialize opens it,
 * DataFetch copies each row into Fields until the reader runs dry, and ReportEnd closes it. While
 * fetching, DataFetch keeps running per-account sums. At each change of account name, and at end
 * of data, it saves them into underscore-prefixed copies that the group footer turns into
 * averages.
 */
using System;
using System.ComponentModel;

using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using System.Data.SQLite;


namespace selmero
{
	public class rpt_lvstk_purchases : dbATReport
	{
		private dbATTextBox dba;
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
                private System.ComponentModel.Container components;
		/// <summary>
		/// Constructor arguments kept for later events: the header strings feed
		/// PageHeader_Initialize, and the connection and query strings feed ReportStart.
		/// </summary>
		private string _dba;
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		private string _querystring;
		private bool _alternatecolors;
		private string _sortstr;
		private dbATTextBox trnqty;

                /// <summary>
                /// When summary is true, every detail row is hidden, so only account headers and
                /// footers print.
                /// </summary>
                public rpt_lvstk_purchases(string rptdate, string rptstart, string rptend, string dba,string rpttitle, string connstring, string querystring, bool alternatecolors, bool summary, string sortstr)
                {
                    _dba = dba;
                    _rpttitle = rpttitle;
                    _connstring = connstring;
                    _querystring = querystring;

                    _rptdate = rptdate;
                    _rptstart = rptstart;
                    _rptend = rptend;
                    _alternatecolors = alternatecolors;
                    _sortstr = sortstr;
                    // This must run before the summary branch: it creates Detail and groupHeader1
                    // and sets the header height to 38, which the branch then replaces with 32 or
                    // 52.
                    InitializeComponent();

                    if (summary == true)
                    {
                        Detail.Visible = false;
                        groupHeader1.Height = 32.0f;

                             
                    }
                    else
                    {
                        Detail.Visible = true;
                        groupHeader1.Height = 52.0f;
                    }
                }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

                private dbATTextBox dbATTextBox5;
                private dbATLabel dbATLabel4;
                private dbATLabel dbATLabel5;
                private ReportHeader ReportHeader;
                private ReportFooter ReportFooter;
                private dbATLabel dbATLabel7;
                private dbATTextBox trnmemo;
                private dbATLabel dbATLabel8;
                private dbATTextBox trnvendor;
                private dbATLabel dbATLabel10;
                private dbATTextBox rptgrandtotal;
                private dbATTextBox rptstartdate;
                private dbATTextBox rptenddate;
                private dbATLabel dbATLabel11;
                private dbATLabel dbATLabel12;
                private dbATLabel dbATLabel14;
                private dbATTextBox dbATTextBox1;
                private dbATTextBox dbATTextBox2;
                private dbATTextBox dbATTextBox3;
                private dbATTextBox dbATTextBox6;
                private dbATTextBox dbATTextBox7;
                private dbATTextBox dbATTextBox8;
                private dbATTextBox dbATTextBox14;
                private dbATTextBox dbATTextBox15;
                private dbATTextBox dbATTextBox16;
                private dbATTextBox dbATTextBox18;
                private dbATLabel dbATLabel17;
                private dbATTextBox dbATTextBox22;
		private int _pageNo;
		private bool _altRow;
		private DataReader _reader;
                private DateTime _datetime;
                private dbATTextBox dbATTextBox24;
                private dbATTextBox dbATTextBox26;
                private dbATTextBox dbATTextBox28;
                private dbATTextBox dbATTextBox31;
                private dbATLabel dbATLabel13;
                private dbATLabel dbATLabel9;
                private dbATLabel dbATLabel2;
                private dbATTextBox dbATTextBox4;
                private dbATLabel dbATLabel6;
                private dbATLabel dbATLabel15;
                private dbATTextBox dbATTextBox30;
                private dbATTextBox acctsubtotal;
                private dbATLine dbATLine4;
                /// <summary>
                /// Account name of the group being summed. It starts empty, so the first row with a
                /// non-empty name triggers the save-and-reset step, which at that point copies only
                /// zeros.
                /// </summary>
                private string curacct = ""; 
                /// <summary>
                /// Each plain total sums the current account, and its underscore twin holds the
                /// finished account's value for GroupFooter1_Initialize to read.
                /// </summary>
                private double totqty; 
                private double _totqty; 
                private double totval; 
                private double _totval; 
                private double l_totweight;
                private double _l_totweight; 
                private double d_totweight; 
                private double _d_totweight;
                private double l_totwthead;
                private double _l_totwthead; 
                private double d_totwthead; 
                private double _d_totwthead;
                private double l_totpricelb;
                private double _l_totpricelb; 
                private double d_totpricelb; 
                private double _d_totpricelb;
                private double l_totpricehd;
                private double _l_totpricehd; 
                private double d_totpricehd; 
                private double _d_totpricehd;


                /// <summary>
                /// Runs per page. It writes the stored header strings and a label such as "Page : 1
                /// of 3", then increments _pageNo so the next page shows 2. MaxPages comes from the
                /// base report.
                /// </summary>
                private void PageHeader_Initialize(object sender, System.EventArgs e)
                {
                    rptdtg.Value = _rptdate;

                    rpttitle.Value = _rpttitle;
                    rptstartdate.Value = _rptstart;
                    rptenddate.Value = _rptend;
                    dba.Value = _dba;
                    dbATTextBox2.Value = _sortstr;

                    pagenum.Value = "Page : " + _pageNo + " of " + MaxPages;
                    _pageNo++;
                }

                private void GroupHeader1_Initialize(object sender, System.EventArgs e)
                {
                }

                /// <summary>
                /// Reads the underscore copies, which DataFetch fills when the account changes or
                /// data ends, not the live totals it resets then. Example: rows with qty 2, value
                /// 100, weight 1000 and qty 3, value 200, weight 1500 give 5, 300 and 2500. The
                /// footer then shows weight 2500/5 = 500, price per pound 300/2500 = 0.12 and price
                /// per head 300/5 = 60.
                /// </summary>
                private void GroupFooter1_Initialize(object sender, System.EventArgs e)
                {
                   dbATTextBox30.Value = _totqty;
                   dbATTextBox31.Value = _totval;

                   dbATTextBox22.Value = _l_totweight/_totqty;
                   dbATTextBox24.Value = _l_totwthead/_totqty;
                   dbATTextBox26.Value = _totval/_l_totweight;
                   dbATTextBox28.Value = _totval/_totqty;
                }

		/// <summary>
		/// Resets the page counter to 1 and the colour toggle, so the first detail row is
		/// transparent. It also gives a new DataReader the connection and query strings; the reader
		/// is opened later, in DataInitialize.
		/// </summary>
		private void rpt_lvstk_purchases_ReportStart(object sender, System.EventArgs e)
		{
 
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_lvstk_purchases_ReportEnd(object sender, System.EventArgs e)
		{
			// Closes the reader opened in DataInitialize once the run ends.
			_reader.Close(true);
		}
		/// <summary>
		/// Only acts when alternate colours were requested: it flips _altRow per row, giving
		/// transparent, light gray, transparent and so on.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (_alternatecolors)
			{
				if (_altRow)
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
		private void rpt_lvstk_purchases_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_lvstk_purchases_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read())
			{
				// Each report Field is filled from the reader column carrying that Field's own
				// name.
				foreach(dbATField field in Fields)
				{
					field.Value = _reader[field.Name];
				
				}

                                // Group break: when the account name differs from the one being
                                // summed, the finished totals move to the underscore copies and
                                // the live totals restart at zero. This happens before the current
                                // row is added, so the row counts toward the new account.
                                if (GetCurrentDBValue("trnacctname").ToString() != curacct)
                                { 
                                   _totqty = totqty;
                                   _totval = totval;
                                   totqty = 0; 
                                   totval = 0;
                                   _l_totweight = l_totweight;
                                   _d_totweight = d_totweight;
                                   l_totweight = 0;
                                   d_totweight = 0;
                                   _l_totwthead = l_totwthead;
                                   _d_totwthead = d_totwthead;
                                   l_totwthead = 0;
                                   d_totwthead = 0;
                                   _l_totpricelb = l_totpricelb;
                                   _d_totpricelb = d_totpricelb;
                                   l_totpricelb = 0;
                                   d_totpricelb = 0;
                                   _l_totpricehd = l_totpricehd;
                                   _d_totpricehd = d_totpricehd;
                                   l_totpricehd = 0;
                                   d_totpricehd = 0;
                                   curacct = GetCurrentDBValue("trnacctname").ToString();
                                }

                                // Each column is turned into text and parsed with double.Parse in
                                // the current culture, so an empty or non-numeric value throws
                                // FormatException.
                                totqty += double.Parse(GetCurrentDBValue("trnqty").ToString());
                                totval += double.Parse(GetCurrentDBValue("trnvalue").ToString());

                                l_totweight += double.Parse(GetCurrentDBValue("liveweight").ToString());
                                l_totwthead += double.Parse(GetCurrentDBValue("livewtperhead").ToString());
                                l_totpricelb += double.Parse(GetCurrentDBValue("livepriceperlb").ToString());
                                l_totpricehd += double.Parse(GetCurrentDBValue("livepriceperhead").ToString());

                                // A zero quantity is cleared so the row prints blank instead of
                                // 0.0.
                                if (double.Parse(trnqty.Value.ToString()) == 0)
                                {
                                   trnqty.Value = null; 
                                }

                                // When the row's ACCTTABLE value equals this exact literal, the
                                // weight column and the Wt/Head and Price/Lb headings are hidden,
                                // and any other row shows them again.
                                if (GetCurrentDBValue("ACCTTABLE").ToString() == "ACOUNT")
                                {
                                   dbATLabel9.Visible = false;
                                   dbATLabel13.Visible = false; 
                                   dbATTextBox5.Visible = false; 
                                }
                                else
                                {
                                   dbATLabel9.Visible = true;
                                   dbATLabel13.Visible = true;
                                   dbATTextBox5.Visible = true;
                                }

			}
			else
			{
                                // End of data: the last account never sees a name change, so its
                                // totals are saved here for the final group footer before EOF
                                // stops fetching.
                                _totqty = totqty;
                                _totval = totval;
                                _l_totweight = l_totweight;
                                _d_totweight = d_totweight;
                                _l_totwthead = l_totwthead;
                                _d_totwthead = d_totwthead;
                                _l_totpricelb = l_totpricelb;
                                _d_totpricelb = d_totpricelb;
                                _l_totpricehd = l_totpricehd;
                                _d_totpricehd = d_totpricehd;

				EOF=true;
			}
		}

		/// <summary>
		/// The order passed to Sections.AddRange sets the layout from report header down to report
		/// footer, and the closing lines wire the four report events to the handlers above. Footer
		/// boxes with SummaryFunc Sum total their DataField per group. dbATTextBox22, 24, 26 and 28
		/// have an empty DataField and get values only from GroupFooter1_Initialize.
		/// </summary>
		private void InitializeComponent()
                {
                    this.Detail = new dbAutoTrack.DataReports.Detail();
                    this.trnqty = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.trnvendor = new dbAutoTrack.DataReports.dbATTextBox();
                    this.trnmemo = new dbAutoTrack.DataReports.dbATTextBox();
                    this.trndate = new dbAutoTrack.DataReports.dbATTextBox();
                    this.trnamt = new dbAutoTrack.DataReports.dbATTextBox();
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
                    this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
                    this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATLine4 = new dbAutoTrack.DataReports.dbATLine();
                    this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
                    this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
                    this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
                    this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
                    this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
                    this.rptgrandtotal = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
                    this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
                    this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
                    ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
                    // 
                    // Detail
                    // 
                    this.Detail.CanGrow = false;
                    this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                    this.dbATTextBox8,
                    this.dbATTextBox7,
                    this.dbATTextBox6,
                    this.dbATTextBox5,
                    this.trnvendor,
                    this.trnmemo,
                    this.trndate,
                    this.trnamt,
                    this.trnqty});
                    this.Detail.Height = 20F;
                    this.Detail.KeepTogether = true;
                    this.Detail.Name = "Detail";
                    this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
                    // 
                    // trnqty
                    // 
                    this.trnqty.DataField = "trnqty";
                    this.trnqty.Height = 11.04F;
                    this.trnqty.Left = 240F;
                    this.trnqty.Name = "trnqty";
                    this.trnqty.OutputFormat = "0.0";
                    this.trnqty.Parent = this.Detail;
                    this.trnqty.Text = "trnqty";
                    this.trnqty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                    this.trnqty.Top = 0F;
                    this.trnqty.Width = 48F;
                    // 
                    // dbATTextBox8
                    // 
                    this.dbATTextBox8.DataField = "livepriceperhead";
                    this.dbATTextBox8.Height = 17.04F;
                    this.dbATTextBox8.Left = 564F;
                    this.dbATTextBox8.Name = "dbATTextBox8";
                    this.dbATTextBox8.OutputFormat = "$#,##0.00;($#,##0.00)";
                    this.dbATTextBox8.Parent = this.Detail;
                    this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATTextBox8.Top = 0F;
                    this.dbATTextBox8.Width = 60F;
                    // 
                    // dbATTextBox7
                    // 
                    this.dbATTextBox7.DataField = "livepriceperlb";
                    this.dbATTextBox7.Height = 17.04F;
                    this.dbATTextBox7.Left = 498F;
                    this.dbATTextBox7.Name = "dbATTextBox7";
                    this.dbATTextBox7.OutputFormat = "$#,##0.00;($#,##0.00)";
                    this.dbATTextBox7.Parent = this.Detail;
                    this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATTextBox7.Top = 0F;
                    this.dbATTextBox7.Width = 60F;
                    // 
                    // dbATTextBox6
                    // 
                    this.dbATTextBox6.DataField = "livewtperhead";
                    this.dbATTextBox6.Height = 17.04F;
                    this.dbATTextBox6.Left = 432F;
                    this.dbATTextBox6.Name = "dbATTextBox6";
                    this.dbATTextBox6.OutputFormat = "0.00";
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
                    this.dbATTextBox5.OutputFormat = "0.00";
                    this.dbATTextBox5.Parent = this.Detail;
                    this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATTextBox5.Top = 0F;
                    this.dbATTextBox5.Width = 66F;
                    // 
                    // trnvendor
                    // 
                    this.trnvendor.DataField = "trnvendor";
                    this.trnvendor.Height = 11.04F;
                    this.trnvendor.Left = 66F;
                    this.trnvendor.Name = "trnvendor";
                    this.trnvendor.Parent = this.Detail;
                    this.trnvendor.Top = 0F;
                    this.trnvendor.Width = 174F;
                    this.trnvendor.WordWrap = false;
                    // 
                    // trnmemo
                    // 
                    this.trnmemo.DataField = "trnmemo";
                    this.trnmemo.Height = 11.04F;
                    this.trnmemo.Left = 636F;
                    this.trnmemo.Name = "trnmemo";
                    this.trnmemo.Parent = this.Detail;
                    this.trnmemo.Top = 0F;
                    this.trnmemo.Width = 126F;
                    this.trnmemo.WordWrap = false;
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
                    this.trnamt.Left = 282F;
                    this.trnamt.Name = "trnamt";
                    this.trnamt.OutputFormat = "$#,##0.00;($#,##0.00)";
                    this.trnamt.Parent = this.Detail;
                    this.trnamt.Text = "trnvalue";
                    this.trnamt.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.trnamt.Top = 0F;
                    this.trnamt.Width = 78F;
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
                    this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.PageFooter.Height = 1F;
                    this.PageFooter.Name = "PageFooter";
                    // 
                    // groupHeader1
                    // 
                    this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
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
                    this.dbATLabel4});
                    this.groupHeader1.Height = 38F;
                    this.groupHeader1.Index = 1;
                    this.groupHeader1.KeepTogether = true;
                    this.groupHeader1.Name = "groupHeader1";
                    this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
                    // 
                    // dbATLabel15
                    // 
                    this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
                    this.dbATLabel15.Height = 18.048F;
                    this.dbATLabel15.Left = 558F;
                    this.dbATLabel15.Name = "dbATLabel15";
                    this.dbATLabel15.Parent = this.groupHeader1;
                    this.dbATLabel15.Text = "Price/Head";
                    this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                    this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.dbATLabel15.Top = 18F;
                    this.dbATLabel15.Width = 72F;
                    // 
                    // dbATLabel13
                    // 
                    this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
                    this.dbATLabel13.Height = 18.048F;
                    this.dbATLabel13.Left = 492F;
                    this.dbATLabel13.Name = "dbATLabel13";
                    this.dbATLabel13.Parent = this.groupHeader1;
                    this.dbATLabel13.Text = "Price/Lb";
                    this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                    this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.dbATLabel13.Top = 18F;
                    this.dbATLabel13.Width = 60F;
                    // 
                    // dbATLabel9
                    // 
                    this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
                    this.dbATLabel9.Height = 18.048F;
                    this.dbATLabel9.Left = 420F;
                    this.dbATLabel9.Name = "dbATLabel9";
                    this.dbATLabel9.Parent = this.groupHeader1;
                    this.dbATLabel9.Text = "Wt/Head";
                    this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                    this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    this.dbATLine1.X1 = 762F;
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
                    this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.dbATLabel3.Top = 18F;
                    this.dbATLabel3.Width = 60F;
                    // 
                    // dbATLabel4
                    // 
                    this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
                    this.dbATLabel4.Height = 18F;
                    this.dbATLabel4.Left = 636F;
                    this.dbATLabel4.Name = "dbATLabel4";
                    this.dbATLabel4.Parent = this.groupHeader1;
                    this.dbATLabel4.Text = "Memo";
                    this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.dbATLabel4.Top = 18F;
                    this.dbATLabel4.Width = 150F;
                    // 
                    // groupFooter1
                    // 
                    this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                    this.dbATTextBox30,
                    this.dbATLine4,
                    this.acctsubtotal,
                    this.dbATLabel6,
                    this.dbATTextBox4,
                    this.dbATTextBox14,
                    this.dbATTextBox15,
                    this.dbATTextBox16,
                    this.dbATTextBox18,
                    this.dbATLabel17,
                    this.dbATTextBox22,
                    this.dbATTextBox24,
                    this.dbATTextBox26,
                    this.dbATTextBox28,
                    this.dbATTextBox31});
                    this.groupFooter1.Height = 51F;
                    this.groupFooter1.KeepTogether = true;
                    this.groupFooter1.Name = "groupFooter1";
                    this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
                    // 
                    // dbATTextBox30
                    // 
                    this.dbATTextBox30.Height = 18F;
                    this.dbATTextBox30.Left = 228F;
                    this.dbATTextBox30.Name = "dbATTextBox30";
                    this.dbATTextBox30.OutputFormat = "0.00";
                    this.dbATTextBox30.Parent = this.groupFooter1;
                    this.dbATTextBox30.Top = 24F;
                    this.dbATTextBox30.Visible = false;
                    this.dbATTextBox30.Width = 60F;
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
                    this.dbATLine4.X1 = 366F;
                    this.dbATLine4.X2 = 630F;
                    this.dbATLine4.Y1 = 22.32F;
                    this.dbATLine4.Y2 = 22.32F;
                    // 
                    // acctsubtotal
                    // 
                    this.acctsubtotal.DataField = "trnvalue";
                    this.acctsubtotal.Height = 18F;
                    this.acctsubtotal.Left = 288F;
                    this.acctsubtotal.Name = "acctsubtotal";
                    this.acctsubtotal.OutputFormat = "$#,##0.00";
                    this.acctsubtotal.Parent = this.groupFooter1;
                    this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
                    this.acctsubtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
                    this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.acctsubtotal.Top = 0F;
                    this.acctsubtotal.Width = 72F;
                    // 
                    // dbATLabel6
                    // 
                    this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
                    this.dbATLabel6.Height = 18F;
                    this.dbATLabel6.Left = 132F;
                    this.dbATLabel6.Name = "dbATLabel6";
                    this.dbATLabel6.Parent = this.groupFooter1;
                    this.dbATLabel6.Text = "Averages:";
                    this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.dbATLabel6.Top = 24F;
                    this.dbATLabel6.Width = 90F;
                    // 
                    // dbATTextBox4
                    // 
                    this.dbATTextBox4.DataField = "trnqty";
                    this.dbATTextBox4.Height = 18F;
                    this.dbATTextBox4.Left = 234F;
                    this.dbATTextBox4.Name = "dbATTextBox4";
                    this.dbATTextBox4.OutputFormat = "#,##0.00";
                    this.dbATTextBox4.Parent = this.groupFooter1;
                    this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
                    this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
                    this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                    this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.dbATTextBox4.Top = 0F;
                    this.dbATTextBox4.Width = 54F;
                    // 
                    // dbATTextBox14
                    // 
                    this.dbATTextBox14.DataField = "livepriceperlb";
                    this.dbATTextBox14.Height = 17.04F;
                    this.dbATTextBox14.Left = 492F;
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
                    // dbATTextBox15
                    // 
                    this.dbATTextBox15.DataField = "livewtperhead";
                    this.dbATTextBox15.Height = 17.04F;
                    this.dbATTextBox15.Left = 438F;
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
                    // dbATTextBox16
                    // 
                    this.dbATTextBox16.DataField = "liveweight";
                    this.dbATTextBox16.Height = 17.04F;
                    this.dbATTextBox16.Left = 360F;
                    this.dbATTextBox16.Name = "dbATTextBox16";
                    this.dbATTextBox16.OutputFormat = "#,##0.00";
                    this.dbATTextBox16.Parent = this.groupFooter1;
                    this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
                    this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
                    this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATTextBox16.Top = 0F;
                    this.dbATTextBox16.Width = 66F;
                    // 
                    // dbATTextBox18
                    // 
                    this.dbATTextBox18.DataField = "livepriceperhead";
                    this.dbATTextBox18.Height = 17.04F;
                    this.dbATTextBox18.Left = 546F;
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
                    // dbATLabel17
                    // 
                    this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
                    this.dbATLabel17.Height = 18F;
                    this.dbATLabel17.Left = 132F;
                    this.dbATLabel17.Name = "dbATLabel17";
                    this.dbATLabel17.Parent = this.groupFooter1;
                    this.dbATLabel17.Text = "Totals:";
                    this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.dbATLabel17.Top = 0F;
                    this.dbATLabel17.Width = 90F;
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
                    this.dbATTextBox24.Top = 24F;
                    this.dbATTextBox24.Visible = false;
                    this.dbATTextBox24.Width = 60F;
                    // 
                    // dbATTextBox28
                    // 
                    this.dbATTextBox28.DataField = "";
                    this.dbATTextBox28.Height = 17.04F;
                    this.dbATTextBox28.Left = 552F;
                    this.dbATTextBox28.Name = "dbATTextBox28";
                    this.dbATTextBox28.OutputFormat = "$#,##0.00";
                    this.dbATTextBox28.Parent = this.groupFooter1;
                    this.dbATTextBox28.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATTextBox28.Top = 24F;
                    this.dbATTextBox28.Width = 72F;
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
                    this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.dbATLabel7.Top = 6F;
                    this.dbATLabel7.Visible = false;
                    this.dbATLabel7.Width = 78F;
                    // 
                    // rptgrandtotal
                    // 
                    this.rptgrandtotal.DataField = "trnamtsum";
                    this.rptgrandtotal.Height = 18F;
                    this.rptgrandtotal.Left = 366F;
                    this.rptgrandtotal.Name = "rptgrandtotal";
                    this.rptgrandtotal.OutputFormat = "$#,##0.00;($#,##0.00)";
                    this.rptgrandtotal.Parent = this.ReportFooter;
                    this.rptgrandtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
                    this.rptgrandtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
                    this.rptgrandtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.rptgrandtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.rptgrandtotal.Top = 6F;
                    this.rptgrandtotal.Visible = false;
                    this.rptgrandtotal.Width = 96F;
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
                    this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
                    // dbATTextBox22
                    // 
                    this.dbATTextBox22.DataField = "";
                    this.dbATTextBox22.Height = 17.04F;
                    this.dbATTextBox22.Left = 438F;
                    this.dbATTextBox22.Name = "dbATTextBox22";
                    this.dbATTextBox22.OutputFormat = "0.00";
                    this.dbATTextBox22.Parent = this.groupFooter1;
                    this.dbATTextBox22.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATTextBox22.Top = 24F;
                    this.dbATTextBox22.Width = 54F;
                    // 
                    // dbATTextBox26
                    // 
                    this.dbATTextBox26.DataField = "";
                    this.dbATTextBox26.Height = 17.04F;
                    this.dbATTextBox26.Left = 492F;
                    this.dbATTextBox26.Name = "dbATTextBox26";
                    this.dbATTextBox26.OutputFormat = "$#,##0.00";
                    this.dbATTextBox26.Parent = this.groupFooter1;
                    this.dbATTextBox26.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.dbATTextBox26.Top = 24F;
                    this.dbATTextBox26.Width = 54F;
                    // 
                    // dbATTextBox31
                    // 
                    this.dbATTextBox31.Height = 18F;
                    this.dbATTextBox31.Left = 288F;
                    this.dbATTextBox31.Name = "dbATTextBox31";
                    this.dbATTextBox31.OutputFormat = "0.00";
                    this.dbATTextBox31.Parent = this.groupFooter1;
                    this.dbATTextBox31.Top = 24F;
                    this.dbATTextBox31.Visible = false;
                    this.dbATTextBox31.Width = 72F;
                    // 
                    // rpt_lvstk_purchases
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
                    this.DataFetch += new System.EventHandler(this.rpt_lvstk_purchases_DataFetch);
                    this.DataInitialize += new System.EventHandler(this.rpt_lvstk_purchases_DataInitialize);
                    this.ReportEnd += new System.EventHandler(this.rpt_lvstk_purchases_ReportEnd);
                    this.ReportStart += new System.EventHandler(this.rpt_lvstk_purchases_ReportStart);
                    ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

                }
        #endregion
				
	}
}
