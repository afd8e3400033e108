/*
 * Event handlers and helpers for the transaction form: keyboard shortcuts, register search and
 * document preview, form load and close, and the payroll calculator. Payroll numbers flow in one
 * direction: wage or hour edits call calcgrosspay, and calc_pr_values derives pre-tax wages and
 * each withholding from gross wages before calc_pr_totals sums deductions and net pay. Both
 * calculators unhook the ValueChanged handlers of the fields they write while they run, so their
 * own writes do not re-enter the calculation. The add-detail button's GotFocus handler is added
 * and removed by mouse-enter, mouse-leave and the handler itself, so its subscription count
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Data.SQLite;
using selmero.ui;

namespace selmero
{
    public partial class transmainfrm : Form
    {
        /// <summary>
        /// Makes "+" and "-" step the transaction number up or down instead of being typed, so
        /// "1041" followed by "+" becomes "1042". If the field does not parse as an int, int.Parse
        /// throws, the catch swallows it, and control falls through to e.Handled = false, so the
        /// character is typed as normal.
        /// </summary>
        private void trn_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            dbutil du = new dbutil();
            du.debugmessage(e.KeyChar.ToString());
            if (e.KeyChar.ToString() == "+")
            {
                try {
                    // Parsing first means a blank or non-numeric field never changes; only a
                    // successful parse reaches e.Handled = true.
                    int l = (int.Parse(trn_num.Text) + 1);
                    trn_num.Text = l.ToString();
                    e.Handled = true;
                    return;
                }
                catch (Exception)
                { }
            }

            if (e.KeyChar.ToString() == "-")
            {
                try
                {
                    int l = (int.Parse(trn_num.Text) - 1);
                    trn_num.Text = l.ToString();
                    e.Handled = true;
                    return;
                }
                catch (Exception)
                { }
            }
            e.Handled = false;
        }

        /// <summary>
        /// Matches the same plus and minus keys at key-down level: 187 with Shift is the
        /// main-keyboard plus (Keys.Oemplus), 107 is keypad Add, 189 without Shift is the
        /// main-keyboard minus (Keys.OemMinus), and 109 is keypad Subtract. Setting Handled here
        /// does not suppress the KeyPress event, so trn_num_KeyPress still does the increment or
        /// decrement.
        /// </summary>
        private void trn_num_KeyDown(object sender, KeyEventArgs e)
        {
            dbutil du = new dbutil();
            du.debugmessage(e.KeyValue.ToString());
            if ((e.KeyValue == 187 && e.Shift) || (e.KeyValue == 107))
            {
                try { e.Handled = true; return; }
                catch (Exception)
                { }
            }

            if ((e.KeyValue == 189 && e.Shift==false) || (e.KeyValue == 109))
            {
                try
                {
                    e.Handled = true;
                    return;
                }
                catch (Exception)
                { }
            }
            e.Handled = false;
        }


        /// <summary>
        /// Depreciable basis is cost less the section 179 expense; cost 10000 with 4000 expensed
        /// gives a basis of 6000. The depreciation grids are refilled afterwards so they use the
        /// new basis.
        /// </summary>
        private void deprec_sec179exp_LostFocus(object sender, EventArgs e)
        {
            deprec_basis.Value =(double) deprec_cost.Value - (double)deprec_sec179exp.Value;
            deprec_filldepgrids();
        }

        /// <summary>
        /// Detaches itself before writing the BALANCE cell and re-attaches afterwards, so a cell
        /// event raised by SetValue does not recurse into this handler.
        /// </summary>
        private void rawdata_CurrentCellChanged(object sender, EventArgs e)
        {
            rawdata.CurrentCellChanged -= new EventHandler(rawdata_CurrentCellChanged);
            rawdata.SetValue("BALANCE", -10.0);
            rawdata.CurrentCellChanged += new EventHandler(rawdata_CurrentCellChanged);
        }


        

        /// <summary>
        /// Refuses to close while trn_save is showing, which is the state of an unfinished
        /// transaction. Only when closing goes ahead is the current ledger closed through dbutil.
        /// </summary>
        private void transmainfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            dbutil du = new dbutil();
            if (trn_save.Visible)
            {
                MessageBox.Show("You must complete the current transaction before closing",
                    "Notice");
                e.Cancel = true;
                return;
            }
            du.closeledger(mainfrm.currentledger);
        }


        private void rawdata_SelectionChanged(object sender, EventArgs e)
        {
            rawdata_loaditem();
        }


        /// <summary>
        /// Enables the add-detail button only when both the amount and the remaining unallocated
        /// amount are exactly zero.
        /// </summary>
        private void trn_amount_LostFocus(object sender, EventArgs e)
        {
            if ((double)trn_amount.Value == 0.0 && (double)trn_amtremaining.Value == 0.0)
            {
                trndtl_add.Enabled = true;
            }
        }

        private void detail1_addedit_pretaxdeduct_ValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Fills in pre-tax deduction, pre-tax wages and each withholding amount from gross wages
        /// and the percentage rate fields, then calls calc_pr_totals. Every amount field it writes
        /// has its ValueChanged handler removed first and re-added at the end. Without that, each
        /// write would fire the handler again while the calculation is still running. Removing with
        /// a new EventHandler works because delegates compare equal by target and method.
        /// </summary>
        private void calc_pr_values()
        {
            dbutil du = new dbutil();
            detail1_addedit_hrsworked.ValueChanged -=
                new EventHandler(detail1_addedit_hrsworked_ValueChanged);

            detail1_addedit_othours.ValueChanged -=
                new EventHandler(detail1_addedit_othours_ValueChanged);

            detail1_addedit_pretaxdeduct.ValueChanged -=
                new EventHandler(detail1_addedit_pretaxdeduct_ValueChanged);



            detail1_addedit_prmiscamt.ValueChanged -=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prretirementamt.ValueChanged -=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prmedicalamt.ValueChanged -=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prficaamt.ValueChanged -=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prstateamt.ValueChanged -=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prfederalamt.ValueChanged -=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);


            detail1_addedit_prmedicareamt.ValueChanged -=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            // A pre-tax deduction is taken from the employee record only while the field is still
            // zero, so an amount the user typed is kept. An empty PRETAXVALUE skips the lookup,
            // and only a value above zero is applied.
            if ((double)detail1_addedit_pretaxdeduct.Value == 0.0 && du.getemployeevalue(
                trn_trandetail.GetValue("ACCT_SEQ").ToString(), "PRETAXVALUE") != "")
            {
                if (double.Parse(du.getemployeevalue(
                   trn_trandetail.GetValue("ACCT_SEQ").ToString(), "PRETAXVALUE")) > 0.0)
                {
                    // When PRETAXPCT is "TRUE" (any case), PRETAXVALUE is a fraction multiplied by
                    // gross wages: 0.05 on 1000 gives 50. Otherwise it is a flat amount, copied in
                    // as text.
                    if (du.getemployeevalue(
                       trn_trandetail.GetValue("ACCT_SEQ").ToString(), "PRETAXPCT").ToUpper() == "TRUE")
                    {

                        double tp =
                        double.Parse(du.getemployeevalue(
                       trn_trandetail.GetValue("ACCT_SEQ").ToString(), "PRETAXVALUE"));

                        detail1_addedit_pretaxdeduct.Value = (double)detail1_addedit_grosswages.Value * tp;
                    }
                    else
                    {
                        detail1_addedit_pretaxdeduct.Text = du.getemployeevalue(
                       trn_trandetail.GetValue("ACCT_SEQ").ToString(), "PRETAXVALUE");
                    }
                }
            }

            // Every withholding below is based on this figure, so it must be set before them;
            // gross 1000 less a 50 deduction gives 950.
            detail1_addedit_pretaxwages.Value =
                (double)detail1_addedit_grosswages.Value - (double)detail1_addedit_pretaxdeduct.Value;

            // Each rate field holds a percent, divided by 100 and rounded to cents with halves
            // away from zero: a federal rate of 10 on 950 gives 95.00. A rate of zero or less
            // leaves the earlier amount in its field untouched, so a hand-entered amount survives.
            if ((double)detail1_addedit_prfederal.Value > 0.0)
            {
                detail1_addedit_prfederalamt.Value = Math.Round((((double)detail1_addedit_prfederal.Value / 100.0)
                                                        * (double)detail1_addedit_pretaxwages.Value), 2,
                                                        MidpointRounding.AwayFromZero);
            }


            if ((double)detail1_addedit_prstate.Value > 0.0)
            {
                detail1_addedit_prstateamt.Value = Math.Round(((double)detail1_addedit_prstate.Value / 100.0)
                                           * (double)detail1_addedit_pretaxwages.Value, 2,
                                           MidpointRounding.AwayFromZero);
            }

            if ((double)detail1_addedit_prcounty.Value > 0.0)
            {
                detail1_addedit_prcountyamt.Value = Math.Round(((double)detail1_addedit_prcounty.Value / 100.0)
                                            * (double)detail1_addedit_pretaxwages.Value, 2,
                                            MidpointRounding.AwayFromZero);

            }

            if ((double)detail1_addedit_prfica.Value > 0.0)
            {

                detail1_addedit_prficaamt.Value = Math.Round(((double)detail1_addedit_prfica.Value / 100.0)
                                           * (double)detail1_addedit_pretaxwages.Value, 2,
                                           MidpointRounding.AwayFromZero);

            }

            if ((double)detail1_addedit_prmedicare.Value > 0.0)
            {

                detail1_addedit_prmedicareamt.Value = Math.Round(((double)detail1_addedit_prmedicare.Value / 100.0)
                                            * (double)detail1_addedit_pretaxwages.Value, 2,
                                            MidpointRounding.AwayFromZero);

            }

            if ((double)detail1_addedit_prmisc.Value > 0.0)
            {

                detail1_addedit_prmiscamt.Value = Math.Round(((double)detail1_addedit_prmisc.Value / 100.0)
                                        * (double)detail1_addedit_pretaxwages.Value, 2,
                                        MidpointRounding.AwayFromZero);


            }

            if ((double)detail1_addedit_prretirement.Value > 0.0)
            {


                detail1_addedit_prretirementamt.Value = Math.Round(((double)detail1_addedit_prretirement.Value / 100.0)
                                            * (double)detail1_addedit_pretaxwages.Value, 2,
                                            MidpointRounding.AwayFromZero);

            }

            if ((double)detail1_addedit_prmedical.Value > 0.0)
            {
                detail1_addedit_prmedicalamt.Value = Math.Round(((double)detail1_addedit_prmedical.Value / 100.0)
                                           * (double)detail1_addedit_pretaxwages.Value, 2,
                                           MidpointRounding.AwayFromZero);

            }



            

            // Totals must run after every individual amount above is final, because it reads them
            // all back from the fields.
            calc_pr_totals();

            detail1_addedit_hrsworked.ValueChanged +=
                new EventHandler(detail1_addedit_hrsworked_ValueChanged);

            detail1_addedit_othours.ValueChanged +=
                new EventHandler(detail1_addedit_othours_ValueChanged);

            detail1_addedit_pretaxdeduct.ValueChanged +=
                new EventHandler(detail1_addedit_pretaxdeduct_ValueChanged);


            detail1_addedit_prmiscamt.ValueChanged +=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prretirementamt.ValueChanged +=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prmedicalamt.ValueChanged +=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prficaamt.ValueChanged +=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prstateamt.ValueChanged +=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);

            detail1_addedit_prfederalamt.ValueChanged +=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);


            detail1_addedit_prmedicareamt.ValueChanged +=
                new EventHandler(detail1_addedit_payrollamt_ValueChanged);
        }

        /// <summary>
        /// Sums the deductions, sets gross and net check amounts, and computes the employee and
        /// employer FICA and Medicare amounts. The hours and pre-tax handlers are unhooked around
        /// the writes for the same re-entry reason as in calc_pr_values.
        /// </summary>
        private void calc_pr_totals()
        {
            detail1_addedit_hrsworked.ValueChanged -=
                new EventHandler(detail1_addedit_hrsworked_ValueChanged);

            detail1_addedit_othours.ValueChanged -=
                new EventHandler(detail1_addedit_othours_ValueChanged);

            detail1_addedit_pretaxdeduct.ValueChanged -=
                new EventHandler(detail1_addedit_pretaxdeduct_ValueChanged);

            // Each part is rounded to cents before adding, so the total equals the sum of the
            // amounts as shown. The pre-tax deduction is part of this total.
            detail1_addedit_pr_tot_deductamt.Value = 
                Math.Round((double)detail1_addedit_pretaxdeduct.Value, 2,
                                    MidpointRounding.AwayFromZero) +
                Math.Round((double)detail1_addedit_prfederalamt.Value, 2,
                                    MidpointRounding.AwayFromZero) +
                Math.Round((double)detail1_addedit_prstateamt.Value, 2,
                                    MidpointRounding.AwayFromZero) +
                Math.Round((double)detail1_addedit_prcountyamt.Value, 2,
                                    MidpointRounding.AwayFromZero) +
                Math.Round((double)detail1_addedit_prficaamt.Value, 2,
                                    MidpointRounding.AwayFromZero) +
                Math.Round((double)detail1_addedit_prmedicareamt.Value, 2,
                                    MidpointRounding.AwayFromZero) +
                Math.Round((double)detail1_addedit_prmiscamt.Value, 2,
                                    MidpointRounding.AwayFromZero) +
                Math.Round((double)detail1_addedit_prretirementamt.Value, 2,
                                    MidpointRounding.AwayFromZero) +
                Math.Round((double)detail1_addedit_prmedicalamt.Value, 2,
                                    MidpointRounding.AwayFromZero);

                

            detail1_addedit_prgrossamt.Value = (double)detail1_addedit_grosswages.Value;
            
            // Net equals pre-tax wages minus total deductions minus any advance, plus the pre-tax
            // deduction. The pre-tax deduction is already left out of pre-tax wages and is also
            // inside the total, so adding it back takes it off only once. With 1000 gross, 50
            // pre-tax, 95 federal and 19 state: 950 - 164 - 0 + 50 = 836.
            detail1_addedit_prnetcheckamt.Value
                            = Math.Round((double)detail1_addedit_pretaxwages.Value, 2,
                                MidpointRounding.AwayFromZero) -
                              Math.Round((double)detail1_addedit_pr_tot_deductamt.Value, 2,
                                MidpointRounding.AwayFromZero) -
                              Math.Round((double)detail1_addedit_pradvancamt.Value, 2,
                                MidpointRounding.AwayFromZero)
                              + Math.Round((double)detail1_addedit_pretaxdeduct.Value, 2,
                                MidpointRounding.AwayFromZero);


            // These four employee and employer amounts use the same percent-of-pre-tax-wages rule
            // but are not rounded, and a rate of zero or less leaves the old value.
            if ((double)detail1_addedit_empfica.Value > 0.0)
            {
                detail1_addedit_empficaamt.Value = ((double)detail1_addedit_empfica.Value / 100.0)
                                                    * (double)detail1_addedit_pretaxwages.Value;
            }

            if ((double)detail1_addedit_empmedi.Value > 0.0)
            {
                detail1_addedit_empmediamt.Value = ((double)detail1_addedit_empmedi.Value / 100.0)
                                                    * (double)detail1_addedit_pretaxwages.Value;
            }


            if ((double)detail1_addedit_prficaemployer.Value > 0.0)
            {
                detail1_addedit_prficaemployeramt.Value = ((double)detail1_addedit_prficaemployer.Value / 100.0)
                                                    * (double)detail1_addedit_pretaxwages.Value;
            }

            if ((double)detail1_addedit_prmedicareemployer.Value > 0.0)
            {
                detail1_addedit_prmedicareemployeramt.Value = ((double)detail1_addedit_prmedicareemployer.Value / 100.0)
                                                    * (double)detail1_addedit_pretaxwages.Value;
            }

            detail1_addedit_hrsworked.ValueChanged +=
                new EventHandler(detail1_addedit_hrsworked_ValueChanged);

            detail1_addedit_othours.ValueChanged +=
                new EventHandler(detail1_addedit_othours_ValueChanged);

            detail1_addedit_pretaxdeduct.ValueChanged +=
                new EventHandler(detail1_addedit_pretaxdeduct_ValueChanged);

        }

        private void detail1_addedit_prwage_ValueChanged(object sender, EventArgs e)
        {
            calcgrosspay();
        }

        private void detail1_addedit_othours_ValueChanged(object sender, EventArgs e)
        {
            calcgrosspay();
        }

        private void detail1_addedit_hrsworked_ValueChanged(object sender, EventArgs e)
        {
            calcgrosspay();
        }

        /// <summary>
        /// Hourly pay is straight hours times wage plus overtime hours times wage times the
        /// overtime multiplier. For example, 40 hours at 15 with 5 overtime hours at 1.5 gives 600
        /// + 112.5 = 712.5. When the hourly box is not checked, the wage field is taken as the
        /// whole gross amount.
        /// </summary>
        private void calcgrosspay()
        {
            if (detail1_addedit_prhourly.Checked == true)
            {
                detail1_addedit_grosswages.Value =
                    ((double)detail1_addedit_hrsworked.Value * (double)detail1_addedit_prwage.Value)
                    + (double)detail1_addedit_prwage.Value * (double)detail1_addedit_protrate.Value * (double)detail1_addedit_othours.Value;
                return;
            }

            detail1_addedit_grosswages.Value = (double)detail1_addedit_prwage.Value;

        }

        /// <summary>
        /// While the pointer is over the add-detail button its GotFocus handler is removed, so
        /// clicking it does not also run the automatic focus logic. Leaving puts the handler back,
        /// which adds one more subscription each time.
        /// </summary>
        private void trndtl_add_MouseLeave(object sender, EventArgs e)
        {
            trndtl_add.GotFocus += new EventHandler(trndtl_add_GotFocus);
        }

        private void trndtl_add_MouseEnter(object sender, EventArgs e)
        {
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
        }

        /// <summary>
        /// Insert (key value 45) opens the memo drop-down. Ctrl+N appends "acct #:" and the
        /// selected payee's account number, with a space first if the memo already has text. Ctrl+E
        /// opens the memo list editor.
        /// </summary>
        private void trn_memo_keydown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 45)
            {
                trn_memo.DroppedDown = true;
            }
            if (e.KeyCode == Keys.N && e.Control == true &&
                trn_payee.Value != null)
            {
                if (trn_memo.Text.Length > 0)
                {
                    trn_memo.Text = trn_memo.Text + " ";
                }
                trn_memo.Text = trn_memo.Text + "acct #:" + trn_payee.DropDownList.GetValue("ACCT_NUM").ToString();
            }

            if (e.KeyCode == Keys.E && e.Control == true)
            {
                trn_memoeditbtn_Click(null, null);
            }
        
        }

        /// <summary>
        /// Insert opens the payee drop-down and Ctrl+E opens the vendor list editor, matching the
        /// memo field's shortcuts.
        /// </summary>
        private void trn_payee_keydown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 45)
            {
                trn_payee.DroppedDown = true;
            }

            if (e.KeyCode == Keys.E && e.Control == true)
            {
                trn_payeeeditbtn_Click(null, null);
            }
        }

        /// <summary>
        /// Ctrl+R anywhere on the form opens recurring transactions; the form sees the key before
        /// child controls because Load sets KeyPreview.
        /// </summary>
        private void transmainfrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.R && e.Control == true)
            {
                trn_recurringbtn_Click(null, null);
            }
        }

        /// <summary>
        /// Runs when focus reaches the add-detail button without a click. It either selects the
        /// vendor's default pre-defined split or adds the first distribution line automatically. A
        /// null sender returns early, and the call is not logged.
        /// </summary>
        private void trndtl_add_GotFocus(object sender, EventArgs e)
        {
            dbutil du = new dbutil();
            if (sender != null)
            {
                du.debugmessage("trndtl_add_gotfocus: called by " + sender.ToString());
            }
            else
            {
                return;
            }
            // Each -= removes only one subscription, and mouse-leave can add several. This
            // repeated removal clears up to eight copies so the handler runs once, and it is added
            // back exactly once at the end.
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);
            trndtl_add.GotFocus -= new EventHandler(trndtl_add_GotFocus);

            // Splits are offered only for a transaction with no distribution lines yet. The index
            // is cleared first so nothing is selected when no row is marked DEFAULT. When several
            // rows are marked, the last one wins because the loop does not stop.
            if (trn_splitlist.DropDownList.RowCount > 0 &&
                trn_trandetail.RowCount == 0)
            {
                trn_splitlist.SelectedIndex = -1;

                for (int l=0; l < trn_splitlist.DropDownList.RowCount ; l++)
                {
                    trn_splitlist.DropDownList.Row = l;
                    if ((bool)trn_splitlist.DropDownList.GetValue("DEFAULT") == true)
                    {
                        trn_splitlist.SelectedIndex = l;
                    }
                }

            }
            else
            {
                // The Click handler is off while the automatic add runs and is restored right
                // after. The "auto" sender lets trndtl_add_Click tell this call apart from a user
                // click. A line is added only when the detail grid is empty.
                trndtl_add.Click -= new EventHandler(trndtl_add_Click);

                if (trn_trandetail.RowCount == 0)
                {
                    trndtl_add_Click("auto", null);
                }

                trndtl_add.Click += new EventHandler(trndtl_add_Click);
            }
            trndtl_add.GotFocus += new EventHandler(trndtl_add_GotFocus);
        }

        /// <summary>
        /// In the register, Enter opens the row as a double-click would, Escape cancels the current
        /// transaction, and Space marks the current row reconciled.
        /// </summary>
        private void rawdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                rawdata_doubleclick(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                trn_cancel_Click(null, null);
            }
            if (e.KeyCode == Keys.Space)
            {
                rawdata.SetValue("RECONCILED", true);
            }
        }

        /// <summary>
        /// Enter searches the VENDOR column for rows containing the typed text, starting at the
        /// current row and moving forward. If nothing matches there, it searches again from row -1,
        /// the top, so the search wraps around. A current row at or past RowCount is reset to 0
        /// first.
        /// </summary>
        private void findval_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                int x = rawdata.Row;
                if (x >= rawdata.RowCount)
                {
                    x = 0;
                }

                if (!rawdata.Find(rawdata.RootTable.Columns["VENDOR"],
                             Janus.Windows.GridEX.ConditionOperator.Contains, findval.Text,
                             x, 1))
                {
                    rawdata.Find(rawdata.RootTable.Columns["VENDOR"],
                         Janus.Windows.GridEX.ConditionOperator.Contains, findval.Text,
                         -1, 1);
                }
                
                  // Focus goes back to the search box so repeated Enter presses step through
                  // successive matches.
                  findval.Focus();
                e.Handled = true;                
            }
            // Escape hides the search box and restores the button caption, with its ampersand
            // marking Alt+F as the access key.
            if (e.KeyCode == Keys.Escape)
            {
                tranfindbtn.Text = "&Find >>";                
                findval.Visible = false;
                e.Handled = true;
            }
        }



        private void trn_new_DoubleClick(object sender, EventArgs e)
        {
            MessageBox.Show("dblclick");
        }

        /// <summary>
        /// Cancels the edit when the cell's current value is an empty string, so only cells that
        /// already hold text can be edited.
        /// </summary>
        private void rawdata_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Value.ToString().Length == 0)
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = false;

        }

        /// <summary>
        /// The preview is cleared first, so a document with no PNG file shows a blank preview
        /// rather than the previous image. The file name is the document's SEQUENCE value under the
        /// profile's Documents folder.
        /// </summary>
        private void docgrid_SelectionChanged(object sender, EventArgs e)
        {
            dbutil du = new dbutil();
            docpreview.Image = null;
            string f = du.getdatapath(mainfrm.currentprofile) +
                                 "\\Documents\\" + docgrid.GetValue("SEQUENCE").ToString() + ".png";

            if (File.Exists(f))
            {
                // through a file stream: GDI+'s own file access bypasses the mapping of the backslash path
                docpreview.Image = Image.FromStream(File.OpenRead(f));
            }
        }

        private void trn_trandetail_GotFocus(object sender, EventArgs e)
        {
            MessageBox.Show("focus");
        }

        /// <summary>
        /// Double-clicking the signature image opens the signature scan form as a modal dialog
        /// centered on this form.
        /// </summary>
        private void signature_DoubleClick(object sender, EventArgs e)
        {
            scansigfrm scnsigfrm = new scansigfrm();
            scnsigfrm.StartPosition = FormStartPosition.CenterParent;
            scnsigfrm.ShowDialog();
        }

        private void addeditacct_DropDownList_SelectionChanged(object sender, EventArgs e)
        {
         
        }

        private void addeditacctlist_DropDownList_SelectionChanged(object sender, EventArgs e)
        {
           
        }

        private void deprec_acct_DropDownList_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void deprec_acctlist_DropDownList_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets up the form with the busy cursor showing. It hides the specialised transaction
        /// tabs, enables features by license level, fills the combos and preferences, loads the
        /// ledger's signature image, builds the drop-down menus, and centers the form in its
        /// parent.
        /// </summary>
        private void transmainfrm_Load(object sender, EventArgs e)
        {
            String imagefn = "";
            dbutil du = new dbutil();
            findval.Visible = false;

            Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
            Refresh();


            // Each specialised tab starts hidden; currenttrantype is set to "NONE" below, so none
            // of these tabs applies at load.
            accttrantabs.TabPages["partner"].TabVisible = false;
            accttrantabs.TabPages["invpaymnt"].TabVisible = false;
            accttrantabs.TabPages["opentry"].TabVisible = false;
            accttrantabs.TabPages["payroll"].TabVisible = false;
            accttrantabs.TabPages["milktran"].TabVisible = false;
            accttrantabs.TabPages["inventry"].TabVisible = false;
            accttrantabs.TabPages["lvstk"].TabVisible = false;
            accttrantabs.TabPages["deprec"].TabVisible = false;
            accttrantabs.TabPages["creditcard"].TabVisible = false;
            accttrantabs.TabPages["invoice"].TabVisible = false;
            accttrantabs.TabPages["detail3"].TabVisible = false;

            

            
            

            invoicegrid.RootTable.SortKeys.Clear();

            // The LITE level disables cost centers. The documents tab is enabled for the PRO,
            // PROCROP, PROLVSTK and PREM levels, or when the document manager feature is available
            // on its own.
            if (license.get_app_level() == "LITE")
            {
                addeditcostcenter.Enabled = false;
                addeditccaddbtn.Enabled = false;
            }
            else
            {
                addeditcostcenter.Enabled = true;
                addeditccaddbtn.Enabled = true;
            }

            fillpayeecombo();
            fillmemocombo();
            filltranprefs();

            if (license.applevel == "PRO" ||
                license.applevel == "PROCROP" ||
                license.applevel == "PROLVSTK" ||
                license.applevel == "PREM" ||
                license.is_feature_available(license.FUNCTION_DOCMGR) == true)
            {
                accttrantabs.TabPages["documents"].Enabled = true;
            }

            


            currenttrantype = "NONE";


            // The ledger's .sig file is decompressed first, and the code then looks for
            // signature.ezf in the same Documents folder.
            string a = du.getdatapath(mainfrm.currentprofile) + "\\Documents\\" + mainfrm.currentledger + ".sig";
            du.uncompressfile(a);

            imagefn = du.getdatapath(mainfrm.currentprofile) +"\\Documents\\signature.ezf";
            if (File.Exists(imagefn))
            {
                // The file is read fully into memory, and the bitmap is copied into a new Bitmap
                // before the streams are disposed. GDI+ needs a stream-backed bitmap's stream to
                // stay open, so the copy is what keeps the image valid afterwards. The extracted
                // file is then deleted, so it exists only during load.
                using (FileStream sigstream = File.OpenRead(imagefn))
                {
                    int size = (int)sigstream.Length;
                    byte[] ba = new byte[size];
                    sigstream.Read(ba, 0, size);
                    using (MemoryStream mstream = new MemoryStream(ba))
                    using (Bitmap sigbmp = new Bitmap(mstream))
                    {
                        signature.Image = new Bitmap(sigbmp);
                    }
                }
                
                File.Delete(imagefn);
            }

            // Selecting the first account makes the register show an account as soon as the form
            // opens; an empty account list is left unselected.
            if (acctlist.DropDownList.RowCount > 0)
            {
                acctlist.SelectedIndex = 0;
            }

            

            //Initialize print menu :

            Janus.Windows.UI.CommandBars.UIContextMenu pritmenu
                 = new Janus.Windows.UI.CommandBars.UIContextMenu();

            Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager3
                = new Janus.Windows.UI.CommandBars.UICommandManager();

            // Each drop-down menu gets its own command manager, which its commands need before
            // they can be added.
            pritmenu.CommandManager = uiCommandManager3;

            
            pritmenu.Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("checks", "Checks"));
            pritmenu.Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("register", "Register"));

            pritmenu.CommandClick+= new Janus.Windows.UI.CommandBars.CommandEventHandler(printmenuX_CommandClick);
            printbtn.DropDownContextMenu = pritmenu;

            
            // The reconcile drop-down holds three commands, and all of them are dispatched through
            // reconcilemenuX_CommandClick by command key.
            Janus.Windows.UI.CommandBars.UIContextMenu recmenu
                 = new Janus.Windows.UI.CommandBars.UIContextMenu();

            Janus.Windows.UI.CommandBars.UICommandManager recuiCommandManager3
                = new Janus.Windows.UI.CommandBars.UICommandManager();

            recmenu.CommandManager = recuiCommandManager3;

            recmenu.Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("unreconcile", "Unreconcile"));
            recmenu.Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("restorelast", "Restore Last Selection"));
            recmenu.Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("clear", "Clear Selection"));

            recmenu.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(reconcilemenuX_CommandClick);
            reconcilebtn.DropDownContextMenu = recmenu;


            toolTip1.SetToolTip(trndtl_add, "Add and transaction distribution item");
            toolTip1.SetToolTip(trndtl_delete, "Delete the selected transaction distribution item");
            toolTip1.SetToolTip(trndtl_edit, "Edit the selected transaction distribution item");
            toolTip1.SetToolTip(trn_new, "Begin a new transaction");
            toolTip1.SetToolTip(trn_cancel, "Abort the current transaction");
            toolTip1.SetToolTip(trn_payeeeditbtn, "Add or Edit the Vendor List (ctrl-E)");
            toolTip1.SetToolTip(trn_memoeditbtn, "Add or edit the list of pre-defined memos (ctrl-E)");
            toolTip1.SetToolTip(clearsplitlist, "Clear the selected Pre-Defined Split");
            toolTip1.SetToolTip(reconcilebtn, "Performs reconciliation on selected transactions");
            toolTip1.SetToolTip(prefbtn, "Set your transation preferences");
            toolTip1.SetToolTip(exportbtn, "Export Register to Excel File");
            toolTip1.SetToolTip(printbtn, "Prints selected checks or the register");
            toolTip1.SetToolTip(trandelbtn, "Deletes the highlighted transaction");
            toolTip1.SetToolTip(tranvoidbtn, "Marks the highlighted transaction as VOIDED");
            toolTip1.SetToolTip(gobtn, "Online access of selected account (if defined)");
            toolTip1.SetToolTip(trn_trantype, "Selects the type of transaction you wish to enter");
            toolTip1.SetToolTip(acctlist, "Selects the specific ledger account of the group tab selected");
            toolTip1.SetToolTip(trn_splitlist.TextBox, "Select from a list of pre-defined distributions for the chosen vendor");
            toolTip1.SetToolTip(begbal.TextBox, "The beginning balance for the account");
            toolTip1.SetToolTip(begballabel, "The beginning balance for the account");
            toolTip1.SetToolTip(trn_reconciled, "The date that the transaction was reconciled with the bank statement");
            toolTip1.SetToolTip(trn_amtremaining.TextBox, "The amount that still needs to be allocated to an Income or Expense account");            

            Cursor = Cursors.Default;

            // Save and undo share one position, so only one of them is meant to show at a time.
            trn_save.Location = trn_undo.Location;


            // Centers the form within its parent's bounds, which assumes the form has a parent
            // when it loads.
            Left = Parent.Width / 2 - Width / 2;
            Top = Parent.Height / 2 - Height / 2;

            addedittrans.Left = 2;
            addedittrans.Top = 208;

            fillcompanyinfo();
            // Lets the form see keystrokes before the focused control, which the Ctrl+R handler
            // relies on.
            KeyPreview = true;

            // A TRNSORTBY preference of "3" checks the natural-sort box. Its CheckedChanged
            // handler is unhooked so setting it here does not re-sort during load.
            if (tranprefs.GetValue("TRNSORTBY").ToString() == "3")
            {
                naturalsortcb.CheckedChanged -= new EventHandler(naturalsortcb_CheckedChanged);
                naturalsortcb.Checked = true;
                naturalsortcb.CheckedChanged += new EventHandler(naturalsortcb_CheckedChanged);
            }

            // A non-empty LASTTRANACCTCLASS profile value opens the list panel.
            if (du.getprofilevalue(mainfrm.currentprofile, "LASTTRANACCTCLASS") != "")
            {
                transtypepanel.SelectedPanel = transtypepanel.PanelManager.FindPanel("lstpanel");
            }
            
        }

        
    }
}
