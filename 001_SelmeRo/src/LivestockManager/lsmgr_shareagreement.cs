using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero.LivestockManager
{
    /// <summary>
    /// Dialog for one livestock share agreement, a row of LSMGR_SHARE: its agreement number and
    /// description. A non-empty listid edits that agreement, an empty one adds an agreement.
    /// </summary>
    public partial class lsmgr_shareagreement : Form
    {
        public lsmgr_shareagreement()
        {
            InitializeComponent();
        }

        private void lsmgr_shareagreement_Load(object sender, EventArgs e)
        {
            if (listid.Text.Length > 0)
            {
                fillistinfo();
            }
        }

        private void fillistinfo()
        {
            DataSet ds;
            string tablename = "LSMGR_SHARE";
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
                agreenum.Text = listinfo.GetValue("AGREE_NO").ToString();
                listvalue.Text = listinfo.GetValue("DSCRPT").ToString();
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
            cmd.CommandText = "update LSMGR_SHARE SET AGREE_NO=?,DSCRPT=? where [SEQUENCE]=?";
            cmd.Parameters.AddWithValue("@AGREE_NO", agreenum.Text);
            cmd.Parameters.AddWithValue("@DSCRPT", listvalue.Text);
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
            cmd.CommandText = "insert into LSMGR_SHARE ([SEQUENCE],AGREE_NO,DSCRPT) VALUES (?,?,?)";
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            cmd.Parameters.AddWithValue("@AGREE_NO", agreenum.Text);
            cmd.Parameters.AddWithValue("@DSCRPT", listvalue.Text);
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
