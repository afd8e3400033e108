/*
 * Prints a soil nitrogen listing from a query, one detail band per row, each row extended with
 * crop, previous-year crop and crop acres looked up through dbutil. The constructor only stores
 * its arguments, and the report engine's events do the work. ReportStart resets the page counter
 * and row shading and sets up the reader, DataInitialize opens it, and DataFetch reads one row per
 * call until it sets EOF. ReportEnd closes the reader. The page header shows the stored title,
 * subtitle, date, dba text and the page number.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using System.Data.SQLite;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_soil_nitrogen.
	/// </summary>
	public class rpt_soil_nitrogen : dbATReport
	{
		//*** BEGIN Report Control Code ***
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
        private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		//*** END Report Control Code ***

		String		_datapath;
		String		_rpttitle;
        String      _rpttitle2;
        String      _rptdate;
        String      _connstring;
		bool		_alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		
		String		_querystring;

        private ReportHeader ReportHeader;
        private ReportFooter ReportFooter;
        private dbATTextBox dbATTextBox2;
        private dbATLabel dbATLabel1;
        private dbATLabel dbATLabel21;
        private dbATLabel dbATLabel9;
        private dbATTextBox dbATTextBox5;
        private dbATTextBox dbATTextBox13;
        private dbATTextBox dbATTextBox14;
        private dbATTextBox dbATTextBox21;
        private dbATLabel dbATLabel14;
        private dbATLine dbATLine1;
        private dbATLabel dbATLabel19;
        private dbATTextBox dbATTextBox31;
        private dbATLabel dbATLabel27;
        private dbATLabel dbATLabel26;
        private dbATLabel dbATLabel24;
        private dbATTextBox dbATTextBox11;
        private dbATTextBox dbATTextBox10;
        private dbATTextBox dbATTextBox9;
        private dbATTextBox dbATTextBox8;
        private dbATLabel dbATLabel25;
        private dbATLabel dbATLabel8;
        private dbATTextBox dbATTextBox1;
		String		_dba;
        private int _pageNo;
        private bool _altRow;
        private DataReader _reader;
        private DateTime _datetime;

        public rpt_soil_nitrogen(string rptdate, 
									string dba,
									string rpttitle, 
                                    string rpttitle2,
									string connstring, 
									string querystring,
									bool alternatecolors)
		{
			// These values are only read later, by event handlers that InitializeComponent wires,
			// so the report must be built through this constructor before it runs.
			_dba			= dba;
			_rpttitle		= rpttitle;
            _rpttitle2      = rpttitle2;
			_connstring		= connstring;
			_querystring	= querystring;
            _rptdate        = rptdate;
            _alternatecolors = alternatecolors;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dbATTextBox21.Value = _rpttitle2;
			dba.Value = _dba;
            // The counter is shown before it is incremented, so with _pageNo reset to 1 the first
            // header reads "Page : 1 of N", with N taken from MaxPages.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
            _pageNo = _pageNo + 1;

		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		}

        //*** BEGIN Report Control Code ***
        private void rpt_coa_expense_ReportStart(object sender, EventArgs e)
        {
            // Resetting here, rather than in field initializers, lets a second run of the same
            // instance restart at page 1 with the first row unshaded.
            _pageNo = 1;
            _altRow = false;
            _datetime = DateTime.Now;

            _reader = new DataReader();
            // The reader is only configured here and opened in DataInitialize, so it depends on
            // ReportStart firing first.
            _reader.SetQueryString(_connstring, _querystring);
        }

        private void rpt_coa_expense_ReportEnd(object sender, EventArgs e)
        {
            // Closes the reader opened in DataInitialize once the report finishes.
            _reader.Close(true);
        }


        private void Detail_Initialize(object sender, EventArgs e)
        {
            // With shading off, the band keeps its designer BackColor. With it on, _altRow starts
            // false, so row 1 is Transparent, row 2 LightGray, row 3 Transparent, and so on.
            if (_alternatecolors)
            {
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


        private void rpt_coa_expense_DataInitialize(object sender, EventArgs e)
        {
            _reader.Open();
        }


        private void rpt_coa_expense_DataFetch(object sender, EventArgs e)
        {
            // A new helper is created on every fetch call.
            dbutil util = new dbutil();

            string _prevyear;
            // Each call consumes one row. A false Read sets EOF so the engine stops requesting
            // rows, and an empty result sets it on the first call.
            if (_reader.Read())
            {
                // Every report Field takes the column of the same name from the current row.
                foreach (dbATField fld in Fields)
                {
                    fld.Value = _reader[fld.Name];
                }

                dbATTextBox5.Value  = util.getfieldcrop(_reader["FARM"].ToString(), _reader["FIELD"].ToString(), _reader["YEAR"].ToString(),true);
                
                // The previous year is derived numerically, so YEAR "2020" gives "2019". A YEAR
                // value that is not integer text makes int.Parse throw.
                _prevyear = (int.Parse(_reader["YEAR"].ToString()) - 1).ToString();
                dbATTextBox13.Value = util.getfieldcrop(_reader["FARM"].ToString(), _reader["FIELD"].ToString(), _prevyear,true);

                // This textbox is bound to n_0_6 in the designer, but this assignment makes it
                // show crop acres instead.
                dbATTextBox1.Value = util.getfieldcropacres(_reader["FARM"].ToString(), _reader["FIELD"].ToString(), _reader["YEAR"].ToString());
            }
            else
            {
                EOF = true;
            }
        }

        private void InitializeComponent()
        {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox1,
            this.dbATTextBox2,
            this.dbATTextBox11,
            this.dbATTextBox10,
            this.dbATTextBox9,
            this.dbATTextBox8,
            this.dbATLabel19,
            this.dbATTextBox31,
            this.dbATLine1,
            this.dbATTextBox14,
            this.dbATTextBox13,
            this.dbATTextBox5});
            this.Detail.Height = 41F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "FARM";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 0F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "farmname";
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 144F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "n_24_48";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 438F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "0.000";
            this.dbATTextBox11.Parent = this.Detail;
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.Top = 0F;
            this.dbATTextBox11.Width = 48F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "TOTAL_N";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 492F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "0.000";
            this.dbATTextBox10.Parent = this.Detail;
            this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 48F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "n_6_24";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 384F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "0.000";
            this.dbATTextBox9.Parent = this.Detail;
            this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 48F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "n_0_6";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 324F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "0.000";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 54F;
            // 
            // dbATLabel19
            // 
            this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel19.Height = 18.048F;
            this.dbATLabel19.Left = 0F;
            this.dbATLabel19.Name = "dbATLabel19";
            this.dbATLabel19.Parent = this.Detail;
            this.dbATLabel19.Text = "Recommendation:";
            this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel19.Top = 18F;
            this.dbATLabel19.Width = 102F;
            // 
            // dbATTextBox31
            // 
            this.dbATTextBox31.DataField = "recommend";
            this.dbATTextBox31.Height = 18F;
            this.dbATTextBox31.Left = 102F;
            this.dbATTextBox31.Name = "dbATTextBox31";
            this.dbATTextBox31.Parent = this.Detail;
            this.dbATTextBox31.Text = "";
            this.dbATTextBox31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATTextBox31.Top = 18F;
            this.dbATTextBox31.Width = 642F;
            // 
            // dbATLine1
            // 
            this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine1.LineColor = System.Drawing.Color.Gray;
            this.dbATLine1.LineWeight = 1F;
            this.dbATLine1.Name = "dbATLine1";
            this.dbATLine1.Parent = this.Detail;
            this.dbATLine1.X1 = 6F;
            this.dbATLine1.X2 = 762F;
            this.dbATLine1.Y1 = 0.96F;
            this.dbATLine1.Y2 = 0.96F;
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "field";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 144F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.Parent = this.Detail;
            this.dbATTextBox14.Top = 0F;
            this.dbATTextBox14.Width = 108F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "prevcrop";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 648F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "";
            this.dbATTextBox13.Parent = this.Detail;
            this.dbATTextBox13.Top = 0F;
            this.dbATTextBox13.Width = 114F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "crop";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 558F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 90F;
            // 
            // dbATLabel27
            // 
            this.dbATLabel27.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel27.Height = 18F;
            this.dbATLabel27.Left = 492F;
            this.dbATLabel27.Name = "dbATLabel27";
            this.dbATLabel27.Parent = this.groupHeader1;
            this.dbATLabel27.Text = "N (Total)";
            this.dbATLabel27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel27.Top = 0F;
            this.dbATLabel27.Width = 60F;
            this.dbATLabel27.WordWrap = false;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel8,
            this.dbATLabel14,
            this.dbATLabel21,
            this.dbATLabel9,
            this.dbATLabel24,
            this.dbATLabel25,
            this.dbATLabel26,
            this.dbATLabel27,
            this.dbATLabel1});
            this.groupHeader1.Height = 19F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 552F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Crop";
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 0F;
            this.dbATLabel8.Width = 90F;
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 18F;
            this.dbATLabel14.Left = 138F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = this.groupHeader1;
            this.dbATLabel14.Text = "Field";
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 0F;
            this.dbATLabel14.Width = 114F;
            this.dbATLabel14.WordWrap = false;
            // 
            // dbATLabel21
            // 
            this.dbATLabel21.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel21.Height = 18F;
            this.dbATLabel21.Left = 642F;
            this.dbATLabel21.Name = "dbATLabel21";
            this.dbATLabel21.Parent = this.groupHeader1;
            this.dbATLabel21.Text = "Previous Crop";
            this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel21.Top = 0F;
            this.dbATLabel21.Width = 138F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 252F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Crop Acres";
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 0F;
            this.dbATLabel9.Width = 72F;
            // 
            // dbATLabel24
            // 
            this.dbATLabel24.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel24.Height = 18F;
            this.dbATLabel24.Left = 438F;
            this.dbATLabel24.Name = "dbATLabel24";
            this.dbATLabel24.Parent = this.groupHeader1;
            this.dbATLabel24.Text = "N (24-48)";
            this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel24.Top = 0F;
            this.dbATLabel24.Width = 54F;
            this.dbATLabel24.WordWrap = false;
            // 
            // dbATLabel25
            // 
            this.dbATLabel25.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel25.Height = 18F;
            this.dbATLabel25.Left = 318F;
            this.dbATLabel25.Name = "dbATLabel25";
            this.dbATLabel25.Parent = this.groupHeader1;
            this.dbATLabel25.Text = "N (0-6)";
            this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel25.Top = 0F;
            this.dbATLabel25.Width = 60F;
            this.dbATLabel25.WordWrap = false;
            // 
            // dbATLabel26
            // 
            this.dbATLabel26.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel26.Height = 18F;
            this.dbATLabel26.Left = 378F;
            this.dbATLabel26.Name = "dbATLabel26";
            this.dbATLabel26.Parent = this.groupHeader1;
            this.dbATLabel26.Text = "N (6-24)";
            this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel26.Top = 0F;
            this.dbATLabel26.Width = 60F;
            this.dbATLabel26.WordWrap = false;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 0F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Farm";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 0F;
            this.dbATLabel1.Width = 138F;
            this.dbATLabel1.WordWrap = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba,
            this.dbATTextBox21});
            this.PageHeader.Height = 76F;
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
            this.rpttitle.Width = 378F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 624F;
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
            this.dba.Width = 138F;
            // 
            // dbATTextBox21
            // 
            this.dbATTextBox21.DataField = "";
            this.dbATTextBox21.Height = 18F;
            this.dbATTextBox21.Left = 264F;
            this.dbATTextBox21.Name = "dbATTextBox21";
            this.dbATTextBox21.Parent = this.PageHeader;
            this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic);
            this.dbATTextBox21.Top = 54F;
            this.dbATTextBox21.Width = 222F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanGrow = false;
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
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
            this.ReportFooter.Height = 1F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "n_0_6";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 252F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.OutputFormat = "0.000";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 54F;
            // 
            // rpt_soil_nitrogen
            // 
            this.ReportWidth = 765F;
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
	}
}
