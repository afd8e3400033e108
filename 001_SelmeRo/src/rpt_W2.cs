/*
 * Prints one fixed-layout form per query row by binding text boxes to query columns. ReportStart
 * builds the shared reader from the stored connection and query strings. DataInitialize then grows
 * the page header by a configured amount and opens the reader. Each DataFetch copies the current
 * row into the report fields and rebuilds the address block, setting EOF when no rows remain.
 * ReportEnd closes the reader, so ReportStart must run before the other handlers.
 */
namespace selmero
{
    using dbAutoTrack.DataReports;
    using dbAutoTrack.DataReports.Design;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class rpt_W2 : dbATReport
    {
        private Detail Detail;
        private System.ComponentModel.Container components;
        /// <summary>
        /// The query and connection strings are only stored; nothing connects until ReportStart
        /// passes them to the reader.
        /// </summary>
        private string _querystring;
        private string _connstring;
        private PageHeader PageHeader;
        private dbATTextBox dbATTextBox4;
        private dbATTextBox dbATTextBox3;
        private dbATTextBox dbATTextBox2;
        private dbATTextBox dbATTextBox1;
        private dbATTextBox dbATTextBox6;
        private dbATTextBox dbATTextBox5;
        private dbATTextBox dbATTextBox7;
        private dbATTextBox dbATTextBox8;
        private dbATTextBox netpay;
        private dbATTextBox advance;
        private dbATTextBox retire_whd;
        private dbATTextBox misc_whd;
        private dbATTextBox state_whd;
        private dbATTextBox fed_whd;
        private dbATTextBox medi;
        private dbATTextBox medicalwhd;
        private dbATTextBox pretax;
        private dbATTextBox hours_ot;
        private dbATTextBox l_hours_reg;
        private dbATTextBox gross;
        private dbATTextBox fica;
        private dbATTextBox dbATTextBox10;
        private dbATTextBox dbATTextBox9;
        private dbATTextBox dbATTextBox11;
        private dbATTextBox dbATTextBox12;
        private dbATTextBox dbATTextBox13;
        private dbATTextBox dbATTextBox15;
        private dbATTextBox dbATTextBox14;
        private dbATTextBox dbATTextBox17;
        private dbATTextBox dbATTextBox16;
        private PageFooter PageFooter;
        /// <summary>
        /// Null until ReportStart, opened in DataInitialize, advanced once per DataFetch and closed
        /// in ReportEnd.
        /// </summary>
        private DataReader _reader;

        public rpt_W2(string connstring, string querystring)
        {
            this._connstring = connstring;
            this._querystring = querystring;
            this.InitializeComponent();
            base.MarginBottom = 0f;
            base.MarginLeft = 0f;
            base.MarginRight = 0f;
            base.MarginTop = 0f;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Detail_Initialize(object sender, EventArgs e)
        {
        }

        private void GroupHeader1_Initialize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each positioned box gets its value from the query column named by DataField, and the row
        /// of boxes at Top 420 is created hidden. Wiring the four report events here is what makes
        /// the data handlers below run.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new Detail();
            this.dbATTextBox17 = new dbATTextBox();
            this.dbATTextBox16 = new dbATTextBox();
            this.dbATTextBox15 = new dbATTextBox();
            this.dbATTextBox14 = new dbATTextBox();
            this.dbATTextBox13 = new dbATTextBox();
            this.dbATTextBox12 = new dbATTextBox();
            this.dbATTextBox11 = new dbATTextBox();
            this.dbATTextBox10 = new dbATTextBox();
            this.dbATTextBox9 = new dbATTextBox();
            this.fica = new dbATTextBox();
            this.gross = new dbATTextBox();
            this.l_hours_reg = new dbATTextBox();
            this.hours_ot = new dbATTextBox();
            this.pretax = new dbATTextBox();
            this.medicalwhd = new dbATTextBox();
            this.medi = new dbATTextBox();
            this.fed_whd = new dbATTextBox();
            this.state_whd = new dbATTextBox();
            this.misc_whd = new dbATTextBox();
            this.retire_whd = new dbATTextBox();
            this.advance = new dbATTextBox();
            this.netpay = new dbATTextBox();
            this.dbATTextBox8 = new dbATTextBox();
            this.dbATTextBox4 = new dbATTextBox();
            this.dbATTextBox3 = new dbATTextBox();
            this.dbATTextBox2 = new dbATTextBox();
            this.dbATTextBox1 = new dbATTextBox();
            this.dbATTextBox7 = new dbATTextBox();
            this.PageHeader = new PageHeader();
            this.PageFooter = new PageFooter();
            this.dbATTextBox6 = new dbATTextBox();
            this.dbATTextBox5 = new dbATTextBox();
            ((ISupportInitialize)this).BeginInit();
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbATControl[] { this.dbATTextBox17, this.dbATTextBox16, this.dbATTextBox15, this.dbATTextBox14, this.dbATTextBox13, this.dbATTextBox12, this.dbATTextBox11, this.dbATTextBox10, this.dbATTextBox9, this.fica, this.gross, this.l_hours_reg, this.hours_ot, this.pretax, this.medicalwhd, this.medi, this.fed_whd, this.state_whd, this.misc_whd, this.retire_whd, this.advance, this.netpay, this.dbATTextBox8, this.dbATTextBox4, this.dbATTextBox3, this.dbATTextBox2, this.dbATTextBox1, this.dbATTextBox7 });
            this.Detail.Height = 526.08f;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new EventHandler(this.Detail_Initialize);
            this.dbATTextBox17.DataField = "state_taxid";
            this.dbATTextBox17.Height = 18f;
            this.dbATTextBox17.Left = 90f;
            this.dbATTextBox17.Name = "dbATTextBox17";
            this.dbATTextBox17.OutputFormat = "#,##0.00";
            this.dbATTextBox17.Parent = this.Detail;
            this.dbATTextBox17.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox17.Top = 366f;
            this.dbATTextBox17.Width = 186f;
            this.dbATTextBox16.DataField = "resident";
            this.dbATTextBox16.Height = 18f;
            this.dbATTextBox16.Left = 42f;
            this.dbATTextBox16.Name = "dbATTextBox16";
            this.dbATTextBox16.OutputFormat = "#,##0.00";
            this.dbATTextBox16.Parent = this.Detail;
            this.dbATTextBox16.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox16.Top = 366f;
            this.dbATTextBox16.Width = 42f;
            this.dbATTextBox15.DataField = "state_whd";
            this.dbATTextBox15.Height = 18f;
            this.dbATTextBox15.Left = 414f;
            this.dbATTextBox15.Name = "dbATTextBox15";
            this.dbATTextBox15.OutputFormat = "#,##0.00";
            this.dbATTextBox15.Parent = this.Detail;
            this.dbATTextBox15.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox15.Top = 366f;
            this.dbATTextBox15.Width = 114f;
            this.dbATTextBox14.DataField = "gross";
            this.dbATTextBox14.Height = 18f;
            this.dbATTextBox14.Left = 294f;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.OutputFormat = "#,##0.00";
            this.dbATTextBox14.Parent = this.Detail;
            this.dbATTextBox14.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox14.Top = 366f;
            this.dbATTextBox14.Width = 120f;
            this.dbATTextBox13.DataField = "MEDI";
            this.dbATTextBox13.Height = 18f;
            this.dbATTextBox13.Left = 618f;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "#,##0.00";
            this.dbATTextBox13.Parent = this.Detail;
            this.dbATTextBox13.TextAlign = ContentAlignment.TopRight;
            this.dbATTextBox13.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox13.Top = 126f;
            this.dbATTextBox13.Width = 126f;
            this.dbATTextBox12.DataField = "FICA";
            this.dbATTextBox12.Height = 18f;
            this.dbATTextBox12.Left = 618f;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "#,##0.00";
            this.dbATTextBox12.Parent = this.Detail;
            this.dbATTextBox12.TextAlign = ContentAlignment.TopRight;
            this.dbATTextBox12.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox12.Top = 96f;
            this.dbATTextBox12.Width = 126f;
            this.dbATTextBox11.DataField = "fed_whd";
            this.dbATTextBox11.Height = 18f;
            this.dbATTextBox11.Left = 618f;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "#,##0.00";
            this.dbATTextBox11.Parent = this.Detail;
            this.dbATTextBox11.TextAlign = ContentAlignment.TopRight;
            this.dbATTextBox11.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox11.Top = 66f;
            this.dbATTextBox11.Width = 126f;
            this.dbATTextBox10.DataField = "gross";
            this.dbATTextBox10.Height = 18f;
            this.dbATTextBox10.Left = 456f;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "#,##0.00";
            this.dbATTextBox10.Parent = this.Detail;
            this.dbATTextBox10.TextAlign = ContentAlignment.TopRight;
            this.dbATTextBox10.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox10.Top = 66f;
            this.dbATTextBox10.Width = 126f;
            this.dbATTextBox9.DataField = "gross";
            this.dbATTextBox9.Height = 18f;
            this.dbATTextBox9.Left = 456f;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "#,##0.00";
            this.dbATTextBox9.Parent = this.Detail;
            this.dbATTextBox9.TextAlign = ContentAlignment.TopRight;
            this.dbATTextBox9.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox9.Top = 126f;
            this.dbATTextBox9.Width = 126f;
            this.fica.DataField = "fica";
            this.fica.Height = 18f;
            this.fica.Left = 204f;
            this.fica.Name = "fica";
            this.fica.Parent = this.Detail;
            this.fica.Text = "9999.99";
            this.fica.TextAlign = ContentAlignment.TopCenter;
            this.fica.Top = 420f;
            this.fica.Visible = false;
            this.fica.Width = 54f;
            this.gross.DataField = "gross";
            this.gross.Height = 18f;
            this.gross.Left = 84f;
            this.gross.Name = "gross";
            this.gross.Parent = this.Detail;
            this.gross.Text = "9999.99";
            this.gross.TextAlign = ContentAlignment.TopCenter;
            this.gross.Top = 420f;
            this.gross.Visible = false;
            this.gross.Width = 54f;
            this.l_hours_reg.DataField = "hours_reg";
            this.l_hours_reg.DistinctField = "";
            this.l_hours_reg.Height = 18f;
            this.l_hours_reg.Left = 0f;
            this.l_hours_reg.Name = "l_hours_reg";
            this.l_hours_reg.Parent = this.Detail;
            this.l_hours_reg.Text = "999.99";
            this.l_hours_reg.TextAlign = ContentAlignment.TopCenter;
            this.l_hours_reg.Top = 420f;
            this.l_hours_reg.Visible = false;
            this.l_hours_reg.Width = 42f;
            this.hours_ot.DataField = "hours_ot";
            this.hours_ot.DistinctField = "";
            this.hours_ot.Height = 18f;
            this.hours_ot.Left = 42f;
            this.hours_ot.Name = "hours_ot";
            this.hours_ot.Parent = this.Detail;
            this.hours_ot.Text = "99";
            this.hours_ot.TextAlign = ContentAlignment.TopCenter;
            this.hours_ot.Top = 420f;
            this.hours_ot.Visible = false;
            this.hours_ot.Width = 42f;
            this.pretax.DataField = "pretax";
            this.pretax.Height = 18f;
            this.pretax.Left = 144f;
            this.pretax.Name = "pretax";
            this.pretax.Parent = this.Detail;
            this.pretax.Text = "9999.99";
            this.pretax.TextAlign = ContentAlignment.TopCenter;
            this.pretax.Top = 420f;
            this.pretax.Visible = false;
            this.pretax.Width = 54f;
            this.medicalwhd.DataField = "medical";
            this.medicalwhd.Height = 18f;
            this.medicalwhd.Left = 324f;
            this.medicalwhd.Name = "medicalwhd";
            this.medicalwhd.Parent = this.Detail;
            this.medicalwhd.Text = "9999.99";
            this.medicalwhd.TextAlign = ContentAlignment.TopCenter;
            this.medicalwhd.Top = 420f;
            this.medicalwhd.Visible = false;
            this.medicalwhd.Width = 66f;
            this.medi.DataField = "medi";
            this.medi.Height = 18f;
            this.medi.Left = 264f;
            this.medi.Name = "medi";
            this.medi.Parent = this.Detail;
            this.medi.Text = "9999.99";
            this.medi.TextAlign = ContentAlignment.TopCenter;
            this.medi.Top = 420f;
            this.medi.Visible = false;
            this.medi.Width = 54f;
            this.fed_whd.DataField = "fed_whd";
            this.fed_whd.Height = 18f;
            this.fed_whd.Left = 396f;
            this.fed_whd.Name = "fed_whd";
            this.fed_whd.Parent = this.Detail;
            this.fed_whd.Text = "9999.99";
            this.fed_whd.TextAlign = ContentAlignment.TopCenter;
            this.fed_whd.Top = 420f;
            this.fed_whd.Visible = false;
            this.fed_whd.Width = 66f;
            this.state_whd.DataField = "state_whd";
            this.state_whd.Height = 18f;
            this.state_whd.Left = 468f;
            this.state_whd.Name = "state_whd";
            this.state_whd.Parent = this.Detail;
            this.state_whd.Text = "9999.99";
            this.state_whd.TextAlign = ContentAlignment.TopCenter;
            this.state_whd.Top = 420f;
            this.state_whd.Visible = false;
            this.state_whd.Width = 66f;
            this.misc_whd.DataField = "misc_whd";
            this.misc_whd.Height = 18f;
            this.misc_whd.Left = 540f;
            this.misc_whd.Name = "misc_whd";
            this.misc_whd.Parent = this.Detail;
            this.misc_whd.Text = "9999.99";
            this.misc_whd.TextAlign = ContentAlignment.TopCenter;
            this.misc_whd.Top = 420f;
            this.misc_whd.Visible = false;
            this.misc_whd.Width = 48f;
            this.retire_whd.DataField = "retire_whd";
            this.retire_whd.Height = 18f;
            this.retire_whd.Left = 594f;
            this.retire_whd.Name = "retire_whd";
            this.retire_whd.Parent = this.Detail;
            this.retire_whd.Text = "9999.99";
            this.retire_whd.TextAlign = ContentAlignment.TopCenter;
            this.retire_whd.Top = 420f;
            this.retire_whd.Visible = false;
            this.retire_whd.Width = 60f;
            this.advance.DataField = "advance";
            this.advance.Height = 18f;
            this.advance.Left = 660f;
            this.advance.Name = "advance";
            this.advance.Parent = this.Detail;
            this.advance.Text = "9999.99";
            this.advance.TextAlign = ContentAlignment.TopCenter;
            this.advance.Top = 420f;
            this.advance.Visible = false;
            this.advance.Width = 72f;
            this.netpay.DataField = "netpay";
            this.netpay.Height = 18f;
            this.netpay.Left = 738f;
            this.netpay.Name = "netpay";
            this.netpay.Parent = this.Detail;
            this.netpay.Text = "9999.99";
            this.netpay.TextAlign = ContentAlignment.TopCenter;
            this.netpay.Top = 420f;
            this.netpay.Visible = false;
            this.netpay.Width = 72f;
            this.dbATTextBox8.DataField = "gross";
            this.dbATTextBox8.Height = 18f;
            this.dbATTextBox8.Left = 456f;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "#,##0.00";
            this.dbATTextBox8.Parent = this.Detail;
            this.dbATTextBox8.TextAlign = ContentAlignment.TopRight;
            this.dbATTextBox8.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox8.Top = 96f;
            this.dbATTextBox8.Width = 126f;
            this.dbATTextBox4.DataField = "TAXID";
            this.dbATTextBox4.Height = 18f;
            this.dbATTextBox4.Left = 60f;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.Detail;
            this.dbATTextBox4.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox4.Top = 66f;
            this.dbATTextBox4.Width = 144f;
            this.dbATTextBox3.DataField = "EMPADDR";
            this.dbATTextBox3.Height = 54f;
            this.dbATTextBox3.Left = 54f;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.Detail;
            this.dbATTextBox3.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox3.Top = 246f;
            this.dbATTextBox3.Width = 276f;
            this.dbATTextBox2.DataField = "empssn";
            this.dbATTextBox2.Height = 18f;
            this.dbATTextBox2.Left = 192f;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox2.Top = 36f;
            this.dbATTextBox2.Width = 276f;
            this.dbATTextBox1.DataField = "empname";
            this.dbATTextBox1.Height = 18f;
            this.dbATTextBox1.Left = 54f;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox1.Top = 222f;
            this.dbATTextBox1.Width = 276f;
            this.dbATTextBox7.Height = 78f;
            this.dbATTextBox7.Left = 54f;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.Parent = this.Detail;
            this.dbATTextBox7.TextFont = new Font("Microsoft Sans Serif", 9f);
            this.dbATTextBox7.Top = 96f;
            this.dbATTextBox7.Width = 288f;
            this.PageHeader.CanGrow = false;
            this.PageHeader.Height = 12f;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new EventHandler(this.PageHeader_Initialize);
            this.PageFooter.Height = 0f;
            this.PageFooter.Name = "PageFooter";
            this.dbATTextBox6.DataField = "TRNAMT";
            this.dbATTextBox6.Height = 18f;
            this.dbATTextBox6.Left = 432f;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.Top = 84f;
            this.dbATTextBox6.Width = 144f;
            this.dbATTextBox5.Height = 72f;
            this.dbATTextBox5.Left = 18f;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Top = 12f;
            this.dbATTextBox5.Width = 264f;
            base.ReportWidth = 806f;
            base.Sections.AddRange(new Section[] { this.PageHeader, this.Detail, this.PageFooter });
            base.DataFetch += new EventHandler(this.rpt_W2_DataFetch);
            base.DataInitialize += new EventHandler(this.rpt_W2_DataInitialize);
            base.ReportEnd += new EventHandler(this.rpt_W2_ReportEnd);
            base.ReportStart += new EventHandler(this.rpt_W2_ReportStart);
            ((ISupportInitialize)this).EndInit();
        }

        private void PageHeader_Initialize(object sender, EventArgs e)
        {
        }

        private void rpt_W2_DataFetch(object sender, EventArgs e)
        {
            dbutil util = new dbutil();
            // When Read finds no further row, EOF is set instead, which tells the report that no
            // rows remain.
            if (this._reader.Read())
            {
                dbATField[] fields = base.Fields;
                for (int i = 0; i < fields.Length; i++)
                {
                    dbATField field = fields[i];
                    // Each field's Name must match a column of the query, because the value is
                    // looked up by that name.
                    field.Value = this._reader[field.Name];
                }
                // The two appends below add to the box's existing value, so without this reset,
                // text from earlier rows would pile up.
                this.dbATTextBox7.Value = "";
                dbATTextBox addressBox = this.dbATTextBox7;
                // The address and telephone come from the ledger selected in the main form, not
                // from the query row.
                addressBox.Value = addressBox.Value + util.getledgeraddress(mainfrm.currentledgerseq) + "\n";
                dbATTextBox phoneBox = this.dbATTextBox7;
                phoneBox.Value = phoneBox.Value + util.getledgervalue(mainfrm.currentledgerseq, "TELEPHONE") + "\n";
            }
            else
            {
                base.EOF = true;
            }
        }

        private void rpt_W2_DataInitialize(object sender, EventArgs e)
        {
            dbutil util = new dbutil();
            // An empty setting leaves the adjustment at 0. Otherwise float.Parse throws on
            // non-numeric text. For example, "6" grows the 12-unit header to 18, pushing the
            // detail down.
            string sysdatavalue = util.getsysdatavalue("PTRADJ");
            float num = 0f;
            if (sysdatavalue.Length > 0)
            {
                num = float.Parse(sysdatavalue) * 1f;
            }
            dbAutoTrack.DataReports.Section header = this.PageHeader;
            header.Height += num;
            // The reader is opened only here, after ReportStart has given it the query.
            this._reader.Open();
        }

        private void rpt_W2_ReportEnd(object sender, EventArgs e)
        {
            this._reader.Close(true);
        }

        private void rpt_W2_ReportStart(object sender, EventArgs e)
        {
            this._reader = new DataReader();
            this._reader.SetQueryString(this._connstring, this._querystring);
        }
    }
}
