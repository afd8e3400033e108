/*
 * Prints checks from a database query, one check per row, on Letter paper with zero margins. The
 * constructor keeps the connection and query strings, and `InitializeComponent` wires the report's
 * events to the handlers below. `ReportStart` builds the `DataReader` and `ReportEnd` closes it.
 * `DataInitialize` and `DataFetch` both use `_reader`, which exists only after `ReportStart` has
 * run. Each fetch copies one row into the report fields, writes the amount in words, and uses
 * system settings to decide whether the vendor address and check number are printed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports.Formatter;

namespace selmero
{
	public class rpt_check_403 : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private System.ComponentModel.Container components = null;
		private string _querystring;
		private string _connstring;
		private dbAutoTrack.DataReports.dbATTextBox Date;
		private dbAutoTrack.DataReports.dbATTextBox amount;
		private dbAutoTrack.DataReports.dbATTextBox payee;
		private dbAutoTrack.DataReports.dbATPicture signature;
		private dbAutoTrack.DataReports.dbATTextBox memo;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.dbATTextBox checknum;
		private dbAutoTrack.DataReports.dbATTextBox vendoraddr;
		private dbAutoTrack.DataReports.dbATLabel amounttext;
		private DataReader _reader;
		public rpt_check_403(Image sigimg, string connstring, string querystring)
		{
			_connstring = connstring;
			_querystring = querystring;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The signature image has to be assigned after `InitializeComponent`, because that
			// call is what creates the `signature` picture control.
			signature.Image = sigimg;
			this.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			this.MarginBottom = 0; 
			this.MarginLeft = 0; 
			this.MarginRight = 0;
			this.MarginTop = 0;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region dbAutoTrack.DataReports Designer generated code
		private void PageHeader_Initialize(object sender, EventArgs e)
		{
		}

		private void GroupHeader1_Initialize(object sender, EventArgs e)
		{
		}
		#endregion

		#region datamgr Designer generated code
		private void rpt_check_403_ReportStart(object sender, System.EventArgs e)
		{
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_check_403_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}
		#endregion

		#region systemmgr Designer generated code
		private void Detail_Initialize(object sender, EventArgs e)
		{
		}

		private void rpt_check_403_DataInitialize(object sender, System.EventArgs e)
		{
			dbutil ut = new dbutil();
			string returnvalue = ut.getsysdatavalue("PTRADJ");
			float offsettop = 0;

			// An empty `PTRADJ` setting leaves the offset at 0. A value that isn't a number makes
			// `float.Parse` throw.
			if (returnvalue.Length > 0)
			{
				offsettop = float.Parse(returnvalue)*1.0f;
			}

			// The page header starts at height 0, so the offset is the entire downward shift of
			// the check. For example, a setting of "36" moves every detail control down by 36.
			this.PageHeader.Height += offsettop;
			
			this._reader.Open();	
		}

		private void rpt_check_403_DataFetch(object sender, System.EventArgs e)
		{
			dbutil utcheck = new dbutil();
			// When no row is left, setting `EOF` ends the report.
			if (_reader.Read())
			{
				foreach(dbATField _f in this.Fields)
				{
					// Each field is filled from the column with the same name, so every field
					// needs a matching column in the query.
					_f.Value = _reader[_f.Name];
					if(_f.Name=="AMOUNT")
					{
						this.amounttext.Text = 
							CurrencyToText.ConvertCurrencyToText(
							System.Convert.ToDecimal(_f.Value)
							,true
							,true
							,false);
					}
				}

				// A setting enables printing only if it reads "TRUE" in any letter case; any other
				// value counts as off.
				if (utcheck.getsysdatavalue("PRT_VENDOR").ToUpper()=="TRUE")
				{
					this.vendoraddr.Value = utcheck.getvendoraddress(this.GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
				}
				if (utcheck.getsysdatavalue("PRT_NUMBER").ToUpper()=="TRUE")
				{
					this.checknum.Visible = true;
				}
				else
				{
					this.checknum.Visible = false;
				}
			}
			else {this.EOF=true;}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
			((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.vendoraddr,
																						this.checknum,
																						this.Date,
																						this.amount,
																						this.payee,
																						this.signature,
																						this.memo,
																						this.amounttext});
			this.Detail.Height = 314.88F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// vendoraddr
			// 
			this.vendoraddr.DataField = "";
			this.vendoraddr.Height = 54F;
			this.vendoraddr.Left = 48F;
			this.vendoraddr.Name = "vendoraddr";
			this.vendoraddr.Parent = this.Detail;
			this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vendoraddr.Top = 192F;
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
			this.checknum.Top = 3.6F;
			this.checknum.Width = 114F;
			// 
			// Date
			// 
			this.Date.DataField = "CHECKDATE";
			this.Date.Height = 18F;
			this.Date.Left = 456F;
			this.Date.Name = "Date";
			this.Date.Parent = this.Detail;
			this.Date.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Date.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Date.Top = 75.648F;
			this.Date.Width = 132F;
			// 
			// amount
			// 
			this.amount.DataField = "AMOUNT";
			this.amount.Height = 18F;
			this.amount.Left = 648F;
			this.amount.Name = "amount";
			this.amount.OutputFormat = "#,##0.00";
			this.amount.Parent = this.Detail;
			this.amount.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.amount.Top = 75.6F;
			this.amount.Width = 138F;
			// 
			// payee
			// 
			this.payee.DataField = "VENDOR";
			this.payee.Height = 18F;
			this.payee.Left = 48F;
			this.payee.Name = "payee";
			this.payee.Parent = this.Detail;
			this.payee.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.payee.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.payee.Top = 171.6F;
			this.payee.Width = 510F;
			// 
			// signature
			// 
			this.signature.DataField = "";
			this.signature.Height = 54F;
			this.signature.Left = 504F;
			this.signature.Name = "signature";
			this.signature.Parent = this.Detail;
			this.signature.SizeMode = dbAutoTrack.DataReports.SizeMode.PictureFit;
			this.signature.Top = 211.2F;
			this.signature.Width = 210F;
			// 
			// memo
			// 
			this.memo.DataField = "MEMO";
			this.memo.Height = 18F;
			this.memo.Left = 48F;
			this.memo.Name = "memo";
			this.memo.Parent = this.Detail;
			this.memo.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.memo.Top = 248.4F;
			this.memo.Width = 396F;
			// 
			// amounttext
			// 
			this.amounttext.ForeColor = System.Drawing.Color.Black;
			this.amounttext.Height = 18F;
			this.amounttext.Left = 48F;
			this.amounttext.Name = "amounttext";
			this.amounttext.Parent = this.Detail;
			this.amounttext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.amounttext.Top = 111.6F;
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
			// rpt_check_403
			// 
			this.ReportWidth = 804F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.Detail,
																			 this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_check_403_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_check_403_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_check_403_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_check_403_ReportStart);
			((System.ComponentModel.ISupportInitialize) (this)).EndInit();
		}
		#endregion

	}
}
