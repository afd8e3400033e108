#pragma warning disable 108,114
namespace selmero
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	public partial class transmainfrm : System.Windows.Forms.Form
	{
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(transmainfrm));
			Janus.Windows.GridEX.GridEXLayout lvstk_acct_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout lvstk_acctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			// 
			// inventry_cost
			// 
			this.inventry_cost.Location = new System.Drawing.Point(59, 34);
			this.inventry_cost.Name = "inventry_cost";
			this.inventry_cost.Size = new System.Drawing.Size(62, 20);
			this.inventry_cost.TabIndex = 3;
			this.inventry_cost.Text = "$0.00";
			this.inventry_cost.Value = 0D;
			this.inventry_cost.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.inventry_cost.ValueChanged += new System.EventHandler(this.inventry_cost_ValueChanged);
			this.inventry_cost.Click += new System.EventHandler(this.inventry_cost_Click);
			// 
			// inventry_memo
			// 
			this.inventry_memo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inventry_memo.Location = new System.Drawing.Point(164, 34);
			this.inventry_memo.MaxLength = 29;
			this.inventry_memo.Name = "inventry_memo";
			this.inventry_memo.Size = new System.Drawing.Size(169, 20);
			this.inventry_memo.TabIndex = 4;
			// 
			// inventry_acct_textbox
			// 
			this.inventry_acct_textbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inventry_acct_textbox.Location = new System.Drawing.Point(59, 12);
			this.inventry_acct_textbox.Name = "inventry_acct_textbox";
			this.inventry_acct_textbox.Size = new System.Drawing.Size(53, 18);
			this.inventry_acct_textbox.TabIndex = 25;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(127, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "Memo";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 35);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 23;
			this.label3.Text = "Unit Cost";
			// 
			// inventry_cancel
			// 
			this.inventry_cancel.Location = new System.Drawing.Point(555, 79);
			this.inventry_cancel.Name = "inventry_cancel";
			this.inventry_cancel.Size = new System.Drawing.Size(63, 20);
			this.inventry_cancel.TabIndex = 12;
			this.inventry_cancel.Text = "&Cancel";
			this.inventry_cancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.inventry_cancel.Click += new System.EventHandler(this.inventry_cancel_Click);
			// 
			// inventry_save
			// 
			this.inventry_save.Location = new System.Drawing.Point(487, 79);
			this.inventry_save.Name = "inventry_save";
			this.inventry_save.Size = new System.Drawing.Size(63, 20);
			this.inventry_save.TabIndex = 11;
			this.inventry_save.Text = "&Save";
			this.inventry_save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.inventry_save.Click += new System.EventHandler(this.inventry_save_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 14);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(47, 13);
			this.label5.TabIndex = 22;
			this.label5.Text = "Account";
			// 
			// inventry_incdecbox
			// 
			this.inventry_incdecbox.Controls.Add(this.inventry_decrb);
			this.inventry_incdecbox.Controls.Add(this.inventry_incrb);
			this.inventry_incdecbox.Controls.Add(this.inventryinfo);
			this.inventry_incdecbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.inventry_incdecbox.Location = new System.Drawing.Point(6, 58);
			this.inventry_incdecbox.Name = "inventry_incdecbox";
			this.inventry_incdecbox.Size = new System.Drawing.Size(112, 40);
			this.inventry_incdecbox.TabIndex = 5;
			this.inventry_incdecbox.Visible = false;
			// 
			// inventry_decrb
			// 
			this.inventry_decrb.Location = new System.Drawing.Point(7, 18);
			this.inventry_decrb.Name = "inventry_decrb";
			this.inventry_decrb.Size = new System.Drawing.Size(90, 16);
			this.inventry_decrb.TabIndex = 6;
			this.inventry_decrb.Text = "Decrease";
			// 
			// inventry_incrb
			// 
			this.inventry_incrb.Location = new System.Drawing.Point(7, 2);
			this.inventry_incrb.Name = "inventry_incrb";
			this.inventry_incrb.Size = new System.Drawing.Size(90, 16);
			this.inventry_incrb.TabIndex = 5;
			this.inventry_incrb.TabStop = true;
			this.inventry_incrb.Text = "Increase";
			// 
			// inventryinfo
			// 
			this.inventryinfo.CardWidth = 283;
			this.inventryinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inventryinfo.Location = new System.Drawing.Point(-6, -28);
			this.inventryinfo.Name = "inventryinfo";
			this.inventryinfo.Size = new System.Drawing.Size(199, 69);
			this.inventryinfo.TabIndex = 103;
			this.inventryinfo.TabStop = false;
			this.inventryinfo.Visible = false;
			// 
			// inventrydetail
			// 
			this.inventrydetail.CardWidth = 283;
			this.inventrydetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inventrydetail.Location = new System.Drawing.Point(205, 34);
			this.inventrydetail.Name = "inventrydetail";
			this.inventrydetail.Size = new System.Drawing.Size(204, 66);
			this.inventrydetail.TabIndex = 104;
			this.inventrydetail.TabStop = false;
			this.inventrydetail.Visible = false;
			// 
			// inventry_detailid
			// 
			this.inventry_detailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.inventry_detailid.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inventry_detailid.Location = new System.Drawing.Point(451, 31);
			this.inventry_detailid.Name = "inventry_detailid";
			this.inventry_detailid.Size = new System.Drawing.Size(173, 20);
			this.inventry_detailid.TabIndex = 102;
			this.inventry_detailid.TabStop = false;
			this.inventry_detailid.Visible = false;
			// 
			// inventry_id
			// 
			this.inventry_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.inventry_id.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inventry_id.Location = new System.Drawing.Point(452, 11);
			this.inventry_id.Name = "inventry_id";
			this.inventry_id.Size = new System.Drawing.Size(172, 20);
			this.inventry_id.TabIndex = 101;
			this.inventry_id.TabStop = false;
			this.inventry_id.Visible = false;
			// 
			// lvstk
			// 
			this.lvstk.Controls.Add(this.detail1_lvstkbox);
			this.lvstk.Key = "lvstk";
			this.lvstk.Location = new System.Drawing.Point(1, 24);
			this.lvstk.Name = "lvstk";
			this.lvstk.Size = new System.Drawing.Size(666, 314);
			this.lvstk.TabStop = true;
			this.lvstk.Text = "lvstk";
			// 
			// detail1_lvstkbox
			// 
			this.detail1_lvstkbox.Controls.Add(this.lvstk_previd);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_trantypebox);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_dressedbox);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_date);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_acctid);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_priceperhead);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_id);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_detailid);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_sharepct);
			this.detail1_lvstkbox.Controls.Add(this.label179);
			this.detail1_lvstkbox.Controls.Add(this.label180);
			this.detail1_lvstkbox.Controls.Add(this.label175);
			this.detail1_lvstkbox.Controls.Add(this.label176);
			this.detail1_lvstkbox.Controls.Add(this.label177);
			this.detail1_lvstkbox.Controls.Add(this.label172);
			this.detail1_lvstkbox.Controls.Add(this.label171);
			this.detail1_lvstkbox.Controls.Add(this.label170);
			this.detail1_lvstkbox.Controls.Add(this.label169);
			this.detail1_lvstkbox.Controls.Add(this.label168);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_priceperlb1);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_wtperhead1);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_totalweight);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_total);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_yourshare);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_qty);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_addsub);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_balmktval);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_chgmktval);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_curmktval);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_balshareqty);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_chgshareqty);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_curshareqty);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_balqty);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_chgqty);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_curqty);
			this.detail1_lvstkbox.Controls.Add(this.label162);
			this.detail1_lvstkbox.Controls.Add(this.label163);
			this.detail1_lvstkbox.Controls.Add(this.label164);
			this.detail1_lvstkbox.Controls.Add(this.label165);
			this.detail1_lvstkbox.Controls.Add(this.label166);
			this.detail1_lvstkbox.Controls.Add(this.label167);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_cancelbtn);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_savebtn);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_ticket);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_ticketlbl);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_acct);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_acctlist);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_memo);
			this.detail1_lvstkbox.Controls.Add(this.label160);
			this.detail1_lvstkbox.Controls.Add(this.label158);
			this.detail1_lvstkbox.Controls.Add(this.lvstkinfo2);
			this.detail1_lvstkbox.Controls.Add(this.lvstkinfo);
			this.detail1_lvstkbox.Controls.Add(this.lvstkacctlabel);
			this.detail1_lvstkbox.Controls.Add(this.lvstk_incdecbox);
			this.detail1_lvstkbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.detail1_lvstkbox.Location = new System.Drawing.Point(6, 5);
			this.detail1_lvstkbox.Name = "detail1_lvstkbox";
			this.detail1_lvstkbox.Size = new System.Drawing.Size(653, 302);
			this.detail1_lvstkbox.TabIndex = 0;
			// 
			// lvstk_previd
			// 
			this.lvstk_previd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.lvstk_previd.Location = new System.Drawing.Point(454, 288);
			this.lvstk_previd.Name = "lvstk_previd";
			this.lvstk_previd.Size = new System.Drawing.Size(174, 20);
			this.lvstk_previd.TabIndex = 107;
			this.lvstk_previd.TabStop = false;
			this.lvstk_previd.Visible = false;
			this.lvstk_previd.TextChanged += new System.EventHandler(this.lvstk_previd_TextChanged);
			// 
			// lvstk_trantypebox
			// 
			this.lvstk_trantypebox.Controls.Add(this.lvstk_trantype);
			this.lvstk_trantypebox.Controls.Add(this.lvstk_adjmktvalrb);
			this.lvstk_trantypebox.Controls.Add(this.lvstk_adjrb);
			this.lvstk_trantypebox.Controls.Add(this.lvstk_butcheredrb);
			this.lvstk_trantypebox.Controls.Add(this.lvstk_lossrb);
			this.lvstk_trantypebox.Controls.Add(this.lvstk_tranoutrb);
			this.lvstk_trantypebox.Controls.Add(this.lvstk_traninrb);
			this.lvstk_trantypebox.Controls.Add(this.lvstk_prodrb);
			this.lvstk_trantypebox.Location = new System.Drawing.Point(454, 65);
			this.lvstk_trantypebox.Name = "lvstk_trantypebox";
			this.lvstk_trantypebox.Size = new System.Drawing.Size(168, 156);
			this.lvstk_trantypebox.TabIndex = 17;
			this.lvstk_trantypebox.Text = "Transaction Type";
			// 
			// lvstk_trantype
			// 
			this.lvstk_trantype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.lvstk_trantype.Location = new System.Drawing.Point(105, 21);
			this.lvstk_trantype.Name = "lvstk_trantype";
			this.lvstk_trantype.Size = new System.Drawing.Size(43, 20);
			this.lvstk_trantype.TabIndex = 71;
			this.lvstk_trantype.TabStop = false;
			this.lvstk_trantype.Visible = false;
			// 
			// lvstk_adjmktvalrb
			// 
			this.lvstk_adjmktvalrb.Location = new System.Drawing.Point(13, 126);
			this.lvstk_adjmktvalrb.Name = "lvstk_adjmktvalrb";
			this.lvstk_adjmktvalrb.Size = new System.Drawing.Size(147, 17);
			this.lvstk_adjmktvalrb.TabIndex = 6;
			this.lvstk_adjmktvalrb.Tag = "7";
			this.lvstk_adjmktvalrb.Text = "Adjust Market Value ONLY";
			this.lvstk_adjmktvalrb.CheckedChanged += new System.EventHandler(this.lvstk_adjmktvalrb_CheckedChanged);
			// 
			// lvstk_adjrb
			// 
			this.lvstk_adjrb.Location = new System.Drawing.Point(13, 111);
			this.lvstk_adjrb.Name = "lvstk_adjrb";
			this.lvstk_adjrb.Size = new System.Drawing.Size(123, 15);
			this.lvstk_adjrb.TabIndex = 5;
			this.lvstk_adjrb.Tag = "6";
			this.lvstk_adjrb.Text = "Adjust Cost Value";
			this.lvstk_adjrb.CheckedChanged += new System.EventHandler(this.lvstk_adjrb_CheckedChanged);
			// 
			// lvstk_butcheredrb
			// 
			this.lvstk_butcheredrb.Location = new System.Drawing.Point(13, 94);
			this.lvstk_butcheredrb.Name = "lvstk_butcheredrb";
			this.lvstk_butcheredrb.Size = new System.Drawing.Size(123, 15);
			this.lvstk_butcheredrb.TabIndex = 4;
			this.lvstk_butcheredrb.Tag = "5";
			this.lvstk_butcheredrb.Text = "Butchered";
			this.lvstk_butcheredrb.CheckedChanged += new System.EventHandler(this.lvstk_butcheredrb_CheckedChanged);
			// 
			// lvstk_lossrb
			// 
			this.lvstk_lossrb.Location = new System.Drawing.Point(13, 77);
			this.lvstk_lossrb.Name = "lvstk_lossrb";
			this.lvstk_lossrb.Size = new System.Drawing.Size(123, 15);
			this.lvstk_lossrb.TabIndex = 3;
			this.lvstk_lossrb.Tag = "4";
			this.lvstk_lossrb.Text = "Loss/Death";
			this.lvstk_lossrb.CheckedChanged += new System.EventHandler(this.lvstk_lossrb_CheckedChanged);
			// 
			// lvstk_tranoutrb
			// 
			this.lvstk_tranoutrb.Location = new System.Drawing.Point(13, 60);
			this.lvstk_tranoutrb.Name = "lvstk_tranoutrb";
			this.lvstk_tranoutrb.Size = new System.Drawing.Size(123, 15);
			this.lvstk_tranoutrb.TabIndex = 2;
			this.lvstk_tranoutrb.Tag = "3";
			this.lvstk_tranoutrb.Text = "Transfer Out";
			this.lvstk_tranoutrb.CheckedChanged += new System.EventHandler(this.lvstk_tranoutrb_CheckedChanged);
			// 
			// lvstk_traninrb
			// 
			this.lvstk_traninrb.Location = new System.Drawing.Point(13, 43);
			this.lvstk_traninrb.Name = "lvstk_traninrb";
			this.lvstk_traninrb.Size = new System.Drawing.Size(123, 15);
			this.lvstk_traninrb.TabIndex = 1;
			this.lvstk_traninrb.Tag = "2";
			this.lvstk_traninrb.Text = "Transfer In";
			this.lvstk_traninrb.CheckedChanged += new System.EventHandler(this.lvstk_traninrb_CheckedChanged);
			// 
			// lvstk_prodrb
			// 
			this.lvstk_prodrb.Location = new System.Drawing.Point(13, 26);
			this.lvstk_prodrb.Name = "lvstk_prodrb";
			this.lvstk_prodrb.Size = new System.Drawing.Size(123, 15);
			this.lvstk_prodrb.TabIndex = 0;
			this.lvstk_prodrb.Tag = "1";
			this.lvstk_prodrb.Text = "Production";
			this.lvstk_prodrb.CheckedChanged += new System.EventHandler(this.lvstk_prodrb_CheckedChanged);
			// 
			// lvstk_dressedbox
			// 
			this.lvstk_dressedbox.Controls.Add(this.lvstk_wtperhead2);
			this.lvstk_dressedbox.Controls.Add(this.lvstk_dressedweight);
			this.lvstk_dressedbox.Controls.Add(this.lvstk_priceperlb2);
			this.lvstk_dressedbox.Controls.Add(this.label173);
			this.lvstk_dressedbox.Controls.Add(this.label174);
			this.lvstk_dressedbox.Controls.Add(this.label178);
			this.lvstk_dressedbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.lvstk_dressedbox.Location = new System.Drawing.Point(252, 153);
			this.lvstk_dressedbox.Name = "lvstk_dressedbox";
			this.lvstk_dressedbox.Size = new System.Drawing.Size(202, 76);
			this.lvstk_dressedbox.TabIndex = 14;
			// 
			// lvstk_wtperhead2
			// 
			this.lvstk_wtperhead2.BackColor = System.Drawing.Color.White;
			this.lvstk_wtperhead2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_wtperhead2.FormatString = "N3";
			this.lvstk_wtperhead2.Location = new System.Drawing.Point(96, 29);
			this.lvstk_wtperhead2.Name = "lvstk_wtperhead2";
			this.lvstk_wtperhead2.Size = new System.Drawing.Size(89, 20);
			this.lvstk_wtperhead2.TabIndex = 1;
			this.lvstk_wtperhead2.Text = "0.000";
			this.lvstk_wtperhead2.Value = 0D;
			this.lvstk_wtperhead2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_dressedweight
			// 
			this.lvstk_dressedweight.BackColor = System.Drawing.Color.White;
			this.lvstk_dressedweight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_dressedweight.FormatString = "N3";
			this.lvstk_dressedweight.Location = new System.Drawing.Point(97, 8);
			this.lvstk_dressedweight.Name = "lvstk_dressedweight";
			this.lvstk_dressedweight.Size = new System.Drawing.Size(89, 20);
			this.lvstk_dressedweight.TabIndex = 0;
			this.lvstk_dressedweight.Text = "0.000";
			this.lvstk_dressedweight.Value = 0D;
			this.lvstk_dressedweight.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_priceperlb2
			// 
			this.lvstk_priceperlb2.BackColor = System.Drawing.Color.White;
			this.lvstk_priceperlb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_priceperlb2.FormatString = "N3";
			this.lvstk_priceperlb2.Location = new System.Drawing.Point(96, 52);
			this.lvstk_priceperlb2.Name = "lvstk_priceperlb2";
			this.lvstk_priceperlb2.Size = new System.Drawing.Size(89, 20);
			this.lvstk_priceperlb2.TabIndex = 2;
			this.lvstk_priceperlb2.Text = "0.000";
			this.lvstk_priceperlb2.Value = 0D;
			this.lvstk_priceperlb2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label173
			// 
			this.label173.AutoSize = true;
			this.label173.Location = new System.Drawing.Point(36, 26);
			this.label173.Name = "label173";
			this.label173.Size = new System.Drawing.Size(52, 13);
			this.label173.TabIndex = 103;
			this.label173.Text = "Wt/Head";
			// 
			// label174
			// 
			this.label174.AutoSize = true;
			this.label174.Location = new System.Drawing.Point(5, 5);
			this.label174.Name = "label174";
			this.label174.Size = new System.Drawing.Size(83, 13);
			this.label174.TabIndex = 102;
			this.label174.Text = "Dressed Weight";
			// 
			// label178
			// 
			this.label178.AutoSize = true;
			this.label178.Location = new System.Drawing.Point(40, 49);
			this.label178.Name = "label178";
			this.label178.Size = new System.Drawing.Size(48, 13);
			this.label178.TabIndex = 104;
			this.label178.Text = "Price/Lb";
			// 
			// lvstk_date
			// 
			this.lvstk_date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.lvstk_date.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_date.Location = new System.Drawing.Point(454, 244);
			this.lvstk_date.Name = "lvstk_date";
			this.lvstk_date.Size = new System.Drawing.Size(66, 20);
			this.lvstk_date.TabIndex = 101;
			this.lvstk_date.TabStop = false;
			this.lvstk_date.Visible = false;
			// 
			// lvstk_acctid
			// 
			this.lvstk_acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.lvstk_acctid.Location = new System.Drawing.Point(454, 257);
			this.lvstk_acctid.Name = "lvstk_acctid";
			this.lvstk_acctid.Size = new System.Drawing.Size(174, 20);
			this.lvstk_acctid.TabIndex = 69;
			this.lvstk_acctid.TabStop = false;
			this.lvstk_acctid.Visible = false;
			this.lvstk_acctid.TextChanged += new System.EventHandler(this.lvstk_acctid_TextChanged);
			// 
			// lvstk_priceperhead
			// 
			this.lvstk_priceperhead.BackColor = System.Drawing.Color.White;
			this.lvstk_priceperhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_priceperhead.FormatString = "N3";
			this.lvstk_priceperhead.Location = new System.Drawing.Point(148, 173);
			this.lvstk_priceperhead.Name = "lvstk_priceperhead";
			this.lvstk_priceperhead.Size = new System.Drawing.Size(89, 20);
			this.lvstk_priceperhead.TabIndex = 9;
			this.lvstk_priceperhead.Text = "0.000";
			this.lvstk_priceperhead.Value = 0D;
			this.lvstk_priceperhead.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_id
			// 
			this.lvstk_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.lvstk_id.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_id.Location = new System.Drawing.Point(445, 3);
			this.lvstk_id.Name = "lvstk_id";
			this.lvstk_id.Size = new System.Drawing.Size(172, 20);
			this.lvstk_id.TabIndex = 100;
			this.lvstk_id.TabStop = false;
			this.lvstk_id.Visible = false;
			// 
			// lvstk_detailid
			// 
			this.lvstk_detailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.lvstk_detailid.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_detailid.Location = new System.Drawing.Point(445, 22);
			this.lvstk_detailid.Name = "lvstk_detailid";
			this.lvstk_detailid.Size = new System.Drawing.Size(173, 20);
			this.lvstk_detailid.TabIndex = 99;
			this.lvstk_detailid.TabStop = false;
			this.lvstk_detailid.Visible = false;
			// 
			// lvstk_sharepct
			// 
			this.lvstk_sharepct.BackColor = System.Drawing.Color.White;
			this.lvstk_sharepct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_sharepct.FormatString = "N3";
			this.lvstk_sharepct.Location = new System.Drawing.Point(148, 115);
			this.lvstk_sharepct.Name = "lvstk_sharepct";
			this.lvstk_sharepct.Size = new System.Drawing.Size(89, 20);
			this.lvstk_sharepct.TabIndex = 7;
			this.lvstk_sharepct.Text = "0.000";
			this.lvstk_sharepct.Value = 0D;
			this.lvstk_sharepct.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label179
			// 
			this.label179.AutoSize = true;
			this.label179.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label179.Location = new System.Drawing.Point(141, 128);
			this.label179.Name = "label179";
			this.label179.Size = new System.Drawing.Size(108, 16);
			this.label179.TabIndex = 105;
			this.label179.Text = "--------------------";
			// 
			// label180
			// 
			this.label180.AutoSize = true;
			this.label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label180.Location = new System.Drawing.Point(141, 188);
			this.label180.Name = "label180";
			this.label180.Size = new System.Drawing.Size(108, 16);
			this.label180.TabIndex = 106;
			this.label180.Text = "--------------------";
			// 
			// label175
			// 
			this.label175.AutoSize = true;
			this.label175.Location = new System.Drawing.Point(298, 135);
			this.label175.Name = "label175";
			this.label175.Size = new System.Drawing.Size(48, 13);
			this.label175.TabIndex = 101;
			this.label175.Text = "Price/Lb";
			// 
			// label176
			// 
			this.label176.AutoSize = true;
			this.label176.Location = new System.Drawing.Point(294, 113);
			this.label176.Name = "label176";
			this.label176.Size = new System.Drawing.Size(52, 13);
			this.label176.TabIndex = 100;
			this.label176.Text = "Wt/Head";
			// 
			// label177
			// 
			this.label177.AutoSize = true;
			this.label177.Location = new System.Drawing.Point(278, 92);
			this.label177.Name = "label177";
			this.label177.Size = new System.Drawing.Size(68, 13);
			this.label177.TabIndex = 99;
			this.label177.Text = "Total Weight";
			// 
			// label172
			// 
			this.label172.AutoSize = true;
			this.label172.Location = new System.Drawing.Point(115, 208);
			this.label172.Name = "label172";
			this.label172.Size = new System.Drawing.Size(31, 13);
			this.label172.TabIndex = 98;
			this.label172.Text = "Total";
			// 
			// label171
			// 
			this.label171.AutoSize = true;
			this.label171.Location = new System.Drawing.Point(83, 176);
			this.label171.Name = "label171";
			this.label171.Size = new System.Drawing.Size(62, 13);
			this.label171.TabIndex = 97;
			this.label171.Text = "Price/Head";
			// 
			// label170
			// 
			this.label170.AutoSize = true;
			this.label170.Location = new System.Drawing.Point(60, 150);
			this.label170.Name = "label170";
			this.label170.Size = new System.Drawing.Size(85, 13);
			this.label170.TabIndex = 96;
			this.label170.Text = "Your Share (Qty)";
			// 
			// label169
			// 
			this.label169.AutoSize = true;
			this.label169.Location = new System.Drawing.Point(99, 118);
			this.label169.Name = "label169";
			this.label169.Size = new System.Drawing.Size(46, 13);
			this.label169.TabIndex = 95;
			this.label169.Text = "Share %";
			// 
			// label168
			// 
			this.label168.AutoSize = true;
			this.label168.Location = new System.Drawing.Point(99, 95);
			this.label168.Name = "label168";
			this.label168.Size = new System.Drawing.Size(46, 13);
			this.label168.TabIndex = 94;
			this.label168.Text = "Quantity";
			// 
			// lvstk_priceperlb1
			// 
			this.lvstk_priceperlb1.BackColor = System.Drawing.Color.White;
			this.lvstk_priceperlb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_priceperlb1.FormatString = "N3";
			this.lvstk_priceperlb1.Location = new System.Drawing.Point(348, 132);
			this.lvstk_priceperlb1.Name = "lvstk_priceperlb1";
			this.lvstk_priceperlb1.Size = new System.Drawing.Size(89, 20);
			this.lvstk_priceperlb1.TabIndex = 13;
			this.lvstk_priceperlb1.Text = "0.000";
			this.lvstk_priceperlb1.Value = 0D;
			this.lvstk_priceperlb1.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_wtperhead1
			// 
			this.lvstk_wtperhead1.BackColor = System.Drawing.Color.White;
			this.lvstk_wtperhead1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_wtperhead1.FormatString = "N3";
			this.lvstk_wtperhead1.Location = new System.Drawing.Point(348, 110);
			this.lvstk_wtperhead1.Name = "lvstk_wtperhead1";
			this.lvstk_wtperhead1.Size = new System.Drawing.Size(89, 20);
			this.lvstk_wtperhead1.TabIndex = 12;
			this.lvstk_wtperhead1.Text = "0.000";
			this.lvstk_wtperhead1.Value = 0D;
			this.lvstk_wtperhead1.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_totalweight
			// 
			this.lvstk_totalweight.BackColor = System.Drawing.Color.White;
			this.lvstk_totalweight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_totalweight.FormatString = "N3";
			this.lvstk_totalweight.Location = new System.Drawing.Point(349, 88);
			this.lvstk_totalweight.Name = "lvstk_totalweight";
			this.lvstk_totalweight.Size = new System.Drawing.Size(89, 20);
			this.lvstk_totalweight.TabIndex = 11;
			this.lvstk_totalweight.Text = "0.000";
			this.lvstk_totalweight.Value = 0D;
			this.lvstk_totalweight.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_total
			// 
			this.lvstk_total.BackColor = System.Drawing.Color.White;
			this.lvstk_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_total.FormatString = "N3";
			this.lvstk_total.Location = new System.Drawing.Point(149, 205);
			this.lvstk_total.Name = "lvstk_total";
			this.lvstk_total.Size = new System.Drawing.Size(89, 20);
			this.lvstk_total.TabIndex = 10;
			this.lvstk_total.Text = "0.000";
			this.lvstk_total.Value = 0D;
			this.lvstk_total.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.lvstk_total.Click += new System.EventHandler(this.lvstk_total_Click);
			// 
			// lvstk_yourshare
			// 
			this.lvstk_yourshare.BackColor = System.Drawing.Color.White;
			this.lvstk_yourshare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_yourshare.FormatString = "N3";
			this.lvstk_yourshare.Location = new System.Drawing.Point(148, 147);
			this.lvstk_yourshare.Name = "lvstk_yourshare";
			this.lvstk_yourshare.Size = new System.Drawing.Size(89, 20);
			this.lvstk_yourshare.TabIndex = 8;
			this.lvstk_yourshare.Text = "0.000";
			this.lvstk_yourshare.Value = 0D;
			this.lvstk_yourshare.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_qty
			// 
			this.lvstk_qty.BackColor = System.Drawing.Color.White;
			this.lvstk_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_qty.FormatString = "N1";
			this.lvstk_qty.Location = new System.Drawing.Point(148, 90);
			this.lvstk_qty.Name = "lvstk_qty";
			this.lvstk_qty.Size = new System.Drawing.Size(89, 20);
			this.lvstk_qty.TabIndex = 6;
			this.lvstk_qty.Text = "0.0";
			this.lvstk_qty.Value = 0D;
			this.lvstk_qty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.lvstk_qty.Click += new System.EventHandler(this.lvstk_qty_Click);
			// 
			// lvstk_addsub
			// 
			this.lvstk_addsub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lvstk_addsub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_addsub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lvstk_addsub.Location = new System.Drawing.Point(118, 265);
			this.lvstk_addsub.Name = "lvstk_addsub";
			this.lvstk_addsub.Size = new System.Drawing.Size(21, 22);
			this.lvstk_addsub.TabIndex = 83;
			this.lvstk_addsub.Text = "-";
			this.lvstk_addsub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lvstk_addsub.Click += new System.EventHandler(this.lvstk_addsub_Click);
			// 
			// lvstk_balmktval
			// 
			this.lvstk_balmktval.BackColor = System.Drawing.SystemColors.Control;
			this.lvstk_balmktval.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.lvstk_balmktval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_balmktval.FormatString = "N2";
			this.lvstk_balmktval.Location = new System.Drawing.Point(359, 287);
			this.lvstk_balmktval.Name = "lvstk_balmktval";
			this.lvstk_balmktval.ReadOnly = true;
			this.lvstk_balmktval.Size = new System.Drawing.Size(79, 18);
			this.lvstk_balmktval.TabIndex = 82;
			this.lvstk_balmktval.Text = "0.00";
			this.lvstk_balmktval.Value = 0D;
			this.lvstk_balmktval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_chgmktval
			// 
			this.lvstk_chgmktval.BackColor = System.Drawing.Color.White;
			this.lvstk_chgmktval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_chgmktval.FormatString = "N2";
			this.lvstk_chgmktval.Location = new System.Drawing.Point(359, 268);
			this.lvstk_chgmktval.Name = "lvstk_chgmktval";
			this.lvstk_chgmktval.Size = new System.Drawing.Size(79, 20);
			this.lvstk_chgmktval.TabIndex = 20;
			this.lvstk_chgmktval.Text = "0.00";
			this.lvstk_chgmktval.Value = 0D;
			this.lvstk_chgmktval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.lvstk_chgmktval.Click += new System.EventHandler(this.lvstk_chgmktval_Click);
			// 
			// lvstk_curmktval
			// 
			this.lvstk_curmktval.BackColor = System.Drawing.SystemColors.Control;
			this.lvstk_curmktval.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.lvstk_curmktval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_curmktval.FormatString = "N2";
			this.lvstk_curmktval.Location = new System.Drawing.Point(359, 251);
			this.lvstk_curmktval.Name = "lvstk_curmktval";
			this.lvstk_curmktval.ReadOnly = true;
			this.lvstk_curmktval.Size = new System.Drawing.Size(79, 18);
			this.lvstk_curmktval.TabIndex = 81;
			this.lvstk_curmktval.Text = "0.00";
			this.lvstk_curmktval.Value = 0D;
			this.lvstk_curmktval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_balshareqty
			// 
			this.lvstk_balshareqty.BackColor = System.Drawing.SystemColors.Control;
			this.lvstk_balshareqty.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.lvstk_balshareqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_balshareqty.FormatString = "N3";
			this.lvstk_balshareqty.Location = new System.Drawing.Point(254, 287);
			this.lvstk_balshareqty.Name = "lvstk_balshareqty";
			this.lvstk_balshareqty.ReadOnly = true;
			this.lvstk_balshareqty.Size = new System.Drawing.Size(79, 18);
			this.lvstk_balshareqty.TabIndex = 80;
			this.lvstk_balshareqty.Text = "0.000";
			this.lvstk_balshareqty.Value = 0D;
			this.lvstk_balshareqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_chgshareqty
			// 
			this.lvstk_chgshareqty.BackColor = System.Drawing.Color.White;
			this.lvstk_chgshareqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_chgshareqty.FormatString = "N3";
			this.lvstk_chgshareqty.Location = new System.Drawing.Point(254, 268);
			this.lvstk_chgshareqty.Name = "lvstk_chgshareqty";
			this.lvstk_chgshareqty.Size = new System.Drawing.Size(79, 20);
			this.lvstk_chgshareqty.TabIndex = 19;
			this.lvstk_chgshareqty.Text = "0.000";
			this.lvstk_chgshareqty.Value = 0D;
			this.lvstk_chgshareqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_curshareqty
			// 
			this.lvstk_curshareqty.BackColor = System.Drawing.SystemColors.Control;
			this.lvstk_curshareqty.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.lvstk_curshareqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_curshareqty.FormatString = "N3";
			this.lvstk_curshareqty.Location = new System.Drawing.Point(254, 252);
			this.lvstk_curshareqty.Name = "lvstk_curshareqty";
			this.lvstk_curshareqty.ReadOnly = true;
			this.lvstk_curshareqty.Size = new System.Drawing.Size(79, 18);
			this.lvstk_curshareqty.TabIndex = 79;
			this.lvstk_curshareqty.Text = "0.000";
			this.lvstk_curshareqty.Value = 0D;
			this.lvstk_curshareqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_balqty
			// 
			this.lvstk_balqty.BackColor = System.Drawing.SystemColors.Control;
			this.lvstk_balqty.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.lvstk_balqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_balqty.FormatString = "N3";
			this.lvstk_balqty.Location = new System.Drawing.Point(147, 286);
			this.lvstk_balqty.Name = "lvstk_balqty";
			this.lvstk_balqty.ReadOnly = true;
			this.lvstk_balqty.Size = new System.Drawing.Size(79, 18);
			this.lvstk_balqty.TabIndex = 78;
			this.lvstk_balqty.Text = "0.000";
			this.lvstk_balqty.Value = 0D;
			this.lvstk_balqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_chgqty
			// 
			this.lvstk_chgqty.BackColor = System.Drawing.Color.White;
			this.lvstk_chgqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_chgqty.FormatString = "N3";
			this.lvstk_chgqty.Location = new System.Drawing.Point(147, 268);
			this.lvstk_chgqty.Name = "lvstk_chgqty";
			this.lvstk_chgqty.Size = new System.Drawing.Size(79, 20);
			this.lvstk_chgqty.TabIndex = 18;
			this.lvstk_chgqty.Text = "0.000";
			this.lvstk_chgqty.Value = 0D;
			this.lvstk_chgqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// lvstk_curqty
			// 
			this.lvstk_curqty.BackColor = System.Drawing.SystemColors.Control;
			this.lvstk_curqty.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.lvstk_curqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_curqty.FormatString = "N3";
			this.lvstk_curqty.Location = new System.Drawing.Point(147, 250);
			this.lvstk_curqty.Name = "lvstk_curqty";
			this.lvstk_curqty.ReadOnly = true;
			this.lvstk_curqty.Size = new System.Drawing.Size(79, 18);
			this.lvstk_curqty.TabIndex = 77;
			this.lvstk_curqty.Text = "0.000";
			this.lvstk_curqty.Value = 0D;
			this.lvstk_curqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label162
			// 
			this.label162.AutoSize = true;
			this.label162.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label162.Location = new System.Drawing.Point(65, 287);
			this.label162.Name = "label162";
			this.label162.Size = new System.Drawing.Size(53, 13);
			this.label162.TabIndex = 76;
			this.label162.Text = "Balance";
			// 
			// label163
			// 
			this.label163.AutoSize = true;
			this.label163.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label163.Location = new System.Drawing.Point(67, 269);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(50, 13);
			this.label163.TabIndex = 75;
			this.label163.Text = "Change";
			// 
			// label164
			// 
			this.label164.AutoSize = true;
			this.label164.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label164.Location = new System.Drawing.Point(67, 251);
			this.label164.Name = "label164";
			this.label164.Size = new System.Drawing.Size(48, 13);
			this.label164.TabIndex = 74;
			this.label164.Text = "Current";
			// 
			// label165
			// 
			this.label165.AutoSize = true;
			this.label165.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label165.Location = new System.Drawing.Point(356, 234);
			this.label165.Name = "label165";
			this.label165.Size = new System.Drawing.Size(82, 13);
			this.label165.TabIndex = 73;
			this.label165.Text = "Market Value";
			// 
			// label166
			// 
			this.label166.AutoSize = true;
			this.label166.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label166.Location = new System.Drawing.Point(244, 234);
			this.label166.Name = "label166";
			this.label166.Size = new System.Drawing.Size(91, 13);
			this.label166.TabIndex = 72;
			this.label166.Text = "Share Quantity";
			// 
			// label167
			// 
			this.label167.AutoSize = true;
			this.label167.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label167.Location = new System.Drawing.Point(166, 234);
			this.label167.Name = "label167";
			this.label167.Size = new System.Drawing.Size(54, 13);
			this.label167.TabIndex = 71;
			this.label167.Text = "Quantity";
			// 
			// lvstk_cancelbtn
			// 
			this.lvstk_cancelbtn.Location = new System.Drawing.Point(527, 272);
			this.lvstk_cancelbtn.Name = "lvstk_cancelbtn";
			this.lvstk_cancelbtn.Size = new System.Drawing.Size(70, 24);
			this.lvstk_cancelbtn.TabIndex = 22;
			this.lvstk_cancelbtn.Text = "&Cancel";
			this.lvstk_cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.lvstk_cancelbtn.Click += new System.EventHandler(this.lvstk_cancelbtn_Click);
			// 
			// lvstk_savebtn
			// 
			this.lvstk_savebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_savebtn.Location = new System.Drawing.Point(527, 240);
			this.lvstk_savebtn.Name = "lvstk_savebtn";
			this.lvstk_savebtn.Size = new System.Drawing.Size(70, 24);
			this.lvstk_savebtn.TabIndex = 21;
			this.lvstk_savebtn.Text = "&Save";
			this.lvstk_savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.lvstk_savebtn.Click += new System.EventHandler(this.lvstk_savebtn_Click);
			// 
			// lvstk_ticket
			// 
			this.lvstk_ticket.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_ticket.Location = new System.Drawing.Point(148, 66);
			this.lvstk_ticket.Name = "lvstk_ticket";
			this.lvstk_ticket.Size = new System.Drawing.Size(160, 20);
			this.lvstk_ticket.TabIndex = 5;
			// 
			// lvstk_ticketlbl
			// 
			this.lvstk_ticketlbl.AutoSize = true;
			this.lvstk_ticketlbl.Location = new System.Drawing.Point(68, 68);
			this.lvstk_ticketlbl.Name = "lvstk_ticketlbl";
			this.lvstk_ticketlbl.Size = new System.Drawing.Size(77, 13);
			this.lvstk_ticketlbl.TabIndex = 35;
			this.lvstk_ticketlbl.Text = "Ticket Number";
			// 
			// lvstk_acct
			// 
			lvstk_acct_DesignTimeLayout.LayoutString = resources.GetString("lvstk_acct_DesignTimeLayout.LayoutString");
			this.lvstk_acct.DesignTimeLayout = lvstk_acct_DesignTimeLayout;
			this.lvstk_acct.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_acct.Location = new System.Drawing.Point(150, 4);
			this.lvstk_acct.Name = "lvstk_acct";
			this.lvstk_acct.SelectedIndex = -1;
			this.lvstk_acct.SelectedItem = null;
			this.lvstk_acct.Size = new System.Drawing.Size(72, 18);
			this.lvstk_acct.TabIndex = 0;
			this.lvstk_acct.ValueChanged += new System.EventHandler(this.lvstk_acct_ValueChanged);
			// 
			// lvstk_acctlist
			// 
			lvstk_acctlist_DesignTimeLayout.LayoutString = resources.GetString("lvstk_acctlist_DesignTimeLayout.LayoutString");
			this.lvstk_acctlist.DesignTimeLayout = lvstk_acctlist_DesignTimeLayout;
			this.lvstk_acctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_acctlist.Location = new System.Drawing.Point(228, 4);
			this.lvstk_acctlist.Name = "lvstk_acctlist";
			this.lvstk_acctlist.SelectedIndex = -1;
			this.lvstk_acctlist.SelectedItem = null;
			this.lvstk_acctlist.Size = new System.Drawing.Size(197, 18);
			this.lvstk_acctlist.TabIndex = 1;
			this.lvstk_acctlist.ValueChanged += new System.EventHandler(this.lvstk_acctlist_ValueChanged);
			// 
			// lvstk_memo
			// 
			this.lvstk_memo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstk_memo.Location = new System.Drawing.Point(148, 42);
			this.lvstk_memo.MaxLength = 29;
			this.lvstk_memo.Name = "lvstk_memo";
			this.lvstk_memo.Size = new System.Drawing.Size(253, 20);
			this.lvstk_memo.TabIndex = 4;
			// 
			// label160
			// 
			this.label160.AutoSize = true;
			this.label160.Location = new System.Drawing.Point(106, 44);
			this.label160.Name = "label160";
			this.label160.Size = new System.Drawing.Size(36, 13);
			this.label160.TabIndex = 34;
			this.label160.Text = "Memo";
			// 
			// label158
			// 
			this.label158.AutoSize = true;
			this.label158.Location = new System.Drawing.Point(97, 6);
			this.label158.Name = "label158";
			this.label158.Size = new System.Drawing.Size(47, 13);
			this.label158.TabIndex = 25;
			this.label158.Text = "Account";
			// 
			// lvstkinfo2
			// 
			this.lvstkinfo2.CardWidth = 283;
			this.lvstkinfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstkinfo2.Location = new System.Drawing.Point(3, 81);
			this.lvstkinfo2.Name = "lvstkinfo2";
			this.lvstkinfo2.Size = new System.Drawing.Size(443, 104);
			this.lvstkinfo2.TabIndex = 108;
			this.lvstkinfo2.TabStop = false;
			this.lvstkinfo2.Visible = false;
			// 
			// lvstkinfo
			// 
			this.lvstkinfo.CardWidth = 283;
		}
	}
}
