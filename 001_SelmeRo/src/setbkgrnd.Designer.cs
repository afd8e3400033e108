namespace selmero
{
    partial class setbkgrnd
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
            this.filename = new Janus.Windows.GridEX.EditControls.EditBox();
            this.browsebtn = new Janus.Windows.EditControls.UIButton();
            this.preview = new System.Windows.Forms.PictureBox();
            this.defaultbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.dbkey = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.preview)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Background Image";
            // 
            // filename
            // 
            this.filename.Location = new System.Drawing.Point(15, 32);
            this.filename.Name = "filename";
            this.filename.Size = new System.Drawing.Size(287, 20);
            this.filename.TabIndex = 1;
            this.filename.TextChanged += new System.EventHandler(this.filename_TextChanged);
            // 
            // browsebtn
            // 
            this.browsebtn.Location = new System.Drawing.Point(308, 30);
            this.browsebtn.Name = "browsebtn";
            this.browsebtn.Size = new System.Drawing.Size(78, 25);
            this.browsebtn.TabIndex = 2;
            this.browsebtn.Text = "&Browse...";
            this.browsebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.browsebtn.Click += new System.EventHandler(this.browsebtn_Click);
            // 
            // preview
            // 
            this.preview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.preview.Location = new System.Drawing.Point(15, 64);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(287, 192);
            this.preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.preview.TabIndex = 3;
            this.preview.TabStop = false;
            // 
            // defaultbtn
            // 
            this.defaultbtn.Location = new System.Drawing.Point(308, 64);
            this.defaultbtn.Name = "defaultbtn";
            this.defaultbtn.Size = new System.Drawing.Size(78, 25);
            this.defaultbtn.TabIndex = 4;
            this.defaultbtn.Text = "&Default";
            this.defaultbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.defaultbtn.Click += new System.EventHandler(this.defaultbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(308, 200);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(78, 25);
            this.savebtn.TabIndex = 5;
            this.savebtn.Text = "&Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(308, 231);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(78, 25);
            this.cancelbtn.TabIndex = 6;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // dbkey
            // 
            this.dbkey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dbkey.Location = new System.Drawing.Point(308, 120);
            this.dbkey.Name = "dbkey";
            this.dbkey.Size = new System.Drawing.Size(75, 20);
            this.dbkey.TabIndex = 7;
            this.dbkey.TabStop = false;
            this.dbkey.Visible = false;
            // 
            // setbkgrnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 268);
            this.Controls.Add(this.dbkey);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.defaultbtn);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.browsebtn);
            this.Controls.Add(this.filename);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setbkgrnd";
            this.Text = "Background";
            this.Load += new System.EventHandler(this.setbkgrnd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.preview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox filename;
        private Janus.Windows.EditControls.UIButton browsebtn;
        private System.Windows.Forms.PictureBox preview;
        private Janus.Windows.EditControls.UIButton defaultbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.GridEX.EditControls.EditBox dbkey;
    }
}
