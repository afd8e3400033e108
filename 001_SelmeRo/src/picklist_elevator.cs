/*
 * Edits one row of the f_list table, whose ITEMNAME holds the elevator name, in a small fixed
 * dialog. Setting the hidden listid box copies its text into the hidden elevatorid box, so this
 * must happen before the form loads for an existing row to appear. On Load, a non-empty elevatorid
 * selects the matching row into a hidden single-card grid, and that row's ITEMNAME fills the
 * visible text box. Save updates the row when elevatorid is set and otherwise inserts a new one;
 * Save and Cancel both hide and dispose the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace selmero
{
	/// <summary>
	/// Summary description for elevator.
	/// </summary>
	public class picklist_elevator : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden grid used only to hold the loaded row so its values can be read with GetValue.
        /// </summary>
        private Janus.Windows.GridEX.GridEX elevatorinfo;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.EditControls.EditBox elevator;
        /// <summary>
        /// Hidden key box: non-empty text means edit the row with this SEQUENCE, empty means insert
        /// a new row.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox elevatorid;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Hidden input box whose every text change is mirrored into elevatorid.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listid;

        public picklist_elevator()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void memoid_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void picklist_elevator_Load(object sender, System.EventArgs e)
        {
            DataSet elevatorsDS;
            string dbtable = "";
            string sqlCmd = "";
            // With no id, nothing is queried and the name box stays blank for a new entry.
            if (elevatorid.Text.Length > 0)
            {
                //load matching elevator into fields
                elevatorinfo.ClearStructure();
                dbutil tuutil = new dbutil();

                OleDbDataAdapter tuda;
                OleDbCommand tuCmd;
                OleDbConnection tuDBC;
                tuDBC = new OleDbConnection(tuutil.getconnectionstring("selmero", false));
                tuDBC.Open();
                tuCmd = tuDBC.CreateCommand();
                tuda = new OleDbDataAdapter();
                elevatorsDS = new DataSet();
                dbtable = "f_list";
                // OleDb binds ? placeholders by position, not by the parameter name given below.
                sqlCmd = "select * from " + dbtable + " where sequence=?";
                tuCmd.CommandText = sqlCmd;
                tuCmd.Parameters.AddWithValue("@sequence", elevatorid.Text);
                tuda.SelectCommand = tuCmd;
                tuda.Fill(elevatorsDS, dbtable);
                DataTable thePosts = elevatorsDS.Tables[dbtable];
                elevatorinfo.DataSource = elevatorsDS.DefaultViewManager;
                elevatorinfo.DataMember = dbtable;
                // Builds grid columns from the bound table so that GetValue("ITEMNAME") can
                // resolve the column.
                elevatorinfo.RetrieveStructure();
                tuDBC.Close();
                // Selects the first matching row before its ITEMNAME is read.
                elevatorinfo.Row = 0;
                elevatorinfo.Col = 0;
                elevator.Text = elevatorinfo.GetValue("ITEMNAME").ToString();
            }

        }

        private void savebtn_Click(object sender, System.EventArgs e)
        {
            // The same test as in Load chooses between rewriting the loaded row and adding a new
            // one.
            if (elevatorid.Text.Length > 0)
            {
                //update
                updateelevator();
            }
            else
            {
                //insert new
                insertelevator();
            }
            // After Dispose the form cannot be shown again, so each edit needs a new instance.
            this.Hide();
            this.Dispose();
        }

        private void cancelbtn_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        private void updateelevator()
        {
            string sqlCmd = "";
            OleDbDataAdapter tuda;
            OleDbCommand tuCmd;
            String itemlabel = "";
            itemlabel = "f_list";
            dbutil tuutil = new dbutil();
            OleDbConnection tuDBC;
            tuDBC = new OleDbConnection(tuutil.getconnectionstring("selmero", false));
            tuDBC.Open();
            tuCmd = tuDBC.CreateCommand();
            tuda = new OleDbDataAdapter();
            // Placeholders are positional, so the name must be added before the sequence to match
            // ITEMNAME=? then [SEQUENCE]=?.
            sqlCmd = "update " + itemlabel + " set ITEMNAME=? where [SEQUENCE]=?";
            tuCmd.CommandText = sqlCmd;
            tuCmd.Parameters.AddWithValue("@itemname", elevator.Text);
            tuCmd.Parameters.AddWithValue("@sequence", elevatorid.Text);
            tuda.UpdateCommand = tuCmd;
            tuda.UpdateCommand.ExecuteNonQuery();
            tuDBC.Close();
        }

        private void insertelevator()
        {
            string sqlCmd = "";
            OleDbDataAdapter tuda;
            OleDbCommand tuCmd;
            String itemlabel = "";
            itemlabel = "f_list";
            dbutil tuutil = new dbutil();
            OleDbConnection tuDBC;
            tuDBC = new OleDbConnection(tuutil.getconnectionstring("selmero", false));
            tuDBC.Open();
            tuCmd = tuDBC.CreateCommand();
            tuda = new OleDbDataAdapter();
            //set the elevatorid before thowing it into the database
            string newsequence = tuutil.getnextsequence();
            // Every row inserted here gets the literal ITEMTYPE '13'; only SEQUENCE and ITEMNAME
            // come from parameters.
            sqlCmd = "insert into " + itemlabel + " ([SEQUENCE],ITEMTYPE,ITEMNAME) VALUES (?,'13',?)";
            tuCmd.CommandText = sqlCmd;
            tuCmd.Parameters.AddWithValue("@sequence", newsequence);
            tuCmd.Parameters.AddWithValue("@itemname", elevator.Text);
            tuda.InsertCommand = tuCmd;
            tuda.InsertCommand.ExecuteNonQuery();
            // Records the new key in the form, so a later check of elevatorid on this instance
            // sees an existing row.
            elevatorid.Text = newsequence;
            tuDBC.Close();
        }

        private void listid_TextChanged(object sender, System.EventArgs e)
        {
            elevatorid.Text = listid.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.elevatorinfo = new Janus.Windows.GridEX.GridEX();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.elevator = new Janus.Windows.GridEX.EditControls.EditBox();
            this.elevatorid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.elevatorinfo)).BeginInit();
            this.SuspendLayout();
            //
            // elevatorinfo
            //
            this.elevatorinfo.CardWidth = 180;
            this.elevatorinfo.Location = new System.Drawing.Point(264, 39);
            this.elevatorinfo.Name = "elevatorinfo";
            this.elevatorinfo.Size = new System.Drawing.Size(206, 122);
            this.elevatorinfo.TabIndex = 30;
            this.elevatorinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.elevatorinfo.Visible = false;
            //
            // cancelbtn
            //
            this.cancelbtn.Location = new System.Drawing.Point(159, 87);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 29;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            //
            // savebtn
            //
            this.savebtn.Location = new System.Drawing.Point(35, 87);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 28;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            //
            // elevator
            //
            this.elevator.Location = new System.Drawing.Point(57, 36);
            this.elevator.Name = "elevator";
            this.elevator.Size = new System.Drawing.Size(201, 20);
            this.elevator.TabIndex = 27;
            //
            // elevatorid
            //
            this.elevatorid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.elevatorid.Location = new System.Drawing.Point(264, 12);
            this.elevatorid.Name = "elevatorid";
            this.elevatorid.Size = new System.Drawing.Size(75, 20);
            this.elevatorid.TabIndex = 26;
            this.elevatorid.Visible = false;
            this.elevatorid.TextChanged += new System.EventHandler(this.memoid_TextChanged);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "Elevator:";
            //
            // listid
            //
            this.listid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.listid.Location = new System.Drawing.Point(183, 12);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(75, 20);
            this.listid.TabIndex = 32;
            this.listid.Visible = false;
            this.listid.TextChanged += new System.EventHandler(this.listid_TextChanged);
            //
            // picklist_elevator
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 124);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.elevatorinfo);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.elevator);
            this.Controls.Add(this.elevatorid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "picklist_elevator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "picklist_elevator";
            this.Load += new System.EventHandler(this.picklist_elevator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.elevatorinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
