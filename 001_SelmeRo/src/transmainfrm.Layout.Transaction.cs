using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using dbAutoTrack.SmartUI;
using Janus.Windows.CalendarCombo;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.TabbedMdi;
using Timer=System.Timers.Timer;


namespace selmero
{
public partial class transmainfrm : Form

{

	private void InitializeComponentPart2()

	{
		

		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(transmainfrm));

		Janus.Windows.GridEX.GridEXLayout acctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
		Janus.Windows.GridEX.GridEXLayout rawdata_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
		Janus.Windows.GridEX.GridEXLayout trn_splitlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
		Janus.Windows.GridEX.GridEXLayout trn_memo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
		Janus.Windows.GridEX.GridEXLayout trn_payee_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
		Janus.Windows.GridEX.GridEXLayout companyinfo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
		Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1_1 = new Janus.Windows.EditControls.UIComboBoxItem();
		Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2_1 = new Janus.Windows.EditControls.UIComboBoxItem();
		Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3_1 = new Janus.Windows.EditControls.UIComboBoxItem();
		Janus.Windows.GridEX.GridEXLayout trn_reconciled_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
		//
		// uiPanelManager1
		//
		uiPanelManager1.AddFloatingPanelInfo(new Guid("b496ae9d-ed6b-41ac-8240-19768b5481d0"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.AddFloatingPanelInfo(new Guid("200c44f1-cfbf-4de9-b8f9-b07c284b88e5"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.AddFloatingPanelInfo(new Guid("bce078ef-b58f-46c2-b354-204b01ee6548"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.AddFloatingPanelInfo(new Guid("8339156e-4c13-419c-8373-5ece7ed60137"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.AddFloatingPanelInfo(new Guid("7451030c-8e54-4d3e-9a33-7d6fba409012"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.AddFloatingPanelInfo(new Guid("1b964d9e-ef03-42a1-bb62-722158c596fd"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.AddFloatingPanelInfo(new Guid("486b2195-f760-4c19-aa8f-2a7383fa7114"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.AddFloatingPanelInfo(new Guid("9b4b8f51-7125-4531-abfe-830c4f8fac56"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.AddFloatingPanelInfo(new Guid("bda33e5d-09bd-48db-9e46-2a3b0bc39556"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		uiPanelManager1.EndPanelInfo();

		//
		// transtypepanel
		//
		this.transtypepanel.AllowOutlookButtonsResize = false;
		this.transtypepanel.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
		this.transtypepanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.transtypepanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
		this.transtypepanel.Location = new System.Drawing.Point(3, 3);
		this.transtypepanel.Name = "transtypepanel";
		this.transtypepanel.SelectedPanel = this.assetpanel;
		this.transtypepanel.Size = new System.Drawing.Size(669, 542);
		this.transtypepanel.TabAlignment = Janus.Windows.UI.Dock.TabAlignment.Top;
		this.transtypepanel.TabIndex = 25;
		this.transtypepanel.Text = "transtype";
		this.transtypepanel.SelectedPanelChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.transtypepanel_SelectedPanelChanged);
		//
		// assetpanel
		//
		this.assetpanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.assetpanel.InnerContainer = this.assetpanelContainer;
		this.assetpanel.Location = new System.Drawing.Point(0, 21);
		this.assetpanel.Name = "assetpanel";
		this.assetpanel.Size = new System.Drawing.Size(669, 521);
		this.assetpanel.TabIndex = 4;
		this.assetpanel.Tag = "1";
		this.assetpanel.Text = "Asset";
		//
		// assetpanelContainer
		//
		this.assetpanelContainer.Controls.Add(this.splitContainer1);
		this.assetpanelContainer.Controls.Add(this.lstockgrpbox);
		this.assetpanelContainer.Location = new System.Drawing.Point(1, 1);
		this.assetpanelContainer.Name = "assetpanelContainer";
		this.assetpanelContainer.Size = new System.Drawing.Size(667, 519);
		this.assetpanelContainer.TabIndex = 0;
		//
		// splitContainer1
		//
		this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
		this.splitContainer1.IsSplitterFixed = true;
		this.splitContainer1.Location = new System.Drawing.Point(0, 0);
		this.splitContainer1.Name = "splitContainer1";
		this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;

		this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
		this.splitContainer1.Panel2.Controls.Add(this.accttrantabs);
		this.splitContainer1.Size = new System.Drawing.Size(667, 519);
		this.splitContainer1.SplitterDistance = 185;
		this.splitContainer1.TabIndex = 25;

		//
		// splitContainer2
		//
		this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
		this.splitContainer2.Location = new System.Drawing.Point(0, 0);
		this.splitContainer2.Name = "splitContainer2";

		this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
		this.splitContainer2.Panel1.Controls.Add(this.ledger_ctlbox);


		this.splitContainer2.Panel2.Controls.Add(this.checkprefs);
		this.splitContainer2.Panel2.Controls.Add(this.currledgerid);
		this.splitContainer2.Panel2.Controls.Add(this.currledger);
		this.splitContainer2.Panel2.Controls.Add(this.tranprefs);
		this.splitContainer2.Panel2.Controls.Add(this.rawdata);
		this.splitContainer2.Size = new System.Drawing.Size(667, 185);
		this.splitContainer2.SplitterDistance = 39;
		this.splitContainer2.TabIndex = 28;


		//
		// ledger_ctlbox
		//
		this.ledger_ctlbox.Controls.Add(this.tranrecurringbtn);
		this.ledger_ctlbox.Controls.Add(this.tranfindbtn);
		this.ledger_ctlbox.Controls.Add(this.printbtn);
		this.ledger_ctlbox.Controls.Add(this.reconcilebtn);
		this.ledger_ctlbox.Controls.Add(this.tranvoidbtn);
		this.ledger_ctlbox.Controls.Add(this.trandelbtn);
		this.ledger_ctlbox.Controls.Add(this.acctlist);
		this.ledger_ctlbox.Controls.Add(this.naturalsortcb);
		this.ledger_ctlbox.Controls.Add(this.findval);
		this.ledger_ctlbox.Controls.Add(this.begballabel);
		this.ledger_ctlbox.Controls.Add(this.begbal);
		this.ledger_ctlbox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ledger_ctlbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
		this.ledger_ctlbox.Location = new System.Drawing.Point(0, 0);
		this.ledger_ctlbox.Name = "ledger_ctlbox";
		this.ledger_ctlbox.Size = new System.Drawing.Size(667, 39);
		this.ledger_ctlbox.TabIndex = 3;
		//
		// tranrecurringbtn
		//
		this.tranrecurringbtn.Location = new System.Drawing.Point(305, 0);
		this.tranrecurringbtn.Name = "tranrecurringbtn";
		this.tranrecurringbtn.Size = new System.Drawing.Size(90, 20);
		this.tranrecurringbtn.TabIndex = 35;
		this.tranrecurringbtn.Text = "Recurring/Distrib";
		this.tranrecurringbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.tranrecurringbtn.Click += new System.EventHandler(this.tranrecurringbtn_Click);
		//
		// tranfindbtn
		//
		this.tranfindbtn.Location = new System.Drawing.Point(473, 0);
		this.tranfindbtn.Name = "tranfindbtn";
		this.tranfindbtn.Size = new System.Drawing.Size(52, 20);
		this.tranfindbtn.TabIndex = 33;
		this.tranfindbtn.Text = "&Find >>";
		this.tranfindbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.tranfindbtn.Click += new System.EventHandler(this.tranfindbtn_Click);
		//
		// printbtn
		//
		this.printbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.ToggleButton;
		this.printbtn.ImageIndex = 7;
		this.printbtn.ImageList = this.imageList1;
		this.printbtn.Location = new System.Drawing.Point(239, 0);
		this.printbtn.Name = "printbtn";
		this.printbtn.Size = new System.Drawing.Size(65, 20);
		this.printbtn.TabIndex = 28;
		this.printbtn.Text = "&Print";
		this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
		//
		// imageList1
		//
		this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
		this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList1.Images.SetKeyName(0, "");
		this.imageList1.Images.SetKeyName(1, "");
		this.imageList1.Images.SetKeyName(2, "");
		this.imageList1.Images.SetKeyName(3, "");
		this.imageList1.Images.SetKeyName(4, "");
		this.imageList1.Images.SetKeyName(5, "");
		this.imageList1.Images.SetKeyName(6, "");
		this.imageList1.Images.SetKeyName(7, "print.ico");
		this.imageList1.Images.SetKeyName(8, "");
		this.imageList1.Images.SetKeyName(9, "AddressBook.ico");
		this.imageList1.Images.SetKeyName(10, "File.ico");
		//
		// reconcilebtn
		//
		this.reconcilebtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
		this.reconcilebtn.ImageIndex = 9;
		this.reconcilebtn.ImageList = this.imageList1;
		this.reconcilebtn.Location = new System.Drawing.Point(150, 0);
		this.reconcilebtn.Name = "reconcilebtn";
		this.reconcilebtn.Size = new System.Drawing.Size(88, 20);
		this.reconcilebtn.TabIndex = 27;
		this.reconcilebtn.Text = "&Reconcile";
		this.reconcilebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.reconcilebtn.Click += new System.EventHandler(this.reconcilebtn_Click);
		//
		// tranvoidbtn
		//
		this.tranvoidbtn.Location = new System.Drawing.Point(437, 0);
		this.tranvoidbtn.Name = "tranvoidbtn";
		this.tranvoidbtn.Size = new System.Drawing.Size(35, 20);
		this.tranvoidbtn.TabIndex = 31;
		this.tranvoidbtn.Text = "&Void";
		this.tranvoidbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.tranvoidbtn.Click += new System.EventHandler(this.tranvoidbtn_Click);
		//
		// trandelbtn
		//
		this.trandelbtn.Location = new System.Drawing.Point(396, 0);
		this.trandelbtn.Name = "trandelbtn";
		this.trandelbtn.Size = new System.Drawing.Size(40, 20);
		this.trandelbtn.TabIndex = 30;
		this.trandelbtn.Text = "De&lete";
		this.trandelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trandelbtn.Click += new System.EventHandler(this.trandelbtn_Click);
		//
		// acctlist
		//
		this.acctlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
		this.acctlist.DataMember = "regassets";
		acctlist_DesignTimeLayout.LayoutString = resources.GetString("acctlist_DesignTimeLayout.LayoutString");
		this.acctlist.DesignTimeLayout = acctlist_DesignTimeLayout;
		this.acctlist.DisplayMember = "SUB_ACCT";
		this.acctlist.Location = new System.Drawing.Point(3, -1);
		this.acctlist.Name = "acctlist";
		this.acctlist.SelectedIndex = -1;
		this.acctlist.SelectedItem = null;
		this.acctlist.Size = new System.Drawing.Size(140, 20);
		this.acctlist.TabIndex = 26;
		this.acctlist.ValueMember = "ACCT";
		this.acctlist.ValueChanged += new System.EventHandler(this.acctlist_ValueChanged);
		//
		// naturalsortcb
		//
		this.naturalsortcb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.naturalsortcb.Location = new System.Drawing.Point(5, 16);
		this.naturalsortcb.Name = "naturalsortcb";
		this.naturalsortcb.ShowFocusRectangle = false;
		this.naturalsortcb.Size = new System.Drawing.Size(139, 23);
		this.naturalsortcb.TabIndex = 29;
		this.naturalsortcb.TabStop = false;
		this.naturalsortcb.Text = "Display in Natural Order";
		this.naturalsortcb.CheckedChanged += new System.EventHandler(this.naturalsortcb_CheckedChanged);
		//
		// findval
		//
		this.findval.BackColor = System.Drawing.Color.White;
		this.findval.Location = new System.Drawing.Point(529, 1);
		this.findval.Name = "findval";
		this.findval.Size = new System.Drawing.Size(136, 20);
		this.findval.TabIndex = 34;
		//
		// begballabel
		//
		this.begballabel.AutoSize = true;
		this.begballabel.Location = new System.Drawing.Point(530, 3);
		this.begballabel.Name = "begballabel";
		this.begballabel.Size = new System.Drawing.Size(68, 13);
		this.begballabel.TabIndex = 14;
		this.begballabel.Text = "Beg Balance";
		this.begballabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		//
		// begbal
		//
		this.begbal.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.begbal.BackColor = System.Drawing.SystemColors.Control;
		this.begbal.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
		this.begbal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
		this.begbal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.begbal.FormatString = "C2";
		this.begbal.Location = new System.Drawing.Point(597, 1);
		this.begbal.Name = "begbal";
		this.begbal.Size = new System.Drawing.Size(67, 18);
		this.begbal.TabIndex = 13;
		this.begbal.TabStop = false;
		this.begbal.Text = "$0.00";
		this.begbal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
		this.begbal.Value = ((object)(0D));
		this.begbal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
		//
		// checkprefs
		//
		this.checkprefs.CardWidth = 226;
		this.checkprefs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.checkprefs.Location = new System.Drawing.Point(185, 79);
		this.checkprefs.Name = "checkprefs";
		this.checkprefs.Size = new System.Drawing.Size(254, 33);
		this.checkprefs.TabIndex = 28;
		this.checkprefs.TabStop = false;
		this.checkprefs.View = Janus.Windows.GridEX.View.SingleCard;
		this.checkprefs.Visible = false;
		//
		// currledgerid
		//
		this.currledgerid.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(192)), ((int)(255)));
		this.currledgerid.Location = new System.Drawing.Point(529, 53);
		this.currledgerid.Name = "currledgerid";
		this.currledgerid.Size = new System.Drawing.Size(75, 20);
		this.currledgerid.TabIndex = 27;
		this.currledgerid.TabStop = false;
		this.currledgerid.Visible = false;
		this.currledgerid.TextChanged += new System.EventHandler(this.currledgerid_TextChanged);
		//
		// currledger
		//
		this.currledger.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(192)), ((int)(255)));
		this.currledger.Location = new System.Drawing.Point(529, 27);
		this.currledger.Name = "currledger";
		this.currledger.Size = new System.Drawing.Size(75, 20);
		this.currledger.TabIndex = 26;
		this.currledger.TabStop = false;
		this.currledger.Visible = false;
		//
		// tranprefs
		//
		this.tranprefs.CardWidth = 226;
		this.tranprefs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tranprefs.Location = new System.Drawing.Point(185, 40);
		this.tranprefs.Name = "tranprefs";
		this.tranprefs.Size = new System.Drawing.Size(254, 33);
		this.tranprefs.TabIndex = 14;
		this.tranprefs.TabStop = false;
		this.tranprefs.View = Janus.Windows.GridEX.View.SingleCard;
		this.tranprefs.Visible = false;
		//
		// rawdata
		//
		this.rawdata.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(192)));
		this.rawdata.Dock = System.Windows.Forms.DockStyle.Fill;
		this.rawdata.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewCellOrAddNewRow;
		this.rawdata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		rawdata_Layout_0.Key = "register_asset_1";
		rawdata_Layout_0.LayoutString = resources.GetString("rawdata_Layout_0.LayoutString");
		this.rawdata.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			rawdata_Layout_0});
		this.rawdata.Location = new System.Drawing.Point(0, 0);
		this.rawdata.Name = "rawdata";
		this.rawdata.Size = new System.Drawing.Size(667, 142);
		this.rawdata.TabIndex = 0;
		this.rawdata.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
		//
		// accttrantabs
		//
		this.accttrantabs.Dock = System.Windows.Forms.DockStyle.Fill;
		this.accttrantabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.accttrantabs.Location = new System.Drawing.Point(0, 0);
		this.accttrantabs.Name = "accttrantabs";
		this.accttrantabs.Size = new System.Drawing.Size(667, 330);
		this.accttrantabs.TabIndex = 0;
		this.accttrantabs.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
			this.trntab_main,
			this.trntab_detail1,
			this.trntab_detail2,
			this.trntab_detail3,
			this.attachments,
			this.trntab_opentry,
			this.trntab_payroll,
			this.trntab_milktran,
			this.trntab_inventry,
			this.lvstk,
			this.deprec,
			this.creditcard,
			this.invoice,
			this.invpaymnt,
			this.partner});
		this.accttrantabs.TabsStateStyles.DisabledFormatStyle.ForeColor = System.Drawing.Color.Gray;
		this.accttrantabs.TabStop = false;
		this.accttrantabs.TabStripOffset = 5;
		this.accttrantabs.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.accttrantabs_SelectedTabChanged);
		//
		// trntab_main
		//
		this.trntab_main.Controls.Add(this.trn_amtremaining);
		this.trntab_main.Controls.Add(this.recvpaymentbtn);
		this.trntab_main.Controls.Add(this.trn_printdate);
		this.trntab_main.Controls.Add(this.printdatelbl);
		this.trntab_main.Controls.Add(this.printinvoicebtn);
		this.trntab_main.Controls.Add(this.editinvoicebtn);
		this.trntab_main.Controls.Add(this.datepaidcombo);
		this.trntab_main.Controls.Add(this.createinvoicebtn);
		this.trntab_main.Controls.Add(this.ccstmntprocess);
		this.trntab_main.Controls.Add(this.trnmode);
		this.trntab_main.Controls.Add(this.clearsplitlist);
		this.trntab_main.Controls.Add(this.querytxt);
		this.trntab_main.Controls.Add(this.trn_edit);
		this.trntab_main.Controls.Add(this.rectraninfo);
		this.trntab_main.Controls.Add(this.trn_splitlist);
		this.trntab_main.Controls.Add(this.trndtl_delete);
		this.trntab_main.Controls.Add(this.trndtl_edit);
		this.trntab_main.Controls.Add(this.trn_box);
		this.trntab_main.Controls.Add(this.trndtl_add);
		this.trntab_main.Controls.Add(this.masterid);
		this.trntab_main.Controls.Add(this.label8);
		this.trntab_main.Controls.Add(this.trn_undo);
		this.trntab_main.Controls.Add(this.trn_cancel);
		this.trntab_main.Controls.Add(this.trn_trantype);
		this.trntab_main.Controls.Add(this.label4);
		this.trntab_main.Controls.Add(this.trndtl_splits);
		this.trntab_main.Controls.Add(this.trn_reconciled);
		this.trntab_main.Controls.Add(this.reconciledatelabel);
		this.trntab_main.Controls.Add(this.trn_new);
		this.trntab_main.Controls.Add(this.trn_save);
		this.trntab_main.Controls.Add(this.viewfwdconbtn);
		this.trntab_main.Controls.Add(this.trn_trandetail);
		this.trntab_main.Controls.Add(this.addedittrans);
		this.trntab_main.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.trntab_main.Key = "main";
		this.trntab_main.Location = new System.Drawing.Point(1, 24);
		this.trntab_main.Name = "trntab_main";
		this.trntab_main.PanelFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
		this.trntab_main.PanelFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
		this.trntab_main.PanelFormatStyle.FontSize = 8F;
		this.trntab_main.Size = new System.Drawing.Size(663, 303);
		this.trntab_main.TabStop = true;
		this.trntab_main.Tag = "main";
		this.trntab_main.Text = "main";
		//
		// trn_amtremaining
		//
		this.trn_amtremaining.BackColor = System.Drawing.SystemColors.ControlLight;
		this.trn_amtremaining.BorderStyle = Janus.Windows.GridEX.BorderStyle.Dotted;
		this.trn_amtremaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.trn_amtremaining.ForeColor = System.Drawing.Color.Blue;
		this.trn_amtremaining.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.FormatString;
		this.trn_amtremaining.FormatString = "C2";
		this.trn_amtremaining.Location = new System.Drawing.Point(543, 176);
		this.trn_amtremaining.Name = "trn_amtremaining";
		this.trn_amtremaining.Size = new System.Drawing.Size(88, 20);
		this.trn_amtremaining.TabIndex = 18;
		this.trn_amtremaining.TabStop = false;
		this.trn_amtremaining.Text = "$0.00";
		this.trn_amtremaining.Value = ((object)(0D));
		this.trn_amtremaining.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
		//
		// recvpaymentbtn
		//
		this.recvpaymentbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.recvpaymentbtn.Location = new System.Drawing.Point(537, 60);
		this.recvpaymentbtn.Name = "recvpaymentbtn";
		this.recvpaymentbtn.Size = new System.Drawing.Size(106, 18);
		this.recvpaymentbtn.TabIndex = 41;
		this.recvpaymentbtn.TabStop = false;
		this.recvpaymentbtn.Text = "Receive Payment";
		this.recvpaymentbtn.Visible = false;
		this.recvpaymentbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		//
		// trn_printdate
		//
		this.trn_printdate.DropDownCalendar.FirstMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
		this.trn_printdate.IsNullDate = true;
		this.trn_printdate.Location = new System.Drawing.Point(542, 93);
		this.trn_printdate.Name = "trn_printdate";
		this.trn_printdate.Nullable = true;
		this.trn_printdate.ReadOnly = true;
		this.trn_printdate.ShowDropDown = false;
		this.trn_printdate.Size = new System.Drawing.Size(87, 20);
		this.trn_printdate.TabIndex = 40;
		//
		// printdatelbl
		//
		this.printdatelbl.BackColor = System.Drawing.Color.Transparent;
		this.printdatelbl.Location = new System.Drawing.Point(541, 77);
		this.printdatelbl.Name = "printdatelbl";
		this.printdatelbl.Size = new System.Drawing.Size(72, 13);
		this.printdatelbl.TabIndex = 39;
		this.printdatelbl.Text = "Date Printed";
		//
		// printinvoicebtn
		//
		this.printinvoicebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.printinvoicebtn.Location = new System.Drawing.Point(538, 41);
		this.printinvoicebtn.Name = "printinvoicebtn";
		this.printinvoicebtn.Size = new System.Drawing.Size(105, 18);
		this.printinvoicebtn.TabIndex = 37;
		this.printinvoicebtn.TabStop = false;
		this.printinvoicebtn.Text = "View/Print Invoice";
		this.printinvoicebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.printinvoicebtn.Click += new System.EventHandler(this.printinvoicebtn_Click);
		//
		// editinvoicebtn
		//
		this.editinvoicebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.editinvoicebtn.Location = new System.Drawing.Point(537, 22);
		this.editinvoicebtn.Name = "editinvoicebtn";
		this.editinvoicebtn.Size = new System.Drawing.Size(106, 18);
		this.editinvoicebtn.TabIndex = 36;
		this.editinvoicebtn.TabStop = false;
		this.editinvoicebtn.Text = "Edit Invoice";
		this.editinvoicebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.editinvoicebtn.Click += new System.EventHandler(this.editinvoicebtn_Click);
		//
		// datepaidcombo
		//
		this.datepaidcombo.DropDownCalendar.FirstMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
		this.datepaidcombo.Location = new System.Drawing.Point(544, 135);
		this.datepaidcombo.Name = "datepaidcombo";
		this.datepaidcombo.Size = new System.Drawing.Size(87, 20);
		this.datepaidcombo.TabIndex = 35;
		this.datepaidcombo.Value = new System.DateTime(2010, 9, 29, 0, 0, 0, 0);
		//
		// createinvoicebtn
		//
		this.createinvoicebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.createinvoicebtn.Location = new System.Drawing.Point(537, 3);
		this.createinvoicebtn.Name = "createinvoicebtn";
		this.createinvoicebtn.Size = new System.Drawing.Size(106, 18);
		this.createinvoicebtn.TabIndex = 32;
		this.createinvoicebtn.TabStop = false;
		this.createinvoicebtn.Text = "Create Invoice";
		this.createinvoicebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.createinvoicebtn.Click += new System.EventHandler(this.createinvoicebtn_Click);
		//
		// ccstmntprocess
		//
		this.ccstmntprocess.Location = new System.Drawing.Point(537, 25);
		this.ccstmntprocess.Name = "ccstmntprocess";
		this.ccstmntprocess.Size = new System.Drawing.Size(106, 20);
		this.ccstmntprocess.TabIndex = 31;
		this.ccstmntprocess.TabStop = false;
		this.ccstmntprocess.Text = "Process Statement";
		this.ccstmntprocess.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.ccstmntprocess.Click += new System.EventHandler(this.ccstmntprocess_Click);
		//
		// trnmode
		//
		this.trnmode.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(192)), ((int)(255)));
		this.trnmode.Location = new System.Drawing.Point(376, 3);
		this.trnmode.Name = "trnmode";
		this.trnmode.Size = new System.Drawing.Size(67, 20);
		this.trnmode.TabIndex = 30;
		this.trnmode.TabStop = false;
		this.trnmode.Visible = false;
		//
		// clearsplitlist
		//
		this.clearsplitlist.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
		this.clearsplitlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.clearsplitlist.ImageIndex = 6;
		this.clearsplitlist.ImageList = this.imageList1;
		this.clearsplitlist.Location = new System.Drawing.Point(637, 208);
		this.clearsplitlist.Name = "clearsplitlist";
		this.clearsplitlist.Size = new System.Drawing.Size(24, 21);
		this.clearsplitlist.TabIndex = 29;
		this.clearsplitlist.TabStop = false;
		this.clearsplitlist.Click += new System.EventHandler(this.clearsplitlist_Click);
		//
		// querytxt
		//
		this.querytxt.Location = new System.Drawing.Point(659, 42);
		this.querytxt.Multiline = true;
		this.querytxt.Name = "querytxt";
		this.querytxt.Size = new System.Drawing.Size(285, 110);
		this.querytxt.TabIndex = 28;
		this.querytxt.Visible = false;
		//
		// trn_edit
		//
		this.trn_edit.Location = new System.Drawing.Point(141, 25);
		this.trn_edit.Name = "trn_edit";
		this.trn_edit.Size = new System.Drawing.Size(81, 20);
		this.trn_edit.TabIndex = 27;
		this.trn_edit.Text = "&Edit";
		this.trn_edit.Visible = false;
		this.trn_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trn_edit.Click += new System.EventHandler(this.trn_edit_Click);
		//
		// rectraninfo
		//
		this.rectraninfo.CardWidth = 283;
		this.rectraninfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.rectraninfo.Location = new System.Drawing.Point(659, 171);
		this.rectraninfo.Name = "rectraninfo";
		this.rectraninfo.Size = new System.Drawing.Size(309, 136);
		this.rectraninfo.TabIndex = 26;
		this.rectraninfo.TabStop = false;
		this.rectraninfo.Visible = false;
		//
		// trn_splitlist
		//
		trn_splitlist_DesignTimeLayout.LayoutString = resources.GetString("trn_splitlist_DesignTimeLayout.LayoutString");
		this.trn_splitlist.DesignTimeLayout = trn_splitlist_DesignTimeLayout;
		this.trn_splitlist.Location = new System.Drawing.Point(538, 208);
		this.trn_splitlist.Name = "trn_splitlist";
		this.trn_splitlist.SelectedIndex = -1;
		this.trn_splitlist.SelectedItem = null;
		this.trn_splitlist.Size = new System.Drawing.Size(96, 20);
		this.trn_splitlist.TabIndex = 9;
		//
		// trndtl_delete
		//
		this.trndtl_delete.Location = new System.Drawing.Point(538, 280);
		this.trndtl_delete.Name = "trndtl_delete";
		this.trndtl_delete.Size = new System.Drawing.Size(105, 21);
		this.trndtl_delete.TabIndex = 24;
		this.trndtl_delete.Text = "&Delete";
		this.trndtl_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trndtl_delete.Click += new System.EventHandler(this.trndtl_delete_Click);
		//
		// trndtl_edit
		//
		this.trndtl_edit.Location = new System.Drawing.Point(538, 257);
		this.trndtl_edit.Name = "trndtl_edit";
		this.trndtl_edit.Size = new System.Drawing.Size(105, 21);
		this.trndtl_edit.TabIndex = 23;
		this.trndtl_edit.Text = "&Edit";
		this.trndtl_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trndtl_edit.Click += new System.EventHandler(this.trndtl_edit_Click);
		//
		// trn_box
		//
		this.trn_box.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.trn_box.BackColor = System.Drawing.Color.LightCyan;
		this.trn_box.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.trn_box.Controls.Add(this.trn_amounttext);
		this.trn_box.Controls.Add(this.trn_payeeeditbtn);
		this.trn_box.Controls.Add(this.trn_recurringbtn);
		this.trn_box.Controls.Add(this.signature);
		this.trn_box.Controls.Add(this.trn_memo);
		this.trn_box.Controls.Add(this.trn_payee);
		this.trn_box.Controls.Add(this.companyinfo);
		this.trn_box.Controls.Add(this.trn_memoeditbtn);
		this.trn_box.Controls.Add(this.trn_datelabel);
		this.trn_box.Controls.Add(this.trn_numlabel);
		this.trn_box.Controls.Add(this.trn_memolabel);
		this.trn_box.Controls.Add(this.trn_date);
		this.trn_box.Controls.Add(this.label2);
		this.trn_box.Controls.Add(this.trn_amount);
		this.trn_box.Controls.Add(this.trn_payeelabel);
		this.trn_box.Controls.Add(this.trn_num);
		this.trn_box.Controls.Add(this.trn_num_999);
		this.trn_box.Controls.Add(this.trn_num_996);
		this.trn_box.Location = new System.Drawing.Point(7, 48);
		this.trn_box.Name = "trn_box";
		this.trn_box.Size = new System.Drawing.Size(515, 151);
		this.trn_box.TabIndex = 19;
		this.trn_box.Tag = "checkbox";
		this.trn_box.Paint += new System.Windows.Forms.PaintEventHandler(this.trn_box_Paint);
		//
		// trn_amounttext
		//
		this.trn_amounttext.BackColor = System.Drawing.Color.LightCyan;
		this.trn_amounttext.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
		this.trn_amounttext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.trn_amounttext.Location = new System.Drawing.Point(6, 91);
		this.trn_amounttext.Name = "trn_amounttext";
		this.trn_amounttext.Size = new System.Drawing.Size(507, 18);
		this.trn_amounttext.TabIndex = 21;
		this.trn_amounttext.TabStop = false;
		//
		// trn_payeeeditbtn
		//
		this.trn_payeeeditbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.PushButton;
		this.trn_payeeeditbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.trn_payeeeditbtn.Location = new System.Drawing.Point(391, 66);
		this.trn_payeeeditbtn.Name = "trn_payeeeditbtn";
		this.trn_payeeeditbtn.Size = new System.Drawing.Size(24, 20);
		this.trn_payeeeditbtn.TabIndex = 9;
		this.trn_payeeeditbtn.TabStop = false;
		this.trn_payeeeditbtn.Text = "...";
		this.trn_payeeeditbtn.Click += new System.EventHandler(this.trn_payeeeditbtn_Click);
		//
		// trn_recurringbtn
		//
		this.trn_recurringbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.trn_recurringbtn.ImageIndex = 4;
		this.trn_recurringbtn.ImageList = this.imageList1;
		this.trn_recurringbtn.Location = new System.Drawing.Point(265, 90);
		this.trn_recurringbtn.Name = "trn_recurringbtn";
		this.trn_recurringbtn.Size = new System.Drawing.Size(24, 20);
		this.trn_recurringbtn.TabIndex = 26;
		this.trn_recurringbtn.TabStop = false;
		this.trn_recurringbtn.Visible = false;
		this.trn_recurringbtn.Click += new System.EventHandler(this.trn_recurringbtn_Click);
		//
		// signature
		//
		this.signature.Location = new System.Drawing.Point(309, 106);
		this.signature.Name = "signature";
		this.signature.Size = new System.Drawing.Size(194, 40);
		this.signature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.signature.TabIndex = 25;
		this.signature.TabStop = false;
		//
		// trn_memo
		//
		trn_memo_DesignTimeLayout.LayoutString = resources.GetString("trn_memo_DesignTimeLayout.LayoutString");
		this.trn_memo.DesignTimeLayout = trn_memo_DesignTimeLayout;
		this.trn_memo.Location = new System.Drawing.Point(65, 118);
		this.trn_memo.MaxLength = 29;
		this.trn_memo.Name = "trn_memo";
		this.trn_memo.SelectedIndex = -1;
		this.trn_memo.SelectedItem = null;
		this.trn_memo.Size = new System.Drawing.Size(191, 20);
		this.trn_memo.TabIndex = 11;
		//
		// trn_payee
		//
		trn_payee_DesignTimeLayout.LayoutString = resources.GetString("trn_payee_DesignTimeLayout.LayoutString");
		this.trn_payee.DesignTimeLayout = trn_payee_DesignTimeLayout;
		this.trn_payee.Location = new System.Drawing.Point(64, 67);
		this.trn_payee.MaxLength = 127;
		this.trn_payee.Name = "trn_payee";
		this.trn_payee.SelectedIndex = -1;
		this.trn_payee.SelectedItem = null;
		this.trn_payee.Size = new System.Drawing.Size(321, 20);
		this.trn_payee.TabIndex = 8;
		this.trn_payee.ValueChanged += new System.EventHandler(this.trn_payee_ValueChanged);
		//
		// companyinfo
		//
		this.companyinfo.BackColor = System.Drawing.Color.LightCyan;
		this.companyinfo.BlendColor = System.Drawing.Color.White;
		this.companyinfo.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
		this.companyinfo.CardBorders = false;
		this.companyinfo.CardHeaders = false;
		this.companyinfo.CardSpacing = 0;
		this.companyinfo.CardWidth = 269;
		this.companyinfo.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		this.companyinfo.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
		companyinfo_DesignTimeLayout.LayoutString = resources.GetString("companyinfo_DesignTimeLayout.LayoutString");
		this.companyinfo.DesignTimeLayout = companyinfo_DesignTimeLayout;
		this.companyinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.companyinfo.GroupByBoxVisible = false;
		this.companyinfo.Location = new System.Drawing.Point(6, -2);
		this.companyinfo.Name = "companyinfo";
		this.companyinfo.Size = new System.Drawing.Size(269, 58);
		this.companyinfo.TabIndex = 24;
		this.companyinfo.TableSpacing = 1;
		this.companyinfo.TabStop = false;
		this.companyinfo.View = Janus.Windows.GridEX.View.SingleCard;
		//
		// trn_memoeditbtn
		//
		this.trn_memoeditbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.PushButton;
		this.trn_memoeditbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.trn_memoeditbtn.Location = new System.Drawing.Point(265, 118);
		this.trn_memoeditbtn.Name = "trn_memoeditbtn";
		this.trn_memoeditbtn.Size = new System.Drawing.Size(24, 20);
		this.trn_memoeditbtn.TabIndex = 12;
		this.trn_memoeditbtn.TabStop = false;
		this.trn_memoeditbtn.Text = "...";
		this.trn_memoeditbtn.Click += new System.EventHandler(this.trn_memoeditbtn_Click);
		//
		// trn_datelabel
		//
		this.trn_datelabel.AutoSize = true;
		this.trn_datelabel.BackColor = System.Drawing.Color.Transparent;
		this.trn_datelabel.Location = new System.Drawing.Point(368, 40);
		this.trn_datelabel.Name = "trn_datelabel";
		this.trn_datelabel.Size = new System.Drawing.Size(30, 13);
		this.trn_datelabel.TabIndex = 19;
		this.trn_datelabel.Text = "Date";
		//
		// trn_numlabel
		//
		this.trn_numlabel.BackColor = System.Drawing.Color.Transparent;
		this.trn_numlabel.Location = new System.Drawing.Point(306, 15);
		this.trn_numlabel.Name = "trn_numlabel";
		this.trn_numlabel.Size = new System.Drawing.Size(96, 17);
		this.trn_numlabel.TabIndex = 18;
		this.trn_numlabel.Text = "Check #";
		this.trn_numlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// trn_memolabel
		//
		this.trn_memolabel.AutoSize = true;
		this.trn_memolabel.BackColor = System.Drawing.Color.Transparent;
		this.trn_memolabel.Location = new System.Drawing.Point(22, 120);
		this.trn_memolabel.Name = "trn_memolabel";
		this.trn_memolabel.Size = new System.Drawing.Size(36, 13);
		this.trn_memolabel.TabIndex = 16;
		this.trn_memolabel.Text = "Memo";
		//
		// trn_date
		//
		this.trn_date.DropDownCalendar.FirstMonth = new System.DateTime(2007, 6, 1, 0, 0, 0, 0);
		this.trn_date.Location = new System.Drawing.Point(404, 38);
		this.trn_date.Name = "trn_date";
		this.trn_date.Size = new System.Drawing.Size(91, 20);
		this.trn_date.TabIndex = 7;
		this.trn_date.Value = new System.DateTime(2007, 10, 6, 0, 0, 0, 0);
		//
		// label2
		//
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(364, 93);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(57, 13);
		this.label2.TabIndex = 13;
		this.label2.Text = "DOLLARS";
		//
		// trn_amount
		//
		this.trn_amount.DecimalDigits = 2;
		this.trn_amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.trn_amount.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.FormatString;
		this.trn_amount.FormatString = "0.00";
		this.trn_amount.Location = new System.Drawing.Point(421, 67);
		this.trn_amount.Name = "trn_amount";
		this.trn_amount.Size = new System.Drawing.Size(73, 20);
		this.trn_amount.TabIndex = 10;
		this.trn_amount.Text = "0.00";
		this.trn_amount.Value = ((object)(0D));
		this.trn_amount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
		this.trn_amount.Click += new System.EventHandler(this.trn_amount_Click);
		//
		// trn_payeelabel
		//
		this.trn_payeelabel.BackColor = System.Drawing.Color.Transparent;
		this.trn_payeelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.trn_payeelabel.Location = new System.Drawing.Point(-1, 60);
		this.trn_payeelabel.Name = "trn_payeelabel";
		this.trn_payeelabel.Size = new System.Drawing.Size(63, 26);
		this.trn_payeelabel.TabIndex = 11;
		this.trn_payeelabel.Text = "Pay to the\r\norder of";
		this.trn_payeelabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		//
		// trn_num
		//
		this.trn_num.Location = new System.Drawing.Point(404, 11);
		this.trn_num.MaxLength = 8;
		this.trn_num.Name = "trn_num";
		this.trn_num.Size = new System.Drawing.Size(88, 20);
		this.trn_num.TabIndex = 6;
		//
		// trn_num_999
		//
		this.trn_num_999.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Integer;
		this.trn_num_999.Location = new System.Drawing.Point(403, 11);
		this.trn_num_999.Name = "trn_num_999";
		this.trn_num_999.Size = new System.Drawing.Size(89, 20);
		this.trn_num_999.TabIndex = 6;
		this.trn_num_999.Text = "0";
		this.trn_num_999.Value = ((object)(new decimal(new int[] {0, 0, 0, 0})));
		this.trn_num_999.Visible = false;
		//
		// trn_num_996
		//
		this.trn_num_996.Location = new System.Drawing.Point(403, 11);
		this.trn_num_996.Maximum = 999999999;
		this.trn_num_996.Name = "trn_num_996";
		this.trn_num_996.Size = new System.Drawing.Size(91, 20);
		this.trn_num_996.TabIndex = 6;
		this.trn_num_996.Visible = false;
		//
		// trndtl_add
		//
		this.trndtl_add.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.ToggleButton;
		this.trndtl_add.Location = new System.Drawing.Point(538, 235);
		this.trndtl_add.Name = "trndtl_add";
		this.trndtl_add.Size = new System.Drawing.Size(105, 21);
		this.trndtl_add.TabIndex = 22;
		this.trndtl_add.Text = "&Add";
		this.trndtl_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trndtl_add.Click += new System.EventHandler(this.trndtl_add_Click);
		//
		// masterid
		//
		this.masterid.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(192)), ((int)(255)));
		this.masterid.Location = new System.Drawing.Point(447, 3);
		this.masterid.Name = "masterid";
		this.masterid.Size = new System.Drawing.Size(181, 20);
		this.masterid.TabIndex = 25;
		this.masterid.TabStop = false;
		this.masterid.Visible = false;
		this.masterid.TextChanged += new System.EventHandler(this.masterid_TextChanged);
		//
		// label8
		//
		this.label8.AutoSize = true;
		this.label8.BackColor = System.Drawing.Color.Transparent;
		this.label8.ForeColor = System.Drawing.Color.Blue;
		this.label8.Location = new System.Drawing.Point(540, 159);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(96, 13);
		this.label8.TabIndex = 17;
		this.label8.Text = "Amount Remaining";
		//
		// trn_undo
		//
		this.trn_undo.Location = new System.Drawing.Point(402, 25);
		this.trn_undo.Name = "trn_undo";
		this.trn_undo.Size = new System.Drawing.Size(84, 20);
		this.trn_undo.TabIndex = 5;
		this.trn_undo.TabStop = false;
		this.trn_undo.Text = "&Undo";
		this.trn_undo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trn_undo.Click += new System.EventHandler(this.trn_undo_Click);
		//
		// trn_cancel
		//
		this.trn_cancel.Location = new System.Drawing.Point(316, 25);
		this.trn_cancel.Name = "trn_cancel";
		this.trn_cancel.Size = new System.Drawing.Size(80, 20);
		this.trn_cancel.TabIndex = 4;
		this.trn_cancel.TabStop = false;
		this.trn_cancel.Text = "Cance&l";
		this.trn_cancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trn_cancel.Click += new System.EventHandler(this.trn_cancel_Click);
		//
		// trn_trantype
		//
		this.trn_trantype.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
		uiComboBoxItem1_1.FormatStyle.Alpha = 0;
		uiComboBoxItem1_1.IsSeparator = false;
		uiComboBoxItem1_1.Text = "Check";
		uiComboBoxItem1_1.Value = "1";
		uiComboBoxItem2_1.FormatStyle.Alpha = 0;
		uiComboBoxItem2_1.IsSeparator = false;
		uiComboBoxItem2_1.Text = "Deposit";
		uiComboBoxItem2_1.Value = "2";
		uiComboBoxItem3_1.FormatStyle.Alpha = 0;
		uiComboBoxItem3_1.IsSeparator = false;
		uiComboBoxItem3_1.Text = "Withdrawal";
		uiComboBoxItem3_1.Value = "3";
		this.trn_trantype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			uiComboBoxItem1_1,
			uiComboBoxItem2_1,
			uiComboBoxItem3_1});
		this.trn_trantype.Location = new System.Drawing.Point(7, 26);
		this.trn_trantype.Name = "trn_trantype";
		this.trn_trantype.Size = new System.Drawing.Size(112, 20);
		this.trn_trantype.TabIndex = 1;
		this.trn_trantype.SelectedIndexChanged += new System.EventHandler(this.trn_trantype_SelectedIndexChanged);
		//
		// label4
		//
		this.label4.AutoSize = true;
		this.label4.BackColor = System.Drawing.Color.Transparent;
		this.label4.Location = new System.Drawing.Point(4, 10);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(90, 13);
		this.label4.TabIndex = 7;
		this.label4.Text = "Transaction Type";
		//
		// trndtl_splits
		//
		this.trndtl_splits.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.ToggleButton;
		this.trndtl_splits.Location = new System.Drawing.Point(537, 208);
		this.trndtl_splits.Name = "trndtl_splits";
		this.trndtl_splits.Size = new System.Drawing.Size(105, 21);
		this.trndtl_splits.TabIndex = 25;
		this.trndtl_splits.Text = "Splits";
		this.trndtl_splits.Visible = false;
		this.trndtl_splits.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		//
		// trn_reconciled
		//
		trn_reconciled_DesignTimeLayout.LayoutString = resources.GetString("trn_reconciled_DesignTimeLayout.LayoutString");
		this.trn_reconciled.DesignTimeLayout = trn_reconciled_DesignTimeLayout;
		this.trn_reconciled.Location = new System.Drawing.Point(544, 135);
		this.trn_reconciled.Name = "trn_reconciled";
		this.trn_reconciled.SelectedIndex = -1;
		this.trn_reconciled.SelectedItem = null;
		this.trn_reconciled.Size = new System.Drawing.Size(84, 20);
		this.trn_reconciled.TabIndex = 34;
		//
		// reconciledatelabel
		//
		this.reconciledatelabel.BackColor = System.Drawing.Color.Transparent;
		this.reconciledatelabel.Location = new System.Drawing.Point(540, 118);
		this.reconciledatelabel.Name = "reconciledatelabel";
		this.reconciledatelabel.Size = new System.Drawing.Size(87, 13);
		this.reconciledatelabel.TabIndex = 16;
		this.reconciledatelabel.Text = "Date Reconciled";
		this.reconciledatelabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		//
		// trn_new
		//
		this.trn_new.Location = new System.Drawing.Point(229, 25);
		this.trn_new.Name = "trn_new";
		this.trn_new.Size = new System.Drawing.Size(81, 20);
		this.trn_new.TabIndex = 3;
		this.trn_new.Text = "&New";
		this.trn_new.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trn_new.Click += new System.EventHandler(this.trn_new_Click);
		//
		// trn_save
		//
		this.trn_save.Location = new System.Drawing.Point(229, 25);
		this.trn_save.Name = "trn_save";
		this.trn_save.Size = new System.Drawing.Size(81, 20);
		this.trn_save.TabIndex = 2;
		this.trn_save.Text = "&Save";
		this.trn_save.Visible = false;
		this.trn_save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.trn_save.Click += new System.EventHandler(this.trn_save_Click);
		//
		// viewfwdconbtn
		//
		this.viewfwdconbtn.Location = new System.Drawing.Point(537, 45);
		this.viewfwdconbtn.Name = "viewfwdconbtn";
		this.viewfwdconbtn.Size = new System.Drawing.Size(106, 20);
		this.viewfwdconbtn.TabIndex = 38;
		this.viewfwdconbtn.TabStop = false;
		this.viewfwdconbtn.Text = "View Contract";
		this.viewfwdconbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
		this.viewfwdconbtn.Click += new System.EventHandler(this.viewfwdconbtn_Click);
		}
	}
}
