namespace selmero.CropandField
{
	using System;

	public partial class picklist_fertbatch : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;

		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private Janus.Windows.GridEX.GridEX listinfo;
		private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
		private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
		private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
		private Janus.Windows.GridEX.EditControls.NumericEditBox purchasecostperunit;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo purchaseUM;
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
		private Janus.Windows.EditControls.UIGroupBox recbox;
		private Janus.Windows.EditControls.UIButton fertilizeradd;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo fertilizerlist;
		private Janus.Windows.EditControls.UIButton deletebtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton editbtn;
		private Janus.Windows.EditControls.UIButton addbtn;
		private Janus.Windows.GridEX.EditControls.EditBox mixname;
		private Janus.Windows.GridEX.GridEX fertinfo;
		private Janus.Windows.GridEX.GridEX datagrid;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			Janus.Windows.GridEX.GridEXLayout appUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_fertbatch));
			Janus.Windows.GridEX.GridEXLayout purchaseUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout fertilizerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.listinfo = new Janus.Windows.GridEX.GridEX();
			this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.purchasecostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.appUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.purchaseUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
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
			this.recbox = new Janus.Windows.EditControls.UIGroupBox();
			this.fertilizeradd = new Janus.Windows.EditControls.UIButton();
			this.fertilizerlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.deletebtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.editbtn = new Janus.Windows.EditControls.UIButton();
			this.addbtn = new Janus.Windows.EditControls.UIButton();
			this.mixname = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fertinfo = new Janus.Windows.GridEX.GridEX();
			this.datagrid = new Janus.Windows.GridEX.GridEX();
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recbox)).BeginInit();
			this.recbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fertilizerlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fertinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datagrid)).BeginInit();
			this.SuspendLayout();
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(5, 320);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 42;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(398, 80);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 41;
			this.listinfo.View = Janus.Windows.GridEX.View.CardView;
			this.listinfo.Visible = false;
			// 
			// costperacre
			// 
			this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.costperacre.FormatString = "N4";
			this.costperacre.Location = new System.Drawing.Point(160, 159);
			this.costperacre.Name = "costperacre";
			this.costperacre.Size = new System.Drawing.Size(60, 20);
			this.costperacre.TabIndex = 8;
			this.costperacre.Text = "0.0000";
			this.costperacre.Value = ((object)(0));
			this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// unitperacre
			// 
			this.unitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.unitperacre.FormatString = "N4";
			this.unitperacre.Location = new System.Drawing.Point(160, 139);
			this.unitperacre.Name = "unitperacre";
			this.unitperacre.Size = new System.Drawing.Size(103, 20);
			this.unitperacre.TabIndex = 7;
			this.unitperacre.Text = "0.0000";
			this.unitperacre.Value = ((object)(0));
			this.unitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// appcostperunit
			// 
			this.appcostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.appcostperunit.FormatString = "N4";
			this.appcostperunit.Location = new System.Drawing.Point(160, 119);
			this.appcostperunit.Name = "appcostperunit";
			this.appcostperunit.Size = new System.Drawing.Size(60, 20);
			this.appcostperunit.TabIndex = 6;
			this.appcostperunit.Text = "0.0000";
			this.appcostperunit.Value = ((object)(0));
			this.appcostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// purchasecostperunit
			// 
			this.purchasecostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.purchasecostperunit.FormatString = "N4";
			this.purchasecostperunit.Location = new System.Drawing.Point(160, 80);
			this.purchasecostperunit.Name = "purchasecostperunit";
			this.purchasecostperunit.Size = new System.Drawing.Size(60, 20);
			this.purchasecostperunit.TabIndex = 4;
			this.purchasecostperunit.Text = "0.0000";
			this.purchasecostperunit.Value = ((object)(0));
			this.purchasecostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// appUM
			// 
			this.appUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			appUM_DesignTimeLayout.LayoutString = resources.GetString("appUM_DesignTimeLayout.LayoutString");
			this.appUM.DesignTimeLayout = appUM_DesignTimeLayout;
			this.appUM.Location = new System.Drawing.Point(160, 100);
			this.appUM.Name = "appUM";
			this.appUM.SelectedIndex = -1;
			this.appUM.SelectedItem = null;
			this.appUM.Size = new System.Drawing.Size(60, 20);
			this.appUM.TabIndex = 5;
			// 
			// purchaseUM
			// 
			this.purchaseUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			purchaseUM_DesignTimeLayout.LayoutString = resources.GetString("purchaseUM_DesignTimeLayout.LayoutString");
			this.purchaseUM.DesignTimeLayout = purchaseUM_DesignTimeLayout;
			this.purchaseUM.Location = new System.Drawing.Point(160, 59);
			this.purchaseUM.Name = "purchaseUM";
			this.purchaseUM.SelectedIndex = -1;
			this.purchaseUM.SelectedItem = null;
			this.purchaseUM.Size = new System.Drawing.Size(60, 20);
			this.purchaseUM.TabIndex = 3;
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(160, 17);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(146, 20);
			this.listvalue.TabIndex = 1;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(287, 161);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 20);
			this.cancelbtn.TabIndex = 10;
			this.cancelbtn.Text = "&Cancel";
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(287, 135);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 20);
			this.savebtn.TabIndex = 9;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// appcostlbl
			// 
			this.appcostlbl.AutoSize = true;
			this.appcostlbl.BackColor = System.Drawing.Color.Transparent;
			this.appcostlbl.Location = new System.Drawing.Point(102, 122);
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
			this.label9.Location = new System.Drawing.Point(14, 103);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(143, 13);
			this.label9.TabIndex = 91;
			this.label9.Text = "Application U/M (Oz,Gal,Lb):";
			// 
			// costperacrelbl
			// 
			this.costperacrelbl.AutoSize = true;
			this.costperacrelbl.BackColor = System.Drawing.Color.Transparent;
			this.costperacrelbl.Location = new System.Drawing.Point(99, 161);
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
			this.unitperacrelbl.Location = new System.Drawing.Point(101, 142);
			this.unitperacrelbl.Name = "unitperacrelbl";
			this.unitperacrelbl.Size = new System.Drawing.Size(56, 13);
			this.unitperacrelbl.TabIndex = 89;
			this.unitperacrelbl.Text = "Cup/Acre:";
			// 
			// purchasecostlbl
			// 
			this.purchasecostlbl.AutoSize = true;
			this.purchasecostlbl.BackColor = System.Drawing.Color.Transparent;
			this.purchasecostlbl.Location = new System.Drawing.Point(102, 84);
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
			this.label4.Location = new System.Drawing.Point(21, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(136, 13);
			this.label4.TabIndex = 87;
			this.label4.Text = "Purchase U/M (Oz,Gal,Lb):";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(109, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 13);
			this.label2.TabIndex = 86;
			this.label2.Text = "Fertilizer:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(88, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 85;
			this.label1.Text = "Batch Name:";
			// 
			// recbox
			// 
			this.recbox.Controls.Add(this.savebtn);
			this.recbox.Controls.Add(this.fertilizeradd);
			this.recbox.Controls.Add(this.costperacre);
			this.recbox.Controls.Add(this.label1);
			this.recbox.Controls.Add(this.unitperacre);
			this.recbox.Controls.Add(this.label2);
			this.recbox.Controls.Add(this.fertilizerlist);
			this.recbox.Controls.Add(this.appcostperunit);
			this.recbox.Controls.Add(this.label4);
			this.recbox.Controls.Add(this.purchasecostperunit);
			this.recbox.Controls.Add(this.purchasecostlbl);
			this.recbox.Controls.Add(this.appUM);
			this.recbox.Controls.Add(this.unitperacrelbl);
			this.recbox.Controls.Add(this.purchaseUM);
			this.recbox.Controls.Add(this.costperacrelbl);
			this.recbox.Controls.Add(this.listvalue);
			this.recbox.Controls.Add(this.label9);
			this.recbox.Controls.Add(this.cancelbtn);
			this.recbox.Controls.Add(this.appcostlbl);
			this.recbox.Location = new System.Drawing.Point(5, 123);
			this.recbox.Name = "recbox";
			this.recbox.Size = new System.Drawing.Size(387, 191);
			this.recbox.TabIndex = 93;
			// 
			// fertilizeradd
			// 
			this.fertilizeradd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
			this.fertilizeradd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.fertilizeradd.Location = new System.Drawing.Point(299, 38);
			this.fertilizeradd.Name = "fertilizeradd";
			this.fertilizeradd.Size = new System.Drawing.Size(22, 22);
			this.fertilizeradd.TabIndex = 419;
			this.fertilizeradd.TabStop = false;
			this.fertilizeradd.Text = "...";
			this.fertilizeradd.Click += new System.EventHandler(this.fertilizeradd_Click);
			// 
			// fertilizerlist
			// 
			fertilizerlist_DesignTimeLayout.LayoutString = resources.GetString("fertilizerlist_DesignTimeLayout.LayoutString");
			this.fertilizerlist.DesignTimeLayout = fertilizerlist_DesignTimeLayout;
			this.fertilizerlist.Location = new System.Drawing.Point(160, 38);
			this.fertilizerlist.Name = "fertilizerlist";
			this.fertilizerlist.SelectedIndex = -1;
			this.fertilizerlist.SelectedItem = null;
			this.fertilizerlist.Size = new System.Drawing.Size(135, 20);
			this.fertilizerlist.TabIndex = 2;
			this.fertilizerlist.ValueChanged += new System.EventHandler(this.fertilizerlist_ValueChanged);
			// 
			// deletebtn
			// 
			this.deletebtn.Location = new System.Drawing.Point(154, 97);
			this.deletebtn.Name = "deletebtn";
			this.deletebtn.Size = new System.Drawing.Size(67, 20);
			this.deletebtn.TabIndex = 424;
			this.deletebtn.Text = "&Delete";
			this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(325, 97);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(67, 20);
			this.closebtn.TabIndex = 425;
			this.closebtn.Text = "&Close";
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// editbtn
			// 
			this.editbtn.Location = new System.Drawing.Point(78, 97);
			this.editbtn.Name = "editbtn";
			this.editbtn.Size = new System.Drawing.Size(67, 20);
			this.editbtn.TabIndex = 423;
			this.editbtn.Text = "&Edit";
			this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
			// 
			// addbtn
			// 
			this.addbtn.Location = new System.Drawing.Point(5, 97);
			this.addbtn.Name = "addbtn";
			this.addbtn.Size = new System.Drawing.Size(67, 20);
			this.addbtn.TabIndex = 422;
			this.addbtn.Text = "&Add";
			this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
			// 
			// mixname
			// 
			this.mixname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.mixname.Location = new System.Drawing.Point(133, 320);
			this.mixname.Name = "mixname";
			this.mixname.Size = new System.Drawing.Size(146, 20);
			this.mixname.TabIndex = 421;
			this.mixname.Visible = false;
			// 
			// fertinfo
			// 
			this.fertinfo.CardWidth = 180;
			this.fertinfo.Location = new System.Drawing.Point(398, 207);
			this.fertinfo.Name = "fertinfo";
			this.fertinfo.Size = new System.Drawing.Size(206, 122);
			this.fertinfo.TabIndex = 420;
			this.fertinfo.View = Janus.Windows.GridEX.View.CardView;
			this.fertinfo.Visible = false;
			// 
			// datagrid
			// 
			this.datagrid.Location = new System.Drawing.Point(3, 3);
			this.datagrid.Name = "datagrid";
			this.datagrid.Size = new System.Drawing.Size(389, 88);
			this.datagrid.TabIndex = 418;
			// 
			// picklist_fertbatch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(402, 326);
			this.Controls.Add(this.deletebtn);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.editbtn);
			this.Controls.Add(this.addbtn);
			this.Controls.Add(this.mixname);
			this.Controls.Add(this.fertinfo);
			this.Controls.Add(this.datagrid);
			this.Controls.Add(this.recbox);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.listinfo);
			this.Name = "picklist_fertbatch";
			this.Text = "Fertilizer Batch...";
			this.Load += new System.EventHandler(this.picklist_fertbatch_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recbox)).EndInit();
			this.recbox.ResumeLayout(false);
			this.recbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fertilizerlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fertinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datagrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
