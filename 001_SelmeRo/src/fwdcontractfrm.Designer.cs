namespace selmero
{
	partial class fwdcontractfrm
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
			this.contractid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.condate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.rep = new Janus.Windows.GridEX.EditControls.EditBox();
			this.elevator = new Janus.Windows.GridEX.EditControls.EditBox();
			this.crop = new Janus.Windows.GridEX.EditControls.EditBox();
			this.bushels = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.totalprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.deliverdate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.deliverybox = new Janus.Windows.EditControls.UIGroupBox();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.deliverybox)).BeginInit();
			this.SuspendLayout();
			// 
			// labels, one beside each box
			// 
			string[] captions = { "Contract ID", "Contract Date", "Representative", "Elevator", "Crop", "Bushels", "Price / Bushel", "Total Price", "Delivery Date" };
			for (int i = 0; i < captions.Length; i++)
			{
				System.Windows.Forms.Label label = new System.Windows.Forms.Label();
				label.AutoSize = true;
				label.Location = new System.Drawing.Point(12, 15 + i * 26);
				label.Name = "label" + (i + 1);
				label.Text = captions[i];
				this.Controls.Add(label);
			}
			// 
			// acctid: the SEQUENCE of the contract's account
			// 
			this.acctid.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.acctid.Location = new System.Drawing.Point(12, 248);
			this.acctid.Name = "acctid";
			this.acctid.Size = new System.Drawing.Size(60, 20);
			this.acctid.TabStop = false;
			this.acctid.Visible = false;
			// 
			// the boxes, shown only
			// 
			System.Windows.Forms.TextBox[] boxes = { this.contractid, this.condate, this.rep, this.elevator, this.crop, this.bushels, this.price, this.totalprice, this.deliverdate };
			string[] names = { "contractid", "condate", "rep", "elevator", "crop", "bushels", "price", "totalprice", "deliverdate" };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Location = new System.Drawing.Point(110, 12 + i * 26);
				boxes[i].Name = names[i];
				boxes[i].ReadOnly = true;
				boxes[i].Size = new System.Drawing.Size(180, 20);
				boxes[i].TabStop = false;
			}
			this.bushels.FormatString = "N2";
			this.price.FormatString = "C";
			this.totalprice.FormatString = "C";
			// 
			// deliverybox
			// 
			this.deliverybox.Location = new System.Drawing.Point(12, 280);
			this.deliverybox.Name = "deliverybox";
			this.deliverybox.Size = new System.Drawing.Size(278, 40);
			this.deliverybox.Text = "Delivery";
			// 
			// closebtn
			// 
			this.closebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.closebtn.Location = new System.Drawing.Point(225, 248);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 26);
			this.closebtn.TabIndex = 0;
			this.closebtn.Text = "&Close";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// fwdcontractfrm
			// 
			this.AcceptButton = this.closebtn;
			this.CancelButton = this.closebtn;
			this.ClientSize = new System.Drawing.Size(302, 286);
			this.Controls.Add(this.acctid);
			this.Controls.AddRange(boxes);
			this.Controls.Add(this.deliverybox);
			this.Controls.Add(this.closebtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fwdcontractfrm";
			this.Text = "Forward Contract";
			this.Load += new System.EventHandler(this.fwdcontractfrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.deliverybox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Janus.Windows.GridEX.EditControls.EditBox acctid;
		private Janus.Windows.GridEX.EditControls.EditBox contractid;
		private Janus.Windows.GridEX.EditControls.EditBox condate;
		private Janus.Windows.GridEX.EditControls.EditBox rep;
		private Janus.Windows.GridEX.EditControls.EditBox elevator;
		private Janus.Windows.GridEX.EditControls.EditBox crop;
		private Janus.Windows.GridEX.EditControls.NumericEditBox bushels;
		private Janus.Windows.GridEX.EditControls.NumericEditBox price;
		private Janus.Windows.GridEX.EditControls.NumericEditBox totalprice;
		private Janus.Windows.GridEX.EditControls.EditBox deliverdate;
		private Janus.Windows.EditControls.UIGroupBox deliverybox;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
