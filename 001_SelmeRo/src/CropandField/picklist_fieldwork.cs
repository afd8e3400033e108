/*
 * A small dialog edits one row of the F_LIST table, with the hidden listid box holding the row's
 * SEQUENCE key and the listvalue box holding its ITEMNAME. On load, a non-empty key makes
 * fillistinfo read that row into a hidden card grid and copy ITEMNAME into the edit box. Save uses
 * the same key test: a filled key updates ITEMNAME for that row, while an empty key takes a new
 * sequence from dbutil and inserts a row with ITEMTYPE 11. Each database method opens and closes
 * its own OleDb connection, and Save and Cancel both hide and dispose the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace selmero.CropandField
{
    public class picklist_fieldwork : Form
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private Label valuelabel;
        /// <summary>
        /// Hidden key box whose emptiness decides both the load and the save path; insertrec writes
        /// the new key into it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        /// <summary>
        /// Hidden single-card grid used only to read values from the fetched row.
        /// </summary>
        private Janus.Windows.GridEX.GridEX listinfo;

        public picklist_fieldwork()
        {
            InitializeComponent();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        private void picklist_fieldwork_Load(object sender, EventArgs e)
        {
            if (this.listid.Text.Length > 0)
            {
                fillistinfo();
            }
        }

        private void fillistinfo()
        {
            var ds = new DataSet();
            var tablename = "";
            var strsql = "";

            // Clears columns from any earlier load, because RetrieveStructure below rebuilds them
            // from the new data.
            listinfo.ClearStructure();
            var dbu = new dbutil();

            var conn = new System.Data.OleDb.OleDbConnection(dbu.getconnectionstring("selmero", false));
            conn.Open();
            var cmd = conn.CreateCommand();
            var da = new OleDbDataAdapter();
            ds = new DataSet();
            tablename = "F_LIST";


            // OleDb binds each ? by position, not by the @SEQUENCE name, so the parameter order
            // must follow the placeholders.
            strsql = "SELECT * FROM " + tablename + " WHERE [SEQUENCE]=?";

            cmd.CommandText = strsql;
            cmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
            da.SelectCommand = cmd;
            //Fill the dataset

            da.Fill(ds, tablename);
            DataTable tBLE = ds.Tables[tablename];
            listinfo.DataSource = ds.DefaultViewManager;
            listinfo.DataMember = tablename;

            listinfo.RetrieveStructure();
            conn.Close();
            // With no matching row the edit box keeps its current text; with one or more rows, row
            // 0's ITEMNAME is shown.
            if (listinfo.RowCount > 0)
            {
                listinfo.Row = 0;
                listinfo.Col = 0;
                this.listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
            }
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Same test as Load: an empty key means a new record.
            if (this.listid.Text.Length > 0)
            {
                updaterec();
            }
            else
            {
                insertrec();
            }
            // The form closes even after a failed insert, because insertrec catches its own
            // errors; an exception from updaterec is not caught here, so the form stays open.
            this.Hide();
            this.Dispose();
        }

        private void updaterec()
        {
            String strsql = "";
            System.Data.OleDb.OleDbDataAdapter da;
            System.Data.OleDb.OleDbCommand cmd;

            var tabn = "";
            tabn = "f_list";

            var dbu = new dbutil();

            var conn = new System.Data.OleDb.OleDbConnection(dbu.getconnectionstring("selmero", false));

            conn.Open();

            cmd = conn.CreateCommand();
            da = new System.Data.OleDb.OleDbDataAdapter();

            // Parameters are added in the order ITEMNAME then SEQUENCE to match the two
            // placeholders.
            strsql = "update " + tabn + " SET  ITEMNAME=?";
            strsql = strsql + " where [SEQUENCE]=?";

            cmd.CommandText = strsql;
            cmd.Parameters.AddWithValue("@ITEMNAME", this.listvalue.Text);
            cmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
            da.UpdateCommand = cmd;
            // Runs the command directly; the adapter only holds it. Every row with this SEQUENCE
            // is changed, and none if no row matches.
            da.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }

        private void insertrec()
        {
            var strsql = "";
            System.Data.OleDb.OleDbDataAdapter da;
            System.Data.OleDb.OleDbCommand cmd;

            var tabn = "";
            tabn = "f_list";

            var dbu = new dbutil();

            var conn = new System.Data.OleDb.OleDbConnection(dbu.getconnectionstring("selmero", false));

            conn.Open();

            cmd = conn.CreateCommand();
            da = new System.Data.OleDb.OleDbDataAdapter();

            // The new key is written into listid before the insert runs, so the box keeps it even
            // if the insert fails.
            this.listid.Text = dbu.getnextsequence();
            strsql = "insert into " + tabn + " ([SEQUENCE],ITEMTYPE,ITEMNAME) "
                   + " VALUES (  ?"
                   + " ,11 "
                   + " ,?"
                   + ")";

            cmd.CommandText = strsql;
            cmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
            cmd.Parameters.AddWithValue("@ITEMNAME", this.listvalue.Text);
            da.InsertCommand = cmd;
            try
            {
                da.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Insert errors are shown and then swallowed, and the connection is still closed
                // below.
                MessageBox.Show(ex.Message);
            }
            conn.Close();
        }

        protected override void Dispose( bool disposing )
        {
            // Frees designer-created components only on an explicit dispose, then lets the base
            // Form release its own resources.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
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
            this.cancelbtn.Location = new System.Drawing.Point(180, 81);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 34;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(56, 81);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 33;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(24, 45);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(256, 20);
            this.listvalue.TabIndex = 32;
            // 
            // valuelabel
            // 
            this.valuelabel.AutoSize = true;
            this.valuelabel.Location = new System.Drawing.Point(21, 19);
            this.valuelabel.Name = "valuelabel";
            this.valuelabel.Size = new System.Drawing.Size(58, 13);
            this.valuelabel.TabIndex = 31;
            this.valuelabel.Text = "Field Work";
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(145, 12);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(282, 12);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.listinfo.Visible = false;
            // 
            // picklist_fieldwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 121);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.valuelabel);
            this.Name = "picklist_fieldwork";
            this.Text = "Field Work...";
            this.Load += new System.EventHandler(this.picklist_fieldwork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
