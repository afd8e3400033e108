using System;

namespace selmero.CropandField
{
	partial class picklist_pullequip : System.Windows.Forms.Form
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

		private void InitializeComponent()
		{
            this.equipinfo = new Janus.Windows.GridEX.GridEX();
            this.equipid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.equipname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.width = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.costlbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lease = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.speed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.speedlbl = new System.Windows.Forms.Label();
            this.unitbox = new Janus.Windows.EditControls.UIGroupBox();
            this.acresrb = new Janus.Windows.EditControls.UIRadioButton();
            this.milesrb = new Janus.Windows.EditControls.UIRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.acresperhour = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.equipinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitbox)).BeginInit();
            this.unitbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // equipinfo
            // 
            this.equipinfo.CardWidth = 263;
            this.equipinfo.Location = new System.Drawing.Point(5, 175);
            this.equipinfo.Name = "equipinfo";
            this.equipinfo.Size = new System.Drawing.Size(289, 84);
            this.equipinfo.TabIndex = 167;
            this.equipinfo.View = Janus.Windows.GridEX.View.CardView;
            this.equipinfo.Visible = false;
            // 
            // equipid
            // 
            this.equipid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.equipid.Location = new System.Drawing.Point(248, 149);
            this.equipid.Name = "equipid";
            this.equipid.Size = new System.Drawing.Size(75, 20);
            this.equipid.TabIndex = 166;
            this.equipid.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 165;
            this.label3.Text = "Equipment Name:";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(163, 148);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(79, 27);
            this.cancelbtn.TabIndex = 7;
            this.cancelbtn.Text = "Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(68, 148);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(79, 27);
            this.savebtn.TabIndex = 6;
            this.savebtn.Text = "Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // equipname
            // 
            this.equipname.Location = new System.Drawing.Point(113, 12);
            this.equipname.Name = "equipname";
            this.equipname.Size = new System.Drawing.Size(182, 20);
            this.equipname.TabIndex = 0;
            // 
            // width
            // 
            this.width.FormatString = "N1";
            this.width.Location = new System.Drawing.Point(113, 90);
            this.width.Name = "width";
            this.width.Size = new System.Drawing.Size(73, 20);
            this.width.TabIndex = 4;
            this.width.Text = "0.0";
            this.width.Value = 0;
            this.width.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.width.ValueChanged += new System.EventHandler(this.calcacresperhour);
            this.width.Click += new System.EventHandler(this.width_Click);
            // 
            // costlbl
            // 
            this.costlbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.costlbl.Location = new System.Drawing.Point(11, 41);
            this.costlbl.Name = "costlbl";
            this.costlbl.Size = new System.Drawing.Size(93, 13);
            this.costlbl.TabIndex = 171;
            this.costlbl.Text = "Lease Rate/Hour:";
            this.costlbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(66, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 170;
            this.label4.Text = "Width:";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // lease
            // 
            this.lease.FormatString = "C2";
            this.lease.Location = new System.Drawing.Point(113, 38);
            this.lease.Name = "lease";
            this.lease.Size = new System.Drawing.Size(73, 20);
            this.lease.TabIndex = 1;
            this.lease.Text = "$0.00";
            this.lease.Value = 0;
            this.lease.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(248, 123);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(75, 20);
            this.listid.TabIndex = 172;
            this.listid.Visible = false;
            this.listid.TextChanged += new System.EventHandler(this.listid_TextChanged);
            // 
            // speed
            // 
            this.speed.FormatString = "N1";
            this.speed.Location = new System.Drawing.Point(113, 64);
            this.speed.Name = "speed";
            this.speed.Size = new System.Drawing.Size(73, 20);
            this.speed.TabIndex = 3;
            this.speed.Text = "0.0";
            this.speed.Value = 0;
            this.speed.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.speed.ValueChanged += new System.EventHandler(this.calcacresperhour);
            this.speed.Click += new System.EventHandler(this.speed_Click);
            // 
            // speedlbl
            // 
            this.speedlbl.AutoSize = true;
            this.speedlbl.Location = new System.Drawing.Point(45, 67);
            this.speedlbl.Name = "speedlbl";
            this.speedlbl.Size = new System.Drawing.Size(62, 13);
            this.speedlbl.TabIndex = 299;
            this.speedlbl.Text = "Miles/Hour:";
            this.speedlbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // unitbox
            // 
            this.unitbox.Controls.Add(this.acresrb);
            this.unitbox.Controls.Add(this.milesrb);
            this.unitbox.Location = new System.Drawing.Point(199, 28);
            this.unitbox.Name = "unitbox";
            this.unitbox.Size = new System.Drawing.Size(85, 45);
            this.unitbox.TabIndex = 2;
            this.unitbox.Click += new System.EventHandler(this.unitbox_Click);
            // 
            // acresrb
            // 
            this.acresrb.Location = new System.Drawing.Point(6, 10);
            this.acresrb.Name = "acresrb";
            this.acresrb.Size = new System.Drawing.Size(68, 14);
            this.acresrb.TabIndex = 0;
            this.acresrb.Text = "per Acre";
            this.acresrb.CheckedChanged += new System.EventHandler(this.acresrb_CheckedChanged);
            // 
            // milesrb
            // 
            this.milesrb.Location = new System.Drawing.Point(6, 27);
            this.milesrb.Name = "milesrb";
            this.milesrb.Size = new System.Drawing.Size(68, 14);
            this.milesrb.TabIndex = 1;
            this.milesrb.Text = "per Hour";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 301;
            this.label1.Text = "Acres/Hour:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // acresperhour
            // 
            this.acresperhour.BackColor = System.Drawing.SystemColors.Control;
            this.acresperhour.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.acresperhour.FormatString = "N1";
            this.acresperhour.Location = new System.Drawing.Point(113, 116);
            this.acresperhour.Name = "acresperhour";
            this.acresperhour.ReadOnly = true;
            this.acresperhour.Size = new System.Drawing.Size(73, 18);
            this.acresperhour.TabIndex = 5;
            this.acresperhour.Text = "0.0";
            this.acresperhour.Value = 0;
            this.acresperhour.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // picklist_pullequip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 182);
            this.Controls.Add(this.acresperhour);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.equipname);
            this.Controls.Add(this.unitbox);
            this.Controls.Add(this.speedlbl);
            this.Controls.Add(this.speed);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.width);
            this.Controls.Add(this.costlbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lease);
            this.Controls.Add(this.equipinfo);
            this.Controls.Add(this.equipid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Name = "picklist_pullequip";
            this.Text = "Pull Equipment...";
            this.Load += new System.EventHandler(this.picklist_pullequip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.equipinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitbox)).EndInit();
            this.unitbox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private Janus.Windows.GridEX.GridEX equipinfo;
		private Janus.Windows.GridEX.EditControls.EditBox equipid;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox equipname;
		private Janus.Windows.GridEX.EditControls.NumericEditBox width;
		private System.Windows.Forms.Label costlbl;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lease;
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private Janus.Windows.GridEX.EditControls.NumericEditBox speed;
		private System.Windows.Forms.Label speedlbl;
		private Janus.Windows.EditControls.UIGroupBox unitbox;
		private Janus.Windows.EditControls.UIRadioButton acresrb;
		private Janus.Windows.EditControls.UIRadioButton milesrb;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.NumericEditBox acresperhour;
	}
}
