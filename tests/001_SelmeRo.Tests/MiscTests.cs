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
		internal static mainfrm Window()
		{
			mainfrm m = (mainfrm)FormatterServices.GetUninitializedObject(typeof(mainfrm));
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(m, null);
			m.IsMdiContainer = true;
			m.Show();
			return m;
		}

		/// <summary>a handler of a window, called as its menu item or control calls it</summary>
		internal static void handler(object window, string name, params object[] args)
		{
			MethodInfo m = window.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			try
			{
				m.Invoke(window, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
			}
			catch (TargetInvocationException ex)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
			}
		}

		/// <summary>runs a menu's handler on the main window, answering as Dialogs.Answer does</summary>
		static List<string> menu(string name, Action<Form> window, params string[] answers)
		{
			using (mainfrm m = Window())
				return Dialogs.Answer(() => handler(m, name), window, answers);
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

		static Control control(Control f, string name)
		{
			return Dialogs.Find<Control>(f, name);
		}

		// ---- calculator ----

		/// <summary>
		/// Alt+C in the distribution amount opens the calculator, where the keys are pressed in
		/// turn and then Insert; returns the amount field's value afterwards.
		/// </summary>
		static double calculate(transmainfrm t, params string[] keys)
		{
			Dialogs.Answer(() => handler(t, "addeditamt_KeyDown", t, new KeyEventArgs(Keys.Alt | Keys.C)), f =>
			{
				if (!(f is calculatorfrm))
					return;
				foreach (string key in keys)
					Dialogs.Click(f, key);
				Dialogs.Click(f, "insertbtn");
			});
			return Convert.ToDouble(Dialogs.Find<Janus.Windows.GridEX.EditControls.NumericEditBox>(t, "addeditamt").Value);
		}

		[Fact]
		public void CalculatorResultGoesIntoTheAmountField()
		{
			using (transmainfrm t = new transmainfrm())
				Assert.Equal(50d, calculate(t, "num1", "num2", "dotbtn", "num5", "mulbtn", "num4", "equalsbtn"));
		}

		[Fact]
		public void CalculatorWorksLeftToRightAndADivisionByZeroInsertsNothing()
		{
			using (transmainfrm t = new transmainfrm())
			{
				// 12 + 3 * 2 on a desk calculator is 30; a second operator replaces the one before
				Assert.Equal(30d, calculate(t, "num1", "num2", "addbtn", "num3", "mulbtn", "divbtn", "mulbtn", "num2"));
				Assert.Equal(30d, calculate(t, "num7", "divbtn", "num0", "equalsbtn"));
			}
		}

		[Fact]
		public void CalculatorFromTheMenuHasNoFieldToInsertInto()
		{
			bool insert = true, modal = true;
			menu("calculatorToolStripMenuItem1_Click", null);
			calculatorfrm c = open<calculatorfrm>();
			insert = control(c, "insertbtn").Enabled;
			modal = c.Modal;
			c.Close();
			Assert.False(insert);
			Assert.False(modal);
		}

		// ---- diary ----

		[Fact]
		public void DiaryEntryIsSavedAndShownOnItsDate()
		{
			DateTime day = new DateTime(2024, 3, 14);
			using (mainfrm m = Window())
			{
				handler(m, "toolStripMenuItem1_Click");
				diaryfrm d = open<diaryfrm>();
				((MonthCalendar)control(d, "calendar")).SetDate(day);
				control(d, "diarytext").Text = "Sprayed the north field";
				Dialogs.Click(d, "savebtn");
				d.Close();

				handler(m, "toolStripMenuItem1_Click");
				d = open<diaryfrm>();
				MonthCalendar cal = (MonthCalendar)control(d, "calendar");
				cal.SetDate(day.AddDays(1));
				Assert.Equal("", control(d, "diarytext").Text);
				cal.SetDate(day);
				Assert.Equal("Sprayed the north field", control(d, "diarytext").Text);
				Assert.Contains(day, cal.BoldedDates);
				d.Close();
			}
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
				Assert.Equal("Sprayed the north field", Jet.Command(c, "SELECT DIARYTEXT FROM DIARY WHERE DIARYDATE=?", "03/14/2024").ExecuteScalar());
		}

		[Fact]
		public void DiaryEntryLeftForAnotherDayIsKeptAndAnEmptyOneRemoved()
		{
			DateTime day = new DateTime(2024, 5, 2);
			using (diaryfrm d = new diaryfrm())
			{
				d.Show();
				MonthCalendar cal = (MonthCalendar)control(d, "calendar");
				TextBox text = (TextBox)control(d, "diarytext");
				cal.SetDate(day);
				text.Text = "Hauled corn";
				text.Modified = true;
				cal.SetDate(day.AddDays(3));
				cal.SetDate(day);
				Assert.Equal("Hauled corn", text.Text);
				text.Text = "";
				Dialogs.Click(d, "savebtn");
				Assert.DoesNotContain(day, cal.BoldedDates);
			}
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
				Assert.Equal(0, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM DIARY WHERE DIARYDATE=?", "05/02/2024").ExecuteScalar()));
		}

		// ---- background ----

		[Fact]
		public void BackgroundPictureIsKeptForTheModule()
		{
			string picture = Path.Combine(temp, "pasture.png");
			string missing = Path.Combine(temp, "missing.png");
			using (Bitmap b = new Bitmap(40, 30))
				b.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
			using (mainfrm m = Window())
			{
				handler(m, "lsmgrbackgroundMenuItem_Click");
				setbkgrnd f = open<setbkgrnd>();
				control(f, "filename").Text = missing;
				Assert.Equal(new[] { "The picture " + missing + " could not be opened" }, Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
				Assert.Equal("", new dbutil().getsysdatavalue("LS_BMPFILE"));
				control(f, "filename").Text = picture;
				Dialogs.Click(f, "savebtn");
				Assert.True(f.IsDisposed);
				Assert.Equal(new Size(40, 30), m.Controls.OfType<MdiClient>().Single().BackgroundImage.Size);
			}
			Assert.Equal(picture, new dbutil().getsysdatavalue("LS_BMPFILE"));
			new dbutil().setsysdatavalue("LS_BMPFILE", "");
		}

		// ---- help and about ----

		[Fact]
		public void ManualOpensInTheHelpWindowAndAMissingOneIsSaid()
		{
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HELP") + "\\MANUAL\\";
			// as the help menus open it, on the manuals beside the program
			foreach (string manual in new[] { "MANUAL.pdf", "CF_MANUAL.pdf", "CFSA_MANUAL.pdf" })
			{
				using (helpfrm h = new helpfrm())
				{
					control(h, "helpurl").Text = folder + manual;
					h.Text = "Manual";
					Assert.Empty(Dialogs.Answer(() => { h.Show(); Application.DoEvents(); }));
					Assert.True(h.Visible);
				}
			}
			helpfrm gone = new helpfrm();
			control(gone, "helpurl").Text = folder + "NOSUCH.pdf";
			gone.Text = "Manual";
			Assert.Equal(new[] { "The manual " + folder + "NOSUCH.pdf could not be found" }, Dialogs.Answer(() => { gone.Show(); Application.DoEvents(); }, "OK"));
			Assert.True(gone.IsDisposed);
		}

		[Fact]
		public void AboutBoxShowsTheVersionThatRuns()
		{
			string version = null;
			menu("aboutToolStripMenuItem_Click", f =>
			{
				if (!(f is AboutBox1))
					return;
				version = control(f, "labelVersion").Text;
				Dialogs.Click(f, "okButton");
			});
			Assert.StartsWith("Version 8.0.0.0", version);
		}

		/// <summary>
		/// The licence agreement in the main window: its text, and the licence described as the
		/// licence library has it (not registered: a trial).
		/// </summary>
		[Fact]
		public void LicenceAgreementShowsItsTermsAndTheLicence()
		{
			using (mainfrm m = Window())
			{
				Assert.Empty(Dialogs.Answer(() => handler(m, "licenseAgreementToolStripMenuItem1_Click")));
				Form f = m.MdiChildren.Single(c => c is license);
				Assert.Contains("must have a licensed registered copy", control(f, "licensetext").Text);
				Assert.StartsWith("SelmeRo Trial ", control(f, "licdesc").Text);
			}
		}

		/// <summary>View Log File shows the program's log, its latest message last.</summary>
		[Fact]
		public void LogViewerShowsTheLatestMessageLast()
		{
			new dbutil().logmessage("log viewer test message");
			string shown = null;
			menu("viewLogFileToolStripMenuItem_Click", f =>
			{
				shown = control(f, "logfilebox").Text;
				f.Close();
			});
			Assert.Contains("log viewer test message", shown.TrimEnd().Split('\n').Last());
		}

		// ---- support key and updates ----

		/// <summary>the support key dialog answered: a key typed and OK, or a button</summary>
		static Action<Form> supportkeydialog(string key, string button)
		{
			return f =>
			{
				if (!(f is supportkeyfrm))
					return;
				if (key != null)
					control(f, "supportkey").Text = key;
				Dialogs.Click(f, button);
			};
		}

		[Fact]
		public void AnExpiredSupportKeyIsRefusedAndErased()
		{
			supportkey = keyfor(DateTime.Now.AddDays(-1));
			List<string> messages = menu("checkForUpdatesToolStripMenuItem_Click", null, "OK");
			Assert.Equal(new[] { "Your support contract has expired, please contact Greenacre Software" }, messages);
			Assert.Equal("", supportkey);
			Assert.False(mainfrm.updateinprogress);
		}

		[Fact]
		public void SupportKeyTypedIsKeptAndCheckedBeforeAnyUpdate()
		{
			// an expired key typed: kept as typed, refused, no update
			string expired = keyfor(DateTime.Now.AddYears(-1));
			supportkey = "";
			Assert.Equal(new[] { "This support contract has expired, please contact Greenacre Software" },
				menu("checkForUpdatesToolStripMenuItem_Click", supportkeydialog(expired, "okbtn"), "OK"));
			Assert.Equal(expired, supportkey);

			// a key that is no number
			supportkey = "";
			Assert.Equal("Invalid Support Key - ABCD-1234", menu("checkForUpdatesToolStripMenuItem_Click", supportkeydialog("ABCD-1234", "okbtn"), "OK", "OK")[0]);

			// Cancel stops, and leaves no key
			supportkey = "";
			Assert.Empty(menu("checkForUpdatesToolStripMenuItem_Click", supportkeydialog(null, "cancelbtn")));
			Assert.Equal("", supportkey);
			Assert.False(mainfrm.updateinprogress);
		}

		[Fact]
		public void SupportKeyDialogRenewOpensTheRenewalPage()
		{
			supportkey = "";
			menu("checkForUpdatesToolStripMenuItem_Click", supportkeydialog(null, "renewbtn"));
			webfrm w = open<webfrm>();
			string url = control(w, "weburl").Text;
			w.Close();
			Assert.Equal("http://www.farm-software.example/?page=early-bird-special&fd=true&v=c&fh=true", url);
		}

		/// <summary>runs a job against the stand-in of the maker's site, which serves the test's site folder</summary>
		List<string> online(Action job, Action<Form> window, params string[] answers)
		{
			MakerSite.MakerSite site = new MakerSite.MakerSite(0, Path.Combine(temp, "site"));
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			site.Start();
			// the setting that points the maker's site at this machine
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + site.Port + "/");
			try
			{
				return Dialogs.Answer(job, window, answers);
			}
			finally
			{
				WebRequest.DefaultWebProxy = proxy;
				site.Stop();
			}
		}

		/// <summary>the update check that the menu runs behind the support key, once it has set updateinprogress</summary>
		List<string> checkforupdates(ezf8update updater, params string[] answers)
		{
			mainfrm.updateinprogress = true;
			return online(() => updater.updater_checknow(), null, answers);
		}

		void publish(string file, string text)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(temp, "site", file)));
			File.WriteAllText(Path.Combine(temp, "site", file), text);
		}

		void publish(string folder, string version, string installer)
		{
			publish(folder + "/version.txt", version + "\n" + installer + "\n");
		}

		[Fact]
		public void UpdateCheckFindsANewerVersionAndNoneWhenCurrent()
		{
			publish("updates", "8.1.0.0", "SelmeRoSetup.exe");
			Assert.Equal(new[] { "Version 8.1.0.0 of SelmeRo is available, you have version 8.0.0.0.\nDo you want to download and install it now?" },
				checkforupdates(new ezf8update(), "No"));
			Assert.False(mainfrm.updateinprogress);
			Assert.False(Directory.Exists(datapath + "\\System\\Update") && Directory.GetFiles(datapath + "\\System\\Update").Length > 0);

			publish("updates", "8.0.0.0", "SelmeRoSetup.exe");
			Assert.Equal(new[] { "You have the latest version of SelmeRo (8.0.0.0)" }, checkforupdates(new ezf8update(), "OK"));
			Assert.False(mainfrm.updateinprogress);
		}

		[Fact]
		public void UpdateCheckOfAnEditionReadsItsOwnFolderAndSaysWhatFails()
		{
			// the academic edition's folder has no update file: the site is said unreachable
			publish("updates", "9.0.0.0", "SelmeRoSetup.exe");
			Assert.Equal(new[] { "The update server could not be reached, please try again later" }, checkforupdates(new ezf8update_ACADEMIC(), "OK"));

			// the crop edition's newer version taken, but its installer isn't on the site
			publish("updates/cf", "8.0.1.0", "SelmeRoSetup.exe");
			List<string> messages = checkforupdates(new ezf8update_CF(), "Yes", "OK");
			Assert.Equal(2, messages.Count);
			Assert.StartsWith("Version 8.0.1.0", messages[0]);
			Assert.Equal("The update could not be downloaded, please try again later", messages[1]);
			Assert.False(mainfrm.updateinprogress);
		}

		[Fact]
		public void TrayNoticeComesFromTheMakersSiteOnce()
		{
			new dbutil().setmiscvalue("LASTNOTIFYTXT", "");
			publish("notify.txt", "Version 8.1 is out");
			publish("notify.html", "<html><body>Version 8.1 is out</body></html>");
			using (mainfrm m = Window())
			using (NotifyIcon icon = new NotifyIcon())
			{
				// the tray icon that InitializeComponent makes
				typeof(mainfrm).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, icon);
				online(() => handler(m, "baloontimer_Tick"), null);
				Assert.Equal("Version 8.1 is out", icon.BalloonTipText);
				Assert.Equal("Version 8.1 is out", new dbutil().getmiscvalue("LASTNOTIFYTXT"));

				// a notice shown once, in this session or an earlier one, isn't shown again
				icon.BalloonTipText = "";
				online(() => handler(m, "baloontimer_Tick"), null);
				Assert.Equal("", icon.BalloonTipText);

				// the balloon clicked opens the notice's page
				online(() => handler(m, "notifyIcon1_BalloonTipClicked"), null);
				webfrm w = open<webfrm>();
				Assert.Equal("http://www.farm-software.example/notify.html", control(w, "weburl").Text);
				w.Close();
			}
		}

		[Fact]
		public void NewsWindowListsTheSitesFeed()
		{
			publish("news.xml", "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>SelmeRo News</title><link>http://www.farm-software.example/</link><description>News</description>"
				+ "<item><title>Version 8.1 released</title><link>http://www.farm-software.example/v81.html</link><pubDate>Mon, 04 Mar 2024 09:00:00 GMT</pubDate></item>"
				+ "<item><title>Spring webinar</title><link>http://www.farm-software.example/webinar.html</link><pubDate>Fri, 01 Mar 2024 09:00:00 GMT</pubDate></item>"
				+ "</channel></rss>");
			List<string> titles = new List<string>();
			List<string> messages = online(() =>
			{
				news n = new news();
				n.Tag = "http://www.farm-software.example/news.xml";
				n.Show();
				Application.DoEvents();
				n.loadnews();
				Janus.Windows.GridEX.GridEX list = Dialogs.Find<Janus.Windows.GridEX.GridEX>(n, "newslist");
				foreach (Janus.Windows.GridEX.GridEXRow row in list.GetRows())
					titles.Add(row.Cells["TITLE"].Value.ToString());
				n.Close();
			}, null);
			Assert.Empty(messages);
			Assert.Equal(new[] { "Version 8.1 released", "Spring webinar" }, titles.ToArray());
		}

		// ---- support dialog ----

		[Fact]
		public void SupportDialogStartsTheRemoteSupportProgram()
		{
			string exe = "TeamViewerQS_en-idcrjcezf7.exe";
			List<int> before = remotesupport(exe);
			List<int> started = new List<int>();
			List<string> messages = menu("supportbtn_Click", f =>
			{
				if (!(f is supportfrm))
					return;
				Dialogs.Click(f, "remotebtn");
				Dialogs.Click(f, "closebtn");
			});
			for (int i = 0; i < 50 && started.Count == 0; i++)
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

		/// <summary>a file dialog (Mono's) answered: a file name typed and a button pressed</summary>
		static void choose(Form dialog, string file, string button)
		{
			foreach (Control c in dialog.Controls)
				if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
					c.Text = file;
			foreach (Control c in dialog.Controls)
				if (c is Button && c.Text.Replace("&", "") == button)
					((Button)c).PerformClick();
		}

		[Fact]
		public void ScriptIsSavedThroughTheEditor()
		{
			string script = datapath + "\\System\\Scripts\\harvest.au3";
			File.WriteAllText(script, "MsgBox(0, \"Harvest\", \"start\")\n");
			string loaded = null;
			menu("editToolStripMenuItem2_Click", f =>
			{
				if (f is codeeditor)
				{
					loaded = control(f, "code").Text;
					control(f, "code").Text = "MsgBox(0, \"Harvest\", \"done\")\n";
					Dialogs.Click(f, "savebtn");
					Dialogs.Click(f, "closebtn");
				}
				else if (!(f is mainfrm))
					choose(f, script.Replace('\\', '/'), "Open");
			});
			Assert.Equal("MsgBox(0, \"Harvest\", \"start\")\n", loaded);
			Assert.Equal("MsgBox(0, \"Harvest\", \"done\")\n", File.ReadAllText(script));
		}

		[Fact]
		public void NewScriptIsNamedWhenFirstSaved()
		{
			string script = (datapath + "\\System\\Scripts\\").Replace('\\', '/') + "planting.au3";
			int dialogs = 0;
			// no file chosen: the editor opens with no name, and Save asks for one
			menu("editToolStripMenuItem2_Click", f =>
			{
				if (f is codeeditor)
				{
					control(f, "code").Text = "Run(\"planting\")\n";
					f.BeginInvoke((Action)(() =>
					{
						Dialogs.Click(f, "savebtn");
						Dialogs.Click(f, "closebtn");
					}));
				}
				else if (!(f is mainfrm) && dialogs++ == 0)
					choose(f, "", "Cancel");
				else if (!(f is mainfrm))
					choose(f, script, "Save");
			});
			Assert.Equal(2, dialogs);
			Assert.Equal("Run(\"planting\")\n", File.ReadAllText(script));
		}

		// ---- signature ----

		[Fact]
		public void ScannedSignatureIsKeptForTheLedgersChecks()
		{
			string ledger = Session.Ledger("Signed Checks Farm");
			string page = Path.Combine(temp, "signature.png");
			using (Bitmap b = new Bitmap(60, 20))
				b.Save(page, System.Drawing.Imaging.ImageFormat.Png);
			Size shown = Size.Empty;
			Environment.SetEnvironmentVariable("TWAIN_SCANNER_IMAGE", page);
			try
			{
				menu("scanSignatureToolStripMenuItem_Click", f =>
				{
					if (!(f is scansigfrm))
						return;
					Dialogs.Click(f, "selectdevbtn");
					Dialogs.Click(f, "scanbtn");
					Dialogs.Click(f, "savebtn");
				});
				// opened again, it shows the signature kept
				menu("scanSignatureToolStripMenuItem_Click", f =>
				{
					if (!(f is scansigfrm))
						return;
					shown = ((PictureBox)control(f, "preview")).Image.Size;
					Dialogs.Click(f, "cancelbtn");
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("TWAIN_SCANNER_IMAGE", null);
			}
			Assert.Equal(new Size(60, 20), shown);
			// as the transaction window reads it for the checks
			string docs = datapath + "\\Documents\\";
			new dbutil().uncompressfile(docs + ledger + ".sig");
			using (Image sig = Image.FromStream(new MemoryStream(File.ReadAllBytes(docs + "signature.ezf"))))
				Assert.Equal(new Size(60, 20), sig.Size);
			File.Delete(docs + "signature.ezf");
		}

		[Fact]
		public void SignatureScanWithNoScannerIsSaid()
		{
			string ledger = Session.Ledger("Signature Farm");
			bool scan = true;
			List<string> messages = menu("scanSignatureToolStripMenuItem_Click", f =>
			{
				if (!(f is scansigfrm))
					return;
				// pressed from the window's queue, so that the message box it shows is answered
				f.BeginInvoke((Action)(() =>
				{
					Dialogs.Click(f, "selectdevbtn");
					scan = control(f, "scanbtn").Enabled;
					Dialogs.Click(f, "cancelbtn");
				}));
			}, "OK");
			Assert.Equal(new[] { "No Scanning Devices Were Detected" }, messages);
			Assert.False(scan);
			Assert.False(File.Exists(datapath + "\\Documents\\" + ledger + ".sig"));
		}
	}
}
