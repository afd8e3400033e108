/*
 * Shows and maintains the chart of accounts for the ledger in mainfrm.currentledger, one account
 * type at a time. On load it refreshes supporting tables through dbutil, builds the Add drop-down
 * menu and fills the account-type combo from accttypes. Changing the type reloads the grid from a
 * table, and sometimes an account-number range, picked by the selected type ID. Add, edit and
 * consolidate open modal dialogs seeded through named child controls, then reload the grid and try
 * to return to the previous row. Delete checks the account's transaction class and existing
 * transactions before removing one sub-account, or a group together with its sub-accounts, and
 * each database call opens its own OleDb connection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;

namespace selmero
{
    /// <summary>
    /// Summary description for editCOA.
    /// </summary>
    public class editCOA : System.Windows.Forms.Form
    {
        public static string SEQUENCE;
        public static string GROUP_SEQ;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button editbtn;
        private System.Windows.Forms.Button deletebtn;
        private System.Windows.Forms.Button closebtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button consolidatebtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCCOUNTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dESCRIPTIONDataGridViewTextBoxColumn;
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// Hidden in the designer. Its SelectedIndexChanged goes to
        /// accttypelist_SelectedIndexChanged, and fillaccttypelist_old fills it with the same query
        /// as the visible combo.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox accttypelist_old;
        private GridEX acctgrid;
        private Janus.Windows.EditControls.UIButton addbtn;
        /// <summary>
        /// Hidden edit box. When its text is exactly "CF", both type-list fills narrow the account
        /// types to IDs 1, 4 and 5.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox module;
        /// <summary>
        /// Combo whose selected row's hidden ID column picks the table in fillacctgrid and in both
        /// delete methods, and is copied into the dialogs' typeid control.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo accttypelist;
        #region windows constructor
        public editCOA()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Wired here rather than in the designer, so that a double-click on a grid row opens
            // the same edit path as the Edit button.
            this.acctgrid.DoubleClick += new EventHandler(acctgrid_DoubleClick);
        }
        #endregion
        #region dispose watcher
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region special functions
        /// <summary>
        /// dbutil refreshes its tables before the type list is queried. A failure in
        /// updateaccttypes is shown in a message box but does not stop the load. The two menu
        /// command keys, "group" and "account", must match the cases in addmenuX_CommandClick.
        /// </summary>
        private void editCOA_Load(object sender, EventArgs e)
        {
            dbutil dt = new dbutil();
            dt.updateschedftable("");
            try
            {
                dt.updateaccttypes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            UIContextMenu al = new UIContextMenu();
            UICommandManager al1 = new UICommandManager();

            al.CommandManager = al1;

            al.Commands.Add(new UICommand("group", "Add Group"));
            al.Commands.Add(new UICommand("account", "Add Sub-Account"));

            al.CommandClick += new CommandEventHandler(this.addmenuX_CommandClick);

            this.addbtn.DropDownContextMenu = al;
            fillaccttypelist();
            // If the first fill leaves the drop-down empty, the fill is tried exactly once more
            // and not repeated after that.
            if (this.accttypelist.DropDownList.RowCount <= 0)
            {
                fillaccttypelist();
            }
        }

        /// <summary>
        /// Rebuilds the type combo from scratch. It clears the old columns, queries the top-level
        /// types, binds TYPE as the displayed text and ID as the value, then adds a visible TYPE
        /// column and a hidden ID column to the drop-down.
        /// </summary>
        public void fillaccttypelist()
        {
            DataSet MyDataSet;
            string tname = "";
            string sql = "";

            this.accttypelist.DropDownList.ClearStructure();
            this.accttypelist.DropDownList.Columns.Clear();
            this.accttypelist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            this.accttypelist.DropDownList.ColumnAutoResize = true;
            this.accttypelist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataWidthWithHeader;

            dbutil dt = new dbutil();
            OleDbConnection MyConnection = new OleDbConnection(dt.getconnectionstring(mainfrm.currentledger, true));
            MyConnection.Open();
            OleDbCommand cmd = MyConnection.CreateCommand();
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            MyDataSet = new DataSet();
            tname = "accttypes";
            // parentid=0 keeps only top-level account types.
            sql = "select TYPE,ID from accttypes where parentid=0 ";
            if (this.module.Text == ("CF"))
            {
                sql = "select * from accttypes where parentid=0 and id in (1,4,5) ";
            }
            // The license level is upper-cased, so this check ignores case. The clause is appended
            // to whichever query was chosen. For example, CF with LITE gives "... id in (1,4,5)
            // and id <> 6", which still keeps 1, 4 and 5.
            if (license.get_app_level().ToUpper() == "LITE")
            {
                sql = sql + " and id <> 6 ";
            }
            cmd.CommandText = sql;
            MyAdapter.SelectCommand= cmd;
            MyAdapter.Fill(MyDataSet, tname);
            DataTable MyDataTable = MyDataSet.Tables[tname];
            this.accttypelist.DataSource = MyDataSet.DefaultViewManager;
            this.accttypelist.DataMember = tname;
            this.accttypelist.DisplayMember = "TYPE";
            this.accttypelist.ValueMember = "ID";
            this.accttypelist.SelectInDataSource = true;
            this.accttypelist.DropDownList.Columns.Add("TYPE", ColumnType.Text);
            this.accttypelist.DropDownList.Columns["TYPE"].Visible = true;
            // ID is hidden, but it must stay a column because GetValue("ID") on the drop-down
            // reads the selected type everywhere else in the form.
            this.accttypelist.DropDownList.Columns.Add("ID", ColumnType.Text);
            this.accttypelist.DropDownList.Columns["ID"].Visible = false;
            MyConnection.Close();
            // Setting SelectedIndex on an empty list is skipped, so the combo is left with no
            // selection when the query returns no rows.
            if (this.accttypelist.DropDownList.RowCount > 0)
            {
                this.accttypelist.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the hidden UIComboBox with the same top-level-type query as fillaccttypelist,
        /// including the CF and LITE filters.
        /// </summary>
        private void fillaccttypelist_old()
        {
            this.accttypelist_old.Items.Clear();
            dbutil dt = new dbutil();
            OleDbConnection MyConnection = new OleDbConnection(dt.getconnectionstring(mainfrm.currentledger, true));
            MyConnection.Open();
            string sql = "select * from accttypes where parentid=0 ";
            if (this.module.Text == "CF")
            {
                sql = "select * from accttypes where parentid=0 and id in (1,4,5) ";
            }
            if (license.get_app_level().ToUpper() == "LITE")
            {
                sql = sql + " and id <> 6 ";
            }
            OleDbCommand cmd = MyConnection.CreateCommand();
            cmd.CommandText = sql;
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            MyAdapter.SelectCommand = cmd;
            DataSet MyDataSet = new DataSet();
            string tname = "accttypes";
            MyAdapter.Fill(MyDataSet, tname);
            DataTable MyDataTable = MyDataSet.Tables[tname];
            this.accttypelist_old.DataSource = MyDataSet.DefaultViewManager;
            this.accttypelist_old.DataMember = "accttypes";
            this.accttypelist_old.DisplayMember = "type";
            this.accttypelist_old.ValueMember = "id";
            this.accttypelist_old.SelectInDataSource = true;
            MyConnection.Close();
            if (this.accttypelist_old.Items.Count > 0)
            {
                this.accttypelist_old.SelectedIndex = 0;
            }
        }

        private void closebtn_Click(object sender, EventArgs e)
        {
            // Hide keeps the form instance and its loaded state instead of disposing it.
            this.Hide();
        }
        /// <summary>
        /// Decides whether the current row is a group or a sub-account and opens the matching
        /// dialog, seeded by control name. Each dialog must contain top-level controls with those
        /// names, or the Controls lookup fails. After the dialog closes, the grid is reloaded and
        /// the old row index restored when it is still valid.
        /// </summary>
        private void editbtn_Click(object sender, EventArgs e)
        {
            int x;
            if (this.acctgrid.RowCount <= 0)
            {
                return;
            }
            // A group row has an empty GROUP_SEQ and a non-empty GROUP. For example, GROUP_SEQ ""
            // with GROUP "Cash" opens COAgroup, while GROUP_SEQ "12" opens COAacct. A row where
            // both are empty also goes to COAacct. The single & evaluates both GetValue calls.
            if ((this.acctgrid.GetValue("GROUP_SEQ")).ToString().Length == 0 & (this.acctgrid.GetValue("GROUP")).ToString().Length > 0)
            {
                COAgroup editcoaForm = new COAgroup();
                editcoaForm.StartPosition = FormStartPosition.CenterParent;
                editcoaForm.Text = "Edit Group Account";
                editcoaForm.Controls["acctid"].Text = (this.acctgrid.GetValue("SEQUENCE")).ToString();
                editcoaForm.Controls["typeid"].Text = ((this.accttypelist.DropDownList).GetValue("ID")).ToString();
                editcoaForm.ShowDialog();
                x = this.acctgrid.Row;
                fillacctgrid();
                try
                {
                    // After the reload the saved index may no longer exist, so any exception from
                    // setting Row is ignored and the grid keeps its own position.
                    this.acctgrid.Row = x;
                }
                catch (Exception)
                { }
                this.acctgrid.Focus(); return;
            }
            else
            {
                // The sub-account dialog also gets the parent group sequence and the current
                // account number through origacctnum.
                COAacct editcoaForm = new COAacct();
                editcoaForm.Text = ("Edit Sub-Account");
                editcoaForm.Controls["acctid"].Text = (this.acctgrid.GetValue("SEQUENCE")).ToString();
                editcoaForm.Controls["groupid"].Text = (this.acctgrid.GetValue("GROUP_SEQ")).ToString();
                editcoaForm.Controls["typeid"].Text = ((this.accttypelist.DropDownList).GetValue("ID")).ToString();
                editcoaForm.Controls["origacctnum"].Text = (this.acctgrid.GetValue("ACCT")).ToString();
                editcoaForm.Width = 506;
                editcoaForm.Height = 331;
                editcoaForm.StartPosition = FormStartPosition.CenterParent;
                // Form.ActiveForm becomes the dialog's owner, and the size is fixed before the
                // dialog is shown.
                editcoaForm.ShowDialog(Form.ActiveForm);
                x = this.acctgrid.Row;
                fillacctgrid();
                try
                {
                    this.acctgrid.Row = x;
                }
                catch (Exception)
                { }
                this.acctgrid.Focus();
            }
        }

        /// <summary>
        /// Deletion is refused for accounts whose class, from dbutil.tranclass on ACCT_TYPE and
        /// ACCT, is in the fixed list. It is also refused for contra accounts that iscontraacct
        /// reports for the row's SEQUENCE. Only after the user confirms is the row removed as a
        /// single account or as a whole group.
        /// </summary>
        private void deletebtn_Click(object sender, EventArgs e)
        {
            if (this.acctgrid.RowCount <= 0)
            {
                return;
            }
            dbutil dt = new dbutil();
            string s = dt.tranclass((this.acctgrid.GetValue("ACCT_TYPE")).ToString(), (this.acctgrid.GetValue("ACCT")).ToString());
            switch(s)
            {
                case "BORROWEDMONEY":
                case "PRINCIPLEPAYMENT":
                case "INTERESTPAID":
                case "TRANSFERIN":
                case "TRANSFEROUT":
                    MessageBox.Show("This account cannot be deleted");
                    return;
                // Contra classes are blocked only when iscontraacct is true; otherwise the code
                // falls through to the confirmation like any other account.
                case "CONTRAINCOME":
                case "CONTRAEXPENSE":
                    if (dt.iscontraacct((this.acctgrid.GetValue("SEQUENCE")).ToString()))
                    {
                        MessageBox.Show("This account cannot be deleted");
                        return;
                    }
                    break;
            }


            if (MessageBox.Show("Are you sure you want to delete this account, this cannot be reversed."
                , "Confirmation",MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // A non-empty GROUP_SEQ marks a sub-account, so only that row is deleted. Otherwise
            // the row is a group, and it is deleted together with its sub-accounts.
            if ((this.acctgrid.GetValue("GROUP_SEQ")).ToString().Length > 0)
            {
                deleteaccountrecord((this.acctgrid.GetValue("SEQUENCE")).ToString());
            }
            else
            {
                deletegrouprecord((this.acctgrid.GetValue("SEQUENCE")).ToString());
            }
            int x = this.acctgrid.Row;
            fillacctgrid();
            // Clamps the saved row to the new last index. For example, with 5 rows, deleting index
            // 4 leaves 4 rows, 4 > 3, so Row becomes 3.
            if (x > this.acctgrid.RowCount - 1)
            { this.acctgrid.Row = this.acctgrid.RowCount - 1; }
            else
            { this.acctgrid.Row = x; }
            this.acctgrid.Focus();
        }

        /// <summary>
        /// Handler for the hidden combo's SelectedIndexChanged. It reloads the grid for the current
        /// type and moves to the first row when there is one.
        /// </summary>
        private void accttypelist_SelectedIndexChanged(object sender, EventArgs e)
        {
            int x = this.acctgrid.Row;
            fillacctgrid();
            if (this.acctgrid.RowCount > 0)
            { this.acctgrid.Row = 0; }
            this.acctgrid.Focus();
                       
        }

        private void addgroupbtn_Click(object sender, EventArgs e)
        {
            
        }

        private void additembtn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The menu command keys select the dialog. Both dialogs get the selected type ID, and a
        /// new sub-account starts with an empty groupid. The grid is reloaded after the dialog
        /// closes and the previous row index is reapplied.
        /// </summary>
        private void addmenuX_CommandClick(object sender, CommandEventArgs e)
        {
            int x;
            switch (e.Command.Key.ToString())
            {
                case "group":
                    COAgroup addcoaForm = new COAgroup();
                    addcoaForm.StartPosition = FormStartPosition.CenterParent;
                    addcoaForm.Text = "Add Group Account";
                    addcoaForm.Controls["typeid"].Text = ((this.accttypelist.DropDownList).GetValue("ID")).ToString();
                    addcoaForm.ShowDialog();
                    x = this.acctgrid.Row;
                    this.fillacctgrid();
                    // Unlike the edit and consolidate paths, this restore is not wrapped in a try
                    // block.
                    this.acctgrid.Row = x;
                    this.acctgrid.Focus();
                    return;
                case "account":
                    COAacct addacctForm = new COAacct();
                    addacctForm.StartPosition = FormStartPosition.CenterParent;
                    addacctForm.Text = "Add Sub-Account";
                    addacctForm.Controls["groupid"].Text = "";
                    addacctForm.Controls["typeid"].Text = ((this.accttypelist.DropDownList).GetValue("ID")).ToString();
                    addacctForm.ShowDialog();
                    x = this.acctgrid.Row;
                    this.fillacctgrid();
                    this.acctgrid.Row = x;
                    this.acctgrid.Focus();
                    return;
            }
        }

        /// <summary>
        /// Deletes one account row by SEQUENCE from the table chosen by the selected type ID. Types
        /// 4, 5 and 6 all share the "acount" table. Nothing is deleted when acct_has_transactions
        /// reports activity for the sequence with the group flag false.
        /// </summary>
        private void deleteaccountrecord(string sequence)
        {
            string sql;
            OleDbDataAdapter MyAdapter;
            OleDbCommand MyCommand;

            string tname = "";
            switch ((this.accttypelist.DropDownList).GetValue("ID").ToString())
            {
                case "1":
                    tname = "assets"; break;
                case "2":
                    tname = "liabilty"; break;
                case "3":
                    tname = "equity"; break;
                case "4":
                    tname = "acount"; break;
                case "5":
                    tname = "acount"; break;
                case "6":
                    tname = "acount"; break;

            }
            dbutil dt = new dbutil();
            if (dt.acct_has_transactions(sequence, false))
            {
                MessageBox.Show("This account has transactions associated with it, it cannot be deleted","Alert");
                return;
            }
            OleDbConnection MyConnection = new OleDbConnection(dt.getconnectionstring(mainfrm.currentledger, true));
            MyConnection.Open();
            MyCommand = MyConnection.CreateCommand();
            MyAdapter = new OleDbDataAdapter();

            // The table name comes only from the fixed switch values above, while the sequence is
            // passed as a parameter.
            sql = "DELETE FROM " + tname + " WHERE SEQUENCE=?";
            MyCommand.CommandText = sql;
            // OleDb binds ? markers by position, so the parameter name does not matter, only the
            // order in which parameters are added.
            MyCommand.Parameters.AddWithValue("?", sequence);
            MyAdapter.DeleteCommand = MyCommand;
            MyAdapter.DeleteCommand.ExecuteNonQuery();
            MyConnection.Close();
        }

       /// <summary>
       /// Group version of deleteaccountrecord. It asks acct_has_transactions with the group flag
       /// true, and then removes the group row and its sub-accounts in one statement.
       /// </summary>
       private void deletegrouprecord(string sequence)
        {
            string sql;
            OleDbDataAdapter MyAdapter;
            OleDbCommand MyCommand;

            string tname = "";
            switch ((this.accttypelist.DropDownList).GetValue("ID").ToString())
            {
                case "1":
                    tname = "assets"; break;
                case "2":
                    tname = "liabilty"; break;
                case "3":
                    tname = "equity"; break;
                case "4":
                    tname = "acount"; break;
                case "5":
                    tname = "acount"; break;
                case "6":
                    tname = "acount"; break;

            }
            dbutil dt = new dbutil();
            if (dt.acct_has_transactions(sequence, true))
            {
                MessageBox.Show("This group account has transactions associated with it, it cannot be deleted","Alert");
                return;
            }
            OleDbConnection MyConnection = new OleDbConnection(dt.getconnectionstring(mainfrm.currentledger, true));
            MyConnection.Open();
            MyCommand = MyConnection.CreateCommand();
            MyAdapter = new OleDbDataAdapter();

            // For example, a sequence of "12" deletes the row whose SEQUENCE is 12 and every row
            // whose GROUP_SEQ is 12.
            sql = "DELETE FROM " + tname + " WHERE SEQUENCE=? OR GROUP_SEQ=?";
            MyCommand.CommandText = sql;
            MyCommand.Parameters.AddWithValue("?", sequence);
            // Added twice, once for each positional marker in the statement.
            MyCommand.Parameters.AddWithValue("?", sequence);
            MyAdapter.DeleteCommand = MyCommand;
            MyAdapter.DeleteCommand.ExecuteNonQuery();
            MyConnection.Close();
       }

        /// <summary>
        /// Reloads the grid for the selected type. It clears the old structure, selects from a
        /// table string that may carry a WHERE clause, lets the grid build its columns from the
        /// data, hides them all, then shows and sizes GROUP, ACCT and SUB_ACCT. Each table must
        /// have those three columns, because they are looked up by name.
        /// </summary>
        private void fillacctgrid()
        {
            DataSet MyDataSet;
            string tname = "";
            string sql = "";
            this.acctgrid.ClearStructure();
            dbutil dt = new dbutil();
            OleDbConnection MyConnection = new OleDbConnection(dt.getconnectionstring(mainfrm.currentledger, true));
            MyConnection.Open();
            OleDbCommand cmd = MyConnection.CreateCommand();
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter();
            MyDataSet = new DataSet();
            switch (this.accttypelist.DropDownList.GetValue("ID").ToString())
            {
                case "1":
                    tname = "assets"; break;
                case "2":
                    tname = "liabilty"; break;
                case "3":
                    tname = "equity"; break;
                // For types 4 to 6 tname holds a whole FROM-plus-WHERE fragment. The same string
                // is used as the DataSet table name and the grid's DataMember, so the three stay
                // consistent.
                case "4":  // income accounts
                    // Access val() turns the text account number into a number, so income covers
                    // 4000 to 4999. For example, "4100" is included and "5000" is not.
                    tname = "acount where val(ACCT)>=4000 and val(ACCT)<=4999"; break;
                case "5":  // expense accounts
                    // Expenses are 5000 to 9999, excluding ACCT_TYPE 30, which is the payroll type
                    // below.
                    tname = "acount where val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30"; break;
                case "6":
                    // This comparison is exact, unlike the upper-cased check in the type-list
                    // fills. On LITE the method returns with the grid already cleared.
                    if (license.get_app_level() == "LITE")
                    {
                        MessageBox.Show("Payroll is not available in the LITE version","NOTICE"); return;
                    }
                    tname = "acount where val(ACCT)>=5000 and val(ACCT_TYPE)=30"; break;

            }
            // For type 4 this produces "select * from acount where val(ACCT)>=4000 and
            // val(ACCT)<=4999 order by acct".
            sql = "select * from " + tname + " order by acct";
            cmd.CommandText = sql;
            MyAdapter.SelectCommand = cmd;
            MyAdapter.Fill(MyDataSet, tname);
            DataTable MyDataTable = MyDataSet.Tables[tname];
            this.acctgrid.DataSource = MyDataSet.DefaultViewManager;
            this.acctgrid.DataMember = tname;
            this.acctgrid.RetrieveStructure();
            // Every column from the data is hidden first, so only the three columns set up below
            // are shown.
            for (int z = 0; z < this.acctgrid.RootTable.Columns.Count; z++)
            {
                this.acctgrid.RootTable.Columns.GetColumnInPosition(z).Visible = false;
            }
            this.acctgrid.RootTable.Columns["GROUP"].Visible = true;
            this.acctgrid.RootTable.Columns["GROUP"].Caption = "Group";
            this.acctgrid.RootTable.Columns["GROUP"].Selectable = false;
            this.acctgrid.RootTable.Columns["ACCT"].Visible = true;
            this.acctgrid.RootTable.Columns["ACCT"].Caption = "Account";
            this.acctgrid.RootTable.Columns["ACCT"].Selectable = false;
            this.acctgrid.RootTable.Columns["SUB_ACCT"].Visible = true;
            this.acctgrid.RootTable.Columns["SUB_ACCT"].Caption = "Description";
            this.acctgrid.RootTable.Columns["SUB_ACCT"].Selectable = false;
            this.acctgrid.GroupByBoxVisible = false;
            this.acctgrid.HideSelection = HideSelection.HighlightInactive;
            // The active selection colours are copied onto the inactive style, so the selected row
            // keeps the same highlight when the grid loses focus.
            this.acctgrid.SelectedInactiveFormatStyle.BackColor = this.acctgrid.SelectedFormatStyle.BackColor;
            this.acctgrid.SelectedInactiveFormatStyle.ForeColor = this.acctgrid.SelectedFormatStyle.ForeColor;
            MyConnection.Close();
            this.acctgrid.GridLines = GridLines.Both;
            this.acctgrid.AlternatingColors = true;
            this.acctgrid.HideSelection = HideSelection.HighlightInactive;
            this.acctgrid.SelectedInactiveFormatStyle.BackColor = this.acctgrid.SelectedFormatStyle.BackColor;
            this.acctgrid.SelectedInactiveFormatStyle.ForeColor = this.acctgrid.SelectedFormatStyle.ForeColor;
            this.acctgrid.RootTable.Columns["GROUP"].Width = 155;
            this.acctgrid.RootTable.Columns["ACCT"].Width = 60;
            this.acctgrid.RootTable.Columns["SUB_ACCT"].Width = 201;
        }

        private void acctgrid_DoubleClick(object sender, EventArgs e)
        {
            // editbtn_Click does not read its arguments, so null is passed for both.
            editbtn_Click(null,null);
        }

        private void acctgrid_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Opens the consolidation dialog for a sub-account, seeded with its sequence, type and
        /// group. An empty GROUP_SEQ marks a group row, which is refused with a notice.
        /// </summary>
        private void consolidatebtn_Click(object sender, EventArgs e)
        {
            if (this.acctgrid.RowCount <= 0)
            {
                return;
            }
            if ((this.acctgrid.GetValue("GROUP_SEQ")).ToString().Length <= 0)
            {
                MessageBox.Show("Group Accounts cannot be consolidated","Notice");
                return;
            }
            consolidatefrm coaForm = new consolidatefrm();
            coaForm.StartPosition = FormStartPosition.CenterParent;
            coaForm.Controls["acctid"].Text = (this.acctgrid.GetValue("SEQUENCE")).ToString();
            coaForm.Controls["typeid"].Text = ((this.accttypelist.DropDownList).GetValue("ID")).ToString();
            coaForm.Controls["groupid"].Text = (this.acctgrid.GetValue("GROUP_SEQ")).ToString();
            coaForm.ShowDialog();
            int x = this.acctgrid.Row;
            fillacctgrid();
            try
            {
                this.acctgrid.Row = x;
            }
            catch (Exception)
            { }
            this.acctgrid.Focus();
        }

        /// <summary>
        /// Runs when the visible type combo changes. It reloads the grid for the new type and moves
        /// to the first row when there is one.
        /// </summary>
        private void accttypelist_ValueChanged(object sender, EventArgs e)
        {
            fillacctgrid();
            if (this.acctgrid.RowCount > 0)
            { this.acctgrid.Row = 0; }
            this.acctgrid.Focus();
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout accttypelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editCOA));
            this.editbtn = new System.Windows.Forms.Button();
            this.deletebtn = new System.Windows.Forms.Button();
            this.closebtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.consolidatebtn = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.accttypelist_old = new Janus.Windows.EditControls.UIComboBox();
            this.acctgrid = new Janus.Windows.GridEX.GridEX();
            this.addbtn = new Janus.Windows.EditControls.UIButton();
            this.module = new Janus.Windows.GridEX.EditControls.EditBox();
            this.accttypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accttypelist)).BeginInit();
            this.SuspendLayout();
            // 
            // editbtn
            // 
            this.editbtn.Location = new System.Drawing.Point(136, 384);
            this.editbtn.Name = "editbtn";
            this.editbtn.Size = new System.Drawing.Size(80, 25);
            this.editbtn.TabIndex = 2;
            this.editbtn.Text = "&Edit";
            this.editbtn.UseVisualStyleBackColor = true;
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // deletebtn
            // 
            this.deletebtn.Location = new System.Drawing.Point(248, 384);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new System.Drawing.Size(80, 25);
            this.deletebtn.TabIndex = 3;
            this.deletebtn.Text = "&Delete";
            this.deletebtn.UseVisualStyleBackColor = true;
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(360, 384);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(80, 25);
            this.closebtn.TabIndex = 4;
            this.closebtn.Text = "&Close";
            this.closebtn.UseVisualStyleBackColor = true;
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Account Type:";
            // 
            // consolidatebtn
            // 
            this.consolidatebtn.Location = new System.Drawing.Point(314, 13);
            this.consolidatebtn.Name = "consolidatebtn";
            this.consolidatebtn.Size = new System.Drawing.Size(132, 25);
            this.consolidatebtn.TabIndex = 7;
            this.consolidatebtn.Text = "Consolidate Accounts";
            this.consolidatebtn.UseVisualStyleBackColor = true;
            this.consolidatebtn.Click += new System.EventHandler(this.consolidatebtn_Click);
            // 
            // accttypelist_old
            // 
            this.accttypelist_old.Location = new System.Drawing.Point(210, 12);
            this.accttypelist_old.Name = "accttypelist_old";
            this.accttypelist_old.Size = new System.Drawing.Size(97, 20);
            this.accttypelist_old.TabIndex = 10;
            this.accttypelist_old.Visible = false;
            this.accttypelist_old.SelectedIndexChanged += new System.EventHandler(this.accttypelist_SelectedIndexChanged);
            // 
            // acctgrid
            // 
            this.acctgrid.Location = new System.Drawing.Point(12, 48);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(434, 330);
            this.acctgrid.TabIndex = 11;
            this.acctgrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.acctgrid_FormattingRow);
            // 
            // addbtn
            // 
            this.addbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.DropDown;
            this.addbtn.Location = new System.Drawing.Point(24, 384);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(80, 25);
            this.addbtn.TabIndex = 13;
            this.addbtn.Text = "&Add";
            // 
            // module
            // 
            this.module.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.module.Location = new System.Drawing.Point(210, 16);
            this.module.Name = "module";
            this.module.Size = new System.Drawing.Size(74, 20);
            this.module.TabIndex = 214;
            this.module.TabStop = false;
            this.module.Visible = false;
            // 
            // accttypelist
            // 
            this.accttypelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            accttypelist_DesignTimeLayout.LayoutString = resources.GetString("accttypelist_DesignTimeLayout.LayoutString");
            this.accttypelist.DesignTimeLayout = accttypelist_DesignTimeLayout;
            this.accttypelist.Location = new System.Drawing.Point(95, 16);
            this.accttypelist.Name = "accttypelist";
            this.accttypelist.SelectedIndex = -1;
            this.accttypelist.SelectedItem = null;
            this.accttypelist.Size = new System.Drawing.Size(104, 20);
            this.accttypelist.TabIndex = 215;
            this.accttypelist.ValueChanged += new System.EventHandler(this.accttypelist_ValueChanged);
            // 
            // editCOA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 417);
            this.Controls.Add(this.accttypelist);
            this.Controls.Add(this.module);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.acctgrid);
            this.Controls.Add(this.accttypelist_old);
            this.Controls.Add(this.consolidatebtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.deletebtn);
            this.Controls.Add(this.editbtn);
            this.KeyPreview = true;
            this.Name = "editCOA";
            this.Text = "Chart of Accounts";
            this.Load += new System.EventHandler(this.editCOA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accttypelist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
