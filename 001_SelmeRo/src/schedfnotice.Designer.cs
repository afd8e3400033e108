namespace selmero
{
	partial class schedfnotice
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
			this.dontshow = new Janus.Windows.EditControls.UICheckBox();
			this.okbtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// message
			// 
			this.message.Location = new System.Drawing.Point(12, 12);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(320, 60);
			// 
			// dontshow
			// 
			this.dontshow.Location = new System.Drawing.Point(12, 78);
			this.dontshow.Name = "dontshow";
			this.dontshow.Size = new System.Drawing.Size(220, 20);
			this.dontshow.TabIndex = 1;
			this.dontshow.Text = "Don't show this message again";
			// 
			// okbtn
			// 
			this.okbtn.Location = new System.Drawing.Point(272, 76);
			this.okbtn.Name = "okbtn";
			this.okbtn.Size = new System.Drawing.Size(60, 25);
			this.okbtn.TabIndex = 0;
			this.okbtn.Text = "&OK";
			this.okbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
			// 
			// schedfnotice
			// 
			this.AcceptButton = this.okbtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(344, 110);
			this.Controls.Add(this.message);
			this.Controls.Add(this.dontshow);
			this.Controls.Add(this.okbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "schedfnotice";
			this.Text = "Notice";
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label message;
		private Janus.Windows.EditControls.UICheckBox dontshow;
		private Janus.Windows.EditControls.UIButton okbtn;
	}
}
