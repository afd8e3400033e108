/*
 * A report that fills its text boxes from the rows of a query, using the connection and query
 * strings given to the constructor. At ReportStart a DataReader is configured from those strings.
 * DataInitialize then moves the detail content down by an adjustment read through dbutil and opens
 * the reader. DataFetch copies each row into the report's Fields, matching by name, until Read
 * fails. ReportEnd closes the reader, so the shared _reader depends on this event order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_1096 : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private string _querystring = "";
		private string _connstring = "";
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		/// <summary>
		/// Created anew in each ReportStart, then used by the DataInitialize, DataFetch and
		/// ReportEnd handlers.
		/// </summary>
		private DataReader _reader;

		public rpt_1096(string connstring,string querystring)
		{
			_connstring = connstring;
			_querystring = querystring;

			InitializeComponent();
		
			// Set after InitializeComponent, so these zeros override any margins the designer code
			// assigned.
			MarginBottom = 0;
			MarginLeft = 0;
			MarginRight = 0;
			MarginTop = 0;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void rpt_1096_ReportStart(object sender, System.EventArgs e)
		{
			// Only configures the query here; the reader is opened later, in DataInitialize.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_1096_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
		}

		private void rpt_1096_DataInitialize(object sender, System.EventArgs e)
		{
			dbutil dbnote = new dbutil();
			// The PTRADJ value is added to the page header's height, pushing the detail down. For
			// example, "12" turns the 24-unit header into 36. An empty value leaves the header
			// unchanged, and non-numeric text makes float.Parse throw.
			string scpadj = dbnote.getsysdatavalue("PTRADJ"); 
			float yoffset = 0;
			if (scpadj.Length > 0) {
				yoffset = (float.Parse(scpadj) * 1.0f);
			}			
			this.PageHeader.Height = this.PageHeader.Height + yoffset;

			_reader.Open();
		}

		private void rpt_1096_DataFetch(object sender, System.EventArgs e)
		{
			dbutil dbnote = new dbutil();
			if (_reader.Read())
			{
				foreach (dbAutoTrack.DataReports.dbATField field in this.Fields)
				{
					field.Value = _reader[field.Name];
				}
			}
			else
			{
				// Setting EOF when Read returns false is what ends data fetching.
				base.EOF = true;
			}
		}

		/// <summary>
		/// Builds a 24-unit page header, a non-growing 526.08-unit detail of bound text boxes, and
		/// a zero-height footer, then wires the report events.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox12,
																						this.dbATTextBox11,
																						this.dbATTextBox10,
																						this.dbATTextBox9,
																						this.dbATTextBox8,
																						this.dbATTextBox4,
																						this.dbATTextBox2,
																						this.dbATTextBox16,
																						this.dbATTextBox15,
																						this.dbATTextBox14,
																						this.dbATTextBox3,
																						this.dbATTextBox1,
																						this.dbATTextBox7});
			this.Detail.Height = 526.08F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "TOTREPORTED";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 618F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "#,##0.00";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox12.Top = 300F;
			this.dbATTextBox12.Width = 114F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "FEDTAXAMT";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 480F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "#,##0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox11.Top = 300F;
			this.dbATTextBox11.Width = 114F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "TOTALFORMS";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 390F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "#,##0.00";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox10.Top = 300F;
			this.dbATTextBox10.Width = 42F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "mscform";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 108F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "#,##0.00";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.Text = "*";
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox9.Top = 432F;
			this.dbATTextBox9.Width = 30F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "intform";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 672F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "#,##0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "*";
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox8.Top = 364.8F;
			this.dbATTextBox8.Width = 30F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "dba";
			this.dbATTextBox4.Height = 24F;
			this.dbATTextBox4.Left = 90F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox4.Top = 109F;
			this.dbATTextBox4.Width = 210F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "addr1";
			this.dbATTextBox2.Height = 24F;
			this.dbATTextBox2.Left = 90F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox2.Top = 157F;
			this.dbATTextBox2.Width = 210F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "TAXID";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 90F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "#,##0.00";
			this.dbATTextBox16.Parent = this.Detail;
			this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox16.Top = 295F;
			this.dbATTextBox16.Width = 114F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 336F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "";
			this.dbATTextBox15.Parent = this.Detail;
			this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox15.Top = 264F;
			this.dbATTextBox15.Width = 114F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "phone";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 336F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.OutputFormat = "";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox14.Top = 234F;
			this.dbATTextBox14.Width = 120F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "email";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 90F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox3.Top = 265F;
			this.dbATTextBox3.Width = 198F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "contact";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 90F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox1.Top = 235F;
			this.dbATTextBox1.Width = 198F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "citystzip";
			this.dbATTextBox7.Height = 24F;
			this.dbATTextBox7.Left = 90F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox7.Top = 199F;
			this.dbATTextBox7.Width = 210F;
			// 
			// PageHeader
			// 
			this.PageHeader.CanGrow = false;
			this.PageHeader.Height = 24F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "TRNAMT";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 432F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Top = 84F;
			this.dbATTextBox6.Width = 144F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.Height = 72F;
			this.dbATTextBox5.Left = 18F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 12F;
			this.dbATTextBox5.Width = 264F;
			// 
			// rpt_1096
			// 
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.Detail,
																			 this.PageFooter});
			this.ReportStart += new System.EventHandler(this.rpt_1096_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rpt_1096_DataInitialize);
			this.DataFetch += new System.EventHandler(this.rpt_1096_DataFetch);
			this.ReportEnd += new System.EventHandler(this.rpt_1096_ReportEnd);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
