namespace selmero
{
    partial class supportkeyfrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.supportkey = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.okbtn = new Janus.Windows.EditControls.UIButton();
            this.renewbtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Updates need a current support agreement. No current support key was found.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Support Key";
            // 
            // supportkey
            // 
            this.supportkey.Location = new System.Drawing.Point(86, 50);
            this.supportkey.Name = "supportkey";
            this.supportkey.Size = new System.Drawing.Size(266, 20);
            this.supportkey.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(340, 30);
            this.label3.TabIndex = 3;
            this.label3.Text = "Enter the key of your support agreement, or click Renew to renew the agreement.";
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(115, 118);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 25);
            this.okbtn.TabIndex = 4;
            this.okbtn.Text = "&OK";
            this.okbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // renewbtn
            // 
            this.renewbtn.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.renewbtn.Location = new System.Drawing.Point(196, 118);
            this.renewbtn.Name = "renewbtn";
            this.renewbtn.Size = new System.Drawing.Size(75, 25);
            this.renewbtn.TabIndex = 5;
            this.renewbtn.Text = "&Renew";
            this.renewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(277, 118);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 25);
            this.cancelbtn.TabIndex = 6;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // supportkeyfrm
            // 
            this.AcceptButton = this.okbtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(364, 155);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.renewbtn);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.supportkey);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "supportkeyfrm";
            this.ShowInTaskbar = false;
            this.Text = "Support Key";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox supportkey;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton okbtn;
        private Janus.Windows.EditControls.UIButton renewbtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;
    }
}
