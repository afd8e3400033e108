namespace selmero
{
	partial class pref_check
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
			this.label1 = new System.Windows.Forms.Label();
			this.formlist = new Janus.Windows.EditControls.UIComboBox();
			this.prtvendor = new Janus.Windows.EditControls.UICheckBox();
			this.prtnumber = new Janus.Windows.EditControls.UICheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.ptradj = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.formlist)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Check Form";
			// 
			// formlist
			// 
			this.formlist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.formlist.Location = new System.Drawing.Point(110, 12);
			this.formlist.Name = "formlist";
			this.formlist.Size = new System.Drawing.Size(160, 20);
			this.formlist.TabIndex = 0;
			// 
			// prtvendor
			// 
			this.prtvendor.Location = new System.Drawing.Point(110, 40);
			this.prtvendor.Name = "prtvendor";
			this.prtvendor.Size = new System.Drawing.Size(190, 20);
			this.prtvendor.TabIndex = 1;
			this.prtvendor.Text = "Print payee name and address";
			// 
			// prtnumber
			// 
			this.prtnumber.Location = new System.Drawing.Point(110, 62);
			this.prtnumber.Name = "prtnumber";
			this.prtnumber.Size = new System.Drawing.Size(190, 20);
			this.prtnumber.TabIndex = 2;
			this.prtnumber.Text = "Print check number";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 91);
			this.label2.Name = "label2";
			this.label2.Text = "Vertical Adjustment";
			// 
			// ptradj
			// 
			this.ptradj.FormatString = "N0";
			this.ptradj.Location = new System.Drawing.Point(110, 88);
			this.ptradj.Name = "ptradj";
			this.ptradj.Size = new System.Drawing.Size(50, 20);
			this.ptradj.TabIndex = 3;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(110, 120);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(60, 25);
			this.savebtn.TabIndex = 4;
			this.savebtn.Text = "&Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(180, 120);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(60, 25);
			this.cancelbtn.TabIndex = 5;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// pref_check
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(310, 155);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.formlist);
			this.Controls.Add(this.prtvendor);
			this.Controls.Add(this.prtnumber);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ptradj);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.cancelbtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "pref_check";
			this.Text = "Check Setup";
			this.Load += new System.EventHandler(this.pref_check_Load);
			((System.ComponentModel.ISupportInitialize)(this.formlist)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIComboBox formlist;
		private Janus.Windows.EditControls.UICheckBox prtvendor;
		private Janus.Windows.EditControls.UICheckBox prtnumber;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.NumericEditBox ptradj;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
	}
}
