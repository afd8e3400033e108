/*
 * Edits one row of the F_STORAG table through a small dialog holding name, description, capacity,
 * status, quantity, share quantity and unit price. The hidden listid box decides the mode. When it
 * holds text at load time, the matching row is read into the hidden card grid listinfo and copied
 * into the edit boxes. Save updates that row when listid holds a value; otherwise it takes a new
 * sequence and inserts a row. Either way the form then hides and disposes itself, and Cancel
 * closes it without writing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero.CropandField
{
    public partial class picklist_storage : Form
    {
        public picklist_storage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the status dropdown by hand: the STATUS column shows the label, and the hidden
        /// STATVAL column holds the code "1" to "4" that is stored. Selecting index 0 makes "Free"
        /// the default for a new record. The row is loaded only after the items exist, so that
        /// fillistinfo's statuslist.Value assignment can match a stored code.
        /// </summary>
        private void picklist_storage_Load(object sender, EventArgs e)
        {
            statuslist.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            statuslist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            statuslist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            statuslist.DropDownList.Columns.Add("STATUS");
            statuslist.DropDownList.Columns.Add("STATVAL");
            statuslist.DropDownList.Columns["STATVAL"].Visible = false;
            statuslist.DropDownList.DisplayMember = "STATUS";
            statuslist.ValueMember = "STATVAL";
            statuslist.DropDownList.AddItem(new object[] { "Free", "1" });
            statuslist.DropDownList.AddItem(new object[] { "CCC Loan", "2" });
            statuslist.DropDownList.AddItem(new object[] { "Reserve", "3" });
            statuslist.DropDownList.AddItem(new object[] { "Shared", "4" });
            statuslist.BindingContext = new BindingContext();
            statuslist.SelectedIndex = 0;

            if (listid.Text.Length > 0)
            {
                fillistinfo();
            }            
        }

        /// <summary>
        /// Opens its own connection and fills a DataSet table named F_STORAG with the rows whose
        /// SEQUENCE equals listid.Text. It then binds listinfo to that table, and values are read
        /// through the grid. The structure is cleared first and retrieved after binding, so the
        /// grid's columns match this query.
        /// </summary>
        private void fillistinfo()
        {
            System.Data.DataSet dt;
            string fldfile = "";
            string sql = "";

            listinfo.ClearStructure();

            dbutil dbu = new dbutil();

            OleDbDataAdapter dap;
            OleDbCommand cmd;

            OleDbConnection objcon = new OleDbConnection(dbu.getconnectionstring("selmero", false));
            objcon.Open();
            cmd = objcon.CreateCommand();
            dap = new OleDbDataAdapter();
            dt = new DataSet();

            fldfile = "F_STORAG";

            // OLE DB binds ? placeholders by position, so the parameter name "@SEQUENCE" is only a
            // label.
            sql = "SELECT * FROM " + fldfile + " WHERE [SEQUENCE]=?";

            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
            dap.SelectCommand = cmd;
            dap.Fill(dt, fldfile);
            System.Data.DataTable tbl = dt.Tables[fldfile];
            listinfo.DataSource = dt.DefaultViewManager;
            listinfo.DataMember = fldfile;
            listinfo.RetrieveStructure();

            objcon.Close();

            // Only the first matching row is copied. If nothing matches, the boxes keep their
            // defaults.
            if (listinfo.RowCount > 0)
            {
                listinfo.Row = 0;
                listinfo.Col = 0;

                listvalue.Text = listinfo.GetValue("NAME").ToString();
                descrip.Text = listinfo.GetValue("DESCRIP").ToString();
                capacity.Text = listinfo.GetValue("CAPACITY").ToString();
                // Status is set by value, so the stored code selects the dropdown item with the
                // same STATVAL.
                statuslist.Value = listinfo.GetValue("STATUS").ToString();
                qty.Text = listinfo.GetValue("QTY").ToString();
                shareqty.Text = listinfo.GetValue("SHARE_QTY").ToString();
                unitprice.Text = listinfo.GetValue("UNIT_PRICE").ToString();
            }
            
        }

        /// <summary>
        /// The mode is chosen by listid alone: a non-empty box means an existing row to update.
        /// </summary>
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
            string sql = "";

            OleDbDataAdapter dap;
            OleDbCommand cmd;

            string fldfile = "";

            fldfile = "F_STORAG";

            dbutil dbu = new dbutil();

            OleDbConnection objcon = new OleDbConnection(dbu.getconnectionstring("selmero", false));
            objcon.Open();
            cmd = objcon.CreateCommand();
            dap = new OleDbDataAdapter();

            sql = "update " + fldfile + " SET  [NAME]=?" +
                    " ,DESCRIP=?" +
                    " ,CAPACITY=?" +
                    " ,STATUS=?" +
                    " ,QTY=?" +
                    " ,SHARE_QTY=?" +
                    " ,UNIT_PRICE=?" +                    
                    " where [SEQUENCE]=?";

            // Parameters follow the order of the ? marks: the seven SET columns first, then
            // SEQUENCE for the WHERE clause. Reordering either list would write values into the
            // wrong columns.
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@NAME", listvalue.Text);
            cmd.Parameters.AddWithValue("@DESCRIP", descrip.Text);
            // Numeric boxes pass Value rather than the N2-formatted Text.
            cmd.Parameters.AddWithValue("@CAPACITY", capacity.Value);
            cmd.Parameters.AddWithValue("@STATUS", statuslist.Value);
            cmd.Parameters.AddWithValue("@QTY", qty.Value);
            cmd.Parameters.AddWithValue("@SHARE_QTY", shareqty.Value);
            cmd.Parameters.AddWithValue("@UNIT_PRICE", unitprice.Value);
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            dap.UpdateCommand = cmd;
            dap.UpdateCommand.ExecuteNonQuery();

            objcon.Close();
        }

        private void insertrec()
        {
            string sql = "";

            OleDbDataAdapter dap;
            OleDbCommand cmd;

            string fldfile = "";

            fldfile = "F_STORAG";

            dbutil dbu = new dbutil();

            OleDbConnection objcon = new OleDbConnection(dbu.getconnectionstring("selmero", false));
            objcon.Open();
            cmd = objcon.CreateCommand();
            dap = new OleDbDataAdapter();

            // The new key comes from getnextsequence before the insert is built. It is kept in
            // listid so that the same value goes into the SEQUENCE column.
            listid.Text = dbu.getnextsequence();

            sql = "insert into " + fldfile + " ([SEQUENCE],[NAME],DESCRIP,CAPACITY,STATUS,QTY,SHARE_QTY,UNIT_PRICE) " +
                 " VALUES ( ?" +
                 " ,?" +
                 " ,?" +
                 " ,?" +
                 " ,?" +
                 " ,?" +
                 " ,?" +
                 " ,?" +                 
                 ")";
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            cmd.Parameters.AddWithValue("@NAME", listvalue.Text);
            cmd.Parameters.AddWithValue("@DESCRIP", descrip.Text);
            cmd.Parameters.AddWithValue("@CAPACITY", capacity.Value);
            cmd.Parameters.AddWithValue("@STATUS", statuslist.Value);
            cmd.Parameters.AddWithValue("@QTY", qty.Value);
            cmd.Parameters.AddWithValue("@SHARE_QTY", shareqty.Value);
            cmd.Parameters.AddWithValue("@UNIT_PRICE", unitprice.Value);
            dap.InsertCommand = cmd;

            // An insert failure is shown in a message box and not rethrown, so savebtn_Click still
            // hides and disposes the form afterward.
            try
            {
                dap.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                System.Windows.Forms.MessageBox.Show(er.Message);
            }

            objcon.Close();
        }

        /// <summary>
        /// Hides and disposes the form without saving anything.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }
    }
}
