using dbAutoTrack;
using DO;
using SelmeRo.UserInterface.Reports;
using BI;
using selmero.admin;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;


namespace selmero.CropandField
{
	partial class picklist_fungicides
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
            Janus.Windows.GridEX.GridEXLayout appUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_fungicides));
            Janus.Windows.GridEX.GridEXLayout purchaseUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.purchasecostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.appUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.purchaseUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.epanum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.appcostlbl = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.costperacrelbl = new System.Windows.Forms.Label();
            this.unitperacrelbl = new System.Windows.Forms.Label();
            this.purchasecostlbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.restrictedcb = new Janus.Windows.EditControls.UICheckBox();
            this.activeingred = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.AIconcentration = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.reentryhrs = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.reentrylbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).BeginInit();
            this.SuspendLayout();
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(346, 87);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(346, 113);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // costperacre
            // 
            this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costperacre.FormatString = "N4";
            this.costperacre.Location = new System.Drawing.Point(146, 143);
            this.costperacre.Name = "costperacre";
            this.costperacre.Size = new System.Drawing.Size(60, 20);
            this.costperacre.TabIndex = 9;
            this.costperacre.Text = "0.0000";
            this.costperacre.Value = 0;
            this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // unitperacre
            // 
            this.unitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitperacre.FormatString = "N4";
            this.unitperacre.Location = new System.Drawing.Point(146, 125);
            this.unitperacre.Name = "unitperacre";
            this.unitperacre.Size = new System.Drawing.Size(103, 20);
            this.unitperacre.TabIndex = 8;
            this.unitperacre.Text = "0.0000";
            this.unitperacre.Value = 0;
            this.unitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // appcostperunit
            // 
            this.appcostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appcostperunit.FormatString = "N4";
            this.appcostperunit.Location = new System.Drawing.Point(146, 105);
            this.appcostperunit.Name = "appcostperunit";
            this.appcostperunit.Size = new System.Drawing.Size(60, 20);
            this.appcostperunit.TabIndex = 7;
            this.appcostperunit.Text = "0.0000";
            this.appcostperunit.Value = 0;
            this.appcostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // purchasecostperunit
            // 
            this.purchasecostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchasecostperunit.FormatString = "N4";
            this.purchasecostperunit.Location = new System.Drawing.Point(146, 66);
            this.purchasecostperunit.Name = "purchasecostperunit";
            this.purchasecostperunit.Size = new System.Drawing.Size(60, 20);
            this.purchasecostperunit.TabIndex = 5;
            this.purchasecostperunit.Text = "0.0000";
            this.purchasecostperunit.Value = 0;
            this.purchasecostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // appUM
            // 
            this.appUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            appUM_DesignTimeLayout.LayoutString = resources.GetString("appUM_DesignTimeLayout.LayoutString");
            this.appUM.DesignTimeLayout = appUM_DesignTimeLayout;
            this.appUM.Location = new System.Drawing.Point(146, 86);
            this.appUM.Name = "appUM";
            this.appUM.SelectedIndex = -1;
            this.appUM.SelectedItem = null;
            this.appUM.Size = new System.Drawing.Size(60, 20);
            this.appUM.TabIndex = 6;
            // 
            // purchaseUM
            // 
            this.purchaseUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            purchaseUM_DesignTimeLayout.LayoutString = resources.GetString("purchaseUM_DesignTimeLayout.LayoutString");
            this.purchaseUM.DesignTimeLayout = purchaseUM_DesignTimeLayout;
            this.purchaseUM.Location = new System.Drawing.Point(146, 45);
            this.purchaseUM.Name = "purchaseUM";
            this.purchaseUM.SelectedIndex = -1;
            this.purchaseUM.SelectedItem = null;
            this.purchaseUM.Size = new System.Drawing.Size(60, 20);
            this.purchaseUM.TabIndex = 4;
            // 
            // epanum
            // 
            this.epanum.Location = new System.Drawing.Point(146, 27);
            this.epanum.Name = "epanum";
            this.epanum.Size = new System.Drawing.Size(146, 20);
            this.epanum.TabIndex = 1;
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(146, 8);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(146, 20);
            this.listvalue.TabIndex = 0;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(212, 271);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 13;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(88, 271);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 12;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // appcostlbl
            // 
            this.appcostlbl.AutoSize = true;
            this.appcostlbl.BackColor = System.Drawing.Color.Transparent;
            this.appcostlbl.Location = new System.Drawing.Point(88, 108);
            this.appcostlbl.Name = "appcostlbl";
            this.appcostlbl.Size = new System.Drawing.Size(55, 13);
            this.appcostlbl.TabIndex = 92;
            this.appcostlbl.Text = "Cost/Cup:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(0, 89);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 13);
            this.label9.TabIndex = 91;
            this.label9.Text = "Application U/M (Oz,Gal,Lb):";
            // 
            // costperacrelbl
            // 
            this.costperacrelbl.AutoSize = true;
            this.costperacrelbl.BackColor = System.Drawing.Color.Transparent;
            this.costperacrelbl.Location = new System.Drawing.Point(85, 147);
            this.costperacrelbl.Name = "costperacrelbl";
            this.costperacrelbl.Size = new System.Drawing.Size(58, 13);
            this.costperacrelbl.TabIndex = 90;
            this.costperacrelbl.Text = "Cost/Acre:";
            // 
            // unitperacrelbl
            // 
            this.unitperacrelbl.AutoSize = true;
            this.unitperacrelbl.BackColor = System.Drawing.Color.Transparent;
            this.unitperacrelbl.ForeColor = System.Drawing.Color.Black;
            this.unitperacrelbl.Location = new System.Drawing.Point(87, 128);
            this.unitperacrelbl.Name = "unitperacrelbl";
            this.unitperacrelbl.Size = new System.Drawing.Size(56, 13);
            this.unitperacrelbl.TabIndex = 89;
            this.unitperacrelbl.Text = "Cup/Acre:";
            // 
            // purchasecostlbl
            // 
            this.purchasecostlbl.AutoSize = true;
            this.purchasecostlbl.BackColor = System.Drawing.Color.Transparent;
            this.purchasecostlbl.Location = new System.Drawing.Point(88, 70);
            this.purchasecostlbl.Name = "purchasecostlbl";
            this.purchasecostlbl.Size = new System.Drawing.Size(55, 13);
            this.purchasecostlbl.TabIndex = 88;
            this.purchasecostlbl.Text = "Cost/Cup:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(7, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Purchase U/M (Oz,Gal,Lb):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(72, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "EPA Number:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(87, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Fungicide:";
            // 
            // restrictedcb
            // 
            this.restrictedcb.ForeColor = System.Drawing.Color.Red;
            this.restrictedcb.Location = new System.Drawing.Point(298, 29);
            this.restrictedcb.Name = "restrictedcb";
            this.restrictedcb.Size = new System.Drawing.Size(74, 16);
            this.restrictedcb.TabIndex = 2;
            this.restrictedcb.Text = "Restricted";
            this.restrictedcb.CheckedChanged += new System.EventHandler(this.restrictedcb_CheckedChanged);
            // 
            // activeingred
            // 
            this.activeingred.Location = new System.Drawing.Point(146, 163);
            this.activeingred.Multiline = true;
            this.activeingred.Name = "activeingred";
            this.activeingred.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.activeingred.Size = new System.Drawing.Size(171, 62);
            this.activeingred.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(49, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 103;
            this.label5.Text = "Active Ingredients:";
            // 
            // AIconcentration
            // 
            this.AIconcentration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AIconcentration.FormatString = "N0";
            this.AIconcentration.Location = new System.Drawing.Point(146, 225);
            this.AIconcentration.MaxLength = 3;
            this.AIconcentration.Name = "AIconcentration";
            this.AIconcentration.Size = new System.Drawing.Size(44, 20);
            this.AIconcentration.TabIndex = 11;
            this.AIconcentration.Text = "0";
            this.AIconcentration.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(25, 220);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 33);
            this.label3.TabIndex = 104;
            this.label3.Text = "Concentration of Active Ingredients (Lbs/Gal):";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // reentryhrs
            // 
            this.reentryhrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reentryhrs.FormatString = "N0";
            this.reentryhrs.Location = new System.Drawing.Point(146, 245);
            this.reentryhrs.MaxLength = 2;
            this.reentryhrs.Name = "reentryhrs";
            this.reentryhrs.Size = new System.Drawing.Size(25, 20);
            this.reentryhrs.TabIndex = 3;
            this.reentryhrs.Text = "0";
            this.reentryhrs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // reentrylbl
            // 
            this.reentrylbl.AutoSize = true;
            this.reentrylbl.BackColor = System.Drawing.Color.Transparent;
            this.reentrylbl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reentrylbl.Location = new System.Drawing.Point(73, 248);
            this.reentrylbl.Name = "reentrylbl";
            this.reentrylbl.Size = new System.Drawing.Size(70, 13);
            this.reentrylbl.TabIndex = 106;
            this.reentrylbl.Text = "Re-Entry Hrs:";
            // 
            // picklist_fungicides
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 308);
            this.Controls.Add(this.reentryhrs);
            this.Controls.Add(this.reentrylbl);
            this.Controls.Add(this.AIconcentration);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.activeingred);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.restrictedcb);
            this.Controls.Add(this.costperacre);
            this.Controls.Add(this.unitperacre);
            this.Controls.Add(this.appcostperunit);
            this.Controls.Add(this.purchasecostperunit);
            this.Controls.Add(this.appUM);
            this.Controls.Add(this.purchaseUM);
            this.Controls.Add(this.epanum);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.appcostlbl);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.costperacrelbl);
            this.Controls.Add(this.unitperacrelbl);
            this.Controls.Add(this.purchasecostlbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Name = "picklist_fungicides";
            this.Text = "Fungicide...";
            this.Load += new System.EventHandler(this.picklist_fungicides_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
		private Janus.Windows.GridEX.EditControls.NumericEditBox purchasecostperunit;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo purchaseUM;
		private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
		private Janus.Windows.GridEX.EditControls.EditBox epanum;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private EditBox listid;
        private GridEX listinfo;
        private NumericEditBox costperacre;
        private Label appcostlbl;
        private Label label9;
        private Label costperacrelbl;
        private Label unitperacrelbl;
        private Label purchasecostlbl;
        private Label label4;
        private Label label2;
        private Label label1;
        private Janus.Windows.EditControls.UICheckBox restrictedcb;
        private EditBox activeingred;
        private Label label5;
        private NumericEditBox AIconcentration;
        private Label label3;
        private NumericEditBox reentryhrs;
        private Label reentrylbl;
	}
}
