using System;

namespace selmero.CropandField
{
	partial class inventoryfrm : System.Windows.Forms.Form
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
			this.inventry_acctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.inventry_date = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.inventry_addsub = new Janus.Windows.EditControls.UIButton();
			this.label3 = new System.Windows.Forms.Label();
			this.inventry_qty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label4 = new System.Windows.Forms.Label();
			this.inventry_cost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label5 = new System.Windows.Forms.Label();
			this.inventry_amt = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label6 = new System.Windows.Forms.Label();
			this.inventry_sharepct = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label7 = new System.Windows.Forms.Label();
			this.inventry_shareqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label8 = new System.Windows.Forms.Label();
			this.inventry_memo = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.inventry_current_qty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.inventry_bal_qty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label12 = new System.Windows.Forms.Label();
			this.inventry_current_amt = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.inventry_bal_amt = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label13 = new System.Windows.Forms.Label();
			this.inventry_current_shareqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.inventry_bal_shareqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.inventry_accttypes = new Janus.Windows.GridEX.EditControls.EditBox();
			this.inventry_acctid = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.inventry_acctlist)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Account:";
			// 
			// inventry_acctlist
			// 
			this.inventry_acctlist.Location = new System.Drawing.Point(100, 12);
			this.inventry_acctlist.Name = "inventry_acctlist";
			this.inventry_acctlist.Size = new System.Drawing.Size(270, 20);
			this.inventry_acctlist.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 40);
			this.label2.Name = "label2";
			this.label2.Text = "Date:";
			// 
			// inventry_date
			// 
			this.inventry_date.Location = new System.Drawing.Point(100, 37);
			this.inventry_date.Name = "inventry_date";
			this.inventry_date.Size = new System.Drawing.Size(100, 20);
			this.inventry_date.TabIndex = 1;
			// 
			// inventry_addsub
			// 
			this.inventry_addsub.Location = new System.Drawing.Point(210, 37);
			this.inventry_addsub.Name = "inventry_addsub";
			this.inventry_addsub.Size = new System.Drawing.Size(25, 20);
			this.inventry_addsub.TabIndex = 2;
			this.inventry_addsub.Text = "-";
			this.inventry_addsub.Click += new System.EventHandler(this.inventry_addsub_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 65);
			this.label3.Name = "label3";
			this.label3.Text = "Quantity:";
			// 
			// inventry_qty
			// 
			this.inventry_qty.FormatString = "N2";
			this.inventry_qty.Location = new System.Drawing.Point(100, 62);
			this.inventry_qty.Name = "inventry_qty";
			this.inventry_qty.Size = new System.Drawing.Size(80, 20);
			this.inventry_qty.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(20, 88);
			this.label4.Name = "label4";
			this.label4.Text = "Unit Cost:";
			// 
			// inventry_cost
			// 
			this.inventry_cost.FormatString = "N4";
			this.inventry_cost.Location = new System.Drawing.Point(100, 85);
			this.inventry_cost.Name = "inventry_cost";
			this.inventry_cost.Size = new System.Drawing.Size(80, 20);
			this.inventry_cost.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(20, 111);
			this.label5.Name = "label5";
			this.label5.Text = "Amount:";
			// 
			// inventry_amt
			// 
			this.inventry_amt.FormatString = "N2";
			this.inventry_amt.Location = new System.Drawing.Point(100, 108);
			this.inventry_amt.Name = "inventry_amt";
			this.inventry_amt.Size = new System.Drawing.Size(80, 20);
			this.inventry_amt.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(20, 134);
			this.label6.Name = "label6";
			this.label6.Text = "Share %:";
			// 
			// inventry_sharepct
			// 
			this.inventry_sharepct.FormatString = "N2";
			this.inventry_sharepct.Location = new System.Drawing.Point(100, 131);
			this.inventry_sharepct.Name = "inventry_sharepct";
			this.inventry_sharepct.Size = new System.Drawing.Size(80, 20);
			this.inventry_sharepct.TabIndex = 6;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(20, 157);
			this.label7.Name = "label7";
			this.label7.Text = "Share Qty:";
			// 
			// inventry_shareqty
			// 
			this.inventry_shareqty.FormatString = "N2";
			this.inventry_shareqty.Location = new System.Drawing.Point(100, 154);
			this.inventry_shareqty.Name = "inventry_shareqty";
			this.inventry_shareqty.Size = new System.Drawing.Size(80, 20);
			this.inventry_shareqty.TabIndex = 7;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(20, 180);
			this.label8.Name = "label8";
			this.label8.Text = "Memo:";
			// 
			// inventry_memo
			// 
			this.inventry_memo.Location = new System.Drawing.Point(100, 177);
			this.inventry_memo.Name = "inventry_memo";
			this.inventry_memo.Size = new System.Drawing.Size(270, 20);
			this.inventry_memo.TabIndex = 8;
			this.inventry_memo.MaxLength = 30;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(200, 65);
			this.label9.Name = "label9";
			this.label9.Text = "Current";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(290, 65);
			this.label10.Name = "label10";
			this.label10.Text = "Balance";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(200, 88);
			this.label11.Name = "label11";
			this.label11.Text = "Qty";
			// 
			// inventry_current_qty
			// 
			this.inventry_current_qty.FormatString = "N2";
			this.inventry_current_qty.Location = new System.Drawing.Point(200, 100);
			this.inventry_current_qty.Name = "inventry_current_qty";
			this.inventry_current_qty.Size = new System.Drawing.Size(80, 20);
			this.inventry_current_qty.TabIndex = 9;
			this.inventry_current_qty.ReadOnly = true;
			this.inventry_current_qty.TabStop = false;
			// 
			// inventry_bal_qty
			// 
			this.inventry_bal_qty.FormatString = "N2";
			this.inventry_bal_qty.Location = new System.Drawing.Point(290, 100);
			this.inventry_bal_qty.Name = "inventry_bal_qty";
			this.inventry_bal_qty.Size = new System.Drawing.Size(80, 20);
			this.inventry_bal_qty.TabIndex = 10;
			this.inventry_bal_qty.ReadOnly = true;
			this.inventry_bal_qty.TabStop = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(200, 123);
			this.label12.Name = "label12";
			this.label12.Text = "Amount";
			// 
			// inventry_current_amt
			// 
			this.inventry_current_amt.FormatString = "N2";
			this.inventry_current_amt.Location = new System.Drawing.Point(200, 135);
			this.inventry_current_amt.Name = "inventry_current_amt";
			this.inventry_current_amt.Size = new System.Drawing.Size(80, 20);
			this.inventry_current_amt.TabIndex = 11;
			this.inventry_current_amt.ReadOnly = true;
			this.inventry_current_amt.TabStop = false;
			// 
			// inventry_bal_amt
			// 
			this.inventry_bal_amt.FormatString = "N2";
			this.inventry_bal_amt.Location = new System.Drawing.Point(290, 135);
			this.inventry_bal_amt.Name = "inventry_bal_amt";
			this.inventry_bal_amt.Size = new System.Drawing.Size(80, 20);
			this.inventry_bal_amt.TabIndex = 12;
			this.inventry_bal_amt.ReadOnly = true;
			this.inventry_bal_amt.TabStop = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(200, 158);
			this.label13.Name = "label13";
			this.label13.Text = "Share Qty";
			// 
			// inventry_current_shareqty
			// 
			this.inventry_current_shareqty.FormatString = "N2";
			this.inventry_current_shareqty.Location = new System.Drawing.Point(200, 170);
			this.inventry_current_shareqty.Name = "inventry_current_shareqty";
			this.inventry_current_shareqty.Size = new System.Drawing.Size(80, 20);
			this.inventry_current_shareqty.TabIndex = 13;
			this.inventry_current_shareqty.ReadOnly = true;
			this.inventry_current_shareqty.TabStop = false;
			// 
			// inventry_bal_shareqty
			// 
			this.inventry_bal_shareqty.FormatString = "N2";
			this.inventry_bal_shareqty.Location = new System.Drawing.Point(290, 170);
			this.inventry_bal_shareqty.Name = "inventry_bal_shareqty";
			this.inventry_bal_shareqty.Size = new System.Drawing.Size(80, 20);
			this.inventry_bal_shareqty.TabIndex = 14;
			this.inventry_bal_shareqty.ReadOnly = true;
			this.inventry_bal_shareqty.TabStop = false;
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(110, 240);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 15;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(210, 240);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 16;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// inventry_accttypes
			// 
			this.inventry_accttypes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.inventry_accttypes.Location = new System.Drawing.Point(20, 210);
			this.inventry_accttypes.Name = "inventry_accttypes";
			this.inventry_accttypes.Size = new System.Drawing.Size(60, 20);
			this.inventry_accttypes.TabIndex = 17;
			this.inventry_accttypes.TabStop = false;
			this.inventry_accttypes.Visible = false;
			// 
			// inventry_acctid
			// 
			this.inventry_acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.inventry_acctid.Location = new System.Drawing.Point(90, 210);
			this.inventry_acctid.Name = "inventry_acctid";
			this.inventry_acctid.Size = new System.Drawing.Size(60, 20);
			this.inventry_acctid.TabIndex = 18;
			this.inventry_acctid.TabStop = false;
			this.inventry_acctid.Visible = false;
			// 
			// inventoryfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(390, 285);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.inventry_acctlist);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.inventry_date);
			this.Controls.Add(this.inventry_addsub);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.inventry_qty);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.inventry_cost);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.inventry_amt);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.inventry_sharepct);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.inventry_shareqty);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.inventry_memo);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.inventry_current_qty);
			this.Controls.Add(this.inventry_bal_qty);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.inventry_current_amt);
			this.Controls.Add(this.inventry_bal_amt);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.inventry_current_shareqty);
			this.Controls.Add(this.inventry_bal_shareqty);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.inventry_accttypes);
			this.Controls.Add(this.inventry_acctid);
			this.Name = "inventoryfrm";
			this.Text = "Inventory Adjustment";
			this.Load += new System.EventHandler(this.inventoryfrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.inventry_acctlist)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo inventry_acctlist;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.CalendarCombo.CalendarCombo inventry_date;
		private Janus.Windows.EditControls.UIButton inventry_addsub;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_qty;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_cost;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_amt;
		private System.Windows.Forms.Label label6;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_sharepct;
		private System.Windows.Forms.Label label7;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_shareqty;
		private System.Windows.Forms.Label label8;
		private Janus.Windows.GridEX.EditControls.EditBox inventry_memo;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_current_qty;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_bal_qty;
		private System.Windows.Forms.Label label12;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_current_amt;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_bal_amt;
		private System.Windows.Forms.Label label13;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_current_shareqty;
		private Janus.Windows.GridEX.EditControls.NumericEditBox inventry_bal_shareqty;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.GridEX.EditControls.EditBox inventry_accttypes;
		private Janus.Windows.GridEX.EditControls.EditBox inventry_acctid;
	}
}
