#pragma warning disable 1591

namespace selmero
{
    partial class transaction_addedit_detail
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(transaction_addedit_detail));
            Janus.Windows.GridEX.GridEXLayout addeditmemocombo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addeditacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addeditcostcenter_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addedittaxtype_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout addeditacct_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout trn_trandetail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.addedittrans = new Janus.Windows.EditControls.UIGroupBox();
            this.acct = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.detailid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.addeditmemoaddbtn = new Janus.Windows.EditControls.UIButton();
            this.addeditmemocombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.addeditacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.addeditacctaddbtn = new Janus.Windows.EditControls.UIButton();
            this.addeditccaddbtn = new Janus.Windows.EditControls.UIButton();
            this.label159 = new System.Windows.Forms.Label();
            this.addeditcostcenter = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.addeditqtyaddsub = new System.Windows.Forms.Label();
            this.accttype = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.addedittaxtype = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.addeditacct = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.addeditqty = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.percentoftotal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.addeditamt = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.editBox4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.addeditacctname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label98 = new System.Windows.Forms.Label();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.addeditacct_old = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.addeditcancel = new Janus.Windows.EditControls.UIButton();
            this.addeditsave = new Janus.Windows.EditControls.UIButton();
            this.label94 = new System.Windows.Forms.Label();
            this.addedittranaddsub = new System.Windows.Forms.Label();
            this.trn_trandetail = new Janus.Windows.GridEX.GridEX();
            this.addedittranslist = new Janus.Windows.EditControls.UIGroupBox();
            this.trndtl_add = new Janus.Windows.EditControls.UIButton();
            this.trndtl_delete = new Janus.Windows.EditControls.UIButton();
            this.trndtl_edit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.addedittrans)).BeginInit();
            this.addedittrans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addeditmemocombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addeditacctlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addeditcostcenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addedittaxtype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addeditacct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trn_trandetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addedittranslist)).BeginInit();
            this.addedittranslist.SuspendLayout();
            this.SuspendLayout();
            // 
            // addedittrans
            // 
            this.addedittrans.Controls.Add(this.acct);
            this.addedittrans.Controls.Add(this.uiButton1);
            this.addedittrans.Controls.Add(this.detailid);
            this.addedittrans.Controls.Add(this.addeditmemoaddbtn);
            this.addedittrans.Controls.Add(this.addeditmemocombo);
            this.addedittrans.Controls.Add(this.addeditacctlist);
            this.addedittrans.Controls.Add(this.addeditacctaddbtn);
            this.addedittrans.Controls.Add(this.addeditccaddbtn);
            this.addedittrans.Controls.Add(this.label159);
            this.addedittrans.Controls.Add(this.addeditcostcenter);
            this.addedittrans.Controls.Add(this.addeditqtyaddsub);
            this.addedittrans.Controls.Add(this.accttype);
            this.addedittrans.Controls.Add(this.label9);
            this.addedittrans.Controls.Add(this.addedittaxtype);
            this.addedittrans.Controls.Add(this.addeditacct);
            this.addedittrans.Controls.Add(this.addeditqty);
            this.addedittrans.Controls.Add(this.acctid);
            this.addedittrans.Controls.Add(this.percentoftotal);
            this.addedittrans.Controls.Add(this.addeditamt);
            this.addedittrans.Controls.Add(this.editBox4);
            this.addedittrans.Controls.Add(this.addeditacctname);
            this.addedittrans.Controls.Add(this.label98);
            this.addedittrans.Controls.Add(this.editBox1);
            this.addedittrans.Controls.Add(this.addeditacct_old);
            this.addedittrans.Controls.Add(this.label97);
            this.addedittrans.Controls.Add(this.label96);
            this.addedittrans.Controls.Add(this.label95);
            this.addedittrans.Controls.Add(this.addeditcancel);
            this.addedittrans.Controls.Add(this.addeditsave);
            this.addedittrans.Controls.Add(this.label94);
            this.addedittrans.Controls.Add(this.addedittranaddsub);
            this.addedittrans.Location = new System.Drawing.Point(3, 119);
            this.addedittrans.Margin = new System.Windows.Forms.Padding(0);
            this.addedittrans.Name = "addedittrans";
            this.addedittrans.Size = new System.Drawing.Size(652, 110);
            this.addedittrans.TabIndex = 1;
            this.addedittrans.TextOffset = 0;
            this.addedittrans.Visible = false;
            this.addedittrans.Click += new System.EventHandler(this.addedittrans_Click);
            // 
            // acct
            // 
            this.acct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.acct.Location = new System.Drawing.Point(560, 33);
            this.acct.Name = "acct";
            this.acct.Size = new System.Drawing.Size(69, 20);
            this.acct.TabIndex = 29;
            this.acct.TabStop = false;
            this.acct.Visible = false;
            // 
            // uiButton1
            // 
            this.uiButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.uiButton1.Image = ((System.Drawing.Image)(resources.GetObject("uiButton1.Image")));
            this.uiButton1.Location = new System.Drawing.Point(459, 12);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(17, 17);
            this.uiButton1.TabIndex = 28;
            this.uiButton1.TabStop = false;
            this.uiButton1.Visible = false;
            // 
            // detailid
            // 
            this.detailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.detailid.Location = new System.Drawing.Point(487, 11);
            this.detailid.Name = "detailid";
            this.detailid.Size = new System.Drawing.Size(69, 20);
            this.detailid.TabIndex = 16;
            this.detailid.TabStop = false;
            this.detailid.Visible = false;
            // 
            // addeditmemoaddbtn
            // 
            this.addeditmemoaddbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.addeditmemoaddbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditmemoaddbtn.Location = new System.Drawing.Point(297, 57);
            this.addeditmemoaddbtn.Name = "addeditmemoaddbtn";
            this.addeditmemoaddbtn.Size = new System.Drawing.Size(17, 17);
            this.addeditmemoaddbtn.TabIndex = 27;
            this.addeditmemoaddbtn.TabStop = false;
            this.addeditmemoaddbtn.Text = "...";
            this.addeditmemoaddbtn.Visible = false;
            // 
            // addeditmemocombo
            // 
            addeditmemocombo_DesignTimeLayout.LayoutString = resources.GetString("addeditmemocombo_DesignTimeLayout.LayoutString");
            this.addeditmemocombo.DesignTimeLayout = addeditmemocombo_DesignTimeLayout;
            this.addeditmemocombo.Location = new System.Drawing.Point(103, 55);
            this.addeditmemocombo.MaxLength = 29;
            this.addeditmemocombo.Name = "addeditmemocombo";
            this.addeditmemocombo.SelectedIndex = -1;
            this.addeditmemocombo.SelectedItem = null;
            this.addeditmemocombo.Size = new System.Drawing.Size(191, 20);
            this.addeditmemocombo.TabIndex = 8;
            // 
            // addeditacctlist
            // 
            addeditacctlist_DesignTimeLayout.LayoutString = resources.GetString("addeditacctlist_DesignTimeLayout.LayoutString");
            this.addeditacctlist.DesignTimeLayout = addeditacctlist_DesignTimeLayout;
            this.addeditacctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditacctlist.Location = new System.Drawing.Point(186, 11);
            this.addeditacctlist.Name = "addeditacctlist";
            this.addeditacctlist.SelectedIndex = -1;
            this.addeditacctlist.SelectedItem = null;
            this.addeditacctlist.Size = new System.Drawing.Size(249, 20);
            this.addeditacctlist.TabIndex = 2;
            this.addeditacctlist.ValueChanged += new System.EventHandler(this.addeditacctlist_ValueChanged);
            // 
            // addeditacctaddbtn
            // 
            this.addeditacctaddbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.addeditacctaddbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditacctaddbtn.Location = new System.Drawing.Point(438, 12);
            this.addeditacctaddbtn.Name = "addeditacctaddbtn";
            this.addeditacctaddbtn.Size = new System.Drawing.Size(17, 17);
            this.addeditacctaddbtn.TabIndex = 26;
            this.addeditacctaddbtn.TabStop = false;
            this.addeditacctaddbtn.Text = "...";
            this.addeditacctaddbtn.Visible = false;
            // 
            // addeditccaddbtn
            // 
            this.addeditccaddbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.addeditccaddbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditccaddbtn.Location = new System.Drawing.Point(438, 78);
            this.addeditccaddbtn.Name = "addeditccaddbtn";
            this.addeditccaddbtn.Size = new System.Drawing.Size(17, 17);
            this.addeditccaddbtn.TabIndex = 25;
            this.addeditccaddbtn.TabStop = false;
            this.addeditccaddbtn.Text = "...";
            this.addeditccaddbtn.Visible = false;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label159.Location = new System.Drawing.Point(256, 79);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(62, 13);
            this.label159.TabIndex = 24;
            this.label159.Text = "Cost Center";
            // 
            // addeditcostcenter
            // 
            addeditcostcenter_DesignTimeLayout.LayoutString = resources.GetString("addeditcostcenter_DesignTimeLayout.LayoutString");
            this.addeditcostcenter.DesignTimeLayout = addeditcostcenter_DesignTimeLayout;
            this.addeditcostcenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditcostcenter.Location = new System.Drawing.Point(319, 77);
            this.addeditcostcenter.Name = "addeditcostcenter";
            this.addeditcostcenter.SelectedIndex = -1;
            this.addeditcostcenter.SelectedItem = null;
            this.addeditcostcenter.Size = new System.Drawing.Size(116, 20);
            this.addeditcostcenter.TabIndex = 10;
            // 
            // addeditqtyaddsub
            // 
            this.addeditqtyaddsub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.addeditqtyaddsub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.addeditqtyaddsub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.addeditqtyaddsub.Location = new System.Drawing.Point(437, 35);
            this.addeditqtyaddsub.Name = "addeditqtyaddsub";
            this.addeditqtyaddsub.Size = new System.Drawing.Size(22, 18);
            this.addeditqtyaddsub.TabIndex = 7;
            this.addeditqtyaddsub.Text = "+";
            this.addeditqtyaddsub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // accttype
            // 
            this.accttype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.accttype.Location = new System.Drawing.Point(487, 34);
            this.accttype.Name = "accttype";
            this.accttype.Size = new System.Drawing.Size(69, 20);
            this.accttype.TabIndex = 21;
            this.accttype.TabStop = false;
            this.accttype.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(42, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "1099 Type";
            // 
            // addedittaxtype
            // 
            addedittaxtype_DesignTimeLayout.LayoutString = resources.GetString("addedittaxtype_DesignTimeLayout.LayoutString");
            this.addedittaxtype.DesignTimeLayout = addedittaxtype_DesignTimeLayout;
            this.addedittaxtype.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addedittaxtype.Location = new System.Drawing.Point(103, 77);
            this.addedittaxtype.Name = "addedittaxtype";
            this.addedittaxtype.SelectedIndex = -1;
            this.addedittaxtype.SelectedItem = null;
            this.addedittaxtype.Size = new System.Drawing.Size(131, 20);
            this.addedittaxtype.TabIndex = 9;
            // 
            // addeditacct
            // 
            addeditacct_DesignTimeLayout.LayoutString = resources.GetString("addeditacct_DesignTimeLayout.LayoutString");
            this.addeditacct.DesignTimeLayout = addeditacct_DesignTimeLayout;
            this.addeditacct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditacct.Location = new System.Drawing.Point(103, 11);
            this.addeditacct.Name = "addeditacct";
            this.addeditacct.SelectedIndex = -1;
            this.addeditacct.SelectedItem = null;
            this.addeditacct.Size = new System.Drawing.Size(80, 20);
            this.addeditacct.TabIndex = 1;
            this.addeditacct.ValueChanged += new System.EventHandler(this.addeditacct_ValueChanged);
            // 
            // addeditqty
            // 
            this.addeditqty.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.addeditqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditqty.Location = new System.Drawing.Point(383, 33);
            this.addeditqty.Name = "addeditqty";
            this.addeditqty.Size = new System.Drawing.Size(51, 20);
            this.addeditqty.TabIndex = 6;
            this.addeditqty.Text = "0.00";
            this.addeditqty.Value = ((object)(0D));
            this.addeditqty.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // acctid
            // 
            this.acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.acctid.Location = new System.Drawing.Point(556, 11);
            this.acctid.Name = "acctid";
            this.acctid.Size = new System.Drawing.Size(100, 20);
            this.acctid.TabIndex = 18;
            this.acctid.TabStop = false;
            this.acctid.Visible = false;
            // 
            // percentoftotal
            // 
            this.percentoftotal.CausesValidation = false;
            this.percentoftotal.EditMode = Janus.Windows.GridEX.NumericEditMode.Edit;
            this.percentoftotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.percentoftotal.FormatString = "N2";
            this.percentoftotal.Location = new System.Drawing.Point(303, 33);
            this.percentoftotal.Name = "percentoftotal";
            this.percentoftotal.Size = new System.Drawing.Size(45, 20);
            this.percentoftotal.TabIndex = 5;
            this.percentoftotal.Text = "0.00";
            this.percentoftotal.Value = ((object)(0D));
            this.percentoftotal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // addeditamt
            // 
            this.addeditamt.CausesValidation = false;
            this.addeditamt.EditMode = Janus.Windows.GridEX.NumericEditMode.Edit;
            this.addeditamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditamt.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.addeditamt.FormatString = "C2";
            this.addeditamt.Location = new System.Drawing.Point(103, 33);
            this.addeditamt.Name = "addeditamt";
            this.addeditamt.Size = new System.Drawing.Size(97, 20);
            this.addeditamt.TabIndex = 3;
            this.addeditamt.Text = "$0.00";
            this.addeditamt.Value = ((object)(0D));
            this.addeditamt.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // editBox4
            // 
            this.editBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.editBox4.Location = new System.Drawing.Point(309, 11);
            this.editBox4.Name = "editBox4";
            this.editBox4.Size = new System.Drawing.Size(95, 20);
            this.editBox4.TabIndex = 13;
            this.editBox4.Visible = false;
            // 
            // addeditacctname
            // 
            this.addeditacctname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditacctname.Location = new System.Drawing.Point(309, 11);
            this.addeditacctname.Name = "addeditacctname";
            this.addeditacctname.Size = new System.Drawing.Size(95, 20);
            this.addeditacctname.TabIndex = 13;
            this.addeditacctname.Visible = false;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label98.Location = new System.Drawing.Point(245, 36);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(54, 13);
            this.label98.TabIndex = 10;
            this.label98.Text = "% of Total";
            // 
            // editBox1
            // 
            this.editBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.editBox1.Location = new System.Drawing.Point(103, 11);
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new System.Drawing.Size(53, 20);
            this.editBox1.TabIndex = 13;
            // 
            // addeditacct_old
            // 
            this.addeditacct_old.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditacct_old.Location = new System.Drawing.Point(103, 11);
            this.addeditacct_old.Name = "addeditacct_old";
            this.addeditacct_old.Size = new System.Drawing.Size(53, 20);
            this.addeditacct_old.TabIndex = 13;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label97.Location = new System.Drawing.Point(357, 36);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(23, 13);
            this.label97.TabIndex = 5;
            this.label97.Text = "Qty";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label96.Location = new System.Drawing.Point(64, 56);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(36, 13);
            this.label96.TabIndex = 4;
            this.label96.Text = "Memo";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label95.Location = new System.Drawing.Point(57, 34);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(43, 13);
            this.label95.TabIndex = 3;
            this.label95.Text = "Amount";
            // 
            // addeditcancel
            // 
            this.addeditcancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditcancel.Location = new System.Drawing.Point(560, 72);
            this.addeditcancel.Name = "addeditcancel";
            this.addeditcancel.Size = new System.Drawing.Size(63, 20);
            this.addeditcancel.TabIndex = 12;
            this.addeditcancel.Text = "Cancel";
            this.addeditcancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.addeditcancel.Click += new System.EventHandler(this.addeditcancel_Click);
            // 
            // addeditsave
            // 
            this.addeditsave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.addeditsave.Location = new System.Drawing.Point(487, 72);
            this.addeditsave.Name = "addeditsave";
            this.addeditsave.Size = new System.Drawing.Size(63, 20);
            this.addeditsave.TabIndex = 11;
            this.addeditsave.Text = "&Save";
            this.addeditsave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.addeditsave.Click += new System.EventHandler(this.addeditsave_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label94.Location = new System.Drawing.Point(55, 14);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(47, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "Account";
            // 
            // addedittranaddsub
            // 
            this.addedittranaddsub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.addedittranaddsub.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.addedittranaddsub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.addedittranaddsub.Location = new System.Drawing.Point(203, 35);
            this.addedittranaddsub.Name = "addedittranaddsub";
            this.addedittranaddsub.Size = new System.Drawing.Size(22, 18);
            this.addedittranaddsub.TabIndex = 4;
            this.addedittranaddsub.Text = "+";
            this.addedittranaddsub.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // trn_trandetail
            // 
            this.trn_trandetail.AlternatingColors = true;
            this.trn_trandetail.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.trn_trandetail.ColumnAutoResize = true;
            this.trn_trandetail.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            trn_trandetail_DesignTimeLayout.LayoutString = resources.GetString("trn_trandetail_DesignTimeLayout.LayoutString");
            this.trn_trandetail.DesignTimeLayout = trn_trandetail_DesignTimeLayout;
            this.trn_trandetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.trn_trandetail.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            this.trn_trandetail.GroupByBoxVisible = false;
            this.trn_trandetail.Location = new System.Drawing.Point(6, 10);
            this.trn_trandetail.Name = "trn_trandetail";
            this.trn_trandetail.Size = new System.Drawing.Size(515, 95);
            this.trn_trandetail.TabIndex = 22;
            this.trn_trandetail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.trn_trandetail.TabStop = false;
            this.trn_trandetail.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.trn_trandetail_FormattingRow);
            // 
            // addedittranslist
            // 
            this.addedittranslist.Controls.Add(this.trndtl_add);
            this.addedittranslist.Controls.Add(this.trndtl_delete);
            this.addedittranslist.Controls.Add(this.trndtl_edit);
            this.addedittranslist.Controls.Add(this.trn_trandetail);
            this.addedittranslist.Location = new System.Drawing.Point(3, 3);
            this.addedittranslist.Name = "addedittranslist";
            this.addedittranslist.Size = new System.Drawing.Size(652, 110);
            this.addedittranslist.TabIndex = 23;
            // 
            // trndtl_add
            // 
            this.trndtl_add.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Default;
            this.trndtl_add.Location = new System.Drawing.Point(527, 26);
            this.trndtl_add.Name = "trndtl_add";
            this.trndtl_add.Size = new System.Drawing.Size(105, 21);
            this.trndtl_add.TabIndex = 31;
            this.trndtl_add.Text = "&Add";
            this.trndtl_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.trndtl_add.Click += new System.EventHandler(this.trndtl_add_Click);
            // 
            // trndtl_delete
            // 
            this.trndtl_delete.Location = new System.Drawing.Point(527, 72);
            this.trndtl_delete.Name = "trndtl_delete";
            this.trndtl_delete.Size = new System.Drawing.Size(105, 21);
            this.trndtl_delete.TabIndex = 27;
            this.trndtl_delete.Text = "&Delete";
            this.trndtl_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // trndtl_edit
            // 
            this.trndtl_edit.Location = new System.Drawing.Point(527, 49);
            this.trndtl_edit.Name = "trndtl_edit";
            this.trndtl_edit.Size = new System.Drawing.Size(105, 21);
            this.trndtl_edit.TabIndex = 26;
            this.trndtl_edit.Text = "&Edit";
            this.trndtl_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.trndtl_edit.Click += new System.EventHandler(this.trndtl_edit_Click);
            // 
            // transaction_addedit_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addedittranslist);
            this.Controls.Add(this.addedittrans);
            this.Name = "transaction_addedit_detail";
            this.Size = new System.Drawing.Size(666, 228);
            this.Load += new System.EventHandler(this.transaction_addedit_detail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.addedittrans)).EndInit();
            this.addedittrans.ResumeLayout(false);
            this.addedittrans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addeditmemocombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addeditacctlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addeditcostcenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addedittaxtype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addeditacct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trn_trandetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addedittranslist)).EndInit();
            this.addedittranslist.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox addedittrans;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.GridEX.EditControls.EditBox detailid;
        private Janus.Windows.EditControls.UIButton addeditmemoaddbtn;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo addeditmemocombo;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo addeditacctlist;
        private Janus.Windows.EditControls.UIButton addeditacctaddbtn;
        private Janus.Windows.EditControls.UIButton addeditccaddbtn;
        private System.Windows.Forms.Label label159;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo addeditcostcenter;
        private System.Windows.Forms.Label addeditqtyaddsub;
        private Janus.Windows.GridEX.EditControls.EditBox accttype;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo addedittaxtype;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo addeditacct;
        private Janus.Windows.GridEX.EditControls.NumericEditBox addeditqty;
        private Janus.Windows.GridEX.EditControls.EditBox acctid;
        private Janus.Windows.GridEX.EditControls.NumericEditBox percentoftotal;
        private Janus.Windows.GridEX.EditControls.NumericEditBox addeditamt;
        private Janus.Windows.GridEX.EditControls.EditBox editBox4;
        private Janus.Windows.GridEX.EditControls.EditBox addeditacctname;
        private System.Windows.Forms.Label label98;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private Janus.Windows.GridEX.EditControls.EditBox addeditacct_old;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private Janus.Windows.EditControls.UIButton addeditcancel;
        private Janus.Windows.EditControls.UIButton addeditsave;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label addedittranaddsub;
        private Janus.Windows.GridEX.GridEX trn_trandetail;
        private Janus.Windows.EditControls.UIGroupBox addedittranslist;
        private Janus.Windows.EditControls.UIButton trndtl_delete;
        private Janus.Windows.EditControls.UIButton trndtl_edit;
        private Janus.Windows.EditControls.UIButton trndtl_add;
        private Janus.Windows.GridEX.EditControls.EditBox acct;
    }
}
