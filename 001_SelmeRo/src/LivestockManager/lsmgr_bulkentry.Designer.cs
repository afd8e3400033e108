namespace selmero.LivestockManager
{
    partial class lsmgr_bulkentry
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
            Janus.Windows.GridEX.GridEXLayout ranchlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_bulkentry));
            Janus.Windows.GridEX.GridEXLayout herdlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout herdgrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label4 = new System.Windows.Forms.Label();
            this.ranchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.herdlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.herdgrid = new Janus.Windows.GridEX.GridEX();
            this.submitbtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.ranchlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdgrid)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 249;
            this.label4.Text = "Ranch:";
            // 
            // ranchlist
            // 
            this.ranchlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            ranchlist_DesignTimeLayout.LayoutString = resources.GetString("ranchlist_DesignTimeLayout.LayoutString");
            this.ranchlist.DesignTimeLayout = ranchlist_DesignTimeLayout;
            this.ranchlist.Location = new System.Drawing.Point(64, 15);
            this.ranchlist.Name = "ranchlist";
            this.ranchlist.SelectedIndex = -1;
            this.ranchlist.SelectedItem = null;
            this.ranchlist.Size = new System.Drawing.Size(199, 20);
            this.ranchlist.TabIndex = 246;
            this.ranchlist.ValueChanged += new System.EventHandler(this.ranchlist_ValueChanged);
            // 
            // herdlist
            // 
            this.herdlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            herdlist_DesignTimeLayout.LayoutString = resources.GetString("herdlist_DesignTimeLayout.LayoutString");
            this.herdlist.DesignTimeLayout = herdlist_DesignTimeLayout;
            this.herdlist.Location = new System.Drawing.Point(325, 15);
            this.herdlist.Name = "herdlist";
            this.herdlist.SelectedIndex = -1;
            this.herdlist.SelectedItem = null;
            this.herdlist.Size = new System.Drawing.Size(127, 20);
            this.herdlist.TabIndex = 247;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(285, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 248;
            this.label2.Text = "Herd:";
            // 
            // herdgrid
            // 
            this.herdgrid.AllowColumnDrag = false;
            this.herdgrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.herdgrid.AlternatingColors = true;
            this.herdgrid.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.herdgrid.AutomaticSort = false;
            this.herdgrid.BackColor = System.Drawing.Color.White;
            this.herdgrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.herdgrid.ColumnAutoResize = true;
            this.herdgrid.ColumnSetHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            herdgrid_DesignTimeLayout.LayoutString = resources.GetString("herdgrid_DesignTimeLayout.LayoutString");
            this.herdgrid.DesignTimeLayout = herdgrid_DesignTimeLayout;
            this.herdgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.herdgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.herdgrid.GroupByBoxVisible = false;
            this.herdgrid.Location = new System.Drawing.Point(0, 0);
            this.herdgrid.Name = "herdgrid";
            this.herdgrid.NewRowEnterKeyBehavior = Janus.Windows.GridEX.NewRowEnterKeyBehavior.AddRowAndMoveToAddedRow;
            this.herdgrid.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.herdgrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.herdgrid.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.herdgrid.Size = new System.Drawing.Size(795, 295);
            this.herdgrid.TabIndex = 1;
            this.herdgrid.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            // 
            // submitbtn
            // 
            this.submitbtn.Location = new System.Drawing.Point(592, 12);
            this.submitbtn.Name = "submitbtn";
            this.submitbtn.Size = new System.Drawing.Size(77, 23);
            this.submitbtn.TabIndex = 0;
            this.submitbtn.Text = "Submit";
            this.submitbtn.Click += new System.EventHandler(this.submitbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(677, 12);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(78, 23);
            this.cancelbtn.TabIndex = 1;
            this.cancelbtn.Text = "Close";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.ranchlist);
            this.splitContainer1.Panel1.Controls.Add(this.herdlist);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.submitbtn);
            this.splitContainer1.Panel1.Controls.Add(this.cancelbtn);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.herdgrid);
            this.splitContainer1.Size = new System.Drawing.Size(795, 351);
            this.splitContainer1.SplitterDistance = 52;
            this.splitContainer1.TabIndex = 3;
            // 
            // lsmgr_bulkentry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 351);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Name = "lsmgr_bulkentry";
            this.Text = "Bulk Entry";
            this.Load += new System.EventHandler(this.lsmgr_bulkentry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ranchlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdgrid)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ranchlist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo herdlist;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.GridEX herdgrid;
        private Janus.Windows.EditControls.UIButton submitbtn;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
