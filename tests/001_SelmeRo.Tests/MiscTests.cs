using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The calculator, diary, background, help, about, support, support key, update, script and
	/// signature jobs, reached from mainfrm's menus behind the licence check.
	/// </summary>
	public class MiscTests : IDisposable
	{
		static readonly string datapath;
		readonly string temp = Path.Combine(Path.GetTempPath(), "misctests-" + Guid.NewGuid().ToString("N"));

		static MiscTests()
		{
			Session.Start();
			datapath = new dbutil().getdatapath("DEFAULT");
			// the folders that the start makes in the data folder
			Directory.CreateDirectory(datapath + "\\System\\Scripts");
			Directory.CreateDirectory(datapath + "\\Documents");
		}

		public MiscTests()
		{
			Directory.CreateDirectory(temp);
			mainfrm.currentprofile = "default";
			mainfrm.versionstr = "8.0.0.0";
			mainfrm.updateinprogress = false;
		}

		public void Dispose()
		{
			Directory.Delete(temp, true);
		}

		/// <summary>
		/// The main window behind the licence check: mainfrm without its constructor (which runs
		/// the licence check, the splash and the schema update before InitializeComponent), only
		/// Form's own, and an MDI container as the constructor makes it, shown. Handlers that use
		/// none of its controls run on it as on the program's window.
		/// </summary>
		static mainfrm Window()
		{
			mainfrm m = (mainfrm)FormatterServices.GetUninitializedObject(typeof(mainfrm));
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(m, null);
			m.IsMdiContainer = true;
			m.Show();
			return m;
		}

		/// <summary>the support key in the ini file, through the program's own (internal) inifile</summary>
		static string supportkey
		{
			get { return (string)ini("IniReadValue", "SUPPORT", "KEY"); }
			set { ini("IniWriteValue", "SUPPORT", "KEY", value); }
		}

		static object ini(string method, params object[] args)
		{
			Type t = typeof(dbutil).Assembly.GetType("selmero.inifile", true);
			object ini = Activator.CreateInstance(t, new dbutil().getinipath());
			return t.GetMethod(method).Invoke(ini, args);
		}

		/// <summary>a support key as the callers read it after the cutoff: whole seconds since year 1</summary>
		static string keyfor(DateTime expiry)
		{
			return (expiry.Ticks / 10000000L).ToString();
		}

		static T open<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().FirstOrDefault();
		}

		static Control control(Form f, string name)
		{
			return f.Controls.Find(name, true)[0];
		}

		// ---- calculator ----

		/// <summary>a calculator run as a user: each key pressed in turn, then Insert</summary>
		static void calculate(calculatorfrm f, params string[] keys)
		{
			foreach (string key in keys)
				User.Press(f, key);
			User.Press(f, "insertbtn");
		}

		[Fact]
		public void CalculatorResultGoesIntoTheAmountField()
		{
			double amount = -1;
			User.Run(() =>
			{
				transmainfrm t = new transmainfrm();
				User.Call(t, "addeditamt_KeyDown", t, new KeyEventArgs(Keys.Alt | Keys.C));
				amount = Convert.ToDouble(((Janus.Windows.GridEX.EditControls.NumericEditBox)control(t, "addeditamt")).Value);
				t.Dispose();
			}, (calculatorfrm f) => calculate(f, "num1", "num2", "dotbtn", "num5", "mulbtn", "num4", "equalsbtn"));
			Assert.Equal(50d, amount);
		}

		[Fact]
		public void CalculatorWorksLeftToRightAndADivisionByZeroInsertsNothing()
		{
			string shown = null, afterzero = null;
			User.Run(() =>
			{
				calculatorfrm c = new calculatorfrm();
				c.Show();
				// 12 + 3 * 2 on a desk calculator is 30; a second operator replaces the first
				foreach (string key in new[] { "num1", "num2", "addbtn", "num3", "mulbtn", "divbtn", "mulbtn", "num2", "equalsbtn" })
					User.Press(c, key);
				shown = c.Controls["result"].Text;
				foreach (string key in new[] { "num7", "divbtn", "num0", "equalsbtn" })
					User.Press(c, key);
				afterzero = c.Controls["result"].Text;
				c.Close();
			});
			Assert.Equal("30", shown);
			Assert.Equal("", afterzero);
		}

		[Fact]
		public void CalculatorFromTheMenuHasNoFieldToInsertInto()
		{
			bool? insert = null;
			User.Run(() =>
			{
				mainfrm m = Window();
				User.Call(m, "calculatorToolStripMenuItem1_Click");
				calculatorfrm c = open<calculatorfrm>();
				insert = c.Controls["insertbtn"].Enabled;
				Assert.False(c.Modal);
				c.Close();
			});
			Assert.False(insert);
		}

		// ---- diary ----

		[Fact]
		public void DiaryEntryIsSavedAndShownOnItsDate()
		{
			DateTime day = new DateTime(2024, 3, 14);
			string shown = null, othershown = null;
			DateTime[] bold = null;
			User.Run(() =>
			{
				mainfrm m = Window();
				User.Call(m, "toolStripMenuItem1_Click");
				diaryfrm d = open<diaryfrm>();
				((MonthCalendar)control(d, "calendar")).SetDate(day);
				control(d, "diarytext").Text = "Sprayed the north field";
				User.Press(d, "savebtn");
				d.Close();

				User.Call(m, "toolStripMenuItem1_Click");
				d = open<diaryfrm>();
				MonthCalendar cal = (MonthCalendar)control(d, "calendar");
				cal.SetDate(day.AddDays(1));
				othershown = control(d, "diarytext").Text;
				cal.SetDate(day);
				shown = control(d, "diarytext").Text;
				bold = cal.BoldedDates;
				d.Close();
			});
			Assert.Equal("Sprayed the north field", shown);
			Assert.Equal("", othershown);
			Assert.Contains(day, bold);
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
				Assert.Equal("Sprayed the north field", Jet.Command(c, "SELECT DIARYTEXT FROM DIARY WHERE DIARYDATE=?", "03/14/2024").ExecuteScalar());
		}

		[Fact]
		public void DiaryEntryLeftForAnotherDayIsKeptAndAnEmptyOneRemoved()
		{
			DateTime day = new DateTime(2024, 5, 2);
			string kept = null;
			User.Run(() =>
			{
				diaryfrm d = new diaryfrm();
				d.Show();
				MonthCalendar cal = (MonthCalendar)control(d, "calendar");
				Control text = control(d, "diarytext");
				cal.SetDate(day);
				((TextBox)text).Modified = true;
				text.Text = "Hauled corn";
				cal.SetDate(day.AddDays(3));
				cal.SetDate(day);
				kept = text.Text;
				text.Text = "";
				User.Press(d, "savebtn");
				Assert.DoesNotContain(day, cal.BoldedDates);
				d.Close();
			});
			Assert.Equal("Hauled corn", kept);
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
				Assert.Equal(0, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM DIARY WHERE DIARYDATE=?", "05/02/2024").ExecuteScalar()));
		}

		// ---- background ----

		[Fact]
		public void BackgroundPictureIsKeptForTheModule()
		{
			string picture = Path.Combine(temp, "pasture.png");
			using (Bitmap b = new Bitmap(40, 30))
				b.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
			Size shown = Size.Empty;
			List<string> messages = User.Run(() =>
			{
				mainfrm m = Window();
				User.Call(m, "lsmgrbackgroundMenuItem_Click");
				setbkgrnd f = open<setbkgrnd>();
				f.Controls["filename"].Text = Path.Combine(temp, "missing.png");
				User.Press(f, "savebtn");
				Assert.Equal("", new dbutil().getsysdatavalue("LS_BMPFILE"));
				f.Controls["filename"].Text = picture;
				User.Press(f, "savebtn");
				Assert.True(f.IsDisposed);
				shown = m.Controls.OfType<MdiClient>().Single().BackgroundImage.Size;
			});
			Assert.Equal(new[] { "The picture " + Path.Combine(temp, "missing.png") + " could not be opened" }, messages);
			Assert.Equal(picture, new dbutil().getsysdatavalue("LS_BMPFILE"));
			Assert.Equal(new Size(40, 30), shown);
			new dbutil().setsysdatavalue("LS_BMPFILE", "");
		}

		// ---- help and about ----

		[Fact]
		public void ManualOpensInTheHelpWindowAndAMissingOneIsSaid()
		{
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HELP") + "\\MANUAL\\";
			bool stays = false, closes = false;
			List<string> messages = User.Run(() =>
			{
				// as the help menus open it, on the manuals beside the program
				foreach (string manual in new[] { "MANUAL.pdf", "CF_MANUAL.pdf", "CFSA_MANUAL.pdf" })
				{
					helpfrm h = new helpfrm();
					h.Controls["helpurl"].Text = folder + manual;
					h.Text = "Manual";
					h.Show();
					Application.DoEvents();
					stays = h.Visible;
					h.Close();
				}
				helpfrm missing = new helpfrm();
				missing.Controls["helpurl"].Text = folder + "NOSUCH.pdf";
				missing.Text = "Manual";
				missing.Show();
				Application.DoEvents();
				closes = missing.IsDisposed;
			});
			Assert.Equal(new[] { "The manual " + folder + "NOSUCH.pdf could not be found" }, messages);
			Assert.True(stays);
			Assert.True(closes);
		}

		[Fact]
		public void AboutBoxShowsTheVersionThatRuns()
		{
			string version = null;
			User.Run(() => User.Call(Window(), "aboutToolStripMenuItem_Click"), (AboutBox1 f) =>
			{
				version = control(f, "labelVersion").Text;
				User.Press(f, "okButton");
			});
			Assert.StartsWith("Version 8.0.0.0", version);
		}

		// ---- support key and updates ----

		[Fact]
		public void AnExpiredSupportKeyIsRefusedAndErased()
		{
			supportkey = keyfor(DateTime.Now.AddDays(-1));
			List<string> messages = User.Run(() => User.Call(Window(), "checkForUpdatesToolStripMenuItem_Click"));
			Assert.Equal(new[] { "Your support contract has expired, please contact Greenacre Software" }, messages);
			Assert.Equal("", supportkey);
			Assert.False(mainfrm.updateinprogress);
		}

		[Fact]
		public void SupportKeyTypedIsKeptAndCheckedBeforeAnyUpdate()
		{
			string expired = keyfor(DateTime.Now.AddYears(-1));
			supportkey = "";
			// an expired key typed: kept as typed, refused, no update
			List<string> messages = User.Run(() => User.Call(Window(), "checkForUpdatesToolStripMenuItem_Click"), (supportkeyfrm f) =>
			{
				f.Controls["supportkey"].Text = expired;
				User.Press(f, "okbtn");
			});
			Assert.Equal(new[] { "This support contract has expired, please contact Greenacre Software" }, messages);
			Assert.Equal(expired, supportkey);

			// a key that is no number
			supportkey = "";
			messages = User.Run(() => User.Call(Window(), "checkForUpdatesToolStripMenuItem_Click"), (supportkeyfrm f) =>
			{
				f.Controls["supportkey"].Text = "ABCD-1234";
				User.Press(f, "okbtn");
			});
			Assert.Equal("Invalid Support Key - ABCD-1234", messages[0]);

			// Cancel stops, and leaves no key
			supportkey = "";
			messages = User.Run(() => User.Call(Window(), "checkForUpdatesToolStripMenuItem_Click"), (supportkeyfrm f) => User.Press(f, "cancelbtn"));
			Assert.Empty(messages);
			Assert.Equal("", supportkey);
			Assert.False(mainfrm.updateinprogress);
		}

		[Fact]
		public void SupportKeyDialogRenewOpensTheRenewalPage()
		{
			supportkey = "";
			string url = null;
			User.Run(() =>
			{
				User.Call(Window(), "checkForUpdatesToolStripMenuItem_Click");
				webfrm w = open<webfrm>();
				url = w.Controls["weburl"].Text;
				w.Close();
			}, (supportkeyfrm f) => User.Press(f, "renewbtn"));
			Assert.Equal("http://www.farm-software.example/?page=early-bird-special&fd=true&v=c&fh=true", url);
		}

		/// <summary>runs the update check that the menu runs behind the support key, against the stand-in site</summary>
		List<string> checkforupdates(ezf8update updater, Func<string, DialogResult> answer)
		{
			int port = 20000 + new Random().Next(20000);
			MakerSite.MakerSite site = new MakerSite.MakerSite(port, Path.Combine(temp, "site"));
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			site.Start();
			// the setting that points the maker's site at this machine
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/");
			try
			{
				mainfrm.updateinprogress = true;
				return User.Run(() => updater.updater_checknow(), null, answer);
			}
			finally
			{
				WebRequest.DefaultWebProxy = proxy;
				site.Stop();
			}
		}

		void publish(string folder, string version)
		{
			Directory.CreateDirectory(Path.Combine(temp, "site", folder));
			File.WriteAllText(Path.Combine(temp, "site", folder, "version.txt"), version + "\nSelmeRoSetup.exe\n");
		}

		[Fact]
		public void UpdateCheckFindsANewerVersionAndNoneWhenCurrent()
		{
			publish("updates", "8.1.0.0");
			List<string> messages = checkforupdates(new ezf8update(), m => DialogResult.No);
			Assert.Equal(new[] { "Version 8.1.0.0 of SelmeRo is available, you have version 8.0.0.0.\nDo you want to download and install it now?" }, messages);
			Assert.False(mainfrm.updateinprogress);
			Assert.False(Directory.Exists(datapath + "\\System\\Update") && Directory.GetFiles(datapath + "\\System\\Update").Length > 0);

			publish("updates", "8.0.0.0");
			messages = checkforupdates(new ezf8update(), m => DialogResult.OK);
			Assert.Equal(new[] { "You have the latest version of SelmeRo (8.0.0.0)" }, messages);
			Assert.False(mainfrm.updateinprogress);
		}

		[Fact]
		public void UpdateCheckOfAnEditionReadsItsOwnFolderAndSaysWhatFails()
		{
			// the academic edition's folder has no update file: the site is said unreachable
			publish("updates", "9.0.0.0");
			List<string> messages = checkforupdates(new ezf8update_ACADEMIC(), m => DialogResult.OK);
			Assert.Equal(new[] { "The update server could not be reached, please try again later" }, messages);

			// the crop edition's newer version taken, but its installer isn't on the site
			publish("updates/cf", "8.0.1.0");
			messages = checkforupdates(new ezf8update_CF(), m => m.StartsWith("Version 8.0.1.0") ? DialogResult.Yes : DialogResult.OK);
			Assert.Equal(2, messages.Count);
			Assert.Equal("The update could not be downloaded, please try again later", messages[1]);
			Assert.False(mainfrm.updateinprogress);
		}

		// ---- support dialog ----

		[Fact]
		public void SupportDialogStartsTheRemoteSupportProgram()
		{
			string exe = "TeamViewerQS_en-idcrjcezf7.exe";
			List<int> before = remotesupport(exe);
			List<int> started = null;
			List<string> messages = User.Run(() => User.Call(Window(), "supportbtn_Click"), (supportfrm f) =>
			{
				User.Press(f, "remotebtn");
				User.Press(f, "closebtn");
			});
			for (int i = 0; i < 50 && (started == null || started.Count == 0); i++)
			{
				System.Threading.Thread.Sleep(100);
				started = remotesupport(exe).Except(before).ToList();
			}
			foreach (int pid in started)
				Process.GetProcessById(pid).Kill();
			Assert.Empty(messages);
			Assert.Single(started);
		}

		/// <summary>the processes whose command line names the program</summary>
		static List<int> remotesupport(string exe)
		{
			List<int> pids = new List<int>();
			foreach (string dir in Directory.GetDirectories("/proc"))
			{
				int pid;
				if (!int.TryParse(Path.GetFileName(dir), out pid))
					continue;
				try
				{
					if (File.ReadAllText(dir + "/cmdline").Contains(exe))
						pids.Add(pid);
				}
				catch (IOException) { }
				catch (UnauthorizedAccessException) { }
			}
			return pids;
		}

		// ---- script editor ----

		[Fact]
		public void ScriptIsSavedThroughTheEditor()
		{
			string script = datapath + "\\System\\Scripts\\harvest.au3";
			File.WriteAllText(script, "MsgBox(0, \"Harvest\", \"start\")\n");
			string loaded = null;
			User.Run(() =>
			{
				// as the script menu opens it on the file chosen
				codeeditor ed = new codeeditor();
				ed.Controls["filename"].Text = script;
				ed.ShowDialog();
			}, (codeeditor f) =>
			{
				loaded = control(f, "code").Text;
				control(f, "code").Text = "MsgBox(0, \"Harvest\", \"done\")\n";
				User.Press(f, "savebtn");
				User.Press(f, "closebtn");
			});
			Assert.Equal("MsgBox(0, \"Harvest\", \"start\")\n", loaded);
			Assert.Equal("MsgBox(0, \"Harvest\", \"done\")\n", File.ReadAllText(script));
		}

		// ---- signature ----

		[Fact]
		public void SignatureScanWithNoScannerIsSaid()
		{
			mainfrm.currentledger = "SIGTEST";
			List<string> messages = User.Run(() => User.Call(Window(), "scanSignatureToolStripMenuItem_Click"), (scansigfrm f) =>
			{
				User.Press(f, "selectdevbtn");
				Assert.False(control(f, "scanbtn").Enabled);
				User.Press(f, "cancelbtn");
			});
			Assert.Equal(new[] { "No Scanning Devices Were Detected" }, messages);
			Assert.False(File.Exists(datapath + "\\Documents\\SIGTEST.sig"));
		}
	}
}
