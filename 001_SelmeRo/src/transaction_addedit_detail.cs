/*
 * Shows a grid of transaction detail lines and an add/edit panel (addedittrans) for one line,
 * switching between them by changing visibility and z-order. Edit copies the grid's current row
 * into the panel's controls, loads the lookup combos from OleDb queries and then sets the combos
 * to the row's values. Add hides the list, moves the panel into its place and loads the account
 * and memo combos. Save and Cancel both hide the panel and show the list again. The account-number
 * and account-name combos mirror each other's Value through their ValueChanged handlers, which
 * also refresh the hidden acctid and accttype boxes; filladdeditacctcombo reads accttype and acct
 * to choose its source table.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Odbc;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.CalendarCombo;
using Janus.Windows.Ribbon;
using Janus.Windows.GridEX;

using Janus.Windows.UI.Dock;
using dbAutoTrack.SmartUI;
using Janus.Windows.UI.StatusBar;

namespace selmero
{
    public partial class transaction_addedit_detail : System.Windows.Forms.UserControl
    {
        public transaction_addedit_detail()
        {
            // InitializeComponent must run before the handler is attached, because it is what
            // creates addeditacctlist.
            InitializeComponent();
            addeditacctlist.TextChanged += new EventHandler(addeditacctlist_TextChanged);
        }

        /// <summary>
        /// Wires the grid's click and double-click handlers and both account drop-down
        /// SelectionChanged handlers. All of these handlers are empty except the double-click one.
        /// </summary>
        private void transaction_addedit_detail_Load(object sender, EventArgs e)
        {
            trn_trandetail.DoubleClick += new EventHandler(trn_trandetail_doubleclick);
            trn_trandetail.Click += new EventHandler(trn_trandetail_click);


            addeditacctlist.DropDownList.SelectionChanged += new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
            addeditacct.DropDownList.SelectionChanged += new EventHandler(addeditacct_DropDownList_SelectionChanged);
        }

        private void addedittrans_Click(object sender, EventArgs e)
        {

        }
        private void trn_trandetail_click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the edit panel only when the parent has a control keyed "trnmode" whose text is
        /// exactly "EDIT". trndtl_edit_Click ignores its arguments, so passing nulls is enough.
        /// </summary>
        private void trn_trandetail_doubleclick(object sender, System.EventArgs e)
        {

            if (this.Parent.Controls["trnmode"].Text == "EDIT")
            {
                trndtl_edit_Click(null, null);

            }

        }
        private void trn_trandetail_selectionchanged(object sender, System.EventArgs e)
        {
            // Reads the current row's SEQUENCE into detailid. Any exception, such as no current
            // row or a null value, is logged and detailid keeps its old text. The debug message is
            // written on both paths.
            dbutil dtl = new dbutil();
            try
            {
                detailid.Text = (trn_trandetail.GetValue("SEQUENCE")).ToString();
            }
            catch (Exception fallthru)
            {
                dtl.logmessage(fallthru.Message.ToString());


            }
            dtl.debugmessage(detailid.Text);


        }

        private void trn_trandetail_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void trndtl_edit_Click(object sender, EventArgs e)
        {
            // An empty grid leaves the panel hidden and every field untouched.
            if (trn_trandetail.RowCount == 0) return;
            addeditacctname.Text = (trn_trandetail.GetValue("ACCOUNTDESC")).ToString();
            addeditmemocombo.Text = (trn_trandetail.GetValue("MEMO")).ToString();
            addeditqty.Text = (trn_trandetail.GetValue("QUANTITY")).ToString();
            addeditamt.Text = (trn_trandetail.GetValue("AMOUNT")).ToString();
            detailid.Text = (trn_trandetail.GetValue("SEQUENCE")).ToString();
            acctid.Text = (trn_trandetail.GetValue("ACCT_SEQ")).ToString();
            // The cast needs DEBITCREDI to be a bool. True shows "-" and false shows "+", so for
            // example a credit row gets "-".
            if ((bool)trn_trandetail.GetValue("DEBITCREDI"))
            {
                addedittranaddsub.Text = "-";
            }
            else
            {
                addedittranaddsub.Text = "+";

            }
            // Loads the account combos only when addeditacct's list is still empty, so repeated
            // edits reuse the loaded data.
            if (addeditacct.DropDownList.RowCount <= 0) filladdeditacctcombo(false);
            // The values are set to null before the row's ACCOUNT is assigned, so the assignment
            // is a change from null. The ValueChanged handlers then rewrite acctid and accttype
            // from addeditacctlist's drop-down, after the ACCT_SEQ value copied above.
            addeditacctlist.Value = null;
            addeditacct.Value = null;
            addeditacctlist.Value = (trn_trandetail.GetValue("ACCOUNT")).ToString();
            addeditacct.Value = (trn_trandetail.GetValue("ACCOUNT")).ToString();
            // Tax-type and cost-center lists are reloaded on every edit before their values are
            // set. Tax type is keyed by its description text, so TAXTYPE must hold a DESCR, while
            // cost center is keyed by SEQUENCE, so CC_SEQ is used.
            filltaxtypecombo();
            fillcostcentercombo();
            addedittaxtype.Value = (trn_trandetail.GetValue("TAXTYPE")).ToString();
            addeditcostcenter.Value = (trn_trandetail.GetValue("CC_SEQ")).ToString(); ;
            // Unlike Add, Edit neither hides the list nor moves the panel, so the panel appears at
            // its designer position below the list.
            addedittrans.BringToFront();
            addedittrans.Visible = true;
        }
        /// <summary>
        /// Rebuilds the tax-type combo from the rows of "lists" whose TYPE is TAXTYPE. The
        /// DataSet's DefaultViewManager plus the table name form the binding, and DESCR is both
        /// display and value, with ID carried as a hidden column.
        /// </summary>
        public void filltaxtypecombo()
        {

            DataSet DS;

            string dbtable = "";
            string sql = "";

            addedittaxtype.DropDownList.ClearStructure();
            addedittaxtype.DropDownList.Columns.Clear();
            addedittaxtype.DropDownList.ColumnHeaders = InheritableBoolean.False;
            addedittaxtype.DropDownList.ColumnAutoResize = true;
            addedittaxtype.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiscardHeaders;

            dbutil db = new dbutil();


            OleDbConnection dbCon;
            string connectionString = "";



            // Tax types come from the "selmero" database. Accounts and cost centers come from
            // mainfrm.currentledger.
            connectionString = db.getconnectionstring("selmero", false);


            dbCon = new OleDbConnection(connectionString);

            dbCon.Open();
            OleDbCommand cmd2 = dbCon.CreateCommand();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

            DS = new DataSet();
            dbtable = "lists";
            // DESC is bracketed because it is an SQL keyword, and it is aliased to DESCR, which
            // the binding below uses.
            sql = "select [DESC] AS DESCR,ID from " + dbtable + " WHERE TYPE='TAXTYPE'";
            cmd2.CommandText = sql;
            dataAdapter.SelectCommand = cmd2;
            dataAdapter.Fill(DS, dbtable);
            DataTable dt1;
            dt1 = DS.Tables[dbtable];
            addedittaxtype.DataSource = DS.DefaultViewManager;
            addedittaxtype.DataMember = dbtable;
            addedittaxtype.DisplayMember = "DESCR";
            addedittaxtype.ValueMember = "DESCR";
            addedittaxtype.DropDownList.Columns.Add("DESCR");
            addedittaxtype.DropDownList.Columns["DESCR"].Visible = true;
            addedittaxtype.DropDownList.Columns.Add("ID");
            addedittaxtype.DropDownList.Columns["ID"].Visible = false;
            dbCon.Close();
            // Selects the first tax type, so a newly loaded combo starts with a value rather than
            // blank.
            addedittaxtype.SelectedIndex = 0;
        }

        #region combo boxes
        /// <summary>
        /// Rebuilds the cost-center combo from COSTCTR, ordered by NAME. It displays NAME and uses
        /// SEQUENCE as the value, with SEQUENCE hidden in the list.
        /// </summary>
        public void fillcostcentercombo()
        {

            DataSet DS;

            string dbtable = "";
            string sql = "";

            addeditcostcenter.DropDownList.ClearStructure();
            addeditcostcenter.DropDownList.Columns.Clear();
            addeditcostcenter.DropDownList.ColumnHeaders = InheritableBoolean.False;
            addeditcostcenter.DropDownList.ColumnAutoResize = true;
            addeditcostcenter.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiscardHeaders;

            dbutil db = new dbutil();


            OleDbConnection dbCon;
            string connectionString = "";



            connectionString = db.getconnectionstring(mainfrm.currentledger, true);


            dbCon = new OleDbConnection(connectionString);

            dbCon.Open();
            OleDbCommand cmd2 = dbCon.CreateCommand();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

            DS = new DataSet();
            dbtable = "COSTCTR";
            sql = "select [SEQUENCE],NAME from " + dbtable + " ORDER BY NAME";
            cmd2.CommandText = sql;
            dataAdapter.SelectCommand = cmd2;
            dataAdapter.Fill(DS, dbtable);
            DataTable dt1;
            dt1 = DS.Tables[dbtable];
            addeditcostcenter.DataSource = DS.DefaultViewManager;
            addeditcostcenter.DataMember = dbtable;
            addeditcostcenter.DisplayMember = "NAME";
            addeditcostcenter.ValueMember = "SEQUENCE";
            addeditcostcenter.DropDownList.Columns.Add("NAME");
            addeditcostcenter.DropDownList.Columns["NAME"].Visible = true;
            addeditcostcenter.DropDownList.Columns.Add("SEQUENCE");
            addeditcostcenter.DropDownList.Columns["SEQUENCE"].Visible = false;
            addeditcostcenter.SelectInDataSource = true;
            dbCon.Close();
            // Index -1 leaves no cost center chosen until a value is assigned, as Edit does from
            // CC_SEQ.
            addeditcostcenter.SelectedIndex = -1;
        }
        /// <summary>
        /// Loads the same query result into both account combos. With force false the reload is
        /// skipped when both already have rows; Add passes true and Edit passes false.
        /// </summary>
        public void filladdeditacctcombo(bool force)
        {
            if (!force && addeditacct.DropDownList.RowCount > 0 && addeditacctlist.DropDownList.RowCount > 0) return;

            DataSet DS;

            string dbtable = "";
            string sql = "";

            addeditacctlist.DropDownList.ClearStructure();
            addeditacctlist.DropDownList.Columns.Clear();
            addeditacctlist.DropDownList.ColumnHeaders = InheritableBoolean.True ;

            addeditacct.DropDownList.ClearStructure();
            addeditacct.DropDownList.Columns.Clear();
            addeditacct.DropDownList.ColumnHeaders = InheritableBoolean.True;

            dbutil db = new dbutil();


            OleDbConnection dbCon;
            string connectionString = "";


            connectionString = db.getconnectionstring(mainfrm.currentledger, true);


            dbCon = new OleDbConnection(connectionString);

            dbCon.Open();
            OleDbCommand cmd2 = dbCon.CreateCommand();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
            DS = new DataSet();


            dbtable = "acount";
            // tranclass maps the hidden accttype and acct texts to a class. "A/R" reads only
            // ASSETS; any other result reads acount plus the assets rows whose acct_type is 10.
            string accttype = db.tranclass(this.accttype.Text, this.acct.Text);
            if (accttype == "A/R")
            {
                dbtable = "ASSETS";
            }
            else
            {
                dbtable = "acount";
            }



            // Each combo gets its own BindingContext, so the two, bound to the same DataSet and
            // member, do not share one CurrencyManager position.
            addeditacct.BindingContext = new BindingContext();
            addeditacctlist.BindingContext = new BindingContext();
            addeditacct.SelectInDataSource  = true;
            addeditacctlist.SelectInDataSource = true;
            // Both SELECTs list the same six columns in the same order so the UNION lines up;
            // UNION also drops duplicate rows.
            sql = "select SEQUENCE,GROUP,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE from " + dbtable + " ";
            if (dbtable.ToUpper() == "ACOUNT")
            {
                sql += "UNION select SEQUENCE,GROUP,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE from assets where acct_type=10 ";
            }
            cmd2.CommandText = sql;
            dataAdapter.SelectCommand = cmd2;
            // Fill names the result table after dbtable, which is the DataMember both combos bind
            // to, including when the UNION is used.
            dataAdapter.Fill(DS, dbtable);
            DataTable dt1;
            dt1 = DS.Tables[dbtable]; ;

            // The name list displays SUB_ACCT and sorts by it, while addeditacct displays and
            // sorts by ACCT. Both use ACCT as the value, which is what lets the ValueChanged
            // handlers copy Value between them.
            addeditacctlist.DataSource = DS.DefaultViewManager;
            addeditacctlist.DataMember = dbtable;
            addeditacctlist.DisplayMember = "SUB_ACCT";
            addeditacctlist.ValueMember = "ACCT";
            addeditacctlist.DropDownList.Columns.Add("SUB_ACCT");
            addeditacctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
            addeditacctlist.DropDownList.Columns["SUB_ACCT"].Caption = "Account Name";
            addeditacctlist.DropDownList.Columns["SUB_ACCT"].Position = 0;
            addeditacctlist.DropDownList.Columns.Add("ACCT");
            addeditacctlist.DropDownList.Columns["ACCT"].Visible = true;
            addeditacctlist.DropDownList.Columns["ACCT"].Caption = "Account #";
            addeditacctlist.DropDownList.Columns["ACCT"].Position = 1;

            addeditacctlist.DropDownList.Columns.Add("SEQUENCE");
            addeditacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            addeditacctlist.DropDownList.Columns.Add("GROUP_SEQ");
            addeditacctlist.DropDownList.Columns["GROUP_SEQ"].Visible = false;
            addeditacctlist.DropDownList.Columns.Add("ACCT_TYPE");
            addeditacctlist.DropDownList.Columns["ACCT_TYPE"].Visible = false;
            addeditacctlist.DropDownList.SortKeys.Add("SUB_ACCT");

            addeditacct.DataSource = DS.DefaultViewManager;
            addeditacct.DataMember = dbtable;
            addeditacct.DisplayMember = "ACCT";
            addeditacct.ValueMember = "ACCT";
            addeditacct.DropDownList.ColumnAutoResize = false ;
            addeditacct.DropDownList.Columns.Add("GROUP");
            addeditacct.DropDownList.Columns["GROUP"].Caption = "Group";
            addeditacct.DropDownList.Columns["GROUP"].Position = 0;

            addeditacct.DropDownList.Columns.Add("ACCT");
            addeditacct.DropDownList.Columns["ACCT"].Visible = true;
            addeditacct.DropDownList.Columns["ACCT"].Caption = "Account #";
            addeditacct.DropDownList.Columns["ACCT"].Position = 1;

            addeditacct.DropDownList.Columns.Add("SUB_ACCT");
            addeditacct.DropDownList.Columns["SUB_ACCT"].Visible = true;
            addeditacct.DropDownList.Columns["SUB_ACCT"].Caption = "Account Name";
            addeditacct.DropDownList.Columns["SUB_ACCT"].Position = 2;


            addeditacct.DropDownList.Columns.Add("SEQUENCE");
            addeditacct.DropDownList.Columns["SEQUENCE"].Visible = false;
            addeditacct.DropDownList.Columns.Add("ACCT_TYPE");
            addeditacct.DropDownList.Columns["ACCT_TYPE"].Visible = false;

            addeditacct.DropDownList.SortKeys.Add("ACCT");
            dbCon.Close();
            // Rebinding leaves both combos blank and unselected; Edit then assigns the account
            // explicitly.
            addeditacct.Text = "";
            addeditacctlist.Text = "";
            addeditacct.SelectedIndex = -1;
            addeditacctlist.SelectedIndex = -1;
        }

        #endregion

        private void addeditacct_DropDownList_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void addeditacctlist_DropDownList_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The panel takes the list's position while the list is hidden. The account combos are
        /// forced to reload, and the memo list is reloaded, but the tax-type and cost-center combos
        /// are not loaded here.
        /// </summary>
        private void trndtl_add_Click(object sender, EventArgs e)
        {
            dbutil dbt = new dbutil(); ;
            addedittranslist.Visible = false;
            addedittrans.Location = addedittranslist.Location;
            addedittrans.Visible = true;
            filladdeditacctcombo(true);
            fillmemocombo();
        }

        /// <summary>
        /// Discards nothing explicitly: the panel's controls keep their text until the next Add or
        /// Edit overwrites them.
        /// </summary>
        private void addeditcancel_Click(object sender, EventArgs e)
        {
            addedittrans.Visible = false;
            addedittranslist.Visible = true;
        }

        /// <summary>
        /// Swaps the panel back for the list in the same way as Cancel.
        /// </summary>
        private void addeditsave_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            addedittrans.Visible = false;
            addedittranslist.Visible = true;
        }

        /// <summary>
        /// Rebuilds the memo combo from f_list rows whose itemtype is 15, ordered by ITEMNAME and
        /// aliased to NAME, which serves as both display and value. The combo's MaxLength caps
        /// typed memos at 29 characters.
        /// </summary>
        public void fillmemocombo()
        {

            DataSet DS;

            string dbtable = "";
            string sql = "";

            addeditmemocombo.DropDownList.ClearStructure();
            addeditmemocombo.DropDownList.Columns.Clear();
            addeditmemocombo.DropDownList.ColumnHeaders = InheritableBoolean.False;
            addeditmemocombo.DropDownList.ColumnAutoResize = true;
            addeditmemocombo.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiscardHeaders;

            dbutil db = new dbutil();


            OleDbConnection dbCon;
            string connectionString = "";

            connectionString = db.getconnectionstring("selmero", false);


            dbCon = new OleDbConnection(connectionString);

            dbCon.Open();
            OleDbCommand cmd2 = dbCon.CreateCommand();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

            DS = new DataSet();
            dbtable = "f_list";
            sql = "select SEQUENCE,ITEMNAME AS NAME from " + dbtable + " where itemtype=15 order by ITEMNAME";
            cmd2.CommandText = sql;
            dataAdapter.SelectCommand = cmd2;
            dataAdapter.Fill(DS, dbtable);
            DataTable dt1;
            dt1 = DS.Tables[dbtable];
            addeditmemocombo.DataSource = DS.DefaultViewManager;
            addeditmemocombo.DataMember = dbtable;
            addeditmemocombo.DisplayMember = "NAME";
            addeditmemocombo.ValueMember = "NAME";
            addeditmemocombo.DropDownList.Columns.Add("NAME");
            addeditmemocombo.DropDownList.Columns["NAME"].Visible = true;
            dbCon.Close();
        }

        private void addeditacctlist_TextChanged(object sender, EventArgs e)
        {
        }


        private void addeditacctlist_ValueChanged(object sender, EventArgs e)
        {
            ((GridEX)addeditacctlist.DropDownList).AutoSizeColumns();
            // Copies the account number chosen by name into the number combo, whose own
            // ValueChanged handler then refreshes acctid and accttype.
            addeditacct.Value = addeditacctlist.Value;
        }

        private void addeditacct_ValueChanged(object sender, EventArgs e)
        {
            ((GridEX)addeditacct.DropDownList).AutoSizeColumns();
            // Mirrors the number into the name list so both show the same account.
            addeditacctlist.Value = addeditacct.Value;
            try
            {
                // SEQUENCE comes from the name list's drop-down grid. If there is no current row
                // or the value is null, the exception path blanks acctid.
                acctid.Text = ((GridEX)addeditacctlist.DropDownList).GetValue("SEQUENCE").ToString();

            }
            catch (Exception)
            {

                acctid.Text = "";
            }
            try
            {

                // ACCT_TYPE is read the same way and falls back to "" on any exception. The result
                // feeds tranclass on the next account reload.
                accttype.Text = ((GridEX)addeditacctlist.DropDownList).GetValue("ACCT_TYPE").ToString();
            }
            catch (Exception)
            {
                accttype.Text = "";

            }
        }


    }
}
