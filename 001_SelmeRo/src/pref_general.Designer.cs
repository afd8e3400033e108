namespace selmero
{
    partial class pref_general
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
            Janus.Windows.GridEX.GridEXLayout startuplist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pref_general));
            Janus.Windows.GridEX.GridEXLayout switchlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.startuplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.passwdbox = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.passwd2 = new System.Windows.Forms.TextBox();
            this.passwd1 = new System.Windows.Forms.TextBox();
            this.savebtn = new System.Windows.Forms.Button();
            this.switchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.showmenuicons = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.startuplist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwdbox)).BeginInit();
            this.passwdbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchlist)).BeginInit();
            this.SuspendLayout();
            // 
            // startuplist
            // 
            startuplist_DesignTimeLayout.LayoutString = resources.GetString("startuplist_DesignTimeLayout.LayoutString");
            this.startuplist.DesignTimeLayout = startuplist_DesignTimeLayout;
            this.startuplist.Location = new System.Drawing.Point(22, 25);
            this.startuplist.Name = "startuplist";
            this.startuplist.SelectedIndex = -1;
            this.startuplist.SelectedItem = null;
            this.startuplist.Size = new System.Drawing.Size(159, 20);
            this.startuplist.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Startup Mode:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Require password when switching to:";
            // 
            // passwdbox
            // 
            this.passwdbox.Controls.Add(this.label3);
            this.passwdbox.Controls.Add(this.label4);
            this.passwdbox.Controls.Add(this.passwd2);
            this.passwdbox.Controls.Add(this.passwd1);
            this.passwdbox.Enabled = false;
            this.passwdbox.Location = new System.Drawing.Point(22, 100);
            this.passwdbox.Name = "passwdbox";
            this.passwdbox.Size = new System.Drawing.Size(158, 69);
            this.passwdbox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Confirm:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Password:";
            // 
            // passwd2
            // 
            this.passwd2.Location = new System.Drawing.Point(65, 37);
            this.passwd2.Name = "passwd2";
            this.passwd2.PasswordChar = '*';
            this.passwd2.Size = new System.Drawing.Size(90, 20);
            this.passwd2.TabIndex = 6;
            // 
            // passwd1
            // 
            this.passwd1.Location = new System.Drawing.Point(65, 14);
            this.passwd1.Name = "passwd1";
            this.passwd1.PasswordChar = '*';
            this.passwd1.Size = new System.Drawing.Size(90, 20);
            this.passwd1.TabIndex = 5;
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(64, 220);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(61, 22);
            this.savebtn.TabIndex = 9;
            this.savebtn.Text = "Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // switchlist
            // 
            switchlist_DesignTimeLayout.LayoutString = resources.GetString("switchlist_DesignTimeLayout.LayoutString");
            this.switchlist.DesignTimeLayout = switchlist_DesignTimeLayout;
            this.switchlist.Location = new System.Drawing.Point(22, 83);
            this.switchlist.Name = "switchlist";
            this.switchlist.SelectedIndex = -1;
            this.switchlist.SelectedItem = null;
            this.switchlist.Size = new System.Drawing.Size(159, 20);
            this.switchlist.TabIndex = 10;
            this.switchlist.ValueChanged += new System.EventHandler(this.switchlist_ValueChanged);
            // 
            // showmenuicons
            // 
            this.showmenuicons.Enabled = false;
            this.showmenuicons.Location = new System.Drawing.Point(8, 187);
            this.showmenuicons.Name = "showmenuicons";
            this.showmenuicons.Size = new System.Drawing.Size(149, 15);
            this.showmenuicons.TabIndex = 15;
            this.showmenuicons.Text = "Show Menu Icons";
            // 
            // pref_general
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(195, 252);
            this.Controls.Add(this.showmenuicons);
            this.Controls.Add(this.switchlist);
            this.Controls.Add(this.passwdbox);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.startuplist);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pref_general";
            this.Text = "General Preferences";
            this.Load += new System.EventHandler(this.pref_general_Load);
            ((System.ComponentModel.ISupportInitialize)(this.startuplist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwdbox)).EndInit();
            this.passwdbox.ResumeLayout(false);
            this.passwdbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo startuplist;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIGroupBox passwdbox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox passwd2;
        private System.Windows.Forms.TextBox passwd1;
        private System.Windows.Forms.Button savebtn;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo switchlist;
        private Janus.Windows.EditControls.UICheckBox showmenuicons;

    }
}
