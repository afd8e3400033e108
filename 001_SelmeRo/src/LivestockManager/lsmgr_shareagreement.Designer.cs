namespace selmero.LivestockManager
{
    partial class lsmgr_shareagreement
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
            this.labelagreenum = new System.Windows.Forms.Label();
            this.agreenum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.labellistvalue = new System.Windows.Forms.Label();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelagreenum
            // 
            this.labelagreenum.AutoSize = true;
            this.labelagreenum.Location = new System.Drawing.Point(12, 19);
            this.labelagreenum.Name = "labelagreenum";
            this.labelagreenum.TabIndex = 1;
            this.labelagreenum.Text = "Agreement #:";
            // 
            // agreenum
            // 
            this.agreenum.Location = new System.Drawing.Point(110, 16);
            this.agreenum.Name = "agreenum";
            this.agreenum.Size = new System.Drawing.Size(100, 20);
            this.agreenum.TabIndex = 2;
            // 
            // labellistvalue
            // 
            this.labellistvalue.AutoSize = true;
            this.labellistvalue.Location = new System.Drawing.Point(12, 45);
            this.labellistvalue.Name = "labellistvalue";
            this.labellistvalue.TabIndex = 3;
            this.labellistvalue.Text = "Description:";
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(110, 42);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(160, 20);
            this.listvalue.TabIndex = 4;
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(110, 72);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 5;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(182, 72);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 6;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(12, 2);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(60, 20);
            this.listid.TabIndex = 7;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.Location = new System.Drawing.Point(290, 2);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(200, 100);
            this.listinfo.TabIndex = 8;
            this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.listinfo.Visible = false;
            // 
            // lsmgr_shareagreement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 106);
            this.ControlBox = false;
            this.Controls.Add(this.labelagreenum);
            this.Controls.Add(this.agreenum);
            this.Controls.Add(this.labellistvalue);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Name = "lsmgr_shareagreement";
            this.Text = "Share Agreement...";
            this.Load += new System.EventHandler(this.lsmgr_shareagreement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelagreenum;
        private Janus.Windows.GridEX.EditControls.EditBox agreenum;
        private System.Windows.Forms.Label labellistvalue;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        private Janus.Windows.GridEX.GridEX listinfo;
    }
}
