/*
 * Lets the user choose, for land measurement and for each input type, whether costs are counted
 * per acre or per hectare, and keeps those choices as dbutil system data values. Load fills the
 * seven combos with the same three rows and then selects each stored value. Save writes each
 * combo's Text back under its matching CF_UNIT key and closes the form, while Cancel closes it
 * without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows;
using System.Data.SQLite;

namespace selmero.CropandField
{
	public class unitsettings : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label label1;
	/// <summary>
	/// Land measurement unit, kept under CF_UNIT; the six input-type combos use keys with a
	/// CF_UNIT_ suffix.
	/// </summary>
	private Janus.Windows.GridEX.EditControls.MultiColumnCombo landmeasure;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private Janus.Windows.GridEX.EditControls.MultiColumnCombo seedplant;
	private System.Windows.Forms.Label label4;
	private Janus.Windows.GridEX.EditControls.MultiColumnCombo seedtreat;
	private System.Windows.Forms.Label label5;
	private Janus.Windows.GridEX.EditControls.MultiColumnCombo fert;
	private System.Windows.Forms.Label label6;
	private Janus.Windows.GridEX.EditControls.MultiColumnCombo herb;
	private System.Windows.Forms.Label label7;
	private Janus.Windows.GridEX.EditControls.MultiColumnCombo insect;
	private System.Windows.Forms.Label label8;
	private Janus.Windows.GridEX.EditControls.MultiColumnCombo fung;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label label10;
	private Janus.Windows.EditControls.UIButton cancelbtn;
	private Janus.Windows.EditControls.UIButton savebtn;

	public unitsettings()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Each combo is rebuilt as an unbound list with one ITEMNAME column that serves as both
	/// display and value, so the stored text and the selection key are the same string. The leading
	/// empty row gives a blank choice for a setting that has no value yet.
	/// </summary>
	private void unitsettings_Load(object sender, System.EventArgs e)
	{
		dbutil db = new dbutil();

		landmeasure.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		landmeasure.DropDownList.ClearStructure();
		landmeasure.DropDownList.Columns.Add("ITEMNAME");
		landmeasure.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		landmeasure.DropDownList.AddItem(new object[]{""});
		landmeasure.DropDownList.AddItem(new object[]{"Acre"});
		landmeasure.DropDownList.AddItem(new object[]{"Hectare"});
		landmeasure.DropDownList.DisplayMember = "ITEMNAME";
		landmeasure.DropDownList.ValueMember = "ITEMNAME";
		// Only this combo is preselected to the blank row; the other six keep SelectedIndex -1
		// from InitializeComponent until the stored values are applied below.
		landmeasure.SelectedIndex = 0;

		seedplant.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		seedplant.DropDownList.ClearStructure();
		seedplant.DropDownList.Columns.Add("ITEMNAME");
		seedplant.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		seedplant.DropDownList.AddItem(new object[]{""});
		seedplant.DropDownList.AddItem(new object[]{"Acre"});
		seedplant.DropDownList.AddItem(new object[]{"Hectare"});
		seedplant.DropDownList.DisplayMember = "ITEMNAME";
		seedplant.DropDownList.ValueMember = "ITEMNAME";

		seedtreat.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		seedtreat.DropDownList.ClearStructure();
		seedtreat.DropDownList.Columns.Add("ITEMNAME");
		seedtreat.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		seedtreat.DropDownList.AddItem(new object[]{""});
		seedtreat.DropDownList.AddItem(new object[]{"Acre"});
		seedtreat.DropDownList.AddItem(new object[]{"Hectare"});
		seedtreat.DropDownList.DisplayMember = "ITEMNAME";
		seedtreat.DropDownList.ValueMember = "ITEMNAME";

		fert.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		fert.DropDownList.ClearStructure();
		fert.DropDownList.Columns.Add("ITEMNAME");
		fert.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		fert.DropDownList.AddItem(new object[]{""});
		fert.DropDownList.AddItem(new object[]{"Acre"});
		fert.DropDownList.AddItem(new object[]{"Hectare"});
		fert.DropDownList.DisplayMember = "ITEMNAME";
		fert.DropDownList.ValueMember = "ITEMNAME";

		herb.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		herb.DropDownList.ClearStructure();
		herb.DropDownList.Columns.Add("ITEMNAME");
		herb.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		herb.DropDownList.AddItem(new object[]{""});
		herb.DropDownList.AddItem(new object[]{"Acre"});
		herb.DropDownList.AddItem(new object[]{"Hectare"});
		herb.DropDownList.DisplayMember = "ITEMNAME";
		herb.DropDownList.ValueMember = "ITEMNAME";

		insect.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		insect.DropDownList.ClearStructure();
		insect.DropDownList.Columns.Add("ITEMNAME");
		insect.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		insect.DropDownList.AddItem(new object[]{""});
		insect.DropDownList.AddItem(new object[]{"Acre"});
		insect.DropDownList.AddItem(new object[]{"Hectare"});
		insect.DropDownList.DisplayMember = "ITEMNAME";
		insect.DropDownList.ValueMember = "ITEMNAME";

		fung.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
		fung.DropDownList.ClearStructure();
		fung.DropDownList.Columns.Add("ITEMNAME");
		fung.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		fung.DropDownList.AddItem(new object[]{""});
		fung.DropDownList.AddItem(new object[]{"Acre"});
		fung.DropDownList.AddItem(new object[]{"Hectare"});
		fung.DropDownList.DisplayMember = "ITEMNAME";
		fung.DropDownList.ValueMember = "ITEMNAME";

		// Values are assigned only after every list is filled, since each one is matched against
		// the ITEMNAME rows added above. These keys must match the ones savebtn_Click writes; for
		// example, the fertilizer combo both reads and writes CF_UNIT_FERT.
		landmeasure.Value = db.getsysdatavalue("CF_UNIT");
		seedplant.Value = db.getsysdatavalue("CF_UNIT_SEEDPLANT");
		seedtreat.Value = db.getsysdatavalue("CF_UNIT_SEEDTREAT");
		fert.Value = db.getsysdatavalue("CF_UNIT_FERT");
		herb.Value = db.getsysdatavalue("CF_UNIT_HERB");
		insect.Value = db.getsysdatavalue("CF_UNIT_INSECT");
		fung.Value = db.getsysdatavalue("CF_UNIT_FUNG");
	}

	/// <summary>
	/// Wired to landmeasure.ValueChanged; the body is empty, so changing the land unit updates
	/// nothing else on the form.
	/// </summary>
	private void landmeasure_ValueChanged(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Closes without calling setsysdatavalue, which discards any selection made since Load.
	/// </summary>
	private void cancelbtn_Click(object sender, System.EventArgs e)
	{
		this.Hide();
		this.Dispose();
	}

	/// <summary>
	/// Saves the displayed Text of each combo, so choosing the blank row stores an empty string
	/// under that key instead of skipping it.
	/// </summary>
	private void savebtn_Click(object sender, System.EventArgs e)
	{
		dbutil db = new dbutil();

		db.setsysdatavalue("CF_UNIT",this.landmeasure.Text);
		db.setsysdatavalue("CF_UNIT_SEEDPLANT",this.seedplant.Text);
		db.setsysdatavalue("CF_UNIT_SEEDTREAT",this.seedtreat.Text);
		db.setsysdatavalue("CF_UNIT_FERT",this.fert.Text);
		db.setsysdatavalue("CF_UNIT_HERB",this.herb.Text);
		db.setsysdatavalue("CF_UNIT_INSECT",this.insect.Text);
		db.setsysdatavalue("CF_UNIT_FUNG",this.fung.Text);

		this.Hide();
		this.Dispose();
	}

	/// <summary>
	/// InitializeComponent never assigns components, so the null check leaves disposal to the base
	/// Form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The combos sit between BeginInit and EndInit so their properties are applied together. Each
	/// DesignTimeLayout holds a single column, and Load replaces that structure through
	/// ClearStructure.
	/// </summary>
	private void InitializeComponent()
	{
			Janus.Windows.GridEX.GridEXLayout landmeasure_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout seedplant_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout seedtreat_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout fert_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout herb_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout insect_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout fung_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.label1 = new System.Windows.Forms.Label();
			this.landmeasure = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.seedplant = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label4 = new System.Windows.Forms.Label();
			this.seedtreat = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label5 = new System.Windows.Forms.Label();
			this.fert = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label6 = new System.Windows.Forms.Label();
			this.herb = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label7 = new System.Windows.Forms.Label();
			this.insect = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label8 = new System.Windows.Forms.Label();
			this.fung = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
		((System.ComponentModel.ISupportInitialize)(this.landmeasure)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.seedplant)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.seedtreat)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fert)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.herb)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.insect)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fung)).BeginInit();
		SuspendLayout();
		//
		//label1
		//
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(12, 31);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(101, 13);
		this.label1.TabIndex = 0;
		this.label1.Text = "Land Measurement:";
		//
		//landmeasure
		//
		landmeasure_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 /></Columns></Ro" +
			"otTable></GridEXLayoutData>";
		this.landmeasure.DesignTimeLayout = landmeasure_DesignTimeLayout;
		this.landmeasure.Location = new System.Drawing.Point(119, 28);
		this.landmeasure.Name = "landmeasure";
		this.landmeasure.SelectedIndex = -1;
		this.landmeasure.SelectedItem = null;
		this.landmeasure.Size = new System.Drawing.Size(94, 20);
		this.landmeasure.TabIndex = 1;
		this.landmeasure.ValueChanged += new System.EventHandler(this.landmeasure_ValueChanged);
		//
		//label2
		//
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(27, 81);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(61, 13);
		this.label2.TabIndex = 2;
		this.label2.Text = "Input Type:";
		//
		//label3
		//
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(116, 81);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(46, 13);
		this.label3.TabIndex = 3;
		this.label3.Text = "Cost By:";
		//
		//seedplant
		//
		seedplant_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 /></Columns></Ro" +
			"otTable></GridEXLayoutData>";
		this.seedplant.DesignTimeLayout = seedplant_DesignTimeLayout;
		this.seedplant.Location = new System.Drawing.Point(119, 109);
		this.seedplant.Name = "seedplant";
		this.seedplant.SelectedIndex = -1;
		this.seedplant.SelectedItem = null;
		this.seedplant.Size = new System.Drawing.Size(94, 20);
		this.seedplant.TabIndex = 5;
		//
		//label4
		//
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(37, 112);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(76, 13);
		this.label4.TabIndex = 4;
		this.label4.Text = "Seed Planting:";
		//
		//seedtreat
		//
		seedtreat_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 /></Columns></Ro" +
			"otTable></GridEXLayoutData>";
		this.seedtreat.DesignTimeLayout = seedtreat_DesignTimeLayout;
		this.seedtreat.Location = new System.Drawing.Point(119, 135);
		this.seedtreat.Name = "seedtreat";
		this.seedtreat.SelectedIndex = -1;
		this.seedtreat.SelectedItem = null;
		this.seedtreat.Size = new System.Drawing.Size(94, 20);
		this.seedtreat.TabIndex = 7;
		//
		//label5
		//
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(27, 138);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(86, 13);
		this.label5.TabIndex = 6;
		this.label5.Text = "Seed Treatment:";
		//
		//fert
		//
		fert_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 /></Columns></Ro" +
			"otTable></GridEXLayoutData>";
		this.fert.DesignTimeLayout = fert_DesignTimeLayout;
		this.fert.Location = new System.Drawing.Point(119, 161);
		this.fert.Name = "fert";
		this.fert.SelectedIndex = -1;
		this.fert.SelectedItem = null;
		this.fert.Size = new System.Drawing.Size(94, 20);
		this.fert.TabIndex = 9;
		//
		//label6
		//
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(65, 164);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(48, 13);
		this.label6.TabIndex = 8;
		this.label6.Text = "Fertilizer:";
		//
		//herb
		//
		herb_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 /></Columns></Ro" +
			"otTable></GridEXLayoutData>";
		this.herb.DesignTimeLayout = herb_DesignTimeLayout;
		this.herb.Location = new System.Drawing.Point(119, 187);
		this.herb.Name = "herb";
		this.herb.SelectedIndex = -1;
		this.herb.SelectedItem = null;
		this.herb.Size = new System.Drawing.Size(94, 20);
		this.herb.TabIndex = 11;
		//
		//label7
		//
		this.label7.AutoSize = true;
		this.label7.Location = new System.Drawing.Point(53, 190);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(60, 13);
		this.label7.TabIndex = 10;
		this.label7.Text = "Herbicides:";
		//
		//insect
		//
		insect_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 /></Columns></Ro" +
			"otTable></GridEXLayoutData>";
		this.insect.DesignTimeLayout = insect_DesignTimeLayout;
		this.insect.Location = new System.Drawing.Point(119, 213);
		this.insect.Name = "insect";
		this.insect.SelectedIndex = -1;
		this.insect.SelectedItem = null;
		this.insect.Size = new System.Drawing.Size(94, 20);
		this.insect.TabIndex = 13;
		//
		//label8
		//
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(47, 216);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(66, 13);
		this.label8.TabIndex = 12;
		this.label8.Text = "Insecticides:";
		//
		//fung
		//
		fung_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 /></Columns></Ro" +
			"otTable></GridEXLayoutData>";
		this.fung.DesignTimeLayout = fung_DesignTimeLayout;
		this.fung.Location = new System.Drawing.Point(119, 239);
		this.fung.Name = "fung";
		this.fung.SelectedIndex = -1;
		this.fung.SelectedItem = null;
		this.fung.Size = new System.Drawing.Size(94, 20);
		this.fung.TabIndex = 15;
		//
		//label9
		//
		this.label9.AutoSize = true;
		this.label9.Location = new System.Drawing.Point(52, 242);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(61, 13);
		this.label9.TabIndex = 14;
		this.label9.Text = "Fungicides:";
		//
		//label10
		//
		this.label10.AutoSize = true;
		this.label10.ForeColor = System.Drawing.Color.Gray;
		this.label10.Location = new System.Drawing.Point(12, 54);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(271, 13);
		this.label10.TabIndex = 16;
		this.label10.Text = "____________________________________________";
		//
		//cancelbtn
		//
		this.cancelbtn.Location = new System.Drawing.Point(179, 274);
		this.cancelbtn.Name = "cancelbtn";
		this.cancelbtn.Size = new System.Drawing.Size(67, 25);
		this.cancelbtn.TabIndex = 31;
		this.cancelbtn.Text = "&Cancel";
		this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
		//
		//savebtn
		//
		this.savebtn.Location = new System.Drawing.Point(55, 274);
		this.savebtn.Name = "savebtn";
		this.savebtn.Size = new System.Drawing.Size(67, 25);
		this.savebtn.TabIndex = 30;
		this.savebtn.Text = "&Save";
		this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
		//
		//unitsettings
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(292, 306);
		this.ControlBox = false;
		this.Controls.Add(this.cancelbtn);
		this.Controls.Add(this.savebtn);
		this.Controls.Add(this.label10);
		this.Controls.Add(this.fung);
		this.Controls.Add(this.label9);
		this.Controls.Add(this.insect);
		this.Controls.Add(this.label8);
		this.Controls.Add(this.herb);
		this.Controls.Add(this.label7);
		this.Controls.Add(this.fert);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.seedtreat);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.seedplant);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.landmeasure);
		this.Controls.Add(this.label1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		Name = "unitsettings";
		this.Text = "Unit Settings...";
		this.Load += new System.EventHandler(this.unitsettings_Load);
		((System.ComponentModel.ISupportInitialize)(this.landmeasure)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.seedplant)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.seedtreat)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fert)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.herb)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.insect)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fung)).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
}
