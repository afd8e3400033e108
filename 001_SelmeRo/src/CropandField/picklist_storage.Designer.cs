namespace selmero.CropandField
{
    partial class picklist_storage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            Janus.Windows.GridEX.GridEXLayout statuslist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_storage));
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            this.statuslist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.descrip = new Janus.Windows.GridEX.EditControls.EditBox();
            this.capacity = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.qty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.shareqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.unitprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statuslist)).BeginInit();
            this.SuspendLayout();
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(264, 149);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(264, 12);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.Card;
            this.listinfo.Visible = false;
            // 
            // statuslist
            // 
            statuslist_DesignTimeLayout.LayoutString = resources.GetString("statuslist_DesignTimeLayout.LayoutString");
            this.statuslist.DesignTimeLayout = statuslist_DesignTimeLayout;
            this.statuslist.Location = new System.Drawing.Point(112, 87);
            this.statuslist.Name = "statuslist";
            this.statuslist.SelectedIndex = -1;
            this.statuslist.SelectedItem = null;
            this.statuslist.Size = new System.Drawing.Size(135, 20);
            this.statuslist.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(74, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 107;
            this.label1.Text = "Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(72, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 108;
            this.label2.Text = "Status:";
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(112, 7);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(146, 20);
            this.listvalue.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 110;
            this.label3.Text = "Description/Location:";
            // 
            // descrip
            // 
            this.descrip.Location = new System.Drawing.Point(112, 33);
            this.descrip.Name = "descrip";
            this.descrip.Size = new System.Drawing.Size(176, 20);
            this.descrip.TabIndex = 1;
            // 
            // capacity
            // 
            this.capacity.FormatString = "N2";
            this.capacity.Location = new System.Drawing.Point(112, 61);
            this.capacity.Name = "capacity";
            this.capacity.Size = new System.Drawing.Size(92, 20);
            this.capacity.TabIndex = 2;
            this.capacity.Text = "0.00";
            this.capacity.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(51, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 127;
            this.label4.Text = "Production:";
            // 
            // qty
            // 
            this.qty.FormatString = "N2";
            this.qty.Location = new System.Drawing.Point(112, 113);
            this.qty.Name = "qty";
            this.qty.Size = new System.Drawing.Size(92, 20);
            this.qty.TabIndex = 4;
            this.qty.Text = "0.00";
            this.qty.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(63, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 129;
            this.label5.Text = "Quantity:";
            // 
            // shareqty
            // 
            this.shareqty.FormatString = "N2";
            this.shareqty.Location = new System.Drawing.Point(112, 139);
            this.shareqty.Name = "shareqty";
            this.shareqty.Size = new System.Drawing.Size(92, 20);
            this.shareqty.TabIndex = 5;
            this.shareqty.Text = "0.00";
            this.shareqty.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 131;
            this.label6.Text = "Share Quantity:";
            // 
            // unitprice
            // 
            this.unitprice.FormatString = "N2";
            this.unitprice.Location = new System.Drawing.Point(112, 165);
            this.unitprice.Name = "unitprice";
            this.unitprice.Size = new System.Drawing.Size(92, 20);
            this.unitprice.TabIndex = 6;
            this.unitprice.Text = "0.00";
            this.unitprice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(56, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 133;
            this.label7.Text = "Unit Price:";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(180, 205);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 8;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(56, 205);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 7;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // picklist_storage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 239);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.unitprice);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.shareqty);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.qty);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.capacity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.descrip);
            this.Controls.Add(this.statuslist);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Name = "picklist_storage";
            this.Text = "Storage";
            this.Load += new System.EventHandler(this.picklist_storage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statuslist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        private Janus.Windows.GridEX.GridEX listinfo;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo statuslist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox descrip;
        private Janus.Windows.GridEX.EditControls.NumericEditBox capacity;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox qty;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox shareqty;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox unitprice;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
    }
}
