/*
 * Saves the detail-line editor of a transaction form and, for some account classes, hands off to a
 * follow-up panel or dialog. addeditsave_Click checks the two account combos. It then either
 * inserts a new detail row, allocating detail and master sequence numbers as needed, or updates an
 * existing row. Finally it refreshes the grid and the remaining amount to decide whether the save
 * or add button gets focus. For new rows whose class needs a counterpart entry, it fills and shows
 * the opentry or invpaymntbox panel, or runs a modal advance dialog, and usually returns early
 * with trn_save disabled. The two helper methods write amounts straight to the trandetl and
 * TRANMSTR tables through OleDb with positional ? parameters.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Helper_Classes;
using Janus.Windows.GridEX;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace selmero
{
    public partial class transmainfrm : Form
    {
        /// <summary>
        /// Handles the editor's save button. A blank detailid means a new row; otherwise the row
        /// already exists and is updated. Most new-row classes leave through an early return, which
        /// skips the shared refresh-and-focus tail at the end.
        /// </summary>
        private void addeditsave_Click(object sender, EventArgs e)
        {
            // All three fields must be non-empty, and the two account combos must not show the
            // same text. A blank acctid or identical combo texts both land here.
            if (addeditacct.Text.Length <= 0 || addeditacctlist.Text.Length <= 0 || acctid.Text.Length <= 0 ||
                addeditacct.Text == addeditacctlist.Text)
            {
                MessageBox.Show("Invalid Account Information - Please re-enter");
                // Clears both combos so the user has to pick the account again rather than
                // resubmit the rejected text.
                addeditacct.SelectedIndex = -1;
                addeditacctlist.SelectedIndex = -1;
                addeditacct.Focus();
            }
            else
            {
                // An empty detailid means this editor was opened for a new line; a filled one
                // means it edits a row already in trandetl.
                if (detailid.Text == "")
                {
                    dbutil db = new dbutil();
                    // Detail and master sequence numbers come from the same generator. masterid is
                    // only allocated when still empty, so later lines of the same transaction
                    // reuse the master number set by the first line.
                    detailid.Text = db.getnextsequence();
                    if (masterid.Text.Length == 0)
                    {
                        masterid.Text = db.getnextsequence();
                    }
                    string costcenterid; 

                    // The flag is stored as the text "true" or "false", taken from the sign combo
                    // next to the amount; any value other than "-" gives "false".
                    string onideal = "false";
                    if (addedittranaddsub.Text == "-")
                    {
                        onideal = "true";
                    }
                    else
                    {
                        onideal = "false";
                    }
                    
                    // With no cost center chosen, an empty string is stored instead of reading the
                    // SEQUENCE column of a missing drop-down row.
                    if (addeditcostcenter.SelectedItem != null)
                    {
                        costcenterid = addeditcostcenter.DropDownList.GetValue("SEQUENCE").ToString();
                    }
                    else
                    {
                        costcenterid = "";
                    }
                    // The sign combo next to the quantity decides the stored sign. For example, a
                    // quantity of 5 with "-" gives -5, and with any other text gives 5.
                    double totalamount = 0;
                    if (addeditqtyaddsub.Text == "-")
                    {
                        totalamount = (double) addeditqty.Value*-1;
                    }
                    else
                    {
                        totalamount = (double) addeditqty.Value;
                    }
                    
                    // The amount is passed as entered, unsigned; the amount's sign travels only as
                    // the onideal flag, while the quantity carries its own sign. Empty strings
                    // fill the unused positional arguments.
                    db.insertdetailrecord(null, detailid.Text, masterid.Text, "", acctid.Text, trn_date.Text,
                                          addeditamt.Value.ToString(), addeditmemocombo.Text, totalamount.ToString(), 
                                          addedittaxtype.Value.ToString(), costcenterid, "", "", onideal, "");
                    // Sets the opentry panel's mode before any branch below shows that panel.
                    opentrymode.Text = "NEW";
                    // tranclass is evaluated twice with the same arguments: once for the debug
                    // output and once for the switch. A class not listed below falls through to
                    // the shared tail.
                    db.debugmessage(db.tranclass(accttype.Text, addeditacct.Value.ToString()));
                    switch (db.tranclass(accttype.Text, addeditacct.Value.ToString()))
                    {
                        // BORROWEDMONEY lists all liability accounts, takes its contra number from
                        // get_contra_seq("EXPENSE") and sets transaction type "2". The liability
                        // cases that follow use "INCOME" and type "1" instead.
                        case "BORROWEDMONEY":
                            fillopentryacctcombo("liabilty", "");
                            opentryaccttypelabel.Text = "Liability Account";
                            opentrydetailid.Text = detailid.Text;
                            opentrychange.Text = addeditamt.Text;
                            opentrycontraid.Text = db.get_contra_seq("EXPENSE");
                            opentry_trantype.Text = "2";
                            opentry_payee.Text = trn_payee.Text;
                            // With no payee selected, the payee id is left empty rather than
                            // reading trn_payee.Value.
                            if (trn_payee.SelectedIndex == -1)
                            {
                                opentry_payeeid.Text = "";
                            }
                            else
                            {
                                opentry_payeeid.Text = trn_payee.Value.ToString();
                            }
                            // Reparents the counterpart panel onto the main tab and places it
                            // where the line editor sits, so it takes the editor's spot once the
                            // editor is hidden below.
                            opentry.Parent = accttrantabs.TabPages["main"];
                            opentry.Location = addedittrans.Location;
                            opentryacctid.Text = "";
                            opentry.Visible = true;
                            opentrymarketvaluebox.Visible = true;
                            opentry.BringToFront();
                            // Refreshing here makes the just-inserted row show in the grid and
                            // counts it in the remaining amount before the user works in the
                            // panel.
                            filldetail();
                            updateamtremaining();
                            // Save stays disabled while the panel is open. The return below skips
                            // the shared tail, so the save and add buttons are not re-enabled
                            // here.
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            // Detaches the editor combos' selection handlers, as the shared tail
                            // does. Anything that needs them again must re-add them.
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            opentryacct.Text = "";
                            opentryacctlist.Text = "";
                            opentryacctlist.Focus();
                            // Zeroes the balance boxes so figures from an earlier use of the panel
                            // do not carry over before an account is picked.
                            opentrycurbal.Value = 0;
                            opentrybal.Value = 0;
                            opentryacctid.Text = "";
                            return;
                        // FARMTAXES works like the branch above but narrows the liability list
                        // with "3", uses the INCOME contra number and sets transaction type "1".
                        case "FARMTAXES":
                            fillopentryacctcombo("liabilty", "3");
                            opentryaccttypelabel.Text = "Liability Account";
                            opentrydetailid.Text = detailid.Text;
                            opentrychange.Text = addeditamt.Text;
                            opentrycontraid.Text = db.get_contra_seq("INCOME");
                            opentry_trantype.Text = "1";
                            opentry_payee.Text = trn_payee.Text;
                            if (trn_payee.SelectedIndex == -1)
                            {
                                opentry_payeeid.Text = "";
                            }
                            else
                            {
                                opentry_payeeid.Text = trn_payee.Value.ToString();
                            }
                            opentry.Parent = accttrantabs.TabPages["main"];
                            opentry.Location = addedittrans.Location;
                            opentryacctid.Text = "";
                            opentry.Visible = true;
                            opentrymarketvaluebox.Visible = true;
                            opentry.BringToFront();
                            filldetail();
                            updateamtremaining();
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            opentryacct.Text = "";
                            opentryacctlist.Text = "";
                            opentryacctlist.Focus();
                            opentrycurbal.Value = 0;
                            opentrybal.Value = 0;
                            return;
                        // SALESTAX is the same as FARMTAXES except that the liability list filter
                        // is "8".
                        case "SALESTAX":
                            fillopentryacctcombo("liabilty", "8");
                            opentryaccttypelabel.Text = "Liability Account";
                            opentrydetailid.Text = detailid.Text;
                            opentrychange.Text = addeditamt.Text;
                            opentrycontraid.Text = db.get_contra_seq("INCOME");
                            opentry_trantype.Text = "1";
                            opentry_payee.Text = trn_payee.Text;
                            if (trn_payee.SelectedIndex == -1)
                            {
                                opentry_payeeid.Text = "";
                            }
                            else
                            {
                                opentry_payeeid.Text = trn_payee.Value.ToString();
                            }
                            opentry.Parent = accttrantabs.TabPages["main"];
                            opentry.Location = addedittrans.Location;
                            opentryacctid.Text = "";
                            opentry.Visible = true;
                            opentrymarketvaluebox.Visible = true;
                            opentry.BringToFront();
                            filldetail();
                            updateamtremaining();
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            opentryacct.Text = "";
                            opentryacctlist.Text = "";
                            opentryacctlist.Focus();
                            opentrycurbal.Value = 0;
                            opentrybal.Value = 0;
                            return;
                        // INTERESTPAID uses the unfiltered liability list with its own label.
                        // Unlike the other opentry branches, it hides opentrymarketvaluebox.
                        case "INTERESTPAID":
                            fillopentryacctcombo("liabilty", "");
                            opentryaccttypelabel.Text = "Apply Interest Payment to Liability Account";
                            opentrydetailid.Text = detailid.Text;
                            opentrychange.Text = addeditamt.Text;
                            opentrycontraid.Text = db.get_contra_seq("INCOME");
                            opentry_trantype.Text = "1";
                            opentry_payee.Text = trn_payee.Text;
                            if (trn_payee.SelectedIndex == -1)
                            {
                                opentry_payeeid.Text = "";
                            }
                            else
                            {
                                opentry_payeeid.Text = trn_payee.Value.ToString();
                            }
                            opentry.Parent = accttrantabs.TabPages["main"];
                            opentry.Location = addedittrans.Location;
                            opentryacctid.Text = "";
                            opentry.Visible = true;
                            opentrymarketvaluebox.Visible = false;
                            opentry.BringToFront();
                            filldetail();
                            updateamtremaining();
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            opentryacct.Text = "";
                            opentryacctlist.Text = "";
                            opentryacctlist.Focus();
                            opentrycurbal.Value = 0;
                            opentrybal.Value = 0;
                            opentryacctid.Text = "";
                            return;
                        // PRINCIPLEPAYMENT matches INTERESTPAID's list and contra setup, but keeps
                        // the market value box visible and uses the plain label.
                        case "PRINCIPLEPAYMENT":
                            fillopentryacctcombo("liabilty", "");
                            opentryaccttypelabel.Text = "Liability Account";
                            opentrydetailid.Text = detailid.Text;
                            opentrychange.Text = addeditamt.Text;
                            opentrycontraid.Text = db.get_contra_seq("INCOME");
                            opentry_trantype.Text = "1";
                            opentry_payee.Text = trn_payee.Text;
                            if (trn_payee.SelectedIndex == -1)
                            {
                                opentry_payeeid.Text = "";
                            }
                            else
                            {
                                opentry_payeeid.Text = trn_payee.Value.ToString();
                            }
                            opentry.Parent = accttrantabs.TabPages["main"];
                            opentry.Location = addedittrans.Location;
                            opentryacctid.Text = "";
                            opentry.Visible = true;
                            opentrymarketvaluebox.Visible = true;
                            opentry.BringToFront();
                            filldetail();
                            updateamtremaining();
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            opentryacct.Text = "";
                            opentryacctlist.Text = "";
                            opentryacctlist.Focus();
                            opentrycurbal.Value = 0;
                            opentrybal.Value = 0;
                            opentryacctid.Text = "";
                            return;
                        // RECEIVABLE switches the panel to asset accounts filtered by "22", with
                        // the INCOME contra number and type "1".
                        case "RECEIVABLE":
                            fillopentryacctcombo("Assets", "22");
                            opentryaccttypelabel.Text = "Asset Account";
                            opentrydetailid.Text = detailid.Text;
                            opentrychange.Text = addeditamt.Text;
                            opentrycontraid.Text = db.get_contra_seq("INCOME");
                            opentry_trantype.Text = "1";
                            opentry_payee.Text = trn_payee.Text;
                            if (trn_payee.SelectedIndex == -1)
                            {
                                opentry_payeeid.Text = "";
                            }
                            else
                            {
                                opentry_payeeid.Text = trn_payee.Value.ToString();
                            }
                            opentry.Parent = accttrantabs.TabPages["main"];
                            opentry.Location = addedittrans.Location;
                            opentryacctid.Text = "";
                            opentry.Visible = true;
                            opentrymarketvaluebox.Visible = true;
                            opentry.BringToFront();
                            filldetail();
                            updateamtremaining();
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            opentryacct.Text = "";
                            opentryacctlist.Text = "";
                            opentryacctlist.Focus();
                            opentrycurbal.Value = 0;
                            opentrybal.Value = 0;
                            opentryacctid.Text = "";
                            return;
                        // TRANSFERIN fills the asset list with the filter "1,2,3,10,21,20" and
                        // takes its contra number from the opposite direction,
                        // get_transfer_seq("OUT").
                        case "TRANSFERIN":
                            fillopentryacctcombo("Assets", "1,2,3,10,21,20");
                            opentryaccttypelabel.Text = "Asset Account";
                            opentrydetailid.Text = detailid.Text;
                            opentrychange.Text = addeditamt.Text;
                            opentrycontraid.Text = db.get_transfer_seq("OUT");
                            opentry_trantype.Text = "1";
                            // The panel's payee text is built from the current account list's
                            // text, while the payee id below still comes from trn_payee.
                            opentry_payee.Text = "TRANSFER TO " + acctlist.Text;
                            if (trn_payee.SelectedIndex == -1)
                            {
                                opentry_payeeid.Text = "";
                            }
                            else
                            {
                                opentry_payeeid.Text = trn_payee.Value.ToString();
                            }
                            opentry.Parent = accttrantabs.TabPages["main"];
                            opentry.Location = addedittrans.Location;
                            opentryacctid.Text = "";
                            opentry.Visible = true;
                            opentrymarketvaluebox.Visible = true;
                            opentry.BringToFront();
                            filldetail();
                            updateamtremaining();
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            opentryacct.Text = "";
                            opentryacctlist.Text = "";
                            opentryacctlist.Focus();
                            opentrycurbal.Value = 0;
                            opentrybal.Value = 0;
                            return;
                        // TRANSFEROUT picks liability or asset accounts from whichever
                        // transtypepanel page is selected. Both choices set transaction type "2",
                        // and the contra number comes from get_transfer_seq("IN").
                        case "TRANSFEROUT":
                            if (transtypepanel.SelectedPanel.Name == "liabilitypanel")
                            {
                                fillopentryacctcombo("liabilty", "");
                                opentryaccttypelabel.Text = "Liability Account";
                                opentry_trantype.Text = "2";
                            }
                            else
                            {
                                fillopentryacctcombo("assets", "1,2,3,10,21,20");
                                opentryaccttypelabel.Text = "Asset Account";
                                opentry_trantype.Text = "2";
                            }
                            opentrydetailid.Text = detailid.Text;
                            opentrychange.Text = addeditamt.Text;
                            opentrycontraid.Text = db.get_transfer_seq("IN");
                            // The payee text mirrors TRANSFERIN's, built from acctlist with "FROM"
                            // in place of "TO".
                            opentry_payee.Text = "TRANSFER FROM " + acctlist.Text;
                            if (trn_payee.SelectedIndex == -1)
                            {
                                opentry_payeeid.Text = "";
                            }
                            else
                            {
                                opentry_payeeid.Text = trn_payee.Value.ToString();
                            }
                            opentry.Parent = accttrantabs.TabPages["main"];
                            opentry.Location = addedittrans.Location;
                            opentryacctid.Text = "";
                            opentry.Visible = true;
                            opentrymarketvaluebox.Visible = true;
                            opentry.BringToFront();
                            filldetail();
                            updateamtremaining();
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            opentryacct.Text = "";
                            opentryacctlist.Text = "";
                            opentryacctlist.Focus();
                            opentrycurbal.Value = 0;
                            opentrybal.Value = 0;
                            return;
                        // A/R opens the invoice payment box instead of opentry. It links the box
                        // to the account's SEQUENCE column and to the detail and master rows just
                        // written.
                        case "A/R":
                            invpaymntbox.Parent = accttrantabs.TabPages["main"];
                            invpaymntacctid.Text =
                                addeditacct.DropDownList.GetValue("SEQUENCE").ToString();
                            invpaymntdetailid.Text = detailid.Text;
                            invpaymntmasterid.Text = masterid.Text;
                            // Clears the invoice number and zeroes the three totals before
                            // refilling the invoice list, so nothing from a previous invoice
                            // remains.
                            invpaymntnumlist.Text = "";
                            invpaymntbal.Value = 0;
                            invpaymntcurrent.Value = 0;
                            invpaymnttotal.Value = 0;
                            fillinvpaymntnumlistcombo();
                            // Transaction type "1" labels the amount "Credit"; every other type
                            // labels it "Payment".
                            if (trn_trantype.SelectedValue.ToString() == "1")
                            {
                                invpaymntcredlbl.Text = "Credit";
                            }
                            else
                            {
                                invpaymntcredlbl.Text = "Payment";
                            }
                            invpaymntamt.Text = addeditamt.Text;
                            invpaymntbox.Location = addedittrans.Location;
                            invpaymntbox.Visible = true;
                            invpaymntbox.BringToFront();
                            filldetail();
                            updateamtremaining();
                            trn_save.Enabled = false;
                            addedittrans.Visible = false;
                            addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                            addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
                            invpaymntnumlist.Focus();
                            return;
                        // MILKSALE shows the milkadvance dialog modally over this form. The result
                        // decides whether to refresh and return, insert an advance record and
                        // continue, or undo the line.
                        case "MILKSALE":
                            var form2 = new milkadvance();
                            form2.StartPosition = FormStartPosition.CenterParent;
                            var result2 = form2.ShowDialog(this);
                            switch (result2)
                            {
                                case DialogResult.OK:
                                    filldetail();
                                    updateamtremaining();
                                    accttrantabs.SelectedTab = accttrantabs.TabPages["detail1"];
                                    // Calls the detail tab's add handler directly with null sender
                                    // and args, after switching to that tab.
                                    detail1_add_Click(null, null);


                                    // Reads ACCT_SEQ from whichever trn_trandetail row is current
                                    // after the refresh and the add call.
                                    fillmtranadvanceinfo(trn_trandetail.GetValue("ACCT_SEQ").ToString());
                                    addedittrans.Visible = false;
                                    return;
                                // Retry inserts the advance record and then breaks out of both
                                // switches into the shared tail, which hides the editor and resets
                                // the buttons.
                                case DialogResult.Retry:
                                    insertmilktranadvance();
                                    break;
                                case DialogResult.Cancel:
                                    // Cancel deletes the detail row inserted above and returns
                                    // before the shared tail. The editor is neither hidden nor
                                    // refreshed here.
                                    deletedetailrecord(detailid.Text, null);
                                    return;
                            }
                            // Any other dialog result also reaches the shared tail, leaving the
                            // inserted row in place.
                            break;
                        case "OTHER":
                            // All three values must parse as integers or int.Parse throws. For
                            // example, account 5100 with ACCT_TYPE 30 on transaction type 1 opens
                            // the payroll dialog, while account 4999, or any account on type 2,
                            // goes straight to the shared tail.
                            if ((int.Parse(addeditacct.Value.ToString()) >= 5000) &&
                                int.Parse(addeditacct.DropDownList.GetValue("ACCT_TYPE").ToString()) == 30 &&
                                int.Parse(trn_trantype.SelectedValue.ToString()) != 2)
                            {
                                var form = new payrolladvance();
                                form.StartPosition = FormStartPosition.CenterParent;
                                var result = form.ShowDialog(this);
                                // Processes pending window messages after the modal dialog closes
                                // and before acting on its result.
                                Application.DoEvents();
                                switch (result)
                                {
                                    // OK mirrors the milk sale path. After the add call, it fills
                                    // both payroll and advance details for the current grid row's
                                    // ACCT_SEQ.
                                    case DialogResult.OK:
                                        filldetail();
                                        updateamtremaining();
                                        accttrantabs.SelectedTab = accttrantabs.TabPages["detail1"];
                                        detail1_add_Click(null, null);
                                        fillpayrollinfo(trn_trandetail.GetValue("ACCT_SEQ").ToString());
                                        fillpradvanceinfo(trn_trandetail.GetValue("ACCT_SEQ").ToString());
                                        accttrantabs.SelectedTab = accttrantabs.TabPages["detail1"];
                                        addedittrans.Visible = false;
                                        return;
                                    // Retry inserts the payroll advance record and continues into
                                    // the shared tail.
                                    case DialogResult.Retry:
                                        insertpayrolladvancerecord();

                                        break;
                                    // Cancel removes the just-inserted detail row and returns
                                    // without running the shared tail.
                                    case DialogResult.Cancel:
                                        deletedetailrecord(detailid.Text, null);
                                        return;
                                }
                            }

                            break;
                    }
                }
                else
                {
                    // Editing path: the row is rewritten from the editor, and then every row that
                    // points to it through TD_SEQ gets the new amount, along with its master
                    // amount.
                    updatedetailrecord(null, null);
                    updateopentryrecordamount(detailid.Text, addeditamt.Value.ToString());
                    //Single Entry Tran       
                    if (trn_trandetail.RowCount == 2 && trnmode.Text != "EDIT")
                    {
                        // With exactly two rows, the current row is the one just edited, and the
                        // other row is chosen. Current row 1 selects row 0; any other current row
                        // selects row 1.
                        int row;
                        if (trn_trandetail.Row == 1)
                        {
                            row = 0;
                        }
                        else
                        {
                            row = 1;
                        }
                        trn_trandetail.Row = row;
                        // The other row takes whatever remains of the transaction total. For
                        // example, trn_amount 100 with an edited amount of 30 writes 70 to the
                        // other row.
                        double amt = (double) trn_amount.Value - (double) addeditamt.Value;
                        // Updates the other row by its SEQUENCE, along with any rows linked to it
                        // through TD_SEQ.
                        updatedetailrecordamount(trn_trandetail.GetValue("SEQUENCE").ToString(), amt.ToString());
                    }
                }
                // Shared tail, reached by the edit path, by new lines whose class returned nothing
                // early, and by the dialog Retry results.
                filldetail();
                updateamtremaining();
                addedittrans.Visible = false;
                // Only an exact zero remaining enables save and disables adding. Any other amount,
                // positive or negative, sends focus to the add button.
                if ((double) trn_amtremaining.Value == 0)
                {
                    trn_save.Enabled = true;
                    trndtl_add.Enabled = false;
                    trn_save.Focus();
                }
                else
                {
                    trndtl_add.Enabled = true;
                    trndtl_add.Focus();
                }
                // Detaches the combo selection handlers after every save through this tail;
                // anything that needs them again has to re-add them.
                addeditacctlist.DropDownList.SelectionChanged -= addeditacctlist_DropDownList_SelectionChanged;
                addeditacct.DropDownList.SelectionChanged -= addeditacct_DropDownList_SelectionChanged;
            }
        }

        /// <summary>
        /// Sets AMOUNT on a trandetl row and on all rows whose TD_SEQ points to it, using its own
        /// connection to the current ledger.
        /// </summary>
        private void updatedetailrecordamount(string seq, string amt)
        {
            string updatestr = "";

            OleDbDataAdapter dm;
            OleDbCommand cmd;
            string tablestr = "";

            
            tablestr = "trandetl";

            dbutil db = new dbutil();
            // Each call opens its own connection, built from mainfrm.currentledger, and closes it
            // at the end, after the single update.
            var conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            cmd = conn.CreateCommand();
            dm = new OleDbDataAdapter();

            // Runs the memo combo text through cleanstr and writes it back into the control; the
            // update below does not read it.
            addeditmemocombo.Text = db.cleanstr(addeditmemocombo.Text);

            // The seq value matches either the row's own SEQUENCE or a linked row's TD_SEQ, so one
            // statement updates the row and its linked rows together.
            updatestr = "update " + tablestr +
                        " set AMOUNT=? where [SEQUENCE]=? OR TD_SEQ=?";
            cmd.CommandText = updatestr;
            // OleDb binds ? markers by position, not by name. The values must be added in the
            // order amount, then seq twice. A null becomes an empty string.
            cmd.Parameters.AddWithValue("?", amt ?? "");
            cmd.Parameters.AddWithValue("?", seq ?? "");
            cmd.Parameters.AddWithValue("?", seq ?? "");
            dm.UpdateCommand = cmd;
            // The command runs directly. The adapter only holds it as its UpdateCommand, and no
            // DataSet is filled or updated.
            dm.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Writes a new amount to the trandetl rows linked through TD_SEQ, and not to the row with
        /// that SEQUENCE. It then writes the same amount to the TRANMSTR rows those linked rows
        /// belong to.
        /// </summary>
        private void updateopentryrecordamount(string seq, string amt)
        {
            string updatestr = "";

            OleDbDataAdapter dm;
            OleDbCommand cmd;
            string tablestr = "";

            tablestr = "trandetl";

            dbutil db = new dbutil();
            var conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            cmd = conn.CreateCommand();
            dm = new OleDbDataAdapter();

            addeditmemocombo.Text = db.cleanstr(addeditmemocombo.Text);

            // Only rows whose TD_SEQ equals seq change. The row with that SEQUENCE itself is left
            // alone; updatedetailrecord writes it from the editor.
            updatestr = "update " + tablestr +
                        " set AMOUNT=? where TD_SEQ=?";
            cmd.CommandText = updatestr;
            cmd.Parameters.AddWithValue("?", amt ?? "");
            cmd.Parameters.AddWithValue("?", seq ?? "");
            dm.UpdateCommand = cmd;
            dm.UpdateCommand.ExecuteNonQuery();
            // The subquery joins TRANMSTR to TRANDETL on TM_SEQ and keeps the masters of the rows
            // with TD_SEQ equal to seq. Every such master gets the same AMOUNT.
            updatestr = "update TRANMSTR set AMOUNT=? WHERE [SEQUENCE] IN ( select TRANMSTR.[SEQUENCE] from TRANMSTR,TRANDETL where TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ and TRANDETL.TD_SEQ=? ) ";
            cmd.CommandText = updatestr;
            // The same command object is reused. Clearing removes the first statement's two
            // positional values, so the new amount and seq bind to this statement's markers in
            // order.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("?", amt ?? "");
            cmd.Parameters.AddWithValue("?", seq ?? "");
            dm.UpdateCommand = cmd;
            dm.UpdateCommand.ExecuteNonQuery();

            // Both updates run on the same open connection with no transaction around them. The
            // first update stays written even if the second fails.
            conn.Close();
        }
    }
}
