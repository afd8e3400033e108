/*
 * Edits or creates one row of the lsmgr_group table from a small dialog. On load the ranch combo
 * is filled, and when the hidden listid box already holds a sequence, fillgroupinfo reads that row
 * and copies its name, description, ranch and herd into the inputs. Changing the ranch reloads the
 * herd combo through ranchlist_ValueChanged. Save checks the inputs, then updates the row when
 * listid is non-empty or inserts a new one otherwise, and the form disposes itself after a save or
 * a cancel.
 */
namespace selmero.LivestockManager
{
    using ds_selmero_queries;
    using Janus.Windows.GridEX;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public partial class lsmgr_picklist_group : Form
    {

                        /// <summary>
                        /// Writes the inputs back over the row whose SEQUENCE equals listid. OLE DB
                        /// parameters are positional, so the order of the AddWithValue calls must
                        /// match the ? marks in the SQL: name, description, ranch key, herd key,
                        /// then the row key last.
                        /// </summary>
                        private void updaterec()
        {
            string cmdtext = "";
            OleDbDataAdapter adapter;
            OleDbCommand command;
            string text2 = "";
            text2 = "lsmgr_group";
            dbutil util = new dbutil();
            OleDbConnection connection = new OleDbConnection(util.getconnectionstring("selmero", false));
            connection.Open();
            command = connection.CreateCommand();
            adapter = new OleDbDataAdapter();
            cmdtext = "update " + text2 + " SET  [NAME]=? ,[DESC]=? ,RANCH_SEQ=? ,HERD_SEQ=? where [SEQUENCE]=?";
            util.debugmessage("UPDATE:" + cmdtext);
            command.CommandText = cmdtext;
            command.Parameters.AddWithValue("?", this.name.Text);
            command.Parameters.AddWithValue("?", this.groupdesc.Text);
            // The ranch and herd keys come from the hidden SEQUENCE column of each combo's current
            // dropdown row, which fillranchlist and fillherdlist set up.
            command.Parameters.AddWithValue("?", this.ranchlist.DropDownList.GetValue("SEQUENCE").ToString());
            command.Parameters.AddWithValue("?", this.herdlist.DropDownList.GetValue("SEQUENCE").ToString());
            command.Parameters.AddWithValue("?", this.listid.Text);
            adapter.UpdateCommand = command;
            adapter.UpdateCommand.ExecuteNonQuery();
            connection.Close();
        }

                        /// <summary>
                        /// Takes a new key from getnextsequence and stores it in listid before the
                        /// command is built, so listid holds that key even if the insert then
                        /// fails. Insert errors are shown in a message box and not rethrown, so
                        /// savebtn_Click still closes the form afterwards.
                        /// </summary>
                        private void insertrec()
        {
            string cmdtext = "";
            OleDbDataAdapter adapter;
            OleDbCommand command;
            string text2 = "";
            text2 = "lsmgr_group";
            dbutil util = new dbutil();
            OleDbConnection connection = new OleDbConnection(util.getconnectionstring("selmero", false));
            connection.Open();
            command = connection.CreateCommand();
            adapter = new OleDbDataAdapter();
            this.listid.Text = util.getnextsequence();
            cmdtext = "insert into " + text2 + " ([SEQUENCE],[NAME],[DESC],RANCH_SEQ,HERD_SEQ)  VALUES ( ? ,? ,? ,? ,?)";
            util.debugmessage("INSERT:" + cmdtext);
            command.CommandText = cmdtext;
            // Here the key is the first parameter, matching [SEQUENCE] at the start of the column
            // list, unlike updaterec where it is last.
            command.Parameters.AddWithValue("?", this.listid.Text);
            command.Parameters.AddWithValue("?", this.name.Text);
            command.Parameters.AddWithValue("?", this.groupdesc.Text);
            command.Parameters.AddWithValue("?", this.ranchlist.DropDownList.GetValue("SEQUENCE").ToString());
            command.Parameters.AddWithValue("?", this.herdlist.DropDownList.GetValue("SEQUENCE").ToString());
            adapter.InsertCommand = command;
            try
            {
                adapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            connection.Close();
        }

                        /// <summary>
                        /// Checks the name, ranch and herd in that order, stops at the first empty
                        /// one and moves focus to it, and only saves when all three are present.
                        /// </summary>
                        private void savebtn_Click(object sender, EventArgs e)
        {
            string text1;
            if (this.name.Text.Length == 0)
            {
                MessageBox.Show("Group ID is required");
                this.name.Focus();
            }
            else
            {
                text1 = this.ranchlist.DropDownList.GetValue("SEQUENCE").ToString();
                if (text1.Length == 0)
                {
                    MessageBox.Show("Ranch is required");
                    this.ranchlist.Focus();
                }
                else
                {
                    text1 = this.herdlist.DropDownList.GetValue("SEQUENCE").ToString();
                    if (text1.Length == 0)
                    {
                        MessageBox.Show("Herd is required");
                        this.herdlist.Focus();
                    }
                    else
                    {
                        // A non-empty listid means an existing row was loaded, so its row is
                        // updated; an empty one means a new row is inserted.
                        if (this.listid.Text.Length > 0)
                        {
                            this.updaterec();
                        }
                        else
                        {
                            this.insertrec();
                        }
                        // The form is disposed after saving, so the caller cannot show this
                        // instance again.
                        this.Hide();
                        this.Dispose();
                    }
                }
            }
        }

                        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

                        /// <summary>
                        /// Loads the row whose sequence matches listid into the hidden single-card
                        /// grid and reads the fields from the grid's current row.
                        /// </summary>
                        public void fillgroupinfo()
        {
            string text1 = "";
            DataSet set1;
            string text2 = "";
            this.groupinfo.ClearStructure();
            dbutil util = new dbutil();
            text1 = "lsmgr_group";
            OleDbDataAdapter adapter;
            OleDbCommand command;
            OleDbConnection selectConnection = new OleDbConnection(util.getconnectionstring("selmero", false));
            selectConnection.Open();
            command = selectConnection.CreateCommand();
            adapter = new OleDbDataAdapter();
            set1 = new DataSet();
            text2 = "select * from " + text1 + " where sequence=?";
            command.CommandText = text2;
            command.Parameters.AddWithValue("?", this.listid.Text);
            adapter.SelectCommand = command;
            adapter.Fill(set1, text1);
            DataTable table = set1.Tables[text1];
            this.groupinfo.DataSource = set1.DefaultViewManager;
            this.groupinfo.DataMember = text1;
            this.groupinfo.RetrieveStructure();
            selectConnection.Close();
            this.name.Text = this.groupinfo.GetValue("NAME").ToString();
            this.groupdesc.Text = this.groupinfo.GetValue("DESC").ToString();
            // The ranch is set first because that change runs fillherdlist, which clears the herd
            // combo; the herd value is assigned afterwards so that it survives the reload.
            this.ranchlist.Value = this.groupinfo.GetValue("RANCH_SEQ");
            this.herdlist.Value = this.groupinfo.GetValue("HERD_SEQ");
        }

                        /// <summary>
                        /// Reloads the herd list filtered by the chosen ranch's key, which clears
                        /// any herd already picked.
                        /// </summary>
                        private void ranchlist_ValueChanged(object sender, EventArgs e)
        {
            this.fillherdlist();
        }

                        /// <summary>
                        /// Disposes the designer's component container, if it exists, before the
                        /// base form is disposed.
                        /// </summary>
                        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
