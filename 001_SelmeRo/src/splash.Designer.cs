namespace selmero
{
	partial class splash
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label versionlabel;
		private System.Windows.Forms.Label licenselabel;
		private System.Windows.Forms.Label statuslabel;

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
			this.versionlabel = new System.Windows.Forms.Label();
			this.licenselabel = new System.Windows.Forms.Label();
			this.statuslabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// versionlabel
			// 
			this.versionlabel.BackColor = System.Drawing.Color.Transparent;
			this.versionlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.versionlabel.Location = new System.Drawing.Point(12, 230);
			this.versionlabel.Name = "versionlabel";
			this.versionlabel.Size = new System.Drawing.Size(476, 20);
			this.versionlabel.TabIndex = 0;
			// 
			// licenselabel
			// 
			this.licenselabel.BackColor = System.Drawing.Color.Transparent;
			this.licenselabel.Location = new System.Drawing.Point(12, 252);
			this.licenselabel.Name = "licenselabel";
			this.licenselabel.Size = new System.Drawing.Size(476, 18);
			this.licenselabel.TabIndex = 1;
			// 
			// statuslabel
			// 
			this.statuslabel.BackColor = System.Drawing.Color.Transparent;
			this.statuslabel.Location = new System.Drawing.Point(12, 272);
			this.statuslabel.Name = "statuslabel";
			this.statuslabel.Size = new System.Drawing.Size(476, 18);
			this.statuslabel.TabIndex = 2;
			// 
			// splash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(500, 300);
			this.ControlBox = false;
			this.Controls.Add(this.versionlabel);
			this.Controls.Add(this.licenselabel);
			this.Controls.Add(this.statuslabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SelmeRo";
			this.ResumeLayout(false);

		}
	}
}
