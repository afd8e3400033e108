using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The start: the program started as a user starts it, and the main window's ledger switch
	/// behind the licence check.
	/// </summary>
	public class StartTests
	{
		/// <summary>
		/// mono selmero.exe on an empty data folder, in this test's display (Xvfb): the data folder
		/// is made from the empty databases beside the program, the licence is refused (two message
		/// boxes, answered OK through xdotool), the main window opens and the key dialog asks for a
		/// key; Cancel there ends the program.
		/// </summary>
		[Fact]
		public void TheStartMakesTheDataFolderRefusesTheLicenceAndEndsAtTheKeyDialog()
		{
			string home = Path.Combine(Path.GetTempPath(), "selmerostart_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "selmero.exe") + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardError = true;
			start.EnvironmentVariables["XDG_DATA_HOME"] = home;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			StringBuilder errors = new StringBuilder();
			using (Process program = Process.Start(start))
			{
				program.ErrorDataReceived += (sender, e) => { lock (errors) errors.AppendLine(e.Data); };
				program.BeginErrorReadLine();
				try
				{
					HashSet<string> boxes = new HashSet<string>();
					string keydialog = null;
					Stopwatch clock = Stopwatch.StartNew();
					while (keydialog == null && !program.HasExited && clock.Elapsed < TimeSpan.FromMinutes(3))
					{
						Thread.Sleep(500);
						keydialog = window("^Enter License Key$");
						string ok = window("^OK$");
						if (keydialog == null && ok != null)
						{
							boxes.Add(ok);
							click(ok);
							Thread.Sleep(1500);
						}
					}
					string[] logs = Directory.GetFiles(home, "selmero8.log", SearchOption.AllDirectories);
					string log = logs.Length > 0 ? File.ReadAllText(logs[0]) : "";
					Assert.True(keydialog != null, "no key dialog; the log:\n" + log + errors);
					Assert.Equal(2, boxes.Count);
					Assert.NotNull(window("^SelmeRo - ACCOUNTING$"));

					string data = Path.GetDirectoryName(Path.GetDirectoryName(logs[0]));
					Assert.True(File.Exists(Path.Combine(data, "selmero.edb")));
					Assert.True(File.Exists(Path.Combine(data, "jaldanix.edb")));
					Assert.True(Directory.Exists(Path.Combine(data, "Ledgers")));
					Assert.False(File.Exists(Path.Combine(data, "System", "LICENSE.DAT")));
					Assert.Contains("Checking License", log);
					Assert.Contains("The license is invalid", log);
					Assert.DoesNotContain("Check License Return Val=0", log);

					click(window("^Cancel$"));
					Assert.True(program.WaitForExit(30000), "the program goes on after Cancel");
					program.WaitForExit();
					// Environment.Exit(0); Mono may then fail in the finalizer of a tool-strip host
					// (the profile box) that it runs as the process ends, and exit with 255
					Assert.True(program.ExitCode == 0 || errors.ToString().Contains("ToolStripControlHost.Dispose"), program.ExitCode + "\n" + errors);
				}
				finally
				{
					if (!program.HasExited)
						program.Kill();
				}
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
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(StartTests).Assembly.CodeBase).LocalPath + "\" ledgerswitch");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process runner = Process.Start(start))
			{
				string output = runner.StandardOutput.ReadToEnd();
				Assert.True(runner.WaitForExit(180000), "the window thread hangs");
				Assert.True(runner.ExitCode == 0, output);
			}
		}

		/// <summary>The ledger switch of the main window, behind the licence check; see above.</summary>
		internal static void ledgerswitch()
		{
			Session.Start();
			dbutil db = new dbutil();
			string first = makeledger(db, "SWITCHA", "First Farm");
			string second = makeledger(db, "SWITCHB", "Second Farm");
			// a registered user who starts in accounting and has checked for updates today
			db.setreginfovalue("ZIP", "68001");
			db.setreginfovalue("PRINTED", "TRUE");
			db.setmiscvalue("lastupdatecheck", DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));

			using (Answers answers = new Answers("No", "OK"))
			{
				mainfrm main = new mainfrm();
				Assert.True(main.licenseexpired);
				Assert.Contains("Your license is invalid, Please call Fieldstone Software", answers.Texts);

				// behind the check: where a licensed start goes on from
				main.licenseexpired = false;
				main.Show();
				while (mainfrm.currentledger.Length == 0)
					Application.DoEvents();

				MultiColumnCombo ledgercombo = (MultiColumnCombo)main.Controls.Find("ledgercombo", true)[0];
				ledgercombo.Value = first;
				Assert.Equal("SWITCHA", mainfrm.currentledger);
				dropparttable(db, "SWITCHB");

				ledgercombo.Value = second;
				Assert.Equal("SWITCHB", mainfrm.currentledger);
				Assert.Equal(second, mainfrm.currentledgerseq);
				Assert.Equal("Second Farm", mainfrm.currentledgerdba);
				using (DbConnection c = Jet.Open(db.getconnectionstring("SWITCHB", true)))
					Assert.Equal(0, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM PARTPERC").ExecuteScalar()));
				Assert.StartsWith("SWITCHB|", db.getledgerlist(null)[0]);

				// leaving asks whether to back up: No
				main.Close();
				Assert.Contains("Do You Wish To Backup Your Data Now?", answers.Texts);
			}
		}

		/// <summary>A ledger as the new-ledger dialog leaves it: its LEDGER row and its database from sample.edb.</summary>
		static string makeledger(dbutil db, string dirname, string dba)
		{
			string seq = db.insertledgerrecord(dba, "1 Main St", "Lincoln", "NE", "68001", "", "Lincoln NE 68001", "", "", "", "1",
				"01/01/2024", "12/31/2024", "FALSE", dirname, "1", "", "");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.edb"), db.getdatapath(null) + "\\Ledgers\\" + dirname + ".edb", true);
			return seq;
		}

		/// <summary>An older ledger: one that lacks the partner-percentage table of its template.</summary>
		static void dropparttable(dbutil db, string dirname)
		{
			using (DbConnection c = Jet.Open(db.getconnectionstring(dirname, true)))
				Jet.Command(c, "DROP TABLE PARTPERC").ExecuteNonQuery();
		}

		/// <summary>
		/// Answers the program's message boxes and its backup prompt as a user would: presses the
		/// first of the given buttons that the box has, and keeps the box's text.
		/// </summary>
		sealed class Answers : IDisposable
		{
			readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			readonly string[] buttons;
			public readonly List<string> Texts = new List<string>();

			public Answers(params string[] buttons)
			{
				this.buttons = buttons;
				timer.Interval = 100;
				timer.Tick += answer;
				timer.Start();
			}

			void answer(object sender, EventArgs e)
			{
				foreach (Form form in Application.OpenForms)
				{
					string text;
					if (form is askbackup)
						text = form.Controls["bulabel"].Text;
					else if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
						text = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
					else
						continue;
					foreach (string name in buttons)
					{
						foreach (Control c in form.Controls)
						{
							if (c is Button && c.Text == name)
							{
								Texts.Add(text);
								((Button)c).PerformClick();
								return;
							}
						}
					}
				}
			}

			public void Dispose()
			{
				timer.Dispose();
			}
		}

		static string xdotool(string args)
		{
			ProcessStartInfo start = new ProcessStartInfo("xdotool", args);
			start.UseShellExecute = false;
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
	/// this Main: mono 001_SelmeRo.Tests.exe ledgerswitch.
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
				Console.WriteLine("usage: 001_SelmeRo.Tests.exe ledgerswitch");
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
			return 1;
		}
	}
}
