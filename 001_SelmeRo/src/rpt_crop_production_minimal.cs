/*
 * Builds a banded report of crop production rows, where each group header shows farm and field,
 * and each group and the whole report end with summed gross and net quantities. The constructor
 * stores the titles, date, connection string and query before building the layout. When the report
 * starts, a DataReader is created from the connection and query. DataInitialize opens it, and
 * DataFetch copies each row into Fields until reads run out. ReportEnd closes it. The page header
 * and detail handlers read the stored strings and the page and row-shading state on every page and
 * row.
 */
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Security.Principal;
using Janus.Data;
using Janus.Windows.GridEX.EditControls;
using System.Net.Mail;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports.Common;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using ThoughtWorks.QRCode.Codec;

namespace selmero
{
	public class rpt_crop_production_minimal : dbAutoTrack.DataReports.Design.dbATReport
	{
		// Declare variuous Reporting Specific Classes Here
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		//End Reporting Specific Class Declaration

		private System.ComponentModel.Container components;

		#region Local Variables
		private string _datapath;
		private string _rpttitle;
		private string _rpttitle2;
		private string _rptdate;
		private string _connstring;
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		#endregion

		#region Constructors
		/// <summary>
		/// Values are kept in fields because the handlers run later, during rendering. The dba
		/// parameter goes into _dba, because the field named dba is the header text box.
		/// </summary>
		public rpt_crop_production_minimal(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_rpttitle2 = rpttitle2;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_alternatecolors = alternatecolors;
			InitializeComponent();
		}
		#endregion

		#region Dispose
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
		#endregion

        #region Designer generated code
        private dbAutoTrack.DataReports.ReportHeader ReportHeader;
        private dbAutoTrack.DataReports.ReportFooter ReportFooter;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox24;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox26;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATLine dbATLine2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
        #endregion

        #region Data Fetch Methods
		private string _dba;
		private int _pageNo;
		private bool _altRow;
		private DataReader _reader;
		private DateTime _datetime;

		/// <summary>
		/// Runs once per rendered page header. It shows the counter before incrementing it, so with
		/// _pageNo at 1 and MaxPages at 3 the first page reads "Page : 1 of 3" and the next page
		/// gets 2.
		/// </summary>
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dbATTextBox21.Value = _rpttitle2;
			dba.Value = _dba;
			pagenum.Value = "Page : " + _pageNo.ToString() + " of "
				   + MaxPages.ToString();
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
			
		}

        /// <summary>
        /// Resets the page counter and the shading flag so each run starts from page 1 with an
        /// unshaded first row. It also creates the reader that DataInitialize opens, so it has to
        /// run before that handler.
        /// </summary>
        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
        {
			//Initial Page Number
			_pageNo = 1;

			//Inital Row Color Flag;
			_altRow = false;
			_datetime = System.DateTime.Now;

			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);

        }

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			// Relies on ReportStart having created _reader.
			_reader.Close(true);
		}

		/// <summary>
		/// Shades every second detail row when alternate colours were requested. With _altRow
		/// starting false, row 1 is transparent, row 2 light gray, row 3 transparent again, and so
		/// on. When alternate colours are off, neither the colour nor the flag changes.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			//Alternate Row Colors
			if (_alternatecolors)
			{
				if (_altRow)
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

		/// <summary>
		/// Called once per record. Each report field takes the reader column with the same name, so
		/// every field name must exist as a column in the query result.
		/// </summary>
		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
            if (_reader.Read())
            {
                foreach (dbATField F in Fields)
                {
					F.Value = _reader[F.Name];
                }
            }
            else
            {
                // Once Read returns false, setting EOF stops further fetches, and the group and
                // report footers can close with their totals.
                EOF = true;
            }
		}
        #endregion

        #region Designer Layout
        /// <summary>
        /// Detail text boxes bind to query columns by DataField. Footer boxes sum grossqty and
        /// quantity, per group (SummaryRunning.Group) in the group footer and across all rows
        /// (SummaryRunning.Report) in the report footer. The last statements register the data and
        /// lifecycle handlers that drive the fetch loop.
        /// </summary>
        private void InitializeComponent()
        {
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox5,
																						this.dbATTextBox3,
																						this.dbATTextBox2,
																						this.dbATLine1,
																						this.dbATTextBox26,
																						this.dbATTextBox24,
																						this.dbATTextBox14,
																						this.dbATTextBox8,
																						this.dbATTextBox4,
																						this.dbATTextBox1});
			this.Detail.Height = 25F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "grossqty";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 384F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "0.000";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox5.Top = 6F;
			this.dbATTextBox5.Width = 102F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "moisture";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 576F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.Text = "moisture";
			this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox3.Top = 6F;
			this.dbATTextBox3.Width = 48F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "BIN";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 282F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "bin";
			this.dbATTextBox2.Top = 6F;
			this.dbATTextBox2.Width = 102F;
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
			this.dbATLine1.Y1 = 96.96F;
			this.dbATLine1.Y2 = 96.96F;
			// 
			// dbATTextBox26
			// 
			this.dbATTextBox26.DataField = "IMPLEMENTS";
			this.dbATTextBox26.Height = 18F;
			this.dbATTextBox26.Left = 672F;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.Parent = this.Detail;
            this.dbATTextBox26.Text = "implements";
			this.dbATTextBox26.Top = 6F;
			this.dbATTextBox26.Width = 126F;
			// 
			// dbATTextBox24
			// 
			this.dbATTextBox24.DataField = "TESTWEIGHT";
			this.dbATTextBox24.Height = 18F;
			this.dbATTextBox24.Left = 624F;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.Parent = this.Detail;
			this.dbATTextBox24.Text = "TESTWEIGHT";
			this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox24.Top = 6F;
			this.dbATTextBox24.Width = 48F;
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
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "quantity";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 486F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "0.000";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox8.Top = 6F;
			this.dbATTextBox8.Width = 90F;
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
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
																							   this.dbATLabel6,
																							   this.dbATLabel11,
																							   this.dbATLabel5,
																							   this.dbATLine2,
																							   this.dbATTextBox10,
																							   this.dbATTextBox9,
																							   this.dbATLabel10,
																							   this.dbATLabel7,
																							   this.dbATLabel3,
																							   this.dbATLabel14,
																							   this.dbATLabel8,
																							   this.dbATLabel1,
																							   this.dbATLabel2,
																							   this.dbATLabel4});
			this.groupHeader1.Height = 52F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18.048F;
			this.dbATLabel6.Left = 498F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Net Qty";
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 30F;
			this.dbATLabel6.Width = 54F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18.048F;
			this.dbATLabel11.Left = 672F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupHeader1;
			this.dbATLabel11.Text = "Truck";
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel11.Top = 30F;
			this.dbATLabel11.Width = 48F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18.048F;
			this.dbATLabel5.Left = 570F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "Moisture";
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 30F;
			this.dbATLabel5.Width = 54F;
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
			this.dbATLine2.X1 = 0F;
			this.dbATLine2.X2 = 798F;
			this.dbATLine2.Y1 = 48.96F;
			this.dbATLine2.Y2 = 48.96F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.BackColor = System.Drawing.Color.LightGray;
			this.dbATTextBox10.DataField = "field";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 228F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.groupHeader1;
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 534F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.BackColor = System.Drawing.Color.LightGray;
			this.dbATTextBox9.DataField = "farm";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 36F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.Top = 0F;
			this.dbATTextBox9.Width = 156F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18F;
			this.dbATLabel10.Left = 132F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Date";
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 30F;
			this.dbATLabel10.Width = 36F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.BackColor = System.Drawing.Color.LightGray;
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 192F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "Field:";
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.dbATLabel3.Text = "Bin";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 30F;
			this.dbATLabel3.Width = 36F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18F;
			this.dbATLabel14.Left = 0F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Crop";
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 30F;
			this.dbATLabel14.Width = 114F;
			this.dbATLabel14.WordWrap = false;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18.048F;
			this.dbATLabel8.Left = 624F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Test Wt";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 30F;
			this.dbATLabel8.Width = 48F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 180F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Variety";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 0F;
			this.dbATLabel2.Width = 36F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18.048F;
			this.dbATLabel4.Left = 402F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Gross Qty";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 30F;
			this.dbATLabel4.Width = 60F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanGrow = false;
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox6,
																							  this.dbATTextBox12,
																							  this.dbATLabel12});
			this.groupFooter1.Height = 27F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "grossqty";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 384F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "0.000";
			this.dbATTextBox6.Parent = this.groupFooter1;
			this.dbATTextBox6.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox6.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox6.Top = 6F;
			this.dbATTextBox6.Width = 102F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "quantity";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 486F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "0.000";
			this.dbATTextBox12.Parent = this.groupFooter1;
			this.dbATTextBox12.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox12.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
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
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 6F;
			this.dbATLabel12.Width = 78F;
			this.dbATLabel12.WordWrap = false;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox7,
																							  this.dbATTextBox16,
																							  this.dbATLabel13});
			this.ReportFooter.Height = 31F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "grossqty";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 384F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "0.000";
			this.dbATTextBox7.Parent = this.ReportFooter;
			this.dbATTextBox7.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox7.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox7.Top = 6F;
			this.dbATTextBox7.Width = 102F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "quantity";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 486F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "0.000";
			this.dbATTextBox16.Parent = this.ReportFooter;
			this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox16.Top = 6F;
			this.dbATTextBox16.Width = 90F;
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
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 6F;
			this.dbATLabel13.Width = 78F;
			this.dbATLabel13.WordWrap = false;
			// 
			// rpt_crop_production_minimal
			// 
			this.ReportWidth = 803F;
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
        #endregion
    }
}
