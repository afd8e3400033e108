namespace selmero.CropandField
{
	partial class picklist_soiltreatment
	{
		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private Janus.Windows.GridEX.GridEX listinfo;
		private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
		private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
		private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
		private Janus.Windows.GridEX.EditControls.NumericEditBox purchasecostperunit;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo purchaseUM;
		private Janus.Windows.GridEX.EditControls.EditBox epanum;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private System.Windows.Forms.Label appcostlbl;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label costperacrelbl;
		private System.Windows.Forms.Label unitperacrelbl;
		private System.Windows.Forms.Label purchasecostlbl;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout appUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_soiltreatment));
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
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).BeginInit();
			this.SuspendLayout();
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.listid.Location = new System.Drawing.Point(68, 177);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 42;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(276, 1);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 41;
			this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.listinfo.Visible = false;
			// 
			// costperacre
			// 
			this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.costperacre.FormatString = "N4";
			this.costperacre.Location = new System.Drawing.Point(146, 145);
			this.costperacre.Name = "costperacre";
			this.costperacre.Size = new System.Drawing.Size(60, 20);
			this.costperacre.TabIndex = 7;
			this.costperacre.Text = "0.0000";
			this.costperacre.Value = 0;
			this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// unitperacre
			// 
			this.unitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.unitperacre.FormatString = "N4";
			this.unitperacre.Location = new System.Drawing.Point(146, 127);
			this.unitperacre.Name = "unitperacre";
			this.unitperacre.Size = new System.Drawing.Size(103, 20);
			this.unitperacre.TabIndex = 6;
			this.unitperacre.Text = "0.0000";
			this.unitperacre.Value = 0;
			this.unitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// appcostperunit
			// 
			this.appcostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.appcostperunit.FormatString = "N4";
			this.appcostperunit.Location = new System.Drawing.Point(146, 107);
			this.appcostperunit.Name = "appcostperunit";
			this.appcostperunit.Size = new System.Drawing.Size(60, 20);
			this.appcostperunit.TabIndex = 5;
			this.appcostperunit.Text = "0.0000";
			this.appcostperunit.Value = 0;
			this.appcostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// purchasecostperunit
			// 
			this.purchasecostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.purchasecostperunit.FormatString = "N4";
			this.purchasecostperunit.Location = new System.Drawing.Point(146, 68);
			this.purchasecostperunit.Name = "purchasecostperunit";
			this.purchasecostperunit.Size = new System.Drawing.Size(60, 20);
			this.purchasecostperunit.TabIndex = 3;
			this.purchasecostperunit.Text = "0.0000";
			this.purchasecostperunit.Value = 0;
			this.purchasecostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// appUM
			// 
			this.appUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			appUM_DesignTimeLayout.LayoutString = resources.GetString("appUM_DesignTimeLayout.LayoutString");
			this.appUM.DesignTimeLayout = appUM_DesignTimeLayout;
			this.appUM.Location = new System.Drawing.Point(146, 88);
			this.appUM.Name = "appUM";
			this.appUM.SelectedIndex = -1;
			this.appUM.SelectedItem = null;
			this.appUM.Size = new System.Drawing.Size(60, 20);
			this.appUM.TabIndex = 4;
			// 
			// purchaseUM
			// 
			this.purchaseUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			purchaseUM_DesignTimeLayout.LayoutString = resources.GetString("purchaseUM_DesignTimeLayout.LayoutString");
			this.purchaseUM.DesignTimeLayout = purchaseUM_DesignTimeLayout;
			this.purchaseUM.Location = new System.Drawing.Point(146, 47);
			this.purchaseUM.Name = "purchaseUM";
			this.purchaseUM.SelectedIndex = -1;
			this.purchaseUM.SelectedItem = null;
			this.purchaseUM.Size = new System.Drawing.Size(60, 20);
			this.purchaseUM.TabIndex = 2;
			// 
			// epanum
			// 
			this.epanum.Location = new System.Drawing.Point(146, 29);
			this.epanum.Name = "epanum";
			this.epanum.Size = new System.Drawing.Size(146, 20);
			this.epanum.TabIndex = 1;
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(146, 10);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(146, 20);
			this.listvalue.TabIndex = 0;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(182, 212);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 9;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(58, 212);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 8;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// appcostlbl
			// 
			this.appcostlbl.AutoSize = true;
			this.appcostlbl.BackColor = System.Drawing.Color.Transparent;
			this.appcostlbl.Location = new System.Drawing.Point(88, 110);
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
			this.label9.Location = new System.Drawing.Point(0, 91);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(143, 13);
			this.label9.TabIndex = 91;
			this.label9.Text = "Application U/M (Oz,Gal,Lb):";
			// 
			// costperacrelbl
			// 
			this.costperacrelbl.AutoSize = true;
			this.costperacrelbl.BackColor = System.Drawing.Color.Transparent;
			this.costperacrelbl.Location = new System.Drawing.Point(85, 149);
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
			this.unitperacrelbl.Location = new System.Drawing.Point(87, 130);
			this.unitperacrelbl.Name = "unitperacrelbl";
			this.unitperacrelbl.Size = new System.Drawing.Size(56, 13);
			this.unitperacrelbl.TabIndex = 89;
			this.unitperacrelbl.Text = "Cup/Acre:";
			// 
			// purchasecostlbl
			// 
			this.purchasecostlbl.AutoSize = true;
			this.purchasecostlbl.BackColor = System.Drawing.Color.Transparent;
			this.purchasecostlbl.Location = new System.Drawing.Point(88, 72);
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
			this.label4.Location = new System.Drawing.Point(7, 50);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(136, 13);
			this.label4.TabIndex = 87;
			this.label4.Text = "Purchase U/M (Oz,Gal,Lb):";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(72, 31);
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
			this.label1.Location = new System.Drawing.Point(65, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 13);
			this.label1.TabIndex = 85;
			this.label1.Text = "Soil Treatment:";
			// 
			// picklist_soiltreatment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 244);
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
			this.Name = "picklist_soiltreatment";
			this.Text = "Soil Treatment:";
			this.Load += new System.EventHandler(this.picklist_soiltreatment_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
