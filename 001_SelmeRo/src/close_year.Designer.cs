namespace selmero
{
	partial class close_year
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
			this.closemsg = new System.Windows.Forms.Label();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// closemsg
			// 
			this.closemsg.Location = new System.Drawing.Point(12, 12);
			this.closemsg.Name = "closemsg";
			this.closemsg.Size = new System.Drawing.Size(360, 90);
			this.closemsg.TabIndex = 0;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(206, 110);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(80, 26);
			this.closebtn.TabIndex = 1;
			this.closebtn.Text = "C&lose Year";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelbtn.Location = new System.Drawing.Point(292, 110);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(80, 26);
			this.cancelbtn.TabIndex = 2;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// close_year
			// 
			this.CancelButton = this.cancelbtn;
			this.ClientSize = new System.Drawing.Size(384, 148);
			this.Controls.Add(this.closemsg);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "close_year";
			this.Text = "Close Year";
			this.Load += new System.EventHandler(this.close_year_Load);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label closemsg;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
	}
}
