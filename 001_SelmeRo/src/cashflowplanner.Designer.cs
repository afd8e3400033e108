namespace selmero
{
	partial class cashflowplanner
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
			this.plangrid = new Janus.Windows.GridEX.GridEX();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.plangrid)).BeginInit();
			this.SuspendLayout();
			// 
			// plangrid
			// 
			this.plangrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.plangrid.Location = new System.Drawing.Point(12, 12);
			this.plangrid.Name = "plangrid";
			this.plangrid.Size = new System.Drawing.Size(760, 380);
			this.plangrid.TabIndex = 0;
			// 
			// savebtn
			// 
			this.savebtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.savebtn.Location = new System.Drawing.Point(628, 400);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 1;
			this.savebtn.Text = "&Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// closebtn
			// 
			this.closebtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.closebtn.Location = new System.Drawing.Point(705, 400);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(67, 25);
			this.closebtn.TabIndex = 2;
			this.closebtn.Text = "C&lose";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// cashflowplanner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 435);
			this.Controls.Add(this.plangrid);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.closebtn);
			this.Name = "cashflowplanner";
			this.Text = "Cash Flow Planner";
			this.Load += new System.EventHandler(this.cashflowplanner_Load);
			((System.ComponentModel.ISupportInitialize)(this.plangrid)).EndInit();
			this.ResumeLayout(false);
		}

		private Janus.Windows.GridEX.GridEX plangrid;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
