namespace selmero
{
    partial class codeeditor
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
            this.filename = new Janus.Windows.GridEX.EditControls.EditBox();
            this.code = new System.Windows.Forms.TextBox();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // filename
            // 
            this.filename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.filename.Location = new System.Drawing.Point(12, 12);
            this.filename.Name = "filename";
            this.filename.ReadOnly = true;
            this.filename.Size = new System.Drawing.Size(616, 20);
            this.filename.TabIndex = 0;
            this.filename.TabStop = false;
            // 
            // code
            // 
            this.code.AcceptsReturn = true;
            this.code.AcceptsTab = true;
            this.code.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.code.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.code.Location = new System.Drawing.Point(12, 38);
            this.code.Multiline = true;
            this.code.Name = "code";
            this.code.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.code.Size = new System.Drawing.Size(616, 360);
            this.code.TabIndex = 1;
            this.code.WordWrap = false;
            // 
            // savebtn
            // 
            this.savebtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.savebtn.Location = new System.Drawing.Point(472, 406);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 25);
            this.savebtn.TabIndex = 2;
            this.savebtn.Text = "&Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // closebtn
            // 
            this.closebtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closebtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closebtn.Location = new System.Drawing.Point(553, 406);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(75, 25);
            this.closebtn.TabIndex = 3;
            this.closebtn.Text = "&Close";
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // codeeditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closebtn;
            this.ClientSize = new System.Drawing.Size(640, 443);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.code);
            this.Controls.Add(this.filename);
            this.MinimizeBox = false;
            this.Name = "codeeditor";
            this.ShowInTaskbar = false;
            this.Text = "Script Editor";
            this.Load += new System.EventHandler(this.codeeditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.EditBox filename;
        private System.Windows.Forms.TextBox code;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton closebtn;
    }
}
