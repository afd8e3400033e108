/*
 * Lets the user edit the opening balance of each liability account in the current ledger and saves
 * the edited rows. The Load handler reads rows with a non-empty GROUP_SEQ from the liabilty table
 * into a GridEX grid. The grid shows only the account, account name and balance, and the handler
 * then attaches CellValueChanged. That handler flags the current row as checked. On Save,
 * updatebegliability sends an UPDATE of BEG_BAL keyed by SEQUENCE for each checked row.
 */
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace selmero
{
    public class beg_liability : Form
    {
        private IContainer components;

        private Button savebtn;

        private Button cancelbtn;

        /// <summary>
        /// Bound grid of liability accounts; a checked row is one that Save writes.
        /// </summary>
        private GridEX begliabilitygrid;

        public beg_liability()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the grid, centres the form on its parent and attaches the change handler last, so
        /// loading and configuring the grid run with no handler attached.
        /// </summary>
        private void beg_liability_Load(object sender, EventArgs e)
        {
            // This needs Parent to be set when the form loads; with no parent, Parent.Width would
            // throw.
            Left = Parent.Width / 2 - Width / 2;
            Top = Parent.Height / 2 - Height / 2;
            DataSet set;
            string sqlstring = "";
            string datatable = "";
            datatable = "liabilty";
            begliabilitygrid.ClearStructure();
            dbutil db = new dbutil();
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            set = new DataSet();
            // Same filter as the asset form: only rows with a present, non-empty GROUP_SEQ,
            // ordered by account.
            sqlstring = "select * from " + datatable + " where LEN(GROUP_SEQ) >0 AND [GROUP_SEQ] IS NOT NULL " + "order by acct";
            cmd.CommandText = sqlstring;
            da.SelectCommand = cmd;
            da.Fill(set, datatable);
            DataTable table = set.Tables[datatable];
            begliabilitygrid.DataSource = set.DefaultViewManager;
            begliabilitygrid.DataMember = datatable;
            // One column per table column is created here, and all of them are hidden before
            // Account, Account Name and Beg Balance are shown again.
            begliabilitygrid.RetrieveStructure();
            conn.Close();
            begliabilitygrid.GroupByBoxVisible = false;
            begliabilitygrid.ColumnAutoResize = true;
            begliabilitygrid.RecordNavigator = true;
            for (int count = 0; count < begliabilitygrid.RootTable.Columns.Count; count++)
            {
                begliabilitygrid.RootTable.Columns[count].Visible = false;
            }

            GridEXColumn col;
            GridEXColumn col1;
            GridEXColumn col3;
            GridEXColumn col8;

            col = begliabilitygrid.RootTable.Columns["ACCT"];
            col.Caption = "Account";
            col.Visible = true;
            col.Selectable = false;
            col1 = begliabilitygrid.RootTable.Columns["SUB_ACCT"];
            col1.Caption = "Account Name";
            col1.Visible = true;
            col1.Selectable = false;
            col3 = begliabilitygrid.RootTable.Columns["BEG_BAL"];
            col3.Caption = "Beg Balance";
            col3.FormatString = "C2";
            col3.Visible = true;
            col3.Selectable = true;
            // Hidden column whose row selector holds the checked state that updatebegliability
            // tests.
            begliabilitygrid.RootTable.Columns.Add("changed");
            col8 = begliabilitygrid.RootTable.Columns["changed"];
            col8.BoundMode = ColumnBoundMode.Bound;
            col8.Caption = "";
            col8.FormatMode = FormatMode.UseIndex;
            col8.FormatString = "C2";
            col8.Selectable = false;
            col8.ShowRowSelector = true;
            col8.UseHeaderSelector = false;
            col8.Visible = false;
            begliabilitygrid.RootTable.SortKeys.Add("ACCT");
            begliabilitygrid.AutomaticSort = true;
            begliabilitygrid.RootTable.Columns["ACCT"].AutoSize();
            begliabilitygrid.RootTable.Columns["SUB_ACCT"].AutoSize();
            begliabilitygrid.RootTable.Columns["BEG_BAL"].AutoSize();

            Left = Parent.Width / 2 - Width / 2;
            Top = Parent.Height / 2 - Height / 2;

            begliabilitygrid.GridLines = GridLines.Both;
            begliabilitygrid.AlternatingColors = true;
            begliabilitygrid.HideSelection = HideSelection.Highlight;
            begliabilitygrid.SelectedInactiveFormatStyle.BackColor = begliabilitygrid.SelectedFormatStyle.BackColor;
            begliabilitygrid.SelectedInactiveFormatStyle.ForeColor = begliabilitygrid.SelectedFormatStyle.ForeColor;
            begliabilitygrid.CellValueChanged += new ColumnActionEventHandler(begliabilitygrid_CellValueChanged);
        }

        /// <summary>
        /// The handler is detached while IsChecked is set, so any change event raised by that
        /// assignment does not run this handler again.
        /// </summary>
        void begliabilitygrid_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            begliabilitygrid.CellValueChanged -= new ColumnActionEventHandler(begliabilitygrid_CellValueChanged);
            begliabilitygrid.CurrentRow.IsChecked = true;
            begliabilitygrid.CellValueChanged += new ColumnActionEventHandler(begliabilitygrid_CellValueChanged);
        }

        /// <summary>
        /// Closes without writing, so edits are discarded.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }

        /// <summary>
        /// Writes the checked rows, then hides and disposes the form.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            updatebegliability();
            Hide();
            Dispose();
        }

        /// <summary>
        /// Walks every row by moving the current row, and for each checked row runs one
        /// parameterised UPDATE on a single shared connection.
        /// </summary>
        private void updatebegliability()
        {
            string sqlstring = "";
            string tablename = "";

            tablename = "liabilty";
            dbutil db = new dbutil();
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            int count;
            for (count = 0; count < begliabilitygrid.RowCount; count++)
            {
                begliabilitygrid.Row = count;
                if (begliabilitygrid.CurrentRow.IsChecked)
                {
                    sqlstring = "UPDATE " + tablename + " set BEG_BAL=? where SEQUENCE=? ";
                    cmd.CommandText = sqlstring;
                    cmd.Parameters.Clear();
                    // BEG_BAL is passed as the grid's own value object, not parsed. OLE DB binds
                    // the two ? placeholders by position, so this parameter must come before
                    // SEQUENCE.
                    cmd.Parameters.AddWithValue("@BEG_BAL", begliabilitygrid.GetValue("BEG_BAL"));
                    cmd.Parameters.AddWithValue("@SEQUENCE", begliabilitygrid.GetValue("SEQUENCE").ToString());
                    da.UpdateCommand = cmd;
                    da.UpdateCommand.ExecuteNonQuery();
                }
            }

            conn.Close();
        }

        /// <summary>
        /// Disposes designer components when present, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid sits above Save and Cancel, and Load is wired to
        /// beg_liability_Load.
        /// </summary>
        private void InitializeComponent()
        {
            savebtn = new System.Windows.Forms.Button();
            cancelbtn = new System.Windows.Forms.Button();
            begliabilitygrid = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(begliabilitygrid)).BeginInit();
            SuspendLayout();
            // 
            // savebtn
            // 
            savebtn.Location = new System.Drawing.Point(268, 279);
            savebtn.Name = "savebtn";
            savebtn.Size = new System.Drawing.Size(69, 25);
            savebtn.TabIndex = 1;
            savebtn.Text = "&Save";
            savebtn.UseVisualStyleBackColor = true;
            savebtn.Click += new System.EventHandler(savebtn_Click);
            // 
            // cancelbtn
            // 
            cancelbtn.Location = new System.Drawing.Point(354, 279);
            cancelbtn.Name = "cancelbtn";
            cancelbtn.Size = new System.Drawing.Size(75, 25);
            cancelbtn.TabIndex = 2;
            cancelbtn.Text = "&Cancel";
            cancelbtn.UseVisualStyleBackColor = true;
            cancelbtn.Click += new System.EventHandler(cancelbtn_Click);
            // 
            // begliabilitygrid
            // 
            begliabilitygrid.Location = new System.Drawing.Point(9, 14);
            begliabilitygrid.Name = "begliabilitygrid";
            begliabilitygrid.Size = new System.Drawing.Size(420, 254);
            begliabilitygrid.TabIndex = 3;
            // 
            // beg_liability
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(441, 316);
            Controls.Add(begliabilitygrid);
            Controls.Add(cancelbtn);
            Controls.Add(savebtn);
            Name = "beg_liability";
            Text = "Beginning Liabilities";
            Load += new System.EventHandler(beg_liability_Load);
            ((System.ComponentModel.ISupportInitialize)(begliabilitygrid)).EndInit();
            ResumeLayout(false);
        }
    }
}
