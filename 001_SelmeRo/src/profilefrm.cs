/*
 * Creates a new profile from a typed name. Save stays disabled until the name box has text. On
 * save, the data folder is always built as the default data path plus Profiles and the name,
 * whatever the hidden folder box holds. The code then rejects duplicate names and creates the
 * folder and its data file when they are missing. Finally it registers the profile and closes the
 * dialog. The browse controls are hidden, so the typed name alone decides the location.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SQLite;
using dbAutoTrack.DataReports;

namespace selmero
{
	public class profilefrm : System.Windows.Forms.Form
	{
		private Janus.Windows.GridEX.EditControls.EditBox profilename;
		private Janus.Windows.GridEX.EditControls.EditBox datapath;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.EditControls.UIButton browsebtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private System.ComponentModel.IContainer components;
		
		public profilefrm()
		{
			InitializeComponent();
			// Wired here rather than in InitializeComponent, so a click on the empty folder box
			// opens the browser.
			datapath.Click+=new System.EventHandler(datapath_Click);
		}
		
		private void datapath_Click(object sender, System.EventArgs e)
		{
			if(datapath.Text.Length==0) {
				browsebtn_Click(null,null);
			}
		}

		private void label2_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void browsebtn_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.FolderBrowserDialog folderb = new System.Windows.Forms.FolderBrowserDialog();
                        folderb.Description = "Choose a data location...";
                        if (folderb.ShowDialog(System.Windows.Forms.Form.ActiveForm) == System.Windows.Forms.DialogResult.OK) {
                            
							// SelmeRo8 is appended to the chosen folder, and Save is enabled only
							// when both the name and this path are non-empty.
							datapath.Text=folderb.SelectedPath + @"\SelmeRo8";
							if(profilename.Text.Length>0 && datapath.Text.Length>0) {
								savebtn.Enabled=true;
							} else {
								savebtn.Enabled=false;
							}
					}
		
		}
		
		private void profilefrm_Load(object sender, System.EventArgs e)
		{
			// Starts disabled so an empty name can never be saved.
			savebtn.Enabled=false;
		
		}
		
		private void profilename_TextChanged(object sender, System.EventArgs e)
		{
		
			if(profilename.Text.Length>0 ) {
								savebtn.Enabled=true;
							} else {
								savebtn.Enabled=false;
							}
		}
		
		private void datapath_TextChanged(object sender, System.EventArgs e)
		{
		
		}
		
		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			// The form is shown with ShowDialog, so disposing it ends the modal call and lets the
			// caller reload its grid.
			Hide();
			Dispose();
		
		}
		
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();
			// Overwrites any browsed path; for a name "SHOP" the folder becomes the default data
			// path followed by \Profiles\SHOP.
			datapath.Text=@db.getdatapath("DEFAULT") + @"\Profiles\" + profilename.Text;

			if(db.profileexists(profilename.Text)) {
				System.Windows.Forms.MessageBox.Show("Profile Name Already Exists!","Problem Occurred...");
				// Clearing the name raises TextChanged, which disables Save until a new name is
				// typed.
				profilename.Text="";
				profilename.Focus();
				return;
			}



			//---------- First Create profile directory and data file-----

			if(!Directory.Exists(datapath.Text)) {
				try {
					Directory.CreateDirectory(datapath.Text);
				} catch (Exception) {
					// Creating the folder can fail, for example when the name contains characters
					// not allowed in a path, so the save stops before any entry is written.
					System.Windows.Forms.MessageBox.Show("The profile could not be created, try changing the Name","Problem");
					return;
				}
			}


			// A folder that already holds SelmeRo.edb is reused without creating a new data file.
			if(!File.Exists(datapath.Text + @"\SelmeRo.edb")) 
			{
			db.createprofiledir(datapath.Text);
			}

			//--Then insert profile name and location into the jaldanix.edb's Profiles table------
			if(db.createprofileentry(profilename.Text,datapath.Text)) {
			  db.cleanledgerlist();
			  Hide();
			  Dispose();
			}  else {
					System.Windows.Forms.MessageBox.Show("Profile Could Not Be Created");

			}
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
		private void InitializeComponent()
		{
			this.profilename = new Janus.Windows.GridEX.EditControls.EditBox();
			this.datapath = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.browsebtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// profilename
			// 
			this.profilename.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.profilename.Location = new System.Drawing.Point(84, 19);
			this.profilename.MaxLength = 45;
			this.profilename.Name = "profilename";
			this.profilename.Size = new System.Drawing.Size(126, 20);
			this.profilename.TabIndex = 0;
			this.profilename.TextChanged += new System.EventHandler(this.profilename_TextChanged);
			// 
			// datapath
			// 
			this.datapath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.datapath.Location = new System.Drawing.Point(84, 47);
			this.datapath.Name = "datapath";
			this.datapath.ReadOnly = true;
			this.datapath.Size = new System.Drawing.Size(233, 20);
			this.datapath.TabIndex = 1;
			this.datapath.Visible = false;
			this.datapath.TextChanged += new System.EventHandler(this.datapath_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Profile Name:";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Data Folder:";
			this.label2.Visible = false;
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// browsebtn
			// 
			this.browsebtn.Location = new System.Drawing.Point(329, 47);
			this.browsebtn.Name = "browsebtn";
			this.browsebtn.Size = new System.Drawing.Size(49, 20);
			this.browsebtn.TabIndex = 4;
			this.browsebtn.Text = "Browse";
			this.browsebtn.Visible = false;
			this.browsebtn.Click += new System.EventHandler(this.browsebtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(216, 16);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(51, 23);
			this.savebtn.TabIndex = 5;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(277, 16);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(51, 23);
			this.cancelbtn.TabIndex = 6;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// profilefrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(335, 53);
			this.ControlBox = false;
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.browsebtn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.datapath);
			this.Controls.Add(this.profilename);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "profilefrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Profile...";
			this.Load += new System.EventHandler(this.profilefrm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
