using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero.LivestockManager
{
    /// <summary>
    /// Dialog for one vaccine of the Vaccine pick list: its LSMGR_PICKLIST row (ITEMTYPE from the
    /// hidden listcode box) with the application cost that lsmgr_vaccination offers and totals. A
    /// non-empty listid edits that vaccine, an empty one adds a vaccine.
    /// </summary>
    public partial class lsmgr_picklist_vaccine : Form
    {
        public lsmgr_picklist_vaccine()
        {
            InitializeComponent();
        }

        private void lsmgr_picklist_vaccine_Load(object sender, EventArgs e)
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
                amount.Value = listinfo.GetValue("COST");
            }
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
            cmd.CommandText = "update LSMGR_PICKLIST SET ITEMNAME=?,COST=? where [SEQUENCE]=?";
            cmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
            cmd.Parameters.AddWithValue("@COST", amount.Value);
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
            listid.Text = db.getnextsequence();
            cmd.CommandText = "insert into LSMGR_PICKLIST ([SEQUENCE],ITEMTYPE,ITEMCODE,ITEMNAME,COST) VALUES (?,?,?,?,?)";
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            cmd.Parameters.AddWithValue("@ITEMTYPE", listcode.Text);
            cmd.Parameters.AddWithValue("@ITEMCODE", db.getnextitemcode("selmero", "lsmgr_picklist", "itemcode", listcode.Text));
            cmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
            cmd.Parameters.AddWithValue("@COST", amount.Value);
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

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }
    }
}
