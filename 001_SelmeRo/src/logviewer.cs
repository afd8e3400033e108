/*
 * Shows the application log, selmero8.log under the data path's System folder, as plain text in a
 * rich text box that fills the form, then moves the caret to the end.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace selmero
{
    public class logviewer : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox logfilebox;

        public logviewer()
        {
            InitializeComponent();
        }

        private void logviewer_Load(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            // The log is read with shared access; a missing or unreadable file leaves the box empty.
            try
            {
                using (FileStream fs = new FileStream(db.getdatapath("DEFAULT") + "\\System\\selmero8.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    logfilebox.LoadFile(fs, RichTextBoxStreamType.PlainText);
                }
            }
            catch (IOException)
            {
            }
            // Puts the caret before the last character; a three-character log gives 2. Math.Max
            // keeps the value at 0 when the file was missing and the box is empty.
            logfilebox.SelectionStart = Math.Max(0, logfilebox.Text.Length - 1);
           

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
            this.logfilebox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // logfilebox
            // 
            this.logfilebox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logfilebox.Location = new System.Drawing.Point(0, 0);
            this.logfilebox.Name = "logfilebox";
            this.logfilebox.Size = new System.Drawing.Size(667, 481);
            this.logfilebox.TabIndex = 0;
            this.logfilebox.Text = "";
            this.logfilebox.WordWrap = false;
            // 
            // logviewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 481);
            this.Controls.Add(this.logfilebox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "logviewer";
            this.Text = "logviewer";
            this.Load += new System.EventHandler(this.logviewer_Load);
            this.ResumeLayout(false);

        }
    }
}
