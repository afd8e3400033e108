/*
 * A dialog for listing, adding and deleting profiles and setting profile passwords, plus a startup
 * option to always use the default profile. On load, the option is read from a misc setting and
 * the grid is filled from the PROFILES table. Add and delete each refill the grid afterwards, so
 * it always reflects the table. Delete and Password read the NAME of the grid's current row, which
 * the fill sets to the first row when any exist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;
using System.Data;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SQLite;
using dbAutoTrack.DataReports;

namespace selmero
{
	public class profile_manage : System.Windows.Forms.Form
	{
		private Janus.Windows.GridEX.GridEX profilegrid;
		private System.ComponentModel.IContainer components;
		
		public profile_manage()
		{
			InitializeComponent();
		
		}
		
		private void profile_manage_Load(object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();
			// The comparison ignores case, and any stored value other than "TRUE" leaves the box
			// unchecked.
			if(db.getmiscvalue("ALWAYSDEFPROFILE").ToUpper() == "TRUE") {
				usedefprofile.Checked=true;
			} else {
				usedefprofile.Checked=false;
			}
			
			fillprofilegrid();
		}
		/// <summary>
		/// Opens a new connection on each call, loads NAME and PATH into a fresh DataSet and
		/// rebinds the grid. Column layout is rebuilt each time because RetrieveStructure
		/// regenerates the columns.
		/// </summary>
		private void fillprofilegrid()
		{
			dbutil db = new dbutil();
			
			System.Data.DataSet myDataSet;
			string connStr;
			string mySQL;
			
			connStr=@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + @db.getdatapath("DEFAULT") + @"\jaldanix.edb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
			string TABLE="PROFILES";
			// Rows whose name is DEFAULT in any letter case are filtered out, so the default
			// profile never appears in the list.
			mySQL="select NAME,PATH from " + TABLE + " WHERE UCASE(NAME)<>'DEFAULT' ORDER BY NAME";
			OleDbConnection myConnection = new OleDbConnection(connStr);
			myConnection.Open();
			OleDbCommand myCommand = myConnection.CreateCommand();
			OleDbDataAdapter myOleDbDataAdapter = new OleDbDataAdapter();
			myDataSet=new DataSet();
			myCommand.CommandText=mySQL;
			myOleDbDataAdapter.SelectCommand=myCommand;
			myOleDbDataAdapter.Fill(myDataSet,TABLE);
			DataTable myDataTable=(DataTable) myDataSet.Tables[TABLE];
			
			profilegrid.DataSource=myDataSet.DefaultViewManager;
			profilegrid.DataMember=TABLE;
			profilegrid.RetrieveStructure();
			
			GridEXColumn NameColumn=this.profilegrid.RootTable.Columns["NAME"];
			NameColumn.Visible=true;
			NameColumn.Caption="Profile Name";
			NameColumn.Selectable=false;
			NameColumn.AutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			
			// PATH is still loaded while hidden because the delete handler reads it from the
			// current row through GetValue("PATH").
			GridEXColumn PathColumn=this.profilegrid.RootTable.Columns["PATH"];
			PathColumn.Visible=false;
			PathColumn.Caption="Profile Location";
			PathColumn.Selectable=false;
			PathColumn.AutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			
			myConnection.Close();

			profilegrid.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			profilegrid.GroupByBoxVisible=false;
			
			profilegrid.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			profilegrid.ColumnAutoResize=true;
			profilegrid.SelectionMode=Janus.Windows.GridEX.SelectionMode.SingleSelection;
			profilegrid.GridLines=Janus.Windows.GridEX.GridLines.None;
			profilegrid.AlternatingColors=false;
			profilegrid.HideSelection=Janus.Windows.GridEX.HideSelection.HighlightInactive;	


			profilegrid.AutoSizeColumns();
			
			// Copying the active selection colours keeps the chosen row highlighted the same way
			// when the grid loses focus.
			profilegrid.SelectedInactiveFormatStyle.BackColor=profilegrid.SelectedFormatStyle.BackColor;
			profilegrid.SelectedInactiveFormatStyle.ForeColor=profilegrid.SelectedFormatStyle.ForeColor;
			
			// Making the first row current lets the button handlers read values without the user
			// clicking a row first. With zero rows no row is set, and GetValue("NAME") can return
			// null.
			if(profilegrid.RowCount>0) {
				profilegrid.Row=0;
			}
		
		
		}
		
		private void addbtn_Click(object sender, System.EventArgs e)
		{
		profilefrm frm = new profilefrm();
			frm.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			frm.ShowDialog();
			// The grid is refilled whatever the dialog returned, so a cancelled add just reloads
			// the same rows.
			fillprofilegrid();
		
		}
		
		private void deletebtn_Click(object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();
			// Stops the delete when there is no current row.
			if(profilegrid.GetValue("NAME") == null) { return; }
			string tempstr = db.getprofilevalue(profilegrid.GetValue("NAME").ToString(),"PASSWD");
			// An empty PASSWD or "*" means the profile has no password, so no prompt is shown.
			// Otherwise the delete goes ahead only if the GET dialog returns OK.
			if(tempstr.Length>0 && tempstr !="*") {
				passwd frm = new passwd();
				frm.Controls["setget"].Text="GET";
				frm.Controls["function"].Text="PROFILE";
				frm.Controls["profilename"].Text=profilegrid.GetValue("NAME").ToString();
				frm.Width=225;
				frm.Height=125;
				frm.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
				if(frm.ShowDialog(this) != DialogResult.OK) { return; }
				
			}
			// The password check runs before this name check.
			if(profilegrid.GetValue("NAME").ToString().ToUpper() == "DEFAULT") {
				System.Windows.Forms.MessageBox.Show("You cannot delete the default profile","NOTICE");
				return;
			}
			
			db.removeprofileentry(profilegrid.GetValue("NAME").ToString(), profilegrid.GetValue("PATH").ToString());
			fillprofilegrid();
		
		}
		
		private void passwdbtn_Click(object sender, System.EventArgs e)
		{
			passwd frm = new passwd();
			frm.Controls["setget"].Text="SET";
			frm.Controls["function"].Text="PROFILE";
			frm.Controls["profilename"].Text=profilegrid.GetValue("NAME").ToString();
			frm.Width=225;
			frm.Height=125;
			frm.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			frm.ShowDialog(this);
		
		}
		
		private void usedefprofile_CheckedChanged(object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();
			// Stores "TRUE" or "FALSE", the same uppercase form that the load handler compares
			// against.
			db.setmiscvalue("ALWAYSDEFPROFILE",usedefprofile.Checked.ToString().ToUpper());
		
		}
		
		protected override void Dispose(bool disposing)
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
		private Janus.Windows.EditControls.UIButton deletebtn;
		private Janus.Windows.EditControls.UIButton addbtn;
		private Janus.Windows.EditControls.UIButton passwdbtn;
		private Janus.Windows.EditControls.UICheckBox usedefprofile;
		/// <summary>
		/// The grid's BeginInit and EndInit bracket the property setup. Each button's Click, the
		/// checkbox's CheckedChanged and the form's Load are wired here to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.profilegrid = new Janus.Windows.GridEX.GridEX();
			this.deletebtn = new Janus.Windows.EditControls.UIButton();
			this.addbtn = new Janus.Windows.EditControls.UIButton();
			this.passwdbtn = new Janus.Windows.EditControls.UIButton();
			this.usedefprofile = new Janus.Windows.EditControls.UICheckBox();
			((System.ComponentModel.ISupportInitialize)(this.profilegrid)).BeginInit();
			this.SuspendLayout();
			// 
			// profilegrid
			// 
			this.profilegrid.Location = new System.Drawing.Point(2, 3);
			this.profilegrid.Name = "profilegrid";
			this.profilegrid.Size = new System.Drawing.Size(319, 100);
			this.profilegrid.TabIndex = 0;
			// 
			// deletebtn
			// 
			this.deletebtn.Location = new System.Drawing.Point(102, 115);
			this.deletebtn.Name = "deletebtn";
			this.deletebtn.Size = new System.Drawing.Size(140, 25);
			this.deletebtn.TabIndex = 26;
			this.deletebtn.Text = "Delete Selected Profile";
			this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
			// 
			// addbtn
			// 
			this.addbtn.Location = new System.Drawing.Point(4, 115);
			this.addbtn.Name = "addbtn";
			this.addbtn.Size = new System.Drawing.Size(92, 25);
			this.addbtn.TabIndex = 25;
			this.addbtn.Text = "Add New Profile";
			this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
			// 
			// passwdbtn
			// 
			this.passwdbtn.Location = new System.Drawing.Point(248, 115);
			this.passwdbtn.Name = "passwdbtn";
			this.passwdbtn.Size = new System.Drawing.Size(70, 25);
			this.passwdbtn.TabIndex = 27;
			this.passwdbtn.Text = "Password...";
			this.passwdbtn.Click += new System.EventHandler(this.passwdbtn_Click);
			// 
			// usedefprofile
			// 
			this.usedefprofile.Location = new System.Drawing.Point(12, 146);
			this.usedefprofile.Name = "usedefprofile";
			this.usedefprofile.Size = new System.Drawing.Size(299, 17);
			this.usedefprofile.TabIndex = 28;
			this.usedefprofile.Text = "Always use Default profile on program startup";
			this.usedefprofile.CheckedChanged += new System.EventHandler(this.usedefprofile_CheckedChanged);
			// 
			// profile_manage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(323, 171);
			this.Controls.Add(this.usedefprofile);
			this.Controls.Add(this.passwdbtn);
			this.Controls.Add(this.deletebtn);
			this.Controls.Add(this.addbtn);
			this.Controls.Add(this.profilegrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "profile_manage";
			this.Text = "Manage Profiles";
			this.Load += new System.EventHandler(this.profile_manage_Load);
			((System.ComponentModel.ISupportInitialize)(this.profilegrid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
