/*
 * Edits the opening figures of asset accounts for the current ledger in a Janus GridEX grid and
 * writes changed rows back through OLE DB. On load, fillbegassetsgrid reads every assets row with
 * a non-empty GROUP_SEQ and shows only the account, price, quantity, share, balance and market
 * value columns. Only after that is the CellEdited handler attached. Each edit then either
 * recalculates balance and market value in calcvalues or, for the Market Value column, just flags
 * the row. The current row's checked state is the shared marker that updatebegassets reads on Save
 * to decide which rows get an UPDATE keyed by SEQUENCE.
 */
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace selmero
{
    public class beg_assets : Form
    {
        private DataGridViewTextBoxColumn mktvalDataGridViewTextBoxColumn;

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose finds it null and only the base
        /// disposal runs.
        /// </summary>
        private IContainer components;

        private Button savebtn;

        private Button cancelbtn;

        /// <summary>
        /// Bound grid with one row per asset account; the checked state of each row records whether
        /// Save must write it.
        /// </summary>
        private GridEX begassetsgrid;

        public beg_assets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is filled and positioned before CellEdited is attached, so these setup steps
        /// run with no handler in place. Refresh and DoEvents let the filled grid paint first.
        /// </summary>
        private void beg_assets_Load(object sender, EventArgs e)
        {
            fillbegassetsgrid();
            Refresh();
            Application.DoEvents();
            begassetsgrid.CellEdited += new ColumnActionEventHandler(begassetsgrid_CellEdited);
        }

        /// <summary>
        /// Edits to any column except Market Value go to calcvalues; a Market Value edit only flags
        /// the row for saving.
        /// </summary>
        void begassetsgrid_CellEdited(object sender, ColumnActionEventArgs e)
        {
            dbutil db = new dbutil();
            db.debugmessage("edited");
            db.debugmessage(e.Column.Caption.ToString());
            // The test compares the upper-cased caption set in fillbegassetsgrid, so renaming the
            // "Market Value" caption would send its edits into calcvalues instead.
            if (e.Column.Caption.ToString().ToUpper() != "MARKET VALUE")
            {
                calcvalues(e.Column.Caption.ToString());
            }
            else
            {
                begassetsgrid.CurrentRow.IsChecked = true;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the database, then hides every column and shows a chosen set with
        /// fixed captions, formats, input masks and positions. It also adds the hidden "changed"
        /// column, sorts by ACCT and centres the form on its parent.
        /// </summary>
        private void fillbegassetsgrid()
        {
            Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
            DataSet set;
            string datatable = "";
            datatable = "assets";
            begassetsgrid.ClearStructure();
            dbutil db = new dbutil();
            // The connection is for the ledger in mainfrm.currentledger and is needed only until
            // Fill has copied the rows into the DataSet.
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            set = new DataSet();
            // Only accounts whose GROUP_SEQ is present and non-empty are loaded, ordered by ACCT.
            String sqlstring = "select * from " + datatable + " where LEN(GROUP_SEQ) >0  AND [GROUP_SEQ] IS NOT NULL " + "order by ACCT";
            cmd.CommandText = sqlstring;
            da.SelectCommand = cmd;
            da.Fill(set, datatable);
            DataTable table = set.Tables[datatable];
            begassetsgrid.DataSource = set.DefaultViewManager;
            begassetsgrid.DataMember = datatable;
            // RetrieveStructure makes one grid column per DataTable column; the loop below hides
            // them all so that only the columns set up afterwards are shown.
            begassetsgrid.RetrieveStructure();
            conn.Close();
            begassetsgrid.GroupByBoxVisible = false;
            begassetsgrid.RecordNavigator = true;
            int count = 0;
            for (count = 0; count < begassetsgrid.RootTable.Columns.Count; count++)
            {
                begassetsgrid.RootTable.Columns[count].Visible = false;
            }

            GridEXColumn col;
            GridEXColumn col1;
            GridEXColumn col2;
            GridEXColumn col3;
            GridEXColumn col4;
            GridEXColumn col5;
            GridEXColumn col6;
            GridEXColumn col7;
            GridEXColumn col8;
            GridEXColumn acct_typeCol;

            // Captions set here are matched as text by begassetsgrid_CellEdited and calcvalues
            // ("Market Value", "Unit Price", "Beg Qty"), so they must stay in step with those
            // comparisons.
            col = begassetsgrid.RootTable.Columns["ACCT"];
            col.Caption = "Account";
            col.Visible = true;
            // The three identifying columns are not selectable, which leaves price, quantity,
            // share, balance and market value as the cells the user works in.
            col.Selectable = false;
            col.Position = 0;
            col1 = begassetsgrid.RootTable.Columns["SUB_ACCT"];
            col1.Caption = "Account Name";
            col1.Visible = true;
            col1.Selectable = false;
            col1.Position = 1;
            col2 = begassetsgrid.RootTable.Columns["LOCATION"];
            col2.Caption = "Crop/Loc";
            col2.Visible = true;
            col2.Selectable = false;
            col2.Position = 2;
            col3 = begassetsgrid.RootTable.Columns["UNIT_COST"];
            col3.Caption = "Unit Price";
            col3.FormatString = "C2";
            col3.InputMask = "Currency";
            col3.Visible = true;
            col3.Selectable = true;
            col3.Position = 3;
            col3.AllowSort = false;
            col4 = begassetsgrid.RootTable.Columns["BEG_QTY"];
            col4.Caption = "Beg Qty";
            col4.Visible = true;
            col4.FormatMode = FormatMode.UseIndex;
            col4.FormatString = "N3";
            col4.InputMask = "Number3";
            col4.Position = 4;
            col4.AllowSort = false;
            col5 = begassetsgrid.RootTable.Columns["BEG_SHARE"];
            col5.Caption = "Beg Share";
            col5.Visible = true;
            col5.FormatString = "N3";
            col5.InputMask = "Number3";
            col5.Position = 5;
            col5.AllowSort = false;
            col6 = begassetsgrid.RootTable.Columns["BEG_BAL"];
            col6.Caption = "Beg Balance";
            col6.FormatString = "C2";
            col6.InputMask = "Currency";
            col6.Visible = true;
            col6.Selectable = true;
            col6.Position = 6;
            col6.AllowSort = false;
            col7 = begassetsgrid.RootTable.Columns["BEG_MKTVAL"];
            col7.Caption = "Market Value";
            col7.FormatString = "C2";
            col7.InputMask = "Currency";
            col7.Visible = true;
            col7.Selectable = true;
            col7.Position = 7;
            col7.AllowSort = false;
            // This extra column carries the row selector (ShowRowSelector) whose checked state
            // marks rows for saving. It is kept hidden.
            begassetsgrid.RootTable.Columns.Add("changed");
            col8 = begassetsgrid.RootTable.Columns["changed"];
            col8.BoundMode = ColumnBoundMode.Bound;
            col8.Caption = "";
            col8.FormatMode = FormatMode.UseIndex;
            col8.FormatString = "C2";
            col8.Selectable = false;
            col8.ShowRowSelector = true;
            col8.UseHeaderSelector = false;
            col8.Visible = false;
            col8.Position = 8;
            col8.AllowSort = false;
            acct_typeCol = begassetsgrid.RootTable.Columns["ACCT_TYPE"];
            acct_typeCol.Caption = "Account Type";
            acct_typeCol.Visible = false;
            acct_typeCol.Selectable = false;
            // Account and Account Name stay in view when the grid scrolls sideways.
            begassetsgrid.FrozenColumns = 2;
            begassetsgrid.RootTable.SortKeys.Add("ACCT");
            begassetsgrid.AutomaticSort = true;
            begassetsgrid.AutoSizeColumns();
            begassetsgrid.RootTable.Columns["ACCT"].AutoSize();
            begassetsgrid.ColumnAutoResize = true;

            // This needs Parent to be set when the form loads; with no parent, Parent.Width would
            // throw.
            Left = Parent.Width / 2 - Width / 2;
            Top = Parent.Height / 2 - Height / 2;
            // Steps the current row through every row and then back to the first, so the grid
            // opens on row 0 whenever it has rows.
            for (count = 0; count < begassetsgrid.RowCount; count++)
            {
                begassetsgrid.Row = count;
            }
            if (begassetsgrid.RowCount > 0)
            {
                begassetsgrid.Row = 0;
            }
            begassetsgrid.GridLines = GridLines.Both;
            begassetsgrid.AlternatingColors = true;
            begassetsgrid.HideSelection = HideSelection.Highlight;
            // The selection colours are copied to the inactive style so the selected row looks the
            // same after focus leaves the grid.
            begassetsgrid.SelectedInactiveFormatStyle.BackColor = begassetsgrid.SelectedFormatStyle.BackColor;
            begassetsgrid.SelectedInactiveFormatStyle.ForeColor = begassetsgrid.SelectedFormatStyle.ForeColor;
            Cursor = Cursors.Default;
        }

        private void fillmarketvalues()
        {
            Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
            foreach (GridEXRow row in begassetsgrid.GetRows())
            {
                dbutil db = new dbutil();
                try
                {
                    row.BeginEdit();
                    if ((double)row.Cells["beg_bal"].Value != 0)
                    {
                        row.Cells["BEG_MKTVAL"].Value = db.getacctmktval(row.Cells["SEQUENCE"].Value.ToString(), "ASSETS", "1", mainfrm.currentledgerbegdate, mainfrm.currentledgerenddate, db.tranclass(row.Cells["ACCT_TYPE"].Value.ToString(), row.Cells["ACCT"].Value.ToString()));
                    }
                    else
                    {
                        row.Cells["BEG_MKTVAL"].Value = 0;
                    }
                    row.EndEdit();
                }
                catch (Exception)
                {
                    row.Cells["BEG_MKTVAL"].Value = 0;
                }
            }
            Cursor = Cursors.Default;
        }

        private void begassetsgrid_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            dbutil db = new dbutil();
            db.debugmessage(e.Column.Caption.ToString());
            if (e.Column.Caption.ToString().ToUpper() != "MARKET VALUE")
            {
                calcvalues(e.Column.Caption.ToString());
            }
            else
            {
                begassetsgrid.CurrentRow.IsChecked = true;
            }
        }

        /// <summary>
        /// Recomputes the current row after an edit and always flags it for saving. With price 4.50
        /// and quantity 100, an edit to Beg Share that sets it to 60 gives a balance and market
        /// value of 270. An edit to Unit Price or Beg Qty first resets the share to 100, which
        /// gives 450. Any market value typed earlier is overwritten either way.
        /// </summary>
        private void calcvalues( string caption)
        {
            dbutil db = new dbutil();
            // The handler is detached while values are written, so edit events raised by these
            // SetValue calls do not call back into this method. It is attached again at the end.
            begassetsgrid.CellEdited -= new ColumnActionEventHandler(begassetsgrid_CellEdited);
            double BEG_BAL = 0;
            // Each cell is read as text. An empty value counts as 0, while non-numeric text makes
            // double.Parse throw.
            if (begassetsgrid.GetValue("BEG_BAL").ToString().Length > 0)
            {
                BEG_BAL = double.Parse(begassetsgrid.GetValue("BEG_BAL").ToString());
            }
            double UNIT_COST = 0;
            if (begassetsgrid.GetValue("UNIT_COST").ToString().Length > 0)
            {
                UNIT_COST = double.Parse(begassetsgrid.GetValue("UNIT_COST").ToString());
            }
            double BEG_QTY = 0;
            if (begassetsgrid.GetValue("BEG_QTY").ToString().Length > 0)
            {
                BEG_QTY = double.Parse(begassetsgrid.GetValue("BEG_QTY").ToString());
            }
            double BEG_SHARE = 0;
            if (begassetsgrid.GetValue("BEG_SHARE").ToString().Length > 0)
            {
                BEG_SHARE = double.Parse(begassetsgrid.GetValue("BEG_SHARE").ToString());
            }
            // A share typed as exactly 0 is replaced by the quantity; a share left empty stays 0.
            if (BEG_SHARE == 0 && begassetsgrid.GetValue("BEG_SHARE").ToString().Length>0)
            {
                BEG_SHARE = BEG_QTY;
            }
            // Both price and quantity must be positive for the balance to be derived as price
            // times share.
            if (UNIT_COST > 0 && BEG_QTY > 0)
            {
                if (caption == "Unit Price" || caption == "Beg Qty")
                {
                    BEG_SHARE = BEG_QTY;
                    begassetsgrid.SetValue("BEG_SHARE", BEG_QTY);
                }
                begassetsgrid.SetValue("BEG_BAL", UNIT_COST * BEG_SHARE);
                begassetsgrid.SetValue("BEG_MKTVAL", UNIT_COST * BEG_SHARE);
            }
            else
            {
                // Without a positive price and quantity, the parsed values are written back,
                // turning empty cells into 0, and market value is set equal to the balance (for
                // example, a balance of 1200 gives a market value of 1200).
                begassetsgrid.SetValue("UNIT_COST", UNIT_COST);
                begassetsgrid.SetValue("BEG_QTY", BEG_QTY);
                begassetsgrid.SetValue("BEG_SHARE", BEG_SHARE);
                begassetsgrid.SetValue("BEG_BAL", BEG_BAL);
                begassetsgrid.SetValue("BEG_MKTVAL", BEG_BAL);
            }

            begassetsgrid.CurrentRow.IsChecked = true;
            begassetsgrid.CellEdited += new ColumnActionEventHandler(begassetsgrid_CellEdited);
        }

        /// <summary>
        /// Hides the form without writing, so unsaved edits are not stored.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Writes the flagged rows, then hides and disposes the form, so this instance cannot be
        /// shown again.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
            updatebegassets();
            Cursor = Cursors.Default;
            Hide();
            Dispose();
        }

        /// <summary>
        /// Opens one connection and reuses one command for every checked row. Each numeric cell is
        /// parsed as in calcvalues, so an empty cell is stored as 0.
        /// </summary>
        private void updatebegassets()
        {
            string sqlstring = "";
            string tablename = "";

            tablename = "assets";
            dbutil db = new dbutil();
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            int count;
            for (count = 0; count < begassetsgrid.RowCount; count++)
            {
                // Assigning Row moves CurrentRow, which is how IsChecked and GetValue read each
                // row in turn.
                begassetsgrid.Row = count;
                if (begassetsgrid.CurrentRow.IsChecked)
                {
                    double UNIT_COST = 0;
                    if (begassetsgrid.GetValue("UNIT_COST").ToString().Length > 0)
                    {
                        UNIT_COST = double.Parse(begassetsgrid.GetValue("UNIT_COST").ToString());
                    }
                    double BEG_QTY = 0;
                    if (begassetsgrid.GetValue("BEG_QTY").ToString().Length > 0)
                    {
                        BEG_QTY = double.Parse(begassetsgrid.GetValue("BEG_QTY").ToString());
                    }
                    double BEG_SHARE = 0;
                    if (begassetsgrid.GetValue("BEG_SHARE").ToString().Length > 0)
                    {
                        BEG_SHARE = double.Parse(begassetsgrid.GetValue("BEG_SHARE").ToString());
                    }
                    double BEG_BAL = 0;
                    if (begassetsgrid.GetValue("BEG_BAL").ToString().Length > 0)
                    {
                        BEG_BAL = double.Parse(begassetsgrid.GetValue("BEG_BAL").ToString());
                    }
                    double BEG_MKTVAL = 0;
                    if (begassetsgrid.GetValue("BEG_MKTVAL").ToString().Length > 0)
                    {
                        BEG_MKTVAL = double.Parse(begassetsgrid.GetValue("BEG_MKTVAL").ToString());
                    }
                    // OLE DB binds ? placeholders by position and ignores the parameter names, so
                    // the AddWithValue calls must follow the SET order and end with SEQUENCE.
                    sqlstring = "UPDATE " + tablename + " set BEG_BAL=?,BEG_QTY=?,BEG_SHARE=?,UNIT_COST=?,BEG_MKTVAL=? where SEQUENCE=? ";
                    cmd.CommandText = sqlstring;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BEG_BAL", BEG_BAL);
                    cmd.Parameters.AddWithValue("@BEG_QTY", BEG_QTY);
                    cmd.Parameters.AddWithValue("@BEG_SHARE", BEG_SHARE);
                    cmd.Parameters.AddWithValue("@UNIT_COST", UNIT_COST);
                    cmd.Parameters.AddWithValue("@BEG_MKTVAL", BEG_MKTVAL);
                    cmd.Parameters.AddWithValue("@SEQUENCE", begassetsgrid.GetValue("SEQUENCE").ToString());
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
        /// Designer layout: Save and Cancel sit below the grid, and the Load event is wired to
        /// beg_assets_Load.
        /// </summary>
        private void InitializeComponent()
        {
            savebtn = new System.Windows.Forms.Button();
            cancelbtn = new System.Windows.Forms.Button();
            begassetsgrid = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(begassetsgrid)).BeginInit();
            SuspendLayout();
            // 
            // savebtn
            // 
            savebtn.Location = new System.Drawing.Point(676, 325);
            savebtn.Name = "savebtn";
            savebtn.Size = new System.Drawing.Size(71, 27);
            savebtn.TabIndex = 1;
            savebtn.Text = "&Save";
            savebtn.UseVisualStyleBackColor = true;
            savebtn.Click += new System.EventHandler(savebtn_Click);
            // 
            // cancelbtn
            // 
            cancelbtn.Location = new System.Drawing.Point(753, 325);
            cancelbtn.Name = "cancelbtn";
            cancelbtn.Size = new System.Drawing.Size(71, 27);
            cancelbtn.TabIndex = 2;
            cancelbtn.Text = "&Cancel";
            cancelbtn.UseVisualStyleBackColor = true;
            cancelbtn.Click += new System.EventHandler(cancelbtn_Click);
            // 
            // begassetsgrid
            // 
            begassetsgrid.Location = new System.Drawing.Point(2, 6);
            begassetsgrid.Name = "begassetsgrid";
            begassetsgrid.Size = new System.Drawing.Size(822, 308);
            begassetsgrid.TabIndex = 3;
            // 
            // beg_assets
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(826, 364);
            Controls.Add(begassetsgrid);
            Controls.Add(cancelbtn);
            Controls.Add(savebtn);
            Name = "beg_assets";
            Text = "Beginning Assets";
            Load += new System.EventHandler(beg_assets_Load);
            ((System.ComponentModel.ISupportInitialize)(begassetsgrid)).EndInit();
            ResumeLayout(false);

        }
    }
}
