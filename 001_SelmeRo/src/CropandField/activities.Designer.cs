using System;

namespace selmero.CropandField
{
	partial class activities : System.Windows.Forms.Form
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
			this.farmlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.fieldlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label3 = new System.Windows.Forms.Label();
			this.cropyearlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label4 = new System.Windows.Forms.Label();
			this.activitylist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.addbtn = new Janus.Windows.EditControls.UIButton();
			this.editbtn = new Janus.Windows.EditControls.UIButton();
			this.deletebtn = new Janus.Windows.EditControls.UIButton();
			this.importbtn = new Janus.Windows.EditControls.UIButton();
			this.activitygrid = new Janus.Windows.GridEX.GridEX();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.masterid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.detailid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.td_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.tm_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ledger_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.activityindex = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.farmlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropyearlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.activitylist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.activitygrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Farm:";
			// 
			// farmlist
			// 
			this.farmlist.Location = new System.Drawing.Point(50, 12);
			this.farmlist.Name = "farmlist";
			this.farmlist.Size = new System.Drawing.Size(130, 20);
			this.farmlist.TabIndex = 0;
			this.farmlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(195, 15);
			this.label2.Name = "label2";
			this.label2.Text = "Field:";
			// 
			// fieldlist
			// 
			this.fieldlist.Location = new System.Drawing.Point(235, 12);
			this.fieldlist.Name = "fieldlist";
			this.fieldlist.Size = new System.Drawing.Size(130, 20);
			this.fieldlist.TabIndex = 1;
			this.fieldlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(380, 15);
			this.label3.Name = "label3";
			this.label3.Text = "Crop Year:";
			// 
			// cropyearlist
			// 
			this.cropyearlist.Location = new System.Drawing.Point(440, 12);
			this.cropyearlist.Name = "cropyearlist";
			this.cropyearlist.Size = new System.Drawing.Size(80, 20);
			this.cropyearlist.TabIndex = 2;
			this.cropyearlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 45);
			this.label4.Name = "label4";
			this.label4.Text = "Activity:";
			// 
			// activitylist
			// 
			this.activitylist.Location = new System.Drawing.Point(60, 42);
			this.activitylist.Name = "activitylist";
			this.activitylist.Size = new System.Drawing.Size(160, 20);
			this.activitylist.TabIndex = 3;
			this.activitylist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			// 
			// addbtn
			// 
			this.addbtn.Location = new System.Drawing.Point(235, 40);
			this.addbtn.Name = "addbtn";
			this.addbtn.Size = new System.Drawing.Size(67, 25);
			this.addbtn.TabIndex = 4;
			this.addbtn.Text = "&Add";
			this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
			// 
			// editbtn
			// 
			this.editbtn.Location = new System.Drawing.Point(310, 40);
			this.editbtn.Name = "editbtn";
			this.editbtn.Size = new System.Drawing.Size(67, 25);
			this.editbtn.TabIndex = 5;
			this.editbtn.Text = "&Edit";
			this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
			// 
			// deletebtn
			// 
			this.deletebtn.Location = new System.Drawing.Point(385, 40);
			this.deletebtn.Name = "deletebtn";
			this.deletebtn.Size = new System.Drawing.Size(67, 25);
			this.deletebtn.TabIndex = 6;
			this.deletebtn.Text = "&Delete";
			this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
			// 
			// importbtn
			// 
			this.importbtn.Location = new System.Drawing.Point(470, 40);
			this.importbtn.Name = "importbtn";
			this.importbtn.Size = new System.Drawing.Size(150, 25);
			this.importbtn.TabIndex = 7;
			this.importbtn.Text = "&Import Mobile Data";
			this.importbtn.Click += new System.EventHandler(this.importbtn_Click);
			// 
			// activitygrid
			// 
			this.activitygrid.Location = new System.Drawing.Point(10, 75);
			this.activitygrid.Name = "activitygrid";
			this.activitygrid.Size = new System.Drawing.Size(620, 295);
			this.activitygrid.TabIndex = 8;
			this.activitygrid.GroupByBoxVisible = false;
			this.activitygrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(285, 382);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(67, 25);
			this.closebtn.TabIndex = 9;
			this.closebtn.Text = "&Close";
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// masterid
			// 
			this.masterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.masterid.Location = new System.Drawing.Point(10, 385);
			this.masterid.Name = "masterid";
			this.masterid.Size = new System.Drawing.Size(40, 20);
			this.masterid.TabIndex = 10;
			this.masterid.TabStop = false;
			this.masterid.Visible = false;
			// 
			// detailid
			// 
			this.detailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.detailid.Location = new System.Drawing.Point(55, 385);
			this.detailid.Name = "detailid";
			this.detailid.Size = new System.Drawing.Size(40, 20);
			this.detailid.TabIndex = 11;
			this.detailid.TabStop = false;
			this.detailid.Visible = false;
			// 
			// acctid
			// 
			this.acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.acctid.Location = new System.Drawing.Point(100, 385);
			this.acctid.Name = "acctid";
			this.acctid.Size = new System.Drawing.Size(40, 20);
			this.acctid.TabIndex = 12;
			this.acctid.TabStop = false;
			this.acctid.Visible = false;
			// 
			// td_seq
			// 
			this.td_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.td_seq.Location = new System.Drawing.Point(145, 385);
			this.td_seq.Name = "td_seq";
			this.td_seq.Size = new System.Drawing.Size(40, 20);
			this.td_seq.TabIndex = 13;
			this.td_seq.TabStop = false;
			this.td_seq.Visible = false;
			// 
			// tm_seq
			// 
			this.tm_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.tm_seq.Location = new System.Drawing.Point(190, 385);
			this.tm_seq.Name = "tm_seq";
			this.tm_seq.Size = new System.Drawing.Size(40, 20);
			this.tm_seq.TabIndex = 14;
			this.tm_seq.TabStop = false;
			this.tm_seq.Visible = false;
			// 
			// ledger_seq
			// 
			this.ledger_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.ledger_seq.Location = new System.Drawing.Point(235, 385);
			this.ledger_seq.Name = "ledger_seq";
			this.ledger_seq.Size = new System.Drawing.Size(40, 20);
			this.ledger_seq.TabIndex = 15;
			this.ledger_seq.TabStop = false;
			this.ledger_seq.Visible = false;
			// 
			// activityindex
			// 
			this.activityindex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.activityindex.Location = new System.Drawing.Point(540, 385);
			this.activityindex.Name = "activityindex";
			this.activityindex.Size = new System.Drawing.Size(40, 20);
			this.activityindex.TabIndex = 16;
			this.activityindex.TabStop = false;
			this.activityindex.Visible = false;
			// 
			// activities
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.farmlist);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.fieldlist);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cropyearlist);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.activitylist);
			this.Controls.Add(this.addbtn);
			this.Controls.Add(this.editbtn);
			this.Controls.Add(this.deletebtn);
			this.Controls.Add(this.importbtn);
			this.Controls.Add(this.activitygrid);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.masterid);
			this.Controls.Add(this.detailid);
			this.Controls.Add(this.acctid);
			this.Controls.Add(this.td_seq);
			this.Controls.Add(this.tm_seq);
			this.Controls.Add(this.ledger_seq);
			this.Controls.Add(this.activityindex);
			this.Name = "activities";
			this.Text = "Field Activities";
			this.Load += new System.EventHandler(this.activities_Load);
			this.Shown += new System.EventHandler(this.activities_Shown);
			((System.ComponentModel.ISupportInitialize)(this.farmlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropyearlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.activitylist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.activitygrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo farmlist;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo fieldlist;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo cropyearlist;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo activitylist;
		private Janus.Windows.EditControls.UIButton addbtn;
		private Janus.Windows.EditControls.UIButton editbtn;
		private Janus.Windows.EditControls.UIButton deletebtn;
		private Janus.Windows.EditControls.UIButton importbtn;
		private Janus.Windows.GridEX.GridEX activitygrid;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.GridEX.EditControls.EditBox masterid;
		private Janus.Windows.GridEX.EditControls.EditBox detailid;
		private Janus.Windows.GridEX.EditControls.EditBox acctid;
		private Janus.Windows.GridEX.EditControls.EditBox td_seq;
		private Janus.Windows.GridEX.EditControls.EditBox tm_seq;
		private Janus.Windows.GridEX.EditControls.EditBox ledger_seq;
		private Janus.Windows.GridEX.EditControls.EditBox activityindex;
	}
}
