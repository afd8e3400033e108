/*
 * Builds the account form's controls: one group box per account kind, hidden helper fields, and
 * event handlers wired to each control.
 */
using System;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Mail;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;
using ThoughtWorks.QRCode.Codec.Util;

namespace selmero
{
    public partial class COAacct : Form
    {

        /// <summary>
        /// Every BeginInit and SuspendLayout here is closed by EndInit and ResumeLayout at the end,
        /// so layout is applied once.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout accttype_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(selmero.COAacct));
            Janus.Windows.GridEX.GridEXLayout schedFlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout acctterm_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout prstateofres_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout acctgrouplist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout liab_payinterval_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout inventoryacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout fwdconelevator_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout fwdconcrop_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout coopacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout medacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.accttype = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.typeid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.acctinfo = new Janus.Windows.GridEX.GridEX();
            this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.acctname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.acctnum_old = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.groupid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.incexpbox = new Janus.Windows.EditControls.UIGroupBox();
            this.incunitdesc = new Janus.Windows.GridEX.EditControls.EditBox();
            this.incunitdesclbl = new System.Windows.Forms.Label();
            this.incunitprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.incunitpricelbl = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.FINcode = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.FINline = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.defamount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.schedFlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.banklabel = new System.Windows.Forms.Label();
            this.accttermlabel = new System.Windows.Forms.Label();
            this.acctterm = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.equitybox = new Janus.Windows.EditControls.UIGroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.eqbegbal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.payrollbox = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.pretaxcamt = new Janus.Windows.EditControls.UIRadioButton();
            this.pretaxpctrb = new Janus.Windows.EditControls.UIRadioButton();
            this.prpretax = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.medacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label54 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.prcounty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label31 = new System.Windows.Forms.Label();
            this.prmedical = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prdefbtn = new Janus.Windows.EditControls.UIButton();
            this.empinfo = new Janus.Windows.GridEX.GridEX();
            this.prnoFICA = new Janus.Windows.EditControls.UICheckBox();
            this.prssn = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.prmemo = new Janus.Windows.GridEX.EditControls.EditBox();
            this.prexemptions = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prcitystzip = new Janus.Windows.GridEX.EditControls.EditBox();
            this.praddr = new Janus.Windows.GridEX.EditControls.EditBox();
            this.prphone = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.prFINcode = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prFINline = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.prretirement = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prmisc = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prmedicare = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prfica = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prstate = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prfederal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.prwage = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.prstateofres = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.prhourly = new Janus.Windows.EditControls.UICheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bankaddbtn = new Janus.Windows.EditControls.UIButton();
            this.assetbox = new Janus.Windows.EditControls.UIGroupBox();
            this.modellbl = new System.Windows.Forms.Label();
            this.model = new Janus.Windows.GridEX.EditControls.EditBox();
            this.aracct = new Janus.Windows.EditControls.UICheckBox();
            this.initalpricelbl = new System.Windows.Forms.Label();
            this.assetval2lbl = new System.Windows.Forms.Label();
            this.assetval1lbl = new System.Windows.Forms.Label();
            this.deductdepreclbl = new System.Windows.Forms.Label();
            this.deprecyearslbl = new System.Windows.Forms.Label();
            this.purchasedatelbl = new System.Windows.Forms.Label();
            this.unitprice2lbl = new System.Windows.Forms.Label();
            this.unitpricelbl = new System.Windows.Forms.Label();
            this.locationlbl = new System.Windows.Forms.Label();
            this.seriallbl = new System.Windows.Forms.Label();
            this.begsharelbl = new System.Windows.Forms.Label();
            this.begqtylbl = new System.Windows.Forms.Label();
            this.begcostlbl = new System.Windows.Forms.Label();
            this.initialprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.assetval2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.assetval1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.deductdeprec = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.deprecyears = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.purchasedate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.unitprice2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.location = new Janus.Windows.GridEX.EditControls.EditBox();
            this.serial = new Janus.Windows.GridEX.EditControls.EditBox();
            this.unitprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.begshare = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.begqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.begcost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.acctgrouplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.acctgrouplabel = new System.Windows.Forms.Label();
            this.liabilitybox = new Janus.Windows.EditControls.UIGroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.liab_rate = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.liab_acctnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.liab_citystzip = new Janus.Windows.GridEX.EditControls.EditBox();
            this.liab_addr = new Janus.Windows.GridEX.EditControls.EditBox();
            this.liab_lienholder = new Janus.Windows.GridEX.EditControls.EditBox();
            this.liab_payamt = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.liab_payinterval = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.liab_payoffdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.liab_purdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.liab_begbal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label32 = new System.Windows.Forms.Label();
            this.inventoryacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.inventoryacctlbl = new System.Windows.Forms.Label();
            this.acctnum_old2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.acctnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.fwdcontractbox = new Janus.Windows.EditControls.UIGroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.fwdcontotalprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label52 = new System.Windows.Forms.Label();
            this.fwdconelevator = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label51 = new System.Windows.Forms.Label();
            this.fwdconpriceperbushel = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label50 = new System.Windows.Forms.Label();
            this.fwdconbushels = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label49 = new System.Windows.Forms.Label();
            this.fwdcondeliverdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label48 = new System.Windows.Forms.Label();
            this.fwdconcrop = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label47 = new System.Windows.Forms.Label();
            this.fwdconid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label46 = new System.Windows.Forms.Label();
            this.fwdconrep = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label45 = new System.Windows.Forms.Label();
            this.fwdcondate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label44 = new System.Windows.Forms.Label();
            this.fwdconinfo = new Janus.Windows.GridEX.GridEX();
            this.origacctnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.machinedetailbtn = new Janus.Windows.EditControls.UIButton();
            this.machinerybox = new Janus.Windows.EditControls.UIGroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.macqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.machinename = new Janus.Windows.GridEX.EditControls.EditBox();
            this.macmodelnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.macpurchdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.macfairmktval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.maclocation = new Janus.Windows.GridEX.EditControls.EditBox();
            this.macserialnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.macpurchprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.depbox = new Janus.Windows.EditControls.UIGroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.macbookvalue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.macaccdeprec = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label56 = new System.Windows.Forms.Label();
            this.macdepval7 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.macdepval6 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.macdepval5 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.macdepval4 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.macdepval3 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.macdepval2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.macdepval1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.depyr7 = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.depyr6 = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.depyr5 = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.depyr1 = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.depyr4 = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.depyr2 = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.depyr3 = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.machinerylabel = new System.Windows.Forms.Label();
            this.macdepinfo = new Janus.Windows.GridEX.GridEX();
            this.coopacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.coopacctlbl = new System.Windows.Forms.Label();
            this.fid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bankname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.deletebank = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.accttype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acctinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incexpbox)).BeginInit();
            this.incexpbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedFlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acctterm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equitybox)).BeginInit();
            this.equitybox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payrollbox)).BeginInit();
            this.payrollbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medacctlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prstateofres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.assetbox)).BeginInit();
            this.assetbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrouplist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liabilitybox)).BeginInit();
            this.liabilitybox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.liab_payinterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryacctlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwdcontractbox)).BeginInit();
            this.fwdcontractbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwdconelevator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwdconcrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwdconinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.machinerybox)).BeginInit();
            this.machinerybox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depbox)).BeginInit();
            this.depbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.macdepinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coopacctlist)).BeginInit();
            this.SuspendLayout();
            // 
            // accttype
            // 
            accttype_DesignTimeLayout.LayoutString = resources.GetString("accttype_DesignTimeLayout.LayoutString");
            this.accttype.DesignTimeLayout = accttype_DesignTimeLayout;
            this.accttype.Location = new System.Drawing.Point(108, 71);
            this.accttype.Name = "accttype";
            this.accttype.SelectedIndex = -1;
            this.accttype.SelectedItem = null;
            this.accttype.Size = new System.Drawing.Size(158, 20);
            this.accttype.TabIndex = 3;
            this.accttype.ValueChanged += new System.EventHandler(this.accttype_ValueChanged);
            // 
            // typeid
            // 
            this.typeid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.typeid.Location = new System.Drawing.Point(264, 26);
            this.typeid.Name = "typeid";
            this.typeid.Size = new System.Drawing.Size(26, 20);
            this.typeid.TabIndex = 22;
            this.typeid.Visible = false;
            // 
            // acctinfo
            // 
            this.acctinfo.CardWidth = 306;
            this.acctinfo.Location = new System.Drawing.Point(5, 559);
            this.acctinfo.Name = "acctinfo";
            this.acctinfo.Size = new System.Drawing.Size(334, 62);
            this.acctinfo.TabIndex = 21;
            this.acctinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.acctinfo.Visible = false;
            // 
            // acctid
            // 
            this.acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.acctid.Location = new System.Drawing.Point(294, 48);
            this.acctid.Name = "acctid";
            this.acctid.Size = new System.Drawing.Size(85, 20);
            this.acctid.TabIndex = 20;
            this.acctid.Visible = false;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(395, 48);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(90, 26);
            this.cancelbtn.TabIndex = 29;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(395, 13);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(90, 26);
            this.savebtn.TabIndex = 28;
            this.savebtn.Text = "&Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Account Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Account Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Account Number";
            // 
            // acctname
            // 
            this.acctname.CharacterCasing = CharacterCasing.Upper;
            this.acctname.Location = new System.Drawing.Point(108, 48);
            this.acctname.MaxLength = 30;
            this.acctname.Name = "acctname";
            this.acctname.Size = new System.Drawing.Size(130, 20);
            this.acctname.TabIndex = 2;
            this.acctname.TextChanged += new System.EventHandler(this.acctname_TextChanged);
            // 
            // acctnum_old
            // 
            this.acctnum_old.Location = new System.Drawing.Point(568, 48);
            this.acctnum_old.Mask = "0000";
            this.acctnum_old.Name = "acctnum_old";
            this.acctnum_old.Numeric = true;
            this.acctnum_old.Size = new System.Drawing.Size(50, 20);
            this.acctnum_old.TabIndex = 45;
            this.acctnum_old.Visible = false;
            this.acctnum_old.Click += new System.EventHandler(this.acctnum_Click);
            // 
            // groupid
            // 
            this.groupid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.groupid.Location = new System.Drawing.Point(294, 26);
            this.groupid.Name = "groupid";
            this.groupid.Size = new System.Drawing.Size(85, 20);
            this.groupid.TabIndex = 27;
            this.groupid.Visible = false;
            // 
            // incexpbox
            // 
            this.incexpbox.Controls.Add(this.incunitdesc);
            this.incexpbox.Controls.Add(this.incunitdesclbl);
            this.incexpbox.Controls.Add(this.incunitprice);
            this.incexpbox.Controls.Add(this.incunitpricelbl);
            this.incexpbox.Controls.Add(this.label8);
            this.incexpbox.Controls.Add(this.FINcode);
            this.incexpbox.Controls.Add(this.FINline);
            this.incexpbox.Controls.Add(this.defamount);
            this.incexpbox.Controls.Add(this.label7);
            this.incexpbox.Controls.Add(this.label6);
            this.incexpbox.Controls.Add(this.label5);
            this.incexpbox.Controls.Add(this.schedFlist);
            this.incexpbox.Controls.Add(this.label4);
            this.incexpbox.Location = new System.Drawing.Point(2, 164);
            this.incexpbox.Name = "incexpbox";
            this.incexpbox.Size = new System.Drawing.Size(327, 125);
            this.incexpbox.TabIndex = 31;
            // 
            // incunitdesc
            // 
            this.incunitdesc.Location = new System.Drawing.Point(236, 63);
            this.incunitdesc.MaxLength = 30;
            this.incunitdesc.Name = "incunitdesc";
            this.incunitdesc.Size = new System.Drawing.Size(186, 20);
            this.incunitdesc.TabIndex = 30;
            // 
            // incunitdesclbl
            // 
            this.incunitdesclbl.AutoSize = true;
            this.incunitdesclbl.Location = new System.Drawing.Point(181, 63);
            this.incunitdesclbl.Name = "incunitdesclbl";
            this.incunitdesclbl.Size = new System.Drawing.Size(57, 13);
            this.incunitdesclbl.TabIndex = 29;
            this.incunitdesclbl.Text = "Unit Desc:";
            this.incunitdesclbl.Visible = false;
            // 
            // incunitprice
            // 
            this.incunitprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.incunitprice.FormatString = "C2";
            this.incunitprice.Location = new System.Drawing.Point(236, 40);
            this.incunitprice.Name = "incunitprice";
            this.incunitprice.Size = new System.Drawing.Size(85, 20);
            this.incunitprice.TabIndex = 27;
            this.incunitprice.Text = "$0.00";
            this.incunitprice.Value = ((object)(0D));
            this.incunitprice.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.incunitprice.Visible = false;
            // 
            // incunitpricelbl
            // 
            this.incunitpricelbl.AutoSize = true;
            this.incunitpricelbl.Location = new System.Drawing.Point(181, 44);
            this.incunitpricelbl.Name = "incunitpricelbl";
            this.incunitpricelbl.Size = new System.Drawing.Size(56, 13);
            this.incunitpricelbl.TabIndex = 28;
            this.incunitpricelbl.Text = "Unit Price:";
            this.incunitpricelbl.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(281, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "IncExp";
            this.label8.Visible = false;
            // 
            // FINcode
            // 
            this.FINcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FINcode.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Integer;
            this.FINcode.FormatString = "0";
            this.FINcode.Location = new System.Drawing.Point(104, 90);
            this.FINcode.Name = "FINcode";
            this.FINcode.Size = new System.Drawing.Size(73, 20);
            this.FINcode.TabIndex = 10;
            this.FINcode.Text = "0";
            this.FINcode.Value = ((object)(0D));
            this.FINcode.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // FINline
            // 
            this.FINline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FINline.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Integer;
            this.FINline.FormatString = "0";
            this.FINline.Location = new System.Drawing.Point(104, 63);
            this.FINline.Name = "FINline";
            this.FINline.Size = new System.Drawing.Size(73, 20);
            this.FINline.TabIndex = 9;
            this.FINline.Text = "0";
            this.FINline.Value = ((object)(0D));
            this.FINline.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // defamount
            // 
            this.defamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.defamount.FormatString = "C2";
            this.defamount.Location = new System.Drawing.Point(104, 37);
            this.defamount.Name = "defamount";
            this.defamount.Size = new System.Drawing.Size(73, 20);
            this.defamount.TabIndex = 8;
            this.defamount.Text = "$0.00";
            this.defamount.Value = ((object)(0D));
            this.defamount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "FIN Code:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "FIN Line:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Monthly Amount:";
            // 
            // schedFlist
            // 
            this.schedFlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            schedFlist_DesignTimeLayout.LayoutString = resources.GetString("schedFlist_DesignTimeLayout.LayoutString");
            this.schedFlist.DesignTimeLayout = schedFlist_DesignTimeLayout;
            this.schedFlist.Location = new System.Drawing.Point(104, 11);
            this.schedFlist.Name = "schedFlist";
            this.schedFlist.SelectedIndex = -1;
            this.schedFlist.SelectedItem = null;
            this.schedFlist.Size = new System.Drawing.Size(217, 20);
            this.schedFlist.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Schedule F:";
            // 
            // banklabel
            // 
            this.banklabel.AutoSize = true;
            this.banklabel.Location = new System.Drawing.Point(2, 95);
            this.banklabel.Name = "banklabel";
            this.banklabel.Size = new System.Drawing.Size(97, 13);
            this.banklabel.TabIndex = 33;
            this.banklabel.Text = "Financial Institution";
            // 
            // accttermlabel
            // 
            this.accttermlabel.AutoSize = true;
            this.accttermlabel.Location = new System.Drawing.Point(28, 123);
            this.accttermlabel.Name = "accttermlabel";
            this.accttermlabel.Size = new System.Drawing.Size(71, 13);
            this.accttermlabel.TabIndex = 32;
            this.accttermlabel.Text = "AccountTerm";
            // 
            // acctterm
            // 
            acctterm_DesignTimeLayout.LayoutString = resources.GetString("acctterm_DesignTimeLayout.LayoutString");
            this.acctterm.DesignTimeLayout = acctterm_DesignTimeLayout;
            this.acctterm.Location = new System.Drawing.Point(109, 120);
            this.acctterm.Name = "acctterm";
            this.acctterm.SelectedIndex = -1;
            this.acctterm.SelectedItem = null;
            this.acctterm.Size = new System.Drawing.Size(90, 20);
            this.acctterm.TabIndex = 4;
            // 
            // equitybox
            // 
            this.equitybox.Controls.Add(this.label30);
            this.equitybox.Controls.Add(this.label29);
            this.equitybox.Controls.Add(this.eqbegbal);
            this.equitybox.Controls.Add(this.label10);
            this.equitybox.Controls.Add(this.label9);
            this.equitybox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.equitybox.Location = new System.Drawing.Point(337, 164);
            this.equitybox.Name = "equitybox";
            this.equitybox.Size = new System.Drawing.Size(327, 125);
            this.equitybox.TabIndex = 35;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(282, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 13);
            this.label30.TabIndex = 30;
            this.label30.Text = "Equity";
            this.label30.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(11, 97);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 13);
            this.label29.TabIndex = 29;
            this.label29.Text = "Equity";
            this.label29.Visible = false;
            // 
            // eqbegbal
            // 
            this.eqbegbal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eqbegbal.FormatString = "C2";
            this.eqbegbal.Location = new System.Drawing.Point(105, 3);
            this.eqbegbal.Name = "eqbegbal";
            this.eqbegbal.Size = new System.Drawing.Size(73, 20);
            this.eqbegbal.TabIndex = 6;
            this.eqbegbal.Text = "$0.00";
            this.eqbegbal.Value = ((object)(0D));
            this.eqbegbal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Beg. Balance:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(282, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 27;
            this.label9.Text = "Equity";
            this.label9.Visible = false;
            // 
            // payrollbox
            // 
            this.payrollbox.Controls.Add(this.uiGroupBox1);
            this.payrollbox.Controls.Add(this.medacctlist);
            this.payrollbox.Controls.Add(this.label54);
            this.payrollbox.Controls.Add(this.label43);
            this.payrollbox.Controls.Add(this.prcounty);
            this.payrollbox.Controls.Add(this.label31);
            this.payrollbox.Controls.Add(this.prmedical);
            this.payrollbox.Controls.Add(this.prdefbtn);
            this.payrollbox.Controls.Add(this.empinfo);
            this.payrollbox.Controls.Add(this.prnoFICA);
            this.payrollbox.Controls.Add(this.prssn);
            this.payrollbox.Controls.Add(this.prmemo);
            this.payrollbox.Controls.Add(this.prexemptions);
            this.payrollbox.Controls.Add(this.prcitystzip);
            this.payrollbox.Controls.Add(this.praddr);
            this.payrollbox.Controls.Add(this.prphone);
            this.payrollbox.Controls.Add(this.prFINcode);
            this.payrollbox.Controls.Add(this.prFINline);
            this.payrollbox.Controls.Add(this.label20);
            this.payrollbox.Controls.Add(this.label21);
            this.payrollbox.Controls.Add(this.label22);
            this.payrollbox.Controls.Add(this.label23);
            this.payrollbox.Controls.Add(this.label24);
            this.payrollbox.Controls.Add(this.label25);
            this.payrollbox.Controls.Add(this.label26);
            this.payrollbox.Controls.Add(this.label27);
            this.payrollbox.Controls.Add(this.label19);
            this.payrollbox.Controls.Add(this.label18);
            this.payrollbox.Controls.Add(this.label17);
            this.payrollbox.Controls.Add(this.label16);
            this.payrollbox.Controls.Add(this.label15);
            this.payrollbox.Controls.Add(this.label14);
            this.payrollbox.Controls.Add(this.label13);
            this.payrollbox.Controls.Add(this.prretirement);
            this.payrollbox.Controls.Add(this.prmisc);
            this.payrollbox.Controls.Add(this.prmedicare);
            this.payrollbox.Controls.Add(this.prfica);
            this.payrollbox.Controls.Add(this.prstate);
            this.payrollbox.Controls.Add(this.prfederal);
            this.payrollbox.Controls.Add(this.prwage);
            this.payrollbox.Controls.Add(this.label11);
            this.payrollbox.Controls.Add(this.prstateofres);
            this.payrollbox.Controls.Add(this.prhourly);
            this.payrollbox.Controls.Add(this.label12);
            this.payrollbox.Location = new System.Drawing.Point(2, 295);
            this.payrollbox.Name = "payrollbox";
            this.payrollbox.Size = new System.Drawing.Size(492, 300);
            this.payrollbox.TabIndex = 37;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.pretaxcamt);
            this.uiGroupBox1.Controls.Add(this.pretaxpctrb);
            this.uiGroupBox1.Controls.Add(this.prpretax);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 235);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(195, 45);
            this.uiGroupBox1.TabIndex = 76;
            this.uiGroupBox1.Text = "Pre-Tax Dediuction:";
            // 
            // pretaxcamt
            // 
            this.pretaxcamt.Checked = true;
            this.pretaxcamt.Location = new System.Drawing.Point(50, 17);
            this.pretaxcamt.Name = "pretaxcamt";
            this.pretaxcamt.Size = new System.Drawing.Size(59, 15);
            this.pretaxcamt.TabIndex = 76;
            this.pretaxcamt.TabStop = true;
            this.pretaxcamt.Text = "Amount";
            this.pretaxcamt.CheckedChanged += new System.EventHandler(this.pretaxcamt_CheckedChanged);
            // 
            // pretaxpctrb
            // 
            this.pretaxpctrb.Location = new System.Drawing.Point(50, 31);
            this.pretaxpctrb.Name = "pretaxpctrb";
            this.pretaxpctrb.Size = new System.Drawing.Size(59, 15);
            this.pretaxpctrb.TabIndex = 75;
            this.pretaxpctrb.Text = "Percent";
            this.pretaxpctrb.CheckedChanged += new System.EventHandler(this.pretaxpctrb_CheckedChanged);
            // 
            // prpretax
            // 
            this.prpretax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prpretax.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.prpretax.Location = new System.Drawing.Point(110, 21);
            this.prpretax.Name = "prpretax";
            this.prpretax.Size = new System.Drawing.Size(73, 20);
            this.prpretax.TabIndex = 74;
            this.prpretax.Text = "$0.00";
            this.prpretax.Value = ((object)(0D));
            this.prpretax.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // medacctlist
            // 
            this.medacctlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            medacctlist_DesignTimeLayout.LayoutString = resources.GetString("medacctlist_DesignTimeLayout.LayoutString");
            this.medacctlist.DesignTimeLayout = medacctlist_DesignTimeLayout;
            this.medacctlist.Location = new System.Drawing.Point(294, 233);
            this.medacctlist.Name = "medacctlist";
            this.medacctlist.SelectedIndex = -1;
            this.medacctlist.SelectedItem = null;
            this.medacctlist.Size = new System.Drawing.Size(182, 20);
            this.medacctlist.TabIndex = 72;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(195, 236);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 13);
            this.label54.TabIndex = 73;
            this.label54.Text = "Medical Exp. Acct:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(69, 120);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(43, 13);
            this.label43.TabIndex = 71;
            this.label43.Text = "County:";
            // 
            // prcounty
            // 
            this.prcounty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prcounty.FormatString = "N2";
            this.prcounty.Location = new System.Drawing.Point(113, 117);
            this.prcounty.Name = "prcounty";
            this.prcounty.Size = new System.Drawing.Size(73, 20);
            this.prcounty.TabIndex = 70;
            this.prcounty.Text = "0.00";
            this.prcounty.Value = ((object)(0D));
            this.prcounty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(65, 179);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(47, 13);
            this.label31.TabIndex = 69;
            this.label31.Text = "Medical:";
            // 
            // prmedical
            // 
            this.prmedical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmedical.FormatString = "N2";
            this.prmedical.Location = new System.Drawing.Point(113, 174);
            this.prmedical.Name = "prmedical";
            this.prmedical.Size = new System.Drawing.Size(73, 20);
            this.prmedical.TabIndex = 18;
            this.prmedical.Text = "0.00";
            this.prmedical.Value = ((object)(0D));
            this.prmedical.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prdefbtn
            // 
            this.prdefbtn.Location = new System.Drawing.Point(431, 209);
            this.prdefbtn.Name = "prdefbtn";
            this.prdefbtn.Size = new System.Drawing.Size(52, 21);
            this.prdefbtn.TabIndex = 67;
            this.prdefbtn.Text = "Defaults";
            this.prdefbtn.Click += new System.EventHandler(this.prdefbtn_Click);
            // 
            // empinfo
            // 
            this.empinfo.CardWidth = 42;
            this.empinfo.Location = new System.Drawing.Point(413, 230);
            this.empinfo.Name = "empinfo";
            this.empinfo.Size = new System.Drawing.Size(70, 64);
            this.empinfo.TabIndex = 66;
            this.empinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.empinfo.Visible = false;
            // 
            // prnoFICA
            // 
            this.prnoFICA.Location = new System.Drawing.Point(295, 259);
            this.prnoFICA.Name = "prnoFICA";
            this.prnoFICA.Size = new System.Drawing.Size(127, 18);
            this.prnoFICA.TabIndex = 65;
            this.prnoFICA.Text = "FICA is NOT withheld";
            // 
            // prssn
            // 
            this.prssn.Location = new System.Drawing.Point(295, 158);
            this.prssn.Mask = "000-00-0000";
            this.prssn.Name = "prssn";
            this.prssn.Size = new System.Drawing.Size(87, 20);
            this.prssn.TabIndex = 26;
            // 
            // prmemo
            // 
            this.prmemo.Location = new System.Drawing.Point(295, 132);
            this.prmemo.Name = "prmemo";
            this.prmemo.Size = new System.Drawing.Size(188, 20);
            this.prmemo.TabIndex = 25;
            // 
            // prexemptions
            // 
            this.prexemptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prexemptions.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Integer;
            this.prexemptions.FormatString = "0";
            this.prexemptions.Location = new System.Drawing.Point(295, 28);
            this.prexemptions.Name = "prexemptions";
            this.prexemptions.Size = new System.Drawing.Size(42, 20);
            this.prexemptions.TabIndex = 21;
            this.prexemptions.Text = "0";
            this.prexemptions.Value = ((object)(0D));
            this.prexemptions.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prcitystzip
            // 
            this.prcitystzip.Location = new System.Drawing.Point(295, 80);
            this.prcitystzip.Name = "prcitystzip";
            this.prcitystzip.Size = new System.Drawing.Size(188, 20);
            this.prcitystzip.TabIndex = 23;
            // 
            // praddr
            // 
            this.praddr.Location = new System.Drawing.Point(295, 54);
            this.praddr.Name = "praddr";
            this.praddr.Size = new System.Drawing.Size(188, 20);
            this.praddr.TabIndex = 22;
            // 
            // prphone
            // 
            this.prphone.Location = new System.Drawing.Point(295, 106);
            this.prphone.Mask = "!(###) 000-0000";
            this.prphone.Name = "prphone";
            this.prphone.Size = new System.Drawing.Size(87, 20);
            this.prphone.TabIndex = 24;
            // 
            // prFINcode
            // 
            this.prFINcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prFINcode.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Integer;
            this.prFINcode.FormatString = "0";
            this.prFINcode.Location = new System.Drawing.Point(295, 208);
            this.prFINcode.Name = "prFINcode";
            this.prFINcode.Size = new System.Drawing.Size(73, 20);
            this.prFINcode.TabIndex = 28;
            this.prFINcode.Text = "0";
            this.prFINcode.Value = ((object)(0D));
            this.prFINcode.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prFINline
            // 
            this.prFINline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prFINline.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Integer;
            this.prFINline.FormatString = "0";
            this.prFINline.Location = new System.Drawing.Point(295, 181);
            this.prFINline.Name = "prFINline";
            this.prFINline.Size = new System.Drawing.Size(73, 20);
            this.prFINline.TabIndex = 27;
            this.prFINline.Text = "0";
            this.prFINline.Value = ((object)(0D));
            this.prFINline.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(236, 211);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 13);
            this.label20.TabIndex = 56;
            this.label20.Text = "FIN Code:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(241, 184);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 13);
            this.label21.TabIndex = 55;
            this.label21.Text = "FIN Line:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(259, 161);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 54;
            this.label22.Text = "SSN:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(252, 135);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 13);
            this.label23.TabIndex = 53;
            this.label23.Text = "Memo:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(210, 109);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(81, 13);
            this.label24.TabIndex = 52;
            this.label24.Text = "Phone Number:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(215, 83);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(76, 13);
            this.label25.TabIndex = 51;
            this.label25.Text = "City, State, Zip";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(243, 57);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 13);
            this.label26.TabIndex = 50;
            this.label26.Text = "Address:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(227, 31);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 13);
            this.label27.TabIndex = 49;
            this.label27.Text = "Exemptions:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(51, 217);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 13);
            this.label19.TabIndex = 48;
            this.label19.Text = "Retirement:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(35, 197);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 13);
            this.label18.TabIndex = 47;
            this.label18.Text = "Miscellaneous:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(54, 158);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 46;
            this.label17.Text = "Medi-Care:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(79, 140);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 45;
            this.label16.Text = "FICA:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(77, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 13);
            this.label15.TabIndex = 44;
            this.label15.Text = "State:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(67, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "Federal:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(73, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 13);
            this.label13.TabIndex = 42;
            this.label13.Text = "Wage:";
            // 
            // prretirement
            // 
            this.prretirement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prretirement.FormatString = "N2";
            this.prretirement.Location = new System.Drawing.Point(113, 214);
            this.prretirement.Name = "prretirement";
            this.prretirement.Size = new System.Drawing.Size(73, 20);
            this.prretirement.TabIndex = 20;
            this.prretirement.Text = "0.00";
            this.prretirement.Value = ((object)(0D));
            this.prretirement.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prmisc
            // 
            this.prmisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmisc.FormatString = "N2";
            this.prmisc.Location = new System.Drawing.Point(113, 194);
            this.prmisc.Name = "prmisc";
            this.prmisc.Size = new System.Drawing.Size(73, 20);
            this.prmisc.TabIndex = 19;
            this.prmisc.Text = "0.00";
            this.prmisc.Value = ((object)(0D));
            this.prmisc.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prmedicare
            // 
            this.prmedicare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmedicare.FormatString = "N2";
            this.prmedicare.Location = new System.Drawing.Point(113, 155);
            this.prmedicare.Name = "prmedicare";
            this.prmedicare.Size = new System.Drawing.Size(73, 20);
            this.prmedicare.TabIndex = 17;
            this.prmedicare.Text = "0.00";
            this.prmedicare.Value = ((object)(0D));
            this.prmedicare.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prfica
            // 
            this.prfica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prfica.FormatString = "N2";
            this.prfica.Location = new System.Drawing.Point(113, 137);
            this.prfica.Name = "prfica";
            this.prfica.Size = new System.Drawing.Size(73, 20);
            this.prfica.TabIndex = 16;
            this.prfica.Text = "0.00";
            this.prfica.Value = ((object)(0D));
            this.prfica.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prstate
            // 
            this.prstate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prstate.FormatString = "N2";
            this.prstate.Location = new System.Drawing.Point(113, 98);
            this.prstate.Name = "prstate";
            this.prstate.Size = new System.Drawing.Size(73, 20);
            this.prstate.TabIndex = 15;
            this.prstate.Text = "0.00";
            this.prstate.Value = ((object)(0D));
            this.prstate.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prfederal
            // 
            this.prfederal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prfederal.FormatString = "N2";
            this.prfederal.Location = new System.Drawing.Point(113, 79);
            this.prfederal.Name = "prfederal";
            this.prfederal.Size = new System.Drawing.Size(73, 20);
            this.prfederal.TabIndex = 14;
            this.prfederal.Text = "0.00";
            this.prfederal.Value = ((object)(0D));
            this.prfederal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // prwage
            // 
            this.prwage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prwage.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.prwage.FormatString = "C2";
            this.prwage.Location = new System.Drawing.Point(113, 60);
            this.prwage.Name = "prwage";
            this.prwage.Size = new System.Drawing.Size(73, 20);
            this.prwage.TabIndex = 13;
            this.prwage.Text = "$0.00";
            this.prwage.Value = ((object)(0D));
            this.prwage.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "State of Residence:";
            // 
            // prstateofres
            // 
            prstateofres_DesignTimeLayout.LayoutString = resources.GetString("prstateofres_DesignTimeLayout.LayoutString");
            this.prstateofres.DesignTimeLayout = prstateofres_DesignTimeLayout;
            this.prstateofres.Location = new System.Drawing.Point(113, 41);
            this.prstateofres.Name = "prstateofres";
            this.prstateofres.SelectedIndex = -1;
            this.prstateofres.SelectedItem = null;
            this.prstateofres.Size = new System.Drawing.Size(73, 20);
            this.prstateofres.TabIndex = 12;
            this.prstateofres.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // prhourly
            // 
            this.prhourly.Location = new System.Drawing.Point(9, 23);
            this.prhourly.Name = "prhourly";
            this.prhourly.Size = new System.Drawing.Size(90, 18);
            this.prhourly.TabIndex = 11;
            this.prhourly.Text = "Hourly";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(410, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "Payroll";
            this.label12.Visible = false;
            // 
            // bankaddbtn
            // 
            this.bankaddbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.PushButton;
            this.bankaddbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bankaddbtn.Location = new System.Drawing.Point(318, 95);
            this.bankaddbtn.Name = "bankaddbtn";
            this.bankaddbtn.Size = new System.Drawing.Size(24, 20);
            this.bankaddbtn.TabIndex = 38;
            this.bankaddbtn.TabStop = false;
            this.bankaddbtn.Text = "...";
            this.bankaddbtn.Click += new System.EventHandler(this.bankname_Click);
            // 
            // assetbox
            // 
            this.assetbox.Controls.Add(this.modellbl);
            this.assetbox.Controls.Add(this.model);
            this.assetbox.Controls.Add(this.aracct);
            this.assetbox.Controls.Add(this.initalpricelbl);
            this.assetbox.Controls.Add(this.assetval2lbl);
            this.assetbox.Controls.Add(this.assetval1lbl);
            this.assetbox.Controls.Add(this.deductdepreclbl);
            this.assetbox.Controls.Add(this.deprecyearslbl);
            this.assetbox.Controls.Add(this.purchasedatelbl);
            this.assetbox.Controls.Add(this.unitprice2lbl);
            this.assetbox.Controls.Add(this.unitpricelbl);
            this.assetbox.Controls.Add(this.locationlbl);
            this.assetbox.Controls.Add(this.seriallbl);
            this.assetbox.Controls.Add(this.begsharelbl);
            this.assetbox.Controls.Add(this.begqtylbl);
            this.assetbox.Controls.Add(this.begcostlbl);
            this.assetbox.Controls.Add(this.initialprice);
            this.assetbox.Controls.Add(this.assetval2);
            this.assetbox.Controls.Add(this.assetval1);
            this.assetbox.Controls.Add(this.deductdeprec);
            this.assetbox.Controls.Add(this.deprecyears);
            this.assetbox.Controls.Add(this.purchasedate);
            this.assetbox.Controls.Add(this.unitprice2);
            this.assetbox.Controls.Add(this.location);
            this.assetbox.Controls.Add(this.serial);
            this.assetbox.Controls.Add(this.unitprice);
            this.assetbox.Controls.Add(this.begshare);
            this.assetbox.Controls.Add(this.begqty);
            this.assetbox.Controls.Add(this.begcost);
            this.assetbox.Controls.Add(this.label28);
            this.assetbox.Location = new System.Drawing.Point(500, 323);
            this.assetbox.Name = "assetbox";
            this.assetbox.Size = new System.Drawing.Size(492, 230);
            this.assetbox.TabIndex = 39;
            // 
            // modellbl
            // 
            this.modellbl.Location = new System.Drawing.Point(6, 141);
            this.modellbl.Name = "modellbl";
            this.modellbl.Size = new System.Drawing.Size(139, 16);
            this.modellbl.TabIndex = 59;
            this.modellbl.Text = "Asset Label";
            this.modellbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // model
            // 
            this.model.Location = new System.Drawing.Point(151, 141);
            this.model.Name = "model";
            this.model.Size = new System.Drawing.Size(95, 20);
            this.model.TabIndex = 58;
            // 
            // aracct
            // 
            this.aracct.Location = new System.Drawing.Point(83, 15);
            this.aracct.Name = "aracct";
            this.aracct.Size = new System.Drawing.Size(184, 18);
            this.aracct.TabIndex = 57;
            this.aracct.Text = "This is an A/R inventory account";
            this.aracct.CheckedChanged += new System.EventHandler(this.aracct_CheckedChanged);
            // 
            // initalpricelbl
            // 
            this.initalpricelbl.Location = new System.Drawing.Point(252, 168);
            this.initalpricelbl.Name = "initalpricelbl";
            this.initalpricelbl.Size = new System.Drawing.Size(129, 20);
            this.initalpricelbl.TabIndex = 56;
            this.initalpricelbl.Text = "Asset Label";
            this.initalpricelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // assetval2lbl
            // 
            this.assetval2lbl.Location = new System.Drawing.Point(252, 142);
            this.assetval2lbl.Name = "assetval2lbl";
            this.assetval2lbl.Size = new System.Drawing.Size(129, 20);
            this.assetval2lbl.TabIndex = 55;
            this.assetval2lbl.Text = "Asset Label";
            this.assetval2lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // assetval1lbl
            // 
            this.assetval1lbl.Location = new System.Drawing.Point(252, 116);
            this.assetval1lbl.Name = "assetval1lbl";
            this.assetval1lbl.Size = new System.Drawing.Size(129, 20);
            this.assetval1lbl.TabIndex = 54;
            this.assetval1lbl.Text = "Asset Label";
            this.assetval1lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deductdepreclbl
            // 
            this.deductdepreclbl.Location = new System.Drawing.Point(252, 90);
            this.deductdepreclbl.Name = "deductdepreclbl";
            this.deductdepreclbl.Size = new System.Drawing.Size(129, 20);
            this.deductdepreclbl.TabIndex = 53;
            this.deductdepreclbl.Text = "Asset Label";
            this.deductdepreclbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deprecyearslbl
            // 
            this.deprecyearslbl.Location = new System.Drawing.Point(252, 64);
            this.deprecyearslbl.Name = "deprecyearslbl";
            this.deprecyearslbl.Size = new System.Drawing.Size(129, 20);
            this.deprecyearslbl.TabIndex = 52;
            this.deprecyearslbl.Text = "Asset Label";
            this.deprecyearslbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // purchasedatelbl
            // 
            this.purchasedatelbl.Location = new System.Drawing.Point(252, 38);
            this.purchasedatelbl.Name = "purchasedatelbl";
            this.purchasedatelbl.Size = new System.Drawing.Size(129, 20);
            this.purchasedatelbl.TabIndex = 51;
            this.purchasedatelbl.Text = "Asset Label";
            this.purchasedatelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitprice2lbl
            // 
            this.unitprice2lbl.Location = new System.Drawing.Point(252, 11);
            this.unitprice2lbl.Name = "unitprice2lbl";
            this.unitprice2lbl.Size = new System.Drawing.Size(129, 20);
            this.unitprice2lbl.TabIndex = 50;
            this.unitprice2lbl.Text = "Asset Label";
            this.unitprice2lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitpricelbl
            // 
            this.unitpricelbl.Location = new System.Drawing.Point(6, 194);
            this.unitpricelbl.Name = "unitpricelbl";
            this.unitpricelbl.Size = new System.Drawing.Size(139, 16);
            this.unitpricelbl.TabIndex = 49;
            this.unitpricelbl.Text = "Asset Label";
            this.unitpricelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // locationlbl
            // 
            this.locationlbl.Location = new System.Drawing.Point(6, 168);
            this.locationlbl.Name = "locationlbl";
            this.locationlbl.Size = new System.Drawing.Size(139, 16);
            this.locationlbl.TabIndex = 48;
            this.locationlbl.Text = "Asset Label";
            this.locationlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seriallbl
            // 
            this.seriallbl.Location = new System.Drawing.Point(6, 117);
            this.seriallbl.Name = "seriallbl";
            this.seriallbl.Size = new System.Drawing.Size(139, 16);
            this.seriallbl.TabIndex = 47;
            this.seriallbl.Text = "Asset Label";
            this.seriallbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // begsharelbl
            // 
            this.begsharelbl.Location = new System.Drawing.Point(6, 91);
            this.begsharelbl.Name = "begsharelbl";
            this.begsharelbl.Size = new System.Drawing.Size(139, 16);
            this.begsharelbl.TabIndex = 46;
            this.begsharelbl.Text = "Asset Label";
            this.begsharelbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // begqtylbl
            // 
            this.begqtylbl.Location = new System.Drawing.Point(6, 65);
            this.begqtylbl.Name = "begqtylbl";
            this.begqtylbl.Size = new System.Drawing.Size(139, 16);
            this.begqtylbl.TabIndex = 45;
            this.begqtylbl.Text = "Asset Label";
            this.begqtylbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // begcostlbl
            // 
            this.begcostlbl.Location = new System.Drawing.Point(6, 39);
            this.begcostlbl.Name = "begcostlbl";
            this.begcostlbl.Size = new System.Drawing.Size(139, 16);
            this.begcostlbl.TabIndex = 44;
            this.begcostlbl.Text = "Asset Label";
            this.begcostlbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // initialprice
            // 
            this.initialprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.initialprice.FormatString = "N2";
            this.initialprice.Location = new System.Drawing.Point(387, 167);
            this.initialprice.Name = "initialprice";
            this.initialprice.Size = new System.Drawing.Size(73, 20);
            this.initialprice.TabIndex = 43;
            this.initialprice.Text = "0.00";
            this.initialprice.Value = ((object)(0D));
            this.initialprice.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // assetval2
            // 
            this.assetval2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.assetval2.FormatString = "N2";
            this.assetval2.Location = new System.Drawing.Point(387, 141);
            this.assetval2.Name = "assetval2";
            this.assetval2.Size = new System.Drawing.Size(73, 20);
            this.assetval2.TabIndex = 42;
            this.assetval2.Text = "0.00";
            this.assetval2.Value = ((object)(0D));
            this.assetval2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // assetval1
            // 
            this.assetval1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.assetval1.FormatString = "N2";
            this.assetval1.Location = new System.Drawing.Point(387, 115);
            this.assetval1.Name = "assetval1";
            this.assetval1.Size = new System.Drawing.Size(73, 20);
            this.assetval1.TabIndex = 41;
            this.assetval1.Text = "0.00";
            this.assetval1.Value = ((object)(0D));
            this.assetval1.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // deductdeprec
            // 
            this.deductdeprec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deductdeprec.FormatString = "N2";
            this.deductdeprec.Location = new System.Drawing.Point(387, 89);
            this.deductdeprec.Name = "deductdeprec";
            this.deductdeprec.Size = new System.Drawing.Size(73, 20);
            this.deductdeprec.TabIndex = 40;
            this.deductdeprec.Text = "0.00";
            this.deductdeprec.Value = ((object)(0D));
            this.deductdeprec.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // deprecyears
            // 
            this.deprecyears.Location = new System.Drawing.Point(387, 63);
            this.deprecyears.Name = "deprecyears";
            this.deprecyears.Size = new System.Drawing.Size(45, 20);
            this.deprecyears.TabIndex = 39;
            // 
            // purchasedate
            // 
            this.purchasedate.Location = new System.Drawing.Point(387, 36);
            this.purchasedate.Name = "purchasedate";
            this.purchasedate.Size = new System.Drawing.Size(87, 20);
            this.purchasedate.TabIndex = 38;
            this.purchasedate.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
            // 
            // unitprice2
            // 
            this.unitprice2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitprice2.FormatString = "C2";
            this.unitprice2.Location = new System.Drawing.Point(387, 11);
            this.unitprice2.Name = "unitprice2";
            this.unitprice2.Size = new System.Drawing.Size(73, 20);
            this.unitprice2.TabIndex = 37;
            this.unitprice2.Text = "$0.00";
            this.unitprice2.Value = ((object)(0D));
            this.unitprice2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // location
            // 
            this.location.Location = new System.Drawing.Point(151, 168);
            this.location.Name = "location";
            this.location.Size = new System.Drawing.Size(95, 20);
            this.location.TabIndex = 36;
            // 
            // serial
            // 
            this.serial.Location = new System.Drawing.Point(151, 117);
            this.serial.Name = "serial";
            this.serial.Size = new System.Drawing.Size(95, 20);
            this.serial.TabIndex = 35;
            // 
            // unitprice
            // 
            this.unitprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitprice.FormatString = "C2";
            this.unitprice.Location = new System.Drawing.Point(151, 195);
            this.unitprice.Name = "unitprice";
            this.unitprice.Size = new System.Drawing.Size(73, 20);
            this.unitprice.TabIndex = 34;
            this.unitprice.Text = "$0.00";
            this.unitprice.Value = ((object)(0D));
            this.unitprice.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // begshare
            // 
            this.begshare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.begshare.FormatString = "N2";
            this.begshare.Location = new System.Drawing.Point(151, 91);
            this.begshare.Name = "begshare";
            this.begshare.Size = new System.Drawing.Size(73, 20);
            this.begshare.TabIndex = 31;
            this.begshare.Text = "0.00";
            this.begshare.Value = ((object)(0D));
            this.begshare.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // begqty
            // 
            this.begqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.begqty.FormatString = "N2";
            this.begqty.Location = new System.Drawing.Point(151, 65);
            this.begqty.Name = "begqty";
            this.begqty.Size = new System.Drawing.Size(73, 20);
            this.begqty.TabIndex = 30;
            this.begqty.Text = "0.00";
            this.begqty.Value = ((object)(0D));
            this.begqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // begcost
            // 
            this.begcost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.begcost.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.begcost.FormatString = "C2";
            this.begcost.Location = new System.Drawing.Point(151, 39);
            this.begcost.Name = "begcost";
            this.begcost.Size = new System.Drawing.Size(73, 20);
            this.begcost.TabIndex = 29;
            this.begcost.Text = "$0.00";
            this.begcost.Value = ((object)(0D));
            this.begcost.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(33, 13);
            this.label28.TabIndex = 28;
            this.label28.Text = "Asset";
            this.label28.Visible = false;
            // 
            // acctgrouplist
            // 
            this.acctgrouplist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            acctgrouplist_DesignTimeLayout.LayoutString = resources.GetString("acctgrouplist_DesignTimeLayout.LayoutString");
            this.acctgrouplist.DesignTimeLayout = acctgrouplist_DesignTimeLayout;
            this.acctgrouplist.Location = new System.Drawing.Point(108, 3);
            this.acctgrouplist.Name = "acctgrouplist";
            this.acctgrouplist.SelectedIndex = -1;
            this.acctgrouplist.SelectedItem = null;
            this.acctgrouplist.Size = new System.Drawing.Size(182, 20);
            this.acctgrouplist.TabIndex = 40;
            this.acctgrouplist.ValueChanged += new System.EventHandler(this.acctgrouplist_ValueChanged);
            // 
            // acctgrouplabel
            // 
            this.acctgrouplabel.AutoSize = true;
            this.acctgrouplabel.Location = new System.Drawing.Point(19, 6);
            this.acctgrouplabel.Name = "acctgrouplabel";
            this.acctgrouplabel.Size = new System.Drawing.Size(79, 13);
            this.acctgrouplabel.TabIndex = 41;
            this.acctgrouplabel.Text = "Account Group";
            // 
            // liabilitybox
            // 
            this.liabilitybox.Controls.Add(this.label42);
            this.liabilitybox.Controls.Add(this.label41);
            this.liabilitybox.Controls.Add(this.label40);
            this.liabilitybox.Controls.Add(this.label39);
            this.liabilitybox.Controls.Add(this.label38);
            this.liabilitybox.Controls.Add(this.label37);
            this.liabilitybox.Controls.Add(this.label36);
            this.liabilitybox.Controls.Add(this.label35);
            this.liabilitybox.Controls.Add(this.label34);
            this.liabilitybox.Controls.Add(this.label33);
            this.liabilitybox.Controls.Add(this.liab_rate);
            this.liabilitybox.Controls.Add(this.liab_acctnum);
            this.liabilitybox.Controls.Add(this.liab_citystzip);
            this.liabilitybox.Controls.Add(this.liab_addr);
            this.liabilitybox.Controls.Add(this.liab_lienholder);
            this.liabilitybox.Controls.Add(this.liab_payamt);
            this.liabilitybox.Controls.Add(this.liab_payinterval);
            this.liabilitybox.Controls.Add(this.liab_payoffdate);
            this.liabilitybox.Controls.Add(this.liab_purdate);
            this.liabilitybox.Controls.Add(this.liab_begbal);
            this.liabilitybox.Controls.Add(this.label32);
            this.liabilitybox.Location = new System.Drawing.Point(1000, 318);
            this.liabilitybox.Name = "liabilitybox";
            this.liabilitybox.Size = new System.Drawing.Size(492, 230);
            this.liabilitybox.TabIndex = 42;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(243, 149);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(77, 21);
            this.label42.TabIndex = 57;
            this.label42.Text = "Interest Rate";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(244, 123);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(77, 21);
            this.label41.TabIndex = 56;
            this.label41.Text = "Account #";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(244, 98);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(77, 21);
            this.label40.TabIndex = 55;
            this.label40.Text = "City, State, Zip";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(244, 72);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 21);
            this.label39.TabIndex = 54;
            this.label39.Text = "Address";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(244, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 21);
            this.label38.TabIndex = 53;
            this.label38.Text = "Lein Holder";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(3, 149);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(136, 21);
            this.label37.TabIndex = 52;
            this.label37.Text = "Payment Amount";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(3, 123);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(136, 21);
            this.label36.TabIndex = 51;
            this.label36.Text = "Payment Interval";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(3, 98);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(136, 21);
            this.label35.TabIndex = 50;
            this.label35.Text = "Payoff Date";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(3, 72);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(136, 21);
            this.label34.TabIndex = 49;
            this.label34.Text = "Purchase Date";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(3, 49);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(136, 21);
            this.label33.TabIndex = 48;
            this.label33.Text = "Current Year Beg. Balance";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // liab_rate
            // 
            this.liab_rate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liab_rate.FormatString = "N2";
            this.liab_rate.Location = new System.Drawing.Point(324, 150);
            this.liab_rate.Name = "liab_rate";
            this.liab_rate.Size = new System.Drawing.Size(73, 20);
            this.liab_rate.TabIndex = 47;
            this.liab_rate.Text = "0.00";
            this.liab_rate.Value = ((object)(0D));
            this.liab_rate.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // liab_acctnum
            // 
            this.liab_acctnum.Location = new System.Drawing.Point(324, 124);
            this.liab_acctnum.Name = "liab_acctnum";
            this.liab_acctnum.Size = new System.Drawing.Size(152, 20);
            this.liab_acctnum.TabIndex = 46;
            // 
            // liab_citystzip
            // 
            this.liab_citystzip.Location = new System.Drawing.Point(324, 99);
            this.liab_citystzip.Name = "liab_citystzip";
            this.liab_citystzip.Size = new System.Drawing.Size(152, 20);
            this.liab_citystzip.TabIndex = 45;
            // 
            // liab_addr
            // 
            this.liab_addr.Location = new System.Drawing.Point(324, 73);
            this.liab_addr.Name = "liab_addr";
            this.liab_addr.Size = new System.Drawing.Size(152, 20);
            this.liab_addr.TabIndex = 44;
            // 
            // liab_lienholder
            // 
            this.liab_lienholder.Location = new System.Drawing.Point(324, 49);
            this.liab_lienholder.Name = "liab_lienholder";
            this.liab_lienholder.Size = new System.Drawing.Size(152, 20);
            this.liab_lienholder.TabIndex = 43;
            // 
            // liab_payamt
            // 
            this.liab_payamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liab_payamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.liab_payamt.FormatString = "C2";
            this.liab_payamt.Location = new System.Drawing.Point(143, 150);
            this.liab_payamt.Name = "liab_payamt";
            this.liab_payamt.Size = new System.Drawing.Size(73, 20);
            this.liab_payamt.TabIndex = 42;
            this.liab_payamt.Text = "$0.00";
            this.liab_payamt.Value = ((object)(0D));
            this.liab_payamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // liab_payinterval
            // 
            this.liab_payinterval.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            liab_payinterval_DesignTimeLayout.LayoutString = resources.GetString("liab_payinterval_DesignTimeLayout.LayoutString");
            this.liab_payinterval.DesignTimeLayout = liab_payinterval_DesignTimeLayout;
            this.liab_payinterval.Location = new System.Drawing.Point(143, 124);
            this.liab_payinterval.Name = "liab_payinterval";
            this.liab_payinterval.SelectedIndex = -1;
            this.liab_payinterval.SelectedItem = null;
            this.liab_payinterval.Size = new System.Drawing.Size(98, 20);
            this.liab_payinterval.TabIndex = 41;
            // 
            // liab_payoffdate
            // 
            this.liab_payoffdate.Location = new System.Drawing.Point(143, 99);
            this.liab_payoffdate.Name = "liab_payoffdate";
            this.liab_payoffdate.Nullable = true;
            this.liab_payoffdate.NullButtonText = "Clear";
            this.liab_payoffdate.ShowNullButton = true;
            this.liab_payoffdate.Size = new System.Drawing.Size(87, 20);
            this.liab_payoffdate.TabIndex = 40;
            this.liab_payoffdate.Value = new System.DateTime(1, 2, 1, 0, 0, 0, 0);
            // 
            // liab_purdate
            // 
            this.liab_purdate.Location = new System.Drawing.Point(143, 73);
            this.liab_purdate.Name = "liab_purdate";
            this.liab_purdate.Nullable = true;
            this.liab_purdate.NullButtonText = "Clear";
            this.liab_purdate.ShowNullButton = true;
            this.liab_purdate.Size = new System.Drawing.Size(87, 20);
            this.liab_purdate.TabIndex = 39;
            this.liab_purdate.Value = new System.DateTime(1, 2, 1, 0, 0, 0, 0);
            // 
            // liab_begbal
            // 
            this.liab_begbal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liab_begbal.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.liab_begbal.FormatString = "C2";
            this.liab_begbal.Location = new System.Drawing.Point(143, 50);
            this.liab_begbal.Name = "liab_begbal";
            this.liab_begbal.Size = new System.Drawing.Size(73, 20);
            this.liab_begbal.TabIndex = 30;
            this.liab_begbal.Text = "$0.00";
            this.liab_begbal.Value = ((object)(0D));
            this.liab_begbal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(13, 17);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Liability";
            this.label32.Visible = false;
            // 
            // inventoryacctlist
            // 
            inventoryacctlist_DesignTimeLayout.LayoutString = resources.GetString("inventoryacctlist_DesignTimeLayout.LayoutString");
            this.inventoryacctlist.DesignTimeLayout = inventoryacctlist_DesignTimeLayout;
            this.inventoryacctlist.Location = new System.Drawing.Point(109, 95);
            this.inventoryacctlist.Name = "inventoryacctlist";
            this.inventoryacctlist.SelectedIndex = -1;
            this.inventoryacctlist.SelectedItem = null;
            this.inventoryacctlist.Size = new System.Drawing.Size(157, 20);
            this.inventoryacctlist.TabIndex = 43;
            // 
            // inventoryacctlbl
            // 
            this.inventoryacctlbl.AutoSize = true;
            this.inventoryacctlbl.Location = new System.Drawing.Point(22, 98);
            this.inventoryacctlbl.Name = "inventoryacctlbl";
            this.inventoryacctlbl.Size = new System.Drawing.Size(76, 13);
            this.inventoryacctlbl.TabIndex = 44;
            this.inventoryacctlbl.Text = "Inventory Acct";
            // 
            // acctnum_old2
            // 
            this.acctnum_old2.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.acctnum_old2.FormatString = "N0";
            this.acctnum_old2.Location = new System.Drawing.Point(568, 22);
            this.acctnum_old2.MaxLength = 4;
            this.acctnum_old2.Name = "acctnum_old2";
            this.acctnum_old2.Size = new System.Drawing.Size(50, 20);
            this.acctnum_old2.TabIndex = 46;
            this.acctnum_old2.Text = "0";
            this.acctnum_old2.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.acctnum_old2.Visible = false;
            this.acctnum_old2.Click += new System.EventHandler(this.acctnum_Click_1);
            // 
            // acctnum
            // 
            this.acctnum.Location = new System.Drawing.Point(108, 25);
            this.acctnum.MaxLength = 4;
            this.acctnum.Name = "acctnum";
            this.acctnum.Size = new System.Drawing.Size(35, 20);
            this.acctnum.TabIndex = 1;
            // 
            // fwdcontractbox
            // 
            this.fwdcontractbox.Controls.Add(this.label53);
            this.fwdcontractbox.Controls.Add(this.fwdcontotalprice);
            this.fwdcontractbox.Controls.Add(this.label52);
            this.fwdcontractbox.Controls.Add(this.fwdconelevator);
            this.fwdcontractbox.Controls.Add(this.label51);
            this.fwdcontractbox.Controls.Add(this.fwdconpriceperbushel);
            this.fwdcontractbox.Controls.Add(this.label50);
            this.fwdcontractbox.Controls.Add(this.fwdconbushels);
            this.fwdcontractbox.Controls.Add(this.label49);
            this.fwdcontractbox.Controls.Add(this.fwdcondeliverdate);
            this.fwdcontractbox.Controls.Add(this.label48);
            this.fwdcontractbox.Controls.Add(this.fwdconcrop);
            this.fwdcontractbox.Controls.Add(this.label47);
            this.fwdcontractbox.Controls.Add(this.fwdconid);
            this.fwdcontractbox.Controls.Add(this.label46);
            this.fwdcontractbox.Controls.Add(this.fwdconrep);
            this.fwdcontractbox.Controls.Add(this.label45);
            this.fwdcontractbox.Controls.Add(this.fwdcondate);
            this.fwdcontractbox.Controls.Add(this.label44);
            this.fwdcontractbox.Location = new System.Drawing.Point(727, 3);
            this.fwdcontractbox.Name = "fwdcontractbox";
            this.fwdcontractbox.Size = new System.Drawing.Size(492, 230);
            this.fwdcontractbox.TabIndex = 47;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(285, 158);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(63, 21);
            this.label53.TabIndex = 67;
            this.label53.Text = "Total Price:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fwdcontotalprice
            // 
            this.fwdcontotalprice.BackColor = System.Drawing.SystemColors.Control;
            this.fwdcontotalprice.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.fwdcontotalprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fwdcontotalprice.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.fwdcontotalprice.FormatString = "C2";
            this.fwdcontotalprice.Location = new System.Drawing.Point(346, 160);
            this.fwdcontotalprice.Name = "fwdcontotalprice";
            this.fwdcontotalprice.Size = new System.Drawing.Size(94, 18);
            this.fwdcontotalprice.TabIndex = 66;
            this.fwdcontotalprice.TabStop = false;
            this.fwdcontotalprice.Text = "$0.00";
            this.fwdcontotalprice.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
            this.fwdcontotalprice.Value = ((object)(0D));
            this.fwdcontotalprice.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(12, 71);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(136, 21);
            this.label52.TabIndex = 65;
            this.label52.Text = "Elevator";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fwdconelevator
            // 
            this.fwdconelevator.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            fwdconelevator_DesignTimeLayout.LayoutString = resources.GetString("fwdconelevator_DesignTimeLayout.LayoutString");
            this.fwdconelevator.DesignTimeLayout = fwdconelevator_DesignTimeLayout;
            this.fwdconelevator.Location = new System.Drawing.Point(152, 69);
            this.fwdconelevator.Name = "fwdconelevator";
            this.fwdconelevator.SelectedIndex = -1;
            this.fwdconelevator.SelectedItem = null;
            this.fwdconelevator.Size = new System.Drawing.Size(98, 20);
            this.fwdconelevator.TabIndex = 3;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(10, 147);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(136, 21);
            this.label51.TabIndex = 63;
            this.label51.Text = "Price/Bushel";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fwdconpriceperbushel
            // 
            this.fwdconpriceperbushel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fwdconpriceperbushel.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.fwdconpriceperbushel.FormatString = "C2";
            this.fwdconpriceperbushel.Location = new System.Drawing.Point(152, 147);
            this.fwdconpriceperbushel.Name = "fwdconpriceperbushel";
            this.fwdconpriceperbushel.Size = new System.Drawing.Size(73, 20);
            this.fwdconpriceperbushel.TabIndex = 6;
            this.fwdconpriceperbushel.Text = "$0.00";
            this.fwdconpriceperbushel.Value = ((object)(0D));
            this.fwdconpriceperbushel.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.fwdconpriceperbushel.TextChanged += new System.EventHandler(this.fwdconprice_TextChanged);
            this.fwdconpriceperbushel.Click += new System.EventHandler(this.fwdconprice_Click);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(17, 170);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(129, 20);
            this.label50.TabIndex = 61;
            this.label50.Text = "Total Bushels";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fwdconbushels
            // 
            this.fwdconbushels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fwdconbushels.FormatString = "N2";
            this.fwdconbushels.Location = new System.Drawing.Point(152, 171);
            this.fwdconbushels.Name = "fwdconbushels";
            this.fwdconbushels.Size = new System.Drawing.Size(73, 20);
            this.fwdconbushels.TabIndex = 7;
            this.fwdconbushels.Text = "0.00";
            this.fwdconbushels.Value = ((object)(0D));
            this.fwdconbushels.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.fwdconbushels.TextChanged += new System.EventHandler(this.fwdconbushels_TextChanged);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(12, 199);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(136, 21);
            this.label49.TabIndex = 59;
            this.label49.Text = "Delivery Date";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fwdcondeliverdate
            // 
            this.fwdcondeliverdate.IsNullDate = true;
            this.fwdcondeliverdate.Location = new System.Drawing.Point(152, 199);
            this.fwdcondeliverdate.Name = "fwdcondeliverdate";
            this.fwdcondeliverdate.Nullable = true;
            this.fwdcondeliverdate.NullButtonText = "Clear";
            this.fwdcondeliverdate.ShowNullButton = true;
            this.fwdcondeliverdate.Size = new System.Drawing.Size(87, 20);
            this.fwdcondeliverdate.TabIndex = 8;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(12, 120);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(136, 21);
            this.label48.TabIndex = 57;
            this.label48.Text = "Crop";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fwdconcrop
            // 
            this.fwdconcrop.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            fwdconcrop_DesignTimeLayout.LayoutString = resources.GetString("fwdconcrop_DesignTimeLayout.LayoutString");
            this.fwdconcrop.DesignTimeLayout = fwdconcrop_DesignTimeLayout;
            this.fwdconcrop.Location = new System.Drawing.Point(152, 121);
            this.fwdconcrop.Name = "fwdconcrop";
            this.fwdconcrop.SelectedIndex = -1;
            this.fwdconcrop.SelectedItem = null;
            this.fwdconcrop.Size = new System.Drawing.Size(98, 20);
            this.fwdconcrop.TabIndex = 5;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(7, 97);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(139, 16);
            this.label47.TabIndex = 55;
            this.label47.Text = "Contract ID";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fwdconid
            // 
            this.fwdconid.Location = new System.Drawing.Point(152, 95);
            this.fwdconid.Name = "fwdconid";
            this.fwdconid.Size = new System.Drawing.Size(95, 20);
            this.fwdconid.TabIndex = 4;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(7, 44);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(139, 16);
            this.label46.TabIndex = 53;
            this.label46.Text = "Contract Representative";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fwdconrep
            // 
            this.fwdconrep.Location = new System.Drawing.Point(152, 43);
            this.fwdconrep.Name = "fwdconrep";
            this.fwdconrep.Size = new System.Drawing.Size(121, 20);
            this.fwdconrep.TabIndex = 2;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(12, 16);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(136, 21);
            this.label45.TabIndex = 51;
            this.label45.Text = "Contract Date";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fwdcondate
            // 
            this.fwdcondate.IsNullDate = true;
            this.fwdcondate.Location = new System.Drawing.Point(152, 17);
            this.fwdcondate.Name = "fwdcondate";
            this.fwdcondate.Nullable = true;
            this.fwdcondate.NullButtonText = "Clear";
            this.fwdcondate.ShowNullButton = true;
            this.fwdcondate.Size = new System.Drawing.Size(87, 20);
            this.fwdcondate.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(398, 19);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(88, 13);
            this.label44.TabIndex = 30;
            this.label44.Text = "Forward Contract";
            this.label44.Visible = false;
            // 
            // fwdconinfo
            // 
            this.fwdconinfo.CardWidth = 306;
            this.fwdconinfo.Location = new System.Drawing.Point(345, 559);
            this.fwdconinfo.Name = "fwdconinfo";
            this.fwdconinfo.Size = new System.Drawing.Size(334, 62);
            this.fwdconinfo.TabIndex = 48;
            this.fwdconinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.fwdconinfo.Visible = false;
            // 
            // origacctnum
            // 
            this.origacctnum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.origacctnum.Location = new System.Drawing.Point(296, 3);
            this.origacctnum.Name = "origacctnum";
            this.origacctnum.Size = new System.Drawing.Size(85, 20);
            this.origacctnum.TabIndex = 49;
            this.origacctnum.Visible = false;
            // 
            // machinedetailbtn
            // 
            this.machinedetailbtn.Location = new System.Drawing.Point(395, 85);
            this.machinedetailbtn.Name = "machinedetailbtn";
            this.machinedetailbtn.Size = new System.Drawing.Size(90, 26);
            this.machinedetailbtn.TabIndex = 50;
            this.machinedetailbtn.Text = "&Machinery Detail";
            this.machinedetailbtn.Visible = false;
            this.machinedetailbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.machinedetailbtn.Click += new System.EventHandler(this.machinedetailbtn_Click);
            // 
            // machinerybox
            // 
            this.machinerybox.Controls.Add(this.label64);
            this.machinerybox.Controls.Add(this.macqty);
            this.machinerybox.Controls.Add(this.label57);
            this.machinerybox.Controls.Add(this.label58);
            this.machinerybox.Controls.Add(this.label59);
            this.machinerybox.Controls.Add(this.label60);
            this.machinerybox.Controls.Add(this.label61);
            this.machinerybox.Controls.Add(this.label62);
            this.machinerybox.Controls.Add(this.label63);
            this.machinerybox.Controls.Add(this.machinename);
            this.machinerybox.Controls.Add(this.macmodelnum);
            this.machinerybox.Controls.Add(this.macpurchdate);
            this.machinerybox.Controls.Add(this.macfairmktval);
            this.machinerybox.Controls.Add(this.maclocation);
            this.machinerybox.Controls.Add(this.macserialnum);
            this.machinerybox.Controls.Add(this.macpurchprice);
            this.machinerybox.Controls.Add(this.depbox);
            this.machinerybox.Controls.Add(this.machinerylabel);
            this.machinerybox.Location = new System.Drawing.Point(661, 82);
            this.machinerybox.Name = "machinerybox";
            this.machinerybox.Size = new System.Drawing.Size(492, 230);
            this.machinerybox.TabIndex = 60;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(9, 76);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(122, 16);
            this.label64.TabIndex = 103;
            this.label64.Text = "Qty:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // macqty
            // 
            this.macqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macqty.FormatString = "N0";
            this.macqty.Location = new System.Drawing.Point(137, 76);
            this.macqty.Name = "macqty";
            this.macqty.Size = new System.Drawing.Size(25, 20);
            this.macqty.TabIndex = 3;
            this.macqty.Text = "1";
            this.macqty.Value = ((object)(1D));
            this.macqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(37, 207);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(93, 13);
            this.label57.TabIndex = 101;
            this.label57.Text = "Fair Market Value:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(79, 181);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(51, 13);
            this.label58.TabIndex = 100;
            this.label58.Text = "Location:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(52, 154);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(79, 13);
            this.label59.TabIndex = 99;
            this.label59.Text = "Model Number:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(55, 130);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(76, 13);
            this.label60.TabIndex = 96;
            this.label60.Text = "Serial Number:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(48, 103);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(82, 13);
            this.label61.TabIndex = 98;
            this.label61.Text = "Purchase Price:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(49, 54);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(81, 13);
            this.label62.TabIndex = 97;
            this.label62.Text = "Purchase Date:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(49, 27);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(82, 13);
            this.label63.TabIndex = 95;
            this.label63.Text = "Machine Name:";
            // 
            // machinename
            // 
            this.machinename.Location = new System.Drawing.Point(137, 24);
            this.machinename.Name = "machinename";
            this.machinename.Size = new System.Drawing.Size(95, 20);
            this.machinename.TabIndex = 1;
            this.machinename.TextChanged += new System.EventHandler(this.machinename_TextChanged);
            // 
            // macmodelnum
            // 
            this.macmodelnum.Location = new System.Drawing.Point(137, 151);
            this.macmodelnum.Name = "macmodelnum";
            this.macmodelnum.Size = new System.Drawing.Size(95, 20);
            this.macmodelnum.TabIndex = 6;
            // 
            // macpurchdate
            // 
            this.macpurchdate.Location = new System.Drawing.Point(137, 50);
            this.macpurchdate.Name = "macpurchdate";
            this.macpurchdate.Nullable = true;
            this.macpurchdate.Size = new System.Drawing.Size(87, 20);
            this.macpurchdate.TabIndex = 2;
            this.macpurchdate.Value = new System.DateTime(1, 2, 1, 0, 0, 0, 0);
            this.macpurchdate.ValueChanged += new System.EventHandler(this.macpurchdate_ValueChanged);
            // 
            // macfairmktval
            // 
            this.macfairmktval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macfairmktval.FormatString = "C2";
            this.macfairmktval.Location = new System.Drawing.Point(137, 204);
            this.macfairmktval.Name = "macfairmktval";
            this.macfairmktval.Size = new System.Drawing.Size(73, 20);
            this.macfairmktval.TabIndex = 8;
            this.macfairmktval.Text = "$0.00";
            this.macfairmktval.Value = ((object)(0D));
            this.macfairmktval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.macfairmktval.Click += new System.EventHandler(this.fairmktval_Click);
            // 
            // maclocation
            // 
            this.maclocation.Location = new System.Drawing.Point(137, 178);
            this.maclocation.Name = "maclocation";
            this.maclocation.Size = new System.Drawing.Size(95, 20);
            this.maclocation.TabIndex = 7;
            // 
            // macserialnum
            // 
            this.macserialnum.Location = new System.Drawing.Point(137, 127);
            this.macserialnum.Name = "macserialnum";
            this.macserialnum.Size = new System.Drawing.Size(95, 20);
            this.macserialnum.TabIndex = 5;
            // 
            // macpurchprice
            // 
            this.macpurchprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macpurchprice.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.macpurchprice.FormatString = "C2";
            this.macpurchprice.Location = new System.Drawing.Point(137, 100);
            this.macpurchprice.Name = "macpurchprice";
            this.macpurchprice.Size = new System.Drawing.Size(73, 20);
            this.macpurchprice.TabIndex = 4;
            this.macpurchprice.Text = "$0.00";
            this.macpurchprice.Value = ((object)(0D));
            this.macpurchprice.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.macpurchprice.ValueChanged += new System.EventHandler(this.macpurchprice_ValueChanged);
            this.macpurchprice.Click += new System.EventHandler(this.macpurchprice_Click);
            // 
            // depbox
            // 
            this.depbox.Controls.Add(this.label55);
            this.depbox.Controls.Add(this.macbookvalue);
            this.depbox.Controls.Add(this.macaccdeprec);
            this.depbox.Controls.Add(this.label56);
            this.depbox.Controls.Add(this.macdepval7);
            this.depbox.Controls.Add(this.macdepval6);
            this.depbox.Controls.Add(this.macdepval5);
            this.depbox.Controls.Add(this.macdepval4);
            this.depbox.Controls.Add(this.macdepval3);
            this.depbox.Controls.Add(this.macdepval2);
            this.depbox.Controls.Add(this.macdepval1);
            this.depbox.Controls.Add(this.depyr7);
            this.depbox.Controls.Add(this.depyr6);
            this.depbox.Controls.Add(this.depyr5);
            this.depbox.Controls.Add(this.depyr1);
            this.depbox.Controls.Add(this.depyr4);
            this.depbox.Controls.Add(this.depyr2);
            this.depbox.Controls.Add(this.depyr3);
            this.depbox.Location = new System.Drawing.Point(298, 8);
            this.depbox.Name = "depbox";
            this.depbox.Size = new System.Drawing.Size(160, 219);
            this.depbox.TabIndex = 74;
            this.depbox.Text = "Depreciation by Year";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(3, 189);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(73, 28);
            this.label55.TabIndex = 90;
            this.label55.Text = "Depreciated/Book Value:";
            // 
            // macbookvalue
            // 
            this.macbookvalue.CausesValidation = false;
            this.macbookvalue.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macbookvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macbookvalue.FormatString = "C2";
            this.macbookvalue.Location = new System.Drawing.Point(75, 194);
            this.macbookvalue.Name = "macbookvalue";
            this.macbookvalue.ReadOnly = true;
            this.macbookvalue.Size = new System.Drawing.Size(73, 20);
            this.macbookvalue.TabIndex = 89;
            this.macbookvalue.TabStop = false;
            this.macbookvalue.Text = "$0.00";
            this.macbookvalue.Value = ((object)(0D));
            this.macbookvalue.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // macaccdeprec
            // 
            this.macaccdeprec.CausesValidation = false;
            this.macaccdeprec.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macaccdeprec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macaccdeprec.FormatString = "C2";
            this.macaccdeprec.Location = new System.Drawing.Point(75, 165);
            this.macaccdeprec.Name = "macaccdeprec";
            this.macaccdeprec.ReadOnly = true;
            this.macaccdeprec.Size = new System.Drawing.Size(73, 20);
            this.macaccdeprec.TabIndex = 84;
            this.macaccdeprec.TabStop = false;
            this.macaccdeprec.Text = "$0.00";
            this.macaccdeprec.Value = ((object)(0D));
            this.macaccdeprec.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(3, 160);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(69, 28);
            this.label56.TabIndex = 83;
            this.label56.Text = "Accumulated Depreciation:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // macdepval7
            // 
            this.macdepval7.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macdepval7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macdepval7.FormatString = "C2";
            this.macdepval7.Location = new System.Drawing.Point(76, 140);
            this.macdepval7.Name = "macdepval7";
            this.macdepval7.Size = new System.Drawing.Size(73, 20);
            this.macdepval7.TabIndex = 15;
            this.macdepval7.Text = "$0.00";
            this.macdepval7.Value = ((object)(0D));
            this.macdepval7.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // macdepval6
            // 
            this.macdepval6.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macdepval6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macdepval6.FormatString = "C2";
            this.macdepval6.Location = new System.Drawing.Point(76, 119);
            this.macdepval6.Name = "macdepval6";
            this.macdepval6.Size = new System.Drawing.Size(73, 20);
            this.macdepval6.TabIndex = 14;
            this.macdepval6.Text = "$0.00";
            this.macdepval6.Value = ((object)(0D));
            this.macdepval6.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // macdepval5
            // 
            this.macdepval5.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macdepval5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macdepval5.FormatString = "C2";
            this.macdepval5.Location = new System.Drawing.Point(76, 98);
            this.macdepval5.Name = "macdepval5";
            this.macdepval5.Size = new System.Drawing.Size(73, 20);
            this.macdepval5.TabIndex = 13;
            this.macdepval5.Text = "$0.00";
            this.macdepval5.Value = ((object)(0D));
            this.macdepval5.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // macdepval4
            // 
            this.macdepval4.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macdepval4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macdepval4.FormatString = "C2";
            this.macdepval4.Location = new System.Drawing.Point(76, 77);
            this.macdepval4.Name = "macdepval4";
            this.macdepval4.Size = new System.Drawing.Size(73, 20);
            this.macdepval4.TabIndex = 12;
            this.macdepval4.Text = "$0.00";
            this.macdepval4.Value = ((object)(0D));
            this.macdepval4.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // macdepval3
            // 
            this.macdepval3.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macdepval3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macdepval3.FormatString = "C2";
            this.macdepval3.Location = new System.Drawing.Point(76, 56);
            this.macdepval3.Name = "macdepval3";
            this.macdepval3.Size = new System.Drawing.Size(73, 20);
            this.macdepval3.TabIndex = 11;
            this.macdepval3.Text = "$0.00";
            this.macdepval3.Value = ((object)(0D));
            this.macdepval3.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // macdepval2
            // 
            this.macdepval2.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macdepval2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macdepval2.FormatString = "C2";
            this.macdepval2.Location = new System.Drawing.Point(76, 35);
            this.macdepval2.Name = "macdepval2";
            this.macdepval2.Size = new System.Drawing.Size(73, 20);
            this.macdepval2.TabIndex = 10;
            this.macdepval2.Text = "$0.00";
            this.macdepval2.Value = ((object)(0D));
            this.macdepval2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // macdepval1
            // 
            this.macdepval1.EditMode = Janus.Windows.GridEX.NumericEditMode.Validate;
            this.macdepval1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.macdepval1.FormatString = "C2";
            this.macdepval1.Location = new System.Drawing.Point(76, 14);
            this.macdepval1.Name = "macdepval1";
            this.macdepval1.Size = new System.Drawing.Size(73, 20);
            this.macdepval1.TabIndex = 9;
            this.macdepval1.Text = "$0.00";
            this.macdepval1.Value = ((object)(0D));
            this.macdepval1.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // depyr7
            // 
            this.depyr7.CustomFormat = "yyyy";
            this.depyr7.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.depyr7.Location = new System.Drawing.Point(17, 140);
            this.depyr7.Name = "depyr7";
            this.depyr7.Size = new System.Drawing.Size(52, 20);
            this.depyr7.TabIndex = 74;
            this.depyr7.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
            // 
            // depyr6
            // 
            this.depyr6.CustomFormat = "yyyy";
            this.depyr6.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.depyr6.Location = new System.Drawing.Point(17, 119);
            this.depyr6.Name = "depyr6";
            this.depyr6.Size = new System.Drawing.Size(52, 20);
            this.depyr6.TabIndex = 73;
            this.depyr6.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
            // 
            // depyr5
            // 
            this.depyr5.CustomFormat = "yyyy";
            this.depyr5.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.depyr5.Location = new System.Drawing.Point(17, 98);
            this.depyr5.Name = "depyr5";
            this.depyr5.Size = new System.Drawing.Size(52, 20);
            this.depyr5.TabIndex = 72;
            this.depyr5.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
            // 
            // depyr1
            // 
            this.depyr1.CustomFormat = "yyyy";
            this.depyr1.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.depyr1.Location = new System.Drawing.Point(17, 14);
            this.depyr1.Name = "depyr1";
            this.depyr1.Size = new System.Drawing.Size(52, 20);
            this.depyr1.TabIndex = 68;
            this.depyr1.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
            // 
            // depyr4
            // 
            this.depyr4.CustomFormat = "yyyy";
            this.depyr4.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.depyr4.Location = new System.Drawing.Point(17, 77);
            this.depyr4.Name = "depyr4";
            this.depyr4.Size = new System.Drawing.Size(52, 20);
            this.depyr4.TabIndex = 71;
            this.depyr4.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
            // 
            // depyr2
            // 
            this.depyr2.CustomFormat = "yyyy";
            this.depyr2.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.depyr2.Location = new System.Drawing.Point(17, 34);
            this.depyr2.Name = "depyr2";
            this.depyr2.Size = new System.Drawing.Size(52, 20);
            this.depyr2.TabIndex = 69;
            this.depyr2.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
            // 
            // depyr3
            // 
            this.depyr3.CustomFormat = "yyyy";
            this.depyr3.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.depyr3.Location = new System.Drawing.Point(17, 56);
            this.depyr3.Name = "depyr3";
            this.depyr3.Size = new System.Drawing.Size(52, 20);
            this.depyr3.TabIndex = 70;
            this.depyr3.Value = new System.DateTime(2008, 4, 23, 0, 0, 0, 0);
            // 
            // machinerylabel
            // 
            this.machinerylabel.AutoSize = true;
            this.machinerylabel.Location = new System.Drawing.Point(6, 14);
            this.machinerylabel.Name = "machinerylabel";
            this.machinerylabel.Size = new System.Drawing.Size(56, 13);
            this.machinerylabel.TabIndex = 28;
            this.machinerylabel.Text = "Machinery";
            this.machinerylabel.Visible = false;
            // 
            // macdepinfo
            // 
            this.macdepinfo.CardWidth = 306;
            this.macdepinfo.Location = new System.Drawing.Point(685, 559);
            this.macdepinfo.Name = "macdepinfo";
            this.macdepinfo.Size = new System.Drawing.Size(334, 62);
            this.macdepinfo.TabIndex = 61;
            this.macdepinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.macdepinfo.Visible = false;
            // 
            // coopacctlist
            // 
            coopacctlist_DesignTimeLayout.LayoutString = resources.GetString("coopacctlist_DesignTimeLayout.LayoutString");
            this.coopacctlist.DesignTimeLayout = coopacctlist_DesignTimeLayout;
            this.coopacctlist.Location = new System.Drawing.Point(339, 98);
            this.coopacctlist.Name = "coopacctlist";
            this.coopacctlist.SelectedIndex = -1;
            this.coopacctlist.SelectedItem = null;
            this.coopacctlist.Size = new System.Drawing.Size(149, 20);
            this.coopacctlist.TabIndex = 62;
            this.coopacctlist.Visible = false;
            // 
            // coopacctlbl
            // 
            this.coopacctlbl.AutoSize = true;
            this.coopacctlbl.Location = new System.Drawing.Point(277, 98);
            this.coopacctlbl.Name = "coopacctlbl";
            this.coopacctlbl.Size = new System.Drawing.Size(62, 13);
            this.coopacctlbl.TabIndex = 63;
            this.coopacctlbl.Text = "Co-Op Acct";
            this.coopacctlbl.Visible = false;
            // 
            // fid
            // 
            this.fid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.fid.Location = new System.Drawing.Point(346, 95);
            this.fid.Name = "fid";
            this.fid.Size = new System.Drawing.Size(85, 20);
            this.fid.TabIndex = 65;
            this.fid.Visible = false;
            this.fid.TextChanged += new System.EventHandler(this.fid_TextChanged);
            // 
            // bankname
            // 
            this.bankname.CharacterCasing = CharacterCasing.Upper;
            this.bankname.Location = new System.Drawing.Point(110, 95);
            this.bankname.MaxLength = 30;
            this.bankname.Name = "bankname";
            this.bankname.ReadOnly = true;
            this.bankname.Size = new System.Drawing.Size(183, 20);
            this.bankname.TabIndex = 66;
            this.bankname.TextChanged += new System.EventHandler(this.bankname_TextChanged);
            this.bankname.Click += new System.EventHandler(this.bankname_Click);
            // 
            // deletebank
            // 
            this.deletebank.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.deletebank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.deletebank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deletebank.Image = ((System.Drawing.Image)(global::selmero.Properties.Resources.deleteicon));
            this.deletebank.Location = new System.Drawing.Point(293, 97);
            this.deletebank.Name = "deletebank";
            this.deletebank.Size = new System.Drawing.Size(16, 16);
            this.deletebank.TabIndex = 67;
            this.deletebank.TabStop = false;
            this.deletebank.Click += new System.EventHandler(this.deletebank_Click);
            // 
            // COAacct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1439, 681);
            this.Controls.Add(this.deletebank);
            this.Controls.Add(this.bankname);
            this.Controls.Add(this.fid);
            this.Controls.Add(this.fwdcontractbox);
            this.Controls.Add(this.macdepinfo);
            this.Controls.Add(this.machinerybox);
            this.Controls.Add(this.machinedetailbtn);
            this.Controls.Add(this.origacctnum);
            this.Controls.Add(this.acctid);
            this.Controls.Add(this.groupid);
            this.Controls.Add(this.typeid);
            this.Controls.Add(this.acctnum);
            this.Controls.Add(this.acctnum_old2);
            this.Controls.Add(this.inventoryacctlist);
            this.Controls.Add(this.inventoryacctlbl);
            this.Controls.Add(this.liabilitybox);
            this.Controls.Add(this.acctgrouplist);
            this.Controls.Add(this.acctgrouplabel);
            this.Controls.Add(this.assetbox);
            this.Controls.Add(this.bankaddbtn);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.payrollbox);
            this.Controls.Add(this.equitybox);
            this.Controls.Add(this.incexpbox);
            this.Controls.Add(this.banklabel);
            this.Controls.Add(this.accttermlabel);
            this.Controls.Add(this.acctterm);
            this.Controls.Add(this.accttype);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.acctname);
            this.Controls.Add(this.acctnum_old);
            this.Controls.Add(this.acctinfo);
            this.Controls.Add(this.fwdconinfo);
            this.Controls.Add(this.coopacctlist);
            this.Controls.Add(this.coopacctlbl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COAacct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "COAacct";
            this.Load += new System.EventHandler(this.COAacct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.accttype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acctinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incexpbox)).EndInit();
            this.incexpbox.ResumeLayout(false);
            this.incexpbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedFlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acctterm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equitybox)).EndInit();
            this.equitybox.ResumeLayout(false);
            this.equitybox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payrollbox)).EndInit();
            this.payrollbox.ResumeLayout(false);
            this.payrollbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medacctlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prstateofres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.assetbox)).EndInit();
            this.assetbox.ResumeLayout(false);
            this.assetbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrouplist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liabilitybox)).EndInit();
            this.liabilitybox.ResumeLayout(false);
            this.liabilitybox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.liab_payinterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryacctlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwdcontractbox)).EndInit();
            this.fwdcontractbox.ResumeLayout(false);
            this.fwdcontractbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwdconelevator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwdconcrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwdconinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.machinerybox)).EndInit();
            this.machinerybox.ResumeLayout(false);
            this.machinerybox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depbox)).EndInit();
            this.depbox.ResumeLayout(false);
            this.depbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.macdepinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coopacctlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
