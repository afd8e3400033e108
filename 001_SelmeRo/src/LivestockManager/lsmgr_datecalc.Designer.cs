namespace selmero.LivestockManager
{
    partial class lsmgr_datecalc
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
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.breedlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.days = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.resultdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.breedlist)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Start Date:";
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(110, 12);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(98, 20);
            this.startdate.TabIndex = 1;
            this.startdate.ValueChanged += new System.EventHandler(this.startdate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Gestation of Breed:";
            // 
            // breedlist
            // 
            this.breedlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.breedlist.Location = new System.Drawing.Point(110, 38);
            this.breedlist.Name = "breedlist";
            this.breedlist.Size = new System.Drawing.Size(140, 20);
            this.breedlist.TabIndex = 3;
            this.breedlist.ValueChanged += new System.EventHandler(this.breedlist_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Days:";
            // 
            // days
            // 
            this.days.Location = new System.Drawing.Point(110, 64);
            this.days.Name = "days";
            this.days.Size = new System.Drawing.Size(60, 20);
            this.days.TabIndex = 5;
            this.days.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            this.days.ValueChanged += new System.EventHandler(this.days_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Date:";
            // 
            // resultdate
            // 
            this.resultdate.DropDownCalendar.Name = "";
            this.resultdate.Enabled = false;
            this.resultdate.Location = new System.Drawing.Point(110, 90);
            this.resultdate.Name = "resultdate";
            this.resultdate.Size = new System.Drawing.Size(98, 20);
            this.resultdate.TabIndex = 7;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(182, 120);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(68, 22);
            this.closebtn.TabIndex = 8;
            this.closebtn.Text = "&Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // lsmgr_datecalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 152);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.startdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.breedlist);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.days);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.resultdate);
            this.Controls.Add(this.closebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "lsmgr_datecalc";
            this.Text = "Date Calculator";
            this.Load += new System.EventHandler(this.lsmgr_datecalc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.breedlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.CalendarCombo.CalendarCombo startdate;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo breedlist;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox days;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.CalendarCombo.CalendarCombo resultdate;
        private Janus.Windows.EditControls.UIButton closebtn;
    }
}
