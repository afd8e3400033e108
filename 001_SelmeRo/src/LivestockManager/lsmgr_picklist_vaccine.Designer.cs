namespace selmero.LivestockManager
{
    partial class lsmgr_picklist_vaccine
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
            this.labellistvalue = new System.Windows.Forms.Label();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.labelamount = new System.Windows.Forms.Label();
            this.amount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listcode = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // labellistvalue
            // 
            this.labellistvalue.AutoSize = true;
            this.labellistvalue.Location = new System.Drawing.Point(12, 19);
            this.labellistvalue.Name = "labellistvalue";
            this.labellistvalue.TabIndex = 1;
            this.labellistvalue.Text = "Vaccine:";
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(110, 16);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(160, 20);
            this.listvalue.TabIndex = 2;
            // 
            // labelamount
            // 
            this.labelamount.AutoSize = true;
            this.labelamount.Location = new System.Drawing.Point(12, 45);
            this.labelamount.Name = "labelamount";
            this.labelamount.TabIndex = 3;
            this.labelamount.Text = "Cost:";
            // 
            // amount
            // 
            this.amount.Location = new System.Drawing.Point(110, 42);
            this.amount.Name = "amount";
            this.amount.Size = new System.Drawing.Size(60, 20);
            this.amount.TabIndex = 4;
            this.amount.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.amount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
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
            // listname
            // 
            this.listname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listname.Location = new System.Drawing.Point(78, 2);
            this.listname.Name = "listname";
            this.listname.Size = new System.Drawing.Size(60, 20);
            this.listname.TabIndex = 8;
            this.listname.TabStop = false;
            this.listname.Visible = false;
            // 
            // listcode
            // 
            this.listcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listcode.Location = new System.Drawing.Point(144, 2);
            this.listcode.Name = "listcode";
            this.listcode.Size = new System.Drawing.Size(60, 20);
            this.listcode.TabIndex = 9;
            this.listcode.TabStop = false;
            this.listcode.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.Location = new System.Drawing.Point(290, 2);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(200, 100);
            this.listinfo.TabIndex = 10;
            this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.listinfo.Visible = false;
            // 
            // lsmgr_picklist_vaccine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 106);
            this.ControlBox = false;
            this.Controls.Add(this.labellistvalue);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.labelamount);
            this.Controls.Add(this.amount);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listname);
            this.Controls.Add(this.listcode);
            this.Controls.Add(this.listinfo);
            this.Name = "lsmgr_picklist_vaccine";
            this.Text = "Vaccine...";
            this.Load += new System.EventHandler(this.lsmgr_picklist_vaccine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labellistvalue;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private System.Windows.Forms.Label labelamount;
        private Janus.Windows.GridEX.EditControls.NumericEditBox amount;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        private Janus.Windows.GridEX.EditControls.EditBox listname;
        private Janus.Windows.GridEX.EditControls.EditBox listcode;
        private Janus.Windows.GridEX.GridEX listinfo;
    }
}
