namespace selmero
{
	partial class ledgerfrm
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
			this.ledgerid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.dba = new Janus.Windows.GridEX.EditControls.EditBox();
			this.address = new Janus.Windows.GridEX.EditControls.EditBox();
			this.city = new Janus.Windows.GridEX.EditControls.EditBox();
			this.state = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.zip = new Janus.Windows.GridEX.EditControls.EditBox();
			this.telephone = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ssn = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ein = new Janus.Windows.GridEX.EditControls.EditBox();
			this.stein = new Janus.Windows.GridEX.EditControls.EditBox();
			this.paac = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.cashacc = new Janus.Windows.EditControls.UIComboBox();
			this.yeartype = new Janus.Windows.EditControls.UIComboBox();
			this.begdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.dirname = new Janus.Windows.GridEX.EditControls.EditBox();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.state)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.paac)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cashacc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yeartype)).BeginInit();
			this.SuspendLayout();
			// 
			// labels, one beside each box
			// 
			string[] captions = { "Company Name", "Address", "City", "State", "Zip", "Telephone", "SSN", "EIN", "State EIN",
				"Principal Activity", "Accounting Method", "Year Named For", "Year Begins", "Year Ends", "Ledger Name" };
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
			// ledgerid: the SEQUENCE of the ledger being edited; empty for a new ledger
			// 
			this.ledgerid.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.ledgerid.Location = new System.Drawing.Point(12, 418);
			this.ledgerid.Name = "ledgerid";
			this.ledgerid.Size = new System.Drawing.Size(60, 20);
			this.ledgerid.TabStop = false;
			this.ledgerid.Visible = false;
			// 
			// the boxes
			// 
			System.Windows.Forms.Control[] boxes = { this.dba, this.address, this.city, this.state, this.zip, this.telephone, this.ssn, this.ein, this.stein,
				this.paac, this.cashacc, this.yeartype, this.begdate, this.enddate, this.dirname };
			string[] names = { "dba", "address", "city", "state", "zip", "telephone", "ssn", "ein", "stein",
				"paac", "cashacc", "yeartype", "begdate", "enddate", "dirname" };
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Location = new System.Drawing.Point(130, 12 + i * 26);
				boxes[i].Name = names[i];
				boxes[i].Size = new System.Drawing.Size(260, 20);
				boxes[i].TabIndex = i;
			}
			this.dba.MaxLength = 50;
			this.dba.TextChanged += new System.EventHandler(this.dba_TextChanged);
			this.state.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDown;
			this.state.Size = new System.Drawing.Size(80, 20);
			this.zip.Size = new System.Drawing.Size(80, 20);
			this.paac.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			this.cashacc.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.cashacc.Items.Add("Cash", 1);
			this.cashacc.Items.Add("Accrual", 2);
			this.yeartype.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.yeartype.Items.Add("The year it begins in", 1);
			this.yeartype.Items.Add("The year it ends in", 2);
			this.begdate.Size = new System.Drawing.Size(100, 20);
			this.begdate.ValueChanged += new System.EventHandler(this.begdate_ValueChanged);
			this.enddate.Size = new System.Drawing.Size(100, 20);
			this.dirname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.dirname.MaxLength = 30;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(254, 408);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(65, 26);
			this.savebtn.TabIndex = 20;
			this.savebtn.Text = "&Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelbtn.Location = new System.Drawing.Point(325, 408);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(65, 26);
			this.cancelbtn.TabIndex = 21;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// ledgerfrm
			// 
			this.AcceptButton = this.savebtn;
			this.CancelButton = this.cancelbtn;
			this.ClientSize = new System.Drawing.Size(404, 446);
			this.Controls.Add(this.ledgerid);
			this.Controls.AddRange(boxes);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ledgerfrm";
			this.Text = "Ledger";
			this.Load += new System.EventHandler(this.ledgerfrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.state)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.paac)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cashacc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yeartype)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Janus.Windows.GridEX.EditControls.EditBox ledgerid;
		private Janus.Windows.GridEX.EditControls.EditBox dba;
		private Janus.Windows.GridEX.EditControls.EditBox address;
		private Janus.Windows.GridEX.EditControls.EditBox city;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo state;
		private Janus.Windows.GridEX.EditControls.EditBox zip;
		private Janus.Windows.GridEX.EditControls.EditBox telephone;
		private Janus.Windows.GridEX.EditControls.EditBox ssn;
		private Janus.Windows.GridEX.EditControls.EditBox ein;
		private Janus.Windows.GridEX.EditControls.EditBox stein;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo paac;
		private Janus.Windows.EditControls.UIComboBox cashacc;
		private Janus.Windows.EditControls.UIComboBox yeartype;
		private Janus.Windows.CalendarCombo.CalendarCombo begdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.GridEX.EditControls.EditBox dirname;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
	}
}
