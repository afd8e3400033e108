namespace selmero
{
	partial class contactsfrm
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
			this.contacttype = new Janus.Windows.GridEX.EditControls.EditBox();
			this.contactgrid = new Janus.Windows.GridEX.GridEX();
			this.newvendorbtn = new Janus.Windows.EditControls.UIButton();
			this.newemployeebtn = new Janus.Windows.EditControls.UIButton();
			this.editbtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.contactgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// contacttype: which contacts are listed (employee, vendor, all)
			// 
			this.contacttype.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.contacttype.Location = new System.Drawing.Point(12, 340);
			this.contacttype.Name = "contacttype";
			this.contacttype.Size = new System.Drawing.Size(60, 20);
			this.contacttype.TabStop = false;
			this.contacttype.Visible = false;
			// 
			// contactgrid
			// 
			this.contactgrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.contactgrid.Location = new System.Drawing.Point(12, 12);
			this.contactgrid.Name = "contactgrid";
			this.contactgrid.Size = new System.Drawing.Size(560, 310);
			this.contactgrid.TabIndex = 0;
			// 
			// the buttons along the bottom
			// 
			Janus.Windows.EditControls.UIButton[] buttons = { this.newvendorbtn, this.newemployeebtn, this.editbtn, this.closebtn };
			string[] texts = { "New &Vendor", "New E&mployee", "&Edit", "C&lose" };
			string[] names = { "newvendorbtn", "newemployeebtn", "editbtn", "closebtn" };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
				buttons[i].Location = new System.Drawing.Point(12 + i * 100, 332);
				buttons[i].Name = names[i];
				buttons[i].Size = new System.Drawing.Size(90, 25);
				buttons[i].TabIndex = 1 + i;
				buttons[i].Text = texts[i];
				buttons[i].VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
				this.Controls.Add(buttons[i]);
			}
			this.newvendorbtn.Click += new System.EventHandler(this.newvendorbtn_Click);
			this.newemployeebtn.Click += new System.EventHandler(this.newemployeebtn_Click);
			this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// contactsfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 367);
			this.Controls.Add(this.contacttype);
			this.Controls.Add(this.contactgrid);
			this.Name = "contactsfrm";
			this.Text = "Contact Manager";
			this.Load += new System.EventHandler(this.contactsfrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.contactgrid)).EndInit();
			this.ResumeLayout(false);
		}

		private Janus.Windows.GridEX.EditControls.EditBox contacttype;
		private Janus.Windows.GridEX.GridEX contactgrid;
		private Janus.Windows.EditControls.UIButton newvendorbtn;
		private Janus.Windows.EditControls.UIButton newemployeebtn;
		private Janus.Windows.EditControls.UIButton editbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
