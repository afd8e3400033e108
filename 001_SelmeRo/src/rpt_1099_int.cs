/*
 * Prints one detail block per row of a database query on letter paper with all margins set to
 * zero. The constructor stores the connection and query strings. ReportStart creates a DataReader
 * from them, DataInitialize grows the page header by a stored setting and opens the reader, and
 * each DataFetch copies one row into the fields. ReportEnd closes the reader.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dbAutoTrack.DataReports;


#endregion

namespace selmero
{
	/// <summary>
	/// Summary description for report1.
	/// </summary>
	public class rpt_1099_int : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Kept from the constructor and read only in ReportStart, when the reader is created.
		/// </summary>
		string _querystring;
		string _connstring;

		public rpt_1099_int(string connstring, string querystring)
		{
			_connstring = connstring;
			_querystring = querystring;

			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			// set page media size, orientation, and margins
			base.PaperKind = System.Drawing.Printing.PaperKind.Letter;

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

		private void rpt_1099_int_ReportStart(object sender, System.EventArgs e)
		{
			// The reader is created here and opened later in DataInitialize, and DataFetch and
			// ReportEnd both use it.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_1099_int_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_1099_int_DataInitialize(object sender, System.EventArgs e)
		{

			dbutil u = new dbutil();
			// An empty value leaves the adjustment at 0, so the header keeps its designed 48
			// height. Text that float.Parse cannot read throws an exception.
			string ptradjstr = u.getsysdatavalue("PTRADJ");
			float ptradj = 0;
			if (ptradjstr.Length > 0)
				ptradj = float.Parse(ptradjstr) * 1;

			// Growing the header moves every detail control down the page; for example, a setting
			// of 12 makes the header 60.
			PageHeader.Height += ptradj;

			_reader.Open();
		}

		private void rpt_1099_int_DataFetch(object sender, System.EventArgs e)
		{
			dbutil u = new dbutil();

			// When Read returns false, setting EOF ends the fetch loop.
			if (_reader.Read())
			{
				foreach (dbATField field in Fields)
				{
					// Each field's Name must match a column name in the query result.
					field.Value = _reader[field.Name];
				}

                // The box is cleared first so that text from the previous row does not build up.
                // It then gets the current ledger's address and telephone number, which are the
                // same on every row.
                dbATTextBox7.Value = "";
                dbATTextBox7.Value += u.getledgeraddress(mainfrm.currentledgerseq) + "\n";
                dbATTextBox7.Value += u.getledgervalue(mainfrm.currentledgerseq, "TELEPHONE") + "\n";
			}
			
			else
				EOF = true;
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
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
																						this.dbATTextBox9,
																						this.dbATTextBox8,
																						this.dbATTextBox4,
																						this.dbATTextBox3,
																						this.dbATTextBox2,
																						this.dbATTextBox1,
																						this.dbATTextBox7});
			this.Detail.Height = 528F;
			this.Detail.IsDirty = false;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "EIN";

			this.dbATTextBox9.Height = 18;
			this.dbATTextBox9.Left = 42;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox9.Top = 144;
			this.dbATTextBox9.Width = 144;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "INTRSTAMT";

			this.dbATTextBox8.Height = 18;
			this.dbATTextBox8.Left = 366;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "#,##0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox8.Top = 60;
			this.dbATTextBox8.Width = 144;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "TAXID";

			this.dbATTextBox4.Height = 18;
			this.dbATTextBox4.Left = 216;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 144;
			this.dbATTextBox4.Width = 144;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "CITYSTZIP";

			this.dbATTextBox3.Height = 18;
			this.dbATTextBox3.Left = 42;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox3.Top = 288;
			this.dbATTextBox3.Width = 276;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "ADDRESS";

			this.dbATTextBox2.Height = 18;
			this.dbATTextBox2.Left = 42;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox2.Top = 240;
			this.dbATTextBox2.Width = 276;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "VNAME";

			this.dbATTextBox1.Height = 18;
			this.dbATTextBox1.Left = 48;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox1.Top = 192;
			this.dbATTextBox1.Width = 276;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.Height = 78;
			this.dbATTextBox7.Left = 42;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox7.Top = 18;
			this.dbATTextBox7.Width = 288;
			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = false;
			this.PageHeader.Height = 48F;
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

			this.dbATTextBox6.Height = 18;
			this.dbATTextBox6.Left = 432;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Top = 84;
			this.dbATTextBox6.Width = 144;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.Height = 72;
			this.dbATTextBox5.Left = 18;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 12;
			this.dbATTextBox5.Width = 264;
			// 
			// rpt_1099_int
			// 
			this.ReportWidth = 804F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.Detail,
																			 this.PageFooter});
			this.ReportStart += new System.EventHandler(this.rpt_1099_int_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rpt_1099_int_DataInitialize);
			this.DataFetch += new System.EventHandler(this.rpt_1099_int_DataFetch);
			this.ReportEnd += new System.EventHandler(this.rpt_1099_int_ReportEnd);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

        private DataReader _reader;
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
		private dbAutoTrack.DataReports.PageFooter PageFooter;
	}
}
