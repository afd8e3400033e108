/*
 * Handles invoice payments, invoice and quote printing, and loading a saved invoice back into the
 * invoice editor on the transaction form. Payment-free INVOICE rows (PAIDAMT null or 0) are
 * treated as line items, and rows with a positive PAIDAMT as payments or credits. getinvoicetotal
 * and getinvoiceamtpaid total these two kinds of row, and invpaymntnumlist_ValueChanged combines
 * them into the balance shown in the payment box. invpaymntsave_Click then writes the payment, a
 * master record and a linked detail record through dbutil, and closes the box through
 * invpaymntcancel_Click. invoiceprint and quoteprint build a three-part UNION query and hand it to
 * a report shown in a modal viewer. Each database method opens its own OleDb connection for
 * mainfrm.currentledger.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

using dbAutoTrack.SmartUI;
using System.Data.OleDb;
using System.Data;
using Janus.Windows.GridEX;
using dbAutoTrack.DataReports;
using System.Drawing.Printing;


namespace selmero
{
	/// <summary>
	/// Summary description for transmainfrm.
	/// </summary>
	public partial class transmainfrm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Sums the rounded AMOUNT of the invoice's line-item rows, skipping the payment rows that
        /// getinvoiceamtpaid counts. Returns 0 when the invoice has no such rows.
        /// </summary>
        private double getinvoicetotal(string invseq)
        {
            double lineitem_total = 0;
            dbutil m_dbutil;
            m_dbutil = new dbutil();
            string cmd_string;
            OleDbConnection conn;
            OleDbCommand comm;
            DataSet ds1;
            string tablename = "INVOICE";
            conn = new OleDbConnection(m_dbutil.getconnectionstring(mainfrm.currentledger, true));
            // Each AMOUNT is rounded before summing, so two lines of 1.004 add up to 2.00 rather
            // than rounding 2.008 to 2.01 at the end.
            cmd_string = "SELECT SUM(ROUND(AMOUNT,2)) AS TOTAL FROM INVOICE WHERE INV_SEQ=? and (PAIDAMT is NULL or PAIDAMT=0)";


            comm = conn.CreateCommand();
            comm.CommandText = cmd_string;
            // OleDb parameters are positional, so the single "?" binds to this value. A null
            // invseq becomes an empty string, which normally matches no rows and gives a total of
            // 0.
            comm.Parameters.AddWithValue("?", invseq ?? "");


            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = comm;
            ds1 = new DataSet();
            conn.Open();
            // An aggregate without GROUP BY returns exactly one row, so the loop below runs once.
            da.Fill(ds1, tablename);

            foreach (DataRow myrow in ds1.Tables[tablename].Rows)
            {
                // SUM over no matching rows yields DBNull, whose ToString is empty, so the else
                // branch returns 0 instead of letting Double.Parse fail. Double.Parse uses the
                // current culture.
                if (myrow["TOTAL"].ToString().Length > 0)
                {
                    lineitem_total = Double.Parse(myrow["TOTAL"].ToString());
                }
                else
                {
                    lineitem_total = 0;
                }
            }
            conn.Close();
            return lineitem_total;

        }

        /// <summary>
        /// Sums the payment rows of an invoice, which are rows with PAIDAMT above 0. Credits
        /// (debitcredi true) are subtracted, so a 100 payment and a 30 credit give 70.
        /// invpaymntnumlist_ValueChanged subtracts this from getinvoicetotal.
        /// </summary>
        private double getinvoiceamtpaid(string invseq)
        {
            double lineitem_total = 0;
            dbutil m_dbutil;
            m_dbutil = new dbutil();
            string cmd_string;
            OleDbConnection conn;
            OleDbCommand comm;
            DataSet ds1;
            string tablename = "INVOICE";
            conn = new OleDbConnection(m_dbutil.getconnectionstring(mainfrm.currentledger, true));
            // The iif negates PAIDAMT only for rows flagged debitcredi, and rounds each row to 2
            // places before the SUM.
            cmd_string = "SELECT SUM(iif(debitcredi=true,ROUND(PAIDAMT*-1,2),ROUND(PAIDAMT,2))) AS TOTAL FROM INVOICE WHERE INV_SEQ=? and PAIDAMT is not NULL and PAIDAMT>0";


            comm = conn.CreateCommand();
            comm.CommandText = cmd_string;
            comm.Parameters.AddWithValue("?", invseq ?? "");


            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = comm;
            ds1 = new DataSet();
            conn.Open();
            da.Fill(ds1, tablename);

            foreach (DataRow myrow in ds1.Tables[tablename].Rows)
            {
                // Same DBNull-to-empty check as in getinvoicetotal: no payment rows yields 0.
                if (myrow["TOTAL"].ToString().Length > 0)
                {
                    lineitem_total = Double.Parse(myrow["TOTAL"].ToString());
                }
                else
                {
                    lineitem_total = 0;
                }
            }
            conn.Close();
            return lineitem_total;

        }

        /// <summary>
        /// Rebuilds the trn_reconciled dropdown from the RECONCILE rows of the account currently
        /// selected in acctlist. It leaves the combo with no selection.
        /// </summary>
        public void fillreconciledcombo()
        {
            DataSet ds1;
            string tablename = "";
            string cmd_string = "";
            ((GridEX)this.trn_reconciled.DropDownList).ClearStructure();
            this.trn_reconciled.DropDownList.Columns.Clear();
            ((GridEX)this.trn_reconciled.DropDownList).ColumnHeaders = InheritableBoolean.False;


            OleDbCommand comm;
            dbutil m_dbutil;
            m_dbutil = new dbutil();
            OleDbConnection conn = new OleDbConnection(m_dbutil.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();

            comm = conn.CreateCommand();


            OleDbDataAdapter da = new OleDbDataAdapter();
            ds1 = new DataSet();
            tablename = "RECONCILE";
            // The date is formatted in SQL so the dropdown can show it as text, while SEQUENCE
            // stays the stored value.
            cmd_string = "select [SEQUENCE],FORMAT([RECONCILEDATE],'MM/DD/YYYY') AS RECDATE from RECONCILE WHERE ACCT_SEQ=?";
            m_dbutil.debugmessage(cmd_string);
            comm.CommandText = cmd_string;
            // Convert.ToString turns a null account value into an empty string, which matches no
            // RECONCILE rows and leaves the list empty.
            comm.Parameters.AddWithValue("?", Convert.ToString(acctlist.DropDownList.GetValue("SEQUENCE")));
            da.SelectCommand = comm;
            da.Fill(ds1, tablename);
            DataTable dt1 = ds1.Tables[tablename];


            // Binding goes through the DataSet's DefaultViewManager plus DataMember, so the table
            // name set here must match the one used in Fill.
            this.trn_reconciled.DataSource = ds1.DefaultViewManager;
            this.trn_reconciled.DataMember = tablename;
            this.trn_reconciled.DisplayMember = "RECDATE";
            this.trn_reconciled.ValueMember = "SEQUENCE";
            this.trn_reconciled.DropDownList.Columns.Add("RECDATE", ColumnType.Text);
            this.trn_reconciled.DropDownList.Columns["RECDATE"].Position = 0;
            this.trn_reconciled.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            // SEQUENCE is hidden but must remain a column because it is the ValueMember.
            this.trn_reconciled.DropDownList.Columns["SEQUENCE"].Visible = false;

            conn.Close();
            // Resetting Text and SelectedIndex after binding leaves no reconciliation preselected.
            this.trn_reconciled.Text = "";
            this.trn_reconciled.SelectedIndex = -1;
        }




        private void uiGroupBox2_Click(object sender, EventArgs e)
        {

        }

        private void printbtn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves a payment or credit against the selected invoice. It first passes the payment to
        /// insertpaymntrecord, then adds a master record and a detail record linked to it. For a
        /// credit it flags the detail row, and it stamps the invoice's paid date when the balance
        /// is settled. Finally it refreshes the detail list and closes the payment box. An invoice
        /// must be selected in invpaymntnumlist, because its INV_SEQ and INV_NUM values are
        /// dereferenced directly.
        /// </summary>
        private void invpaymntsave_Click(object sender, EventArgs e)
        {
            dbutil m_dbutil;
            m_dbutil = new dbutil();

            bool debitcredi = false;
            // Credit mode is read from the label text, compared case-insensitively, so changing
            // that label's wording changes the behavior.
            if (this.invpaymntcredlbl.Text.ToUpper() == "CREDIT")
            {
                debitcredi = true;
            }
            insertpaymntrecord(this.invpaymntmasterid.Text, this.invpaymntdetailid.Text, this.invpaymntnumlist.DropDownList.GetValue("INV_SEQ").ToString(), this.invpaymntnumlist.DropDownList.GetValue("INV_NUM").ToString(), this.trn_date.Text, this.invpaymntamt.Value.ToString(), debitcredi.ToString());
            #region Masterrecord
            // seqno is generated once and reused as the master key in the detail insert below,
            // which ties the two records together.
            string seqno = m_dbutil.getnextsequence();
            if (debitcredi)
            {
                // A credit passes "2" and a description ending in "CREDIT". The payment branch
                // passes "1" and "PAYMENT". Both use the payee, the invoice number and the payment
                // amount.
                m_dbutil.insertmasterrecord(seqno, "2", "", this.trn_date.Text, "", this.trn_payee.Text + " (INV#" + this.invpaymntnumlist.DropDownList.GetValue("INV_NUM").ToString() + " CREDIT)", this.invpaymntacctid.Text, this.invpaymntamt.Value.ToString(), "", "");
            }
            else
            {
                m_dbutil.insertmasterrecord(seqno, "1", "", this.trn_date.Text, "", this.trn_payee.Text + " (INV#" + this.invpaymntnumlist.DropDownList.GetValue("INV_NUM").ToString() + " PAYMENT)", this.invpaymntacctid.Text, this.invpaymntamt.Value.ToString(), "", "");

            }
            #endregion

            #region detailrecord
            string detailseqno = m_dbutil.getnextsequence();
            if (debitcredi)
            {
                // Credits use the contra sequence looked up for "INCOME", and payments use the one
                // for "EXPENSE". Both are tied to seqno and to invpaymntdetailid.
                m_dbutil.insertdetailrecord(null, detailseqno, seqno, this.invpaymntdetailid.Text, m_dbutil.get_contra_seq("INCOME"), this.trn_date.Text, this.invpaymntamt.Value.ToString(), "", "0", "None", "", "0", "", "false", "");
            }
            else
            {
                m_dbutil.insertdetailrecord(null, detailseqno, seqno, this.invpaymntdetailid.Text, m_dbutil.get_contra_seq("EXPENSE"), this.trn_date.Text, this.invpaymntamt.Value.ToString(), "", "0", "None", "", "0", "", "false", "");

            }
            #endregion

            if (debitcredi)
            {
                // This updates the row identified by invpaymntdetailid, not the detail row just
                // inserted under detailseqno.
                updatedetailrecord(this.invpaymntdetailid.Text, "DEBITCREDI=true");
            }
            // Any balance below 0.01 counts as settled, so 0.004 or an overpayment of -5 both set
            // the invoice's paid date to trn_date.
            if ((double)this.invpaymntbal.Value < .01)
            {
                m_dbutil.updateinvpaiddate(this.invpaymntnumlist.DropDownList.GetValue("INV_SEQ").ToString(), this.trn_date.Text);
            }

            // The detail list is refreshed before the box closes, so the amount-remaining
            // recalculation in invpaymntcancel_Click sees the new rows.
            this.filldetail();
            this.invpaymntcancel_Click(null, null);

        }

        /// <summary>
        /// Returns the payment box to the invpaymnt tab page by reparenting it, moves focus and
        /// recalculates the remaining amount. Save is enabled only when the remaining amount is
        /// exactly 0.
        /// </summary>
        private void invpaymntcancel_Click(object sender, EventArgs e)
        {
            this.invpaymntbox.Parent = (Control)this.accttrantabs.TabPages["invpaymnt"];
            // Focus is chosen from the remaining amount as it stands before updateamtremaining
            // runs below.
            if ((double)this.trn_amtremaining.Value == 0)
            {
                this.trn_save.Focus();
            }
            else
            {
                this.trndtl_add.Focus();
            }
            updateamtremaining();
            // This test runs after the recalculation. Save is only ever enabled here, never
            // disabled.
            if ((double)this.trn_amtremaining.Value == 0)
            {
                this.trn_save.Enabled = true;
            }
        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the total, current and balance fields whenever a different invoice is picked.
        /// With nothing selected it returns at once and leaves the fields as they were.
        /// </summary>
        private void invpaymntnumlist_ValueChanged(object sender, EventArgs e)
        {
            if (this.invpaymntnumlist.Text == "" || this.invpaymntnumlist.SelectedIndex == -1)
            {
                return;
            }
            // Zeroing all three fields first means that if a query below throws, the fields left
            // unset show 0 rather than figures from the previous invoice.
            this.invpaymntbal.Value = 0;
            this.invpaymntcurrent.Value = 0;
            this.invpaymnttotal.Value = 0;
            try
            {
                this.invpaymnttotal.Value = getinvoicetotal(this.invpaymntnumlist.DropDownList.GetValue("INV_SEQ").ToString());
                // current = total minus net paid. For example, a total of 500 with 200 paid gives
                // a current of 300.
                this.invpaymntcurrent.Value = (double)this.invpaymnttotal.Value - getinvoiceamtpaid(this.invpaymntnumlist.DropDownList.GetValue("INV_SEQ").ToString());
                if (this.invpaymntcredlbl.Text.ToUpper() == "CREDIT")
                {
                    // A credit raises the balance, so 300 current plus a 100 credit gives 400. A
                    // payment lowers it, giving 200.
                    this.invpaymntbal.Value = (double)this.invpaymntcurrent.Value + (double)this.invpaymntamt.Value;
                }
                else
                {
                    this.invpaymntbal.Value = (double)this.invpaymntcurrent.Value - (double)this.invpaymntamt.Value;
                }
            }
            catch (Exception err)
            {
            }



        }

        /// <summary>
        /// Reloads the register for the selected account and then runs the cancel handler to close
        /// the invoice editor.
        /// </summary>
        private void invoiceclosebtn_Click(object sender, EventArgs e)
        {
            this.fillregister(this.acctlist.Value.ToString(), null);
            this.invoicecancel_Click(null, null);
        }

        private void invoiceprintbtn_Click(object sender, EventArgs e)
        {

            dbutil m_dbutil;
            m_dbutil = new dbutil();
            m_dbutil.debugmessage(this.invoiceid.Text);

            // The comparison is case-insensitive. Any value other than "INVOICE" prints as a
            // quote, and both paths receive the same invoiceid text.
            if (this.invquotecombo.Value.ToString().ToUpper() == "INVOICE")
            {
                this.invoiceprint(this.invoiceid.Text);
            }
            else
            {
                this.quoteprint(this.invoiceid.Text);
            }
        }

        /// <summary>
        /// Turns null into an empty string and doubles every single quote, so O'Neil becomes
        /// O''Neil. The result is meant to sit between the single quotes of a SQL literal.
        /// </summary>
        private static string sqlstringliteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds and shows the printed invoice for one invoice sequence. It loads up to two logo
        /// images and the footer text from the invoice preferences, and builds the report query. It
        /// then declares the field schema, sets the page layout, generates the report and shows it
        /// modally in rpt_viewer.
        /// </summary>
        private void invoiceprint(string invseq)
        {
            dbutil m_dbutil;
            m_dbutil = new dbutil();
            Image logo = null;
            Image logo2 = null;
            dbATReport m_report;
            string cmd_string = "";

            string footertext = m_dbutil.getinvprefvalue("INV_FOOTERTEXT");
            try
            {
                // An empty preference skips the load. A path that fails to load leaves the logo
                // null, so the report is still built.
                if (m_dbutil.getinvprefvalue("INV_IMG").Length > 0)
                {
                    logo = Image.FromFile(m_dbutil.getinvprefvalue("INV_IMG"));
                }
            }
            catch (Exception eeee)
            {
                logo = null;
            }
            try
            {
                if (m_dbutil.getinvprefvalue("INV_IMG2").Length > 0)
                {
                    logo2 = Image.FromFile(m_dbutil.getinvprefvalue("INV_IMG2"));
                }
            }
            catch (Exception eeee)
            {
                logo2 = null;
            }

            string connectionstring = m_dbutil.getconnectionstring(mainfrm.currentledger, true);
            // Part 0 returns the line items that have an account, with ACCTNAME built as ACCT -
            // SUB_ACCT. LINETOTAL is AMOUNT less TAX. A term of '0' shows 'Upon Receipt' and
            // 'None'. Any other term shows the invoice date plus that many days and, for example,
            // 'Net 30'.
            cmd_string = "SELECT 0 as sorter,INVOICE.LINENUM,INVOICE.inserted,INVOICE.SEQUENCE as SEQUENCE,ROUND(INVOICE.AMOUNT-INVOICE.TAX,2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,ITEM_DESC,iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, INVOICE.UNIT_PRICE,INVOICE.QTY,ROUND(INVOICE.TAX,2) AS TAXAMT, ACCT&' - '&SUB_ACCT AS ACCTNAME,VENDOR.NAME AS VENDORNAME,INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ, iif(PAID_DATE IS NOT NULL,'TRUE','FALSE') AS PAID FROM INVOICE,ACOUNT,VENDOR WHERE INVOICE.ACCT_SEQ=ACOUNT.SEQUENCE AND INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE AND INV_SEQ='" + sqlstringliteral(invseq) + "' and (PAIDAMT is NULL or PAIDAMT=0)";
            // Part 1 returns line items whose ACCT_SEQ is null or empty, which the join in part 0
            // cannot match. They get an empty ACCTNAME.
            cmd_string = cmd_string + " UNION SELECT 1 as sorter,INVOICE.LINENUM,INVOICE.inserted,INVOICE.SEQUENCE as SEQUENCE,ROUND(INVOICE.AMOUNT-INVOICE.TAX,2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,ITEM_DESC, iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, INVOICE.UNIT_PRICE,INVOICE.QTY,ROUND(INVOICE.TAX,2) AS TAXAMT, '' AS ACCTNAME,VENDOR.NAME AS VENDORNAME,INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ, iif(PAID_DATE IS NOT NULL,'TRUE','FALSE') AS PAID FROM INVOICE,VENDOR WHERE (INVOICE.ACCT_SEQ IS NULL OR LEN(INVOICE.ACCT_SEQ)=0) AND INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE AND INV_SEQ='" + sqlstringliteral(invseq) + "' and (PAIDAMT is NULL or PAIDAMT=0)";
            // Part 2 adds one tax row with LINENUM 9999 and the summed TAX. The ORDER BY applies
            // to the whole UNION, so rows sort by sorter (0, 1, 2), then LINENUM, then inserted,
            // which places tax last. PAID_DATE is in the GROUP BY, so rows with different paid
            // dates would produce separate tax rows.
            cmd_string = cmd_string + " UNION SELECT 2 as sorter,9999,'','TAX' as SEQUENCE,ROUND(SUM(INVOICE.TAX),2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,'Tax' AS ITEM_DESC, iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, null as UNIT_PRICE,null AS QTY,0 AS TAXAMT, '' AS ACCTNAME,VENDOR.NAME AS VENDORNAME, INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ, iif(PAID_DATE IS NOT NULL,'TRUE','FALSE') AS PAID FROM INVOICE,VENDOR WHERE INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE AND INV_SEQ='" + sqlstringliteral(invseq) + "' and (PAIDAMT is NULL or PAIDAMT=0) GROUP BY INVOICE.[DATE],INV_NUM,INVOICE.INV_TERM,VENDOR.NAME,INVOICE.VENDOR_SEQ,INVOICE.SHIPTO_SEQ,PAID_DATE ORDER BY SORTER,INVOICE.LINENUM,INVOICE.inserted ";
            m_dbutil.debugmessage(cmd_string);
            m_dbutil.debugmessage(cmd_string);
            // The report receives the connection string and query text along with the images and
            // footer.
            m_report = new rpt_invoice(connectionstring, cmd_string, logo, logo2, footertext);

            dbAutoTrack.DataReports.ExternalDataSource myds;

            // Each schema entry here must match a column alias produced by the query above.
            // INV_NUM is declared as Decimal, and the other numeric fields as Double.
            myds = new dbAutoTrack.DataReports.ExternalDataSource();
            myds.AddDataFieldSchema("ACCTNAME", TypeCode.String);
            myds.AddDataFieldSchema("LINETOTAL", TypeCode.Double);
            myds.AddDataFieldSchema("INV_DATE", TypeCode.String);
            myds.AddDataFieldSchema("DUE_DATE", TypeCode.String);
            myds.AddDataFieldSchema("INV_NUM", TypeCode.Decimal);
            myds.AddDataFieldSchema("ITEM_DESC", TypeCode.String);
            myds.AddDataFieldSchema("INV_TERM", TypeCode.String);
            myds.AddDataFieldSchema("UNIT_PRICE", TypeCode.Double);
            myds.AddDataFieldSchema("QTY", TypeCode.Double);
            myds.AddDataFieldSchema("TAXAMT", TypeCode.Double);
            myds.AddDataFieldSchema("VENDORNAME", TypeCode.String);
            myds.AddDataFieldSchema("VENDOR_SEQ", TypeCode.String);
            myds.AddDataFieldSchema("SHIPTO_SEQ", TypeCode.String);
            myds.AddDataFieldSchema("PAID", TypeCode.String);
            PrintDialog p = new PrintDialog();

            m_report.DataSource = myds;
            m_report.PageSetting.Margins.Left = 0.05f;
            m_report.PageSetting.Margins.Top = 0.05f;
            m_report.PageSetting.Margins.Bottom = 0.5f;
            m_report.PageSetting.Margins.Right = 0f;
            // The layout is Letter paper with small left and top margins, no right margin and a
            // larger bottom margin.
            m_report.PageSetting.PaperKind = PaperKind.Letter;
            m_report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            m_report.Document.LicenseHash = "YOUR-LICENSE-HASH";
            // Generate runs before the viewer is created so the document is ready to display.
            // ShowDialog below blocks until the viewer closes.
            m_report.Generate();


            rpt_viewer rv = new rpt_viewer();
            rv.printViewer1.Document = m_report.Document;
            rv.MinimizeBox = false;
            rv.MaximizeBox = false;
            rv.ShowDialog();

        }


        /// <summary>
        /// Prints a quote the same way invoiceprint prints an invoice, but through rpt_quote.
        /// </summary>
        private void quoteprint(string quoteseq)
        {
            dbutil m_dbutil;
            m_dbutil = new dbutil();
            dbATReport m_report;
            string cmd_string = "";

            string footertext = m_dbutil.getinvprefvalue("INV_FOOTERTEXT");
            Image logo = null;
            Image logo2 = null;
            try
            {
                if (m_dbutil.getinvprefvalue("INV_IMG").Length > 0)
                {
                    logo = Image.FromFile(m_dbutil.getinvprefvalue("INV_IMG"));
                }
            }
            catch (Exception eeee)
            {
            }
            try
            {
                if (m_dbutil.getinvprefvalue("INV_IMG2").Length > 0)
                {
                    logo2 = Image.FromFile(m_dbutil.getinvprefvalue("INV_IMG2"));
                }
            }
            catch (Exception eeee)
            {

            }

            string connectionstring = m_dbutil.getconnectionstring(mainfrm.currentledger, true);
            // These three parts match invoiceprint's query except that there is no PAID column and
            // PAID_DATE is absent from the GROUP BY, so at most one tax row is produced per
            // grouping.
            cmd_string = "SELECT 0 as sorter,INVOICE.LINENUM,INVOICE.inserted,INVOICE.SEQUENCE as SEQUENCE,ROUND(INVOICE.AMOUNT-INVOICE.TAX,2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,ITEM_DESC,iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, INVOICE.UNIT_PRICE,INVOICE.QTY,ROUND(INVOICE.TAX,2) AS TAXAMT, ACCT&' - '&SUB_ACCT AS ACCTNAME,VENDOR.NAME AS VENDORNAME,INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ FROM INVOICE,ACOUNT,VENDOR WHERE INVOICE.ACCT_SEQ=ACOUNT.SEQUENCE AND INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE AND INV_SEQ='" + sqlstringliteral(quoteseq) + "' and (PAIDAMT is NULL or PAIDAMT=0)";
            cmd_string = cmd_string + " UNION SELECT 1 as sorter,INVOICE.LINENUM,INVOICE.inserted,INVOICE.SEQUENCE as SEQUENCE,ROUND(INVOICE.AMOUNT-INVOICE.TAX,2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,ITEM_DESC, iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, INVOICE.UNIT_PRICE,INVOICE.QTY,ROUND(INVOICE.TAX,2) AS TAXAMT, '' AS ACCTNAME,VENDOR.NAME AS VENDORNAME,INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ FROM INVOICE,VENDOR WHERE (INVOICE.ACCT_SEQ IS NULL OR LEN(INVOICE.ACCT_SEQ)=0) AND INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE AND INV_SEQ='" + sqlstringliteral(quoteseq) + "' and (PAIDAMT is NULL or PAIDAMT=0)";
            cmd_string = cmd_string + " UNION SELECT 2 as sorter,9999,'','TAX' as SEQUENCE,ROUND(SUM(INVOICE.TAX),2) as LINETOTAL,INVOICE.[DATE] as INV_DATE,iif(INV_TERM='0','Upon Receipt',FORMAT(DATEADD('d',INV_TERM,INVOICE.DATE),'MM/DD/YYYY')) as DUE_DATE,INV_NUM,'Tax' AS ITEM_DESC, iif(INV_TERM='0','None','Net '&INV_TERM) AS INV_TERM, null as UNIT_PRICE,null AS QTY,0 AS TAXAMT, '' AS ACCTNAME,VENDOR.NAME AS VENDORNAME, INVOICE.VENDOR_SEQ as VENDOR_SEQ,INVOICE.SHIPTO_SEQ as SHIPTO_SEQ FROM INVOICE,VENDOR WHERE INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE AND INV_SEQ='" + sqlstringliteral(quoteseq) + "' and (PAIDAMT is NULL or PAIDAMT=0) GROUP BY INVOICE.[DATE],INV_NUM,INVOICE.INV_TERM,VENDOR.NAME,INVOICE.VENDOR_SEQ,INVOICE.SHIPTO_SEQ ORDER BY SORTER,INVOICE.LINENUM,INVOICE.inserted ";
            m_dbutil.debugmessage(cmd_string);
            m_dbutil.debugmessage(cmd_string);
            m_report = new rpt_quote(connectionstring, cmd_string, null, null, footertext);

            dbAutoTrack.DataReports.ExternalDataSource myds;
            myds = new dbAutoTrack.DataReports.ExternalDataSource();
            // The schema lists the same fields as the invoice report minus PAID, in step with the
            // query.
            myds.AddDataFieldSchema("ACCTNAME", TypeCode.String);
            myds.AddDataFieldSchema("LINETOTAL", TypeCode.Double);
            myds.AddDataFieldSchema("INV_DATE", TypeCode.String);
            myds.AddDataFieldSchema("DUE_DATE", TypeCode.String);
            myds.AddDataFieldSchema("INV_NUM", TypeCode.Decimal);
            myds.AddDataFieldSchema("ITEM_DESC", TypeCode.String);
            myds.AddDataFieldSchema("INV_TERM", TypeCode.String);
            myds.AddDataFieldSchema("UNIT_PRICE", TypeCode.Double);
            myds.AddDataFieldSchema("QTY", TypeCode.Double);
            myds.AddDataFieldSchema("TAXAMT", TypeCode.Double);
            myds.AddDataFieldSchema("VENDORNAME", TypeCode.String);
            myds.AddDataFieldSchema("VENDOR_SEQ", TypeCode.String);
            myds.AddDataFieldSchema("SHIPTO_SEQ", TypeCode.String);
            PrintDialog p = new PrintDialog();
            m_report.DataSource = myds;
            m_report.PageSetting.Margins.Left = 0.05f;
            m_report.PageSetting.Margins.Top = 0.05f;
            m_report.PageSetting.Margins.Bottom = 0.5f;
            m_report.PageSetting.Margins.Right = 0f;
            m_report.PageSetting.PaperKind = PaperKind.Letter;
            m_report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            m_report.Document.LicenseHash = "YOUR-LICENSE-HASH";
            m_report.Generate();


            rpt_viewer rv = new rpt_viewer();
            rv.printViewer1.Document = m_report.Document;
            rv.MinimizeBox = false;
            rv.MaximizeBox = false;
            rv.ShowDialog();
        }

        /// <summary>
        /// Shows the address of the newly chosen ship-to entry. If nothing is selected or the
        /// lookup throws, shiptoaddr keeps its previous text.
        /// </summary>
        private void invoiceshiptolist_ValueChanged(object sender, EventArgs e)
        {
            dbutil m_dbutil;
            m_dbutil = new dbutil();
            try
            {
                this.shiptoaddr.Text = m_dbutil.getvendoraddress(this.invoiceshiptolist.DropDownList.GetValue("SEQUENCE").ToString());
            }
            catch (Exception err)
            {

            }
        }

        /// <summary>
        /// Opens the invoice editor filled with the invoice tied to the current master record. It
        /// makes sure invoice preferences exist, resets the lists and buttons and moves the editor
        /// into the main tab. It then loads the invoice rows and copies them into the header fields
        /// and the line grid, and it sets the paid or due status.
        /// </summary>
        private void editinvoicebtn_Click(object sender, EventArgs e)
        {
            dbutil m_dbutil;

            m_dbutil = new dbutil();

            this.invoicefillinvoiceinfo();

            // With no preference rows, the user is sent to the preferences dialog once. If rows
            // are still missing afterwards the editor does not open.
            if (this.invoiceinfo.RowCount <= 0)
            {
                MessageBox.Show("The invoice preferences need to be setup first", "Notice");
                pref_invoice dlg = new pref_invoice();
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog(this);
                this.invoicefillinvoiceinfo();
                if (this.invoiceinfo.RowCount <= 0)
                {
                    return;
                }

            }
            #region comboclear
            this.invoicebilltolist.DropDownList.ClearStructure();


            this.invoiceshiptolist.DropDownList.ClearStructure();
            this.invoicefillstaxinfo();

            #endregion
            #region current
            this.invoicedate.Value = DateTime.Now;
            this.invoicegrid.ClearItems();
            #endregion
            this.invoiceprintbtn.Visible = false;
            this.invoiceclosebtn.Visible = false;
            this.invoicesubmit.Visible = true;
            this.invoicecancel.Visible = true;
            this.invoicesubmit.BringToFront();
            this.invoicecancel.BringToFront();

            this.invoicesplitContainer.Parent = (Control)this.accttrantabs.TabPages["main"];

            this.invoicesplitContainer.BringToFront();

            this.invoicefillpaymenttermlist();
            this.invoicefilldoctypelist();
            // These preference defaults are overwritten below by values from the invoice's own
            // rows, if it has any. int.Parse throws if INV_TERM is not an integer.
            this.paymenttermlist.Value = int.Parse(this.invoiceinfo.GetValue("INV_TERM").ToString());
            this.footertext.Text = this.invoiceinfo.GetValue("INV_FOOTERTEXT").ToString();

            // "XX" remains as the invoice number only when no invoice rows load.
            this.invoicenum.Text = "XX";

            //show existing logo

            this.invoiceloadlogoimg();

            this.invoicefilltaxable();
            this.invoicefillacctlist();
            this.invoicefillbilltolist();
            this.invoicefillshiptolist();
            this.ledgeraddr.Text = m_dbutil.getledgeraddress(mainfrm.currentledgerseq);



            this.invoicegrid.Focus();
            this.invoicegrid.Col = 0;
            this.invoicegrid.ClearItems();
            // invoicefillinvoicedata must run before the loop below, which reads from invoicedata.
            this.invoicefillinvoicedata(this.masterid.Text);
            this.invoicemasterid.Text = this.masterid.Text;
            this.invoiceid.Text = m_dbutil.get_inv_seq(this.masterid.Text);
            this.invoicegrid.Enabled = true;
            // Every row rewrites the same header fields, so the last row's number, parties, date
            // and term are the ones left showing.
            foreach (GridEXRow myrow in this.invoicedata.GetRows())
            {

                this.invoicenum.Text = myrow.Cells["INV_NUM"].Value.ToString();
                this.invoicebilltolist.Value = myrow.Cells["VENDOR_SEQ"].Value.ToString();
                this.invoiceshiptolist.Value = myrow.Cells["SHIPTO_SEQ"].Value.ToString();
                this.invoicedate.Text = myrow.Cells["DATE"].Value.ToString();
                this.paymenttermlist.Value = int.Parse(myrow.Cells["INV_TERM"].Value.ToString());

               // Grid column order is account (prefixed with "~"), description, unit price,
               // quantity, tax sequence, tax and amount. The (double) casts need those cells to
               // hold doubles, and a DBNull cell throws InvalidCastException.
               this.invoicegrid.AddItem(new object[] { "~" + myrow.Cells["ACCT_SEQ"].Value.ToString(), myrow.Cells["ITEM_DESC"].Value.ToString(), (double)myrow.Cells["UNIT_PRICE"].Value, (double)myrow.Cells["QTY"].Value, myrow.Cells["STAX_SEQ"].Value, (double)myrow.Cells["TAX"].Value, (double)myrow.Cells["AMOUNT"].Value });
                this.invoicepaystatus.Visible = false;
                this.invoiceunpaidbtn.Visible = false;
                this.invoicepaidbtn.Visible = false;
                this.invoicepaystatus.ForeColor = Color.Green;
                // An empty PAID_DATE means unpaid. A filled one shows "Paid" with that date and
                // offers the mark-unpaid button.
                if (myrow.Cells["PAID_DATE"].Value.ToString().Length > 0)
                {
                    this.invoicepaystatus.Text = "Paid " + myrow.Cells["PAID_DATE"].Value.ToString();
                    this.invoicepaystatus.Visible = true;
                    this.invoiceunpaidbtn.Visible = true;
                }
                else
                {
                    this.invoicepaidbtn.Visible = true;
                    // The due date is the invoice DATE plus INV_TERM days, parsed with the
                    // invariant culture. With a term of 30, any time after day 30 shows red "Past
                    // Due". Before that it shows "Due" with the date in goldenrod.
                    DateTime tt = DateTime.Parse(myrow.Cells["DATE"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture).AddDays(int.Parse(myrow.Cells["INV_TERM"].Value.ToString()));
                    m_dbutil.debugmessage(tt.ToString());
                    m_dbutil.debugmessage(DateTime.Now.ToString());
                    if (DateTime.Now > tt)
                    {
                        this.invoicepaystatus.Text = "Past Due";
                        this.invoicepaystatus.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.invoicepaystatus.Text = "Due " + tt.ToString("MM/dd/yy");
                        this.invoicepaystatus.ForeColor = Color.Goldenrod;
                    }
                    this.invoicepaystatus.Visible = true;
                    // The bill-to refresh is triggered only for unpaid invoices.
                    this.invoicebilltolist_ValueChanged(null, null);
                }
            }

            // Tab leaves the grid for the next control instead of moving between cells.
            this.invoicegrid.TabKeyBehavior = TabKeyBehavior.ControlNavigation;

        }

        /// <summary>
        /// Loads the invoice rows for a master sequence into the invoicedata grid, where
        /// editinvoicebtn_Click reads them. The master sequence is first mapped to its invoice
        /// sequence.
        /// </summary>
        private void invoicefillinvoicedata(string tmseq)
        {
            DataSet ds1;
            string tablename = "";
            string cmd_string = "";
            // Resetting and clearing first matters because RetrieveStructure below rebuilds the
            // columns from whatever table is bound.
            this.invoicedata.ResetComponentSettings();
            this.invoicedata.ClearStructure();
            this.invoicedata.GroupByBoxVisible = false;


            OleDbCommand comm;
            dbutil m_dbutil;
            m_dbutil = new dbutil();
            OleDbConnection conn = new OleDbConnection(m_dbutil.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();

            comm = conn.CreateCommand();


            OleDbDataAdapter da = new OleDbDataAdapter();
            ds1 = new DataSet();
            tablename = "INVOICE";
            // Only line-item rows are loaded, because payment rows have PAIDAMT above 0. amount is
            // rounded to 2 places here, while tax and unit_price come back unrounded.
            cmd_string = "select sequence,inv_seq,tm_seq,td_seq,inv_num,round(amount,2) as amount,acct_seq,item_desc,unit_price,qty,date,inv_term,vendor_seq,paid_date,inserted,tax,paidamt,debitcredi,shipto_seq,stax_type,stax_rate,stax_seq,inv_date from " + tablename + " WHERE INV_SEQ=? AND (PAIDAMT IS NULL OR PAIDAMT=0)";
            comm.CommandText = cmd_string;
            // An unknown master sequence that yields null becomes an empty string, which loads no
            // rows.
            comm.Parameters.AddWithValue("?", m_dbutil.get_inv_seq(tmseq) ?? "");
            da.SelectCommand = comm;
            da.Fill(ds1, tablename);
            DataTable dt1 = ds1.Tables[tablename];
            this.invoicedata.DataSource = ds1.DefaultViewManager;
            this.invoicedata.DataMember = tablename;
            this.invoicedata.RetrieveStructure();
            conn.Close();

        }





    }
}
