/*
 * Builds a paged report of fertilizer records grouped under farm, field, batch and crop headings,
 * filled from a query run through a DataReader. The constructor only stores the header texts, the
 * connection and query strings and the shading flag, then lays out the sections. At run time
 * ReportStart creates the reader, DataInitialize opens it, DataFetch copies one row per call into
 * the report fields until the reader runs out, and ReportEnd closes it. The page header and detail
 * handlers share the page counter and row-shading flag that ReportStart resets.
 */
namespace selmero {
    using dbAutoTrack.DataReports.Design;
    using dbAutoTrack.DataReports;

	public class rpt_fertilizer_batch : dbATReport {
		Detail Detail;
		PageHeader PageHeader;
		dbATTextBox rpttitle;
		dbATTextBox pagenum;
		PageFooter PageFooter;
		GroupHeader groupHeader1;
		GroupFooter groupFooter1;
		dbATTextBox rptdtg;
		private System.ComponentModel.Container components = null;
		string _datapath;
		string _rpttitle;
		string _rpttitle2;
		string _rptdate;
		string _connstring;
		bool _alternatecolors;
		dbATTextBox dba;
		string _querystring;
		ReportHeader ReportHeader;
		ReportFooter ReportFooter;
		dbATTextBox dbATTextBox2;
		dbATLabel dbATLabel6;
		dbATLabel dbATLabel3;
		dbATLabel dbATLabel1;
		dbATLabel dbATLabel5;
		dbATLabel dbATLabel2;
		dbATLabel dbATLabel4;
		dbATLabel dbATLabel7;
		dbATTextBox dbATTextBox6;
		dbATLabel dbATLabel20;
		dbATTextBox dbATTextBox3;
		dbATLabel dbATLabel21;
		dbATLabel dbATLabel11;
		dbATLabel dbATLabel10;
		dbATLabel dbATLabel8;
		dbATLabel dbATLabel9;
		dbATTextBox dbATTextBox1;
		dbATTextBox dbATTextBox4;
		dbATTextBox dbATTextBox5;
		dbATTextBox dbATTextBox7;
		dbATTextBox dbATTextBox8;
		dbATTextBox dbATTextBox9;
		dbATTextBox dbATTextBox10;
		dbATTextBox dbATTextBox11;
		dbATTextBox dbATTextBox12;
		dbATTextBox dbATTextBox13;
		dbATTextBox dbATTextBox14;
		dbATTextBox dbATTextBox17;
		dbATTextBox dbATTextBox16;
		dbATTextBox dbATTextBox15;
		dbATTextBox dbATTextBox20;
		dbATTextBox dbATTextBox19;
		dbATTextBox dbATTextBox18;
		dbATLabel dbATLabel12;
		dbATLabel dbATLabel13;
		dbATTextBox dbATTextBox21;
		dbATLabel dbATLabel14;
		dbATTextBox dbATTextBox25;
		dbATLabel dbATLabel24;
		dbATLabel dbATLabel23;
		dbATLabel dbATLabel22;
		dbATLabel dbATLabel17;
		dbATTextBox dbATTextBox24;
		dbATTextBox dbATTextBox23;
		dbATLabel dbATLabel15;
		dbATLabel dbATLabel16;
		dbATLabel dbATLabel18;
		dbATTextBox dbATTextBox22;
		dbATLabel dbATLabel26;
		dbATLabel dbATLabel25;
		dbATTextBox dbATTextBox30;
		dbATTextBox dbATTextBox29;
		dbATTextBox dbATTextBox28;
		dbATTextBox dbATTextBox27;
		dbATTextBox dbATTextBox26;
		dbATLine dbATLine1;
		dbATLabel dbATLabel19;
		dbATTextBox dbATTextBox31;
		dbATLabel dbATLabel27;
		dbATTextBox dbATTextBox32;
		dbATLabel dbATLabel28;
		dbATTextBox dbATTextBox33;
		dbATTextBox dbATTextBox34;
		dbATTextBox dbATTextBox35;
		dbATLabel dbATLabel29;
		dbATTextBox dbATTextBox36;
		string _dba;
		/// <summary>
		/// Page counter shown in the page header; ReportStart sets it to 1 and
		/// PageHeader_Initialize advances it after each header is filled.
		/// </summary>
		int _pageNo;
		/// <summary>
		/// Shading toggle flipped once per detail band, and only while _alternatecolors is true.
		/// </summary>
		bool _altRow;
		DataReader _reader;

		private System.DateTime _datetime;
	
		/// <summary>
		/// No database work happens here; the connection and query strings are used only once
		/// ReportStart builds the reader.
		/// </summary>
		public rpt_fertilizer_batch(string rptdate,string dba, string rpttitle,string rpttitle2,string connstring,string querystring, bool alternatecolors) {
            _dba = dba;
			_rpttitle = rpttitle;
			_rpttitle2 = rpttitle2;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
            _alternatecolors = alternatecolors;
			this.InitializeComponent();			
		}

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
        #region INITIALIZATION
        private void PageHeader_Initialize(object sender, System.EventArgs e) {
			rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dbATTextBox21.Value = _rpttitle2;
            dba.Value = _dba;
            // The counter is read before it is incremented, so the first header shows "Page : 1 of
            // " followed by MaxPages, the second shows page 2, and so on.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
            _pageNo++;
        }
        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {
			
        }
		 
        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {
			
        }
        /// <summary>
        /// Resets the page counter and shading flag before any section is initialized, so numbering
        /// starts at 1 and the first detail row is unshaded.
        /// </summary>
        private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e){
            _pageNo = 1;
            _altRow = false; 
			_datetime = System.DateTime.Now;
            // This reader is shared by the data handlers: it must exist here before DataInitialize
            // opens it, and ReportEnd closes it.
            _reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);
        }
        private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e){
            _reader.Close(true);
        }
        private void Detail_Initialize(object sender, System.EventArgs e){
            if (_alternatecolors)
            {
                // Trace: the first row finds the flag false, gets Transparent and sets the flag
                // true; the second gets LightGray and clears it, so every second row is grey.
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
		
        private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e){
            _reader.Open();
        }

        private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e){
            // Each successful Read fills every report field from the column with the same name, so
            // each field name must match a column returned by the query.
            if (_reader.Read())
            {
                foreach (dbATField field in this.Fields)
                {
                    field.Value = _reader[field.Name];
                }
            }
            else {
                // Once Read returns false, setting EOF stops further fetches and lets the closing
                // footers and ReportEnd follow.
                this.EOF = true;
            }
        }
        #endregion INITIALIZATION
        #region dbAutoTrack Report Designer generated code
        /// <summary>
        /// Lays out each section and its controls, then adds the sections in print order and
        /// attaches the data and lifecycle handlers.
        /// </summary>
        private void InitializeComponent()
        {
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel23 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel22 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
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
			this.dbATTextBox34 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATLabel28 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox35 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox36 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel29 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.Detail.CanGrow = false;
			Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
			this.dbATTextBox35,
			this.dbATLabel19,
			this.dbATTextBox31,
			this.dbATLine1,
			this.dbATTextBox30,
			this.dbATTextBox29,
			this.dbATTextBox28,
			this.dbATTextBox27,
			this.dbATTextBox26,
			this.dbATLabel26,
			this.dbATLabel25,
			this.dbATTextBox25,
			this.dbATLabel24,
			this.dbATLabel23,
			this.dbATLabel22,
			this.dbATLabel17,
			this.dbATTextBox24,
			this.dbATTextBox23,
			this.dbATLabel15,
			this.dbATLabel16,
			this.dbATLabel18,
			this.dbATTextBox22,
			this.dbATTextBox14,
			this.dbATTextBox13,
			this.dbATTextBox12,
			this.dbATTextBox11,
			this.dbATTextBox10,
			this.dbATTextBox9,
			this.dbATTextBox8,
			this.dbATTextBox7,
			this.dbATTextBox5,
			this.dbATTextBox4,
			this.dbATTextBox1});
			this.Detail.Height = 80;
			this.Detail.Name = "Detail";
			this.Detail.KeepTogether = true;
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel19.Height = 18.048F;
			this.dbATLabel19.Left = 12F;
			this.dbATLabel19.Name = "dbATLabel19";
			this.dbATLabel19.Parent = this.Detail;
			this.dbATLabel19.Text = "Notes:";
			this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel19.Top = 60F;
			this.dbATLabel19.Width = 54F;
			this.dbATTextBox31.DataField = "NOTES";
			this.dbATTextBox31.Height = 18F;
			this.dbATTextBox31.Left = 66F;
			this.dbATTextBox31.Name = "dbATTextBox31";
			this.dbATTextBox31.Parent = this.Detail;
			this.dbATTextBox31.Text = "notes";
			this.dbATTextBox31.Top = 60F;
			this.dbATTextBox31.Width = 690F;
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
			this.dbATTextBox30.DataField = "SHARE";
			this.dbATTextBox30.Height = 18F;
			this.dbATTextBox30.Left = 54F;
			this.dbATTextBox30.Name = "dbATTextBox30";
			this.dbATTextBox30.Parent = this.Detail;
			this.dbATTextBox30.Text = "share";
			this.dbATTextBox30.Top = 24F;
			this.dbATTextBox30.Width = 48F;
			this.dbATTextBox29.DataField = "FUELUSED";
			this.dbATTextBox29.Height = 18F;
			this.dbATTextBox29.Left = 576F;
			this.dbATTextBox29.Name = "dbATTextBox29";
			this.dbATTextBox29.Parent = this.Detail;
			this.dbATTextBox29.Text = "fuelused";
			this.dbATTextBox29.Top = 42F;
			this.dbATTextBox29.Width = 54F;
			this.dbATTextBox28.DataField = "FUELRATE";
			this.dbATTextBox28.Height = 18F;
			this.dbATTextBox28.Left = 450F;
			this.dbATTextBox28.Name = "dbATTextBox28";
			this.dbATTextBox28.Parent = this.Detail;
			this.dbATTextBox28.Text = "fuelrate";
			this.dbATTextBox28.Top = 42F;
			this.dbATTextBox28.Width = 60F;
			this.dbATTextBox27.DataField = "HOURS";
			this.dbATTextBox27.Height = 18F;
			this.dbATTextBox27.Left = 348F;
			this.dbATTextBox27.Name = "dbATTextBox27";
			this.dbATTextBox27.Parent = this.Detail;
			this.dbATTextBox27.Text = "hours";
			this.dbATTextBox27.Top = 42F;
			this.dbATTextBox27.Width = 36F;
			this.dbATTextBox26.DataField = "IMPLEMENTS";
			this.dbATTextBox26.Height = 18F;
			this.dbATTextBox26.Left = 84F;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.Parent = this.Detail;
			this.dbATTextBox26.Text = "implements";
			this.dbATTextBox26.Top = 42F;
			this.dbATTextBox26.Width = 198F;
			this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel26.Height = 18.048F;
			this.dbATLabel26.Left = 12F;
			this.dbATLabel26.Name = "dbATLabel26";
			this.dbATLabel26.Parent = this.Detail;
			this.dbATLabel26.Text = "Implements:";
			this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel26.Top = 42F;
			this.dbATLabel26.Width = 72F;
			this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel25.Height = 18.048F;
			this.dbATLabel25.Left = 384F;
			this.dbATLabel25.Name = "dbATLabel25";
			this.dbATLabel25.Parent = this.Detail;
			this.dbATLabel25.Text = "Fuel Rate:";
			this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel25.Top = 42F;
			this.dbATLabel25.Width = 66F;
			this.dbATTextBox25.DataField = "APPMETH";
			this.dbATTextBox25.Height = 18F;
			this.dbATTextBox25.Left = 204F;
			this.dbATTextBox25.Name = "dbATTextBox25";
			this.dbATTextBox25.Parent = this.Detail;
			this.dbATTextBox25.Text = "appmeth";
			this.dbATTextBox25.Top = 24F;
			this.dbATTextBox25.Width = 78F;
			this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel24.Height = 18.048F;
			this.dbATLabel24.Left = 306F;
			this.dbATLabel24.Name = "dbATLabel24";
			this.dbATLabel24.Parent = this.Detail;
			this.dbATLabel24.Text = "EPA #";
			this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel24.Top = 24F;
			this.dbATLabel24.Width = 42F;
			this.dbATLabel23.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel23.Height = 18F;
			this.dbATLabel23.Left = 126F;
			this.dbATLabel23.Name = "dbATLabel23";
			this.dbATLabel23.Parent = this.Detail;
			this.dbATLabel23.Text = "App Method:";
			this.dbATLabel23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel23.Top = 24F;
			this.dbATLabel23.Width = 78F;
			this.dbATLabel23.WordWrap = false;
			this.dbATLabel22.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel22.Height = 18F;
			this.dbATLabel22.Left = 642F;
			this.dbATLabel22.Name = "dbATLabel22";
			this.dbATLabel22.Parent = this.Detail;
			this.dbATLabel22.Text = "Labor:";
			this.dbATLabel22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel22.Top = 42F;
			this.dbATLabel22.Width = 54F;
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 18.048F;
			this.dbATLabel17.Left = 12F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.Detail;
			this.dbATLabel17.Text = "Share:";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel17.Top = 24F;
			this.dbATLabel17.Width = 42F;
			this.dbATTextBox24.DataField = "EPANUM";
			this.dbATTextBox24.Height = 18F;
			this.dbATTextBox24.Left = 348F;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.Parent = this.Detail;
			this.dbATTextBox24.Text = "epanum";
			this.dbATTextBox24.Top = 24F;
			this.dbATTextBox24.Width = 78F;
			this.dbATTextBox23.DataField = "LABOR";
			this.dbATTextBox23.Height = 18F;
			this.dbATTextBox23.Left = 696F;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.Parent = this.Detail;
			this.dbATTextBox23.Text = "labor";
			this.dbATTextBox23.Top = 42F;
			this.dbATTextBox23.Width = 60F;
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 18.048F;
			this.dbATLabel15.Left = 294F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.Detail;
			this.dbATLabel15.Text = "Hours:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel15.Top = 42F;
			this.dbATLabel15.Width = 54F;
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 18F;
			this.dbATLabel16.Left = 510F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.Detail;
			this.dbATLabel16.Text = "Fuel Used:";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel16.Top = 42F;
			this.dbATLabel16.Width = 66F;
			this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel18.Height = 18F;
			this.dbATLabel18.Left = 456F;
			this.dbATLabel18.Name = "dbATLabel18";
			this.dbATLabel18.Parent = this.Detail;
			this.dbATLabel18.Text = "Applicator:";
			this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel18.Top = 24F;
			this.dbATLabel18.Width = 78F;
			this.dbATLabel18.WordWrap = false;
			this.dbATTextBox22.DataField = "APPLICATOR";
			this.dbATTextBox22.Height = 18F;
			this.dbATTextBox22.Left = 534F;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.Parent = this.Detail;
			this.dbATTextBox22.Text = "applicator";
			this.dbATTextBox22.Top = 24F;
			this.dbATTextBox22.Width = 78F;
			this.dbATTextBox14.DataField = "fertilizer";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 12F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.Top = 6F;
			this.dbATTextBox14.Width = 144F;
			this.dbATTextBox13.DataField = "costperacre";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 708F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "$#,##0.0000";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.Top = 6F;
			this.dbATTextBox13.Width = 60F;
			this.dbATTextBox12.DataField = "cost";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 648F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "$#,##0.00";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox12.Top = 6F;
			this.dbATTextBox12.Width = 60F;
			this.dbATTextBox11.DataField = "discount";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 594F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "$#,##0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.Top = 6F;
			this.dbATTextBox11.Width = 54F;
			this.dbATTextBox10.DataField = "unitcost";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 528F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.Top = 6F;
			this.dbATTextBox10.Width = 66F;
			this.dbATTextBox9.DataField = "unit";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 486F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox9.Top = 6F;
			this.dbATTextBox9.Width = 42F;
			this.dbATTextBox8.DataField = "quantity";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 426F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 6F;
			this.dbATTextBox8.Width = 54F;
			this.dbATTextBox7.DataField = "rate";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 372F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Top = 6F;
			this.dbATTextBox7.Width = 54F;
			this.dbATTextBox5.DataField = "acres";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 330F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 6F;
			this.dbATTextBox5.Width = 36F;
			this.dbATTextBox4.DataField = "trandate";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 156F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Top = 6F;
			this.dbATTextBox4.Width = 66F;
			this.dbATTextBox1.DataField = "crop";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 228F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Top = 6F;
			this.dbATTextBox1.Width = 102F;
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
			this.rpttitle,
			this.pagenum,
			this.rptdtg,
			this.dba,
			this.dbATTextBox21});
			this.PageHeader.Height = 76;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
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
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 624F;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 6F;
			this.pagenum.Width = 108F;
			this.rptdtg.Height = 18F;
			this.rptdtg.Left = 12F;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 108F;
			this.dba.DataField = "dba";
			this.dba.Height = 18F;
			this.dba.Left = 12F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 138F;
			this.dbATTextBox21.DataField = "";
			this.dbATTextBox21.Height = 18F;
			this.dbATTextBox21.Left = 264F;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.Parent = this.PageHeader;
			this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic);
			this.dbATTextBox21.Top = 54F;
			this.dbATTextBox21.Width = 222F;
			this.PageFooter.Height = 1;
			this.PageFooter.Name = "PageFooter";
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
			this.dbATLabel29,
			this.dbATTextBox36,
			this.dbATTextBox34,
			this.dbATLabel14,
			this.dbATLabel21,
			this.dbATLabel11,
			this.dbATLabel10,
			this.dbATLabel8,
			this.dbATLabel9,
			this.dbATLabel7,
			this.dbATTextBox6,
			this.dbATLabel20,
			this.dbATTextBox3,
			this.dbATLabel3,
			this.dbATLabel1,
			this.dbATLabel5,
			this.dbATLabel2,
			this.dbATLabel4,
			this.dbATTextBox2,
			this.dbATLabel6});
			this.groupHeader1.GroupKeepTogether = dbAutoTrack.DataReports.GroupKeepTogether.All;
			this.groupHeader1.Height = 49;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			this.dbATTextBox34.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox34.DataField = "variety";
			this.dbATTextBox34.Height = 18F;
			this.dbATTextBox34.Left = 672F;
			this.dbATTextBox34.Name = "dbATTextBox34";
			this.dbATTextBox34.Parent = this.groupHeader1;
			this.dbATTextBox34.Text = "variety";
			this.dbATTextBox34.Top = 0F;
			this.dbATTextBox34.Width = 108F;
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18F;
			this.dbATLabel14.Left = 12F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Fertilizer";
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 30F;
			this.dbATLabel14.Width = 114F;
			this.dbATLabel14.WordWrap = false;
			this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel21.Height = 18F;
			this.dbATLabel21.Left = 708F;
			this.dbATLabel21.Name = "dbATLabel21";
			this.dbATLabel21.Parent = this.groupHeader1;
			this.dbATLabel21.Text = "Cost/Acre";
			this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel21.Top = 30F;
			this.dbATLabel21.Width = 60F;
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18.048F;
			this.dbATLabel11.Left = 600F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupHeader1;
			this.dbATLabel11.Text = "Discount";
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel11.Top = 30F;
			this.dbATLabel11.Width = 54F;
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18F;
			this.dbATLabel10.Left = 666F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Cost";
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 30F;
			this.dbATLabel10.Width = 36F;
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 30.048F;
			this.dbATLabel8.Left = 546F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Unit Cost";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 18F;
			this.dbATLabel8.Width = 36F;
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18F;
			this.dbATLabel9.Left = 324F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Acres";
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 30F;
			this.dbATLabel9.Width = 36F;
			this.dbATLabel7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 552F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "Crop:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 0F;
			this.dbATLabel7.Width = 36F;
			this.dbATLabel7.WordWrap = false;
			this.dbATTextBox6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox6.DataField = "crop";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 588F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.groupHeader1;
			this.dbATTextBox6.Text = "crop";
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 84F;
			this.dbATLabel20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel20.Height = 18F;
			this.dbATLabel20.Left = 0F;
			this.dbATLabel20.Name = "dbATLabel20";
			this.dbATLabel20.Parent = this.groupHeader1;
			this.dbATLabel20.Text = "Farm:";
			this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel20.Top = 0F;
			this.dbATLabel20.Width = 42F;
			this.dbATLabel20.WordWrap = false;
			this.dbATTextBox3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox3.DataField = "field";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 216F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.groupHeader1;
			this.dbATTextBox3.Text = "field";
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 108F;
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 378F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Rate";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 30F;
			this.dbATLabel3.Width = 36F;
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 234F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Crop";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 30F;
			this.dbATLabel1.Width = 54F;
			this.dbATLabel1.WordWrap = false;
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 492F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "UOM";
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 30F;
			this.dbATLabel5.Width = 36F;
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 168F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Date";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 30F;
			this.dbATLabel2.Width = 36F;
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18.048F;
			this.dbATLabel4.Left = 426F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Quantity";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 30F;
			this.dbATLabel4.Width = 54F;
			this.dbATTextBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox2.DataField = "FARM";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 42F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.Text = "farmname";
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 114F;
			this.dbATLabel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 156F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Field:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 60F;
			this.dbATLabel6.WordWrap = false;
			this.groupFooter1.CanGrow = false;
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
			this.dbATLabel27,
			this.dbATTextBox32,
			this.dbATLabel12,
			this.dbATTextBox17,
			this.dbATTextBox16,
			this.dbATTextBox15});
			this.groupFooter1.Height = 34;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel27.Height = 18F;
			this.dbATLabel27.Left = 192F;
			this.dbATLabel27.Name = "dbATLabel27";
			this.dbATLabel27.Parent = this.groupFooter1;
			this.dbATLabel27.Text = "Total Field Acres:";
			this.dbATLabel27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel27.Top = 6F;
			this.dbATLabel27.Width = 102F;
			this.dbATTextBox32.DataField = "batch_acres";
			this.dbATTextBox32.Height = 18F;
			this.dbATTextBox32.Left = 300F;
			this.dbATTextBox32.Name = "dbATTextBox32";
			this.dbATTextBox32.Parent = this.groupFooter1;
			this.dbATTextBox32.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox32.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox32.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox32.Top = 6F;
			this.dbATTextBox32.Width = 54F;
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18F;
			this.dbATLabel12.Left = 510F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupFooter1;
			this.dbATLabel12.Text = "Field Totals:";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 6F;
			this.dbATLabel12.Width = 78F;
			this.dbATLabel12.WordWrap = false;
			this.dbATTextBox17.DataField = "discount";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 588F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "$#,##0.00";
			this.dbATTextBox17.Parent = this.groupFooter1;
			this.dbATTextBox17.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Average;
			this.dbATTextBox17.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox17.Top = 6F;
			this.dbATTextBox17.Width = 54F;
			this.dbATTextBox16.DataField = "cost";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 642F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "$#,##0.00";
			this.dbATTextBox16.Parent = this.groupFooter1;
			this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox16.Top = 6F;
			this.dbATTextBox16.Width = 66F;
			this.dbATTextBox15.DataField = "costperacre";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 708F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "$#,##0.0000";
			this.dbATTextBox15.Parent = this.groupFooter1;
			this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Average;
			this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox15.Top = 6F;
			this.dbATTextBox15.Visible = false;
			this.dbATTextBox15.Width = 60F;
			this.ReportHeader.Height = 0;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
			this.dbATLabel28,
			this.dbATTextBox33,
			this.dbATLabel13,
			this.dbATTextBox20,
			this.dbATTextBox19,
			this.dbATTextBox18});
			this.ReportFooter.Height = 36;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Visible = false;
			this.dbATLabel28.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel28.Height = 18F;
			this.dbATLabel28.Left = 186F;
			this.dbATLabel28.Name = "dbATLabel28";
			this.dbATLabel28.Parent = this.ReportFooter;
			this.dbATLabel28.Text = "Total Report Acres:";
			this.dbATLabel28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel28.Top = 12F;
			this.dbATLabel28.Width = 108F;
			this.dbATTextBox33.DataField = "batch_acres";
			this.dbATTextBox33.Height = 18F;
			this.dbATTextBox33.Left = 300F;
			this.dbATTextBox33.Name = "dbATTextBox33";
			this.dbATTextBox33.Parent = this.ReportFooter;
			this.dbATTextBox33.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox33.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox33.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox33.Top = 12F;
			this.dbATTextBox33.Width = 54F;
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 510F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.ReportFooter;
			this.dbATLabel13.Text = "Report Totals:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 12F;
			this.dbATLabel13.Width = 78F;
			this.dbATLabel13.WordWrap = false;
			this.dbATTextBox20.DataField = "discount";
			this.dbATTextBox20.Height = 18F;
			this.dbATTextBox20.Left = 588F;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.OutputFormat = "$#,##0.00";
			this.dbATTextBox20.Parent = this.ReportFooter;
			this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Average;
			this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox20.Top = 12F;
			this.dbATTextBox20.Width = 54F;
			this.dbATTextBox19.DataField = "cost";
			this.dbATTextBox19.Height = 18F;
			this.dbATTextBox19.Left = 642F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "$#,##0.00";
			this.dbATTextBox19.Parent = this.ReportFooter;
			this.dbATTextBox19.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Average;
			this.dbATTextBox19.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox19.Top = 12F;
			this.dbATTextBox19.Width = 66F;
			this.dbATTextBox18.DataField = "costperacre";
			this.dbATTextBox18.Height = 18F;
			this.dbATTextBox18.Left = 708F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.OutputFormat = "$#,##0.0000";
			this.dbATTextBox18.Parent = this.ReportFooter;
			this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Average;
			this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox18.Top = 12F;
			this.dbATTextBox18.Width = 60F;
			this.dbATTextBox35.DataField = "batch_acres";
			this.dbATTextBox35.Height = 18F;
			this.dbATTextBox35.Left = 684F;
			this.dbATTextBox35.Name = "dbATTextBox35";
			this.dbATTextBox35.Parent = this.Detail;
			this.dbATTextBox35.Top = 24F;
			this.dbATTextBox35.Visible = false;
			this.dbATTextBox35.Width = 36F;
			this.dbATTextBox36.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox36.DataField = "batch";
			this.dbATTextBox36.Height = 18F;
			this.dbATTextBox36.Left = 384F;
			this.dbATTextBox36.Name = "dbATTextBox36";
			this.dbATTextBox36.Parent = this.groupHeader1;
			this.dbATTextBox36.Text = "batch";
			this.dbATTextBox36.Top = 0F;
			this.dbATTextBox36.Width = 168F;
			this.dbATLabel29.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel29.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel29.Height = 18F;
			this.dbATLabel29.Left = 324F;
			this.dbATLabel29.Name = "dbATLabel29";
			this.dbATLabel29.Parent = this.groupHeader1;
			this.dbATLabel29.Text = "Batch:";
			this.dbATLabel29.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel29.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel29.Top = 0F;
			this.dbATLabel29.Width = 60F;
			this.dbATLabel29.WordWrap = false;
			this.ReportWidth = 779;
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
