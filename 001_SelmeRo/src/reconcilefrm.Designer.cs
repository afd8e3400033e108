namespace selmero
{
	partial class reconcilefrm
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
			this.seqlist = new Janus.Windows.GridEX.EditControls.EditBox();
			this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.acctname = new Janus.Windows.GridEX.EditControls.EditBox();
			this.stmtdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.begbal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.deposits = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.withdrawals = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.clearedbal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.stmtbal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.difference = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.reconcilebtn = new Janus.Windows.EditControls.UIButton();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// labels, one beside each box
			// 
			string[] captions = { "Account", "Statement Date", "Beginning Balance", "Cleared Deposits", "Cleared Withdrawals", "Cleared Balance", "Statement Balance", "Difference" };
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
			// seqlist and acctid: the register's checked transactions (quoted SEQUENCEs) and their account
			// 
			this.seqlist.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.seqlist.Location = new System.Drawing.Point(12, 226);
			this.seqlist.Name = "seqlist";
			this.seqlist.Size = new System.Drawing.Size(60, 20);
			this.seqlist.TabStop = false;
			this.seqlist.Visible = false;
			this.acctid.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.acctid.Location = new System.Drawing.Point(78, 226);
			this.acctid.Name = "acctid";
			this.acctid.Size = new System.Drawing.Size(60, 20);
			this.acctid.TabStop = false;
			this.acctid.Visible = false;
			// 
			// the boxes
			// 
			System.Windows.Forms.Control[] boxes = { this.acctname, this.stmtdate, this.begbal, this.deposits, this.withdrawals, this.clearedbal, this.stmtbal, this.difference };
			string[] names = { "acctname", "stmtdate", "begbal", "deposits", "withdrawals", "clearedbal", "stmtbal", "difference" };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Location = new System.Drawing.Point(140, 12 + i * 26);
				boxes[i].Name = names[i];
				boxes[i].Size = new System.Drawing.Size(110, 20);
				boxes[i].TabIndex = i;
				if (boxes[i] is Janus.Windows.GridEX.EditControls.NumericEditBox)
				{
					((Janus.Windows.GridEX.EditControls.NumericEditBox)boxes[i]).FormatString = "C";
					((Janus.Windows.GridEX.EditControls.NumericEditBox)boxes[i]).ReadOnly = boxes[i] != this.stmtbal;
				}
			}
			this.acctname.ReadOnly = true;
			this.acctname.Size = new System.Drawing.Size(230, 20);
			this.stmtbal.ValueChanged += new System.EventHandler(this.stmtbal_ValueChanged);
			// 
			// reconcilebtn
			// 
			this.reconcilebtn.Location = new System.Drawing.Point(140, 220);
			this.reconcilebtn.Name = "reconcilebtn";
			this.reconcilebtn.Size = new System.Drawing.Size(75, 26);
			this.reconcilebtn.TabIndex = 10;
			this.reconcilebtn.Text = "&Reconcile";
			this.reconcilebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.reconcilebtn.Click += new System.EventHandler(this.reconcilebtn_Click);
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(221, 220);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(60, 26);
			this.printbtn.TabIndex = 11;
			this.printbtn.Text = "&Print";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelbtn.Location = new System.Drawing.Point(287, 220);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(60, 26);
			this.cancelbtn.TabIndex = 12;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// reconcilefrm
			// 
			this.CancelButton = this.cancelbtn;
			this.ClientSize = new System.Drawing.Size(384, 258);
			this.Controls.Add(this.seqlist);
			this.Controls.Add(this.acctid);
			this.Controls.AddRange(boxes);
			this.Controls.Add(this.reconcilebtn);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "reconcilefrm";
			this.Text = "Reconcile";
			this.Load += new System.EventHandler(this.reconcilefrm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Janus.Windows.GridEX.EditControls.EditBox seqlist;
		private Janus.Windows.GridEX.EditControls.EditBox acctid;
		private Janus.Windows.GridEX.EditControls.EditBox acctname;
		private Janus.Windows.CalendarCombo.CalendarCombo stmtdate;
		private Janus.Windows.GridEX.EditControls.NumericEditBox begbal;
		private Janus.Windows.GridEX.EditControls.NumericEditBox deposits;
		private Janus.Windows.GridEX.EditControls.NumericEditBox withdrawals;
		private Janus.Windows.GridEX.EditControls.NumericEditBox clearedbal;
		private Janus.Windows.GridEX.EditControls.NumericEditBox stmtbal;
		private Janus.Windows.GridEX.EditControls.NumericEditBox difference;
		private Janus.Windows.EditControls.UIButton reconcilebtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
	}
}
