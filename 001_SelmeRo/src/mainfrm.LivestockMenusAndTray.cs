/*
 * Handles the main form's menu, tab, tray-icon and window events. Most menu handlers create a
 * dialog, centre it on this form and show it modally. The crop-and-field reports reuse one
 * report-control form and tell it which report to build through a key in its reportname control.
 * The ranch and herd combos keep the fields currentranch, currentranchledger and currentherd up to
 * date and save the last choice with setmiscvalue; a ranch change refills the herd list. A timer
 * polls a web notice and shows it as a tray balloon only when it is new, and WndProc raises this
 * window when another instance signals it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using dbAutoTrack.DataReports;
using ICSharpCode.SharpZipLib.Tar;
using System.Net;

namespace selmero
{
    public partial class mainfrm : Form
    {
        /// <summary>
        /// Opens the invoice report control as a modal dialog owned by this form, so the handler
        /// does not return until that dialog closes.
        /// </summary>
        private void invoicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.rptctl_invoice reportctlfrm = new selmero.Reports.rptctl_invoice();
            reportctlfrm.StartPosition = FormStartPosition.CenterParent;
            reportctlfrm.ShowDialog(this);
        }
        #region cf reports menu

        /// <summary>
        /// Each crop-and-field report handler follows one pattern: it creates a new rptctl, writes
        /// a caption and a report key into the child control named reportname, then calls
        /// ShowDialog. The string indexer of Controls returns null when no direct child has that
        /// name, and the assignment would then throw. The key has to be set before the dialog is
        /// shown.
        /// </summary>
        private void scoutingToolStripMenuItem_Click(object sender, EventArgs e)
        {

            CropandField.Reports.rptctl reportctlfrm = new selmero.CropandField.Reports.rptctl();
            reportctlfrm.StartPosition = FormStartPosition.CenterParent;
            reportctlfrm.Text = "Scouting";
            reportctlfrm.Controls["reportname"].Text = "scouting";
            reportctlfrm.ShowDialog(this);
        }

        private void tillageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CropandField.Reports.rptctl reportctlfrm = new selmero.CropandField.Reports.rptctl();
            reportctlfrm.StartPosition = FormStartPosition.CenterParent;
            reportctlfrm.Text = "Tillage Acreage Report";

            reportctlfrm.Controls["reportname"].Text = "tillage";

            reportctlfrm.ShowDialog(this);

        }

        private void plantingPractiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CropandField.Reports.rptctl reportctlfrm = new selmero.CropandField.Reports.rptctl();
            reportctlfrm.StartPosition = FormStartPosition.CenterParent;
            reportctlfrm.Text = "Planting Practice Acreage Report";
            reportctlfrm.Controls["reportname"].Text = "plant_practice";
            reportctlfrm.ShowDialog(this);
        }

        private void fertilizerBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CropandField.Reports.rptctl reportctlfrm = new selmero.CropandField.Reports.rptctl();
            reportctlfrm.StartPosition = FormStartPosition.CenterParent;
            reportctlfrm.Text = "Fertilizer Batch Report";
            reportctlfrm.Controls["reportname"].Text = "fertilizer_batch";
            reportctlfrm.ShowDialog(this);
        }

        private void herdViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }



        #endregion
        #region ls mgr menu
        private void lsmgrmodcfMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to the main Crop and Field module handler and passes null for both sender
            // and event arguments.
            cropFieldManagerToolStripMenuItem_Click(null, null);
        }
        private void lsmgrherdViewMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void lsmgrpicklistsMenuItem_Click(object sender, EventArgs e)
        {
            LivestockManager.lsmgr_picklists f = new LivestockManager.lsmgr_picklists();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void lsmgrmodacctngMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to the accounting module handler with null sender and arguments, as the
            // Crop and Field item above does.
            accountingToolStripMenuItem_Click(null, null);
        }

        private void lsmgrranchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LivestockManager.lsmgr_ranch f = new LivestockManager.lsmgr_ranch();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }
        private void lsmgrherdMenuItem_Click(object sender, EventArgs e)
        {
            LivestockManager.lsmgr_stock f = new LivestockManager.lsmgr_stock();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }
        private void grazingCellsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            LivestockManager.lsmgr_grazingcells f = new selmero.LivestockManager.lsmgr_grazingcells();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);

        }
        private void lsmgractivityMenuItem_Click(object sender, EventArgs e)
        {
            selmero.LivestockManager.lsmgr_activities f = new selmero.LivestockManager.lsmgr_activities();

            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void testToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void lsmgrpurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {

            selmero.LivestockManager.lsmgr_purchase f = new selmero.LivestockManager.lsmgr_purchase();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);

        }

        private void lsmgrsaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void databaseRepairToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void lsmgrherdsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            // Herds are entered against a ranch, so the herd form is refused while lsmgr_ranch has
            // no rows. A count of zero or less shows the message and returns without opening
            // anything.
            if (db.getrowcount("lsmgr_ranch") <= 0)
            {
                MessageBox.Show("You must define at least one ranch before entering herds");
                return;
            }
            LivestockManager.lsmgr_herd f = new LivestockManager.lsmgr_herd();

            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);


        }

        private void lsmgrcalfCropMenuItem_Click(object sender, EventArgs e)
        {
            LivestockManager.lsmgr_calfcrop f = new LivestockManager.lsmgr_calfcrop();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        private void bulkRntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LivestockManager.lsmgr_bulkentry f = new LivestockManager.lsmgr_bulkentry();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);

        }
        #endregion

        private void lsmgrbackgroundMenuItem_Click(object sender, EventArgs e)
        {
            setbkgrnd f = new setbkgrnd();
            // The background form opens as a modeless MDI child of this form, so Show returns at
            // once. The LS_BMPFILE key is written into its dbkey control before Show, so it is
            // already there when the form's Load runs.
            f.MdiParent = this;
            f.StartPosition = FormStartPosition.CenterParent;

            f.Controls["dbkey"].Text = "LS_BMPFILE";
            f.Show();

        }

        private void lsmgrreginfoMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other forwarders, this one passes on the original sender and event
            // arguments.
            registrationInformationToolStripMenuItem_Click(sender, e);
        }

        private void lsmgrCOAMenuItem_Click(object sender, EventArgs e)
        {
            // Only one chart-of-accounts editor is allowed. An open one, also one that its Close
            // hid, is shown and brought forward instead of creating a second.
            foreach (Form f in Application.OpenForms)
            {

                if (f is editCOA)
                {

                    f.Show();
                    f.BringToFront();
                    return;
                }


            }

            selmero.editCOA f1 = new selmero.editCOA();

            f1.MdiParent = this;
            f1.StartPosition = FormStartPosition.CenterParent;

            // The editor gets its module through the control named module. It is set before Show,
            // so the form sees the value when it loads.
            f1.Controls["module"].Text = "CF";
            f1.Show();
        }

        private void lsmgrcalcmathMenuItem_Click(object sender, EventArgs e)
        {
            calculatorfrm f = new calculatorfrm();
            f.StartPosition = FormStartPosition.CenterParent;
            // Show(this) makes the calculator an owned modeless window. It stays above the main
            // form and the menu click returns at once, unlike the ShowDialog calls elsewhere.
            f.Show(this);

        }

        private void lsmgrdatesMenuItem_Click(object sender, EventArgs e)
        {
            selmero.LivestockManager.lsmgr_datecalc f = new selmero.LivestockManager.lsmgr_datecalc();
            f.StartPosition = FormStartPosition.CenterParent;
            f.Show(this);

        }

        /// <summary>
        /// Runs on every ranch selection change. Value supplies the ranch key kept in currentranch,
        /// and the ledger is read from the LEDGER column of the selected dropdown row. The choice
        /// is saved under LSMGR_LSTRANCH_SEQ and logged. Only then is the herd combo refilled, so
        /// its list follows the ranch that was just made current.
        /// </summary>
        private void ranchcombo_ValueChanged(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            try
            {
                currentranch = ranchcombo.Value.ToString();
                currentranchledger = ranchcombo.DropDownList.GetValue("LEDGER").ToString();
                db.setmiscvalue("LSMGR_LSTRANCH_SEQ", ranchcombo.Value.ToString());
                db.logmessage("ranch changed-" + ranchcombo.Value.ToString());
                fillherdcombo();
            }
            catch (Exception er)
            {
                // Any failure in the steps above, such as a null Value or no selected row, clears
                // ranch, ledger and herd together. A failed change therefore leaves none of the
                // three fields pointing at the old selection.
                db.logmessage(er.Message);
                currentranch = "";
                currentranchledger = "";
                currentherd = "";
            }
        }

        private void herdcombo_ValueChanged(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            try
            {
                // As for the ranch, SEQUENCE is read from the selected dropdown row: a saved herd
                // of another ranch is kept in Value with no row shown, and the catch then clears
                // the current herd.
                currentherd = herdcombo.DropDownList.GetValue("SEQUENCE").ToString();
                // The herd combo's Value is what gets saved under LSMGR_LSTHERD_SEQ, not the
                // SEQUENCE read just above.
                db.setmiscvalue("LSMGR_LSTHERD_SEQ", herdcombo.Value.ToString());
                db.logmessage("herd changed-" + herdcombo.Value.ToString());
            }
            catch (Exception er)
            {
                // Only the herd is cleared here; the current ranch and its ledger stay as they
                // were.
                db.logmessage(er.Message);
                currentherd = "";
            }
        }

        private void defaultValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            LivestockManager.lsmgr_weights f = new selmero.LivestockManager.lsmgr_weights();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);

        }

        private void reloadSampleDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();


            // The first box only informs. Whatever button closes it, the Yes/No question below
            // decides, and any answer other than Yes returns without touching data.
            MessageBox.Show("This action will delete any livestock data you have entered.", "Alert");
            if (MessageBox.Show("Are you sure you want to reload the sample data?", "Alert", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            db.populate_lsmgr_tables();

            // After the tables are repopulated, the ranch combo is filled before the herd combo,
            // because the herd list depends on the ranch that is current.
            fillranchcombo();
            fillherdcombo();
        }

        private void uiTab1_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            db.logmessage(uiTab1.SelectedTab.Name);
            // The tab name is compared upper-cased, so CfMgrTab and CFMGRTAB both match. A module
            // opens only when its own menu item and the Modules menu are both enabled, so a tab
            // click cannot open a module whose menus are switched off.
            if ((uiTab1.SelectedTab.Name.ToUpper() == "CFMGRTAB") && (cropFieldManagerToolStripMenuItem.Enabled) && (modulesToolStripMenuItem.Enabled))
            {
                cropFieldManagerToolStripMenuItem_Click(null, null);

            }
            if ((uiTab1.SelectedTab.Name.ToUpper() == "LSMGRTAB") && (livestockManagerToolStripMenuItem.Enabled) && (modulesToolStripMenuItem.Enabled))
            {
                livestockManagerToolStripMenuItem_Click(null, null);

            }
        }

        private void uiTab2_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            db.logmessage(uiTab2.SelectedTab.Name);
            if ((uiTab2.SelectedTab.Name.ToUpper() == "ACCTNGTAB"))
            {
                // Each click on the accounting tab flips the main panel. If the panel is enabled,
                // it is disabled, has AutoHide turned off, is hidden, and the form is repainted.
                // Otherwise it is shown again and the accounting module opens under the same
                // two-menu rule as uiTab1_Click.
                if (mainpanel.Enabled)
                {
                    mainpanel.Enabled = false;
                    mainpanel.AutoHide = false;
                    mainpanel.AutoHideActive = true;
                    mainpanel.Hide();
                    this.Refresh();
                }
                else
                {
                    mainpanel.Show();
                    if (accountingToolStripMenuItem.Enabled && modulesToolStripMenuItem.Enabled)
                    {
                        accountingToolStripMenuItem_Click(null, null);
                    }
                }

            }
        }

        private void picklistsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            string sqlStmt = "";
   
            // The query joins each picklist row to its list type where listcode equals itemtype.
            // It sorts by list name and then item code, so items come out grouped under their
            // list. The four selected columns are the ones declared in the data source schema
            // below.
            sqlStmt = "select LSMGR_PICKLIST.ITEMCODE,LSMGR_LISTTYPES.listname,lsmgr_picklist.ITEMNAME,lsmgr_picklist.ITEMDETAIL from lsmgr_LISTTYPES,lsmgr_picklist where lsmgr_listtypes.listcode=lsmgr_picklist.itemtype order by LSMGR_LISTTYPES.listname, LSMGR_PICKLIST.ITEMCODE " ;
            string constr;

            constr = db.getconnectionstring("selmero");

            // The report receives today's short date, the current ledger's dba from the static
            // field on mainfrm, a title, the connection string and the SQL text.
            dbAutoTrack.DataReports.dbATReport report = new rpt_lsmgr_picklist(DateTime.Now.ToShortDateString(), selmero.mainfrm.currentledgerdba, "Livestock Picklists", constr, sqlStmt, false);
            ExternalDataSource dataSource = new ExternalDataSource();
     
            // These field names must match the column names the query returns.
            dataSource.AddDataFieldSchema("LISTNAME", TypeCode.String);
            dataSource.AddDataFieldSchema("ITEMCODE", TypeCode.String);
            dataSource.AddDataFieldSchema("ITEMNAME", TypeCode.String);
            dataSource.AddDataFieldSchema("ITEMDETAIL", TypeCode.String);

            report.DataSource = dataSource;

            report.PageSetting.Margins.Left = .25f;
            report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            report.Document.LicenseHash = "YOUR-LICENSE-HASH";

            // Generate runs before the viewer takes report.Document, so the viewer gets the built
            // document. The viewer is then shown modally with its minimise and maximise buttons
            // turned off.
            report.Generate();

            rpt_viewer viewer = new rpt_viewer();
            viewer.printViewer1.Document = report.Document;

            viewer.MinimizeBox = false; ;
            viewer.MaximizeBox = false; ;


            viewer.ShowDialog();

        }

        private void cfreporttree_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void soilTreatmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CropandField.Reports.rptctl reportctlfrm = new selmero.CropandField.Reports.rptctl();
            reportctlfrm.StartPosition = FormStartPosition.CenterParent;
            reportctlfrm.Text = "Soil Treatment Report";
            reportctlfrm.Controls["reportname"].Text = "soil_treatment";
            reportctlfrm.ShowDialog(this);

        }

        private void lsmgrMenuStrip_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide. A new lsmgr_common is created on each
            // change, but updatedata runs only when the livestock menu strip has just become
            // visible.
            LivestockManager.lsmgr_common lscommon = new LivestockManager.lsmgr_common();
            if (lsmgrMenuStrip.Visible)
            {
                lscommon.updatedata();
            }
        }

        private void bankStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The bank-statement import opens as an owned modeless window, so the menu returns at
            // once.
            OFXimport f = new OFXimport();
            f.StartPosition = FormStartPosition.CenterParent;
            f.Show(this);
        }

        private void renewSupportAgreementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls the static renewal-page helper defined below.
            showrenewalform();
        }

        private void showitem_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            db.debugmessage("SHOW");
            // Shows the main form again after it has been hidden; the debug message records each
            // call.
            this.Show();

        }

        private void exitToolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        private void exitToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Forwards to the main exit handler with null sender and arguments.
            exitToolStripMenuItem_Click(null, null);
        }

        private void checkForUpdatesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Forwards to the other check-for-updates menu handler.
            checkForUpdatesToolStripMenuItem1_Click(null, null);
            return;
        }

        private void scriptsToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // The Scripts folder under the DEFAULT data path is created when missing, so the
            // dialog can open in it. CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(db.getdatapath("DEFAULT") + @"\System\Scripts"))
            {
                Directory.CreateDirectory(db.getdatapath("DEFAULT") + @"\System\Scripts");
            }

            openFileDialog1.Multiselect = false;

            openFileDialog1.InitialDirectory = db.getdatapath("DEFAULT") + @"\System\Scripts";
            // The filter limits the dialog to .au3 files.
            openFileDialog1.Filter = "SelmeRo Script|*.au3";
            openFileDialog1.ShowDialog();
        }

        private void editToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            if (!Directory.Exists(db.getdatapath("DEFAULT") + @"\System\Scripts"))
            {
                Directory.CreateDirectory(db.getdatapath("DEFAULT") + @"\System\Scripts");
            }

            openFileDialog1.Multiselect = false;

            openFileDialog1.InitialDirectory = db.getdatapath("DEFAULT") + @"\System\Scripts";
            openFileDialog1.Filter = "SelmeRo Script|*.au3";
            openFileDialog1.ShowDialog();

            codeeditor codform = new codeeditor();
            // The path left in the dialog's FileName is passed to the code editor through its
            // filename control. The editor is shown modally over whichever form is active at that
            // moment.
            codform.Controls["filename"].Text = openFileDialog1.FileName;
            codform.ShowDialog(System.Windows.Forms.Form.ActiveForm);

        }
        protected override void WndProc(ref Message message)
        {
            // Another starting instance signals this one with WM_SHOWFIRSTINSTANCE, and this
            // window is brought to the front in reply. Every message, that one included, still
            // goes on to base.WndProc, so normal handling continues.
            if (message.Msg == SingleInstance.WM_SHOWFIRSTINSTANCE)
            {
                ShowWindow();
            }

            base.WndProc(ref message);
        }

        public void ShowWindow()
        {
            WinApi.ShowToFront(this.Handle);
        }

        /// <summary>
        /// Static, so it can be called without a mainfrm reference. It scans the open forms and
        /// keeps the last webfrm it finds, creating one only when none is open, so repeated calls
        /// reuse a single browser window. The URL is passed through the weburl control, the caption
        /// is cleared, and the window is placed manually at 25,25 before Show and Activate bring it
        /// forward.
        /// </summary>
        public static void showrenewalform()
        {

            string weburl = "http://www.farm-software.example/?page=early-bird-special&fd=true&v=c&fh=true";
            webfrm webfrm = null;
            //3do we have an open page?

            foreach (Form f in Application.OpenForms)
            {

                if (f is webfrm)
                {
                    webfrm = (webfrm)f;

                }

            }
            if (webfrm == null)
            {
                webfrm = new webfrm();
            }
            webfrm.Controls["weburl"].Text = weburl;
            webfrm.Text = "";
            webfrm.StartPosition = FormStartPosition.Manual;
            System.Drawing.Point webfrmloc = new System.Drawing.Point(25, 485);
            webfrm.Location = new System.Drawing.Point(25, 25);

            webfrm.Show();
            webfrm.Activate();
        }

        private void exitSelmeRoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes and disposes the main form first, then stops the single-instance mechanism.
            this.Close();
            this.Dispose();
            SingleInstance.Stop();
        }


        private void openSelmeRoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// Polls a plain-text notice from the web on each timer tick. Any download failure is
        /// swallowed and leaves newtext empty. The balloon appears only when the text is non-empty,
        /// contains no "html" in any letter case, differs from the balloon now set, and differs
        /// from the LASTNOTIFYTXT value stored through setmiscvalue.
        /// </summary>
        private void baloontimer_Tick(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            string newtext = "";

            try
            {

            //get notification from website
            WebClient client = new WebClient();
            byte[] bytes = client.DownloadData("http://farm-software.example/notify.txt");
            newtext = System.Text.Encoding.UTF8.GetString(bytes);
            client.Dispose();
            }
            catch
            {
            }

            if ((newtext == notifyIcon1.BalloonTipText) || (newtext.ToUpper().Contains("HTML")) || (newtext == "")||(newtext == db.getmiscvalue("LASTNOTIFYTXT")))
            {

                return;
            }
            notifyIcon1.BalloonTipText = newtext;
            notifyIcon1.BalloonTipTitle = "SelmeRo";
            // The text is stored before the balloon is shown, so when later ticks fetch the same
            // notice, the check above filters it out.
            db.setmiscvalue("LASTNOTIFYTXT", newtext);

            notifyIcon1.ShowBalloonTip(5);
           
        }

        private void showLastPopupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the balloon again only when a notice has been set; empty tip text means there
            // is nothing to show.
            if (notifyIcon1.BalloonTipText != "")
            {
                notifyIcon1.ShowBalloonTip(5);
            }
        }

        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            string URL = "http://www.farm-software.example/notify.html";

            string newtext = "";

            // Clicking the balloon first fetches the notice page itself. Only when that download
            // returns text does a new 600 by 300 webfrm open on the same URL; a failed or empty
            // download returns without showing anything. Unlike showrenewalform, this handler
            // creates a new window on every click.
            try
            {
                //see if we can get notification if none, then just show last message
                WebClient client = new WebClient();
                byte[] bytes = client.DownloadData(URL);
                newtext = System.Text.Encoding.UTF8.GetString(bytes);
            }
            catch
            {
            }
            //if something new in notify.txt at website try to open the file to show in a webviewer
            if (newtext == "") { return; }
            webfrm webfrm = new webfrm();
            webfrm.Controls["weburl"].Text = URL;
            webfrm.Text = "SelmeRo Notification";
            webfrm.Text = "";
            webfrm.Height = 300;
            webfrm.Width = 600;
            webfrm.StartPosition = FormStartPosition.CenterParent;
            webfrm.Show();
            
       

        }



        /// <summary>
        /// Switches both menu bars between icon-with-text and text-only items. "TRUE" and "FALSE"
        /// force a style. null toggles, using the current style of fileToolStripMenuItem as the
        /// state of the whole set. Any other string, for example "yes", leaves columnbuttons false
        /// and gives text-only menus.
        /// </summary>
        private void setmainmenubuttons(string visible)
        {
            dbutil db = new dbutil();
            bool columnbuttons = false;

            if (visible == "TRUE") { columnbuttons = true; }
            if (visible == "FALSE") { columnbuttons = false; }
            if (visible == null)//toggle
            {


                if (fileToolStripMenuItem.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText)
                {

                    columnbuttons = false;
                }
                else
                {
                    columnbuttons = true;
                }

            }
            if (columnbuttons == true)
            {

                fileToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                editToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                transactionsToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                reportsToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                toolsToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                modulesToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                helpToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;


                fToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                editToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                activityToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                reportsToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                toolsToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                modulesToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                helpToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

                // With icons the menu bar is taller, so ledgerctlbox moves down to 18; in the
                // text-only branch it goes back to 3.
                ledgerctlbox.Top = 18;
            }
            else
            {
                fileToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                editToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                transactionsToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                reportsToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                toolsToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                modulesToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                helpToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;

                fToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                editToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
                activityToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                reportsToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
                toolsToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
                modulesToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
                helpToolStripMenuItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;


                ledgerctlbox.Top = 3;

            }
            // Saved as TRUE or FALSE, because bool.ToString is upper-cased. These are the same
            // strings this method accepts, so the stored value can be passed back in to restore
            // the style.
            db.setmiscvalue("menubuttons", columnbuttons.ToString().ToUpper());
        }

        private void toolStripMenuItem67_Click(object sender, EventArgs e)
        {
        }

        private void viewDataFiledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            // Opens Windows Explorer at the DEFAULT data folder.
            System.Diagnostics.Process.Start("explorer", db.getdatapath("DEFAULT"));
        }

        private void dataViewerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            rawdataeditor f = new rawdataeditor();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
            return;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Scales the form by the screen's working area relative to a 1024 by 768 design size.
            // For a 1280 by 984 working area, the factors are 1.25 and about 1.28. Scale
            // multiplies the current size, so each further click scales again by the same factors.
            float xRatio = (float)Screen.PrimaryScreen.WorkingArea.Width / (float)1024;
            float yRatio = (float)Screen.PrimaryScreen.WorkingArea.Height / (float)768;
            SizeF sSize = new SizeF(xRatio, yRatio);
            this.Scale(sSize);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing true) and only when it
            // exists; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
