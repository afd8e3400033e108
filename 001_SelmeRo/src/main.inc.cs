/*
 * Fills Janus multi-column combo boxes from the current ledger's OleDb database: unpaid invoices
 * for a payment account, and account pickers for inventory, depreciation and livestock entries. It
 * also recomputes the balance fields of some entry panels and resets their inputs. Each fill
 * method opens its own connection from dbutil for mainfrm.currentledger and loads a new DataSet
 * table. It binds the combo through DefaultViewManager with a DataMember that must equal the table
 * name given to Fill. It then rebuilds the drop-down columns, hiding the helper columns, and
 * clears the selection. The calc methods combine a current value and a change value, with the sign
 * taken from a "+"/other text box.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using dbAutoTrack;
using System.Net.Cache;
using System.Security.Permissions;

using QRCode = ThoughtWorks.QRCode.Codec;

namespace selmero
{
    public partial class transmainfrm : Form
    {
        /// <summary>
        /// Rebuilds the unpaid-invoice list for the account whose key is in invpaymntacctid.Text,
        /// so call it again whenever that account changes. Nothing here skips the reload when the
        /// list already has rows.
        /// </summary>
        public void fillinvpaymntnumlistcombo()
        {
            DataSet transset;
            string tablename = "";
            string sql1="";

            // Clearing the structure and the columns first keeps the Columns.Add calls below from
            // failing or duplicating on a second call.
            invpaymntnumlist.DropDownList.ClearStructure();
            invpaymntnumlist.DropDownList.Columns.Clear();
            invpaymntnumlist.DropDownList.ColumnHeaders = InheritableBoolean.True;

            OleDbDataAdapter transda;
            OleDbCommand transcmd;
            dbutil util = new dbutil();
            OleDbConnection transcon = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            transcon.Open();
            transcmd = transcon.CreateCommand();

            transda = new OleDbDataAdapter();
            transset = new DataSet();

            tablename = "INVOICE";

            // The join matches INVOICE to VENDOR either by sequence or by a case-insensitive
            // vendor name, and keeps rows whose PAID_DATE is null or empty. INVOICE_DATE falls
            // back to INVOICE.DATE when INV_DATE is null or empty. For invoice 1042 from vendor
            // "Feed Supply", INV_DESC reads "1042 - Feed Supply". DISTINCT drops identical rows
            // that the four-table join can repeat.
            sql1 = "select DISTINCT INV_SEQ,INV_NUM,INV_NUM&' - '&NAME AS INV_DESC,VENDOR.SEQUENCE AS VEND_SEQ,iif(INVOICE.INV_DATE is null OR LEN(INVOICE.INV_DATE)=0,INVOICE.DATE,INVOICE.INV_DATE) AS INVOICE_DATE from INVOICE,VENDOR,tranmstr,assets WHERE assets.sequence=tranmstr.acct_seq and invoice.tm_seq=tranmstr.sequence and (INVOICE.VENDOR_SEQ=VENDOR.SEQUENCE OR UCASE(INVOICE.VENDOR_SEQ)=UCASE(VENDOR.NAME)) AND TRANMSTR.ACCT_SEQ=? AND (PAID_DATE IS NULL OR LEN(PAID_DATE)=0) ";
            util.debugmessage(sql1);
            transcmd.CommandText = sql1;
            // OleDb binds parameters by position, not by name, so this value fills the single ? in
            // the query. The account key is passed as the text box string.
            transcmd.Parameters.AddWithValue("@acctseq", invpaymntacctid.Text);
            transda.SelectCommand = transcmd;
            // The table name given to Fill is the name that DataMember uses below. If the two
            // differ, the binding finds no table.
            transda.Fill(transset, tablename);
            DataTable dTable = transset.Tables[tablename];

            // Only INV_DESC is visible. INV_SEQ is the value, and INV_NUM, VEND_SEQ and
            // INVOICE_DATE stay in the drop-down rows as hidden columns.
            invpaymntnumlist.DataSource = transset.DefaultViewManager;
            invpaymntnumlist.DataMember = tablename;
            invpaymntnumlist.DisplayMember = "INV_DESC";
            invpaymntnumlist.ValueMember = "INV_SEQ";

            invpaymntnumlist.DropDownList.ColumnAutoResize = false;

            invpaymntnumlist.DropDownList.Columns.Add("INV_DESC", Janus.Windows.GridEX.ColumnType.Text);
            invpaymntnumlist.DropDownList.Columns["INV_DESC"].Visible = true;
            invpaymntnumlist.DropDownList.Columns["INV_DESC"].Position = 0;

            invpaymntnumlist.DropDownList.Columns.Add("INV_SEQ", Janus.Windows.GridEX.ColumnType.Text);
            invpaymntnumlist.DropDownList.Columns["INV_SEQ"].Visible = false;

            invpaymntnumlist.DropDownList.Columns.Add("INV_NUM", Janus.Windows.GridEX.ColumnType.Text);
            invpaymntnumlist.DropDownList.Columns["INV_NUM"].Visible = false;

            invpaymntnumlist.DropDownList.Columns.Add("VEND_SEQ", Janus.Windows.GridEX.ColumnType.Text);
            invpaymntnumlist.DropDownList.Columns["VEND_SEQ"].Visible = false;

            invpaymntnumlist.DropDownList.Columns.Add("INVOICE_DATE", Janus.Windows.GridEX.ColumnType.Text);
            invpaymntnumlist.DropDownList.Columns["INVOICE_DATE"].Visible = false;

            invpaymntnumlist.DropDownList.SortKeys.Add("INV_DESC");
            invpaymntnumlist.SelectInDataSource = true;
            
            // Automatic resize is switched off above, so the column widths are set once here from
            // the loaded data.
            invpaymntnumlist.DropDownList.AutoSizeColumns();
            // The DataSet holds the rows disconnected, so the connection can close while the combo
            // stays bound.
            transcon.Close();
            // Starts with no invoice selected, even when exactly one unpaid invoice matches.
            invpaymntnumlist.SelectedIndex = -1;
        }
        /// <summary>
        /// Net equals the amount minus the advance. For example, 500 − 120 gives 380. It goes
        /// negative if the advance exceeds the amount.
        /// </summary>
        public void mtran_calcvalues()
        {

            mtran_net.Value = (double)mtran_amount.Value - (double)mtran_advance.Value;

        }
        /// <summary>
        /// Applies the change quantity, amount and share quantity to the current values to give the
        /// balance fields.
        /// </summary>
        public void inventry_calcvalues()
        {
            // Only the exact text "+" adds. Any other text, including an empty box, subtracts.
            int factor = 1;
            if (inventry_addsub.Text == "+")
            {
                factor = 1;
            }
            else
            {
                factor = -1;
            }

            // With a current quantity of 10, a change of 4 and "-", the balance is 10 + 4 × −1 =
            // 6. The amount and share quantity follow the same rule with their own fields.
            inventry_bal_qty.Value = (double)inventry_current_qty.Value + ((double)inventry_qty.Value * factor);
            inventry_bal_amt.Value = (double)inventry_current_amt.Value + ((double)inventry_amt.Value * factor);
            inventry_bal_shareqty.Value = (double)inventry_current_shareqty.Value + ((double)inventry_shareqty.Value * factor);

        }
        /// <summary>
        /// Zeroes every livestock entry field, checks lvstk_prodrb and disables the save button.
        /// Something else must enable the button again before a save can happen.
        /// </summary>
        public void lvstk_cleardata()
        {

            lvstk_qty.Value = 0;
            lvstk_memo.Text = "";
            lvstk_ticket.Text = "";
            lvstk_sharepct.Value = 0;
            lvstk_yourshare.Value = 0;
            lvstk_priceperhead.Value = 0;
            lvstk_total.Value = 0;
            lvstk_totalweight.Value = 0;
            lvstk_wtperhead1.Value = 0;
            lvstk_wtperhead2.Value = 0;
            lvstk_priceperlb1.Value = 0;
            lvstk_priceperlb2.Value = 0;
            lvstk_dressedweight.Value = 0;
            lvstk_chgqty.Value = 0;
            lvstk_chgmktval.Value = 0;
            lvstk_chgshareqty.Value = 0;
            lvstk_curqty.Value = 0;
            lvstk_curmktval.Value = 0;
            lvstk_curshareqty.Value = 0;
            lvstk_balqty.Value = 0;
            lvstk_balmktval.Value = 0;
            lvstk_balshareqty.Value = 0;
            lvstk_prodrb.Checked = true;
            lvstk_savebtn.Enabled = false;
        }
        /// <summary>
        /// Resets the payroll detail fields: the hours, wages and each tax, deduction and advance
        /// amount go to zero, and the pay date text goes to empty.
        /// </summary>
        public void payroll_cleardata()
        {

            detail1_addedit_hrsworked.Value = 0;
            detail1_addedit_othours.Value = 0;
            detail1_addedit_grosswages.Value = 0;
            detail1_addedit_prdate.Text = "";
            detail1_addedit_pretaxdeduct.Value = 0;
            detail1_addedit_prficaamt.Value = 0;
            detail1_addedit_prficaemployeramt.Value = 0;
            detail1_addedit_prmedicareemployeramt.Value = 0;
            detail1_addedit_prfederalamt.Value = 0;
            detail1_addedit_prstateamt.Value = 0;
            detail1_addedit_prcountyamt.Value = 0; ;
            detail1_addedit_prmedicareamt.Value = 0;
            detail1_addedit_prmiscamt.Value = 0;
            detail1_addedit_prretirementamt.Value = 0;
            detail1_addedit_pradvancamt.Value = 0;

        }
        /// <summary>
        /// Clears the inventory account combos, the ids, memo, cost and change values. The current
        /// and balance fields and the add/subtract box keep their values.
        /// </summary>
        public void inventry_cleardata()
        {

            inventry_acct.Clear();
            inventry_acctlist.Clear();
            inventry_acctid.Text = "";
            inventry_previd.Text = "";
            inventry_cost.Value = 0;
            inventry_memo.Text = "";
            inventry_qty.Value = 0;
            inventry_shareqty.Value = 0;

            inventry_amt.Value = 0;

        }
        /// <summary>
        /// Rebuilds both inventory account combos on every call. The query depends on which account
        /// tab is selected.
        /// </summary>
        private void inventry_filladdeditacctcombo()
        {

            DataSet inventryset;
            string tablename = "";
            string sql1;

            inventry_acctlist.DropDownList.ClearStructure();
            inventry_acctlist.DropDownList.Columns.Clear();
            inventry_acctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            inventry_acctlist.DropDownList.ColumnAutoResize = true;
            inventry_acctlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;

            inventry_acct.DropDownList.ClearStructure();
            inventry_acct.DropDownList.Columns.Clear();
            inventry_acct.DropDownList.ColumnHeaders = InheritableBoolean.True;
            inventry_acct.DropDownList.ColumnAutoResize = true;
            inventry_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;

            OleDbDataAdapter inventryda;
            OleDbCommand inventrycmd;
            dbutil util = new dbutil();
            OleDbConnection inventrycon = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            inventrycon.Open();
            inventrycmd = inventrycon.CreateCommand();

            inventryda = new OleDbDataAdapter();
            inventryset = new DataSet();

            tablename = "assets";

            string addeditdatavalue = transtypepanel.SelectedPanel.Name;

            // The tab text is upper-cased, so any casing of "Equity" selects the EQUITY table.
            // Every other tab uses the union below.
            if (accttrantabs.SelectedTab.Text.ToUpper()=="EQUITY")
            {
                sql1 = "select SEQUENCE,ACCT,SUB_ACCT,ACCT_TYPE from EQUITY  WHERE LEN([GROUP])=0 OR [GROUP] IS NULL";
            }
            else
            {
                // UNION merges the ungrouped rows of ASSETS, LIABILTY and ACOUNT and removes exact
                // duplicate rows. All three tables must return the same four columns in the same
                // order.
                sql1 = "select SEQUENCE,ACCT,SUB_ACCT,ACCT_TYPE from ASSETS  WHERE LEN([GROUP])=0 OR [GROUP] IS NULL union  select SEQUENCE,ACCT,SUB_ACCT,ACCT_TYPE from LIABILTY  WHERE LEN([GROUP])=0 OR [GROUP] IS NULL union  select SEQUENCE,ACCT,SUB_ACCT,ACCT_TYPE from ACOUNT  WHERE LEN([GROUP])=0 OR [GROUP] IS NULL";
            }
            inventrycmd.CommandText = sql1;
            inventryda.SelectCommand = inventrycmd;
            // The result is stored under "assets" whichever tables were queried, and both
            // DataMember assignments rely on that name.
            inventryda.Fill(inventryset, tablename);
            DataTable dTable = inventryset.Tables[tablename];

            // Both combos read one DataSet. inventry_acctlist shows SUB_ACCT and inventry_acct
            // shows ACCT, and both use ACCT as the value.
            inventry_acctlist.DataSource = inventryset.DefaultViewManager;
            inventry_acctlist.DataMember = tablename;
            inventry_acct.DataSource = inventryset.DefaultViewManager;
            inventry_acct.DataMember = tablename;
            inventry_acctlist.DisplayMember = "SUB_ACCT";
            inventry_acctlist.ValueMember = "ACCT";
            inventry_acct.DisplayMember = "ACCT";
            inventry_acct.ValueMember = "ACCT";


            inventry_acctlist.DropDownList.Columns.Add("SUB_ACCT", Janus.Windows.GridEX.ColumnType.Text);
            inventry_acctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
            inventry_acctlist.DropDownList.Columns.Add("ACCT", Janus.Windows.GridEX.ColumnType.Text);
            inventry_acctlist.DropDownList.Columns["ACCT"].Visible = true;
            inventry_acctlist.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            inventry_acctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            inventry_acctlist.DropDownList.Columns.Add("ACCT_TYPE", Janus.Windows.GridEX.ColumnType.Text);
            inventry_acctlist.DropDownList.Columns["ACCT_TYPE"].Visible = false;

            inventry_acctlist.DropDownList.ColumnAutoResize = false;
            inventry_acctlist.DropDownList.SortKeys.Add("SUB_ACCT");

            inventry_acct.DropDownList.Columns.Add("ACCT", Janus.Windows.GridEX.ColumnType.Text);
            inventry_acct.DropDownList.Columns["ACCT"].Visible = true;
            inventry_acct.DropDownList.Columns.Add("SUB_ACCT", Janus.Windows.GridEX.ColumnType.Text);
            inventry_acct.DropDownList.Columns["SUB_ACCT"].Visible = true;
            inventry_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            inventry_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
            inventry_acct.DropDownList.Columns.Add("ACCT_TYPE", Janus.Windows.GridEX.ColumnType.Text);
            inventry_acct.DropDownList.Columns["ACCT_TYPE"].Visible = false;

            inventry_acct.DropDownList.ColumnAutoResize = false;
            inventry_acct.DropDownList.SortKeys.Add("ACCT");

            // A separate BindingContext gives each combo its own currency manager. Without it, the
            // two controls bound to the same DataSet would share one position.
            inventry_acct.BindingContext = new BindingContext();
            inventry_acctlist.BindingContext = new BindingContext();

            inventrycon.Close();

            // Each combo gets its own sort key: SUB_ACCT for the list and ACCT for the account
            // combo.
            inventry_acct.SelectInDataSource = true;
            inventry_acctlist.SelectInDataSource = true;
            inventry_acct.SelectedIndex = -1;
            inventry_acctlist.SelectedIndex = -1;
        }
        /// <summary>
        /// Returns at once when both depreciation drop-downs already have rows, so later calls keep
        /// the list loaded first. It reloads only if either list is empty.
        /// </summary>
        public void deprec_filladdeditacctcombo()
        {
            if (deprec_acct.DropDownList.RowCount > 0 && deprec_acctlist.DropDownList.RowCount > 0)
            {
                return;
            }

            DataSet set;
            string tablename = "";
            string sql1;

            deprec_acctlist.DropDownList.ClearStructure();
            deprec_acctlist.DropDownList.Columns.Clear();
            deprec_acctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            deprec_acctlist.DropDownList.ColumnAutoResize = true;
            deprec_acctlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;

            deprec_acct.DropDownList.ClearStructure();
            deprec_acct.DropDownList.Columns.Clear();
            deprec_acct.DropDownList.ColumnHeaders = InheritableBoolean.True;
            deprec_acct.DropDownList.ColumnAutoResize = true;
            deprec_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;

            OleDbDataAdapter da;
            OleDbCommand cmd;
            dbutil util = new dbutil();
            OleDbConnection con = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            con.Open();
            cmd = con.CreateCommand();

            da = new OleDbDataAdapter();
            set = new DataSet();

            tablename = "ACOUNT";

            // Only ungrouped ACOUNT rows with ACCT_TYPE 35 are listed.
            sql1 = "select SEQUENCE,ACCT,SUB_ACCT,ACCT_TYPE from " + tablename + " WHERE (LEN([GROUP])=0  OR [GROUP] IS NULL) and ACCT_TYPE IN (35)";

            cmd.CommandText = sql1;
            da.SelectCommand = cmd;
            da.Fill(set, tablename);
            DataTable dTable = set.Tables[tablename];

            deprec_acctlist.DataSource = set.DefaultViewManager;
            deprec_acctlist.DataMember = tablename;
            deprec_acct.DataSource = set.DefaultViewManager;
            deprec_acct.DataMember = tablename;
            deprec_acctlist.DisplayMember = "SUB_ACCT";
            deprec_acctlist.ValueMember = "ACCT";
            deprec_acct.DisplayMember = "ACCT";
            // Unlike the inventory and livestock pickers, deprec_acct uses SUB_ACCT as its value
            // while deprec_acctlist uses ACCT.
            deprec_acct.ValueMember = "SUB_ACCT";

            deprec_acctlist.DropDownList.Columns.Add("SUB_ACCT", Janus.Windows.GridEX.ColumnType.Text);
            deprec_acctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
            deprec_acctlist.DropDownList.Columns.Add("ACCT", Janus.Windows.GridEX.ColumnType.Text);
            deprec_acctlist.DropDownList.Columns["ACCT"].Visible = true;
            deprec_acctlist.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            deprec_acctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            deprec_acctlist.DropDownList.Columns.Add("ACCT_TYPE", Janus.Windows.GridEX.ColumnType.Text);
            deprec_acctlist.DropDownList.Columns["ACCT_TYPE"].Visible = false;

            deprec_acctlist.DropDownList.ColumnAutoResize = false;
            deprec_acctlist.DropDownList.SortKeys.Add("SUB_ACCT");

            deprec_acct.DropDownList.Columns.Add("ACCT", Janus.Windows.GridEX.ColumnType.Text);
            deprec_acct.DropDownList.Columns["ACCT"].Visible = true;
            deprec_acct.DropDownList.Columns.Add("SUB_ACCT", Janus.Windows.GridEX.ColumnType.Text);
            deprec_acct.DropDownList.Columns["SUB_ACCT"].Visible = true;
            deprec_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            deprec_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
            deprec_acct.DropDownList.Columns.Add("ACCT_TYPE", Janus.Windows.GridEX.ColumnType.Text);
            deprec_acct.DropDownList.Columns["ACCT_TYPE"].Visible = false;

            deprec_acct.DropDownList.ColumnAutoResize = false;
            deprec_acct.DropDownList.SortKeys.Add("ACCT");

            con.Close();
            deprec_acct.SelectedIndex = -1;
            deprec_acctlist.SelectedIndex = -1;
            // The handlers are attached after SelectedIndex is reset, so that reset does not raise
            // them. Each full run of this method adds another subscription, and a full run happens
            // whenever either list was empty.
            deprec_acctlist.DropDownList.SelectionChanged += new EventHandler(deprec_acctlist_DropDownList_SelectionChanged);
            deprec_acct.DropDownList.SelectionChanged += new EventHandler(deprec_acct_DropDownList_SelectionChanged);

        }
        /// <summary>
        /// Computes the livestock balance quantity and market value from the current and change
        /// values, using the same "+"-or-subtract rule as the inventory entry.
        /// </summary>
        public void lvstk_calcvalues()
        {
            int factor = 1;
            if (lvstk_addsub.Text == "+")
            {
                factor = 1;
            }
            else
            {
                factor = -1;
            }

            // With a current quantity of 40, a change of 5 and "-", the balance quantity is 35.
            // Market value is computed the same way.
            lvstk_balqty.Value = (double)lvstk_curqty.Value + ((double)lvstk_chgqty.Value * factor);
            lvstk_balmktval.Value = (double)lvstk_curmktval.Value + ((double)lvstk_chgmktval.Value * factor);
            // The share fields are plain copies of the quantity fields. balshareqty must be copied
            // after balqty is computed, or it would take the old balance.
            lvstk_curshareqty.Value = lvstk_curqty.Value;
            lvstk_chgshareqty.Value = lvstk_chgqty.Value;
            lvstk_balshareqty.Value = lvstk_balqty.Value;
        }
        /// <summary>
        /// Loads the livestock account pickers once, and returns early while both already have
        /// rows. The rows come from ungrouped assets with ACCT_TYPE 11 or 12 plus ungrouped acount
        /// rows with ACCT_TYPE 14 or 36.
        /// </summary>
        public void lvstk_filladdeditacctcombo()
        {

            if (lvstk_acct.DropDownList.RowCount > 0 && lvstk_acctlist.DropDownList.RowCount > 0)
            {
                return;
            }
            DataSet set;
            string tablename = "";
            string sql1;

            lvstk_acctlist.DropDownList.ClearStructure();
            lvstk_acctlist.DropDownList.Columns.Clear();
            lvstk_acctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            lvstk_acctlist.DropDownList.ColumnAutoResize = true;
            lvstk_acctlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;

            lvstk_acct.DropDownList.ClearStructure();
            lvstk_acct.DropDownList.Columns.Clear();
            lvstk_acct.DropDownList.ColumnHeaders = InheritableBoolean.True;
            lvstk_acct.DropDownList.ColumnAutoResize = true;
            lvstk_acct.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeader;

            OleDbDataAdapter da;
            OleDbCommand cmd;
            dbutil util = new dbutil();
            OleDbConnection con = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger, true));
            con.Open();
            cmd = con.CreateCommand();

            da = new OleDbDataAdapter();
            set = new DataSet();

            tablename = "assets";


        // Square brackets quote each table and column name for the database. The table name is
        // added to the query by concatenation, and the union result is stored under "assets".
        sql1 = "select [SEQUENCE],[ACCT],[SUB_ACCT],[ACCT_TYPE] from [" + tablename + "] WHERE (LEN([GROUP])=0 OR [GROUP] IS NULL) and [ACCT_TYPE] IN (11,12) union select [SEQUENCE],[ACCT],[SUB_ACCT],[ACCT_TYPE] from [acount] WHERE (LEN([GROUP])=0 OR [GROUP] is null) and [ACCT_TYPE] IN (14,36) ";
            cmd.CommandText = sql1;
            da.SelectCommand = cmd;
            da.Fill(set, tablename);
            DataTable dTable = set.Tables[tablename];

            lvstk_acctlist.DataSource = set.DefaultViewManager;
            lvstk_acctlist.DataMember = tablename;
            lvstk_acct.DataSource = set.DefaultViewManager;
            lvstk_acct.DataMember = tablename;
            lvstk_acctlist.DisplayMember = "SUB_ACCT";
            lvstk_acctlist.ValueMember = "ACCT";
            lvstk_acct.DisplayMember = "ACCT";
            lvstk_acct.ValueMember = "ACCT";

            // Each combo gets its own BindingContext, as in the inventory picker, so selecting in
            // one does not move the other.
            lvstk_acct.BindingContext = new BindingContext();
            lvstk_acctlist.BindingContext = new BindingContext();

            lvstk_acctlist.DropDownList.Columns.Add("SUB_ACCT", Janus.Windows.GridEX.ColumnType.Text);
            lvstk_acctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
            lvstk_acctlist.DropDownList.Columns.Add("ACCT", Janus.Windows.GridEX.ColumnType.Text);
            lvstk_acctlist.DropDownList.Columns["ACCT"].Visible = true;
            lvstk_acctlist.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            lvstk_acctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            lvstk_acctlist.DropDownList.Columns.Add("ACCT_TYPE", Janus.Windows.GridEX.ColumnType.Text);
            lvstk_acctlist.DropDownList.Columns["ACCT_TYPE"].Visible = false;

            lvstk_acctlist.DropDownList.ColumnAutoResize = false;
            lvstk_acctlist.DropDownList.SortKeys.Add("SUB_ACCT");

            // lvstk_acct lists ACCT first and sorts by it, while lvstk_acctlist leads with
            // SUB_ACCT. Both use ACCT as the value.
            lvstk_acct.DropDownList.Columns.Add("ACCT", Janus.Windows.GridEX.ColumnType.Text);
            lvstk_acct.DropDownList.Columns["ACCT"].Visible = true;
            lvstk_acct.DropDownList.Columns.Add("SUB_ACCT", Janus.Windows.GridEX.ColumnType.Text);
            lvstk_acct.DropDownList.Columns["SUB_ACCT"].Visible = true;
            lvstk_acct.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            lvstk_acct.DropDownList.Columns["SEQUENCE"].Visible = false;
            lvstk_acct.DropDownList.Columns.Add("ACCT_TYPE", Janus.Windows.GridEX.ColumnType.Text);
            lvstk_acct.DropDownList.Columns["ACCT_TYPE"].Visible = false;
            lvstk_acct.DropDownList.ColumnAutoResize = false;
            lvstk_acct.DropDownList.SortKeys.Add("ACCT");

            con.Close();
            // Here the selection is cleared before SelectInDataSource is set, which is the reverse
            // of the order used in the inventory picker.
            lvstk_acct.SelectedIndex = -1;
            lvstk_acctlist.SelectedIndex = -1;
            lvstk_acct.SelectInDataSource = true;
            lvstk_acctlist.SelectInDataSource = true;
        }
        /// <summary>
        /// Each value change in the account list resizes its columns to the new data, then copies
        /// its value into addeditacct so the two combos show the same account.
        /// </summary>
        private void addeditacctlist_ValueChanged(object sender, EventArgs e)
        {

            addeditacctlist.DropDownList.AutoSizeColumns();
            addeditacct.Value = addeditacctlist.Value;

        }
        private void addeditacctlist_TextChanged(object sender, EventArgs e)
        {
        }
        private void addeditacct_TextChanged(object sender, EventArgs e)
        {
        }

    }
}
