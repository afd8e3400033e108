/*
 * A dialog for adding or editing one soil condition entry in the F_LIST table of the "selmero"
 * database, using OleDb. Before showing the form, the caller can put a SEQUENCE key into the
 * hidden listid box. On Load, that key is used to read the row into a hidden card grid, and its
 * ITEMNAME is copied into listvalue for editing. Save updates that row when a key is present.
 * Otherwise it inserts a new row with a freshly generated key. Both Save and Cancel hide and
 * dispose the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace selmero.CropandField
{
	public class picklist_soilcond : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private System.Windows.Forms.Label valuelabel;
		/// <summary>
		/// Hidden holder for the SEQUENCE key; empty means the form creates a new entry.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		/// <summary>
		/// Hidden grid used only to read the fields of the loaded row.
		/// </summary>
		private Janus.Windows.GridEX.GridEX listinfo;

		public picklist_soilcond()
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

		private void picklist_soilcond_Load(object sender, System.EventArgs e)
		{
			// Without a key no query runs, and the form opens blank.
			if (this.listid.Text.Length > 0)
			{
				fillistinfo();
			}
		}

		private void fillistinfo()
		{
			System.Data.DataSet dst;
			System.Data.OleDb.OleDbDataAdapter dsta;
			System.Data.OleDb.OleDbCommand cmd;
			System.Data.OleDb.OleDbConnection cn;
			string tablename="";
			string selectcmd="";


			// Clearing the old column layout lets RetrieveStructure rebuild it from the freshly
			// filled table.
			listinfo.ClearStructure();
			dbutil mydbase = new dbutil();
			cn = new System.Data.OleDb.OleDbConnection(mydbase.getconnectionstring("selmero",false));
			cn.Open();
			cmd=cn.CreateCommand();
			dsta=new System.Data.OleDb.OleDbDataAdapter();
			dst = new System.Data.DataSet();
			tablename="F_LIST";
			
			selectcmd=selectcmd + "SELECT * FROM " + tablename + " WHERE [SEQUENCE]=?";
			cmd.CommandText=selectcmd;
			// OleDb binds parameters by position to the ? markers, so the name is ignored and the
			// order must match the SQL.
			cmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			dsta.SelectCommand = cmd;
			dsta.Fill(dst,tablename);

			DataTable mytable = dst.Tables[tablename];
			listinfo.DataSource = dst.DefaultViewManager;
			listinfo.DataMember=tablename;
			listinfo.RetrieveStructure();
			cn.Close();

			// When no row has this key, listvalue keeps whatever text it already had.
			if (listinfo.RowCount > 0)
			{
				listinfo.Row=0;
				listinfo.Col=0;
				this.listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
			}
		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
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
			string selectcmd="";
			System.Data.OleDb.OleDbDataAdapter dsta;
			System.Data.OleDb.OleDbCommand cmd;
			System.Data.OleDb.OleDbConnection cn;
			
			string tablename="";
			tablename="f_list";
			
			dbutil mydbase = new dbutil();
			cn = new System.Data.OleDb.OleDbConnection(mydbase.getconnectionstring("selmero",false));
			cn.Open();
			cmd=cn.CreateCommand();
			dsta=new System.Data.OleDb.OleDbDataAdapter();
			selectcmd = "update " + tablename + " SET  ITEMNAME=? where [SEQUENCE]=?";
			cmd.CommandText=selectcmd;
			cmd.Parameters.AddWithValue("@ITEMNAME", this.listvalue.Text);
			// Added after ITEMNAME because SEQUENCE fills the second ? in the statement.
			cmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			dsta.UpdateCommand=cmd;
			// This call has no catch, so a database error here propagates out of savebtn_Click.
			dsta.UpdateCommand.ExecuteNonQuery();
			cn.Close();
		}
		private void insertrec()
		{
			string selectcmd="";
			System.Data.OleDb.OleDbDataAdapter dsta;
			System.Data.OleDb.OleDbCommand cmd;
			System.Data.OleDb.OleDbConnection cn;
			
			string tablename="";
			tablename="f_list";
			
			dbutil mydbase = new dbutil();
			cn = new System.Data.OleDb.OleDbConnection(mydbase.getconnectionstring("selmero",false));
			cn.Open();
			cmd=cn.CreateCommand();
			dsta=new System.Data.OleDb.OleDbDataAdapter();
			
			// The new key is written back into listid, so the form then holds the key of the row
			// it creates.
			this.listid.Text=mydbase.getnextsequence();

			// Every row this form inserts gets ITEMTYPE 7.
			selectcmd = "insert into " + tablename + " ([SEQUENCE],ITEMTYPE,ITEMNAME)  VALUES (  ? ,7 ,?)";
			cmd.CommandText=selectcmd;
			cmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			cmd.Parameters.AddWithValue("@ITEMNAME", this.listvalue.Text);
			dsta.InsertCommand=cmd;
			
			try 
			{
				dsta.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception scc) 
			{
				// A failed insert is only reported in a message box. savebtn_Click still closes
				// the form afterwards.
				System.Windows.Forms.MessageBox.Show(scc.Message);
			} 
			cn.Close();
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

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
			this.cancelbtn.Location = new System.Drawing.Point(168, 85);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 34;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(44, 85);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 33;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(12, 49);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(256, 20);
			this.listvalue.TabIndex = 32;
			// 
			// valuelabel
			// 
			this.valuelabel.AutoSize = true;
			this.valuelabel.Location = new System.Drawing.Point(9, 23);
			this.valuelabel.Name = "valuelabel";
			this.valuelabel.Size = new System.Drawing.Size(71, 13);
			this.valuelabel.TabIndex = 31;
			this.valuelabel.Text = "Soil Condition";
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(146, 3);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 42;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(283, 3);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 41;
			this.listinfo.View = Janus.Windows.GridEX.View.Card;
			this.listinfo.Visible = false;
			// 
			// picklist_soilcond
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
			this.Name = "picklist_soilcond";
			this.Text = "Soil Conditions...";
			this.Load += new System.EventHandler(this.picklist_soilcond_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
