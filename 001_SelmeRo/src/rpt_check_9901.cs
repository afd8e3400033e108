/*
 * Prints one check per query row on a Letter page with zero margins. The constructor stores the
 * connection and query strings and sets the signature image. ReportStart builds the DataReader
 * from those strings, DataInitialize shifts the header and opens the reader, DataFetch fills the
 * controls from one row per call, and ReportEnd closes the reader.
 */
using System;
using System.ComponentModel;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports;
using System.Drawing.Printing;
using System.Drawing;
using System.Data.SQLite;




namespace selmero
{
	/// <summary>
	/// Summary description for rpt_check_9901.
	/// </summary>
	public class rpt_check_9901 : dbATReport
	{
	
		
		private Detail Detail;
		private System.ComponentModel.Container components = null;
		
		private string _querystring;
		private string _connstring;
		private dbATTextBox Date;
		private dbATTextBox amount;
		private dbATTextBox payee;
		private dbATPicture signature;
		private dbATTextBox memo;
		private PageHeader PageHeader;
		private PageFooter PageFooter;
		private dbATTextBox checknum;
		private dbATTextBox vendoraddr;
		private dbATLabel amounttext;

		/// <summary>
		/// Shared by all four report handlers; it exists only once ReportStart has run, so the
		/// other handlers rely on that event coming first.
		/// </summary>
		private DataReader _reader;

		public rpt_check_9901(System.Drawing.Image sigimg,string connstring,string querystring)
		{
			_connstring = connstring;
			_querystring = querystring;
			InitializeComponent();
			signature.Image = sigimg;

			PaperKind = PaperKind.Letter;
			MarginBottom = 0f;
			MarginLeft = 0f;
			MarginRight = 0f;
			MarginTop = 0f;

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{

		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_check_9901_ReportStart(object sender, System.EventArgs e)
		{
			_reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);
		}
		private void rpt_check_9901_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}
		private void Detail_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_check_9901_DataInitialize(object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			string siz = dbu.getsysdatavalue("PTRADJ");
			float ws = 0;
			// A non-empty PTRADJ setting is parsed and added to the header height, which starts at
			// 0. For example, "12" makes the header 12 tall and moves the Detail section down by
			// 12. A value that float.Parse cannot read throws.
			if (siz.Length > 0) ws = (float.Parse(siz))  * 1f;
			PageHeader.Height = PageHeader.Height + ws;
			_reader.Open();		
		}

		private void rpt_check_9901_DataFetch(object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			// Each call handles at most one row; when no row is left, EOF is set instead.
			if(_reader.Read())
			{
				// Stuff each dbATField control with it's appropreate DBValue
				foreach(dbATField field in Fields)
				{
					field.Value = _reader[field.Name];
					// The AMOUNT value is also written out in words on the amounttext label.
					if (field.Name == "AMOUNT") amounttext.Text  = CurrencyToText.ConvertCurrencyToText(Convert.ToDecimal(field.Value),true,true,false);
				}
				// ToUpper makes the test case-insensitive, so "true" also prints the payee and
				// then the address, each followed by a newline.
				if (dbu.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE")
				{
					vendoraddr.Value = GetCurrentDBValue("VENDOR").ToString() + "\n" ;
					vendoraddr.Value = vendoraddr.Value + dbu.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
				}
				if (dbu.getsysdatavalue("PRT_NUMBER").ToUpper() == "TRUE") checknum.Visible = true;
				else  checknum.Visible = false;
			}
			else EOF = true;

		}
		/// <summary>
		/// vendoraddr and signature have no DataField because code fills them. Header and footer
		/// both have height 0, so the Detail section starts at the top unless PTRADJ shifts it.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.vendoraddr = new dbAutoTrack.DataReports.dbATTextBox();
			this.checknum = new dbAutoTrack.DataReports.dbATTextBox();
			this.Date = new dbAutoTrack.DataReports.dbATTextBox();
			this.amount = new dbAutoTrack.DataReports.dbATTextBox();
			this.payee = new dbAutoTrack.DataReports.dbATTextBox();
			this.signature = new dbAutoTrack.DataReports.dbATPicture();
			this.memo = new dbAutoTrack.DataReports.dbATTextBox();
			this.amounttext = new dbAutoTrack.DataReports.dbATLabel();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.vendoraddr,
																						this.checknum,
																						this.Date,
																						this.amount,
																						this.payee,
																						this.signature,
																						this.memo,this.amounttext});
			this.Detail.Height = 321.6F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// vendoraddr
			// 
			this.vendoraddr.DataField = "";
			this.vendoraddr.Height = 66F;
			this.vendoraddr.Left = 102F;
			this.vendoraddr.Name = "vendoraddr";
			this.vendoraddr.Parent = this.Detail;
			this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vendoraddr.Top = 168F;
			this.vendoraddr.Width = 384F;
			// 
			// checknum
			// 
			this.checknum.DataField = "TRANS_NUM";
			this.checknum.Height = 24F;
			this.checknum.Left = 654F;
			this.checknum.Name = "checknum";
			this.checknum.Parent = this.Detail;
			this.checknum.Text = "999999";
			this.checknum.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.checknum.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.checknum.Top = 21.6F;
			this.checknum.Width = 114F;
			// 
			// Date
			// 
			this.Date.DataField = "CHECKDATE";
			this.Date.Height = 18F;
			this.Date.Left = 654F;
			this.Date.Name = "Date";
			this.Date.Parent = this.Detail;
			this.Date.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Date.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Date.Top = 63.648F;
			this.Date.Width = 132F;
			// 
			// amount
			// 
			this.amount.DataField = "AMOUNT";
			this.amount.Height = 18F;
			this.amount.Left = 660F;
			this.amount.Name = "amount";
			this.amount.OutputFormat = "#,##0.00";
			this.amount.Parent = this.Detail;
			this.amount.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.amount.Top = 105.6F;
			this.amount.Width = 138F;
			// 
			// payee
			// 
			this.payee.DataField = "VENDOR";
			this.payee.Height = 18F;
			this.payee.Left = 102F;
			this.payee.Name = "payee";
			this.payee.Parent = this.Detail;
			this.payee.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.payee.Top = 105.6F;
			this.payee.Width = 510F;
			// 
			// signature
			// 
			this.signature.DataField = "";
			this.signature.Height = 54F;
			this.signature.Left = 486F;
			this.signature.Name = "signature";
			this.signature.Parent = this.Detail;
			this.signature.SizeMode = dbAutoTrack.DataReports.SizeMode.Zoom;
			this.signature.Top = 193.2F;
			this.signature.Width = 210F;
			// 
			// memo
			// 
			this.memo.DataField = "MEMO";
			this.memo.Height = 18F;
			this.memo.Left = 72F;
			this.memo.Name = "memo";
			this.memo.Parent = this.Detail;
			this.memo.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.memo.Top = 242.4F;
			this.memo.Width = 396F;
			amounttext.ForeColor = System.Drawing.Color.Black;
			this.amounttext.Height = 18F;
			this.amounttext.Left = 42F;
			this.amounttext.Name = "amounttext";
			this.amounttext.Parent = this.Detail;
			
			this.amounttext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.amounttext.Top = 129.6F;
			this.amounttext.Width = 582F;
			

			// 
			// PageHeader
			// 
			this.PageHeader.CanShrink = false;
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// rpt_check_9901
			// 
			this.ReportWidth = 804F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.Detail,
										   this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_check_9901_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_check_9901_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_check_9901_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_check_9901_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

	}
}
