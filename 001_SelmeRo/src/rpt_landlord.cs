/*
 * Builds a printed report from the rows of a query: each row is shown as a detail line with a
 * name, a total, a "my share" percent and amount, and a landlord percent and amount. Group header
 * and footer sections around the detail lines show farm, field and crop data, a category heading,
 * and summed totals. The constructor only stores strings and flags. The report events then run in
 * order: ReportStart creates a DataReader from the connection and query strings, DataInitialize
 * opens it, DataFetch copies one row per call into the report's fields, and ReportEnd closes it.
 * The section Initialize handlers fill the page header, shade alternate rows and hide the share
 * columns when asked.
 */
namespace selmero
{
	using System;
	using dbAutoTrack.DataReports;
    using dbAutoTrack.DataReports.Design;
	using System.Drawing;
    using System.ComponentModel;

	public class rpt_landlord : dbATReport
	{
		#region Fields

		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
        private System.ComponentModel.Container components = null;
        private string _datapath;
		private	string _rpttitle;
        private string _rpttitle2;
        private string _agreename;
        private string _rptdate;
		private	string _connstring;
        private bool _alternatecolors = false;
        private bool _showmyshare = false;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private	string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
		private dbAutoTrack.DataReports.dbATLine dbATLine2;
		private dbAutoTrack.DataReports.dbATLine dbATLine3;
		private dbAutoTrack.DataReports.dbATLine dbATLine4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.GroupHeader groupHeader2;
		private dbAutoTrack.DataReports.GroupFooter groupFooter2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.GroupHeader groupHeader4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.GroupFooter groupFooter4;
        private dbAutoTrack.DataReports.dbATLine dbATLine5;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox23;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATLine dbATLine6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox24;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox26;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox25;
		private string _dba;
		/// <summary>
		/// Page counter shown in the page header; ReportStart sets it to 1 and each page header
		/// adds one after printing it.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Toggle that flips on every detail row, so the shading alternates when alternate colors
		/// are on.
		/// </summary>
		private bool _altRow;
		private DataReader _reader;
		private DateTime _datetime;

		#endregion Fields 

		#region Constructors (1) 

		/// <summary>
		/// The arguments are only copied here; no query runs until the report starts and
		/// ReportStart creates the reader.
		/// </summary>
		public rpt_landlord(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring, string querystring, bool alternatecolors, string agreename, bool showmyshare)
		{
            _dba = dba;
			_rpttitle = rpttitle;
            _rpttitle2 = rpttitle2;
			_connstring = connstring;
			_querystring = querystring;
            _rptdate = rptdate;
            _alternatecolors = alternatecolors;
            _showmyshare = showmyshare;
			InitializeComponent();
		}

		#endregion Constructors 

		#region Methods

		// Protected Methods (1) 

		protected override void Dispose(bool disposing)
		{
		    if (disposing && (components != null))
		        components.Dispose();

		    base.Dispose(disposing);
		}
		// Private Methods

		private void PageHeader_Initialize(object sender, EventArgs e)
		{
            rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dbATTextBox21.Value = _rpttitle2;
            dba.Value = _dba;
			// The counter is printed before it is incremented, so the first page shows 1. For
			// example, the third page of a five-page run reads "Page : 3 of 5", where 5 comes from
			// MaxPages.
			pagenum.Value = "Page : " + _pageNo + " of " + MaxPages;
			_pageNo++;
		}

        private void GroupHeader4_Initialize(object sender, System.EventArgs e)
        {
            // Hides the Total and My Share headings, the % sign, and the detail and footer total
            // and share boxes, including the "Income less Expenses" line. The landlord columns
            // stay visible.
            if (!_showmyshare)
            {
                dbATTextBox25.Visible = false;
                dbATLabel6.Visible = false;
                dbATLabel5.Visible = false;
                dbATLabel9.Visible = false;
                dbATTextBox8.Visible = false;
                dbATTextBox12.Visible = false;
                dbATTextBox5.Visible = false;
                dbATTextBox7.Visible = false;
                dbATTextBox15.Visible = false;
                dbATTextBox11.Visible = false;
                dbATLabel4.Visible = false;
            }
        }

        private void GroupFooter4_Initialize(object sender, System.EventArgs e)
        {
        }

		private void GroupFooter3_Initialize(object sender, EventArgs e)
		{
			// Copies the category text from the group header box into the footer box, so the
			// footer label repeats the current category.
			dbATTextBox18.Value = dbATTextBox1.Value;
		}

		private void rpt_coa_expense_ReportStart(object sender, EventArgs e)
		{
			// These values are reset at every report start, so a second run begins again at page 1
			// with an unshaded first row.
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			// The query is only configured here; the reader is opened later, in the DataInitialize
			// handler.
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, EventArgs e)
		{
			// This runs when the report finishes and releases the reader that ReportStart created.
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, EventArgs e)
		{
			if (_alternatecolors == true)
			{
				// The first row finds the toggle false, so it is transparent and sets the toggle
				// to true. Rows 1, 3, 5 are therefore clear and rows 2, 4 are light gray.
				if (_altRow == true)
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

            // Hides the same share and total controls as the group header handler, except the
            // footer's summed my-share box.
            if (!_showmyshare)
            {
                dbATLabel6.Visible = false;
                dbATLabel5.Visible = false;
                dbATLabel9.Visible = false;
                dbATTextBox8.Visible = false;
                dbATTextBox12.Visible = false;
                dbATTextBox5.Visible = false;
                dbATTextBox7.Visible = false;
                dbATTextBox15.Visible = false;
                dbATTextBox11.Visible = false;
                dbATLabel4.Visible = false;
            }
		}

		private void rpt_coa_expense_DataInitialize(object sender, EventArgs e)
		{
			// This relies on ReportStart having already created the reader and set its query.
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, EventArgs e)
		{
			// Each call consumes one row. If the first Read fails because the result is empty, EOF
			// is set at once and no detail rows print.
			if(_reader.Read())
			{
				foreach(dbATField Field in Fields)
				{
					// Each report field is filled from the column with the same name, so every
					// field name must exist as a column in the query result.
					Field.Value = _reader[Field.Name];
				}
			}
			else
				EOF = true;
		}

		#endregion Methods 

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine3 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine4 = new dbAutoTrack.DataReports.dbATLine();
            this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupHeader4 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.groupFooter4 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLine6 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLine5 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox24,
            this.dbATLabel10,
            this.dbATTextBox10,
            this.dbATTextBox8,
            this.dbATTextBox7,
            this.dbATTextBox5,
            this.dbATTextBox4,
            this.dbATLabel9});
            this.Detail.Height = 25F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox24
            // 
            this.dbATTextBox24.DataField = "llpct";
            this.dbATTextBox24.Height = 18F;
            this.dbATTextBox24.Left = 606F;
            this.dbATTextBox24.Name = "dbATTextBox24";
            this.dbATTextBox24.OutputFormat = "0";
            this.dbATTextBox24.Parent = this.Detail;
            this.dbATTextBox24.Text = "100";
            this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox24.Top = 0F;
            this.dbATTextBox24.Width = 24F;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 630F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.Detail;
            this.dbATLabel10.Text = "%";
            this.dbATLabel10.Top = 0F;
            this.dbATLabel10.Width = 18F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "llshare";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 648F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "0.000;0.000";
            this.dbATTextBox10.Parent = this.Detail;
            this.dbATTextBox10.Text = "llshare";
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 114F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "myshare";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 492F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "0.000;0.000";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.Text = "myshare";
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 114F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "sharepct";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 432F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.OutputFormat = "0";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.Text = "100";
            this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Width = 24F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "total";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 342F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.OutputFormat = "$#,##0.00;$#,##0.00";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Text = "total";
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 90F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "name";
            this.dbATTextBox4.Height = 18F;
            this.dbATTextBox4.Left = 144F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.Text = "name";
            this.dbATTextBox4.Top = 0F;
            this.dbATTextBox4.Width = 186F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 456F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.Detail;
            this.dbATLabel9.Text = "%";
            this.dbATLabel9.Top = 0F;
            this.dbATLabel9.Width = 18F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba,
            this.dbATTextBox21});
            this.PageHeader.Height = 83F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 25.2F;
            this.rpttitle.Left = 162F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 12F;
            this.rpttitle.Width = 444F;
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
            this.rptdtg.Visible = false;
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
            this.dba.Visible = false;
            this.dba.Width = 138F;
            // 
            // dbATTextBox21
            // 
            this.dbATTextBox21.DataField = "";
            this.dbATTextBox21.Height = 18F;
            this.dbATTextBox21.Left = 222F;
            this.dbATTextBox21.Name = "dbATTextBox21";
            this.dbATTextBox21.Parent = this.PageHeader;
            this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic);
            this.dbATTextBox21.Top = 48F;
            this.dbATTextBox21.Width = 324F;
            // 
            // PageFooter
            // 
            this.PageFooter.CanGrow = false;
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Height = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATLine2
            // 
            this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine2.LineWeight = 1F;
            this.dbATLine2.Name = "dbATLine2";
            this.dbATLine2.Parent = this.Detail;
            this.dbATLine2.X1 = 360F;
            this.dbATLine2.X2 = 450F;
            this.dbATLine2.Y1 = 150F;
            this.dbATLine2.Y2 = 150F;
            // 
            // dbATLine3
            // 
            this.dbATLine3.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine3.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine3.LineWeight = 1F;
            this.dbATLine3.Name = "dbATLine3";
            this.dbATLine3.Parent = this.Detail;
            this.dbATLine3.X1 = 264F;
            this.dbATLine3.X2 = 354F;
            this.dbATLine3.Y1 = 150F;
            this.dbATLine3.Y2 = 150F;
            // 
            // dbATLine4
            // 
            this.dbATLine4.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine4.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine4.LineWeight = 1F;
            this.dbATLine4.Name = "dbATLine4";
            this.dbATLine4.Parent = this.Detail;
            this.dbATLine4.X1 = 360F;
            this.dbATLine4.X2 = 450F;
            this.dbATLine4.Y1 = 150F;
            this.dbATLine4.Y2 = 150F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.CanGrow = false;
            this.groupHeader2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox23,
            this.dbATLabel17,
            this.dbATTextBox20,
            this.dbATLabel16,
            this.dbATTextBox19,
            this.dbATTextBox3,
            this.dbATTextBox6,
            this.dbATTextBox22,
            this.dbATLabel3,
            this.dbATLabel2,
            this.dbATLabel1,
            this.dbATLabel12,
            this.dbATTextBox9,
            this.dbATLabel13,
            this.dbATTextBox14,
            this.dbATLabel14,
            this.dbATTextBox17,
            this.dbATLabel15});
            this.groupHeader2.GroupKeepTogether = dbAutoTrack.DataReports.GroupKeepTogether.First;
            this.groupHeader2.Height = 95F;
            this.groupHeader2.Index = 4;
            this.groupHeader2.KeepTogether = true;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // dbATTextBox23
            // 
            this.dbATTextBox23.DataField = "shareagreename";
            this.dbATTextBox23.Height = 18F;
            this.dbATTextBox23.Left = 126F;
            this.dbATTextBox23.Name = "dbATTextBox23";
            this.dbATTextBox23.Parent = this.groupHeader2;
            this.dbATTextBox23.Text = "shareagreename";
            this.dbATTextBox23.Top = 36F;
            this.dbATTextBox23.Width = 114F;
            this.dbATTextBox23.WordWrap = false;
            // 
            // dbATLabel17
            // 
            this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel17.Height = 18F;
            this.dbATLabel17.Left = 24F;
            this.dbATLabel17.Name = "dbATLabel17";
            this.dbATLabel17.Parent = this.groupHeader2;
            this.dbATLabel17.Text = "Crop:";
            this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel17.Top = 18F;
            this.dbATLabel17.Width = 36F;
            this.dbATLabel17.WordWrap = false;
            // 
            // dbATTextBox20
            // 
            this.dbATTextBox20.DataField = "totalcropacres";
            this.dbATTextBox20.Height = 18F;
            this.dbATTextBox20.Left = 462F;
            this.dbATTextBox20.Name = "dbATTextBox20";
            this.dbATTextBox20.OutputFormat = "0.000";
            this.dbATTextBox20.Parent = this.groupHeader2;
            this.dbATTextBox20.Text = "totalcropacres";
            this.dbATTextBox20.Top = 18F;
            this.dbATTextBox20.Width = 90F;
            // 
            // dbATLabel16
            // 
            this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel16.Height = 18F;
            this.dbATLabel16.Left = 0F;
            this.dbATLabel16.Name = "dbATLabel16";
            this.dbATLabel16.Parent = this.groupHeader2;
            this.dbATLabel16.Text = "Farm:";
            this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel16.Top = 0F;
            this.dbATLabel16.Width = 42F;
            this.dbATLabel16.WordWrap = false;
            // 
            // dbATTextBox19
            // 
            this.dbATTextBox19.DataField = "FARM";
            this.dbATTextBox19.Height = 18F;
            this.dbATTextBox19.Left = 42F;
            this.dbATTextBox19.Name = "dbATTextBox19";
            this.dbATTextBox19.Parent = this.groupHeader2;
            this.dbATTextBox19.Text = "farm";
            this.dbATTextBox19.Top = 0F;
            this.dbATTextBox19.Width = 186F;
            this.dbATTextBox19.WordWrap = false;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "field";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 264F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.groupHeader2;
            this.dbATTextBox3.Text = "field";
            this.dbATTextBox3.Top = 0F;
            this.dbATTextBox3.Width = 168F;
            this.dbATTextBox3.WordWrap = false;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "cropname";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 60F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.Parent = this.groupHeader2;
            this.dbATTextBox6.Text = "crop";
            this.dbATTextBox6.Top = 18F;
            this.dbATTextBox6.Width = 114F;
            this.dbATTextBox6.WordWrap = false;
            // 
            // dbATTextBox22
            // 
            this.dbATTextBox22.DataField = "fieldlegal";
            this.dbATTextBox22.Height = 18F;
            this.dbATTextBox22.Left = 588F;
            this.dbATTextBox22.Name = "dbATTextBox22";
            this.dbATTextBox22.Parent = this.groupHeader2;
            this.dbATTextBox22.Text = "legal";
            this.dbATTextBox22.Top = 18F;
            this.dbATTextBox22.Width = 174F;
            this.dbATTextBox22.WordWrap = false;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 228F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader2;
            this.dbATLabel3.Text = "Field:";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 0F;
            this.dbATLabel3.Width = 36F;
            this.dbATLabel3.WordWrap = false;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 552F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader2;
            this.dbATLabel2.Text = "Legal:";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 18F;
            this.dbATLabel2.Width = 36F;
            this.dbATLabel2.WordWrap = false;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 6F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader2;
            this.dbATLabel1.Text = "Share Agreement:";
            this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 36F;
            this.dbATLabel1.Width = 120F;
            this.dbATLabel1.WordWrap = false;
            // 
            // dbATLabel12
            // 
            this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel12.Height = 18F;
            this.dbATLabel12.Left = 438F;
            this.dbATLabel12.Name = "dbATLabel12";
            this.dbATLabel12.Parent = this.groupHeader2;
            this.dbATLabel12.Text = "FSA #:";
            this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel12.Top = 0F;
            this.dbATLabel12.Width = 48F;
            this.dbATLabel12.WordWrap = false;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "fieldfsa";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 486F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.Parent = this.groupHeader2;
            this.dbATTextBox9.Text = "fieldfsa";
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 96F;
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 174F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.groupHeader2;
            this.dbATLabel13.Text = "Crop Acres:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 18F;
            this.dbATLabel13.Width = 72F;
            this.dbATLabel13.WordWrap = false;
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "fieldcropacres";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 246F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.OutputFormat = "0.000";
            this.dbATTextBox14.Parent = this.groupHeader2;
            this.dbATTextBox14.Text = "fieldcropacres";
            this.dbATTextBox14.Top = 18F;
            this.dbATTextBox14.Width = 114F;
            // 
            // dbATLabel14
            // 
            this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel14.Height = 18F;
            this.dbATLabel14.Left = 594F;
            this.dbATLabel14.Name = "dbATLabel14";
            this.dbATLabel14.Parent = this.groupHeader2;
            this.dbATLabel14.Text = "Total Acres:";
            this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel14.Top = 0F;
            this.dbATLabel14.Width = 66F;
            this.dbATLabel14.WordWrap = false;
            // 
            // dbATTextBox17
            // 
            this.dbATTextBox17.DataField = "totalcropacres";
            this.dbATTextBox17.Height = 18F;
            this.dbATTextBox17.Left = 660F;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.OutputFormat = "0.000";
            this.dbATTextBox17.Parent = this.groupHeader2;
            this.dbATTextBox17.Text = "totalcropacres";
            this.dbATTextBox17.Top = 0F;
            this.dbATTextBox17.Width = 90F;
            // 
            // dbATLabel15
            // 
            this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel15.Height = 18F;
            this.dbATLabel15.Left = 360F;
            this.dbATLabel15.Name = "dbATLabel15";
            this.dbATLabel15.Parent = this.groupHeader2;
            this.dbATLabel15.Text = "Total Crop Acres:";
            this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel15.Top = 18F;
            this.dbATLabel15.Visible = false;
            this.dbATLabel15.Width = 102F;
            this.dbATLabel15.WordWrap = false;
            // 
            // groupFooter2
            // 
            this.groupFooter2.CanGrow = false;
            this.groupFooter2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox26,
            this.dbATTextBox25,
            this.dbATLabel4,
            this.dbATTextBox11});
            this.groupFooter2.Height = 22F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 180F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupFooter2;
            this.dbATLabel4.Text = "Income less Expenses";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel4.Top = 0F;
            this.dbATLabel4.Width = 144F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "total";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 342F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "$#,##0.00";
            this.dbATTextBox11.Parent = this.groupFooter2;
            this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox11.Text = "total";
            this.dbATTextBox11.Top = 0F;
            this.dbATTextBox11.Width = 90F;
            // 
            // groupHeader4
            // 
            this.groupHeader4.CanGrow = false;
            this.groupHeader4.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel5,
            this.dbATTextBox1,
            this.dbATLabel7,
            this.dbATLabel6});
            this.groupHeader4.Height = 25F;
            this.groupHeader4.Index = 5;
            this.groupHeader4.Name = "groupHeader4";
            this.groupHeader4.Initialize += new System.EventHandler(this.GroupHeader4_Initialize);
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 492F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader4;
            this.dbATLabel5.Text = "My Share";
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel5.Top = 6F;
            this.dbATLabel5.Width = 66F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "category";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 24F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.groupHeader4;
            this.dbATTextBox1.Text = "category";
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox1.Top = 6F;
            this.dbATTextBox1.Width = 156F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 648F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.groupHeader4;
            this.dbATLabel7.Text = "Landlord";
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel7.Top = 6F;
            this.dbATLabel7.Width = 66F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 342F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupHeader4;
            this.dbATLabel6.Text = "Total";
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel6.Top = 6F;
            this.dbATLabel6.Width = 66F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.CanGrow = false;
            this.groupFooter4.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLine6,
            this.dbATTextBox12,
            this.dbATTextBox2,
            this.dbATLine5,
            this.dbATLine1,
            this.dbATTextBox15,
            this.dbATLabel8,
            this.dbATTextBox18});
            this.groupFooter4.Height = 26F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // dbATLine6
            // 
            this.dbATLine6.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine6.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine6.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine6.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine6.LineWeight = 1F;
            this.dbATLine6.Name = "dbATLine6";
            this.dbATLine6.Parent = this.groupFooter4;
            this.dbATLine6.X1 = 492F;
            this.dbATLine6.X2 = 648F;
            this.dbATLine6.Y1 = 0F;
            this.dbATLine6.Y2 = 0F;
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "myshare";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 492F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "0.000;0.000";
            this.dbATTextBox12.Parent = this.groupFooter4;
            this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox12.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox12.Text = "myshare";
            this.dbATTextBox12.Top = 0F;
            this.dbATTextBox12.Width = 114F;
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "llshare";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 648F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "0.000;0.000";
            this.dbATTextBox2.Parent = this.groupFooter4;
            this.dbATTextBox2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox2.Text = "llshare";
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 114F;
            // 
            // dbATLine5
            // 
            this.dbATLine5.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine5.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine5.LineWeight = 1F;
            this.dbATLine5.Name = "dbATLine5";
            this.dbATLine5.Parent = this.groupFooter4;
            this.dbATLine5.X1 = 648F;
            this.dbATLine5.X2 = 744F;
            this.dbATLine5.Y1 = 0F;
            this.dbATLine5.Y2 = 0F;
            // 
            // dbATLine1
            // 
            this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine1.LineWeight = 1F;
            this.dbATLine1.Name = "dbATLine1";
            this.dbATLine1.Parent = this.groupFooter4;
            this.dbATLine1.X1 = 342F;
            this.dbATLine1.X2 = 492F;
            this.dbATLine1.Y1 = 0F;
            this.dbATLine1.Y2 = 0F;
            // 
            // dbATTextBox15
            // 
            this.dbATTextBox15.DataField = "total";
            this.dbATTextBox15.Height = 18F;
            this.dbATTextBox15.Left = 342F;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.OutputFormat = "$#,##0.00;$#,##0.00";
            this.dbATTextBox15.Parent = this.groupFooter4;
            this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox15.Text = "total";
            this.dbATTextBox15.Top = 3.84F;
            this.dbATTextBox15.Width = 90F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 115.2F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupFooter4;
            this.dbATLabel8.Text = "Total";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel8.Top = 3.84F;
            this.dbATLabel8.Width = 36F;
            // 
            // dbATTextBox18
            // 
            this.dbATTextBox18.DataField = "category";
            this.dbATTextBox18.Height = 18F;
            this.dbATTextBox18.Left = 153.6F;
            this.dbATTextBox18.Name = "dbATTextBox18";
            this.dbATTextBox18.Parent = this.groupFooter4;
            this.dbATTextBox18.Text = "category";
            this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox18.Top = 3.84F;
            this.dbATTextBox18.Width = 174F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "myshare";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 528F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "0.000;0.000";
            this.dbATTextBox13.Parent = this.groupFooter2;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox13.Text = "myshare";
            this.dbATTextBox13.Top = 0F;
            this.dbATTextBox13.Width = 114F;
            // 
            // dbATTextBox16
            // 
            this.dbATTextBox16.DataField = "llshare";
            this.dbATTextBox16.Height = 18F;
            this.dbATTextBox16.Left = 648F;
            this.dbATTextBox16.Name = "dbATTextBox16";
            this.dbATTextBox16.OutputFormat = "0.000;0.000";
            this.dbATTextBox16.Parent = this.groupFooter2;
            this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox16.Text = "llshare";
            this.dbATTextBox16.Top = 0F;
            this.dbATTextBox16.Width = 114F;
            // 
            // dbATTextBox25
            // 
            this.dbATTextBox25.DataField = "myshare";
            this.dbATTextBox25.Height = 18F;
            this.dbATTextBox25.Left = 492F;
            this.dbATTextBox25.Name = "dbATTextBox25";
            this.dbATTextBox25.OutputFormat = "$#,##0.00";
            this.dbATTextBox25.Parent = this.groupFooter2;
            this.dbATTextBox25.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox25.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox25.Text = "myshare";
            this.dbATTextBox25.Top = 0F;
            this.dbATTextBox25.Width = 114F;
            // 
            // dbATTextBox26
            // 
            this.dbATTextBox26.DataField = "llshare";
            this.dbATTextBox26.Height = 18F;
            this.dbATTextBox26.Left = 648F;
            this.dbATTextBox26.Name = "dbATTextBox26";
            this.dbATTextBox26.OutputFormat = "$#,##0.00";
            this.dbATTextBox26.Parent = this.groupFooter2;
            this.dbATTextBox26.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox26.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox26.Text = "llshare";
            this.dbATTextBox26.Top = 0F;
            this.dbATTextBox26.Width = 114F;
            // 
            // rpt_landlord
            // 
            this.ReportWidth = 766F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.ReportHeader,
            this.PageHeader,
            this.groupHeader2,
            this.groupHeader4,
            this.Detail,
            this.groupFooter4,
            this.groupFooter2,
            this.PageFooter,
            this.ReportFooter});
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
