/*
 * Prints one check per query row on a Letter page with zero margins, using smaller 8.25-point
 * text. ReportStart creates the DataReader from the stored connection and query strings.
 * DataInitialize offsets the header by the PTRADJ setting and opens the reader, DataFetch binds
 * one row per call, and ReportEnd closes the reader. Besides the check face, five text boxes at
 * the left edge repeat the date, payee, amount and memo, and they add ACCTNAME.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SQLite;

using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_check_9904.
	/// </summary>
	public class rpt_check_9904 : dbATReport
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
		/// <summary>
		/// These five boxes form the left-hand column at Left 48, and each is bound through
		/// DataField only.
		/// </summary>
		private dbATTextBox dbATTextBox4;
		private dbATTextBox dbATTextBox3;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox5;
		private dbATLabel amounttext;

		/// <summary>
		/// The reader is created in ReportStart, so DataInitialize, DataFetch and ReportEnd all
		/// depend on that event having run first.
		/// </summary>
		private DataReader _reader;

		public rpt_check_9904(System.Drawing.Image sigimg,string connstring,string querystring)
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

		private void rpt_check_9904_ReportStart(object sender, System.EventArgs e)
		{
			_reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);
		}
		private void rpt_check_9904_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}
		private void Detail_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_check_9904_DataInitialize(object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			string siz = dbu.getsysdatavalue("PTRADJ");
			float ws = 0;
			// An empty setting leaves the header at its starting height of 0. A setting of "6"
			// gives height 6, and the whole Detail section prints 6 lower.
			if (siz.Length > 0) ws = (float.Parse(siz));
			PageHeader.Height = PageHeader.Height + ws;
			_reader.Open();		
		}

		private void rpt_check_9904_DataFetch(object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			// A successful Read binds this row. Otherwise EOF is set, which marks the end of the
			// checks.
			if(_reader.Read())
			{
				// Stuff each dbATField control with it's appropreate DBValue
				foreach(dbATField field in Fields)
				{
					field.Value = _reader[field.Name];
					// Besides its own field value, AMOUNT also fills amounttext with the sum in
					// words.
					if (field.Name == "AMOUNT") amounttext.Text  = CurrencyToText.ConvertCurrencyToText(Convert.ToDecimal(field.Value),true,true,false);
				}
				// The payee and address are joined with newlines into vendoraddr only when this
				// setting is "TRUE", in any letter case.
				if (dbu.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE")
				{
					vendoraddr.Value = GetCurrentDBValue("VENDOR").ToString() + "\n" ;
					vendoraddr.Value = vendoraddr.Value + dbu.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
				}
				
				// The check number box is shown only when PRT_NUMBER reads "TRUE", in any letter
				// case.
				if (dbu.getsysdatavalue("PRT_NUMBER").ToUpper() == "TRUE") checknum.Visible = true;
				else  checknum.Visible = false;
			}
			else EOF = true;

		}
		/// <summary>
		/// The Detail section is 267.84 tall with KeepTogether set, and checknum sits slightly
		/// above its top edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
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
																						this.dbATTextBox5,
																						this.dbATTextBox4,
																						this.dbATTextBox3,
																						this.dbATTextBox2,
																						this.dbATTextBox1,
																						this.vendoraddr,
																						this.checknum,
																						this.Date,
																						this.amount,
																						this.payee,
																						this.signature,
																						this.memo,this.amounttext});
			this.Detail.Height = 267.84F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "ACCTNAME";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 48F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox5.Top = 206.4F;
			this.dbATTextBox5.Width = 192F;
			this.dbATTextBox5.WordWrap = false;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "VENDOR";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 48F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 62.4F;
			this.dbATTextBox4.Width = 168F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "MEMO";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 48F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.Detail;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox3.Top = 144F;
			this.dbATTextBox3.Width = 162F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "AMOUNT";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 48F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "#,##0.00";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox2.Top = 113.28F;
			this.dbATTextBox2.Width = 132F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "CHECKDATE";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 48F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox1.Top = 33.6F;
			this.dbATTextBox1.Width = 132F;
			// 
			// vendoraddr
			// 
			this.vendoraddr.DataField = "";
			this.vendoraddr.Height = 60F;
			this.vendoraddr.Left = 252F;
			this.vendoraddr.Name = "vendoraddr";
			this.vendoraddr.Parent = this.Detail;
			this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vendoraddr.Top = 108F;
			this.vendoraddr.Width = 324F;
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
			this.checknum.Top = -0.3999996F;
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
			this.Date.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Date.Top = 30.24F;
			this.Date.Width = 132F;
			// 
			// amount
			// 
			this.amount.DataField = "AMOUNT";
			this.amount.Height = 18F;
			this.amount.Left = 678F;
			this.amount.Name = "amount";
			this.amount.OutputFormat = "#,##0.00";
			this.amount.Parent = this.Detail;
			this.amount.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.amount.Top = 48F;
			this.amount.Width = 126F;
			// 
			// payee
			// 
			this.payee.DataField = "VENDOR";
			this.payee.Height = 18F;
			this.payee.Left = 258F;
			this.payee.Name = "payee";
			this.payee.Parent = this.Detail;
			this.payee.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.payee.Top = 48F;
			this.payee.Width = 396F;
			// 
			// signature
			// 
			this.signature.DataField = "";
			this.signature.Height = 54F;
			this.signature.Left = 576F;
			this.signature.Name = "signature";
			this.signature.Parent = this.Detail;
			this.signature.SizeMode = dbAutoTrack.DataReports.SizeMode.Zoom;
			this.signature.Top = 139.2F;
			this.signature.Width = 210F;
			// 
			// memo
			// 
			this.memo.DataField = "MEMO";
			this.memo.Height = 18F;
			this.memo.Left = 288F;
			this.memo.Name = "memo";
			this.memo.Parent = this.Detail;
			this.memo.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.memo.Top = 174.72F;
			this.memo.Width = 288F;
			amounttext.ForeColor = System.Drawing.Color.Black;
			this.amounttext.Height = 18F;
			this.amounttext.Left = 258F;
			this.amounttext.Name = "amounttext";
			this.amounttext.Parent = this.Detail;
			
			this.amounttext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.amounttext.Top = 68.16F;
			this.amounttext.Width = 414F;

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
			// rpt_check_9904
			// 
			this.ReportWidth = 804F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.Detail,
										   this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_check_9904_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_check_9904_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_check_9904_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_check_9904_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

	}
}
