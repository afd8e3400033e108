namespace selmero
{
	partial class askbackup
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label bulabel;
		private Janus.Windows.EditControls.UICheckBox buautocb;
		private Janus.Windows.EditControls.UICheckBox budontaskcb;
		private System.Windows.Forms.Label budefdirlabel;
		private Janus.Windows.GridEX.EditControls.EditBox budefdir;
		private Janus.Windows.EditControls.UIButton budefdirbtn;
		private Janus.Windows.EditControls.UIButton yesbtn;
		private Janus.Windows.EditControls.UIButton nobtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;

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
			this.bulabel = new System.Windows.Forms.Label();
			this.buautocb = new Janus.Windows.EditControls.UICheckBox();
			this.budontaskcb = new Janus.Windows.EditControls.UICheckBox();
			this.budefdirlabel = new System.Windows.Forms.Label();
			this.budefdir = new Janus.Windows.GridEX.EditControls.EditBox();
			this.budefdirbtn = new Janus.Windows.EditControls.UIButton();
			this.yesbtn = new Janus.Windows.EditControls.UIButton();
			this.nobtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// bulabel
			// 
			this.bulabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.bulabel.Location = new System.Drawing.Point(12, 12);
			this.bulabel.Name = "bulabel";
			this.bulabel.Size = new System.Drawing.Size(316, 20);
			this.bulabel.TabIndex = 0;
			this.bulabel.Text = "Do You Wish To Backup Your Data Now?";
			// 
			// buautocb
			// 
			this.buautocb.Location = new System.Drawing.Point(15, 40);
			this.buautocb.Name = "buautocb";
			this.buautocb.Size = new System.Drawing.Size(313, 18);
			this.buautocb.TabIndex = 1;
			this.buautocb.Text = "Always back up when the program ends, without asking";
			// 
			// budontaskcb
			// 
			this.budontaskcb.Location = new System.Drawing.Point(15, 62);
			this.budontaskcb.Name = "budontaskcb";
			this.budontaskcb.Size = new System.Drawing.Size(313, 18);
			this.budontaskcb.TabIndex = 2;
			this.budontaskcb.Text = "Don't ask me to back up";
			// 
			// budefdirlabel
			// 
			this.budefdirlabel.Location = new System.Drawing.Point(12, 88);
			this.budefdirlabel.Name = "budefdirlabel";
			this.budefdirlabel.Size = new System.Drawing.Size(316, 16);
			this.budefdirlabel.TabIndex = 3;
			this.budefdirlabel.Text = "Backup folder:";
			// 
			// budefdir
			// 
			this.budefdir.Location = new System.Drawing.Point(15, 107);
			this.budefdir.Name = "budefdir";
			this.budefdir.Size = new System.Drawing.Size(228, 20);
			this.budefdir.TabIndex = 4;
			// 
			// budefdirbtn
			// 
			this.budefdirbtn.Location = new System.Drawing.Point(249, 105);
			this.budefdirbtn.Name = "budefdirbtn";
			this.budefdirbtn.Size = new System.Drawing.Size(79, 24);
			this.budefdirbtn.TabIndex = 5;
			this.budefdirbtn.Text = "Browse...";
			this.budefdirbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.budefdirbtn.Click += new System.EventHandler(this.budefdirbtn_Click);
			// 
			// yesbtn
			// 
			this.yesbtn.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.yesbtn.Location = new System.Drawing.Point(79, 140);
			this.yesbtn.Name = "yesbtn";
			this.yesbtn.Size = new System.Drawing.Size(79, 27);
			this.yesbtn.TabIndex = 6;
			this.yesbtn.Text = "Yes";
			this.yesbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.yesbtn.Click += new System.EventHandler(this.yesbtn_Click);
			// 
			// nobtn
			// 
			this.nobtn.DialogResult = System.Windows.Forms.DialogResult.No;
			this.nobtn.Location = new System.Drawing.Point(164, 140);
			this.nobtn.Name = "nobtn";
			this.nobtn.Size = new System.Drawing.Size(79, 27);
			this.nobtn.TabIndex = 7;
			this.nobtn.Text = "No";
			this.nobtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.nobtn.Click += new System.EventHandler(this.nobtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelbtn.Location = new System.Drawing.Point(249, 140);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(79, 27);
			this.cancelbtn.TabIndex = 8;
			this.cancelbtn.Text = "Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// askbackup
			// 
			this.AcceptButton = this.yesbtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelbtn;
			this.ClientSize = new System.Drawing.Size(340, 179);
			this.Controls.Add(this.bulabel);
			this.Controls.Add(this.buautocb);
			this.Controls.Add(this.budontaskcb);
			this.Controls.Add(this.budefdirlabel);
			this.Controls.Add(this.budefdir);
			this.Controls.Add(this.budefdirbtn);
			this.Controls.Add(this.yesbtn);
			this.Controls.Add(this.nobtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "askbackup";
			this.ShowInTaskbar = false;
			this.Text = "Backup";
			this.Load += new System.EventHandler(this.askbackup_Load);
			this.ResumeLayout(false);

		}
	}
}
