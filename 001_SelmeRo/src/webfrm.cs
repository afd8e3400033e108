/*
 * Shows a form filled by a WebBrowser that loads the address held in the hidden weburl box. Load
 * hooks Shown and Activated: the first Shown brings the form to the front once, and every
 * activation navigates to weburl.Text again. Each completed document also brings the form to the
 * front.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace selmero
{
	public class webfrm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.WebBrowser webpage;
		private Janus.Windows.GridEX.EditControls.EditBox weburl;
		private System.ComponentModel.IContainer components;

		public  webfrm()
		{
			
			InitializeComponent();
		}



		private void webfrm_Load(object sender, System.EventArgs e)
		{
			
			this.Shown+=new EventHandler(webfrm_onshown);
			this.Activated+=new EventHandler(webfrm_onactivate);
		

}

		public void webfrm_onshown(object sender, System.EventArgs ee)
		{
			
			
			this.BringToFront();
			// Removing with a new delegate works because delegates compare equal by target and
			// method, so this handler runs only on the first Shown.
			this.Shown-=new EventHandler(webfrm_onshown);
			

}


		public void webfrm_onactivate(object sender, System.EventArgs ee)
		{
			

			// This runs on every activation, so switching back to the form reloads the page.
			this.webpage.Navigate(weburl.Text);
		

}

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
			this.webpage = new System.Windows.Forms.WebBrowser();
			this.weburl = new Janus.Windows.GridEX.EditControls.EditBox();
			this.SuspendLayout();
			// 
			// webpage
			// 
			this.webpage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webpage.Location = new System.Drawing.Point(0, 0);
			this.webpage.MinimumSize = new System.Drawing.Size(20, 20);
			this.webpage.Name = "webpage";
			this.webpage.ScrollBarsEnabled = false;
			this.webpage.Size = new System.Drawing.Size(671, 652);
			this.webpage.TabIndex = 2;
			this.webpage.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webpage_DocumentCompleted);
			// 
			// weburl
			// 
			this.weburl.Location = new System.Drawing.Point(293, 231);
			this.weburl.Name = "weburl";
			this.weburl.Size = new System.Drawing.Size(131, 20);
			this.weburl.TabIndex = 3;
			this.weburl.Visible = false;
			// 
			// webfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(671, 652);
			this.Controls.Add(this.webpage);
			this.Controls.Add(this.weburl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "webfrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "webfrm";
			this.Load += new System.EventHandler(this.webfrm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void webpage_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
		
			this.BringToFront();
		}
	}
}
