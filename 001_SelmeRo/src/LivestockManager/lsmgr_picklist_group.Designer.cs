namespace selmero.LivestockManager
{
    using ds_selmero_queries;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class lsmgr_picklist_group : Form
    {
        private IContainer components;
        private Janus.Windows.GridEX.EditControls.EditBox name;
        private Label label4;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ranchlist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo herdlist;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox groupdesc;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Label label3;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.GridEX.EditControls.EditBox listcode;
        private Janus.Windows.GridEX.EditControls.EditBox listname;
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        private Janus.Windows.GridEX.GridEX groupinfo;

                public lsmgr_picklist_group()
        {
            this.InitializeComponent();
        }

                private void lsmgr_picklist_group_Load(object sender, EventArgs e)
        {
            this.fillranchlist();
            if (this.listid.Text.Length > 0)
            {
                this.fillgroupinfo();
            }
        }

                public void fillranchlist()
        {
            DataSet records;
            string text1 = "";
            string text2 = "";
            this.ranchlist.Clear();
            this.ranchlist.DropDownList.Columns.Clear();
            this.ranchlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.ranchlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            dbutil util = new dbutil();
            OleDbConnection selectConnection = new OleDbConnection(util.getconnectionstring("selmero", false));
            selectConnection.Open();
            OleDbCommand command = selectConnection.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            records = new DataSet();
            text1 = "lsmgr_ranch";
            text2 = "select RANCH,sequence from " + text1 + " ";
            command.CommandText = text2;
            adapter.SelectCommand = command;
            adapter.Fill(records, text1);
            DataTable table = records.Tables[text1];
            this.ranchlist.DataSource = records.DefaultViewManager;
            this.ranchlist.DataMember = text1;
            this.ranchlist.DropDownList.RetrieveStructure();
            this.ranchlist.DisplayMember = "RANCH";
            this.ranchlist.ValueMember = "SEQUENCE";
            this.ranchlist.DropDownList.Columns["RANCH"].Visible = true;
            this.ranchlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            this.ranchlist.DropDownList.AutoSizeColumns();
            selectConnection.Close();
            this.ranchlist.Text = "";
        }

                public void fillherdlist()
        {
            DataSet records;
            string text1 = "";
            string text2 = "";
            this.herdlist.Clear();
            this.herdlist.DropDownList.Columns.Clear();
            this.herdlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.herdlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            dbutil util = new dbutil();
            OleDbConnection selectConnection = new OleDbConnection(util.getconnectionstring("selmero", false));
            selectConnection.Open();
            OleDbCommand command = selectConnection.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            records = new DataSet();
            text1 = "lsmgr_herd";
            text2 = "select HERDNAME,sequence from " + text1 + " WHERE RANCH_SEQ=?";
            command.CommandText = text2;
            command.Parameters.AddWithValue("?", this.ranchlist.Value.ToString());
            adapter.SelectCommand = command;
            adapter.Fill(records, text1);
            DataTable table = records.Tables[text1];
            this.herdlist.DataSource = records.DefaultViewManager;
            this.herdlist.DataMember = text1;
            this.herdlist.DropDownList.RetrieveStructure();
            this.herdlist.DisplayMember = "HERDNAME";
            this.herdlist.ValueMember = "SEQUENCE";
            this.herdlist.DropDownList.Columns["HERDNAME"].Visible = true;
            this.herdlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            this.herdlist.DropDownList.AutoSizeColumns();
            selectConnection.Close();
            this.herdlist.Text = "";
        }

                private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(lsmgr_picklist_group));
            Janus.Windows.GridEX.GridEXLayout layout2 = new Janus.Windows.GridEX.GridEXLayout();
            this.name = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new Label();
            this.label1 = new Label();
            this.ranchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.herdlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label2 = new Label();
            this.groupdesc = new Janus.Windows.GridEX.EditControls.EditBox();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.label3 = new Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.listcode = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.groupinfo = new Janus.Windows.GridEX.GridEX();
            ((ISupportInitialize)this.ranchlist).BeginInit();
            ((ISupportInitialize)this.herdlist).BeginInit();
            ((ISupportInitialize)this.groupinfo).BeginInit();
            base.SuspendLayout();
            this.name.Location = new Point(0x61, 12);
            this.name.MaxLength = 0x7f;
            this.name.Name = "name";
            this.name.Size = new Size(0x8a, 20);
            this.name.TabIndex = 235;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x30, 0x43);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x2a, 13);
            this.label4.TabIndex = 245;
            this.label4.Text = "Ranch:";
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(0x1b, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 13);
            this.label1.TabIndex = 241;
            this.label1.Text = "Group Name:";
            this.ranchlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            layout.LayoutString = manager.GetString("ranchlist_DesignTimeLayout.LayoutString");
            this.ranchlist.DesignTimeLayout = layout;
            this.ranchlist.Location = new Point(0x61, 0x40);
            this.ranchlist.Name = "ranchlist";
            this.ranchlist.SelectedIndex = -1;
            this.ranchlist.SelectedItem = null;
            this.ranchlist.Size = new Size(0xc7, 20);
            this.ranchlist.TabIndex = 237;
            this.ranchlist.ValueChanged += new EventHandler(this.ranchlist_ValueChanged);
            this.herdlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            layout2.LayoutString = manager.GetString("herdlist_DesignTimeLayout.LayoutString");
            this.herdlist.DesignTimeLayout = layout2;
            this.herdlist.Location = new Point(0x61, 90);
            this.herdlist.Name = "herdlist";
            this.herdlist.SelectedIndex = -1;
            this.herdlist.SelectedItem = null;
            this.herdlist.Size = new Size(0x7f, 20);
            this.herdlist.TabIndex = 238;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x39, 0x5d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x21, 13);
            this.label2.TabIndex = 242;
            this.label2.Text = "Herd:";
            this.groupdesc.Location = new Point(0x61, 0x26);
            this.groupdesc.MaxLength = 0x7f;
            this.groupdesc.Name = "groupdesc";
            this.groupdesc.Size = new Size(240, 20);
            this.groupdesc.TabIndex = 236;
            this.savebtn.Location = new Point(0xe8, 0x7e);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new Size(0x3a, 22);
            this.savebtn.TabIndex = 239;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new EventHandler(this.savebtn_Click);
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(0x1b, 0x29);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3f, 13);
            this.label3.TabIndex = 243;
            this.label3.Text = "Description:";
            this.cancelbtn.Location = new Point(0x128, 0x7e);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new Size(0x3a, 22);
            this.cancelbtn.TabIndex = 240;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new EventHandler(this.cancelbtn_Click);
            this.listcode.BackColor = Color.FromArgb(0xff, 0xc0, 0xff);
            this.listcode.Location = new Point(0x12e, 0x57);
            this.listcode.Name = "listcode";
            this.listcode.Size = new Size(0x42, 20);
            this.listcode.TabIndex = 248;
            this.listcode.TabStop = false;
            this.listcode.Visible = false;
            this.listname.BackColor = Color.FromArgb(0xff, 0xc0, 0xff);
            this.listname.Location = new Point(0x12e, 0x43);
            this.listname.Name = "listname";
            this.listname.Size = new Size(0x42, 20);
            this.listname.TabIndex = 247;
            this.listname.TabStop = false;
            this.listname.Visible = false;
            this.listid.BackColor = Color.FromArgb(0xff, 0xc0, 0xff);
            this.listid.Location = new Point(0x12e, 0x6b);
            this.listid.Name = "listid";
            this.listid.Size = new Size(0x42, 20);
            this.listid.TabIndex = 246;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            this.groupinfo.CardWidth = 0xbf;
            this.groupinfo.Location = new Point(7, 0x7e);
            this.groupinfo.Name = "groupinfo";
            this.groupinfo.Size = new Size(0xd9, 70);
            this.groupinfo.TabIndex = 249;
            this.groupinfo.View = Janus.Windows.GridEX.View.SingleCard;
            this.groupinfo.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(370, 160);
            base.Controls.Add(this.groupinfo);
            base.Controls.Add(this.name);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.ranchlist);
            base.Controls.Add(this.herdlist);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.groupdesc);
            base.Controls.Add(this.savebtn);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.cancelbtn);
            base.Controls.Add(this.listcode);
            base.Controls.Add(this.listname);
            base.Controls.Add(this.listid);
            base.Name = "lsmgr_picklist_group";
            this.Text = "Group";
            base.Load += new EventHandler(this.lsmgr_picklist_group_Load);
            ((ISupportInitialize)this.ranchlist).EndInit();
            ((ISupportInitialize)this.herdlist).EndInit();
            ((ISupportInitialize)this.groupinfo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
