/*
 * Prints a payroll register through the dbAutoTrack report engine, whose events drive all the data
 * access and formatting. The constructor only stores header text, a connection string, a query and
 * a shading flag. ReportStart then creates a DataReader and gives it the query, DataInitialize
 * opens it, DataFetch copies one row per call into the report's Fields until Read fails and EOF is
 * set, and ReportEnd closes it. Each page header is filled from the stored strings plus a running
 * page counter, and detail rows may alternate their shading. Group footer boxes sum the hours and
 * money columns per group, and report footer boxes sum them over all rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports.Data;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
namespace selmero
{
    /// <summary>
    /// Payroll register report.
    /// </summary>
    public class rpt_payroll_reg : dbATReport
    {
        /// <summary>
        /// The one section whose BackColor is changed at run time, by Detail_Initialize, which runs
        /// once for each detail row.
        /// </summary>
        private dbAutoTrack.DataReports.Detail Detail;
        private dbAutoTrack.DataReports.dbATTextBox trndate;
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
        private String _datapath;
        private String _rpttitle;
        private String _rptdate;
        private String _rptstart;
        private String _rptend;
        /// <summary>
        /// Passed to DataReader.SetQueryString together with _querystring when the report starts.
        /// Nothing touches the database before then.
        /// </summary>
        private String _connstring;
        /// <summary>
        /// When false, Detail_Initialize leaves the row background as the designer set it, and
        /// _altRow is never flipped.
        /// </summary>
        private Boolean _alternatecolors;
        private dbAutoTrack.DataReports.dbATTextBox dba;
        private String _querystring;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.ReportHeader ReportHeader;
        private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
        private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
        private dbAutoTrack.DataReports.dbATTextBox rptenddate;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATTextBox empssn;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel19;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel18;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel23;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel22;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel21;
        private dbAutoTrack.DataReports.dbATTextBox hours_ot;
        private dbAutoTrack.DataReports.dbATTextBox l_hours_reg;
        private dbAutoTrack.DataReports.dbATTextBox gross;
        private dbAutoTrack.DataReports.dbATTextBox pretax;
        private dbAutoTrack.DataReports.dbATTextBox fica;
        private dbAutoTrack.DataReports.dbATTextBox fed_whd;
        private dbAutoTrack.DataReports.dbATTextBox medi;
        private dbAutoTrack.DataReports.dbATTextBox advance;
        private dbAutoTrack.DataReports.dbATTextBox retire_whd;
        private dbAutoTrack.DataReports.dbATTextBox misc_whd;
        private dbAutoTrack.DataReports.dbATTextBox state_whd;
        private dbAutoTrack.DataReports.dbATTextBox netpay;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATTextBox medicalwhd;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox23;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox24;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox25;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox26;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox27;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox28;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel24;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox29;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox30;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox31;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel27;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel26;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel25;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox32;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox33;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox34;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel30;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel29;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel28;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox35;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox36;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox37;
        private String _dba;
        /// <summary>
        /// Page number shown in the next page header. It is reset to 1 at ReportStart and advanced
        /// after each header is filled.
        /// </summary>
        private int _pageNo;
        /// <summary>
        /// Parity flag for row shading. False means the next detail row is drawn transparent.
        /// </summary>
        private Boolean _altRow;
        /// <summary>
        /// Created anew in ReportStart. DataInitialize, DataFetch and ReportEnd use it without a
        /// null check, so they rely on ReportStart having run first.
        /// </summary>
        private DataReader _reader;
        private DateTime _datetime;

        /// <summary>
        /// Only stores its arguments; InitializeComponent builds the sections and attaches the
        /// event handlers. The strings go into the page header as given, without parsing or
        /// formatting.
        /// </summary>
        public rpt_payroll_reg(String rptdate, String rptstart, String rptend, String dba, String rpttitle, String connstring, String querystring, Boolean alternatecolors)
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
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the component container. The base report is disposed
            // in either case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs for each page header. Every header shows the same title, date and range strings,
        /// and only the page text changes from page to page.
        /// </summary>
        private void PageHeader_Initialize(object sender, System.EventArgs e)
        {
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            rptstartdate.Value = _rptstart;
            rptenddate.Value = _rptend;
            dba.Value = _dba;
            // Uses the counter before incrementing it, so the first header reads "Page : 1 of N"
            // and the third reads "Page : 3 of N". N is the engine's MaxPages value at the moment
            // this header is built.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
            _pageNo++;
        }

        /// <summary>
        /// Resets the per-run state, so a second run of the same instance again starts at page 1,
        /// with an unshaded first row and a fresh reader.
        /// </summary>
        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
        {
            _pageNo = 1;
            _altRow = false;
            _datetime = System.DateTime.Now;
            _reader = new DataReader();
            // Only records the connection and the query. The reader is opened later, in
            // DataInitialize.
            _reader.SetQueryString(_connstring, _querystring);
        }

        /// <summary>
        /// Closes the reader created at ReportStart at the end of the run.
        /// </summary>
        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
        {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e)
        {
            // Shading alternates only while the flag from the constructor is true.
            if (_alternatecolors == true)
            {
                // Trace with _altRow false after ReportStart: row 1 goes Transparent and sets the
                // flag true. Row 2 goes LightGray and clears it, and row 3 is Transparent again.
                if (_altRow == true)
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

        /// <summary>
        /// Opens the reader, which needs the query string set in ReportStart to be already in
        /// place.
        /// </summary>
        private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
        {
            _reader.Open();
        }

        /// <summary>
        /// Supplies one record to the engine per call. Returning without setting EOF tells the
        /// engine that a row is ready to lay out.
        /// </summary>
        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
        {
            if (_reader.Read())
            {
                // Each report field is filled from the reader column with the same Name. The
                // engine's field names and the query's column names must therefore match for every
                // field.
                foreach (dbATField fld in Fields)
                {
                    fld.Value = _reader[fld.Name];
                }
            }
            else
            {
                // Ends the data. If the query returns no rows, the first call lands here, and no
                // detail rows or per-row values are produced.
                EOF = true;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox35 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
            this.netpay = new dbAutoTrack.DataReports.dbATTextBox();
            this.advance = new dbAutoTrack.DataReports.dbATTextBox();
            this.retire_whd = new dbAutoTrack.DataReports.dbATTextBox();
            this.misc_whd = new dbAutoTrack.DataReports.dbATTextBox();
            this.state_whd = new dbAutoTrack.DataReports.dbATTextBox();
            this.fed_whd = new dbAutoTrack.DataReports.dbATTextBox();
            this.medi = new dbAutoTrack.DataReports.dbATTextBox();
            this.medicalwhd = new dbAutoTrack.DataReports.dbATTextBox();
            this.pretax = new dbAutoTrack.DataReports.dbATTextBox();
            this.hours_ot = new dbAutoTrack.DataReports.dbATTextBox();
            this.trndate = new dbAutoTrack.DataReports.dbATTextBox();
            this.l_hours_reg = new dbAutoTrack.DataReports.dbATTextBox();
            this.gross = new dbAutoTrack.DataReports.dbATTextBox();
            this.fica = new dbAutoTrack.DataReports.dbATTextBox();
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
            this.dbATLabel30 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel29 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel28 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel23 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel22 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.empssn = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox36 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATTextBox37 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox34 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                        this.dbATTextBox35,
                                                                                        this.dbATTextBox32,
                                                                                        this.dbATTextBox29,
                                                                                        this.dbATTextBox28,
                                                                                        this.netpay,
                                                                                        this.advance,
                                                                                        this.retire_whd,
                                                                                        this.misc_whd,
                                                                                        this.state_whd,
                                                                                        this.fed_whd,
                                                                                        this.medi,
                                                                                        this.medicalwhd,
                                                                                        this.pretax,
                                                                                        this.hours_ot,
                                                                                        this.trndate,
                                                                                        this.l_hours_reg,
                                                                                        this.gross,
                                                                                        this.fica});
            this.Detail.Height = 17F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox35
            // 
            this.dbATTextBox35.DataField = "emp_med";
            this.dbATTextBox35.Height = 18F;
            this.dbATTextBox35.Left = 462F;
            this.dbATTextBox35.Name = "dbATTextBox35";
            this.dbATTextBox35.OutputFormat = "0.00";
            this.dbATTextBox35.Parent = this.Detail;
            this.dbATTextBox35.Text = "9999.99";
            this.dbATTextBox35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox35.Top = 0F;
            this.dbATTextBox35.Width = 54F;
            // 
            // dbATTextBox32
            // 
            this.dbATTextBox32.DataField = "emp_fica";
            this.dbATTextBox32.Height = 18F;
            this.dbATTextBox32.Left = 354F;
            this.dbATTextBox32.Name = "dbATTextBox32";
            this.dbATTextBox32.OutputFormat = "0.00";
            this.dbATTextBox32.Parent = this.Detail;
            this.dbATTextBox32.Text = "9999.99";
            this.dbATTextBox32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox32.Top = 0F;
            this.dbATTextBox32.Width = 54F;
            // 
            // dbATTextBox29
            // 
            this.dbATTextBox29.DataField = "county_whd";
            this.dbATTextBox29.Height = 18F;
            this.dbATTextBox29.Left = 690F;
            this.dbATTextBox29.Name = "dbATTextBox29";
            this.dbATTextBox29.OutputFormat = "0.00";
            this.dbATTextBox29.Parent = this.Detail;
            this.dbATTextBox29.Text = "999.99";
            this.dbATTextBox29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox29.Top = 0F;
            this.dbATTextBox29.Width = 42F;
            // 
            // dbATTextBox28
            // 
            this.dbATTextBox28.DataField = "trnnum";
            this.dbATTextBox28.Height = 19.2F;
            this.dbATTextBox28.Left = 960F;
            this.dbATTextBox28.Name = "dbATTextBox28";
            this.dbATTextBox28.Parent = this.Detail;
            this.dbATTextBox28.Text = "trnnum";
            this.dbATTextBox28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox28.Top = 0F;
            this.dbATTextBox28.Width = 54F;
            // 
            // netpay
            // 
            this.netpay.DataField = "netpay";
            this.netpay.Height = 18F;
            this.netpay.Left = 900F;
            this.netpay.Name = "netpay";
            this.netpay.OutputFormat = "0.00";
            this.netpay.Parent = this.Detail;
            this.netpay.Text = "999999.99";
            this.netpay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.netpay.Top = 0F;
            this.netpay.Width = 60F;
            // 
            // advance
            // 
            this.advance.DataField = "advance";
            this.advance.Height = 18F;
            this.advance.Left = 840F;
            this.advance.Name = "advance";
            this.advance.OutputFormat = "0.00";
            this.advance.Parent = this.Detail;
            this.advance.Text = "9999.99";
            this.advance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.advance.Top = 0F;
            this.advance.Width = 54F;
            // 
            // retire_whd
            // 
            this.retire_whd.DataField = "retire_whd";
            this.retire_whd.Height = 18F;
            this.retire_whd.Left = 786F;
            this.retire_whd.Name = "retire_whd";
            this.retire_whd.OutputFormat = "0.00";
            this.retire_whd.Parent = this.Detail;
            this.retire_whd.Text = "9999.99";
            this.retire_whd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.retire_whd.Top = 0F;
            this.retire_whd.Width = 48F;
            // 
            // misc_whd
            // 
            this.misc_whd.DataField = "misc_whd";
            this.misc_whd.Height = 18F;
            this.misc_whd.Left = 738F;
            this.misc_whd.Name = "misc_whd";
            this.misc_whd.OutputFormat = "0.00";
            this.misc_whd.Parent = this.Detail;
            this.misc_whd.Text = "999.99";
            this.misc_whd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.misc_whd.Top = 0F;
            this.misc_whd.Width = 42F;
            // 
            // state_whd
            // 
            this.state_whd.DataField = "state_whd";
            this.state_whd.Height = 18F;
            this.state_whd.Left = 642F;
            this.state_whd.Name = "state_whd";
            this.state_whd.OutputFormat = "0.00";
            this.state_whd.Parent = this.Detail;
            this.state_whd.Text = "9999.99";
            this.state_whd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.state_whd.Top = 0F;
            this.state_whd.Width = 48F;
            // 
            // fed_whd
            // 
            this.fed_whd.DataField = "fed_whd";
            this.fed_whd.Height = 18F;
            this.fed_whd.Left = 582F;
            this.fed_whd.Name = "fed_whd";
            this.fed_whd.OutputFormat = "0.00";
            this.fed_whd.Parent = this.Detail;
            this.fed_whd.Text = "9999.99";
            this.fed_whd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.fed_whd.Top = 0F;
            this.fed_whd.Width = 60F;
            // 
            // medi
            // 
            this.medi.DataField = "medi";
            this.medi.Height = 18F;
            this.medi.Left = 408F;
            this.medi.Name = "medi";
            this.medi.OutputFormat = "0.00";
            this.medi.Parent = this.Detail;
            this.medi.Text = "9999.99";
            this.medi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.medi.Top = 0F;
            this.medi.Width = 54F;
            // 
            // medicalwhd
            // 
            this.medicalwhd.DataField = "medical";
            this.medicalwhd.Height = 18F;
            this.medicalwhd.Left = 516F;
            this.medicalwhd.Name = "medicalwhd";
            this.medicalwhd.OutputFormat = "0.00";
            this.medicalwhd.Parent = this.Detail;
            this.medicalwhd.Text = "9999.99";
            this.medicalwhd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.medicalwhd.Top = 0F;
            this.medicalwhd.Width = 66F;
            // 
            // pretax
            // 
            this.pretax.DataField = "pretax";
            this.pretax.Height = 18F;
            this.pretax.Left = 240F;
            this.pretax.Name = "pretax";
            this.pretax.OutputFormat = "0.00";
            this.pretax.Parent = this.Detail;
            this.pretax.Text = "9999.99";
            this.pretax.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pretax.Top = 0F;
            this.pretax.Width = 54F;
            // 
            // hours_ot
            // 
            this.hours_ot.DataField = "hours_ot";
            this.hours_ot.DistinctField = "";
            this.hours_ot.Height = 18F;
            this.hours_ot.Left = 126F;
            this.hours_ot.Name = "hours_ot";
            this.hours_ot.OutputFormat = "0.00";
            this.hours_ot.Parent = this.Detail;
            this.hours_ot.Text = "99";
            this.hours_ot.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.hours_ot.Top = 0F;
            this.hours_ot.Width = 42F;
            // 
            // trndate
            // 
            this.trndate.DataField = "trndate";
            this.trndate.Height = 18F;
            this.trndate.Left = 6F;
            this.trndate.Name = "trndate";
            this.trndate.Parent = this.Detail;
            this.trndate.Text = "";
            this.trndate.Top = 0F;
            this.trndate.Width = 78F;
            // 
            // l_hours_reg
            // 
            this.l_hours_reg.DataField = "hours_reg";
            this.l_hours_reg.DistinctField = "";
            this.l_hours_reg.Height = 18F;
            this.l_hours_reg.Left = 84F;
            this.l_hours_reg.Name = "l_hours_reg";
            this.l_hours_reg.OutputFormat = "0.00";
            this.l_hours_reg.Parent = this.Detail;
            this.l_hours_reg.Text = "999.99";
            this.l_hours_reg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.l_hours_reg.Top = 0F;
            this.l_hours_reg.Width = 42F;
            // 
            // gross
            // 
            this.gross.DataField = "gross";
            this.gross.Height = 18F;
            this.gross.Left = 168F;
            this.gross.Name = "gross";
            this.gross.OutputFormat = "0.00";
            this.gross.Parent = this.Detail;
            this.gross.Text = "9999.99";
            this.gross.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.gross.Top = 0F;
            this.gross.Width = 72F;
            // 
            // fica
            // 
            this.fica.DataField = "fica";
            this.fica.Height = 18F;
            this.fica.Left = 294F;
            this.fica.Name = "fica";
            this.fica.OutputFormat = "0.00";
            this.fica.Parent = this.Detail;
            this.fica.Text = "9999.99";
            this.fica.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.fica.Top = 0F;
            this.fica.Width = 54F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(
                new dbAutoTrack.DataReports.dbATControl[]
                {
                    this.rpttitle,
                    this.pagenum,
                    this.rptdtg,
                    this.dba,
                    this.rptstartdate,
                    this.rptenddate,
                    this.dbATLabel11,
                    this.dbATLabel12,
                });
            this.PageHeader.Height = 64F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 25.2F;
            this.rpttitle.Left = 330F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 6F;
            this.rpttitle.Width = 378F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 870F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.PageHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 12F;
            this.pagenum.Width = 108F;
            // 
            // rptdtg
            // 
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 12F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.PageHeader;
            this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rptdtg.Top = 36F;
            this.rptdtg.Width = 198F;
            // 
            // dba
            // 
            this.dba.DataField = "dba";
            this.dba.Height = 18F;
            this.dba.Left = 12F;
            this.dba.Name = "dba";
            this.dba.Parent = this.PageHeader;
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dba.Top = 12F;
            this.dba.Width = 246F;
            // 
            // rptstartdate
            // 
            this.rptstartdate.Height = 24F;
            this.rptstartdate.Left = 474F;
            this.rptstartdate.Name = "rptstartdate";
            this.rptstartdate.Parent = this.PageHeader;
            this.rptstartdate.Text = "00/00/0000";
            this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rptstartdate.Top = 36F;
            this.rptstartdate.Width = 60F;
            // 
            // rptenddate
            // 
            this.rptenddate.DataField = "";
            this.rptenddate.Height = 24F;
            this.rptenddate.Left = 546F;
            this.rptenddate.Name = "rptenddate";
            this.rptenddate.Parent = this.PageHeader;
            this.rptenddate.Text = "99/99/9999";
            this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rptenddate.Top = 36F;
            this.rptenddate.Width = 66F;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 12F;
            this.dbATLabel11.Left = 534F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.PageHeader;
            this.dbATLabel11.Text = "-";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel11.Top = 42F;
            this.dbATLabel11.Width = 12F;
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 24F;
            this.dbATLabel12.Left = 414F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.PageHeader;
            this.dbATLabel12.Text = "Report for";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel12.Top = 36F;
            this.dbATLabel12.Width = 60F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(
                new dbAutoTrack.DataReports.dbATControl[]
                {
                    this.dbATLabel30,
                    this.dbATLabel29,
                    this.dbATLabel28,
                    this.dbATLabel27,
                    this.dbATLabel26,
                    this.dbATLabel25,
                    this.dbATLabel24,
                    this.dbATLabel13,
                    this.dbATLabel4,
                    this.dbATLabel23,
                    this.dbATLabel22,
                    this.dbATLabel21,
                    this.dbATLabel20,
                    this.dbATLabel19,
                    this.dbATLabel18,
                    this.dbATLabel17,
                    this.dbATLabel16,
                    this.dbATLabel15,
                    this.dbATLabel14,
                    this.empssn,
                    this.dbATLabel10,
                    this.dbATLabel8,
                    this.dbATLabel5,
                    this.dbATLabel2,
                    this.grouptitle,
                    this.dbATLabel1,
                    this.dbATLine1,
                    this.dbATLabel3,
                    this.dbATLabel9
                });
            this.groupHeader1.Height = 79F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // dbATLabel30
            // 
            this.dbATLabel30.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel30.Height = 18F;
            this.dbATLabel30.Left = 408F;
            this.dbATLabel30.Name = "dbATLabel30";
            this.dbATLabel30.Parent = this.groupHeader1;
            this.dbATLabel30.Text = "Medicare";
            this.dbATLabel30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel30.Top = 60F;
            this.dbATLabel30.Width = 54F;
            // 
            // dbATLabel29
            // 
            this.dbATLabel29.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel29.Height = 18F;
            this.dbATLabel29.Left = 402F;
            this.dbATLabel29.Name = "dbATLabel29";
            this.dbATLabel29.Parent = this.groupHeader1;
            this.dbATLabel29.Text = "Employee";
            this.dbATLabel29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel29.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel29.Top = 42F;
            this.dbATLabel29.Width = 66F;
            // 
            // dbATLabel28
            // 
            this.dbATLabel28.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel28.Height = 18F;
            this.dbATLabel28.Left = 468F;
            this.dbATLabel28.Name = "dbATLabel28";
            this.dbATLabel28.Parent = this.groupHeader1;
            this.dbATLabel28.Text = "Employer";
            this.dbATLabel28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel28.Top = 42F;
            this.dbATLabel28.Width = 54F;
            // 
            // dbATLabel27
            // 
            this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel27.Height = 18F;
            this.dbATLabel27.Left = 288F;
            this.dbATLabel27.Name = "dbATLabel27";
            this.dbATLabel27.Parent = this.groupHeader1;
            this.dbATLabel27.Text = "FICA";
            this.dbATLabel27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel27.Top = 60F;
            this.dbATLabel27.Width = 54F;
            // 
            // dbATLabel26
            // 
            this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel26.Height = 18F;
            this.dbATLabel26.Left = 348F;
            this.dbATLabel26.Name = "dbATLabel26";
            this.dbATLabel26.Parent = this.groupHeader1;
            this.dbATLabel26.Text = "Employer";
            this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel26.Top = 42F;
            this.dbATLabel26.Width = 60F;
            // 
            // dbATLabel25
            // 
            this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel25.Height = 18F;
            this.dbATLabel25.Left = 282F;
            this.dbATLabel25.Name = "dbATLabel25";
            this.dbATLabel25.Parent = this.groupHeader1;
            this.dbATLabel25.Text = "Employee";
            this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel25.Top = 42F;
            this.dbATLabel25.Width = 66F;
            // 
            // dbATLabel24
            // 
            this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel24.Height = 18F;
            this.dbATLabel24.Left = 690F;
            this.dbATLabel24.Name = "dbATLabel24";
            this.dbATLabel24.Parent = this.groupHeader1;
            this.dbATLabel24.Text = "County";
            this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel24.Top = 60F;
            this.dbATLabel24.Width = 42F;
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 960F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.groupHeader1;
            this.dbATLabel13.Text = "Check #";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 60F;
            this.dbATLabel13.Width = 54F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 522F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Medical";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 60F;
            this.dbATLabel4.Width = 54F;
            // 
            // dbATLabel23
            // 
            this.dbATLabel23.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel23.Height = 18F;
            this.dbATLabel23.Left = 642F;
            this.dbATLabel23.Name = "dbATLabel23";
            this.dbATLabel23.Parent = this.groupHeader1;
            this.dbATLabel23.Text = "State";
            this.dbATLabel23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel23.Top = 60F;
            this.dbATLabel23.Width = 48F;
            // 
            // dbATLabel22
            // 
            this.dbATLabel22.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel22.Height = 18F;
            this.dbATLabel22.Left = 900F;
            this.dbATLabel22.Name = "dbATLabel22";
            this.dbATLabel22.Parent = this.groupHeader1;
            this.dbATLabel22.Text = "Net";
            this.dbATLabel22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel22.Top = 60F;
            this.dbATLabel22.Width = 54F;
            // 
            // dbATLabel21
            // 
            this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel21.Height = 18F;
            this.dbATLabel21.Left = 846F;
            this.dbATLabel21.Name = "dbATLabel21";
            this.dbATLabel21.Parent = this.groupHeader1;
            this.dbATLabel21.Text = "Advance";
            this.dbATLabel21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel21.Top = 60F;
            this.dbATLabel21.Width = 54F;
            // 
            // dbATLabel20
            // 
            this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel20.Height = 18F;
            this.dbATLabel20.Left = 774F;
            this.dbATLabel20.Name = "dbATLabel20";
            this.dbATLabel20.Parent = this.groupHeader1;
            this.dbATLabel20.Text = "Retirement";
            this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel20.Top = 60F;
            this.dbATLabel20.Width = 72F;
            // 
            // dbATLabel19
            // 
            this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel19.Height = 18F;
            this.dbATLabel19.Left = 468F;
            this.dbATLabel19.Name = "dbATLabel19";
            this.dbATLabel19.Parent = this.groupHeader1;
            this.dbATLabel19.Text = "Medicare";
            this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel19.Top = 60F;
            this.dbATLabel19.Width = 54F;
            // 
            // dbATLabel18
            // 
            this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel18.Height = 18F;
            this.dbATLabel18.Left = 732F;
            this.dbATLabel18.Name = "dbATLabel18";
            this.dbATLabel18.Parent = this.groupHeader1;
            this.dbATLabel18.Text = "Misc";
            this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel18.Top = 60F;
            this.dbATLabel18.Width = 42F;
            // 
            // dbATLabel17
            // 
            this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel17.Height = 18F;
            this.dbATLabel17.Left = 348F;
            this.dbATLabel17.Name = "dbATLabel17";
            this.dbATLabel17.Parent = this.groupHeader1;
            this.dbATLabel17.Text = "FICA";
            this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel17.Top = 60F;
            this.dbATLabel17.Width = 54F;
            // 
            // dbATLabel16
            // 
            this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel16.Height = 18F;
            this.dbATLabel16.Left = 228F;
            this.dbATLabel16.Name = "dbATLabel16";
            this.dbATLabel16.Parent = this.groupHeader1;
            this.dbATLabel16.Text = "PreTax";
            this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel16.Top = 60F;
            this.dbATLabel16.Width = 54F;
            // 
            // dbATLabel15
            // 
            this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel15.Height = 18F;
            this.dbATLabel15.Left = 84F;
            this.dbATLabel15.Name = "dbATLabel15";
            this.dbATLabel15.Parent = this.groupHeader1;
            this.dbATLabel15.Text = "Reg";
            this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel15.Top = 42F;
            this.dbATLabel15.Width = 30F;
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 18F;
            this.dbATLabel14.Left = 84F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = this.groupHeader1;
            this.dbATLabel14.Text = "Hrs";
            this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 60F;
            this.dbATLabel14.Width = 30F;
            // 
            // empssn
            // 
            this.empssn.DataField = "empssn";
            this.empssn.Height = 19.2F;
            this.empssn.Left = 66F;
            this.empssn.Name = "empssn";
            this.empssn.Parent = this.groupHeader1;
            this.empssn.Text = "empssn";
            this.empssn.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.empssn.Top = 24F;
            this.empssn.Width = 276F;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 0F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Employee:";
            this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel10.Top = 6F;
            this.dbATLabel10.Width = 66F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 126F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Hrs";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 60F;
            this.dbATLabel8.Width = 30F;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 576F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "Federal";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 60F;
            this.dbATLabel5.Width = 66F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 132F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "OT";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 42F;
            this.dbATLabel2.Width = 24F;
            // 
            // grouptitle
            // 
            this.grouptitle.DataField = "empname";
            this.grouptitle.Height = 19.2F;
            this.grouptitle.Left = 66F;
            this.grouptitle.Name = "grouptitle";
            this.grouptitle.Parent = this.groupHeader1;
            this.grouptitle.Text = "empname";
            this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grouptitle.Top = 6F;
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
            this.dbATLabel1.Width = 66F;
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
            this.dbATLine1.X1 = 1014F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 78F;
            this.dbATLine1.Y2 = 78F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 174F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Gross";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 60F;
            this.dbATLabel3.Width = 54F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 6F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "SSN:";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 24F;
            this.dbATLabel9.Width = 60F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(
                new dbAutoTrack.DataReports.dbATControl[]
                {
                    this.dbATTextBox36,
                    this.dbATTextBox33,
                    this.dbATTextBox30,
                    this.dbATTextBox14,
                    this.dbATTextBox13,
                    this.dbATTextBox12,
                    this.dbATTextBox11,
                    this.dbATTextBox10,
                    this.dbATTextBox9,
                    this.dbATTextBox8,
                    this.dbATTextBox7,
                    this.dbATTextBox6,
                    this.dbATTextBox5,
                    this.dbATTextBox4,
                    this.dbATTextBox2,
                    this.dbATTextBox1,
                    this.dbATLabel6
                });
            this.groupFooter1.Height = 19F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // dbATTextBox36
            // 
            this.dbATTextBox36.DataField = "emp_med";
            this.dbATTextBox36.Height = 18F;
            this.dbATTextBox36.Left = 462F;
            this.dbATTextBox36.Name = "dbATTextBox36";
            this.dbATTextBox36.OutputFormat = "0.00";
            this.dbATTextBox36.Parent = this.groupFooter1;
            this.dbATTextBox36.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox36.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox36.Text = "9999.99";
            this.dbATTextBox36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox36.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox36.Top = 0F;
            this.dbATTextBox36.Width = 54F;
            // 
            // dbATTextBox33
            // 
            this.dbATTextBox33.DataField = "emp_fica";
            this.dbATTextBox33.Height = 18F;
            this.dbATTextBox33.Left = 354F;
            this.dbATTextBox33.Name = "dbATTextBox33";
            this.dbATTextBox33.OutputFormat = "0.00";
            this.dbATTextBox33.Parent = this.groupFooter1;
            this.dbATTextBox33.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox33.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox33.Text = "9999.99";
            this.dbATTextBox33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox33.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox33.Top = 0F;
            this.dbATTextBox33.Width = 54F;
            // 
            // dbATTextBox30
            // 
            this.dbATTextBox30.DataField = "county_whd";
            this.dbATTextBox30.Height = 18F;
            this.dbATTextBox30.Left = 690F;
            this.dbATTextBox30.Name = "dbATTextBox30";
            this.dbATTextBox30.OutputFormat = "0.00";
            this.dbATTextBox30.Parent = this.groupFooter1;
            this.dbATTextBox30.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox30.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox30.Text = "9999.99";
            this.dbATTextBox30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox30.Top = 0F;
            this.dbATTextBox30.Width = 42F;
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "fica";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 294F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.OutputFormat = "0.00";
            this.dbATTextBox14.Parent = this.groupFooter1;
            this.dbATTextBox14.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox14.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox14.Text = "9999.99";
            this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox14.Top = 0F;
            this.dbATTextBox14.Width = 54F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "gross";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 168F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "0.00";
            this.dbATTextBox13.Parent = this.groupFooter1;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox13.Text = "9999.99";
            this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox13.Top = 0F;
            this.dbATTextBox13.Width = 72F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "hours_reg";
            this.dbATTextBox12.DistinctField = "";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 78F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "0.00";
            this.dbATTextBox12.Parent = this.groupFooter1;
            this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox12.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox12.Text = "999.99";
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox12.Top = 0F;
            this.dbATTextBox12.Width = 54F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "hours_ot";
            this.dbATTextBox11.DistinctField = "";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 132F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "0.00";
            this.dbATTextBox11.Parent = this.groupFooter1;
            this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox11.Text = "99";
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox11.Top = 0F;
            this.dbATTextBox11.Width = 36F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "pretax";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 240F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "0.00";
            this.dbATTextBox10.Parent = this.groupFooter1;
            this.dbATTextBox10.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox10.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox10.Text = "9999.99";
            this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 54F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "medical";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 516F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "0.00";
            this.dbATTextBox9.Parent = this.groupFooter1;
            this.dbATTextBox9.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox9.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox9.Text = "9999.99";
            this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 60F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "medi";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 408F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "0.00";
            this.dbATTextBox8.Parent = this.groupFooter1;
            this.dbATTextBox8.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox8.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox8.Text = "9999.99";
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 54F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "fed_whd";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 582F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.OutputFormat = "0.00";
            this.dbATTextBox7.Parent = this.groupFooter1;
            this.dbATTextBox7.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox7.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox7.Text = "9999.99";
            this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Width = 60F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "state_whd";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 642F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "0.00";
            this.dbATTextBox6.Parent = this.groupFooter1;
            this.dbATTextBox6.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox6.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox6.Text = "9999.99";
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 48F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "misc_whd";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 738F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.OutputFormat = "0.00";
            this.dbATTextBox5.Parent = this.groupFooter1;
            this.dbATTextBox5.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox5.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox5.Text = "9999.99";
            this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 42F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "retire_whd";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 786F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.OutputFormat = "0.00";
            this.dbATTextBox4.Parent = this.groupFooter1;
            this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox4.Text = "9999.99";
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox4.Top = 0F;
            this.dbATTextBox4.Width = 48F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "advance";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 840F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "0.00";
            this.dbATTextBox2.Parent = this.groupFooter1;
            this.dbATTextBox2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox2.Text = "9999.99";
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 54F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "netpay";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 900F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.OutputFormat = "0.00";
            this.dbATTextBox1.Parent = this.groupFooter1;
            this.dbATTextBox1.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox1.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox1.Text = "999999.99";
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 60F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 0F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupFooter1;
            this.dbATLabel6.Text = "Totals:";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel6.Top = 0F;
            this.dbATLabel6.Width = 78F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(
                new dbAutoTrack.DataReports.dbATControl[]
                {
                    this.dbATTextBox37,
                    this.dbATTextBox34,
                    this.dbATTextBox31,
                    this.dbATLabel7,
                    this.dbATTextBox27,
                    this.dbATTextBox26,
                    this.dbATTextBox25,
                    this.dbATTextBox24,
                    this.dbATTextBox23,
                    this.dbATTextBox22,
                    this.dbATTextBox21,
                    this.dbATTextBox20,
                    this.dbATTextBox19,
                    this.dbATTextBox18,
                    this.dbATTextBox17,
                    this.dbATTextBox16,
                    this.dbATTextBox15
                });
            this.ReportFooter.Height = 20F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATTextBox37
            // 
            this.dbATTextBox37.DataField = "emp_med";
            this.dbATTextBox37.Height = 18F;
            this.dbATTextBox37.Left = 462F;
            this.dbATTextBox37.Name = "dbATTextBox37";
            this.dbATTextBox37.OutputFormat = "0.00";
            this.dbATTextBox37.Parent = this.ReportFooter;
            this.dbATTextBox37.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox37.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox37.Text = "9999.99";
            this.dbATTextBox37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox37.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox37.Top = 0F;
            this.dbATTextBox37.Width = 54F;
            // 
            // dbATTextBox34
            // 
            this.dbATTextBox34.DataField = "emp_fica";
            this.dbATTextBox34.Height = 18F;
            this.dbATTextBox34.Left = 354F;
            this.dbATTextBox34.Name = "dbATTextBox34";
            this.dbATTextBox34.OutputFormat = "0.00";
            this.dbATTextBox34.Parent = this.ReportFooter;
            this.dbATTextBox34.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox34.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox34.Text = "9999.99";
            this.dbATTextBox34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox34.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox34.Top = 0F;
            this.dbATTextBox34.Width = 54F;
            // 
            // dbATTextBox31
            // 
            this.dbATTextBox31.DataField = "county_whd";
            this.dbATTextBox31.Height = 18F;
            this.dbATTextBox31.Left = 690F;
            this.dbATTextBox31.Name = "dbATTextBox31";
            this.dbATTextBox31.OutputFormat = "0.00";
            this.dbATTextBox31.Parent = this.ReportFooter;
            this.dbATTextBox31.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox31.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox31.Text = "9999.99";
            this.dbATTextBox31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox31.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox31.Top = 0F;
            this.dbATTextBox31.Width = 42F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 0F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Grand Total:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel7.Top = 0F;
            this.dbATLabel7.Width = 78F;
            // 
            // dbATTextBox27
            // 
            this.dbATTextBox27.DataField = "netpay";
            this.dbATTextBox27.Height = 18F;
            this.dbATTextBox27.Left = 900F;
            this.dbATTextBox27.Name = "dbATTextBox27";
            this.dbATTextBox27.OutputFormat = "0.00";
            this.dbATTextBox27.Parent = this.ReportFooter;
            this.dbATTextBox27.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox27.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox27.Text = "9999.99";
            this.dbATTextBox27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox27.Top = 0F;
            this.dbATTextBox27.Width = 60F;
            // 
            // dbATTextBox26
            // 
            this.dbATTextBox26.DataField = "advance";
            this.dbATTextBox26.Height = 18F;
            this.dbATTextBox26.Left = 840F;
            this.dbATTextBox26.Name = "dbATTextBox26";
            this.dbATTextBox26.OutputFormat = "0.00";
            this.dbATTextBox26.Parent = this.ReportFooter;
            this.dbATTextBox26.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox26.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox26.Text = "9999.99";
            this.dbATTextBox26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox26.Top = 0F;
            this.dbATTextBox26.Width = 54F;
            // 
            // dbATTextBox25
            // 
            this.dbATTextBox25.DataField = "retire_whd";
            this.dbATTextBox25.Height = 18F;
            this.dbATTextBox25.Left = 786F;
            this.dbATTextBox25.Name = "dbATTextBox25";
            this.dbATTextBox25.OutputFormat = "0.00";
            this.dbATTextBox25.Parent = this.ReportFooter;
            this.dbATTextBox25.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox25.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox25.Text = "9999.99";
            this.dbATTextBox25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox25.Top = 0F;
            this.dbATTextBox25.Width = 48F;
            // 
            // dbATTextBox24
            // 
            this.dbATTextBox24.DataField = "misc_whd";
            this.dbATTextBox24.Height = 18F;
            this.dbATTextBox24.Left = 738F;
            this.dbATTextBox24.Name = "dbATTextBox24";
            this.dbATTextBox24.OutputFormat = "0.00";
            this.dbATTextBox24.Parent = this.ReportFooter;
            this.dbATTextBox24.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox24.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox24.Text = "9999.99";
            this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox24.Top = 0F;
            this.dbATTextBox24.Width = 42F;
            // 
            // dbATTextBox23
            // 
            this.dbATTextBox23.DataField = "state_whd";
            this.dbATTextBox23.Height = 18F;
            this.dbATTextBox23.Left = 642F;
            this.dbATTextBox23.Name = "dbATTextBox23";
            this.dbATTextBox23.OutputFormat = "0.00";
            this.dbATTextBox23.Parent = this.ReportFooter;
            this.dbATTextBox23.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox23.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox23.Text = "9999.99";
            this.dbATTextBox23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox23.Top = 0F;
            this.dbATTextBox23.Width = 48F;
            // 
            // dbATTextBox22
            // 
            this.dbATTextBox22.DataField = "fed_whd";
            this.dbATTextBox22.Height = 18F;
            this.dbATTextBox22.Left = 582F;
            this.dbATTextBox22.Name = "dbATTextBox22";
            this.dbATTextBox22.OutputFormat = "0.00";
            this.dbATTextBox22.Parent = this.ReportFooter;
            this.dbATTextBox22.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox22.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox22.Text = "9999.99";
            this.dbATTextBox22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox22.Top = 0F;
            this.dbATTextBox22.Width = 60F;
            // 
            // dbATTextBox21
            // 
            this.dbATTextBox21.DataField = "medi";
            this.dbATTextBox21.Height = 18F;
            this.dbATTextBox21.Left = 408F;
            this.dbATTextBox21.Name = "dbATTextBox21";
            this.dbATTextBox21.OutputFormat = "0.00";
            this.dbATTextBox21.Parent = this.ReportFooter;
            this.dbATTextBox21.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox21.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox21.Text = "9999.99";
            this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox21.Top = 0F;
            this.dbATTextBox21.Width = 54F;
            // 
            // dbATTextBox20
            // 
            this.dbATTextBox20.DataField = "medical";
            this.dbATTextBox20.Height = 18F;
            this.dbATTextBox20.Left = 516F;
            this.dbATTextBox20.Name = "dbATTextBox20";
            this.dbATTextBox20.OutputFormat = "0.00";
            this.dbATTextBox20.Parent = this.ReportFooter;
            this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox20.Text = "9999.99";
            this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox20.Top = 0F;
            this.dbATTextBox20.Width = 60F;
            // 
            // dbATTextBox19
            // 
            this.dbATTextBox19.DataField = "pretax";
            this.dbATTextBox19.Height = 18F;
            this.dbATTextBox19.Left = 240F;
            this.dbATTextBox19.Name = "dbATTextBox19";
            this.dbATTextBox19.OutputFormat = "0.00";
            this.dbATTextBox19.Parent = this.ReportFooter;
            this.dbATTextBox19.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox19.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox19.Text = "9999.99";
            this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox19.Top = 0F;
            this.dbATTextBox19.Width = 54F;
            // 
            // dbATTextBox18
            // 
            this.dbATTextBox18.DataField = "hours_ot";
            this.dbATTextBox18.DistinctField = "";
            this.dbATTextBox18.Height = 18F;
            this.dbATTextBox18.Left = 132F;
            this.dbATTextBox18.Name = "dbATTextBox18";
            this.dbATTextBox18.OutputFormat = "0.00";
            this.dbATTextBox18.Parent = this.ReportFooter;
            this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox18.Text = "99";
            this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox18.Top = 0F;
            this.dbATTextBox18.Width = 36F;
            // 
            // dbATTextBox17
            // 
            this.dbATTextBox17.DataField = "hours_reg";
            this.dbATTextBox17.DistinctField = "";
            this.dbATTextBox17.Height = 18F;
            this.dbATTextBox17.Left = 78F;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.OutputFormat = "0.00";
            this.dbATTextBox17.Parent = this.ReportFooter;
            this.dbATTextBox17.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox17.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox17.Text = "999.99";
            this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox17.Top = 0F;
            this.dbATTextBox17.Width = 54F;
            // 
            // dbATTextBox16
            // 
            this.dbATTextBox16.DataField = "gross";
            this.dbATTextBox16.Height = 18F;
            this.dbATTextBox16.Left = 168F;
            this.dbATTextBox16.Name = "dbATTextBox16";
            this.dbATTextBox16.OutputFormat = "0.00";
            this.dbATTextBox16.Parent = this.ReportFooter;
            this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox16.Text = "9999.99";
            this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox16.Top = 0F;
            this.dbATTextBox16.Width = 72F;
            // 
            // dbATTextBox15
            // 
            this.dbATTextBox15.DataField = "fica";
            this.dbATTextBox15.Height = 18F;
            this.dbATTextBox15.Left = 294F;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.OutputFormat = "0.00";
            this.dbATTextBox15.Parent = this.ReportFooter;
            this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox15.Text = "9999.99";
            this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox15.Top = 0F;
            this.dbATTextBox15.Width = 54F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "pretax";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 216F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.groupFooter1;
            this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 96F;
            // 
            // rpt_payroll_reg
            // 
            this.ReportWidth = 1018F;
            this.Sections.AddRange(
                new dbAutoTrack.DataReports.Section[]
                {
                    this.ReportHeader,
                    this.PageHeader,
                    this.groupHeader1,
                    this.Detail,
                    this.groupFooter1,
                    this.PageFooter,
                    this.ReportFooter
                });
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
