// System
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Management;
using System.Text;
using System.Runtime.Remoting;
// Project specific
using qblib;
using OfxSdk;
using OfxSdkTst;
using OfxSdk.OfxClient;
using OfxSdk.Converter;
using dbAutoTrack;
using dbAutoTrack.SmartUI;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Export.Formats;
using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using CompareLib;           // note, requires interop file
using Pair = System.Collections.Generic.KeyValuePair<object,object>; 
using nsoftware.InEBank;
using ThoughtWorks.QRCode;
using Priore.Twain;
using Rss;
using Rss.FeedService;         // https://code.google.com/p/rssdotnet/

namespace selmero
{
	public partial class transmainfrm
	{
		private void InitializeComponentPart8()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(transmainfrm));
			Janus.Windows.GridEX.GridEXLayout deprec_yearslist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout deprec_MACRSlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout deprec_methodlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout deprec_acct_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout deprec_acctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout CCchargegrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout invquotecombo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout invoiceshiptolist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout invoicebilltolist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout paymenttermlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout invoicegrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.lvstkinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstkinfo.Location = new System.Drawing.Point(3, 199);
			this.lvstkinfo.Name = "lvstkinfo";
			this.lvstkinfo.Size = new System.Drawing.Size(443, 104);
			this.lvstkinfo.TabIndex = 104;
			this.lvstkinfo.TabStop = false;
			this.lvstkinfo.Visible = false;
			// 
			// lvstkacctlabel
			// 
			this.lvstkacctlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvstkacctlabel.Location = new System.Drawing.Point(150, -3);
			this.lvstkacctlabel.Name = "lvstkacctlabel";
			this.lvstkacctlabel.Size = new System.Drawing.Size(286, 27);
			this.lvstkacctlabel.TabIndex = 109;
			this.lvstkacctlabel.Text = "1234 - Account Name";
			this.lvstkacctlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lvstkacctlabel.Visible = false;
			this.lvstk_incdecbox.Controls.Add(this.lvstk_decrb);
			this.lvstk_incdecbox.Controls.Add(this.lvstk_incrb);
			this.lvstk_incdecbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.lvstk_incdecbox.Location = new System.Drawing.Point(194, 17);
			this.lvstk_incdecbox.Name = "lvstk_incdecbox";
			this.lvstk_incdecbox.Size = new System.Drawing.Size(152, 26);
			this.lvstk_incdecbox.TabIndex = 3;
			// 
			// lvstk_decrb
			// 
			this.lvstk_decrb.Location = new System.Drawing.Point(77, 9);
			this.lvstk_decrb.Name = "lvstk_decrb";
			this.lvstk_decrb.Size = new System.Drawing.Size(80, 14);
			this.lvstk_decrb.TabIndex = 1;
			this.lvstk_decrb.Text = "Decrease";
			// 
			// lvstk_incrb
			// 
			this.lvstk_incrb.Location = new System.Drawing.Point(8, 9);
			this.lvstk_incrb.Name = "lvstk_incrb";
			this.lvstk_incrb.Size = new System.Drawing.Size(80, 14);
			this.lvstk_incrb.TabIndex = 0;
			this.lvstk_incrb.Text = "Increase";
			// 
			// deprec
			// 
			this.deprec.Controls.Add(this.deprecbox);
			this.deprec.Key = "deprec";
			this.deprec.Location = new System.Drawing.Point(1, 24);
			this.deprec.Name = "deprec";
			this.deprec.Size = new System.Drawing.Size(666, 314);
			this.deprec.TabStop = true;
			this.deprec.Text = "deprec";
			// 
			// deprecbox
			// 
			this.deprecbox.Controls.Add(this.deprec_accttype);
			this.deprecbox.Controls.Add(this.deprec_editassetbtn);
			this.deprecbox.Controls.Add(this.deprec_acctid);
			this.deprecbox.Controls.Add(this.deprec_cancelbtn);
			this.deprecbox.Controls.Add(this.label190);
			this.deprecbox.Controls.Add(this.deprec_savebtn);
			this.deprecbox.Controls.Add(this.label191);
			this.deprecbox.Controls.Add(this.label192);
			this.deprecbox.Controls.Add(this.deprec_mktvalue);
			this.deprecbox.Controls.Add(this.deprec_costvalue);
			this.deprecbox.Controls.Add(this.deprec_accumdep);
			this.deprecbox.Controls.Add(this.label187);
			this.deprecbox.Controls.Add(this.deprec_depgrid1);
			this.deprecbox.Controls.Add(this.label188);
			this.deprecbox.Controls.Add(this.deprec_yearslist);
			this.deprecbox.Controls.Add(this.label189);
			this.deprecbox.Controls.Add(this.label186);
			this.deprecbox.Controls.Add(this.deprec_basis);
			this.deprecbox.Controls.Add(this.label184);
			this.deprecbox.Controls.Add(this.deprec_sec179exp);
			this.deprecbox.Controls.Add(this.label185);
			this.deprecbox.Controls.Add(this.deprec_cost);
			this.deprecbox.Controls.Add(this.deprec_MACRSlist);
			this.deprecbox.Controls.Add(this.deprec_methodlist);
			this.deprecbox.Controls.Add(this.label183);
			this.deprecbox.Controls.Add(this.deprec_acct);
			this.deprecbox.Controls.Add(this.deprec_datepurchased);
			this.deprecbox.Controls.Add(this.deprec_acctlist);
			this.deprecbox.Controls.Add(this.deprec_memo);
			this.deprecbox.Controls.Add(this.label181);
			this.deprecbox.Controls.Add(this.label182);
			this.deprecbox.Controls.Add(this.deprec_acctinfo);
			this.deprecbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.deprecbox.Location = new System.Drawing.Point(2, 5);
			this.deprecbox.Name = "deprecbox";
			this.deprecbox.Size = new System.Drawing.Size(629, 305);
			this.deprecbox.TabIndex = 0;
			// 
			// deprec_accttype
			// 
			this.deprec_accttype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.deprec_accttype.Location = new System.Drawing.Point(585, 80);
			this.deprec_accttype.Name = "deprec_accttype";
			this.deprec_accttype.Size = new System.Drawing.Size(43, 20);
			this.deprec_accttype.TabIndex = 70;
			this.deprec_accttype.TabStop = false;
			this.deprec_accttype.Visible = false;
			// 
			// deprec_editassetbtn
			// 
			this.deprec_editassetbtn.Location = new System.Drawing.Point(551, 101);
			this.deprec_editassetbtn.Name = "deprec_editassetbtn";
			this.deprec_editassetbtn.Size = new System.Drawing.Size(70, 24);
			this.deprec_editassetbtn.TabIndex = 132;
			this.deprec_editassetbtn.Text = "&Edit Asset";
			this.deprec_editassetbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.deprec_editassetbtn.Click += new System.EventHandler(this.deprec_editassetbtn_Click);
			// 
			// deprec_acctid
			// 
			this.deprec_acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.deprec_acctid.Location = new System.Drawing.Point(547, 59);
			this.deprec_acctid.Name = "deprec_acctid";
			this.deprec_acctid.Size = new System.Drawing.Size(82, 20);
			this.deprec_acctid.TabIndex = 69;
			this.deprec_acctid.TabStop = false;
			this.deprec_acctid.Visible = false;
			// 
			// deprec_cancelbtn
			// 
			this.deprec_cancelbtn.Location = new System.Drawing.Point(549, 31);
			this.deprec_cancelbtn.Name = "deprec_cancelbtn";
			this.deprec_cancelbtn.Size = new System.Drawing.Size(70, 24);
			this.deprec_cancelbtn.TabIndex = 72;
			this.deprec_cancelbtn.Text = "&Cancel";
			this.deprec_cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.deprec_cancelbtn.Click += new System.EventHandler(this.deprec_cancelbtn_Click);
			// 
			// label190
			// 
			this.label190.AutoSize = true;
			this.label190.Location = new System.Drawing.Point(376, 114);
			this.label190.Name = "label190";
			this.label190.Size = new System.Drawing.Size(70, 13);
			this.label190.TabIndex = 131;
			this.label190.Text = "Market Value";
			// 
			// deprec_savebtn
			// 
			this.deprec_savebtn.Location = new System.Drawing.Point(549, 3);
			this.deprec_savebtn.Name = "deprec_savebtn";
			this.deprec_savebtn.Size = new System.Drawing.Size(70, 24);
			this.deprec_savebtn.TabIndex = 71;
			this.deprec_savebtn.Text = "&Save";
			this.deprec_savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.deprec_savebtn.Click += new System.EventHandler(this.deprec_savebtn_Click);
			// 
			// label191
			// 
			this.label191.AutoSize = true;
			this.label191.Location = new System.Drawing.Point(388, 92);
			this.label191.Name = "label191";
			this.label191.Size = new System.Drawing.Size(58, 13);
			this.label191.TabIndex = 130;
			this.label191.Text = "Cost Value";
			// 
			// label192
			// 
			this.label192.AutoSize = true;
			this.label192.Location = new System.Drawing.Point(314, 70);
			this.label192.Name = "label192";
			this.label192.Size = new System.Drawing.Size(132, 13);
			this.label192.TabIndex = 129;
			this.label192.Text = "Accumulated Depreciation";
			// 
			// deprec_mktvalue
			// 
			this.deprec_mktvalue.BackColor = System.Drawing.SystemColors.Control;
			this.deprec_mktvalue.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.deprec_mktvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_mktvalue.FormatString = "N3";
			this.deprec_mktvalue.Location = new System.Drawing.Point(448, 111);
			this.deprec_mktvalue.Name = "deprec_mktvalue";
			this.deprec_mktvalue.ReadOnly = true;
			this.deprec_mktvalue.Size = new System.Drawing.Size(67, 18);
			this.deprec_mktvalue.TabIndex = 128;
			this.deprec_mktvalue.Text = "0.000";
			this.deprec_mktvalue.Value = 0.0;
			this.deprec_mktvalue.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// deprec_costvalue
			// 
			this.deprec_costvalue.BackColor = System.Drawing.SystemColors.Control;
			this.deprec_costvalue.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.deprec_costvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_costvalue.FormatString = "N3";
			this.deprec_costvalue.Location = new System.Drawing.Point(448, 89);
			this.deprec_costvalue.Name = "deprec_costvalue";
			this.deprec_costvalue.ReadOnly = true;
			this.deprec_costvalue.Size = new System.Drawing.Size(67, 18);
			this.deprec_costvalue.TabIndex = 127;
			this.deprec_costvalue.Text = "0.000";
			this.deprec_costvalue.Value = 0.0;
			this.deprec_costvalue.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// deprec_accumdep
			// 
			this.deprec_accumdep.BackColor = System.Drawing.SystemColors.Control;
			this.deprec_accumdep.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.deprec_accumdep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_accumdep.FormatString = "N3";
			this.deprec_accumdep.Location = new System.Drawing.Point(448, 67);
			this.deprec_accumdep.Name = "deprec_accumdep";
			this.deprec_accumdep.ReadOnly = true;
			this.deprec_accumdep.Size = new System.Drawing.Size(67, 18);
			this.deprec_accumdep.TabIndex = 126;
			this.deprec_accumdep.Text = "0.000";
			this.deprec_accumdep.Value = 0.0;
			this.deprec_accumdep.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label187
			// 
			this.label187.AutoSize = true;
			this.label187.Location = new System.Drawing.Point(351, 47);
			this.label187.Name = "label187";
			this.label187.Size = new System.Drawing.Size(95, 13);
			this.label187.TabIndex = 107;
			this.label187.Text = "Depreciation Basis";
			// 
			// deprec_depgrid1
			// 
			this.deprec_depgrid1.Location = new System.Drawing.Point(0, 131);
			this.deprec_depgrid1.Name = "deprec_depgrid1";
			this.deprec_depgrid1.Size = new System.Drawing.Size(628, 174);
			this.deprec_depgrid1.TabIndex = 125;
			// 
			// label188
			// 
			this.label188.AutoSize = true;
			this.label188.Location = new System.Drawing.Point(378, 25);
			this.label188.Name = "label188";
			this.label188.Size = new System.Drawing.Size(68, 13);
			this.label188.TabIndex = 106;
			this.label188.Text = "Sec 179 Exp";
			// 
			// deprec_yearslist
			// 
			this.deprec_yearslist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			deprec_yearslist_DesignTimeLayout.LayoutString = resources.GetString("deprec_yearslist_DesignTimeLayout.LayoutString");
			this.deprec_yearslist.DesignTimeLayout = deprec_yearslist_DesignTimeLayout;
			this.deprec_yearslist.DisplayMember = "years";
			this.deprec_yearslist.Location = new System.Drawing.Point(87, 106);
			this.deprec_yearslist.Name = "deprec_yearslist";
			this.deprec_yearslist.SelectedIndex = -1;
			this.deprec_yearslist.SelectedItem = null;
			this.deprec_yearslist.Size = new System.Drawing.Size(53, 20);
			this.deprec_yearslist.TabIndex = 124;
			this.deprec_yearslist.ValueMember = "years";
			this.deprec_yearslist.ValueChanged += new System.EventHandler(this.deprec_yearslist_ValueChanged);
			// 
			// label189
			// 
			this.label189.AutoSize = true;
			this.label189.Location = new System.Drawing.Point(418, 3);
			this.label189.Name = "label189";
			this.label189.Size = new System.Drawing.Size(28, 13);
			this.label189.TabIndex = 105;
			this.label189.Text = "Cost";
			// 
			// label186
			// 
			this.label186.AutoSize = true;
			this.label186.Location = new System.Drawing.Point(16, 109);
			this.label186.Name = "label186";
			this.label186.Size = new System.Drawing.Size(66, 13);
			this.label186.TabIndex = 123;
			this.label186.Text = "Years of Life";
			// 
			// deprec_basis
			// 
			this.deprec_basis.BackColor = System.Drawing.SystemColors.Control;
			this.deprec_basis.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.deprec_basis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_basis.FormatString = "N3";
			this.deprec_basis.Location = new System.Drawing.Point(448, 44);
			this.deprec_basis.Name = "deprec_basis";
			this.deprec_basis.ReadOnly = true;
			this.deprec_basis.Size = new System.Drawing.Size(67, 18);
			this.deprec_basis.TabIndex = 104;
			this.deprec_basis.Text = "0.000";
			this.deprec_basis.Value = 0.0;
			this.deprec_basis.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label184
			// 
			this.label184.AutoSize = true;
			this.label184.Location = new System.Drawing.Point(37, 87);
			this.label184.Name = "label184";
			this.label184.Size = new System.Drawing.Size(45, 13);
			this.label184.TabIndex = 122;
			this.label184.Text = "MACRS";
			// 
			// deprec_sec179exp
			// 
			this.deprec_sec179exp.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.deprec_sec179exp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_sec179exp.FormatString = "N3";
			this.deprec_sec179exp.Location = new System.Drawing.Point(448, 22);
			this.deprec_sec179exp.Name = "deprec_sec179exp";
			this.deprec_sec179exp.Size = new System.Drawing.Size(67, 20);
			this.deprec_sec179exp.TabIndex = 103;
			this.deprec_sec179exp.Text = "0.000";
			this.deprec_sec179exp.Value = 0.0;
			this.deprec_sec179exp.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.deprec_sec179exp.Click += new System.EventHandler(this.deprec_sec179exp_Click);
			// 
			// label185
			// 
			this.label185.AutoSize = true;
			this.label185.Location = new System.Drawing.Point(39, 66);
			this.label185.Name = "label185";
			this.label185.Size = new System.Drawing.Size(43, 13);
			this.label185.TabIndex = 121;
			this.label185.Text = "Method";
			// 
			// deprec_cost
			// 
			this.deprec_cost.BackColor = System.Drawing.SystemColors.Control;
			this.deprec_cost.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.deprec_cost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_cost.FormatString = "N3";
			this.deprec_cost.Location = new System.Drawing.Point(448, 0);
			this.deprec_cost.Name = "deprec_cost";
			this.deprec_cost.ReadOnly = true;
			this.deprec_cost.Size = new System.Drawing.Size(67, 18);
			this.deprec_cost.TabIndex = 102;
			this.deprec_cost.Text = "0.000";
			this.deprec_cost.Value = 0.0;
			this.deprec_cost.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// deprec_MACRSlist
			// 
			this.deprec_MACRSlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			deprec_MACRSlist_DesignTimeLayout.LayoutString = resources.GetString("deprec_MACRSlist_DesignTimeLayout.LayoutString");
			this.deprec_MACRSlist.DesignTimeLayout = deprec_MACRSlist_DesignTimeLayout;
			this.deprec_MACRSlist.DisplayMember = "type";
			this.deprec_MACRSlist.Location = new System.Drawing.Point(87, 84);
			this.deprec_MACRSlist.Name = "deprec_MACRSlist";
			this.deprec_MACRSlist.SelectedIndex = -1;
			this.deprec_MACRSlist.SelectedItem = null;
			this.deprec_MACRSlist.Size = new System.Drawing.Size(87, 20);
			this.deprec_MACRSlist.TabIndex = 120;
			this.deprec_MACRSlist.ValueMember = "type";
			// 
			// deprec_methodlist
			// 
			this.deprec_methodlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			deprec_methodlist_DesignTimeLayout.LayoutString = resources.GetString("deprec_methodlist_DesignTimeLayout.LayoutString");
			this.deprec_methodlist.DesignTimeLayout = deprec_methodlist_DesignTimeLayout;
			this.deprec_methodlist.DisplayMember = "method";
			this.deprec_methodlist.Location = new System.Drawing.Point(87, 63);
			this.deprec_methodlist.Name = "deprec_methodlist";
			this.deprec_methodlist.SelectedIndex = -1;
			this.deprec_methodlist.SelectedItem = null;
			this.deprec_methodlist.Size = new System.Drawing.Size(87, 20);
			this.deprec_methodlist.TabIndex = 119;
			this.deprec_methodlist.ValueMember = "method";
			// 
			// label183
			// 
			this.label183.AutoSize = true;
			this.label183.Location = new System.Drawing.Point(-2, 45);
			this.label183.Name = "label183";
			this.label183.Size = new System.Drawing.Size(84, 13);
			this.label183.TabIndex = 46;
			this.label183.Text = "Date Purchased";
			// 
			// deprec_acct
			// 
			deprec_acct_DesignTimeLayout.LayoutString = resources.GetString("deprec_acct_DesignTimeLayout.LayoutString");
			this.deprec_acct.DesignTimeLayout = deprec_acct_DesignTimeLayout;
			this.deprec_acct.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_acct.Location = new System.Drawing.Point(87, 0);
			this.deprec_acct.Name = "deprec_acct";
			this.deprec_acct.SelectedIndex = -1;
			this.deprec_acct.SelectedItem = null;
			this.deprec_acct.Size = new System.Drawing.Size(72, 18);
			this.deprec_acct.TabIndex = 35;
			// 
			// deprec_datepurchased
			// 
			this.deprec_datepurchased.DropDownCalendar.FirstMonth = new System.DateTime(2008, 4, 1, 0, 0, 0, 0);
			this.deprec_datepurchased.Location = new System.Drawing.Point(87, 41);
			this.deprec_datepurchased.Name = "deprec_datepurchased";
			this.deprec_datepurchased.Size = new System.Drawing.Size(87, 20);
			this.deprec_datepurchased.TabIndex = 45;
			this.deprec_datepurchased.Value = new System.DateTime(2008, 4, 30, 0, 0, 0, 0);
			// 
			// deprec_acctlist
			// 
			deprec_acctlist_DesignTimeLayout.LayoutString = resources.GetString("deprec_acctlist_DesignTimeLayout.LayoutString");
			this.deprec_acctlist.DesignTimeLayout = deprec_acctlist_DesignTimeLayout;
			this.deprec_acctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_acctlist.Location = new System.Drawing.Point(165, 0);
			this.deprec_acctlist.Name = "deprec_acctlist";
			this.deprec_acctlist.SelectedIndex = -1;
			this.deprec_acctlist.SelectedItem = null;
			this.deprec_acctlist.Size = new System.Drawing.Size(175, 18);
			this.deprec_acctlist.TabIndex = 36;
			// 
			// deprec_memo
			// 
			this.deprec_memo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deprec_memo.Location = new System.Drawing.Point(87, 21);
			this.deprec_memo.MaxLength = 29;
			this.deprec_memo.Name = "deprec_memo";
			this.deprec_memo.Size = new System.Drawing.Size(253, 18);
			this.deprec_memo.TabIndex = 38;
			// 
			// label181
			// 
			this.label181.AutoSize = true;
			this.label181.Location = new System.Drawing.Point(45, 23);
			this.label181.Name = "label181";
			this.label181.Size = new System.Drawing.Size(36, 13);
			this.label181.TabIndex = 39;
			this.label181.Text = "Memo";
			// 
			// label182
			// 
			this.label182.AutoSize = true;
			this.label182.Location = new System.Drawing.Point(34, 2);
			this.label182.Name = "label182";
			this.label182.Size = new System.Drawing.Size(47, 13);
			this.label182.TabIndex = 37;
			this.label182.Text = "Account";
			// 
			// deprec_acctinfo
			// 
			this.deprec_acctinfo.CardWidth = 337;
			this.deprec_acctinfo.Location = new System.Drawing.Point(178, 41);
			this.deprec_acctinfo.Name = "deprec_acctinfo";
			this.deprec_acctinfo.Size = new System.Drawing.Size(365, 84);
			this.deprec_acctinfo.TabIndex = 135;
			this.deprec_acctinfo.View = Janus.Windows.GridEX.View.CardView;
			this.deprec_acctinfo.Visible = false;
			// 
			// creditcard
			// 
			this.creditcard.Controls.Add(this.CCsplitContainer);
			this.creditcard.Key = "creditcard";
			this.creditcard.Location = new System.Drawing.Point(1, 24);
			this.creditcard.Name = "creditcard";
			this.creditcard.Size = new System.Drawing.Size(666, 314);
			this.creditcard.TabStop = true;
			this.creditcard.Text = "creditcard";
			// 
			// CCsplitContainer
			// 
			this.CCsplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CCsplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.CCsplitContainer.Location = new System.Drawing.Point(0, 0);
			this.CCsplitContainer.Name = "CCsplitContainer";
			this.CCsplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// CCsplitContainer.Panel1
			// 
			this.CCsplitContainer.Panel1.Controls.Add(this.ccstmntcancel);
			this.CCsplitContainer.Panel1.Controls.Add(this.label19);
			this.CCsplitContainer.Panel1.Controls.Add(this.ccstmntdate);
			this.CCsplitContainer.Panel1.Controls.Add(this.ccstmntdesc);
			this.CCsplitContainer.Panel1.Controls.Add(this.ccstmntsubmit);
			// 
			// CCsplitContainer.Panel2
			// 
			this.CCsplitContainer.Panel2.Controls.Add(this.CCmasterid);
			this.CCsplitContainer.Panel2.Controls.Add(this.totallabel);
			this.CCsplitContainer.Panel2.Controls.Add(this.CCchargegrid);
			this.CCsplitContainer.Size = new System.Drawing.Size(666, 314);
			this.CCsplitContainer.SplitterDistance = 52;
			this.CCsplitContainer.TabIndex = 1;
			// 
			// ccstmntcancel
			// 
			this.ccstmntcancel.Location = new System.Drawing.Point(610, 15);
			this.ccstmntcancel.Name = "ccstmntcancel";
			this.ccstmntcancel.Size = new System.Drawing.Size(49, 25);
			this.ccstmntcancel.TabIndex = 5;
			this.ccstmntcancel.Text = "Cancel";
			this.ccstmntcancel.Click += new System.EventHandler(this.ccstmntcancel_Click);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(296, 21);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(81, 13);
			this.label19.TabIndex = 4;
			this.label19.Text = "Statement Date";
			// 
			// ccstmntdate
			// 
			this.ccstmntdate.DropDownCalendar.FirstMonth = new System.DateTime(2009, 2, 1, 0, 0, 0, 0);
			this.ccstmntdate.Location = new System.Drawing.Point(379, 17);
			this.ccstmntdate.Name = "ccstmntdate";
			this.ccstmntdate.Size = new System.Drawing.Size(92, 20);
			this.ccstmntdate.TabIndex = 3;
			this.ccstmntdate.Value = new System.DateTime(2008, 9, 16, 0, 0, 0, 0);
			// 
			// ccstmntdesc
			// 
			this.ccstmntdesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccstmntdesc.ForeColor = System.Drawing.Color.DimGray;
			this.ccstmntdesc.Location = new System.Drawing.Point(13, 9);
			this.ccstmntdesc.Name = "ccstmntdesc";
			this.ccstmntdesc.Size = new System.Drawing.Size(277, 37);
			this.ccstmntdesc.TabIndex = 2;
			this.ccstmntdesc.Text = "Enter each line from the credit card statement \r\nthen press Submit to generate t" +
				"ransactions";
			this.ccstmntdesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ccstmntsubmit
			// 
			this.ccstmntsubmit.Location = new System.Drawing.Point(477, 15);
			this.ccstmntsubmit.Name = "ccstmntsubmit";
			this.ccstmntsubmit.Size = new System.Drawing.Size(55, 25);
			this.ccstmntsubmit.TabIndex = 1;
			this.ccstmntsubmit.Text = "Submit";
			this.ccstmntsubmit.Click += new System.EventHandler(this.ccstmntsubmit_Click);
			// 
			// CCmasterid
			// 
			this.CCmasterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.CCmasterid.Location = new System.Drawing.Point(445, 206);
			this.CCmasterid.Name = "CCmasterid";
			this.CCmasterid.Size = new System.Drawing.Size(181, 20);
			this.CCmasterid.TabIndex = 26;
			this.CCmasterid.TabStop = false;
			this.CCmasterid.Visible = false;
			// 
			// totallabel
			// 
			this.totallabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.totallabel.Location = new System.Drawing.Point(-2, 240);
			this.totallabel.Name = "totallabel";
			this.totallabel.Size = new System.Drawing.Size(51, 14);
			this.totallabel.TabIndex = 1;
			this.totallabel.Text = "Total:";
			this.totallabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CCchargegrid
			// 
			this.CCchargegrid.AllowColumnDrag = false;
			this.CCchargegrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.CCchargegrid.AlternatingColors = true;
			this.CCchargegrid.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.PaleGreen;
			this.CCchargegrid.BackColor = System.Drawing.SystemColors.Control;
			this.CCchargegrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.CCchargegrid.ColumnAutoResize = true;
			this.CCchargegrid.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			CCchargegrid_DesignTimeLayout.LayoutString = resources.GetString("CCchargegrid_DesignTimeLayout.LayoutString");
			this.CCchargegrid.DesignTimeLayout = CCchargegrid_DesignTimeLayout;
			this.CCchargegrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CCchargegrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.CCchargegrid.GroupByBoxVisible = false;
			this.CCchargegrid.Location = new System.Drawing.Point(0, 0);
			this.CCchargegrid.Name = "CCchargegrid";
			this.CCchargegrid.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.MoveToEditColumn;
			this.CCchargegrid.Size = new System.Drawing.Size(666, 258);
			this.CCchargegrid.TabIndex = 0;
			this.CCchargegrid.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			// 
			// invoice
			// 
			this.invoice.Controls.Add(this.invoicesplitContainer);
			this.invoice.Key = "invoice";
			this.invoice.Location = new System.Drawing.Point(1, 24);
			this.invoice.Name = "invoice";
			this.invoice.Size = new System.Drawing.Size(663, 303);
			this.invoice.TabStop = true;
			this.invoice.Text = "invoice";
			// 
			// invoicesplitContainer
			// 
			this.invoicesplitContainer.BackColor = System.Drawing.Color.White;
			this.invoicesplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invoicesplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.invoicesplitContainer.Location = new System.Drawing.Point(0, 0);
			this.invoicesplitContainer.Name = "invoicesplitContainer";
			this.invoicesplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// invoicesplitContainer.Panel1
			// 
			this.invoicesplitContainer.Panel1.Controls.Add(this.invquotecombo);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invoiceaddshiptovendor);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invoiceaddbilltovendor);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invoiceshiptolist);
			this.invoicesplitContainer.Panel1.Controls.Add(this.shiptolbl);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invoicedate);
			this.invoicesplitContainer.Panel1.Controls.Add(this.shiptoaddr);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invoicelogo2);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invoicenum);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invoicebilltolist);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invnumlbl);
			this.invoicesplitContainer.Panel1.Controls.Add(this.billtoaddr);
			this.invoicesplitContainer.Panel1.Controls.Add(this.ledgeraddr);
			this.invoicesplitContainer.Panel1.Controls.Add(this.billtolbl);
			this.invoicesplitContainer.Panel1.Controls.Add(this.paymenttermlist);
			this.invoicesplitContainer.Panel1.Controls.Add(this.paytermslbl);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invoicelogo);
			this.invoicesplitContainer.Panel1.Controls.Add(this.invdatelbl);
			// 
			// invoicesplitContainer.Panel2
			// 
			this.invoicesplitContainer.Panel2.Controls.Add(this.label22);
			this.invoicesplitContainer.Panel2.Controls.Add(this.invoicesplitContainer2);
			this.invoicesplitContainer.Size = new System.Drawing.Size(663, 303);
			this.invoicesplitContainer.SplitterDistance = 126;
			this.invoicesplitContainer.TabIndex = 2;
			// 
			// invquotecombo
			// 
			this.invquotecombo.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.invquotecombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			this.invquotecombo.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			invquotecombo_DesignTimeLayout.LayoutString = resources.GetString("invquotecombo_DesignTimeLayout.LayoutString");
			this.invquotecombo.DesignTimeLayout = invquotecombo_DesignTimeLayout;
			this.invquotecombo.DisabledBackColor = System.Drawing.Color.White;
			this.invquotecombo.DisabledForeColor = System.Drawing.Color.Black;
			this.invquotecombo.Enabled = false;
			this.invquotecombo.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.invquotecombo.Location = new System.Drawing.Point(486, 4);
			this.invquotecombo.Margin = new System.Windows.Forms.Padding(1);
			this.invquotecombo.Name = "invquotecombo";
			this.invquotecombo.SelectedIndex = -1;
			this.invquotecombo.SelectedItem = null;
			this.invquotecombo.Size = new System.Drawing.Size(172, 27);
			this.invquotecombo.TabIndex = 47;
			this.invquotecombo.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.invquotecombo.ValueChanged += new System.EventHandler(this.invquotecombo_ValueChanged);
			// 
			// invoiceaddshiptovendor
			// 
			this.invoiceaddshiptovendor.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.PushButton;
			this.invoiceaddshiptovendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.invoiceaddshiptovendor.Location = new System.Drawing.Point(637, 63);
			this.invoiceaddshiptovendor.Name = "invoiceaddshiptovendor";
			this.invoiceaddshiptovendor.Size = new System.Drawing.Size(24, 20);
			this.invoiceaddshiptovendor.TabIndex = 46;
			this.invoiceaddshiptovendor.TabStop = false;
			this.invoiceaddshiptovendor.Text = "...";
			this.invoiceaddshiptovendor.Click += new System.EventHandler(this.invoiceaddshiptovendor_Click);
			// 
			// invoiceaddbilltovendor
			// 
			this.invoiceaddbilltovendor.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.PushButton;
			this.invoiceaddbilltovendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.invoiceaddbilltovendor.Location = new System.Drawing.Point(421, 61);
			this.invoiceaddbilltovendor.Name = "invoiceaddbilltovendor";
			this.invoiceaddbilltovendor.Size = new System.Drawing.Size(24, 20);
			this.invoiceaddbilltovendor.TabIndex = 45;
			this.invoiceaddbilltovendor.TabStop = false;
			this.invoiceaddbilltovendor.Text = "...";
			this.invoiceaddbilltovendor.Click += new System.EventHandler(this.invoiceaddbilltovendor_Click);
			// 
			// invoiceshiptolist
			// 
			invoiceshiptolist_DesignTimeLayout.LayoutString = resources.GetString("invoiceshiptolist_DesignTimeLayout.LayoutString");
			this.invoiceshiptolist.DesignTimeLayout = invoiceshiptolist_DesignTimeLayout;
			this.invoiceshiptolist.Location = new System.Drawing.Point(505, 64);
			this.invoiceshiptolist.MaxLength = 127;
			this.invoiceshiptolist.Name = "invoiceshiptolist";
			this.invoiceshiptolist.SelectedIndex = -1;
			this.invoiceshiptolist.SelectedItem = null;
			this.invoiceshiptolist.Size = new System.Drawing.Size(132, 20);
			this.invoiceshiptolist.TabIndex = 44;
			this.invoiceshiptolist.ValueChanged += new System.EventHandler(this.invoiceshiptolist_ValueChanged);
			this.invoiceshiptolist.TextChanged += new System.EventHandler(this.invoiceshiptolist_ValueChanged);
			// 
			// shiptolbl
			// 
			this.shiptolbl.AutoSize = true;
			this.shiptolbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.shiptolbl.Location = new System.Drawing.Point(451, 68);
			this.shiptolbl.Name = "shiptolbl";
			this.shiptolbl.Size = new System.Drawing.Size(55, 13);
			this.shiptolbl.TabIndex = 42;
			this.shiptolbl.Text = "Ship To:";
			this.shiptolbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// invoicedate
			// 
			this.invoicedate.DropDownCalendar.FirstMonth = new System.DateTime(2009, 2, 1, 0, 0, 0, 0);
			this.invoicedate.Location = new System.Drawing.Point(568, 43);
			this.invoicedate.Name = "invoicedate";
			this.invoicedate.Size = new System.Drawing.Size(90, 20);
			this.invoicedate.TabIndex = 3;
			this.invoicedate.Value = new System.DateTime(2008, 9, 16, 0, 0, 0, 0);
			// 
			// shiptoaddr
			// 
			this.shiptoaddr.BackColor = System.Drawing.Color.White;
			this.shiptoaddr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.shiptoaddr.Location = new System.Drawing.Point(506, 83);
			this.shiptoaddr.Name = "shiptoaddr";
			this.shiptoaddr.Size = new System.Drawing.Size(144, 39);
			this.shiptoaddr.TabIndex = 41;
			this.shiptoaddr.Text = "";
			// 
			// invoicelogo2
			// 
			this.invoicelogo2.Image = global::selmero.Properties.Resources.Selmero1;
			this.invoicelogo2.Location = new System.Drawing.Point(317, 3);
			this.invoicelogo2.Name = "invoicelogo2";
			this.invoicelogo2.Size = new System.Drawing.Size(73, 56);
			this.invoicelogo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.invoicelogo2.TabIndex = 40;
			this.invoicelogo2.TabStop = false;
			// 
			// invoicenum
			// 
			this.invoicenum.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.invoicenum.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.invoicenum.Location = new System.Drawing.Point(568, 25);
			this.invoicenum.MaxLength = 9;
			this.invoicenum.Name = "invoicenum";
			this.invoicenum.Numeric = true;
			this.invoicenum.Size = new System.Drawing.Size(75, 20);
			this.invoicenum.TabIndex = 39;
			this.invoicenum.Text = "999999999";
			// 
			// invoicebilltolist
			// 
			invoicebilltolist_DesignTimeLayout.LayoutString = resources.GetString("invoicebilltolist_DesignTimeLayout.LayoutString");
			this.invoicebilltolist.DesignTimeLayout = invoicebilltolist_DesignTimeLayout;
			this.invoicebilltolist.Location = new System.Drawing.Point(278, 62);
			this.invoicebilltolist.MaxLength = 127;
			this.invoicebilltolist.Name = "invoicebilltolist";
			this.invoicebilltolist.SelectedIndex = -1;
			this.invoicebilltolist.SelectedItem = null;
			this.invoicebilltolist.Size = new System.Drawing.Size(143, 20);
			this.invoicebilltolist.TabIndex = 37;
			this.invoicebilltolist.ValueChanged += new System.EventHandler(this.invoicebilltolist_ValueChanged);
			this.invoicebilltolist.TextChanged += new System.EventHandler(this.invoicebilltolist_ValueChanged);
			// 
			// invnumlbl
			// 
			this.invnumlbl.AutoSize = true;
			this.invnumlbl.Location = new System.Drawing.Point(508, 29);
			this.invnumlbl.Name = "invnumlbl";
			this.invnumlbl.Size = new System.Drawing.Size(55, 13);
			this.invnumlbl.TabIndex = 35;
			this.invnumlbl.Text = "Invoice #:";
			this.invnumlbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// billtoaddr
			// 
			this.billtoaddr.BackColor = System.Drawing.Color.White;
			this.billtoaddr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.billtoaddr.Location = new System.Drawing.Point(278, 83);
			this.billtoaddr.Name = "billtoaddr";
			this.billtoaddr.Size = new System.Drawing.Size(144, 39);
			this.billtoaddr.TabIndex = 34;
			this.billtoaddr.Text = "";
			// 
			// ledgeraddr
			// 
			this.ledgeraddr.BackColor = System.Drawing.Color.White;
			this.ledgeraddr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ledgeraddr.Location = new System.Drawing.Point(59, 6);
			this.ledgeraddr.Name = "ledgeraddr";
			this.ledgeraddr.ReadOnly = true;
			this.ledgeraddr.Size = new System.Drawing.Size(153, 61);
			this.ledgeraddr.TabIndex = 33;
			this.ledgeraddr.Text = "";
			// 
			// billtolbl
			// 
			this.billtolbl.AutoSize = true;
			this.billtolbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.billtolbl.Location = new System.Drawing.Point(213, 65);
			this.billtolbl.Name = "billtolbl";
			this.billtolbl.Size = new System.Drawing.Size(61, 13);
			this.billtolbl.TabIndex = 32;
			this.billtolbl.Text = "Billed To:";
			this.billtolbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// paymenttermlist
			// 
			paymenttermlist_DesignTimeLayout.LayoutString = resources.GetString("paymenttermlist_DesignTimeLayout.LayoutString");
			this.paymenttermlist.DesignTimeLayout = paymenttermlist_DesignTimeLayout;
			this.paymenttermlist.Location = new System.Drawing.Point(92, 89);
			this.paymenttermlist.Name = "paymenttermlist";
			this.paymenttermlist.SelectedIndex = -1;
			this.paymenttermlist.SelectedItem = null;
			this.paymenttermlist.Size = new System.Drawing.Size(90, 20);
			this.paymenttermlist.TabIndex = 30;
			// 
			// paytermslbl
			// 
			this.paytermslbl.AutoSize = true;
			this.paytermslbl.Location = new System.Drawing.Point(11, 92);
			this.paytermslbl.Name = "paytermslbl";
			this.paytermslbl.Size = new System.Drawing.Size(80, 13);
			this.paytermslbl.TabIndex = 7;
			this.paytermslbl.Text = "Payment Terms";
			// 
			// invoicelogo
			// 
			this.invoicelogo.Image = global::selmero.Properties.Resources.Selmero1;
			this.invoicelogo.Location = new System.Drawing.Point(5, 13);
			this.invoicelogo.Name = "invoicelogo";
			this.invoicelogo.Size = new System.Drawing.Size(49, 39);
			this.invoicelogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.invoicelogo.TabIndex = 6;
			this.invoicelogo.TabStop = false;
			this.invoicelogo.Click += new System.EventHandler(this.invoicelogo_Click);
			// 
			// invdatelbl
			// 
			this.invdatelbl.AutoSize = true;
			this.invdatelbl.Location = new System.Drawing.Point(494, 47);
			this.invdatelbl.Name = "invdatelbl";
			this.invdatelbl.Size = new System.Drawing.Size(68, 13);
			this.invdatelbl.TabIndex = 4;
			this.invdatelbl.Text = "Invoice Date";
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(-2, 240);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(51, 14);
			this.label22.TabIndex = 1;
			this.label22.Text = "Total:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label22.Visible = false;
			// 
			// invoicesplitContainer2
			// 
			this.invoicesplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invoicesplitContainer2.Location = new System.Drawing.Point(0, 0);
			this.invoicesplitContainer2.Name = "invoicesplitContainer2";
			this.invoicesplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// invoicesplitContainer2.Panel1
			// 
			this.invoicesplitContainer2.Panel1.Controls.Add(this.invoicemasterid);
			this.invoicesplitContainer2.Panel1.Controls.Add(this.invoiceid);
			this.invoicesplitContainer2.Panel1.Controls.Add(this.invoicedata);
			this.invoicesplitContainer2.Panel1.Controls.Add(this.invoicegrid);
			// 
			// invoicesplitContainer2.Panel2
			// 
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoiceunpaidbtn);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoicepaidbtn);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoicepaystatus);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoicestaxinfo);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoiceinfo);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.footertext);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoiceclosebtn);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoicecancel);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoicesubmit);
			this.invoicesplitContainer2.Panel2.Controls.Add(this.invoiceprintbtn);
			this.invoicesplitContainer2.Size = new System.Drawing.Size(663, 173);
			this.invoicesplitContainer2.SplitterDistance = 137;
			this.invoicesplitContainer2.TabIndex = 27;
			// 
			// invoicemasterid
			// 
			this.invoicemasterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.invoicemasterid.Location = new System.Drawing.Point(109, 122);
			this.invoicemasterid.Name = "invoicemasterid";
			this.invoicemasterid.Size = new System.Drawing.Size(181, 20);
			this.invoicemasterid.TabIndex = 26;
			this.invoicemasterid.TabStop = false;
			this.invoicemasterid.Visible = false;
			// 
			// invoiceid
			// 
			this.invoiceid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.invoiceid.Location = new System.Drawing.Point(296, 122);
			this.invoiceid.Name = "invoiceid";
			this.invoiceid.Size = new System.Drawing.Size(181, 20);
			this.invoiceid.TabIndex = 27;
			this.invoiceid.TabStop = false;
			this.invoiceid.Visible = false;
			// 
			// invoicedata
			// 
			this.invoicedata.CardWidth = 169;
			this.invoicedata.Location = new System.Drawing.Point(123, 70);
			this.invoicedata.Name = "invoicedata";
			this.invoicedata.Size = new System.Drawing.Size(347, 66);
			this.invoicedata.TabIndex = 253;
			this.invoicedata.Visible = false;
			// 
			// invoicegrid
			// 
			this.invoicegrid.AllowColumnDrag = false;
			this.invoicegrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.invoicegrid.AlternatingColors = true;
			this.invoicegrid.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.White;
			this.invoicegrid.BackColor = System.Drawing.Color.White;
			this.invoicegrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.invoicegrid.ColumnAutoResize = true;
			this.invoicegrid.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			invoicegrid_DesignTimeLayout.LayoutString = resources.GetString("invoicegrid_DesignTimeLayout.LayoutString");
			this.invoicegrid.DesignTimeLayout = invoicegrid_DesignTimeLayout;
			this.invoicegrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invoicegrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.invoicegrid.GroupByBoxVisible = false;
			this.invoicegrid.Location = new System.Drawing.Point(0, 0);
			this.invoicegrid.Name = "invoicegrid";
			this.invoicegrid.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.MoveToEditColumn;
			this.invoicegrid.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
			this.invoicegrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			this.invoicegrid.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
			this.invoicegrid.Size = new System.Drawing.Size(663, 137);
			this.invoicegrid.TabIndex = 0;
			this.invoicegrid.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.invoicegrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.invoicegrid_FormattingRow);
			// 
			// invoiceunpaidbtn
			// 
			this.invoiceunpaidbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.invoiceunpaidbtn.Location = new System.Drawing.Point(123, 5);
			this.invoiceunpaidbtn.Name = "invoiceunpaidbtn";
			this.invoiceunpaidbtn.Size = new System.Drawing.Size(80, 25);
			this.invoiceunpaidbtn.TabIndex = 254;
			this.invoiceunpaidbtn.Text = "Mark as Not Paid";
			this.invoiceunpaidbtn.Click += new System.EventHandler(this.invoiceunpaidbtn_Click);
			// 
			// invoicepaidbtn
			// 
			this.invoicepaidbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.invoicepaidbtn.Location = new System.Drawing.Point(125, 5);
			this.invoicepaidbtn.Name = "invoicepaidbtn";
			this.invoicepaidbtn.Size = new System.Drawing.Size(80, 25);
			this.invoicepaidbtn.TabIndex = 255;
			this.invoicepaidbtn.Text = "Mark as Paid";
			this.invoicepaidbtn.Click += new System.EventHandler(this.invoicepaidbtn_Click);
			// 
			// invoicepaystatus
			// 
			this.invoicepaystatus.BackColor = System.Drawing.Color.White;
			this.invoicepaystatus.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.invoicepaystatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.invoicepaystatus.ForeColor = System.Drawing.Color.Green;
			this.invoicepaystatus.Location = new System.Drawing.Point(16, 8);
			this.invoicepaystatus.MaxLength = 56;
			this.invoicepaystatus.Name = "invoicepaystatus";
			this.invoicepaystatus.Size = new System.Drawing.Size(103, 20);
			this.invoicepaystatus.TabIndex = 253;
			this.invoicepaystatus.Text = "Paid 09/22/10";
			this.invoicepaystatus.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.invoicepaystatus.Visible = false;
			// 
			// invoicestaxinfo
			// 
			this.invoicestaxinfo.CardWidth = 169;
			this.invoicestaxinfo.Location = new System.Drawing.Point(419, 9);
			this.invoicestaxinfo.Name = "invoicestaxinfo";
			this.invoicestaxinfo.Size = new System.Drawing.Size(128, 47);
			this.invoicestaxinfo.TabIndex = 252;
			this.invoicestaxinfo.Visible = false;
			// 
			// invoiceinfo
			// 
			this.invoiceinfo.CardWidth = 167;
			this.invoiceinfo.Location = new System.Drawing.Point(5, 9);
			this.invoiceinfo.Name = "invoiceinfo";
			this.invoiceinfo.Size = new System.Drawing.Size(195, 47);
			this.invoiceinfo.TabIndex = 249;
			this.invoiceinfo.View = Janus.Windows.GridEX.View.CardView;
			this.invoiceinfo.Visible = false;
			// 
			// footertext
			// 
			this.footertext.BackColor = System.Drawing.Color.White;
			this.footertext.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.footertext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.footertext.Location = new System.Drawing.Point(125, 9);
			this.footertext.MaxLength = 56;
			this.footertext.Name = "footertext";
			this.footertext.Size = new System.Drawing.Size(422, 20);
			this.footertext.TabIndex = 6;
			this.footertext.Text = "Thank you for your business!";
			this.footertext.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			// 
			// invoiceclosebtn
			// 
			this.invoiceclosebtn.Location = new System.Drawing.Point(614, 5);
			this.invoiceclosebtn.Name = "invoiceclosebtn";
			this.invoiceclosebtn.Size = new System.Drawing.Size(49, 25);
			this.invoiceclosebtn.TabIndex = 251;
			this.invoiceclosebtn.Text = "Close";
			this.invoiceclosebtn.Click += new System.EventHandler(this.invoiceclosebtn_Click);
			// 
			// invoicecancel
			// 
			this.invoicecancel.Location = new System.Drawing.Point(614, 5);
			this.invoicecancel.Name = "invoicecancel";
			this.invoicecancel.Size = new System.Drawing.Size(49, 25);
			this.invoicecancel.TabIndex = 5;
			this.invoicecancel.Text = "Cancel";
		}
	}
}
