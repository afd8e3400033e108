/*
 * Prints an account statement from one query, using handlers that InitializeComponent wires to the
 * report's events. ReportStart builds a DataReader from the constructor's connection and query
 * strings, then puts the two images and the footer text on their controls. DataInitialize opens
 * that reader, so ReportStart must run first. Each DataFetch call copies one row into the bound
 * fields and fills the address boxes; ReportEnd closes the reader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports;

namespace selmero
{
	public class rpt_AR_statement : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		/// <summary>
		/// Nothing here assigns it, so it stays null and Dispose just passes on to the base class.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string _datapath;
		private string _connstring;
		private string _querystring;
		private Image _invoiceimg;
		private Image _invoiceimg2;
		private string _footerstr = "";
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox5;
		private GroupHeader groupHeader1;
		private dbATLabel dbATLabel3;
		private dbATLabel dbATLabel2;
		private dbATLabel dbATLabel1;
		private GroupFooter groupFooter1;
		private dbATTextBox dbATTextBox11;
		private dbATLabel dbATLabel9;
		private dbATTextBox vendoraddr;
		private dbATTextBox ledgeraddr;
		private dbATLabel dbATLabel10;
		private dbATTextBox dbATTextBox9;
		private dbATPicture dbATPicture1;
		private dbATTextBox footertext;
		private dbATPicture dbATPicture2;
		private dbATLabel dbATLabel13;
		private dbATLine dbATLine1;
		private GroupHeader groupHeader2;
		private GroupFooter groupFooter2;
		private dbATLabel dbATLabel14;
		private dbATTextBox dbATTextBox13;
		private dbATLine dbATLine2;
		private string _dba;
		private DataReader _reader;
		private DateTime _datetime;
		
		/// <summary>
		/// Only stores the arguments; ReportStart later puts them on the controls in place of the
		/// designer's default images and "Thank You" text.
		/// </summary>
		public rpt_AR_statement(string connstring, string querystring, Image invoiceimg,Image invoiceimg2, string footerstr)
		{
			_connstring = connstring;
			_querystring = querystring;
			_invoiceimg = invoiceimg;
			_invoiceimg2 = invoiceimg2;
			_footerstr = footerstr;
			
			InitializeComponent();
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

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void rpt_AR_statement_ReportStart(object sender, System.EventArgs e)
		{
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
			dbATPicture1.Image = _invoiceimg;
			dbATPicture2.Image = _invoiceimg2;
			footertext.Value = _footerstr;
		}

		private void rpt_AR_statement_ReportEnd(object sender, System.EventArgs e)
		{
			// Depends on ReportStart having created _reader.
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
		
		}

		private void rpt_AR_statement_DataInitialize(object sender, System.EventArgs e)
		{
			// Opens the DataReader.
			_reader.Open();
		}

		private void rpt_AR_statement_DataFetch(object sender, System.EventArgs e)
		{
			// Assigns the data to the report controls.
			dbutil _dbutil = new dbutil();
			// Each call moves one row; once no row is left, EOF is set, which ends the detail
			// pass.
			if(_reader.Read())
			{
				// Sets the value of report controls bound to fields.
				foreach(dbATField field in this.Fields)
				{
					// Looks each field up by its own name as a column, so the query must return a
					// column for every field in Fields.
					field.Value = _reader[field.Name];
				}

				// Cleared first because the lines below append with +=; without this, each row
				// would add the address and telephone again.
				ledgeraddr.Value ="";
				ledgeraddr.Value += _dbutil.getledgeraddress(mainfrm.currentledgerseq) + "\n";
				ledgeraddr.Value += _dbutil.getledgervalue(mainfrm.currentledgerseq,"TELEPHONE") + "\n";
					
				// Takes the vendor key from the current row's VSEQ column, so the query must
				// return VSEQ.
				vendoraddr.Value = _dbutil.getvendoraddress(GetCurrentDBValue("VSEQ").ToString()) + "\n";

		
			}
			else 
			{
				this.EOF = true;
			}
		}
		
		#region DESIGNER-CODE

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATPicture2 = new dbAutoTrack.DataReports.dbATPicture();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.vendoraddr = new dbAutoTrack.DataReports.dbATTextBox();
			this.ledgeraddr = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATPicture1 = new dbAutoTrack.DataReports.dbATPicture();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.footertext = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
			this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                        this.dbATTextBox2,
                                                                                        this.dbATTextBox1,
                                                                                        this.dbATTextBox5});
			this.Detail.Height = 19.2F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox2.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox2.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox2.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox2.DataField = "trnamt";
			this.dbATTextBox2.Height = 19.2F;
			this.dbATTextBox2.Left = 630F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "unit_price";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 138F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox1.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox1.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox1.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox1.DataField = "invoice_date";
			this.dbATTextBox1.Height = 19.2F;
			this.dbATTextBox1.Left = 0F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.OutputFormat = "MM/dd/yyyy";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.dbATTextBox1.Top = 0F;
			this.dbATTextBox1.Width = 168F;
			this.dbATTextBox1.WordWrap = false;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox5.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox5.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox5.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox5.DataField = "trn_desc";
			this.dbATTextBox5.Height = 19.2F;
			this.dbATTextBox5.Left = 168F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Text = "item_desc";
			this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 462F;
			this.dbATTextBox5.WordWrap = false;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              this.dbATLabel13,
                                                                                              this.dbATPicture2,
                                                                                              this.dbATTextBox11,
                                                                                              this.dbATLabel9,
                                                                                              this.vendoraddr,
                                                                                              this.ledgeraddr,
                                                                                              this.dbATLabel10,
                                                                                              this.dbATTextBox9,
                                                                                              this.dbATLabel3,
                                                                                              this.dbATLabel2,
                                                                                              this.dbATLabel1,
                                                                                              this.dbATPicture1,
                                                                                              this.dbATLine1});
			this.groupHeader1.Height = 356F;
			this.groupHeader1.Index = 2;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel13.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel13.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel13.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 108F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupHeader1;
			this.dbATLabel13.Text = "To:";
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 162F;
			this.dbATLabel13.Width = 246F;
			// 
			// dbATPicture2
			// 
			this.dbATPicture2.Height = 132F;
			this.dbATPicture2.Image = selmero.Properties.Resources.Selmero1;
			this.dbATPicture2.Left = 336F;
			this.dbATPicture2.Name = "dbATPicture2";
			this.dbATPicture2.Parent = this.groupHeader1;
			this.dbATPicture2.SizeMode = dbAutoTrack.DataReports.SizeMode.AutoSize;
			this.dbATPicture2.Top = 6F;
			this.dbATPicture2.Width = 138F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox11.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox11.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox11.DataField = "vname";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 108F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.Parent = this.groupHeader1;
			this.dbATTextBox11.Text = "vendorname";
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox11.Top = 180F;
			this.dbATTextBox11.Width = 246F;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 30F;
			this.dbATLabel9.Left = 558F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "S T A T E M E N T";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 18F, (System.Drawing.FontStyle.Bold));
			this.dbATLabel9.Top = 30F;
			this.dbATLabel9.Width = 210F;
			// 
			// vendoraddr
			// 
			this.vendoraddr.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.vendoraddr.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.vendoraddr.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.vendoraddr.DataField = "";
			this.vendoraddr.Height = 60F;
			this.vendoraddr.Left = 108F;
			this.vendoraddr.Name = "vendoraddr";
			this.vendoraddr.Parent = this.groupHeader1;
			this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.vendoraddr.Top = 192F;
			this.vendoraddr.Width = 246F;
			// 
			// ledgeraddr
			// 
			this.ledgeraddr.DataField = "";
			this.ledgeraddr.Height = 60F;
			this.ledgeraddr.Left = 90F;
			this.ledgeraddr.Name = "ledgeraddr";
			this.ledgeraddr.Parent = this.groupHeader1;
			this.ledgeraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ledgeraddr.Top = 24F;
			this.ledgeraddr.Width = 192F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel10.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel10.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel10.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18F;
			this.dbATLabel10.Left = 612F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Date:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 66F;
			this.dbATLabel10.Width = 114F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox9.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox9.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox9.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATTextBox9.DataField = "statement_date";
			this.dbATTextBox9.Height = 30F;
			this.dbATTextBox9.Left = 612F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "MM/dd/yyyy";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.Text = "statement_date";
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox9.Top = 84F;
			this.dbATTextBox9.Width = 114F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.BackColor = System.Drawing.Color.Gray;
			this.dbATLabel3.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel3.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel3.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel3.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel3.ForeColor = System.Drawing.Color.White;
			this.dbATLabel3.Height = 18F;
			this.dbATLabel3.Left = 630F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Amount";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel3.Top = 336F;
			this.dbATLabel3.Width = 138F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.BackColor = System.Drawing.Color.Gray;
			this.dbATLabel2.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel2.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel2.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel2.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel2.ForeColor = System.Drawing.Color.White;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 168F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Transaction";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel2.Top = 336F;
			this.dbATLabel2.Width = 462F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.BackColor = System.Drawing.Color.Gray;
			this.dbATLabel1.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.ForeColor = System.Drawing.Color.White;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 0F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Date";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel1.Top = 336F;
			this.dbATLabel1.Width = 168F;
			// 
			// dbATPicture1
			// 
			this.dbATPicture1.Height = 78F;
			this.dbATPicture1.Image = selmero.Properties.Resources.Selmero1;
			this.dbATPicture1.Left = 12F;
			this.dbATPicture1.Name = "dbATPicture1";
			this.dbATPicture1.Parent = this.groupHeader1;
			this.dbATPicture1.SizeMode = dbAutoTrack.DataReports.SizeMode.AutoSize;
			this.dbATPicture1.Top = 12F;
			this.dbATPicture1.Width = 72F;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineColor = System.Drawing.Color.Gray;
			this.dbATLine1.LineStyle = dbAutoTrack.DataReports.LineStyle.Double;
			this.dbATLine1.LineWeight = 2F;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.groupHeader1;
			this.dbATLine1.X1 = 0F;
			this.dbATLine1.X2 = 768F;
			this.dbATLine1.Y1 = 326.4F;
			this.dbATLine1.Y2 = 326.4F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              this.footertext});
			this.groupFooter1.Height = 22F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.NewPage = dbAutoTrack.DataReports.NewPage.After;
			this.groupFooter1.PrintAtBottom = true;
			// 
			// footertext
			// 
			this.footertext.DataField = "";
			this.footertext.Height = 18F;
			this.footertext.Left = 6F;
			this.footertext.Name = "footertext";
			this.footertext.Parent = this.groupFooter1;
			this.footertext.Text = "Thank You";
			this.footertext.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.footertext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
			this.footertext.Top = 0F;
			this.footertext.Width = 762F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Height = 0F;
			this.groupHeader2.Index = 1;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                              this.dbATLabel14,
                                                                                              this.dbATTextBox13,
                                                                                              this.dbATLine2});
			this.groupFooter2.Height = 45F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18F;
			this.dbATLabel14.Left = 0F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupFooter2;
			this.dbATLabel14.Text = "Balance Due:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 24F;
			this.dbATLabel14.Width = 630F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATTextBox13.DataField = "trnamt";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 630F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "$#,##0.00";
			this.dbATTextBox13.Parent = this.groupFooter2;
			this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox13.Text = "$999.00";
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox13.Top = 24F;
			this.dbATTextBox13.Width = 138F;
			// 
			// dbATLine2
			// 
			this.dbATLine2.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine2.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine2.LineWeight = 1F;
			this.dbATLine2.Name = "dbATLine2";
			this.dbATLine2.Parent = this.groupFooter2;
			this.dbATLine2.X1 = 0F;
			this.dbATLine2.X2 = 768F;
			this.dbATLine2.Y1 = 0F;
			this.dbATLine2.Y2 = 0F;
			// 
			// rpt_AR_statement
			// 
			this.ReportWidth = 805F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
                                                                             this.groupHeader1,
                                                                             this.groupHeader2,
                                                                             this.Detail,
                                                                             this.groupFooter2,
                                                                             this.groupFooter1});
			this.DataFetch += new System.EventHandler(this.rpt_AR_statement_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_AR_statement_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_AR_statement_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_AR_statement_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion
	}
}
