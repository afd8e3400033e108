/*
 * Maintains the rows of the lsmgr_celldata table through a grid and an edit panel on one form.
 * Load disables the panel and fills the grid; clicking a grid row copies its LEGAL, CELLNAME,
 * SEQUENCE and G_ACRES values into the edit fields, with the SEQUENCE key held in the cellid box.
 * Save picks an update or an insert by whether cellid holds text, then reloads the grid and
 * disables the panel again. Each database method opens its own OleDb connection from dbutil's
 * connection string, runs one command and closes the connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using System.Data.OleDb;


namespace selmero.LivestockManager
{
    public partial class lsmgr_grazingcells : Form
    {
        public lsmgr_grazingcells()
        {
            InitializeComponent();
        }

        private void cellcancelbtn_Click(object sender, EventArgs e)
        {
            cellbox.Enabled = false;
        }

        /// <summary>
        /// Only a non-empty Cell ID is enforced here; other fields may be blank. After either
        /// write, fillcelllist reloads the grid and clears cellid, and the cancel handler disables
        /// the panel, so each save ends with nothing selected for editing.
        /// </summary>
        private void cellsavebtn_Click(object sender, EventArgs e)
        {
           

            if (cellidnum.Text.Length == 0)
            {
                MessageBox.Show("Cell ID is required");
                cellidnum.Focus();
                return;
            }
               
            // cellid is filled by celllist_Click (an existing row) or left empty by Add and by
            // every grid reload, so text here means "update row with this SEQUENCE" and empty
            // means "insert a new row".
            if (cellid.Text.Length > 0)
                updatecell();
            else
                insertcell();

            fillcelllist();
            cellcancelbtn_Click(null,null);
        }

        private void lsmgr_grazingcells_Load(object sender, EventArgs e)
        {
            cellbox.Enabled = false;
            fillcelllist();
        }

        /// <summary>
        /// Writes LEGAL, CELLNAME and G_ACRES back to the row whose SEQUENCE equals cellid.
        /// </summary>
        private void updatecell()
        {

            string mySql = "";
            OleDbDataAdapter myAdapter;
            OleDbCommand myCommand;
            string mytable = "";

            mytable = "lsmgr_celldata";
          
            dbutil myutil = new dbutil();

            OleDbConnection myconn = new OleDbConnection(myutil.getconnectionstring("selmero", false));
            myconn.Open();
            myCommand = myconn.CreateCommand();
            myAdapter = new OleDbDataAdapter();


            mySql = "";
            // OleDb binds "?" placeholders by position, not by the "@" names, so the parameters
            // below must be added in exactly this order: three SET values, then the key.
            mySql = "update " + mytable + " SET  LEGAL=? " +
                ",CELLNAME=? " +
                ",G_ACRES=?" +
                " where [SEQUENCE]=?";

            myCommand.CommandText = mySql;
            myCommand.Parameters.AddWithValue("@LEGAL", legal.Text);
            myCommand.Parameters.AddWithValue("@CELLNAME", cellidnum.Text);
            // A null editor value is sent as DBNull.Value so the column is stored as NULL.
            myCommand.Parameters.AddWithValue("@G_ACRES", g_acres.Value ?? DBNull.Value);
            myCommand.Parameters.AddWithValue("@SEQUENCE", cellid.Text);
            myAdapter.UpdateCommand = myCommand;
            myAdapter.UpdateCommand.ExecuteNonQuery();
            myconn.Close();


        }

        /// <summary>
        /// Creates a new row keyed by a sequence value from dbutil.getnextsequence.
        /// </summary>
        private void insertcell()
        {
            String mySql = "";
            OleDbDataAdapter myAdapter;
            OleDbCommand myCommand;
            string mytable = "";

            mytable = "lsmgr_celldata";
            
            dbutil myutil = new dbutil();
            
            OleDbConnection myconn = new OleDbConnection(myutil.getconnectionstring("selmero", false));
            myconn.Open();
            myCommand = myconn.CreateCommand();
            myAdapter = new OleDbDataAdapter();
            // The new key is placed in cellid before the insert runs; fillcelllist clears it again
            // once the save finishes.
            cellid.Text = myutil.getnextsequence();

            mySql = "";
            
            mySql = "insert into " + mytable + @" ([SEQUENCE],[LEGAL],CELLNAME,G_ACRES)
                        VALUES ( ?
                                ,?
                                ,?
                                ,?
                                )";
            myCommand.CommandText = mySql;
            myCommand.Parameters.AddWithValue("@SEQUENCE", cellid.Text);
            myCommand.Parameters.AddWithValue("@LEGAL", legal.Text);
            myCommand.Parameters.AddWithValue("@CELLNAME", cellidnum.Text);
            // Same positional rule as the update: the parameter order matches SEQUENCE, LEGAL,
            // CELLNAME, G_ACRES in the column list.
            myCommand.Parameters.AddWithValue("@G_ACRES", g_acres.Value ?? DBNull.Value);
            myAdapter.InsertCommand = myCommand;
            // Insert errors are only shown in a message box and not rethrown, so cellsavebtn_Click
            // still reloads the grid and disables the panel afterward.
            try
            {
                myAdapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception myexc)
            {
                MessageBox.Show(myexc.Message);
            }
           
            myconn.Close();

        }     
      
        /// <summary>
        /// Rebinds the grid to a fresh copy of the whole table each time, so changes from insert,
        /// update or delete appear only through this reload.
        /// </summary>
        public void fillcelllist()
        {

            DataSet myDataSet;

            string sTable = "";
            string mySql = "";

            celllist.ClearStructure();
            // Clearing cellid here means a Save after any reload inserts unless a grid row is
            // clicked first.
            cellid.Text = "";
      
            celllist.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
           
            dbutil myutil = new dbutil();

            OleDbConnection dataConnection = new OleDbConnection(myutil.getconnectionstring("selmero", false));
            OleDbCommand myCommand;
            dataConnection.Open();
            myCommand = dataConnection.CreateCommand();
            //Execute the SELECT query using DataSet, create a datasetCommand object
            OleDbDataAdapter myAdapter = new OleDbDataAdapter();
           
            myDataSet = new DataSet();

            sTable = "lsmgr_celldata";
            mySql = "select * from "+sTable+" ";

            myCommand.CommandText = mySql;
            myAdapter.SelectCommand = myCommand;
            myAdapter.Fill(myDataSet, sTable);
            


            System.Data.DataTable t = myDataSet.Tables[sTable];
            celllist.DataSource = myDataSet.DefaultViewManager;

            celllist.DataMember = sTable;
            celllist.RetrieveStructure();
            celllist.ColumnAutoResize = true;
            // Every retrieved column is hidden first, then only CELLNAME, LEGAL and G_ACRES are
            // shown; SEQUENCE stays in the bound data so GetValue("SEQUENCE") still reads it for
            // edit and delete.
            for (int i = 0; i < celllist.RootTable.Columns.Count; i++)
            {
                celllist.RootTable.Columns.GetColumnInPosition(i).Visible = false;

            }
            GridEXColumn mycolumn = celllist.RootTable.Columns["CELLNAME"];
            mycolumn.Selectable = false;
            mycolumn.Visible = true;
            mycolumn.Caption = "Cell/Pasture";

            GridEXColumn mycolumn2 = celllist.RootTable.Columns["LEGAL"];
            mycolumn2.Selectable = false;
            mycolumn2.Visible = true;
            mycolumn2.Caption = "Legal Desc.";

            GridEXColumn mycolumn3 = celllist.RootTable.Columns["G_ACRES"];
            mycolumn3.Selectable = false;
            mycolumn3.Visible = true;
            mycolumn3.Caption = "Grazing Acres";

            celllist.GroupByBoxVisible = false;
            celllist.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            celllist.GridLines = Janus.Windows.GridEX.GridLines.Both;
            celllist.AlternatingColors = false;

           
            dataConnection.Close();
         
        }

        /// <summary>
        /// Leaves cellid empty so the next Save takes the insert path.
        /// </summary>
        private void addbtn_Click(object sender, EventArgs e)
        {
            clearform();
            cellid.Text = "";
            cellbox.Enabled = true;
        }

        /// <summary>
        /// Copies the grid's current row into the edit fields; a DBNull text value becomes an empty
        /// string through ToString.
        /// </summary>
        private void celllist_Click(object sender, EventArgs e)
        {
            legal.Text = celllist.GetValue("LEGAL").ToString();
            cellidnum.Text = celllist.GetValue("CELLNAME").ToString();
            cellid.Text = celllist.GetValue("SEQUENCE").ToString();
            // G_ACRES is assigned as the raw cell object without conversion.
            g_acres.Value = celllist.GetValue("G_ACRES");
        }

        private void clearform()
        {
            legal.Text="";
            cellidnum.Text ="";
            cellid.Text="";
            g_acres.Value = 0;                       
        }

        /// <summary>
        /// Disposing after hiding means this form instance cannot be shown again; callers need a
        /// new one.
        /// </summary>
        private void closebtn_Click(object sender, EventArgs e)
        {
          
            this.Hide();
            this.Dispose();
        }

        private void editbtn_Click(object sender, EventArgs e)
        {
            // Load the grid's current row, including its SEQUENCE, so the save updates it.
            if (celllist.GetRow() != null)
                celllist_Click(sender, e);
            cellbox.Enabled = true;
        }

        /// <summary>
        /// An empty grid returns at once; otherwise the user confirms with the current row's
        /// CELLNAME before the delete and reload.
        /// </summary>
        private void deletebtn_Click(object sender, EventArgs e)
        {
            if (celllist.RowCount <= 0)
            {
                return;
            }
            if (MessageBox.Show("Do you want to delete " + celllist.GetValue("CELLNAME").ToString() + "?", "Are You Sure?",
                                       MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                deletecell();
                fillcelllist();
            }
        }

        /// <summary>
        /// Deletes the row whose SEQUENCE matches the grid's current row, the same row named in the
        /// confirmation prompt.
        /// </summary>
        private void deletecell()
        {
            String mySql;
            OleDbDataAdapter myAdapter;
            OleDbCommand myCommand;
            dbutil myutil = new dbutil();
            OleDbConnection dataConnection = new OleDbConnection(myutil.getconnectionstring("selmero", false));
            dataConnection.Open();

            mySql = "delete from LSMGR_CELLDATA where [SEQUENCE]=?";
            // The statement text, with its placeholder rather than the key, is passed to
            // dbutil.debugmessage before it runs.
            myutil.debugmessage(mySql);
            myCommand = dataConnection.CreateCommand();
            myCommand.CommandText = mySql;
            // The key comes from the grid's current row, the same row whose CELLNAME the
            // confirmation text reads.
            myCommand.Parameters.AddWithValue("@SEQUENCE", Convert.ToString(celllist.GetValue("SEQUENCE")));


            myAdapter = new OleDbDataAdapter();
            myAdapter.UpdateCommand = myCommand;
            myAdapter.UpdateCommand.ExecuteNonQuery();

            dataConnection.Close();
        }

    }
}
