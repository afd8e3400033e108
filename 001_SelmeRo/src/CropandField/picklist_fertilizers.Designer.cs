using System;

namespace selmero.CropandField
{
	partial class picklist_fertilizers : System.Windows.Forms.Form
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
			this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
			this.epanum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.purchaseUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.purchasecostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.appUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.purchasecostlbl = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.appcostlbl = new System.Windows.Forms.Label();
			this.unitperacrelbl = new System.Windows.Forms.Label();
			this.costperacrelbl = new System.Windows.Forms.Label();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
			this.SuspendLayout();
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(300, 8);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 42;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(300, 30);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 41;
			this.listinfo.View = Janus.Windows.GridEX.View.CardView;
			this.listinfo.Visible = false;
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(146, 8);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(146, 20);
			this.listvalue.TabIndex = 0;
			// 
			// epanum
			// 
			this.epanum.Location = new System.Drawing.Point(146, 27);
			this.epanum.Name = "epanum";
			this.epanum.Size = new System.Drawing.Size(146, 20);
			this.epanum.TabIndex = 1;
			// 
			// purchaseUM
			// 
			this.purchaseUM.Location = new System.Drawing.Point(146, 46);
			this.purchaseUM.Name = "purchaseUM";
			this.purchaseUM.Size = new System.Drawing.Size(60, 20);
			this.purchaseUM.TabIndex = 2;
			// 
			// purchasecostperunit
			// 
			this.purchasecostperunit.FormatString = "N4";
			this.purchasecostperunit.Location = new System.Drawing.Point(146, 66);
			this.purchasecostperunit.Name = "purchasecostperunit";
			this.purchasecostperunit.Size = new System.Drawing.Size(60, 20);
			this.purchasecostperunit.TabIndex = 3;
			// 
			// appUM
			// 
			this.appUM.Location = new System.Drawing.Point(146, 86);
			this.appUM.Name = "appUM";
			this.appUM.Size = new System.Drawing.Size(60, 20);
			this.appUM.TabIndex = 4;
			// 
			// appcostperunit
			// 
			this.appcostperunit.FormatString = "N4";
			this.appcostperunit.Location = new System.Drawing.Point(146, 106);
			this.appcostperunit.Name = "appcostperunit";
			this.appcostperunit.Size = new System.Drawing.Size(60, 20);
			this.appcostperunit.TabIndex = 5;
			// 
			// unitperacre
			// 
			this.unitperacre.FormatString = "N4";
			this.unitperacre.Location = new System.Drawing.Point(146, 126);
			this.unitperacre.Name = "unitperacre";
			this.unitperacre.Size = new System.Drawing.Size(103, 20);
			this.unitperacre.TabIndex = 6;
			// 
			// costperacre
			// 
			this.costperacre.FormatString = "N4";
			this.costperacre.Location = new System.Drawing.Point(146, 146);
			this.costperacre.Name = "costperacre";
			this.costperacre.Size = new System.Drawing.Size(60, 20);
			this.costperacre.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(87, 11);
			this.label1.Name = "label1";
			this.label1.Text = "Fertilizer:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(72, 29);
			this.label2.Name = "label2";
			this.label2.Text = "EPA Number:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 49);
			this.label4.Name = "label4";
			this.label4.Text = "Purchase U/M (Lb,Ton,Gal):";
			// 
			// purchasecostlbl
			// 
			this.purchasecostlbl.AutoSize = true;
			this.purchasecostlbl.Location = new System.Drawing.Point(88, 69);
			this.purchasecostlbl.Name = "purchasecostlbl";
			this.purchasecostlbl.Text = "Cost/Unit:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(0, 89);
			this.label9.Name = "label9";
			this.label9.Text = "Application U/M (Lb,Gal,Oz):";
			// 
			// appcostlbl
			// 
			this.appcostlbl.AutoSize = true;
			this.appcostlbl.Location = new System.Drawing.Point(88, 109);
			this.appcostlbl.Name = "appcostlbl";
			this.appcostlbl.Text = "Cost/Unit:";
			// 
			// unitperacrelbl
			// 
			this.unitperacrelbl.AutoSize = true;
			this.unitperacrelbl.Location = new System.Drawing.Point(87, 129);
			this.unitperacrelbl.Name = "unitperacrelbl";
			this.unitperacrelbl.Text = "Unit/Acre:";
			// 
			// costperacrelbl
			// 
			this.costperacrelbl.AutoSize = true;
			this.costperacrelbl.Location = new System.Drawing.Point(85, 149);
			this.costperacrelbl.Name = "costperacrelbl";
			this.costperacrelbl.Text = "Cost/Acre:";
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(88, 180);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 8;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(170, 180);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 9;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// picklist_fertilizers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(310, 215);
			this.Controls.Add(this.listvalue);
			this.Controls.Add(this.epanum);
			this.Controls.Add(this.purchaseUM);
			this.Controls.Add(this.purchasecostperunit);
			this.Controls.Add(this.appUM);
			this.Controls.Add(this.appcostperunit);
			this.Controls.Add(this.unitperacre);
			this.Controls.Add(this.costperacre);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.purchasecostlbl);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.appcostlbl);
			this.Controls.Add(this.unitperacrelbl);
			this.Controls.Add(this.costperacrelbl);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.listinfo);
			this.Name = "picklist_fertilizers";
			this.Text = "Fertilizer...";
			this.Load += new System.EventHandler(this.picklist_fertilizers_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private Janus.Windows.GridEX.GridEX listinfo;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private Janus.Windows.GridEX.EditControls.EditBox epanum;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo purchaseUM;
		private Janus.Windows.GridEX.EditControls.NumericEditBox purchasecostperunit;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
		private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
		private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
		private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label purchasecostlbl;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label appcostlbl;
		private System.Windows.Forms.Label unitperacrelbl;
		private System.Windows.Forms.Label costperacrelbl;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
	}
}
