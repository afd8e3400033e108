/*
 * Edits one season entry in the F_LIST table. The hidden listid box holds the row's SEQUENCE key
 * and sets the mode. On load, a non-empty key fetches the row into the hidden listinfo grid, and
 * its ITEMNAME is copied into listvalue. Save updates that row, or, when the key is empty, gets a
 * new sequence from dbutil and inserts a row. Each database method opens its own OleDb connection
 * from the "selmero" connection string.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace selmero.CropandField
{
    public class picklist_seasons : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private System.Windows.Forms.Label valuelabel;
        /// <summary>
        /// Hidden box whose text is the SEQUENCE key; empty means a new entry, and insertrec fills
        /// it with the new key.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        /// <summary>
        /// Hidden card-view grid that only holds the fetched row so its ITEMNAME can be read.
        /// </summary>
        private Janus.Windows.GridEX.GridEX listinfo;

        public picklist_seasons()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void cancelbtn_Click(object sender, System.EventArgs e)
        {
            // Closes without writing anything; the form is disposed, so it cannot be shown again.
            this.Hide();
            this.Dispose();
        }

    

        private void picklist_seasons_Load(object sender, System.EventArgs e)
        {
            // With an empty key there is nothing to look up, so listvalue starts blank for a new
            // entry.
            if (listid.Text.Length > 0)
            {
                fillistinfo();
            }
        }
        private void fillistinfo()
        {
            DataSet dsMain;
            string strTableName = "";
            string strSQL = "";
            // Clearing the old structure lets RetrieveStructure below rebuild the columns from the
            // newly filled table.
            listinfo.ClearStructure();
            dbutil dbutil = new dbutil();;
            //set up the select:
            OleDbDataAdapter oleDataAdapter;
            OleDbCommand oleCommand;
            OleDbConnection conn = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
            conn.Open();
            oleCommand = conn.CreateCommand();
            oleDataAdapter = new OleDbDataAdapter();


            dsMain = new DataSet();
            strTableName = "F_LIST";
            // OleDb binds ? placeholders by position, not by name, so the single parameter added
            // next supplies the key.
            strSQL = "SELECT * FROM " + strTableName + " WHERE [SEQUENCE]=?";
            oleCommand.CommandText = strSQL;
            oleCommand.Parameters.AddWithValue("?", listid.Text);
            oleDataAdapter.SelectCommand = oleCommand;
            // The table name given to Fill must match the DataMember set below, or the grid binds
            // to nothing.
            oleDataAdapter.Fill(dsMain, strTableName);
            listinfo.DataSource = dsMain.DefaultViewManager;
            listinfo.DataMember = strTableName;
            listinfo.RetrieveStructure();
            conn.Close();
            // If no row has this key, listvalue keeps its current text.
            if (listinfo.RowCount > 0)
            {
                listinfo.Row = 0;
                listinfo.Col = 0;
                listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
            }
        }
        private void savebtn_Click(object sender, System.EventArgs e)
        {
            // A non-empty key updates the existing row; an empty key inserts a new one.
            if (listid.Text.Length > 0)
            {
                updaterec();
            }
            else
            {
                insertrec();
            }
            // The form closes after either path.
            this.Hide();
            this.Dispose();
        }
        private void updaterec()
        {
            string strsql = "";
            OleDbDataAdapter oleDataAdapter;
            OleDbCommand oleCommand;
            string strtbl_name = "";
            strtbl_name = "f_list";
            dbutil dbutil = new dbutil();;
            OleDbConnection myADOConn = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
            myADOConn.Open();
            oleCommand = myADOConn.CreateCommand();
            oleDataAdapter = new OleDbDataAdapter();
            // Positional parameters: the first ? takes listvalue (ITEMNAME) and the second takes
            // listid (SEQUENCE), so the AddWithValue calls must keep this order.
            strsql = "update " + strtbl_name + " SET " +
                     " ITEMNAME=?" +
                     " where [SEQUENCE]=?";
            oleCommand.CommandText = strsql;
            oleCommand.Parameters.AddWithValue("?", listvalue.Text);
            oleCommand.Parameters.AddWithValue("?", listid.Text);
            oleDataAdapter.UpdateCommand = oleCommand;
            oleDataAdapter.UpdateCommand.ExecuteNonQuery();
            myADOConn.Close();
        }
        private void insertrec()
        {
            string strsql = "";
            OleDbDataAdapter oleDataAdapter;
            OleDbCommand oleCommand;
            string strtbl_name = "";
            strtbl_name = "f_list";
            dbutil dbutil = new dbutil();;
            OleDbConnection myADOConn = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
            myADOConn.Open();
            oleCommand = myADOConn.CreateCommand();
            oleDataAdapter = new OleDbDataAdapter();
            // The new key is written into listid before the parameters read it, so the inserted
            // row and the box share the same SEQUENCE.
            listid.Text = dbutil.getnextsequence();

            // ITEMTYPE is the literal 12 for every row inserted here; only SEQUENCE and ITEMNAME
            // come from parameters.
            strsql = "insert into " + strtbl_name + " ([SEQUENCE],ITEMTYPE,ITEMNAME) " +
                     " VALUES (  " +
                     "? " +
                     ",12 " +
                     ",?)";
            oleCommand.CommandText = strsql;
            oleCommand.Parameters.AddWithValue("?", listid.Text);
            oleCommand.Parameters.AddWithValue("?", listvalue.Text);
            oleDataAdapter.InsertCommand = oleCommand;
            // An insert error is only shown in a message box; savebtn_Click still closes the form
            // afterwards.
            try
            {
                oleDataAdapter.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception em)
            {
                MessageBox.Show(em.Message);
            }
            myADOConn.Close();

        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container's components are released only when called with disposing true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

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
            this.cancelbtn.Location = new System.Drawing.Point(180, 84);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 34;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(56, 84);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 33;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(24, 48);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(256, 20);
            this.listvalue.TabIndex = 32;
            // 
            // valuelabel
            // 
            this.valuelabel.AutoSize = true;
            this.valuelabel.Location = new System.Drawing.Point(21, 22);
            this.valuelabel.Name = "valuelabel";
            this.valuelabel.Size = new System.Drawing.Size(43, 13);
            this.valuelabel.TabIndex = 31;
            this.valuelabel.Text = "Season";
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.listid.Location = new System.Drawing.Point(143, 3);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(280, 3);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // picklist_seasons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 126);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.valuelabel);
            this.Name = "picklist_seasons";
            this.Text = "Seasons...";
            this.Load += new System.EventHandler(this.picklist_seasons_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
