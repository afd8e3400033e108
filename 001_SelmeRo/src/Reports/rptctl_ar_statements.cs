/*
 * Lets the user pick a date range and a statement filter, lists the customers (vendor rows) that
 * have positive invoices in that range in a checkbox grid, and generates a statement report for
 * the checked ones. Changing either date rebuilds the grid through fillacctgrid. On load, the
 * saved dates are restored and the filter combo is filled with SQL fragments. The Generate button
 * saves the dates, collects the checked SEQUENCE values, builds one Access-style SQL string from
 * the grid, dates and filter, and passes it to rpt_AR_statement, which is shown in a modal
 * rpt_viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using dbAutoTrack.DataReports;

namespace selmero.Reports
{
    public class rptctl_AR_statements : Form
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.GridEX.GridEX acctgrid;
        private Janus.Windows.EditControls.UIButton clearbtn;
        private Janus.Windows.EditControls.UIButton allbtn;
        private Janus.Windows.EditControls.UIButton printbtn;
        private Janus.Windows.EditControls.UIGroupBox datebox;
        private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
        private Janus.Windows.CalendarCombo.CalendarCombo startdate;
        private Janus.Windows.CalendarCombo.CalendarCombo enddate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo rpttypelist;
        private System.Windows.Forms.Label label6;

        public rptctl_AR_statements()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds acctgrid from scratch: queries distinct vendors whose invoices fall in the date
        /// range with amount above zero, binds them, and leaves only NAME and an added checkbox
        /// column visible. The hidden SEQUENCE column must remain, because printbtn_Click reads it
        /// from each checked row.
        /// </summary>
        private void fillacctgrid()
        {
            DataSet ds;
            string acctname = "";
            string fillthis = "";

            acctgrid.ClearStructure();
            dbutil dbu = new dbutil();
            OleDbDataAdapter dAdapter;
            OleDbCommand cmd;
            int x;

            // The connection stays open only while the DataSet is filled and the grid is
            // configured; the grid then works from the DataSet, so closing it later does not empty
            // the grid.
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            cmd = myConnection.CreateCommand();
            dAdapter = new OleDbDataAdapter();
            ds = new DataSet();

            acctname = "vendor";

            // OleDb binds ? placeholders by position, so the start and end parameters must be
            // added in that order; their names are not matched to the SQL.
            fillthis = "select distinct vendor.sequence as sequence,vendor.name as name from invoice,vendor,tranmstr where invoice.vendor_seq=vendor.sequence and invoice.tm_seq=tranmstr.sequence and invoice.date between ? and ? and invoice.amount>0 order by vendor.name ";

            cmd.CommandText = fillthis;
            cmd.Parameters.Add("@startdate", OleDbType.Date).Value = startdate.Value;
            cmd.Parameters.Add("@enddate", OleDbType.Date).Value = enddate.Value;
            dAdapter.SelectCommand = cmd;
            dAdapter.Fill(ds, acctname);

            DataTable dt = ds.Tables[acctname];

            acctgrid.DataSource = ds.DefaultViewManager;
            acctgrid.DataMember = acctname;

            acctgrid.RetrieveStructure();

            // Hides every retrieved column, including SEQUENCE, so that only the columns
            // re-enabled below are shown.
            for (x = 0; x < acctgrid.RootTable.Columns.Count; x++)
            {
                acctgrid.RootTable.Columns.GetColumnInPosition(x).Visible = false;
            }


            GridEXColumn col5 = acctgrid.RootTable.Columns["NAME"];
            col5.Visible = true;
            col5.Caption = "Customer";
            col5.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            col5.Selectable = false;

            // SELECTED is an unbound selector column: its cells set each row's IsChecked state,
            // and the header checkbox toggles all rows. Because it is recreated on every refill,
            // earlier checks do not carry over to a new date range.
            acctgrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn col6 = acctgrid.RootTable.Columns["SELECTED"];
            col6.ActAsSelector = true;
            col6.Position = 0;
            col6.Width = 20;
            col6.Selectable = true;
            col6.Caption = "";
            col6.UseHeaderSelector = true;

            acctgrid.GroupByBoxVisible = false;

            acctgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            acctgrid.ColumnAutoResize = true;
            acctgrid.HideSelection = HideSelection.HighlightInactive;
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
            acctgrid.RootTable.Columns["NAME"].AutoSize();

            myConnection.Close();

            acctgrid.GridLines = GridLines.Both;
            acctgrid.AlternatingColors = true;
            acctgrid.HideSelection = HideSelection.HighlightInactive;    //don't unselect if grid loses focus
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
        }


        private void printbtn_Click(object sender, EventArgs e)
        {

            dbutil dbu = new dbutil();
            System.Drawing.Image im = null;
            System.Drawing.Image im2 = null;
            String cnstr;

            rpt_AR_statement rptar;
            ExternalDataSource eds;
            string cmd = "";
            String inv4;
            string accts = "";

            // Stores the dates as misc values so the Load handler can restore them the next time
            // the form opens.
            dbu.setmiscvalue("RPTSTART", startdate.Text);
            dbu.setmiscvalue("RPTEND", enddate.Text);


            int lastrow = acctgrid.Row;
            // Builds a quoted, comma-separated list for the SQL IN clauses. For example, checked
            // sequences 12 and 40 give '12','40'.
            foreach (GridEXRow myrow in acctgrid.GetRows())
            {
                if (myrow.IsChecked == true)
                {
                    if (accts.Length == 0)
                    {
                        accts = "'" + myrow.Cells["SEQUENCE"].Value.ToString() + "'";
                    }
                    else
                    {
                        accts = accts + ",'" + myrow.Cells["SEQUENCE"].Value.ToString() + "'";
                    }
                }
            }

            // With nothing checked, the IN clauses would be empty, so the method shows a notice
            // and stops before building anything.
            if (accts.Length == 0)
            {
                accts = "''";
                MessageBox.Show("No Accounts are selected", "NOTICE");
                return;
            }


            acctgrid.Row = lastrow;
            this.Cursor = Cursors.WaitCursor;

            // Header images are optional. An empty preference leaves the image null, and a file
            // that fails to load also leaves it null, so the report receives null in either case.
            try
            {
                if (dbu.getinvprefvalue("INV_IMG").Length > 0)
                {
                    im = System.Drawing.Image.FromFile(dbu.getinvprefvalue("INV_IMG"));
                }
            }
            catch (Exception xx)
            {
                im = null;
            }

            try
            {
                if (dbu.getinvprefvalue("INV_IMG2").Length > 0)
                {
                    im2 = System.Drawing.Image.FromFile(dbu.getinvprefvalue("INV_IMG2"));
                }
            }
            catch (Exception xx)
            {
                im2 = null;
            }

            cnstr = dbu.getconnectionstring(mainfrm.currentledger, true);

            inv4 = dbu.getinvprefvalue("INV_FOOTERTEXT");



            // The inner UNION has two parts. The first part produces one charge line per invoice,
            // with amounts summed and a description of INV # plus a due date computed as inv_date
            // plus inv_term days (for example, term 30 gives a due date 30 days after the invoice
            // date). The second part produces payment lines with PAIDAMT negated, for zero-amount
            // invoices whose number matches a qualifying invoice. The outer query sums by vendor,
            // date and description, orders by vendor then date, and adds today's date as
            // STATEMENT_DATE. rpttypelist.Value is spliced in raw; each fragment starts with "and
            // " and ends with a space, and "All Statements" adds nothing.
            cmd = "select vname,vseq,invoice_date,trn_desc,sum(trnamt) as TRNAMT,date() as STATEMENT_DATE from \n( \nselect vendor.name as vname,vendor.sequence as vseq,invoice.inv_date as invoice_date,'INV #'&invoice.INV_NUM&' Due:'&dateadd('d',invoice.inv_term,invoice.inv_date) as trn_desc, \nsum(invoice.amount) as trnamt \nfrom invoice,vendor,acount,assets \nwhere invoice.vendor_seq=vendor.sequence \n" + rpttypelist.Value + "and vendor.sequence in ( " + accts + ") \nAND (invoice.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) \nand invoice.acct_seq=acount.sequence and acount.link_seq=assets.sequence \ngroup by vendor.name,vendor.sequence,invoice.inv_date,invoice.inv_term,invoice.inv_num \nunion \nselect vendor.name as vname,vendor.sequence as vseq,invoice.date as invoice_date,'Payment on INV #'&invoice.INV_NUM as trn_desc, \ninvoice.PAIDAMT*-1 as trnamt \nfrom invoice,vendor \nwhere invoice.vendor_seq=vendor.sequence \nand invoice.inv_num in ( select invoice.INV_NUM\nfrom invoice,vendor,acount,assets \nwhere invoice.vendor_seq=vendor.sequence \n" + rpttypelist.Value + "and vendor.sequence in ( " + accts + ") \nAND (invoice.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) \nand invoice.acct_seq=acount.sequence and acount.link_seq=assets.sequence \ngroup by invoice.inv_num,invoice.date \n) " + rpttypelist.Value + "and vendor.sequence in ( " + accts + ") \nAND (invoice.[DATE] BETWEEN #" + startdate.Text + "# AND #" + enddate.Text + "#) \nand invoice.amount=0 group by vendor.name,vendor.sequence,invoice.date,invoice.inv_term,invoice.inv_num,invoice.paidamt \n) \ngroup by vname,vseq,invoice_date,trn_desc \norder by vname,vseq,invoice_date \n";

            // The finished SQL is also written to the debug output and into editBox1 so it can be
            // read.
            dbu.debugmessage(cmd);
            editBox1.Text = cmd;

            rptar = new rpt_AR_statement(cnstr, cmd, im, im2, inv4);
            // The schema names must match the SELECT aliases above. TRNAMT is declared as Double
            // so it can be summed as money, and every other field is declared as a string,
            // including the dates.
            eds = new ExternalDataSource();
            eds.AddDataFieldSchema("VNAME", TypeCode.String);
            eds.AddDataFieldSchema("VSEQ", TypeCode.String);
            eds.AddDataFieldSchema("INVOICE_DATE", TypeCode.String);
            eds.AddDataFieldSchema("TRN_DESC", TypeCode.String);
            eds.AddDataFieldSchema("TRNAMT", TypeCode.Double);
            eds.AddDataFieldSchema("STATEMENT_DATE", TypeCode.String);


            PrintDialog printdlg = new PrintDialog();


            // The report is laid out on Letter paper with small left and top margins and a larger
            // bottom margin.
            rptar.DataSource = eds;
            rptar.PageSetting.Margins.Left = 0.05f;
            rptar.PageSetting.Margins.Top = 0.05f;
            rptar.PageSetting.Margins.Bottom = 0.5f;
            rptar.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;

            try
            {
                rptar.Document.LicenseKey = "YOUR-LICENSE-KEY";
                rptar.Document.LicenseHash = "YOUR-LICENSE-HASH";
                rptar.Generate();
            }
            catch (Exception xx)
            {
            }


            // The wait cursor is reset before ShowDialog, because ShowDialog blocks until the
            // viewer is closed.
            rpt_viewer rptview = new rpt_viewer();
            rptview.printViewer1.Document = rptar.Document;
            rptview.MinimizeBox = false;
            rptview.MaximizeBox = false;
            this.Cursor = Cursors.Default;
            rptview.ShowDialog();
        }

        /// <summary>
        /// Checks every row, so all listed customers go into the IN list on the next generate.
        /// </summary>
        private void allbtn_Click(object sender, EventArgs e)
        {
            acctgrid.CheckAllRecords();
        }

        /// <summary>
        /// Clears every check, which makes the next generate stop with the "No Accounts are
        /// selected" notice.
        /// </summary>
        private void clearbtn_Click(object sender, EventArgs e)
        {
            acctgrid.UnCheckAllRecords();
        }

        /// <summary>
        /// The ledger's begin and end dates are applied first and are then replaced by the saved
        /// RPTSTART and RPTEND values, so the saved values take precedence.
        /// </summary>
        private void rptctl_AR_statements_Load(object sender, EventArgs e)
        {

            dbutil dbu = new dbutil();
            startdate.Text = mainfrm.currentledgerbegdate;
            enddate.Text = mainfrm.currentledgerenddate;


            startdate.Text = dbu.getmiscvalue("RPTSTART");
            enddate.Text = dbu.getmiscvalue("RPTEND");

            // The combo is unbound with two columns: a visible label and a hidden SQL fragment.
            // Since ValueMember is querytext, rpttypelist.Value returns the fragment that
            // printbtn_Click splices into the SQL.
            rpttypelist.DropDownList.BoundMode = BoundMode.Unbound;
            rpttypelist.DropDownList.ClearItems();
            rpttypelist.DropDownList.Columns.Clear();
            rpttypelist.DropDownList.ColumnAutoResize = true;
            rpttypelist.DropDownList.Columns.Add("rpttype");
            rpttypelist.DropDownList.Columns.Add("querytext").Visible = false;
            // An invoice counts as unpaid when paid_date is null or has zero length, and as paid
            // in full otherwise.
            rpttypelist.DropDownList.AddItem(new object[] { "With Balance Due Only", "and (paid_date is null or len(paid_date)=0) " });
            rpttypelist.DropDownList.AddItem(new object[] { "Paid In Full Only", "and (paid_date is not null and len(paid_date)>0) " });
            rpttypelist.DropDownList.AddItem(new object[] { "All Statements", "" });
            rpttypelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            rpttypelist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            rpttypelist.DisplayMember = "rpttype";
            rpttypelist.ValueMember = "querytext";
            // Index 0 makes "With Balance Due Only" the default filter.
            rpttypelist.SelectedIndex = 0;
        }

        /// <summary>
        /// Any start-date change rebuilds the customer list for the new range, which drops existing
        /// checks.
        /// </summary>
        private void startdate_ValueChanged(object sender, EventArgs e)
        {
            fillacctgrid();
        }

        /// <summary>
        /// Any end-date change rebuilds the customer list in the same way as the start date.
        /// </summary>
        private void enddate_ValueChanged(object sender, EventArgs e)
        {
            fillacctgrid();
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the controls, loads the combo's layout string from the
        /// form's resources, and wires the Click, ValueChanged and Load handlers that drive the
        /// code above.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout rpttypelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptctl_AR_statements));
            this.acctgrid = new Janus.Windows.GridEX.GridEX();
            this.clearbtn = new Janus.Windows.EditControls.UIButton();
            this.allbtn = new Janus.Windows.EditControls.UIButton();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.datebox = new Janus.Windows.EditControls.UIGroupBox();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.rpttypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebox)).BeginInit();
            this.datebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpttypelist)).BeginInit();
            this.SuspendLayout();
            // 
            // acctgrid
            // 
            this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctgrid.Location = new System.Drawing.Point(197, 29);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(258, 198);
            this.acctgrid.TabIndex = 195;
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(410, 5);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 18);
            this.clearbtn.TabIndex = 194;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // allbtn
            // 
            this.allbtn.Location = new System.Drawing.Point(360, 5);
            this.allbtn.Name = "allbtn";
            this.allbtn.Size = new System.Drawing.Size(44, 18);
            this.allbtn.TabIndex = 192;
            this.allbtn.Text = "All";
            this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(12, 202);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(96, 25);
            this.printbtn.TabIndex = 191;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // datebox
            // 
            this.datebox.Controls.Add(this.rptdate);
            this.datebox.Controls.Add(this.startdate);
            this.datebox.Controls.Add(this.enddate);
            this.datebox.Controls.Add(this.label2);
            this.datebox.Controls.Add(this.label4);
            this.datebox.Controls.Add(this.label3);
            this.datebox.Location = new System.Drawing.Point(12, 29);
            this.datebox.Name = "datebox";
            this.datebox.Size = new System.Drawing.Size(168, 92);
            this.datebox.TabIndex = 197;
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(76, 64);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 73;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(76, 12);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 71;
            this.startdate.ValueChanged += new System.EventHandler(this.startdate_ValueChanged);
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(76, 38);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 72;
            this.enddate.ValueChanged += new System.EventHandler(this.enddate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 74;
            this.label2.Text = "Start Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 76;
            this.label4.Text = "Report Date:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 75;
            this.label3.Text = "End Date:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 196;
            this.label1.Text = "Report Period:";
            // 
            // editBox1
            // 
            this.editBox1.Location = new System.Drawing.Point(489, 30);
            this.editBox1.Multiline = true;
            this.editBox1.Name = "editBox1";
            this.editBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editBox1.Size = new System.Drawing.Size(805, 194);
            this.editBox1.TabIndex = 198;
            // 
            // rpttypelist
            // 
            this.rpttypelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            rpttypelist_DesignTimeLayout.LayoutString = resources.GetString("rpttypelist_DesignTimeLayout.LayoutString");
            this.rpttypelist.DesignTimeLayout = rpttypelist_DesignTimeLayout;
            this.rpttypelist.Location = new System.Drawing.Point(14, 155);
            this.rpttypelist.Name = "rpttypelist";
            this.rpttypelist.SelectedIndex = -1;
            this.rpttypelist.SelectedItem = null;
            this.rpttypelist.Size = new System.Drawing.Size(160, 20);
            this.rpttypelist.TabIndex = 200;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 199;
            this.label6.Text = "Statements:";
            // 
            // rptctl_AR_statements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 236);
            this.Controls.Add(this.rpttypelist);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.editBox1);
            this.Controls.Add(this.datebox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.acctgrid);
            this.Controls.Add(this.clearbtn);
            this.Controls.Add(this.allbtn);
            this.Controls.Add(this.printbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptctl_AR_statements";
            this.Text = "AR Statements";
            this.Load += new System.EventHandler(this.rptctl_AR_statements_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datebox)).EndInit();
            this.datebox.ResumeLayout(false);
            this.datebox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpttypelist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
