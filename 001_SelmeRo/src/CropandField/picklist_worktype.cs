/*
 * Maintains one F_LIST entry through a dialog labelled Work Type, with save, cancel and delete.
 * The hidden worktypeid box carries the row's SEQUENCE key, and every other step depends on
 * whether it holds text. On load, a key enables Delete and makes fillworktypeinfo read the row
 * through the hidden worktypeinfo grid into the worktype box. Save updates ITEMNAME for that key,
 * or inserts a new row with ITEMTYPE '11' and a key from dbutil.getnextsequence. Delete removes
 * the row by key. Each of the three buttons hides and disposes the form, and each database method
 * uses its own connection.
 */
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
namespace selmero.CropandField
{
    public class picklist_worktype : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.GridEX worktypeinfo;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        /// <summary>
        /// Editable name box; its text becomes ITEMNAME on update or insert.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox worktype;
        /// <summary>
        /// Hidden SEQUENCE key of the row being edited; empty means a new entry.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox worktypeid;
        /// <summary>
        /// Delete button, enabled only when a key is present at load.
        /// </summary>
        private Janus.Windows.EditControls.UIButton deletebtn;
        public picklist_worktype()
        {
            InitializeComponent();
        }
        private void picklist_worktype_Load(System.Object sender, System.EventArgs e)
        {
            // Delete starts disabled so a new, unsaved entry has nothing to remove.
            deletebtn.Enabled = false;
            if (this.worktypeid.Text.Length > 0)
            {
                fillworktypeinfo();
                deletebtn.Enabled = true;
            }
        }
        private void fillworktypeinfo()
        {
            string ptablename = "";
            string pwhere = "";
            System.Data.DataSet myds;
            string sql = "";
            worktypeinfo.ClearStructure();
            dbutil dbu = new dbutil();
            string connectionInfo = dbu.getconnectionstring("selmero", false);
            ptablename = "F_LIST";
            // pwhere is just the key text, passed as a parameter rather than spliced into the SQL.
            pwhere = this.worktypeid.Text;
            System.Data.OleDb.OleDbDataAdapter myadapter;
            System.Data.OleDb.OleDbCommand mycommand;
            System.Data.OleDb.OleDbConnection myconn = new System.Data.OleDb.OleDbConnection(connectionInfo);
            myconn.Open();
            mycommand = myconn.CreateCommand();
            myadapter = new System.Data.OleDb.OleDbDataAdapter();
            myds = new System.Data.DataSet();
            // The column is written unbracketed here, while the update, delete and insert bracket
            // it as [SEQUENCE].
            sql = "select * from " + ptablename + " where sequence=?";
            mycommand.CommandText = sql;
            mycommand.Parameters.AddWithValue("@SEQUENCE", pwhere);
            myadapter.SelectCommand = mycommand;
            myadapter.Fill(myds, ptablename);
            System.Data.DataTable mytable;
            mytable = myds.Tables[ptablename];
            worktypeinfo.DataSource = myds.DefaultViewManager;
            worktypeinfo.DataMember = ptablename;
            // Grid columns are built from the filled table so that ITEMNAME can be read by name.
            worktypeinfo.RetrieveStructure();
            myconn.Close();
            // With no matching row, the worktype box keeps its current text.
            if (worktypeinfo.RowCount > 0)
            {
                // No current row is set before GetValue here, so the value read is from whatever
                // row the grid makes current after binding.
                this.worktype.Text = worktypeinfo.GetValue("ITEMNAME").ToString();
            }
        }
        private void updateworktype()
        {
            string sqlexec = "";
            System.Data.OleDb.OleDbDataAdapter myadapter;
            System.Data.OleDb.OleDbCommand mycommand;
            string ptablename = "";
            ptablename = "f_list";

            dbutil dbu = new dbutil();
            string connectionInfo = dbu.getconnectionstring("selmero", false);
            System.Data.OleDb.OleDbConnection myconn = new System.Data.OleDb.OleDbConnection(connectionInfo);
            myconn.Open();
            mycommand = myconn.CreateCommand();
            myadapter = new System.Data.OleDb.OleDbDataAdapter();

            // The ? marks are positional, so the ITEMNAME parameter must be added before the
            // SEQUENCE one.
            sqlexec = "update " + ptablename + " set ITEMNAME=? where [SEQUENCE]=?";

            mycommand.CommandText = sqlexec;
            mycommand.Parameters.AddWithValue("@ITEMNAME", worktype.Text);
            mycommand.Parameters.AddWithValue("@SEQUENCE", this.worktypeid.Text);
            myadapter.UpdateCommand = mycommand;
            myadapter.UpdateCommand.ExecuteNonQuery();
            myconn.Close();
        }
        private void deleteworktype()
        {
            string sqlexec = "";
            System.Data.OleDb.OleDbDataAdapter myadapter;
            System.Data.OleDb.OleDbCommand mycommand;
            string ptablename = "";
            ptablename = "f_list";

            dbutil dbu = new dbutil();
            string connectionInfo = dbu.getconnectionstring("selmero", false);
            System.Data.OleDb.OleDbConnection myconn = new System.Data.OleDb.OleDbConnection(connectionInfo);
            myconn.Open();
            mycommand = myconn.CreateCommand();
            myadapter = new System.Data.OleDb.OleDbDataAdapter();

            // The row is removed by key alone; the ITEMTYPE value is not checked.
            sqlexec = "delete from " + ptablename + " where [SEQUENCE]=?";

            mycommand.CommandText = sqlexec;
            mycommand.Parameters.AddWithValue("@SEQUENCE", this.worktypeid.Text);
            // The delete command is run directly with ExecuteNonQuery; the adapter property only
            // holds a reference to it.
            myadapter.UpdateCommand = mycommand;
            myadapter.UpdateCommand.ExecuteNonQuery();
            myconn.Close();
        }
        private void insertworktype()
        {
            string sqlexec = "";
            System.Data.OleDb.OleDbDataAdapter myadapter;
            System.Data.OleDb.OleDbCommand mycommand;
            string ptablename = "";
            ptablename = "f_list";

            dbutil dbu = new dbutil();
            string connectionInfo = dbu.getconnectionstring("selmero", false);
            System.Data.OleDb.OleDbConnection myconn = new System.Data.OleDb.OleDbConnection(connectionInfo);
            myconn.Open();
            mycommand = myconn.CreateCommand();
            myadapter = new System.Data.OleDb.OleDbDataAdapter();

            // The new key is kept in a local variable and copied to worktypeid only after the
            // INSERT returns.
            string newid = dbu.getnextsequence();
            // ITEMTYPE is given as the quoted text '11', unlike the bare numbers used by the other
            // pick-list forms.
            sqlexec = "insert into " + ptablename + " ([SEQUENCE],ITEMTYPE,ITEMNAME) VALUES (?,'11',?)";

            mycommand.CommandText = sqlexec;
            mycommand.Parameters.AddWithValue("@SEQUENCE", newid);
            mycommand.Parameters.AddWithValue("@ITEMNAME", worktype.Text);
            myadapter.InsertCommand = mycommand;
            // This insert has no try/catch, so a database error propagates out of savebtn_Click
            // before the connection is closed.
            myadapter.InsertCommand.ExecuteNonQuery();
            // Storing the key after a successful insert means the box keeps it only once the row
            // exists.
            this.worktypeid.Text = newid;
            myconn.Close();
        }
        private void savebtn_Click(System.Object sender, System.EventArgs e)
        {
            // The same key test as at load decides between update and insert.
            if (this.worktypeid.Text.Length > 0)
            {
                updateworktype();
            }
            else
            {
                insertworktype();
            }
            this.Hide();
            this.Dispose();
        }
        private void cancelbtn_Click(System.Object sender, System.EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }
        private void deletebtn_Click(System.Object sender, System.EventArgs e)
        {
            // The delete runs first and the form closes afterwards; an exception here would stop
            // the form from closing.
            deleteworktype();
            this.Hide();
            this.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: ControlBox is off, so the buttons are the only way to close the form.
        /// Load is wired to picklist_worktype_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.label8 = new System.Windows.Forms.Label();
            this.worktypeinfo = new Janus.Windows.GridEX.GridEX();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.worktype = new Janus.Windows.GridEX.EditControls.EditBox();
            this.worktypeid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.deletebtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.worktypeinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 37;
            this.label8.Text = "Work Type:";
            // 
            // worktypeinfo
            // 
            this.worktypeinfo.CardWidth = 180;
            this.worktypeinfo.Location = new System.Drawing.Point(272, 35);
            this.worktypeinfo.Name = "worktypeinfo";
            this.worktypeinfo.Size = new System.Drawing.Size(206, 122);
            this.worktypeinfo.TabIndex = 36;
            this.worktypeinfo.View = Janus.Windows.GridEX.View.CardView;
            this.worktypeinfo.Visible = false;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(102, 83);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 35;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(29, 83);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 34;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // worktype
            // 
            this.worktype.Location = new System.Drawing.Point(77, 32);
            this.worktype.MaxLength = 49;
            this.worktype.Name = "worktype";
            this.worktype.Size = new System.Drawing.Size(189, 20);
            this.worktype.TabIndex = 33;
            // 
            // worktypeid
            // 
            this.worktypeid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.worktypeid.Location = new System.Drawing.Point(272, 8);
            this.worktypeid.Name = "worktypeid";
            this.worktypeid.Size = new System.Drawing.Size(75, 20);
            this.worktypeid.TabIndex = 32;
            this.worktypeid.Visible = false;
            // 
            // deletebtn
            // 
            this.deletebtn.Location = new System.Drawing.Point(199, 83);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new System.Drawing.Size(67, 25);
            this.deletebtn.TabIndex = 38;
            this.deletebtn.Text = "&Delete";
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // picklist_worktype
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 123);
            this.ControlBox = false;
            this.Controls.Add(this.deletebtn);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.worktypeinfo);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.worktype);
            this.Controls.Add(this.worktypeid);
            this.Name = "picklist_worktype";
            this.Text = "Work Type...";
            this.Load += new System.EventHandler(this.picklist_worktype_Load);
            ((System.ComponentModel.ISupportInitialize)(this.worktypeinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
