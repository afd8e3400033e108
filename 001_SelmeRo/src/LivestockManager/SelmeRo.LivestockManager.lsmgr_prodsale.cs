/*
 * A Windows Forms dialog that lays out fields for recording a livestock transaction. It has two
 * sets of transaction-type radio buttons, account pickers, quantity, share, price and weight
 * boxes, and current/change/balance totals. When the form loads, it fills the losslist drop-down
 * from pick-list rows whose ITEMTYPE is 5. Checking the Loss/Death button opens that drop-down,
 * and unchecking it closes it. Save and Cancel both hide the form and then dispose it.
 */
namespace selmero.LivestockManager
{
	using System;
	using System.Data.SqlClient;
	using System.Data.OleDb; 
	using System.Windows.Forms;
	using System.Drawing;
	using System.Data;
	using Janus.Windows.GridEX.EditControls;
	using Microsoft.Win32.SafeHandles ;
	using System.Runtime.ConstrainedExecution ;

	public class lsmgr_prodsale : System.Windows.Forms.Form
	{
		/// <summary>
		/// Group box that holds most of the detail inputs and the hidden id, date and grid
		/// controls.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox detail1_lvstkbox;
		private Janus.Windows.GridEX.EditControls.EditBox lvstk_previd;
		/// <summary>
		/// Hidden group of seven radio buttons whose Tag values run from "1" to "7".
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox lvstk_trantypebox;
		private Janus.Windows.GridEX.EditControls.EditBox lvstk_trantype;
		private Janus.Windows.EditControls.UIRadioButton lvstk_adjmktvalrb;
		private Janus.Windows.EditControls.UIRadioButton lvstk_adjrb;
		private Janus.Windows.EditControls.UIRadioButton lvstk_butcheredrb;
		private Janus.Windows.EditControls.UIRadioButton lvstk_lossrb;
		private Janus.Windows.EditControls.UIRadioButton lvstk_tranoutrb;
		private Janus.Windows.EditControls.UIRadioButton lvstk_traninrb;
		private Janus.Windows.EditControls.UIRadioButton lvstk_prodrb;
		private Janus.Windows.EditControls.UIGroupBox lvstk_dressedbox;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_wtperhead2;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_dressedweight;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_priceperlb2;
		private System.Windows.Forms.Label label173;
		private System.Windows.Forms.Label label174;
		private System.Windows.Forms.Label label178;
		private Janus.Windows.GridEX.EditControls.EditBox lvstk_date;
		private Janus.Windows.GridEX.EditControls.EditBox lvstk_acctid ;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_priceperhead;
		private Janus.Windows.GridEX.EditControls.EditBox lvstk_id;
		private Janus.Windows.GridEX.EditControls.EditBox lvstk_detailid;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_sharepct;
		private System.Windows.Forms.Label label179;
		private System.Windows.Forms.Label label180;
		private System.Windows.Forms.Label label175;
		private System.Windows.Forms.Label label176;
		private System.Windows.Forms.Label label177;
		private System.Windows.Forms.Label label172;
		private System.Windows.Forms.Label label171;
		private System.Windows.Forms.Label label170;
		private System.Windows.Forms.Label label169;
		private System.Windows.Forms.Label label168;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_priceperlb1;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_wtperhead1;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_totalweight;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_total;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_yourshare;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_qty;
		private System.Windows.Forms.Label lvstk_addsub;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_balmktval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_chgmktval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_curmktval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_balshareqty;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_chgshareqty;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_curshareqty;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_balqty;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_chgqty;
		private Janus.Windows.GridEX.EditControls.NumericEditBox lvstk_curqty;
		private System.Windows.Forms.Label label162;
		private System.Windows.Forms.Label label163;
		private System.Windows.Forms.Label label164;
		private System.Windows.Forms.Label label165;
		private System.Windows.Forms.Label label166;
		private System.Windows.Forms.Label label167;
		private Janus.Windows.EditControls.UIButton lvstk_cancelbtn;
		private Janus.Windows.EditControls.UIButton lvstk_savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox lvstk_ticket;
		private System.Windows.Forms.Label lvstk_ticketlbl;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo lvstk_acct;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo lvstk_acctlist;
		private Janus.Windows.GridEX.EditControls.EditBox lvstk_memo;
		private System.Windows.Forms.Label label160;
		private System.Windows.Forms.Label label158;
		/// <summary>
		/// Both grids start hidden and are never shown by the code in this class.
		/// </summary>
		private Janus.Windows.GridEX.GridEX lvstkinfo2;
		private Janus.Windows.GridEX.GridEX lvstkinfo;
		private System.Windows.Forms.Label lvstkacctlabel;
		private Janus.Windows.EditControls.UIGroupBox lvstk_incdecbox;
		private Janus.Windows.EditControls.UIRadioButton lvstk_decrb;
		private Janus.Windows.EditControls.UIRadioButton lvstk_incrb;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private EditBox editBox1;
        private Janus.Windows.EditControls.UIRadioButton butcherrb;
        private Janus.Windows.EditControls.UIRadioButton lossrb;
        private Janus.Windows.EditControls.UIRadioButton purchaserb;
        private Janus.Windows.EditControls.UIRadioButton salerb;
        /// <summary>
        /// Loss drop-down; it is bound in filllosslist, so it stays empty until the Load event has
        /// run.
        /// </summary>
        private MultiColumnCombo losslist;
        /// <summary>
        /// Hidden edit boxes inside the transaction-type group; this class neither reads nor writes
        /// them.
        /// </summary>
        private EditBox seqlist;
        private EditBox recid;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent creates every control and wires the Load, Click and CheckedChanged
		/// handlers, so it must run before the form is shown.
		/// </summary>
		public lsmgr_prodsale()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call; on the finalizer path, managed
			// components are left alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base cleanup runs on both paths, whatever the value of disposing.
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout losslist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_prodsale));
            Janus.Windows.GridEX.GridEXLayout lvstk_acct_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout lvstk_acctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.detail1_lvstkbox = new Janus.Windows.EditControls.UIGroupBox();
            this.lvstk_previd = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvstk_trantypebox = new Janus.Windows.EditControls.UIGroupBox();
            this.lvstk_trantype = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvstk_adjmktvalrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_adjrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_butcheredrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_lossrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_tranoutrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_traninrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_prodrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_dressedbox = new Janus.Windows.EditControls.UIGroupBox();
            this.lvstk_wtperhead2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_dressedweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_priceperlb2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label173 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.lvstk_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvstk_acctid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvstk_priceperhead = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_id = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvstk_detailid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvstk_sharepct = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label179 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.lvstk_priceperlb1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_wtperhead1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_totalweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_total = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_yourshare = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_qty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_addsub = new System.Windows.Forms.Label();
            this.lvstk_balmktval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_chgmktval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_curmktval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_balshareqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_chgshareqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_curshareqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_balqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_chgqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lvstk_curqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label162 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.lvstk_ticket = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lvstk_ticketlbl = new System.Windows.Forms.Label();
            this.lvstk_acct = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.lvstk_acctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.lvstk_memo = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label160 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.lvstkinfo2 = new Janus.Windows.GridEX.GridEX();
            this.lvstkinfo = new Janus.Windows.GridEX.GridEX();
            this.lvstkacctlabel = new System.Windows.Forms.Label();
            this.lvstk_incdecbox = new Janus.Windows.EditControls.UIGroupBox();
            this.lvstk_decrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_incrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lvstk_cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.lvstk_savebtn = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.losslist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.salerb = new Janus.Windows.EditControls.UIRadioButton();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.butcherrb = new Janus.Windows.EditControls.UIRadioButton();
            this.lossrb = new Janus.Windows.EditControls.UIRadioButton();
            this.purchaserb = new Janus.Windows.EditControls.UIRadioButton();
            this.seqlist = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.detail1_lvstkbox)).BeginInit();
            this.detail1_lvstkbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_trantypebox)).BeginInit();
            this.lvstk_trantypebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_dressedbox)).BeginInit();
            this.lvstk_dressedbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_acct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_acctlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvstkinfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvstkinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_incdecbox)).BeginInit();
            this.lvstk_incdecbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.losslist)).BeginInit();
            this.SuspendLayout();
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
            this.detail1_lvstkbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.Group;
            this.detail1_lvstkbox.Location = new System.Drawing.Point(3, 94);
            this.detail1_lvstkbox.Name = "detail1_lvstkbox";
            this.detail1_lvstkbox.Size = new System.Drawing.Size(617, 302);
            this.detail1_lvstkbox.TabIndex = 1;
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
            this.lvstk_trantypebox.Visible = false;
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
            // 
            // lvstk_adjrb
            // 
            this.lvstk_adjrb.Location = new System.Drawing.Point(13, 111);
            this.lvstk_adjrb.Name = "lvstk_adjrb";
            this.lvstk_adjrb.Size = new System.Drawing.Size(123, 15);
            this.lvstk_adjrb.TabIndex = 5;
            this.lvstk_adjrb.Tag = "6";
            this.lvstk_adjrb.Text = "Adjust Cost Value";
            // 
            // lvstk_butcheredrb
            // 
            this.lvstk_butcheredrb.Location = new System.Drawing.Point(13, 94);
            this.lvstk_butcheredrb.Name = "lvstk_butcheredrb";
            this.lvstk_butcheredrb.Size = new System.Drawing.Size(123, 15);
            this.lvstk_butcheredrb.TabIndex = 4;
            this.lvstk_butcheredrb.Tag = "5";
            this.lvstk_butcheredrb.Text = "Butchered";
            // 
            // lvstk_lossrb
            // 
            this.lvstk_lossrb.Location = new System.Drawing.Point(13, 77);
            this.lvstk_lossrb.Name = "lvstk_lossrb";
            this.lvstk_lossrb.Size = new System.Drawing.Size(123, 15);
            this.lvstk_lossrb.TabIndex = 3;
            this.lvstk_lossrb.Tag = "4";
            this.lvstk_lossrb.Text = "Loss/Death";
            // 
            // lvstk_tranoutrb
            // 
            this.lvstk_tranoutrb.Location = new System.Drawing.Point(13, 60);
            this.lvstk_tranoutrb.Name = "lvstk_tranoutrb";
            this.lvstk_tranoutrb.Size = new System.Drawing.Size(123, 15);
            this.lvstk_tranoutrb.TabIndex = 2;
            this.lvstk_tranoutrb.Tag = "3";
            this.lvstk_tranoutrb.Text = "Transfer Out";
            // 
            // lvstk_traninrb
            // 
            this.lvstk_traninrb.Location = new System.Drawing.Point(13, 43);
            this.lvstk_traninrb.Name = "lvstk_traninrb";
            this.lvstk_traninrb.Size = new System.Drawing.Size(123, 15);
            this.lvstk_traninrb.TabIndex = 1;
            this.lvstk_traninrb.Tag = "2";
            this.lvstk_traninrb.Text = "Transfer In";
            // 
            // lvstk_prodrb
            // 
            this.lvstk_prodrb.Location = new System.Drawing.Point(13, 26);
            this.lvstk_prodrb.Name = "lvstk_prodrb";
            this.lvstk_prodrb.Size = new System.Drawing.Size(123, 15);
            this.lvstk_prodrb.TabIndex = 0;
            this.lvstk_prodrb.Tag = "1";
            this.lvstk_prodrb.Text = "Production";
            // 
            // lvstk_dressedbox
            // 
            this.lvstk_dressedbox.Controls.Add(this.lvstk_wtperhead2);
            this.lvstk_dressedbox.Controls.Add(this.lvstk_dressedweight);
            this.lvstk_dressedbox.Controls.Add(this.lvstk_priceperlb2);
            this.lvstk_dressedbox.Controls.Add(this.label173);
            this.lvstk_dressedbox.Controls.Add(this.label174);
            this.lvstk_dressedbox.Controls.Add(this.label178);
            this.lvstk_dressedbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.Group;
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
            this.lvstk_wtperhead2.Value = 0;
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
            this.lvstk_dressedweight.Value = 0;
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
            this.lvstk_priceperlb2.Value = 0;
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
            this.lvstk_priceperhead.Value = 0;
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
            this.lvstk_sharepct.Value = 0;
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
            this.lvstk_priceperlb1.Value = 0;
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
            this.lvstk_wtperhead1.Value = 0;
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
            this.lvstk_totalweight.Value = 0;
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
            this.lvstk_total.Value = 0;
            this.lvstk_total.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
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
            this.lvstk_yourshare.Value = 0;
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
            this.lvstk_qty.Value = 0;
            this.lvstk_qty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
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
            this.lvstk_balmktval.Value = 0;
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
            this.lvstk_chgmktval.Value = 0;
            this.lvstk_chgmktval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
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
            this.lvstk_curmktval.Value = 0;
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
            this.lvstk_balshareqty.Value = 0;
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
            this.lvstk_chgshareqty.Value = 0;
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
            this.lvstk_curshareqty.Value = 0;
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
            this.lvstk_balqty.Value = 0;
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
            this.lvstk_chgqty.Value = 0;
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
            this.lvstk_curqty.Value = 0;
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
            // 
            // lvstk_incdecbox
            // 
            this.lvstk_incdecbox.Controls.Add(this.lvstk_decrb);
            this.lvstk_incdecbox.Controls.Add(this.lvstk_incrb);
            this.lvstk_incdecbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.Group;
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
            // lvstk_cancelbtn
            // 
            this.lvstk_cancelbtn.Location = new System.Drawing.Point(462, 52);
            this.lvstk_cancelbtn.Name = "lvstk_cancelbtn";
            this.lvstk_cancelbtn.Size = new System.Drawing.Size(70, 24);
            this.lvstk_cancelbtn.TabIndex = 22;
            this.lvstk_cancelbtn.Text = "&Cancel";
            this.lvstk_cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.lvstk_cancelbtn.Click += new System.EventHandler(this.lvstk_cancelbtn_Click);
            // 
            // lvstk_savebtn
            // 
            this.lvstk_savebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvstk_savebtn.Location = new System.Drawing.Point(462, 20);
            this.lvstk_savebtn.Name = "lvstk_savebtn";
            this.lvstk_savebtn.Size = new System.Drawing.Size(70, 24);
            this.lvstk_savebtn.TabIndex = 21;
            this.lvstk_savebtn.Text = "&Save";
            this.lvstk_savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.lvstk_savebtn.Click += new System.EventHandler(this.lvstk_savebtn_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.seqlist);
            this.uiGroupBox1.Controls.Add(this.recid);
            this.uiGroupBox1.Controls.Add(this.losslist);
            this.uiGroupBox1.Controls.Add(this.salerb);
            this.uiGroupBox1.Controls.Add(this.editBox1);
            this.uiGroupBox1.Controls.Add(this.butcherrb);
            this.uiGroupBox1.Controls.Add(this.lossrb);
            this.uiGroupBox1.Controls.Add(this.purchaserb);
            this.uiGroupBox1.Location = new System.Drawing.Point(4, 5);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(451, 83);
            this.uiGroupBox1.TabIndex = 18;
            this.uiGroupBox1.Text = "Transaction Type";
            // 
            // losslist
            // 
            losslist_DesignTimeLayout.LayoutString = resources.GetString("losslist_DesignTimeLayout.LayoutString");
            this.losslist.DesignTimeLayout = losslist_DesignTimeLayout;
            this.losslist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.losslist.Location = new System.Drawing.Point(181, 49);
            this.losslist.Name = "losslist";
            this.losslist.SelectedIndex = -1;
            this.losslist.SelectedItem = null;
            this.losslist.Size = new System.Drawing.Size(124, 20);
            this.losslist.TabIndex = 73;
            // 
            // salerb
            // 
            this.salerb.Location = new System.Drawing.Point(13, 51);
            this.salerb.Name = "salerb";
            this.salerb.Size = new System.Drawing.Size(66, 15);
            this.salerb.TabIndex = 72;
            this.salerb.Tag = "1";
            this.salerb.Text = "Sale";
            // 
            // editBox1
            // 
            this.editBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.editBox1.Location = new System.Drawing.Point(203, 19);
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new System.Drawing.Size(43, 20);
            this.editBox1.TabIndex = 71;
            this.editBox1.TabStop = false;
            this.editBox1.Visible = false;
            // 
            // butcherrb
            // 
            this.butcherrb.Location = new System.Drawing.Point(96, 26);
            this.butcherrb.Name = "butcherrb";
            this.butcherrb.Size = new System.Drawing.Size(78, 15);
            this.butcherrb.TabIndex = 4;
            this.butcherrb.Tag = "5";
            this.butcherrb.Text = "Butchered";
            // 
            // lossrb
            // 
            this.lossrb.Location = new System.Drawing.Point(96, 51);
            this.lossrb.Name = "lossrb";
            this.lossrb.Size = new System.Drawing.Size(79, 15);
            this.lossrb.TabIndex = 3;
            this.lossrb.Tag = "4";
            this.lossrb.Text = "Loss/Death";
            this.lossrb.CheckedChanged += new System.EventHandler(this.lossrb_CheckedChanged);
            // 
            // purchaserb
            // 
            this.purchaserb.Location = new System.Drawing.Point(13, 26);
            this.purchaserb.Name = "purchaserb";
            this.purchaserb.Size = new System.Drawing.Size(92, 15);
            this.purchaserb.TabIndex = 0;
            this.purchaserb.Tag = "1";
            this.purchaserb.Text = "Purchase";
            // 
            // seqlist
            // 
            this.seqlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.seqlist.Location = new System.Drawing.Point(325, 41);
            this.seqlist.Name = "seqlist";
            this.seqlist.Size = new System.Drawing.Size(112, 20);
            this.seqlist.TabIndex = 253;
            this.seqlist.Visible = false;
            // 
            // recid
            // 
            this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.recid.Location = new System.Drawing.Point(325, 19);
            this.recid.Name = "recid";
            this.recid.Size = new System.Drawing.Size(112, 20);
            this.recid.TabIndex = 252;
            this.recid.Visible = false;
            // 
            // lsmgr_prodsale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 404);
            this.Controls.Add(this.lvstk_cancelbtn);
            this.Controls.Add(this.lvstk_savebtn);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.detail1_lvstkbox);
            this.Name = "lsmgr_prodsale";
            this.Text = "Production/Sale";
            this.Load += new System.EventHandler(this.lsmgr_prodsale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.detail1_lvstkbox)).EndInit();
            this.detail1_lvstkbox.ResumeLayout(false);
            this.detail1_lvstkbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_trantypebox)).EndInit();
            this.lvstk_trantypebox.ResumeLayout(false);
            this.lvstk_trantypebox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_dressedbox)).EndInit();
            this.lvstk_dressedbox.ResumeLayout(false);
            this.lvstk_dressedbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_acct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_acctlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvstkinfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvstkinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvstk_incdecbox)).EndInit();
            this.lvstk_incdecbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.losslist)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Load fires once, before the form is first shown, so losslist already has its rows before
        /// the user can check lossrb.
        /// </summary>
        private void lsmgr_prodsale_Load(object sender, EventArgs e)
        {
            filllosslist();
        }

        /// <summary>
        /// Fills losslist from LSMGR_PICKLIST in the selmero database. The rows are copied into a
        /// DataSet, so the connection can be closed before the list is used.
        /// </summary>
        public void filllosslist()
        {
            System.Data.DataSet ds;
            string tablename2 = "";
            string myselect = "";
            // The drop-down's structure and columns are cleared first, so calling this method
            // again rebuilds the two columns instead of adding duplicates.
            losslist.DropDownList.ClearStructure();
            losslist.DropDownList.Columns.Clear();
            losslist.DropDownList.ColumnHeaders =
                 Janus.Windows.GridEX.InheritableBoolean.True;
            losslist.DropDownList.ColumnAutoResize = true;
            // DiscardHeader sizes each column by its cell contents and ignores the header text.
            losslist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DiscardHeader;
            dbutil dutil = new dbutil();

          
               // The connection string comes from dbutil for "selmero"; the meaning of the false
               // argument lies inside dbutil.
               OleDbConnection conn1 =
                     new OleDbConnection(dutil.getconnectionstring("selmero", false));
                conn1.Open();
                OleDbCommand cmd2 = conn1.CreateCommand();
                OleDbDataAdapter da2 = new OleDbDataAdapter();
                ds = new System.Data.DataSet();
                tablename2 = "LSMGR_PICKLIST";
                // Only rows with ITEMTYPE=5 are selected, and the table name is a fixed constant.
                // If no rows match, the list is empty.
                myselect = "select SEQUENCE,ITEMNAME from " + tablename2 + " WHERE ITEMTYPE=5";
                cmd2.CommandText = myselect;
                da2.SelectCommand = cmd2;
                // Fill copies the rows into a DataTable named LSMGR_PICKLIST, which is the name
                // DataMember uses below.
                da2.Fill(ds, tablename2);
                System.Data.DataTable dt2 = ds.Tables[tablename2];
                // Binding goes through the DataSet's view manager, and DataMember then picks the
                // table by name.
                losslist.DataSource = ds.DefaultViewManager;
                losslist.DataMember = tablename2;
                losslist.DisplayMember = "ITEMNAME";
                // ValueMember is ITEMNAME, not SEQUENCE, so the selected value is the item's name.
                losslist.ValueMember = "ITEMNAME";
                losslist.DropDownList.Columns.Add("ITEMNAME", Janus.Windows.GridEX.ColumnType.Text);
                this.losslist.DropDownList.Columns["ITEMNAME"].Visible = true;
                losslist.DropDownList.Columns.Add(
                    "SEQUENCE",
                    Janus.Windows.GridEX.ColumnType.Text);
                // SEQUENCE is added as a column but kept hidden, so each row still carries it.
                this.losslist.DropDownList.Columns["SEQUENCE"].Visible = false;


               
                // The connection can close here because the DataSet already holds its own copy of
                // the rows.
                conn1.Close();
                // An index of -1 leaves nothing selected after binding.
                this.losslist.SelectedIndex = -1;
            
        }

        /// <summary>
        /// Dispose follows Hide, so this form instance cannot be shown again after Cancel.
        /// </summary>
        private void lvstk_cancelbtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Runs the same two steps as Cancel: hide the form, then dispose it.
        /// </summary>
        private void lvstk_savebtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// CheckedChanged fires both when lossrb becomes checked and when it is unchecked. Picking
        /// another button in the same group therefore closes the drop-down.
        /// </summary>
        private void lossrb_CheckedChanged(object sender, EventArgs e)
        {
            if (lossrb.Checked)
            {
                losslist.DroppedDown = true;
            }
            else
            {
                losslist.DroppedDown = false;
            }
        }
	}
}
