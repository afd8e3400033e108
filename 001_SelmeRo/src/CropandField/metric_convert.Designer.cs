using System;

namespace selmero.CropandField
{
	partial class metric_convert : System.Windows.Forms.Form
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
			this.conversionlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.englishlbl = new System.Windows.Forms.Label();
			this.englishval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.metriclbl = new System.Windows.Forms.Label();
			this.metricval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.conversionlist)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Conversion:";
			// 
			// conversionlist
			// 
			this.conversionlist.Location = new System.Drawing.Point(100, 12);
			this.conversionlist.Name = "conversionlist";
			this.conversionlist.Size = new System.Drawing.Size(185, 20);
			this.conversionlist.TabIndex = 0;
			this.conversionlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			// 
			// englishlbl
			// 
			this.englishlbl.Location = new System.Drawing.Point(12, 45);
			this.englishlbl.Name = "englishlbl";
			this.englishlbl.Size = new System.Drawing.Size(85, 13);
			this.englishlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.englishlbl.Text = "Acres:";
			// 
			// englishval
			// 
			this.englishval.FormatString = "N4";
			this.englishval.Location = new System.Drawing.Point(100, 42);
			this.englishval.Name = "englishval";
			this.englishval.Size = new System.Drawing.Size(120, 20);
			this.englishval.TabIndex = 1;
			// 
			// metriclbl
			// 
			this.metriclbl.Location = new System.Drawing.Point(12, 72);
			this.metriclbl.Name = "metriclbl";
			this.metriclbl.Size = new System.Drawing.Size(85, 13);
			this.metriclbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.metriclbl.Text = "Hectares:";
			// 
			// metricval
			// 
			this.metricval.FormatString = "N4";
			this.metricval.Location = new System.Drawing.Point(100, 69);
			this.metricval.Name = "metricval";
			this.metricval.Size = new System.Drawing.Size(120, 20);
			this.metricval.TabIndex = 2;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(115, 110);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(67, 25);
			this.closebtn.TabIndex = 3;
			this.closebtn.Text = "&Close";
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// metric_convert
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 150);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.conversionlist);
			this.Controls.Add(this.englishlbl);
			this.Controls.Add(this.englishval);
			this.Controls.Add(this.metriclbl);
			this.Controls.Add(this.metricval);
			this.Controls.Add(this.closebtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "metric_convert";
			this.Text = "Metric Conversions";
			this.Load += new System.EventHandler(this.metric_convert_Load);
			((System.ComponentModel.ISupportInitialize)(this.conversionlist)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo conversionlist;
		private System.Windows.Forms.Label englishlbl;
		private Janus.Windows.GridEX.EditControls.NumericEditBox englishval;
		private System.Windows.Forms.Label metriclbl;
		private Janus.Windows.GridEX.EditControls.NumericEditBox metricval;
		private Janus.Windows.EditControls.UIButton closebtn;
	}
}
