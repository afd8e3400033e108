/*
 * Prints checks from a database query, one Detail section per row, laid out as a check face plus
 * two stub copies with the same vendor, check and detail text. The handlers expect ReportStart to
 * run first, because it builds the shared DataReader from the constructor's connection and query
 * strings. DataInitialize then moves the page header by a system setting and opens the reader.
 * Each DataFetch reads one row, copies columns into the report fields, builds the stub text and
 * sets EOF once no row is left. ReportEnd closes the reader.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	/// <summary>
	/// Check report with two stub copies.
	/// </summary>
	public class rpt_check_9407 : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Kept from the constructor until ReportStart hands them to the DataReader.
		/// </summary>
		private string _querystring, _connstring;
		private dbAutoTrack.DataReports.dbATTextBox Date;
		private dbAutoTrack.DataReports.dbATTextBox amount;
		private dbAutoTrack.DataReports.dbATTextBox payee;
		private dbAutoTrack.DataReports.dbATPicture signature;
		private dbAutoTrack.DataReports.dbATTextBox memo;
		private dbAutoTrack.DataReports.dbATTextBox detailinfo1;
		private dbAutoTrack.DataReports.dbATTextBox vendorinfo1;
		private dbAutoTrack.DataReports.dbATTextBox checkinfo1;
		private dbAutoTrack.DataReports.dbATTextBox vendoraddr;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
        private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.dbATTextBox vendorinfo2;
		private dbAutoTrack.DataReports.dbATTextBox checkinfo2;
		private dbAutoTrack.DataReports.dbATTextBox detailinfo2;
		private dbAutoTrack.DataReports.dbATTextBox checknum;
        private dbAutoTrack.DataReports.dbATLabel amounttext;
		/// <summary>
		/// Shared by every report event handler; null until ReportStart creates it.
		/// </summary>
		private DataReader _reader;


		public rpt_check_9407(Image sigimg,string connstring,string querystring)
		{

			_connstring = connstring;
			_querystring = querystring;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, which creates the signature control; any earlier,
			// signature would still be null.
			signature.Image = sigimg;

            PaperKind = System.Drawing.Printing.PaperKind.Letter;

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
			if( disposing )
			{
				if (components != null) 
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

		private void rpt_check_9407_ReportStart(object sender, System.EventArgs e)
		{
			//set up our database
			_reader = new DataReader();

			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_check_9407_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}



		private void Detail_Initialize(object sender, System.EventArgs e)
		{
		}

        private void rpt_check_9407_DataInitialize(object sender, System.EventArgs e)
        {
            dbutil d = new dbutil();
            // An empty PTRADJ leaves the offset at 0, and a non-numeric value makes float.Parse
            // throw. With "12", the header's designed height of 48 becomes 60, so the Detail
            // starts 12 units lower; "-6" gives 42 and moves it up.
            String ptradj = d.getsysdatavalue("PTRADJ");


            float pointsadj = 0;
            //adjust downward
            if (ptradj.Length > 0)
            {
                pointsadj = float.Parse(ptradj) * 1;
            }

            this.PageHeader.Height = this.PageHeader.Height + pointsadj;


            // Opened only after the header is sized and the reader exists.
            _reader.Open();
        }


		private void rpt_check_9407_DataFetch(object sender, System.EventArgs e)
		{

			dbutil d = new dbutil();
			// Concatinated for report use
			// data feed will contain a query with all information needed to be
			// displayed into a single field
			if(_reader.Read()) 
			{
				
				//retrieve the field values
				foreach(dbATField f in this.Fields)
				{
					// Each field takes the column with its own name, so every field name must
					// match a column the query returns. AMOUNT is also spelled out in words on the
					// check face.
					f.Value = _reader[f.Name];

					if (f.Name == "AMOUNT")
						this.amounttext.Text = CurrencyToText.ConvertCurrencyToText(Convert.ToDecimal(f.Value),true,true,false);
					}
				


				String[] darr;
				
				

				// Cleared on each fetch because the text is built with +=; otherwise one check's
				// lines would carry over onto the next.
				vendorinfo1.Value = "";
// copy1 header
				vendorinfo1.Value += this.GetCurrentDBValue("VENDOR") + "\n";

				// "true" in any letter case adds the vendor address. The second stub is copied
				// only afterwards, so both stubs match.
				if (d.getsysdatavalue("PRT_VENDOR").ToUpper()=="TRUE") 
					vendorinfo1.Value += d.getvendoraddress(this.GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";

				//populate the vendor information
				vendorinfo2.Value = vendorinfo1.Value.ToString();

				
				checkinfo1.Value = "";
				// When the number is not printed, the check face hides its number and the stubs
				// leave out the Check No line.
				if (d.getsysdatavalue("PRT_NUMBER").ToUpper()=="TRUE")  
					checkinfo1.Value += "Check No: " + this.GetCurrentDBValue("TRANS_NUM").ToString() + "\n";
				else
					this.checknum.Visible = false;

				// {0:C} uses the current culture, so 1234.5 shows as "$1,234.50" under en-US.
				checkinfo1.Value += "Amount: " + String.Format("{0:C}",this.GetCurrentDBValue("AMOUNT")) + "\n";
				checkinfo2.Value = checkinfo1.Value;


				vendoraddr.Value = "";
				if (d.getsysdatavalue("PRT_VENDOR").ToUpper()=="TRUE") 
					vendoraddr.Value += d.getvendoraddress(this.GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
				

				//arguments: report type ie 'asset', sequence number
				darr = d.get_tran_detail_summary("asset",this.GetCurrentDBValue("SEQUENCE").ToString());
				// The detail text is the check date followed by one line for each string that
				// get_tran_detail_summary returns, and the same text goes to both stubs.
				detailinfo1.Value = "";
				detailinfo1.Value += "Date: " + this.GetCurrentDBValue("CHECKDATE").ToString()  + "\n";
				foreach(String s in darr)
 				{
                    				 	
					detailinfo1.Value += s + "\n";
				}
				detailinfo2.Value = detailinfo1.Value;

				// Returning here skips the EOF line below, so fetching goes on until Read finds no
				// more rows.
				return;
			}

			//if not, exit
			 this.EOF = true;

		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.vendorinfo2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.checkinfo2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.detailinfo2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.Date = new dbAutoTrack.DataReports.dbATTextBox();
            this.amount = new dbAutoTrack.DataReports.dbATTextBox();
            this.payee = new dbAutoTrack.DataReports.dbATTextBox();
            this.signature = new dbAutoTrack.DataReports.dbATPicture();
            this.memo = new dbAutoTrack.DataReports.dbATTextBox();
            this.amounttext = new dbAutoTrack.DataReports.dbATLabel();
            this.detailinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.vendorinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.checkinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.vendoraddr = new dbAutoTrack.DataReports.dbATTextBox();
            this.checknum = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.vendorinfo2,
            this.checkinfo2,
            this.detailinfo2,
            this.Date,
            this.amount,
            this.payee,
            this.signature,
            this.memo,
            this.amounttext,
            this.detailinfo1,
            this.vendorinfo1,
            this.checkinfo1,
            this.vendoraddr,
            this.checknum});
            this.Detail.Height = 960F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.NewPage = dbAutoTrack.DataReports.NewPage.After;
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // vendorinfo2
            // 
            this.vendorinfo2.DataField = "";
            this.vendorinfo2.Height = 78F;
            this.vendorinfo2.Left = 24F;
            this.vendorinfo2.Name = "vendorinfo2";
            this.vendorinfo2.Parent = this.Detail;
            this.vendorinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vendorinfo2.Top = 648F;
            this.vendorinfo2.Width = 546F;
            // 
            // checkinfo2
            // 
            this.checkinfo2.DataField = "";
            this.checkinfo2.Height = 78F;
            this.checkinfo2.Left = 576F;
            this.checkinfo2.Name = "checkinfo2";
            this.checkinfo2.Parent = this.Detail;
            this.checkinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkinfo2.Top = 648F;
            this.checkinfo2.Width = 192F;
            // 
            // detailinfo2
            // 
            this.detailinfo2.CanGrow = false;
            this.detailinfo2.Height = 204F;
            this.detailinfo2.Left = 24F;
            this.detailinfo2.Name = "detailinfo2";
            this.detailinfo2.Parent = this.Detail;
            this.detailinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailinfo2.Top = 726.048F;
            this.detailinfo2.Width = 744F;
            // 
            // Date
            // 
            this.Date.DataField = "CHECKDATE";
            this.Date.Height = 18F;
            this.Date.Left = 504F;
            this.Date.Name = "Date";
            this.Date.Parent = this.Detail;
            this.Date.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Date.Top = 365.952F;
            this.Date.Width = 132F;
            // 
            // amount
            // 
            this.amount.DataField = "AMOUNT";
            this.amount.Height = 18F;
            this.amount.Left = 648F;
            this.amount.Name = "amount";
            this.amount.OutputFormat = "$#,##0.00";
            this.amount.Parent = this.Detail;
            this.amount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.amount.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amount.Top = 365.952F;
            this.amount.Width = 120F;
            // 
            // payee
            // 
            this.payee.DataField = "VENDOR";
            this.payee.Height = 18F;
            this.payee.Left = 84F;
            this.payee.Name = "payee";
            this.payee.Parent = this.Detail;
            this.payee.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.payee.Top = 449.952F;
            this.payee.Width = 534F;
            // 
            // signature
            // 
            this.signature.DataField = "";
            this.signature.Height = 54F;
            this.signature.Left = 528F;
            this.signature.Name = "signature";
            this.signature.Parent = this.Detail;
            this.signature.SizeMode = dbAutoTrack.DataReports.SizeMode.Stretch;
            this.signature.Top = 492F;
            this.signature.Width = 210F;
            // 
            // memo
            // 
            this.memo.DataField = "MEMO";
            this.memo.Height = 18F;
            this.memo.Left = 42F;
            this.memo.Name = "memo";
            this.memo.Parent = this.Detail;
            this.memo.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memo.Top = 528F;
            this.memo.Width = 474F;
            // 
            // amounttext
            // 
            this.amounttext.ForeColor = System.Drawing.Color.Black;
            this.amounttext.Height = 18F;
            this.amounttext.Left = 42F;
            this.amounttext.Name = "amounttext";
            this.amounttext.Parent = this.Detail;
            this.amounttext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amounttext.Top = 413.952F;
            this.amounttext.Width = 582F;
            // 
            // detailinfo1
            // 
            this.detailinfo1.CanGrow = false;
            this.detailinfo1.Height = 198F;
            this.detailinfo1.Left = 24F;
            this.detailinfo1.Name = "detailinfo1";
            this.detailinfo1.Parent = this.Detail;
            this.detailinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailinfo1.Top = 84F;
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
            this.vendorinfo1.Top = 0F;
            this.vendorinfo1.Width = 546F;
            // 
            // checkinfo1
            // 
            this.checkinfo1.DataField = "";
            this.checkinfo1.Height = 84F;
            this.checkinfo1.Left = 576F;
            this.checkinfo1.Name = "checkinfo1";
            this.checkinfo1.Parent = this.Detail;
            this.checkinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkinfo1.Top = 0F;
            this.checkinfo1.Width = 192F;
            // 
            // vendoraddr
            // 
            this.vendoraddr.DataField = "";
            this.vendoraddr.Height = 60F;
            this.vendoraddr.Left = 84F;
            this.vendoraddr.Name = "vendoraddr";
            this.vendoraddr.Parent = this.Detail;
            this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vendoraddr.Top = 470.4F;
            this.vendoraddr.Width = 306F;
            // 
            // checknum
            // 
            this.checknum.DataField = "TRANS_NUM";
            this.checknum.Height = 24F;
            this.checknum.Left = 666F;
            this.checknum.Name = "checknum";
            this.checknum.Parent = this.Detail;
            this.checknum.Text = "999999";
            this.checknum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.checknum.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checknum.Top = 294F;
            this.checknum.Width = 102F;
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 48F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // rpt_check_9407
            // 
            this.ReportWidth = 804F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.PageHeader,
            this.Detail,
            this.PageFooter});
            this.DataFetch += new System.EventHandler(this.rpt_check_9407_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_check_9407_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_check_9407_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_check_9407_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	}
}
