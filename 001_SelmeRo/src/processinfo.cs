using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace selmero
{
	/// <summary>
	/// Summary description for processinfo.
	/// </summary>
	public class processinfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Docked to fill the borderless 372 by 64 window, so its 3D border is the window's only
		/// frame and the message sits centred in it.
		/// </summary>
		private System.Windows.Forms.Label processtext;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public processinfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.processtext = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// processtext
			// 
			this.processtext.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.processtext.Dock = System.Windows.Forms.DockStyle.Fill;
			this.processtext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.processtext.Location = new System.Drawing.Point(0, 0);
			this.processtext.Name = "processtext";
			this.processtext.Size = new System.Drawing.Size(372, 64);
			this.processtext.TabIndex = 1;
			this.processtext.Text = "label1";
			this.processtext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// processinfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(372, 64);
			this.Controls.Add(this.processtext);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "processinfo";
			this.Text = "processinfo";
			this.ResumeLayout(false);
		}
		#endregion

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

	}
}
