/*
 * Lets the user create or edit one planting-practice row in the F_PRAC table, made of a PRACTICE
 * code and its DEFINITION text. The hidden listid box carries the row's SEQUENCE key. If it
 * already holds text when the form loads, the row is read through the hidden single-card listinfo
 * grid and copied into the two edit boxes. Save updates that row when a key is present, and
 * otherwise inserts a new row under a sequence taken from dbutil. Either way the form then hides
 * and disposes itself. Each database step opens its own OleDb connection from the "selmero"
 * connection string and closes it when the step ends.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace selmero.CropandField
{
	public class picklist_plantprac : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Hidden SEQUENCE key of the row being edited; its length decides update versus insert,
		/// and insertrec writes the new key back into it.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		/// <summary>
		/// Never shown; it only serves to read the queried row, so GetValue can fetch columns by
		/// name.
		/// </summary>
		private Janus.Windows.GridEX.GridEX listinfo;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private System.Windows.Forms.Label valuelabel;
		private Janus.Windows.GridEX.EditControls.EditBox practiceval;
		private System.Windows.Forms.Label label1;


		public picklist_plantprac()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
	

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.listinfo = new Janus.Windows.GridEX.GridEX();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
			this.valuelabel = new System.Windows.Forms.Label();
			this.practiceval = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
			this.SuspendLayout();
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.listid.Location = new System.Drawing.Point(137, 9);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 48;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(274, 9);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 47;
			this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.listinfo.Visible = false;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(168, 108);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 4;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(44, 108);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 3;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(98, 67);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(194, 20);
			this.listvalue.TabIndex = 2;
			// 
			// valuelabel
			// 
			this.valuelabel.AutoSize = true;
			this.valuelabel.Location = new System.Drawing.Point(38, 70);
			this.valuelabel.Name = "valuelabel";
			this.valuelabel.Size = new System.Drawing.Size(54, 13);
			this.valuelabel.TabIndex = 43;
			this.valuelabel.Text = "Definition:";
			// 
			// practiceval
			// 
			this.practiceval.Location = new System.Drawing.Point(98, 38);
			this.practiceval.Name = "practiceval";
			this.practiceval.Size = new System.Drawing.Size(68, 20);
			this.practiceval.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(2, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 13);
			this.label1.TabIndex = 49;
			this.label1.Text = "Planting Practice:";
			// 
			// picklist_plantprac
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(298, 144);
			this.Controls.Add(this.practiceval);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listvalue);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.listinfo);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.valuelabel);
			this.Name = "picklist_plantprac";
			this.Text = "Planting Practice...";
			this.Load += new System.EventHandler(this.picklist_plantprac_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		/// <summary>
		/// Loads the F_PRAC row whose SEQUENCE equals listid.Text and copies its PRACTICE and
		/// DEFINITION into the edit boxes.
		/// </summary>
		private void fillistinfo()
		{
			DataSet crdset;

			string crdtable = "";
			string myselect = "";
			listinfo.ClearStructure();

			dbutil myutil = new dbutil();
			string conStr = myutil.getconnectionstring("selmero", false);
			// Create the adapter and connection objects
			OleDbConnection crdsetconnection = new OleDbConnection(conStr);
			crdsetconnection.Open();
			OleDbCommand crdsetcommand = crdsetconnection.CreateCommand();
			OleDbDataAdapter crdsetadapter = new OleDbDataAdapter();
			// Create the DataSet
			crdset = new DataSet();

			crdtable = "F_PRAC";
			// OleDb binds ? markers by position, not by name, so the "@SEQUENCE" name is only a
			// label and the order of AddWithValue calls is what matters.
			myselect = "SELECT * FROM " + crdtable + " WHERE [SEQUENCE]=?";
			crdsetcommand.CommandText = myselect;
			crdsetcommand.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			crdsetadapter.SelectCommand = crdsetcommand;
			crdsetadapter.Fill(crdset,crdtable);
			DataTable crdtbl = crdset.Tables[crdtable];
			// The grid binds through the DataSet's view manager plus DataMember; RetrieveStructure
			// then builds the columns from the filled table, which GetValue needs.
			listinfo.DataSource = crdset.DefaultViewManager;
			listinfo.DataMember=crdtable;
			listinfo.RetrieveStructure();
			crdsetconnection.Close();

			// With no matching row the edit boxes keep whatever text they had; otherwise the first
			// row is used.
			if(listinfo.RowCount > 0)
			{
				listinfo.Row=0;
				listinfo.Col = 0;
				listvalue.Text = listinfo.GetValue("DEFINITION").ToString();
				practiceval.Text = listinfo.GetValue("PRACTICE").ToString();
			}//end of if statement

		}// end od FILLISTINFO
		/// <summary>
		/// Chooses the write by the key box: listid "" calls insertrec, and listid "42" calls
		/// updaterec for SEQUENCE 42.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if(listid.Text.Length > 0)
			{
				updaterec();
			}
			else
			{
				insertrec();
			}
			// The form is finished after Save; nothing on it may be touched once Dispose has run.
			Hide();
		
			this.Dispose();
		}//end of savebtn_Click
		private void updaterec()
		{
			//variables
			string myupdate = "";
			OleDbDataAdapter updaterecadapter;
			OleDbCommand updaterecommand;

			string crdtable = "";
			crdtable = "f_prac";

			dbutil myutil = new dbutil();
			string conStr = myutil.getconnectionstring("selmero", false);
			// Create the adapter and connection objects
			OleDbConnection updaterecconnection = new OleDbConnection(conStr);
			updaterecconnection.Open();
			updaterecommand = updaterecconnection.CreateCommand();
			updaterecadapter = new OleDbDataAdapter();
			// The parameters below must be added in this exact order (PRACTICE, DEFINITION,
			// SEQUENCE), because the markers are positional.
			myupdate = "update " + crdtable + " SET  PRACTICE=? ,DEFINITION=? where [SEQUENCE]=?";
			updaterecommand.CommandText = myupdate;
			updaterecommand.Parameters.AddWithValue("@PRACTICE", practiceval.Text);
			updaterecommand.Parameters.AddWithValue("@DEFINITION", listvalue.Text);
			updaterecommand.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			updaterecadapter.UpdateCommand = updaterecommand;
			// The adapter only holds the command; ExecuteNonQuery runs the update straight away on
			// the open connection.
			updaterecadapter.UpdateCommand.ExecuteNonQuery();

			updaterecconnection.Close();
			


		}//end update
		private void insertrec()
		{
			//variables
			string myinsert = "";
			OleDbDataAdapter insertrecadapter;
			OleDbCommand insertrecommand;

			string crdtable = "";
			crdtable = "f_prac";

			dbutil myutil = new dbutil();
			string conStr = myutil.getconnectionstring("selmero", false);
			// Create the adapter and connection objects
			OleDbConnection insertrecconnection = new OleDbConnection(conStr);
			insertrecconnection.Open();
			insertrecommand = insertrecconnection.CreateCommand();
			insertrecadapter = new OleDbDataAdapter();
			// The new key goes into listid before the parameters are built, so the inserted
			// SEQUENCE equals the text listid now shows.
			listid.Text = myutil.getnextsequence();
			myinsert = "insert into " + crdtable + " ([SEQUENCE],PRACTICE,DEFINITION) "
				+ " VALUES ( ?"
				+ " ,?"
				+ " ,?)";

			insertrecommand.CommandText = myinsert;
			insertrecommand.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			insertrecommand.Parameters.AddWithValue("@PRACTICE", practiceval.Text);
			insertrecommand.Parameters.AddWithValue("@DEFINITION", listvalue.Text);
			insertrecadapter.InsertCommand = insertrecommand;
			// An insert failure is shown and swallowed, so savebtn_Click still hides and disposes
			// the form afterwards.
			try
			{
				insertrecadapter.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}

			insertrecconnection.Close();
			
		}//end insert
		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			
			Hide();
			this.Dispose();
		}//end of cancelbtn_click

		/// <summary>
		/// Only a pre-filled key triggers a read, so a new entry opens with empty boxes.
		/// </summary>
		private void picklist_plantprac_Load(object sender, System.EventArgs e)
		{
			if(listid.Text.Length > 0)
			{
				fillistinfo();
			}//end of if
		}//end of picklist_plantprac_Load
	}
}
