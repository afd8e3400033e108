/*
 * Edits a disease name held in the ITEMNAME column of one F_LIST row, chosen by the SEQUENCE key
 * in the hidden listid box. On Load a non-empty key fetches the row through the hidden listinfo
 * grid into listvalue. Save then updates that row, or, when no key is present, gets a new sequence
 * from dbutil and inserts a row with ITEMTYPE 6. Each database method opens and closes its own
 * OleDb connection, and either button hides and then disposes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero.CropandField
{
	public class picklist_diseases: System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private System.Windows.Forms.Label valuelabel;
		/// <summary>
		/// Carries the row key. An empty value puts Save into insert mode, and insertrec stores the
		/// generated key here.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		/// <summary>
		/// Hidden card-view grid used only to read the selected row's columns by name.
		/// </summary>
		private Janus.Windows.GridEX.GridEX listinfo;
		
		
		public picklist_diseases()
		{
			InitializeComponent();
		}

		void Cancelbtn_Click(object sender, System.EventArgs e)
		{
			Hide();
			// After Dispose the instance cannot be shown again.
			this.Dispose();
		}
		
		void Picklist_diseasesLoad(object sender, System.EventArgs e)
		{
			// A new disease has no key, so the box starts empty.
			if (listid.Text.Length>0)
			{
				fillistinfo();
			}
		}
		
		void fillistinfo()
		{
			System.Data.DataSet ds = new DataSet();
			string tblname="";
			string strsql="";
			System.Data.OleDb.OleDbDataAdapter da;
			System.Data.OleDb.OleDbCommand dcmd;
			
			// Removes column definitions from any earlier binding before RetrieveStructure builds
			// new ones.
			listinfo.ClearStructure();

            dbutil dbu = new dbutil();
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection (dbu.getconnectionstring("selmero", false));

            conn.Open();
			
			dcmd = conn.CreateCommand();
			da = new System.Data.OleDb.OleDbDataAdapter();
			ds = new System.Data.DataSet();
			tblname="F_LIST";
			// The lookup uses SEQUENCE alone, without ITEMTYPE. The placeholder is bound by
			// position, so the parameter name is ignored.
			strsql="SELECT * FROM "+ tblname +" WHERE [SEQUENCE]=?";
			dcmd.CommandText = strsql;
			dcmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			da.SelectCommand = dcmd;

			// Fill puts the rows in a table named F_LIST inside ds, and the grid binds to that
			// table by name.
			da.Fill(ds,tblname);
			DataTable dtbl = ds.Tables[tblname];
			listinfo.DataSource = ds.DefaultViewManager;
			listinfo.DataMember = tblname;
			listinfo.RetrieveStructure();
			conn.Close();
			
			// When the key matches no row, listvalue keeps its text. Row 0 points GetValue at the
			// first match.
			if (listinfo.RowCount>0)
			{
				listinfo.Row=0;
				listinfo.Col=0;
				listvalue.Text=listinfo.GetValue("ITEMNAME").ToString();
			}
		}
		
		void SavebtnClick(object sender, System.EventArgs e)
		{
			if (listid.Text.Length>0)
			{
				updaterec();
			}
			else
			{
				insertrec();
			}
			Hide();
			this.Dispose();
		}
		
		//Update Record
		private void updaterec()
		{
			string strsql="";
			System.Data.OleDb.OleDbDataAdapter dadapter;
			System.Data.OleDb.OleDbCommand dcomm;
			string tablename="";
			
			tablename="f_list";

            dbutil dbu = new dbutil();
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbu.getconnectionstring("selmero", false));
            conn.Open();
            dcomm = conn.CreateCommand();
            dadapter = new System.Data.OleDb.OleDbDataAdapter();
			
			// Only the name is rewritten, and ITEMTYPE keeps its stored value.
			strsql="update "+tablename+" SET  ITEMNAME=? where [SEQUENCE]=?";

			dcomm.CommandText=strsql;
			// The order ITEMNAME, then SEQUENCE, follows the placeholders, because OleDb ignores
			// the names.
			dcomm.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
			dcomm.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			dadapter.UpdateCommand=dcomm;
			// This call has no handler, so a failure propagates out of SavebtnClick before Hide is
			// called.
			dadapter.UpdateCommand.ExecuteNonQuery();
			conn.Close();
		}
		
		//Insert Record
		private void insertrec()
		{
			string strsql="";
			System.Data.OleDb.OleDbDataAdapter dadapter;
			System.Data.OleDb.OleDbCommand dcomm;
			string tablename="";
			
			tablename="f_list";

            dbutil dbu = new dbutil();
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbu.getconnectionstring("selmero", false));
            conn.Open();
			dcomm = conn.CreateCommand();
			dadapter = new System.Data.OleDb.OleDbDataAdapter();
			// The key is taken before the statement is built and stays in listid as the new row's
			// key.
			listid.Text=dbu.getnextsequence();
			
			// ITEMTYPE is the literal 6 within the SQL text, which leaves two placeholders,
			// SEQUENCE and ITEMNAME.
			strsql="insert into "+tablename+" ([SEQUENCE],ITEMTYPE,ITEMNAME) "
			       +" VALUES ( "
			       +"? ,"+ "6 ,"
			       +"?)";

			dcomm.CommandText=strsql;
			dcomm.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			dcomm.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
			dadapter.InsertCommand=dcomm;
			try
			{
			dadapter.InsertCommand.ExecuteNonQuery();
			}
			
			catch(Exception e)
			{
			   // The exception is shown in a message box, the connection still closes, and
			   // SavebtnClick goes on to close the form.
			   MessageBox.Show(e.Message);
			}
			conn.Close();
		}

		#region >> Stuff the designer makes

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so this null check skips it.
				if ( this.components != null )
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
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
			this.cancelbtn.Location = new System.Drawing.Point(180, 78);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 3;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.Cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(56, 78);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 2;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.SavebtnClick);
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(24, 42);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(256, 20);
			this.listvalue.TabIndex = 1;
			// 
			// valuelabel
			// 
			this.valuelabel.AutoSize = true;
			this.valuelabel.Location = new System.Drawing.Point(21, 16);
			this.valuelabel.Name = "valuelabel";
			this.valuelabel.Size = new System.Drawing.Size(45, 13);
			this.valuelabel.TabIndex = 31;
			this.valuelabel.Text = "Disease";
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(145, 9);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 42;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(282, 9);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 41;
			this.listinfo.View = Janus.Windows.GridEX.View.CardView;
			this.listinfo.Visible = false;
			// 
			// picklist_diseases
			// 
			this.ClientSize = new System.Drawing.Size(292, 118);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.listinfo);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.listvalue);
			this.Controls.Add(this.valuelabel);
			this.Name = "picklist_diseases";
			this.Text = "Diseases...";
			this.Load += new System.EventHandler(this.Picklist_diseasesLoad);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
