/*
 * Edits two crop-and-field defaults, fuel cost per gallon and default share quantity, held under
 * the dbutil system keys CF_FUEL_COST and CF_DEF_SHAREQTY. Load copies the stored text into the
 * numeric boxes. Save writes the box text back and closes the form, while Cancel closes it without
 * writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows;

namespace selmero.CropandField
{
	public class miscpref : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fuel_cost;
		private System.Windows.Forms.Label label10;
		private Janus.Windows.GridEX.EditControls.NumericEditBox defshareqty;
		private System.Windows.Forms.Label label1;

		public miscpref()
	{
		InitializeComponent();
	}

		private void cancelbtn_Click(object sender, System.EventArgs e)
	{
		this.Hide();
		this.Dispose();
	}

		private void savebtn_Click(object sender, System.EventArgs e)
	{
		dbutil db = new dbutil();
		// Text is saved rather than Value, so what moves between form and store is each box's text
		// form and not its numeric value.
		db.setsysdatavalue("CF_FUEL_COST",this.fuel_cost.Text);
		db.setsysdatavalue("CF_DEF_SHAREQTY",this.defshareqty.Text);

		this.Hide();
		this.Dispose();
	}

		private void miscpref_Load(object sender, System.EventArgs e)
		{
			dbutil db = new dbutil();
			this.fuel_cost.Text = db.getsysdatavalue("CF_FUEL_COST");
			this.defshareqty.Text = db.getsysdatavalue("CF_DEF_SHAREQTY");

		}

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
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.fuel_cost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label10 = new System.Windows.Forms.Label();
			this.defshareqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cancelbtn
			// 
			 
			this.cancelbtn.Location = new System.Drawing.Point(118, 97);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 33;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			 
			this.savebtn.Location = new System.Drawing.Point(22, 97);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 32;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// fuel_cost
			// 
			this.fuel_cost.BackColor = System.Drawing.Color.White;
			this.fuel_cost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fuel_cost.FormatString = "N3";
			this.fuel_cost.Location = new System.Drawing.Point(113, 21);
			this.fuel_cost.MaxLength = 10;
			this.fuel_cost.Name = "fuel_cost";
			this.fuel_cost.Size = new System.Drawing.Size(49, 20);
			this.fuel_cost.TabIndex = 369;
			this.fuel_cost.Text = "0.000";
			this.fuel_cost.Value = 0;
			this.fuel_cost.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label10
			// 
			 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(32, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 13);
			this.label10.TabIndex = 370;
			this.label10.Text = "Fuel Cost/Gal:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// defshareqty
			// 
			this.defshareqty.BackColor = System.Drawing.Color.White;
			this.defshareqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.defshareqty.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Percent;
			this.defshareqty.FormatString = "P2";
			this.defshareqty.Location = new System.Drawing.Point(113, 51);
			this.defshareqty.MaxLength = 10;
			this.defshareqty.Name = "defshareqty";
			this.defshareqty.Size = new System.Drawing.Size(49, 20);
			this.defshareqty.TabIndex = 371;
			this.defshareqty.Text = "100.00 %";
			this.defshareqty.Value = 1;
			this.defshareqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label1
			// 
			 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 54);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 13);
			this.label1.TabIndex = 372;
			this.label1.Text = "Default Share Qty:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// miscpref
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(213, 129);
			this.ControlBox = false;
			this.Controls.Add(this.defshareqty);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.fuel_cost);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Name = "miscpref";
			this.Text = "Miscellaneous Settings";
			this.Load += new System.EventHandler(this.miscpref_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

	}
}
}
