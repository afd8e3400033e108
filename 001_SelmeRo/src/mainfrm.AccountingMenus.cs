/*
 * These are the main form's handlers for the accounting side of the program: picking a profile or
 * ledger, opening ledgers and transactions, switching between the accounting and livestock
 * modules, showing reports and preference windows, and checking the support key before an update.
 * Each handler makes its own dbutil and reads shared form state such as currentprofile,
 * currentledger and currentledgerdba, which the profile and ledger combos keep up to date. A
 * profile change sets currentprofile first, then refills the ledger and farm combos, then brings
 * the profile database up to the blank template. The transactions window opens only after the
 * account-list checks pass, and only one transmainfrm is open at a time. Module switching shows or
 * hides the three menu strips and panels and moves the profile combo and label onto whichever
 * strip is visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using dbAutoTrack.DataReports.Viewer;
using dbAutoTrack.SmartUI;
using Janus.Windows.GridEX;
using Janus.Data;
using Janus.Windows.CalendarCombo;
using System.IO.MemoryMappedFiles;

namespace selmero
{
    public partial class mainfrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the year combo for the current ledger with "Current" followed by the years of that
		/// ledger's archived files, newest first, and selects "Current". Files are matched by name
		/// in the profile's Ledgers folder; Directory.GetFiles throws if that folder does not
		/// exist.
		/// </summary>
		private void fillledgeryearcombo()
		{
            dbutil e = new dbutil();

            // Years
            ledgeryearcombo.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            // Clears items and column structure before rebuilding, so calling this again does not
            // duplicate the YEAR column or leave old years behind.
            ledgeryearcombo.Clear();
            ledgeryearcombo.DropDownList.ClearItems();
            ledgeryearcombo.DropDownList.ClearStructure();
            ledgeryearcombo.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            ledgeryearcombo.DropDownList.Columns.Add("YEAR");
            ledgeryearcombo.DropDownList.DisplayMember = "YEAR";
            ledgeryearcombo.DropDownList.ValueMember = "YEAR";
            // "Current" is always the first row, so SelectedIndex 0 at the end selects it.
            ledgeryearcombo.DropDownList.AddItem(new object[] { "Current" });

            string[] b = null;
            // The pattern matches names like "2019__FARM.edb" when currentledger is FARM; the
            // current ledger file itself has no "__" prefix, so it is not matched.
            b = Directory.GetFiles(e.getdatapath(currentprofile) + "\\Ledgers", "*__" + currentledger + ".edb");
            List<string> l = new List<string>();
            if (b != null)
            {
                foreach (string f in b)
                {
                    string g = Path.GetFileName(f);
                    if (g.Contains("__"))
                    {
                        // The year is taken as the first four characters of the file name, so
                        // "2019__FARM.edb" gives "2019".
                        l.Add(g.Substring(0, 4));
                    }
                }
            }

            // The four-character year strings sort in numeric order, and reversing puts the newest
            // first: files for 2018 and 2020 produce Current, 2020, 2018.
            l.Sort();
            l.Reverse();
            foreach (string s in l)
            {
                ledgeryearcombo.DropDownList.AddItem(new object[] { s });
            }
             ledgeryearcombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Switches the active profile. Choosing "&lt;New Profile&gt;" opens the profile editor
        /// instead. A profile whose PASSWD value is non-empty and not "*" must pass the password
        /// dialog first.
        /// </summary>
        private void profilecombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Kept so the combo can be put back when a new profile is created instead or the
            // chosen profile's password window is closed or it has no data folder.
            string origprofile = currentprofile;
            // For the new-profile entry, the combo is refilled so the new profile appears, then
            // put back to the profile that was active; the user has to pick the new profile in a
            // second step.
            if (profilecombo.Text == "<New Profile>")
            {
                profilefrm f = new profilefrm();
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
                fillprofilecombo();
                profilecombo.Text = origprofile;
                return;
            }
            dbutil u = new dbutil();
            // An empty value or "*" means the profile has no password, and the dialog is skipped.
            string p = u.getprofilevalue(profilecombo.Text,"PASSWD");
            if ((p.Length>0)&& (p!= "*"))
            {
                passwd pwf = new passwd();
                // The passwd form is configured through its named controls: GET mode, the PROFILE
                // function and the profile to check.
                pwf.Controls["setget"].Text = "GET";
                pwf.Controls["function"].Text = "PROFILE";
                pwf.Controls["profilename"].Text = profilecombo.Text;
                pwf.Width = 225;
                pwf.Height = 125;
                pwf.StartPosition = FormStartPosition.CenterParent;
                if (pwf.ShowDialog(this) != DialogResult.OK)
                {
                    profilecombo.Text = origprofile;
                    return;
                }
            }

            // currentprofile must be set before the calls below, because getdatapath,
            // fillledgercombo and fillfarmcombo all work from it.
            currentprofile = profilecombo.Text;
            u.cleanledgerlist();
            if (!Directory.Exists(u.getdatapath(currentprofile)))
            {
                MessageBox.Show(currentprofile + " is not a valid profile");
                profilecombo.Text =origprofile;
                return;
            }
            CompareLibfrm clf2 = new CompareLibfrm();
            // The combos are refilled before the database sync, so they show the new profile's
            // ledgers and farms even if the sync fails.
            fillledgercombo();
            fillfarmcombo();
            u.logmessage("PROFILE COMPARE:"+u.getdatapath(currentprofile) + "\\selmero.edb");
            // Brings the profile's selmero.edb up to the structure of blankselmero.edb in the
            // program folder; a false result only shows a message and the switch still completes.
            if (!clf2.compare_and_update_db(u.getdatapath(currentprofile) + "\\selmero.edb", Application.StartupPath+ "\\blankselmero.edb",true) ) {
                MessageBox.Show("A problem occurred synchronizing the data version");
            }
            // Makes sure the profile has a Pictures folder, which is created on first use.
            if (!Directory.Exists(u.getdatapath(currentprofile) + "\\Pictures"))
            {
                Directory.CreateDirectory(u.getdatapath(currentprofile) + "\\Pictures");
            }

        }

        /// <summary>
        /// Opens the ledger editor modally, then refills the ledger combo so a newly created ledger
        /// can be picked at once.
        /// </summary>
        private void newLedgerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ledgerfrm f = new ledgerfrm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.Text = "New Ledger";
            f.ShowDialog();
            fillledgercombo();
            f.Dispose();
            Form.ActiveForm.BringToFront();
        }

        /// <summary>
        /// Opens the transactions window for the current ledger after checking that the required
        /// accounts exist. Whenever an account is missing, the chart of accounts opens and the
        /// window does not.
        /// </summary>
        private void transactionsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            dbutil u = new dbutil();
            string missing = "";

            // These calls run before the missing-account checks, as those checks look at the
            // account lists they may update.
            u.checkreceivableaccttypes();
            u.checkforwardcontractaccttypes();
            u.checkincexpaccttypes();
            u.updatelists();

            missing = u.checkpayrollwithholdingaccts();
            // Missing payroll withholding accounts block the window only when the TRACK_LIAB
            // system value is "TRUE", compared without regard to case.
            if ((missing.Length > 0) && (u.getsysdatavalue("TRACK_LIAB").ToUpper() == "TRUE"))
                {
                MessageBox.Show("The following required Payroll Withholding accounts are missing:\n\n" + missing + "\nPlease add these accounts to the LIABILITY list as a PAYROLL type", "ALERT");
                chartOfAccountsToolStripMenuItem_Click(null, null);
                return;
            }

            missing = u.checkpayrollexpenseaccts();
            if ((missing.Length > 0) && (u.getsysdatavalue("TRACK_LIAB").ToUpper() == "TRUE"))
                {
                MessageBox.Show("The following required Payroll Expense accounts are missing:\n\n" + missing + "\nPlease add these accounts to the EXPENSE list as a FARM TAXES type", "ALERT");
                chartOfAccountsToolStripMenuItem_Click(null, null);
                return;
            }

            // Missing contra accounts always block the window, whatever TRACK_LIAB says.
            missing = u.checkcontraaccts();
            if (missing.Length > 0)
            {
                MessageBox.Show("The following required accounts are missing:\n\n" + missing + "\nPlease add these accounts to the INCOME/EXPENSE list as a CONTRA type", "ALERT");
                chartOfAccountsToolStripMenuItem_Click(null, null);
                return;
            }

            u.checkexpenseaccts();
 
            bool childactive = false;
            // With no ledgers in the combo, nothing opens and no message is shown.
            if (ledgercombo.DropDownList.RowCount <= 0)
                return;
            // Only one transmainfrm may exist. If one is already open, the active form is brought
            // to the front instead of opening a second window.
            foreach (Form f2 in Application.OpenForms)
            {
                if (f2 is transmainfrm)
                {
                    childactive = true;
                    break;
                }
            }
            if (!childactive)
            {
                // The ledger is cleaned before the window opens, and the busy cursor covers the
                // construction of transmainfrm, which can take a while.
                u.cleanledger(currentledger);
                this.Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
                transmainfrm f = new transmainfrm();
                f.MdiParent = this;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Text = "Transactions for " + ledgercombo.Text;
                f.Show();
                this.Cursor = Cursors.Default;
            }
            else
            {
                Form.ActiveForm.BringToFront();
            }
        }

        private void chartOfAccountsToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Each report menu item opens its own report control form as a modal dialog owned by
            // the main form; the report forms below follow the same pattern.
            selmero.Reports.rptctl_chart_of_accounts f = new selmero.Reports.rptctl_chart_of_accounts();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void assetsToolStripMenuItem2_Click(object sender, System.EventArgs e)
        {

        }

        private void expenseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        private void profilecombo_Click(object sender, System.EventArgs e)
        {

        }

        private void incomeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        private void liabilityToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        private void equityToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        private void checkPrintingToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Preference windows opened this way are non-modal MDI children, and each click
            // creates another instance.
            pref_check f = new pref_check();
            f.MdiParent = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Text = "Check Setup";
            f.Show();
        }

        private void payrollToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            pref_payroll f = new pref_payroll();
            f.MdiParent = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Text = "Default Payroll Settings";
            f.Show();
        }

        /// <summary>
        /// A ledger cannot be removed while a transactions window is open. The ledger combo is
        /// refilled only when the removal dialog returns Yes.
        /// </summary>
        private void removeLedgerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            foreach (Form f2 in Application.OpenForms)
            {
                if (f2 is transmainfrm)
                {
                    MessageBox.Show("You must close the ledger before removing it", "Alert");
                    return;
                }
            }
            removeledger f = new removeledger();
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.Yes)
            {
                fillledgercombo();
            }
        }

        /// <summary>
        /// After the registration dialog closes, refreshes the ledger combo and brings both the
        /// current ledger database and the profile database up to their template structures. The
        /// results of both syncs are ignored.
        /// </summary>
        private void registrationInformationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            dbutil u = new dbutil();
            pref_reginfo f = new pref_reginfo();
            CompareLibfrm clf2 = new CompareLibfrm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
            fillledgercombo();
            // The current ledger is compared against sample.edb and the main database against
            // blankselmero.edb, both taken from the program folder.
            clf2.compare_and_update_db(u.getdatapath(null) + "\\Ledgers\\" + currentledger + ".edb", Application.StartupPath + "\\sample.edb", true);
            clf2.compare_and_update_db(u.getdatapath(null) + "\\selmero.edb", Application.StartupPath + "\\blankselmero.edb", true);
            Form.ActiveForm.BringToFront();
        }

        private void licenseAgreementToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            license f = new license();
            f.MdiParent = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Show();
        }

        private void transactionPreferencesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            pref_tran f = new pref_tran();
            f.MdiParent = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Text = "Transaction Preferences";
            f.Show();
        }

        private void scanSignatureToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            scansigfrm f = new scansigfrm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void financialInstitutionsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            pref_banks f = new pref_banks();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        private void cftools_Click(object sender, System.EventArgs e)
        {

        }

        private void fieldexpbtn_Click(object sender, System.EventArgs e)
        {

        }

        private void cfmenustrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void mainpanel_SelectedPanelChanged(object sender, Janus.Windows.UI.Dock.PanelActionEventArgs e)
        {
            // Shows the name of the active panel in a message box each time the selected panel
            // changes.
            MessageBox.Show(uiPanelManager1.ActivePanel.Name);
        }


        /// <summary>
        /// Shows the activity picker modally, placed 100 pixels left of the main form's centre.
        /// Afterwards the farm, field and crop-year combos are set back to the current values,
        /// which the picker may have changed.
        /// </summary>
        private void activityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CropandField.activities p = new CropandField.activities();
            p.StartPosition = FormStartPosition.Manual; 
            p.ControlBox = false;
            // For example, a 1000-wide main form at Left 0 and a 400-wide picker give Left = 500 -
            // 200 - 100 = 200.
            p.Left = (this.Left + (this.Width / 2)) - (p.Width / 2)-100;
            p.Top = (this.Top + (this.Height / 2) - (p.Height / 2));
            p.ShowDialog(this);
            farmcombo.Text = currentfarm;
            fieldcombo.Text = currentfield;
            cropyearcombo.Text = currentcropyear;
        }

        private void cftaskContainer_Click(object sender, EventArgs e)
        {

        }

        private void payrollRegisterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The payroll register is refused when the application level is "LITE".
            if (license.get_app_level() == "LITE")
            {
                MessageBox.Show("Payroll Functions are not available in the LITE version", "NOTICE");
                return;
            }
            selmero.Reports.rptctl_payroll f = new selmero.Reports.rptctl_payroll();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void ledgersToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_ledger f = new selmero.Reports.rptctl_ledger();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        /// <summary>
        /// Switches the main window to the accounting module. If SECUREMODULE is "ACCTNG", the
        /// module password must be entered first.
        /// </summary>
        private void accountingToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            dbutil du = new dbutil();

            if (du.getmiscvalue("SECUREMODULE") == "ACCTNG")
            {
                passwd pwf = new passwd();
                pwf.Controls["setget"].Text = "GET";
                pwf.Controls["function"].Text = "SECUREMODULE";
                pwf.Width = 225;
                pwf.Height = 125;
                pwf.StartPosition = FormStartPosition.CenterParent;
                if (pwf.ShowDialog(this) != DialogResult.OK)
                    return;
            }

            foreach (Form f2 in Application.OpenForms)   //Kill Active Forms
            {
                // Activity and farm picklist windows belong to other modules, so they are closed
                // when accounting is shown.
                if ((f2 is CropandField.activities) || (f2 is picklist_farm))
                    f2.Close();
            }
            this.BackgroundImage=null;
            //Main Panel Group
            mainpanel.AutoHide = false;
            mainpanel.AutoHideActive = true;

            //Livestock Panel
            lspanel.AutoHide = true;
            lspanel.AutoHideActive = false;

            //Crop & Field Panel
            cfpanel.AutoHide = true;
            cfpanel.AutoHideActive = false;

            contactpanel.Activate();
            mainpanel.Enabled = true;
            lspanel.Enabled = false;
            cfpanel.Enabled = false;

            acctngmenustrip.Visible = true;
            cfmenustrip.Visible = false;
            lsmgrMenuStrip.Visible = false;

            // The profile combo and its label are moved onto the accounting menu strip so they
            // stay visible in this module.
            profilecombo.Owner = acctngmenustrip;
            profilelabel.Owner = acctngmenustrip;

            Form.ActiveForm.Text = "SelmeRo - ACCOUNTING";
            try
                {
                // An empty AC_BMPFILE gives the default FARM2.JPG. A bare file name, meaning the
                // whole value equals its file-name part, is looked up in the IMAGES folder, so
                // "barn.jpg" becomes StartupPath\IMAGES\barn.jpg. A value with a folder part is
                // used as it is.
                string bmp= du.getsysdatavalue("AC_BMPFILE");
                if (bmp.Length <= 0)
                    {
                    bmp= Application.StartupPath + "\\IMAGES\\FARM2.JPG";
                }
                else if (Path.GetFileName(bmp).ToUpper() == bmp.ToUpper())
                {
                    bmp = Application.StartupPath + "\\IMAGES\\" + bmp;
                }
                du.Change_BackgroundImage(bmp);
                this.BackgroundImage = Image.FromFile(bmp);
            } catch (Exception f) {
                // A missing or unreadable image is only logged, and the module switch still
                // completes without a background.
                du.logmessage(f.Message);
            }
        }

        /// <summary>
        /// Switches the main window to Livestock Manager. The livestock panel is pinned open, other
        /// panels are hidden and disabled, and the livestock menu strip becomes visible.
        /// </summary>
        private void livestockManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbutil dul = new dbutil();

            lspanel.Visible = true;
            lspanel.AutoHide = false;
            lspanel.AutoHideActive = true;

            //Crop & Field Panel
            cfpanel.AutoHide = true;
            cfpanel.AutoHideActive = false;

            Form.ActiveForm.Refresh();

            lspanel.Enabled = true;
            cfpanel.Enabled = false;

            acctngmenustrip.Visible = false;
            cfmenustrip.Visible = false;

            Form.ActiveForm.Text = "SelmeRo - Livestock Manager";

            lsmgrMenuStrip.Visible = true;
            // If a transactions window is open, a message is shown and the method returns here,
            // after the menu strips and title have already been switched above.
            foreach (Form f2 in Application.OpenForms)
            {
                if (f2 is transmainfrm)
                {
                    MessageBox.Show("Please close the transaction window prior to switching modules");
                    return;
                }
            }
            this.BackgroundImage = null;
            // LS_BMPFILE is resolved like AC_BMPFILE in the accounting switch, with HERD1.JPG as
            // the default. The path is passed only to Change_BackgroundImage, and
            // this.BackgroundImage stays null.
            string bmp = dul.getsysdatavalue("LS_BMPFILE");
            if (bmp.Length<=0)
            {
                bmp = Application.StartupPath + "\\IMAGES\\HERD1.JPG";
            }
            else if (Path.GetFileName(bmp).ToUpper() == bmp.ToUpper())
            {
                bmp = Application.StartupPath + "\\IMAGES\\" + bmp;
            }

            dul.Change_BackgroundImage(bmp);
            
            //Main Panel Group
            mainpanel.AutoHide = true;
            mainpanel.AutoHideActive = false;
 
            //Crop & Field Panel
            cfpanel.AutoHide = true;
            cfpanel.AutoHideActive = false;

            lsprefs.Activate();
            // The livestock lookup tables are filled when the LSMGR_PICKLIST table has no rows,
            // which happens on first use.
            if (dul.getrowcount("LSMGR_PICKLIST",false,"")==0)
            {
                dul.populate_lsmgr_tables();
            }
            fillranchcombo();
            mainpanel.Enabled = false;
            cfmenustrip.Visible = false;
            profilecombo.Owner = lsmgrMenuStrip;
            profilelabel.Owner = lsmgrMenuStrip;
            acctngmenustrip.Visible = false;

            // The release notice is shown unless the stored LSMGR_INITIALMSG already equals
            // versionstr and lsmgr_msg is already true. Showing it sets both, so later switches
            // skip it while versionstr stays the same.
            if (((dul.getmiscvalue("LSMGR_INITIALMSG") != versionstr) || (!lsmgr_msg))){
                MessageBox.Show(Form.ActiveForm, "This is the initial release of Livestock Manager.\n\nAdditional features and reports will be added regularly.\nPlease check for updates often", "Initial Release");
                dul.setmiscvalue("LSMGR_INITIALMSG", versionstr);
                lsmgr_msg = true;
                if (MessageBox.Show("Would You Like To Check For Program Updates Now?", "Check for Updates", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    checkForUpdatesToolStripMenuItem_Click(null, null);
                }
            }
         }

        private void cashFlowPlannerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            cashflowplanner f = new cashflowplanner();
            f.MdiParent = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Text = "Cash Flow Planner";
            f.Show();
        }

        private void backupToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Reuses the askbackup dialog as a preference editor: it is relabelled, "Save"
            // replaces the yes button, and the no button is hidden.
            askbackup f = new askbackup();
            dbutil u = new dbutil();
            f.StartPosition = FormStartPosition.CenterParent;
            f.Controls["bulabel"].Text = "Select your backup preferences";
            f.Controls["yesbtn"].Text = "Save";
            f.Controls["nobtn"].Visible = false;
            f.ShowDialog(this);
        }

        private void supportbtn_Click(object sender, System.EventArgs e)
        {
            supportfrm f = new supportfrm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void newstree_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void tranactionRegistersToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_tran_reg f = new selmero.Reports.rptctl_tran_reg();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void reportByAccountToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_account f = new selmero.Reports.rptctl_account();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void reportByGroupAccountsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_group_account f = new selmero.Reports.rptctl_group_account();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void incomeExpenseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {          
            selmero.Reports.rptctl_inc_exp f = new selmero.Reports.rptctl_inc_exp();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void cashFlowToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_cash_flow f = new selmero.Reports.rptctl_cash_flow();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }



        private void taxReportsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_tax f = new selmero.Reports.rptctl_tax();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void loanActivityToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_loan_activity f = new selmero.Reports.rptctl_loan_activity();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void financialStateToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_financial_stmnt f = new selmero.Reports.rptctl_financial_stmnt();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void netWorthToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_net_worth f = new selmero.Reports.rptctl_net_worth();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void balanceSheetToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_balance_sheet f = new selmero.Reports.rptctl_balance_sheet();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void monthlyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            selmero.Reports.rptctl_monthly f = new selmero.Reports.rptctl_monthly();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void reporttree_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Builds and shows the employee list report. The SQL joins EMPLOYEE to ACOUNT on ACCT_SEQ
        /// = SEQUENCE, joins address and city with a space, and turns an hourly flag into "/hr".
        /// </summary>
        private void employeeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbutil du = new dbutil();

            string sql = "";
            sql = "select ACOUNT.SUB_ACCT AS EMPNAME,ACOUNT.ACCT AS ACCTNUM,EMPLOYEE.ADDRESS & ' ' & EMPLOYEE.CITYSTZIP AS EMPADDR, EMPLOYEE.TELEPHONE AS EMPPHONE,EMPLOYEE.SSN AS EMPSSN, EMPLOYEE.WAGE AS EMPWAGE, iif(EMPLOYEE.HOURLY=YES,'/hr','') AS PAYTYPE from employee,ACOUNT where employee.ACCT_SEQ=ACOUNT.[SEQUENCE]";


            // The connection string is built for the current ledger, and the same SQL text is
            // passed to the report, which runs it.
            string connstr = du.getconnectionstring(currentledger, true);

            rpt_emp_list rpt = new rpt_emp_list(DateTime.Now.ToShortDateString(), currentledgerdba, "Employee List", connstr, sql, false);


            // Each field name declared here must match an alias in the SQL. EMPWAGE is declared
            // Decimal and the rest as strings.
            dbAutoTrack.DataReports.ExternalDataSource ds = new dbAutoTrack.DataReports.ExternalDataSource();
            ds.AddDataFieldSchema("EMPNAME", TypeCode.String);
            ds.AddDataFieldSchema("ACCTNUM", TypeCode.String);
            ds.AddDataFieldSchema("EMPSSN", TypeCode.String);
            ds.AddDataFieldSchema("EMPADDR", TypeCode.String);
            ds.AddDataFieldSchema("EMPPHONE", TypeCode.String);
            ds.AddDataFieldSchema("EMPWAGE", TypeCode.Decimal);
            ds.AddDataFieldSchema("PAYTYPE", TypeCode.String);

            rpt.DataSource = ds;
            rpt.PageSetting.Margins.Left = 0.75F;
            rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;

            rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
            rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";

            // Generate must run before the document is handed to the viewer, which only displays
            // the finished document.
            rpt.Generate();
            rpt_viewer rptview = new rpt_viewer();
            rptview.printViewer1.Document = rpt.Document;
            rptview.MinimizeBox = false;
            rptview.MaximizeBox = false;
            rptview.ShowDialog();
        }

        private void vendorListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbutil du = new dbutil();

            string sql = "";
            // Vendors come out ordered by name. VENDOR1099 is read from the TEN99 column and
            // declared Decimal in the schema below.
            sql = "select NAME AS VENDORNAME,ADDRESS & ' ' & CITYSTZIP AS VENDORADDR, TELEPHONE AS VENDORPHONE,TEN99 AS VENDOR1099, TAX_ID AS VENDORTAXID from VENDOR ORDER BY [NAME] ";

            string connstr = du.getconnectionstring(currentledger, true);

            rpt_vendor_list rpt = new rpt_vendor_list(DateTime.Now.ToShortDateString(), currentledgerdba, "Vendor List", connstr, sql, false);


            dbAutoTrack.DataReports.ExternalDataSource ds = new dbAutoTrack.DataReports.ExternalDataSource();
            ds.AddDataFieldSchema("VENDORNAME", TypeCode.String);
            ds.AddDataFieldSchema("VENDORADDR", TypeCode.String);
            ds.AddDataFieldSchema("VENDORPHONE", TypeCode.String);
            ds.AddDataFieldSchema("VENDOR1099", TypeCode.Decimal);
            ds.AddDataFieldSchema("VENDORTAXID", TypeCode.String);
 
            rpt.DataSource = ds;
            rpt.PageSetting.Margins.Left = 0.75F;
            rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;

            rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
            rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";

            rpt.Generate();
            rpt_viewer rptview = new rpt_viewer();
            rptview.printViewer1.Document = rpt.Document;
            rptview.MinimizeBox = false;
            rptview.MaximizeBox = false;
            rptview.ShowDialog();
        }

        /// <summary>
        /// Checks the support key stored under SUPPORT/KEY in the ini file and starts the updater
        /// only if a valid, unexpired key results. Before a fixed cutoff date the key is read as
        /// hex-encoded text, and after it as a number of seconds.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            supportkeyfrm skf = new supportkeyfrm();
            DialogResult showdlg = DialogResult.None;
            string eskey = "";
            string[] decmsg=null;
            string ekey="";

            dbutil du = new dbutil();
			
			inifile iniinst = new inifile(du.getinipath());
		    eskey=iniinst.IniReadValue("SUPPORT","KEY");
			
			if (eskey!="") { 
				if (DateTime.Now<DateTime.Parse("12/18/2011")) {
					// In the older format, the decoded text is split on "/" into at most three
					// parts and joined again with "/" to form a date string for DateTime.Parse;
					// fewer than three parts makes the indexing throw.
					decmsg=skf.hextostring(eskey, System.Text.Encoding.ASCII).Split("/".ToCharArray(), 3);
					ekey="";
					ekey=decmsg[0]+ "/" + decmsg[1] + "/" + decmsg[2];
				} else {
					// In the newer format, the key is a count of seconds since DateTime.MinValue,
					// multiplied by 10,000,000 to give ticks. For example, 3.6 rounds to 4, which
					// is 40,000,000 ticks, or 4 seconds past MinValue.
					double de= Double.Parse(eskey);
					DateTime temp = new DateTime((long)Math.Round(de) * 10000000L);
					ekey=temp.ToString("MM/dd/yyyy");					
				}
			}
                   
            // An expired stored key is cleared from the ini file, so the next check starts with no
            // key.
            if ((eskey != "") && DateTime.Parse(ekey) < DateTime.Now)
            {
                MessageBox.Show("Your support contract has expired, please contact Greenacre Software");
                iniinst.IniWriteValue("SUPPORT","KEY","");
                return;
            }

            // With no key, the support key dialog is shown. Yes goes to renewal and Cancel aborts;
            // any other result re-reads the key that the dialog may have stored.
            if ((eskey == "") || DateTime.Parse(ekey) < DateTime.Now)
            {
				if (DateTime.Now<DateTime.Parse("12/18/2011")) {
					showdlg = skf.ShowDialog(this);
					if (showdlg == DialogResult.Yes)
					{
						renewSupportAgreementToolStripMenuItem_Click(null, null);
						return;
						
					} else if (showdlg == DialogResult.Cancel)
					{
						return;
					}
				
					// The re-read key is decoded and checked for expiry in the same older format
					// as above.
					eskey = iniinst.IniReadValue("SUPPORT","KEY");
					if (eskey!="") {
						decmsg=skf.hextostring(eskey, System.Text.Encoding.ASCII).Split("/".ToCharArray(), 3);
						ekey="";
						ekey=decmsg[0]+ "/" + decmsg[1] + "/" + decmsg[2];
						
						if (DateTime.Parse(ekey) < DateTime.Now)
						{
							MessageBox.Show("Your support contract has expired, please contact Greenacre Software");
							return;
							
						}
					}
					
				} else {
               try
               {
                    showdlg = skf.ShowDialog(this);
                    if (showdlg == DialogResult.Yes)
                    {
                        renewSupportAgreementToolStripMenuItem_Click(null, null);
                        return;
                    }
                    else if (showdlg == DialogResult.Cancel)
                    {
                        return;
                    }

                    eskey = iniinst.IniReadValue("SUPPORT", "KEY");
                    // A re-read key that is empty or not a number makes Double.Parse throw, and
                    // the catch below reports it as an invalid key.
                    double de = Double.Parse(eskey);

                    DateTime temp = new DateTime((long)Math.Round(de) * 10000000L);
                    if (temp < DateTime.Now)
                    {
                        MessageBox.Show("This support contract has expired, please contact Greenacre Software");
                        return;

                    }

                }
               catch (Exception ex)
               {
                    MessageBox.Show("Invalid Support Key - " + eskey);
                    MessageBox.Show(ex.Message);
               	}
					}
				}
            
			
			// The update runs only when both the raw key and the decoded date string are non-empty
			// and the date is not yet past. In the newer format ekey is set only from the first
			// read, so a key entered in the dialog does not reach this step in the same call.
			if ((eskey!="") && (ekey!="") && (DateTime.Parse(ekey) >= DateTime.Now))
			{
				// ASK TO BACKUP DATA
				if (MessageBox.Show("Do You Want To Backup Your Data Before Updating?","Backup Data",MessageBoxButtons.YesNo)==DialogResult.Yes) 	{
					backupToolStripMenuItem_Click(null,null);
				}
	            // updateinprogress is set before the updater starts. The "ACADEMIC" level uses its
	            // own updater class, and every other level uses the standard one.
	            updateinprogress= true;
		          if (license.get_app_level() != "ACADEMIC") {
		          	ezf8update upda = new ezf8update();
		          	upda.updater_checknow();
		          	return;
		          } 
		          ezf8update_ACADEMIC upda2 = new ezf8update_ACADEMIC();
		          upda2.updater_checknow();
		          return;
			}
            
        }

        private void calculatorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The calculator opens modeless and owned by the main form, with its insert button
            // disabled.
            calculatorfrm calc = new calculatorfrm();
            calc.Controls["insertbtn"].Enabled = false;
            calc.Show(this);
        }

        private void dataImportWizardToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            dbutil u = new dbutil();
            // The Migrate folder is created before the wizard opens, and the ledger combo is
            // refilled afterwards so it shows any ledger changes made in the wizard.
            if (!Directory.Exists(u.getdatapath(null) + "\\Migrate"))
            {
                Directory.CreateDirectory(u.getdatapath(null) + "\\Migrate");
            }
            importwiz f = new importwiz();
            f.StartPosition = FormStartPosition.CenterParent;
            f.Width = 300; f.Height = 300;
            f.ShowDialog(Form.ActiveForm);
            fillledgercombo();
        }


    }
}
