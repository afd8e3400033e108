/*
 * Prints one check per query row, with text blocks near the top of the Detail section and the
 * payee, amount, date and signature lower down. The constructor stores the connection and query
 * strings, sets the signature image, and sets Letter paper with zero margins. ReportStart creates
 * the reader, and DataInitialize applies an optional header offset and opens it. DataFetch copies
 * each row into the fields and builds the composed text, and ReportEnd closes the reader. Settings
 * read through dbutil decide whether the vendor address and the check number are printed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;

namespace selmero
{
	public class rpt_check_91002 : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private System.ComponentModel.Container components = null;
		private string _querystring;
		private string _connstring;
		private dbAutoTrack.DataReports.dbATTextBox Date;
		private dbAutoTrack.DataReports.dbATTextBox amount;
		private dbAutoTrack.DataReports.dbATTextBox payee;
		private dbAutoTrack.DataReports.dbATPicture signature;
		private dbAutoTrack.DataReports.dbATTextBox detailinfo1;
		private dbAutoTrack.DataReports.dbATTextBox vendorinfo1;
		private dbAutoTrack.DataReports.dbATTextBox checkinfo1;
		private dbAutoTrack.DataReports.dbATTextBox vendoraddr;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.dbATTextBox checknum;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel amounttext;
		private DataReader _reader;

		/// <summary>
		/// The image goes straight to the signature picture; the two strings are only stored and
		/// are used when the report starts.
		/// </summary>
		public rpt_check_91002(Image sigimg, string connstring, string querystring)
		{
			_connstring = connstring;
			_querystring = querystring;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			signature.Image = sigimg;

			this.PaperKind = System.Drawing.Printing.PaperKind.Letter;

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
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region dbGear Generated Code

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region dbGear Generated Code

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		}

		#endregion

		private void rpt_check_91002_ReportStart(object sender, System.EventArgs e)
		{			
			// DataInitialize, DataFetch and ReportEnd all use this reader, so it must exist before
			// any of them runs.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);		
		}

		private void rpt_check_91002_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		#region dbGear Generated Code

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
		}


		#endregion

		#region dbGear Generated Code

		

		private void rpt_check_91002_DataInitialize(object sender, System.EventArgs e)
		{
			
			dbutil data = new dbutil();						
			string ptradjust = data.getsysdatavalue("PTRADJ");
			float ptr = 0f;
			// An empty setting leaves ptr at 0; any other text is parsed with float.Parse, which
			// throws if it is not a number.
			if (ptradjust.Length > 0 )
			{
				ptr = (float.Parse(ptradjust) * 1f);
			}

			// The header starts at height 0, so a setting of "12" makes it 12 and moves the whole
			// check down by 12. Zero or negative values change nothing.
			if (ptr > 0 )
			{
				this.PageHeader.Height = this.PageHeader.Height + ptr;
			}
			_reader.Open();	
		}

		private void rpt_check_91002_DataFetch(object sender, System.EventArgs e)
		{
			dbutil data = new dbutil();
			
			// Each call handles one row, and setting EOF when Read fails stops further fetches.
			if (_reader.Read())
			{
				foreach (dbAutoTrack.DataReports.dbATField field in this.Fields)
				{
					// Each report field takes the reader column of the same name; the AMOUNT value
					// is also written out in words in amounttext.
					field.Value = _reader[field.Name];

					if (field.Name == "AMOUNT")
					{
						amounttext.Text = CurrencyToText.ConvertCurrencyToText(System.Convert.ToDecimal(field.Value), true, true, false);
					}
				}

				

				// Each composed block is cleared first so that text from the previous check does
				// not carry over.
				vendorinfo1.Value = "";
				vendorinfo1.Value = vendorinfo1.Value + GetCurrentDBValue("VENDOR") +"\n";

				// The same PRT_VENDOR test, matched against "TRUE" in any letter case, adds the
				// address to both vendorinfo1 and vendoraddr.
				if (data.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE" )
				{			
					vendorinfo1.Value = vendorinfo1.Value + data.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
				}

				checkinfo1.Value = "";
				if (data.getsysdatavalue("PRT_NUMBER").ToUpper() == "TRUE" )
				{							
					checkinfo1.Value = checkinfo1.Value + "Check No: " + GetCurrentDBValue("TRANS_NUM").ToString() + "\n";
				}
				else
				{
					// With check numbers off, the number is left out of checkinfo1 and the
					// checknum box is hidden.
					this.checknum.Visible = false;
				}
				checkinfo1.Value = checkinfo1.Value + "Amount: " + String.Format("{0:C}",GetCurrentDBValue("AMOUNT")) + "\n";

				vendoraddr.Value = "";
				if (data.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE" )
				{			
					vendoraddr.Value = vendoraddr.Value + data.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
				}

				


				string[] detailarr;
				detailarr = data.get_tran_detail_summary("asset",GetCurrentDBValue("SEQUENCE").ToString());
				detailinfo1.Value = "";
				// Each summary string goes on its own line; with CanGrow off, the box stays 84
				// high.
				foreach (string s in detailarr)
				{
				 detailinfo1.Value = detailinfo1.Value + s + "\n";	
				}

			}
			else
			{
				EOF = true;	
			}

		}
		
		/// <summary>
		/// The Detail is 672 high, the text blocks sit between 12 and 198, and the rest of the
		/// check runs from 294 to the signature at 504.
		/// </summary>
		private void InitializeComponent() {
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.Date = new dbAutoTrack.DataReports.dbATTextBox();
			this.amount = new dbAutoTrack.DataReports.dbATTextBox();
			this.payee = new dbAutoTrack.DataReports.dbATTextBox();
			this.signature = new dbAutoTrack.DataReports.dbATPicture();
			this.amounttext = new dbAutoTrack.DataReports.dbATLabel();
			this.detailinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.vendorinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.checkinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.vendoraddr = new dbAutoTrack.DataReports.dbATTextBox();
			this.checknum = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox3,
            this.dbATTextBox2,
            this.dbATTextBox1,
            this.Date,
            this.amount,
            this.payee,
            this.signature,
            this.amounttext,
            this.detailinfo1,
            this.vendorinfo1,
            this.checkinfo1,
            this.vendoraddr,
            this.checknum,
            this.dbATLabel1});
			this.Detail.Height = 672F;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "AMOUNT";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 660F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "$#,##0.00";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox3.Top = 219.6F;
			this.dbATTextBox3.Width = 126F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "CHECKDATE";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 12F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox2.Top = 219.6F;
			this.dbATTextBox2.Width = 102F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "MEMO";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 96F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox1.Top = 180F;
			this.dbATTextBox1.Width = 474F;
			// 
			// Date
			// 
			this.Date.DataField = "CHECKDATE";
			this.Date.Height = 18F;
			this.Date.Left = 432F;
			this.Date.Name = "Date";
			this.Date.Parent = this.Detail;
			this.Date.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Date.Top = 417.6F;
			this.Date.Width = 102F;
			// 
			// amount
			// 
			this.amount.DataField = "AMOUNT";
			this.amount.Height = 18F;
			this.amount.Left = 654F;
			this.amount.Name = "amount";
			this.amount.OutputFormat = "$#,##0.00";
			this.amount.Parent = this.Detail;
			this.amount.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.amount.Top = 417.6F;
			this.amount.Width = 126F;
			// 
			// payee
			// 
			this.payee.DataField = "VENDOR";
			this.payee.Height = 18F;
			this.payee.Left = 110.4F;
			this.payee.Name = "payee";
			this.payee.Parent = this.Detail;
			this.payee.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.payee.Top = 455.952F;
			this.payee.Width = 282F;
			// 
			// signature
			// 
			this.signature.DataField = "";
			this.signature.Height = 54F;
			this.signature.Left = 504F;
			this.signature.Name = "signature";
			this.signature.Parent = this.Detail;
			this.signature.SizeMode = dbAutoTrack.DataReports.SizeMode.AutoSize;
			this.signature.Top = 504F;
			this.signature.Width = 210F;
			// 
			// amounttext
			// 
			this.amounttext.ForeColor = System.Drawing.Color.Black;
			this.amounttext.Height = 18F;
			this.amounttext.Left = 52.8F;
			this.amounttext.Name = "amounttext";
			this.amounttext.Parent = this.Detail;
			this.amounttext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.amounttext.Top = 368.4F;
			this.amounttext.Width = 744F;
			// 
			// detailinfo1
			// 
			this.detailinfo1.CanGrow = false;
			this.detailinfo1.Height = 84F;
			this.detailinfo1.Left = 24F;
			this.detailinfo1.Name = "detailinfo1";
			this.detailinfo1.Parent = this.Detail;
			this.detailinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailinfo1.Top = 96F;
			this.detailinfo1.Width = 744F;
			// 
			// vendorinfo1
			// 
			this.vendorinfo1.DataField = "";
			this.vendorinfo1.Height = 84F;
			this.vendorinfo1.Left = 24F;
			this.vendorinfo1.Name = "vendorinfo1";
			this.vendorinfo1.Parent = this.Detail;
			this.vendorinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vendorinfo1.Top = 12F;
			this.vendorinfo1.Width = 432F;
			// 
			// checkinfo1
			// 
			this.checkinfo1.DataField = "";
			this.checkinfo1.Height = 84F;
			this.checkinfo1.Left = 456F;
			this.checkinfo1.Name = "checkinfo1";
			this.checkinfo1.Parent = this.Detail;
			this.checkinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkinfo1.Top = 12F;
			this.checkinfo1.Width = 192F;
			// 
			// vendoraddr
			// 
			this.vendoraddr.DataField = "";
			this.vendoraddr.Height = 84F;
			this.vendoraddr.Left = 110.4F;
			this.vendoraddr.Name = "vendoraddr";
			this.vendoraddr.Parent = this.Detail;
			this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vendoraddr.Top = 478.08F;
			this.vendoraddr.Width = 306F;
			// 
			// checknum
			// 
			this.checknum.DataField = "TRANS_NUM";
			this.checknum.Height = 24F;
			this.checknum.Left = 648F;
			this.checknum.Name = "checknum";
			this.checknum.Parent = this.Detail;
			this.checknum.Text = "999999";
			this.checknum.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.checknum.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checknum.Top = 294F;
			this.checknum.Width = 102F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 24F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.Detail;
			this.dbATLabel1.Text = "MEMO:";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel1.Top = 180F;
			this.dbATLabel1.Width = 72F;
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// rpt_check_91002
			// 
			this.ReportWidth = 804F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.PageHeader,
            this.Detail,
            this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_check_91002_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_check_91002_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_check_91002_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_check_91002_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	}
}
