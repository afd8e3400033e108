/*
 * Prints crop sale rows from a query, with subtotals per group and grand totals for the whole
 * report. The constructor stores the header strings, the connection and query strings and the
 * shading flag, then builds the layout. The report then drives the data through its event handlers
 * in order: ReportStart creates and configures a DataReader, DataInitialize opens it, DataFetch
 * runs once per row until it sets EOF, and ReportEnd closes it. Header text and row shading come
 * from the stored fields as each page header and detail band is initialized, while the group
 * footer and report footer text boxes sum NETQTY and marketvalue and average unitprice.
 */
namespace selmero
{
    /// <summary>
    /// Summary description for rpt_crop_sale_minimal.
    /// </summary>
    public class rpt_crop_sale_minimal : dbAutoTrack.DataReports.Design.dbATReport
    {
        private string _datapath;
        private string _rpttitle;
        private string _rpttitle2;
        private string _rptdate;
        private string _connstring;
        /// <summary>
        /// When true, Detail_Initialize alternates the detail band's background between Transparent
        /// and LightGray; when false, the band color is never changed at run time.
        /// </summary>
        private bool _alternatecolors;
        private dbAutoTrack.DataReports.dbATTextBox dba;
        private string _querystring;
        private dbAutoTrack.DataReports.Detail Detail;
        private dbAutoTrack.DataReports.PageHeader PageHeader;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel21;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
        private dbAutoTrack.DataReports.dbATTextBox rpttitle;
        private dbAutoTrack.DataReports.dbATTextBox pagenum;
        private dbAutoTrack.DataReports.PageFooter PageFooter;
        private dbAutoTrack.DataReports.GroupHeader groupHeader1;
        private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
        private dbAutoTrack.DataReports.ReportHeader ReportHeader;
        private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel19;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel26;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel27;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel28;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel30;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel32;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel33;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox26;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox30;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox32;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox31;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox33;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox34;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel34;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel35;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox35;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox36;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox24;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel24;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel18;
        private string _dba;
        /// <summary>
        /// The number of the next page to print; ReportStart resets it to 1 and each page header
        /// advances it by one.
        /// </summary>
        private int _pageNo;
        /// <summary>
        /// Tracks whether the next detail row gets the shaded color; it is reset to false at each
        /// report start.
        /// </summary>
        private bool _altRow;

        DataReader _reader;
        System.DateTime _datetime;

        /// <summary>
        /// The handlers read these values only later, when the report runs, so storing them here is
        /// all the setup they need before InitializeComponent attaches those handlers.
        /// </summary>
        public rpt_crop_sale_minimal(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring, string querystring, bool alternatecolors)
        {
            //
            // Required for Win Form Designer support
            //
            _dba = dba;
            _rpttitle = rpttitle;
            _rpttitle2 = rpttitle2;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
            _alternatecolors = alternatecolors;

            InitializeComponent();
        }
        private dbAutoTrack.DataReports.dbATLine dbATLine1;
        private dbAutoTrack.DataReports.dbATTextBox rptdtg;
        private dbAutoTrack.DataReports.dbATLine dbATLine2;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, but the base class is
			// called in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region dataReport Her Designer generated code
		/*********************************************************************
		 * THIS REGION OF CODE IS MAINTAINED BY DATAREPORTS DESIGNER----------
		 * CAUTION: DATAREPORT DESIGNER CAN ONLY READ CODES IT GENERATED------
		 *********************************************************************/

		#region Initialize
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			// These header boxes show the constructor arguments, and the values are reassigned on
			// every page header.
			this.rptdtg.Value = this._rptdate;
			this.rpttitle.Value = this._rpttitle;
            this.dbATTextBox21.Value = this._rpttitle2;
            this.dba.Value = this._dba;

			// On the first page, with MaxPages of 3, this shows "Page : 1 of 3". The counter is
			// then incremented, so the next header prints 2.
			this.pagenum.Value = "Page : " + this._pageNo.ToString() + " of " + base.MaxPages.ToString();
			this._pageNo++;
		}
		#endregion

		#region Group_Holder_Initialize
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{

		}
		#endregion

		#region Group_Holder_AfterGroup
		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{

		}
		#endregion

		#region ReportStart
		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			// Resetting here makes a rerun of the same instance start again at page 1 with an
			// unshaded first row.
			this._pageNo = 1;
			this._altRow = false;
			this._datetime = System.DateTime.Now;
			// A new reader is made for each run and only given its connection and query here; it
			// is not opened until DataInitialize.
			this._reader = new DataReader();
			this._reader.SetQueryString(_connstring, _querystring);

		}
		#endregion

		#region ReportEnd
		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			// Closes the reader that ReportStart created for this run.
			this._reader.Close(true);
		}
		#endregion

		#region Initialize OK
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// Because _altRow starts false, rows 1, 2 and 3 come out Transparent, LightGray and
			// Transparent.
			if (this._alternatecolors)
			{
				if (this._altRow)
				{
					this.Detail.BackColor = System.Drawing.Color.LightGray;
					this._altRow = false;
				}
				else
				{
					this.Detail.BackColor = System.Drawing.Color.Transparent;
					this._altRow = true;
				}
			}
		}
		#endregion

		#region DataFetch
		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			// This depends on ReportStart having already created and configured _reader.
			this._reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			// Each report field is filled from the reader column that has the same name as the
			// field. When Read returns false, including on the very first call for an empty
			// result, setting EOF ends the detail loop.
			if (this._reader.Read())
				foreach(dbAutoTrack.DataReports.dbATField field in this.Fields)
					field.Value = this._reader[field.Name];
			else
				this.EOF = true;
		}
		#endregion

		#endregion

		/// <summary>
		/// Builds every section and its controls, and the order given to Sections sets the order
		/// the bands print in. The group and report footer totals read the same NETQTY, marketvalue
		/// and unitprice columns as the detail boxes, differing only in whether SummaryRunning is
		/// Group or Report. The four report events are attached last, which connects the reader
		/// life cycle to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox34 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel33 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel30 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel32 = new dbAutoTrack.DataReports.dbATLabel();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel28 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox35 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel34 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLabel35 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox36 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel18,
            this.dbATLabel8,
            this.dbATTextBox17,
            this.dbATTextBox22,
            this.dbATTextBox34,
            this.dbATTextBox33,
            this.dbATTextBox32,
            this.dbATTextBox31,
            this.dbATLabel33,
            this.dbATLabel30,
            this.dbATTextBox18,
            this.dbATTextBox6,
            this.dbATTextBox2,
            this.dbATLine1,
            this.dbATTextBox30,
            this.dbATTextBox26,
            this.dbATLabel26,
            this.dbATLabel24,
            this.dbATLabel17,
            this.dbATTextBox24,
            this.dbATTextBox14,
            this.dbATTextBox11,
            this.dbATTextBox8,
            this.dbATTextBox5,
            this.dbATTextBox4,
            this.dbATTextBox1,
            this.dbATLabel32});
            this.Detail.Height = 61F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATLabel18
            // 
            this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel18.Height = 18F;
            this.dbATLabel18.Left = 582F;
            this.dbATLabel18.Name = "dbATLabel18";
            this.dbATLabel18.Parent = this.Detail;
            this.dbATLabel18.Text = "Protein:";
            this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel18.Top = 24F;
            this.dbATLabel18.Width = 48F;
            this.dbATLabel18.WordWrap = false;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 672F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.Detail;
            this.dbATLabel8.Text = "Moisture:";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 24F;
            this.dbATLabel8.Width = 48F;
            this.dbATLabel8.WordWrap = false;
            // 
            // dbATTextBox17
            // 
            this.dbATTextBox17.DataField = "moisture";
            this.dbATTextBox17.Height = 18F;
            this.dbATTextBox17.Left = 720F;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.Parent = this.Detail;
            this.dbATTextBox17.Text = "moisture";
            this.dbATTextBox17.Top = 24F;
            this.dbATTextBox17.Width = 42F;
            // 
            // dbATTextBox22
            // 
            this.dbATTextBox22.DataField = "protein";
            this.dbATTextBox22.Height = 18F;
            this.dbATTextBox22.Left = 630F;
            this.dbATTextBox22.Name = "dbATTextBox22";
            this.dbATTextBox22.Parent = this.Detail;
            this.dbATTextBox22.Text = "protein";
            this.dbATTextBox22.Top = 24F;
            this.dbATTextBox22.Width = 42F;
            // 
            // dbATTextBox34
            // 
            this.dbATTextBox34.DataField = "shrinkmeasure";
            this.dbATTextBox34.Height = 18F;
            this.dbATTextBox34.Left = 276F;
            this.dbATTextBox34.Name = "dbATTextBox34";
            this.dbATTextBox34.Parent = this.Detail;
            this.dbATTextBox34.Text = "(Wt)";
            this.dbATTextBox34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox34.Top = 24F;
            this.dbATTextBox34.Width = 30F;
            // 
            // dbATTextBox33
            // 
            this.dbATTextBox33.DataField = "dockmeasure";
            this.dbATTextBox33.Height = 18F;
            this.dbATTextBox33.Left = 120F;
            this.dbATTextBox33.Name = "dbATTextBox33";
            this.dbATTextBox33.Parent = this.Detail;
            this.dbATTextBox33.Text = "(%)";
            this.dbATTextBox33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox33.Top = 24F;
            this.dbATTextBox33.Width = 30F;
            // 
            // dbATTextBox32
            // 
            this.dbATTextBox32.DataField = "SHRINKAGE";
            this.dbATTextBox32.Height = 18F;
            this.dbATTextBox32.Left = 222F;
            this.dbATTextBox32.Name = "dbATTextBox32";
            this.dbATTextBox32.Parent = this.Detail;
            this.dbATTextBox32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox32.Top = 24F;
            this.dbATTextBox32.Width = 54F;
            // 
            // dbATTextBox31
            // 
            this.dbATTextBox31.DataField = "DOCKAGE";
            this.dbATTextBox31.Height = 18F;
            this.dbATTextBox31.Left = 54F;
            this.dbATTextBox31.Name = "dbATTextBox31";
            this.dbATTextBox31.Parent = this.Detail;
            this.dbATTextBox31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox31.Top = 24F;
            this.dbATTextBox31.Width = 66F;
            // 
            // dbATLabel33
            // 
            this.dbATLabel33.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel33.Height = 18F;
            this.dbATLabel33.Left = 168F;
            this.dbATLabel33.Name = "dbATLabel33";
            this.dbATLabel33.Parent = this.Detail;
            this.dbATLabel33.Text = "Shrinkage:";
            this.dbATLabel33.Top = 24F;
            this.dbATLabel33.Width = 54F;
            // 
            // dbATLabel30
            // 
            this.dbATLabel30.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel30.Height = 18.048F;
            this.dbATLabel30.Left = 396F;
            this.dbATLabel30.Name = "dbATLabel30";
            this.dbATLabel30.Parent = this.Detail;
            this.dbATLabel30.Text = "Ticket:";
            this.dbATLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel30.Top = 24F;
            this.dbATLabel30.Width = 42F;
            // 
            // dbATTextBox18
            // 
            this.dbATTextBox18.DataField = "ticket";
            this.dbATTextBox18.Height = 18F;
            this.dbATTextBox18.Left = 438F;
            this.dbATTextBox18.Name = "dbATTextBox18";
            this.dbATTextBox18.Parent = this.Detail;
            this.dbATTextBox18.Text = "ticket";
            this.dbATTextBox18.Top = 24F;
            this.dbATTextBox18.Width = 48F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "marketvalue";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 630F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 6F;
            this.dbATTextBox6.Width = 90F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "ELEVATOR";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 282F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "bin";
            this.dbATTextBox2.Top = 6F;
            this.dbATTextBox2.Width = 144F;
            this.dbATTextBox2.WordWrap = false;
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
            this.dbATLine1.Y1 = 60.96F;
            this.dbATLine1.Y2 = 60.96F;
            // 
            // dbATTextBox30
            // 
            this.dbATTextBox30.DataField = "SHARE";
            this.dbATTextBox30.Height = 18F;
            this.dbATTextBox30.Left = 348F;
            this.dbATTextBox30.Name = "dbATTextBox30";
            this.dbATTextBox30.Parent = this.Detail;
            this.dbATTextBox30.Text = "share";
            this.dbATTextBox30.Top = 24F;
            this.dbATTextBox30.Width = 48F;
            // 
            // dbATTextBox26
            // 
            this.dbATTextBox26.DataField = "IMPLEMENTS";
            this.dbATTextBox26.Height = 18F;
            this.dbATTextBox26.Left = 66F;
            this.dbATTextBox26.Name = "dbATTextBox26";
            this.dbATTextBox26.Parent = this.Detail;
            this.dbATTextBox26.Text = "implements";
            this.dbATTextBox26.Top = 42F;
            this.dbATTextBox26.Width = 690F;
            // 
            // dbATLabel26
            // 
            this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel26.Height = 18.048F;
            this.dbATLabel26.Left = 0F;
            this.dbATLabel26.Name = "dbATLabel26";
            this.dbATLabel26.Parent = this.Detail;
            this.dbATLabel26.Text = "Implements:";
            this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel26.Top = 42F;
            this.dbATLabel26.Width = 66F;
            // 
            // dbATLabel24
            // 
            this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel24.Height = 18.048F;
            this.dbATLabel24.Left = 480F;
            this.dbATLabel24.Name = "dbATLabel24";
            this.dbATLabel24.Parent = this.Detail;
            this.dbATLabel24.Text = "Test Weight:";
            this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel24.Top = 24F;
            this.dbATLabel24.Width = 66F;
            // 
            // dbATLabel17
            // 
            this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel17.Height = 18.048F;
            this.dbATLabel17.Left = 306F;
            this.dbATLabel17.Name = "dbATLabel17";
            this.dbATLabel17.Parent = this.Detail;
            this.dbATLabel17.Text = "Share:";
            this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel17.Top = 24F;
            this.dbATLabel17.Width = 42F;
            // 
            // dbATTextBox24
            // 
            this.dbATTextBox24.DataField = "testweight";
            this.dbATTextBox24.Height = 18F;
            this.dbATTextBox24.Left = 546F;
            this.dbATTextBox24.Name = "dbATTextBox24";
            this.dbATTextBox24.Parent = this.Detail;
            this.dbATTextBox24.Text = "testweight";
            this.dbATTextBox24.Top = 24F;
            this.dbATTextBox24.Width = 36F;
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "crop";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 0F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.Parent = this.Detail;
            this.dbATTextBox14.Top = 6F;
            this.dbATTextBox14.Width = 114F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "unitprice";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 576F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "$#,##0.00";
            this.dbATTextBox11.Parent = this.Detail;
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.Top = 6F;
            this.dbATTextBox11.Width = 54F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "NETQTY";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 504F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "0.00";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox8.Top = 6F;
            this.dbATTextBox8.Width = 54F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "acres";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 456F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Top = 6F;
            this.dbATTextBox5.Width = 36F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "trandate";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 114F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.Top = 6F;
            this.dbATTextBox4.Width = 66F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "VARIETY";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 180F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Text = "variety";
            this.dbATTextBox1.Top = 6F;
            this.dbATTextBox1.Width = 102F;
            // 
            // dbATLabel32
            // 
            this.dbATLabel32.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel32.Height = 18F;
            this.dbATLabel32.Left = 0F;
            this.dbATLabel32.Name = "dbATLabel32";
            this.dbATLabel32.Parent = this.Detail;
            this.dbATLabel32.Text = "Dockage:";
            this.dbATLabel32.Top = 24F;
            this.dbATLabel32.Width = 54F;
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
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLine2,
            this.dbATLabel28,
            this.dbATTextBox10,
            this.dbATTextBox9,
            this.dbATLabel10,
            this.dbATLabel7,
            this.dbATLabel3,
            this.dbATLabel14,
            this.dbATLabel21,
            this.dbATLabel9,
            this.dbATLabel1,
            this.dbATLabel2,
            this.dbATLabel4});
            this.groupHeader1.Height = 51F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATLabel28
            // 
            this.dbATLabel28.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel28.Height = 30.048F;
            this.dbATLabel28.Left = 582F;
            this.dbATLabel28.Name = "dbATLabel28";
            this.dbATLabel28.Parent = this.groupHeader1;
            this.dbATLabel28.Text = "Unit Price";
            this.dbATLabel28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel28.Top = 18F;
            this.dbATLabel28.Width = 36F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.BackColor = System.Drawing.Color.LightGray;
            this.dbATTextBox10.DataField = "field";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 246F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.Parent = this.groupHeader1;
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 516F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.BackColor = System.Drawing.Color.LightGray;
            this.dbATTextBox9.DataField = "farm";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 42F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.Parent = this.groupHeader1;
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 168F;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 132F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Date";
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel10.Top = 30F;
            this.dbATLabel10.Width = 36F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 210F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.groupHeader1;
            this.dbATLabel7.Text = "Field:";
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 0F;
            this.dbATLabel7.Width = 36F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 282F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Elevator";
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 30F;
            this.dbATLabel3.Width = 78F;
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 18F;
            this.dbATLabel14.Left = 0F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = this.groupHeader1;
            this.dbATLabel14.Text = "Crop";
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 30F;
            this.dbATLabel14.Width = 114F;
            this.dbATLabel14.WordWrap = false;
            // 
            // dbATLabel21
            // 
            this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel21.Height = 30F;
            this.dbATLabel21.Left = 648F;
            this.dbATLabel21.Name = "dbATLabel21";
            this.dbATLabel21.Parent = this.groupHeader1;
            this.dbATLabel21.Text = "Market Value";
            this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel21.Top = 18F;
            this.dbATLabel21.Width = 60F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 456F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Acres";
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 30F;
            this.dbATLabel9.Width = 36F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 180F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader1;
            this.dbATLabel1.Text = "Variety";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 30F;
            this.dbATLabel1.Width = 54F;
            this.dbATLabel1.WordWrap = false;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.BackColor = System.Drawing.Color.LightGray;
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 0F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader1;
            this.dbATLabel2.Text = "Farm:";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 0F;
            this.dbATLabel2.Width = 42F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 30.048F;
            this.dbATLabel4.Left = 504F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Net Quantity";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 18F;
            this.dbATLabel4.Width = 54F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanGrow = false;
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox35,
            this.dbATLabel34,
            this.dbATLabel19,
            this.dbATTextBox13,
            this.dbATTextBox12,
            this.dbATLabel12,
            this.dbATLabel11});
            this.groupFooter1.Height = 26F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATTextBox35
            // 
            this.dbATTextBox35.DataField = "unitprice";
            this.dbATTextBox35.Height = 18F;
            this.dbATTextBox35.Left = 402F;
            this.dbATTextBox35.Name = "dbATTextBox35";
            this.dbATTextBox35.OutputFormat = "$#,##0.00";
            this.dbATTextBox35.Parent = this.groupFooter1;
            this.dbATTextBox35.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Avg;
            this.dbATTextBox35.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox35.Top = 6F;
            this.dbATTextBox35.Width = 54F;
            // 
            // dbATLabel34
            // 
            this.dbATLabel34.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel34.Height = 18F;
            this.dbATLabel34.Left = 336F;
            this.dbATLabel34.Name = "dbATLabel34";
            this.dbATLabel34.Parent = this.groupFooter1;
            this.dbATLabel34.Text = "Avg. Price";
            this.dbATLabel34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel34.Top = 6F;
            this.dbATLabel34.Width = 60F;
            // 
            // dbATLabel19
            // 
            this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel19.Height = 18F;
            this.dbATLabel19.Left = 726F;
            this.dbATLabel19.Name = "dbATLabel19";
            this.dbATLabel19.Parent = this.groupFooter1;
            this.dbATLabel19.Text = "Value";
            this.dbATLabel19.Top = 6F;
            this.dbATLabel19.Width = 36F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "marketvalue";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 618F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "$#,##0.00";
            this.dbATTextBox13.Parent = this.groupFooter1;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox13.Top = 6F;
            this.dbATTextBox13.Width = 102F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "NETQTY";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 474F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "0.000";
            this.dbATTextBox12.Parent = this.groupFooter1;
            this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox12.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox12.Top = 6F;
            this.dbATTextBox12.Width = 90F;
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 18F;
            this.dbATLabel12.Left = 12F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.groupFooter1;
            this.dbATLabel12.Text = "Field Totals:";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel12.Top = 6F;
            this.dbATLabel12.Width = 78F;
            this.dbATLabel12.WordWrap = false;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 18F;
            this.dbATLabel11.Left = 570F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.groupFooter1;
            this.dbATLabel11.Text = "Qty";
            this.dbATLabel11.Top = 6F;
            this.dbATLabel11.Width = 36F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel35,
            this.dbATTextBox36,
            this.dbATLabel27,
            this.dbATTextBox16,
            this.dbATTextBox15,
            this.dbATLabel20,
            this.dbATLabel13});
            this.ReportFooter.Height = 31F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLabel35
            // 
            this.dbATLabel35.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel35.Height = 18F;
            this.dbATLabel35.Left = 336F;
            this.dbATLabel35.Name = "dbATLabel35";
            this.dbATLabel35.Parent = this.ReportFooter;
            this.dbATLabel35.Text = "Avg. Price";
            this.dbATLabel35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel35.Top = 6F;
            this.dbATLabel35.Width = 60F;
            // 
            // dbATTextBox36
            // 
            this.dbATTextBox36.DataField = "unitprice";
            this.dbATTextBox36.Height = 18F;
            this.dbATTextBox36.Left = 402F;
            this.dbATTextBox36.Name = "dbATTextBox36";
            this.dbATTextBox36.OutputFormat = "$#,##0.00";
            this.dbATTextBox36.Parent = this.ReportFooter;
            this.dbATTextBox36.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Avg;
            this.dbATTextBox36.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox36.Top = 6F;
            this.dbATTextBox36.Width = 54F;
            // 
            // dbATLabel27
            // 
            this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel27.Height = 18F;
            this.dbATLabel27.Left = 570F;
            this.dbATLabel27.Name = "dbATLabel27";
            this.dbATLabel27.Parent = this.ReportFooter;
            this.dbATLabel27.Text = "Qty";
            this.dbATLabel27.Top = 6F;
            this.dbATLabel27.Width = 36F;
            // 
            // dbATTextBox16
            // 
            this.dbATTextBox16.DataField = "NETQTY";
            this.dbATTextBox16.Height = 18F;
            this.dbATTextBox16.Left = 474F;
            this.dbATTextBox16.Name = "dbATTextBox16";
            this.dbATTextBox16.OutputFormat = "0.000";
            this.dbATTextBox16.Parent = this.ReportFooter;
            this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox16.Top = 6F;
            this.dbATTextBox16.Width = 90F;
            // 
            // dbATTextBox15
            // 
            this.dbATTextBox15.DataField = "marketvalue";
            this.dbATTextBox15.Height = 18F;
            this.dbATTextBox15.Left = 618F;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.OutputFormat = "$#,##0.00";
            this.dbATTextBox15.Parent = this.ReportFooter;
            this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
            this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox15.Top = 6F;
            this.dbATTextBox15.Width = 102F;
            // 
            // dbATLabel20
            // 
            this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel20.Height = 18F;
            this.dbATLabel20.Left = 726F;
            this.dbATLabel20.Name = "dbATLabel20";
            this.dbATLabel20.Parent = this.ReportFooter;
            this.dbATLabel20.Text = "Value";
            this.dbATLabel20.Top = 6F;
            this.dbATLabel20.Width = 36F;
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 12F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.ReportFooter;
            this.dbATLabel13.Text = "Report Totals:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 6F;
            this.dbATLabel13.Width = 78F;
            this.dbATLabel13.WordWrap = false;
            // 
            // dbATLine2
            // 
            this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine2.LineColor = System.Drawing.Color.Gray;
            this.dbATLine2.LineWeight = 1F;
            this.dbATLine2.Name = "dbATLine2";
            this.dbATLine2.Parent = this.groupHeader1;
            this.dbATLine2.X1 = 6F;
            this.dbATLine2.X2 = 762F;
            this.dbATLine2.Y1 = 48.96F;
            this.dbATLine2.Y2 = 48.96F;
            // 
            // rpt_crop_sale_minimal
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
