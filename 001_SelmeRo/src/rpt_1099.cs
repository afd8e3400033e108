/*
 * Prints one fixed-layout block per query row on a letter page with zero margins, placing payee
 * name, address, tax IDs and amount columns at set positions. ReportStart builds the reader from
 * the constructor's connection and query strings. DataInitialize shifts the page header by a
 * stored adjustment and opens the reader. Each DataFetch copies one row into the fields until EOF,
 * and ReportEnd closes the reader.
 */
#region Using
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
#endregion
namespace selmero
{
	public class rpt_1099 : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private System.ComponentModel.Container components = null;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.PageFooter PageFooter;

		//---------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released when called from Dispose; the base call runs in
			// both paths.
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				} 
			}
			base.Dispose(disposing);
		}
		//---------------------------------------------------------------------
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
		
		}
		//---------------------------------------------------------------------
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		//Data Engine addition.
		public rpt_1099(string connstring, string querystring)
		{
			// Both strings are only stored here; nothing connects until ReportStart creates the
			// reader.
			_connstring = connstring;
			_querystring = querystring;
			InitializeComponent();
			this.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			this.MarginBottom = 0f;
			this.MarginLeft = 0f;
			this.MarginRight = 0f;
			this.MarginTop = 0f;
		
		}

		private string _querystring;
		private string _connstring;

		private void rpt_1099_ReportStart(object sender, System.EventArgs e)
		{
			// The later handlers use _reader without a null check, so they depend on this running
			// first.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
		}
		private void rpt_1099_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private DataReader _reader;

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
		
		}
		//---------------------------------------------------------------------

		private void rpt_1099_DataInitialize(object sender, System.EventArgs e)
		{
			dbutil dt = new dbutil();
			string shift;
			float ptradj = 0f;
			// An empty setting leaves ptradj at 0; any non-numeric text makes float.Parse throw.
			shift = dt.getsysdatavalue("PTRADJ");
			if (shift.Length > 0)
			{
				ptradj = (float.Parse(shift) * 1);
			}

			// Growing the header pushes every detail block down the page, e.g. a setting of "12"
			// turns the 24-high header into 36.
			PageHeader.Height = PageHeader.Height + ptradj;


			_reader.Open();
		}
		//---------------------------------------------------------------------
		private void rpt_1099_DataFetch(object sender, System.EventArgs e)
		{
			dbutil fut = new dbutil();
			// A false Read means no rows remain; setting EOF below ends the fetch loop, so an
			// empty query prints nothing.
			if (_reader.Read()) 
			{
				foreach (dbAutoTrack.DataReports.dbATField field in this.Fields) 
				{
					// Each report field takes the reader column with the same name, so the query
					// must return a column per field.
					field.Value = _reader[field.Name];
				}

				// Built from mainfrm.currentledgerseq rather than the row, so every block shows
				// the same address and telephone lines.
				dbATTextBox7.Value = "";
				dbATTextBox7.Value = dbATTextBox7.Value + fut.getledgeraddress(mainfrm.currentledgerseq)+ "\n"; 
				dbATTextBox7.Value = dbATTextBox7.Value + fut.getledgervalue(mainfrm.currentledgerseq,"TELEPHONE")+ "\n"; 

			} 
			else 
			{
				this.EOF = true;
			}
		}
		#region Report Designer generated code
		//---------------------------------------------------------------------
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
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
			this.Detail.IsDirty = false;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "LEGALAMT";
			this.dbATTextBox17.Height = 18F;
			this.dbATTextBox17.Left = 510F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "#,##0.00";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox17.Top = 372F;
			this.dbATTextBox17.Width = 144F;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "CRPINSAMT";
			this.dbATTextBox16.Height = 18F;
			this.dbATTextBox16.Left = 510F;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "#,##0.00";
			this.dbATTextBox16.Parent = this.Detail;
			this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox16.Top = 288F;
			this.dbATTextBox16.Width = 144F;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "SUBSTAMT";
			this.dbATTextBox15.Height = 18F;
			this.dbATTextBox15.Left = 510F;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "#,##0.00";
			this.dbATTextBox15.Parent = this.Detail;
			this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox15.Top = 240F;
			this.dbATTextBox15.Width = 144F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "NONEMPAMT";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 366F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.OutputFormat = "#,##0.00";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox14.Top = 240F;
			this.dbATTextBox14.Width = 144F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "MEDAMT";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 510F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "#,##0.00";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox13.Top = 156F;
			this.dbATTextBox13.Width = 144F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "FEDTAXAMT";
			this.dbATTextBox12.Height = 18F;
			this.dbATTextBox12.Left = 510F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "#,##0.00";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox12.Top = 120F;
			this.dbATTextBox12.Width = 144F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "OTHERAMT";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 366F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "#,##0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox11.Top = 120F;
			this.dbATTextBox11.Width = 144F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "ROYALAMT";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 366F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "#,##0.00";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox10.Top = 84F;
			this.dbATTextBox10.Width = 144F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "EIN";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 42F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox9.Top = 156F;
			this.dbATTextBox9.Width = 144F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "RENTAMT";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 366F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "#,##0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox8.Top = 36F;
			this.dbATTextBox8.Width = 144F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "TAXID";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 216F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 156F;
			this.dbATTextBox4.Width = 144F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "CITYSTZIP";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 42F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox3.Top = 318F;
			this.dbATTextBox3.Width = 276F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "ADDRESS";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 42F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox2.Top = 270F;
			this.dbATTextBox2.Width = 276F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "VNAME";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 42F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox1.Top = 216F;
			this.dbATTextBox1.Width = 276F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.Height = 78F;
			this.dbATTextBox7.Left = 42F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox7.Top = 30F;
			this.dbATTextBox7.Width = 288F;
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = false;
			this.PageHeader.Height = 24F;
			this.PageHeader.IsDirty = false;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.IsDirty = false;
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
			// rpt_1099
			// 
			this.ReportWidth = 804F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.Detail,
																			 this.PageFooter});
			this.ReportStart += new System.EventHandler(this.rpt_1099_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rpt_1099_DataInitialize);
			this.DataFetch += new System.EventHandler(this.rpt_1099_DataFetch);
			this.ReportEnd += new System.EventHandler(this.rpt_1099_ReportEnd);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	}
}
