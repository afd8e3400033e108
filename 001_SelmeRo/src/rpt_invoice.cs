/*
 * Builds and fills a printable invoice report whose detail rows list line items under column
 * headings in the first group header, with a running sum of line totals as the balance due and a
 * footer line printed at the page bottom. The constructor only stores a connection string, a
 * query, two header images and footer text. ReportStart creates the DataReader from them,
 * DataInitialize opens it, DataFetch copies one row per call into the report fields and address
 * boxes, and ReportEnd closes it. So ReportStart must run before the other three handlers.
 */
namespace selmero
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using dbAutoTrack.DataReports;
	using dbAutoTrack.DataReports.Design;
	using dbAutoTrack;
	
	public class rpt_invoice : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbATTextBox dbATTextBox2;
		private dbATTextBox dbATTextBox1;
		private dbATTextBox dbATTextBox5;
		private dbATTextBox dbATTextBox6;
		private dbATTextBox valueval;
		private dbATTextBox qtyval;
		private GroupHeader groupHeader1;
		private dbATLabel dbATLabel6;
		private dbATLabel dbATLabel4;
		private dbATLabel dbATLabel3;
		private dbATLabel dbATLabel2;
		private dbATLabel dbATLabel1;
		private GroupFooter groupFooter1;
		private dbATTextBox dbATTextBox11;
		private dbATLabel dbATLabel9;
		private dbATLabel dbATLabel7;
		private dbATLabel dbATLabel8;
		private dbATTextBox vendoraddr;
		private dbATTextBox ledgeraddr;
		private dbATLabel dbATLabel10;
		private dbATLabel dbATLabel11;
		private dbATTextBox dbATTextBox8;
		private dbATTextBox dbATTextBox9;
		private dbATTextBox dbATTextBox10;
		private dbATPicture dbATPicture1;
		private dbATTextBox footertext;
		private dbATPicture dbATPicture2;
		private dbATLabel dbATLabel13;
		private dbATTextBox shiptoaddr;
		private dbATTextBox shiptoname;
		private dbATLine dbATLine1;
		private GroupHeader groupHeader2;
		private GroupFooter groupFooter2;
		private dbATLabel dbATLabel14;
		private dbATTextBox dbATTextBox13;
		private dbATLine dbATLine2;
		private dbATLabel dbATLabel5;
		private dbATTextBox dbATTextBox3;
		private dbATPicture paidstamp;
		private dbATTextBox paidbox;
		private System.ComponentModel.Container components;
		private string _datapath;
		private string _connstring;
		private string _querystring;
		private System.Drawing.Image _invoiceimg;
		private System.Drawing.Image _invoiceimg2;
		private string _dba;
		/// <summary>
		/// Shared by the four report event handlers; it stays null until ReportStart assigns it.
		/// </summary>
		private DataReader _reader;
		private System.DateTime _datetime;
		private string _footerstr="";
		

		/// <summary>
		/// The images and footer text are only stored here; they replace the designer's resource
		/// images and "Thank You" text later, in ReportStart.
		/// </summary>
		public rpt_invoice(string connstring, string querystring,Image invoiceimg,Image invoiceimg2, string footerstr)
		{
			
			_connstring = connstring;
			_querystring=querystring;
			_invoiceimg = invoiceimg;
			_invoiceimg2 = invoiceimg2;
			_footerstr = footerstr;

			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
				if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Section order is group header 1, a zero-height group header 2, detail, group footer 2,
		/// then group footer 1. The balance box in group footer 2 sums linetotal over all rows. The
		/// tax column and the paid stamp start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.valueval = new dbAutoTrack.DataReports.dbATTextBox();
			this.qtyval = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.shiptoaddr = new dbAutoTrack.DataReports.dbATTextBox();
			this.shiptoname = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATPicture2 = new dbAutoTrack.DataReports.dbATPicture();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.vendoraddr = new dbAutoTrack.DataReports.dbATTextBox();
			this.ledgeraddr = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATPicture1 = new dbAutoTrack.DataReports.dbATPicture();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.paidstamp = new dbAutoTrack.DataReports.dbATPicture();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.footertext = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
			this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLine2 = new dbAutoTrack.DataReports.dbATLine();
			this.paidbox = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			((dbAutoTrack.DataReports.Section)(this.Detail)).Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																	this.dbATTextBox2,
																	this.dbATTextBox1,
																	this.dbATTextBox5,
																	this.dbATTextBox6,
																	this.valueval,
																	this.qtyval});
			((dbAutoTrack.DataReports.Section)(this.Detail)).Height = 38F;
			((dbAutoTrack.DataReports.Section)(this.Detail)).IsDirty = false;
			this.Detail.KeepTogether = true;
			((dbAutoTrack.DataReports.Section)(this.Detail)).Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).BorderLeftColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).DataField = "unit_price";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Height = 37.2F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Left = 564F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "$#,##0.00";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.Detail));
			this.dbATTextBox2.Text = "unit_price";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Width = 102F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).BorderLeftColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).DataField = "acctname";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Height = 37.2F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Name = "dbATTextBox1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.Detail));
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Width = 168F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).BorderLeftColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).DataField = "item_desc";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Height = 37.2F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Left = 168F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Name = "dbATTextBox5";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.Detail));
			this.dbATTextBox5.Text = "item_desc";
			this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Width = 318F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).DataField = "taxamt";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).Height = 37.2F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).Left = 768F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.Detail));
			this.dbATTextBox6.Text = "taxamt";
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).Top = 0F;
			this.dbATTextBox6.Visible = false;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox6)).Width = 54F;
			((dbAutoTrack.DataReports.dbATControl)(this.valueval)).BorderLeftColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.valueval)).DataField = "linetotal";
			((dbAutoTrack.DataReports.dbATControl)(this.valueval)).Height = 37.2F;
			((dbAutoTrack.DataReports.dbATControl)(this.valueval)).Left = 666F;
			((dbAutoTrack.DataReports.dbATControl)(this.valueval)).Name = "valueval";
			this.valueval.OutputFormat = "$#,##0.00";
			((dbAutoTrack.DataReports.dbATControl)(this.valueval)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.Detail));
			this.valueval.Text = "linetot";
			this.valueval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.valueval.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			((dbAutoTrack.DataReports.dbATControl)(this.valueval)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.valueval)).Width = 96F;
			((dbAutoTrack.DataReports.dbATControl)(this.qtyval)).BorderLeftColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.qtyval)).DataField = "qty";
			((dbAutoTrack.DataReports.dbATControl)(this.qtyval)).Height = 37.2F;
			((dbAutoTrack.DataReports.dbATControl)(this.qtyval)).Left = 486F;
			((dbAutoTrack.DataReports.dbATControl)(this.qtyval)).Name = "qtyval";
			this.qtyval.OutputFormat = "0.00";
			((dbAutoTrack.DataReports.dbATControl)(this.qtyval)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.Detail));
			this.qtyval.Text = "qty";
			this.qtyval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.qtyval.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			((dbAutoTrack.DataReports.dbATControl)(this.qtyval)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.qtyval)).Width = 78F;
			((dbAutoTrack.DataReports.Section)(this.groupHeader1)).Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																	  this.dbATLabel5,
																	  this.dbATTextBox3,
																	  this.dbATLabel13,
																	  this.shiptoaddr,
																	  this.shiptoname,
																	  this.dbATPicture2,
																	  this.dbATTextBox11,
																	  this.dbATLabel9,
																	  this.dbATLabel7,
																	  this.dbATLabel8,
																	  this.vendoraddr,
																	  this.ledgeraddr,
																	  this.dbATLabel10,
																	  this.dbATLabel11,
																	  this.dbATTextBox8,
																	  this.dbATTextBox9,
																	  this.dbATTextBox10,
																	  this.dbATLabel6,
																	  this.dbATLabel4,
																	  this.dbATLabel3,
																	  this.dbATLabel2,
																	  this.dbATLabel1,
																	  this.dbATPicture1,
																	  this.dbATLine1,
																	  this.paidstamp,
																	  this.paidbox});
			((dbAutoTrack.DataReports.Section)(this.groupHeader1)).Height = 356F;
			this.groupHeader1.Index = 2;
			((dbAutoTrack.DataReports.Section)(this.groupHeader1)).IsDirty = false;
			((dbAutoTrack.DataReports.Section)(this.groupHeader1)).Name = "groupHeader1";
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Name = "dbATLabel5";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel5.Text = "Payment Terms:";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Top = 270F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Width = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).DataField = "inv_term";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Left = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATTextBox3.Text = "inv_term";
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Top = 270F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Width = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).Left = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).Name = "dbATLabel13";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel13.Text = "Billed To:";
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).Top = 162F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel13)).Width = 246F;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).DataField = "";
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).Height = 60F;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).Left = 486F;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).Name = "shiptoaddr";
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.shiptoaddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).Top = 198F;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoaddr)).Width = 246F;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).DataField = "";
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).Left = 486F;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).Name = "shiptoname";
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.shiptoname.Text = "shiptoname";
			this.shiptoname.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).Top = 180F;
			((dbAutoTrack.DataReports.dbATControl)(this.shiptoname)).Width = 246F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture2)).Height = 132F;
			this.dbATPicture2.Image = global::selmero.Properties.Resources.Selmero1;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture2)).Left = 336F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture2)).Name = "dbATPicture2";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture2)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATPicture2.SizeMode = dbAutoTrack.DataReports.SizeMode.Stretch;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture2)).Top = 6F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture2)).Width = 138F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).DataField = "vendorname";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Left = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Name = "dbATTextBox11";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATTextBox11.Text = "vendorname";
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Top = 180F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Width = 246F;
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Height = 30F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Left = 582F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Name = "dbATLabel9";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel9.Text = "I N V O I C E";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Top = 30F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Width = 162F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Left = 486F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Name = "dbATLabel7";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel7.Text = "Ship To:";
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Top = 162F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Width = 246F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Left = 672F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Name = "dbATLabel8";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel8.Text = "Invoice #:";
			this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Top = 66F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Width = 72F;
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).DataField = "";
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).Height = 60F;
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).Left = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).Name = "vendoraddr";
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).Top = 198F;
			((dbAutoTrack.DataReports.dbATControl)(this.vendoraddr)).Width = 246F;
			((dbAutoTrack.DataReports.dbATControl)(this.ledgeraddr)).DataField = "";
			((dbAutoTrack.DataReports.dbATControl)(this.ledgeraddr)).Height = 60F;
			((dbAutoTrack.DataReports.dbATControl)(this.ledgeraddr)).Left = 90F;
			((dbAutoTrack.DataReports.dbATControl)(this.ledgeraddr)).Name = "ledgeraddr";
			((dbAutoTrack.DataReports.dbATControl)(this.ledgeraddr)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.ledgeraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.ledgeraddr)).Top = 24F;
			((dbAutoTrack.DataReports.dbATControl)(this.ledgeraddr)).Width = 192F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Left = 582F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Name = "dbATLabel10";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel10.Text = "Date:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Top = 66F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Width = 72F;
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Name = "dbATLabel11";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel11.Text = "Due Date:";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Top = 294F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Width = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).DataField = "inv_num";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Height = 30F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Left = 672F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATTextBox8.Text = "inv_num";
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Top = 84F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Width = 72F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).DataField = "inv_date";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Height = 30F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Left = 582F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Name = "dbATTextBox9";
			this.dbATTextBox9.OutputFormat = "MM/dd/yyyy";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATTextBox9.Text = "inv_date";
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Top = 84F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Width = 72F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).DataField = "due_date";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Left = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATTextBox10.Text = "due_date";
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Top = 294F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Width = 108F;
			this.dbATLabel6.BackColor = System.Drawing.Color.Gray;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel6.ForeColor = System.Drawing.Color.White;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Left = 666F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Name = "dbATLabel6";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel6.Text = "Total";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Top = 336F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Width = 96F;
			this.dbATLabel4.BackColor = System.Drawing.Color.Gray;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel4.ForeColor = System.Drawing.Color.White;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Left = 486F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Name = "dbATLabel4";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel4.Text = "Qty";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Top = 336F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Width = 78F;
			this.dbATLabel3.BackColor = System.Drawing.Color.Gray;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel3.ForeColor = System.Drawing.Color.White;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Left = 564F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Name = "dbATLabel3";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel3.Text = "Unit Price";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Top = 336F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Width = 102F;
			this.dbATLabel2.BackColor = System.Drawing.Color.Gray;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel2.ForeColor = System.Drawing.Color.White;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Left = 168F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Name = "dbATLabel2";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel2.Text = "Description";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Top = 336F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Width = 318F;
			this.dbATLabel1.BackColor = System.Drawing.Color.Gray;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
			this.dbATLabel1.ForeColor = System.Drawing.Color.White;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Name = "dbATLabel1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLabel1.Text = "Product Category";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Top = 336F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Width = 168F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Height = 78F;
			this.dbATPicture1.Image = global::selmero.Properties.Resources.Selmero1;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Left = 12F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Name = "dbATPicture1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATPicture1.SizeMode = dbAutoTrack.DataReports.SizeMode.Stretch;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Top = 12F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Width = 72F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine1)).BorderBottomColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine1)).BorderLeftColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine1)).BorderRightColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine1)).BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineColor = System.Drawing.Color.Gray;
			this.dbATLine1.LineStyle = dbAutoTrack.DataReports.LineStyle.Dot;
			this.dbATLine1.LineWeight = 2F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine1)).Name = "dbATLine1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine1)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.dbATLine1.X1 = 0F;
			this.dbATLine1.X2 = 768F;
			this.dbATLine1.Y1 = 326.4F;
			this.dbATLine1.Y2 = 326.4F;
			((dbAutoTrack.DataReports.dbATControl)(this.paidstamp)).DataField = "";
			((dbAutoTrack.DataReports.dbATControl)(this.paidstamp)).Height = 102F;
			this.paidstamp.Image = global::selmero.Properties.Resources.paidstamp;
			((dbAutoTrack.DataReports.dbATControl)(this.paidstamp)).Left = 318F;
			((dbAutoTrack.DataReports.dbATControl)(this.paidstamp)).Name = "paidstamp";
			((dbAutoTrack.DataReports.dbATControl)(this.paidstamp)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			this.paidstamp.SizeMode = dbAutoTrack.DataReports.SizeMode.Normal;
			((dbAutoTrack.DataReports.dbATControl)(this.paidstamp)).Top = 90F;
			this.paidstamp.Visible = false;
			((dbAutoTrack.DataReports.dbATControl)(this.paidstamp)).Width = 174F;
			((dbAutoTrack.DataReports.Section)(this.groupFooter1)).Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																	  this.footertext});
			((dbAutoTrack.DataReports.Section)(this.groupFooter1)).Height = 22F;
			((dbAutoTrack.DataReports.Section)(this.groupFooter1)).IsDirty = false;
			((dbAutoTrack.DataReports.Section)(this.groupFooter1)).Name = "groupFooter1";
			this.groupFooter1.PrintAtBottom = true;
			((dbAutoTrack.DataReports.dbATControl)(this.footertext)).DataField = "";
			((dbAutoTrack.DataReports.dbATControl)(this.footertext)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.footertext)).Left = 6F;
			((dbAutoTrack.DataReports.dbATControl)(this.footertext)).Name = "footertext";
			((dbAutoTrack.DataReports.dbATControl)(this.footertext)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupFooter1));
			this.footertext.Text = "Thank You";
			this.footertext.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.footertext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			((dbAutoTrack.DataReports.dbATControl)(this.footertext)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.footertext)).Width = 762F;
			((dbAutoTrack.DataReports.Section)(this.groupHeader2)).Height = 0F;
			this.groupHeader2.Index = 1;
			((dbAutoTrack.DataReports.Section)(this.groupHeader2)).IsDirty = false;
			((dbAutoTrack.DataReports.Section)(this.groupHeader2)).Name = "groupHeader2";
			((dbAutoTrack.DataReports.Section)(this.groupFooter2)).Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																	  this.dbATLabel14,
																	  this.dbATTextBox13,
																	  this.dbATLine2});
			((dbAutoTrack.DataReports.Section)(this.groupFooter2)).Height = 45F;
			((dbAutoTrack.DataReports.Section)(this.groupFooter2)).IsDirty = false;
			((dbAutoTrack.DataReports.Section)(this.groupFooter2)).Name = "groupFooter2";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel14)).BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel14)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel14)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel14)).Name = "dbATLabel14";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel14)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupFooter2));
			this.dbATLabel14.Text = "Balance Due:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel14)).Top = 24F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel14)).Width = 654F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox13)).BorderLeftColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox13)).DataField = "linetotal";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox13)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox13)).Left = 654F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox13)).Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "$#,##0.00";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox13)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupFooter2));
			this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox13.Text = "$999.00";
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox13)).Top = 24F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox13)).Width = 108F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine2)).BorderBottomColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine2)).BorderLeftColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine2)).BorderRightColor = System.Drawing.Color.Transparent;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine2)).BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine2.LineWeight = 1F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine2)).Name = "dbATLine2";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLine2)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupFooter2));
			this.dbATLine2.X1 = 0F;
			this.dbATLine2.X2 = 762F;
			this.dbATLine2.Y1 = 0F;
			this.dbATLine2.Y2 = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.paidbox)).DataField = "PAID";
			((dbAutoTrack.DataReports.dbATControl)(this.paidbox)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.paidbox)).Left = 384F;
			((dbAutoTrack.DataReports.dbATControl)(this.paidbox)).Name = "paidbox";
			((dbAutoTrack.DataReports.dbATControl)(this.paidbox)).Parent = ((dbAutoTrack.DataReports.dbATControl)(this.groupHeader1));
			((dbAutoTrack.DataReports.dbATControl)(this.paidbox)).Top = 186F;
			((dbAutoTrack.DataReports.dbATControl)(this.paidbox)).Width = 54F;
			this.ReportWidth = 805F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
															 this.groupHeader1,
															 this.groupHeader2,
															 this.Detail,
															 this.groupFooter2,
															 this.groupFooter1});
			this.ReportStart += new System.EventHandler(this.rpt_invoice_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rpt_invoice_DataInitialize);
			this.DataFetch += new System.EventHandler(this.rpt_invoice_DataFetch);
			this.ReportEnd += new System.EventHandler(this.rpt_invoice_ReportEnd);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{

		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{

		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_invoice_ReportStart(object sender, System.EventArgs e)
		{
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
			dbATPicture1.Image = _invoiceimg;
			dbATPicture2.Image = _invoiceimg2;
			
			footertext.Value = _footerstr;


		}

		private void rpt_invoice_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close (true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_invoice_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open ();
		}

		private void rpt_invoice_DataFetch(object sender, System.EventArgs e)
        {         
            dbutil commutil = new dbutil();
            // When Read returns false, setting EOF tells the report that no more rows remain.
            if (_reader.Read ()) 
            {

                foreach (dbATField fld in Fields) 
                {
                    // Each field is read from the column with its own name. The stamp appears only
                    // when PAID reads exactly "TRUE".
                    fld.Value=_reader[fld.Name];
                    if (fld.Name == "PAID" && fld.Value.ToString() == "TRUE")
                    {
                        paidstamp.Visible = true;
                    }
                }

                // The box is cleared first so text from an earlier row does not pile up. It then
                // gets the ledger address and telephone, each on its own line.
                ledgeraddr.Value = "";
                ledgeraddr.Value += commutil.getledgeraddress(mainfrm.currentledgerseq) + "\n";
                ledgeraddr.Value += commutil.getledgervalue(mainfrm.currentledgerseq, "TELEPHONE") + "\n";
                // These lookups use the current row's VENDOR_SEQ and SHIPTO_SEQ, so the ship-to
                // name and the ship-to address both come from SHIPTO_SEQ.
                vendoraddr.Value = commutil.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) +"\n";
                shiptoaddr.Value = commutil.getvendorshipaddress(GetCurrentDBValue("SHIPTO_SEQ").ToString()) + "\n";
                shiptoname.Value = commutil.getvendorname(GetCurrentDBValue("SHIPTO_SEQ").ToString()) + "\n";
            }
            else 
            {
                EOF = true;
            }
        }
	}       
}
