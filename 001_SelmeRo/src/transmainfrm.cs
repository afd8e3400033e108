/*
 * Code-behind for the transaction entry form. It wires event handlers that keep linked numeric
 * fields in step with each other: payroll withholding amounts follow gross wages, a split amount
 * follows its percentage of the transaction and the reverse, and livestock and inventory fields
 * get derived per-unit values and current balances from dbutil queries. Most handlers that write a
 * field whose change event they also watch first unsubscribe that handler and resubscribe it
 * afterwards, so one edit does not bounce between fields. Account balance lookups run when a field
 * loses focus and are skipped while the matching previd text box still equals the account id.
 * Alt+C opens a calculator dialog on several amount fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using dbAutoTrack.SmartUI;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.CalendarCombo;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI.Tab;
using Janus.Windows.Ribbon;

namespace selmero
{
	public partial class transmainfrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The constructor attaches every runtime event handler once, after the designer-built
		/// controls exist. Several handlers detach and reattach themselves with new delegate
		/// instances; this works because delegate removal matches on target and method, not on the
		/// instance.
		/// </summary>
		public transmainfrm()
		{
			// The controls referenced by the subscriptions below are expected to exist after this
			// call, so the subscriptions must follow it.
			InitializeComponent();
			
            // The form-level KeyDown handler is attached here, alongside the grid, lookup and
            // amount-field handlers that follow.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(transmainfrm_KeyDown);
            rawdata.DoubleClick += new System.EventHandler(rawdata_doubleclick);
            rawdata.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(rawdata_EditingCell);
            invoicegrid.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(invoicegrid_CellValueChanged);
            rawdata.KeyDown += new System.Windows.Forms.KeyEventHandler(rawdata_KeyDown);
            rawdata.SelectionChanged += new System.EventHandler(rawdata_SelectionChanged);
            rawdata.ColumnHeaderClick += new Janus.Windows.GridEX.ColumnActionEventHandler(rawdata_ColumnHeaderClick);
            findval.KeyDown += new System.Windows.Forms.KeyEventHandler(findval_KeyDown);
            this.trn_amount.ValueChanged += new System.EventHandler(trn_amount_ValueChanged);
            this.trn_trandetail.DoubleClick += new System.EventHandler(trn_trandetail_doubleclick);
            this.trn_trandetail.Click += new System.EventHandler(trn_trandetail_click);
            this.signature.DoubleClick += new System.EventHandler(signature_DoubleClick);
            this.docgrid.SelectionChanged += new System.EventHandler(docgrid_SelectionChanged);
            this.trndtl_add.GotFocus+=new System.EventHandler(trndtl_add_GotFocus);
            this.trn_amount.KeyDown += new System.Windows.Forms.KeyEventHandler(trn_amount_KeyDown);
            this.trn_amount.LostFocus += new System.EventHandler(trn_amount_LostFocus);
            this.trn_num.LostFocus += new System.EventHandler(trn_num_LostFocus);
            this.accttrantabs.ChangingSelectedTab += new Janus.Windows.UI.Tab.TabCancelEventHandler(accttrantabs_ChangingSelectedTab);
            this.detail1_addedit_hrsworked.ValueChanged += new System.EventHandler(detail1_addedit_hrsworked_ValueChanged);
            this.detail1_addedit_othours.ValueChanged += new System.EventHandler(detail1_addedit_othours_ValueChanged);
            this.detail1_addedit_prwage.ValueChanged += new System.EventHandler(detail1_addedit_prwage_ValueChanged);
            this.detail1_addedit_pretaxdeduct.ValueChanged += new System.EventHandler(detail1_addedit_pretaxdeduct_ValueChanged);
            this.detail1_addedit_grosswages.ValueChanged += new System.EventHandler(detail1_addedit_grosswages_ValueChanged);
            // The eight withholding amount fields from here down to prmedicareamt share one
            // handler, so an edit to any of them takes the same path.
            this.detail1_addedit_prmiscamt.ValueChanged += new System.EventHandler(detail1_addedit_payrolldeductamt_ValueChanged);
            this.detail1_addedit_prretirementamt.ValueChanged += new System.EventHandler(detail1_addedit_payrolldeductamt_ValueChanged);
            this.detail1_addedit_prmedicalamt.ValueChanged += new System.EventHandler(detail1_addedit_payrolldeductamt_ValueChanged);
            this.detail1_addedit_prficaamt.ValueChanged += new System.EventHandler(detail1_addedit_payrolldeductamt_ValueChanged);
            this.detail1_addedit_prstateamt.ValueChanged += new System.EventHandler(detail1_addedit_payrolldeductamt_ValueChanged);
            this.detail1_addedit_prcountyamt.ValueChanged += new System.EventHandler(detail1_addedit_payrolldeductamt_ValueChanged);
            this.detail1_addedit_prfederalamt.ValueChanged += new System.EventHandler(detail1_addedit_payrolldeductamt_ValueChanged);
            this.detail1_addedit_prmedicareamt.ValueChanged += new System.EventHandler(detail1_addedit_payrolldeductamt_ValueChanged);
            // The advance amount has its own handler, separate from the shared withholding handler
            // above.
            this.detail1_addedit_pradvancamt.ValueChanged+= new System.EventHandler(detail1_addedit_pradvancamt_ValueChanged);
            // percentoftotal and addeditamt each recompute the other, and each handler detaches
            // both before writing.
            percentoftotal.ValueChanged += new System.EventHandler(percentoftotal_ValueChanged);
            addeditamt.ValueChanged += new System.EventHandler(addeditamt_ValueChanged);
            this.deprec_sec179exp.LostFocus += new System.EventHandler(deprec_sec179exp_LostFocus);
            this.FormClosing +=new System.Windows.Forms.FormClosingEventHandler(transmainfrm_FormClosing);
            this.trn_payee.KeyDown +=new System.Windows.Forms.KeyEventHandler(trn_payee_keydown);
            this.trn_date.KeyDown +=new System.Windows.Forms.KeyEventHandler(trn_date_KeyDown);
            this.trn_num.KeyPress +=new System.Windows.Forms.KeyPressEventHandler(trn_num_KeyPress);
            this.trn_memo.KeyDown +=new System.Windows.Forms.KeyEventHandler(trn_memo_keydown);
            this.addeditacctlist.KeyDown +=new System.Windows.Forms.KeyEventHandler(addeditacctlist_keydown);
            this.addeditacctlist.TextChanged +=new System.EventHandler(addeditacctlist_TextChanged);
            this.addeditacct.TextChanged +=new System.EventHandler(addeditacct_TextChanged);
            this.addeditamt.KeyDown +=new System.Windows.Forms.KeyEventHandler(addeditamt_KeyDown);
            this.addeditacct.KeyDown += new System.Windows.Forms.KeyEventHandler(addeditacct_keydown);
            this.addeditcostcenter.LostFocus +=new System.EventHandler(addeditcostcenter_LostFocus);

            // Changes to these livestock fields all funnel into calc_lvstk_values, some directly
            // and some through a helper handler.
            this.lvstk_qty.ValueChanged += new System.EventHandler(lvstk_qty_ValueChanged);
            this.lvstk_totalweight.ValueChanged += new System.EventHandler(lvstk_totalweight_ValueChanged);
            this.lvstk_total.ValueChanged += new System.EventHandler(lvstk_total_ValueChanged);
            this.lvstk_dressedweight.ValueChanged += new System.EventHandler(lvstk_dressedweight_ValueChanged);
            this.lvstk_chgmktval.ValueChanged += new System.EventHandler(lvstk_chgmktval_ValueChanged);
            this.lvstk_curqty.TextChanged += new System.EventHandler(lvstk_curqty_TextChanged);
            this.lvstk_chgqty.TextChanged += new System.EventHandler(lvstk_chgqty_TextChanged);
            this.lvstk_qty.TextChanged += new System.EventHandler(lvstk_qty_TextChanged);
            this.lvstk_acctid.TextChanged += new System.EventHandler(lvstk_acctid_TextChanged);
            // Leaving either livestock account control triggers a balance lookup for the chosen
            // account.
            this.lvstk_acct.LostFocus += new System.EventHandler(lvstk_acct_LostFocus);
            this.lvstk_acctlist.LostFocus += new System.EventHandler(lvstk_acctlist_LostFocus);

            // Changes to these inventory fields run inventry_calcvalues, and leaving the account
            // controls fetches balances.
            this.inventry_current_qty.TextChanged += new System.EventHandler(inventry_current_qty_TextChanged);
            this.inventry_qty.TextChanged += new System.EventHandler(inventry_qty_TextChanged);
            this.inventry_shareqty.TextChanged += new System.EventHandler(inventry_shareqty_TextChanged);
            this.inventry_cost.TextChanged += new System.EventHandler(inventry_cost_TextChanged);
            this.inventry_amt.TextChanged += new System.EventHandler(inventry_amt_TextChanged);
            this.inventry_acctid.TextChanged += new System.EventHandler(inventry_acctid_TextChanged);
            this.inventry_acct.LostFocus += new System.EventHandler(inventry_acct_LostFocus);
            this.inventry_acctlist.LostFocus += new System.EventHandler(inventry_acctlist_LostFocus);

            // Alt+C on these two fields and on addeditamt opens the calculator, and its result is
            // written back into the field.
            this.inventry_cost.KeyDown += new System.Windows.Forms.KeyEventHandler(inventry_cost_KeyDown);
            this.opentrychange.KeyDown += new System.Windows.Forms.KeyEventHandler(opentrychange_KeyDown);
            // The credit card charge grid gets its own key handler.
            this.CCchargegrid.KeyDown += new System.Windows.Forms.KeyEventHandler(CCchargegrid_KeyDown);


            this.invoicegrid.KeyDown += new System.Windows.Forms.KeyEventHandler(invoicegrid_KeyDown);
            this.invoicegrid.GotFocus += new System.EventHandler(invoicegrid_GotFocus);
 
            // Both the advance and the amount fields of the mtran group recompute through
            // mtran_calcvalues.
            this.mtran_advance.ValueChanged += new System.EventHandler(mtran_advance_ValueChanged);
            this.mtran_amount.ValueChanged += new System.EventHandler(mtran_amount_ValueChanged);

		}


        /// <summary>
        /// Writes the invoice grid's current row to the debug log when the grid gains focus.
        /// Nothing else changes.
        /// </summary>
        private void invoicegrid_GotFocus(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            db.debugmessage(invoicegrid.Row.ToString());
        }

        /// <summary>
        /// Routes a change in the livestock market value into the shared livestock calculation.
        /// </summary>
        private void lvstk_chgmktval_ValueChanged(object sender, EventArgs e)
        {
            calc_lvstk_values();
        }

        /// <summary>
        /// Re-sorts the register when the TRANS_NUM, DATE or VENDOR header is clicked. Clicks on
        /// other headers do nothing.
        /// </summary>
        private void rawdata_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {
            dbutil db = new dbutil();
            // The non-short-circuit | on bools evaluates all three comparisons, which gives the
            // same result as ||.
            if (e.Column.Key.ToString() == "TRANS_NUM" | e.Column.Key.ToString() == "DATE" | e.Column.Key.ToString() == "VENDOR")
            {
                // The natural-sort checkbox handler is detached so that unchecking the box here
                // does not run it. It is reattached at the end of this branch.
                naturalsortcb.CheckedChanged -= new System.EventHandler(naturalsortcb_CheckedChanged);
                naturalsortcb.Checked = false;
                // TRANS_NUM is wrapped as VAL(TRANMSTR.TRANS_NUM), while DATE and VENDOR become
                // TRANMSTR.DATE or TRANMSTR.VENDOR. The result is kept in the class field
                // g_sortkey.
                if (e.Column.Key.ToString() == "TRANS_NUM")
                    g_sortkey =
                        "VAL(TRANMSTR." + e.Column.Key.ToString() + ")";
                else
                    g_sortkey =
                        "TRANMSTR." + e.Column.Key.ToString();
                db.debugmessage(g_sortkey);
                // Reloads the register for the account selected in acctlist, passing the clicked
                // column key.
                fillregister (acctlist.Value.ToString(),e.Column.Key.ToString());
                naturalsortcb.CheckedChanged += new System.EventHandler(naturalsortcb_CheckedChanged);
            }
        }

        /// <summary>
        /// A change in either the amount or the advance recomputes the mtran values through
        /// mtran_calcvalues.
        /// </summary>
        private void mtran_amount_ValueChanged(object sender, EventArgs e)
        {
            mtran_calcvalues();
        }

        private void mtran_advance_ValueChanged(object sender, EventArgs e)
        {
            mtran_calcvalues();
        }

        /// <summary>
        /// Recomputes pretax wages and every withholding amount from gross wages. For example, with
        /// gross 1000 and a pretax deduction of 100, pretax wages are 900, and a federal rate of 10
        /// gives a federal amount of 0.10 × 900 = 90.
        /// </summary>
        private void detail1_addedit_grosswages_ValueChanged(object sender, EventArgs e)
        {
            // This handler detaches itself while writing the dependent fields and reattaches at
            // the end.
            detail1_addedit_grosswages.ValueChanged -= new System.EventHandler(detail1_addedit_grosswages_ValueChanged);
            detail1_addedit_pretaxwages.Value = (double)detail1_addedit_grosswages.Value - (double)detail1_addedit_pretaxdeduct.Value;
            // Each rate is a percentage and is divided by 100. A rate of zero or below leaves its
            // amount field as it was, so it is not reset to zero.
            if ((double)detail1_addedit_prfederal.Value > 0)
                detail1_addedit_prfederalamt.Value = ((double)detail1_addedit_prfederal.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            if ((double)detail1_addedit_prstate.Value > 0)
                detail1_addedit_prstateamt.Value = ((double)detail1_addedit_prstate.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            if ((double)detail1_addedit_prcounty.Value > 0)
                detail1_addedit_prcountyamt.Value = ((double)detail1_addedit_prcounty.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            if ((double)detail1_addedit_prfica.Value > 0)
                detail1_addedit_prficaamt.Value = ((double)detail1_addedit_prfica.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            // The employer FICA and Medicare amounts use their own rate fields but the same pretax
            // wage base.
            if ((double)detail1_addedit_prficaemployer.Value > 0)
                detail1_addedit_prficaemployeramt.Value = ((double)detail1_addedit_prficaemployer.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            if ((double)detail1_addedit_prmedicare.Value > 0)
                detail1_addedit_prmedicareamt.Value = ((double)detail1_addedit_prmedicare.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            if ((double)detail1_addedit_prmedicareemployer.Value > 0)
                detail1_addedit_prmedicareemployeramt.Value = ((double)detail1_addedit_prmedicareemployer.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            if ((double)detail1_addedit_prmisc.Value > 0)
                detail1_addedit_prmiscamt.Value = ((double)detail1_addedit_prmisc.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            if ((double)detail1_addedit_prretirement.Value > 0)
                detail1_addedit_prretirementamt.Value = ((double)detail1_addedit_prretirement.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            if ((double)detail1_addedit_prmedical.Value > 0)
                detail1_addedit_prmedicalamt.Value = ((double)detail1_addedit_prmedical.Value / 100) * (double)detail1_addedit_pretaxwages.Value;
            detail1_addedit_grosswages.ValueChanged += new System.EventHandler(detail1_addedit_grosswages_ValueChanged);

        }

        /// <summary>
        /// Logs the position of each formatted invoice row. Rows at position zero or below return
        /// before any logging.
        /// </summary>
        private void invoicegrid_FormattingRow(object sender, RowLoadEventArgs e)
        {
            dbutil db = new dbutil();
            if (e.Row.Position <= 0)
                return;

            db.debugmessage("formatting");
            db.debugmessage(e.Row.Position.ToString());
        }

        /// <summary>
        /// Sets the percentage from the amount as addeditamt / trn_amount × 100, so 250 out of a
        /// 1000 transaction gives 25. An amount of exactly zero sets the percentage to 0 without
        /// dividing.
        /// </summary>
        private void addeditamt_ValueChanged(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            // Both handlers are detached so that writing percentoftotal does not run
            // percentoftotal_ValueChanged, which would write addeditamt back.
            percentoftotal.ValueChanged -= new System.EventHandler(percentoftotal_ValueChanged);
            addeditamt.ValueChanged -= new System.EventHandler(addeditamt_ValueChanged);
            db.debugmessage("addeditamt_valuechanged");
            if ((double)addeditamt.Value == 0)
                percentoftotal.Value = 0.00;
            else
                percentoftotal.Value = ((double)addeditamt.Value / (double)trn_amount.Value) * 100;
            addeditamt.ValueChanged += new System.EventHandler(addeditamt_ValueChanged);
            percentoftotal.ValueChanged += new System.EventHandler(percentoftotal_ValueChanged);
        }

        /// <summary>
        /// This is the inverse of addeditamt_ValueChanged: the amount becomes percentoftotal / 100
        /// × trn_amount, so 25 percent of 1000 gives 250. Both handlers are detached for the same
        /// reason.
        /// </summary>
        private void percentoftotal_ValueChanged(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            addeditamt.ValueChanged -= new System.EventHandler(addeditamt_ValueChanged);
            percentoftotal.ValueChanged -= new System.EventHandler(percentoftotal_ValueChanged);
            db.debugmessage("percentoftotal_valuechanged");
            addeditamt.Value = ((double)percentoftotal.Value / 100) * (double)trn_amount.Value;
            percentoftotal.ValueChanged += new System.EventHandler(percentoftotal_ValueChanged);
            addeditamt.ValueChanged += new System.EventHandler(addeditamt_ValueChanged);
        }

        /// <summary>
        /// In the rawdata column at position 5, a value that reads as zero is replaced with null,
        /// which leaves the cell blank instead of showing 0.
        /// </summary>
        private void rawdata_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Position == 5)
            {
                if ((double)this.rawdata.GetValue(e.Column) == 0)
                    this.rawdata.SetValue(e.Column, null);
            }
        }


        /// <summary>
        /// Alt+C opens the calculator over the addeditamt position. When the dialog returns OK with
        /// non-empty result text, that text is parsed into inventry_cost. Either way the key press
        /// is marked handled.
        /// </summary>
        private void inventry_cost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                calculatorfrm f = new calculatorfrm();
                f.Location = addeditamt.Location;

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // An empty result leaves the field unchanged. The dialog is hidden and
                    // disposed only on the OK path.
                    if (f.Controls["result"].Text.Length > 0)
                    {
                        this.inventry_cost.Value = double.Parse(f.Controls["result"].Text);
                    }
                    f.Hide();
                    f.Dispose();

                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// This is the same Alt+C calculator flow, writing its parsed result into opentrychange.
        /// </summary>
        private void opentrychange_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                calculatorfrm f = new calculatorfrm();
                f.Location = addeditamt.Location;

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (f.Controls["result"].Text.Length > 0)
                    {
                        this.opentrychange.Value = double.Parse(f.Controls["result"].Text);
                    }
                    f.Hide();
                    f.Dispose();

                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// This is the same Alt+C calculator flow, writing into addeditamt. That write raises
        /// addeditamt_ValueChanged, which updates percentoftotal.
        /// </summary>
        private void addeditamt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                calculatorfrm f = new calculatorfrm();
                f.Location = addeditamt.Location;

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (f.Controls["result"].Text.Length > 0)
                    {
                        this.addeditamt.Value = double.Parse(f.Controls["result"].Text);
                    }
                    f.Hide();
                    f.Dispose();

                }
                e.Handled = true;
            }
        }


        /// <summary>
        /// If the clipboard text starts with the 9-character prefix [EZFCALC], the rest is parsed
        /// into trn_amount. For example, [EZFCALC]12.5 gives 12.5.
        /// </summary>
        private void trn_amount_GotFocus(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                IDataObject clipboardData = Clipboard.GetDataObject();
                string clipboardString = ((DataObject)clipboardData).GetText();
                if (clipboardString.StartsWith("[EZFCALC]", StringComparison.Ordinal))
                {
                    string newstring = clipboardString.Substring(9, clipboardString.Length - 9);
                    trn_amount.Value = double.Parse(newstring);
                    // The clipboard is cleared after the value is taken, so the same value is not
                    // applied again on the next focus.
                    Clipboard.Clear();
                }

            }
        }

        /// <summary>
        /// Checks a newly typed transaction number for duplicates. In EDIT mode the check runs only
        /// when the number differs from the selected row's TRANS_NUM, so an unchanged number is not
        /// reported against itself. An empty number is not checked.
        /// </summary>
        private void trn_num_LostFocus(object sender, EventArgs e)
        {
            dbutil db = new dbutil();

            if (trnmode.Text != "EDIT" ||
                (trnmode.Text == "EDIT" && trn_num.Text != rawdata.GetValue("TRANS_NUM").ToString()))
            {
                if (trn_num.Text.Length > 0)
                {
                    // A duplicate is checked against the number, the selected transaction type and
                    // the SEQUENCE of the account currently selected in the acctlist dropdown.
                    if (db.trannumexists(trn_num.Text, trn_trantype.SelectedValue.ToString(), ((Janus.Windows.GridEX.GridEX)acctlist.DropDownList).GetValue("SEQUENCE").ToString()))
                    {
                        MessageBox.Show("This transaction number already exists for this account", "Data Problem");
                        // On a duplicate, EDIT mode restores the row's original number, other
                        // modes clear the field, and focus is returned to the field.
                        if (trnmode.Text == "EDIT")
                            trn_num.Text = rawdata.GetValue("TRANS_NUM").ToString();
                        else
                            trn_num.Text = "";
                        trn_num.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// When the add/edit panel is hidden, the structure of its four dropdown grids is cleared.
        /// </summary>
        private void addedittrans_VisibleChanged(object sender, EventArgs e)
        {
            if (addedittrans.Visible == false)
            {
                ((Janus.Windows.GridEX.GridEX)addeditacctlist.DropDownList).ClearStructure();
                ((Janus.Windows.GridEX.GridEX)addeditacct.DropDownList).ClearStructure();
                ((Janus.Windows.GridEX.GridEX)addedittaxtype.DropDownList).ClearStructure();
                ((Janus.Windows.GridEX.GridEX)addeditcostcenter.DropDownList).ClearStructure();
            }
        }

        /// <summary>
        /// Leaving either livestock account control runs the same balance lookup.
        /// </summary>
        private void lvstk_acctlist_LostFocus(object sender, EventArgs e)
        {
            lvstk_getbalances();

        }

        private void lvstk_acct_LostFocus(object sender, EventArgs e)
        {
            lvstk_getbalances();

        }

        /// <summary>
        /// Leaving either inventory account control runs the same balance lookup.
        /// </summary>
        private void inventry_acctlist_LostFocus(object sender, EventArgs e)
        {
            inventry_getbalances();

        }

        private void inventry_acct_LostFocus(object sender, EventArgs e)
        {
            inventry_getbalances();

        }


        private void lvstk_acctid_TextChanged(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Loads the price per head, current quantity and current market value for the livestock
        /// account. It returns at once if lvstk_previd already equals lvstk_acctid.
        /// </summary>
        private void lvstk_getbalances()
        {
            string acctid = "";
            dbutil db = new dbutil();
            if (this.lvstk_previd.Text == this.lvstk_acctid.Text)
                return;
            // The LostFocus handlers are detached during the lookup so that focus changes while it
            // runs do not start it again. A busy cursor is shown until the lookup finishes.
            this.lvstk_acct.LostFocus -= new System.EventHandler(this.lvstk_acct_LostFocus);
            this.lvstk_acctlist.LostFocus -= new System.EventHandler(this.lvstk_acctlist_LostFocus);
            this.Cursor = AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");

            db.debugmessage("[" + this.lvstk_acctid.Text + " - " + this.lvstk_previd.Text + "]");
            // For a contra account, the account actually used comes from lvstkinfo2's ACCT_SEQ
            // when that grid has rows, and otherwise from the register's acctlist SEQUENCE. The
            // label then shows that account as number - name.
            if (db.iscontraacct(this.lvstk_acctid.Text))
            {
                if (lvstkinfo2.RowCount > 0)
                    acctid = lvstkinfo2.GetValue("ACCT_SEQ").ToString();
                else
                    acctid = ((Janus.Windows.GridEX.GridEX)acctlist.DropDownList).GetValue("SEQUENCE").ToString();

                this.lvstkacctlabel.Text = db.get_acct_num(acctid) + " - " + db.get_acct_name(acctid);
                this.lvstkacctlabel.Visible = true;
                this.lvstkacctlabel.BringToFront();
            }
            else
            {
                acctid = this.lvstk_acctid.Text;
                this.lvstkacctlabel.Visible = false;
            }

            // The resolved id is written back into lvstk_acctid, so later reads see the
            // substituted account.
            this.lvstk_acctid.Text = acctid;



            // The check is repeated on the resolved id. If that id is also a contra account, the
            // substitution and label update run again from the same sources.
            if (db.iscontraacct(acctid))
            {
                if (lvstkinfo2.RowCount > 0)
                    acctid = lvstkinfo2.GetValue("ACCT_SEQ").ToString();
                else
                    acctid = ((Janus.Windows.GridEX.GridEX)acctlist.DropDownList).GetValue("SEQUENCE").ToString();

                this.lvstkacctlabel.Text = db.get_acct_num(acctid) + " - " + db.get_acct_name(acctid);
                this.lvstkacctlabel.Visible = true;
                this.lvstkacctlabel.BringToFront();
            }

            // The current quantity is the sum of the beginning, account and livestock quantities;
            // for example, 10 + 5 + (-3) gives 12. The market value comes only from the account
            // balance.
            this.lvstk_priceperhead.Value = db.getacctunitcost(acctid);
            double begbal = db.getbegqty("assets", acctid);
            double actbal = db.getacctqty(acctid, null, null);
            double srlvstkbal = db.getlvstkqty(acctid, null, null);
            this.lvstk_curqty.Value = begbal + actbal + srlvstkbal;
            double acctbal = db.getacctbal(acctid, "assets", "1", null, null, null);

            double srlvstkvalbal = db.getlvstkbal(acctid);
            this.lvstk_curmktval.Value = acctbal;
            calc_lvstk_values();

            // Recording the id in lvstk_previd makes the next focus loss on the same account skip
            // the queries. The cursor and the LostFocus handlers are then restored.
            this.lvstk_previd.Text = this.lvstk_acctid.Text;
            this.Cursor = Cursors.Default;
            this.lvstk_acct.LostFocus += new System.EventHandler(this.lvstk_acct_LostFocus);
            this.lvstk_acctlist.LostFocus += new System.EventHandler(this.lvstk_acctlist_LostFocus);

        }

        private void inventry_acctid_TextChanged(object sender, EventArgs e)
        {

        }

        private void inventry_cost_TextChanged(object sender, EventArgs e)
        {
            inventry_calcvalues();
        }

        /// <summary>
        /// When the cost-center text exactly matches the string form of its Value, the add button's
        /// click handler runs with null arguments.
        /// </summary>
        private void addeditcostcenter_LostFocus(object sender, EventArgs e)
        {
            if (addeditcostcenter.Text.Length > 0)
            {
                if ((addeditcostcenter.Value).ToString() == addeditcostcenter.Text)
                    addeditccaddbtn_Click(null, null);
            }
        }

        /// <summary>
        /// Loads current quantity, share quantity and amount for the inventory account. A contra
        /// account is replaced by the register's acctlist SEQUENCE. An empty account id skips every
        /// query and leaves inventry_previd as it was.
        /// </summary>
        private void inventry_getbalances()
        {
            string acctid;
	        if (this.inventry_previd.Text == this.inventry_acctid.Text)
                return;
            dbutil db = new dbutil();
            if (db.iscontraacct(this.inventry_acctid.Text))
				acctid=((Janus.Windows.GridEX.GridEX)acctlist.DropDownList).GetValue("SEQUENCE").ToString();
			else
                acctid = this.inventry_acctid.Text;
			if (this.inventry_acctid.Text.Length > 0)
			{
				string accttype = "assets";
				// The account type passed to the queries depends on whether the selected panel's
				// text is LIABILITY, compared case-insensitively.
				if (transtypepanel.SelectedPanel.Text.ToUpper() == "LIABILITY")
					accttype="liabilty";

 
				double begqty = db.getbegqty(accttype, acctid);
				double actqty = db.getacctqty(acctid, null, null);
				double srinventryqty = db.getlvstkqty(acctid, null, null);
				// The current quantity is the sum of the beginning, account and inventory
				// quantities. The share quantity is summed from the share quantity lookups in the
				// same way.
				this.inventry_current_qty.Value = begqty + actqty + srinventryqty;

				double beg_shareqty = db.getbegshareqty(accttype, acctid);

				double act_shareqty = db.getacctshareqty(acctid, null, null);
				double srinventryshareqty = db.getlvstkshareqty(acctid, null, null);
				this.inventry_current_shareqty.Value = beg_shareqty + act_shareqty + srinventryshareqty;

				double tranbal = db.getacctbal(acctid, accttype , "1", null, null, null);

				double srinventrybal = db.getlvstkbal(acctid);
				double tranassetinventorybal=db.getassetinventorybal(acctid);
				db.debugmessage(tranbal.ToString());
				db.debugmessage(srinventrybal.ToString());
				// The current amount is the transaction balance plus the inventory balance from
				// getlvstkbal.
				this.inventry_current_amt.Value = tranbal + srinventrybal ;


				// inventry_previd stores the resolved id. For a contra account this differs from
				// the text box, so the early-return check will not match and the next call queries
				// again.
				this.inventry_previd.Text = acctid;





				    inventry_calcvalues();
			}
        }

        private void inventry_amt_TextChanged(object sender, EventArgs e)
        {
            inventry_calcvalues();

        }

        /// <summary>
        /// A change in the head count is copied into the change quantity before the values are
        /// recalculated.
        /// </summary>
        private void lvstk_qty_TextChanged(object sender, EventArgs e)
        {
            lvstk_chgqty.Value = lvstk_qty.Value;
            calc_lvstk_values();
        }

        private void lvstk_chgqty_TextChanged(object sender, EventArgs e)
        {
            calc_lvstk_values();
        }

        private void lvstk_curqty_TextChanged(object sender, EventArgs e)
        {
            calc_lvstk_values();
        }


        /// <summary>
        /// After recalculating, the amount is set to cost × share quantity, so a cost of 4.5 and 20
        /// shares give 90. The amount's own handler is detached so that inventry_calcvalues does
        /// not run a second time.
        /// </summary>
        private void inventry_shareqty_TextChanged(object sender, EventArgs e)
        {
            inventry_calcvalues();
            this.inventry_amt.TextChanged -= new System.EventHandler(this.inventry_amt_TextChanged);
            this.inventry_amt.Value = ((double)this.inventry_cost.Value) * ((double)this.inventry_shareqty.Value);
            this.inventry_amt.TextChanged += new System.EventHandler(this.inventry_amt_TextChanged);
        }

        private void inventry_qty_TextChanged(object sender, EventArgs e)
        {
            inventry_calcvalues();
        }

        private void inventry_current_qty_TextChanged(object sender, EventArgs e)
        {
            inventry_calcvalues();
        }


        /// <summary>
        /// The total is copied into the change in market value with that field's handler detached,
        /// so the calculation below runs only once.
        /// </summary>
        private void lvstk_total_ValueChanged(object sender, EventArgs e)
        {
            this.lvstk_chgmktval.ValueChanged -= new System.EventHandler(this.lvstk_chgmktval_ValueChanged);
            lvstk_chgmktval.Value = (double)lvstk_total.Value;
            this.lvstk_chgmktval.ValueChanged += new System.EventHandler(this.lvstk_chgmktval_ValueChanged);
            calc_lvstk_values();
        }

        private void lvstk_dressedweight_ValueChanged(object sender, EventArgs e)
        {
            calc_lvstk_values();
        }

        private void lvstk_totalweight_ValueChanged(object sender, EventArgs e)
        {
            calc_lvstk_values();
        }

        private void lvstk_qty_ValueChanged(object sender, EventArgs e)
        {

            calc_lvstk_values();
        }

        /// <summary>
        /// This always returns true, so every livestock recalculation enables the save button.
        /// </summary>
        private bool lvstk_form_complete()
        {
            return true;
        }

        /// <summary>
        /// Derives per-head and per-pound livestock figures. For example, 10 head, a total weight
        /// of 5000 and a total of 6000 give 500 per head, 1.2 per pound and 600 per head in price.
        /// A share of 50 percent gives a share of 5 head.
        /// </summary>
        private void calc_lvstk_values()
        {
            // The four input handlers are detached while the values are derived, so writes made
            // during the calculation do not re-enter it. They are reattached at the end.
            this.lvstk_qty.ValueChanged -= new System.EventHandler(this.lvstk_qty_ValueChanged);
            this.lvstk_totalweight.ValueChanged -= new System.EventHandler(this.lvstk_totalweight_ValueChanged);
            this.lvstk_total.ValueChanged -= new System.EventHandler(this.lvstk_total_ValueChanged);
            this.lvstk_dressedweight.ValueChanged -= new System.EventHandler(this.lvstk_dressedweight_ValueChanged);

            // Each ratio is written only when its divisor is above zero. Otherwise the previous
            // value stays in place.
            if ((double)lvstk_qty.Value > 0)
                lvstk_wtperhead1.Value = (double)lvstk_totalweight.Value / (double)lvstk_qty.Value;
            if ((double)lvstk_totalweight.Value > 0)
                lvstk_priceperlb1.Value = (double)lvstk_total.Value / (double)lvstk_totalweight.Value;
            lvstk_yourshare.Value = (double)lvstk_qty.Value * ((double)lvstk_sharepct.Value / 100);

            if ((double)lvstk_qty.Value > 0)
                lvstk_priceperhead.Value = (double)lvstk_total.Value / (double)lvstk_qty.Value;
            if ((double)lvstk_qty.Value > 0)
                lvstk_wtperhead2.Value = (double)lvstk_dressedweight.Value / (double)lvstk_qty.Value;
            if ((double)lvstk_dressedweight.Value > 0)
                lvstk_priceperlb2.Value = (double)lvstk_total.Value / (double)lvstk_dressedweight.Value;

            if (lvstk_form_complete())
                lvstk_savebtn.Enabled = true;
            else
                lvstk_savebtn.Enabled = false;

            // lvstk_calcvalues runs after the local ratios and while the four handlers are still
            // detached.
            lvstk_calcvalues();

            this.lvstk_qty.ValueChanged += new System.EventHandler(this.lvstk_qty_ValueChanged);
            this.lvstk_totalweight.ValueChanged += new System.EventHandler(this.lvstk_totalweight_ValueChanged);
            this.lvstk_total.ValueChanged += new System.EventHandler(this.lvstk_total_ValueChanged);
            this.lvstk_dressedweight.ValueChanged += new System.EventHandler(this.lvstk_dressedweight_ValueChanged);

        }

        /// <summary>
        /// This Alt+C calculator flow enables the dialog's insert button and writes the parsed
        /// result into trn_amount. That write raises trn_amount_ValueChanged.
        /// </summary>
        private void trn_amount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                calculatorfrm f = new calculatorfrm();
                f.Controls["insertbtn"].Enabled = true;

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (f.Controls["result"].Text.Length > 0)
                    {
                        this.trn_amount.Value = double.Parse(f.Controls["result"].Text);
                    }
                    f.Hide();
                    f.Dispose();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Steps the date by one day. KeyValue 187 with Shift, or 107, moves it forward; KeyValue
        /// 189 without Shift, or 109, moves it back. The text is parsed with the invariant culture
        /// and written back with the default ToString format.
        /// </summary>
        private void trn_date_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyValue == 187 && e.Shift) || e.KeyValue == 107)
            {
                trn_date.Text = DateTime.Parse(trn_date.Text, System.Globalization.CultureInfo.InvariantCulture).AddDays(1).ToString();
            }
            if ((e.KeyValue == 189 && e.Shift == false) || e.KeyValue == 109)
            {
                trn_date.Text = DateTime.Parse(trn_date.Text, System.Globalization.CultureInfo.InvariantCulture).AddDays(-1).ToString();
            }
        }
    }
}
