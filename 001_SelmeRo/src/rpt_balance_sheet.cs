/*
 * Produces a balance-sheet report from a query. ReportStart builds a DataReader from the
 * connection and query strings, DataInitialize opens it, and each DataFetch reads one row and
 * copies its columns into the report's fields by name until Read fails and EOF is set. ReportEnd
 * then closes the reader. Rows are grouped and subtotalled by the section layout built in
 * InitializeComponent, while the asset, liability and equity totals in the footer come from the
 * constructor rather than from the rows. Initialize handlers for the page header, the detail row
 * and the first group footer fill labels, number pages and shade alternate rows, using counters
 * that ReportStart resets.
 */
using System;
using dbAutoTrack.DataReports;

namespace selmero
{
	/// <summary>
	/// The section layout is built in InitializeComponent, and data flows through the event
	/// handlers wired at its end.
	/// </summary>
	public class rpt_balance_sheet : dbAutoTrack.DataReports.Design.dbATReport
    {
        private dbAutoTrack.DataReports.Detail Detail;
        private dbAutoTrack.DataReports.PageHeader PageHeader;
        private dbAutoTrack.DataReports.PageFooter PageFooter;
        private dbAutoTrack.DataReports.GroupHeader groupHeader1;
        private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        private System.ComponentModel.Container components;
        private string _datapath;

        private string _rpttitle="";
        private string _rptdate="";
        private string _rptstart="";
        private string _rptend="";

        private double _total1 = 0;
        private double _total2 = 0;
        /// <summary>
        /// Totals supplied by the caller and shown in the report footer as given; no row values are
        /// added into them.
        /// </summary>
        private double _totass =0;
        private double _totliab = 0;
        private double _toteq = 0;

        string _accttype = "";
        string _acctterm = "";
        /// <summary>
        /// Holds the ACCTTABLETYPE of the previously fetched row so that repeats can be blanked; it
        /// starts empty.
        /// </summary>
        string _accttermtype = "";
        private string _connstring ="";
        private bool _alternatecolors=false;

        private dbAutoTrack.DataReports.dbATTextBox dba;
        private string _querystring = "";
        private dbAutoTrack.DataReports.dbATTextBox trndec;
        private dbAutoTrack.DataReports.ReportHeader ReportHeader;
        private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
        private dbAutoTrack.DataReports.dbATTextBox rptenddate;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATTextBox trntotal;
        private dbAutoTrack.DataReports.dbATLine dbATLine5;
        private dbAutoTrack.DataReports.dbATLine dbATLine4;
        private dbAutoTrack.DataReports.dbATLine dbATLine3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLine dbATLine2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private dbAutoTrack.DataReports.dbATTextBox trnsubscct;
        private dbAutoTrack.DataReports.dbATTextBox grouptitle;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
        private dbAutoTrack.DataReports.GroupHeader groupHeader2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
        private dbAutoTrack.DataReports.GroupFooter groupFooter2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox trnqty;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
        private dbAutoTrack.DataReports.dbATTextBox acctsubtotal;
        private dbAutoTrack.DataReports.dbATTextBox subdec;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
        private dbAutoTrack.DataReports.GroupHeader groupHeader3;
        private dbAutoTrack.DataReports.GroupFooter groupFooter3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
        private string _dba="";
        /// <summary>
        /// Next page number to print; PageHeader_Initialize reads it and then increments it, and
        /// ReportStart resets it to 1.
        /// </summary>
        private int _pageNo=1;
        /// <summary>
        /// Shading toggle for detail rows; false means the next row is left transparent.
        /// </summary>
        private bool _altRow=false;

        private dbAutoTrack.DataReports.dbATLine dbATLine1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATTextBox rptdtg;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;

        private dbAutoTrack.DataReports.dbATTextBox pagenum;
        private dbAutoTrack.DataReports.dbATTextBox rpttitle;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
        private dbAutoTrack.DataReports.dbATPageBreak dbATPageBreak1;

        /// <summary>
        /// Created in ReportStart, opened in DataInitialize, read in DataFetch and closed in
        /// ReportEnd, so those events must run in that order.
        /// </summary>
        private DataReader _reader;
        private System.DateTime _datetime;
 

        /// <summary>
        /// Only stores its arguments; the caller must compute totass, totliab and toteq beforehand,
        /// because the report never derives them.
        /// </summary>
        public rpt_balance_sheet(string rptdate, string rptstart, string rptend, string dba,string rpttitle,string connstring,string querystring,bool alternatecolors,double totass, double totliab, double toteq)
        {
            _dba = dba;

            _rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;

            _rptdate = rptdate;
            _rptstart = rptstart;
            _rptend = rptend;

            _alternatecolors = alternatecolors;
            _totass = totass;
            _totliab = totliab;
            _toteq = toteq;

            // The fields are set before the layout is built; the handlers wired there read them
            // later, when the report runs.
            InitializeComponent();
        }

               
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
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
            // Header boxes are filled from constructor values on every page rather than bound to
            // row data.
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            rptstartdate.Value = _rptstart;
            rptenddate.Value = _rptend;

            dba.Value = _dba;

            // With _pageNo 3 and MaxPages 7 this prints "Page : 3 of 7"; the count stays right
            // only if the header is initialized once per page.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + base.MaxPages;
            _pageNo++;
        }

        private void PageFooter_Initialize(object sender, System.EventArgs e)
        {
        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {
        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {
            // Overrides the box's own binding with ACCTTABLE from whichever row is current when
            // the footer is initialized.
            dbATTextBox4.Value = base.GetCurrentDBValue("ACCTTABLE").ToString();
        }

        private void groupHeader2_Initialize(object sender, System.EventArgs e)
        {
        }

        private void groupFooter2_Initialize(object sender, System.EventArgs e)
        {
        }
        #region DataReport Designer generated code

        /// <summary>
        /// This method is used only by the Data Report designer
        /// Do not change
        /// </summary>
        private void InitializeComponent() {
            //
            // Detail
            //
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnsubscct = new dbAutoTrack.DataReports.dbATTextBox();
            this.trnqty = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndec = new dbAutoTrack.DataReports.dbATTextBox();
            this.trntotal = new dbAutoTrack.DataReports.dbATTextBox();

            //
            // PageHeader
            //
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            //
            // PageFooter
            //
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();

            //
            // groupHeader1
            //
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            //
            // groupFooter1
            //
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATPageBreak1 = new dbAutoTrack.DataReports.dbATPageBreak();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            //
            // ReportHeader
            //
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            //
            // ReportFooter
            //
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine5 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine4 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine3 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
            //
            // groupHeader2
            //
            this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            //
            // groupFooter2
            //
            this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
            this.subdec = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            //
            // groupHeader3
            //
            this.groupHeader3 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            //
            // groupFooter3
            //
            this.groupFooter3 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						dbATTextBox19,
																						dbATTextBox10,
																						trnsubscct,
																						trnqty,
																						trndec,
																						trntotal
																					});
            this.Detail.Height = 20F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox19
            // 
            this.dbATTextBox19.DataField = "SHAREQTY";
            this.dbATTextBox19.Height = 18F;
            this.dbATTextBox19.Left = 414F;
            this.dbATTextBox19.Name = "dbATTextBox19";
            this.dbATTextBox19.OutputFormat = "0.000";
            this.dbATTextBox19.Parent = this.Detail;
            this.dbATTextBox19.Text = "trnqty";
            this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox19.Top = 0F;
            this.dbATTextBox19.Width = 84F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "ACCTTABLETYPE";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 6F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.Parent = this.Detail;
            this.dbATTextBox10.Text = "Intermediate Liabilities";
            this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 126F;
            // 
            // trnsubscct
            // 
            this.trnsubscct.DataField = "TRNACCTNAME";
            this.trnsubscct.Height = 24F;
            this.trnsubscct.Left = 132F;
            this.trnsubscct.Name = "trnsubscct";
            this.trnsubscct.Parent = this.Detail;
            this.trnsubscct.Text = "trnsubacct";
            this.trnsubscct.Top = 0F;
            this.trnsubscct.Width = 204F;
            this.trnsubscct.WordWrap = false;
            // 
            // trnqty
            // 
            this.trnqty.DataField = "ACCTQTY";
            this.trnqty.Height = 18F;
            this.trnqty.Left = 330F;
            this.trnqty.Name = "trnqty";
            this.trnqty.OutputFormat = "0.000";
            this.trnqty.Parent = this.Detail;
            this.trnqty.Text = "trnqty";
            this.trnqty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trnqty.Top = 0F;
            this.trnqty.Width = 84F;
            // 
            // trndec
            // 
            this.trndec.DataField = "ACCTBAL";
            this.trndec.Height = 18F;
            this.trndec.Left = 498F;
            this.trndec.Name = "trndec";
            this.trndec.OutputFormat = "$#,##0.00";
            this.trndec.Parent = this.Detail;
            this.trndec.Text = "trndec";
            this.trndec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trndec.Top = 0F;
            this.trndec.Width = 96F;
            // 
            // trntotal
            // 
            this.trntotal.DataField = "ACCTMKTVAL";
            this.trntotal.Height = 18F;
            this.trntotal.Left = 594F;
            this.trntotal.Name = "trntotal";
            this.trntotal.OutputFormat = "$#,##0.00";
            this.trntotal.Parent = this.Detail;
            this.trntotal.Text = "trntotal";
            this.trntotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.trntotal.Top = 0F;
            this.trntotal.Width = 114F;


            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                             rpttitle,
                                                                                             pagenum,
                                                                                             rptdtg,
                                                                                             dba,
                                                                                             rptstartdate,
                                                                                             rptenddate,
                                                                                             dbATLabel11,
                                                                                             dbATLabel12});
            this.PageHeader.Height = 104F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 25.2F;
            this.rpttitle.Left = 156F;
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
            this.pagenum.Left = 600F;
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
            this.dba.Width = 264F;
            // 
            // rptstartdate
            // 
            this.rptstartdate.Height = 24F;
            this.rptstartdate.Left = 288F;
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
            this.rptenddate.Left = 360F;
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
            this.dbATLabel11.Left = 348F;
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
            this.dbATLabel12.Left = 228F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.PageHeader;
            this.dbATLabel12.Text = "Report for";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel12.Top = 54F;
            this.dbATLabel12.Width = 60F;

            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Initialize += new System.EventHandler(this.PageFooter_Initialize);


            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              dbATLabel17,
                                                                                              dbATLabel1,
                                                                                              dbATLabel10,
                                                                                              dbATLabel3,
                                                                                              dbATLabel2,
                                                                                              dbATLine1,
                                                                                              dbATTextBox7});
            this.groupHeader1.Height = 23F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel17
            // 
            this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel17.Height = 18F;
            this.dbATLabel17.Left = 420F;
            this.dbATLabel17.Name = "dbATLabel17";
            this.dbATLabel17.Parent = this.groupHeader1;
            this.dbATLabel17.Text = "Share Quantity";
            this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel17.Top = 0F;
            this.dbATLabel17.Width = 96F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 534F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Cost";
            this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel1.Top = 0F;
            this.dbATLabel1.Width = 48F;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 132F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Account";
            this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel10.Top = 0F;
            this.dbATLabel10.Width = 60F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 342F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Quantity";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel3.Top = 0F;
            this.dbATLabel3.Width = 60F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 636F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Market Value";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel2.Top = 0F;
            this.dbATLabel2.Width = 72F;
            // 
            // dbATLine1
            // 
            this.dbATLine1.LineWeight = 1F;
            this.dbATLine1.Name = "dbATLine1";
            this.dbATLine1.Parent = this.groupHeader1;
            this.dbATLine1.X1 = 708F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 18F;
            this.dbATLine1.Y2 = 18F;

            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "ACCTTABLE";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 0F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.Parent = this.groupHeader1;
            this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Visible = false;
            this.dbATTextBox7.Width = 186F;


            // 
            // groupFooter1
            // 
            this.groupFooter1.CanGrow = false;
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              dbATTextBox21,
                                                                                              dbATPageBreak1,
                                                                                              dbATTextBox4,
                                                                                              dbATTextBox1,
                                                                                              dbATTextBox6,
                                                                                              dbATLabel9,
                                                                                              dbATTextBox2});
            this.groupFooter1.Height = 64F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);


            // 
            // dbATTextBox21
            // 
            this.dbATTextBox21.DataField = "ACCTQTY";
            this.dbATTextBox21.Height = 18F;
            this.dbATTextBox21.Left = 342F;
            this.dbATTextBox21.Name = "dbATTextBox21";
            this.dbATTextBox21.OutputFormat = "0.000";
            this.dbATTextBox21.Parent = this.groupFooter1;
            this.dbATTextBox21.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox21.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox21.Text = "trnqty";
            this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox21.Top = 6F;
            this.dbATTextBox21.Width = 72F;
            // 
            // dbATPageBreak1
            // 
            this.dbATPageBreak1.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATPageBreak1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATPageBreak1.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATPageBreak1.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATPageBreak1.Name = "dbATPageBreak1";
            this.dbATPageBreak1.Parent = this.groupFooter1;
            this.dbATPageBreak1.Top = 48F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "ACCTTABLE";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 168F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.groupFooter1;
            this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox4.Top = 6F;
            this.dbATTextBox4.Width = 120F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "ACCTMKTVAL";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 600F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.OutputFormat = "$#,##0.00";
            this.dbATTextBox1.Parent = this.groupFooter1;
            this.dbATTextBox1.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox1.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox1.Text = "subdec";
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox1.Top = 6F;
            this.dbATTextBox1.Width = 108F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "SHAREQTY";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 420F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "0.000";
            this.dbATTextBox6.Parent = this.groupFooter1;
            this.dbATTextBox6.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox6.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox6.Text = "trnqty";
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox6.Top = 6F;
            this.dbATTextBox6.Width = 72F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 288F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupFooter1;
            this.dbATLabel9.Text = "Total:";
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel9.Top = 6F;
            this.dbATLabel9.Width = 36F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "ACCTBAL";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 498F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "$#,##0.00";
            this.dbATTextBox2.Parent = this.groupFooter1;
            this.dbATTextBox2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox2.Text = "subinc";
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox2.Top = 6F;
            this.dbATTextBox2.Width = 96F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";

            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              dbATLabel16,
                                                                                              dbATLabel15,
                                                                                              dbATLabel14,
                                                                                              dbATLine5,
                                                                                              dbATLine4,
                                                                                              dbATLine3,
                                                                                              dbATLabel8,
                                                                                              dbATLabel7,
                                                                                              dbATLabel5,
                                                                                              dbATLabel4,
                                                                                              dbATLine2,
                                                                                              dbATTextBox14,
                                                                                              dbATTextBox15,
                                                                                              dbATTextBox16});
            this.ReportFooter.Height = 197F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLabel16
            // 
            this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel16.Height = 18F;
            this.dbATLabel16.Left = 186F;
            this.dbATLabel16.Name = "dbATLabel16";
            this.dbATLabel16.Parent = this.ReportFooter;
            this.dbATLabel16.Text = "Owners Equity";
            this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel16.Top = 18F;
            this.dbATLabel16.Width = 96F;
            // 
            // dbATLabel15
            // 
            this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel15.Height = 18F;
            this.dbATLabel15.Left = 132F;
            this.dbATLabel15.Name = "dbATLabel15";
            this.dbATLabel15.Parent = this.ReportFooter;
            this.dbATLabel15.Text = "Total Owners Equity";
            this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel15.Top = 42F;
            this.dbATLabel15.Width = 150F;
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 18F;
            this.dbATLabel14.Left = 54F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = this.ReportFooter;
            this.dbATLabel14.Text = "Total Liabilities + Owners Equity";
            this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel14.Top = 66F;
            this.dbATLabel14.Width = 228F;
            // 
            // dbATLine5
            // 
            this.dbATLine5.LineWeight = 1F;
            this.dbATLine5.Name = "dbATLine5";
            this.dbATLine5.Parent = this.ReportFooter;
            this.dbATLine5.X1 = 138F;
            this.dbATLine5.X2 = 402F;
            this.dbATLine5.Y1 = 126F;
            this.dbATLine5.Y2 = 126F;
            // 
            // dbATLine4
            // 
            this.dbATLine4.LineWeight = 1F;
            this.dbATLine4.Name = "dbATLine4";
            this.dbATLine4.Parent = this.ReportFooter;
            this.dbATLine4.X1 = 474F;
            this.dbATLine4.X2 = 558F;
            this.dbATLine4.Y1 = 180F;
            this.dbATLine4.Y2 = 180F;
            // 
            // dbATLine3
            // 
            this.dbATLine3.LineWeight = 1F;
            this.dbATLine3.Name = "dbATLine3";
            this.dbATLine3.Parent = this.ReportFooter;
            this.dbATLine3.X1 = 138F;
            this.dbATLine3.X2 = 402F;
            this.dbATLine3.Y1 = 180F;
            this.dbATLine3.Y2 = 180F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 432F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.ReportFooter;
            this.dbATLabel8.Text = "Date";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel8.Top = 162F;
            this.dbATLabel8.Width = 36F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 432F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Date";
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel7.Top = 108F;
            this.dbATLabel7.Width = 36F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 66F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.ReportFooter;
            this.dbATLabel5.Text = "Signature";
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel5.Top = 162F;
            this.dbATLabel5.Width = 66F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 66F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.ReportFooter;
            this.dbATLabel4.Text = "Signature";
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel4.Top = 108F;
            this.dbATLabel4.Width = 66F;
            // 
            // dbATLine2
            // 
            this.dbATLine2.LineWeight = 1F;
            this.dbATLine2.Name = "dbATLine2";
            this.dbATLine2.Parent = this.ReportFooter;
            this.dbATLine2.X1 = 474F;
            this.dbATLine2.X2 = 558F;
            this.dbATLine2.Y1 = 126F;
            this.dbATLine2.Y2 = 126F;
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 288F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.OutputFormat = "$#,##0.00";
            this.dbATTextBox14.Parent = this.ReportFooter;
            this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATTextBox14.Top = 18F;
            this.dbATTextBox14.Width = 84F;
            // 
            // dbATTextBox15
            // 
            this.dbATTextBox15.DataField = "";
            this.dbATTextBox15.Height = 18F;
            this.dbATTextBox15.Left = 288F;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.OutputFormat = "$#,##0.00";
            this.dbATTextBox15.Parent = this.ReportFooter;
            this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATTextBox15.Top = 42F;
            this.dbATTextBox15.Width = 84F;
            // 
            // dbATTextBox16
            // 
            this.dbATTextBox16.DataField = "";
            this.dbATTextBox16.Height = 18F;
            this.dbATTextBox16.Left = 288F;
            this.dbATTextBox16.Name = "dbATTextBox16";
            this.dbATTextBox16.OutputFormat = "$#,##0.00";
            this.dbATTextBox16.Parent = this.ReportFooter;
            this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATTextBox16.Top = 66F;
            this.dbATTextBox16.Width = 84F;

            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.CanShrink = true;
            this.dbATTextBox3.DataField = "ACCTTABLE";
            this.dbATTextBox3.DistinctField = "ACCTTABLE";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 102F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.groupHeader1;
            this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 120F;

            // 
            // grouptitle
            // 
            this.grouptitle.DataField = "ACCTTERM";
            this.grouptitle.Height = 19.2F;
            this.grouptitle.Left = 6F;
            this.grouptitle.Name = "grouptitle";
            this.grouptitle.Parent = this.groupHeader1;
            this.grouptitle.Text = "trngroup";
            this.grouptitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grouptitle.Top = 0F;
            this.grouptitle.Width = 84F;


            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              dbATTextBox8});
            this.groupHeader2.Height = 36F;
            this.groupHeader2.Name = "groupHeader2";


            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "ACCTTERM";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 6F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.Parent = this.groupHeader2;
            this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 186F;


            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 36F;
            this.groupFooter2.Name = "groupFooter2";


            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 0F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.Parent = this.groupHeader1;
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 288F;


            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 336F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupFooter1;
            this.dbATLabel6.Text = "Sub Totals:";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 66F;
            // 
            // acctsubtotal
            // 
            this.acctsubtotal.DataField = "ACCTBAL";
            this.acctsubtotal.Height = 18F;
            this.acctsubtotal.Left = 486F;
            this.acctsubtotal.Name = "acctsubtotal";
            this.acctsubtotal.OutputFormat = "$#,##0.00";
            this.acctsubtotal.Parent = this.groupFooter1;
            this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.acctsubtotal.Text = "subinc";
            this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.acctsubtotal.Top = 0F;
            this.acctsubtotal.Width = 108F;
            // 
            // subdec
            // 
            this.subdec.DataField = "ACCTBAL";
            this.subdec.Height = 18F;
            this.subdec.Left = 606F;
            this.subdec.Name = "subdec";
            this.subdec.OutputFormat = "$#,##0.00";
            this.subdec.Parent = this.groupFooter1;
            this.subdec.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.subdec.Text = "subdec";
            this.subdec.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subdec.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.subdec.Top = 0F;
            this.subdec.Width = 102F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "ACCTQTY";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 420F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.OutputFormat = "0.000";
            this.dbATTextBox5.Parent = this.groupFooter1;
            this.dbATTextBox5.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox5.Text = "trnqty";
            this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 60F;

            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              dbATTextBox18});
            this.groupHeader3.Height = 0F;
            this.groupHeader3.Name = "groupHeader3";

            // 
            // dbATTextBox18
            // 
            this.dbATTextBox18.DataField = "ACCTTERM";
            this.dbATTextBox18.Height = 12F;
            this.dbATTextBox18.Left = 0F;
            this.dbATTextBox18.Name = "dbATTextBox18";
            this.dbATTextBox18.Parent = this.groupHeader3;
            this.dbATTextBox18.Top = 6F;
            this.dbATTextBox18.Width = 120F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              dbATTextBox20,
                                                                                              dbATLabel13,
                                                                                              dbATTextBox13,
                                                                                              dbATTextBox12,
                                                                                              dbATTextBox11});
            this.groupFooter3.Height = 27F;
            this.groupFooter3.KeepTogether = true;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // dbATTextBox20
            // 
            this.dbATTextBox20.DataField = "SHAREQTY";
            this.dbATTextBox20.Height = 18F;
            this.dbATTextBox20.Left = 426F;
            this.dbATTextBox20.Name = "dbATTextBox20";
            this.dbATTextBox20.OutputFormat = "0.000";
            this.dbATTextBox20.Parent = this.groupFooter3;
            this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox20.Text = "trnqty";
            this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox20.Top = 6F;
            this.dbATTextBox20.Width = 72F;
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 258F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.groupFooter3;
            this.dbATLabel13.Text = "Sub Totals:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATLabel13.Top = 6F;
            this.dbATLabel13.Width = 66F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "ACCTBAL";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 498F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "$#,##0.00";
            this.dbATTextBox13.Parent = this.groupFooter3;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.Text = "subinc";
            this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox13.Top = 6F;
            this.dbATTextBox13.Width = 96F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "ACCTMKTVAL";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 594F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "$#,##0.00";
            this.dbATTextBox12.Parent = this.groupFooter3;
            this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox12.Text = "subdec";
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox12.Top = 6F;
            this.dbATTextBox12.Width = 114F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "ACCTQTY";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 342F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "0.000";
            this.dbATTextBox11.Parent = this.groupFooter3;
            this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox11.Text = "trnqty";
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox11.Top = 6F;
            this.dbATTextBox11.Width = 72F;
            // 
            // dbATTextBox17
            // 
            this.dbATTextBox17.DataField = "ACCTTERM";
            this.dbATTextBox17.Height = 18F;
            this.dbATTextBox17.Left = 0F;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.Parent = this.groupHeader3;
            this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox17.Top = 0F;
            this.dbATTextBox17.Width = 186F;

            // 
            // Report
            // 
            this.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
                                                                             this.ReportHeader,
                                                                             this.PageHeader,
                                                                             this.groupHeader1,
                                                                             this.groupHeader3,
                                                                             this.Detail,
                                                                             this.groupFooter3,
                                                                             this.groupFooter1,
                                                                             this.ReportFooter,
                                                                             this.PageFooter});
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
		#endregion


        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
        {
            // Reset here so that a second run of the same instance numbers pages from 1 and starts
            // with an unshaded row.
            _pageNo=1;
            _altRow=false;

            _datetime = System.DateTime.Now;
            _reader = new DataReader();
            // Only records the connection and the query; nothing is read until DataInitialize
            // opens the reader.
            _reader.SetQueryString(_connstring, _querystring);
        }

        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
        {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e)
        {
            // When shading is on, rows go transparent, gray, transparent and so on; the first row
            // is transparent because _altRow starts false.
            if (_alternatecolors == true)
            {
                if (_altRow == true)
                {
                    this.Detail.BackColor = System.Drawing.Color.LightGray;
                    _altRow = false;
                }
                else
                {
                    this.Detail.BackColor = System.Drawing.Color.Transparent;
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
            dbutil _dbutil = new dbutil();

            // Each DataFetch consumes exactly one row; EOF is set only when Read returns false,
            // which ends the detail rows.
            if(_reader.Read())
            {
                foreach (dbAutoTrack.DataReports.dbATField _field in this.Fields)
                {
                    // Each report field is filled from the reader column with the same name, so
                    // the lookup is by name, not by position.
                    _field.Value = _reader[_field.Name];
                }
                try
                {
                    // A zero quantity is blanked, since "0" parses to 0 and trnqty is cleared; a
                    // null Value or text that fails to parse throws into the empty catch, and the
                    // box is left as it was.
                    string _p = trnqty.Value.ToString();
                    double pqty = double.Parse(_p);
                    if (pqty == 0)
                    {
                        trnqty.Value = null;
                    }
                }
                catch (Exception)
                {
                }

                // Shows ACCTTABLETYPE only on the first of consecutive rows that share it: with
                // types A, A, B the box shows A, blank, B.
                if (_accttermtype == base.GetCurrentDBValue("ACCTTABLETYPE").ToString())
                {
                    dbATTextBox10.Value = null;
                }
                else
                {
                    _accttermtype = base.GetCurrentDBValue("ACCTTABLETYPE").ToString();
                }

                // These three boxes are rewritten on every row with the same constructor-derived
                // values, so the report footer shows them no matter which row was fetched last.
                dbATTextBox14.Value = _toteq;
                // Owners' equity shown is assets minus liabilities; for
                // example, 500 - 200 gives 300.
                dbATTextBox15.Value = _totass - _totliab;
                // Liabilities plus the equity figure above, so it always equals assets; for
                // example, 200 + 300 gives 500.
                dbATTextBox16.Value = _totliab + (_totass - _totliab);
            }
            else
            {
                EOF = true;
            }
        }

    }
}
