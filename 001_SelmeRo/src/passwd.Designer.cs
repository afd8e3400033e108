using System;
using System.Drawing;
using System.Windows.Forms;

namespace selmero
{
    public class passwd : Form
    {
        
        static int attempts;

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.EditControls.EditBox setget;
        private System.Windows.Forms.GroupBox setbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.TextBox passwd2;
        private System.Windows.Forms.TextBox passwd1;
        private System.Windows.Forms.GroupBox getbox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.TextBox passwd0;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox currpasswd;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.GroupBox intbox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button gobtn;
        private System.Windows.Forms.TextBox intpasswd;
        private System.Windows.Forms.Button stopbtn;
        private Janus.Windows.GridEX.EditControls.EditBox function;
        private Janus.Windows.GridEX.EditControls.EditBox profilename;

        public passwd()
        {
            InitializeComponent();

        }

        private void passwd_Load(object sender, EventArgs e)
        {
        	         
            string str = "";
            dbutil tsdatabase=new dbutil();
            
            if(function.Text=="LEDGER")
            {
               str=tsdatabase.getmiscvalue("PASSWD");                 
            }
            else
            {
                str = tsdatabase.getprofilevalue(profilename.Text, "PASSWD");
            }
            if (str.Length == 0 || str=="*")
            {
                currpasswd.Enabled = false;
            }
            
            attempts = 0;

            this.Width = 225;
            this.Height = 125;

            getbox.Visible = false;
            setbox.Visible = false;
            intbox.Visible = false;

            if (setget.Text == "GET")
            {
                getbox.Visible = true;
                getbox.Left = 5;
                getbox.Top = 4;
                
            }
            if (setget.Text == "SET")
            {
                setbox.Visible = true;
                setbox.Left = 5;
                setbox.Top = 4;
            }
            if (setget.Text == "INT")
            {
                intbox.Visible=true;
                intbox.Left = 5;
                intbox.Top = 4;
            }
            
        }

        private void savebtn_Click(object sender, System.EventArgs e)
        {
            dbutil tsdatabase = new dbutil();
            crypto cryp=new crypto();
            string tmppasswd="";
            string temppass = "";

            if (function.Text == "LEDGER")
            {
                tmppasswd = tsdatabase.getmiscvalue("PASSWD");
               
            }
            if (function.Text == "PROFILE")
            {
                tmppasswd = tsdatabase.getprofilevalue(profilename.Text, "PASSWD");
            }
            if (tmppasswd.Length > 0 && tmppasswd!="*")
            {
                temppass = cryp.DecryptString(tmppasswd);
                
            }
            if (tmppasswd.Length == 0 || tmppasswd == "*")
            {
                temppass = currpasswd.Text;
            }

            if (passwd1.Text != passwd2.Text || currpasswd.Text != temppass)
            {
                MessageBox.Show("Passwords do not Match", "Problem");
                return;

            }
            if(passwd1.Text.Length==0)
            {
                if (function.Text == "LEDGER")
                {
                    tsdatabase.setmiscvalue("PASSWD", "*");
                }
                if (function.Text == "PROFILE")
                {
                    tsdatabase.setprofilevalue(profilename.Text,"PASSWD", "*");
                }
                   
            }
            else
            {
                if (function.Text == "LEDGER")
                {
                    tsdatabase.setmiscvalue("PASSWD",cryp.EncryptString(passwd1.Text));
                }
                if (function.Text == "PROFILE")
                {
                    tsdatabase.setprofilevalue(profilename.Text, "PASSWD",cryp.EncryptString(passwd1.Text));
                }
                 
            }
            Hide();
            Dispose();
        }

        private void okbtn_Click(object sender, System.EventArgs e)
        {
            attempts++;
            dbutil tsdatabase = new dbutil();
            crypto cryp = new crypto();
            string tmppasswd = "";
            if (function.Text == "LEDGER")
            {
                tmppasswd = tsdatabase.getmiscvalue("PASSWD");
              
            }
            if (function.Text == "PROFILE")
            {
                tmppasswd = tsdatabase.getprofilevalue(profilename.Text,"PASSWD");
            }
            if (function.Text == "SECUREMODULE")
            {
                tmppasswd = tsdatabase.getmiscvalue("SWITCHPASS");
            }
            
            if (tmppasswd.Length > 0 && tmppasswd !="*")
            {
                string temppass = cryp.DecryptString(tmppasswd).ToUpper();
                if (passwd0.Text.ToUpper() != temppass)
                {
                    MessageBox.Show("Incorrect Password", "Problem");
                    passwd0.Text = "";
                    passwd0.Focus();
                    if(attempts> 2)
                    {
                    	Environment.Exit(0);
                    }
                    else
                    {
                        return;
                    }

                }
                DialogResult = DialogResult.OK;
                Hide();
                Dispose();
            }
        }

        private void cancelbtn_Click(object sender, System.EventArgs e)
        {
            Hide();
            Dispose();

        }

        private void currpasswd_TextChanged(object sender, EventArgs e)
        {

        }

        private void gobtn_Click(object sender, EventArgs e)
        {

        }

        private void stopbtn_Click(object sender, EventArgs e)
        {

        }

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
            this.setget = new Janus.Windows.GridEX.EditControls.EditBox();
            this.setbox = new System.Windows.Forms.GroupBox();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.currpasswd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.savebtn = new System.Windows.Forms.Button();
            this.passwd2 = new System.Windows.Forms.TextBox();
            this.passwd1 = new System.Windows.Forms.TextBox();
            this.getbox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.okbtn = new System.Windows.Forms.Button();
            this.passwd0 = new System.Windows.Forms.TextBox();
            this.intbox = new System.Windows.Forms.GroupBox();
            this.stopbtn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.gobtn = new System.Windows.Forms.Button();
            this.intpasswd = new System.Windows.Forms.TextBox();
            this.function = new Janus.Windows.GridEX.EditControls.EditBox();
            this.profilename = new Janus.Windows.GridEX.EditControls.EditBox();
            this.setbox.SuspendLayout();
            this.getbox.SuspendLayout();
            this.intbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // setget
            // 
            this.setget.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.setget.Location = new System.Drawing.Point(157, 116);
            this.setget.Name = "setget";
            this.setget.Size = new System.Drawing.Size(60, 20);
            this.setget.TabIndex = 10;
            this.setget.Visible = false;
            // 
            // setbox
            // 
            this.setbox.Controls.Add(this.cancelbtn);
            this.setbox.Controls.Add(this.label3);
            this.setbox.Controls.Add(this.currpasswd);
            this.setbox.Controls.Add(this.label2);
            this.setbox.Controls.Add(this.label1);
            this.setbox.Controls.Add(this.savebtn);
            this.setbox.Controls.Add(this.passwd2);
            this.setbox.Controls.Add(this.passwd1);
            this.setbox.Location = new System.Drawing.Point(4, 1);
            this.setbox.Name = "setbox";
            this.setbox.Size = new System.Drawing.Size(214, 112);
            this.setbox.TabIndex = 11;
            this.setbox.TabStop = false;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(57, 83);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(61, 22);
            this.cancelbtn.TabIndex = 3;
            this.cancelbtn.Text = "Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Current Password:";
            // 
            // currpasswd
            // 
            this.currpasswd.Location = new System.Drawing.Point(98, 11);
            this.currpasswd.Name = "currpasswd";
            this.currpasswd.PasswordChar = '*';
            this.currpasswd.Size = new System.Drawing.Size(90, 20);
            this.currpasswd.TabIndex = 0;
            this.currpasswd.TextChanged += new System.EventHandler(this.currpasswd_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(54, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Confirm:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "New Password:";
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(125, 83);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(61, 22);
            this.savebtn.TabIndex = 4;
            this.savebtn.Text = "Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // passwd2
            // 
            this.passwd2.Location = new System.Drawing.Point(98, 57);
            this.passwd2.Name = "passwd2";
            this.passwd2.PasswordChar = '*';
            this.passwd2.Size = new System.Drawing.Size(90, 20);
            this.passwd2.TabIndex = 2;
            // 
            // passwd1
            // 
            this.passwd1.Location = new System.Drawing.Point(98, 34);
            this.passwd1.Name = "passwd1";
            this.passwd1.PasswordChar = '*';
            this.passwd1.Size = new System.Drawing.Size(90, 20);
            this.passwd1.TabIndex = 1;
            // 
            // getbox
            // 
            this.getbox.Controls.Add(this.label4);
            this.getbox.Controls.Add(this.okbtn);
            this.getbox.Controls.Add(this.passwd0);
            this.getbox.Location = new System.Drawing.Point(4, 123);
            this.getbox.Name = "getbox";
            this.getbox.Size = new System.Drawing.Size(214, 112);
            this.getbox.TabIndex = 12;
            this.getbox.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Password:";
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(117, 79);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(61, 22);
            this.okbtn.TabIndex = 1;
            this.okbtn.Text = "Ok";
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // passwd0
            // 
            this.passwd0.Location = new System.Drawing.Point(90, 40);
            this.passwd0.Name = "passwd0";
            this.passwd0.PasswordChar = '*';
            this.passwd0.Size = new System.Drawing.Size(90, 20);
            this.passwd0.TabIndex = 0;
            // 
            // intbox
            // 
            this.intbox.Controls.Add(this.stopbtn);
            this.intbox.Controls.Add(this.label5);
            this.intbox.Controls.Add(this.gobtn);
            this.intbox.Controls.Add(this.intpasswd);
            this.intbox.Location = new System.Drawing.Point(224, 1);
            this.intbox.Name = "intbox";
            this.intbox.Size = new System.Drawing.Size(214, 112);
            this.intbox.TabIndex = 13;
            this.intbox.TabStop = false;
            // 
            // stopbtn
            // 
            this.stopbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stopbtn.Location = new System.Drawing.Point(50, 79);
            this.stopbtn.Name = "stopbtn";
            this.stopbtn.Size = new System.Drawing.Size(61, 22);
            this.stopbtn.TabIndex = 4;
            this.stopbtn.Text = "Cancel";
            this.stopbtn.UseVisualStyleBackColor = true;
            this.stopbtn.Click += new System.EventHandler(this.stopbtn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Password:";
            // 
            // gobtn
            // 
            this.gobtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.gobtn.Location = new System.Drawing.Point(117, 79);
            this.gobtn.Name = "gobtn";
            this.gobtn.Size = new System.Drawing.Size(61, 22);
            this.gobtn.TabIndex = 1;
            this.gobtn.Text = "Ok";
            this.gobtn.UseVisualStyleBackColor = true;
            this.gobtn.Click += new System.EventHandler(this.gobtn_Click);
            // 
            // intpasswd
            // 
            this.intpasswd.Location = new System.Drawing.Point(90, 40);
            this.intpasswd.Name = "intpasswd";
            this.intpasswd.PasswordChar = '*';
            this.intpasswd.Size = new System.Drawing.Size(90, 20);
            this.intpasswd.TabIndex = 0;
            // 
            // function
            // 
            this.function.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.function.Location = new System.Drawing.Point(224, 116);
            this.function.Name = "function";
            this.function.Size = new System.Drawing.Size(60, 20);
            this.function.TabIndex = 14;
            this.function.Visible = false;
            // 
            // profilename
            // 
            this.profilename.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.profilename.Location = new System.Drawing.Point(290, 116);
            this.profilename.Name = "profilename";
            this.profilename.Size = new System.Drawing.Size(60, 20);
            this.profilename.TabIndex = 15;
            this.profilename.Visible = false;
            // 
            // passwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 242);
            this.ControlBox = false;
            this.Controls.Add(this.profilename);
            this.Controls.Add(this.function);
            this.Controls.Add(this.intbox);
            this.Controls.Add(this.getbox);
            this.Controls.Add(this.setbox);
            this.Controls.Add(this.setget);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "passwd";
            this.Load += new System.EventHandler(this.passwd_Load);
            this.setbox.ResumeLayout(false);
            this.setbox.PerformLayout();
            this.getbox.ResumeLayout(false);
            this.getbox.PerformLayout();
            this.intbox.ResumeLayout(false);
            this.intbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
