/*
 * Shows reports in a maximized, centered form that holds only a PrintViewer filling the window,
 * opened with no document at 100% zoom; since the Load handler is empty, a document must be
 * assigned through the public printViewer1 field before anything shows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace selmero
{
	public class rpt_viewer : System.Windows.Forms.Form
	{
		public dbAutoTrack.DataReports.Viewer.PrintViewer printViewer1;
		/// <summary>
		/// Stays null because InitializeComponent never creates it, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components;
	
		public rpt_viewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.printViewer1 = new dbAutoTrack.DataReports.Viewer.PrintViewer();
            this.SuspendLayout();
            // 
            // printViewer1
            // 
            this.printViewer1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.printViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printViewer1.Document = null;
            this.printViewer1.HandToolState = false;
            this.printViewer1.Location = new System.Drawing.Point(0, 0);
            this.printViewer1.Name = "printViewer1";
            this.printViewer1.PagesInfoText = "1/1";
            this.printViewer1.Size = new System.Drawing.Size(560, 381);
            this.printViewer1.TabIndex = 0;
            this.printViewer1.ZoomSelectedIndex = 4;
            this.printViewer1.ZoomSelectedItem = "100%";
            this.printViewer1.ZoomText = "100%";
            // 
            // rpt_viewer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(560, 381);
            this.Controls.Add(this.printViewer1);
            this.Name = "rpt_viewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelmeRo Reports";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.rpt_viewer_Load);
            this.ResumeLayout(false);

		}
		#endregion

		private void rpt_viewer_Load(object sender, System.EventArgs e)
		{
			
		}


	}
}
