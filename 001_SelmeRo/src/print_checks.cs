/*
 * Asks the user to confirm that check paper is loaded before checks are printed; the form does no
 * printing itself. Each button carries a DialogResult: OK for Print Checks, Yes for Preview Checks
 * and Cancel for Cancel. When the form is shown with ShowDialog, a click closes it and the caller
 * reads the choice from that result. The control box is hidden, so the buttons are the only way
 * out offered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using Janus.Windows.UI;
using Janus.Windows.EditControls;
using System.Data.OleDb;
using System.Data.SQLite;
using Npgsql;


namespace selmero
{
	/// <summary>
	/// Summary description for print_checks.
	/// </summary>
	public class print_checks : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Its DialogResult of OK is what tells the caller to go ahead and print.
		/// </summary>
		private Janus.Windows.EditControls.UIButton printnowbtn;
		private Janus.Windows.EditControls.UIButton previewbtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public print_checks()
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
            this.label1 = new System.Windows.Forms.Label();
            this.printnowbtn = new Janus.Windows.EditControls.UIButton();
            this.previewbtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(441, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please verify that the appropriate paper is loaded in the printer";
            // 
            // printnowbtn
            // 
            this.printnowbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.printnowbtn.Location = new System.Drawing.Point(32, 54);
            this.printnowbtn.Name = "printnowbtn";
            this.printnowbtn.Size = new System.Drawing.Size(97, 23);
            this.printnowbtn.TabIndex = 1;
            this.printnowbtn.Text = "Print Checks";
            this.printnowbtn.Click += new System.EventHandler(this.printnowbtn_Click);
            // 
            // previewbtn
            // 
            this.previewbtn.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.previewbtn.Location = new System.Drawing.Point(175, 54);
            this.previewbtn.Name = "previewbtn";
            this.previewbtn.Size = new System.Drawing.Size(97, 23);
            this.previewbtn.TabIndex = 2;
            this.previewbtn.Text = "Preview Checks";
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(309, 54);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(97, 23);
            this.cancelbtn.TabIndex = 3;
            this.cancelbtn.Text = "Cancel";
            // 
            // print_checks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 96);
            this.ControlBox = false;
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.previewbtn);
            this.Controls.Add(this.printnowbtn);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "print_checks";
            this.Text = "Print Checks";
            this.ResumeLayout(false);
            this.PerformLayout();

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

		private void printnowbtn_Click(object sender, System.EventArgs e)
		{
		
		}

		private void uiButton1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void uiButton2_Click(object sender, System.EventArgs e)
		{
		
		}


	}
}
