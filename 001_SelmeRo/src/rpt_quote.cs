/*
 * Builds a printable quotation on the dbAutoTrack report engine from a caller-supplied connection
 * string, query, two images and footer text. ReportStart creates the DataReader and pushes the
 * images and footer into the layout. DataInitialize opens the reader. DataFetch then runs once per
 * row: it copies columns into the report fields and fills the address boxes through dbutil
 * lookups, until Read fails and EOF is set. ReportEnd closes the reader. The header shows the
 * parties and quote details, each detail row shows one line item, and an inner footer sums
 * linetotal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports.Drawing;

using selmero;

namespace selmero {
    public class rpt_quote : dbAutoTrack.DataReports.Design.dbATReport {
        private dbAutoTrack.DataReports.Detail Detail;

        private System.ComponentModel.Container components = null;

        private string _datapath;
        private string _connstring;
        private string _querystring;
        private string _footerstr = "";
        System.Drawing.Image _quoteimg;
        System.Drawing.Image _quoteimg2;

        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
        private dbAutoTrack.DataReports.dbATTextBox valueval;
        private dbAutoTrack.DataReports.dbATTextBox qtyval;
        private dbAutoTrack.DataReports.GroupHeader groupHeader1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
        private dbAutoTrack.DataReports.dbATTextBox vendoraddr;
        private dbAutoTrack.DataReports.dbATTextBox ledgeraddr;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
        private dbAutoTrack.DataReports.dbATPicture dbATPicture1;
        private dbAutoTrack.DataReports.dbATTextBox footertext;
        private dbAutoTrack.DataReports.dbATPicture dbATPicture2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
        private dbAutoTrack.DataReports.dbATTextBox shiptoaddr;
        private dbAutoTrack.DataReports.dbATTextBox shiptoname;
        private dbAutoTrack.DataReports.dbATLine dbATLine1;
        private dbAutoTrack.DataReports.GroupHeader groupHeader2;
        private dbAutoTrack.DataReports.GroupFooter groupFooter2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
        private dbAutoTrack.DataReports.dbATLine dbATLine2;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
        private string _dba = "";
        private DataReader _reader;
        private DateTime _datetime;

        /// <summary>
        /// Only stores its arguments; no database work happens here. The images and footer text are
        /// applied later in ReportStart.
        /// </summary>
        public rpt_quote(string connstring, string querystring, System.Drawing.Image quoteimg,
            System.Drawing.Image quoteimg2, string footerstr) {
            this._connstring = connstring;
            this._querystring = querystring;
            this._quoteimg = quoteimg;
            this._quoteimg2 = quoteimg2;
            this._footerstr = footerstr;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void PageHeader_Initialize(object sender, System.EventArgs e) {

        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e) {

        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// Must run before DataInitialize, because _reader is created here. The assignments replace
        /// the Selmero1 resource image and the "Thank You" text that InitializeComponent sets as
        /// design-time defaults.
        /// </summary>
        private void rpt_quote_ReportStart(object sender, System.EventArgs e) { 
            _reader = new DataReader();
            _reader.SetQueryString(this._connstring, this._querystring);
            dbATPicture1.Image = this._quoteimg;
            dbATPicture2.Image = this._quoteimg2;
            footertext.Value = this._footerstr;
        }

        /// <summary>
        /// Closes the reader that DataInitialize opened.
        /// </summary>
        private void rpt_quote_ReportEnd(object sender, System.EventArgs e) {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e) {

        }

        private void rpt_quote_DataInitialize(object sender, System.EventArgs e) {
            _reader.Open();
        }

        /// <summary>
        /// Each call either fills the report with the next row or sets EOF = true when Read returns
        /// false, which ends the report. A new dbutil is created on every row.
        /// </summary>
        private void rpt_quote_DataFetch(object sender, System.EventArgs e) {
            dbutil db = new dbutil();
            if (_reader.Read()) {
                // Each report field is looked up by its own name in the current row, so a field
                // name must match a column returned by the query.
                foreach (dbATField field in this.Fields) {
                    field.Value = _reader[field.Name];

                }
                // Cleared first because the next two lines append with +=. Without it, every row
                // would pile more text onto the same box. With address A and telephone T, the box
                // reads "A\nT\n".
                this.ledgeraddr.Value = "";
                this.ledgeraddr.Value += db.getledgeraddress(mainfrm.currentledgerseq) + "\n";
                this.ledgeraddr.Value += db.getledgervalue(mainfrm.currentledgerseq,"TELEPHONE") + "\n";

                // VENDOR_SEQ and SHIPTO_SEQ are read after the field copy above. The same
                // SHIPTO_SEQ key feeds both the ship-to address and the ship-to name.
                this.vendoraddr.Value = db.getvendoraddress(
                    this.GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
                this.shiptoaddr.Value = db.getvendorshipaddress(
                    this.GetCurrentDBValue("SHIPTO_SEQ").ToString()) + "\n";

                this.shiptoname.Value = db.getvendorname(
                    this.GetCurrentDBValue("SHIPTO_SEQ").ToString()) + "\n";
            }
            else {
                this.EOF = true;
            }
        }
        
        #region "Component Designer generated code"
        /// <summary>
        /// Sections print in the order groupHeader1, groupHeader2 (height 0), Detail, groupFooter2,
        /// groupFooter1. groupFooter2's dbATTextBox13 sums linetotal over all rows
        /// (AggregateType.Sum, SummaryRunning.All). groupFooter1 is pinned to the page bottom with
        /// PrintAtBottom. Controls with Visible = false keep their DataField bindings.
        /// </summary>
        private void InitializeComponent() {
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
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox2,
            this.dbATTextBox1,
            this.dbATTextBox5,
            this.dbATTextBox6,
            this.valueval,
            this.qtyval});
            this.Detail.Height = 38;
            this.Detail.IsDirty = false;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox2.DataField = "unit_price";
            this.dbATTextBox2.Height = 37.2F;
            this.dbATTextBox2.Left = 564F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.OutputFormat = "$#,##0.00";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "unit_price";
            this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 102F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox1.DataField = "acctname";
            this.dbATTextBox1.Height = 37.2F;
            this.dbATTextBox1.Left = 0F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 168F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox5.DataField = "item_desc";
            this.dbATTextBox5.Height = 37.2F;
            this.dbATTextBox5.Left = 168F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Text = "item_desc";
            this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 318F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox6.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox6.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox6.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox6.DataField = "taxamt";
            this.dbATTextBox6.Height = 37.2F;
            this.dbATTextBox6.Left = 768F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.Text = "taxamt";
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATTextBox6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Visible = false;
            this.dbATTextBox6.Width = 54F;
            // 
            // valueval
            // 
            this.valueval.BorderLeftColor = System.Drawing.Color.Transparent;
            this.valueval.DataField = "linetotal";
            this.valueval.Height = 37.2F;
            this.valueval.Left = 666F;
            this.valueval.Name = "valueval";
            this.valueval.OutputFormat = "$#,##0.00";
            this.valueval.Parent = this.Detail;
            this.valueval.Text = "linetot";
            this.valueval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.valueval.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.valueval.Top = 0F;
            this.valueval.Width = 96F;
            // 
            // qtyval
            // 
            this.qtyval.BorderLeftColor = System.Drawing.Color.Transparent;
            this.qtyval.DataField = "qty";
            this.qtyval.Height = 37.2F;
            this.qtyval.Left = 486F;
            this.qtyval.Name = "qtyval";
            this.qtyval.OutputFormat = "0.00";
            this.qtyval.Parent = this.Detail;
            this.qtyval.Text = "qty";
            this.qtyval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.qtyval.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.qtyval.Top = 0F;
            this.qtyval.Width = 78F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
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
            this.dbATLine1});
            this.groupHeader1.Height = 356;
            this.groupHeader1.Index = 2;
            this.groupHeader1.IsDirty = false;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 0F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.groupHeader1;
            this.dbATLabel5.Text = "Payment Terms:";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATLabel5.Top = 270F;
            this.dbATLabel5.Visible = false;
            this.dbATLabel5.Width = 108F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.DataField = "inv_term";
            this.dbATTextBox3.Height = 18F;
            this.dbATTextBox3.Left = 108F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.OutputFormat = "";
            this.dbATTextBox3.Parent = this.groupHeader1;
            this.dbATTextBox3.Text = "inv_term";
            this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATTextBox3.Top = 270F;
            this.dbATTextBox3.Visible = false;
            this.dbATTextBox3.Width = 108F;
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
            this.dbATLabel13.Text = "Prepared For:";
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATLabel13.Top = 162F;
            this.dbATLabel13.Width = 246F;
            // 
            // shiptoaddr
            // 
            this.shiptoaddr.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.shiptoaddr.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.shiptoaddr.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.shiptoaddr.DataField = "";
            this.shiptoaddr.Height = 60F;
            this.shiptoaddr.Left = 486F;
            this.shiptoaddr.Name = "shiptoaddr";
            this.shiptoaddr.Parent = this.groupHeader1;
            this.shiptoaddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.shiptoaddr.Top = 198F;
            this.shiptoaddr.Width = 246F;
            // 
            // shiptoname
            // 
            this.shiptoname.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.shiptoname.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.shiptoname.DataField = "";
            this.shiptoname.Height = 18F;
            this.shiptoname.Left = 486F;
            this.shiptoname.Name = "shiptoname";
            this.shiptoname.Parent = this.groupHeader1;
            this.shiptoname.Text = "shiptoname";
            this.shiptoname.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.shiptoname.Top = 180F;
            this.shiptoname.Width = 246F;
            // 
            // dbATPicture2
            // 
            this.dbATPicture2.Height = 132F;
            this.dbATPicture2.Image = selmero.Properties.Resources.Selmero1;
            this.dbATPicture2.Left = 336F;
            this.dbATPicture2.Name = "dbATPicture2";
            this.dbATPicture2.Parent = this.groupHeader1;
            this.dbATPicture2.SizeMode = dbAutoTrack.DataReports.SizeMode.StretchFit;
            this.dbATPicture2.Top = 6F;
            this.dbATPicture2.Width = 138F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox11.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox11.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox11.DataField = "vendorname";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 108F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.Parent = this.groupHeader1;
            this.dbATTextBox11.Text = "vendorname";
            this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATTextBox11.Top = 180F;
            this.dbATTextBox11.Width = 246F;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 30F;
            this.dbATLabel9.Left = 543F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.groupHeader1;
            this.dbATLabel9.Text = "Q U O T A T I O N";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.dbATLabel9.Top = 30F;
            this.dbATLabel9.Width = 225F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel7.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel7.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel7.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 486F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.groupHeader1;
            this.dbATLabel7.Text = "Ship To:";
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATLabel7.Top = 162F;
            this.dbATLabel7.Width = 246F;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel8.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel8.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel8.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 672F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.groupHeader1;
            this.dbATLabel8.Text = "Quote #:";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATLabel8.Top = 66F;
            this.dbATLabel8.Width = 72F;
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
            this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.vendoraddr.Top = 198F;
            this.vendoraddr.Width = 246F;
            // 
            // ledgeraddr
            // 
            this.ledgeraddr.DataField = "";
            this.ledgeraddr.Height = 60F;
            this.ledgeraddr.Left = 90F;
            this.ledgeraddr.Name = "ledgeraddr";
            this.ledgeraddr.Parent = this.groupHeader1;
            this.ledgeraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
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
            this.dbATLabel10.Left = 582F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.groupHeader1;
            this.dbATLabel10.Text = "Date:";
            this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATLabel10.Top = 66F;
            this.dbATLabel10.Width = 72F;
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 18F;
            this.dbATLabel11.Left = 0F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.groupHeader1;
            this.dbATLabel11.Text = "Due Date:";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATLabel11.Top = 294F;
            this.dbATLabel11.Visible = false;
            this.dbATLabel11.Width = 108F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox8.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox8.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox8.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox8.DataField = "inv_num";
            this.dbATTextBox8.Height = 30F;
            this.dbATTextBox8.Left = 672F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "";
            this.dbATTextBox8.Parent = this.groupHeader1;
            this.dbATTextBox8.Text = "inv_num";
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATTextBox8.Top = 84F;
            this.dbATTextBox8.Width = 72F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox9.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox9.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox9.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATTextBox9.DataField = "inv_date";
            this.dbATTextBox9.Height = 30F;
            this.dbATTextBox9.Left = 582F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "MM/dd/yyyy";
            this.dbATTextBox9.Parent = this.groupHeader1;
            this.dbATTextBox9.Text = "inv_date";
            this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATTextBox9.Top = 84F;
            this.dbATTextBox9.Width = 72F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "due_date";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 108F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "";
            this.dbATTextBox10.Parent = this.groupHeader1;
            this.dbATTextBox10.Text = "due_date";
            this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dbATTextBox10.Top = 294F;
            this.dbATTextBox10.Visible = false;
            this.dbATTextBox10.Width = 108F;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.BackColor = System.Drawing.Color.Gray;
            this.dbATLabel6.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel6.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel6.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel6.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel6.ForeColor = System.Drawing.Color.White;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 666F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.groupHeader1;
            this.dbATLabel6.Text = "Total";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel6.Top = 336F;
            this.dbATLabel6.Width = 96F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.BackColor = System.Drawing.Color.Gray;
            this.dbATLabel4.BorderBottomStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel4.BorderLeftStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel4.BorderRightStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel4.BorderTopStyle = dbAutoTrack.DataReports.BorderLineStyle.Solid;
            this.dbATLabel4.ForeColor = System.Drawing.Color.White;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 486F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader1;
            this.dbATLabel4.Text = "Qty";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel4.Top = 336F;
            this.dbATLabel4.Width = 78F;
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
            this.dbATLabel3.Left = 564F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader1;
            this.dbATLabel3.Text = "Unit Price";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel3.Top = 336F;
            this.dbATLabel3.Width = 102F;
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
            this.dbATLabel2.Text = "Description";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel2.Top = 336F;
            this.dbATLabel2.Width = 318F;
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
            this.dbATLabel1.Text = "Product Category";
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
            this.dbATPicture1.SizeMode = dbAutoTrack.DataReports.SizeMode.StretchFit;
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
            this.dbATLine1.LineStyle = dbAutoTrack.DataReports.LineStyle.Dash;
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
            this.groupFooter1.Height = 22;
            this.groupFooter1.IsDirty = false;
            this.groupFooter1.Name = "groupFooter1";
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
            this.footertext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.footertext.Top = 0F;
            this.footertext.Width = 762F;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0;
            this.groupHeader2.Index = 1;
            this.groupHeader2.IsDirty = false;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel14,
            this.dbATTextBox13,
            this.dbATLine2});
            this.groupFooter2.Height = 45;
            this.groupFooter2.IsDirty = false;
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
            this.dbATLabel14.Text = "Quote Total:";
            this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.dbATLabel14.Top = 24F;
            this.dbATLabel14.Width = 654F;
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATTextBox13.DataField = "linetotal";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 654F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "$#,##0.00";
            this.dbATTextBox13.Parent = this.groupFooter2;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox13.Text = "$999.00";
            this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.dbATTextBox13.Top = 24F;
            this.dbATTextBox13.Width = 108F;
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
            this.dbATLine2.X2 = 762F;
            this.dbATLine2.Y1 = 0F;
            this.dbATLine2.Y2 = 0F;
            // 
            // rpt_quote
            // 
            this.ReportWidth = 805F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.groupHeader1,
            this.groupHeader2,
            this.Detail,
            this.groupFooter2,
            this.groupFooter1});
            this.ReportStart += new System.EventHandler(this.rpt_quote_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rpt_quote_DataInitialize);
            this.DataFetch += new System.EventHandler(this.rpt_quote_DataFetch);
            this.ReportEnd += new System.EventHandler(this.rpt_quote_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
