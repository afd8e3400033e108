/*
 * Windows Forms dialog that lets the user pick which ledgers to back up and a target folder, then
 * hands the checked ledgers' directory names to dbutil.backupfiles. On load it fills the grid from
 * the ledger table, checks every row and, depending on the hidden caller box's text, may preset
 * the folder from the BUDEFDIR system value or run the backup at once. After a successful backup,
 * a copy with a timestamped name is also kept under the profile's BACKUP data folder, and that
 * folder is trimmed when it holds ten files. The copy can optionally be uploaded over SFTP.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace selmero
{
    public class backup : Form
    {
        #region Global.Declarations

        private IContainer components;

        private Janus.Windows.GridEX.GridEX ledgerlist;

        private Janus.Windows.EditControls.UIButton setlocation;

        private Janus.Windows.EditControls.UICheckBox backuphistory;

        private Label backupdirlabel;

        private Label backupdir;

        private Janus.Windows.EditControls.UIButton backupgo;

        private Janus.Windows.EditControls.UIButton backupclose;

        private Janus.Windows.EditControls.UICheckBox backuproot;

        /// <summary>
        /// Hidden box whose text (EXIT, MENU or YEARCLOSE) is read in backup_Load to choose how the
        /// dialog behaves, so it has to be filled before the form loads.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox caller;

        private Janus.Windows.EditControls.UIButton altxbtn;
        private Janus.Windows.EditControls.UICheckBox appenddatecb;
        private Janus.Windows.EditControls.UICheckBox transfercb;

        #endregion
        public backup()
        {
            this.InitializeComponent();
        }

        private void setlocation_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog newdlg = new FolderBrowserDialog();
            newdlg.Description = ("Choose a location for the Backup...");
            newdlg.RootFolder = Environment.SpecialFolder.MyComputer;

            if (newdlg.ShowDialog(Form.ActiveForm) == DialogResult.OK)
            {
                backupdir.Text = newdlg.SelectedPath;
                // Go stays disabled until a folder is chosen here or preset from BUDEFDIR in
                // backup_Load.
                backupgo.Enabled = (true);
            }
        }

        private void backupclose_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        private void backupgo_Click(object sender, EventArgs e)
        {

            int x;
            string backupname = "";
            dbutil ndbutil = new dbutil();
            List<string> ledgerlistlist = new List<string>();
            // naming backup file= myledgerdba_myversionstr_date_time.ebk

            for (x = 0; x <= ledgerlist.RowCount - 1; x++)
            {
                // Moving the grid's current row makes GetRow and GetValue read row x; only checked
                // rows add their hidden DIRNAME value.
                ledgerlist.Row = (x);
                if (ledgerlist.GetRow().IsChecked) ledgerlistlist.Add(ledgerlist.GetValue("DIRNAME").ToString());
            }

            // With zero rows the loop body never runs and the list is empty too, so this message
            // is the one shown in that case.
            if (ledgerlist.RowCount <= 0)
            {
                MessageBox.Show(("There are currently no ledgers available to backup"), ("Notice"));
                return;
            }

            if (ledgerlistlist.Count <= 0)
            {
                MessageBox.Show(("You must select at least one ledger to backup"), ("NOTICE"));
                return;
            }

            // Upper-casing makes the substring test case-insensitive; a folder under C:\selmero8
            // only draws a warning and the backup still goes ahead.
            if (backupdir.Text.ToUpper().Contains("C:\\SELMERO8"))
            {
                MessageBox.Show(("The backup location selected may not be safe to" + '\n' + "backup into due to Windows restrictions" + '\n' + '\n' + "You may want to change this location in the future"), ("NOTICE"));
            }

            // The busy cursor is loaded from the startup folder and reset to the default after the
            // try block.
            this.Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
            try
            {
                if (!System.IO.Directory.Exists(backupdir.Text))
                {
                    if ((MessageBox.Show(("The backup directory (" + backupdir.Text + ") does not exist. Create it?"), "Backup", MessageBoxButtons.YesNo) == DialogResult.Yes))
                    {
                        System.IO.Directory.CreateDirectory(backupdir.Text);
                    }
                    else
                    {
                        return;
                    }
                }
                // backupfiles returns the name of the backup file it wrote in the chosen folder;
                // an empty result, or an exception that leaves backupname empty, ends in Backup
                // Failed below.
                backupname = ndbutil.backupfiles(backupdir.Text, ledgerlistlist, backuphistory.Checked, appenddatecb.Checked);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(("A problem occurred during backup"), ("ALERT"));
                _ = MessageBox.Show((ex.Message));
            }

            this.Cursor = Cursors.Default;
            if (backupname.Length > 0)
            {
                MessageBox.Show(("Backup Successful"));

                string newpath = ndbutil.getdatapath(mainfrm.currentprofile) + "\\BACKUP";

                // Creating the BACKUP folder first lets GetFiles and the copy below run on a fresh
                // profile.
                if (!System.IO.Directory.Exists(ndbutil.getdatapath(mainfrm.currentprofile) + "\\BACKUP"))
                {
                    System.IO.Directory.CreateDirectory(ndbutil.getdatapath(mainfrm.currentprofile) + "\\BACKUP");
                }

                string[] filesinbackup = System.IO.Directory.GetFiles(ndbutil.getdatapath(mainfrm.currentprofile) + "\\BACKUP");
                string oldestfilepath = "";
                // When the folder holds exactly ten files, the one with the earliest last-access
                // time (not creation or write time) is deleted before the new copy is added.
                if (filesinbackup.Length == 10)
                {
                    // maximum files in the backup folder is 10
                    foreach (string thisfile in filesinbackup)
                    {
                        if (oldestfilepath == "")
                        {
                            oldestfilepath = thisfile;
                        }
                        else
                        {
                            if (System.IO.File.GetLastAccessTime(thisfile) < System.IO.File.GetLastAccessTime(oldestfilepath)) oldestfilepath = thisfile;
                        }
                    }
                    System.IO.File.Delete(oldestfilepath);
                }

                // The name is the ledger DBA, the version string and the local time as
                // YYYY-MM-DD_HH-MM-SS, with each part after the year zero-padded by D2, so month 3
                // and second 7 become 03 and 07. DateTime.Now is read separately for each part.
                string newdbname = mainfrm.currentledgerdba + "_" + mainfrm.versionstr + "_" + System.DateTime.Now.Year.ToString() + "-" + System.DateTime.Now.Month.ToString("D2") + "-" + System.DateTime.Now.Day.ToString("D2") + "_" + System.DateTime.Now.Hour.ToString("D2") + "-" + System.DateTime.Now.Minute.ToString("D2") + "-" + System.DateTime.Now.Second.ToString("D2") + ".ebk";
                // Copies the file that backupfiles wrote in the user's folder; File.Copy throws if
                // a file with the target name already exists.
                System.IO.File.Copy(backupdir.Text + "\\" + backupname, ndbutil.getdatapath(mainfrm.currentprofile) + "\\BACKUP\\" + newdbname);

                // The upload sends the profile copy, not the file in the user's folder.
                if (transfercb.Checked)
                {
                    sftplib sftp = new sftplib();
                    sftp.Upload(ndbutil.getdatapath(mainfrm.currentprofile) + "\\BACKUP\\" + newdbname, "support-host.example/htdocs/b@ckups/Uploaded_Files", this);
                }
            }
            else
            {
                MessageBox.Show(("Backup Failed"));
            }

            // The dialog closes after success and after failure alike.
            this.Hide();
            this.Dispose();
        }

        private void backupwaitCB(object o, bool b)
        {
        }

        private void backup_Load(object sender, EventArgs e)
        {
            DataSet ds;

            string dstr;
            string sqlstmt;
            OleDbCommand myadocmd;
            int x;
            dbutil ndbutil = new dbutil();

            altxbtn.Appearance = (Janus.Windows.UI.Appearance)4;

            backupdir.Text = "<backup folder>";
            backupgo.Enabled = (false);

            ledgerlist.ClearStructure();
            ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;

            // Ledgers come from the selmero database through dbutil's connection string, and the
            // SAMPLE ledger is left out of the list.
            OleDbConnection myadocnn = new OleDbConnection(ndbutil.getconnectionstring("selmero", false));
            myadocnn.Open();

            myadocmd = myadocnn.CreateCommand();
            OleDbDataAdapter myadoda = new OleDbDataAdapter();

            ds = new DataSet();

            dstr = "ledger";
            sqlstmt = "select DBA,DIRNAME from " + dstr + " where DIRNAME<>'SAMPLE'";

            myadocmd.CommandText = sqlstmt;
            myadoda.SelectCommand = myadocmd;
            myadoda.Fill(ds, dstr);
            DataTable dt = ds.Tables[dstr];

            ledgerlist.DataSource = ds.DefaultViewManager;
            ledgerlist.DataMember = dstr;

            // RetrieveStructure builds the columns from the bound table, which has to happen
            // before DBA and DIRNAME are looked up by name.
            ledgerlist.RetrieveStructure();

            ledgerlist.RootTable.Columns["DBA"].ShowRowSelector = (true);
            // DIRNAME stays in the grid but hidden, because backupgo_Click reads it to identify
            // each ledger.
            ledgerlist.RootTable.Columns["DIRNAME"].Visible = false;

            myadocnn.Close();

            // Every ledger starts checked, so Go backs up all of them unless the user unticks
            // some.
            for (x = 0; x <= ledgerlist.RowCount - 1; x++)
            {
                ledgerlist.GetRow(x).IsChecked = true;
            }

            if (ledgerlist.RowCount > 0)
            {
                ledgerlist.Row = 0;
                ledgerlist.Col = 0;
            }

            // EXIT runs the backup straight away into the BUDEFDIR folder, without waiting for the
            // user, and then closes the dialog.
            if ((caller.Text == "EXIT"))
            {
                backupdir.Text = ndbutil.getsysdatavalue("BUDEFDIR");
                backupgo_Click(null, null);

                this.Hide();
                this.Dispose();
            }

            if ((caller.Text == "MENU" || caller.Text == "YEARCLOSE"))
            {
                // Year-close backups force a dated name and lock the history option at its current
                // state.
                if ((caller.Text == "YEARCLOSE"))
                {
                    appenddatecb.Checked = true;
                    appenddatecb.Enabled = false;
                    backuphistory.Enabled = false;
                }

                // The default folder is used only when BUDEFDIR is non-empty; otherwise Go stays
                // disabled until a location is picked.
                if (ndbutil.getsysdatavalue("BUDEFDIR").Length > 0)
                {
                    backupdir.Text = ndbutil.getsysdatavalue("BUDEFDIR");
                    backupgo.Enabled = true;
                }
            }
        }

        private void backupdir_Click(object sender, EventArgs e)
        {
        }

        private void altxbtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        private void appenddatecb_CheckedChanged(System.Object sender, System.EventArgs e)
        {

            // The warning is skipped in YEARCLOSE mode, where backup_Load ticks the box itself.
            if ((appenddatecb.Checked && caller.Text != "YEARCLOSE"))
            {
                MessageBox.Show(("This will cause multiple back files to exist. Please make certain not to fill up your backup media"), ("NOTICE"));
            }
        }

        #region WindowsFormDesigner
        /// <summary>
        /// Designer components are released only on explicit disposal, and then Form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout ledgerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(backup));
            this.ledgerlist = new Janus.Windows.GridEX.GridEX();
            this.setlocation = new Janus.Windows.EditControls.UIButton();
            this.backuphistory = new Janus.Windows.EditControls.UICheckBox();
            this.backupdirlabel = new System.Windows.Forms.Label();
            this.backupdir = new System.Windows.Forms.Label();
            this.backupgo = new Janus.Windows.EditControls.UIButton();
            this.backupclose = new Janus.Windows.EditControls.UIButton();
            this.backuproot = new Janus.Windows.EditControls.UICheckBox();
            this.caller = new Janus.Windows.GridEX.EditControls.EditBox();
            this.altxbtn = new Janus.Windows.EditControls.UIButton();
            this.appenddatecb = new Janus.Windows.EditControls.UICheckBox();
            this.transfercb = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).BeginInit();
            this.SuspendLayout();
            // 
            // ledgerlist
            // 
            this.ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            this.ledgerlist.ColumnAutoResize = true;
            this.ledgerlist.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            ledgerlist_DesignTimeLayout.LayoutString = resources.GetString("ledgerlist_DesignTimeLayout.LayoutString");
            this.ledgerlist.DesignTimeLayout = ledgerlist_DesignTimeLayout;
            this.ledgerlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ledgerlist.GroupByBoxVisible = false;
            this.ledgerlist.Location = new Point(12, 12);
            this.ledgerlist.Name = "ledgerlist";
            this.ledgerlist.Size = new Size(355, 94);
            this.ledgerlist.TabIndex = 0;
            // 
            // setlocation
            // 
            this.setlocation.Location = new Point(82, 122);
            this.setlocation.Name = "setlocation";
            this.setlocation.Size = new Size(228, 29);
            this.setlocation.TabIndex = 1;
            this.setlocation.Text = "&Select Location to Store Backup...";
            this.setlocation.Click += new System.EventHandler(this.setlocation_Click);
            // 
            // backuphistory
            // 
            this.backuphistory.Checked = true;
            this.backuphistory.CheckState = CheckState.Checked;
            this.backuphistory.Location = new Point(12, 185);
            this.backuphistory.Name = "backuphistory";
            this.backuphistory.Size = new Size(160, 25);
            this.backuphistory.TabIndex = 2;
            this.backuphistory.Text = "Backup History Files";
            // 
            // backupdirlabel
            // 
            this.backupdirlabel.AutoSize = true;
            this.backupdirlabel.Location = new Point(13, 166);
            this.backupdirlabel.Name = "backupdirlabel";
            this.backupdirlabel.Size = new Size(79, 13);
            this.backupdirlabel.TabIndex = 3;
            this.backupdirlabel.Text = "Backup Folder:";
            // 
            // backupdir
            // 
            this.backupdir.AutoSize = true;
            this.backupdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backupdir.Location = new Point(98, 166);
            this.backupdir.Name = "backupdir";
            this.backupdir.Size = new Size(99, 13);
            this.backupdir.TabIndex = 4;
            this.backupdir.Text = "<backup folder>";
            this.backupdir.Click += new System.EventHandler(this.backupdir_Click);
            // 
            // backupgo
            // 
            this.backupgo.Location = new Point(82, 271);
            this.backupgo.Name = "backupgo";
            this.backupgo.Size = new Size(75, 25);
            this.backupgo.TabIndex = 5;
            this.backupgo.Text = "&Go";
            this.backupgo.Click += new System.EventHandler(this.backupgo_Click);
            // 
            // backupclose
            // 
            this.backupclose.Location = new Point(237, 272);
            this.backupclose.Name = "backupclose";
            this.backupclose.Size = new Size(73, 24);
            this.backupclose.TabIndex = 6;
            this.backupclose.Text = "&Close";
            this.backupclose.Click += new System.EventHandler(this.backupclose_Click);
            // 
            // backuproot
            // 
            this.backuproot.Checked = true;
            this.backuproot.CheckState = CheckState.Checked;
            this.backuproot.Location = new Point(220, 209);
            this.backuproot.Name = "backuproot";
            this.backuproot.Size = new Size(160, 25);
            this.backuproot.TabIndex = 7;
            this.backuproot.Text = "Backup Root Files";
            this.backuproot.Visible = false;
            // 
            // caller
            // 
            this.caller.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.caller.Location = new Point(203, 179);
            this.caller.Name = "caller";
            this.caller.Size = new Size(86, 20);
            this.caller.TabIndex = 8;
            this.caller.Visible = false;
            // 
            // altxbtn
            // 
            this.altxbtn.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.altxbtn.DialogResult = DialogResult.Abort;
            this.altxbtn.Location = new Point(216, 302);
            this.altxbtn.Name = "altxbtn";
            this.altxbtn.Size = new Size(73, 24);
            this.altxbtn.TabIndex = 9;
            this.altxbtn.Text = "&x";
            this.altxbtn.Click += new System.EventHandler(this.altxbtn_Click);
            // 
            // appenddatecb
            // 
            this.appenddatecb.Location = new Point(12, 209);
            this.appenddatecb.Name = "appenddatecb";
            this.appenddatecb.Size = new Size(202, 25);
            this.appenddatecb.TabIndex = 10;
            this.appenddatecb.Text = "Include Date/Time in Backup Name";
            this.appenddatecb.CheckedChanged += new System.EventHandler(this.appenddatecb_CheckedChanged);
            // 
            // transfercb
            // 
            this.transfercb.Location = new Point(12, 237);
            this.transfercb.Name = "transfercb";
            this.transfercb.Size = new Size(277, 25);
            this.transfercb.TabIndex = 11;
            this.transfercb.Text = "Send Copy of Backup to SelmeRo Technical Support";
            // 
            // backup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(379, 300);
            this.Controls.Add(this.transfercb);
            this.Controls.Add(this.appenddatecb);
            this.Controls.Add(this.altxbtn);
            this.Controls.Add(this.backupgo);
            this.Controls.Add(this.backuproot);
            this.Controls.Add(this.caller);
            this.Controls.Add(this.backupclose);
            this.Controls.Add(this.backupdir);
            this.Controls.Add(this.backupdirlabel);
            this.Controls.Add(this.backuphistory);
            this.Controls.Add(this.setlocation);
            this.Controls.Add(this.ledgerlist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "backup";
            this.Text = "Backup...";
            this.Load += new System.EventHandler(this.backup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
