namespace selmero
{
    partial class frmProgress
    {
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
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.lProgress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 12);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(296, 23);
            this.pbProgress.TabIndex = 0;
            // 
            // lProgress
            // 
            this.lProgress.Location = new System.Drawing.Point(12, 42);
            this.lProgress.Name = "lProgress";
            this.lProgress.Size = new System.Drawing.Size(296, 18);
            this.lProgress.TabIndex = 1;
            this.lProgress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmProgress
            // 
            this.ClientSize = new System.Drawing.Size(320, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lProgress);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmProgress";
            this.ShowInTaskbar = false;
            this.Text = "Transferring";
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ProgressBar pbProgress;
        public System.Windows.Forms.Label lProgress;
    }
}
