/*
 * Prints checks from query rows onto Letter paper with zero margins. When the report starts it
 * creates a DataReader on the supplied connection and query strings. DataInitialize then pushes
 * the Detail section down by the PTRADJ setting before opening that reader. Each DataFetch copies
 * one row into the report fields by column name, writes the amount out in words, and applies the
 * vendor-address and check-number settings. A failed read sets EOF, and ReportEnd closes the
 * reader.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using System.Drawing.Printing;
using dbAutoTrack.DataReports.Design;
namespace selmero
{
public class rpt_check_9999: dbATReport
{
	dbAutoTrack.DataReports.Detail Detail;
	private System.ComponentModel.Container components = null;
	//=========================
	private string _querystring;
	private string _connstring;
	//=========================
	private dbAutoTrack.DataReports.dbATTextBox Date;
	private dbAutoTrack.DataReports.dbATTextBox amount;
	private dbAutoTrack.DataReports.dbATTextBox payee;
	private dbAutoTrack.DataReports.dbATPicture signature;
	private dbAutoTrack.DataReports.dbATTextBox memo;
	private dbAutoTrack.DataReports.PageHeader PageHeader;
	private dbAutoTrack.DataReports.PageFooter PageFooter;
	private dbAutoTrack.DataReports.dbATTextBox checknum;
	private dbAutoTrack.DataReports.dbATTextBox vendoraddr;
	private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
	private dbAutoTrack.DataReports.dbATLabel amounttext;
	private DataReader _reader;
#region "rpt_check_9999"
public rpt_check_9999(Image sigimg, string connstring, string querystring) 
			{
			_connstring = connstring;
			_querystring = querystring;
			InitializeComponent();
			// This must come after InitializeComponent, because that method is what creates the
			// signature picture box.
			this.signature.Image = sigimg;
			this.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			//margins need to be 0
			this.MarginBottom = 0;
			this.MarginLeft = 0;
			this.MarginRight = 0;
			this.MarginTop = 0;
		}
		protected override void Dispose(bool disposing) {
			if (disposing){
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	#endregion
	#region "Methods"
		private void PageHeader_Initialize(object sender, System.EventArgs e) {
		}
		private void GroupHeader1_Initialize(object sender, System.EventArgs e) {
		}
		private void rpt_check_9999_ReportStart(object sender, System.EventArgs e) {
			// _reader is created here for each run, so DataInitialize, DataFetch and ReportEnd all
			// rely on this event having fired first.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}
		private void rpt_check_9999_ReportEnd(object sender, System.EventArgs e) {
			_reader.Close(true);
		}
		private void Detail_Initialize(object sender, System.EventArgs e) {
		}
	#endregion
#region "Data Events"
		private void rpt_check_9999_DataInitialize(object sender, System.EventArgs e) {

			dbutil ut = new dbutil();
			string n = ut.getsysdatavalue("PTRADJ");
			float f = 0;
			// An empty setting leaves the offset at 0, and a non-numeric one makes float.Parse
			// throw. For example, "12" raises the header height from 0 to 12, which moves every
			// check down by 12.
			if (n.Length>0){
				f = float.Parse(n)*(float)1.0;
			}
			this.PageHeader.Height = this.PageHeader.Height + f;
			//=======================================================
			_reader.Open();
		}
		private void rpt_check_9999_DataFetch(object sender, System.EventArgs e) {
			dbutil ut = new dbutil();
			if (_reader.Read()){
				foreach (dbAutoTrack.DataReports.dbATField fld in Fields){
					// Each report field's name must also be a column in the query, because it is
					// looked up in the current row by that name.
					fld.Value = _reader[fld.Name];
					if (fld.Name == "AMOUNT"){
						this.amounttext.Text = CurrencyToText.ConvertCurrencyToText(Convert.ToDecimal(fld.Value), true, true, false);
					}

				}
				//==========================================
				if (ut.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE"){	
					vendoraddr.Value = ut.getvendoraddress(this.GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";				
				}
				//==========================================
				if (ut.getsysdatavalue("PRT_NUMBER").ToUpper() == "TRUE"){	
					// Visibility is set again on every row, so the setting is applied to each
					// check.
					this.checknum.Visible = true;				
				}
				else{
					this.checknum.Visible = false;				
				}

			}else
				EOF = true;
		}
#endregion
#region "rpt_check_9999 Designer generated code"
		private void InitializeComponent() {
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
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {this.dbATTextBox1,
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
			this.checknum.Top = 3.6F;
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
			this.Date.Top = 51.64799F;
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
			this.amount.Top = 93.60001F;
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
			this.payee.Top = 147.6F;
			this.payee.Width = 510F;
			// 
			// signature
			// 
			this.signature.DataField = "";
			this.signature.Height = 54F;
			this.signature.Left = 504F;
			this.signature.Name = "signature";
			this.signature.Parent = this.Detail;
			this.signature.SizeMode = dbAutoTrack.DataReports.SizeMode.StretchImage;
			this.signature.Top = 199.2F;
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
			this.memo.Top = 230.4F;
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
			this.amounttext.Top = 123.6F;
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
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "VENDOR";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 84F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox1.Top = 93.60001F;
			this.dbATTextBox1.Width = 510F;
			// 
			// rpt_check_9999
			// 
			this.ReportWidth = 804F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																																		this.PageHeader,
																																		this.Detail,
																																		this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_check_9999_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_check_9999_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_check_9999_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_check_9999_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
