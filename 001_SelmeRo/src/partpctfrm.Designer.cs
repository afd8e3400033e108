namespace selmero
{
	partial class partpctfrm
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
			this.acctgrid = new Janus.Windows.GridEX.GridEX();
			this.pctgrid = new Janus.Windows.GridEX.GridEX();
			this.totallbl = new System.Windows.Forms.Label();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pctgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// acctgrid
			// 
			this.acctgrid.Location = new System.Drawing.Point(12, 12);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(300, 300);
			this.acctgrid.TabIndex = 0;
			// 
			// pctgrid
			// 
			this.pctgrid.Location = new System.Drawing.Point(324, 12);
			this.pctgrid.Name = "pctgrid";
			this.pctgrid.Size = new System.Drawing.Size(250, 250);
			this.pctgrid.TabIndex = 1;
			// 
			// totallbl
			// 
			this.totallbl.AutoSize = true;
			this.totallbl.Location = new System.Drawing.Point(324, 268);
			this.totallbl.Name = "totallbl";
			this.totallbl.Text = "Total:";
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(430, 287);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 2;
			this.savebtn.Text = "&Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(507, 287);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(67, 25);
			this.closebtn.TabIndex = 3;
			this.closebtn.Text = "C&lose";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// partpctfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(586, 324);
			this.Controls.Add(this.acctgrid);
			this.Controls.Add(this.pctgrid);
			this.Controls.Add(this.totallbl);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.closebtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "partpctfrm";
			this.Text = "Partner Percentages";
			this.Load += new System.EventHandler(this.partpctfrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pctgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Janus.Windows.GridEX.GridEX acctgrid;
		private Janus.Windows.GridEX.GridEX pctgrid;
		private System.Windows.Forms.Label totallbl;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
