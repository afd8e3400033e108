namespace selmero
{
	partial class move_account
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
			this.acctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.toclass = new Janus.Windows.EditControls.UIComboBox();
			this.togroup = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.accttype = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.acctnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.movebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.acctlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toclass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.togroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accttype)).BeginInit();
			this.SuspendLayout();
			// 
			// labels, one beside each box
			// 
			string[] captions = { "Account", "Move To", "Group", "Account Type", "New Account #" };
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
			// the boxes
			// 
			System.Windows.Forms.Control[] boxes = { this.acctlist, this.toclass, this.togroup, this.accttype, this.acctnum };
			string[] names = { "acctlist", "toclass", "togroup", "accttype", "acctnum" };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Location = new System.Drawing.Point(110, 12 + i * 26);
				boxes[i].Name = names[i];
				boxes[i].Size = new System.Drawing.Size(250, 20);
				boxes[i].TabIndex = i;
			}
			this.acctlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			this.acctlist.ValueChanged += new System.EventHandler(this.acctlist_ValueChanged);
			this.toclass.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.toclass.Items.Add("Assets", 1);
			this.toclass.Items.Add("Liabilities", 2);
			this.toclass.Items.Add("Equity", 3);
			this.toclass.Items.Add("Income", 4);
			this.toclass.Items.Add("Expense", 5);
			this.toclass.SelectedIndexChanged += new System.EventHandler(this.toclass_SelectedIndexChanged);
			this.togroup.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			this.accttype.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			this.acctnum.Size = new System.Drawing.Size(80, 20);
			// 
			// movebtn
			// 
			this.movebtn.Location = new System.Drawing.Point(224, 148);
			this.movebtn.Name = "movebtn";
			this.movebtn.Size = new System.Drawing.Size(65, 26);
			this.movebtn.TabIndex = 10;
			this.movebtn.Text = "&Move";
			this.movebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.movebtn.Click += new System.EventHandler(this.movebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelbtn.Location = new System.Drawing.Point(295, 148);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(65, 26);
			this.cancelbtn.TabIndex = 11;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// move_account
			// 
			this.CancelButton = this.cancelbtn;
			this.ClientSize = new System.Drawing.Size(374, 186);
			this.Controls.AddRange(boxes);
			this.Controls.Add(this.movebtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "move_account";
			this.Text = "Move Account";
			this.Load += new System.EventHandler(this.move_account_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toclass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.togroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accttype)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Janus.Windows.GridEX.EditControls.MultiColumnCombo acctlist;
		private Janus.Windows.EditControls.UIComboBox toclass;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo togroup;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo accttype;
		private Janus.Windows.GridEX.EditControls.EditBox acctnum;
		private Janus.Windows.EditControls.UIButton movebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
	}
}
