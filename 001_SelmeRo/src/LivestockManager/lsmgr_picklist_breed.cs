using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero.LivestockManager
{
    /// <summary>
    /// Dialog for one breed of the Breed pick list: its LSMGR_PICKLIST row (ITEMTYPE from the
    /// hidden listcode box) and its gestation period, the GEST of its LSMGR_DEFWEIGHTS row, which
    /// lsmgr_stock and lsmgr_breeding read for the breed before the DEFAULT row. A non-empty listid
    /// edits that breed, an empty one adds a breed.
    /// </summary>
    public partial class lsmgr_picklist_breed : Form
    {
        public lsmgr_picklist_breed()
        {
            InitializeComponent();
        }

        private void lsmgr_picklist_breed_Load(object sender, EventArgs e)
        {
            if (listid.Text.Length > 0)
            {
                fillistinfo();
            }
        }

        private void fillistinfo()
        {
            DataSet ds;
            string tablename = "LSMGR_PICKLIST";
            listinfo.ClearStructure();
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            cmd.CommandText = "SELECT * FROM " + tablename + " WHERE [SEQUENCE]=?";
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            da.SelectCommand = cmd;
            da.Fill(ds, tablename);
            listinfo.DataSource = ds.DefaultViewManager;
            listinfo.DataMember = tablename;
            listinfo.RetrieveStructure();
            conn.Close();
            if (listinfo.RowCount > 0)
            {
                listinfo.Row = 0;
                listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
            }
            lsmgr_common lmc = new lsmgr_common();
            gestperiod.Text = lmc.getbreedvalue("LSMGR_DEFWEIGHTS", "GEST", listid.Text);
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            if (listid.Text.Length > 0)
            {
                updaterec();
            }
            else
            {
                insertrec();
            }
            savegest();
            Hide();
            Dispose();
        }

        private void updaterec()
        {
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            cmd.CommandText = "update LSMGR_PICKLIST SET ITEMNAME=? where [SEQUENCE]=?";
            cmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            da.UpdateCommand = cmd;
            da.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }

        private void insertrec()
        {
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            // The new key goes into listid, so the gestation row below is kept under it.
            listid.Text = db.getnextsequence();
            cmd.CommandText = "insert into LSMGR_PICKLIST ([SEQUENCE],ITEMTYPE,ITEMCODE,ITEMNAME) VALUES (?,?,?,?)";
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            cmd.Parameters.AddWithValue("@ITEMTYPE", listcode.Text);
            cmd.Parameters.AddWithValue("@ITEMCODE", db.getnextitemcode("selmero", "lsmgr_picklist", "itemcode", listcode.Text));
            cmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
            da.InsertCommand = cmd;
            try
            {
                da.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            conn.Close();
        }

        /// <summary>
        /// Replaces the breed's gestation row. No days (0) keeps none, so the DEFAULT row's
        /// gestation applies to the breed.
        /// </summary>
        private void savegest()
        {
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "delete * from LSMGR_DEFWEIGHTS where BREED_SEQ=?";
            cmd.Parameters.AddWithValue("@BREED_SEQ", listid.Text);
            cmd.ExecuteNonQuery();
            if (Convert.ToInt32(gestperiod.Value) > 0)
            {
                cmd = conn.CreateCommand();
                cmd.CommandText = "insert into LSMGR_DEFWEIGHTS (BREED_SEQ,GEST) VALUES (?,?)";
                cmd.Parameters.AddWithValue("@BREED_SEQ", listid.Text);
                cmd.Parameters.AddWithValue("@GEST", gestperiod.Value);
                cmd.ExecuteNonQuery();
            }
            conn.Close();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }
    }
}
