/*
 * Shows a PDF in a maximized window filled by an embedded web browser. The PDF's base name comes
 * from the form's Tag, so the caller must set Tag before the form loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace selmero.Reports
{
	public class rptctl_pdf_viewer : System.Windows.Forms.Form
	{

		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.WebBrowser webBrowser1;
        public rptctl_pdf_viewer()
		{
			InitializeComponent();
		}
		
	
        private void rptctl_pdf_viewer_Load(object sender, System.EventArgs e)
        {
            dbutil gotmydb = new dbutil();
            string rpt;

            // With a Tag of "X", this yields the DEFAULT data path followed by \System\X.pdf. A
            // null Tag would throw here, before any navigation.
            rpt = gotmydb.getdatapath("DEFAULT") + @"\System\" + this.Tag.ToString() + ".pdf";
            this.webBrowser1.Navigate(rpt);

        }
		
		protected override void Dispose(bool disposing)
		{
			if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose(disposing);
		}
		
		
		
		private void InitializeComponent()
		{
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(292, 272);
            this.webBrowser1.TabIndex = 0;
            // 
            // rptctl_pdf_viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 272);
            this.Controls.Add(this.webBrowser1);
            this.Name = "rptctl_pdf_viewer";
            this.Text = "Report Viewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.rptctl_pdf_viewer_Load);
            this.ResumeLayout(false);

		}
	}
}
