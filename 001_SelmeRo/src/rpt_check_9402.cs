/*
 * Prints one check per record returned by a query, with the check face in the middle of the page
 * and the same stub text above and below it. The constructor stores the connection and query
 * strings. ReportStart builds the reader from them, DataInitialize opens it, and ReportEnd closes
 * it. Because DataInitialize and DataFetch use that reader, ReportStart must run first. Each
 * DataFetch reads one row, copies it into the bound fields, and rebuilds the stub text boxes from
 * the row and from system settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
    public class rpt_check_9402 : dbAutoTrack.DataReports.Design.dbATReport
    {
        private dbAutoTrack.DataReports.Detail Detail;
        private dbAutoTrack.DataReports.dbATTextBox amount;
        private dbAutoTrack.DataReports.dbATTextBox payee;
        private dbAutoTrack.DataReports.dbATPicture signature;
        private dbAutoTrack.DataReports.dbATTextBox memo;
        private dbAutoTrack.DataReports.dbATTextBox detailinfo1;
        private dbAutoTrack.DataReports.dbATTextBox vendorinfo1;
        private dbAutoTrack.DataReports.dbATTextBox checkinfo1;
        private System.ComponentModel.Container components = null;
        private string _querystring = null;
        private string _connstring = null;
        private dbAutoTrack.DataReports.dbATTextBox Date;
        private dbAutoTrack.DataReports.dbATTextBox vendoraddr;
        private dbAutoTrack.DataReports.PageHeader PageHeader;
        private dbAutoTrack.DataReports.PageFooter PageFooter;
        private dbAutoTrack.DataReports.dbATTextBox vendorinfo2;
        private dbAutoTrack.DataReports.dbATTextBox checkinfo2;
        private dbAutoTrack.DataReports.dbATTextBox detailinfo2;
        private dbAutoTrack.DataReports.dbATTextBox checknum;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private dbAutoTrack.DataReports.dbATLabel amounttext;

        /// <summary>
        /// InitializeComponent must run before the signature image is assigned, because that is
        /// where the signature control is created.
        /// </summary>
        public rpt_check_9402(System.Drawing.Image sigimg, string connstring, string querystring)
        {
            _connstring = connstring;
            _querystring = querystring;
            InitializeComponent();
            this.signature.Image = sigimg;

            this.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.MarginBottom = 0;
            this.MarginLeft = 0;
            this.MarginRight = 0;
            this.MarginTop = 0;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void PageHeader_Initialize(object sender, System.EventArgs e)
        {
        
        }

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Null until ReportStart creates it. It is opened in DataInitialize, advanced one row per
        /// DataFetch and closed in ReportEnd.
        /// </summary>
        DataReader _reader;

        private void rpt_check_9402_ReportStart(object sender, System.EventArgs e)
        {
            _reader = new DataReader();
            _reader.SetQueryString(_connstring,_querystring);
        }

        private void rpt_check_9402_ReportEnd(object sender, System.EventArgs e)
        {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e)
        {
        
        }

        private void rpt_check_9402_DataInitialize(object sender, System.EventArgs e)
        {
            dbutil db = new dbutil();
            string adjstr = db.getsysdatavalue("PTRADJ");
            // An empty PTRADJ leaves the offset at 0. A value such as "12" grows the page header
            // from 48 to 60, pushing every Detail control down by 12. A non-numeric value makes
            // float.Parse throw.
            float adjnum = 0;
            if(adjstr.Length > 0)
            {
                adjnum = float.Parse(adjstr) * 1F;
            }

            this.PageHeader.Height += adjnum;

            _reader.Open();
        }

        private void rpt_check_9402_DataFetch(object sender, System.EventArgs e)
        {
            dbutil db = new dbutil();

            // Each call handles one row. Setting EOF when Read fails is what ends the report.
            if (_reader.Read())
            {
                // Fill Fields
                foreach (dbATField f in Fields)
                {
                    // Bound controls such as payee and Date pick up these field values. AMOUNT is
                    // also turned into words for the amounttext label.
                    f.Value = _reader[f.Name];
                    if(f.Name == "AMOUNT")
                    {
                        amounttext.Text = CurrencyToText.ConvertCurrencyToText(Convert.ToDecimal(f.Value),true,true,false);
                    }
                }

                vendorinfo1.Value = "";
                vendorinfo1.Value += GetCurrentDBValue("VENDOR") + "\n";
                // ToUpper makes the test case-insensitive, so "true" and "TRUE" both add the
                // vendor address under the name.
                if(db.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE")
                {
                    vendorinfo1.Value += db.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
                }
                // Both stubs show the same vendor lines.
                vendorinfo2.Value = vendorinfo1.Value.ToString();

                checkinfo1.Value = "";
                string printnumber = db.getsysdatavalue("PRT_NUMBER");
                // Once hidden, checknum stays hidden for later rows, because nothing sets Visible
                // back to true.
                if (printnumber.ToUpper() == "TRUE")
                {
                    checkinfo1.Value += "Check No: " + GetCurrentDBValue("TRANS_NUM").ToString() + "\n";
                }
                else
                {
                    this.checknum.Visible = false;
                }
                // {0:C} formats with the current culture; under en-US, 1234.5 becomes "$1,234.50".
                checkinfo1.Value += "Amount: " + string.Format("{0:C}", GetCurrentDBValue("AMOUNT")) + "\n";
                checkinfo2.Value = checkinfo1.Value;

                // This fills the address block on the check face, which is separate from the stub
                // copy built above but uses the same PRT_VENDOR test.
                vendoraddr.Value = "";
                if(db.getsysdatavalue("PRT_VENDOR").ToUpper() == "TRUE")
                {
                    vendoraddr.Value += db.getvendoraddress(GetCurrentDBValue("VENDOR_SEQ").ToString()) + "\n";
                }

                string[] detailsummary = null;
                // Each summary line follows the date on its own line. CanGrow is false on both
                // detail boxes, so a long summary does not enlarge them.
                detailsummary = db.get_tran_detail_summary("asset",GetCurrentDBValue("SEQUENCE").ToString());

                detailinfo1.Value = "";
                detailinfo1.Value += "Date: " + GetCurrentDBValue("CHECKDATE").ToString() + "\n";
                foreach (string s in detailsummary)
                {
                    detailinfo1.Value += s + "\n";
                }
                detailinfo2.Value = detailinfo1.Value;
            }
            else
                EOF = true;
        }

        #region Designer Generated Code

        /// <summary>
        /// Detail is 960 tall and starts a new page after each row, so every record gets its own
        /// page. The first stub spans 0 to 252, the check face 282 to 556, and the second stub 648
        /// to 900.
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
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                                                                                        this.dbATLabel2,
                                                                                        this.dbATTextBox1,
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
                                                                                        this.checknum,
                                                                                        this.dbATLabel1});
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
            this.vendorinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.checkinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.checkinfo2.Top = 648F;
            this.checkinfo2.Width = 192F;
            // 
            // detailinfo2
            // 
            this.detailinfo2.CanGrow = false;
            this.detailinfo2.Height = 156F;
            this.detailinfo2.Left = 24F;
            this.detailinfo2.Name = "detailinfo2";
            this.detailinfo2.Parent = this.Detail;
            this.detailinfo2.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.detailinfo2.Top = 726.048F;
            this.detailinfo2.Width = 744F;
            // 
            // Date
            // 
            this.Date.DataField = "CHECKDATE";
            this.Date.Height = 18F;
            this.Date.Left = 552F;
            this.Date.Name = "Date";
            this.Date.Parent = this.Detail;
            this.Date.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Date.Top = 459.6F;
            this.Date.Width = 102F;
            // 
            // amount
            // 
            this.amount.DataField = "AMOUNT";
            this.amount.Height = 18F;
            this.amount.Left = 666F;
            this.amount.Name = "amount";
            this.amount.OutputFormat = "$#,##0.00";
            this.amount.Parent = this.Detail;
            this.amount.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.amount.Top = 459.6F;
            this.amount.Width = 126F;
            // 
            // payee
            // 
            this.payee.DataField = "VENDOR";
            this.payee.Height = 18F;
            this.payee.Left = 61.68F;
            this.payee.Name = "payee";
            this.payee.Parent = this.Detail;
            this.payee.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.payee.Top = 473.952F;
            this.payee.Width = 402F;
            // 
            // signature
            // 
            this.signature.DataField = "";
            this.signature.Height = 54F;
            this.signature.Left = 504F;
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
            this.memo.Left = 90F;
            this.memo.Name = "memo";
            this.memo.Parent = this.Detail;
            this.memo.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.memo.Top = 882F;
            this.memo.Width = 474F;
            // 
            // amounttext
            // 
            this.amounttext.ForeColor = System.Drawing.Color.Black;
            this.amounttext.Height = 18F;
            this.amounttext.Left = 52.8F;
            this.amounttext.Name = "amounttext";
            this.amounttext.Parent = this.Detail;
            this.amounttext.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.amounttext.Top = 422.4F;
            this.amounttext.Width = 744F;
            // 
            // detailinfo1
            // 
            this.detailinfo1.CanGrow = false;
            this.detailinfo1.Height = 150F;
            this.detailinfo1.Left = 24F;
            this.detailinfo1.Name = "detailinfo1";
            this.detailinfo1.Parent = this.Detail;
            this.detailinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.vendorinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.checkinfo1.TextFont = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.checkinfo1.Top = 0F;
            this.checkinfo1.Width = 192F;
            // 
            // vendoraddr
            // 
            this.vendoraddr.DataField = "";
            this.vendoraddr.Height = 66F;
            this.vendoraddr.Left = 61.68F;
            this.vendoraddr.Name = "vendoraddr";
            this.vendoraddr.Parent = this.Detail;
            this.vendoraddr.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.vendoraddr.Top = 490.08F;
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
            this.checknum.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.checknum.Top = 282F;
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
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "MEMO";
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 90F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dbATTextBox1.Top = 234F;
            this.dbATTextBox1.Width = 474F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 18F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.Detail;
            this.dbATLabel1.Text = "MEMO:";
            this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel1.Top = 234F;
            this.dbATLabel1.Width = 72F;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 12F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.Detail;
            this.dbATLabel2.Text = "MEMO:";
            this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dbATLabel2.Top = 882F;
            this.dbATLabel2.Width = 72F;
            // 
            // rpt_check_9402
            // 
            this.ReportWidth = 804F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
                                                                             this.PageHeader,
                                                                             this.Detail,
                                                                             this.PageFooter});
            this.DataFetch += new System.EventHandler(this.rpt_check_9402_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_check_9402_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_check_9402_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_check_9402_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }

}
