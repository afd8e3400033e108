namespace selmero
{
	partial class pref_banks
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
			this.bankgrid = new Janus.Windows.GridEX.GridEX();
			this.bankbox = new Janus.Windows.EditControls.UIGroupBox();
			this.name = new Janus.Windows.GridEX.EditControls.EditBox();
			this.routingnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.addr1 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.addr2 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.city = new Janus.Windows.GridEX.EditControls.EditBox();
			this.state = new Janus.Windows.GridEX.EditControls.EditBox();
			this.zip = new Janus.Windows.GridEX.EditControls.EditBox();
			this.phone = new Janus.Windows.GridEX.EditControls.EditBox();
			this.URL = new Janus.Windows.GridEX.EditControls.EditBox();
			this.bankid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.newbtn = new Janus.Windows.EditControls.UIButton();
			this.editbtn = new Janus.Windows.EditControls.UIButton();
			this.deletebtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.bankgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bankbox)).BeginInit();
			this.bankbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// bankgrid
			// 
			this.bankgrid.Location = new System.Drawing.Point(12, 12);
			this.bankgrid.Name = "bankgrid";
			this.bankgrid.Size = new System.Drawing.Size(360, 150);
			this.bankgrid.TabIndex = 0;
			// 
			// the boxes of bankbox, each under a label
			// 
			string[] captions = { "Institution", "Routing Number", "Address", "", "City", "State", "Zip", "Telephone", "Web Address" };
			Janus.Windows.GridEX.EditControls.EditBox[] boxes = { this.name, this.routingnum, this.addr1, this.addr2, this.city, this.state, this.zip, this.phone, this.URL };
			string[] names = { "name", "routingnum", "addr1", "addr2", "city", "state", "zip", "phone", "URL" };
			int[] widths = { 220, 90, 220, 220, 140, 40, 70, 100, 220 };
			for (int i = 0; i < boxes.Length; i++)
			{
				System.Windows.Forms.Label label = new System.Windows.Forms.Label();
				label.AutoSize = true;
				label.Location = new System.Drawing.Point(8, 22 + i * 24);
				label.Name = "label" + (i + 1);
				label.Text = captions[i];
				this.bankbox.Controls.Add(label);
				boxes[i].Location = new System.Drawing.Point(100, 19 + i * 24);
				boxes[i].Name = names[i];
				boxes[i].Size = new System.Drawing.Size(widths[i], 20);
				boxes[i].TabIndex = i;
				this.bankbox.Controls.Add(boxes[i]);
			}
			this.routingnum.MaxLength = 9;
			this.state.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.state.MaxLength = 2;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(100, 238);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(60, 25);
			this.savebtn.TabIndex = 9;
			this.savebtn.Text = "&Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(170, 238);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(60, 25);
			this.cancelbtn.TabIndex = 10;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// bankbox
			// 
			this.bankbox.Controls.Add(this.savebtn);
			this.bankbox.Controls.Add(this.cancelbtn);
			this.bankbox.Location = new System.Drawing.Point(12, 200);
			this.bankbox.Name = "bankbox";
			this.bankbox.Size = new System.Drawing.Size(360, 272);
			this.bankbox.TabIndex = 5;
			this.bankbox.Text = "Institution";
			// 
			// bankid: the SEQUENCE of the bank being edited; empty for a new one
			// 
			this.bankid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.bankid.Location = new System.Drawing.Point(280, 170);
			this.bankid.Name = "bankid";
			this.bankid.Size = new System.Drawing.Size(90, 20);
			this.bankid.TabStop = false;
			this.bankid.Visible = false;
			// 
			// newbtn, editbtn, deletebtn, closebtn
			// 
			Janus.Windows.EditControls.UIButton[] buttons = { this.newbtn, this.editbtn, this.deletebtn, this.closebtn };
			string[] texts = { "&New", "&Edit", "&Delete", "C&lose" };
			string[] buttonnames = { "newbtn", "editbtn", "deletebtn", "closebtn" };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Location = new System.Drawing.Point(12 + i * 70, 168);
				buttons[i].Name = buttonnames[i];
				buttons[i].Size = new System.Drawing.Size(60, 25);
				buttons[i].TabIndex = 1 + i;
				buttons[i].Text = texts[i];
				buttons[i].VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
				this.Controls.Add(buttons[i]);
			}
			this.newbtn.Click += new System.EventHandler(this.newbtn_Click);
			this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
			this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// pref_banks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 484);
			this.Controls.Add(this.bankgrid);
			this.Controls.Add(this.bankbox);
			this.Controls.Add(this.bankid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "pref_banks";
			this.Text = "Financial Institutions";
			this.Load += new System.EventHandler(this.pref_banks_Load);
			((System.ComponentModel.ISupportInitialize)(this.bankgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bankbox)).EndInit();
			this.bankbox.ResumeLayout(false);
			this.bankbox.PerformLayout();
			this.ResumeLayout(false);
		}

		private Janus.Windows.GridEX.GridEX bankgrid;
		private Janus.Windows.EditControls.UIGroupBox bankbox;
		private Janus.Windows.GridEX.EditControls.EditBox name;
		private Janus.Windows.GridEX.EditControls.EditBox routingnum;
		private Janus.Windows.GridEX.EditControls.EditBox addr1;
		private Janus.Windows.GridEX.EditControls.EditBox addr2;
		private Janus.Windows.GridEX.EditControls.EditBox city;
		private Janus.Windows.GridEX.EditControls.EditBox state;
		private Janus.Windows.GridEX.EditControls.EditBox zip;
		private Janus.Windows.GridEX.EditControls.EditBox phone;
		private Janus.Windows.GridEX.EditControls.EditBox URL;
		private Janus.Windows.GridEX.EditControls.EditBox bankid;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton newbtn;
		private Janus.Windows.EditControls.UIButton editbtn;
		private Janus.Windows.EditControls.UIButton deletebtn;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
