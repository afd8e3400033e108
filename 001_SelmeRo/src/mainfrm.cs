/*
 * Implements part of the main MDI window: menu items, navigation-tree clicks and docking-panel
 * activations open child forms or switch the window between the accounting and crop & field
 * modules. Tree and panel handlers forward to the menu handlers with null arguments, so those
 * handlers must not use sender or e. The ledger combo drives shared state: fillledgercombo loads
 * and selects a ledger, ledgercombo_ValueChanged copies the selected row into the currentledger
 * fields, then refreshes the ledger-year combo and brings the database files up to the current
 * schema. Several actions need no other window of a given form type to be open, and check
 * Application.OpenForms before acting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;

using CompareLib;
using Microsoft.Win32; 
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using nsoftware.InSpreadsheet;
using Janus.Windows.UI.Dock;
using System.Net.Mail;

namespace selmero
{
	public partial class mainfrm : System.Windows.Forms.Form
	{
        private void cfreporttree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			
			// The tree node's Name picks the menu handler to run. "acreage" and any name not
			// listed here do nothing.
			string action = e.Node.Name;
			switch (action)
			{
				case "seeding" :
					seedingToolStripMenuItem_Click(null,null);
					break;
				case "seedtreating" :
					seedTreatmentToolStripMenuItem_Click(null,null);
					break;
				case "production" :
					productionToolStripMenuItem_Click(null,null);
					break;
				case "sales" :
					salesToolStripMenuItem_Click(null,null);
					break;
				case "insurance" :
					insuranceToolStripMenuItem_Click(null,null);
					break;
				case "ldp" :
					lDPToolStripMenuItem_Click(null,null);
					break;
				case "insurancepay" :
					insuranceToolStripMenuItem1_Click(null,null);
					break;
				case "deficiency" :
					deficiencyToolStripMenuItem_Click(null,null);
					break;
				case "disaster" :
					disasterToolStripMenuItem_Click(null,null);
					break;
				case "other" :
					otherToolStripMenuItem_Click(null,null);
					break;
				case "info" :
					infoToolStripMenuItem_Click(null,null);
					break;
				case "work" :
					workToolStripMenuItem_Click(null,null);
					break;
				case "customwork" :
					customWorkToolStripMenuItem_Click(null,null);
					break;
				case "grazing" :
					grazingCellsToolStripMenuItem_Click(null,null);
					break;
				case "allactivity" :
					allActivityToolStripMenuItem_Click(null,null);
					break;
				case "chemical" :
					chemicalToolStripMenuItem_Click(null,null);
					break;
				case "fertilizer" :
					fertilizerToolStripMenuItem_Click(null,null);
					break;
				case "soiltest" :
					soilTestToolStripMenuItem_Click(null,null);
					break;
				case "nitrogencontent" :
					nitrogenContentToolStripMenuItem_Click(null,null);
					break;
				case "acreage" :
					break;
				case "tillage" :
					tillageToolStripMenuItem_Click(null,null);
					break;
				case "plantingpractice" :
					plantingPractiveToolStripMenuItem_Click(null,null);
					break;
				case "scouting" :
					scoutingToolStripMenuItem_Click(null,null);
					break;
				case "5yearcomp" :
					yearComparisonToolStripMenuItem_Click(null,null);
					break;
				case "cropfielanalysis" :
					cropFieldAnalysisToolStripMenuItem_Click(null,null);
					break;
				case "landlord" :
					landlordReportToolStripMenuItem_Click(null,null);
					break;
				case "picklistdata" :
					picklistDataToolStripMenuItem_Click(null,null);
					break;


			}
		}

		/// <summary>
		/// Only one contacts window is kept. The first open contactsfrm is disposed and a new one
		/// is built with the filter for the clicked node. Leaving the loop right after Dispose
		/// stops enumerating OpenForms once it has changed.
		/// </summary>
		private void contacttree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			contactsfrm tmpfrm = null;
			foreach (Form cform in Application.OpenForms)
			{ 
				if (cform is contactsfrm)
				{ cform.Dispose();
					break;
				}
			}
			tmpfrm = new contactsfrm();
			// A node name not handled here leaves the contacttype control and title at the form's
			// own values.
			switch (e.Node.Name)
			{ 
				case "employees" :
					tmpfrm.Controls["contacttype"].Text = "employee";
					tmpfrm.Text = "Contact Manager - Employees";
					break;
				case "vendors" :
					tmpfrm.Controls["contacttype"].Text = "vendor";
					tmpfrm.Text = "Contact Manager - Vendors";
					break;
				case "allcontacts" :
					tmpfrm.Controls["contacttype"].Text = "all";
					tmpfrm.Text = "Contact Manager";
					break;
			}
			tmpfrm.MdiParent = this;
			tmpfrm.StartPosition = FormStartPosition.CenterParent;
			tmpfrm.Show();
			// The position is set after Show, when the MDI child has a parent client area. Integer
			// division centres it: a parent 1000 wide and a form 400 wide give Left = 300.
			tmpfrm.Left = (int)(tmpfrm.Parent.Width/2 - tmpfrm.Width/2);
			tmpfrm.Top  = (int)(tmpfrm.Parent.Height/2 - tmpfrm.Height/2);
			tmpfrm.Refresh();
			tmpfrm.Visible = true;

		}

		private void toolStripLabel1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AboutBox1 ab = new AboutBox1();
			dbutil tmpdb = new dbutil();
			ab.StartPosition = FormStartPosition.Manual;
			// The dialog is centred on this window and then moved 50 pixels right. A 1200-wide
			// window at Left 0 with a 400-wide box gives 0 + 600 - 200 + 50 = 450.
			ab.Left = (int)(this.Left + this.Width/2 - ab.Width/2) + 50;
			ab.Top  = (int)(this.Top + this.Height/2 - ab.Height/2);
			ab.ShowDialog(this);
			// The crop & field menu is enabled once the about dialog closes, if the license file
			// now exists under the DEFAULT data path. An absent file leaves the menu state
			// unchanged.
			if (System.IO.File.Exists(tmpdb.getdatapath("DEFAULT") + "\\SYSTEM\\LICENSECF.DAT") == true)
			{
			  cropFieldManagerToolStripMenuItem.Enabled = true;
			}
		}

		private void aCOUNTTableToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void reportsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void fileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}
		
		private void ledgerlist_Click(object sender, System.EventArgs e)
		{
		}

		private void ledgerlist_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void ledgerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DialogResult retval = DialogResult.Cancel;
			ledgerfrm ledgerfrm1 = new ledgerfrm();
			// The selected ledger's SEQUENCE value goes to the editor through its hidden
			// "ledgerid" control.
			ledgerfrm1.Controls["ledgerid"].Text = ledgercombo.Value.ToString();
			ledgerfrm1.StartPosition = FormStartPosition.CenterParent;
			ledgerfrm1.Text = "Edit Ledger";
			retval = ledgerfrm1.ShowDialog();
			ledgerfrm1.Dispose();
			Form.ActiveForm.BringToFront();
			// After OK the combo is reloaded and the change handler is run by hand, so the
			// currentledger fields match the edited row.
			if (retval == DialogResult.OK)
			{
			  fillledgercombo();
			  ledgercombo_ValueChanged(null,null);
			}
		}

		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{	
			// Only one diary window is allowed. If one is open, nothing happens and it is not
			// brought forward.
			foreach (Form tmpfrm in Application.OpenForms)
			{ 
				if (tmpfrm is diaryfrm)
				{ 
					return;
				}
			}

			diaryfrm frm = new diaryfrm();
			frm.MdiParent = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.Show();

		}

		private void invoiceToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			pref_invoice frm = new pref_invoice();
			frm.MdiParent = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.Show();		
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// forceexit is set before Close, so it is already true when the form's closing events
			// run.
			forceexit = true;
			this.Close();
		}

		private void cropFieldManagerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil tmpdb = new dbutil();
			string connstr = tmpdb.getconnectionstring("selmero",false);
			// A_STORAG is dropped first, even when the switch is then refused because a
			// transaction window is open.
			tmpdb.droptable("A_STORAG",connstr);
			foreach (Form tmpfrm in Application.OpenForms)
			{ 
				if (tmpfrm is transmainfrm)
				{
					MessageBox.Show("Please close the transaction window prior to switching modules");
					return;
				}
			}

			this.BackgroundImage = null;
			string CFImager = tmpdb.getsysdatavalue("FR_BMPFILE");


			// The stored crop-module background (FR_BMPFILE) is resolved three ways. Empty gives
			// the default BARN1.JPG. A bare file name such as "field.jpg" (compared without case)
			// is looked up under IMAGES. A value with a folder, such as "D:\pics\a.jpg", is used
			// as it is.
			if (CFImager.Length <= 0)
			{
				CFImager = Application.StartupPath.ToString() + "\\IMAGES\\BARN1.JPG";
			}
			else if (System.IO.Path.GetFileName(CFImager).ToUpper() == CFImager.ToUpper())
			{
				CFImager = Application.StartupPath.ToString() + "\\IMAGES\\" + CFImager;
			}

			tmpdb.Change_BackgroundImage(CFImager);

			// The accounting and livestock panels are hidden and disabled and the crop panel is
			// pinned open, so only the crop & field navigation can be used.
			mainpanel.AutoHide = true;
			mainpanel.AutoHideActive = false;
			lspanel.AutoHide = true;
			lspanel.AutoHideActive = false;
			cfpanel.AutoHide = false;
			cfpanel.AutoHideActive = true;
			cfreports.Activate();
			
			mainpanel.Enabled = false;
			lspanel.Enabled = false;
			cfpanel.Enabled = true;
			this.cfmenustrip.Visible = true;
			// The profile combo and label are moved onto the crop menu strip, because the
			// accounting strip is hidden next.
			profilecombo.Owner = cfmenustrip;
			profilelabel.Owner = cfmenustrip;
			this.acctngmenustrip.Visible = false;
		    lsmgrMenuStrip.Visible = false;
			Form.ActiveForm.Text = "SelmeRo - CROP & FIELD MANAGER";

			fillfarmcombo();
			fillfieldcombo();
			fillcropyearcombo();

			// The last farm, field and crop year are restored only when all three stored values
			// are non-empty. Otherwise the combos keep what the fill calls selected.
			if (	tmpdb.getsysdatavalue("F_LSTFARM").Length > 0
				&& 	tmpdb.getsysdatavalue("F_LSTFIELD").Length > 0
				&& 	tmpdb.getsysdatavalue("F_LSTYEAR").Length > 0
				)
			{
				// The ValueChanged handlers are detached while values are set in code. Each combo
				// is set before the next one is refilled, because the field list depends on the
				// farm and the year list on the field. loadmapfile is then called once, and the
				// handlers are attached again.
				this.farmcombo.ValueChanged -= new System.EventHandler(this.farmcombo_ValueChanged);
				this.fieldcombo.ValueChanged -= new System.EventHandler(this.fieldcombo_ValueChanged);
				this.cropyearcombo.ValueChanged -= new System.EventHandler(this.cropyearcombo_ValueChanged);
				currentfarm = tmpdb.getsysdatavalue("F_LSTFARM");
				currentfield = tmpdb.getsysdatavalue("F_LSTFIELD");
				currentcropyear = tmpdb.getsysdatavalue("F_LSTYEAR");
				farmcombo.Value = currentfarm;
				fillfieldcombo();
				fieldcombo.Value = currentfield;
				fillcropyearcombo();
				cropyearcombo.Value = currentcropyear;
				loadmapfile();

				this.farmcombo.ValueChanged += new System.EventHandler(this.farmcombo_ValueChanged);
				this.fieldcombo.ValueChanged += new System.EventHandler(this.fieldcombo_ValueChanged);
				this.cropyearcombo.ValueChanged += new System.EventHandler(this.cropyearcombo_ValueChanged);
			}
		}

		private void chartOfAccountsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil tmpdb = new dbutil();
			// Expense accounts are checked on every call, even when an open chart-of-accounts
			// editor is just brought forward.
			tmpdb.checkexpenseaccts();
			foreach (Form tmpfrm in Application.OpenForms)
			{ 
				if (tmpfrm is editCOA)
				{
					tmpfrm.Show();
					tmpfrm.BringToFront();
					return;
				}
			}
			editCOA coa = new editCOA();
			coa.Controls["module"].Text = "ACCOUNTING";
			coa.MdiParent = this;
			coa.StartPosition = FormStartPosition.CenterParent;
			coa.Show();
		}

		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			string helpurl = "";

			helpurl = Application.StartupPath + "\\HELP\\MANUAL\\MANUAL.pdf";
			// The manual viewer is not made an MDI child and is given the PDF path through its
			// "helpurl" control.
			helpfrm frm = new helpfrm();
			frm.Controls["helpurl"].Text = helpurl;
			frm.Text = "SelmeRo User Manual";
			frm.Show();
			frm.Activate();
		}

		private void assetsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			beg_assets frm = new beg_assets();
			frm.MdiParent = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.Show();
	
		}

		private void liabilitiesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			beg_liability frm = new beg_liability();
			frm.MdiParent = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.Show();
	
		}

		private void printerSetupToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil tmpdb = new dbutil();
			System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

			PageSetupDialog pdial = new PageSetupDialog();
			pdial.Document = pd;
			try
			{
				string defptr    = tmpdb.getsysdatavalue("DEFPTR");
				string currprint = pdial.Document.PrinterSettings.PrinterName;
				string psource   = "";
				string psize     = "";
				string pborient  = "";
				string pbmgntop  = "";
				string pbmgnbot  = "";
				string pbmgnleft = "";
				string pbmgnright= "";

				// The stored default printer is tried first. If the name is not valid, the printer
				// that was current before is put back and no stored page settings are applied.
				pdial.Document.PrinterSettings.PrinterName = defptr;
				if (pdial.Document.PrinterSettings.IsValid == true)
				{
					if (defptr.Length>0)
					{
						pdial.PrinterSettings.PrinterName = defptr;
					}
					psource = tmpdb.getsysdatavalue("PTRPAPERSOURCE");
					if (psource.Length>0)
					{
						pdial.PageSettings.PaperSource.SourceName = psource; 
					}
					psize = tmpdb.getsysdatavalue("PTRPAPERSIZE");
					pborient = tmpdb.getsysdatavalue("PTRLANDSCAPE");
					if (pborient.Length>0)
					{
						// PTRLANDSCAPE holds the Boolean text written on save ("True" or "False"),
						// which Convert.ToBoolean reads back.
						pdial.PageSettings.Landscape = Convert.ToBoolean(pborient);
					}
					pbmgnbot   = tmpdb.getsysdatavalue("PTRMGNBOTTOM");
					if (pbmgnbot.Length>0)
					{
						// Margins are in hundredths of an inch, so a stored "100" gives a one-inch
						// margin.
						pdial.PageSettings.Margins.Bottom = System.Convert.ToInt32(pbmgnbot);
					}
					pbmgntop   = tmpdb.getsysdatavalue("PTRMGNTOP");
					if (pbmgntop.Length>0)
					{
						pdial.PageSettings.Margins.Top = System.Convert.ToInt32(pbmgntop);
					}
					pbmgnleft   = tmpdb.getsysdatavalue("PTRMGNLEFT");
					if (pbmgnleft.Length>0)
					{
						pdial.PageSettings.Margins.Left = System.Convert.ToInt32(pbmgnleft);
					}
					pbmgnright   = tmpdb.getsysdatavalue("PTRMGNRIGHT");
					if (pbmgnright.Length>0)
					{
						pdial.PageSettings.Margins.Right = System.Convert.ToInt32(pbmgnright);
					}
				}
				else
				{
					pdial.Document.PrinterSettings.PrinterName = currprint;
				}
			}
			catch (Exception)
			{
				// do nothing
			}
			if(pdial.ShowDialog(Form.ActiveForm) == System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					// On OK every setting is stored as text in the system data. A failure part-way
					// leaves the earlier settings saved and skips the rest.
					tmpdb.setsysdatavalue("DEFPTR",pdial.PrinterSettings.PrinterName.ToString());
					tmpdb.setsysdatavalue("PTRPAPERSOURCE",pdial.PageSettings.PaperSource.SourceName.ToString());
					tmpdb.setsysdatavalue("PTRPAPERSIZE",pdial.PageSettings.PaperSize.PaperName.ToString());
					tmpdb.setsysdatavalue("PTRLANDSCAPE",pdial.PageSettings.Landscape.ToString());
					tmpdb.setsysdatavalue("PTRMGNBOTTOM",pdial.PageSettings.Margins.Bottom.ToString());
					tmpdb.setsysdatavalue("PTRMGNTOP",pdial.PageSettings.Margins.Top.ToString());
					tmpdb.setsysdatavalue("PTRMGNLEFT",pdial.PageSettings.Margins.Left.ToString());
					tmpdb.setsysdatavalue("PTRMGNRIGHT",pdial.PageSettings.Margins.Right.ToString());
				}
				catch (Exception)
				{
					// do nothing
				}		

			}
			pdial.Dispose();
		}

		private void backupToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil tmpdb = new dbutil();
			backup frm = new backup();
			// The "caller" control tells the backup form that it was opened from the menu.
			frm.Controls["caller"].Text = "MENU"; 
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.ShowDialog(this);
		}

		private void restoreToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil tmpdb = new dbutil();

			CompareLibfrm compfrm = new CompareLibfrm();
			restore frm = new restore();
			frm.MdiParent = this.MdiParent;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.ShowDialog(this);
			// After a restore, a profile path that still points at the old c:\selmero8 location
			// is moved to the per-user Data folder. The profile table is updated to match.
			string userpath = System.IO.Directory.GetParent(Application.LocalUserAppDataPath) + "\\Data";
			// The Data folder is the parent of the per-user application data path. The check
			// ignores case, so a PATH of "c:\SelmeRo8\Data" matches.
			inifile inif = new inifile(System.IO.Directory.GetParent(Application.LocalUserAppDataPath) + "\\Data\\SYSTEM\\SelmeRo8.ini");
			if (inif.IniReadValue("DATA","PATH").ToUpper().Contains("C:\\SELMERO8") == true)
			{
				inif.IniWriteValue("DATA","PATH",userpath);
				tmpdb.updateprofilepaths("c:\\selmero8",userpath,System.IO.Directory.GetParent(Application.LocalUserAppDataPath) + "\\Data\\SYSTEM\\SelmeRo8.ini");
			}
			// The ledger combo is reloaded before the compare, because the restored selmero.edb
			// may list other ledgers.
			this.fillledgercombo();
			// The restored files are brought up to the current schema. The ledger named by
			// currentledger is compared against sample.edb, and the main database against
			// blankselmero.edb.
			compfrm.compare_and_update_db(tmpdb.getdatapath(null) + "\\Ledgers\\" + mainfrm.currentledger + ".edb" ,Application.StartupPath + "\\sample.edb",true);
			compfrm.compare_and_update_db(tmpdb.getdatapath(null) + "\\selmero.edb" ,Application.StartupPath + "\\blankselmero.edb",true);


		}

		private void backgroundToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			setbkgrnd frm = new setbkgrnd();
			// The accounting background is stored under AC_BMPFILE, apart from the FR_BMPFILE key
			// used by the crop module.
			frm.Controls["dbkey"].Text = "AC_BMPFILE"; 
			frm.MdiParent = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.Show();	
		}

		private void pickListsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			picklists frm = new picklists();
			frm.MdiParent = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.Show();	
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void createdbscriptToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Only shows the application's startup folder in a message box.
			MessageBox.Show(Application.StartupPath.ToString());
		}

		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
		
		}

		private void preferencesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void toolStripContainer1_ContentPanel_Load(object sender, System.EventArgs e)
		{
		
		}


		private void viewtoolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void speedBarToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Flips the Checked state of the speed-bar item each time it is clicked.
			if (speedBarToolStripMenuItem.Checked==true)
			{
				speedBarToolStripMenuItem.Checked = false;
			}
			else
			{
				speedBarToolStripMenuItem.Checked = true;
			}
		
		}

		private void testFormToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			transmainfrm frm = new transmainfrm();
			frm.MdiParent = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			// The transaction window is shown hidden, centred on its MDI parent the same way as
			// the contacts window, then made visible.
			frm.Visible = false;
			frm.Show();
			frm.Left = (int)(frm.Parent.Width/2 - frm.Width/2);
			frm.Top  = (int)(frm.Parent.Height/2 - frm.Height/2);
			frm.Refresh();
			frm.Visible = true;
			frm.Refresh();
		}

		private void uiPanelManager1_PanelActivated(object sender, Janus.Windows.UI.Dock.PanelActionEventArgs e)
		{
		    // The handler detaches itself while it dispatches, so a panel activated by the called
		    // handler (such as cfreports.Activate in the crop switch) does not re-enter it. It is
		    // attached again at the end.
		    this.uiPanelManager1.PanelActivated -= new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uiPanelManager1_PanelActivated);
		    if (e.Panel.Name.ToString() == "calpanel")
			{
			    // Unlike the diary menu item, this opens a new diary window without checking
			    // whether one is already open.
			    diaryfrm frm = new diaryfrm();
			    frm.MdiParent = this;
			    frm.StartPosition = FormStartPosition.CenterParent;
			    frm.Show();	
			}
		    if (e.Panel.Name.ToString() == "croppanel")
			{
			    this.cropFieldManagerToolStripMenuItem_Click(null,null);
			}
		    if (e.Panel.Name.ToString() == "cfacctng")
			{
			    this.accountingToolStripMenuItem_Click(null,null);
			}
		    // "cflsmgr" and "lspanel" both open the livestock manager.
		    if (e.Panel.Name.ToString() == "cflsmgr")
			{
			    this.livestockManagerToolStripMenuItem_Click(null,null);
			}
		    if (e.Panel.Name.ToString() == "lspanel")
		    {
                this.livestockManagerToolStripMenuItem_Click(null, null);
		    }
		    this.uiPanelManager1.PanelActivated += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uiPanelManager1_PanelActivated);
		}

		private void navpanel_SelectedPanelChanged(object sender, Janus.Windows.UI.Dock.PanelActionEventArgs e)
		{
		}

		private void videoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

	    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
	    {

	    }

	    private void syncToolStripMenuItem_Click(object sender, EventArgs e)
	    {
            syncfrm frm = new syncfrm();
            frm.MdiParent = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Show();
	    }

	    private void cftoolstree_Click(object sender, EventArgs e)
	    {
	    }

	    private void contactsToolStripMenuItem_Click(object sender, EventArgs e)
	    {
	        // Unlike the contacts tree, this leaves any open contacts window in place and sets no
	        // contact-type filter.
	        contactsfrm tmpfrm = new contactsfrm();
			tmpfrm.MdiParent = this;
			tmpfrm.StartPosition = FormStartPosition.CenterParent;
			tmpfrm.Show();
	        tmpfrm.Left = (int)(tmpfrm.Parent.Width / 2 - tmpfrm.Width / 2);
	        tmpfrm.Top = (int)(tmpfrm.Parent.Height / 2 - tmpfrm.Height / 2);
	        tmpfrm.Refresh();
	        tmpfrm.Visible = true;
	    }

	    private void contacttree_AfterSelect(object sender, TreeViewEventArgs e)
	    {

	    }

	    private void calendarToolStripMenuItem_Click(object sender, EventArgs e)
	    {
	    }

	    private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
	    {
	    }

	    private void preftree_AfterSelect(object sender, TreeViewEventArgs e)
	    {
	    }

	    public void fillledgercombo()
	    {
	        System.Data.DataSet ds;

	        string stmt = "";
	        string tblname = "";
	        // clear combo
	        this.ledgercombo.Clear();
	        this.ledgercombo.DropDownList.Columns.Clear();
	        this.ledgercombo.DropDownList.ColumnHeaders = InheritableBoolean.Default;
	        dbutil tmpdb = new dbutil();
	        System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection(tmpdb.getconnectionstring("selmero", false));
	        cnn.Open();
	        System.Data.OleDb.OleDbCommand cmd = cnn.CreateCommand();
	        System.Data.OleDb.OleDbDataAdapter dAdapter = new System.Data.OleDb.OleDbDataAdapter();

	        ds = new DataSet();
	        tblname = "ledger";
	        // The query returns one row per ledger, ordered by LASTUSED. Only DBA is shown.
	        // SEQUENCE is the value, and the hidden columns stay readable through GetValue in
	        // ledgercombo_ValueChanged.
	        stmt = "select DBA,DIRNAME,SEQUENCE,CASHACC,YEARTYPE,BEGDATE,ENDDATE from " + tblname + " ORDER BY LASTUSED";
	        cmd.CommandText = stmt;
	        dAdapter.SelectCommand = cmd;
	        dAdapter.Fill(ds, tblname);
	        DataTable theTable = ds.Tables[tblname];
	        this.ledgercombo.DataSource = ds.DefaultViewManager;
	        this.ledgercombo.DataMember = tblname;
	        // RetrieveStructure builds the drop-down columns from the bound table, so the named
	        // columns exist only after this call.
	        this.ledgercombo.DropDownList.RetrieveStructure();
	        this.ledgercombo.DisplayMember = "DBA";
	        this.ledgercombo.ValueMember = "SEQUENCE";
	        this.ledgercombo.DropDownList.Columns["DBA"].Visible = true;
	        this.ledgercombo.DropDownList.Columns["DIRNAME"].Visible = false;
	        this.ledgercombo.DropDownList.Columns["SEQUENCE"].Visible = false;
	        this.ledgercombo.DropDownList.Columns["CASHACC"].Visible = false;
	        this.ledgercombo.DropDownList.Columns["YEARTYPE"].Visible = false;
	        this.ledgercombo.DropDownList.Columns["BEGDATE"].Visible = false;
	        this.ledgercombo.DropDownList.Columns["ENDDATE"].Visible = false;
	        this.ledgercombo.DropDownList.AutoSizeColumns();
	        cnn.Close();
	        // The text is cleared first, so an empty ledger table leaves the combo blank with no
	        // selection. Otherwise the first row in LASTUSED order is selected.
	        this.ledgercombo.Text = "";
	        if (this.ledgercombo.DropDownList.RowCount > 0)
	        {
	            this.ledgercombo.SelectedIndex = 0;
	        }
	    }

	    public void fillprofilecombo()
	    {
	        string[] profilestr = null;
	        dbutil tmpdb = new dbutil();
	        // The profile list is cleaned before it is read, so the combo is filled from the
	        // cleaned list.
	        tmpdb.cleanprofilelist();
	        this.profilecombo.Items.Clear();
	        profilestr = tmpdb.getprofilelist();
	        this.profilecombo.Items.AddRange(profilestr);
	        // "<New Profile>" is added as the last entry only for the PRO, PROCROP, PROLVSTK or
	        // PREM levels, or when the profiles feature is available. PRO is read from
	        // license.applevel and the others from get_app_level(). Any other level disables
	        // profile management.
	        if (license.applevel == "PRO" || license.get_app_level() == "PROCROP" || license.get_app_level() == "PROLVSTK" || license.get_app_level() == "PREM" || license.is_feature_available(license.FUNCTION_PROFILES))
	        {
	            this.profilecombo.Items.Add("<New Profile>");
	        }
	        else
	        {
	            this.manageProfilesToolStripMenuItem.Enabled = false;
	        }
	        if (this.profilecombo.Items.Count > 0)
	        {
	            this.profilecombo.SelectedIndex = 0;
	        }
	    }

	    private void ledgercombo_ValueChanged(object sender, EventArgs e)
	    {
	        dbutil tmpdb = new dbutil();
	        this.ledgercombo.DropDownList.AutoSizeColumns();
	        // A null value, as when the combo is cleared or left with no selection, leaves all
	        // currentledger fields as they were.
	        if (this.ledgercombo.Value == null)
	        {
	            return;
	        }
	        // The file check runs only once a ledger has been loaded, so an empty currentledger
	        // skips it. It looks under the current profile's data path, while the schema compare
	        // below uses getdatapath(null). A missing file puts the combo text back to the current
	        // ledger's name and leaves the current fields unchanged.
	        if (
	            (currentledger.Length > 0
	             && System.IO.File.Exists(tmpdb.getdatapath(currentprofile)
	                                      + "\\Ledgers\\" + this.ledgercombo.DropDownList.GetValue("DIRNAME")
	                                                       .ToString() + ".edb") == false)
	            )
	        {
	            MessageBox.Show(
	                "That ledger file ("
	                + this.ledgercombo.DropDownList.GetValue("DIRNAME").ToString()
	                + ") does not exist", "ALERT");
	            this.ledgercombo.Text = currentledgerdba;
	            return;
	        }
	        // At the CF level the combo selection is ignored. The fixed ledger EZF8CROPANDFIELD is
	        // looked up by sequence, its values are read from the ledger table, and it is marked
	        // last used at once.
	        if (license.get_app_level() == "CF")
	        {
	            string checkseq = tmpdb.getledgerseq("EZF8CROPANDFIELD");
	            currentledger = "EZF8CROPANDFIELD";
	            currentledgerdba = "Crop & Field Mgr";
	            currentledgerseq = tmpdb.getledgervalue(checkseq, "SEQUENCE");
	            currentledgerbegdate = tmpdb.getledgervalue(checkseq, "BEGDATE");
	            currentledgerenddate = tmpdb.getledgervalue(checkseq, "ENDDATE");
	            currentledgercashacc = tmpdb.getledgervalue(checkseq, "CASHACC");
	            tmpdb.updatelastusedledger(checkseq);
	        }
            else
	        {
	            // Other levels take the ledger's directory name, name, sequence, dates and cash
	            // account from the hidden columns of the selected row. The splash screen is closed
	            // here.
	            currentledger = this.ledgercombo.DropDownList.GetValue("DIRNAME").ToString();
	            currentledgerdba = this.ledgercombo.DropDownList.GetValue("DBA").ToString();
	            currentledgerseq = this.ledgercombo.Value.ToString();
                splashscreen.Close();
	            currentledgerbegdate = this.ledgercombo.DropDownList.GetValue("BEGDATE").ToString();
	            currentledgerenddate = this.ledgercombo.DropDownList.GetValue("ENDDATE").ToString();
	            currentledgercashacc = this.ledgercombo.DropDownList.GetValue("CASHACC").ToString();
	        }
	        // An open transaction window is closed and opened again, under a busy cursor, so that
	        // it shows the newly chosen ledger. Only the first one found is handled.
	        foreach (Form tmpfrm in Application.OpenForms)
	        {
	            if (tmpfrm is transmainfrm)
	            {
	                this.Cursor =
	                    AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
	                tmpfrm.Close();
	                transactionsToolStripMenuItem_Click(null, null);
	                this.Cursor = Cursors.Default;
	                break;
	            }
	        }
	        fillledgeryearcombo();
	        CompareLibfrm compfrm = new CompareLibfrm();
	        // The ledger file's structure is compared with sample.edb only in the accounting
	        // module. selmero.edb is always compared with blankselmero.edb.
	        if (acctngmenustrip.Visible == true)
	        {
	            compfrm.compare_and_update_db(
	                tmpdb.getdatapath(null) + "\\Ledgers\\" + currentledger + ".edb",
	                Application.StartupPath + "\\sample.edb", true);
	        }
	        compfrm.compare_and_update_db(tmpdb.getdatapath(null) + "\\selmero.edb",
	                                      Application.StartupPath + "\\blankselmero.edb", true);
	        // The combo's ledger is marked last used only in the accounting module. At the CF
	        // level with that module showing, this runs after the fixed ledger was already marked
	        // above.
	        if (acctngmenustrip.Visible == true)
	        {
	            tmpdb.updatelastusedledger(this.ledgercombo.Value.ToString());
	        }
	    }
    }
}
