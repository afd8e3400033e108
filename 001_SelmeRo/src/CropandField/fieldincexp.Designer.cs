using System;

namespace selmero.CropandField
{
	partial class fieldincexp : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.cropyearlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.reporttypebox = new Janus.Windows.EditControls.UIGroupBox();
			this.analysisrb = new Janus.Windows.EditControls.UIRadioButton();
			this.landlordrb = new Janus.Windows.EditControls.UIRadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.fieldgrid = new Janus.Windows.GridEX.GridEX();
			this.showmysharecb = new Janus.Windows.EditControls.UICheckBox();
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.cropyearlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reporttypebox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldgrid)).BeginInit();
			this.reporttypebox.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Crop Year:";
			// 
			// cropyearlist
			// 
			this.cropyearlist.Location = new System.Drawing.Point(80, 12);
			this.cropyearlist.Name = "cropyearlist";
			this.cropyearlist.Size = new System.Drawing.Size(80, 20);
			this.cropyearlist.TabIndex = 0;
			this.cropyearlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			// 
			// reporttypebox
			// 
			this.reporttypebox.Controls.Add(this.analysisrb);
			this.reporttypebox.Controls.Add(this.landlordrb);
			this.reporttypebox.Location = new System.Drawing.Point(180, 5);
			this.reporttypebox.Name = "reporttypebox";
			this.reporttypebox.Size = new System.Drawing.Size(185, 65);
			this.reporttypebox.TabIndex = 1;
			this.reporttypebox.Text = "Report";
			// 
			// analysisrb
			// 
			this.analysisrb.Location = new System.Drawing.Point(10, 18);
			this.analysisrb.Name = "analysisrb";
			this.analysisrb.Size = new System.Drawing.Size(170, 18);
			this.analysisrb.TabIndex = 2;
			this.analysisrb.Checked = true;
			this.analysisrb.Text = "Income && Expense Analysis";
			// 
			// landlordrb
			// 
			this.landlordrb.Location = new System.Drawing.Point(10, 40);
			this.landlordrb.Name = "landlordrb";
			this.landlordrb.Size = new System.Drawing.Size(170, 18);
			this.landlordrb.TabIndex = 3;
			this.landlordrb.Text = "Landlord Report";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 80);
			this.label2.Name = "label2";
			this.label2.Text = "Fields:";
			// 
			// fieldgrid
			// 
			this.fieldgrid.Location = new System.Drawing.Point(12, 96);
			this.fieldgrid.Name = "fieldgrid";
			this.fieldgrid.Size = new System.Drawing.Size(355, 210);
			this.fieldgrid.TabIndex = 4;
			this.fieldgrid.GroupByBoxVisible = false;
			// 
			// showmysharecb
			// 
			this.showmysharecb.Location = new System.Drawing.Point(12, 313);
			this.showmysharecb.Name = "showmysharecb";
			this.showmysharecb.Size = new System.Drawing.Size(170, 18);
			this.showmysharecb.TabIndex = 5;
			this.showmysharecb.Checked = true;
			this.showmysharecb.Text = "Show my share";
			// 
			// alternatecolors
			// 
			this.alternatecolors.Location = new System.Drawing.Point(190, 313);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(170, 18);
			this.alternatecolors.TabIndex = 6;
			this.alternatecolors.Text = "Alternate Row Colors";
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(90, 342);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(90, 25);
			this.printbtn.TabIndex = 7;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(200, 342);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(90, 25);
			this.closebtn.TabIndex = 8;
			this.closebtn.Text = "&Close";
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// fieldincexp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(380, 380);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cropyearlist);
			this.Controls.Add(this.reporttypebox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.fieldgrid);
			this.Controls.Add(this.showmysharecb);
			this.Controls.Add(this.alternatecolors);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.closebtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fieldincexp";
			this.Text = "Crop/Field Analysis";
			this.Load += new System.EventHandler(this.fieldincexp_Load);
			((System.ComponentModel.ISupportInitialize)(this.cropyearlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reporttypebox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldgrid)).EndInit();
			this.reporttypebox.ResumeLayout(false);
			this.reporttypebox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo cropyearlist;
		private Janus.Windows.EditControls.UIGroupBox reporttypebox;
		private Janus.Windows.EditControls.UIRadioButton analysisrb;
		private Janus.Windows.EditControls.UIRadioButton landlordrb;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.GridEX fieldgrid;
		private Janus.Windows.EditControls.UICheckBox showmysharecb;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
