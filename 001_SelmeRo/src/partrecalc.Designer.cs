namespace selmero
{
	partial class partrecalc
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
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.progress = new Janus.Windows.EditControls.UIProgressBar();
			this.recalcbtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Start Date:";
			// 
			// startdate
			// 
			this.startdate.Location = new System.Drawing.Point(90, 12);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(100, 20);
			this.startdate.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Text = "End Date:";
			// 
			// enddate
			// 
			this.enddate.Location = new System.Drawing.Point(90, 38);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(100, 20);
			this.enddate.TabIndex = 1;
			// 
			// progress
			// 
			this.progress.Location = new System.Drawing.Point(12, 68);
			this.progress.Name = "progress";
			this.progress.Size = new System.Drawing.Size(250, 18);
			// 
			// recalcbtn
			// 
			this.recalcbtn.Location = new System.Drawing.Point(90, 96);
			this.recalcbtn.Name = "recalcbtn";
			this.recalcbtn.Size = new System.Drawing.Size(90, 25);
			this.recalcbtn.TabIndex = 2;
			this.recalcbtn.Text = "&Recalculate";
			this.recalcbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.recalcbtn.Click += new System.EventHandler(this.recalcbtn_Click);
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(190, 96);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(72, 25);
			this.closebtn.TabIndex = 3;
			this.closebtn.Text = "C&lose";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// partrecalc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(274, 131);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.recalcbtn);
			this.Controls.Add(this.closebtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "partrecalc";
			this.Text = "Recalculate Partner Amounts";
			this.Load += new System.EventHandler(this.partrecalc_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.EditControls.UIProgressBar progress;
		private Janus.Windows.EditControls.UIButton recalcbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
