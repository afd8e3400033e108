namespace selmero.Reports
{
	partial class rptctl_costctr_tran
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
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			this.ccgrid = new Janus.Windows.GridEX.GridEX();
			((System.ComponentModel.ISupportInitialize)(this.ccgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 9);
			this.label1.Name = "label1";
			this.label1.Text = "Report Period:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(39, 35);
			this.label2.Name = "label2";
			this.label2.Text = "Start Date:";
			// 
			// startdate
			// 
			this.startdate.Location = new System.Drawing.Point(101, 31);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(42, 61);
			this.label3.Name = "label3";
			this.label3.Text = "End Date:";
			// 
			// enddate
			// 
			this.enddate.Location = new System.Drawing.Point(101, 57);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(29, 87);
			this.label4.Name = "label4";
			this.label4.Text = "Report Date:";
			// 
			// rptdate
			// 
			this.rptdate.Location = new System.Drawing.Point(101, 83);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 2;
			// 
			// alternatecolors
			// 
			this.alternatecolors.Location = new System.Drawing.Point(32, 113);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(161, 23);
			this.alternatecolors.TabIndex = 3;
			this.alternatecolors.Text = "Alternate Row Colors";
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(54, 142);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(100, 25);
			this.printbtn.TabIndex = 4;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// ccgrid: the cost centers to report; none checked is all
			// 
			this.ccgrid.Location = new System.Drawing.Point(210, 9);
			this.ccgrid.Name = "ccgrid";
			this.ccgrid.Size = new System.Drawing.Size(200, 158);
			this.ccgrid.TabIndex = 5;
			// 
			// rptctl_costctr_tran
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(422, 179);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.rptdate);
			this.Controls.Add(this.alternatecolors);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.ccgrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "rptctl_costctr_tran";
			this.Text = "Cost Center Allocation...";
			this.Load += new System.EventHandler(this.rptctl_costctr_tran_Load);
			((System.ComponentModel.ISupportInitialize)(this.ccgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.GridEX.GridEX ccgrid;
	}
}
