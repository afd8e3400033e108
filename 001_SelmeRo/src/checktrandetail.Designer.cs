namespace selmero
{
	partial class checktrandetail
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
			this.message = new System.Windows.Forms.Label();
			this.infobox = new Janus.Windows.GridEX.EditControls.EditBox();
			this.seqlist = new Janus.Windows.GridEX.EditControls.EditBox();
			this.deletebtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// message
			// 
			this.message.AutoSize = true;
			this.message.Location = new System.Drawing.Point(12, 9);
			this.message.Name = "message";
			this.message.TabIndex = 0;
			// 
			// infobox: one line per transaction
			// 
			this.infobox.Location = new System.Drawing.Point(12, 30);
			this.infobox.Multiline = true;
			this.infobox.Name = "infobox";
			this.infobox.ReadOnly = true;
			this.infobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.infobox.Size = new System.Drawing.Size(400, 200);
			this.infobox.TabIndex = 1;
			// 
			// seqlist: their TRANMSTR SEQUENCEs, quoted and separated by commas
			// 
			this.seqlist.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.seqlist.Location = new System.Drawing.Point(12, 240);
			this.seqlist.Name = "seqlist";
			this.seqlist.Size = new System.Drawing.Size(60, 20);
			this.seqlist.TabStop = false;
			this.seqlist.Visible = false;
			// 
			// deletebtn
			// 
			this.deletebtn.Location = new System.Drawing.Point(222, 238);
			this.deletebtn.Name = "deletebtn";
			this.deletebtn.Size = new System.Drawing.Size(120, 26);
			this.deletebtn.TabIndex = 2;
			this.deletebtn.Text = "&Delete Transactions";
			this.deletebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
			// 
			// closebtn
			// 
			this.closebtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closebtn.Location = new System.Drawing.Point(348, 238);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(64, 26);
			this.closebtn.TabIndex = 3;
			this.closebtn.Text = "&Close";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// checktrandetail
			// 
			this.CancelButton = this.closebtn;
			this.ClientSize = new System.Drawing.Size(424, 276);
			this.Controls.Add(this.message);
			this.Controls.Add(this.infobox);
			this.Controls.Add(this.seqlist);
			this.Controls.Add(this.deletebtn);
			this.Controls.Add(this.closebtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "checktrandetail";
			this.Text = "Check Transactions";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label message;
		private Janus.Windows.GridEX.EditControls.EditBox infobox;
		private Janus.Windows.GridEX.EditControls.EditBox seqlist;
		private Janus.Windows.EditControls.UIButton deletebtn;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
