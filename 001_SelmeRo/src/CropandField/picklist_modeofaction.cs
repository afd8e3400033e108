/*
 * Edits one name in the F_LIST table through a small dialog. On load, a non-empty listid is
 * treated as the SEQUENCE key of an existing row. fillistinfo fetches that row into the hidden
 * listinfo grid and copies its ITEMNAME into listvalue. Save then does one of two things. If
 * listid holds a key, it updates ITEMNAME for that key. If listid is empty, it takes a new key
 * from dbutil.getnextsequence and inserts a row with ITEMTYPE 14. Each database method opens its
 * own connection, and both Save and Cancel hide and then dispose the form.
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
    public class picklist_modeofaction : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        /// <summary>
        /// Editable item name; its text is what updaterec and insertrec write to ITEMNAME.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private System.Windows.Forms.Label valuelabel;
        /// <summary>
        /// Hidden key box: its text is the SEQUENCE value, and whether it is empty decides what
        /// load and save do.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        /// <summary>
        /// Hidden card-view grid, used only to hold the fetched row so its ITEMNAME can be read.
        /// </summary>
        private Janus.Windows.GridEX.GridEX listinfo;
        public picklist_modeofaction()
        {
            InitializeComponent();
        }
        private void cancelbtn_Click(System.Object sender, System.EventArgs e)
        {
            this.Hide();
            // After Dispose this instance cannot be shown again, so each use needs a new form.
            this.Dispose();
        }
        private void picklist_modeofaction_Load(System.Object sender, System.EventArgs e)
        {
            // With no key there is no row to fetch, so listvalue starts blank for a new entry.
            if (this.listid.Text.Length > 0)
            {
                fillistinfo();
            }
        }
        private void fillistinfo()
        {
            System.Data.DataSet myds = new System.Data.DataSet();
            string ptablename = "";
            string sql = "";
            listinfo.ClearStructure();
            dbutil dbu = new dbutil();
            string connectionInfo = dbu.getconnectionstring("selmero", false);
            System.Data.OleDb.OleDbConnection myconn = new System.Data.OleDb.OleDbConnection(connectionInfo);
            myconn.Open();
            System.Data.OleDb.OleDbCommand mycommand = myconn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter myadapter = new System.Data.OleDb.OleDbDataAdapter();
            myds = new System.Data.DataSet();
            ptablename = "F_LIST";
            // OleDb binds each ? by position, so the @SEQUENCE name is only a label; the key is
            // passed as the listid text.
            sql = "SELECT * FROM " + ptablename + " WHERE [SEQUENCE]=?";
            mycommand.CommandText = sql;
            mycommand.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
            myadapter.SelectCommand = mycommand;
            myadapter.Fill(myds, ptablename);
            System.Data.DataTable mytable;
            mytable = myds.Tables[ptablename];
            listinfo.DataSource = myds.DefaultViewManager;
            listinfo.DataMember = ptablename;
            // RetrieveStructure builds the grid columns from the filled table, which GetValue
            // needs in order to find ITEMNAME.
            listinfo.RetrieveStructure();
            myconn.Close();
            // If the key matches no row, listvalue keeps whatever text it already had.
            if (listinfo.RowCount > 0)
            {
                // Making row 0 current means GetValue reads the first fetched row.
                listinfo.Row = 0;
                listinfo.Col = 0;
                this.listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
            }
        }
        private void savebtn_Click(System.Object sender, System.EventArgs e)
        {
            // A key means the row already exists and is updated; an empty key means a new row is
            // created.
            if (this.listid.Text.Length > 0)
            {
                updaterec();
            }
            else
            {
                insertrec();
            }
            this.Hide();
            this.Dispose();
        }
        private void updaterec()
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
            // Parameters must be added in the order of the ? marks: ITEMNAME first, then SEQUENCE.
            sqlexec = "update " + ptablename + " SET  ITEMNAME=? where [SEQUENCE]=?";
            mycommand.CommandText = sqlexec;
            mycommand.Parameters.AddWithValue("@ITEMNAME", this.listvalue.Text);
            mycommand.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
            myadapter.UpdateCommand = mycommand;
            myadapter.UpdateCommand.ExecuteNonQuery();
            myconn.Close();
        }
        private void insertrec()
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
            // The new key is written into listid before the insert, so the parameter below reads
            // it, and it stays there even if the insert fails.
            this.listid.Text = dbu.getnextsequence();
            // ITEMTYPE is fixed at 14 in the SQL text; the other pick-list forms write their own
            // values into the same table.
            sqlexec = "insert into " + ptablename + " ([SEQUENCE],ITEMTYPE,ITEMNAME)  VALUES (  ? ,14 ,?)";
            mycommand.CommandText = sqlexec;
            mycommand.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
            mycommand.Parameters.AddWithValue("@ITEMNAME", this.listvalue.Text);
            myadapter.InsertCommand = mycommand;
            // A failed insert shows the database message in a box instead of throwing, so
            // savebtn_Click still hides and disposes the form afterwards.
            try
            {
                myadapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            myconn.Close();
        }
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing from code, not on the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: listid and listinfo are made invisible, and Load is wired to
        /// picklist_modeofaction_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.valuelabel = new System.Windows.Forms.Label();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(180, 86);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 34;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(56, 86);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 33;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(24, 50);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(256, 20);
            this.listvalue.TabIndex = 32;
            // 
            // valuelabel
            // 
            this.valuelabel.AutoSize = true;
            this.valuelabel.Location = new System.Drawing.Point(21, 24);
            this.valuelabel.Name = "valuelabel";
            this.valuelabel.Size = new System.Drawing.Size(79, 13);
            this.valuelabel.TabIndex = 31;
            this.valuelabel.Text = "Mode of Action";
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(149, 12);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(286, 12);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // picklist_modeofaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 123);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.valuelabel);
            this.Name = "picklist_modeofaction";
            this.Text = "Mode of Action...";
            this.Load += new System.EventHandler(this.picklist_modeofaction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
