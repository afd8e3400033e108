/*
 * Edits one F_CROPST row, which holds a stage number and a stage name keyed by SEQUENCE, in a
 * small dialog. The hidden listid box sets the mode. When it has text, Load reads that row into
 * stagenum and listvalue through the hidden listinfo grid, and Save runs an UPDATE. When it is
 * empty, Save gets a new key from dbutil and runs an INSERT. Each database method opens its own
 * OleDb connection and closes it before returning. Save and Cancel both hide and then dispose the
 * form, so one instance serves one edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero.CropandField
{
	public class picklist_cropstages: System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hidden card-view grid that only carries the fetched row, so that its columns can be read
		/// by name with GetValue.
		/// </summary>
		private Janus.Windows.GridEX.GridEX listinfo;
		/// <summary>
		/// Hidden box holding the SEQUENCE key. Empty text means a new record, and insertrec writes
		/// the generated key back into it.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private Janus.Windows.GridEX.EditControls.EditBox stagenum;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private System.Windows.Forms.Label valuelabel;
		
		
		public picklist_cropstages()
		{
			InitializeComponent();
		}

		void Cancelbtn_Click(object sender, System.EventArgs e)
		{
			// Disposing after Hide means this instance cannot be shown again.
			Hide();
			this.Dispose();
		}
		
		void Picklist_cropstagesLoad(object sender, System.EventArgs e)
		{
			// A new record has no key to look up, so its text boxes stay empty.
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
			
			// Drops the columns left by any earlier binding, so that RetrieveStructure rebuilds
			// them from this table alone.
			listinfo.ClearStructure();

            dbutil dbu = new dbutil();
            System.Data.OleDb.OleDbConnection  conn = new System.Data.OleDb.OleDbConnection (dbu.getconnectionstring("selmero", false));

            conn.Open();
			
			dcmd = conn.CreateCommand();
			da = new System.Data.OleDb.OleDbDataAdapter();
			ds = new System.Data.DataSet();
			tblname="F_CROPST";
			// OleDb binds the ? placeholders by position and ignores the parameter names, so the
			// order of AddWithValue calls must match the order of the placeholders.
			strsql="SELECT * FROM "+ tblname +" WHERE [SEQUENCE]=?";
			dcmd.CommandText = strsql;
			dcmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			da.SelectCommand = dcmd;

			// Fill creates a table named tblname in ds. The grid reaches it through
			// DefaultViewManager, with DataMember naming that table.
			da.Fill(ds,tblname);
			DataTable dtbl = ds.Tables[tblname];
			listinfo.DataSource = ds.DefaultViewManager;
			listinfo.DataMember = tblname;
			listinfo.RetrieveStructure();
			// The rows already sit in the DataSet, so closing here leaves the grid's data in
			// place.
			conn.Close();
			
			// If no row has this key, the boxes keep whatever text they had. Setting Row to 0
			// makes GetValue read the first match.
			if (listinfo.RowCount>0)
			{
				listinfo.Row=0;
				listinfo.Col=0;
				listvalue.Text=listinfo.GetValue("STAGE").ToString();
				stagenum.Text=listinfo.GetValue("NO").ToString();
			}
		}
		
		void SavebtnClick(object sender, System.EventArgs e)
		{
			// The same key test as in Load picks update or insert.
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
			
			tablename="f_cropst";

            dbutil dbu = new dbutil();
            System.Data.OleDb.OleDbConnection  conn = new System.Data.OleDb.OleDbConnection (dbu.getconnectionstring("selmero", false));
            conn.Open();
            dcomm = conn.CreateCommand();
            dadapter = new System.Data.OleDb.OleDbDataAdapter();
			
			// The three placeholders are bound in the order NO, STAGE, SEQUENCE. All are passed as
			// strings, for example a stage number of "3".
			strsql="update "+tablename+" SET  [NO]=? ,STAGE=? where [SEQUENCE]=?";

			dcomm.CommandText=strsql;
			dcomm.Parameters.AddWithValue("@NO", stagenum.Text);
			dcomm.Parameters.AddWithValue("@STAGE", listvalue.Text);
			dcomm.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			dadapter.UpdateCommand=dcomm;
			// The adapter only holds the command, and ExecuteNonQuery runs it directly. With no
			// handler here, an exception leaves SavebtnClick before Hide is called.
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
			
			tablename="f_cropst";

            dbutil dbu = new dbutil();
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbu.getconnectionstring("selmero", false));
            conn.Open();
			dcomm = conn.CreateCommand();
			dadapter = new System.Data.OleDb.OleDbDataAdapter();
			// The key is fetched before the INSERT is built and is kept in listid, so afterwards
			// listid names the row just written.
			listid.Text=dbu.getnextsequence();
			
			strsql="insert into "+tablename+" ([SEQUENCE],[NO],STAGE) "
			       +" VALUES ( ? ,"
			       +"? ,"
			       +"?)";

			dcomm.CommandText=strsql;
			dcomm.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			dcomm.Parameters.AddWithValue("@NO", stagenum.Text);
			dcomm.Parameters.AddWithValue("@STAGE", listvalue.Text);
			dadapter.InsertCommand=dcomm;
			try
			{
			dadapter.InsertCommand.ExecuteNonQuery();
			}
			
			catch(Exception e)
			{
			   // The error is only shown. The connection is still closed, and SavebtnClick still
			   // closes the form.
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
			// components is not assigned in InitializeComponent, so it stays null and the check
			// skips it.
			if( disposing )
			{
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
			this.listinfo = new Janus.Windows.GridEX.GridEX();
			this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.stagenum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.valuelabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
			this.SuspendLayout();
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(271, 3);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 37;
			this.listinfo.View = Janus.Windows.GridEX.View.CardView;
			this.listinfo.Visible = false;
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(143, 3);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 38;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// stagenum
			// 
			this.stagenum.Location = new System.Drawing.Point(95, 29);
			this.stagenum.Name = "stagenum";
			this.stagenum.Size = new System.Drawing.Size(46, 20);
			this.stagenum.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 13);
			this.label1.TabIndex = 55;
			this.label1.Text = "Stage Number:";
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(95, 58);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(194, 20);
			this.listvalue.TabIndex = 2;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(171, 99);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 4;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.Cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(47, 99);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 3;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.SavebtnClick);
			// 
			// valuelabel
			// 
			this.valuelabel.AutoSize = true;
			this.valuelabel.Location = new System.Drawing.Point(47, 61);
			this.valuelabel.Name = "valuelabel";
			this.valuelabel.Size = new System.Drawing.Size(38, 13);
			this.valuelabel.TabIndex = 51;
			this.valuelabel.Text = "Stage:";
			// 
			// picklist_cropstages
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(297, 135);
			this.Controls.Add(this.stagenum);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listvalue);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.valuelabel);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.listinfo);
			this.Name = "picklist_cropstages";
			this.Text = "Crop Stages...";
			this.Load += new System.EventHandler(this.Picklist_cropstagesLoad);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
