/*
 * Lets the user pick a date period and either a summary or a detail layout, then builds an Access
 * SQL query over invoices. It hands that query, with a connection string, to a report class that
 * fetches the rows, and shows the generated document in a modal print viewer. On load, the period
 * defaults to the current ledger's dates. Both branches of the click handler run the same steps:
 * query text, report object, field schema, page setup, generate, view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;

using dbAutoTrack.DataReports;

namespace selmero.Reports
{
	public class rptctl_salestax : System.Windows.Forms.Form 
	{
		
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The Text of this control and of startdate is pasted into the query between # delimiters
        /// after passing through datelit.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo enddate;
        private Janus.Windows.CalendarCombo.CalendarCombo startdate;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton printbtn;

        private System.Windows.Forms.Label label4;
        private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIRadioButton detailrb;
        private Janus.Windows.EditControls.UIRadioButton summaryrb;
        /// <summary>
        /// When checked, rows are labelled by tax type and rate instead of by account and
        /// sub-account, and a union adds rows for invoices with no tax type.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox groupbytaxcb;
		public rptctl_salestax()
		{
			InitializeComponent();
		}

        // Date text goes inside an Access #...# literal; a '#' would end the literal.
        private static string datelit(string text)
        {
            // A null Text becomes an empty string, so the query gets an empty literal instead of
            // throwing here.
            return text == null ? "" : text.Replace("#", "");
        }
		
		/// <summary>
		/// Each checked layout runs its own pass: build the query, generate the report and show it
		/// modally. The busy cursor is restored only after generation finishes.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
            string connstr;
            dbutil gotmydb = new dbutil();
            dbATReport rpt;
            ExternalDataSource d1;
            string query = "";


            // Repaints the form before the slow report work blocks the UI thread.
            this.Refresh();
            // Loads an animated cursor from busy.ani in the application's startup folder.
            this.Cursor = AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");

            if (detailrb.Checked)
            {
                if (this.groupbytaxcb.Checked)
                {
                    // A tax type named "State" with rate 0.07 produces the label "State 7%".
                    // Detail rows are grouped per invoice number and tax type. The union's second
                    // select covers invoices whose stax_seq is '0', labelled 'No Tax 0%'.
                    query = "select salestaxtype.name&' '&salestaxtype.rate*100&'%' as trnsubacct" +
                       ",inv_num as invoicenum" +
                       ",sum(invoice.amount-invoice.tax) as net" +
                       ",sum(invoice.amount) as gross" +
                       ",sum(invoice.tax) as totaltax " +
                       "from invoice,acount,salestaxtype where invoice.acct_seq=acount.sequence and invoice.tax>0 " +
                       "and salestaxtype.sequence=invoice.stax_seq and inv_date between #" +
                datelit(startdate.Text) + "# and #" + datelit(enddate.Text) + "# " +
                "group by  inv_num,salestaxtype.name,salestaxtype.rate " +
                "union " +
                "select 'No Tax 0%' as trnsubacct" +
                       ",inv_num as invoicenum" +
                       ",sum(invoice.amount-invoice.tax) as net" +
                       ",sum(invoice.amount) as gross" +
                       ",sum(invoice.tax) as totaltax " +
                       "from invoice where invoice.stax_seq='0' and inv_date between #" +
                datelit(startdate.Text) + "# and #" + datelit(enddate.Text) + "# " +
                "group by inv_num";

                }
                else
                {

                    // Only invoices with tax above zero appear. Each row is one invoice within one
                    // account and sub-account pair, labelled "acct - sub_acct" and ordered by
                    // sub_acct.
                    query = "select acct&' - '&sub_acct as trnsubacct" +
                        ",inv_num as invoicenum" +
                        ",sum(invoice.amount-invoice.tax) as net" +
                        ",sum(invoice.amount) as gross" +
                        ",sum(invoice.tax) as totaltax " +
                        "from invoice,acount where invoice.acct_seq=acount.sequence and invoice.tax>0 and inv_date between #" +
                        datelit(startdate.Text) + "# and #" + datelit(enddate.Text) + "# " +
                "group by  inv_num,acct,sub_acct order by sub_acct ";
                }
                // The same ledger connection string is handed to the report, which runs the query
                // itself.
                connstr = gotmydb.getconnectionstring(mainfrm.currentledger, true);

                // Arguments are the print date (today), the period texts, the ledger name, the
                // title, the connection string and the query.
                rpt = new rpt_salestax(DateTime.Now.ToShortDateString(), startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Sales Tax Report",
                   connstr, query, false);

                // Field names are the upper-cased query aliases; amounts are typed Double, and the
                // label and invoice number are typed String.
                d1 = new ExternalDataSource();
                d1.AddDataFieldSchema("TRNSUBACCT", System.TypeCode.String);
                d1.AddDataFieldSchema("INVOICENUM", System.TypeCode.String);
                d1.AddDataFieldSchema("NET", System.TypeCode.Double);
                d1.AddDataFieldSchema("GROSS", System.TypeCode.Double);
                d1.AddDataFieldSchema("TOTALTAX", System.TypeCode.Double);


                // The schema and page settings are assigned before Generate, which builds the
                // document the viewer displays.
                rpt.DataSource = d1;
                rpt.PageSetting.Margins.Left = 0.5f;
                rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rpt.Generate();

                this.Cursor = Cursors.Default;
                rpt_viewer v = new rpt_viewer();
                v.printViewer1.Document = rpt.Document;
                v.MinimizeBox = false;
                v.MaximizeBox = false;
                // ShowDialog blocks until the viewer closes, so the summary check below runs only
                // afterwards.
                v.ShowDialog();

            }

            // The summary schema omits INVOICENUM because these queries group by label only.
            if (summaryrb.Checked)
            {

                if (this.groupbytaxcb.Checked)
                {
                    // This yields one row per tax name and rate. The untaxed select has no group
                    // by, so it returns one total row for all invoices with stax_seq '0'.
                    query = "select salestaxtype.name&' '&salestaxtype.rate*100&'%' as trnsubacct" +
                      ",sum(invoice.amount-invoice.tax) as net" +
                      ",sum(invoice.amount) as gross" +
                      ",sum(invoice.tax) as totaltax " +
                      "from invoice,acount,salestaxtype where invoice.acct_seq=acount.sequence " +
                      "and salestaxtype.sequence=invoice.stax_seq and invoice.tax>0 and inv_date between #" +
            datelit(startdate.Text) + "# and #" + datelit(enddate.Text) + "# " +
                "group by  salestaxtype.name,salestaxtype.rate " +
                "union " +
                "select 'No Tax 0%' as trnsubacct" +
                     ",sum(invoice.amount-invoice.tax) as net" +
                     ",sum(invoice.amount) as gross" +
                     ",sum(invoice.tax) as totaltax " +
                     "from invoice where invoice.stax_seq='0' and inv_date between #" +
              datelit(startdate.Text) + "# and #" + datelit(enddate.Text) + "# ";

                }
                else
                {

                    // This sums every taxed invoice per account and sub-account, ordered by
                    // sub_acct.
                    query = "select acct&' - '&sub_acct as trnsubacct" +
                        ",sum(invoice.amount-invoice.tax) as net" +
                        ",sum(invoice.amount) as gross" +
                        ",sum(invoice.tax) as totaltax " +
                        "from invoice,acount where invoice.acct_seq=acount.sequence and invoice.tax>0 and inv_date between #" +
                        datelit(startdate.Text) + "# and #" + datelit(enddate.Text) + "# " +
                "group by  acct,sub_acct order by sub_acct ";
                }


                connstr = gotmydb.getconnectionstring(mainfrm.currentledger, true);

                // Takes the same arguments as the detail report but uses the summary report class.
                rpt = new rpt_salestax_summary(DateTime.Now.ToShortDateString(), startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Sales Tax Report",
                   connstr, query, false);

                d1 = new ExternalDataSource();
                d1.AddDataFieldSchema("TRNSUBACCT", System.TypeCode.String);
                d1.AddDataFieldSchema("GROSS", System.TypeCode.Double);
                d1.AddDataFieldSchema("NET", System.TypeCode.Double);
                d1.AddDataFieldSchema("TOTALTAX", System.TypeCode.Double);


                rpt.DataSource = d1;
                rpt.PageSetting.Margins.Left = 0.5f;
                rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
                rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rpt.Generate();

                this.Cursor = Cursors.Default;
                rpt_viewer v = new rpt_viewer();
                v.printViewer1.Document = rpt.Document;
                v.MinimizeBox = false;
                v.MaximizeBox = false;
                v.ShowDialog();
            }


        }
		
		/// <summary>
		/// Seeds the period from the current ledger's beginning and end dates, which the user may
		/// then edit before generating.
		/// </summary>
		private void rptctl_salestax_Load(object sender, System.EventArgs e)
		{
			this.startdate.Text = mainfrm.currentledgerbegdate;
            this.enddate.Text = mainfrm.currentledgerenddate;
		}
		
		/// <summary>
		/// Disposes designer-created components only on an explicit dispose, then lets the base
		/// form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}
		
		
		
		private void InitializeComponent()
		{
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.groupbytaxcb = new Janus.Windows.EditControls.UICheckBox();
            this.detailrb = new Janus.Windows.EditControls.UIRadioButton();
            this.summaryrb = new Janus.Windows.EditControls.UIRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 188;
            this.label3.Text = "End Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 187;
            this.label2.Text = "Start Date:";
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(105, 54);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 186;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(105, 28);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 185;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 184;
            this.label1.Text = "Report Period:";
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(75, 197);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(91, 25);
            this.printbtn.TabIndex = 181;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 179;
            this.label4.Text = "Report Date:";
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(105, 80);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 178;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.groupbytaxcb);
            this.uiGroupBox1.Controls.Add(this.detailrb);
            this.uiGroupBox1.Controls.Add(this.summaryrb);
            this.uiGroupBox1.Location = new System.Drawing.Point(27, 106);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(181, 85);
            this.uiGroupBox1.TabIndex = 189;
            this.uiGroupBox1.Text = "Report Type";
            // 
            // groupbytaxcb
            // 
            this.groupbytaxcb.Location = new System.Drawing.Point(22, 63);
            this.groupbytaxcb.Name = "groupbytaxcb";
            this.groupbytaxcb.Size = new System.Drawing.Size(145, 17);
            this.groupbytaxcb.TabIndex = 190;
            this.groupbytaxcb.Text = "Group By Tax Types";
            // 
            // detailrb
            // 
            this.detailrb.Location = new System.Drawing.Point(47, 34);
            this.detailrb.Name = "detailrb";
            this.detailrb.Size = new System.Drawing.Size(104, 23);
            this.detailrb.TabIndex = 1;
            this.detailrb.Text = "Detail";
            // 
            // summaryrb
            // 
            this.summaryrb.Checked = true;
            this.summaryrb.Location = new System.Drawing.Point(48, 18);
            this.summaryrb.Name = "summaryrb";
            this.summaryrb.Size = new System.Drawing.Size(103, 20);
            this.summaryrb.TabIndex = 0;
            this.summaryrb.TabStop = true;
            this.summaryrb.Text = "Summary";
            // 
            // rptctl_salestax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 223);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.enddate);
            this.Controls.Add(this.startdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rptdate);
            this.Name = "rptctl_salestax";
            this.Text = "Sales Tax Report";
            this.Load += new System.EventHandler(this.rptctl_salestax_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
