using System;

namespace selmero
{
	partial class picklist_crop : System.Windows.Forms.Form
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
			this.crop = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label2 = new System.Windows.Forms.Label();
			this.variety = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label3 = new System.Windows.Forms.Label();
			this.croptypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label4 = new System.Windows.Forms.Label();
			this.appUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.appcostlbl = new System.Windows.Forms.Label();
			this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.unitperacrelbl = new System.Windows.Forms.Label();
			this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label5 = new System.Windows.Forms.Label();
			this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label6 = new System.Windows.Forms.Label();
			this.seedperlb = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label7 = new System.Windows.Forms.Label();
			this.rowspace = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label8 = new System.Windows.Forms.Label();
			this.plantspace = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label9 = new System.Windows.Forms.Label();
			this.testweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.cropid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cropinfo = new Janus.Windows.GridEX.GridEX();
			((System.ComponentModel.ISupportInitialize)(this.croptypelist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropinfo)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(52, 11);
			this.label1.Name = "label1";
			this.label1.Text = "Crop:";
			// 
			// crop
			// 
			this.crop.Location = new System.Drawing.Point(146, 8);
			this.crop.Name = "crop";
			this.crop.Size = new System.Drawing.Size(146, 20);
			this.crop.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(52, 31);
			this.label2.Name = "label2";
			this.label2.Text = "Variety:";
			// 
			// variety
			// 
			this.variety.Location = new System.Drawing.Point(146, 28);
			this.variety.Name = "variety";
			this.variety.Size = new System.Drawing.Size(146, 20);
			this.variety.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(52, 51);
			this.label3.Name = "label3";
			this.label3.Text = "Crop Type:";
			// 
			// croptypelist
			// 
			this.croptypelist.Location = new System.Drawing.Point(146, 48);
			this.croptypelist.Name = "croptypelist";
			this.croptypelist.Size = new System.Drawing.Size(146, 20);
			this.croptypelist.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 71);
			this.label4.Name = "label4";
			this.label4.Text = "Seed U/M (Lbs,Bu,Bag):";
			// 
			// appUM
			// 
			this.appUM.Location = new System.Drawing.Point(146, 68);
			this.appUM.Name = "appUM";
			this.appUM.Size = new System.Drawing.Size(60, 20);
			this.appUM.TabIndex = 3;
			// 
			// appcostlbl
			// 
			this.appcostlbl.AutoSize = true;
			this.appcostlbl.Location = new System.Drawing.Point(52, 91);
			this.appcostlbl.Name = "appcostlbl";
			this.appcostlbl.Text = "Cost/Unit:";
			// 
			// appcostperunit
			// 
			this.appcostperunit.FormatString = "N4";
			this.appcostperunit.Location = new System.Drawing.Point(146, 88);
			this.appcostperunit.Name = "appcostperunit";
			this.appcostperunit.Size = new System.Drawing.Size(60, 20);
			this.appcostperunit.TabIndex = 4;
			// 
			// unitperacrelbl
			// 
			this.unitperacrelbl.AutoSize = true;
			this.unitperacrelbl.Location = new System.Drawing.Point(52, 111);
			this.unitperacrelbl.Name = "unitperacrelbl";
			this.unitperacrelbl.Text = "Unit/Acre:";
			// 
			// unitperacre
			// 
			this.unitperacre.FormatString = "N4";
			this.unitperacre.Location = new System.Drawing.Point(146, 108);
			this.unitperacre.Name = "unitperacre";
			this.unitperacre.Size = new System.Drawing.Size(60, 20);
			this.unitperacre.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(52, 131);
			this.label5.Name = "label5";
			this.label5.Text = "Cost/Acre:";
			// 
			// costperacre
			// 
			this.costperacre.FormatString = "N4";
			this.costperacre.Location = new System.Drawing.Point(146, 128);
			this.costperacre.Name = "costperacre";
			this.costperacre.Size = new System.Drawing.Size(60, 20);
			this.costperacre.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(52, 151);
			this.label6.Name = "label6";
			this.label6.Text = "Seeds/Lb:";
			// 
			// seedperlb
			// 
			this.seedperlb.FormatString = "N0";
			this.seedperlb.Location = new System.Drawing.Point(146, 148);
			this.seedperlb.Name = "seedperlb";
			this.seedperlb.Size = new System.Drawing.Size(60, 20);
			this.seedperlb.TabIndex = 7;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(52, 171);
			this.label7.Name = "label7";
			this.label7.Text = "Row Space (In):";
			// 
			// rowspace
			// 
			this.rowspace.FormatString = "N2";
			this.rowspace.Location = new System.Drawing.Point(146, 168);
			this.rowspace.Name = "rowspace";
			this.rowspace.Size = new System.Drawing.Size(60, 20);
			this.rowspace.TabIndex = 8;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(52, 191);
			this.label8.Name = "label8";
			this.label8.Text = "Plant Space (In):";
			// 
			// plantspace
			// 
			this.plantspace.FormatString = "N2";
			this.plantspace.Location = new System.Drawing.Point(146, 188);
			this.plantspace.Name = "plantspace";
			this.plantspace.Size = new System.Drawing.Size(60, 20);
			this.plantspace.TabIndex = 9;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(52, 211);
			this.label9.Name = "label9";
			this.label9.Text = "Std. Test Weight:";
			// 
			// testweight
			// 
			this.testweight.FormatString = "N2";
			this.testweight.Location = new System.Drawing.Point(146, 208);
			this.testweight.Name = "testweight";
			this.testweight.Size = new System.Drawing.Size(60, 20);
			this.testweight.TabIndex = 10;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(88, 250);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 11;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(170, 250);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 12;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// cropid
			// 
			this.cropid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.cropid.Location = new System.Drawing.Point(300, 8);
			this.cropid.Name = "cropid";
			this.cropid.Size = new System.Drawing.Size(122, 20);
			this.cropid.TabIndex = 13;
			this.cropid.TabStop = false;
			this.cropid.Visible = false;
			// 
			// cropinfo
			// 
			this.cropinfo.Location = new System.Drawing.Point(300, 30);
			this.cropinfo.Name = "cropinfo";
			this.cropinfo.Size = new System.Drawing.Size(206, 122);
			this.cropinfo.TabIndex = 14;
			this.cropinfo.CardWidth = 180;
			this.cropinfo.View = Janus.Windows.GridEX.View.CardView;
			this.cropinfo.Visible = false;
			// 
			// picklist_crop
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(330, 300);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.crop);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.variety);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.croptypelist);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.appUM);
			this.Controls.Add(this.appcostlbl);
			this.Controls.Add(this.appcostperunit);
			this.Controls.Add(this.unitperacrelbl);
			this.Controls.Add(this.unitperacre);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.costperacre);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.seedperlb);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.rowspace);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.plantspace);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.testweight);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.cropid);
			this.Controls.Add(this.cropinfo);
			this.Name = "picklist_crop";
			this.Text = "Crop...";
			this.Load += new System.EventHandler(this.picklist_crop_Load);
			((System.ComponentModel.ISupportInitialize)(this.croptypelist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox crop;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.EditBox variety;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo croptypelist;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
		private System.Windows.Forms.Label appcostlbl;
		private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
		private System.Windows.Forms.Label unitperacrelbl;
		private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
		private System.Windows.Forms.Label label6;
		private Janus.Windows.GridEX.EditControls.NumericEditBox seedperlb;
		private System.Windows.Forms.Label label7;
		private Janus.Windows.GridEX.EditControls.NumericEditBox rowspace;
		private System.Windows.Forms.Label label8;
		private Janus.Windows.GridEX.EditControls.NumericEditBox plantspace;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.GridEX.EditControls.NumericEditBox testweight;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.GridEX.EditControls.EditBox cropid;
		private Janus.Windows.GridEX.GridEX cropinfo;
	}
}
