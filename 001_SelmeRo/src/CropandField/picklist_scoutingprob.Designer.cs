using System;

namespace selmero.CropandField
{
	partial class picklist_scoutingprob : System.Windows.Forms.Form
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
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.valuelabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(146, 2);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(283, 2);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(168, 84);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 34;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(44, 84);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 33;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(12, 48);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(256, 20);
            this.listvalue.TabIndex = 32;
            // 
            // valuelabel
            // 
            this.valuelabel.AutoSize = true;
            this.valuelabel.Location = new System.Drawing.Point(9, 22);
            this.valuelabel.Name = "valuelabel";
            this.valuelabel.Size = new System.Drawing.Size(90, 13);
            this.valuelabel.TabIndex = 31;
            this.valuelabel.Text = "Scouting Problem";
            // 
            // picklist_scoutingprob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 128);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.valuelabel);
            this.Name = "picklist_scoutingprob";
            this.Text = "Scouting Problems...";
            this.Load += new System.EventHandler(this.picklist_scoutingprob_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private System.Windows.Forms.Label valuelabel;
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private Janus.Windows.GridEX.GridEX listinfo;
	}
}
