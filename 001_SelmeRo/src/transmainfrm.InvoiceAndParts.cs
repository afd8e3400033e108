/*
 * Event handlers for the transaction form's invoice, partner-split, vendor-distribution, export
 * and payroll-entry controls. Each handler reads and writes the form's controls directly and makes
 * a new dbutil for its database calls; direct SQL goes through an OleDb connection built for
 * mainfrm.currentledger. Some steps span two handlers: detail3_edit moves partnerbox into the
 * detail3 tab and locks the grid, and partsavebtn or partcancelbtn moves it back and unlocks it.
 * In the same way, payrollfield_enter removes the payroll ValueChanged handlers and the two leave
 * handlers add them back.
 */
namespace selmero {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Windows.Forms;
    using Argotic.Syndication;
    using Fireball.CodeEditor;
    using Fireball.CodeEditor.SyntaxFiles;
    using Fireball.Drawing;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.Tab;
    using SecureBlackbox;
    using SecureBlackbox.SFTPCommon;
    using SecureBlackbox.SSHCommon;
    using System.Data.SQLite;
    using Janus.Windows.CalendarCombo;

    public partial class transmainfrm : Form {

        /// <summary>
        /// Prints the invoice whose sequence dbutil finds from the master record id in masterid.
        /// </summary>
        private void printinvoicebtn_Click(object sender, EventArgs e) {
            dbutil db = new dbutil();
            this.invoiceprint(db.get_inv_seq(this.masterid.Text));

            return;
        }

        /// <summary>
        /// Prints the invoice whose INV_SEQ is in the current row of the payment-number dropdown,
        /// without looking it up through the master record.
        /// </summary>
        private void invpaymntviewbtn_Click(object sender, EventArgs e) {
            this.invoiceprint(this.invpaymntnumlist.DropDownList.GetValue("INV_SEQ").ToString());
            return;
        }

        /// <summary>
        /// Opens the vendor picklist as a modal dialog, seeded with the current bill-to name and,
        /// when a row is selected, its vendor id. After the dialog closes, it refills both vendor
        /// lists and then selects the original vendor again. closewinonsave is set to "1" so that
        /// the picklist closes itself after a save.
        /// </summary>
        private void invoiceaddbilltovendor_Click(object sender, EventArgs e) {
            dbutil db = new dbutil();

            picklist_vendor refpage = new picklist_vendor();
            refpage.Text = "Bill To Vendor...";
            refpage.Width = 305;
            refpage.Height = 495;
            refpage.Controls["recurringbtn"].Text = "Splits >>>";

            refpage.Controls["name"].Text = invoicebilltolist.Text;

            // The original name is kept because both lists are cleared and refilled below, and it
            // is the only key used to find the vendor again afterwards.
            string origbillto = invoicebilltolist.Text;

            // With no selected item, vendorid is left empty so the picklist treats the name as a
            // new vendor instead of editing an existing one.
            if (invoicebilltolist.SelectedItem != null)
            {
                refpage.Controls["vendorid"].Text = invoicebilltolist.Value.ToString();
            }
            else
            {
                refpage.Controls["vendorid"].Text = "";
            };

            refpage.Controls["closewinonsave"].Text = "1";
            refpage.ShowDialog(this);

            // Both lists are refilled because the same vendor table feeds bill-to and ship-to, so
            // a vendor added or changed here must show in each.
            invoicebilltolist.Text = "";
            invoicefillbilltolist();
            invoiceshiptolist.Text = "";
            invoicefillshiptolist();

            invoicebilltolist.Text = origbillto;
            // The sequence is looked up by the original name, so a vendor renamed in the dialog
            // will not be found by this step.
            string vendseq = db.getvendorseq(invoicebilltolist.Text);

            // counter stays -1 unless some row's SEQUENCE matches. If several rows match, the last
            // one's position is kept.
            int counter = -1;
            foreach (GridEXRow rw in invoicebilltolist.DropDownList.GetRows())
            {
                string a = rw.Cells["SEQUENCE"].Value.ToString();
                if (a == vendseq)
                {
                    counter = rw.Position;
                }
            }

            // The row is chosen only when a match was found and the lookup returned a non-empty
            // sequence; otherwise the list keeps just the restored text.
            if (counter >= 0 && vendseq.Length > 0)
            {
                invoicebilltolist.DropDownList.Row = counter;
                invoicebilltolist.Value = vendseq;
            }
        }

        /// <summary>
        /// Same flow as the bill-to handler, with the ship-to list as the source and target. Both
        /// lists are refilled in the opposite order.
        /// </summary>
        private void invoiceaddshiptovendor_Click(object sender, EventArgs e) {
            dbutil db = new dbutil();

            picklist_vendor refpage = new picklist_vendor();
            refpage.Text = "Bill To Vendor...";
            refpage.Width = 305;
            refpage.Height = 495;
            refpage.Controls["recurringbtn"].Text = "Splits >>>";

            refpage.Controls["name"].Text = invoiceshiptolist.Text;

            string origshipto = invoiceshiptolist.Text;

            if (invoiceshiptolist.SelectedItem != null) {
                refpage.Controls["vendorid"].Text = invoiceshiptolist.Value.ToString();
            } else {
                refpage.Controls["vendorid"].Text = "";
            }

            refpage.Controls["closewinonsave"].Text = "1";
            refpage.ShowDialog(this);

            invoiceshiptolist.Text = "";
            invoicefillshiptolist();
            invoicebilltolist.Text = "";
            invoicefillbilltolist();

            invoiceshiptolist.Text = origshipto;

            string vendseq = db.getvendorseq(invoiceshiptolist.Text);

            int counter = -1;
            foreach (GridEXRow rw in invoiceshiptolist.DropDownList.GetRows()) {
                string a = rw.Cells["SEQUENCE"].Value.ToString();
                if (a == vendseq) {
                    counter = rw.Position;
                }
            }

            if (counter >= 0 && vendseq.Length > 0) {
                invoiceshiptolist.DropDownList.Row = counter;
                invoiceshiptolist.Value = vendseq;
            }

        }

        /// <summary>
        /// Opens the forward-contract form for the account whose SEQUENCE is in the current row of
        /// acctlist, with the delivery box hidden.
        /// </summary>
        private void viewfwdconbtn_Click(object sender, EventArgs e) {
            fwdcontractfrm frm = new fwdcontractfrm();
            frm.Controls["acctid"].Text = this.acctlist.DropDownList.GetValue("SEQUENCE").ToString();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Controls["deliverybox"].Visible = false;
            frm.ShowDialog(Form.ActiveForm);
        }

        /// <summary>
        /// Clears the paid date by passing an empty string to updateinvpaiddate, and blanks the
        /// pay-status label.
        /// </summary>
        private void invoiceunpaidbtn_Click(object sender, EventArgs e) {
            dbutil db = new dbutil();
            db.updateinvpaiddate(this.invoiceid.Text, "");
            invoicepaystatus.Text = "";
        }

        /// <summary>
        /// Recomputes quantity as amount divided by the new cost, for example 100 / 4 = 25. The
        /// quantity handler is detached during the assignment so that it does not fire and
        /// recompute cost in turn, which would make the two handlers call each other.
        /// </summary>
        private void inventry_cost_ValueChanged(object sender, EventArgs e) {
            inventry_qty.ValueChanged -= inventry_qty_ValueChanged;
            inventry_qty.Value = (double)inventry_amt.Value / (double)inventry_cost.Value;
            inventry_qty.ValueChanged += inventry_qty_ValueChanged;
        }

        /// <summary>
        /// Mirror of the cost handler: cost = amount / quantity, for example 100 / 25 = 4, with the
        /// cost handler detached while the value is set.
        /// </summary>
        private void inventry_qty_ValueChanged(object sender, EventArgs e) {
            inventry_cost.ValueChanged -= inventry_cost_ValueChanged;
            inventry_cost.Value = (double)inventry_amt.Value / (double)inventry_qty.Value;
            inventry_cost.ValueChanged += inventry_cost_ValueChanged;
        }

        /// <summary>
        /// Opens the partner-amount editor for the current detail3 grid row. It does this by moving
        /// partnerbox onto the detail3 tab and filling it from the row's AMOUNT, SEQUENCE, NAME and
        /// MEMO.
        /// </summary>
        private void detail3_edit_Click(object sender, EventArgs e) {
            dbutil db = new dbutil();

            string displaytype = accttrantabs.TabPages["detail3"].Text;

            partnerbox.Parent = accttrantabs.TabPages["detail3"];

            // inventry_amt gets the transaction amount, so the cost and quantity handlers divide
            // against it.
            inventry_amt.Value = trn_amount.Value;

            partnerbox.Visible = true;
            partamt.Value = detail3_dtlgrid.GetValue("AMOUNT").ToString();
            inventry_adjmktonly.Visible = false;
            inventry_adjmktonly.Checked = false;
            // partseq keeps the row's SEQUENCE, and partsavebtn uses it as the key of the update.
            partseq.Text = detail3_dtlgrid.GetValue("SEQUENCE").ToString();
            partname.Text = detail3_dtlgrid.GetValue("NAME").ToString();
            partmemo.Text = detail3_dtlgrid.GetValue("MEMO").ToString();
            partamt.SelectAll();
            partamt.Focus();

            // The grid and edit button stay disabled until save or cancel enables them again, so
            // the selected row cannot change while its values are being edited.
            detail3_dtlgrid.Enabled = false;
            detail3_edit.Enabled = false;
        }

        /// <summary>
        /// Drops the edit by moving partnerbox back to the partner tab and enabling the grid again.
        /// Nothing is written to the database.
        /// </summary>
        private void partcancelbtn_Click(object sender, EventArgs e) {
            partnerbox.Parent = accttrantabs.TabPages["partner"];
            detail3_dtlgrid.Enabled = true;
            detail3_edit.Enabled = true;
        }

        /// <summary>
        /// Writes the edited amount and memo to the PARTTRAN row keyed by partseq, then refreshes
        /// the detail grid and restores the layout. Finally it checks the split total against the
        /// transaction amount.
        /// </summary>
        private void partsavebtn_Click(object sender, EventArgs e) {
            string strSQL = "";
            OleDbDataAdapter oleDbDataAdapter;
            OleDbCommand oraCommand;

            string partbalancetable = "";

            partbalancetable = "PARTTRAN"; // only one partner balance table - differentiation now based on type field of master record

            dbutil db = new dbutil();

            OleDbConnection oraConnection = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            oraConnection.Open();
            oraCommand = oraConnection.CreateCommand();
            oleDbDataAdapter = new OleDbDataAdapter();

            // OleDb placeholders are positional, so the AddWithValue calls below must stay in the
            // order AMOUNT, MEMO, SEQUENCE to match the question marks. The parameter names
            // themselves are not used for binding.
            strSQL = "update " + partbalancetable + " set AMOUNT=?,[MEMO]=? where [SEQUENCE]=?";

            oraCommand.CommandText = strSQL;
            oraCommand.Parameters.AddWithValue("@AMOUNT", partamt.Value);
            oraCommand.Parameters.AddWithValue("@MEMO", partmemo.Text);
            oraCommand.Parameters.AddWithValue("@SEQUENCE", partseq.Text);
            oleDbDataAdapter.UpdateCommand = oraCommand;

            oleDbDataAdapter.UpdateCommand.ExecuteNonQuery();
            oraConnection.Close();

            detail3_filldetail();
            partnerbox.Parent = accttrantabs.TabPages["partner"];

            detail3_dtlgrid.Enabled = true;
            detail3_edit.Enabled = true;

            // The total row is read after detail3_filldetail so that it includes the amount just
            // saved.
            GridEXRow rw = detail3_dtlgrid.GetTotalRow();

            // The two amounts are compared as their string forms. A mismatch only shows a warning;
            // the update has already been committed.
            if (trn_trandetail.GetValue("AMOUNT").ToString() != rw.Cells["AMOUNT"].Value.ToString()) {
                MessageBox.Show(this, "The sum of the partner amounts does not equal the original transaction amount");
            }
        }


        private void partmemo_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Shows the recurring-transactions dialog. Only when it returns OK is the register for the
        /// selected account reloaded.
        /// </summary>
        private void tranrecurringbtn_Click(object sender, EventArgs e) {
            dbutil db = new dbutil();
            recurringtrans recTransFrm = new recurringtrans();
            recTransFrm.StartPosition = FormStartPosition.CenterParent;


            if (recTransFrm.ShowDialog(this) == DialogResult.OK) {
                db.debugmessage("OK");
                fillregister(this.acctlist.Value.ToString(), null);
            }
            recTransFrm.Hide();
            recTransFrm.Dispose();
        }

        /// <summary>
        /// Writes every row of the rawdata grid, with headers, to an Excel XML file chosen by the
        /// user. It returns early if the dialog is cancelled or no name is given.
        /// </summary>
        private void exportbtn_Click(object sender, EventArgs e) {
            SaveFileDialog savedlg = new SaveFileDialog();
            savedlg.Filter = "Excel XML File | *.xml";
            if (savedlg.ShowDialog() != DialogResult.OK || savedlg.FileName.Length == 0) {
                return;
            }

            // FileMode.Create replaces any existing file of that name.
            FileStream filestream = (FileStream)File.Open(savedlg.FileName, FileMode.Create);
            rawdata_export.ExportMode = ExportMode.AllRows;
            rawdata_export.IncludeExcelProcessingInstruction = true;
            rawdata_export.IncludeFormatStyle = false;
            rawdata_export.IncludeHeaders = true;
            rawdata_export.GridEX = rawdata;

            rawdata_export.Export(filestream);
            filestream.Close();
        }

        private void detail1_addedit_prficaemployeramt_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Splits one amount across the distribution lines of a vendor. Each VENDDETL row of the
        /// vendor's type-1 VENDMSTR record produces one detail record and one master record, and
        /// the register is reloaded afterwards.
        /// </summary>
        private void distinsertrecords(string vendseq, double amount, string trndate, string trnnum)
        {
            dbutil db = new dbutil();

            string spreadtranseq = "";

            OleDbConnection oraConnection = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));

            string strSQL = "select venddetl.ACCT_SEQ,VENDDETL.PERCENT,VENDDETL.VENDOR_SEQ,VENDMSTR.TRANS_NAME from venddetl,vendmstr where vendmstr.vendor_seq=?"
            + " and vendmstr.sequence=venddetl.vm_seq and vendmstr.[type]=1";
            OleDbCommand oraCommand = oraConnection.CreateCommand();
            oraCommand.CommandText = strSQL;
            // A null vendor sequence is sent as an empty string, so that query returns no rows and
            // nothing is inserted.
            oraCommand.Parameters.AddWithValue("@VENDOR_SEQ", vendseq ?? "");
            OleDbDataAdapter oraAdapter = new OleDbDataAdapter();
            oraAdapter.SelectCommand = oraCommand;

            System.Data.DataSet oraDataSet = new System.Data.DataSet();

            // The connection is opened before Fill and closed explicitly after the loop.
            oraConnection.Open();

            string tableName = "VENDDETL";

            oraAdapter.Fill(oraDataSet, tableName);
            DataTable tb = oraDataSet.Tables[tableName];


            // trannum is a local copy because it is cleared after the first row, which gives only
            // the first split transaction the number passed in.
            string trannum = trnnum;


            foreach (DataRow ggg in tb.Rows)
            {
                // spreadtranseq is the key of the new master record. The detail record gets its
                // own new sequence and refers to the master through spreadtranseq.
                spreadtranseq = db.getnextsequence();
                // PERCENT is unboxed straight to double, so the column must hold a double. For
                // example, amount 200 with PERCENT 25 gives 200 * 0.25 = 50.
                double spreadtranamt = amount * ((double)ggg["PERCENT"] / 100);

                db.insertdetailrecord(null, db.getnextsequence(), spreadtranseq, "", ggg["ACCT_SEQ"].ToString(), trndate, spreadtranamt.ToString(), "", "0", "None", "", "", "", "false", "");

                    string currtransnum = "";

                    // An empty trannum, whether passed in or cleared after the first row, makes
                    // dbutil issue the next transaction number for the selected account.
                    if (trannum == "")
                    { currtransnum = db.getnexttransnum("1", this.acctlist.DropDownList.GetValue("SEQUENCE").ToString()); }
                    else {
                        currtransnum = trannum;
                        trannum = ""; //only on the first transaction
                    }

                    // The master record is tied to the distribution line's own vendor, whose name
                    // is looked up again, and to the account now selected in acctlist.
                    db.insertmasterrecord(spreadtranseq, "1", currtransnum, trndate, ggg["VENDOR_SEQ"].ToString(), db.getvendorname(ggg["VENDOR_SEQ"].ToString()), acctlist.DropDownList.GetValue("SEQUENCE").ToString(), spreadtranamt.ToString(), "", ggg["TRANS_NAME"].ToString());
            }

			oraConnection.Close();

            this.fillregister(this.acctlist.Value.ToString(),null);
        }

        /// <summary>
        /// Records today's date in MM/dd/yy form as the invoice's paid date and blanks the
        /// pay-status label.
        /// </summary>
        private void invoicepaidbtn_Click(object sender, EventArgs e) {

            dbutil db = new dbutil();
            db.updateinvpaiddate(this.invoiceid.Text, DateTime.Now.ToString("MM/dd/yy"));
            invoicepaystatus.Text = "";
        }

        /// <summary>
        /// Reloads the add/edit account combo, passing true to filladdeditacctcombo.
        /// </summary>
        private void addeditrefresh_Click(object sender, EventArgs e)
        {
            filladdeditacctcombo(true);
        }

        /// <summary>
        /// Compares the value case-insensitively: "QUOTE" in any case hides the invoice number and
        /// relabels the date, and any other value shows the invoice fields again.
        /// </summary>
        private void invquotecombo_ValueChanged(object sender, EventArgs e) {
            // need to change the caption of the date and possibly hide or show the invoice number

            if (invquotecombo.Value.ToString().ToUpper() == "QUOTE") {
                invnumlbl.Visible = false;
                invoicenum.Visible = false;
                invdatelbl.Text = "Date";
            } else {
                invnumlbl.Visible = true;
                invoicenum.Visible = true;
                invdatelbl.Text = "Invoice Date";
            }
        }

        /// <summary>
        /// Only writes a debug message on resize and changes no layout.
        /// </summary>
        private void transmainfrm_Resize(object sender, EventArgs e) {
            dbutil db = new dbutil();
            db.debugmessage("transfrm resizing");
        }

        /// <summary>
        /// Shared Enter handler for the payroll inputs. It unhooks the recalculation handlers so
        /// that typing into one field does not start a chain of recalculations across the others.
        /// </summary>
        private void payrollfield_enter(object sender, EventArgs e)
        {
            // this disables the valuechanged events for the payroll boxes - should only be enabled on leaving the box
            detail1_addedit_grosswages.ValueChanged -= new System.EventHandler(this.detail1_addedit_grosswages_ValueChanged);
            detail1_addedit_hrsworked.ValueChanged -= new System.EventHandler(this.detail1_addedit_hrsworked_ValueChanged);
            detail1_addedit_prwage.ValueChanged -= new System.EventHandler(this.detail1_addedit_prwage_ValueChanged);
            detail1_addedit_othours.ValueChanged -= new System.EventHandler(this.detail1_addedit_othours_ValueChanged);
            detail1_addedit_pretaxdeduct.ValueChanged -= new System.EventHandler(this.detail1_addedit_pretaxdeduct_ValueChanged);

	        detail1_addedit_prmiscamt.ValueChanged -= new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
	        detail1_addedit_prretirementamt.ValueChanged -= new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
	        detail1_addedit_prmedicalamt.ValueChanged -= new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
	        detail1_addedit_prficaamt.ValueChanged -= new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
	        detail1_addedit_prstateamt.ValueChanged -= new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
	        detail1_addedit_prfederalamt.ValueChanged -= new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
	        detail1_addedit_prmedicareamt.ValueChanged -= new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
        }

        /// <summary>
        /// Shared Leave handler: it recalculates once through calc_pr_values while the handlers are
        /// still detached, and only then attaches them again, so the values set by the calculation
        /// do not fire them.
        /// </summary>
        private void payrollfield_leave(object sender, EventArgs e) {
            calc_pr_values();

            // these values are being disabled in the payrollfield_enter

	        detail1_addedit_grosswages.ValueChanged += new System.EventHandler(this.detail1_addedit_grosswages_ValueChanged);
	        detail1_addedit_hrsworked.ValueChanged += new System.EventHandler(this.detail1_addedit_hrsworked_ValueChanged);
	        detail1_addedit_othours.ValueChanged += new System.EventHandler(this.detail1_addedit_othours_ValueChanged);
	        detail1_addedit_prwage.ValueChanged += new System.EventHandler(this.detail1_addedit_prwage_ValueChanged);
	        detail1_addedit_pretaxdeduct.ValueChanged += new System.EventHandler(this.detail1_addedit_pretaxdeduct_ValueChanged);

            detail1_addedit_prmiscamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prretirementamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prmedicalamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prficaamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prstateamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prfederalamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prmedicareamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);

        }

        /// <summary>
        /// Sets the federal field to pretax wages divided by gross, rounded to two places with
        /// midpoints away from zero; for example, 1234 / 2000 = 0.617 gives 0.62. It then
        /// recalculates and attaches the listed handlers again.
        /// </summary>
        private void payrolldeductfield_leave(object sender, EventArgs e) {
            detail1_addedit_prfederal.Value = Math.Round((double)detail1_addedit_pretaxwages.Value / (double)detail1_addedit_prgrossamt.Value, 2, MidpointRounding.AwayFromZero);

            calc_pr_values();

            detail1_addedit_hrsworked.ValueChanged += new System.EventHandler(this.detail1_addedit_hrsworked_ValueChanged);
            detail1_addedit_othours.ValueChanged += new System.EventHandler(this.detail1_addedit_othours_ValueChanged);
            detail1_addedit_pretaxdeduct.ValueChanged += new System.EventHandler(this.detail1_addedit_pretaxdeduct_ValueChanged);

            detail1_addedit_prmiscamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prretirementamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prmedicalamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prficaamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prstateamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prfederalamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);
            detail1_addedit_prmedicareamt.ValueChanged += new System.EventHandler(this.detail1_addedit_payrollamt_ValueChanged);

        }

        /// <summary>
        /// Standard form cleanup: components is disposed only on an explicit dispose, before the
        /// base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
