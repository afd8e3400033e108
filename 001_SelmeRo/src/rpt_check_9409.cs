/*
 * Prints checks from rows returned by a SQL query, one check per page. The report events run in
 * order: ReportStart builds the DataReader, DataInitialize shifts the layout and opens the reader,
 * DataFetch runs once per row, and ReportEnd closes the reader. DataFetch copies each column into
 * the report field of the same name. It spells the amount in words and fills two matching copies
 * of the vendor, check-number and detail blocks on the same page. System settings read through
 * dbutil decide whether the vendor address and check number are printed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.SmartUI;
using dbAutoTrack.DataReports.Design;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace selmero
{
	public class rpt_check_9409 : dbATReport
	{
        private dbAutoTrack.DataReports.Detail Detail;
        private System.ComponentModel.Container components = null;
        string _querystring = "";
        string _connstring = "";
        private dbAutoTrack.DataReports.dbATTextBox Date;
        private dbAutoTrack.DataReports.dbATTextBox amount;
        private dbAutoTrack.DataReports.dbATTextBox payee;
        private dbAutoTrack.DataReports.dbATPicture signature;
        private dbAutoTrack.DataReports.dbATTextBox memo;
        private dbAutoTrack.DataReports.dbATTextBox checkinfo1;
        private dbAutoTrack.DataReports.dbATTextBox vendorinfo1;
        private dbAutoTrack.DataReports.dbATTextBox detailinfo1;
        private dbAutoTrack.DataReports.dbATTextBox vendorinfo2;
        private dbAutoTrack.DataReports.dbATTextBox detailinfo2;
        private dbAutoTrack.DataReports.dbATTextBox checkinfo2;
        private dbAutoTrack.DataReports.PageHeader PageHeader;
        private dbAutoTrack.DataReports.PageFooter PageFooter;
        private dbAutoTrack.DataReports.dbATTextBox vendoraddr;
        private dbAutoTrack.DataReports.dbATTextBox checknum;
        private dbAutoTrack.DataReports.dbATLabel amounttext;
        /// <summary>
        /// Created in ReportStart and opened in DataInitialize, so the report events must fire
        /// before any fetch uses it.
        /// </summary>
        DataReader _reader;

        public rpt_check_9409(Image sigimg, string connstring, string querystring)
		{
            _connstring = connstring;
            _querystring = querystring;
            // Must run before the signature line below, because the signature picture control is
            // created here.
            InitializeComponent();
            signature.Image = sigimg;
 
            // Zero margins leave all placement to control offsets and the PTRADJ header
            // adjustment.
            PaperKind = System.Drawing.Printing.PaperKind.Letter;
            MarginBottom = 0;
            MarginLeft = 0;
            MarginRight = 0;
            MarginTop = 0;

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


        private void PageHeader_Initialize(object sender, System.EventArgs e)
        {

        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {

        }

        private void rpt_check_9409_ReportStart(object sender, System.EventArgs e)
        {
            _reader = new DataReader();
            _reader.SetQueryString(_connstring, _querystring);


        }

        /// <summary>
        /// Closes the reader that ReportStart opened.
        /// </summary>
        private void rpt_check_9409_ReportEnd(object sender, System.EventArgs e)
        {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Moves all printed content down by PTRADJ units before reading starts. For example, "12"
        /// makes the 24-unit header 36 units tall. A negative value moves content up, and an empty
        /// value leaves the header as it is.
        /// </summary>
        private void rpt_check_9409_DataInitialize(object sender, System.EventArgs e)
        {
            dbutil util = new dbutil();
            string ptradj = util.getsysdatavalue("PTRADJ");
            
            float adj = 0;
            if (ptradj.Length > 0)
            {
                // float.Parse throws on text that is not a number, so a bad PTRADJ value stops the
                // report.
                adj = float.Parse(ptradj);
                PageHeader.Height = PageHeader.Height + adj;
            }


            _reader.Open();


        }

        private void rpt_check_9409_DataFetch(object sender, System.EventArgs e)
        {
            dbutil util = new dbutil();
            if (_reader.Read())
            {
                // Each report field takes the reader column of the same name, so the query must
                // return a column for every field name.
                foreach (dbATField field in Fields)
                {
                    field.Value = _reader[field.Name];

                    if (field.Name == "AMOUNT")
                    {
                        // Only the AMOUNT column is converted to words; the numeric amount box
                        // shows it as #,##0.00.
                        this.amounttext.Text = CurrencyToText.ConvertCurrencyToText(Convert.ToDecimal(field.Value),true,true,false);
                    }
                }

                this.vendorinfo1.Value = "";
                this.vendorinfo1.Value += GetCurrentDBValue("VENDOR") + "\n";
                // The setting is upper-cased before comparing, so "true" and "True" also enable
                // the address.
                if (util.getsysdatavalue("PRT_VENDOR").ToUpper()=="TRUE")
                {
                  this.vendorinfo1.Value += util.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
                }
                this.vendorinfo2.Value = this.vendorinfo1.Value;


                this.checkinfo1.Value = "";
                if (util.getsysdatavalue("PRT_NUMBER").ToUpper() == "TRUE")
                {
                    this.checkinfo1.Value += "Check No: " + GetCurrentDBValue("TRANS_NUM").ToString() + "\n";
                }
                else
                {
                    // Once hidden, checknum is not made visible again by later rows.
                    this.checknum.Visible = false;
                }
                // The second copy repeats the first block, so both blocks always show the same
                // text.
                this.checkinfo2.Value = this.checkinfo1.Value;

                this.vendoraddr.Value = "";
                if (util.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE")
                {
                    this.vendoraddr.Value += GetCurrentDBValue("VENDOR") + "\n";
                    this.vendoraddr.Value += util.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
                }


                string[] info = null;                
                // Each string returned for this row's SEQUENCE becomes one line under the date.
                // Detail boxes cannot grow, so lines past their height do not print.
                info = util.get_tran_detail_summary("asset",GetCurrentDBValue("SEQUENCE").ToString());
                this.detailinfo1.Value = "";
                this.detailinfo1.Value += "Date: " + GetCurrentDBValue("CHECKDATE").ToString() + "\n";

                foreach (string detail in info)
                {
                    this.detailinfo1.Value += detail + "\n";
                }

                this.detailinfo2.Value = this.detailinfo1.Value;


            }
            else
            {
                // Setting EOF when no row is left ends the report; Detail's NewPage.After puts
                // each earlier row on its own page.
                EOF = true;
            }


        }

        #region Component Designer generated code
		/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.checknum = new dbAutoTrack.DataReports.dbATTextBox();
            this.vendoraddr = new dbAutoTrack.DataReports.dbATTextBox();
            this.vendorinfo2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.detailinfo2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.checkinfo2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.checkinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.vendorinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.detailinfo1 = new dbAutoTrack.DataReports.dbATTextBox();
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
            this.checknum,
            this.vendoraddr,
            this.vendorinfo2,
            this.detailinfo2,
            this.checkinfo2,
            this.checkinfo1,
            this.vendorinfo1,
            this.detailinfo1,
            this.Date,
            this.amount,
            this.payee,
            this.signature,
            this.memo,
            this.amounttext});
            this.Detail.Height = 960;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.NewPage = dbAutoTrack.DataReports.NewPage.After;
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // checknum
            // 
            this.checknum.DataField = "TRANS_NUM";
            this.checknum.Height = 30;
            this.checknum.Left = 654;
            this.checknum.Name = "checknum";
            this.checknum.Parent = this.Detail;
            this.checknum.Text = "999999";
            this.checknum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.checknum.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.checknum.Top = 0;
            this.checknum.Width = 114;
            // 
            // vendoraddr
            // 
            this.vendoraddr.DataField = "";
            this.vendoraddr.Height = 78;
            this.vendoraddr.Left = 90;
            this.vendoraddr.Name = "vendoraddr";
            this.vendoraddr.Parent = this.Detail;
            this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vendoraddr.Top = 144;
            this.vendoraddr.Width = 384;
            // 
            // vendorinfo2
            // 
            this.vendorinfo2.DataField = "";
            this.vendorinfo2.Height = 66;
            this.vendorinfo2.Left = 24;
            this.vendorinfo2.Name = "vendorinfo2";
            this.vendorinfo2.Parent = this.Detail;
            this.vendorinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.vendorinfo2.Top = 666;
            this.vendorinfo2.Width = 546;
            // 
            // detailinfo2
            // 
            this.detailinfo2.CanGrow = false;
            this.detailinfo2.Height = 198;
            this.detailinfo2.Left = 24;
            this.detailinfo2.Name = "detailinfo2";
            this.detailinfo2.Parent = this.Detail;
            this.detailinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.detailinfo2.Top = 731.952F;
            this.detailinfo2.Width = 744;
            // 
            // checkinfo2
            // 
            this.checkinfo2.DataField = "";
            this.checkinfo2.Height = 66;
            this.checkinfo2.Left = 576;
            this.checkinfo2.Name = "checkinfo2";
            this.checkinfo2.Parent = this.Detail;
            this.checkinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.checkinfo2.Top = 666;
            this.checkinfo2.Width = 192;
            // 
            // checkinfo1
            // 
            this.checkinfo1.DataField = "";
            this.checkinfo1.Height = 66;
            this.checkinfo1.Left = 570;
            this.checkinfo1.Name = "checkinfo1";
            this.checkinfo1.Parent = this.Detail;
            this.checkinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.checkinfo1.Top = 324;
            this.checkinfo1.Width = 192;
            // 
            // vendorinfo1
            // 
            this.vendorinfo1.DataField = "";
            this.vendorinfo1.Height = 66;
            this.vendorinfo1.Left = 18;
            this.vendorinfo1.Name = "vendorinfo1";
            this.vendorinfo1.Parent = this.Detail;
            this.vendorinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.vendorinfo1.Top = 324;
            this.vendorinfo1.Width = 546;
            // 
            // detailinfo1
            // 
            this.detailinfo1.CanGrow = false;
            this.detailinfo1.Height = 198;
            this.detailinfo1.Left = 18;
            this.detailinfo1.Name = "detailinfo1";
            this.detailinfo1.Parent = this.Detail;
            this.detailinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.detailinfo1.Top = 390.048F;
            this.detailinfo1.Width = 744;
            // 
            // Date
            // 
            this.Date.DataField = "CHECKDATE";
            this.Date.Height = 18;
            this.Date.Left = 654;
            this.Date.Name = "Date";
            this.Date.Parent = this.Detail;
            this.Date.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.Date.Top = 36;
            this.Date.Width = 132;
            // 
            // amount
            // 
            this.amount.DataField = "AMOUNT";
            this.amount.Height = 18;
            this.amount.Left = 654;
            this.amount.Name = "amount";
            this.amount.OutputFormat = "#,##0.00";
            this.amount.Parent = this.Detail;
            this.amount.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.amount.Top = 77.952F;
            this.amount.Width = 96;
            // 
            // payee
            // 
            this.payee.DataField = "VENDOR";
            this.payee.Height = 18;
            this.payee.Left = 90;
            this.payee.Name = "payee";
            this.payee.Parent = this.Detail;
            this.payee.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.payee.Top = 77.952F;
            this.payee.Width = 534;
            // 
            // signature
            // 
            this.signature.DataField = "";
            this.signature.Height = 54;
            this.signature.Left = 480;
            this.signature.Name = "signature";
            this.signature.Parent = this.Detail;
            this.signature.SizeMode = dbAutoTrack.DataReports.SizeMode.StretchImage;
            this.signature.Top = 162;
            this.signature.Width = 210;
            // 
            // memo
            // 
            this.memo.DataField = "MEMO";
            this.memo.Height = 18;
            this.memo.Left = 91.152F;
            this.memo.Name = "memo";
            this.memo.Parent = this.Detail;
            this.memo.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.memo.Top = 222;
            this.memo.Width = 384;
            // 
            // amounttext
            // 
            this.amounttext.ForeColor = System.Drawing.Color.Black;
            this.amounttext.Height = 18;
            this.amounttext.Left = 30;
            this.amounttext.Name = "amounttext";
            this.amounttext.Parent = this.Detail;
            this.amounttext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.amounttext.Top = 108;
            this.amounttext.Width = 582;
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 24;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0;
            this.PageFooter.Name = "PageFooter";
            // 
            // rpt_check_9409
            // 
            this.ReportWidth = 804;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.PageHeader,
            this.Detail,
            this.PageFooter});
            this.DataFetch += new System.EventHandler(this.rpt_check_9409_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_check_9409_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_check_9409_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_check_9409_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
    }
}
