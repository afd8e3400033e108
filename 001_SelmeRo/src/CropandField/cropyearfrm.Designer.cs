using System;

namespace selmero.CropandField
{
	partial class cropyearfrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.newyear = new Janus.Windows.GridEX.EditControls.EditBox();
			this.copyfieldscb = new Janus.Windows.EditControls.UICheckBox();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.yearval = new Janus.Windows.GridEX.EditControls.EditBox();
			this.farmval = new Janus.Windows.GridEX.EditControls.EditBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "New Crop Year:";
			// 
			// newyear
			// 
			this.newyear.Location = new System.Drawing.Point(100, 12);
			this.newyear.Name = "newyear";
			this.newyear.Size = new System.Drawing.Size(60, 20);
			this.newyear.TabIndex = 0;
			this.newyear.MaxLength = 4;
			// 
			// copyfieldscb
			// 
			this.copyfieldscb.Location = new System.Drawing.Point(12, 42);
			this.copyfieldscb.Name = "copyfieldscb";
			this.copyfieldscb.Size = new System.Drawing.Size(240, 18);
			this.copyfieldscb.TabIndex = 1;
			this.copyfieldscb.Text = "Copy the fields of the crop year shown";
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(50, 80);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 2;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(140, 80);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 3;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// yearval
			// 
			this.yearval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.yearval.Location = new System.Drawing.Point(170, 12);
			this.yearval.Name = "yearval";
			this.yearval.Size = new System.Drawing.Size(60, 20);
			this.yearval.TabIndex = 4;
			this.yearval.TabStop = false;
			this.yearval.Visible = false;
			// 
			// farmval
			// 
			this.farmval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.farmval.Location = new System.Drawing.Point(170, 36);
			this.farmval.Name = "farmval";
			this.farmval.Size = new System.Drawing.Size(60, 20);
			this.farmval.TabIndex = 5;
			this.farmval.TabStop = false;
			this.farmval.Visible = false;
			// 
			// cropyearfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(262, 120);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.newyear);
			this.Controls.Add(this.copyfieldscb);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.yearval);
			this.Controls.Add(this.farmval);
			this.Name = "cropyearfrm";
			this.Text = "Crop Year...";
			this.Load += new System.EventHandler(this.cropyearfrm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox newyear;
		private Janus.Windows.EditControls.UICheckBox copyfieldscb;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.GridEX.EditControls.EditBox yearval;
		private Janus.Windows.GridEX.EditControls.EditBox farmval;
	}
}
