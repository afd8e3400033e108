namespace selmero.LivestockManager
{
    partial class lsmgr_grazingcells
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout shareagreementlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout soiltypelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_grazingcells));
            this.cellbox = new Janus.Windows.EditControls.UIGroupBox();
            this.cellid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cellcancelbtn = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.landrentbox = new Janus.Windows.EditControls.UIGroupBox();
            this.shareagreementadd = new Janus.Windows.EditControls.UIButton();
            this.shareagreementlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label29 = new System.Windows.Forms.Label();
            this.landrent = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.landcashrb = new Janus.Windows.EditControls.UIRadioButton();
            this.landsharerb = new Janus.Windows.EditControls.UIRadioButton();
            this.landownedrb = new Janus.Windows.EditControls.UIRadioButton();
            this.cellsavebtn = new Janus.Windows.EditControls.UIButton();
            this.mapbrowse = new Janus.Windows.EditControls.UIButton();
            this.label32 = new System.Windows.Forms.Label();
            this.mapfile = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.g_acres = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.cellacres = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label19 = new System.Windows.Forms.Label();
            this.soiltypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.landlord = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cellfsa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cellidnum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.legal = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.deletebtn = new Janus.Windows.EditControls.UIButton();
            this.editbtn = new Janus.Windows.EditControls.UIButton();
            this.addbtn = new Janus.Windows.EditControls.UIButton();
            this.copyaddbtn = new Janus.Windows.EditControls.UIButton();
            this.celllist = new Janus.Windows.GridEX.GridEX();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.cellbox)).BeginInit();
            this.cellbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.landrentbox)).BeginInit();
            this.landrentbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shareagreementlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soiltypelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.celllist)).BeginInit();
            this.SuspendLayout();
            // 
            // cellbox
            // 
            this.cellbox.Controls.Add(this.cellid);
            this.cellbox.Controls.Add(this.cellcancelbtn);
            this.cellbox.Controls.Add(this.uiGroupBox1);
            this.cellbox.Controls.Add(this.cellsavebtn);
            this.cellbox.Controls.Add(this.mapbrowse);
            this.cellbox.Controls.Add(this.label32);
            this.cellbox.Controls.Add(this.mapfile);
            this.cellbox.Controls.Add(this.label31);
            this.cellbox.Controls.Add(this.label23);
            this.cellbox.Controls.Add(this.label22);
            this.cellbox.Controls.Add(this.g_acres);
            this.cellbox.Controls.Add(this.cellacres);
            this.cellbox.Controls.Add(this.label19);
            this.cellbox.Controls.Add(this.soiltypelist);
            this.cellbox.Controls.Add(this.landlord);
            this.cellbox.Controls.Add(this.label18);
            this.cellbox.Controls.Add(this.cellfsa);
            this.cellbox.Controls.Add(this.label17);
            this.cellbox.Controls.Add(this.cellidnum);
            this.cellbox.Controls.Add(this.label16);
            this.cellbox.Controls.Add(this.legal);
            this.cellbox.Controls.Add(this.label14);
            this.cellbox.FrameStyle = (Janus.Windows.EditControls.FrameStyle)0;
            this.cellbox.Location = new System.Drawing.Point(3, 120);
            this.cellbox.Name = "cellbox";
            this.cellbox.Size = new System.Drawing.Size(373, 250);
            this.cellbox.TabIndex = 41;
            // 
            // cellid
            // 
            this.cellid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.cellid.Location = new System.Drawing.Point(158, 54);
            this.cellid.Name = "cellid";
            this.cellid.Size = new System.Drawing.Size(82, 20);
            this.cellid.TabIndex = 408;
            // 
            // cellcancelbtn
            // 
            this.cellcancelbtn.Location = new System.Drawing.Point(252, 54);
            this.cellcancelbtn.Name = "cellcancelbtn";
            this.cellcancelbtn.Size = new System.Drawing.Size(58, 22);
            this.cellcancelbtn.TabIndex = 18;
            this.cellcancelbtn.Text = "&Cancel";
            this.cellcancelbtn.Click += new System.EventHandler(this.cellcancelbtn_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.landrentbox);
            this.uiGroupBox1.Controls.Add(this.landcashrb);
            this.uiGroupBox1.Controls.Add(this.landsharerb);
            this.uiGroupBox1.Controls.Add(this.landownedrb);
            this.uiGroupBox1.Enabled = false;
            this.uiGroupBox1.Location = new System.Drawing.Point(17, 101);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(223, 137);
            this.uiGroupBox1.TabIndex = 15;
            this.uiGroupBox1.Text = "Land";
            this.uiGroupBox1.Visible = false;
            // 
            // landrentbox
            // 
            this.landrentbox.Controls.Add(this.shareagreementadd);
            this.landrentbox.Controls.Add(this.shareagreementlist);
            this.landrentbox.Controls.Add(this.label29);
            this.landrentbox.Controls.Add(this.landrent);
            this.landrentbox.Controls.Add(this.label28);
            this.landrentbox.FrameStyle = (Janus.Windows.EditControls.FrameStyle)0;
            this.landrentbox.Location = new System.Drawing.Point(3, 70);
            this.landrentbox.Name = "landrentbox";
            this.landrentbox.Size = new System.Drawing.Size(212, 64);
            this.landrentbox.TabIndex = 111;
            // 
            // shareagreementadd
            // 
            this.shareagreementadd.ButtonStyle = (Janus.Windows.EditControls.ButtonStyle)4;
            this.shareagreementadd.Location = new System.Drawing.Point(183, 13);
            this.shareagreementadd.Name = "shareagreementadd";
            this.shareagreementadd.ShowFocusRectangle = false;
            this.shareagreementadd.Size = new System.Drawing.Size(25, 17);
            this.shareagreementadd.TabIndex = 112;
            this.shareagreementadd.TabStop = false;
            // 
            // shareagreementlist
            // 
            shareagreementlist_DesignTimeLayout.LayoutString = resources.GetString("shareagreementlist_DesignTimeLayout.LayoutString");
            this.shareagreementlist.DesignTimeLayout = shareagreementlist_DesignTimeLayout;
            this.shareagreementlist.Location = new System.Drawing.Point(85, 11);
            this.shareagreementlist.Name = "shareagreementlist";
            this.shareagreementlist.SelectedIndex = -1;
            this.shareagreementlist.SelectedItem = null;
            this.shareagreementlist.Size = new System.Drawing.Size(92, 20);
            this.shareagreementlist.TabIndex = 51;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(1, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(84, 13);
            this.label29.TabIndex = 110;
            this.label29.Text = "Land Rent/Acre";
            // 
            // landrent
            // 
            this.landrent.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.landrent.Location = new System.Drawing.Point(85, 37);
            this.landrent.Name = "landrent";
            this.landrent.Size = new System.Drawing.Size(79, 20);
            this.landrent.TabIndex = 52;
            this.landrent.Text = "$0.00";
            this.landrent.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(-3, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 13);
            this.label28.TabIndex = 109;
            this.label28.Text = "Share Agreement";
            // 
            // landcashrb
            // 
            this.landcashrb.Location = new System.Drawing.Point(56, 54);
            this.landcashrb.Name = "landcashrb";
            this.landcashrb.Size = new System.Drawing.Size(131, 13);
            this.landcashrb.TabIndex = 2;
            this.landcashrb.Text = "Cash Rented";
            // 
            // landsharerb
            // 
            this.landsharerb.Location = new System.Drawing.Point(56, 35);
            this.landsharerb.Name = "landsharerb";
            this.landsharerb.Size = new System.Drawing.Size(131, 13);
            this.landsharerb.TabIndex = 1;
            this.landsharerb.Text = "Share Rented";
            // 
            // landownedrb
            // 
            this.landownedrb.Location = new System.Drawing.Point(56, 16);
            this.landownedrb.Name = "landownedrb";
            this.landownedrb.Size = new System.Drawing.Size(131, 13);
            this.landownedrb.TabIndex = 0;
            this.landownedrb.Text = "Owned";
            // 
            // cellsavebtn
            // 
            this.cellsavebtn.Location = new System.Drawing.Point(252, 26);
            this.cellsavebtn.Name = "cellsavebtn";
            this.cellsavebtn.Size = new System.Drawing.Size(58, 22);
            this.cellsavebtn.TabIndex = 17;
            this.cellsavebtn.Text = "&Save";
            this.cellsavebtn.Click += new System.EventHandler(this.cellsavebtn_Click);
            // 
            // mapbrowse
            // 
            this.mapbrowse.ButtonStyle = (Janus.Windows.EditControls.ButtonStyle)4;
            this.mapbrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mapbrowse.Location = new System.Drawing.Point(323, 159);
            this.mapbrowse.Name = "mapbrowse";
            this.mapbrowse.Size = new System.Drawing.Size(22, 22);
            this.mapbrowse.TabIndex = 407;
            this.mapbrowse.TabStop = false;
            this.mapbrowse.Text = "...";
            this.mapbrowse.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(38, 164);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(31, 13);
            this.label32.TabIndex = 126;
            this.label32.Text = "Map:";
            this.label32.Visible = false;
            // 
            // mapfile
            // 
            this.mapfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mapfile.Location = new System.Drawing.Point(77, 161);
            this.mapfile.Name = "mapfile";
            this.mapfile.Size = new System.Drawing.Size(240, 20);
            this.mapfile.TabIndex = 125;
            this.mapfile.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Location = new System.Drawing.Point(221, 2);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 13);
            this.label31.TabIndex = 124;
            this.label31.Text = "* Required Entries";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(1, 46);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 13);
            this.label23.TabIndex = 66;
            this.label23.Text = "Grazing Acres:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(31, 73);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 13);
            this.label22.TabIndex = 65;
            this.label22.Text = "Acres:";
            this.label22.Visible = false;
            // 
            // g_acres
            // 
            this.g_acres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.g_acres.FormatString = "N2";
            this.g_acres.Location = new System.Drawing.Point(77, 46);
            this.g_acres.Name = "g_acres";
            this.g_acres.Size = new System.Drawing.Size(51, 20);
            this.g_acres.TabIndex = 9;
            this.g_acres.Text = "0.00";
            this.g_acres.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cellacres
            // 
            this.cellacres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellacres.FormatString = "N2";
            this.cellacres.Location = new System.Drawing.Point(78, 70);
            this.cellacres.Name = "cellacres";
            this.cellacres.Size = new System.Drawing.Size(51, 20);
            this.cellacres.TabIndex = 8;
            this.cellacres.Text = "0.00";
            this.cellacres.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cellacres.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 141);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 51;
            this.label19.Text = "Major Soil:";
            this.label19.Visible = false;
            // 
            // soiltypelist
            // 
            this.soiltypelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            soiltypelist_DesignTimeLayout.LayoutString = resources.GetString("soiltypelist_DesignTimeLayout.LayoutString");
            this.soiltypelist.DesignTimeLayout = soiltypelist_DesignTimeLayout;
            this.soiltypelist.Location = new System.Drawing.Point(77, 138);
            this.soiltypelist.Name = "soiltypelist";
            this.soiltypelist.SelectedIndex = -1;
            this.soiltypelist.SelectedItem = null;
            this.soiltypelist.Size = new System.Drawing.Size(104, 20);
            this.soiltypelist.TabIndex = 5;
            this.soiltypelist.Visible = false;
            // 
            // landlord
            // 
            this.landlord.Location = new System.Drawing.Point(77, 116);
            this.landlord.Name = "landlord";
            this.landlord.Size = new System.Drawing.Size(104, 20);
            this.landlord.TabIndex = 4;
            this.landlord.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(18, 119);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 49;
            this.label18.Text = "Landlord:";
            this.label18.Visible = false;
            // 
            // cellfsa
            // 
            this.cellfsa.Location = new System.Drawing.Point(77, 94);
            this.cellfsa.Name = "cellfsa";
            this.cellfsa.Size = new System.Drawing.Size(104, 20);
            this.cellfsa.TabIndex = 3;
            this.cellfsa.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 97);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 47;
            this.label17.Text = "FSA #:";
            this.label17.Visible = false;
            // 
            // cellidnum
            // 
            this.cellidnum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cellidnum.Location = new System.Drawing.Point(77, 24);
            this.cellidnum.Name = "cellidnum";
            this.cellidnum.Size = new System.Drawing.Size(104, 20);
            this.cellidnum.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(22, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 45;
            this.label16.Text = "Cell ID:";
            // 
            // legal
            // 
            this.legal.Location = new System.Drawing.Point(77, 2);
            this.legal.Name = "legal";
            this.legal.Size = new System.Drawing.Size(122, 20);
            this.legal.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "Legal Desc:";
            // 
            // deletebtn
            // 
            this.deletebtn.Location = new System.Drawing.Point(182, 84);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new System.Drawing.Size(43, 27);
            this.deletebtn.TabIndex = 46;
            this.deletebtn.Text = "Delete";
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // editbtn
            // 
            this.editbtn.Location = new System.Drawing.Point(113, 84);
            this.editbtn.Name = "editbtn";
            this.editbtn.Size = new System.Drawing.Size(43, 27);
            this.editbtn.TabIndex = 45;
            this.editbtn.Text = "Edit";
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // addbtn
            // 
            this.addbtn.Location = new System.Drawing.Point(47, 84);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(43, 27);
            this.addbtn.TabIndex = 44;
            this.addbtn.Text = "Add";
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            // 
            // copyaddbtn
            // 
            this.copyaddbtn.Location = new System.Drawing.Point(-15, 84);
            this.copyaddbtn.Name = "copyaddbtn";
            this.copyaddbtn.Size = new System.Drawing.Size(43, 27);
            this.copyaddbtn.TabIndex = 43;
            this.copyaddbtn.Text = "Copy";
            this.copyaddbtn.Visible = false;
            // 
            // celllist
            // 
            this.celllist.Location = new System.Drawing.Point(13, 2);
            this.celllist.Name = "celllist";
            this.celllist.Size = new System.Drawing.Size(307, 76);
            this.celllist.TabIndex = 42;
            this.celllist.Click += new System.EventHandler(this.celllist_Click);
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(247, 84);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(43, 27);
            this.closebtn.TabIndex = 47;
            this.closebtn.Text = "Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // lsmgr_grazingcells
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 228);
            this.ControlBox = false;
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.deletebtn);
            this.Controls.Add(this.editbtn);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.copyaddbtn);
            this.Controls.Add(this.celllist);
            this.Controls.Add(this.cellbox);
            this.Name = "lsmgr_grazingcells";
            this.Text = "Grazing Cells";
            this.Load += new System.EventHandler(this.lsmgr_grazingcells_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cellbox)).EndInit();
            this.cellbox.ResumeLayout(false);
            this.cellbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.landrentbox)).EndInit();
            this.landrentbox.ResumeLayout(false);
            this.landrentbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shareagreementlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soiltypelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.celllist)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox cellbox;
        private Janus.Windows.EditControls.UIButton mapbrowse;
        private System.Windows.Forms.Label label32;
        private Janus.Windows.GridEX.EditControls.EditBox mapfile;
        private System.Windows.Forms.Label label31;
        private Janus.Windows.EditControls.UIButton cellcancelbtn;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.NumericEditBox g_acres;
        private Janus.Windows.GridEX.EditControls.NumericEditBox cellacres;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox landrentbox;
        private Janus.Windows.EditControls.UIButton shareagreementadd;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo shareagreementlist;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.GridEX.EditControls.NumericEditBox landrent;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.EditControls.UIRadioButton landcashrb;
        private Janus.Windows.EditControls.UIRadioButton landsharerb;
        private Janus.Windows.EditControls.UIRadioButton landownedrb;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo soiltypelist;
        private Janus.Windows.GridEX.EditControls.EditBox landlord;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.GridEX.EditControls.EditBox cellfsa;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.EditBox cellidnum;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.EditBox legal;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.EditControls.UIButton cellsavebtn;
        private Janus.Windows.GridEX.EditControls.EditBox cellid;
        private Janus.Windows.EditControls.UIButton deletebtn;
        private Janus.Windows.EditControls.UIButton editbtn;
        private Janus.Windows.EditControls.UIButton addbtn;
        private Janus.Windows.EditControls.UIButton copyaddbtn;
        private Janus.Windows.GridEX.GridEX celllist;
        private Janus.Windows.EditControls.UIButton closebtn;
    }
}
