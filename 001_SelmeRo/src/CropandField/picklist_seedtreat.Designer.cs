namespace selmero.CropandField
{
    partial class picklist_seedtreat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Janus.Windows.GridEX.GridEXLayout purchaseUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_seedtreat));
            Janus.Windows.GridEX.GridEXLayout appUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.purchasecostlbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.unitperacrelbl = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.appcostlbl = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.epanum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.purchaseUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.appUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.purchasecostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.rateseedunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.recbox = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recbox)).BeginInit();
            this.recbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(342, 209);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(342, 2);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(73, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Seed Treatment:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(88, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "EPA Number:";
            // 
            // purchasecostlbl
            // 
            this.purchasecostlbl.AutoSize = true;
            this.purchasecostlbl.BackColor = System.Drawing.Color.Transparent;
            this.purchasecostlbl.Location = new System.Drawing.Point(104, 79);
            this.purchasecostlbl.Name = "purchasecostlbl";
            this.purchasecostlbl.Size = new System.Drawing.Size(55, 13);
            this.purchasecostlbl.TabIndex = 46;
            this.purchasecostlbl.Text = "Cost/Cup:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(23, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 45;
            this.label4.Text = "Purchase U/M (Oz,Gal,Lb):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(101, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Cost/Acre:";
            // 
            // unitperacrelbl
            // 
            this.unitperacrelbl.AutoSize = true;
            this.unitperacrelbl.BackColor = System.Drawing.Color.Transparent;
            this.unitperacrelbl.ForeColor = System.Drawing.Color.Black;
            this.unitperacrelbl.Location = new System.Drawing.Point(103, 137);
            this.unitperacrelbl.Name = "unitperacrelbl";
            this.unitperacrelbl.Size = new System.Drawing.Size(56, 13);
            this.unitperacrelbl.TabIndex = 47;
            this.unitperacrelbl.Text = "Cup/Acre:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(16, 98);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 13);
            this.label9.TabIndex = 49;
            this.label9.Text = "Application U/M (Oz,Gal,Lb):";
            // 
            // appcostlbl
            // 
            this.appcostlbl.AutoSize = true;
            this.appcostlbl.BackColor = System.Drawing.Color.Transparent;
            this.appcostlbl.Location = new System.Drawing.Point(104, 117);
            this.appcostlbl.Name = "appcostlbl";
            this.appcostlbl.Size = new System.Drawing.Size(55, 13);
            this.appcostlbl.TabIndex = 50;
            this.appcostlbl.Text = "Cost/Cup:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(60, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 51;
            this.label7.Text = "Rate/Seeding Unit:";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(198, 196);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 10;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(74, 196);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 9;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(162, 17);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(146, 20);
            this.listvalue.TabIndex = 0;
            // 
            // epanum
            // 
            this.epanum.Location = new System.Drawing.Point(162, 36);
            this.epanum.Name = "epanum";
            this.epanum.Size = new System.Drawing.Size(146, 20);
            this.epanum.TabIndex = 1;
            // 
            // purchaseUM
            // 
            this.purchaseUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            purchaseUM_DesignTimeLayout.LayoutString = resources.GetString("purchaseUM_DesignTimeLayout.LayoutString");
            this.purchaseUM.DesignTimeLayout = purchaseUM_DesignTimeLayout;
            this.purchaseUM.Location = new System.Drawing.Point(162, 55);
            this.purchaseUM.Name = "purchaseUM";
            this.purchaseUM.SelectedIndex = -1;
            this.purchaseUM.SelectedItem = null;
            this.purchaseUM.Size = new System.Drawing.Size(60, 20);
            this.purchaseUM.TabIndex = 2;
            this.purchaseUM.ValueChanged += new System.EventHandler(this.purchaseUM_ValueChanged);
            // 
            // appUM
            // 
            this.appUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            appUM_DesignTimeLayout.LayoutString = resources.GetString("appUM_DesignTimeLayout.LayoutString");
            this.appUM.DesignTimeLayout = appUM_DesignTimeLayout;
            this.appUM.Location = new System.Drawing.Point(162, 95);
            this.appUM.Name = "appUM";
            this.appUM.SelectedIndex = -1;
            this.appUM.SelectedItem = null;
            this.appUM.Size = new System.Drawing.Size(60, 20);
            this.appUM.TabIndex = 4;
            this.appUM.ValueChanged += new System.EventHandler(this.appUM_ValueChanged);
            // 
            // purchasecostperunit
            // 
            this.purchasecostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchasecostperunit.FormatString = "N4";
            this.purchasecostperunit.Location = new System.Drawing.Point(162, 75);
            this.purchasecostperunit.Name = "purchasecostperunit";
            this.purchasecostperunit.Size = new System.Drawing.Size(60, 20);
            this.purchasecostperunit.TabIndex = 3;
            this.purchasecostperunit.Text = "0.0000";
            this.purchasecostperunit.Value = 0;
            this.purchasecostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.purchasecostperunit.Click += new System.EventHandler(this.purchasecostcup_Click);
            // 
            // appcostperunit
            // 
            this.appcostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appcostperunit.FormatString = "N4";
            this.appcostperunit.Location = new System.Drawing.Point(162, 114);
            this.appcostperunit.Name = "appcostperunit";
            this.appcostperunit.Size = new System.Drawing.Size(60, 20);
            this.appcostperunit.TabIndex = 5;
            this.appcostperunit.Text = "0.0000";
            this.appcostperunit.Value = 0;
            this.appcostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.appcostperunit.Click += new System.EventHandler(this.appcostcup_Click);
            // 
            // unitperacre
            // 
            this.unitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitperacre.FormatString = "N4";
            this.unitperacre.Location = new System.Drawing.Point(162, 134);
            this.unitperacre.Name = "unitperacre";
            this.unitperacre.Size = new System.Drawing.Size(103, 20);
            this.unitperacre.TabIndex = 6;
            this.unitperacre.Text = "0.0000";
            this.unitperacre.Value = 0;
            this.unitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.unitperacre.Click += new System.EventHandler(this.numericEditBox1_Click);
            // 
            // costperacre
            // 
            this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costperacre.FormatString = "N4";
            this.costperacre.Location = new System.Drawing.Point(162, 152);
            this.costperacre.Name = "costperacre";
            this.costperacre.Size = new System.Drawing.Size(60, 20);
            this.costperacre.TabIndex = 7;
            this.costperacre.Text = "0.0000";
            this.costperacre.Value = 0;
            this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.costperacre.Click += new System.EventHandler(this.numericEditBox2_Click);
            // 
            // rateseedunit
            // 
            this.rateseedunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rateseedunit.FormatString = "N4";
            this.rateseedunit.Location = new System.Drawing.Point(162, 170);
            this.rateseedunit.Name = "rateseedunit";
            this.rateseedunit.Size = new System.Drawing.Size(60, 20);
            this.rateseedunit.TabIndex = 8;
            this.rateseedunit.Text = "0.0000";
            this.rateseedunit.Value = 0;
            this.rateseedunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.rateseedunit.Click += new System.EventHandler(this.numericEditBox3_Click);
            // 
            // recbox
            // 
            this.recbox.Controls.Add(this.epanum);
            this.recbox.Controls.Add(this.rateseedunit);
            this.recbox.Controls.Add(this.costperacre);
            this.recbox.Controls.Add(this.label1);
            this.recbox.Controls.Add(this.unitperacre);
            this.recbox.Controls.Add(this.label2);
            this.recbox.Controls.Add(this.appcostperunit);
            this.recbox.Controls.Add(this.label4);
            this.recbox.Controls.Add(this.purchasecostperunit);
            this.recbox.Controls.Add(this.purchasecostlbl);
            this.recbox.Controls.Add(this.appUM);
            this.recbox.Controls.Add(this.unitperacrelbl);
            this.recbox.Controls.Add(this.purchaseUM);
            this.recbox.Controls.Add(this.label5);
            this.recbox.Controls.Add(this.label9);
            this.recbox.Controls.Add(this.listvalue);
            this.recbox.Controls.Add(this.appcostlbl);
            this.recbox.Controls.Add(this.cancelbtn);
            this.recbox.Controls.Add(this.label7);
            this.recbox.Controls.Add(this.savebtn);
            this.recbox.Location = new System.Drawing.Point(8, 2);
            this.recbox.Name = "recbox";
            this.recbox.Size = new System.Drawing.Size(333, 227);
            this.recbox.TabIndex = 66;
            // 
            // picklist_seedtreat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 233);
            this.Controls.Add(this.recbox);
            this.Controls.Add(this.listinfo);
            this.Controls.Add(this.listid);
            this.Name = "picklist_seedtreat";
            this.Text = "Seed Treatment...";
            this.Load += new System.EventHandler(this.picklist_seedtreat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recbox)).EndInit();
            this.recbox.ResumeLayout(false);
            this.recbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.EditBox listid;
        private Janus.Windows.GridEX.GridEX listinfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label purchasecostlbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label unitperacrelbl;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label appcostlbl;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private Janus.Windows.GridEX.EditControls.EditBox epanum;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo purchaseUM;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
        private Janus.Windows.GridEX.EditControls.NumericEditBox purchasecostperunit;
        private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
        private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
        private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
        private Janus.Windows.GridEX.EditControls.NumericEditBox rateseedunit;
        private Janus.Windows.EditControls.UIGroupBox recbox;
    }
}
