/*
 * Sets up the transaction-entry part of the main transaction form for whichever register account
 * is picked, and keeps it in step when the user changes the transaction type, the amount, or asks
 * to edit a detail line. acctlist_ValueChanged is the entry point. It records the chosen account,
 * relabels the three trn_trantype items for the selected panel and ACCT_TYPE, loads the register,
 * and finishes with set_transaction_UI. set_transaction_UI colours and positions trn_box according
 * to the position of the selected item, and sets the number and payee captions according to that
 * item's Value. Both methods read the same shared state: the selected panel, the acctlist row and
 * trn_trantype.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using Janus.Windows.Common;
using Janus.Windows.CalendarCombo;

using Janus.Windows.GridEX.EditControls;
using System.Security.Cryptography;
using Npgsql;
using ThoughtWorks.QRCode.Codec;


namespace selmero
{
	public partial class transmainfrm : System.Windows.Forms.Form
	{
        #region account registers
        /// <summary>
        /// Handles a new account selection. Every control that depends on the account is reset
        /// before the register is filled, so nothing from the previously selected account carries
        /// over.
        /// </summary>
        private void acctlist_ValueChanged(object sender, EventArgs e)
        {
            dbutil dbutil = new dbutil();
            // The account's SEQUENCE is kept in currentacctseq and saved to the current profile as
            // LASTTRANACCTSEQ.
            currentacctseq = acctlist.DropDownList.GetValue("SEQUENCE").ToString();
            dbutil.setprofilevalue(mainfrm.currentprofile, "LASTTRANACCTSEQ", currentacctseq);

            // These are the reconcile-date defaults. Only the billing and receivables cases below
            // change them, so every other account type ends up with the reconciled checkbox
            // showing.
            reconciledatelabel.Text = "Date Reconciled";
            trn_reconciled.Visible = true;
            trn_reconciled.BringToFront();
            datepaidcombo.Visible = false;


            accttrantabs.SelectedTab = accttrantabs.TabPages["main"];
            masterid.Text = "";
            detailid.Text = "";
            acctid.Text = "";
            // The credit-card statement cancel handler is called directly with null arguments to
            // close any statement work left open. The process button is then hidden, and only the
            // liability checking case shows it again.
            this.ccstmntcancel_Click(null, null);
            ccstmntprocess.Visible = false;
            createinvoicebtn.Visible = false;
            viewfwdconbtn.Visible = false;
            // By default Panel2 keeps its size. Billing accounts switch this to Panel1 when they
            // show the invoice button.
            splitContainer1.FixedPanel = FixedPanel.Panel2;
            acctlist.DropDownList.AutoSizeColumns();
            Janus.Windows.UI.CommandBars.UIContextMenu q;
            Janus.Windows.UI.CommandBars.UICommandManager p;
            // Panels are matched by Name here, while set_transaction_UI matches them by Text.
            // trn_trantype always has three items, and their Value codes are 1 for the decreasing
            // kind (check, withdrawal, decrease), 2 for the increasing kind (deposit, increase)
            // and 3 for transfer. An item with Value -1 and empty text is a blank slot.
            switch (transtypepanel.SelectedPanel.Name)
            {
                case "assetpanel":
                    // Asset accounts are split by ACCT_TYPE. Checking, savings and cash get
                    // banking wording, and everything else gets Decrease/Increase/Transfer with
                    // Increase preselected.
                    switch (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString())
                    {
                        case "1":  //Checking   
                            trn_trantype.Items[0].Text = "Check";
                            trn_trantype.Items[0].Value = 1;
                            trn_trantype.Items[1].Text = "Deposit";
                            trn_trantype.Items[1].Value = 2;
                            trn_trantype.Items[2].Text = "Withdrawal";
                            trn_trantype.Items[2].Value = 3;
                            trn_trantype.SelectedIndex = 0;
                            break;
                        case "2":  //Savings   
                            trn_trantype.Items[0].Text = "Withdrawal";
                            trn_trantype.Items[0].Value = 1;
                            trn_trantype.Items[1].Text = "Deposit";
                            trn_trantype.Items[1].Value = 2;
                            // Savings has no third transaction kind, so the slot is blanked with
                            // Value -1. The label switch in set_transaction_UI then falls to its
                            // default for it.
                            trn_trantype.Items[2].Text = "";
                            trn_trantype.Items[2].Value = -1;
                            trn_trantype.SelectedIndex = 0;
                            break;
                        case "3":  //Cash   
                            trn_trantype.Items[0].Text = "Withdrawal";
                            trn_trantype.Items[0].Value = 1;
                            trn_trantype.Items[1].Text = "Deposit";
                            trn_trantype.Items[1].Value = 2;
                            trn_trantype.Items[2].Text = "";
                            trn_trantype.Items[2].Value = -1;
                            trn_trantype.SelectedIndex = 0;
                            break;
                        case "10":  //BILL-ARANDUE              
                            // Billing accounts need the billing feature in the license. With it,
                            // the invoice button and the date-paid combo take the place of the
                            // reconciled checkbox.
                            if (license.is_feature_available(license.FUNCTION_BILLING))
                            {
                                trn_trantype.Items[0].Text = "Decrease";
                                trn_trantype.Items[0].Value = 1;
                                trn_trantype.Items[1].Text = "Increase";
                                trn_trantype.Items[1].Value = 2;
                                trn_trantype.Items[2].Text = "Transfer";
                                trn_trantype.Items[2].Value = 3;
                                trn_trantype.SelectedIndex = 1;

                                createinvoicebtn.Visible = true;
                                splitContainer1.FixedPanel = FixedPanel.Panel1;
                                createinvoicebtn.BringToFront();
                                datepaidcombo.Visible = true;
                                datepaidcombo.BringToFront();
                                datepaidcombo.Text = "";
                                trn_reconciled.Visible = false;
                            }
                            else
                            {
                                // Without the feature, the account list is reset to its first
                                // entry and the handler returns. None of the relabelling, register
                                // loading or layout below runs.
                                MessageBox.Show("Your license does not include the Billing Module");
                                acctlist.SelectedIndex = 0;
                                return;
                            }
                            break;
                        // Receivables show the forward button and hide the reconciled checkbox,
                        // and the reconcile label is blanked as well.
                        case "23":  //DBT-RECEIVABLES              
                            trn_trantype.Items[0].Text = "Decrease";
                            trn_trantype.Items[0].Value = 1;
                            trn_trantype.Items[1].Text = "Increase";
                            trn_trantype.Items[1].Value = 2;
                            trn_trantype.Items[2].Text = "Transfer";
                            trn_trantype.Items[2].Value = 3;
                            trn_trantype.SelectedIndex = 1;
                            viewfwdconbtn.Visible = true;
                            trn_reconciled.Visible = false;
                            reconciledatelabel.Text = "";
                            break;
                        default:
                            trn_trantype.Items[0].Text = "Decrease";
                            trn_trantype.Items[0].Value = 1;
                            trn_trantype.Items[1].Text = "Increase";
                            trn_trantype.Items[1].Value = 2;
                            trn_trantype.Items[2].Text = "Transfer";
                            trn_trantype.Items[2].Value = 3;
                            trn_trantype.SelectedIndex = 1;
                            break;
                    }
                    companyinfo.Visible = true;
                    signature.Visible = true;
                    break;
                case "liabilitypanel":
                    // On the liability panel, items 0 and 1 are swapped compared with assets:
                    // Increase (Value 2) comes first and Decrease (Value 1) second. SelectedIndex
                    // 1 therefore still preselects Decrease.
                    switch (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString())
                    {
                        case "1":  //Checking                
                            trn_trantype.Items[0].Text = "Increase";
                            trn_trantype.Items[0].Value = 2;
                            trn_trantype.Items[1].Text = "Decrease";
                            trn_trantype.Items[1].Value = 1;
                            trn_trantype.Items[2].Text = "Transfer";
                            trn_trantype.Items[2].Value = 3;
                            trn_trantype.SelectedIndex = 1;
                            ccstmntprocess.Visible = true;
                            ccstmntprocess.BringToFront();
                            break;
                        // For a line of credit, item 0 is Deposit (Value 2) and item 1 is Check
                        // (Value 1). With SelectedIndex 1, Check is the initial choice.
                        case "7":  //LOC                   
                            trn_trantype.Items[0].Text = "Deposit";
                            trn_trantype.Items[0].Value = 2;
                            trn_trantype.Items[1].Text = "Check";
                            trn_trantype.Items[1].Value = 1;
                            trn_trantype.Items[2].Text = "";
                            trn_trantype.Items[2].Value = -1;
                            trn_trantype.SelectedIndex = 1;
                            break;
                        default:
                            trn_trantype.Items[0].Text = "Increase";
                            trn_trantype.Items[0].Value = 2;
                            trn_trantype.Items[1].Text = "Decrease";
                            trn_trantype.Items[1].Value = 1;
                            trn_trantype.Items[2].Text = "Transfer";
                            trn_trantype.Items[2].Value = 3;
                            trn_trantype.SelectedIndex = 1;
                            break;
                    }
                    companyinfo.Visible = false;
                    signature.Visible = false;
                    break;
                // Income and expense registers share the generic Decrease/Increase/Transfer set.
                // Company details and the signature are hidden for them.
                case "incomepanel":
                case "expensepanel":
                    trn_trantype.Items[0].Text = "Decrease";
                    trn_trantype.Items[0].Value = 1;
                    trn_trantype.Items[1].Text = "Increase";
                    trn_trantype.Items[1].Value = 2;
                    trn_trantype.Items[2].Text = "Transfer";
                    trn_trantype.Items[2].Value = 3;
                    trn_trantype.SelectedIndex = 1;
                    companyinfo.Visible = false;
                    signature.Visible = false;
                    break;

                // Any other panel uses the same generic items, but preselects Decrease (index 0)
                // instead of Increase.
                default:
                    trn_trantype.Items[0].Text = "Decrease";
                    trn_trantype.Items[0].Value = 1;
                    trn_trantype.Items[1].Text = "Increase";
                    trn_trantype.Items[1].Value = 2;
                    trn_trantype.Items[2].Text = "Transfer";
                    trn_trantype.Items[2].Value = 3;
                    trn_trantype.SelectedIndex = 0;
                    companyinfo.Visible = false;
                    signature.Visible = false;
                    break;
            }

            // The panel's Tag and the account type are passed on to choose the tab caption.
            set_trn_tabname(transtypepanel.SelectedPanel.Tag.ToString(), acctlist.DropDownList.GetValue("ACCT_TYPE").ToString());
            clear_trn_info();
            trn_new.Visible = true;
            // Entry is locked until the user presses new. The save button is placed where undo
            // sits and is hidden and disabled.
            trn_box.Enabled = false;
            trn_trandetail.Enabled = false;
            trn_save.Location = trn_undo.Location;
            trn_save.Visible = false;
            trn_save.Enabled= false;

            // The register is filled for the selected account value. If it has rows, the last one
            // is selected and loaded into the entry fields.
            fillregister(acctlist.Value.ToString(), null);
            if (rawdata.RowCount > 0)
                {
                    rawdata.Row = rawdata.RowCount - 1;
                    rawdata_loaditem();
                }
            // Only ACCT_TYPE codes "11-" and "12-" turn the add-detail button into a drop-down.
            // Its two commands, transadj and deprec, are both routed to lstock_tranadd_Click.
            switch (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString())
            {
                case "11-":
                case "12-":
                    trndtl_add.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.DropDown;
                    q = new Janus.Windows.UI.CommandBars.UIContextMenu();
                    p = new Janus.Windows.UI.CommandBars.UICommandManager();
                    q.CommandManager = p;
                    q.Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("transadj", "Transaction/Adjustment"));
                    q.Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("deprec", "Depreciation"));
                    q.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(lstock_tranadd_Click);
                    trndtl_add.DropDownContextMenu = q;
                    break;

                // For every other type the add-detail button is a plain button, and any drop-down
                // menu left from a previous account is removed.
                default:
                    trndtl_add.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
                    q = new Janus.Windows.UI.CommandBars.UIContextMenu();
                    p = new Janus.Windows.UI.CommandBars.UICommandManager();
                    q.CommandManager = p;
                    trndtl_add.DropDownContextMenu = null;
                    break;
            }
            // Runs last because it reads the final item Values, the selected panel and ACCT_TYPE,
            // all of which were set above.
            set_transaction_UI();
        }
        #endregion
        #region trn_trandetail
        /// <summary>
        /// Copies the selected detail row into the add/edit panel and shows it for editing.
        /// detailid and acctid receive the row's SEQUENCE and ACCT_SEQ, which identify what is
        /// being edited.
        /// </summary>
        private void trndtl_edit_Click(object sender, System.EventArgs e)
        {
            // With no detail rows there is nothing to edit, so the panel is not opened.
            if (trn_trandetail.RowCount == 0)
            {
                return;
            }

            addeditacctname.Text = trn_trandetail.GetValue("ACCOUNTDESC").ToString();
            addeditmemocombo.Text = trn_trandetail.GetValue("MEMO").ToString();
            addeditqty.Text = trn_trandetail.GetValue("QUANTITY").ToString();
            addeditamt.Text = trn_trandetail.GetValue("AMOUNT").ToString();
            detailid.Text = trn_trandetail.GetValue("SEQUENCE").ToString();
            acctid.Text = trn_trandetail.GetValue("ACCT_SEQ").ToString();
            // A true DEBITCREDI shows as "-" and a false one as "+". The cast assumes the column
            // holds a bool.
            if ((bool)trn_trandetail.GetValue("DEBITCREDI") == true)
            {
                addedittranaddsub.Text = "-";
            }
            else
            {
                addedittranaddsub.Text = "+";
            }
            // The account combo is filled only when its list is empty, so the account values
            // assigned below have a list to match against.
            if (addeditacct.DropDownList.RowCount <= 0)
            {
                filladdeditacctcombo(false);
            }
            // Both account pickers are cleared and then given the row's ACCOUNT, so neither keeps
            // a value from an earlier edit.
            addeditacctlist.Value = null;
            addeditacct.Value = null;
            addeditacctlist.Value = trn_trandetail.GetValue("ACCOUNT").ToString();
            addeditacct.Value = trn_trandetail.GetValue("ACCOUNT").ToString();
            // The tax-type and cost-center lists are refilled before the row's TAXTYPE and CC_SEQ
            // are assigned to them.
            filltaxtypecombo();
            fillcostcentercombo();
            addedittaxtype.Value = trn_trandetail.GetValue("TAXTYPE").ToString();
            addeditcostcenter.Value = trn_trandetail.GetValue("CC_SEQ").ToString();
            addedittrans.BringToFront();
            addedittrans.Visible = true;
            // The TRNSRCHACCT preference decides which account control gets focus: the searchable
            // list or the plain combo.
            if ((bool)tranprefs.GetValue("TRNSRCHACCT") == true)
            {
                addeditacctlist.Focus();
            }
            else
            {
                addeditacct.Focus();
            }
        }
        #endregion trn_trandetail

        /// <summary>
        /// Rounds the amount to cents, writes it out in words, and recalculates the remaining
        /// amount.
        /// </summary>
        private void trn_amount_ValueChanged(object sender, System.EventArgs e)
        {
            // The handler unhooks itself while it writes the rounded value back. Otherwise that
            // write would raise ValueChanged and run this handler again, and it re-hooks itself at
            // the end.
            this.trn_amount.ValueChanged -= new EventHandler(this.trn_amount_ValueChanged);
            // Math.Round to 2 places, for example 10.006 becomes 10.01. The words in
            // trn_amounttext are built from this rounded value.
            trn_amount.Value = Math.Round((double)trn_amount.Value, 2);
            trn_amounttext.Text = CurrencyToText.ConvertCurrencyToText(Convert.ToDecimal(trn_amount.Value), true, true, false) as System.String;
            // Runs after the rounding, so the remaining amount is worked out from the stored
            // two-decimal value.
            updateamtremaining();
            this.trn_amount.ValueChanged += new EventHandler(this.trn_amount_ValueChanged);
        }

        private void trn_amount_Click(object sender, EventArgs e)
        {

        }

        private void uiPanelManager1_PanelActivated(object sender, Janus.Windows.UI.Dock.PanelActionEventArgs e)
        {

        }

        /// <summary>
        /// A new transaction type abandons any entry in progress and resets the number, the date
        /// and the date limits before focus returns to the new button.
        /// </summary>
        private void trn_trantype_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // trn_box is hidden first and set_transaction_UI shows it again for positions 1 to 3.
            // With no item selected (SelectedIndex -1, so position 0) no case matches and the box
            // stays hidden.
            trn_box.Visible = false;
            set_transaction_UI();
            dbutil dbutil = new dbutil();
            trn_cancel_Click(null, null);
            clear_trn_info();
            trn_num.Text = "";
            trn_date.Text = "";
            // The date limits are parsed as month/day/year with the invariant culture, giving 1
            // Jan 1980 to 31 Dec 2999 whatever the user's locale.
            trn_date.MaxDate = DateTime.Parse("12/31/2999", CultureInfo.InvariantCulture);
            trn_date.MinDate = DateTime.Parse("1/1/1980", CultureInfo.InvariantCulture);
            trn_new.Focus();
        }

        /// <summary>
        /// Colours and lays out trn_box and sets the number and payee captions for the current
        /// account type, panel and transaction item. Its callers are the account-change and
        /// type-change handlers.
        /// </summary>
        private void set_transaction_UI()
        {

            dbutil dbutil = new dbutil();

            //METHOD SHOULD ONLY BE ABLE TO BE CALLED WHEN A TRANSACTION ACCOUNT IS SELECTED.
            try
            {
                // If reading ACCT_TYPE throws, for example because a null value is turned into a
                // string, the method returns before anything is changed.
                acctlist.DropDownList.GetValue("ACCT_TYPE").ToString();
            }
            catch (Exception ex)
            {
                return;
            }

            // The colour and signature depend on the item's position, not its Value. Example: for
            // a liability non-LOC account, SelectedIndex 1 is "Decrease" (Value 1), so the
            // position is 2, the box is Khaki and the signature is hidden, while the caption
            // switch below uses Value 1.
            int index = trn_trantype.SelectedIndex + 1;
            switch (index)
            {
                case 1:    //Decrease
                    switch (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString())
                    {
                        // For an LOC on the liability panel the first two colours are reversed.
                        // Position 1 is Deposit and gets Khaki with no signature, and position 2
                        // is Check and gets Cyan with the signature.
                        case "7":  //specific box color for LOC
                            if (transtypepanel.SelectedPanel.Text.ToUpper() == "LIABILITY")
                            {
                                dbutil.debugmessage("LOC - Deposit");
                                trn_box.Left = 7;
                                trn_box.Top = 51;
                                trn_box.Visible = true;
                                // The chained assignment gives the box and the amount text the
                                // same Khaki. The disabled colour is then matched to it, so the
                                // words look the same while entry is locked.
                                trn_box.BackColor = trn_amounttext.BackColor = System.Drawing.Color.Khaki;
                                trn_amounttext.DisabledBackColor = trn_amounttext.BackColor;
                                // companyinfo is moved inside trn_box and takes on its background,
                                // so it follows whichever colour the box was just given.
                                companyinfo.Parent = trn_box;
                                companyinfo.BackColor = companyinfo.Parent.BackColor;
                                companyinfo.RowFormatStyle.BackColor = companyinfo.Parent.BackColor;
                                signature.Visible = false;
                            }
                            else
                            {
                                trn_box.Left = 7;
                                trn_box.Top = 51;
                                trn_box.Visible = true;
                                trn_box.BackColor = System.Drawing.Color.Cyan;
                                trn_amounttext.BackColor = System.Drawing.Color.Cyan;
                                trn_amounttext.DisabledBackColor = trn_amounttext.BackColor;
                                companyinfo.Parent = trn_box;
                                companyinfo.BackColor = companyinfo.Parent.BackColor;
                                companyinfo.RowFormatStyle.BackColor = companyinfo.Parent.BackColor;
                                signature.Visible = true;


                            }
                            break;
                        default:
                            trn_box.Left = 7;
                            trn_box.Top = 51;
                            trn_box.Visible = true;
                            trn_box.BackColor = System.Drawing.Color.Cyan;
                            trn_amounttext.BackColor = System.Drawing.Color.Cyan;
                            trn_amounttext.DisabledBackColor = trn_amounttext.BackColor;
                            companyinfo.Parent = trn_box;
                            companyinfo.BackColor = companyinfo.Parent.BackColor;
                            companyinfo.RowFormatStyle.BackColor = companyinfo.Parent.BackColor;
                            signature.Visible = true;
                            break;
                    }
                    break;
                case 2: //Increase
                    switch (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString())
                    {
                        case "7":  //specific box color for LOC
                            if (transtypepanel.SelectedPanel.Text.ToUpper() == "LIABILITY")
                            {
                                dbutil.debugmessage("LOC - Check");
                                trn_box.Left = 7;
                                trn_box.Top = 51;
                                trn_box.Visible = true;
                                trn_box.BackColor = System.Drawing.Color.Cyan;
                                trn_amounttext.BackColor = System.Drawing.Color.Cyan;
                                trn_amounttext.DisabledBackColor = trn_amounttext.BackColor;
                                companyinfo.Parent = trn_box;
                                companyinfo.BackColor = companyinfo.Parent.BackColor;
                                companyinfo.RowFormatStyle.BackColor = companyinfo.Parent.BackColor;
                                signature.Visible = true;
                            }
                            else
                            {
                                trn_box.Left = 7;
                                trn_box.Top = 51;
                                trn_box.Visible = true;
                                trn_box.BackColor = trn_amounttext.BackColor = System.Drawing.Color.Khaki;
                                trn_amounttext.DisabledBackColor = trn_amounttext.BackColor;
                                companyinfo.Parent = trn_box;
                                companyinfo.BackColor = companyinfo.Parent.BackColor;
                                companyinfo.RowFormatStyle.BackColor = companyinfo.Parent.BackColor;
                                signature.Visible = false;
                            }
                            break;
                        default:
                            trn_box.Left = 7;
                            trn_box.Top = 51;
                            trn_box.Visible = true;
                            trn_box.BackColor = trn_amounttext.BackColor = System.Drawing.Color.Khaki;
                            trn_amounttext.DisabledBackColor = trn_amounttext.BackColor;
                            companyinfo.Parent = trn_box;
                            companyinfo.BackColor = companyinfo.Parent.BackColor;
                            companyinfo.RowFormatStyle.BackColor = companyinfo.Parent.BackColor;
                            signature.Visible = false;
                            break;
                    }
                    break;
                // The third position is always LightGreen with no signature, whatever the account
                // type.
                case 3: //Transfer
                    trn_box.Left = 7;
                    trn_box.Top = 51;
                    trn_box.Visible = true;
                    trn_box.BackColor = trn_amounttext.BackColor = System.Drawing.Color.LightGreen;
                    trn_amounttext.DisabledBackColor = trn_amounttext.BackColor;
                    companyinfo.Parent = trn_box;
                    companyinfo.BackColor = companyinfo.Parent.BackColor;
                    companyinfo.RowFormatStyle.BackColor = companyinfo.Parent.BackColor;
                    signature.Visible = false;
                    break;
            }

            // If the selected panel or its Text cannot be read, the method stops here. The box
            // colour has already been applied, but the captions and print-date controls are left
            // unchanged.
            try
            {
                transtypepanel.SelectedPanel.Text.ToUpper();
            }
            catch (Exception ex)
            {
                return;
            }


            // The print date is hidden by default. Only the asset checking "Check" case (Value 1)
            // turns it back on.
            printdatelbl.Visible = false;
            trn_printdate.Visible = false;
            // Captions are chosen by panel Text, then ACCT_TYPE, then the selected item's Value. A
            // Value with no case, such as -1, gets "Transaction #" and an empty payee caption.
            switch (transtypepanel.SelectedPanel.Text.ToUpper())
            {
                case "ASSET":
                    // A null ACCT_TYPE on the asset panel makes the method return before any
                    // caption is set.
                    if (acctlist.DropDownList.GetValue("ACCT_TYPE")==null)
                    {
                        return;
                    }
                    switch (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString())
                    {
                        case "1":
                            // For asset checking, Value 1 is a cheque: the caption reads "Check
                            // #", a pay-to-the-order-of payee label is used, and the print date is
                            // shown.
                            switch (trn_trantype.SelectedValue.ToString())
                            {
                                case "1":
                                    trn_numlabel.Text = "Check #";
                                    trn_payeelabel.Text = "Pay to the\norder of";
                                    printdatelbl.Visible = true;
                                    trn_printdate.Visible = true;
                                    break;
                                case "2":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Deposit\nfrom";
                                    break;
                                case "3":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "For\npayment to";
                                    break;
                                default:
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "";
                                    break;
                            }
                            break;
                        case "2":
                            switch (trn_trantype.SelectedValue.ToString())
                            {
                                case "1":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "For\npayment to";
                                    break;
                                case "2":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Deposit\nfrom";
                                    break;
                                default:
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "";
                                    break;
                            }
                            break;
                        case "3":
                            switch (trn_trantype.SelectedValue.ToString())
                            {
                                case "1":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Cash\npayment to";
                                    break;
                                case "2":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Received\ncash from";
                                    break;
                                default:
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "";
                                    break;
                            }
                            break;
                        default:
                            switch (trn_trantype.SelectedValue.ToString())
                            {
                                case "1":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Decrease\nfor";
                                    break;
                                case "2":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Increase\nfor";
                                    break;
                                case "3":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Transfer\nfor";
                                    break;
                                default:
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "";
                                    break;
                            }
                            break;
                    }
                    break;
                case "LIABILITY":
                    switch (acctlist.DropDownList.GetValue("ACCT_TYPE").ToString())
                    {
                        // For a credit card, Value 1 is a credit and Value 2 is a charge. Value 3
                        // (Transfer) has no case here, so it gets "Transaction #" and an empty
                        // payee caption.
                        case "4":  //CreditCard
                            switch (trn_trantype.SelectedValue.ToString())
                            {
                                case "1":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Credit\nFrom";
                                    break;
                                case "2":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Charge\nTo";
                                    break;
                                default:
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "";
                                    break;
                            }
                            break;
                        // The LOC captions follow the asset checking wording, including "Check #"
                        // for Value 1, but the print-date controls stay hidden.
                        case "7":  //LOC
                            switch (trn_trantype.SelectedValue.ToString())
                            {
                                case "1":
                                    trn_numlabel.Text = "Check #";
                                    trn_payeelabel.Text = "Pay to the\norder of";
                                    break;
                                case "2":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Deposit\nfrom";
                                    break;
                                case "3":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "For\npayment to";
                                    break;
                                default:
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "";
                                    break;
                            }
                            break;


                        default:
                            switch (trn_trantype.SelectedValue.ToString())
                            {
                                case "1":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Decrease\nfor";
                                    break;
                                case "2":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Increase\nfor";
                                    break;
                                case "3":
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "Transfer\nfor";
                                    break;
                                default:
                                    trn_numlabel.Text = "Transaction #";
                                    trn_payeelabel.Text = "";
                                    break;
                            }
                            break;
                    }
                    break;

                // Panels other than asset and liability, such as income and expense, get the
                // generic Decrease/Increase/Transfer captions by Value.
                default:
                    switch (trn_trantype.SelectedValue.ToString())
                    {
                        case "1":
                            trn_numlabel.Text = "Transaction #";
                            trn_payeelabel.Text = "Decrease\nfor";
                            break;
                        case "2":
                            trn_numlabel.Text = "Transaction #";
                            trn_payeelabel.Text = "Increase\nfor";
                            break;
                        case "3":
                            trn_numlabel.Text = "Transaction #";
                            trn_payeelabel.Text = "Transfer\nfor";
                            break;
                        default:
                            trn_numlabel.Text = "Transaction #";
                            trn_payeelabel.Text = "";
                            break;
                    }
                    break;
            }
        }

	}//end class
}//end namespace
