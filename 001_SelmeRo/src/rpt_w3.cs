/*
 * Fills a fixed-layout report, one Detail section per row, from a query on a caller-supplied
 * connection, driven by the report engine's events. ReportStart creates the DataReader and gives
 * it both strings. DataInitialize reads a "PTRADJ" system value to move the page header, then
 * opens the reader. DataFetch copies each row into the report's fields, and ReportEnd closes the
 * reader. The events share only _reader, so ReportStart must run before the others.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using System.Data.OleDb;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_w3.
	/// </summary>
	public class rpt_w3 : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private System.ComponentModel.Container components;
		private string _querystring;
		private string _connstring;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
		private dbAutoTrack.DataReports.PageFooter PageFooter;

		/// <summary>
		/// Null until rpt_w3_ReportStart assigns it; DataInitialize, DataFetch and ReportEnd all
		/// dereference it.
		/// </summary>
		DataReader _reader; 
		
		/// <summary>
		/// The two strings are only stored here; no connection is made until the report starts.
		/// </summary>
		public rpt_w3(string connstring, string querystring)
		{
			_connstring = connstring;
			_querystring = querystring;
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Set after InitializeComponent so the zero margins are the final values, and designer
			// positions are not shifted by a margin.
			base.MarginBottom = 0;
			base.MarginLeft = 0;
			base.MarginRight = 0;
			base.MarginTop = 0;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_w3_ReportStart(object sender, System.EventArgs e)
		{
			_reader = new DataReader(); 
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_w3_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true); 	
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			
		}

		private void rpt_w3_DataInitialize(object sender, System.EventArgs e)
		{
            dbutil xdbutil = new dbutil();
            string str = xdbutil.getsysdatavalue("PTRADJ");
            // An empty value leaves padjust at 0 and the header unchanged; non-numeric text makes
            // float.Parse throw.
            float padjust = 0;
            if (str.Length > 0) { padjust = float.Parse(str) * 1; }

			// Example: PTRADJ "6" gives 24 + 6 = 30, moving the whole Detail layout down 6 units.
			PageHeader.Height = PageHeader.Height + padjust; 


			// Opened after the header change, so DataFetch reads from an open reader.
			_reader.Open(); 	
		}

		private void rpt_w3_DataFetch(object sender, System.EventArgs e)
		{
			dbutil xdbutil = new dbutil(); 
			if(_reader.Read()){
				foreach (dbAutoTrack.DataReports.dbATField Field in this.Fields) {
					// Each field takes the column whose name equals Field.Name.
					Field.Value = _reader[Field.Name]; 
				}
			}else {
				// Setting EOF when Read returns false ends the fetching of rows.
				this.EOF = true;
			}

		}

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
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
																						this.dbATTextBox22,
																						this.dbATTextBox21,
																						this.dbATTextBox20,
																						this.dbATTextBox19,
																						this.dbATTextBox18,
																						this.dbATTextBox17,
																						this.dbATTextBox16,
																						this.dbATTextBox15,
																						this.dbATTextBox14,
																						this.dbATTextBox13,
																						this.dbATTextBox12,
																						this.dbATTextBox11,
																						this.dbATTextBox10,
																						this.dbATTextBox9,
																						this.dbATTextBox8,
																						this.dbATTextBox4,
																						this.dbATTextBox3,
																						this.dbATTextBox2,
																						this.dbATTextBox1,
																						this.dbATTextBox7});
			this.Detail.Height = 526.08F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox22
			// 
			this.dbATTextBox22.DataField = "totalforms";
			this.dbATTextBox22.Height = 18F;
			this.dbATTextBox22.Left = 66F;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.Parent = this.Detail;
			this.dbATTextBox22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox22.Top = 120F;
			this.dbATTextBox22.Width = 48F;
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "payer941";
			this.dbATTextBox21.Height = 18F;
			this.dbATTextBox21.Left = 150F;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.Parent = this.Detail;
			this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox21.Top = 66F;
			this.dbATTextBox21.Width = 48F;
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "email";
			this.dbATTextBox20.Height = 18F;
			this.dbATTextBox20.Left = 60F;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.Parent = this.Detail;
			this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox20.Top = 432F;
			this.dbATTextBox20.Width = 276F;
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "contact";
			this.dbATTextBox19.Height = 18F;
			this.dbATTextBox19.Left = 60F;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.Parent = this.Detail;
			this.dbATTextBox19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox19.Top = 402F;
			this.dbATTextBox19.Width = 276F;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "ADDR1";
			this.dbATTextBox18.Height = 24F;
			this.dbATTextBox18.Left = 66F;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.Parent = this.Detail;
			this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox18.Top = 210F;
			this.dbATTextBox18.Width = 276F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "state_taxid";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 126F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "#,##0.00";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox17.Top = 342F;
			this.dbATTextBox17.Width = 186F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "STATE";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 48F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "#,##0.00";
			this.dbATTextBox16.Parent = this.Detail;
			this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox16.Top = 342F;
			this.dbATTextBox16.Width = 42F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "state_whd";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 216F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "#,##0.00";
			this.dbATTextBox15.Parent = this.Detail;
			this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox15.Top = 372F;
			this.dbATTextBox15.Width = 114F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "gross";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 54F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.OutputFormat = "#,##0.00";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox14.Top = 372F;
			this.dbATTextBox14.Width = 120F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "MEDI";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 564F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "#,##0.00";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox13.Top = 186F;
			this.dbATTextBox13.Width = 126F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "FICA";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 564F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "#,##0.00";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox12.Top = 156F;
			this.dbATTextBox12.Width = 126F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "fed_whd";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 564F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "#,##0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox11.Top = 126F;
			this.dbATTextBox11.Width = 126F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "gross";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 402F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "#,##0.00";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox10.Top = 126F;
			this.dbATTextBox10.Width = 126F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "gross";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 402F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "#,##0.00";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox9.Top = 186F;
			this.dbATTextBox9.Width = 126F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "gross";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 402F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "#,##0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox8.Top = 156F;
			this.dbATTextBox8.Width = 126F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "TAXID";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 66F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 156F;
			this.dbATTextBox4.Width = 144F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "ADDR2";
			this.dbATTextBox3.Height = 24F;
			this.dbATTextBox3.Left = 66F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox3.Top = 234F;
			this.dbATTextBox3.Width = 276F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "payer943";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 246F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox2.Top = 66F;
			this.dbATTextBox2.Width = 48F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "dba";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 66F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox1.Top = 192F;
			this.dbATTextBox1.Width = 276F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "phone";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 378F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox7.Top = 402F;
			this.dbATTextBox7.Width = 204F;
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
			// rpt_w3
			// 
			this.ReportWidth = 806F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.Detail,
																			 this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_w3_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_w3_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_w3_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_w3_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
