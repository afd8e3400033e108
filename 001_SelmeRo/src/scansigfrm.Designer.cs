namespace selmero
{
    partial class scansigfrm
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
            this.preview = new System.Windows.Forms.PictureBox();
            this.selectdevbtn = new Janus.Windows.EditControls.UIButton();
            this.scanbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.preview)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Signature printed on checks";
            // 
            // preview
            // 
            this.preview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.preview.Location = new System.Drawing.Point(15, 35);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(280, 72);
            this.preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.preview.TabIndex = 1;
            this.preview.TabStop = false;
            // 
            // selectdevbtn
            // 
            this.selectdevbtn.Location = new System.Drawing.Point(15, 118);
            this.selectdevbtn.Name = "selectdevbtn";
            this.selectdevbtn.Size = new System.Drawing.Size(90, 25);
            this.selectdevbtn.TabIndex = 2;
            this.selectdevbtn.Text = "Se&lect Device";
            this.selectdevbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.selectdevbtn.Click += new System.EventHandler(this.selectdevbtn_Click);
            // 
            // scanbtn
            // 
            this.scanbtn.Location = new System.Drawing.Point(111, 118);
            this.scanbtn.Name = "scanbtn";
            this.scanbtn.Size = new System.Drawing.Size(60, 25);
            this.scanbtn.TabIndex = 3;
            this.scanbtn.Text = "S&can";
            this.scanbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.scanbtn.Click += new System.EventHandler(this.scanbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(177, 118);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(56, 25);
            this.savebtn.TabIndex = 4;
            this.savebtn.Text = "&Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(239, 118);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(56, 25);
            this.cancelbtn.TabIndex = 5;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // scansigfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(310, 155);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.scanbtn);
            this.Controls.Add(this.selectdevbtn);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "scansigfrm";
            this.ShowInTaskbar = false;
            this.Text = "Scan Signature";
            this.Load += new System.EventHandler(this.scansigfrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.preview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox preview;
        private Janus.Windows.EditControls.UIButton selectdevbtn;
        private Janus.Windows.EditControls.UIButton scanbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;
    }
}
