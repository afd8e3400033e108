namespace selmero
{
    partial class bankdef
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bankdef));
            Janus.Windows.GridEX.GridEXLayout banklist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bankbox = new Janus.Windows.EditControls.UIGroupBox();
            this.addr2 = new System.Windows.Forms.TextBox();
            this.bankid = new System.Windows.Forms.TextBox();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.URL = new System.Windows.Forms.TextBox();
            this.routingnum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.zip = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.state = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.phone = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.city = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.addr1 = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.bankinfo = new Janus.Windows.GridEX.GridEX();
            this.banklist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.acctid = new System.Windows.Forms.TextBox();
            this.fid = new System.Windows.Forms.TextBox();
            this.acctname = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.username = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.showpwd = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bankbox)).BeginInit();
            this.bankbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bankinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banklist)).BeginInit();
            this.SuspendLayout();
            // 
            // bankbox
            // 
            this.bankbox.Controls.Add(this.addr2);
            this.bankbox.Controls.Add(this.label5);
            this.bankbox.Controls.Add(this.zip);
            this.bankbox.Controls.Add(this.label4);
            this.bankbox.Controls.Add(this.state);
            this.bankbox.Controls.Add(this.label2);
            this.bankbox.Controls.Add(this.phone);
            this.bankbox.Controls.Add(this.label14);
            this.bankbox.Controls.Add(this.city);
            this.bankbox.Controls.Add(this.label9);
            this.bankbox.Controls.Add(this.addr1);
            this.bankbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.bankbox.Location = new System.Drawing.Point(2, 171);
            this.bankbox.Name = "bankbox";
            this.bankbox.Size = new System.Drawing.Size(387, 105);
            this.bankbox.TabIndex = 78;
            this.bankbox.Click += new System.EventHandler(this.bankbox_Click);
            // 
            // addr2
            // 
            this.addr2.Location = new System.Drawing.Point(96, 26);
            this.addr2.Name = "addr2";
            this.addr2.Size = new System.Drawing.Size(284, 20);
            this.addr2.TabIndex = 9;
            this.addr2.TextChanged += new System.EventHandler(this.addr2_TextChanged);
            // 
            // bankid
            // 
            this.bankid.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.bankid.Location = new System.Drawing.Point(245, 313);
            this.bankid.Name = "bankid";
            this.bankid.Size = new System.Drawing.Size(63, 20);
            this.bankid.TabIndex = 93;
            this.bankid.TabStop = false;
            this.bankid.Visible = false;
            this.bankid.TextChanged += new System.EventHandler(this.bankid_TextChanged);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(333, 283);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(49, 21);
            this.cancelbtn.TabIndex = 16;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.savebtn.Location = new System.Drawing.Point(265, 283);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(49, 21);
            this.savebtn.TabIndex = 15;
            this.savebtn.Text = "&Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // URL
            // 
            this.URL.Location = new System.Drawing.Point(98, 143);
            this.URL.Name = "URL";
            this.URL.Size = new System.Drawing.Size(284, 20);
            this.URL.TabIndex = 14;
            this.URL.TextChanged += new System.EventHandler(this.URL_TextChanged);
            // 
            // routingnum
            // 
            this.routingnum.Location = new System.Drawing.Point(100, 38);
            this.routingnum.MaxLength = 9;
            this.routingnum.Name = "routingnum";
            this.routingnum.Size = new System.Drawing.Size(65, 20);
            this.routingnum.TabIndex = 6;
            this.routingnum.TextChanged += new System.EventHandler(this.routingnum_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(8, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 88;
            this.label6.Text = "Routing Number";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(290, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 87;
            this.label5.Text = "Zip";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // zip
            // 
            this.zip.Location = new System.Drawing.Point(317, 52);
            this.zip.Name = "zip";
            this.zip.Size = new System.Drawing.Size(63, 20);
            this.zip.TabIndex = 12;
            this.zip.TextChanged += new System.EventHandler(this.zip_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(217, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 85;
            this.label4.Text = "State";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // state
            // 
            this.state.Location = new System.Drawing.Point(251, 52);
            this.state.Name = "state";
            this.state.Size = new System.Drawing.Size(30, 20);
            this.state.TabIndex = 11;
            this.state.TextChanged += new System.EventHandler(this.state_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(22, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 83;
            this.label3.Text = "Web Address";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(33, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 82;
            this.label2.Text = "Telephone";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // phone
            // 
            this.phone.Location = new System.Drawing.Point(96, 78);
            this.phone.Mask = "!(###) 000-0000";
            this.phone.Name = "phone";
            this.phone.Size = new System.Drawing.Size(86, 20);
            this.phone.TabIndex = 13;
            this.phone.Click += new System.EventHandler(this.phone_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(29, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "Bank Name";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(67, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 13);
            this.label14.TabIndex = 78;
            this.label14.Text = "City";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // city
            // 
            this.city.Location = new System.Drawing.Point(96, 52);
            this.city.Name = "city";
            this.city.Size = new System.Drawing.Size(114, 20);
            this.city.TabIndex = 10;
            this.city.TextChanged += new System.EventHandler(this.city_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(45, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 76;
            this.label9.Text = "Address";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // addr1
            // 
            this.addr1.Location = new System.Drawing.Point(96, 0);
            this.addr1.Name = "addr1";
            this.addr1.Size = new System.Drawing.Size(284, 20);
            this.addr1.TabIndex = 8;
            this.addr1.TextChanged += new System.EventHandler(this.addr1_TextChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Go.ico");
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(608, 6);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(49, 21);
            this.closebtn.TabIndex = 79;
            this.closebtn.Text = "C&lose";
            this.closebtn.Visible = false;
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // bankinfo
            // 
            this.bankinfo.CardWidth = 327;
            this.bankinfo.Location = new System.Drawing.Point(389, 77);
            this.bankinfo.Name = "bankinfo";
            this.bankinfo.Size = new System.Drawing.Size(355, 188);
            this.bankinfo.TabIndex = 80;
            this.bankinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.bankinfo.Visible = false;
            // 
            // banklist
            // 
            banklist_DesignTimeLayout.LayoutString = resources.GetString("banklist_DesignTimeLayout.LayoutString");
            this.banklist.DesignTimeLayout = banklist_DesignTimeLayout;
            this.banklist.DisplayMember = "name";
            this.banklist.Location = new System.Drawing.Point(99, 12);
            this.banklist.Name = "banklist";
            this.banklist.SelectedIndex = -1;
            this.banklist.SelectedItem = null;
            this.banklist.Size = new System.Drawing.Size(184, 20);
            this.banklist.TabIndex = 95;
            this.banklist.ValueMember = "fid";
            // 
            // acctid
            // 
            this.acctid.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.acctid.Location = new System.Drawing.Point(322, 313);
            this.acctid.Name = "acctid";
            this.acctid.Size = new System.Drawing.Size(63, 20);
            this.acctid.TabIndex = 96;
            this.acctid.TabStop = false;
            this.acctid.Visible = false;
            // 
            // fid
            // 
            this.fid.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.fid.Location = new System.Drawing.Point(170, 313);
            this.fid.Name = "fid";
            this.fid.Size = new System.Drawing.Size(63, 20);
            this.fid.TabIndex = 97;
            this.fid.TabStop = false;
            this.fid.Visible = false;
            // 
            // acctname
            // 
            this.acctname.Location = new System.Drawing.Point(99, 64);
            this.acctname.MaxLength = 32767;
            this.acctname.Name = "acctname";
            this.acctname.Size = new System.Drawing.Size(65, 20);
            this.acctname.TabIndex = 96;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(4, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 97;
            this.label7.Text = "Account Number";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(99, 116);
            this.password.MaxLength = 32767;
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(113, 20);
            this.password.TabIndex = 100;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(38, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 101;
            this.label8.Text = "Password";
            // 
            // username
            // 
            this.username.Location = new System.Drawing.Point(99, 90);
            this.username.MaxLength = 32767;
            this.username.Name = "username";
            this.username.Size = new System.Drawing.Size(113, 20);
            this.username.TabIndex = 98;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(36, 93);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 99;
            this.label10.Text = "Username";
            // 
            // showpwd
            // 
            this.showpwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showpwd.Location = new System.Drawing.Point(236, 116);
            this.showpwd.Name = "showpwd";
            this.showpwd.Size = new System.Drawing.Size(96, 22);
            this.showpwd.TabIndex = 102;
            this.showpwd.Text = "Show Password";
            this.showpwd.CheckedChanged += new System.EventHandler(this.showpwd_CheckedChanged);
            // 
            // bankdef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 320);
            this.Controls.Add(this.showpwd);
            this.Controls.Add(this.password);
            this.Controls.Add(this.URL);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.fid);
            this.Controls.Add(this.acctname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.acctid);
            this.Controls.Add(this.username);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bankinfo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bankid);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.banklist);
            this.Controls.Add(this.bankbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.routingnum);
            this.Controls.Add(this.label6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bankdef";
            this.Text = "Bank Definition";
            this.Load += new System.EventHandler(this.bankdef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bankbox)).EndInit();
            this.bankbox.ResumeLayout(false);
            this.bankbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bankinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banklist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox bankbox;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private System.Windows.Forms.TextBox URL;
        private System.Windows.Forms.TextBox routingnum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox zip;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox state;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox phone;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox city;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox addr1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox bankid;
        private System.Windows.Forms.TextBox addr2;
        private Janus.Windows.EditControls.UIButton closebtn;
        private Janus.Windows.GridEX.GridEX bankinfo;
        private System.Windows.Forms.TextBox fid;
        private System.Windows.Forms.TextBox acctid;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo banklist;
        private System.Windows.Forms.TextBox acctname;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox username;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UICheckBox showpwd;
    }
}
