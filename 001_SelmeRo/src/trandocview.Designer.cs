namespace selmero
{
    partial class trandocview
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
            this.docid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.docviewpanel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.docpic = new System.Windows.Forms.PictureBox();
            this.printbtn = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.closebtn = new System.Windows.Forms.Button();
            this.docviewpanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docpic)).BeginInit();
            this.SuspendLayout();
            // 
            // docid
            // 
            this.docid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.docid.Location = new System.Drawing.Point(106, 54);
            this.docid.Name = "docid";
            this.docid.Size = new System.Drawing.Size(75, 20);
            this.docid.TabIndex = 29;
            this.docid.TabStop = false;
            this.docid.Visible = false;
            // 
            // docviewpanel
            // 
            this.docviewpanel.AutoScroll = true;
            this.docviewpanel.AutoScrollMinSize = new System.Drawing.Size(10, 10);
            this.docviewpanel.AutoSize = true;
            this.docviewpanel.Controls.Add(this.splitContainer1);
            this.docviewpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docviewpanel.Location = new System.Drawing.Point(0, 0);
            this.docviewpanel.Name = "docviewpanel";
            this.docviewpanel.Size = new System.Drawing.Size(853, 778);
            this.docviewpanel.TabIndex = 30;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.docpic);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.closebtn);
            this.splitContainer1.Panel2.Controls.Add(this.printbtn);
            this.splitContainer1.Size = new System.Drawing.Size(853, 778);
            this.splitContainer1.SplitterDistance = 739;
            this.splitContainer1.TabIndex = 2;
            // 
            // docpic
            // 
            this.docpic.BackColor = System.Drawing.Color.White;
            this.docpic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docpic.Location = new System.Drawing.Point(0, 0);
            this.docpic.Name = "docpic";
            this.docpic.Size = new System.Drawing.Size(739, 778);
            this.docpic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.docpic.TabIndex = 1;
            this.docpic.TabStop = false;
            // 
            // printbtn
            // 
            this.printbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printbtn.Location = new System.Drawing.Point(14, 9);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(84, 31);
            this.printbtn.TabIndex = 0;
            this.printbtn.Text = "Print";
            this.printbtn.UseVisualStyleBackColor = true;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // closebtn
            // 
            this.closebtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closebtn.Location = new System.Drawing.Point(14, 48);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(84, 31);
            this.closebtn.TabIndex = 1;
            this.closebtn.Text = "Close";
            this.closebtn.UseVisualStyleBackColor = true;
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // trandocview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(10, 10);
            this.ClientSize = new System.Drawing.Size(853, 778);
            this.Controls.Add(this.docviewpanel);
            this.Controls.Add(this.docid);
            this.Name = "trandocview";
            this.Text = "Document Viewer";
            this.Load += new System.EventHandler(this.trandocview_Load);
            this.docviewpanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.docpic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Janus.Windows.GridEX.EditControls.EditBox docid;
        private System.Windows.Forms.Panel docviewpanel;
        private System.Windows.Forms.PictureBox docpic;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button printbtn;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button closebtn;

    }
}
