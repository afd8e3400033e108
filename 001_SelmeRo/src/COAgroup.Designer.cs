namespace selmero
{
	partial class COAgroup
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.typeid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.acctnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.groupname = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// acctid: the SEQUENCE of the group being edited; empty for a new group
			// 
			this.acctid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.acctid.Location = new System.Drawing.Point(12, 90);
			this.acctid.Name = "acctid";
			this.acctid.Size = new System.Drawing.Size(60, 20);
			this.acctid.TabStop = false;
			this.acctid.Visible = false;
			// 
			// typeid: the account type chosen in the chart of accounts
			// 
			this.typeid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.typeid.Location = new System.Drawing.Point(78, 90);
			this.typeid.Name = "typeid";
			this.typeid.Size = new System.Drawing.Size(30, 20);
			this.typeid.TabStop = false;
			this.typeid.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Account Number";
			// 
			// acctnum
			// 
			this.acctnum.Location = new System.Drawing.Point(110, 12);
			this.acctnum.MaxLength = 4;
			this.acctnum.Name = "acctnum";
			this.acctnum.Size = new System.Drawing.Size(60, 20);
			this.acctnum.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Text = "Group Name";
			// 
			// groupname
			// 
			this.groupname.Location = new System.Drawing.Point(110, 38);
			this.groupname.MaxLength = 50;
			this.groupname.Name = "groupname";
			this.groupname.Size = new System.Drawing.Size(200, 20);
			this.groupname.TabIndex = 1;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(110, 70);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(60, 25);
			this.savebtn.TabIndex = 2;
			this.savebtn.Text = "&Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(180, 70);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(60, 25);
			this.cancelbtn.TabIndex = 3;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// COAgroup
			// 
			this.AcceptButton = this.savebtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelbtn;
			this.ClientSize = new System.Drawing.Size(325, 105);
			this.Controls.Add(this.acctid);
			this.Controls.Add(this.typeid);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.acctnum);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.groupname);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "COAgroup";
			this.Text = "Group Account";
			this.Load += new System.EventHandler(this.COAgroup_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Janus.Windows.GridEX.EditControls.EditBox acctid;
		private Janus.Windows.GridEX.EditControls.EditBox typeid;
		private Janus.Windows.GridEX.EditControls.EditBox acctnum;
		private Janus.Windows.GridEX.EditControls.EditBox groupname;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
	}
}
