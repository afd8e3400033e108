/*
 * Event handlers for a transaction-entry form. They drive several sub-panels: crop-sale activity
 * dialogs, a livestock entry box, a depreciation box, inventory and opening-entry account pickers,
 * a cost-center picklist, and a credit card statement grid. The statement grid posts one master
 * and one detail record per row. Panels are shown by reparenting their container onto the "main"
 * tab and hidden by moving it back to its own tab page. Paired combos (account combo plus account
 * list) mirror each other, and most pairs unhook the partner's ValueChanged handler while writing
 * to it so the two handlers do not call each other back and forth. Database work goes through
 * dbutil, which hands out new keys with getnextsequence, and through OleDb queries built on the
 * current ledger's connection string.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;

namespace selmero
{
    public partial class transmainfrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the crop activity dialog for the selected detail row, only when the "Crop Sales"
        /// tab is selected; any other tab does nothing. Values are passed by writing into the
        /// dialog's named controls, so those control names must exist on the activities form.
        /// </summary>
        private void detail2_edit_Click(object sender, EventArgs e)
        {
            string Text = this.accttrantabs.SelectedTab.Text;
            if (Text == "Crop Sales")
            {
                selmero.CropandField.activities activities = new selmero.CropandField.activities();
                activities.StartPosition = FormStartPosition.CenterParent;
                activities.ControlBox = false;
                activities.Controls["masterid"].Text = this.masterid.Text;
                // detailid and td_seq both receive the detail row's SEQUENCE, and tm_seq repeats
                // masterid.
                activities.Controls["detailid"].Text = this.trn_trandetail.GetValue("SEQUENCE").ToString();
                activities.Controls["acctid"].Text = this.trn_trandetail.GetValue("ACCT_SEQ").ToString();
                activities.Controls["td_seq"].Text = this.trn_trandetail.GetValue("SEQUENCE").ToString();
                activities.Controls["tm_seq"].Text = this.masterid.Text;
                activities.Controls["ledger_seq"].Text = mainfrm.currentledgerseq;
                // ShowDialog blocks until the dialog closes, so the refresh below sees whatever
                // the dialog saved.
                activities.ShowDialog(this);
                detail2_filldetail();
                return;
            }
        }

        /// <summary>
        /// Same setup as detail2_edit_Click, except that it presets activityindex to "12" before
        /// showing the dialog.
        /// </summary>
        private void detail2_add_Click(object sender, EventArgs e)
        {
            string Text = this.accttrantabs.SelectedTab.Text;
            if (Text == "Crop Sales")
            {
                selmero.CropandField.activities activities = new selmero.CropandField.activities();
                activities.StartPosition = FormStartPosition.CenterParent;
                activities.ControlBox = false;
                activities.Controls["masterid"].Text = this.masterid.Text;
                activities.Controls["detailid"].Text = this.trn_trandetail.GetValue("SEQUENCE").ToString();
                activities.Controls["acctid"].Text = this.trn_trandetail.GetValue("ACCT_SEQ").ToString();
                activities.Controls["activityindex"].Text = "12";
                activities.Controls["td_seq"].Text = this.trn_trandetail.GetValue("SEQUENCE").ToString();
                activities.Controls["tm_seq"].Text = this.masterid.Text;
                activities.Controls["ledger_seq"].Text = mainfrm.currentledgerseq;
                activities.ShowDialog(this);
                detail2_filldetail();
                return;
            }
        }

        /// <summary>
        /// Hides the livestock box, returns it to its own tab, and clears both account selections
        /// and the hidden id fields so the next opening starts empty.
        /// </summary>
        private void lvstk_cancelbtn_Click(object sender, EventArgs e)
        {
            this.detail1_lvstkbox.Visible = false;
            this.detail1_lvstkbox.Parent = this.accttrantabs.TabPages["lvstk"];
            this.lvstk_acct.SelectedIndex = -1;
            this.lvstk_acctlist.SelectedIndex = -1;
            this.lvstk_acctid.Text = "";
            this.lvstk_previd.Text = "";
        }

        /// <summary>
        /// Closes the depreciation box. It also detaches the two dropdown SelectionChanged
        /// handlers, so list changes made while the box is hidden do not run them. Removing a
        /// handler that is not attached is a no-op, so calling this twice is harmless.
        /// </summary>
        private void deprec_cancelbtn_Click(object sender, EventArgs e)
        {
            this.deprecbox.Visible = false;
            this.deprecbox.Parent = this.accttrantabs.TabPages["deprec"];
            this.deprec_acctlist.DropDownList.SelectionChanged -= new EventHandler(this.deprec_acctlist_DropDownList_SelectionChanged);
            this.deprec_acct.DropDownList.SelectionChanged -= new EventHandler(this.deprec_acct_DropDownList_SelectionChanged);
        }

        private void deprec_sec179exp_Click(object sender, EventArgs e)
        {
        }

        private void deprec_yearslist_ValueChanged(object sender, EventArgs e)
        {
            this.deprec_filldepgrids();
        }

        /// <summary>
        /// Writes the asset account record, then reuses the cancel handler to hide the box and
        /// detach its handlers.
        /// </summary>
        private void deprec_savebtn_Click(object sender, EventArgs e)
        {
            this.deprec_updateassetacctrec();
            MessageBox.Show("insertdeprec");
            this.deprec_cancelbtn_Click(null, null);
        }

        /// <summary>
        /// Opens the chart-of-accounts editor on the account currently selected in the main
        /// acctlist, passing its SEQUENCE and GROUP_SEQ and typeid "1". The depreciation grids are
        /// refilled afterwards to pick up any edits.
        /// </summary>
        private void deprec_editassetbtn_Click(object sender, EventArgs e)
        {
            COAacct cOAacct = new COAacct();
            cOAacct.StartPosition = FormStartPosition.CenterParent;
            cOAacct.Text = "Edit Asset";
            cOAacct.Controls["acctid"].Text = this.acctlist.DropDownList.GetValue("SEQUENCE").ToString();
            cOAacct.Controls["groupid"].Text = this.acctlist.DropDownList.GetValue("GROUP_SEQ").ToString();
            cOAacct.Controls["typeid"].Text = "1";
            cOAacct.ShowDialog(this);
            this.deprec_filldepgrids();
        }


        private void lvstk_qty_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each livestock radio button copies its Tag into lvstk_trantype. The Checked test matters
        /// because CheckedChanged also fires on the button being unchecked, which would otherwise
        /// overwrite the new type with the old one.
        /// </summary>
        private void lvstk_prodrb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lvstk_prodrb.Checked)
            {
                this.lvstk_trantype.Text = this.lvstk_prodrb.Tag.ToString();
            }
        }

        private void lvstk_traninrb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lvstk_traninrb.Checked)
            {
                this.lvstk_trantype.Text = this.lvstk_traninrb.Tag.ToString();
            }
        }

        private void lvstk_tranoutrb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lvstk_tranoutrb.Checked)
            {
                this.lvstk_trantype.Text = this.lvstk_tranoutrb.Tag.ToString();
            }
        }

        private void lvstk_lossrb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lvstk_lossrb.Checked)
            {
                this.lvstk_trantype.Text = this.lvstk_lossrb.Tag.ToString();
            }
        }

        private void lvstk_butcheredrb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lvstk_butcheredrb.Checked)
            {
                this.lvstk_trantype.Text = this.lvstk_butcheredrb.Tag.ToString();
            }
        }

        private void lvstk_adjrb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lvstk_adjrb.Checked)
            {
                this.lvstk_trantype.Text = this.lvstk_adjrb.Tag.ToString();
            }
        }

        private void lvstk_adjmktvalrb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lvstk_adjmktvalrb.Checked)
            {
                this.lvstk_trantype.Text = this.lvstk_adjmktvalrb.Tag.ToString();
            }
        }

        /// <summary>
        /// Saves the livestock entry. An empty lvstk_id means a new record, so a fresh sequence is
        /// taken and an insert is done; otherwise the existing record is updated.
        /// </summary>
        private void lvstk_savebtn_Click(object sender, EventArgs e)
        {
            dbutil dbutil = new dbutil();
            this.detail1_lvstkbox.Visible = false;
            if (this.lvstk_id.Text.Length == 0)
            {
                this.lvstk_id.Text = dbutil.getnextsequence();
                this.insertlvstkrecord();
            }
            else
            {
                this.updatelvstkrecord();
            }
            // The livestock total becomes the transaction amount before the detail list and
            // remaining amount are recomputed, so both reflect the saved entry.
            this.trn_amount.Value = this.lvstk_total.Value;
            this.accttrantabs.SelectedTab = this.accttrantabs.TabPages["main"];
            this.filldetail();
            this.updateamtremaining();
            this.lvstk_acct.SelectedIndex = -1;
            this.lvstk_acctlist.SelectedIndex = -1;
            this.lvstk_acctid.Text = "";
            this.lvstk_previd.Text = "";
            // Transfers in or out need more detail, so the transaction-detail editor is opened
            // straight away for them.
            if (this.lvstk_traninrb.Checked || this.lvstk_tranoutrb.Checked)
            {
                this.trndtl_edit_Click(null, null);
            }
        }

        /// <summary>
        /// Toggles the sign button between "+" and "-" and recomputes the livestock values with the
        /// new sign. Any text other than "+" becomes "+".
        /// </summary>
        private void lvstk_addsub_Click(object sender, EventArgs e)
        {
            if (this.lvstk_addsub.Text == "+")
            {
                this.lvstk_addsub.Text = "-";
            }
            else
            {
                this.lvstk_addsub.Text = "+";
            }
            this.calc_lvstk_values();
        }

        /// <summary>
        /// Toggles only the button text; unlike the livestock version, nothing is recalculated
        /// here.
        /// </summary>
        private void addeditqtyaddsub_Click(object sender, EventArgs e)
        {
            if (this.addeditqtyaddsub.Text == "+")
            {
                this.addeditqtyaddsub.Text = "-";
                return;
            }
            this.addeditqtyaddsub.Text = "+";
        }

        private void addedittaxtype_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the cost-center picklist in "New" mode, or in "Edit" mode with the id when the
        /// combo has text and a selected item. LostFocus is detached while the dialog runs, so
        /// focus moving to the dialog does not fire addeditcostcenter_LostFocus. It is reattached
        /// at the end.
        /// </summary>
        private void addeditccaddbtn_Click(object sender, EventArgs e)
        {
            this.addeditcostcenter.LostFocus -= new EventHandler(this.addeditcostcenter_LostFocus);
            picklist_costcenter picklist_costcenter = new picklist_costcenter();
            picklist_costcenter.StartPosition = FormStartPosition.CenterParent;
            picklist_costcenter.Text = "New Cost Center";
            picklist_costcenter.Controls["name"].Text = this.addeditcostcenter.Text;
            if (this.addeditcostcenter.Text.Length > 0 && this.addeditcostcenter.SelectedIndex >= 0)
            {
                picklist_costcenter.Controls["costctrid"].Text = this.addeditcostcenter.Value.ToString();
                picklist_costcenter.Text = "Edit Cost Center";
            }
            DialogResult dialogResult = picklist_costcenter.ShowDialog(this);
            // The combo is reloaded whatever the dialog result, so a cost center added or renamed
            // there is present before it is selected on OK.
            this.fillcostcentercombo();
            if (dialogResult == DialogResult.OK)
            {
                this.addeditcostcenter.Text = picklist_costcenter.Controls["name"].Text;
                this.addeditcostcenter.Value = picklist_costcenter.Controls["costctrid"].Text;
            }
            picklist_costcenter.Dispose();
            this.addeditcostcenter.LostFocus += new EventHandler(this.addeditcostcenter_LostFocus);
        }

        private void addeditqty_Click(object sender, EventArgs e)
        {
        }

        private void inventry_current_qty_Click(object sender, EventArgs e)
        {
        }

        private void inventry_qty_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the current row of the detail-2 grid and needs at least one row and a valid
        /// current row. Crop Sales rows are keyed by TRANS_NO, all other tabs by SEQUENCE. The null
        /// second argument goes to deletedetailrecord unchanged.
        /// </summary>
        private void detail2_delete_Click(object sender, EventArgs e)
        {
            if (this.detail2_dtlgrid.RowCount > 0 && this.detail2_dtlgrid.Row >= 0)
            {
                if (this.accttrantabs.SelectedTab.Text == "Crop Sales")
                {
                    this.deletedetailrecord(this.detail2_dtlgrid.GetValue("TRANS_NO").ToString(), null);
                }
                else
                {
                    this.deletedetailrecord(this.detail2_dtlgrid.GetValue("SEQUENCE").ToString(), null);
                }
                this.detail2_filldetail();
                return;
            }
        }




        /// <summary>
        /// Opens the chart-of-accounts editor owned by whichever form is active, then reloads the
        /// add/edit account combo so new accounts appear.
        /// </summary>
        private void addeditacctaddbtn_Click(object sender, EventArgs e)
        {
            editCOA editCOA = new editCOA();
            editCOA.StartPosition = FormStartPosition.CenterParent;
            editCOA.ShowDialog(Form.ActiveForm);
            this.filladdeditacctcombo(true);
        }

        /// <summary>
        /// Copies the list's value into the account combo with no handler unhooking, unlike
        /// opentryacctlist_ValueChanged.
        /// </summary>
        private void opentryacctlist_ValueChanged2(object sender, EventArgs e)
        {
            this.opentryacct.Value = this.opentryacctlist.Value;
        }

        /// <summary>
        /// Mirrors the combo into the list, then reads SEQUENCE and ACCT_TYPE from the list's
        /// current dropdown row. Each read has its own try, so a failure in one clears only that
        /// field.
        /// </summary>
        private void opentryacct_ValueChanged2(object sender, EventArgs e)
        {
            this.opentryacctlist.Value = this.opentryacct.Value;
            try
            {
                this.opentryacctid.Text = this.opentryacctlist.DropDownList.GetValue("SEQUENCE").ToString();
            }
            catch (Exception)
            {
                this.opentryacctid.Text = "";
            }
            try
            {
                this.opentryaccttype.Text = this.opentryacctlist.DropDownList.GetValue("ACCT_TYPE").ToString();
            }
            catch (Exception)
            {
                this.opentryaccttype.Text = "";
            }
        }

        /// <summary>
        /// Mirrors opentryacct into opentryacctlist with the list's handler detached. It then reads
        /// the id and type from opentryacct's own dropdown row. If no row is selected or a value is
        /// null, the exception is caught and the field is blanked.
        /// </summary>
        private void opentryacct_ValueChanged(object sender, EventArgs e)
        {
            this.opentryacctlist.ValueChanged -= new EventHandler(this.opentryacctlist_ValueChanged);
            this.opentryacctlist.Value = this.opentryacct.Value;
            try
            {
                this.opentryacctid.Text = this.opentryacct.DropDownList.GetValue("SEQUENCE").ToString();
            }
            catch (Exception)
            {
                this.opentryacctid.Text = "";
            }
            try
            {
                this.opentryaccttype.Text = this.opentryacct.DropDownList.GetValue("ACCT_TYPE").ToString();
            }
            catch (Exception)
            {
                this.opentryaccttype.Text = "";
            }
            this.opentryacctlist.ValueChanged += new EventHandler(this.opentryacctlist_ValueChanged);
        }

        /// <summary>
        /// Sets inventry_acctid according to the selected tab: the inventory combo on "detail1",
        /// the main acctlist on "main". On any other tab the previous id is kept. The unit cost is
        /// then looked up for that id.
        /// </summary>
        private void inventry_acct_ValueChanged(object sender, EventArgs e)
        {
            dbutil dbutil = new dbutil();
            this.inventry_acctlist.ValueChanged -= new EventHandler(this.inventry_acctlist_ValueChanged);
            this.inventry_acctlist.Value = this.inventry_acct.Value;
            try
            {
                if (this.accttrantabs.TabPages["detail1"].Selected)
                {
                    this.inventry_acctid.Text = this.inventry_acct.DropDownList.GetValue("SEQUENCE").ToString();
                }
                if (this.accttrantabs.TabPages["main"].Selected)
                {
                    this.inventry_acctid.Text = this.acctlist.DropDownList.GetValue("SEQUENCE").ToString();
                }
            }
            catch (Exception)
            {
                this.inventry_acctid.Text = "";
            }
            this.inventry_cost.Value = dbutil.getacctunitcost(this.inventry_acctid.Text);
            this.inventry_acctlist.ValueChanged += new EventHandler(this.inventry_acctlist_ValueChanged);
        }

        /// <summary>
        /// List-side twin of inventry_acct_ValueChanged. It also derives quantities, but only when
        /// the unit cost is positive, which also avoids dividing by zero.
        /// </summary>
        private void inventry_acctlist_ValueChanged(object sender, EventArgs e)
        {
            dbutil dbutil = new dbutil();
            this.inventry_acct.ValueChanged -= new EventHandler(this.inventry_acct_ValueChanged);
            this.inventry_acct.Value = this.inventry_acctlist.Value;
            try
            {
                if (this.accttrantabs.TabPages["detail1"].Selected)
                {
                    this.inventry_acctid.Text = this.inventry_acctlist.DropDownList.GetValue("SEQUENCE").ToString();
                }
                if (this.accttrantabs.TabPages["main"].Selected)
                {
                    this.inventry_acctid.Text = this.acctlist.DropDownList.GetValue("SEQUENCE").ToString();
                }
            }
            catch (Exception)
            {
                this.inventry_acctid.Text = "";
            }
            this.inventry_cost.Value = dbutil.getacctunitcost(this.inventry_acctid.Text);
            if ((double)this.inventry_cost.Value > 0.0)
            {
                // Quantity is scaled by 100 divided by the account's initial price, with 0 treated
                // as 100. Example: amount 500, cost 25, initial price 50 gives shareqty 20 and qty
                // 20 × 2 = 40. With initial price 0 the factor is 1, so qty equals shareqty.
                double acctinitalprice = dbutil.getacctinitalprice(this.inventry_acctid.Text);
                if (acctinitalprice == 0.0)
                {
                    acctinitalprice = 100.0;
                }
                acctinitalprice = 100 / acctinitalprice;
                this.inventry_qty.Value = (double)this.trn_amount.Value / (double)this.inventry_cost.Value * acctinitalprice;
                this.inventry_shareqty.Value = (double)this.trn_amount.Value / (double)this.inventry_cost.Value;
            }
            this.inventry_acct.ValueChanged += new EventHandler(this.inventry_acct_ValueChanged);
        }

        /// <summary>
        /// Mirrors the list into the combo with the combo's handler detached, fills the id and type
        /// fields, then calls opentryacctid_TextChanged directly.
        /// </summary>
        private void opentryacctlist_ValueChanged(object sender, EventArgs e)
        {
            dbutil dbutil = new dbutil();
            dbutil.debugmessage("opentryacctlist_valuechanged");
            this.opentryacct.ValueChanged -= new EventHandler(this.opentryacct_ValueChanged);
            this.opentryacct.Value = this.opentryacctlist.Value;
            try
            {
                this.opentryacctid.Text = this.opentryacctlist.DropDownList.GetValue("SEQUENCE").ToString();
            }
            catch (Exception)
            {
                this.opentryacctid.Text = "";
            }
            try
            {
                this.opentryaccttype.Text = this.opentryacctlist.DropDownList.GetValue("ACCT_TYPE").ToString();
            }
            catch (Exception)
            {
                this.opentryaccttype.Text = "";
            }
            this.opentryacctid_TextChanged(null, null);
            this.opentryacct.ValueChanged += new EventHandler(this.opentryacct_ValueChanged);
        }

        /// <summary>
        /// Mirrors the livestock combo into its list. lvstk_acctid is set only when dbutil reports
        /// the account is not a contra account; otherwise the previous id stays.
        /// </summary>
        private void lvstk_acct_ValueChanged(object sender, EventArgs e)
        {
            dbutil dbutil = new dbutil();
            this.lvstk_acctlist.ValueChanged -= new EventHandler(this.lvstk_acctlist_ValueChanged);
            this.lvstk_acctlist.Value = this.lvstk_acct.Value;
            try
            {
                if (!dbutil.iscontraacct(this.lvstk_acct.DropDownList.GetValue("SEQUENCE").ToString()))
                {
                    this.lvstk_acctid.Text = this.lvstk_acct.DropDownList.GetValue("SEQUENCE").ToString();
                }
            }
            catch (Exception)
            {
                this.lvstk_acctid.Text = "";
            }
            this.lvstk_acctlist.ValueChanged += new EventHandler(this.lvstk_acctlist_ValueChanged);
        }

        /// <summary>
        /// Same as lvstk_acct_ValueChanged with the roles of combo and list swapped.
        /// </summary>
        private void lvstk_acctlist_ValueChanged(object sender, EventArgs e)
        {
            dbutil dbutil = new dbutil();
            this.lvstk_acct.ValueChanged -= new EventHandler(this.lvstk_acct_ValueChanged);
            this.lvstk_acct.Value = this.lvstk_acctlist.Value;
            try
            {
                if (!dbutil.iscontraacct(this.lvstk_acctlist.DropDownList.GetValue("SEQUENCE").ToString()))
                {
                    this.lvstk_acctid.Text = this.lvstk_acctlist.DropDownList.GetValue("SEQUENCE").ToString();
                }
            }
            catch (Exception)
            {
                this.lvstk_acctid.Text = "";
            }
            this.lvstk_acct.ValueChanged += new EventHandler(this.lvstk_acct_ValueChanged);
        }


        private void lvstk_total_Click(object sender, EventArgs e)
        {
        }



        private void inventry_cost_Click(object sender, EventArgs e)
        {
        }

        private void inventry_amt_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Hides the credit card statement panel by moving its split container back to the
        /// "creditcard" tab.
        /// </summary>
        private void ccstmntcancel_Click(object sender, EventArgs e)
        {
            this.CCsplitContainer.Parent = this.accttrantabs.TabPages["creditcard"];
        }

        /// <summary>
        /// Starts a statement: date set to now, charge grid emptied, the panel moved onto the main
        /// tab and brought to the front. The three value lists are loaded before focus lands on the
        /// first column.
        /// </summary>
        private void ccstmntprocess_Click(object sender, EventArgs e)
        {
            this.ccstmntdate.Value = DateTime.Now;
            this.CCchargegrid.ClearItems();
            this.CCsplitContainer.Parent = this.accttrantabs.TabPages["main"];
            this.CCsplitContainer.BringToFront();
            this.CCfillvendorlist();
            this.CCfillcostcenter();
            this.CCfillacctlist();
            this.CCchargegrid.Focus();
            this.CCchargegrid.Col = 0;
        }

        /// <summary>
        /// A Down arrow in columns 0, 2, 3 or 4 opens that cell's dropdown and is marked handled,
        /// so it does not move to the next row. In other columns, and for other keys, the grid's
        /// default handling applies.
        /// </summary>
        private void CCchargegrid_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode != Keys.Down;
            if (!flag)
            {
                bool flag2 = this.CCchargegrid.Col != 0 && this.CCchargegrid.Col != 2 && this.CCchargegrid.Col != 3 && this.CCchargegrid.Col != 4;
                if (!flag2)
                {
                    e.Handled = true;
                    this.CCchargegrid.CurrentCellDroppedDown = true;
                }
            }
        }

        /// <summary>
        /// Same behaviour as CCchargegrid_KeyDown, for columns 0 and 4 of the invoice grid.
        /// </summary>
        private void invoicegrid_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode != Keys.Down;
            if (!flag)
            {
                bool flag2 = this.invoicegrid.Col != 0 && this.invoicegrid.Col != 4;
                if (!flag2)
                {
                    e.Handled = true;
                    this.invoicegrid.CurrentCellDroppedDown = true;
                }
            }
        }

        /// <summary>
        /// Loads every vendor name into the "vendor" column's dropdown. Both stored value and
        /// display text are the name, and ccinsertrecords later turns the name back into a vendor
        /// key. The list is cleared first, so repeated calls do not duplicate entries.
        /// </summary>
        private void CCfillvendorlist()
        {
            string str = "";
            dbutil dbutil = new dbutil();
            str = "VENDOR";
            GridEXColumn column = this.CCchargegrid.RootTable.Columns["vendor"];
            column.HasValueList = true;
            GridEXValueListItemCollection valueList = column.ValueList;
            column.ValueList.Clear();
            OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
            string commandText = "SELECT [SEQUENCE],NAME FROM VENDOR";
            OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
            oleDbCommand.CommandText = commandText;
            OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
            oleDbDataAdapter.SelectCommand = oleDbCommand;
            DataSet dataSet = new DataSet();
            oleDbConnection.Open();
            oleDbDataAdapter.Fill(dataSet, str);

            foreach (DataRow dataRow in dataSet.Tables[str].Rows)
            {
                valueList.Add(dataRow["name"], (string)dataRow["name"]);
            }
            oleDbConnection.Close();
            column.EditType = EditType.Combo;
        }

        /// <summary>
        /// Loads cost centers into the "costcenter" column. Each stored value is "~" followed by
        /// SEQUENCE, with NAME shown, so sequence 7 is stored as "~7". ccinsertrecords strips the
        /// "~" before saving.
        /// </summary>
        private void CCfillcostcenter()
        {
            string str = "";
            dbutil dbutil = new dbutil();
            str = "COSTCTR";
            GridEXColumn column = this.CCchargegrid.RootTable.Columns["costcenter"];
            column.HasValueList = true;
            GridEXValueListItemCollection valueList = column.ValueList;
            column.ValueList.Clear();
            OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
            string commandText = "SELECT [SEQUENCE],NAME FROM COSTCTR";
            OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
            oleDbCommand.CommandText = commandText;
            OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
            oleDbDataAdapter.SelectCommand = oleDbCommand;
            DataSet dataSet = new DataSet();
            oleDbConnection.Open();
            oleDbDataAdapter.Fill(dataSet, str);

            foreach (DataRow dataRow in dataSet.Tables[str].Rows)
            {
                valueList.Add("~" + dataRow["sequence"], (string)dataRow["name"]);
            }
            oleDbConnection.Close();
            column.EditType = EditType.Combo;
        }

        /// <summary>
        /// Loads accounts whose ACCT is numerically 5000 or more and whose GROUP_SEQ is non-empty,
        /// sorted by SUB_ACCT. Each is shown as "SUB_ACCT - [ACCT]" and stored as "~SEQUENCE", like
        /// the cost-center list.
        /// </summary>
        private void CCfillacctlist()
        {
            string str = "";
            dbutil dbutil = new dbutil();
            str = "ACOUNT";
            GridEXColumn column = this.CCchargegrid.RootTable.Columns["acct"];
            column.HasValueList = true;
            GridEXValueListItemCollection valueList = column.ValueList;
            column.ValueList.Clear();
            OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring(mainfrm.currentledger, true));
            string commandText = "SELECT [SEQUENCE],SUB_ACCT,ACCT FROM ACOUNT WHERE VAL(ACCT)>=5000 AND (LEN(GROUP_SEQ)>0 AND [GROUP_SEQ] IS NOT NULL) ORDER BY SUB_ACCT";
            OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
            oleDbCommand.CommandText = commandText;
            OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
            oleDbDataAdapter.SelectCommand = oleDbCommand;
            DataSet dataSet = new DataSet();
            oleDbConnection.Open();
            oleDbDataAdapter.Fill(dataSet, str);

            foreach (DataRow dataRow in dataSet.Tables[str].Rows)
            {
                valueList.Add("~" + dataRow["sequence"], dataRow["SUB_ACCT"].ToString() + " - [" + dataRow["ACCT"].ToString() + "]");
            }
            oleDbConnection.Close();
            column.EditType = EditType.Combo;
        }

        /// <summary>
        /// Posts the statement: moves to row 0, inserts one transaction per grid row, hides the
        /// panel and refreshes the register for the card account in acctlist.
        /// </summary>
        private void ccstmntsubmit_Click(object sender, EventArgs e)
        {
            this.CCchargegrid.Row = 0;
            this.ccinsertrecords();
            this.ccstmntcancel_Click(null, null);
            this.fillregister(this.acctlist.Value.ToString(), null);
        }

        /// <summary>
        /// Posts every charge-grid row. Each row gets a new master sequence in CCmasterid and a
        /// detail record under it with another new sequence. The master record uses type "2", the
        /// form's trn_num, the row's date and vendor, and the card account from acctlist, with the
        /// memo "&lt;statement date&gt; Statement".
        /// </summary>
        private void ccinsertrecords()
        {
            int num = 0;
            double num2 = 0.0;
            dbutil dbutil = new dbutil();
            // detailid receives a fresh sequence once per call. The detail records below take
            // their own sequences instead.
            this.detailid.Text = dbutil.getnextsequence();
            string text = "false";
            string trandesc;
            if (this.CCchargegrid.GetValue("trandesc") != null)
            {
                trandesc = this.CCchargegrid.GetValue("trandesc").ToString();
            }
            else
            {
                trandesc = "";
            }
            string quantity;
            if (this.CCchargegrid.GetValue("qty") != null)
            {
                quantity = this.CCchargegrid.GetValue("qty").ToString();
            }
            else
            {
                quantity = "0";
            }
            string costcenterseq;
            if (this.CCchargegrid.GetValue("costcenter") != null)
            {
                costcenterseq = this.CCchargegrid.GetValue("costcenter").ToString().Replace("~", "");
            }
            else
            {
                costcenterseq = "";
            }
            // Walks rows by setting CCchargegrid.Row, so each GetValue reads from the current row.
            // This leaves the grid positioned on the last row.
            num = 0;
            while (num < this.CCchargegrid.RowCount)
            {
                this.CCmasterid.Text = dbutil.getnextsequence();
                this.CCchargegrid.Row = num;
                // Description, quantity and cost center default to "", "0" and "" when the cell is
                // empty.
                if (this.CCchargegrid.GetValue("trandesc") != null)
                {
                    trandesc = this.CCchargegrid.GetValue("trandesc").ToString();
                }
                else
                {
                    trandesc = "";
                }
                if (this.CCchargegrid.GetValue("qty") != null)
                {
                    quantity = this.CCchargegrid.GetValue("qty").ToString();
                }
                else
                {
                    quantity = "0";
                }
                if (this.CCchargegrid.GetValue("costcenter") != null)
                {
                    costcenterseq = this.CCchargegrid.GetValue("costcenter").ToString().Replace("~", "");
                }
                else
                {
                    costcenterseq = "";
                }
                // acct, trandate, amount and vendor have no null check, so each row must have them
                // filled or ToString throws. The "~" prefix is removed from the account value to
                // get the raw account sequence.
                dbutil.insertdetailrecord(null, dbutil.getnextsequence(), this.CCmasterid.Text, "", this.CCchargegrid.GetValue("acct").ToString().Replace("~", ""), this.CCchargegrid.GetValue("trandate").ToString(), this.CCchargegrid.GetValue("amount").ToString(), trandesc, quantity, "None", costcenterseq, "", "", text, "");
                // The vendor key is looked up from the cleaned display name, because the vendor
                // column stores names rather than sequences.
                dbutil.insertmasterrecord(this.CCmasterid.Text, "2", this.trn_num.Text, this.CCchargegrid.GetValue("trandate").ToString(), dbutil.getvendorseq(dbutil.cleanstr(this.CCchargegrid.GetValue("vendor").ToString())), this.CCchargegrid.GetValue("vendor").ToString(), this.acctlist.DropDownList.GetValue("SEQUENCE").ToString(), this.CCchargegrid.GetValue("amount").ToString(), "", this.ccstmntdate.Text + " Statement");
                // The amount cell is unboxed as a double, so it must hold a double value for this
                // cast to succeed.
                num2 += (double)this.CCchargegrid.GetValue("amount");
                num++;
            }
        }
    }
}
