namespace selmero.LivestockManager
{
    partial class lsmgr_activities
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
            this.ranchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.herdlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.thelabel = new System.Windows.Forms.Label();
            this.animalgrid = new Janus.Windows.GridEX.GridEX();
            this.breedingbtn = new Janus.Windows.EditControls.UIButton();
            this.treatmentbtn = new Janus.Windows.EditControls.UIButton();
            this.vaccinationbtn = new Janus.Windows.EditControls.UIButton();
            this.statusbtn = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.activitygrid = new Janus.Windows.GridEX.GridEX();
            this.editbtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.ranchlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitygrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ranch:";
            // 
            // ranchlist
            // 
            this.ranchlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.ranchlist.Location = new System.Drawing.Point(60, 9);
            this.ranchlist.Name = "ranchlist";
            this.ranchlist.Size = new System.Drawing.Size(160, 20);
            this.ranchlist.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Herd:";
            // 
            // herdlist
            // 
            this.herdlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.herdlist.Location = new System.Drawing.Point(279, 9);
            this.herdlist.Name = "herdlist";
            this.herdlist.Size = new System.Drawing.Size(160, 20);
            this.herdlist.TabIndex = 3;
            // 
            // thelabel
            // 
            this.thelabel.AutoSize = true;
            this.thelabel.Location = new System.Drawing.Point(12, 40);
            this.thelabel.Name = "thelabel";
            this.thelabel.Size = new System.Drawing.Size(260, 13);
            this.thelabel.TabIndex = 4;
            this.thelabel.Text = "Check the animals, then choose the activity to record:";
            // 
            // animalgrid
            // 
            this.animalgrid.Location = new System.Drawing.Point(12, 58);
            this.animalgrid.Name = "animalgrid";
            this.animalgrid.Size = new System.Drawing.Size(427, 170);
            this.animalgrid.TabIndex = 5;
            // 
            // breedingbtn
            // 
            this.breedingbtn.Location = new System.Drawing.Point(450, 58);
            this.breedingbtn.Name = "breedingbtn";
            this.breedingbtn.Size = new System.Drawing.Size(100, 24);
            this.breedingbtn.TabIndex = 6;
            this.breedingbtn.Text = "&Breeding";
            this.breedingbtn.Click += new System.EventHandler(this.breedingbtn_Click);
            // 
            // treatmentbtn
            // 
            this.treatmentbtn.Location = new System.Drawing.Point(450, 88);
            this.treatmentbtn.Name = "treatmentbtn";
            this.treatmentbtn.Size = new System.Drawing.Size(100, 24);
            this.treatmentbtn.TabIndex = 7;
            this.treatmentbtn.Text = "&Treatment";
            this.treatmentbtn.Click += new System.EventHandler(this.treatmentbtn_Click);
            // 
            // vaccinationbtn
            // 
            this.vaccinationbtn.Location = new System.Drawing.Point(450, 118);
            this.vaccinationbtn.Name = "vaccinationbtn";
            this.vaccinationbtn.Size = new System.Drawing.Size(100, 24);
            this.vaccinationbtn.TabIndex = 8;
            this.vaccinationbtn.Text = "&Vaccination";
            this.vaccinationbtn.Click += new System.EventHandler(this.vaccinationbtn_Click);
            // 
            // statusbtn
            // 
            this.statusbtn.Location = new System.Drawing.Point(450, 148);
            this.statusbtn.Name = "statusbtn";
            this.statusbtn.Size = new System.Drawing.Size(100, 24);
            this.statusbtn.TabIndex = 9;
            this.statusbtn.Text = "&Status Change";
            this.statusbtn.Click += new System.EventHandler(this.statusbtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 238);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Activities of the herd:";
            // 
            // activitygrid
            // 
            this.activitygrid.Location = new System.Drawing.Point(12, 256);
            this.activitygrid.Name = "activitygrid";
            this.activitygrid.Size = new System.Drawing.Size(538, 170);
            this.activitygrid.TabIndex = 11;
            this.activitygrid.SelectionChanged += new System.EventHandler(this.activitygrid_SelectionChanged);
            this.activitygrid.DoubleClick += new System.EventHandler(this.editbtn_Click);
            // 
            // editbtn
            // 
            this.editbtn.Enabled = false;
            this.editbtn.Location = new System.Drawing.Point(388, 436);
            this.editbtn.Name = "editbtn";
            this.editbtn.Size = new System.Drawing.Size(78, 24);
            this.editbtn.TabIndex = 12;
            this.editbtn.Text = "&Edit";
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(472, 436);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(78, 24);
            this.closebtn.TabIndex = 13;
            this.closebtn.Text = "&Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // lsmgr_activities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 470);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ranchlist);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.herdlist);
            this.Controls.Add(this.thelabel);
            this.Controls.Add(this.animalgrid);
            this.Controls.Add(this.breedingbtn);
            this.Controls.Add(this.treatmentbtn);
            this.Controls.Add(this.vaccinationbtn);
            this.Controls.Add(this.statusbtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.activitygrid);
            this.Controls.Add(this.editbtn);
            this.Controls.Add(this.closebtn);
            this.Name = "lsmgr_activities";
            this.Text = "Livestock Activities";
            this.Load += new System.EventHandler(this.lsmgr_activities_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ranchlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activitygrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ranchlist;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo herdlist;
        private System.Windows.Forms.Label thelabel;
        private Janus.Windows.GridEX.GridEX animalgrid;
        private Janus.Windows.EditControls.UIButton breedingbtn;
        private Janus.Windows.EditControls.UIButton treatmentbtn;
        private Janus.Windows.EditControls.UIButton vaccinationbtn;
        private Janus.Windows.EditControls.UIButton statusbtn;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.GridEX activitygrid;
        private Janus.Windows.EditControls.UIButton editbtn;
        private Janus.Windows.EditControls.UIButton closebtn;
    }
}
