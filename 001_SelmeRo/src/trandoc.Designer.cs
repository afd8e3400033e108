namespace selmero
{
    partial class trandoc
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
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.descr = new Janus.Windows.GridEX.EditControls.EditBox();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.scanbtn = new Janus.Windows.EditControls.UIButton();
            this.selectdevbtn = new Janus.Windows.EditControls.UIButton();
            this.preview = new System.Windows.Forms.PictureBox();
            this.docid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.docmasterid = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.preview)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Preview";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Description";
            // 
            // descr
            // 
            this.descr.Location = new System.Drawing.Point(15, 32);
            this.descr.MaxLength = 49;
            this.descr.Name = "descr";
            this.descr.Size = new System.Drawing.Size(287, 20);
            this.descr.TabIndex = 10;
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(206, 240);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(78, 25);
            this.savebtn.TabIndex = 11;
            this.savebtn.Text = "&Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(206, 271);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(78, 25);
            this.cancelbtn.TabIndex = 12;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // scanbtn
            // 
            this.scanbtn.Location = new System.Drawing.Point(206, 105);
            this.scanbtn.Name = "scanbtn";
            this.scanbtn.Size = new System.Drawing.Size(78, 25);
            this.scanbtn.TabIndex = 13;
            this.scanbtn.Text = "S&can";
            this.scanbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.scanbtn.Click += new System.EventHandler(this.scanbtn_Click);
            // 
            // selectdevbtn
            // 
            this.selectdevbtn.Location = new System.Drawing.Point(206, 74);
            this.selectdevbtn.Name = "selectdevbtn";
            this.selectdevbtn.Size = new System.Drawing.Size(78, 25);
            this.selectdevbtn.TabIndex = 14;
            this.selectdevbtn.Text = "Se&lect Device";
            this.selectdevbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.selectdevbtn.Click += new System.EventHandler(this.selectdevbtn_Click);
            // 
            // preview
            // 
            this.preview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.preview.Location = new System.Drawing.Point(15, 85);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(160, 209);
            this.preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.preview.TabIndex = 8;
            this.preview.TabStop = false;
            // 
            // docid
            // 
            this.docid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.docid.Location = new System.Drawing.Point(206, 173);
            this.docid.Name = "docid";
            this.docid.Size = new System.Drawing.Size(75, 20);
            this.docid.TabIndex = 28;
            this.docid.TabStop = false;
            this.docid.Visible = false;
            // 
            // docmasterid
            // 
            this.docmasterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.docmasterid.Location = new System.Drawing.Point(206, 147);
            this.docmasterid.Name = "docmasterid";
            this.docmasterid.Size = new System.Drawing.Size(75, 20);
            this.docmasterid.TabIndex = 29;
            this.docmasterid.TabStop = false;
            this.docmasterid.Visible = false;
            // 
            // trandoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 311);
            this.Controls.Add(this.docmasterid);
            this.Controls.Add(this.docid);
            this.Controls.Add(this.selectdevbtn);
            this.Controls.Add(this.scanbtn);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.descr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.label10);
            this.Name = "trandoc";
            this.Text = "Attach Document";
            this.Load += new System.EventHandler(this.trandoc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.preview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox preview;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox descr;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton scanbtn;
        private Janus.Windows.EditControls.UIButton selectdevbtn;
        private Janus.Windows.GridEX.EditControls.EditBox docid;
        private Janus.Windows.GridEX.EditControls.EditBox docmasterid;

    }
}
