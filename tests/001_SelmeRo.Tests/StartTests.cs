using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The start: the program started as a user starts it, to the key dialog; behind the licence
	/// check, the main window's ledger switch and the question on leaving it.
	/// </summary>
	public class StartTests
	{
		/// <summary>
		/// mono selmero.exe on an empty data folder, in this test's display (Xvfb): the data folder
		/// is made from the empty databases beside the program, the licence is refused (two message
		/// boxes, answered OK through xdotool), the main window opens and the key dialog asks for a
		/// key. A second start only brings the first forward. Cancel in the key dialog ends the
		/// program.
		/// </summary>
		[Fact]
		public void TheStartMakesTheDataFolderRefusesTheLicenceAndEndsAtTheKeyDialog()
		{
			using (Started program = new Started())
			{
				Assert.Equal(2, program.UntilKeyDialog());
				Assert.NotNull(window("^SelmeRo - ACCOUNTING$"));
				string data = Path.GetDirectoryName(Path.GetDirectoryName(program.LogFile));
				Assert.True(File.Exists(Path.Combine(data, "selmero.edb")));
				Assert.True(File.Exists(Path.Combine(data, "jaldanix.edb")));
				Assert.True(Directory.Exists(Path.Combine(data, "Ledgers")));
				Assert.False(File.Exists(Path.Combine(data, "System", "LICENSE.DAT")));
				string log = File.ReadAllText(program.LogFile);
				Assert.Contains("Checking License", log);
				Assert.Contains("The license is invalid", log);
				Assert.DoesNotContain("Check License Return Val=0", log);

				using (Started second = new Started(program.Home))
				{
					Assert.True(second.Process.WaitForExit(30000), "a second start goes on");
					Assert.Equal(0, second.Process.ExitCode);
				}
				Assert.False(program.Process.HasExited);

				// the second start brought the main window forward, over the key dialog
				xdotool("windowraise " + window("^Enter License Key$"));
				click(window("^Cancel$"));
				program.Ended();
			}
		}

		/// <summary>A key typed into the key dialog is refused with the library's message, and the program ends.</summary>
		[Fact]
		public void AKeyEnteredInTheKeyDialogIsRefusedAndTheProgramEnds()
		{
			using (Started program = new Started())
			{
				program.UntilKeyDialog();
				string keydialog = window("^Enter License Key$");
				xdotool("windowraise " + keydialog);
				xdotool("mousemove --window " + keydialog + " 200 32 click 1");
				xdotool("type --delay 50 ABCD-EFGH-1234");
				click(window("^Save$"));
				Assert.Equal(1, program.UntilEnd());
				Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(program.LogFile), "LICENSE.DAT")));
			}
		}

		/// <summary>
		/// Behind the licence check: the main window is made (the check runs and refuses, its
		/// message boxes answered) and shown as after a licensed start; the ledger chosen in the
		/// ledger combo becomes the current ledger, and its database, which lacks a table of its
		/// template, gets it back. It runs in a process of its own whose program folder is the
		/// program's (selmero.exe and its empty databases), as the window looks for its templates
		/// there: this assembly's Main (StartRunner).
		/// </summary>
		[Fact]
		public void ALedgerSwitchedInTheLedgerComboBecomesCurrentAndIsBroughtUpToItsTemplate()
		{
			runner("ledgerswitch");
		}

		/// <summary>
		/// Behind the licence check, leaving the main window: it asks whether to back up, and Cancel
		/// keeps the window; "Don't ask", saved through Edit, Preferences, Backup, makes it ask no
		/// more. In a process of its own, as above.
		/// </summary>
		[Fact]
		public void LeavingAsksToBackUpUnlessTheBackupPreferencesSayNotTo()
		{
			runner("backupprefs");
		}

		/// <summary>
		/// "Always back up" and a folder, typed and confirmed in the folder dialog, saved through
		/// Edit, Preferences, Backup: leaving the main window backs the ledgers up into that folder
		/// without asking. In a process of its own, as above.
		/// </summary>
		[Fact]
		public void AlwaysBackUpBacksUpIntoTheFolderOfTheBackupPreferencesOnLeaving()
		{
			runner("backupatexit");
		}

		/// <summary>Runs a scenario through this assembly's Main, in the program's folder.</summary>
		internal static void runner(string scenario)
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(StartTests).Assembly.CodeBase).LocalPath + "\" " + scenario);
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			StringBuilder output = new StringBuilder();
			using (Process runner = Process.Start(start))
			{
				runner.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
				runner.BeginOutputReadLine();
				if (!runner.WaitForExit(180000))
					runner.Kill();
				runner.WaitForExit();
				Assert.True(runner.ExitCode == 0, scenario + " failed:\n" + output);
			}
		}

		/// <summary>The main window made and shown behind the licence check, as in ledgerswitch.</summary>
		internal static mainfrm behindthecheck(out List<string> shown)
		{
			// a registered user who has checked for updates today
			dbutil db = new dbutil();
			db.setreginfovalue("ZIP", "55555");
			db.setreginfovalue("PRINTED", "TRUE");
			db.setmiscvalue("lastupdatecheck", DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));

			mainfrm main = null;
			shown = Dialogs.Answer(() => main = new mainfrm(), "OK", "OK");
			Assert.True(main.licenseexpired);

			// behind the check: where a licensed start goes on from
			main.licenseexpired = false;
			MultiColumnCombo ledgercombo = Dialogs.Find<MultiColumnCombo>(main, "ledgercombo");
			main.Show();
			while (ledgercombo.Value == null)
				Application.DoEvents();
			return main;
		}

		/// <summary>The ledger switch of the main window, behind the licence check; see above.</summary>
		internal static void ledgerswitch()
		{
			string first = Session.Ledger("First Farm");
			string firstseq = mainfrm.currentledgerseq;
			string second = Session.Ledger("Second Farm");
			string secondseq = mainfrm.currentledgerseq;
			List<string> shown;
			mainfrm main = behindthecheck(out shown);
			Assert.Equal("Your license is invalid, Please call Fieldstone Software", shown[1]);
			MultiColumnCombo ledgercombo = Dialogs.Find<MultiColumnCombo>(main, "ledgercombo");
			dbutil db = new dbutil();

			ledgercombo.Value = firstseq;
			Assert.Equal(first, mainfrm.currentledger);
			using (DbConnection c = Jet.Open(db.getconnectionstring(second, true)))
				Jet.Command(c, "DROP TABLE PARTPERC").ExecuteNonQuery();

			ledgercombo.Value = secondseq;
			Assert.Equal(second, mainfrm.currentledger);
			Assert.Equal(secondseq, mainfrm.currentledgerseq);
			Assert.Equal("Second Farm", mainfrm.currentledgerdba);
			using (DbConnection c = Jet.Open(db.getconnectionstring(second, true)))
				Assert.Equal(0, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM PARTPERC").ExecuteScalar()));
			Assert.StartsWith(second + "|", db.getledgerlist(null)[0]);

			// leaving asks whether to back up: No
			string asked = null;
			Dialogs.Answer(main.Close, delegate (Form f)
			{
				asked = f.Controls["bulabel"].Text;
				Dialogs.Click(f, "nobtn");
			});
			Assert.Equal("Do You Wish To Backup Your Data Now?", asked);
			Assert.True(main.IsDisposed);
		}

		/// <summary>
		/// mono selmero.exe as a user starts it, on a data folder of its own (XDG_DATA_HOME), in
		/// this test's display; its message boxes are answered OK through xdotool.
		/// </summary>
		sealed class Started : IDisposable
		{
			public readonly string Home;
			public readonly Process Process;
			readonly StringBuilder errors = new StringBuilder();
			readonly Process server;

			public Started(string home = null)
			{
				Home = home ?? Path.Combine(Path.GetTempPath(), "selmerostart_" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(Home);
				// a display of the program's own (a second start shares the first one's), where no
				// window of another test stands
				if (display == null)
					server = StartDisplay();
				ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "selmero.exe") + "\"");
				start.UseShellExecute = false;
				start.RedirectStandardError = true;
				start.EnvironmentVariables["DISPLAY"] = display;
				start.EnvironmentVariables["XDG_DATA_HOME"] = Home;
				start.EnvironmentVariables["MONO_IOMAP"] = "all";
				Process = Process.Start(start);
				Process.ErrorDataReceived += (sender, e) => { lock (errors) errors.AppendLine(e.Data); };
				Process.BeginErrorReadLine();
			}

			public string LogFile
			{
				get
				{
					string[] logs = Directory.GetFiles(Home, "selmero8.log", SearchOption.AllDirectories);
					return logs.Length > 0 ? logs[0] : null;
				}
			}

			/// <summary>Answers the message boxes until the key dialog shows; returns how many.</summary>
			public int UntilKeyDialog()
			{
				int boxes = answer(() => window("^Enter License Key$") != null);
				Assert.True(window("^Enter License Key$") != null, "no key dialog; the log:\n" + (LogFile != null ? File.ReadAllText(LogFile) : "") + errors);
				return boxes;
			}

			/// <summary>Answers the message boxes until the program ends; returns how many.</summary>
			public int UntilEnd()
			{
				int boxes = answer(() => Process.HasExited);
				Ended();
				return boxes;
			}

			int answer(Func<bool> done)
			{
				HashSet<string> boxes = new HashSet<string>();
				Stopwatch clock = Stopwatch.StartNew();
				while (!done() && !Process.HasExited && clock.Elapsed < TimeSpan.FromMinutes(3))
				{
					Thread.Sleep(500);
					string ok = window("^OK$");
					if (ok != null && !done())
					{
						boxes.Add(ok);
						click(ok);
						Thread.Sleep(1500);
					}
				}
				return boxes.Count;
			}

			/// <summary>
			/// The program has ended through Environment.Exit(0); Mono may then fail in the
			/// finalizer of a window or tool-strip host that it runs as the process ends (GDI+ is
			/// gone by then), and exit with 255.
			/// </summary>
			public void Ended()
			{
				Assert.True(Process.WaitForExit(30000), "the program goes on");
				Process.WaitForExit();
				Assert.True(Process.ExitCode == 0 || errors.ToString().Contains("at System.ComponentModel.Component.Finalize ()"), Process.ExitCode + "\n" + errors);
			}

			public void Dispose()
			{
				if (!Process.HasExited)
					Process.Kill();
				Process.Dispose();
				if (server != null)
				{
					server.Kill();
					server.Dispose();
					display = null;
				}
			}

			/// <summary>An Xvfb server on a free display number, which the program and xdotool use.</summary>
			static Process StartDisplay()
			{
				for (int n = 400 + new Random().Next(400); ; n++)
				{
					if (File.Exists("/tmp/.X" + n + "-lock") || File.Exists("/tmp/.X11-unix/X" + n))
						continue;
					ProcessStartInfo start = new ProcessStartInfo("Xvfb", ":" + n + " -screen 0 1280x1024x24 -ac -nolisten tcp");
					start.UseShellExecute = false;
					start.RedirectStandardError = true;
					Process xvfb = Process.Start(start);
					xvfb.ErrorDataReceived += (sender, e) => { };
					xvfb.BeginErrorReadLine();
					for (int i = 0; i < 100 && !File.Exists("/tmp/.X11-unix/X" + n) && !xvfb.HasExited; i++)
						Thread.Sleep(100);
					if (xvfb.HasExited)
						continue;
					display = ":" + n;
					return xvfb;
				}
			}
		}

		/// <summary>The display of the program that the test started.</summary>
		static string display;

		/// <summary>The backup preferences and the question on leaving, behind the licence check; see above.</summary>
		internal static void backupprefs()
		{
			Session.Ledger("Home Farm");
			List<string> shown;
			mainfrm main = behindthecheck(out shown);

			Dialogs.Answer(main.Close, f => Dialogs.Click(f, "cancelbtn"));
			Assert.False(main.IsDisposed);

			string title = null;
			bool nobutton = true;
			ToolStripItem backupprefs = menuitem(main.MainMenuStrip.Items, "backupToolStripMenuItem2");
			Dialogs.Answer(backupprefs.PerformClick, delegate (Form f)
			{
				title = f.Controls["bulabel"].Text;
				nobutton = f.Controls["nobtn"].Visible;
				Dialogs.Find<CheckBox>(f, "budontaskcb").Checked = true;
				Dialogs.Click(f, "yesbtn");
			});
			Assert.Equal("Select your backup preferences", title);
			Assert.False(nobutton);
			Assert.Equal("TRUE", new dbutil().getsysdatavalue("BUDONTASK"));

			bool asked = false;
			Dialogs.Answer(main.Close, delegate (Form f)
			{
				asked = true;
				Dialogs.Click(f, "cancelbtn");
			});
			Assert.False(asked);
			Assert.True(main.IsDisposed);
		}

		/// <summary>The backup at exit, behind the licence check; see above.</summary>
		internal static void backupatexit()
		{
			Session.Ledger("Exit Farm");
			List<string> shown;
			mainfrm main = behindthecheck(out shown);
			string dir = Path.Combine(Session.DataHome, "exit backups");
			Directory.CreateDirectory(dir);
			Dialogs.Answer(menuitem(main.MainMenuStrip.Items, "backupToolStripMenuItem2").PerformClick, delegate (Form f)
			{
				if (f is askbackup)
				{
					f.BeginInvoke((Action)delegate
					{
						Dialogs.Find<CheckBox>(f, "buautocb").Checked = true;
						Dialogs.Find<Control>(f, "budefdir").Text = dir;
						Dialogs.Click(f, "budefdirbtn");
						Dialogs.Click(f, "yesbtn");
					});
					return;
				}
				// the folder dialog, on the folder typed
				foreach (Control c in f.Controls)
					if (c is Button && c.Text == "OK")
						((Button)c).PerformClick();
			});
			Assert.Equal(dir, new dbutil().getsysdatavalue("BUDEFDIR"));

			Assert.Equal(new[] { "Backup Successful" }, Dialogs.Answer(main.Close, "OK"));
			Assert.True(main.IsDisposed);
			Assert.True(File.Exists(Path.Combine(dir, "SelmeRo8.ebk")));
		}

		/// <summary>A menu's item by its name, in any of its submenus.</summary>
		static ToolStripItem menuitem(ToolStripItemCollection items, string name)
		{
			foreach (ToolStripItem item in items)
			{
				if (item.Name == name)
					return item;
				ToolStripMenuItem menu = item as ToolStripMenuItem;
				ToolStripItem found = menu != null ? menuitem(menu.DropDownItems, name) : null;
				if (found != null)
					return found;
			}
			return null;
		}

		static string xdotool(string args)
		{
			ProcessStartInfo start = new ProcessStartInfo("xdotool", args);
			start.UseShellExecute = false;
			if (display != null)
				start.EnvironmentVariables["DISPLAY"] = display;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			using (Process p = Process.Start(start))
			{
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return output;
			}
		}

		/// <summary>The first shown window of that name (a window or, on Mono, a control), or null.</summary>
		static string window(string name)
		{
			string[] ids = xdotool("search --onlyvisible --name \"" + name + "\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			return ids.Length > 0 ? ids[0].Trim() : null;
		}

		static void click(string id)
		{
			xdotool("mousemove --window " + id + " 10 10 click 1");
		}
	}

	/// <summary>
	/// The tests that need the program's folder as theirs run in a process of their own, through
	/// this Main: mono 001_SelmeRo.Tests.exe ledgerswitch (or backupprefs).
	/// </summary>
	static class StartRunner
	{
		[STAThread]
		static int Main(string[] args)
		{
			try
			{
				if (args.Length == 1 && args[0] == "ledgerswitch")
				{
					StartTests.ledgerswitch();
					return 0;
				}
				if (args.Length == 1 && args[0] == "cropfieldmenus")
				{
					CropFieldTests.cropfieldmenus();
					return 0;
				}
				if (args.Length == 1 && args[0] == "backupprefs")
				{
					StartTests.backupprefs();
					return 0;
				}
				if (args.Length == 1 && args[0] == "backupatexit")
				{
					StartTests.backupatexit();
					return 0;
				}
				if (args.Length == 1 && args[0] == "reloadsample")
				{
					MainWindowTests.reloadsample();
					return 0;
				}
				if (args.Length == 1 && args[0] == "removeyear")
				{
					MainWindowTests.removeyear();
					return 0;
				}
				if (args.Length == 1 && args[0] == "profileswitch")
				{
					MainWindowTests.profileswitch();
					return 0;
				}
				if (args.Length == 1 && args[0] == "modules")
				{
					MainWindowTests.modules();
					return 0;
				}
				if (args.Length == 1 && args[0] == "herdchoice")
				{
					MainWindowTests.herdchoice();
					return 0;
				}
				if (args.Length == 1 && TransactionRegisterTests.scenario(args[0]))
					return 0;
				Console.WriteLine("usage: 001_SelmeRo.Tests.exe ledgerswitch|backupprefs|backupatexit|cropfieldmenus|transactions|transactionedit|transactionpartners|transactionprint|transactionpayroll|transactionloan|transactiondistribution|reloadsample|removeyear|profileswitch|modules|herdchoice");
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
			return 1;
		}
	}
}
