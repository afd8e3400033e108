/*
 * Handles the main form's menu clicks. Most handlers create a dialog or report-option form, center
 * it on the main window and show it either modally or as an MDI child. The handlers that open
 * rptctl differ only in the window title and the code written into its reportname control. Some
 * handlers do the work themselves: the receivables aging and partnership percentage reports build
 * SQL, describe its columns to an external data source, generate the report and show it in a
 * viewer. Others install mobile software, activate and exchange cloud data, run updates, set
 * database passwords or change a boot setting. Shared context comes from mainfrm fields such as
 * the current ledger and its dates.
 */
namespace selmero
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SQLite;
	using System.IO;
	using dbAutoTrack.DataReports;
	using dbAutoTrack.SmartUI;
	using Janus.Windows.GridEX;
	using Janus.Windows.CalendarCombo;
	using Janus.Windows.GridEX.EditControls;
	using selmero.CropandField;
	using selmero.CropandField.Reports;
	using selmero.Reports;
	using System.Diagnostics;
	using nsoftware.InEBank;  
	using Priore.Framework.Twain;
	using	Microsoft.Win32;
	using System.Text;


	public partial class mainfrm : Form
	{
		private void deficiencyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Deficiency Payment Report";
			// The reportname control carries the report code, here PAYMENT_DEFICIENCY; the window
			// title is only a label. The same pattern repeats in every rptctl handler below.
			dlg1.Controls["reportname"].Text = "PAYMENT_DEFICIENCY";
			dlg1.ShowDialog(this);
		}

		private void disasterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Disaster Payment Report";
			dlg1.Controls["reportname"].Text = "PAYMENT_DISASTER";
			dlg1.ShowDialog(this);
		}

		private void otherToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Other Payment Report";
			dlg1.Controls["reportname"].Text = "PAYMENT_OTHER";
			dlg1.ShowDialog(this);
		}

		private void allPaymentsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "All Crop Payments Report";
			dlg1.Controls["reportname"].Text = "PAYMENT_ALL";
			dlg1.ShowDialog(this);
		}

		private void vendorsvToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Modal, so the main form stays blocked until the vendor import dialog is closed.
			import7vendors dlg1 = new import7vendors();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.ShowDialog(this);
		}

		private void insuranceToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Crop Insurance";
			dlg1.Controls["reportname"].Text = "CROP_INSURANCE";
			dlg1.ShowDialog(this);
		}

		private void moveAccountToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			move_account dlg1 = new move_account();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.ShowDialog(this);
		}

		private void inventoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Inventory uses its own report-option form instead of rptctl with a report code.
			rptctl_asset_inventory dlg1 = new rptctl_asset_inventory();
			dlg1.StartPosition = FormStartPosition.CenterParent;
						
			dlg1.ShowDialog(this);
		}

		private void cropFieldManualToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string url;
			
			// The license level picks the manual: level "CF" opens CFSA_MANUAL.pdf and any other
			// level opens CF_MANUAL.pdf, both under HELP\MANUAL beside the executable.
			if (license.get_app_level() == "CF")
				url = Application.StartupPath + @"\HELP\MANUAL\CFSA_MANUAL.pdf";
			else
				url = Application.StartupPath + @"\HELP\MANUAL\CF_MANUAL.pdf";

			// The help window is modeless, so the manual can stay open beside the main form;
			// Activate brings it to the front after Show.
			helpfrm hdlg = new helpfrm();
			hdlg.Controls["helpurl"].Text = url;
			hdlg.Text = "Crop & Field Manual";
			hdlg.Show();
			hdlg.Activate();

		}

		private void picklistDataToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl_picklist dlg1 = new rptctl_picklist();
			dlg1.StartPosition = FormStartPosition.CenterParent;
			dlg1.ShowDialog(this);
		}

		private void cropFieldAnalysisToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opened as a non-modal MDI child and placed by hand. Example: with an active form
			// 1000 by 700 and a dialog 600 by 400, Left is 500-300-100 = 100 and Top is 350-200-10
			// = 140.
			fieldincexp dlg1 = new fieldincexp();
			dlg1.MdiParent = this;
			dlg1.StartPosition = FormStartPosition.Manual;
			dlg1.Left = Form.ActiveForm.Width/2 - dlg1.Width/2-100;
			dlg1.Top = Form.ActiveForm.Height/2 - dlg1.Height/2-10;	
			dlg1.Show();			
		}

		private void synchronizeWithSmartDeviceToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Non-modal MDI child. The install handler below uses this form's static rapi object
			// for its device calls.
			syncfrm dlg1 = new syncfrm();
			dlg1.MdiParent = this;
			dlg1.StartPosition = FormStartPosition.CenterParent;
			dlg1.Show();			
			
		}

		private void installMobileSoftwareToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Nothing is copied unless a device is reported present; otherwise only the "No Mobile
			// Device Found" message appears.
			if (syncfrm.rapi.DevicePresent ==true)
			{
				syncfrm.rapi.Connect(true, 2);
				// Any exception from creating the device folder is swallowed, so the cab copy is
				// attempted either way.
				try
				{   
					syncfrm.rapi.CreateDeviceDirectory(@"\My Documents\SelmeRoHand");
				}
				catch(Exception)
				{}
				// The last argument is true, so an existing cab in My Documents on the device is
				// overwritten. The user still has to run the installer on the device, which the
				// two messages explain.
				syncfrm.rapi.CopyFileToDevice(Application.StartupPath + "//SelmeRoHand.cab",@"\My Documents\SelmeRoHand.cab",true);
				MessageBox.Show("The installation file has been copied to your Mobile Device\nYou must now go to 'My Documents' on your device and click the SelmeRoHand install file");
				MessageBox.Show("You can now transfer your data to your mobile device using the Synchronize Mobile Device menu item");
			}
			else
				MessageBox.Show("No Mobile Device Found!");
		}

		private void viewLogFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			logviewer dlg1 = new logviewer();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.ShowDialog(this);
			
		}

		private void chartOfAccountsToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			// Only one chart of accounts editor is kept open. An existing one, also one that its
			// Close hid, is shown and brought forward instead of opening a second.
			foreach (Form f in Application.OpenForms) 
			{
				if (f is editCOA) 
				{
					f.Show();
					f.BringToFront();
					return;
				}
			}

			editCOA dlg1 = new editCOA();
			dlg1.MdiParent = this;
			dlg1.StartPosition = FormStartPosition.CenterParent;
			// The module control is set to "CF" before Show, so the editor opens with that module
			// value.
			dlg1.Controls["module"].Text = "CF";			
			dlg1.Show();
	

		}

		private void resetSizePositionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();
			
			// Blank values overwrite the stored window width, height and position keys. The live
			// window is then resized to 1000 by 700; its position is left where it is.
			util.setmiscvalue("APPWIDTH","");
			util.setmiscvalue("APPHEIGHT","");
			util.setmiscvalue("APPX","");
			util.setmiscvalue("APPY","");

			try 
			{
				this.Width=1000;
				this.Height=700;
			}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message);
			}
		}

		private void productionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Crop Production Report";
			dlg1.Controls["reportname"].Text = "crop_production";
			dlg1.ShowDialog(this);
		}

		private void checkForUpdatesToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// The backup offer, the updateinprogress flag and the updater run only when the ezf8cf
			// file exists in the startup folder.
			if (File.Exists(Application.StartupPath + @"\ezf8cf"))
			{
				if (MessageBox.Show("Do You Want To Backup Your Data Before Updating?","Backup Data",MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					// The backup handler is called directly with null sender and args, and it
					// finishes before the updater starts.
					backupToolStripMenuItem_Click(null,null);
				}

				updateinprogress=true;
				ezf8update_CF updt = new ezf8update_CF();
				updt.updater_checknow();
				
			}
			// Runs whether or not the ezf8cf file was found, so the general update check always
			// follows.
			checkForUpdatesToolStripMenuItem_Click(sender, e);
			
		}

		private void salesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Crop Sale Report";
			dlg1.Controls["reportname"].Text = "crop_sale";
			dlg1.ShowDialog(this);
		}

		private void yearComparisonToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "5 Year Comparison";
			dlg1.Controls["reportname"].Text = "5_year_comparison";
			dlg1.ShowDialog(this);
		}

		private void cropToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Alias menu entry that reuses the crop production report handler with the same
			// arguments.
			productionToolStripMenuItem_Click(sender,e);
		}

		private void cropSalesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			salesToolStripMenuItem_Click(sender,e);			
		}

		private void milkToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl_milksales dlg1 = new rptctl_milksales();
			dlg1.StartPosition = FormStartPosition.CenterParent;
						
			dlg1.ShowDialog(this);		
		}

		private void aboutToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			aboutToolStripMenuItem_Click(sender,e);
		}

		private void licenseAgreementToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			licenseAgreementToolStripMenuItem_Click(sender,e);
		}

		private void testToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void testToolStripMenuItem_Click_1(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();
			// Copies a history table using the fixed arguments shown, with no prompt or result
			// message.
			util.copyhistorytable("2008","tranmstr");
		}

		private void exportToFINPackToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl_finpack dlg1;

			// The FINPack export options are shown modally; this handler adds no arguments of its
			// own.
			dlg1= new rptctl_finpack();
			dlg1.StartPosition = FormStartPosition.CenterParent;
			
			dlg1.ShowDialog(this);
		}

		private void vistaPatchToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();

			// Compares the major OS version as a string, so only major version 6 goes on; every
			// other version gets the message and returns.
			if (System.Environment.OSVersion.Version.Major.ToString() != "6")
			{
				MessageBox.Show("This Patch Is Only Intended for VISTA users");
				return;
			}

			// The stored VISTAPATCH flag, compared without regard to case, keeps the change and
			// restart from being offered again once it has succeeded.
			if (util.getsysdatavalue("VISTAPATCH").ToUpper() !="TRUE")
			{
				if (MessageBox.Show("You Must be running as asdministrator for this patch to work\n\nThis will be true if you ran the SelmeRo program as 'Administrator'\n\n - OR - the account you have logged into has Administrator priviaidles and is password protected \n\n A setting needs to be changed and your computer restarted\n\nDo you want to make this change and restart now?","Selmero8",MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					Process proc = new Process();

					proc.StartInfo.FileName = "bcdedit";
					// The bcdedit call sets the no-execute (data execution prevention) policy of
					// the current boot entry to AlwaysOff. The handler waits for it so the exit
					// code can be checked.
					proc.StartInfo.Arguments="/set {current} nx AlwaysOff";
					proc.Start();
					proc.WaitForExit();
					// On a nonzero exit code, the flag is not saved and no restart happens, so the
					// menu item can be tried again after restarting with administrator rights.
					if (proc.ExitCode != 0)
					{
						MessageBox.Show("The setting could not be changed. Run SelmeRo as 'Administrator' and try again.","Selmero8");
						return;
					}
					util.setsysdatavalue("VISTAPATCH","TRUE");

					proc = new Process();
					proc.StartInfo.FileName = "shutdown";
					// Restarts immediately, with a zero-second delay. The flag is written before
					// this so the state is recorded before the machine goes down.
					proc.StartInfo.Arguments="/r /t 0";
					proc.Start();
				}
			}

		}

		private void statementsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			printARstatements();
		}

		private void printARstatements()
		{
			rptctl_AR_statements dlg = new rptctl_AR_statements();
			dlg.StartPosition = FormStartPosition.CenterParent;
			dlg.ShowDialog(this);			
		}

		private void agingSummaryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			printARagingsummary();

		}

		private void printARagingsummary()
		{
			// Builds the receivables aging report for the current ledger from unpaid invoices
			// grouped by vendor.
			dbutil util = new dbutil();

			string cn, sql;

			cn = util.getconnectionstring(mainfrm.currentledger,true);

			// The inner query groups by vendor and invoice date and puts each date's open balance
			// (amount minus paidamt) into one bucket. Dated today goes to current, under 30 days
			// to thirty, 30 to 59 to sixty, 60 to 89 to ninety, and older to ninetyplus. Example:
			// an invoice 45 days old with amount 100 and paidamt 40 adds 60 to sixty and to the
			// total. The outer query sums the buckets per vendor. An invoice dated after today
			// falls in no bucket but still counts in the total.
			sql ="select \n" + 
				"VNAME\n" + 
				",sum(i_current) as [current]\n" +
				",sum(i_thirty) as thirty\n" +
				",sum(i_sixty) as sixty\n" +
				",sum(i_ninety) as ninety\n" +
				",sum(i_ninetyplus) as ninetyplus\n" +
				",sum(i_totalamt) as totalamt\n" + 
				"from \n"  +
				"(\n" +
				"select \n" +
				"vendor.name as vname,\n" +
				"iif(invoice.inv_date=date(),sum(invoice.amount-paidamt),0) as i_CURRENT,\n" +
				"iif(invoice.inv_date>=dateadd('d',-30,date() ) and invoice.inv_date<date(),sum(invoice.amount-paidamt),0) as i_THIRTY,\n" +
				" iif(invoice.inv_date>=dateadd('d',-60,date() ) and invoice.inv_date<dateadd('d',-30,date() ),sum(invoice.amount-paidamt),0) as i_SIXTY,\n" +
				" iif(invoice.inv_date>=dateadd('d',-90,date() ) and invoice.inv_date<dateadd('d',-60,date() ),sum(invoice.amount-paidamt),0) as i_NINETY,\n" +
				" iif(invoice.inv_date<dateadd('d',-90,date() ),sum(invoice.amount-paidamt),0) as i_NINETYPLUS,\n" +
				" sum(invoice.amount-paidamt) as i_TOTALAMT\n" +
				"from invoice,vendor\n" +
				"where invoice.vendor_seq=vendor.sequence \n" +
				"and (paid_date is null or len(paid_date)=0)\n" +
				"group by vendor.name,invoice.inv_date\n" +
					")\n" +
				"group by vname \n";

			util.logmessage(sql);

			// The wait cursor stays on through report generation and is reset just before the
			// viewer opens.
			this.Cursor = Cursors.WaitCursor;

			dbAutoTrack.DataReports.dbATReport dlg = new rpt_AR_aging(currentledgerdba,cn,sql,false);
			ExternalDataSource datasource;



			datasource = new ExternalDataSource();
			
			// The schema names must match the column aliases of the outer select (VNAME, current,
			// thirty and so on), in upper case.
			datasource.AddDataFieldSchema("VNAME", TypeCode.String);
			datasource.AddDataFieldSchema("CURRENT", TypeCode.Double);
			datasource.AddDataFieldSchema("THIRTY", TypeCode.Double);
			datasource.AddDataFieldSchema("SIXTY", TypeCode.Double);
			datasource.AddDataFieldSchema("NINETY", TypeCode.Double);
			datasource.AddDataFieldSchema("NINETYPLUS", TypeCode.Double);
			datasource.AddDataFieldSchema("TOTALAMT", TypeCode.Double);


			PrintDialog pDialog = new PrintDialog();

			// Data source, margins, paper size and license values are all set before Generate,
			// which produces the Document that the viewer shows.
			dlg.DataSource = datasource;
			
			dlg.PageSetting.Margins.Left = .2F;
			dlg.PageSetting.Margins.Top = .05F;
			dlg.PageSetting.Margins.Bottom = .5F;
			dlg.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			
			dlg.Document.LicenseKey = "DATAREPORT-LICENSE-KEY";
			dlg.Document.LicenseHash= "DATAREPORT-LICENSE-HASH";
			dlg.Generate();
			
			rpt_viewer v = new rpt_viewer();
			
			v.printViewer1.Document = dlg.Document;
			v.MinimizeBox=false;
			v.MaximizeBox=false;
			this.Cursor = Cursors.Default;

			v.ShowDialog();

		}

		private void milkTicketEditorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			// The milk ticket and payroll editors open modally with a fixed window title.
			milktran_editor  dlg1 = new milktran_editor();
			dlg1.StartPosition = FormStartPosition.CenterParent;
			dlg1.Text = "Milk Ticket Editor";
			dlg1.ShowDialog(this);


		}

		private void payrollTransactionEditorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			payroll_editor  dlg1 = new payroll_editor();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Payroll Transaction Editor";
			dlg1.ShowDialog(this);

		}

		private void salesToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// The sales, purchases, livestock and sales tax reports each have their own option
			// form and open modally without a report code.
			rptctl_AR_sales dlg1 = new rptctl_AR_sales();
			dlg1.StartPosition = FormStartPosition.CenterParent;
						
			dlg1.ShowDialog(this);		
		
		}

		private void purchasesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl_AR_purchases dlg1 = new rptctl_AR_purchases();
			dlg1.StartPosition = FormStartPosition.CenterParent;
						
			dlg1.ShowDialog(this);		
		
		}

		private void livestockToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl_lvstk dlg1 = new rptctl_lvstk();
			dlg1.StartPosition = FormStartPosition.CenterParent;
						
			dlg1.ShowDialog(this);		
		
		}

		private void landlordReportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opens the same field income and expense form as the crop field analysis item, at the
			// same hand-computed position.
			fieldincexp dlg1 = new fieldincexp();
			dlg1.MdiParent = this;
			dlg1.StartPosition = FormStartPosition.Manual;
			dlg1.Left = Form.ActiveForm.Width/2 - dlg1.Width/2-100;
			dlg1.Top = Form.ActiveForm.Height/2 - dlg1.Height/2-10;	
			dlg1.Show();			
			
		}


		private void customWorkToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Custom Work";
			dlg1.Controls["reportname"].Text = "custom_work";
			dlg1.ShowDialog(this);

		}

		private void workToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Field Work";
			dlg1.Controls["reportname"].Text = "field_work";
			dlg1.ShowDialog(this);
		}

		private void salesTaxToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl_salestax dlg1 = new rptctl_salestax();
			dlg1.StartPosition = FormStartPosition.CenterParent;
						
			dlg1.ShowDialog(this);		
		
		}

		private void startupToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The general preferences open as a non-modal MDI child; the partner forms below are
			// modal.
			pref_general dlg = new pref_general();
			dlg.MdiParent = this;
			dlg.StartPosition = FormStartPosition.CenterParent;

			dlg.Show();			
		}

		private void partnersToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			partnerfrm dlg = new partnerfrm();
			dlg.StartPosition = FormStartPosition.CenterParent;

			dlg.ShowDialog(this);

		}

		private void percentagesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			partpctfrm dlg = new partpctfrm();
			dlg.StartPosition = FormStartPosition.CenterParent;

			dlg.ShowDialog(this);
		}

		private void transactionsToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			rptctl_parttran dlg1 = new rptctl_parttran();
			dlg1.StartPosition = FormStartPosition.CenterParent;
						
			dlg1.ShowDialog(this);		
		}

		private void percentageReportToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			string cn;
			dbutil util = new dbutil();

			// Stops with a message when the partner table has no rows, so no empty report is
			// built.
			if (util.getrowcount("partner",true,"")==0)
			{
				MessageBox.Show("No Partners are Setup");
				return;
			}

			// The animated busy cursor is loaded from busy.ani in the startup folder and stays on
			// until the report has been generated.
			this.Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
			// One row per account and partner with a percentage above zero, ordered by account and
			// then partner name. acctname joins acct and sub_acct with a dash, so acct 100 with
			// sub_acct 2 gives "100-2".
			string sql = "select acct&'-'&sub_acct as acctname,partner.name as [name],partperc.percent as pct from partner,acount,partperc where partperc.part_seq=partner.sequence and partperc.acct_seq=acount.sequence and partperc.[percent]>0 " + 
				"order by acct,partner.name ";

			util.logmessage(sql);

			cn =util.getconnectionstring(mainfrm.currentledger,true);

			dbAutoTrack.DataReports.dbATReport dlg;

			// The report gets today's date as MM/dd/yyyy, the current ledger's begin and end
			// dates, its dba name, the title, and the connection and SQL to run.
			dlg = new rpt_partperc(
				System.DateTime.Now.ToString("MM/dd/yyyy")
				,mainfrm.currentledgerbegdate,mainfrm.currentledgerenddate
				,mainfrm.currentledgerdba,"Partnership Percentage Report"
				,cn,sql,false);

			ExternalDataSource datasource;

			datasource = new ExternalDataSource();

			// These field names must match the select aliases acctname, pct and name, in upper
			// case.
			datasource.AddDataFieldSchema("ACCTNAME", TypeCode.String); // acct subaccct
			datasource.AddDataFieldSchema("PCT", TypeCode.Double); // balance
			datasource.AddDataFieldSchema("NAME", TypeCode.String); // partner


			dlg.DataSource = datasource;
			
			dlg.PageSetting.Margins.Left = .25F;
			dlg.PageSetting.Margins.Top = .25F;
			dlg.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			
			dlg.Document.LicenseKey = "DATAREPORT-LICENSE-KEY";
			dlg.Document.LicenseHash= "DATAREPORT-LICENSE-HASH";
			dlg.Generate();
			
			this.Cursor = Cursors.Default;

			rpt_viewer v = new rpt_viewer();
			
			v.printViewer1.Document = dlg.Document;
			v.MinimizeBox=false;
			v.MaximizeBox=false;
			v.ShowDialog();


		}

		private void massRecalculateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The mass recalculation form runs modally; nothing is refreshed here after it closes.
			partrecalc dlg = new partrecalc();
			dlg.StartPosition = FormStartPosition.CenterParent;

			dlg.ShowDialog(this);
		
		}

		private void checkTransactionsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();

			// DoEvents and Refresh repaint the form after the menu closes, before the check blocks
			// the UI thread.
			Application.DoEvents();
			this.Refresh();

			this.Cursor = Cursors.WaitCursor;

			// The result is split at the first "~" only: the text before it is the report of
			// transactions with missing detail, and the rest, including any later "~", is the
			// sequence list.
			string[] structval = util.checktransactiondetail(null).Split("~".ToCharArray(),2);

			string gl1 = structval[0];
			string seqlist = structval[1];

			util.logmessage(gl1);
			this.Cursor = Cursors.Default;

			// An empty first part means no transaction lacks detail; otherwise both parts are
			// passed to the checktrandetail dialog through its named controls.
			if (gl1.Length > 0)
			{
				checktrandetail dlg = new checktrandetail();

				dlg.Controls["message"].Text = "The following transactions have missing detail:";
				dlg.Controls["infobox"].Text = gl1;
				dlg.Controls["seqlist"].Text = seqlist;
				dlg.StartPosition = FormStartPosition.CenterParent;
				dlg.ShowDialog(this);
			}
			else
			{
				MessageBox.Show("No problems were found");
			}
		}

		private void remoteTechSupportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Starts the remote support executable from the startup folder.
			Process.Start(Application.StartupPath + "\\TeamViewerQS_en-idcrjcezf7.exe");
		}

		private void setDbPasswordToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();

			// The password is applied to selmero.edb in the data folder of the current profile;
			// the path is shown first so the user can see which file is changed.
			string path = util.getdatapath(currentprofile);
			MessageBox.Show(path+"\\selmero.edb");
			util.setdbpasswd(path+"\\selmero.edb","DB_PASSWORD_PLACEHOLDER");
		}

		private void unsetDbPasswordToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();

			string path = util.getdatapath(currentprofile);
			MessageBox.Show(path+"\\selmero.edb");
			// Passing null to the same call clears the password on that file.
			util.setdbpasswd(path+"\\selmero.edb",null);
		}

		private void mainfrmexit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void miscellaneousToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			miscpref dlg = new miscpref();
			dlg.StartPosition = FormStartPosition.CenterParent;
						
			dlg.ShowDialog(this);
		}

		private void soilTestToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Soil Test Report";
			dlg1.Controls["reportname"].Text = "soil_test";
			dlg1.ShowDialog(this);
		
		}

		private void nitrogenContentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			rptctl dlg1 = new rptctl();
			dlg1.StartPosition = FormStartPosition.CenterParent;

			dlg1.Text = "Soil Nitrogen Report";
			dlg1.Controls["reportname"].Text = "soil_nitrogen";
			dlg1.ShowDialog(this);
		
		}

		private void backupToolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			// Forwards to the other backup handler with null sender and args.
			backupToolStripMenuItem2_Click(null, null);		
		}

		private void keyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Ticks count 100-nanosecond units, so dividing by 10,000,000 gives whole seconds
			// since the start of year 1 for the fixed date, which is shown as a number.
			long d = DateTime.Parse("1/1/2016").Ticks/10000000;

			MessageBox.Show(d.ToString());
		}




		private void remoteTechSupportToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// Forwards to the remote support handler with null arguments.
			remoteTechSupportToolStripMenuItem_Click(null, null);		
		}

		private void exportDataToCloudToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();

			// An empty mobilekey value means activation has not been done; it is saved only at the
			// end of the activate handler.
			if (util.getsysdatavalue("mobilekey")=="")
			{
				MessageBox.Show("The mobile device must be activated before upload/download operations");
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			// The asset storage copy runs before the export, both on the UI thread under the wait
			// cursor.
			util.copyassetstoragetable();
			util.exporttocloud();

			MessageBox.Show("Upload Complete, Select Download on the Mobile App to Retrieve the Data");

			this.Cursor = Cursors.Default;
		}

		private void activateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();
			this.Cursor= Cursors.WaitCursor;
			string mobilekeyid="";

			// get machineid
			LLIB.CLLib.LLGetMachineId(ref mobilekeyid);
			
			string mobilekey = util.getreginfovalue("LICENSEKEY");
			string val = util.getsysdatavalue("mobilekey");

			// A stored value has the form key~id. A non-empty key replaces the registry license
			// key, and the stored id always replaces the machine id. Example: "ABC~123" gives key
			// ABC and code 123; "~123" keeps the registry key and uses code 123.
			if (val !="")
			{
				string[] structval=null;

				structval = val.Split("~".ToCharArray(),2);

				if (structval[0].Length>0)
					mobilekey = structval[0];
				mobilekeyid = structval[1];

			}

			// write the license key into a file
			try
			{
				// Writes the key into <code>.txt in the user's application data folder.
				// FileMode.Create replaces an earlier file with the same code, and an exception is
				// only shown, so the upload below still runs.
				System.IO.FileStream fs= System.IO.File.Open(Application.UserAppDataPath +"\\" + mobilekeyid.ToString()  + ".txt", System.IO.FileMode.Create);
				fs.Write(System.Text.Encoding.Default.GetBytes(mobilekey),0,mobilekey.Length);
				fs.Flush();
				fs.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			// upload file
			sftplib sftpm = new sftplib();

			// The file is uploaded to the activation folder under the same <code>.txt name; the
			// mobile device looks it up there by the code shown to the user.
			sftpm.Upload(Application.UserAppDataPath +"\\" + mobilekeyid.ToString()  + ".txt","selmerocloud/htdocs/activation/",this);
			
			this.Cursor= Cursors.Default;


			MessageBox.Show("PC Activation Complete. Select Activate Cloud on your mobile device and enter the following code: " + mobilekeyid.ToString());

			// Saves key~code last, so the upload and import handlers accept the device from now on
			// and the same code is reused on later activations.
			util.setsysdatavalue("mobilekey",mobilekey + "~" + mobilekeyid);
	}

		private void activateToolStripMenuItem_Click_old(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();
			this.Cursor= Cursors.WaitCursor;
			string mobilekeyid="";

			// get machineid
			LLIB.CLLib.LLGetMachineId(ref mobilekeyid);

			//  create the folder structure
			// need to use webdav because ftp is not scriptable
			webDAV.CreateFolder("http://cloud.example/selmerocloud/activation","admin","WEBDAV_PASSWORD_PLACEHOLDER");

			// Same key and code resolution as the activate handler above, after the remote
			// activation folder is created over WebDAV.
			string mobilekey = util.getreginfovalue("LICENSEKEY");
			string val = util.getsysdatavalue("mobilekey");

			if (val !="")
			{
				string[] structval=null;

				structval = val.Split("~".ToCharArray(),2);

				if (structval[0].Length>0)
					mobilekey = structval[0];
				mobilekeyid = structval[1];

			}

			// write the license key into a file
			try
			{
				System.IO.FileStream fs= System.IO.File.Open(Application.UserAppDataPath +"\\" + mobilekeyid.ToString()  + ".txt", System.IO.FileMode.Create);
				fs.Write(System.Text.Encoding.Default.GetBytes(mobilekey),0,mobilekey.Length);
				fs.Flush();
				fs.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			// upload file

			// delete previous file if exists
			webDAV.DeleteFile("http://cloud.example/selmerocloud/activation/" + mobilekeyid.ToString()  + ".txt","admin","WEBDAV_PASSWORD_PLACEHOLDER");

			webDAV.UploadFile(Application.UserAppDataPath +"\\" + mobilekeyid.ToString()  + ".txt",
				"http://cloud.example/selmerocloud/activation/" + mobilekeyid.ToString()  + ".txt","admin","WEBDAV_PASSWORD_PLACEHOLDER");
			
			this.Cursor= Cursors.Default;
			MessageBox.Show("PC Activation Complete. Select Activate Cloud on your mobile device and enter the following code: " + mobilekeyid.ToString());

			// Saves key~code in the same form the current activate handler uses.
			util.setsysdatavalue("mobilekey",mobilekey + "~" + mobilekeyid);

		}

		private void importDataFromCloudToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();

			if (util.getsysdatavalue("mobilekey")=="")
			{
				MessageBox.Show("The mobile device must be activated before upload/download operations");
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			// importfromcloud returns the number of records imported, which is shown before the
			// follow-up export.
			int cnt = util.importfromcloud();

			this.Cursor = Cursors.Default;

			MessageBox.Show("         " + cnt.ToString() + " records imported\n\nData will now be synchronized","Import from Cloud");

			this.Cursor = Cursors.WaitCursor;
			// After the import, local data is exported again so the cloud copy includes what was
			// just merged.
			util.exporttocloud();
			this.Cursor = Cursors.Default;
		}

		private void testToolStripMenuItem_Click_2(object sender, System.EventArgs e)
		{
			dbutil util = new dbutil();
			dbAutoTrack.DataReports.dbATReport dlg;

			string ein, ssn, paacval, paacdesc, paaccodeval, cashval;
			// Ledger and list values for the current ledger are read first; the report itself is
			// built only from the connection and the schedfrpt select.
			ein = util.getledgervalue(currentledgerseq,"EIN");
			ssn = util.getledgervalue(currentledgerseq,"SSN");
			paacval = util.getledgervalue(currentledgerseq,"PAAC");
			paacdesc = util.getlistvalue("PAAC",paacval,"DESC");
			paaccodeval = util.getlistvalue("PAAC",paacval,"CODE");
			cashval = util.getledgervalue(currentledgerseq,"CASHACC");

			string sql;
			sql = "select dba,ein,ssn,paacid,paacdesc,paaccode,cash,accrual,1a,1d,22 from schedfrpt";


			// The report gets a connection string for the current ledger and the select over
			// schedfrpt; the data source is attached without declaring any field schema.
			dlg = new rpt_schedF(
				util.getconnectionstring(currentledger,true),
				sql
				);

			ExternalDataSource datasource;

			datasource = new ExternalDataSource();

			dlg.DataSource = datasource;
			
			dlg.PageSetting.Margins.Left = 0F;
			dlg.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			
			dlg.Document.LicenseKey = "DATAREPORT-LICENSE-KEY";
			dlg.Document.LicenseHash= "DATAREPORT-LICENSE-HASH";
			dlg.Generate();
			
			rpt_viewer v = new rpt_viewer();
			
			v.printViewer1.Document = dlg.Document;
			v.MinimizeBox=false;
			v.MaximizeBox=false;
			v.ShowDialog();
		}

		private void testToolStripMenuItem_Click_3(object sender, System.EventArgs e)
		{
			// Hides whichever form is active at the moment of the click.
			Form.ActiveForm.Hide();
		}


	}
}
