/*
 * Handles reconciling register rows, entering and saving a linked entry against a second account
 * through the opentry panel, previewing that account's balance, applying predefined split
 * templates to a transaction, and saving payroll details. Most handlers create a dbutil for
 * database work and then refresh the form through fillregister, filldetail or updateamtremaining.
 * Several handlers detach a SelectionChanged or ValueChanged handler while they change grid values
 * and reattach it afterwards, so their own edits don't re-trigger it. The opentrymode text decides
 * whether the opentry panel updates or inserts. The remaining amount decides whether save or
 * add-detail gets focus and whether save is enabled.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using dbAutoTrack.SmartUI;
using dbAutoTrack.eye.UserControls;
using dbAutoTrack.DataReports;
using selmero_logging;
using ANT_JANUS_CONTROLS_DLL;




namespace selmero
{
	public partial class transmainfrm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Collects the SEQUENCE of each row whose reconciled cell is "1" into a quoted,
        /// comma-separated list such as '101','102'. With nothing checked it falls back to the list
        /// saved under LASTRECSEQLIST. It then hands the list and the current account to
        /// reconcilefrm, and on OK clears the checks and reloads the register.
        /// </summary>
        private void reconcilebtn_Click(object sender, EventArgs e)
        {
            int ctr;
            string seqlist = "";
            dbutil dbu = new dbutil();
            // SelectionChanged is detached while rows are walked, so rawdata_SelectionChanged
            // doesn't run for each row touched; it is reattached right after the loop.
            rawdata.SelectionChanged -= new EventHandler(this.rawdata_SelectionChanged);
            ctr = 0;
            foreach (GridEXRow row in rawdata.GetRows())
            {
                // A null reconciled cell is skipped; markreconciledchecks puts null there for rows
                // whose CLEARED is filled, so such rows don't join the list.
                if (row.Cells["reconciled"].Value != null)
                {
                    if (row.Cells["reconciled"].Value.ToString() == "1")
                    {
                        seqlist = seqlist + "'" + row.Cells["SEQUENCE"].Value.ToString() + "'";
                        if (ctr < rawdata.RowCount - 1)
                            seqlist += ",";
                        ctr++;
                    }
                }
            }
            rawdata.SelectionChanged += new EventHandler(this.rawdata_SelectionChanged);
            if (seqlist.Length == 0)
            {
                // When nothing is checked in the grid, the previously saved list is read back from
                // the misc store.
                seqlist = dbu.getmiscvalue("LASTRECSEQLIST");
                if (seqlist.Length == 0)
                {
                    MessageBox.Show("No Transactions are Selected", "Information");
                    return;
                }
                else
                {
                    System.Windows.Forms.DialogResult selmode;

                    selmode = MessageBox.Show("No Transactions are Selected\n\nWould you like to use the transactions last selected?", "Information", MessageBoxButtons.YesNoCancel);
                    if (selmode == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    else if (selmode == System.Windows.Forms.DialogResult.No)
                    {
                        // Answering No also empties the saved list in the store, so the next click
                        // with nothing checked shows only the plain message.
                        dbu.setmiscvalue("LASTRECSEQLIST", "");
                        seqlist = "";
                        return;
                    }
                    else if (selmode == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The saved list is split into separate values, and seqlist is rebuilt
                        // from the rows that match one of them.
                        string[] seqarr = seqlist.Split(",".ToCharArray(), 999);
                        // seqlist starts again from empty, so only saved sequences that still
                        // appear in the grid are sent on.
                        seqlist = "";
                        rawdata.SelectionChanged -= new EventHandler(this.rawdata_SelectionChanged);
                        foreach (GridEXRow row in rawdata.GetRows())
                        {
                            // Runs only when the saved list from the last selection was accepted.
                            // Each saved sequence is compared whole with the row's sequence.
                            if (row.Cells["reconciled"].Value.ToString().Length > 0 && Array.Exists(seqarr, s => s.Trim(' ', '\'') == row.Cells["SEQUENCE"].Value.ToString()))
                            {
                                dbu.debugmessage("-->" + row.Cells["SEQUENCE"].Value.ToString());
                                // Each matched row is re-checked in the grid and added back in
                                // quoted form; for example the saved piece '1042' trims to 1042,
                                // matches a row, and is written out again as '1042'.
                                row.BeginEdit();
                                row.Cells["reconciled"].Value = 1;
                                row.EndEdit();
                                seqlist = seqlist + "'" + row.Cells["SEQUENCE"].Value.ToString() + "'";
                                if (ctr < rawdata.RowCount - 1)
                                    seqlist += ",";
                                ctr++;
                            }
                        }
                        rawdata.SelectionChanged += new EventHandler(this.rawdata_SelectionChanged);
                    }
                }

            }

            // reconcilefrm takes its inputs from controls named seqlist, acctname and acctid, so
            // those names must exist on that form; acctid gets the SEQUENCE of the account chosen
            // in acctlist.
            reconcilefrm reconfrm = new reconcilefrm();
            reconfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            reconfrm.Controls["seqlist"].Text = seqlist;
            reconfrm.Controls["acctname"].Text = acctlist.Text;
            reconfrm.Controls["acctid"].Text = acctlist.DropDownList.GetValue("SEQUENCE").ToString();
            System.Windows.Forms.DialogResult result;
            result = reconfrm.ShowDialog(this);
            // Only OK clears the reconciled checks and reloads the register for acctlist's value;
            // any other result leaves the checks in place.
            if (result == DialogResult.OK)
            {
                foreach (GridEXRow row in rawdata.GetRows())
                {
                    row.BeginEdit();
                    row.Cells["reconciled"].Value = 0;
                    row.EndEdit();
                }

                fillregister(acctlist.Value.ToString(), null);
            }
            reconfrm.Hide();
            reconfrm.Dispose();
        }

        /// <summary>
        /// Resets the reconciled column row by row: rows with a non-empty CLEARED get null, the
        /// rest false. rawdata.Row is moved first because GetValue and SetValue act on the current
        /// row.
        /// </summary>
        private void markreconciledchecks()
        {
            for (int i = 0; i < rawdata.RowCount; i++)
            {
                rawdata.Row = i;
                if (rawdata.GetValue("CLEARED").ToString().Length > 0)
                {
                    rawdata.SetValue("reconciled", null);
                }
                else
                {
                    rawdata.SetValue("reconciled", false);
                }

            }
        }

        /// <summary>
        /// The same row-by-row walk for the printed column, keyed on TRANS_TYPE: rows of type "2"
        /// get null, every other row false.
        /// </summary>
        private void markprintedchecks()
        {
            for (int i = 0; i < rawdata.RowCount; i++)
            {
                rawdata.Row = i;
                if (rawdata.GetValue("TRANS_TYPE").ToString() == "2")
                {
                    rawdata.SetValue("printed", null);
                }
                else
                {
                    rawdata.SetValue("printed", false);
                }

            }
        }
        
        /// <summary>
        /// Opens OFXimport modeless with this form as owner, so the handler returns at once.
        /// </summary>
        private void gobtn_Click(object sender, EventArgs e)
        {
            OFXimport ofimport = new OFXimport();
            ofimport.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ofimport.Show(this);
        }
        private void addeditamt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaves the opentry panel without saving: clears its mode and memo and puts the panel
        /// back on the opentry tab page.
        /// </summary>
        private void opentrycancel_Click(object sender, EventArgs e)
        {

            opentrymode.Text = "";
            opentrymemo.Text = "";
            opentry.Parent = accttrantabs.TabPages["opentry"];

            // Focus is chosen from the remaining amount as it stood before updateamtremaining
            // runs; the save button is enabled from the recalculated value.
            if((double)trn_amtremaining.Value==0)
                trn_save.Focus();
            else
                trndtl_add.Focus();

            updateamtremaining();
            if ((double)trn_amtremaining.Value == 0)
            {
                trn_save.Enabled = true;
            }

        }

        /// <summary>
        /// Writes the opentry panel's entry. In EDIT mode only a PRINCIPLEPAYMENT account is
        /// updated in place; otherwise new master and detail records are inserted, with the record
        /// type and the number of records set by the class dbu.tranclass returns. Afterwards the
        /// panel is reset and the remaining amount recomputed, as in opentrycancel_Click.
        /// </summary>
        private void opentrysave_Click(object sender, EventArgs e)
        {

            dbutil dbu = new dbutil();

            // An empty opentryacctid ends the save before any record is written or the panel is
            // reset.
            if (opentryacctid.Text.Length <= 0)
            {
                MessageBox.Show("Invalid account information", "Notice");
                return;
            }
            string acctclass;
            if (opentrymode.Text == "EDIT")
            {
                // In EDIT mode the class comes from the account of trn_trandetail's current row,
                // not from the accttype and addeditacct controls used for new entries.
                acctclass = dbu.tranclass(dbu.getaccttype(trn_trandetail.GetValue("ACCT_SEQ").ToString()), dbu.get_acct_num(trn_trandetail.GetValue("ACCT_SEQ").ToString()));
                switch (acctclass)
                {
                    case "PRINCIPLEPAYMENT":
                        // ACCT_TYPE "7" on the opentry account gives type "2"; failing that, "7"
                        // on the main account gives "1"; if neither is "7", opentry_trantype keeps
                        // its earlier text.
                        if (opentryacctlist.DropDownList.GetValue("ACCT_TYPE").ToString() == "7")
                        {
                            opentry_trantype.Text = "2";
                        }
                        else
                        {
                            if (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString() == "7")
                            {
                                opentry_trantype.Text = "1";
                            }
                            
                        }
                        updatemasterrecord(opentrymasterid.Text, "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text + " (PRINCIPLE PAYMENT)", opentryacctid.Text, opentrychange.Value.ToString(), "", opentrymemo.Text);
                        string acctdesc;
                        // The update is passed as a column-assignment fragment with single quotes
                        // in the memo doubled, so a memo of can't becomes [MEMO]='can''t'.
                        acctdesc = "AMOUNT=" + opentrychange.Value.ToString() + ",[MEMO]='" + opentrymemo.Text.Replace("'", "''") + "'";
                        updatedetailrecord(opentryid.Text, acctdesc);
                        break;
                    // Other classes in EDIT mode write nothing, but the panel is still reset
                    // below.
                    default:
                        break;
                }
            }
            else
            {
                // For new entries the class comes from the accttype control's text and the
                // addeditacct value.
                acctclass = dbu.tranclass(accttype.Text, addeditacct.Value.ToString());

                switch (acctclass)
                {
                    // Interest is written as two master/detail pairs: a type "2" master with an
                    // EXPENSE contra detail and a type "1" master with an INCOME contra detail.
                    // Each record draws its own sequence, so opentrymasterid and opentryid end up
                    // holding the second pair's ids.
                    case "INTERESTPAID":
                        
                        opentrymasterid.Text = dbu.getnextsequence();
                        // For a LINEOFCREDIT opentry account the type "2" master is labelled
                        // INTEREST PAID and the type "1" master INTEREST ACCRUED; the else branch
                        // swaps the two labels.
                        if (
                            dbu.tranclass(opentryacctlist.DropDownList.GetValue("ACCT_TYPE").ToString(),
                                          opentryacctlist.DropDownList.GetValue("ACCT").ToString()) == "LINEOFCREDIT")
                        {
                            opentrymasterid.Text = dbu.getnextsequence();
                            dbu.insertmasterrecord(opentrymasterid.Text, "2", "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text + " (INTEREST PAID)", opentryacctid.Text, addeditamt.Value.ToString(), "", opentrymemo.Text);
                            opentryid.Text = dbu.getnextsequence();
                            dbu.insertdetailrecord(null, opentryid.Text, opentrymasterid.Text, opentrydetailid.Text, dbu.get_contra_seq("EXPENSE"), trn_date.Text, opentrychange.Value.ToString(), opentrymemo.Text, "0", "None", "", "0", "", "true", "");
                            
                            opentrymasterid.Text = dbu.getnextsequence();
                            dbu.insertmasterrecord(opentrymasterid.Text, "1", "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text + " (INTEREST ACCRUED)", opentryacctid.Text, addeditamt.Value.ToString(), "", opentrymemo.Text); ;
                            opentryid.Text = dbu.getnextsequence();
                            dbu.insertdetailrecord(null, opentryid.Text, opentrymasterid.Text, opentrydetailid.Text, dbu.get_contra_seq("INCOME"), trn_date.Text, opentrychange.Value.ToString(), opentrymemo.Text, "0", "None", "", "0", "", "true", "");
                        }
                        else
                        {
                            // This branch uses the sequence taken just above the if for its first
                            // master.
                            dbu.insertmasterrecord(opentrymasterid.Text, "2", "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text + " (INTEREST ACCRUED)", opentryacctid.Text, addeditamt.Value.ToString(), "", opentrymemo.Text);
                            opentryid.Text = dbu.getnextsequence();
                            dbu.insertdetailrecord(null, opentryid.Text, opentrymasterid.Text, opentrydetailid.Text, dbu.get_contra_seq("EXPENSE"), trn_date.Text, opentrychange.Value.ToString(), opentrymemo.Text, "0", "None", "", "0", "", "true", "");
                            
                            opentrymasterid.Text = dbu.getnextsequence();
                            dbu.insertmasterrecord(opentrymasterid.Text, "1", "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text + " (INTEREST PAID)", opentryacctid.Text, addeditamt.Value.ToString(), "", opentrymemo.Text);;
                            opentryid.Text = dbu.getnextsequence();
                            dbu.insertdetailrecord(null, opentryid.Text, opentrymasterid.Text, opentrydetailid.Text, dbu.get_contra_seq("INCOME"), trn_date.Text, opentrychange.Value.ToString(), opentrymemo.Text, "0", "None", "", "0", "", "true", "");

                        }

                        break;
                    // A principal payment writes a single master/detail pair whose type follows
                    // the same "7" test as in EDIT mode.
                    case "PRINCIPLEPAYMENT":
                        opentrymasterid.Text = dbu.getnextsequence();
                        if (opentryacctlist.DropDownList.GetValue("ACCT_TYPE").ToString() == "7")
                        {
                            opentry_trantype.Text = "2";
                        }
                        else
                        {
                            if (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString() == "7")
                            {
                                opentry_trantype.Text = "1";
                            }

                        }
                        dbu.insertmasterrecord(opentrymasterid.Text, opentry_trantype.Text, "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text + " (PRINCIPLE PAYMENT)", opentryacctid.Text, addeditamt.Value.ToString(), "", opentrymemo.Text);
                        opentryid.Text = dbu.getnextsequence();
                        dbu.insertdetailrecord(null, opentryid.Text, opentrymasterid.Text, opentrydetailid.Text, opentrycontraid.Text, trn_date.Text, opentrychange.Value.ToString(), opentrymemo.Text, "0", "None", "", "0", "", "false", "");
                        break;
                    // Borrowed money uses the reverse mapping, "7" on the opentry account giving
                    // "1" and "7" on the main account giving "2", and the payee name gets no
                    // suffix.
                    case "BORROWEDMONEY":
                        opentrymasterid.Text = dbu.getnextsequence();
                        if (opentryacctlist.DropDownList.GetValue("ACCT_TYPE").ToString() == "7")
                        {
                            opentry_trantype.Text = "1";
                        }
                        else
                        {
                            if (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString() == "7")
                            {
                                opentry_trantype.Text = "2";
                            }

                        }
                        dbu.insertmasterrecord(opentrymasterid.Text, opentry_trantype.Text, "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text, opentryacctid.Text, addeditamt.Value.ToString(), "", opentrymemo.Text);
                        opentryid.Text = dbu.getnextsequence();
                        dbu.insertdetailrecord(null, opentryid.Text, opentrymasterid.Text, opentrydetailid.Text, opentrycontraid.Text, trn_date.Text, opentrychange.Value.ToString(), opentrymemo.Text, "0", "None", "", "0", "", "true", "");
                        break;
                    // Transfers and the default case use opentry_trantype as it already stands;
                    // transfers pass "false" where the default passes "true".
                    case "TRANSFERIN":
                    case "TRANSFEROUT":
                        opentrymasterid.Text = dbu.getnextsequence();
                        dbu.insertmasterrecord(opentrymasterid.Text, opentry_trantype.Text, "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text, opentryacctid.Text, addeditamt.Value.ToString(), "", opentrymemo.Text);
                        opentryid.Text = dbu.getnextsequence();
                        dbu.insertdetailrecord(null, opentryid.Text, opentrymasterid.Text, opentrydetailid.Text, opentrycontraid.Text, trn_date.Text, opentrychange.Value.ToString(), opentrymemo.Text, "0", "None", "", "0", "", "false", "");
                        break;
                    default:
                        opentrymasterid.Text = dbu.getnextsequence();
                        dbu.insertmasterrecord(opentrymasterid.Text, opentry_trantype.Text, "", trn_date.Text, opentry_payeeid.Text, opentry_payee.Text, opentryacctid.Text, addeditamt.Value.ToString(), "", opentrymemo.Text);
                        opentryid.Text = dbu.getnextsequence();
                        dbu.insertdetailrecord(null, opentryid.Text, opentrymasterid.Text, opentrydetailid.Text, opentrycontraid.Text, trn_date.Text, opentrychange.Value.ToString(), opentrymemo.Text, "0", "None", "", "0", "", "true", "");
                        break;
                }
            }
            // This reset runs on every path past the account check, including EDIT-mode classes
            // that wrote nothing.
            opentrymode.Text = "";
            opentrymemo.Text = "";
            opentry.Parent = accttrantabs.TabPages["opentry"];
            // Unlike the cancel handler, save also hides the panel.
            opentry.Visible = false;
            if ((double)trn_amtremaining.Value == 0)
                trn_save.Focus();
            else
                trndtl_add.Focus();
            updateamtremaining();
            if ((double)trn_amtremaining.Value == 0)
            {
                trn_save.Enabled = true;
            }
        }

        private void opentrycurbal_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Previews the opentry account's balance after the change. It fills opentrycurbal with the
        /// current balance, shows + or - in opentryaddsub and writes the result to opentrybal. For
        /// borrowed money and payments it also sets opentry_trantype, which opentrysave_Click later
        /// reads.
        /// </summary>
        private void opentryacctid_TextChanged(object sender, EventArgs e)
        {
            dbutil dbu = new dbutil();
            double curbal = 0;
            double newbal = 0;
            string accttype = "";
            string acctnum = "";
            // The account type and number come from the same places as in opentrysave_Click: the
            // current detail row in EDIT mode, the form's controls otherwise.
            if (opentrymode.Text == "EDIT")
            {
                accttype = dbu.getaccttype(trn_trandetail.GetValue("ACCT_SEQ").ToString());
                acctnum = dbu.get_acct_num(trn_trandetail.GetValue("ACCT_SEQ").ToString());
            }
            else
            {
                accttype = this.accttype.Text;
                acctnum = addeditacct.Text;
            }

            // Nothing is computed until both the current-balance and change fields have text.
            if (opentrycurbal.Text.Length > 0 && opentrychange.Text.Length > 0)
            {
                switch (dbu.tranclass(accttype, acctnum))
                {

                    // Borrowed money adds the change; for example a balance of 1200 and a change
                    // of 300 give 1500 with "+". For a main account of type "7" the absolute
                    // balance is used with type "1"; otherwise the signed balance with type "2".
                    case "BORROWEDMONEY":

                        try
                        {
                            if (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString() == "7")
                            {
                                opentry_trantype.Text = "1";
                                curbal = Math.Abs(dbu.getacctbal(opentryacctid.Text, opentrytable.Text, opentry_trantype.Text, null, null, null));
                                opentrycurbal.Value = curbal;
                                newbal = curbal + double.Parse(opentrychange.Value.ToString());
                                opentryaddsub.Text = "+";
                            }
                            else
                            {
                                opentry_trantype.Text = "2";
                                curbal = dbu.getacctbal(opentryacctid.Text, opentrytable.Text, opentry_trantype.Text, null, null, null);
                                opentrycurbal.Value = curbal;
                                newbal = curbal + double.Parse(opentrychange.Value.ToString());
                                opentryaddsub.Text = "+";
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    // Payments and interest subtract the change from the absolute balance, e.g.
                    // 1200 - 300 = 900 with "-". Only the type differs: "2" for a main account of
                    // type "7", "1" otherwise. An exception inside the try is swallowed, and
                    // newbal keeps its earlier value, 0 if it wasn't yet set.
                    case "PRINCIPLEPAYMENT":
                    case "INTERESTPAID":
                        try
                        {
                            if (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString() == "7")
                            {
                                opentry_trantype.Text = "2";
                                curbal = Math.Abs(dbu.getacctbal(opentryacctid.Text, opentrytable.Text, opentry_trantype.Text, null, null, null));
                                opentrycurbal.Value = curbal;
                                newbal = curbal - double.Parse(opentrychange.Value.ToString());
                                opentryaddsub.Text = "-";
                            }
                            else
                            {
                                opentry_trantype.Text = "1";
                                curbal = Math.Abs(dbu.getacctbal(opentryacctid.Text, opentrytable.Text, opentry_trantype.Text, null, null, null));
                                opentrycurbal.Value = curbal;
                                newbal = curbal - double.Parse(opentrychange.Value.ToString());
                                opentryaddsub.Text = "-";
                            }
                        }
                        catch (Exception)
                        {
                        }

                        break;
                    // These classes use opentry_trantype as it stands, keep the balance's sign and
                    // subtract. There is no try here, so a change value that double.Parse rejects
                    // raises its exception out of the handler.
                    case "TRANSFERIN":
                    case "FARMTAXES":
                    case "SALESTAX":
                        curbal = dbu.getacctbal(opentryacctid.Text, opentrytable.Text, opentry_trantype.Text, null, null, null);
                        opentrycurbal.Value = curbal;
                        newbal = curbal - double.Parse(opentrychange.Value.ToString());
                        opentryaddsub.Text = "-";
                        break;
                    // Any other class reads the balance with type "1" and adds the change.
                    default:
                        curbal = dbu.getacctbal(opentryacctid.Text, opentrytable.Text, "1", null, null, null);
                        opentrycurbal.Value = curbal;
                        newbal = curbal + double.Parse(opentrychange.Value.ToString());
                        opentryaddsub.Text = "+";
                        break;
                }
                // If a swallowed exception came before newbal was set, opentrybal shows "0".
                opentrybal.Text = newbal.ToString();
            }
        }

        /// <summary>
        /// Shows the recurring-transaction list for the selected payee. On OK the chosen template
        /// is loaded into rectraninfo, and its AMOUNT and TRANS_NAME fill the amount and memo
        /// fields. With no payee SEQUENCE only the not-found message is shown.
        /// </summary>
        private void trn_recurringbtn_Click(object sender, EventArgs e)
        {
            recurringtrans reth = new recurringtrans();
            reth.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            if (trn_payee.DropDownList.GetValue("SEQUENCE") != null)
            {
                reth.Text = "Pre-Defined Splits for " + trn_payee.DropDownList.GetValue("NAME").ToString();
                reth.Controls["vendorid"].Text = trn_payee.DropDownList.GetValue("SEQUENCE").ToString();
                if (reth.ShowDialog() == DialogResult.OK)
                {
                    fillrectraninfo(reth.Controls["rectranid"].Text);
                    // Reads from whichever row of rectraninfo fillrectraninfo left current.
                    trn_amount.Text= rectraninfo.GetValue("AMOUNT").ToString();
                    trn_memo.Text = rectraninfo.GetValue("TRANS_NAME").ToString();
                }
                reth.Hide();
                reth.Dispose();
                
            }
            else
            {
                MessageBox.Show("No Recurring Transactions Found for Selected Vendor","Not Found");
            }

        }
        /// <summary>
        /// Loads the payee's split templates and copies the payee's default AMOUNT and MEMO into
        /// the transaction fields; a null payee clears the split list instead.
        /// </summary>
        private void trn_payee_ValueChanged(object sender, EventArgs e)
        {
            // Pending window messages are processed before the handler detaches itself.
            Application.DoEvents();
            // Detached while the split combo and fields are filled so changes made here don't
            // re-enter the handler; any exception is swallowed, so the reattach at the end still
            // runs.
            trn_payee.ValueChanged  -= new System.EventHandler(this.trn_payee_ValueChanged);
            if (trn_payee.Value != null)
            {
                try
                {
                    fillsplitcombo();

                    // Defaults are copied only when the payee dropdown has rows and a selected
                    // index; otherwise the memo is cleared and the amount keeps its value.
                    if (trn_payee.DropDownList.RowCount > 0 && trn_payee.SelectedIndex >= 0)
                    {

                        // If this cast fails, the catch below swallows it and the memo keeps its
                        // previous text.
                        trn_amount.Value = (double)trn_payee.DropDownList.GetValue("AMOUNT");
                        trn_memo.Text = trn_payee.DropDownList.GetValue("MEMO").ToString();
                    }
                    else
                    {
                        trn_memo.Text = "";
                    }
                  
                }
                catch (Exception) { }

            }
            else
            {
                trn_splitlist.DropDownList.ClearStructure();
                trn_splitlist.Text = "";
            }
            trn_payee.ValueChanged += new System.EventHandler(this.trn_payee_ValueChanged);
        }



        private void trn_box_Paint(object sender, PaintEventArgs e)
        {

        }



        /// <summary>
        /// Replaces the transaction's detail lines with those of the chosen split template.
        /// Existing child records of masterid are deleted first, then one detail is inserted per
        /// template row. The amounts add up to trn_amount because the last row takes the remainder.
        /// </summary>
        private void trn_splitlist_ValueChanged(object sender, EventArgs e)
        {
            trn_splitlist.ValueChanged -= new System.EventHandler(this.trn_splitlist_ValueChanged);
            int i;
            double amt;
            dbutil dbu = new dbutil();

            // The deletion runs even when the new value is null, so clearing the split list also
            // removes the existing detail lines.
            deletechildrecords(this.masterid.Text);
            string transmemo;
            double amtsum=0;
            if (trn_splitlist.Value != null)
            {
                fillrectraninfo(trn_splitlist.Value.ToString());
                for (i = 0; i < rectraninfo.RowCount; i++)
                {
                    rectraninfo.Row = i;
                    // A positive AMOUNT is a fixed share; otherwise PERCENT of the transaction
                    // amount is used, e.g. 25 percent of 400 gives 100.
                    if ((double)rectraninfo.GetValue("AMOUNT") > 0)
                    {
                        amt = (double)rectraninfo.GetValue("AMOUNT");
                    }
                    else
                    {
                        amt = (double)trn_amount.Value * ((double)(rectraninfo.GetValue("PERCENT")) / 100);
                    }

                 

                    string dtli = dbu.getnextsequence();
                    if (rectraninfo.GetValue("USECHECKMEMO").ToString().ToUpper() == "TRUE")
                    {
                        transmemo = trn_memo.Text;
                    }
                    else
                    {
                        transmemo = rectraninfo.GetValue("MEMO").ToString();
                    }

                    amt = Math.Round(amt,2);
                    // The last row takes whatever is left after the rounded earlier rows, even if
                    // it has a fixed AMOUNT. For example, 100 split three ways at 33.33 percent
                    // gives 33.33, 33.33 and 100 - 66.66 = 33.34.
                    if (i == rectraninfo.RowCount - 1)
                    {
                        amt = (double)trn_amount.Value - amtsum;
                    }
                    amtsum = amtsum+amt;
                    
                    dbu.insertdetailrecord(null, dtli, this.masterid.Text, "", rectraninfo.GetValue("ACCT_SEQ").ToString(), trn_date.Text,
                                           amt.ToString("N2"), transmemo, "0", rectraninfo.GetValue("TAXTYPE").ToString(), rectraninfo.GetValue("CC_SEQ").ToString(), "", "","false","");

                       string accctnum = dbu.get_acct_num(rectraninfo.GetValue("ACCT_SEQ").ToString());
                       string acctbtype = dbu.getaccttype(rectraninfo.GetValue("ACCT_SEQ").ToString());

                       // An account numbered 5000 or above with type 30, on a transaction whose
                       // type isn't 2, opens the payroll advance dialog for this line. The account
                       // number, account type and transaction type must all parse as integers.
                       if (int.Parse(accctnum) >= 5000 && int.Parse(acctbtype) == 30 && int.Parse(trn_trantype.SelectedValue.ToString()) != 2)
                       {
                           payrolladvance advfrm = new payrolladvance();
                           advfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                           DialogResult advresult = advfrm.ShowDialog(this);
                           switch (advresult)
                           {
                               // OK refreshes the detail grid, moves to the detail1 tab, starts an
                               // add there, and loads the payroll and advance data for this line's
                               // account.
                               case DialogResult.OK:
                                   filldetail();
                                   updateamtremaining();
                                   accttrantabs.SelectedTab = accttrantabs.TabPages["detail1"];
                                   detail1_add_Click(null, null);
                                   fillpayrollinfo(rectraninfo.GetValue("ACCT_SEQ").ToString());
                                   fillpradvanceinfo(rectraninfo.GetValue("ACCT_SEQ").ToString());
                                   // On OK the loop goes on with the remaining template rows,
                                   // and the ValueChanged handler is reattached at the end.
                                   break;
                               // Retry records a payroll advance against the detail just inserted,
                               // using the whole transaction amount.
                               case DialogResult.Retry:
                                   detailid.Text = dtli;
                                   addeditamt.Value = trn_amount.Value;
                                   this.insertpayrolladvancerecord();
                                   break;
                               case DialogResult.Cancel:
                                   // Cancel removes dtli, the detail that was just inserted.
                                   deletedetailrecord(dtli, null);
                                   break;
                               default:
                                   break;
                           }

                       }
                    
                }
                // The detail grid is refreshed once after all template rows are written, and
                // rectraninfo's structure is then cleared.
                filldetail();
                rectraninfo.ClearStructure();
            }

            // This runs whether or not a template was chosen, since the deletion above has already
            // changed the detail lines.
            updateamtremaining();

            trn_splitlist.ValueChanged += new System.EventHandler(this.trn_splitlist_ValueChanged);
        }

        private void masterid_TextChanged(object sender, EventArgs e)
        {

        }

        private void currledgerid_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts the transaction into edit mode. trn_save takes trn_new's place, and the transaction
        /// box, detail grid and split list become editable. Every transaction-type panel except the
        /// selected one is disabled, so the type can't be switched while editing.
        /// </summary>
        private void trn_edit_Click(object sender, EventArgs e)
        {

            trn_save.Location = trn_new.Location;
            trn_save.Visible = true;
            trn_box.Enabled = true;
            trn_trandetail.Enabled = true;
            trn_splitlist.Enabled = true;
            trn_edit.Enabled = false;
            trn_save.BringToFront();
            trn_save.Enabled = true;
            trn_new.Visible = false;
            for (int i = 0; i < transtypepanel.Panels.Count; i++)
            {
                if (transtypepanel.SelectedPanel != transtypepanel.Panels[i])
                {
                    transtypepanel.Panels[i].Enabled = false;
                }
            }

            // Adding detail lines is allowed only while some amount is still unallocated.
            if ((double)trn_amtremaining.Value == 0)
            {
                trndtl_add.Enabled = false;
            }
            else
            {
                trndtl_add.Enabled = true;
            }
            trndtl_delete.Enabled = true;
            trndtl_edit.Enabled = true;
        }
        /// <summary>
        /// Saves the payroll box for the current detail line. If a payroll id exists, the old
        /// payroll record is deleted and written again under the same id; an empty id first gets a
        /// new sequence.
        /// </summary>
        private void detail1_addedit_prsavebtn_Click(object sender, EventArgs e)
        {
            dbutil dbu = new dbutil();
            detail1_payrollbox.Visible = false;

            if (detail1_addedit_payrollid.Text.Length > 0)
            {
                deletepayrollrecord(detail1_addedit_payrollid.Text);
            }
            else
            {
                detail1_addedit_payrollid.Text = dbu.getnextsequence();
            }
            insertpayrollrecord();
            // The net check amount becomes both the transaction amount and the amount of
            // trn_trandetail's current row; the main tab is then shown and the detail and
            // remaining amount refreshed.
            trn_amount.Value = detail1_addedit_prnetcheckamt.Value;
            updatedetailrecordamount(trn_trandetail.GetValue("SEQUENCE").ToString(), detail1_addedit_prnetcheckamt.Value.ToString());
            accttrantabs.SelectedTab = accttrantabs.TabPages["main"];
            filldetail();
            updateamtremaining();
        }
        


        
	}
}
