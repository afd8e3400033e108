using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
namespace selmero
{
	public partial class mainfrm : Form
	{
		public mainfrm()
		{
			dbutil			util = new dbutil();
			CompareLibfrm	comparer = new CompareLibfrm();
			CultureInfo		culture = new CultureInfo("en-US");

			Thread.CurrentThread.CurrentCulture = culture;
			Thread.CurrentThread.CurrentUICulture = culture;
			culture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";

			if( !Directory.Exists(util.getdatapath("DEFAULT") + "\\System\\Scripts") )
				Directory.CreateDirectory(util.getdatapath("DEFAULT") + "\\System\\Scripts");

			string	datapath = util.getdatapath("DEFAULT");
			if( !Directory.Exists(datapath) || !File.Exists(datapath + "\\selmero.edb") )
			{
				util.createprofiledir(datapath);
				Directory.CreateDirectory(datapath + "\\Profiles");
				Directory.CreateDirectory(datapath + "\\Pictures");
				Directory.CreateDirectory(datapath + "\\System");
				Directory.CreateDirectory(datapath + "\\System\\Support");
				Directory.CreateDirectory(datapath + "\\System\\Update");
				Directory.CreateDirectory(datapath + "\\System\\Scripts");
				util.createnewvsifile(datapath);
			}

			if( !File.Exists(util.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT") )
				license.check_license(util.getreginfovalue("LICENSEKEY"));

			try
			{
				LLIB.CLLib.LLGetMachineId(ref uniquemachineid);
			}
			catch( Exception ex )
			{
				MessageBox.Show(ex.Message);
			}

			Version	version = Assembly.GetCallingAssembly().GetName().Version;
			versionstr = version.Major + "." + version.Minor + "." + version.Build + "." + version.Revision;
			versiondisp = version.Major + "." + version.Minor;

			// splash screen with version and licensee
			splashscreen = new splash();
			splashscreen.Cursor = Cursors.WaitCursor;
			splashscreen.Controls["versionlabel"].Text = "Version " + versiondisp;
			string	licenseuser = license.get_license_username();
			if( licenseuser.Length > 0 )
				splashscreen.Controls["licenselabel"].Text = "Licensed To " + licenseuser;
			else
				splashscreen.Controls["licenselabel"].Text = "";
			splashscreen.Show();
			splashscreen.BringToFront();
			splashscreen.Refresh();

			util.logmessage(versionstr + " starting");
			splashscreen.Controls["statuslabel"].Text = "Checking License...";
			splashscreen.Refresh();
			Application.DoEvents();
			util.logmessage("Checking License");

			datapath = util.getdatapath("DEFAULT");
			if( !Directory.Exists(datapath) || !File.Exists(datapath + "\\selmero.edb") )
			{
				util.createprofiledir(datapath);
				Directory.CreateDirectory(datapath + "\\Profiles");
				Directory.CreateDirectory(datapath + "\\Pictures");
				Directory.CreateDirectory(datapath + "\\System");
				Directory.CreateDirectory(datapath + "\\System\\Support");
				Directory.CreateDirectory(datapath + "\\System\\Update");
				util.createnewvsifile(datapath);
				try
				{
					File.Delete(util.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
				}
				catch( Exception )
				{
				}
				util.setsysdatavalue("VERSION", versionstr);
			}

			util.logmessage("OS=" + Environment.OSVersion.VersionString + "[" + Environment.OSVersion.Version.Major.ToString() + "]");
			util.logmessage("MACHINEID=" + uniquemachineid);

			if( !Directory.Exists(util.getdatapath("DEFAULT") + "\\System") )
				Directory.CreateDirectory(util.getdatapath("DEFAULT") + "\\System");
			if( !Directory.Exists(util.getdatapath("DEFAULT") + "\\Pictures") )
				Directory.CreateDirectory(util.getdatapath("DEFAULT") + "\\Pictures");
			if( !File.Exists(util.getdatapath("DEFAULT") + "\\jaldanix.edb") )
				util.createnewvsifile(util.getdatapath("DEFAULT"));
			else
				File.SetAttributes(util.getdatapath("DEFAULT") + "\\jaldanix.edb", FileAttributes.Hidden);
			if( !Directory.Exists(util.getdatapath("DEFAULT") + "\\Profiles") )
				Directory.CreateDirectory(util.getdatapath("DEFAULT") + "\\Profiles");

			licenserv = 0;
			licenserv = license.check_license(util.getreginfovalue("LICENSEKEY"));
			util.logmessage("Check License Return Val=" + licenserv.ToString());
			util.logmessage("License Key=" + (util.getreginfovalue("LICENSEKEY").Length > 0 ? "(set)" : "(none)"));

			if( licenserv != 0 )
			{
				string	errormsg = "";
				if( licenserv != -999 )
				{
					LLIB.CLLib.LLGetLicenseErrorMsg(licenserv, ref errormsg);
					util.logmessage(errormsg);
					MessageBox.Show(errormsg);
				}
				if( licenserv == -999 )
				{
					// temporary license: check its expiry date
					int		expday = 0;
					int		expmonth = 0;
					int		expyear = 0;
					int		expextra = 0;
					string	expdate = "";
					LLIB.CLLib.LLSetLicenseFile(util.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT");
					LLIB.CLLib.LLOpenLicenseFile(false);
					LLIB.CLLib.LLGetLicenseErrorMsg(LLIB.CLLib.LLGetExpiry(ref expday, ref expmonth, ref expyear, ref expextra), ref errormsg);
					expdate = expmonth.ToString() + "/" + expday.ToString() + "/" + expyear.ToString();
					if( DateTime.Parse(expdate, CultureInfo.InvariantCulture) < DateTime.Now )
					{
						MessageBox.Show("Your temporary license has expired, Please call Fieldstone Software");
						if( DateTime.Parse(expdate, CultureInfo.InvariantCulture).AddDays(30d) < DateTime.Now )
							licenseexpired = true;
					}
					LLIB.CLLib.LLCloseLicenseFile();
				}
				else
				{
					util.logmessage(errormsg);
					MessageBox.Show("Your license is invalid, Please call Fieldstone Software");
					licenseexpired = true;
				}
			}

			if( File.Exists(util.getdatapath("DEFAULT") + "\\System\\LICENSE.DAT") )
			{
				util.logmessage("App Level=" + license.get_app_level());
				switch( license.get_app_level() )
				{
					case "LITE":
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashlite;
						break;
					case "PLUS":
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashplus;
						break;
					case "PRO":
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashpro;
						break;
					case "PROCROP":
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashprocrop;
						break;
					case "PROLVSTK":
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashprolvstk;
						break;
					case "PREM":
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashprem;
						break;
					case "CF":
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashcf;
						break;
					case "ACADEMIC":
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashacademic;
						break;
					default:
						splashscreen.BackgroundImage = selmero.Properties.Resources.splashblank;
						break;
				}
				splashscreen.Refresh();
			}

			splashscreen.Controls["statuslabel"].Text = "Checking Data Version...";
			splashscreen.Refresh();
			Application.DoEvents();

			if( !Directory.Exists(datapath + "\\Migrate") )
				Directory.CreateDirectory(datapath + "\\Migrate");
			if( !Directory.Exists(datapath + "\\Documents") )
				Directory.CreateDirectory(datapath + "\\Documents");
			if( !Directory.Exists(datapath + "\\Pictures") )
				Directory.CreateDirectory(datapath + "\\Pictures");
			if( !Directory.Exists(datapath + "\\System") )
				Directory.CreateDirectory(datapath + "\\System");
			if( !Directory.Exists(datapath + "\\Profiles") )
				Directory.CreateDirectory(datapath + "\\Profiles");

			// bring the databases up to the current structure
			datapath = util.getdatapath(util.getlastusedprofile());
			comparer.compare_and_update_db(datapath + "\\selmero.edb", Application.StartupPath + "\\blankselmero.edb", false);
			if( !comparer.compare_and_update_db(util.getdatapath("DEFAULT") + "\\jaldanix.edb", Application.StartupPath + "\\blankvsi.edb", false) )
				MessageBox.Show("A problem occurred synchronizing the data version");

			string[]	ledgers = util.getledgerlist(null);
			if( ledgers != null )
			{
				foreach( string ledger in ledgers )
				{
					string[]	parts = ledger.Split("|".ToCharArray(), 3);
					if( !comparer.compare_and_update_db(datapath + "\\Ledgers\\" + parts[0] + ".edb", Application.StartupPath + "\\sample.edb", false) )
						MessageBox.Show("A problem occurred synchronizing the data version");
				}
			}
			util.setsysdatavalue("VERSION", versionstr);
			comparer.Dispose();

			splashscreen.Controls["statuslabel"].Text = "Initializing Program...";
			splashscreen.Refresh();
			Application.DoEvents();

			try
			{
				InitializeComponent();
			}
			catch( Exception ex )
			{
				MessageBox.Show(ex.Message);
				if( ex.InnerException != null )
					MessageBox.Show(ex.InnerException.Message);
			}
			uiPanelManager1.PanelActivated += new Janus.Windows.UI.Dock.PanelActionEventHandler(uiPanelManager1_PanelActivated);
			IsMdiContainer = true;
			FormClosing += new FormClosingEventHandler(mainfrm_FormClosing);
		}

		private void mainfrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			dbutil	util = new dbutil();

			forceexit = true;
			util.logmessage("FormClosing force=" + forceexit.ToString() + " CloseReason=" + e.CloseReason.ToString());

			// remember the window placement
			if( Location.X >= 0 )
				util.setmiscvalue("APPX", Location.X.ToString());
			if( Location.Y >= 0 )
				util.setmiscvalue("APPY", Location.Y.ToString());
			if( Size.Width >= 1000 )
				util.setmiscvalue("APPWIDTH", Size.Width.ToString());
			if( Size.Height >= 700 )
				util.setmiscvalue("APPHEIGHT", Size.Height.ToString());

			util.droptmptables();
			askbackup	ask = new askbackup();
			if( updateinprogress )
				return;

			if( util.getsysdatavalue("BUAUTO").ToUpper() == "TRUE" )
			{
				backup	bkp = new backup();
				bkp.StartPosition = FormStartPosition.CenterParent;
				bkp.Controls["caller"].Text = "EXIT";
				// the backup runs and its window disposes itself in its Load, where no modal
				// loop can start on it
				bkp.Show(this);
				return;
			}
			if( util.getsysdatavalue("BUDONTASK").ToUpper() == "TRUE" )
				return;

			ask.StartPosition = FormStartPosition.CenterParent;
			ask.Controls["bulabel"].Text = "Do You Wish To Backup Your Data Now?";
			ask.Controls["yesbtn"].Text = "Yes";
			ask.Controls["nobtn"].Visible = true;
			switch( ask.ShowDialog(this) )
			{
				case DialogResult.Yes:
					backupToolStripMenuItem_Click(null, null);
					e.Cancel = false;
					break;
				case DialogResult.No:
					e.Cancel = false;
					break;
				default:
					e.Cancel = true;
					break;
			}
			if( !forceexit )
				e.Cancel = true;
		}

		private void mainfrm_FormClosed(object sender, FormClosedEventArgs e)
		{
			dbutil	util = new dbutil();

			util.updatelastusedledger(((object)ledgercombo.Value).ToString());
			util.updatelastusedprofile(profilecombo.Text);
			if( acctngmenustrip.Visible )
				util.setmiscvalue("LASTMODULE", "ACCTNG");
			if( cfmenustrip.Visible )
				util.setmiscvalue("LASTMODULE", "CF");

			// clear the temporary folders
			cleardirectory(util.getdatapath(null) + "\\Migrate");
			cleardirectory(util.getdatapath("DEFAULT") + "\\System\\Update");
			cleardirectory(util.getdatapath("DEFAULT") + "\\System\\Support");

			if( farmcombo.Text.Length > 0 )
				util.setsysdatavalue("F_LSTFARM", farmcombo.Text);
			if( fieldcombo.Text.Length > 0 )
				util.setsysdatavalue("F_LSTFIELD", fieldcombo.Text);
			if( cropyearcombo.Text.Length > 0 )
				util.setsysdatavalue("F_LSTYEAR", cropyearcombo.Text);
		}

		private static void cleardirectory(string path)
		{
			if( !Directory.Exists(path) )
				return;
			foreach( string file in Directory.GetFiles(path) )
			{
				try
				{
					File.Delete(file);
				}
				catch( Exception )
				{
				}
			}
			foreach( string dir in Directory.GetDirectories(path) )
			{
				try
				{
					Directory.Delete(dir, true);
				}
				catch( Exception )
				{
				}
			}
		}

		public void GLOBALKEY_KeyUp(object sender, KeyEventArgs e)
		{
			string	key = e.KeyData.ToString();

			if( key == "LControlKey" || key == "RControlKey" )
				GLOBALKEY_ctldown = false;
			if( key == "LShiftKey" || key == "RShiftKey" )
				GLOBALKEY_shftdown = false;
			if( key == "LMenu" || key == "RMenu" )
				GLOBALKEY_altdown = false;
		}

		public void GLOBALKEY_KeyDown(object sender, KeyEventArgs e)
		{
			string	key = e.KeyData.ToString();

			if( key == "LControlKey" || key == "RControlKey" )
				GLOBALKEY_ctldown = true;
			if( key == "LShiftKey" || key == "RShiftKey" )
				GLOBALKEY_shftdown = true;
			if( key == "LMenu" || key == "RMenu" )
				GLOBALKEY_altdown = true;

			// Ctrl+Shift+S opens support
			if( key == "S" && GLOBALKEY_ctldown && GLOBALKEY_shftdown )
			{
				GLOBALKEY_ctldown = false;
				GLOBALKEY_shftdown = false;
				supportbtn_Click(null, null);
			}
		}

		private void mainfrm_KeyDown(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.B && e.Control )
				financialInstitutionsToolStripMenuItem_Click(null, null);
		}

		public void OnResize(object sender, EventArgs e)
		{
			dbutil	util = new dbutil();
			string	imagefile = "";

			if( cfmenustrip.Visible )
				imagefile = getbackgroundfile(util, "FR_BMPFILE", "BARN1.JPG");
			if( acctngmenustrip.Visible )
				imagefile = getbackgroundfile(util, "AC_BMPFILE", "FARM2.JPG");
			if( lsmgrMenuStrip.Visible )
				imagefile = getbackgroundfile(util, "LS_BMPFILE", "HERD1.JPG");

			util.Change_BackgroundImage(imagefile);
			if( Form.ActiveForm != null )
				Form.ActiveForm.Refresh();
			util.logmessage("refresh");
		}

		private static string getbackgroundfile(dbutil util, string key, string defaultfile)
		{
			string	imagefile = util.getsysdatavalue(key);

			if( imagefile.Length <= 0 )
				return Application.StartupPath + "\\IMAGES\\" + defaultfile;
			if( Path.GetFileName(imagefile).ToUpper() == imagefile.ToUpper() )
				return Application.StartupPath + "\\IMAGES\\" + imagefile;
			return imagefile;
		}

		public void OnShown(object sender, EventArgs e)
		{
			dbutil	util = new dbutil();

			if( util.getmiscvalue("STARTMODULE") == "CF" || (util.getmiscvalue("STARTMODULE") == "LAST" && util.getmiscvalue("LASTMODULE") == "CF") )
				cropFieldManagerToolStripMenuItem_Click(null, null);

			if( licenseexpired && new licensekeyfrm().ShowDialog(this) != DialogResult.OK )
				Environment.Exit(0);

			fillprofilecombo();
			if( profilecombo.Items.Count > 0 )
				profilecombo.SelectedIndex = 0;
			fillledgercombo();

			string	password = util.getmiscvalue("PASSWD");
			if( password.Length > 0 && password != "*" )
			{
				passwd	pwd = new passwd();
				pwd.Controls["setget"].Text = "GET";
				pwd.Controls["function"].Text = "LEDGER";
				pwd.Width = 225;
				pwd.Height = 125;
				pwd.StartPosition = FormStartPosition.CenterParent;
				if( pwd.ShowDialog(this) != DialogResult.OK )
					Environment.Exit(0);
			}

			string	zip = util.getreginfovalue("ZIP");
			string	printed = util.getreginfovalue("PRINTED");
			if( zip.Length == 0 || printed.ToUpper() != "TRUE" )
			{
				registrationInformationToolStripMenuItem_Click(null, null);
				fillledgercombo();
			}

			if( util.getledgervalue(currentledgerseq, "ZIP").Length == 0 && ledgercombo.DropDownList.RowCount > 0 )
				ledgerToolStripMenuItem_Click(null, null);

			// offer an update check once a week
			string	lastcheck = util.getmiscvalue("lastupdatecheck");
			try
			{
				if( lastcheck.Length <= 0
					|| DateTime.Parse(lastcheck, CultureInfo.InvariantCulture) < DateTime.Now.AddDays(-7d)
					|| DateTime.Parse(lastcheck, CultureInfo.InvariantCulture) > DateTime.Now )
				{
					if( MessageBox.Show("Would You Like To Check For Program Updates Now?", "Check for Updates", MessageBoxButtons.YesNo) == DialogResult.Yes )
						checkForUpdatesToolStripMenuItem_Click(null, null);
					util.setmiscvalue("lastupdatecheck", DateTime.Now.ToShortDateString());
				}
			}
			catch( Exception )
			{
			}

			bool	mobile = license.is_feature_available(license.FUNCTION_MOBILE);
			activateToolStripMenuItem.Enabled = mobile;
			exportDataToCloudToolStripMenuItem.Enabled = mobile;
			importDataFromCloudToolStripMenuItem.Enabled = mobile;

			if( license.is_feature_available(license.FUNCTION_PDA) )
			{
				synchronizeWithSmartDeviceToolStripMenuItem.Visible = true;
				synchronizeWithSmartDeviceToolStripMenuItem.Enabled = true;
				installMobileSoftwareToolStripMenuItem.Visible = true;
				installMobileSoftwareToolStripMenuItem.Enabled = true;
			}
			else
			{
				synchronizeWithSmartDeviceToolStripMenuItem.Enabled = false;
				installMobileSoftwareToolStripMenuItem.Enabled = false;
			}

			bool	billing = license.is_feature_available(license.FUNCTION_BILLING);
			invoiceToolStripMenuItem.Visible = billing;
			accountsReceivableToolStripMenuItem.Visible = billing;

			TopMost = false;
			Shown -= new EventHandler(OnShown);
		}
	}
}
