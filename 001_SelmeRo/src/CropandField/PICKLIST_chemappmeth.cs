/*
 * A Windows Forms dialog that edits one row of the F_LIST table, keyed by the value in the hidden
 * listid box. If listid holds text when the form loads, the load handler reads the row with that
 * SEQUENCE into the hidden card-view grid and copies its ITEMNAME into the visible text box. Save
 * updates that row's ITEMNAME, or, when listid is empty, takes a new sequence from dbutil and
 * inserts a row with ITEMTYPE 4. Each database method opens and closes its own OleDb connection,
 * and both buttons end the dialog by hiding and disposing the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using Janus.Windows.GridEX.EditControls;

namespace selmero.CropandField
{
    public class picklist_chemappmeth : System.Windows.Forms.Form
    {
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private System.Windows.Forms.Label valuelabel;
        /// <summary>
        /// Hidden key box: its text is the SEQUENCE value, and whether it is empty decides between
        /// loading and updating or inserting.
        /// </summary>
        private EditBox listid;
        /// <summary>
        /// Hidden grid used only to hold the loaded row, so ITEMNAME can be read through GetValue.
        /// </summary>
        private Janus.Windows.GridEX.GridEX listinfo;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public picklist_chemappmeth()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private void picklist_chemappmeth_Load(object sender, System.EventArgs e)
        {
          // An empty key means a new entry, so there is no row to load.
          if (listid.Text.Length > 0)
          {
              fillistinfo();
          }
        }
        private void cancelbtn_Click(object sender, System.EventArgs e)
        {
            // Nothing is written to the database, so any edits in listvalue are dropped.
            this.Hide();
            this.Dispose();
        }
        private void fillistinfo()
        {

            System.Data.DataSet POitemset;
            string sql = "";
            string tablename = "";
            // Clears the columns of any earlier binding so that RetrieveStructure rebuilds them
            // from F_LIST's columns.
            listinfo.ClearStructure();
            dbutil dbcommon = new dbutil();
            OleDbDataAdapter POiaddapter;
            OleDbCommand POicmd;
            OleDbConnection POiConnection = new System.Data.OleDb.OleDbConnection(dbcommon.getconnectionstring("selmero", false));
            POiConnection.Open();
            POicmd = POiConnection.CreateCommand();
            POiaddapter = new System.Data.OleDb.OleDbDataAdapter();
            POitemset = new System.Data.DataSet();

            tablename = "F_LIST";
            // OleDb binds ? placeholders by position, so the "?" name given to AddWithValue has no
            // effect.
            sql = "SELECT * FROM " + tablename + " WHERE [SEQUENCE]=?";
            POicmd.CommandText = sql;
            POicmd.Parameters.AddWithValue("?", listid.Text);
            POiaddapter.SelectCommand = POicmd;

            POiaddapter.Fill(POitemset, tablename);

            listinfo.DataSource = POitemset.DefaultViewManager;
            listinfo.DataMember = tablename;


            listinfo.RetrieveStructure();
            POiConnection.Close();

            // If no row matches the key, listvalue keeps whatever text it already had.
            if (listinfo.RowCount > 0)
            {
                listinfo.Row = 0;
                listinfo.Col = 0;
                // Reads ITEMNAME from row 0, the first row the query returned.
                listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
            }
        }

        private void savebtn_Click(object sender, System.EventArgs e)
        {
            // The same test as the load handler: a key that is present means the row already
            // exists.
            if (listid.Text.Length > 0)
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
            string sql = "";
            OleDbDataAdapter POiaddapter;
            OleDbCommand POicmd;
            string tablename = "";
            tablename = "f_list";
            dbutil dbcommon = new dbutil();
            OleDbConnection POiConnection = new System.Data.OleDb.OleDbConnection(dbcommon.getconnectionstring("selmero", false));
            POiConnection.Open();
            POicmd = POiConnection.CreateCommand();
            POiaddapter = new System.Data.OleDb.OleDbDataAdapter();
            // Parameters are bound in the order they are added, ITEMNAME first and SEQUENCE
            // second, so the two AddWithValue calls must stay in this order.
            sql = "update " + tablename
                     + " SET  ITEMNAME=? where [SEQUENCE]=?";
            POicmd.CommandText = sql;
            POicmd.Parameters.AddWithValue("?", listvalue.Text);
            POicmd.Parameters.AddWithValue("?", listid.Text);
            // The adapter only holds the command, which is run directly with ExecuteNonQuery.
            POiaddapter.UpdateCommand = POicmd;
            POiaddapter.UpdateCommand.ExecuteNonQuery();

            POiConnection.Close();
        }
        private void insertrec()
        {
            string sql = "";
            OleDbDataAdapter POiaddapter;
            OleDbCommand POicmd;
            string tablename = "";
            tablename = "f_list";
            dbutil dbcommon = new dbutil();
            OleDbConnection POiConnection = new System.Data.OleDb.OleDbConnection(dbcommon.getconnectionstring("selmero", false));
            POiConnection.Open();
            POicmd = POiConnection.CreateCommand();
            POiaddapter = new System.Data.OleDb.OleDbDataAdapter();
            // The new key is stored in listid before the command is built, so it is bound as the
            // SEQUENCE parameter.
            listid.Text = dbcommon.getnextsequence();
            sql = "insert into " + tablename
                  + " ([SEQUENCE],ITEMTYPE,ITEMNAME) "
                  + " VALUES (  ? ,4 ,?)";
            POicmd.CommandText = sql;
            POicmd.Parameters.AddWithValue("?", listid.Text);
            POicmd.Parameters.AddWithValue("?", listvalue.Text);
            POiaddapter.InsertCommand = POicmd;
            try
            {
                POiaddapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A failed insert only shows the message, and savebtn_Click still closes the form
                // afterwards.
                MessageBox.Show(ex.Message);
            }
            POiConnection.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on an explicit Dispose, not when the
            // finalizer runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.cancelbtn.Location = new System.Drawing.Point(168, 83);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 3;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(44, 83);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 2;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(12, 47);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(256, 20);
            this.listvalue.TabIndex = 1;
            // 
            // valuelabel
            // 
            this.valuelabel.AutoSize = true;
            this.valuelabel.Location = new System.Drawing.Point(9, 21);
            this.valuelabel.Name = "valuelabel";
            this.valuelabel.Size = new System.Drawing.Size(98, 13);
            this.valuelabel.TabIndex = 31;
            this.valuelabel.Text = "Application Method";
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(158, 12);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 35;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(286, 0);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 36;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // picklist_chemappmeth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 124);
            this.Controls.Add(this.listinfo);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.valuelabel);
            this.Name = "picklist_chemappmeth";
            this.Text = "Chemical Application Method...";
            this.Load += new System.EventHandler(this.picklist_chemappmeth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
