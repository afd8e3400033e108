namespace selmero
{
    partial class supportfrm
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
            this.remotebtn = new Janus.Windows.EditControls.UIButton();
            this.renewbtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 56);
            this.label1.TabIndex = 0;
            this.label1.Text = "For help with SelmeRo, call technical support. When the technician asks for it, click Remote Support and read the ID that it shows to the technician.";
            // 
            // remotebtn
            // 
            this.remotebtn.Location = new System.Drawing.Point(12, 78);
            this.remotebtn.Name = "remotebtn";
            this.remotebtn.Size = new System.Drawing.Size(105, 25);
            this.remotebtn.TabIndex = 1;
            this.remotebtn.Text = "Remote &Support";
            this.remotebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.remotebtn.Click += new System.EventHandler(this.remotebtn_Click);
            // 
            // renewbtn
            // 
            this.renewbtn.Location = new System.Drawing.Point(123, 78);
            this.renewbtn.Name = "renewbtn";
            this.renewbtn.Size = new System.Drawing.Size(130, 25);
            this.renewbtn.TabIndex = 2;
            this.renewbtn.Text = "&Renew Support Agreement";
            this.renewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.renewbtn.Click += new System.EventHandler(this.renewbtn_Click);
            // 
            // closebtn
            // 
            this.closebtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closebtn.Location = new System.Drawing.Point(267, 78);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(75, 25);
            this.closebtn.TabIndex = 3;
            this.closebtn.Text = "&Close";
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // supportfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closebtn;
            this.ClientSize = new System.Drawing.Size(354, 115);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.renewbtn);
            this.Controls.Add(this.remotebtn);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "supportfrm";
            this.ShowInTaskbar = false;
            this.Text = "SelmeRo Support";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton remotebtn;
        private Janus.Windows.EditControls.UIButton renewbtn;
        private Janus.Windows.EditControls.UIButton closebtn;
    }
}
