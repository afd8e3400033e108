/*
 * Lets the user pick a backup file, lists the ledgers it holds in a checkable grid, and restores
 * the checked ones. Choosing a file fills the grid through dbutil and enables Go; the Go handler
 * then gathers the checked ledger names and passes them with the file path to dbutil.restorefiles.
 * The backupfile label's text holds the chosen path and is the state the two handlers share. The
 * form disposes itself after a restore attempt or on Close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using System.Collections.Generic;

namespace selmero
{
	public class restore : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIButton restoreclose;
        private Janus.Windows.EditControls.UIButton restorego;
		private System.Windows.Forms.Label backupfile;
		private System.Windows.Forms.Label backupfilelabel;
        private Janus.Windows.EditControls.UICheckBox restorehistory;
        private Janus.Windows.EditControls.UIButton setlocation;
        private Janus.Windows.GridEX.GridEX ledgerlist;
        private Janus.Windows.EditControls.UICheckBox restoreroot;


		public restore()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void restoreclose_Click(object sender, System.EventArgs e)
		{
            this.Hide();
            this.Dispose();
		}

		private void setlocation_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog oFileDialog = new OpenFileDialog();
			oFileDialog.Filter = "SelmeRo Backup File|*.ebk";
            oFileDialog.FileName = "SelmeRo8.ebk";

			// Go stays disabled until a file is picked here; the grid is cleared first, so picking
			// again replaces the list rather than appending to it.
			if (oFileDialog.ShowDialog(Form.ActiveForm) == DialogResult.OK)
			{
                List<string> strList = new List<string>();
                dbutil dbobj = new dbutil();

				backupfile.Text = oFileDialog.FileName;
				restorego.Enabled = true;
				
                strList = dbobj.getrestoreledgerlist(backupfile.Text);
                ledgerlist.ClearItems();

                for (int i = 0; i < strList.Count; i++)
                {
                    ledgerlist.AddItem(new object[] { strList[i].ToString() });
                }
            }
		}

		private void restore_Load(object sender, System.EventArgs e)
		{
			backupfile.Text = "<backup file>";
			// Resetting here keeps Go unusable until the backupfile label holds a real path.
			restorego.Enabled = false;
			restoreroot.Checked = false;
            ledgerlist.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
		}

        private void restorego_Click(object sender, EventArgs e)
        {
            int ix = 0;
            bool bFinished = false;
            dbutil dbobj = new dbutil();

            List<string> ledlist = new List<string>();

            // Each row is made current before GetRow and GetValue read it; checked names are
            // upper-cased.
            for (ix = 0; ix < ledgerlist.RowCount; ix++)
            {
                ledgerlist.Row = ix;
                if (ledgerlist.GetRow().IsChecked)
                {
                    ledlist.Add(ledgerlist.GetValue("NAME").ToString().ToUpper());
                }
            }
            // With nothing checked, the method returns before the busy cursor or any restore call.
            if (ledlist.Count <= 0)
            {
                MessageBox.Show("You must select at least one ledger to backup", "NOTICE");
                return;
            }

            this.Cursor = AdvancedCursors.Create(Application.StartupPath+"\\busy.ani");
            try
            {
                // If restorefiles throws, bFinished stays false, so the user sees the alert and
                // then "Restore Failed", and cleanledgerlist is skipped.
                bFinished = dbobj.restorefiles(backupfile.Text, true, ledlist);
                dbobj.cleanledgerlist();
            }
            catch (System.Exception)
            {
                MessageBox.Show("A problem occurred during restore", "ALERT");
            }
            if (bFinished)
            {
                MessageBox.Show("Restore Successful");
            }
            else
            {
                MessageBox.Show("Restore Failed");
            }
            // The form closes whatever the outcome, so a failed restore needs the dialog reopened.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Hide();
            this.Dispose();
        }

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
            Janus.Windows.GridEX.GridEXLayout ledgerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(restore));
            this.restoreclose = new Janus.Windows.EditControls.UIButton();
            this.restorego = new Janus.Windows.EditControls.UIButton();
            this.backupfile = new System.Windows.Forms.Label();
            this.backupfilelabel = new System.Windows.Forms.Label();
            this.restorehistory = new Janus.Windows.EditControls.UICheckBox();
            this.setlocation = new Janus.Windows.EditControls.UIButton();
            this.ledgerlist = new Janus.Windows.GridEX.GridEX();
            this.restoreroot = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).BeginInit();
            this.SuspendLayout();
            // 
            // restoreclose
            // 
            this.restoreclose.Location = new System.Drawing.Point(263, 206);
            this.restoreclose.Name = "restoreclose";
            this.restoreclose.Size = new System.Drawing.Size(73, 24);
            this.restoreclose.TabIndex = 13;
            this.restoreclose.Text = "&Close";
            this.restoreclose.Click += new System.EventHandler(this.restoreclose_Click);
            // 
            // restorego
            // 
            this.restorego.Location = new System.Drawing.Point(87, 206);
            this.restorego.Name = "restorego";
            this.restorego.Size = new System.Drawing.Size(75, 25);
            this.restorego.TabIndex = 12;
            this.restorego.Text = "&Go";
            this.restorego.Click += new System.EventHandler(this.restorego_Click);
            // 
            // backupfile
            // 
            this.backupfile.AutoSize = true;
            this.backupfile.Location = new System.Drawing.Point(84, 170);
            this.backupfile.Name = "backupfile";
            this.backupfile.Size = new System.Drawing.Size(71, 13);
            this.backupfile.TabIndex = 11;
            this.backupfile.Text = "<backup file>";
            // 
            // backupfilelabel
            // 
            this.backupfilelabel.AutoSize = true;
            this.backupfilelabel.Location = new System.Drawing.Point(12, 170);
            this.backupfilelabel.Name = "backupfilelabel";
            this.backupfilelabel.Size = new System.Drawing.Size(66, 13);
            this.backupfilelabel.TabIndex = 10;
            this.backupfilelabel.Text = "Backup File:";
            // 
            // restorehistory
            // 
            this.restorehistory.Location = new System.Drawing.Point(12, 227);
            this.restorehistory.Name = "restorehistory";
            this.restorehistory.Size = new System.Drawing.Size(160, 25);
            this.restorehistory.TabIndex = 9;
            this.restorehistory.Text = "Restore History Files";
            this.restorehistory.Visible = false;
            // 
            // setlocation
            // 
            this.setlocation.Location = new System.Drawing.Point(98, 123);
            this.setlocation.Name = "setlocation";
            this.setlocation.Size = new System.Drawing.Size(228, 29);
            this.setlocation.TabIndex = 8;
            this.setlocation.Text = "&Select Location of Backup File...";
            this.setlocation.Click += new System.EventHandler(this.setlocation_Click);
            // 
            // ledgerlist
            // 
            this.ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.ledgerlist.ColumnAutoResize = true;
            ledgerlist_DesignTimeLayout.LayoutString = resources.GetString("ledgerlist_DesignTimeLayout.LayoutString");
            this.ledgerlist.DesignTimeLayout = ledgerlist_DesignTimeLayout;
            this.ledgerlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ledgerlist.GroupByBoxVisible = false;
            this.ledgerlist.Location = new System.Drawing.Point(12, 12);
            this.ledgerlist.Name = "ledgerlist";
            this.ledgerlist.Size = new System.Drawing.Size(382, 94);
            this.ledgerlist.TabIndex = 7;
            // 
            // restoreroot
            // 
            this.restoreroot.Location = new System.Drawing.Point(12, 211);
            this.restoreroot.Name = "restoreroot";
            this.restoreroot.Size = new System.Drawing.Size(160, 25);
            this.restoreroot.TabIndex = 14;
            this.restoreroot.Text = "Restore Root Files";
            this.restoreroot.Visible = false;
            // 
            // restore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 240);
            this.Controls.Add(this.restoreclose);
            this.Controls.Add(this.restorego);
            this.Controls.Add(this.backupfile);
            this.Controls.Add(this.backupfilelabel);
            this.Controls.Add(this.setlocation);
            this.Controls.Add(this.ledgerlist);
            this.Controls.Add(this.restoreroot);
            this.Controls.Add(this.restorehistory);
            this.Name = "restore";
            this.Text = "Restore...";
            this.Load += new System.EventHandler(this.restore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
