/*
 * Fills the form's drop-down combos and one grid with rows read over OleDb, and writes one
 * depreciation update back to the ASSETS table. Each fill method empties the target's drop-down
 * columns, opens a connection, fills a new DataSet with a single table named after the queried
 * table, binds the control to that DataSet's DefaultViewManager with DataMember set to the same
 * name, then adds drop-down columns keyed by the selected field names, hiding the key fields.
 * Several methods read the current selection of acctlist or trn_payee, so those controls must hold
 * a row before the methods run. The two deprec_ methods both locate an ASSETS row by acctlist's
 * selected SEQUENCE and GROUP_SEQ.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using System.Data.OleDb;

namespace selmero
{
	public partial class transmainfrm : System.Windows.Forms.Form
	{

/// <summary>
/// Loads every vendor into invoicebilltolist, sorted by name, with NAME shown and SEQUENCE as the
/// value. DEFSTAXSEQ is kept as a hidden column, so it can still be read from the selected row. The
/// combo ends with no row selected.
/// </summary>
public void invoicefillbilltolist ()
{
    string strsql = "";
    string strtable = "";
    // Clearing the structure and columns first means the columns added further down start from an
    // empty drop-down on every call, not on top of the columns from an earlier load.
    this.invoicebilltolist.DropDownList.ClearStructure();
    this.invoicebilltolist.DropDownList.Columns.Clear();
    this.invoicebilltolist.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.invoicebilltolist.DropDownList.ColumnAutoResize = true;
    this.invoicebilltolist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;

    //dataset/tables
    dbutil dbt = new dbutil();
    // The second argument to getconnectionstring picks the per-ledger database. The memo and
    // tax-type lists pass "selmero" with false instead, so they read a shared database.
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring(mainfrm.currentledger, true));
    conn.Open();
    OleDbCommand query = conn.CreateCommand();
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    System.Data.DataSet data = new System.Data.DataSet();

    strtable = "vendor";
    // SEQUENCE is bracket-quoted as an identifier in the SQL. The drop-down column keys added
    // below use exactly these selected names.
    strsql = "select NAME,[SEQUENCE],DEFSTAXSEQ from " + strtable + " order by NAME";
    query.CommandText = strsql;
    adapter.SelectCommand = query;
    adapter.Fill(data, strtable);

    DataTable table = data.Tables[strtable];

    // Binding through DefaultViewManager with DataMember set to the table name makes the combo
    // read the filled table through its default view.
    this.invoicebilltolist.DataSource = data.DefaultViewManager;
    this.invoicebilltolist.DataMember = strtable;
    this.invoicebilltolist.DisplayMember = "NAME";
    this.invoicebilltolist.ValueMember = "SEQUENCE";

    this.invoicebilltolist.DropDownList.Columns.Add("NAME", ColumnType.Text);
    this.invoicebilltolist.DropDownList.Columns["NAME"].Visible = true;
    this.invoicebilltolist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
    this.invoicebilltolist.DropDownList.Columns["SEQUENCE"].Visible = false;
    this.invoicebilltolist.DropDownList.Columns.Add("DEFSTAXSEQ", ColumnType.Text);
    this.invoicebilltolist.DropDownList.Columns["DEFSTAXSEQ"].Visible = false;
    this.invoicebilltolist.SelectInDataSource = true;
    // A SelectedIndex of -1 leaves nothing selected after binding, so the user has to pick a
    // vendor.
    this.invoicebilltolist.SelectedIndex = - 1;
    this.invoicebilltolist.SelectedIndex = - 1;

    conn.Close();
}


/// <summary>
/// Same vendor query as the bill-to list but without DEFSTAXSEQ, so the ship-to combo exposes only
/// NAME and the hidden SEQUENCE value.
/// </summary>
public void invoicefillshiptolist ()
{
    string strsql = "";
    string strtable = "";
    this.invoiceshiptolist.DropDownList.ClearStructure();
    this.invoiceshiptolist.DropDownList.Columns.Clear();
    this.invoiceshiptolist.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.invoiceshiptolist.DropDownList.ColumnAutoResize = true;
    this.invoiceshiptolist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;

    //dataset/tables
    dbutil dbt = new dbutil();
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring(mainfrm.currentledger, true));
    conn.Open();
    OleDbCommand query = conn.CreateCommand();
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    System.Data.DataSet data = new System.Data.DataSet();

    strtable = "vendor";
    strsql = "select NAME,[SEQUENCE] from " + strtable + " order by NAME";
    query.CommandText = strsql;
    adapter.SelectCommand = query;
    adapter.Fill(data, strtable);

    DataTable table = data.Tables[strtable];

    this.invoiceshiptolist.DataSource = data.DefaultViewManager;
    this.invoiceshiptolist.DataMember = strtable;
    this.invoiceshiptolist.DisplayMember = "NAME";
    this.invoiceshiptolist.ValueMember = "SEQUENCE";

    this.invoiceshiptolist.DropDownList.Columns.Add("NAME", ColumnType.Text);
    this.invoiceshiptolist.DropDownList.Columns["NAME"].Visible = true;
    this.invoiceshiptolist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
    this.invoiceshiptolist.DropDownList.Columns["SEQUENCE"].Visible = false;
    this.invoiceshiptolist.SelectInDataSource = true;
    this.invoiceshiptolist.SelectedIndex = -1;

    conn.Close();
}


/// <summary>
/// One f_list query feeds two combos, trn_memo and addeditmemocombo, which are both bound to the
/// same DataSet, so one round trip fills both lists.
/// </summary>
public void fillmemocombo ()
{
    string strsql = "";
    string strtable = "";
    this.trn_memo.DropDownList.ClearStructure();
    this.trn_memo.DropDownList.Columns.Clear();
    this.trn_memo.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.trn_memo.DropDownList.ColumnAutoResize = true;
    this.trn_memo.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;
    this.addeditmemocombo.DropDownList.ClearStructure();
    this.addeditmemocombo.DropDownList.Columns.Clear();
    this.addeditmemocombo.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.addeditmemocombo.DropDownList.ColumnAutoResize = true;
    this.addeditmemocombo.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;

    //dataset/tables
    dbutil dbt = new dbutil();
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring("selmero", false));
    conn.Open();
    OleDbCommand query = conn.CreateCommand();
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    DataSet data = new DataSet();

    strtable = "f_list";
    // ITEMNAME is aliased to NAME, so both combos can use NAME as display member, value member and
    // column key. Only rows with itemtype 15 are read.
    strsql = "select SEQUENCE,ITEMNAME AS NAME from " + strtable + " where itemtype=15 order by ITEMNAME";
    query.CommandText = strsql;
    adapter.SelectCommand = query;
    adapter.Fill(data, strtable);

    DataTable table = data.Tables[strtable];

    this.trn_memo.DataSource = data.DefaultViewManager;
    this.trn_memo.DataMember = strtable;
    this.addeditmemocombo.DataSource = data.DefaultViewManager;
    this.addeditmemocombo.DataMember = strtable;

    this.trn_memo.DisplayMember = "NAME";
    // The value member is NAME rather than SEQUENCE, so the selected value is the memo text
    // itself.
    this.trn_memo.ValueMember = "NAME";
    this.addeditmemocombo.DisplayMember = "NAME";
    this.addeditmemocombo.ValueMember = "NAME";

    this.trn_memo.DropDownList.Columns.Add("NAME", ColumnType.Text);
    this.trn_memo.DropDownList.Columns["NAME"].Visible = true;
    this.addeditmemocombo.DropDownList.Columns.Add("NAME", ColumnType.Text);
    this.addeditmemocombo.DropDownList.Columns["NAME"].Visible = true;

    conn.Close();
}


/// <summary>
/// Lists the split entries stored in VENDMSTR for the payee currently in trn_payee, binds them to
/// trn_splitlist, and builds a drop-down menu on the trndtl_splits button with one command per row.
/// trn_payee.Value must be non-null, because ToString is called on it directly.
/// </summary>
public void fillsplitcombo ()
{
    string strsql = "";
    string strtable = "";
    this.trn_splitlist.DropDownList.ClearStructure();
    this.trn_splitlist.DropDownList.Columns.Clear();
    this.trn_splitlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.trn_splitlist.DropDownList.ColumnAutoResize = true;
    this.trn_splitlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;

    //dataset/tables
    dbutil dbt = new dbutil();
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring(mainfrm.currentledger, true));
    conn.Open();
    OleDbCommand query = conn.CreateCommand();
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    DataSet data = new DataSet();

    strtable = "VENDMSTR";
    // The text is cleared before rebinding, so text left from an earlier payee does not remain
    // over the new list.
    this.trn_splitlist.Text = "";
    // The payee value goes through dbt.cleanstr before it is quoted into the SQL. Rows are ordered
    // by DEFAULT, and the menu loop below follows the table's row order, so the menu commands
    // appear in that same order.
    strsql = "select TRANS_NAME,SEQUENCE,DEFAULT from " + strtable + " WHERE VENDOR_SEQ='" + dbt.cleanstr(this.trn_payee.Value.ToString()) + "' AND FREQ=0 ORDER BY DEFAULT";
    query.CommandText = strsql;
    adapter.SelectCommand = query;
    adapter.Fill(data, strtable);

    DataTable table = data.Tables[strtable];

    this.trn_splitlist.DataSource = data.DefaultViewManager;
    this.trn_splitlist.DataMember = strtable;

    // The DropDown button style gives trndtl_splits an arrow that opens the context menu assigned
    // to DropDownContextMenu below.
    trndtl_splits.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.DropDown;
    Janus.Windows.UI.CommandBars.UIContextMenu splitsmenu  = new Janus.Windows.UI.CommandBars.UIContextMenu();
    // A new menu and command manager are built on every call, and assigning the new menu to the
    // button replaces the one from the previous payee.
    UICommandManager InvoiceSplitsMenu = new UICommandManager();
    splitsmenu.CommandManager = InvoiceSplitsMenu;

    DataRow row;
    string command = "";
    foreach (DataRow loopVariable in table.Rows)
    {
        row = loopVariable;
        // The command key is the row's SEQUENCE and the caption is TRANS_NAME. For example, a row
        // with SEQUENCE 12 and TRANS_NAME Rent becomes a command keyed "12" that shows "Rent", and
        // trndtl_applysplit_Click receives that command when it is clicked.
        command = row[table.Columns["SEQUENCE"]].ToString();
        splitsmenu.Commands.Add(new UICommand(command, row[table.Columns["TRANS_NAME"]].ToString()));
    }
    splitsmenu.CommandClick += new CommandEventHandler(trndtl_applysplit_Click);
    trndtl_splits.DropDownContextMenu = splitsmenu;

    this.trn_splitlist.DisplayMember = "TRANS_NAME";
    this.trn_splitlist.ValueMember = "SEQUENCE";

    this.trn_splitlist.DropDownList.Columns.Add("TRANS_NAME", ColumnType.Text);
    this.trn_splitlist.DropDownList.Columns["TRANS_NAME"].Visible = true;
    this.trn_splitlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
    this.trn_splitlist.DropDownList.Columns["SEQUENCE"].Visible = false;
    this.trn_splitlist.DropDownList.Columns.Add("DEFAULT", ColumnType.Text);
    this.trn_splitlist.DropDownList.Columns["DEFAULT"].Visible = false;

    conn.Close();
    // The selection is reset after binding, so no split is preselected for the new payee.
    this.trn_splitlist.SelectedIndex = -1;
}


/// <summary>
/// Writes the MACRS, method, life in years and purchase date from the deprec_ controls into the
/// ASSETS row that matches acctlist's selected SEQUENCE and GROUP_SEQ.
/// </summary>
public void deprec_updateassetacctrec ()
{
    string strsql = "";
    OleDbDataAdapter adapter;
    OleDbCommand query;
    string strtable = "";
    strtable = "ASSETS";

    dbutil dbt = new dbutil();
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring(mainfrm.currentledger, true));
    conn.Open();
    query = conn.CreateCommand();
    adapter = new OleDbDataAdapter();

    // OleDb binds each ? placeholder by position, not by parameter name. The AddWithValue calls
    // below must therefore follow the placeholder order: MACRS, METHOD, LIFE_YRS, DATE_PUR, then
    // sequence and group_seq.
    strsql = "UPDATE " + strtable + " set MACRS=?,METHOD=?,LIFE_YRS=?,DATE_PUR=? where sequence=? and group_seq=?";
    query.CommandText = strsql;
    query.Parameters.AddWithValue("@MACRS", this.deprec_MACRSlist.Text);
    query.Parameters.AddWithValue("@METHOD", this.deprec_methodlist.Text);
    query.Parameters.AddWithValue("@LIFE_YRS", this.deprec_yearslist.Text);
    // The purchase date is sent as the text produced by Value.ToString(), not as a typed date
    // value.
    query.Parameters.AddWithValue("@DATE_PUR", deprec_datepurchased.Value.ToString());
    // Both key values come from the row currently selected in acctlist, so an account must be
    // selected before this runs.
    query.Parameters.AddWithValue("@SEQUENCE", this.acctlist.DropDownList.GetValue("SEQUENCE").ToString());
    query.Parameters.AddWithValue("@GROUP_SEQ", this.acctlist.DropDownList.GetValue("GROUP_SEQ").ToString());
    // Assigning the command to UpdateCommand only stores it. ExecuteNonQuery runs it directly,
    // with no DataSet involved. The affected-row count is discarded, so if no row matches, nothing
    // changes and no error is raised.
    adapter.UpdateCommand = query;
    adapter.UpdateCommand.ExecuteNonQuery();
    conn.Close();
}


/// <summary>
/// Reads the TAXTYPE entries from the lists table in the shared database into addedittaxtype. The
/// description serves as both display and value, and ID is kept hidden.
/// </summary>
public void filltaxtypecombo ()
{
    string strsql = "";
    string strtable = "";
    this.addedittaxtype.DropDownList.ClearStructure();
    this.addedittaxtype.DropDownList.Columns.Clear();
    this.addedittaxtype.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.addedittaxtype.DropDownList.ColumnAutoResize = true;
    this.addedittaxtype.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;

    //dataset/tables
    dbutil dbt = new dbutil();
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring("selmero", false));
    conn.Open();
    OleDbCommand query = conn.CreateCommand();
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    DataSet data = new DataSet();

    strtable = "lists";
    // DESC is bracket-quoted because it is also an SQL keyword, and it is aliased to DESCR. There
    // is no ORDER BY, so rows appear in whatever order the database returns them.
    strsql = "select [DESC] AS DESCR,ID from " + strtable + " WHERE TYPE='TAXTYPE'";
    query.CommandText = strsql;
    adapter.SelectCommand = query;
    adapter.Fill(data, strtable);

    DataTable table = data.Tables[strtable];

    this.addedittaxtype.DataSource = data.DefaultViewManager;
    this.addedittaxtype.DataMember = strtable;
    this.addedittaxtype.DisplayMember = "DESCR";
    this.addedittaxtype.ValueMember = "DESCR";

    this.addedittaxtype.DropDownList.Columns.Add("DESCR", ColumnType.Text);
    this.addedittaxtype.DropDownList.Columns["DESCR"].Visible = true;
    this.addedittaxtype.DropDownList.Columns.Add("ID", ColumnType.Text);
    this.addedittaxtype.DropDownList.Columns["ID"].Visible = false;

    conn.Close();
    // Unlike the other combos in this class, this one preselects the first row instead of clearing
    // the selection.
    this.addedittaxtype.SelectedIndex = 0;
}


/// <summary>
/// Loads the COSTCTR rows sorted by name into addeditcostcenter, with NAME shown and SEQUENCE as
/// the value, and leaves no row selected.
/// </summary>
public void fillcostcentercombo ()
{
    string strsql = "";
    string strtable = "";
    this.addeditcostcenter.DropDownList.ClearStructure();
    this.addeditcostcenter.DropDownList.Columns.Clear();
    this.addeditcostcenter.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.addeditcostcenter.DropDownList.ColumnAutoResize = true;
    this.addeditcostcenter.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;

    //dataset/tables
    dbutil dbt = new dbutil();
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring(mainfrm.currentledger, true));
    conn.Open();
    OleDbCommand query = conn.CreateCommand();
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    DataSet data = new DataSet();

    strtable = "COSTCTR";
    strsql = "select [SEQUENCE],NAME from " + strtable + " ORDER BY NAME";
    query.CommandText = strsql;
    adapter.SelectCommand = query;
    adapter.Fill(data, strtable);

    DataTable table = data.Tables[strtable];

    this.addeditcostcenter.DataSource = data.DefaultViewManager;
    this.addeditcostcenter.DataMember = strtable;
    this.addeditcostcenter.DisplayMember = "NAME";
    this.addeditcostcenter.ValueMember = "SEQUENCE";

    this.addeditcostcenter.DropDownList.Columns.Add("NAME", ColumnType.Text);
    this.addeditcostcenter.DropDownList.Columns["NAME"].Visible = true;
    this.addeditcostcenter.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
    this.addeditcostcenter.DropDownList.Columns["SEQUENCE"].Visible = false;
    this.addeditcostcenter.SelectInDataSource = true;

    conn.Close();
    this.addeditcostcenter.SelectedIndex = -1;
}


/// <summary>
/// Shows the full ASSETS row for acctlist's selected account in the deprec_acctinfo grid. Because
/// select * does not fix the columns in advance, RetrieveStructure builds the grid's columns from
/// the bound table, after ClearStructure has dropped the columns of the previous account.
/// </summary>
public void deprec_fillacctinfo ()
{
    string strsql = "";
    string strtable = "";
    this.deprec_acctinfo.ClearStructure();

    dbutil dbt = new dbutil();
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring(mainfrm.currentledger, true));
    conn.Open();
    OleDbCommand query = conn.CreateCommand();
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    DataSet data = new DataSet();

    //'grab account registry info
    strtable = "assets";
    // The placeholders are bound by position, so SEQUENCE must be added before GROUP_SEQ.
    strsql = "select * from " + strtable + " where sequence=? and group_seq=?";
    query.CommandText = strsql;
    query.Parameters.AddWithValue("@SEQUENCE", acctlist.DropDownList.GetValue("SEQUENCE").ToString());
    query.Parameters.AddWithValue("@GROUP_SEQ", acctlist.DropDownList.GetValue("GROUP_SEQ").ToString());
    adapter.SelectCommand = query;
    adapter.Fill(data, strtable);
    DataTable table = data.Tables[strtable];
    this.deprec_acctinfo.DataSource = data.DefaultViewManager;
    this.deprec_acctinfo.DataMember = "assets";
    this.deprec_acctinfo.RetrieveStructure();

    conn.Close();
}


/// <summary>
/// Fills a linked pair of combos from one query: addeditacct lists accounts by number, and
/// addeditacctlist lists the same rows by name. Both use ACCT as their value.
/// </summary>
public void filladdeditacctcombo (bool force)
{
    string strsql = "";
    string strtable = "";
    // The reload is skipped only when force is false and both drop-downs already have rows. For
    // example, with force false and row counts of 5 and 3, the method returns and the existing
    // lists stay. If either count is 0, both lists are rebuilt.
    if (!force && this.addeditacct.DropDownList.RowCount > 0 && this.addeditacctlist.DropDownList.RowCount > 0)
        return;
    this.addeditacctlist.DropDownList.ClearStructure();
    this.addeditacctlist.DropDownList.Columns.Clear();
    this.addeditacctlist.DropDownList.ColumnHeaders = InheritableBoolean.False;

    this.addeditacct.DropDownList.ClearStructure();
    this.addeditacct.DropDownList.Columns.Clear();
    this.addeditacct.DropDownList.ColumnHeaders = InheritableBoolean.False;

    dbutil dbt = new dbutil();
    OleDbDataAdapter adapter;
    OleDbCommand query;
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring(mainfrm.currentledger, true));
    conn.Open();
    query = conn.CreateCommand();
    adapter = new OleDbDataAdapter();
    DataSet data = new DataSet();

    // This first assignment is always overwritten by the branch below.
    strtable = "acount";
    // dbt.tranclass turns the selected acctlist account's ACCT_TYPE and ACCT into a class string.
    // When that string is "A/R", the lists are drawn from ASSETS alone. Otherwise they come from
    // acount plus the ASSETS rows with acct_type 10.
    string accttype = dbt.tranclass(this.acctlist.DropDownList.GetValue("ACCT_TYPE").ToString(), this.acctlist.DropDownList.GetValue("ACCT").ToString());
    if (accttype == "A/R")
        strtable = "ASSETS";
    else
        strtable = "acount";

    // Giving each combo its own BindingContext gives them separate currency managers, even though
    // both are bound to the same DataSet and DataMember. Moving the position in one therefore does
    // not move the other.
    this.addeditacct.BindingContext = new BindingContext();
    this.addeditacctlist.BindingContext = new BindingContext();

    this.addeditacct.SelectInDataSource = true;
    this.addeditacctlist.SelectInDataSource = true;

    strsql = "select SEQUENCE,GROUP,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE from " + strtable + " ";
    if (strtable.ToUpper() == "ACOUNT")
    {
        // UNION also removes rows that are identical in both tables. Both selects must list the
        // same columns in the same order.
        strsql = strsql + "UNION select SEQUENCE,GROUP,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE from assets where acct_type=10 ";
    }
    query.CommandText = strsql;
    adapter.SelectCommand = query;
    // The DataSet table takes the name held in strtable, ASSETS or acount, and both DataMember
    // assignments below depend on that name.
    adapter.Fill(data, strtable);

    DataTable table = data.Tables[strtable];

    this.addeditacctlist.DataSource = data.DefaultViewManager;
    this.addeditacctlist.DataMember = strtable;
    this.addeditacctlist.DisplayMember = "SUB_ACCT";
    // The name list displays SUB_ACCT but returns ACCT, so either combo yields the account number
    // as its value.
    this.addeditacctlist.ValueMember = "ACCT";

    this.addeditacctlist.DropDownList.Columns.Add("SUB_ACCT", ColumnType.Text);
    this.addeditacctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
    this.addeditacctlist.DropDownList.Columns["SUB_ACCT"].Caption = "Account Name";
    this.addeditacctlist.DropDownList.Columns["SUB_ACCT"].Position = 0;
    this.addeditacctlist.DropDownList.Columns.Add("ACCT", ColumnType.Text);
    this.addeditacctlist.DropDownList.Columns["ACCT"].Visible = true;
    this.addeditacctlist.DropDownList.Columns["ACCT"].Caption = "Account #";
    this.addeditacctlist.DropDownList.Columns["ACCT"].Position = 1;
    this.addeditacctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
    this.addeditacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
    this.addeditacctlist.DropDownList.Columns.Add("GROUP_SEQ", ColumnType.Text);
    this.addeditacctlist.DropDownList.Columns["GROUP_SEQ"].Visible = false;
    this.addeditacctlist.DropDownList.Columns.Add("ACCT_TYPE", ColumnType.Text);
    this.addeditacctlist.DropDownList.Columns["ACCT_TYPE"].Visible = false;
    // The name list is sorted by SUB_ACCT, while the number combo below is sorted by ACCT.
    this.addeditacctlist.DropDownList.SortKeys.Add("SUB_ACCT");

    this.addeditacct.DataSource = data.DefaultViewManager;
    this.addeditacct.DataMember = strtable;
    this.addeditacct.DisplayMember = "ACCT";
    this.addeditacct.ValueMember = "ACCT";
    this.addeditacct.DropDownList.ColumnAutoResize = false;

    this.addeditacct.DropDownList.Columns.Add("GROUP", ColumnType.Text);
    this.addeditacct.DropDownList.Columns["GROUP"].Caption = "Group";
    this.addeditacct.DropDownList.Columns["GROUP"].Position = 0;
    this.addeditacct.DropDownList.Columns.Add("ACCT", ColumnType.Text);
    this.addeditacct.DropDownList.Columns["ACCT"].Visible = true;
    this.addeditacct.DropDownList.Columns["ACCT"].Caption = "Account #";
    this.addeditacct.DropDownList.Columns["ACCT"].Position = 1;
    this.addeditacct.DropDownList.Columns.Add("SUB_ACCT", ColumnType.Text);
    this.addeditacct.DropDownList.Columns["SUB_ACCT"].Visible = true;
    this.addeditacct.DropDownList.Columns["SUB_ACCT"].Caption = "Account Name";
    this.addeditacct.DropDownList.Columns["SUB_ACCT"].Position = 2;
    this.addeditacct.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
    this.addeditacct.DropDownList.Columns["SEQUENCE"].Visible = false;
    this.addeditacct.DropDownList.Columns.Add("ACCT_TYPE", ColumnType.Text);
    this.addeditacct.DropDownList.Columns["ACCT_TYPE"].Visible = false;
    this.addeditacct.DropDownList.SortKeys.Add("ACCT");

    conn.Close();
    // Text and selection are cleared on both combos, so neither shows an account left over from
    // before the reload.
    this.addeditacct.Text = "";
    this.addeditacctlist.Text = "";
    this.addeditacct.SelectedIndex = -1;
    this.addeditacctlist.SelectedIndex = -1;

    //'whenever combos selection changes, relatively
    this.addeditacctlist.DropDownList.SelectionChanged += new EventHandler(addeditacctlist_DropDownList_SelectionChanged);
    this.addeditacct.DropDownList.SelectionChanged += new EventHandler(addeditacct_DropDownList_SelectionChanged);
}


/// <summary>
/// Fills opentryacctlist (by name) and opentryacct (by number) from the table named by tablename.
/// That name is also written to opentrytable.Text. Only rows with an empty or null GROUP are read.
/// </summary>
public void fillopentryacctcombo (string tablename, string accttypes)
{
    string strsql = "";
    string strtable = "";
    this.opentrytable.Text = tablename;
    this.opentryacctlist.DropDownList.ClearStructure();
    this.opentryacctlist.DropDownList.Columns.Clear();
    this.opentryacctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.opentryacctlist.DropDownList.ColumnAutoResize = true;
    this.opentryacctlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;
    this.opentryacct.DropDownList.ClearStructure();
    this.opentryacct.DropDownList.Columns.Clear();
    this.opentryacct.DropDownList.ColumnHeaders = InheritableBoolean.True;
    this.opentryacct.DropDownList.ColumnAutoResize = true;
    this.opentryacct.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataAndHeaderText;

    dbutil dbt = new dbutil();
    OleDbConnection conn = new OleDbConnection(dbt.getconnectionstring(mainfrm.currentledger, true));
    conn.Open();
    OleDbCommand query = conn.CreateCommand();
    OleDbDataAdapter adapter = new OleDbDataAdapter();
    DataSet data = new DataSet();

    strtable = tablename;
    // The LEN test keeps rows whose GROUP is an empty string, and the IS NULL test keeps rows with
    // no GROUP. GROUP is bracket-quoted because it is an SQL keyword.
    strsql = "select SEQUENCE,ACCT,SUB_ACCT,ACCT_TYPE from " + strtable + " WHERE (LEN([GROUP])=0 OR [GROUP] IS NULL)";
    // accttypes is inserted as raw SQL text, so the caller must pass a valid comma-separated list.
    // For example, "1,2" appends "and ACCT_TYPE in (1,2)", while an empty string applies no type
    // filter.
    if (accttypes != "")
        strsql = strsql + " and ACCT_TYPE in (" + accttypes + ")";

    query.CommandText = strsql;
    adapter.SelectCommand = query;
    adapter.Fill(data, strtable);

    DataTable table = data.Tables[strtable];

    this.opentryacctlist.DataSource = data.DefaultViewManager;
    this.opentryacctlist.DataMember = strtable;
    this.opentryacctlist.DisplayMember = "SUB_ACCT";
    this.opentryacctlist.ValueMember = "ACCT";

    this.opentryacctlist.DropDownList.Columns.Add("SUB_ACCT", ColumnType.Text);
    this.opentryacctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
    this.opentryacctlist.DropDownList.Columns["SUB_ACCT"].Position = 0;
    this.opentryacctlist.DropDownList.Columns.Add("ACCT", ColumnType.Text);
    this.opentryacctlist.DropDownList.Columns["ACCT"].Visible = true;
    this.opentryacctlist.DropDownList.Columns["ACCT"].Position = 1;
    this.opentryacctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
    this.opentryacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
    this.opentryacctlist.DropDownList.Columns.Add("ACCT_TYPE", ColumnType.Text);
    this.opentryacctlist.DropDownList.Columns["ACCT_TYPE"].Visible = false;
    this.opentryacctlist.DropDownList.SortKeys.Add("SUB_ACCT");
    this.opentryacctlist.SelectInDataSource = true;

    // The number combo is bound to the same DataSet and table as the name list, so one query fills
    // both.
    this.opentryacct.DataSource = data.DefaultViewManager;
    this.opentryacct.DataMember = strtable;
    this.opentryacct.DisplayMember = "ACCT";
    this.opentryacct.ValueMember = "ACCT";

    this.opentryacct.DropDownList.ColumnAutoResize = false;
    this.opentryacct.DropDownList.Columns.Add("ACCT", ColumnType.Text);
    this.opentryacct.DropDownList.Columns["ACCT"].Visible = true;
    this.opentryacct.DropDownList.Columns["ACCT"].Position = 0;
    this.opentryacct.DropDownList.Columns.Add("SUB_ACCT", ColumnType.Text);
    this.opentryacct.DropDownList.Columns["SUB_ACCT"].Visible = true;
    this.opentryacct.DropDownList.Columns["SUB_ACCT"].Position = 1;
    this.opentryacct.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
    this.opentryacct.DropDownList.Columns["SEQUENCE"].Visible = false;
    this.opentryacct.DropDownList.Columns.Add("ACCT_TYPE", ColumnType.Text);
    this.opentryacct.DropDownList.Columns["ACCT_TYPE"].Visible = false;
    this.opentryacct.DropDownList.SortKeys.Add("ACCT");
    this.opentryacct.SelectInDataSource = true;

    conn.Close();
}


    }

}
