/*
 * Edits one name entry in the F_LIST table. The caller puts an existing SEQUENCE key into the
 * hidden listid box before the form loads; Load then reads that row into a hidden card grid and
 * copies its ITEMNAME into the text box. With no key, the box starts empty. Save updates ITEMNAME
 * for that key, or, with no key, takes a new sequence and inserts a row whose ITEMTYPE is 5. Each
 * database step opens and closes its own OleDb connection from the "selmero" connection string,
 * and both buttons end by hiding and disposing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace selmero.CropandField
{
	/// <summary>
	/// Summary description for picklist_insects.
	/// </summary>
	public class picklist_insects : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		/// <summary>
		/// Holds the item name that is read from and written to ITEMNAME.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private System.Windows.Forms.Label valuelabel;
		/// <summary>
		/// Hidden key box: its text is the SEQUENCE of the row being edited, and empty text is what
		/// makes Save insert rather than update.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		/// <summary>
		/// Hidden single-card grid used only to hold the fetched row so its columns can be read
		/// with GetValue.
		/// </summary>
		private Janus.Windows.GridEX.GridEX listinfo;

		public picklist_insects()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			// Nothing is written on cancel, and after Dispose this instance cannot be shown again.
			this.Hide();
			this.Dispose();
		}

		private void picklist_insects_Load(object sender, System.EventArgs e)
		{
			// The key must already be in listid when Load fires, since this is the only point
			// where an existing row is read.
			if(this.listid.Text.Length > 0)
			{
				fillistinfo();
			}
		}

		private void fillistinfo()
		{

			DataSet myDataSet;
			string recname = "";
			string recsql = "";

			// Dropping the old column layout lets RetrieveStructure rebuild the columns from the
			// F_LIST result.
			listinfo.ClearStructure();

			dbutil propdb = new dbutil();

			string proptouse = propdb.getconnectionstring("selmero", false);

			OleDbConnection atcon = new OleDbConnection(proptouse);
			atcon.Open();
			OleDbCommand appdet_cmd= atcon.CreateCommand();

			OleDbDataAdapter appdet_data = new OleDbDataAdapter();

			myDataSet = new DataSet();

			recname = "F_LIST";

			// OleDb binds "?" markers by position, so the order of AddWithValue calls, not the
			// names, decides which value fills each marker.
			recsql = "SELECT * FROM " + recname +  " WHERE [SEQUENCE]=?";
  
 
			appdet_cmd.CommandText= recsql;
			appdet_cmd.Parameters.AddWithValue("?", listid.Text);
			appdet_data.SelectCommand = appdet_cmd;
  
			appdet_data.Fill(myDataSet, recname);
  
			DataTable recTable = myDataSet.Tables[recname];
   			
			// The DataSet's view manager plus DataMember selects the F_LIST table by the same name
			// used in Fill.
			listinfo.DataSource = myDataSet.DefaultViewManager;
			listinfo.DataMember = recname;
			listinfo.RetrieveStructure();

			// The rows are already copied into the DataSet, so the grid keeps them after the
			// connection closes.
			atcon.Close();

			// With no matching row, listvalue keeps whatever text it had. Otherwise Row 0 makes
			// the first match current so GetValue reads from it.
			if(listinfo.RowCount >0 )
			{
				listinfo.Row = 0;
				listinfo.Col = 0; 
				listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();

			}
		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
			// A non-empty key means an existing row, so an edit overwrites it instead of adding a
			// duplicate entry.
			if(this.listid.Text.Length > 0)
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
			string recsql = "";
			string recname = "";
			OleDbCommand recupdatecmd;
			OleDbDataAdapter recupdateda;

			recname = "f_list";

			dbutil propdb = new dbutil();

			string proptouse = propdb.getconnectionstring("selmero", false);

			OleDbConnection acon = new OleDbConnection(proptouse);
			acon.Open();
			recupdatecmd= acon.CreateCommand();

			recupdateda = new OleDbDataAdapter();

 
			// Markers are filled in order: ITEMNAME first, then the SEQUENCE key for the WHERE
			// clause.
			recsql = "update " + recname +" SET  ITEMNAME=? where [SEQUENCE]=?";
  
			recupdatecmd.CommandText= recsql;
			recupdatecmd.Parameters.AddWithValue("?", listvalue.Text);
			recupdatecmd.Parameters.AddWithValue("?", listid.Text);
			recupdateda.UpdateCommand= recupdatecmd;
			// The adapter only carries the command. The statement runs directly here, with no
			// DataTable involved.
			recupdateda.UpdateCommand.ExecuteNonQuery(); 

			acon.Close();

		}

		private void insertrec()
		{
			string recsql = "";
			string recname = "";
			OleDbCommand recupdatecmd;
			OleDbDataAdapter recupdateda;

			recname = "f_list";

			dbutil propdb = new dbutil();

			string proptouse = propdb.getconnectionstring("selmero", false);

			OleDbConnection acon = new OleDbConnection(proptouse);
			acon.Open();
			recupdatecmd= acon.CreateCommand();

			recupdateda = new OleDbDataAdapter();

			// The new key is stored in listid before the insert, so the same text is both the
			// SEQUENCE parameter and the form's key afterwards.
			listid.Text = propdb.getnextsequence();

			// ITEMTYPE is written as the literal 5 inside the SQL, so only two "?" markers are
			// bound.
			recsql = "insert into " + recname + " ([SEQUENCE],ITEMTYPE,ITEMNAME) " + 
				" VALUES (" +
				"  ?" +
				" ,5" +
				" ,?)";
  
			recupdatecmd.CommandText= recsql;
			recupdatecmd.Parameters.AddWithValue("?", listid.Text);
			recupdatecmd.Parameters.AddWithValue("?", listvalue.Text);
			recupdateda.InsertCommand= recupdatecmd;
			// An insert failure is only shown in a message box and not rethrown, so savebtn_Click
			// still hides and disposes the form, and listid keeps the new key.
			try
			{
				recupdateda.InsertCommand.ExecuteNonQuery(); 
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			acon.Close();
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
            this.cancelbtn.Location = new System.Drawing.Point(168, 86);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 34;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(44, 86);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 33;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(12, 50);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(256, 20);
            this.listvalue.TabIndex = 32;
            // 
            // valuelabel
            // 
            this.valuelabel.AutoSize = true;
            this.valuelabel.Location = new System.Drawing.Point(9, 24);
            this.valuelabel.Name = "valuelabel";
            this.valuelabel.Size = new System.Drawing.Size(36, 13);
            this.valuelabel.TabIndex = 31;
            this.valuelabel.Text = "Insect";
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(146, 12);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(283, 12);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.listinfo.Visible = false;
            // 
            // picklist_insects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 127);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.valuelabel);
            this.Name = "picklist_insects";
            this.Text = "Insects...";
            this.Load += new System.EventHandler(this.picklist_insects_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
