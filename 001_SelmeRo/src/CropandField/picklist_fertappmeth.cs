/*
 * Edits one row of the F_LIST table through a small dialog, where a hidden id box decides between
 * editing an existing row and adding a new one. On Load, if the id box holds text, the row whose
 * SEQUENCE matches it is read into a hidden card grid and its ITEMNAME is copied into the value
 * box. Save runs an UPDATE keyed by that id, or an INSERT with a fresh sequence when the id is
 * empty. After saving, the form hides and disposes itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using selmero.util;

namespace selmero.CropandField
{
	public class picklist_fertappmeth : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private System.Windows.Forms.Label valuelabel;
		/// <summary>
		/// Hidden box holding the SEQUENCE key of the row being edited; empty text means a new row
		/// will be inserted.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		/// <summary>
		/// Invisible card grid, used only as a holder for the row read by fillistinfo.
		/// </summary>
		private Janus.Windows.GridEX.GridEX listinfo;
	 

		public picklist_fertappmeth()
		{
			//
			// Required for Windows Form Designer support
			// 
			InitializeComponent();
		}

		

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();			
		}

		private void picklist_fertappmeth_Load(object sender, System.EventArgs e)
		{
			// With no id there is no existing row, so the value box starts empty for a new entry.
			if (listid.Text.Length>0)
			{
				fillistinfo();
			}
		}
		private void fillistinfo()
		{ 

			DataSet data1;
			string Tname = "";
			string SQL="";
	
			listinfo.ClearStructure() ;

			dbutil databasereq=new dbutil() ;
			OleDbDataAdapter MyCommand1;

			OleDbCommand cmd1;
			OleDbConnection conn = new OleDbConnection(databasereq.getconnectionstring("selmero", false));
			conn.Open();
			cmd1 = conn.CreateCommand();
			MyCommand1=new OleDbDataAdapter();
			data1=new DataSet();
			Tname="F_LIST";
			// Only the constant table name is concatenated; the key is passed as a positional OLE
			// DB parameter.
			SQL="SELECT * FROM "+Tname+" WHERE [SEQUENCE]=?";

			cmd1.CommandText=SQL;
			cmd1.Parameters.AddWithValue("?", listid.Text);
			MyCommand1.SelectCommand=cmd1;

			MyCommand1.Fill(data1,Tname);

			listinfo.DataSource=data1.DefaultViewManager;
			listinfo.DataMember=Tname;

			listinfo.RetrieveStructure(); 
	
			conn.Close();
	
				// Only the first matching row is read; if none match, the value box keeps its
				// current text.
				if (listinfo.RowCount>0)
				{
					listinfo.Row=0; listinfo.Col=0; 
					listvalue.Text=listinfo.GetValue("ITEMNAME").ToString();
				}
		}


		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if (listid.Text.Length>0)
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
			string SQL="";
			OleDbDataAdapter MyCommand1;
			OleDbCommand cmd1;
			string Tname="";
		 
			Tname="f_list";
			dbutil databasereq=new dbutil() ;
			OleDbConnection conn = new OleDbConnection(databasereq.getconnectionstring("selmero", false));
			conn.Open();
			cmd1 = conn.CreateCommand();
			MyCommand1=new OleDbDataAdapter();
		

			// OLE DB binds parameters by position, so the value must be added before the id to
			// match the order of the question marks.
			SQL="update "+Tname+" SET  ITEMNAME=? where [SEQUENCE]=?";
			cmd1.CommandText=SQL;
			cmd1.Parameters.AddWithValue("?", listvalue.Text);
			cmd1.Parameters.AddWithValue("?", listid.Text);
			MyCommand1.UpdateCommand=cmd1;
			MyCommand1.UpdateCommand.ExecuteNonQuery();

			conn.Close();
	 
	   }

		private void insertrec()
		{
			string SQL="";
			OleDbDataAdapter MyCommand1;
			OleDbCommand cmd1;
			string Tname="";
		 
			Tname="f_list";
			dbutil databasereq=new dbutil() ;
			OleDbConnection conn = new OleDbConnection(databasereq.getconnectionstring("selmero", false));
			conn.Open();
			cmd1 = conn.CreateCommand();
			MyCommand1=new OleDbDataAdapter();
			// The new key comes from dbutil and is written back to the id box before it is bound
			// as the first parameter.
			listid.Text=databasereq.getnextsequence();

			SQL="insert into "+Tname+" ([SEQUENCE],ITEMTYPE,ITEMNAME)  VALUES (  ? ,2 ,?)";

			cmd1.CommandText=SQL;
			cmd1.Parameters.AddWithValue("?", listid.Text);
			cmd1.Parameters.AddWithValue("?", listvalue.Text);
			MyCommand1.InsertCommand=cmd1;
			try
			{
				MyCommand1.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// An insert error is shown to the user, and the form still closes afterwards.
				MessageBox.Show(ex.Message);
			}
			

			conn.Close();
	 
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.cancelbtn.Location = new System.Drawing.Point(113, 86);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 3;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(7, 86);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 2;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(12, 52);
			this.listvalue.MaxLength = 15;
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(168, 20);
			this.listvalue.TabIndex = 1;
			// 
			// valuelabel
			// 
			this.valuelabel.AutoSize = true;
			this.valuelabel.Location = new System.Drawing.Point(9, 26);
			this.valuelabel.Name = "valuelabel";
			this.valuelabel.Size = new System.Drawing.Size(98, 13);
			this.valuelabel.TabIndex = 27;
			this.valuelabel.Text = "Application Method";
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(69, 3);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 31;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(197, 0);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 32;
			this.listinfo.View = Janus.Windows.GridEX.View.CardView;
			this.listinfo.Visible = false;
			// 
			// picklist_fertappmeth
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(204, 123);
			this.ControlBox = false;
			this.Controls.Add(this.listinfo);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.listvalue);
			this.Controls.Add(this.valuelabel);
			this.Name = "picklist_fertappmeth";
			this.Text = "Fertilizer Application Method...";
			this.Load += new System.EventHandler(this.picklist_fertappmeth_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
