namespace selmero
{
    partial class helpfrm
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
            this.webpage = new System.Windows.Forms.WebBrowser();
            this.helpurl = new Janus.Windows.GridEX.EditControls.EditBox();
            this.SuspendLayout();
            // 
            // webpage
            // 
            this.webpage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webpage.Location = new System.Drawing.Point(0, 0);
            this.webpage.Name = "webpage";
            this.webpage.Size = new System.Drawing.Size(800, 600);
            this.webpage.TabIndex = 0;
            // 
            // helpurl
            // 
            this.helpurl.Location = new System.Drawing.Point(12, 12);
            this.helpurl.Name = "helpurl";
            this.helpurl.Size = new System.Drawing.Size(100, 20);
            this.helpurl.TabIndex = 1;
            this.helpurl.TabStop = false;
            this.helpurl.Visible = false;
            // 
            // helpfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.helpurl);
            this.Controls.Add(this.webpage);
            this.Name = "helpfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.Shown += new System.EventHandler(this.helpfrm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.WebBrowser webpage;
        private Janus.Windows.GridEX.EditControls.EditBox helpurl;
    }
}
