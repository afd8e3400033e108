/*
 * Builds a one-section data report that prints rows from a database query as text and check-box
 * values laid over a stretched image. The report library raises the events in turn: ReportStart
 * creates the reader from the stored connection and query strings, DataInitialize opens it,
 * DataFetch copies one row into the report fields per call, and ReportEnd closes it.
 * InitializeComponent places every control at fixed coordinates inside the single Detail section.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;


namespace selmero {	
	public class rpt_schedF : dbATReport {
    private dbATPicture dbATPicture1;
    private dbATTextBox dbATTextBox2;
    private dbATTextBox dbATTextBox3;
    private dbATTextBox dbATTextBox4;
    private dbATCheckBox dbATCheckBox1;
    private dbATCheckBox dbATCheckBox2;
    private dbATTextBox dbATTextBox5;
    private dbATTextBox dbATTextBox6;
    private dbATTextBox dbATTextBox7;
    private dbATTextBox dbATTextBox8;
    private dbATLabel dbATLabel1;
    private dbATTextBox dbATTextBox9;
    private dbATTextBox dbATTextBox10;
    private dbATTextBox dbATTextBox11;
    private dbATTextBox dbATTextBox12;
    private dbATTextBox dbATTextBox13;
    private dbATTextBox dbATTextBox14;
    private dbATTextBox dbATTextBox15;
    private dbATTextBox dbATTextBox16;
    private dbATTextBox dbATTextBox17;
    private dbATTextBox dbATTextBox18;
    private dbATTextBox dbATTextBox19;
    private dbATTextBox dbATTextBox20;
    private dbATTextBox dbATTextBox21;
    private dbATTextBox dbATTextBox22;
    private dbATTextBox dbATTextBox23;
    private dbATTextBox dbATTextBox24;
    private dbATTextBox dbATTextBox25;
    private dbATTextBox dbATTextBox26;
    private dbATTextBox dbATTextBox27;
    private dbATTextBox dbATTextBox28;
    private dbATTextBox dbATTextBox29;
    private dbATTextBox dbATTextBox30;
    private dbATTextBox dbATTextBox31;
    private dbATTextBox dbATTextBox32;
    private dbATTextBox dbATTextBox33;
    private dbATTextBox dbATTextBox34;
    private dbATTextBox dbATTextBox36;
    private dbATTextBox dbATTextBox35;
    private dbATTextBox dbATTextBox38;
    private dbATTextBox dbATTextBox37;
    private dbATTextBox dbATTextBox39;
    private dbATTextBox dbATTextBox40;
    private dbATTextBox dbATTextBox41;
    private dbATTextBox dbATTextBox42;
    private dbATTextBox dbATTextBox43;
    private dbATTextBox dbATTextBox44;
    private dbATTextBox dbATTextBox45;
    private dbATTextBox dbATTextBox46;
    private dbATTextBox dbATTextBox47;
    private dbATTextBox dbATTextBox48;
    private dbATTextBox dbATTextBox49;
    private dbATTextBox dbATTextBox50;
    private dbATTextBox dbATTextBox51;
    private dbATTextBox dbATTextBox52;
    private dbATTextBox dbATTextBox1;
			
      /// <summary>
      /// The only section: it holds every control, has a fixed height and does not grow, so long
      /// values cannot push later controls down.
      /// </summary>
      private Detail Detail;
			
			private System.ComponentModel.Container components = null;
			/// <summary>
			/// Both strings are only stored here and are not used until ReportStart builds the
			/// reader.
			/// </summary>
			private string _querystring;
			private string _connstring;
	
			public rpt_schedF(string connstring, string querystring) {
				_connstring = connstring;
				_querystring = querystring;
				InitializeComponent();
				this.MarginBottom = 0f;
				this.MarginLeft = 0f;
				this.MarginRight = 0f;
				this.MarginTop = 0f;
			}

			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing && components != null )
				{
					components.Dispose();
				}
				base.Dispose( disposing );
			}

			private void PageHeader_Initialize(object sender, System.EventArgs e)
			{
			
			}

			private void GroupHeader1_Initialize(object sender, System.EventArgs e)
			{
			
			}
			/// <summary>
			/// Shared by all four report events, so it must be created in ReportStart before
			/// DataInitialize opens it and DataFetch reads from it.
			/// </summary>
			private DataReader _reader;
			private void rpt_schedF_ReportStart(object sender, System.EventArgs e)
			{
				_reader = new DataReader();
				_reader.SetQueryString(_connstring, _querystring);				
			}

			private void rpt_schedF_ReportEnd(object sender, System.EventArgs e)
			{
				// Passes true to Close, ending the reader opened in DataInitialize once the report
				// has finished.
				_reader.Close(true);
			}

			private void Detail_Initialize(object sender, System.EventArgs e)
			{
			
			}

			private void rpt_schedF_DataInitialize(object sender, System.EventArgs e)
			{
				dbutil _util = new dbutil();
				string _s = _util.getsysdatavalue("PTRADJ");
				// An empty setting skips parsing; a non-empty one that float.Parse cannot read
				// throws before the reader is opened.
				if (_s.Length > 0) {
					float _ptradj = float.Parse(_s);
				}
				_reader.Open();
			}

			private void rpt_schedF_DataFetch(object sender, System.EventArgs e)
			{
				dbutil _util = new dbutil();
				bool _read;
				_read = _reader.Read();
				if (_read) {
					// Each report field takes the reader column with the same name, so every field
					// name must appear among the query's columns.
					foreach (dbATField _f in this.Fields) {
						_f.Value = _reader[_f.Name];
					}
				}	else {
					// When Read returns false, EOF stops the fetch loop; an empty result sets it
					// on the first call and prints no rows.
					this.EOF = true;
				}
			}

			#region Component Designer generated code
			/// <summary>
			/// Controls bind by DataField, and L3, L4 and L6 are each bound to two text boxes, so
			/// each of those values prints twice at different Left positions.
			/// </summary>
			private void InitializeComponent() {
        this.Detail = new dbAutoTrack.DataReports.Detail();
        this.dbATPicture1 = new dbAutoTrack.DataReports.dbATPicture();
        this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATCheckBox1 = new dbAutoTrack.DataReports.dbATCheckBox();
        this.dbATCheckBox2 = new dbAutoTrack.DataReports.dbATCheckBox();
        this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
        this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox34 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox36 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox35 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox38 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox37 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox39 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox40 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox41 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox42 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox43 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox44 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox45 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox46 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox47 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox48 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox49 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox50 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox51 = new dbAutoTrack.DataReports.dbATTextBox();
        this.dbATTextBox52 = new dbAutoTrack.DataReports.dbATTextBox();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // Detail
        // 
        this.Detail.CanGrow = false;
        this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATPicture1,
            this.dbATTextBox1,
            this.dbATTextBox2,
            this.dbATTextBox3,
            this.dbATTextBox4,
            this.dbATCheckBox1,
            this.dbATCheckBox2,
            this.dbATTextBox5,
            this.dbATTextBox6,
            this.dbATTextBox7,
            this.dbATTextBox8,
            this.dbATLabel1,
            this.dbATTextBox9,
            this.dbATTextBox10,
            this.dbATTextBox11,
            this.dbATTextBox12,
            this.dbATTextBox13,
            this.dbATTextBox14,
            this.dbATTextBox15,
            this.dbATTextBox16,
            this.dbATTextBox17,
            this.dbATTextBox18,
            this.dbATTextBox19,
            this.dbATTextBox20,
            this.dbATTextBox21,
            this.dbATTextBox22,
            this.dbATTextBox23,
            this.dbATTextBox24,
            this.dbATTextBox25,
            this.dbATTextBox26,
            this.dbATTextBox27,
            this.dbATTextBox28,
            this.dbATTextBox29,
            this.dbATTextBox30,
            this.dbATTextBox31,
            this.dbATTextBox32,
            this.dbATTextBox33,
            this.dbATTextBox34,
            this.dbATTextBox36,
            this.dbATTextBox35,
            this.dbATTextBox38,
            this.dbATTextBox37,
            this.dbATTextBox39,
            this.dbATTextBox40,
            this.dbATTextBox41,
            this.dbATTextBox42,
            this.dbATTextBox43,
            this.dbATTextBox44,
            this.dbATTextBox45,
            this.dbATTextBox46,
            this.dbATTextBox47,
            this.dbATTextBox48,
            this.dbATTextBox49,
            this.dbATTextBox50,
            this.dbATTextBox51,
            this.dbATTextBox52});
        this.Detail.Height = 1056f;
        this.Detail.KeepTogether = true;
        this.Detail.Name = "Detail";
        this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
        // 
        // dbATPicture1
        // 
        this.dbATPicture1.Height = 888F;
        this.dbATPicture1.Image = global::selmero.Properties.Resources.f1040sf_1;
        this.dbATPicture1.Left = 42.048F;
        this.dbATPicture1.Name = "dbATPicture1";
        this.dbATPicture1.Parent = this.Detail;
        this.dbATPicture1.SizeMode = dbAutoTrack.DataReports.SizeMode.Stretch;
        this.dbATPicture1.Top = 12F;
        this.dbATPicture1.Width = 708F;
        // 
        // dbATTextBox1
        // 
        this.dbATTextBox1.DataField = "DBA";
        this.dbATTextBox1.Height = 15.36F;
        this.dbATTextBox1.Left = 48F;
        this.dbATTextBox1.Name = "dbATTextBox1";
        this.dbATTextBox1.Parent = this.Detail;
        this.dbATTextBox1.Text = "12-3456789";
        this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox1.Top = 124.8F;
        this.dbATTextBox1.Width = 420F;
        // 
        // dbATTextBox2
        // 
        this.dbATTextBox2.DataField = "SSN";
        this.dbATTextBox2.Height = 16.32F;
        this.dbATTextBox2.Left = 582F;
        this.dbATTextBox2.Name = "dbATTextBox2";
        this.dbATTextBox2.Parent = this.Detail;
        this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox2.Top = 122.4F;
        this.dbATTextBox2.Width = 156F;
        // 
        // dbATTextBox3
        // 
        this.dbATTextBox3.DataField = "PAACDESC";
        this.dbATTextBox3.Height = 18F;
        this.dbATTextBox3.Left = 48F;
        this.dbATTextBox3.Name = "dbATTextBox3";
        this.dbATTextBox3.Parent = this.Detail;
        this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox3.Top = 150.72F;
        this.dbATTextBox3.Width = 228F;
        // 
        // dbATTextBox4
        // 
        this.dbATTextBox4.BackColor = System.Drawing.Color.White;
        this.dbATTextBox4.DataField = "PAACCODE";
        this.dbATTextBox4.Height = 16.32F;
        this.dbATTextBox4.Left = 331.2F;
        this.dbATTextBox4.Name = "dbATTextBox4";
        this.dbATTextBox4.Parent = this.Detail;
        this.dbATTextBox4.Text = "1101001";
        this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox4.Top = 153.6F;
        this.dbATTextBox4.Width = 108.48F;
        // 
        // dbATCheckBox1
        // 
        this.dbATCheckBox1.BackColor = System.Drawing.Color.White;
        this.dbATCheckBox1.DataField = "cash";
        this.dbATCheckBox1.Height = 12F;
        this.dbATCheckBox1.Left = 450F;
        this.dbATCheckBox1.Name = "dbATCheckBox1";
        this.dbATCheckBox1.Parent = this.Detail;
        this.dbATCheckBox1.Top = 156.96F;
        this.dbATCheckBox1.Width = 12F;
        // 
        // dbATCheckBox2
        // 
        this.dbATCheckBox2.BackColor = System.Drawing.Color.White;
        this.dbATCheckBox2.DataField = "accrual";
        this.dbATCheckBox2.Height = 12F;
        this.dbATCheckBox2.Left = 510F;
        this.dbATCheckBox2.Name = "dbATCheckBox2";
        this.dbATCheckBox2.Parent = this.Detail;
        this.dbATCheckBox2.Top = 156.96F;
        this.dbATCheckBox2.Width = 12F;
        // 
        // dbATTextBox5
        // 
        this.dbATTextBox5.BackColor = System.Drawing.Color.White;
        this.dbATTextBox5.DataField = "EIN";
        this.dbATTextBox5.Height = 16.32F;
        this.dbATTextBox5.Left = 582F;
        this.dbATTextBox5.Name = "dbATTextBox5";
        this.dbATTextBox5.Parent = this.Detail;
        this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox5.Top = 153.6F;
        this.dbATTextBox5.Width = 150.48F;
        // 
        // dbATTextBox6
        // 
        this.dbATTextBox6.DataField = "1a";
        this.dbATTextBox6.Height = 12F;
        this.dbATTextBox6.Left = 474F;
        this.dbATTextBox6.Name = "dbATTextBox6";
        this.dbATTextBox6.OutputFormat = "0.00";
        this.dbATTextBox6.Parent = this.Detail;
        this.dbATTextBox6.Text = "111.1a";
        this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox6.Top = 236.64F;
        this.dbATTextBox6.Width = 84F;
        // 
        // dbATTextBox7
        // 
        this.dbATTextBox7.DataField = "1d";
        this.dbATTextBox7.Height = 12F;
        this.dbATTextBox7.Left = 474F;
        this.dbATTextBox7.Name = "dbATTextBox7";
        this.dbATTextBox7.OutputFormat = "0.00";
        this.dbATTextBox7.Parent = this.Detail;
        this.dbATTextBox7.Text = "111.1d";
        this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox7.Top = 252F;
        this.dbATTextBox7.Width = 84F;
        // 
        // dbATTextBox8
        // 
        this.dbATTextBox8.DataField = "L2a";
        this.dbATTextBox8.Height = 12.048F;
        this.dbATTextBox8.Left = 627.888F;
        this.dbATTextBox8.Name = "dbATTextBox8";
        this.dbATTextBox8.OutputFormat = "0.00";
        this.dbATTextBox8.Parent = this.Detail;
        this.dbATTextBox8.Text = "111.22";
        this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox8.Top = 282.24F;
        this.dbATTextBox8.Width = 102F;
        // 
        // dbATLabel1
        // 
        this.dbATLabel1.ForeColor = System.Drawing.Color.Red;
        this.dbATLabel1.Height = 30F;
        this.dbATLabel1.Left = 210F;
        this.dbATLabel1.Name = "dbATLabel1";
        this.dbATLabel1.Parent = this.Detail;
        this.dbATLabel1.Text = "Not For Submission to the IRS";
        this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.dbATLabel1.TextFont = new System.Drawing.Font("Arial Rounded MT Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATLabel1.Top = 12F;
        this.dbATLabel1.Width = 360F;
        // 
        // dbATTextBox9
        // 
        this.dbATTextBox9.DataField = "L3";
        this.dbATTextBox9.Height = 12F;
        this.dbATTextBox9.Left = 366F;
        this.dbATTextBox9.Name = "dbATTextBox9";
        this.dbATTextBox9.OutputFormat = "0.00";
        this.dbATTextBox9.Parent = this.Detail;
        this.dbATTextBox9.Text = "333.33";
        this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox9.Top = 297.6F;
        this.dbATTextBox9.Width = 96F;
        // 
        // dbATTextBox10
        // 
        this.dbATTextBox10.DataField = "L4";
        this.dbATTextBox10.Height = 12F;
        this.dbATTextBox10.Left = 366F;
        this.dbATTextBox10.Name = "dbATTextBox10";
        this.dbATTextBox10.OutputFormat = "0.00";
        this.dbATTextBox10.Parent = this.Detail;
        this.dbATTextBox10.Text = "444.44";
        this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox10.Top = 313.44F;
        this.dbATTextBox10.Width = 96F;
        // 
        // dbATTextBox11
        // 
        this.dbATTextBox11.DataField = "L5";
        this.dbATTextBox11.Height = 12F;
        this.dbATTextBox11.Left = 627.84F;
        this.dbATTextBox11.Name = "dbATTextBox11";
        this.dbATTextBox11.OutputFormat = "0.00";
        this.dbATTextBox11.Parent = this.Detail;
        this.dbATTextBox11.Text = "555.55";
        this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox11.Top = 329.28F;
        this.dbATTextBox11.Width = 102F;
        // 
        // dbATTextBox12
        // 
        this.dbATTextBox12.DataField = "L6";
        this.dbATTextBox12.Height = 12F;
        this.dbATTextBox12.Left = 366F;
        this.dbATTextBox12.Name = "dbATTextBox12";
        this.dbATTextBox12.OutputFormat = "0.00";
        this.dbATTextBox12.Parent = this.Detail;
        this.dbATTextBox12.Text = "666.66";
        this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox12.Top = 375.36F;
        this.dbATTextBox12.Width = 96F;
        // 
        // dbATTextBox13
        // 
        this.dbATTextBox13.DataField = "L10";
        this.dbATTextBox13.Height = 12F;
        this.dbATTextBox13.Left = 288F;
        this.dbATTextBox13.Name = "dbATTextBox13";
        this.dbATTextBox13.OutputFormat = "0.00";
        this.dbATTextBox13.Parent = this.Detail;
        this.dbATTextBox13.Text = "1010.10";
        this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox13.Top = 498F;
        this.dbATTextBox13.Width = 90F;
        // 
        // dbATTextBox14
        // 
        this.dbATTextBox14.DataField = "L11";
        this.dbATTextBox14.Height = 12F;
        this.dbATTextBox14.Left = 288F;
        this.dbATTextBox14.Name = "dbATTextBox14";
        this.dbATTextBox14.OutputFormat = "0.00";
        this.dbATTextBox14.Parent = this.Detail;
        this.dbATTextBox14.Text = "1111.11";
        this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox14.Top = 512.64F;
        this.dbATTextBox14.Width = 90F;
        // 
        // dbATTextBox15
        // 
        this.dbATTextBox15.DataField = "L12";
        this.dbATTextBox15.Height = 12F;
        this.dbATTextBox15.Left = 288F;
        this.dbATTextBox15.Name = "dbATTextBox15";
        this.dbATTextBox15.OutputFormat = "0.00";
        this.dbATTextBox15.Parent = this.Detail;
        this.dbATTextBox15.Text = "1212.12";
        this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox15.Top = 528F;
        this.dbATTextBox15.Width = 90F;
        // 
        // dbATTextBox16
        // 
        this.dbATTextBox16.DataField = "L13";
        this.dbATTextBox16.Height = 12F;
        this.dbATTextBox16.Left = 288F;
        this.dbATTextBox16.Name = "dbATTextBox16";
        this.dbATTextBox16.OutputFormat = "0.00";
        this.dbATTextBox16.Parent = this.Detail;
        this.dbATTextBox16.Text = "1313.13";
        this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox16.Top = 545.28F;
        this.dbATTextBox16.Width = 90F;
        // 
        // dbATTextBox17
        // 
        this.dbATTextBox17.DataField = "L14";
        this.dbATTextBox17.Height = 12F;
        this.dbATTextBox17.Left = 288F;
        this.dbATTextBox17.Name = "dbATTextBox17";
        this.dbATTextBox17.OutputFormat = "0.00";
        this.dbATTextBox17.Parent = this.Detail;
        this.dbATTextBox17.Text = "1414.14";
        this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox17.Top = 576F;
        this.dbATTextBox17.Width = 90F;
        // 
        // dbATTextBox18
        // 
        this.dbATTextBox18.DataField = "L15";
        this.dbATTextBox18.Height = 12F;
        this.dbATTextBox18.Left = 288F;
        this.dbATTextBox18.Name = "dbATTextBox18";
        this.dbATTextBox18.OutputFormat = "0.00";
        this.dbATTextBox18.Parent = this.Detail;
        this.dbATTextBox18.Text = "1515.15";
        this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox18.Top = 606F;
        this.dbATTextBox18.Width = 90F;
        // 
        // dbATTextBox19
        // 
        this.dbATTextBox19.DataField = "L16";
        this.dbATTextBox19.Height = 12F;
        this.dbATTextBox19.Left = 288F;
        this.dbATTextBox19.Name = "dbATTextBox19";
        this.dbATTextBox19.OutputFormat = "0.00";
        this.dbATTextBox19.Parent = this.Detail;
        this.dbATTextBox19.Text = "1616.16";
        this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox19.Top = 621.12F;
        this.dbATTextBox19.Width = 90F;
        // 
        // dbATTextBox20
        // 
        this.dbATTextBox20.DataField = "L17";
        this.dbATTextBox20.Height = 12F;
        this.dbATTextBox20.Left = 288F;
        this.dbATTextBox20.Name = "dbATTextBox20";
        this.dbATTextBox20.OutputFormat = "0.00";
        this.dbATTextBox20.Parent = this.Detail;
        this.dbATTextBox20.Text = "1717.17";
        this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox20.Top = 636F;
        this.dbATTextBox20.Width = 90F;
        // 
        // dbATTextBox21
        // 
        this.dbATTextBox21.DataField = "L18";
        this.dbATTextBox21.Height = 12F;
        this.dbATTextBox21.Left = 288F;
        this.dbATTextBox21.Name = "dbATTextBox21";
        this.dbATTextBox21.OutputFormat = "0.00";
        this.dbATTextBox21.Parent = this.Detail;
        this.dbATTextBox21.Text = "1818.18";
        this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox21.Top = 650.88F;
        this.dbATTextBox21.Width = 90F;
        // 
        // dbATTextBox22
        // 
        this.dbATTextBox22.DataField = "L19";
        this.dbATTextBox22.Height = 12F;
        this.dbATTextBox22.Left = 288F;
        this.dbATTextBox22.Name = "dbATTextBox22";
        this.dbATTextBox22.OutputFormat = "0.00";
        this.dbATTextBox22.Parent = this.Detail;
        this.dbATTextBox22.Text = "1919.19";
        this.dbATTextBox22.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox22.Top = 666F;
        this.dbATTextBox22.Width = 90F;
        // 
        // dbATTextBox23
        // 
        this.dbATTextBox23.DataField = "L20";
        this.dbATTextBox23.Height = 12F;
        this.dbATTextBox23.Left = 288F;
        this.dbATTextBox23.Name = "dbATTextBox23";
        this.dbATTextBox23.OutputFormat = "0.00";
        this.dbATTextBox23.Parent = this.Detail;
        this.dbATTextBox23.Text = "2020.20";
        this.dbATTextBox23.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox23.Top = 681.6F;
        this.dbATTextBox23.Width = 90F;
        // 
        // dbATTextBox24
        // 
        this.dbATTextBox24.DataField = "L21a";
        this.dbATTextBox24.Height = 12F;
        this.dbATTextBox24.Left = 288F;
        this.dbATTextBox24.Name = "dbATTextBox24";
        this.dbATTextBox24.OutputFormat = "0.00";
        this.dbATTextBox24.Parent = this.Detail;
        this.dbATTextBox24.Text = "21a.21";
        this.dbATTextBox24.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox24.Top = 714F;
        this.dbATTextBox24.Width = 90F;
        // 
        // dbATTextBox25
        // 
        this.dbATTextBox25.DataField = "L21b";
        this.dbATTextBox25.Height = 12F;
        this.dbATTextBox25.Left = 288F;
        this.dbATTextBox25.Name = "dbATTextBox25";
        this.dbATTextBox25.OutputFormat = "0.00";
        this.dbATTextBox25.Parent = this.Detail;
        this.dbATTextBox25.Text = "21b.21";
        this.dbATTextBox25.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox25.Top = 727.68F;
        this.dbATTextBox25.Width = 90F;
        // 
        // dbATTextBox26
        // 
        this.dbATTextBox26.DataField = "L22";
        this.dbATTextBox26.Height = 12F;
        this.dbATTextBox26.Left = 288F;
        this.dbATTextBox26.Name = "dbATTextBox26";
        this.dbATTextBox26.OutputFormat = "0.00";
        this.dbATTextBox26.Parent = this.Detail;
        this.dbATTextBox26.Text = "2222.22";
        this.dbATTextBox26.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox26.Top = 744F;
        this.dbATTextBox26.Width = 90F;
        // 
        // dbATTextBox27
        // 
        this.dbATTextBox27.DataField = "L23";
        this.dbATTextBox27.Height = 12F;
        this.dbATTextBox27.Left = 638.4F;
        this.dbATTextBox27.Name = "dbATTextBox27";
        this.dbATTextBox27.OutputFormat = "0.00";
        this.dbATTextBox27.Parent = this.Detail;
        this.dbATTextBox27.Text = "2323.23";
        this.dbATTextBox27.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox27.Top = 482.4F;
        this.dbATTextBox27.Width = 90F;
        // 
        // dbATTextBox28
        // 
        this.dbATTextBox28.DataField = "L24a";
        this.dbATTextBox28.Height = 12F;
        this.dbATTextBox28.Left = 638.4F;
        this.dbATTextBox28.Name = "dbATTextBox28";
        this.dbATTextBox28.OutputFormat = "0.00";
        this.dbATTextBox28.Parent = this.Detail;
        this.dbATTextBox28.Text = "24a.24";
        this.dbATTextBox28.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox28.Top = 510F;
        this.dbATTextBox28.Width = 90F;
        // 
        // dbATTextBox29
        // 
        this.dbATTextBox29.DataField = "L24b";
        this.dbATTextBox29.Height = 12F;
        this.dbATTextBox29.Left = 638.4F;
        this.dbATTextBox29.Name = "dbATTextBox29";
        this.dbATTextBox29.OutputFormat = "0.00";
        this.dbATTextBox29.Parent = this.Detail;
        this.dbATTextBox29.Text = "24b.24";
        this.dbATTextBox29.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox29.Top = 528F;
        this.dbATTextBox29.Width = 90F;
        // 
        // dbATTextBox30
        // 
        this.dbATTextBox30.DataField = "L25";
        this.dbATTextBox30.Height = 12F;
        this.dbATTextBox30.Left = 638.4F;
        this.dbATTextBox30.Name = "dbATTextBox30";
        this.dbATTextBox30.OutputFormat = "0.00";
        this.dbATTextBox30.Parent = this.Detail;
        this.dbATTextBox30.Text = "2525.25";
        this.dbATTextBox30.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox30.Top = 544.32F;
        this.dbATTextBox30.Width = 90F;
        // 
        // dbATTextBox31
        // 
        this.dbATTextBox31.DataField = "L26";
        this.dbATTextBox31.Height = 12F;
        this.dbATTextBox31.Left = 638.4F;
        this.dbATTextBox31.Name = "dbATTextBox31";
        this.dbATTextBox31.OutputFormat = "0.00";
        this.dbATTextBox31.Parent = this.Detail;
        this.dbATTextBox31.Text = "2626.26";
        this.dbATTextBox31.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox31.Top = 558.72F;
        this.dbATTextBox31.Width = 90F;
        // 
        // dbATTextBox32
        // 
        this.dbATTextBox32.DataField = "L27";
        this.dbATTextBox32.Height = 12F;
        this.dbATTextBox32.Left = 638.4F;
        this.dbATTextBox32.Name = "dbATTextBox32";
        this.dbATTextBox32.OutputFormat = "0.00";
        this.dbATTextBox32.Parent = this.Detail;
        this.dbATTextBox32.Text = "2727.27";
        this.dbATTextBox32.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox32.Top = 574.08F;
        this.dbATTextBox32.Width = 90F;
        // 
        // dbATTextBox33
        // 
        this.dbATTextBox33.DataField = "L28";
        this.dbATTextBox33.Height = 12F;
        this.dbATTextBox33.Left = 638.4F;
        this.dbATTextBox33.Name = "dbATTextBox33";
        this.dbATTextBox33.OutputFormat = "0.00";
        this.dbATTextBox33.Parent = this.Detail;
        this.dbATTextBox33.Text = "2828.28";
        this.dbATTextBox33.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox33.Top = 590.4F;
        this.dbATTextBox33.Width = 90F;
        // 
        // dbATTextBox34
        // 
        this.dbATTextBox34.DataField = "L29";
        this.dbATTextBox34.Height = 12F;
        this.dbATTextBox34.Left = 638.4F;
        this.dbATTextBox34.Name = "dbATTextBox34";
        this.dbATTextBox34.OutputFormat = "0.00";
        this.dbATTextBox34.Parent = this.Detail;
        this.dbATTextBox34.Text = "2929.29";
        this.dbATTextBox34.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox34.Top = 606F;
        this.dbATTextBox34.Width = 90F;
        // 
        // dbATTextBox36
        // 
        this.dbATTextBox36.DataField = "T33";
        this.dbATTextBox36.Height = 12F;
        this.dbATTextBox36.Left = 638.4F;
        this.dbATTextBox36.Name = "dbATTextBox36";
        this.dbATTextBox36.OutputFormat = "0.00";
        this.dbATTextBox36.Parent = this.Detail;
        this.dbATTextBox36.Text = "3333.33";
        this.dbATTextBox36.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox36.Top = 759.36F;
        this.dbATTextBox36.Width = 90F;
        // 
        // dbATTextBox35
        // 
        this.dbATTextBox35.DataField = "T1";
        this.dbATTextBox35.Height = 12F;
        this.dbATTextBox35.Left = 627.84F;
        this.dbATTextBox35.Name = "dbATTextBox35";
        this.dbATTextBox35.OutputFormat = "0.00";
        this.dbATTextBox35.Parent = this.Detail;
        this.dbATTextBox35.Text = "1111.11";
        this.dbATTextBox35.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox35.Top = 264F;
        this.dbATTextBox35.Width = 102F;
        // 
        // dbATTextBox38
        // 
        this.dbATTextBox38.DataField = "T34";
        this.dbATTextBox38.Height = 12F;
        this.dbATTextBox38.Left = 638.4F;
        this.dbATTextBox38.Name = "dbATTextBox38";
        this.dbATTextBox38.OutputFormat = "0.00";
        this.dbATTextBox38.Parent = this.Detail;
        this.dbATTextBox38.Text = "3434.34";
        this.dbATTextBox38.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox38.Top = 774F;
        this.dbATTextBox38.Width = 90F;
        // 
        // dbATTextBox37
        // 
        this.dbATTextBox37.DataField = "L3";
        this.dbATTextBox37.Height = 12F;
        this.dbATTextBox37.Left = 627.84F;
        this.dbATTextBox37.Name = "dbATTextBox37";
        this.dbATTextBox37.OutputFormat = "0.00";
        this.dbATTextBox37.Parent = this.Detail;
        this.dbATTextBox37.Text = "333.33";
        this.dbATTextBox37.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox37.Top = 297.6F;
        this.dbATTextBox37.Width = 102F;
        // 
        // dbATTextBox39
        // 
        this.dbATTextBox39.DataField = "L4";
        this.dbATTextBox39.Height = 12F;
        this.dbATTextBox39.Left = 627.84F;
        this.dbATTextBox39.Name = "dbATTextBox39";
        this.dbATTextBox39.OutputFormat = "0.00";
        this.dbATTextBox39.Parent = this.Detail;
        this.dbATTextBox39.Text = "444.44";
        this.dbATTextBox39.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox39.Top = 312.96F;
        this.dbATTextBox39.Width = 102F;
        // 
        // dbATTextBox40
        // 
        this.dbATTextBox40.DataField = "L6";
        this.dbATTextBox40.Height = 12F;
        this.dbATTextBox40.Left = 627.84F;
        this.dbATTextBox40.Name = "dbATTextBox40";
        this.dbATTextBox40.OutputFormat = "0.00";
        this.dbATTextBox40.Parent = this.Detail;
        this.dbATTextBox40.Text = "666.66";
        this.dbATTextBox40.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox40.Top = 372F;
        this.dbATTextBox40.Width = 102F;
        // 
        // dbATTextBox41
        // 
        this.dbATTextBox41.DataField = "T7";
        this.dbATTextBox41.Height = 12F;
        this.dbATTextBox41.Left = 627.84F;
        this.dbATTextBox41.Name = "dbATTextBox41";
        this.dbATTextBox41.OutputFormat = "0.00";
        this.dbATTextBox41.Parent = this.Detail;
        this.dbATTextBox41.Text = "T7.77";
        this.dbATTextBox41.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox41.Top = 405.12F;
        this.dbATTextBox41.Width = 102F;
        // 
        // dbATTextBox42
        // 
        this.dbATTextBox42.DataField = "T8";
        this.dbATTextBox42.Height = 12F;
        this.dbATTextBox42.Left = 627.84F;
        this.dbATTextBox42.Name = "dbATTextBox42";
        this.dbATTextBox42.OutputFormat = "0.00";
        this.dbATTextBox42.Parent = this.Detail;
        this.dbATTextBox42.Text = "T8.88";
        this.dbATTextBox42.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox42.Top = 419.52F;
        this.dbATTextBox42.Width = 102F;
        // 
        // dbATTextBox43
        // 
        this.dbATTextBox43.DataField = "T9";
        this.dbATTextBox43.Height = 12F;
        this.dbATTextBox43.Left = 627.84F;
        this.dbATTextBox43.Name = "dbATTextBox43";
        this.dbATTextBox43.OutputFormat = "0.00";
        this.dbATTextBox43.Parent = this.Detail;
        this.dbATTextBox43.Text = "T9.99";
        this.dbATTextBox43.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox43.Top = 450F;
        this.dbATTextBox43.Width = 102F;
        // 
        // dbATTextBox44
        // 
        this.dbATTextBox44.DataField = "L30";
        this.dbATTextBox44.Height = 12F;
        this.dbATTextBox44.Left = 638.4F;
        this.dbATTextBox44.Name = "dbATTextBox44";
        this.dbATTextBox44.OutputFormat = "0.00";
        this.dbATTextBox44.Parent = this.Detail;
        this.dbATTextBox44.Text = "3030.30";
        this.dbATTextBox44.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox44.Top = 622.08F;
        this.dbATTextBox44.Width = 90F;
        // 
        // dbATTextBox45
        // 
        this.dbATTextBox45.DataField = "L31";
        this.dbATTextBox45.Height = 12F;
        this.dbATTextBox45.Left = 638.4F;
        this.dbATTextBox45.Name = "dbATTextBox45";
        this.dbATTextBox45.OutputFormat = "0.00";
        this.dbATTextBox45.Parent = this.Detail;
        this.dbATTextBox45.Text = "3131.31";
        this.dbATTextBox45.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox45.Top = 636F;
        this.dbATTextBox45.Width = 90F;
        // 
        // dbATTextBox46
        // 
        this.dbATTextBox46.DataField = "L32a";
        this.dbATTextBox46.Height = 12F;
        this.dbATTextBox46.Left = 638.4F;
        this.dbATTextBox46.Name = "dbATTextBox46";
        this.dbATTextBox46.OutputFormat = "0.00";
        this.dbATTextBox46.Parent = this.Detail;
        this.dbATTextBox46.Text = "32a.32";
        this.dbATTextBox46.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox46.Top = 666F;
        this.dbATTextBox46.Width = 90F;
        // 
        // dbATTextBox47
        // 
        this.dbATTextBox47.DataField = "L32b";
        this.dbATTextBox47.Height = 12F;
        this.dbATTextBox47.Left = 638.4F;
        this.dbATTextBox47.Name = "dbATTextBox47";
        this.dbATTextBox47.OutputFormat = "0.00";
        this.dbATTextBox47.Parent = this.Detail;
        this.dbATTextBox47.Text = "32b.32";
        this.dbATTextBox47.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox47.Top = 682.56F;
        this.dbATTextBox47.Width = 90F;
        // 
        // dbATTextBox48
        // 
        this.dbATTextBox48.DataField = "L32c";
        this.dbATTextBox48.Height = 12F;
        this.dbATTextBox48.Left = 638.4F;
        this.dbATTextBox48.Name = "dbATTextBox48";
        this.dbATTextBox48.OutputFormat = "0.00";
        this.dbATTextBox48.Parent = this.Detail;
        this.dbATTextBox48.Text = "32c.32";
        this.dbATTextBox48.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox48.Top = 697.92F;
        this.dbATTextBox48.Width = 90F;
        // 
        // dbATTextBox49
        // 
        this.dbATTextBox49.DataField = "L32d";
        this.dbATTextBox49.Height = 12F;
        this.dbATTextBox49.Left = 638.4F;
        this.dbATTextBox49.Name = "dbATTextBox49";
        this.dbATTextBox49.OutputFormat = "0.00";
        this.dbATTextBox49.Parent = this.Detail;
        this.dbATTextBox49.Text = "32d.32";
        this.dbATTextBox49.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox49.Top = 713.28F;
        this.dbATTextBox49.Width = 90F;
        // 
        // dbATTextBox50
        // 
        this.dbATTextBox50.DataField = "L32e";
        this.dbATTextBox50.Height = 12F;
        this.dbATTextBox50.Left = 638.4F;
        this.dbATTextBox50.Name = "dbATTextBox50";
        this.dbATTextBox50.OutputFormat = "0.00";
        this.dbATTextBox50.Parent = this.Detail;
        this.dbATTextBox50.Text = "32e.32";
        this.dbATTextBox50.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox50.Top = 728.64F;
        this.dbATTextBox50.Width = 90F;
        // 
        // dbATTextBox51
        // 
        this.dbATTextBox51.DataField = "L32f";
        this.dbATTextBox51.Height = 12F;
        this.dbATTextBox51.Left = 638.4F;
        this.dbATTextBox51.Name = "dbATTextBox51";
        this.dbATTextBox51.OutputFormat = "0.00";
        this.dbATTextBox51.Parent = this.Detail;
        this.dbATTextBox51.Text = "32f.32";
        this.dbATTextBox51.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.dbATTextBox51.Top = 744F;
        this.dbATTextBox51.Width = 90F;
        // 
        // dbATTextBox52
        // 
        this.dbATTextBox52.BackColor = System.Drawing.Color.White;
        this.dbATTextBox52.DataField = "TAXYEAR";
        this.dbATTextBox52.Height = 24F;
        this.dbATTextBox52.Left = 642F;
        this.dbATTextBox52.Name = "dbATTextBox52";
        this.dbATTextBox52.Parent = this.Detail;
        this.dbATTextBox52.Text = "2011";
        this.dbATTextBox52.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.dbATTextBox52.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dbATTextBox52.Top = 63.36F;
        this.dbATTextBox52.Width = 78F;
        // 
        // rpt_schedF
        // 
        this.ReportWidth = 806F;
        this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.Detail});
        this.DataFetch += new System.EventHandler(this.rpt_schedF_DataFetch);
        this.DataInitialize += new System.EventHandler(this.rpt_schedF_DataInitialize);
        this.ReportEnd += new System.EventHandler(this.rpt_schedF_ReportEnd);
        this.ReportStart += new System.EventHandler(this.rpt_schedF_ReportStart);
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

      }
			#endregion
    }
}
