using System;

namespace selmero.CropandField
{
	partial class fieldwork : System.Windows.Forms.Form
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
			this.label38 = new System.Windows.Forms.Label();
			this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label39 = new System.Windows.Forms.Label();
			this.acresworked = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label37 = new System.Windows.Forms.Label();
			this.worktypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.worktypeadd = new Janus.Windows.EditControls.UIButton();
			this.label36 = new System.Windows.Forms.Label();
			this.pwrequiplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label35 = new System.Windows.Forms.Label();
			this.machinehrs = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label34 = new System.Windows.Forms.Label();
			this.machineleaseperhr = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label33 = new System.Windows.Forms.Label();
			this.machineleasecost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label32 = new System.Windows.Forms.Label();
			this.pullequiplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label31 = new System.Windows.Forms.Label();
			this.pullequiphrs = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label30 = new System.Windows.Forms.Label();
			this.pullequipleaseperhr = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label29 = new System.Windows.Forms.Label();
			this.pullequipleasecost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label28 = new System.Windows.Forms.Label();
			this.operatorlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label27 = new System.Windows.Forms.Label();
			this.manhrsunits = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label26 = new System.Windows.Forms.Label();
			this.laborcost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label25 = new System.Windows.Forms.Label();
			this.fuelrateperhr = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label24 = new System.Windows.Forms.Label();
			this.fueldused = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label23 = new System.Windows.Forms.Label();
			this.fueldcostpergal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.totalfuelcost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.farm = new Janus.Windows.GridEX.EditControls.EditBox();
			this.field = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cropyear = new Janus.Windows.GridEX.EditControls.EditBox();
			this.parentform = new Janus.Windows.GridEX.EditControls.EditBox();
			this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.numfields = new Janus.Windows.GridEX.EditControls.EditBox();
			this.recinfo = new Janus.Windows.GridEX.GridEX();
			((System.ComponentModel.ISupportInitialize)(this.worktypelist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pwrequiplist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pullequiplist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.operatorlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
			this.SuspendLayout();
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(34, 20);
			this.label38.Name = "label38";
			this.label38.Text = "Date Worked:";
			// 
			// dateval
			// 
			this.dateval.Location = new System.Drawing.Point(109, 16);
			this.dateval.Name = "dateval";
			this.dateval.Size = new System.Drawing.Size(98, 20);
			this.dateval.TabIndex = 0;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(30, 42);
			this.label39.Name = "label39";
			this.label39.Text = "Acres Worked:";
			// 
			// acresworked
			// 
			this.acresworked.FormatString = "N2";
			this.acresworked.Location = new System.Drawing.Point(109, 39);
			this.acresworked.Name = "acresworked";
			this.acresworked.Size = new System.Drawing.Size(60, 20);
			this.acresworked.TabIndex = 1;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(45, 64);
			this.label37.Name = "label37";
			this.label37.Text = "Work Type:";
			// 
			// worktypelist
			// 
			this.worktypelist.Location = new System.Drawing.Point(109, 61);
			this.worktypelist.Name = "worktypelist";
			this.worktypelist.Size = new System.Drawing.Size(98, 20);
			this.worktypelist.TabIndex = 2;
			// 
			// worktypeadd
			// 
			this.worktypeadd.Location = new System.Drawing.Point(213, 64);
			this.worktypeadd.Name = "worktypeadd";
			this.worktypeadd.Size = new System.Drawing.Size(25, 17);
			this.worktypeadd.TabIndex = 3;
			this.worktypeadd.Text = "+";
			this.worktypeadd.Click += new System.EventHandler(this.worktypeadd_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(15, 87);
			this.label36.Name = "label36";
			this.label36.Text = "Power Equipment:";
			// 
			// pwrequiplist
			// 
			this.pwrequiplist.Location = new System.Drawing.Point(109, 84);
			this.pwrequiplist.Name = "pwrequiplist";
			this.pwrequiplist.Size = new System.Drawing.Size(98, 20);
			this.pwrequiplist.TabIndex = 4;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(26, 109);
			this.label35.Name = "label35";
			this.label35.Text = "Machine Hours:";
			// 
			// machinehrs
			// 
			this.machinehrs.FormatString = "N2";
			this.machinehrs.Location = new System.Drawing.Point(109, 106);
			this.machinehrs.Name = "machinehrs";
			this.machinehrs.Size = new System.Drawing.Size(60, 20);
			this.machinehrs.TabIndex = 5;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(41, 131);
			this.label34.Name = "label34";
			this.label34.Text = "Lease/Hour:";
			// 
			// machineleaseperhr
			// 
			this.machineleaseperhr.FormatString = "C";
			this.machineleaseperhr.Location = new System.Drawing.Point(109, 128);
			this.machineleaseperhr.Name = "machineleaseperhr";
			this.machineleaseperhr.Size = new System.Drawing.Size(60, 20);
			this.machineleaseperhr.TabIndex = 6;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(45, 154);
			this.label33.Name = "label33";
			this.label33.Text = "Lease Cost:";
			// 
			// machineleasecost
			// 
			this.machineleasecost.FormatString = "C";
			this.machineleasecost.Location = new System.Drawing.Point(109, 151);
			this.machineleasecost.Name = "machineleasecost";
			this.machineleasecost.Size = new System.Drawing.Size(60, 20);
			this.machineleasecost.TabIndex = 7;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(28, 175);
			this.label32.Name = "label32";
			this.label32.Text = "Pull Equipment:";
			// 
			// pullequiplist
			// 
			this.pullequiplist.Location = new System.Drawing.Point(109, 172);
			this.pullequiplist.Name = "pullequiplist";
			this.pullequiplist.Size = new System.Drawing.Size(98, 20);
			this.pullequiplist.TabIndex = 8;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(70, 197);
			this.label31.Name = "label31";
			this.label31.Text = "Hours:";
			// 
			// pullequiphrs
			// 
			this.pullequiphrs.FormatString = "N2";
			this.pullequiphrs.Location = new System.Drawing.Point(109, 194);
			this.pullequiphrs.Name = "pullequiphrs";
			this.pullequiphrs.Size = new System.Drawing.Size(60, 20);
			this.pullequiphrs.TabIndex = 9;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(42, 217);
			this.label30.Name = "label30";
			this.label30.Text = "Lease/Hour:";
			// 
			// pullequipleaseperhr
			// 
			this.pullequipleaseperhr.FormatString = "C";
			this.pullequipleaseperhr.Location = new System.Drawing.Point(109, 215);
			this.pullequipleaseperhr.Name = "pullequipleaseperhr";
			this.pullequipleaseperhr.Size = new System.Drawing.Size(60, 20);
			this.pullequipleaseperhr.TabIndex = 10;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(45, 239);
			this.label29.Name = "label29";
			this.label29.Text = "Lease Cost:";
			// 
			// pullequipleasecost
			// 
			this.pullequipleasecost.FormatString = "C";
			this.pullequipleasecost.Location = new System.Drawing.Point(109, 236);
			this.pullequipleasecost.Name = "pullequipleasecost";
			this.pullequipleasecost.Size = new System.Drawing.Size(60, 20);
			this.pullequipleasecost.TabIndex = 11;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(57, 261);
			this.label28.Name = "label28";
			this.label28.Text = "Operator:";
			// 
			// operatorlist
			// 
			this.operatorlist.Location = new System.Drawing.Point(109, 258);
			this.operatorlist.Name = "operatorlist";
			this.operatorlist.Size = new System.Drawing.Size(98, 20);
			this.operatorlist.TabIndex = 12;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(17, 283);
			this.label27.Name = "label27";
			this.label27.Text = "Man Hours/Units:";
			// 
			// manhrsunits
			// 
			this.manhrsunits.FormatString = "N2";
			this.manhrsunits.Location = new System.Drawing.Point(109, 280);
			this.manhrsunits.Name = "manhrsunits";
			this.manhrsunits.Size = new System.Drawing.Size(95, 20);
			this.manhrsunits.TabIndex = 13;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(48, 304);
			this.label26.Name = "label26";
			this.label26.Text = "Labor Cost:";
			// 
			// laborcost
			// 
			this.laborcost.FormatString = "C";
			this.laborcost.Location = new System.Drawing.Point(109, 301);
			this.laborcost.Name = "laborcost";
			this.laborcost.Size = new System.Drawing.Size(95, 20);
			this.laborcost.TabIndex = 14;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(25, 326);
			this.label25.Name = "label25";
			this.label25.Text = "Fuel Rate/Hour:";
			// 
			// fuelrateperhr
			// 
			this.fuelrateperhr.FormatString = "N2";
			this.fuelrateperhr.Location = new System.Drawing.Point(109, 323);
			this.fuelrateperhr.Name = "fuelrateperhr";
			this.fuelrateperhr.Size = new System.Drawing.Size(95, 20);
			this.fuelrateperhr.TabIndex = 15;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(48, 347);
			this.label24.Name = "label24";
			this.label24.Text = "Fuel Used:";
			// 
			// fueldused
			// 
			this.fueldused.FormatString = "N3";
			this.fueldused.Location = new System.Drawing.Point(109, 344);
			this.fueldused.Name = "fueldused";
			this.fueldused.Size = new System.Drawing.Size(95, 20);
			this.fueldused.TabIndex = 16;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(31, 367);
			this.label23.Name = "label23";
			this.label23.Text = "Fuel Cost/Gal:";
			// 
			// fueldcostpergal
			// 
			this.fueldcostpergal.FormatString = "N3";
			this.fueldcostpergal.Location = new System.Drawing.Point(109, 364);
			this.fueldcostpergal.Name = "fueldcostpergal";
			this.fueldcostpergal.Size = new System.Drawing.Size(95, 20);
			this.fueldcostpergal.TabIndex = 17;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(25, 387);
			this.label1.Name = "label1";
			this.label1.Text = "Total Fuel Cost:";
			// 
			// totalfuelcost
			// 
			this.totalfuelcost.FormatString = "C";
			this.totalfuelcost.Location = new System.Drawing.Point(109, 385);
			this.totalfuelcost.Name = "totalfuelcost";
			this.totalfuelcost.Size = new System.Drawing.Size(95, 20);
			this.totalfuelcost.TabIndex = 18;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(40, 415);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 19;
			this.savebtn.Text = "&OK";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(140, 415);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 20;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// farm
			// 
			this.farm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.farm.Location = new System.Drawing.Point(260, 10);
			this.farm.Name = "farm";
			this.farm.Size = new System.Drawing.Size(100, 20);
			this.farm.TabIndex = 21;
			this.farm.TabStop = false;
			this.farm.Visible = false;
			// 
			// field
			// 
			this.field.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.field.Location = new System.Drawing.Point(260, 32);
			this.field.Name = "field";
			this.field.Size = new System.Drawing.Size(100, 20);
			this.field.TabIndex = 22;
			this.field.TabStop = false;
			this.field.Visible = false;
			// 
			// cropyear
			// 
			this.cropyear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.cropyear.Location = new System.Drawing.Point(260, 54);
			this.cropyear.Name = "cropyear";
			this.cropyear.Size = new System.Drawing.Size(100, 20);
			this.cropyear.TabIndex = 23;
			this.cropyear.TabStop = false;
			this.cropyear.Visible = false;
			// 
			// parentform
			// 
			this.parentform.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.parentform.Location = new System.Drawing.Point(260, 76);
			this.parentform.Name = "parentform";
			this.parentform.Size = new System.Drawing.Size(100, 20);
			this.parentform.TabIndex = 24;
			this.parentform.TabStop = false;
			this.parentform.Visible = false;
			// 
			// recid
			// 
			this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.recid.Location = new System.Drawing.Point(260, 98);
			this.recid.Name = "recid";
			this.recid.Size = new System.Drawing.Size(100, 20);
			this.recid.TabIndex = 25;
			this.recid.TabStop = false;
			this.recid.Visible = false;
			// 
			// numfields
			// 
			this.numfields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.numfields.Location = new System.Drawing.Point(260, 120);
			this.numfields.Name = "numfields";
			this.numfields.Size = new System.Drawing.Size(100, 20);
			this.numfields.TabIndex = 26;
			this.numfields.TabStop = false;
			this.numfields.Visible = false;
			// 
			// recinfo
			// 
			this.recinfo.Location = new System.Drawing.Point(260, 142);
			this.recinfo.Name = "recinfo";
			this.recinfo.Size = new System.Drawing.Size(200, 100);
			this.recinfo.TabIndex = 27;
			this.recinfo.Visible = false;
			// 
			// fieldwork
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 450);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.dateval);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.acresworked);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.worktypelist);
			this.Controls.Add(this.worktypeadd);
			this.Controls.Add(this.label36);
			this.Controls.Add(this.pwrequiplist);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.machinehrs);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.machineleaseperhr);
			this.Controls.Add(this.label33);
			this.Controls.Add(this.machineleasecost);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.pullequiplist);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.pullequiphrs);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.pullequipleaseperhr);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.pullequipleasecost);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.operatorlist);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.manhrsunits);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.laborcost);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.fuelrateperhr);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.fueldused);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.fueldcostpergal);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.totalfuelcost);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.farm);
			this.Controls.Add(this.field);
			this.Controls.Add(this.cropyear);
			this.Controls.Add(this.parentform);
			this.Controls.Add(this.recid);
			this.Controls.Add(this.numfields);
			this.Controls.Add(this.recinfo);
			this.Name = "fieldwork";
			this.Text = "Field Work...";
			this.Load += new System.EventHandler(this.fieldwork_Load);
			((System.ComponentModel.ISupportInitialize)(this.worktypelist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pwrequiplist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pullequiplist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.operatorlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label38;
		private Janus.Windows.CalendarCombo.CalendarCombo dateval;
		private System.Windows.Forms.Label label39;
		private Janus.Windows.GridEX.EditControls.NumericEditBox acresworked;
		private System.Windows.Forms.Label label37;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo worktypelist;
		private Janus.Windows.EditControls.UIButton worktypeadd;
		private System.Windows.Forms.Label label36;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo pwrequiplist;
		private System.Windows.Forms.Label label35;
		private Janus.Windows.GridEX.EditControls.NumericEditBox machinehrs;
		private System.Windows.Forms.Label label34;
		private Janus.Windows.GridEX.EditControls.NumericEditBox machineleaseperhr;
		private System.Windows.Forms.Label label33;
		private Janus.Windows.GridEX.EditControls.NumericEditBox machineleasecost;
		private System.Windows.Forms.Label label32;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo pullequiplist;
		private System.Windows.Forms.Label label31;
		private Janus.Windows.GridEX.EditControls.NumericEditBox pullequiphrs;
		private System.Windows.Forms.Label label30;
		private Janus.Windows.GridEX.EditControls.NumericEditBox pullequipleaseperhr;
		private System.Windows.Forms.Label label29;
		private Janus.Windows.GridEX.EditControls.NumericEditBox pullequipleasecost;
		private System.Windows.Forms.Label label28;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo operatorlist;
		private System.Windows.Forms.Label label27;
		private Janus.Windows.GridEX.EditControls.NumericEditBox manhrsunits;
		private System.Windows.Forms.Label label26;
		private Janus.Windows.GridEX.EditControls.NumericEditBox laborcost;
		private System.Windows.Forms.Label label25;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fuelrateperhr;
		private System.Windows.Forms.Label label24;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fueldused;
		private System.Windows.Forms.Label label23;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fueldcostpergal;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.NumericEditBox totalfuelcost;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.GridEX.EditControls.EditBox farm;
		private Janus.Windows.GridEX.EditControls.EditBox field;
		private Janus.Windows.GridEX.EditControls.EditBox cropyear;
		private Janus.Windows.GridEX.EditControls.EditBox parentform;
		private Janus.Windows.GridEX.EditControls.EditBox recid;
		private Janus.Windows.GridEX.EditControls.EditBox numfields;
		private Janus.Windows.GridEX.GridEX recinfo;
	}
}
