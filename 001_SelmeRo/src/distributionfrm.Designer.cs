namespace selmero
{
	partial class distributionfrm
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
			this.distmsg = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.trndate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.starttrnnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.yesbtn = new Janus.Windows.EditControls.UIButton();
			this.nobtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// distmsg
			// 
			this.distmsg.Location = new System.Drawing.Point(12, 9);
			this.distmsg.Name = "distmsg";
			this.distmsg.Size = new System.Drawing.Size(300, 32);
			this.distmsg.Text = "This payee's deposits are distributed to its accounts. Enter the distribution checks now?";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 51);
			this.label1.Name = "label1";
			this.label1.Text = "Check Date";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 77);
			this.label2.Name = "label2";
			this.label2.Text = "First Check #";
			// 
			// trndate
			// 
			this.trndate.Location = new System.Drawing.Point(110, 48);
			this.trndate.Name = "trndate";
			this.trndate.Size = new System.Drawing.Size(100, 20);
			this.trndate.TabIndex = 0;
			// 
			// starttrnnum: empty takes the account's next numbers
			// 
			this.starttrnnum.Location = new System.Drawing.Point(110, 74);
			this.starttrnnum.Name = "starttrnnum";
			this.starttrnnum.Size = new System.Drawing.Size(100, 20);
			this.starttrnnum.TabIndex = 1;
			// 
			// yesbtn
			// 
			this.yesbtn.Location = new System.Drawing.Point(166, 106);
			this.yesbtn.Name = "yesbtn";
			this.yesbtn.Size = new System.Drawing.Size(70, 26);
			this.yesbtn.TabIndex = 2;
			this.yesbtn.Text = "&Distribute";
			this.yesbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.yesbtn.Click += new System.EventHandler(this.yesbtn_Click);
			// 
			// nobtn
			// 
			this.nobtn.DialogResult = System.Windows.Forms.DialogResult.No;
			this.nobtn.Location = new System.Drawing.Point(242, 106);
			this.nobtn.Name = "nobtn";
			this.nobtn.Size = new System.Drawing.Size(70, 26);
			this.nobtn.TabIndex = 3;
			this.nobtn.Text = "&No";
			this.nobtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// distributionfrm
			// 
			this.AcceptButton = this.yesbtn;
			this.CancelButton = this.nobtn;
			this.ClientSize = new System.Drawing.Size(324, 144);
			this.Controls.Add(this.distmsg);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.trndate);
			this.Controls.Add(this.starttrnnum);
			this.Controls.Add(this.yesbtn);
			this.Controls.Add(this.nobtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "distributionfrm";
			this.Text = "Distribution";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label distmsg;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.CalendarCombo.CalendarCombo trndate;
		private Janus.Windows.GridEX.EditControls.EditBox starttrnnum;
		private Janus.Windows.EditControls.UIButton yesbtn;
		private Janus.Windows.EditControls.UIButton nobtn;
	}
}
