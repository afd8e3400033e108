using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Microsoft.CSharp;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The data import wizard (importwiz, as the Data Import Wizard menu opens it), the Crop &amp;
	/// Field one (cf_importwiz) and the version 7 imports on an older version's data folder: its
	/// dBase tables converted by the dbf2mdb program beside selmero.
	/// </summary>
	public class ImportWizTests
	{
		static ImportWizTests()
		{
			Session.Start();
		}

		/// <summary>A dBase III table: fields "NAME TYPE LENGTH [DECIMALS]", rows of field texts (the fields past a row's texts blank); a row starting "*" is marked deleted.</summary>
		static void dbf(string path, string[] fields, params string[][] rows)
		{
			var defs = fields.Select(f => f.Split(' ')).ToList();
			int reclen = 1 + defs.Sum(d => int.Parse(d[2]));
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write((byte)3);
				w.Write(new byte[] { 125, 6, 30 });
				w.Write(rows.Length);
				w.Write((short)(32 + 32 * defs.Count + 1));
				w.Write((short)reclen);
				w.Write(new byte[20]);
				foreach (string[] d in defs)
				{
					byte[] name = new byte[11];
					Encoding.ASCII.GetBytes(d[0]).CopyTo(name, 0);
					w.Write(name);
					w.Write((byte)d[1][0]);
					w.Write(new byte[4]);
					w.Write((byte)int.Parse(d[2]));
					w.Write((byte)(d.Length > 3 ? int.Parse(d[3]) : 0));
					w.Write(new byte[14]);
				}
				w.Write((byte)0x0D);
				foreach (string[] row in rows)
				{
					bool deleted = row[0].StartsWith("*");
					w.Write((byte)(deleted ? '*' : ' '));
					for (int i = 0; i < defs.Count; i++)
					{
						int len = int.Parse(defs[i][2]);
						string v = i == 0 && deleted ? row[0].Substring(1) : i < row.Length ? row[i] : "";
						v = defs[i][1] == "N" ? v.PadLeft(len) : v.PadRight(len);
						w.Write(Encoding.GetEncoding(1252).GetBytes(v.Substring(0, len)));
					}
				}
				w.Write((byte)0x1A);
			}
		}

		/// <summary>
		/// Runs a public static method of WizardRun in a process of its own, whose program file
		/// sits beside selmero as the program's does, so that the code that runs the programs beside
		/// it (Application.StartupPath) finds them; the test host's program sits elsewhere. The
		/// program takes the test host's company and product names, so that it has the same user
		/// data folder (Session's). Returns what it printed.
		/// </summary>
		static string beside(string method, params string[] args)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string exe = Path.Combine(dir, "besideselmero.exe");
			if (!File.Exists(exe))
			{
				// the folders .../<company>/<product>/<version> of the user's data
				DirectoryInfo product = Directory.GetParent(Application.LocalUserAppDataPath);
				CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = exe },
					"[assembly: System.Reflection.AssemblyCompany(\"" + product.Parent.Name + "\")] [assembly: System.Reflection.AssemblyProduct(\"" + product.Name + "\")]"
					+ " static class Run { static int Main(string[] a) { try { string[] rest = new string[a.Length - 3]; System.Array.Copy(a, 3, rest, 0, rest.Length);"
					+ " System.Reflection.Assembly.LoadFrom(a[0]).GetType(a[1], true).GetMethod(a[2]).Invoke(null, new object[] { rest }); return 0; }"
					+ " catch (System.Exception e) { System.Console.Error.WriteLine(e); return 1; } } }");
				Assert.False(built.Errors.HasErrors, string.Join("\n", built.Output.Cast<string>()));
			}
			string line = "\"" + exe + "\" \"" + typeof(ImportWizTests).Assembly.Location + "\" " + typeof(WizardRun).FullName + " " + method + " " + string.Join(" ", args.Select(a => "\"" + a + "\""));
			using (Process p = Process.Start(new ProcessStartInfo("mono", line) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
			{
				var error = p.StandardError.ReadToEndAsync();
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				Assert.True(p.ExitCode == 0, error.Result);
				return output;
			}
		}

		/// <summary>
		/// The import wizard on a 7.21 data folder: its ledger list and payroll settings converted,
		/// its ledgers offered; the one ticked is imported into the profile with its accounts, and
		/// its year folder (HILLTOP\2018) into 2018__HILLTOP with the data folder's vendors.
		/// </summary>
		[Fact]
		public void TheOlderVersionsLedgersAreOfferedAndTheOneTickedIsImported()
		{
			string old = Path.Combine(Session.DataHome, "EZFARM721");
			Directory.CreateDirectory(Path.Combine(old, "HILLTOP", "2018"));
			dbf(Path.Combine(old, "ledger.dbf"), new[] { "DBA C 30", "DIRNAME C 8", "SEQUENCE C 10", "BEGDATE D 8", "ENDDATE D 8", "ADDRESS C 30", "CITYSTZIP C 30",
				"COATYPE C 1", "YEARTYPE N 1", "SSN C 11", "EIN C 10", "CASHACC N 1", "PAAC C 1", "GST L 1", "GST_INC C 10", "GST_EXP C 10", "GST_RATE N 5 2", "PST L 1", "PST_INC C 10", "PST_EXP C 10", "PST_RATE N 5 2" },
				new[] { "Hilltop Dairy", "HILLTOP", "0000000101", "20190101", "20191231", "5 Hill Rd" },
				new[] { "*Sold Farm", "SOLD", "0000000102", "20150101" },
				new[] { "Sample Ledger", "SAMPLE", "0000000103", "20190101" },
				new[] { "Creekside Grain", "CREEK", "0000000104", "20190701" });
			dbf(Path.Combine(old, "sysdata.dbf"), new[] { "FICA_EMPL N 7 4", "MEDI_EMPL N 7 4", "TRACK_LIAB L 1", "OVERTYPE C 1", "OVERTIME N 5 2",
				"FICA N 7 4", "MEDICARE N 7 4", "STATE_TAX N 7 4", "FED_TAX N 7 4", "MISC_TAX N 7 4", "RETIREMENT N 7 4" },
				new[] { "0.0620", "0.0145", "T", "1", "1.50", "0.0620", "0.0145", "0", "0", "0", "0" });
			dbf(Path.Combine(old, "HILLTOP", "acount.dbf"), new[] { "SEQUENCE C 10", "ACCT C 4", "SUB_ACCT C 30", "GROUP C 30", "GROUP_SEQ C 10", "ACCT_TYPE N 3" },
				new[] { "0000000201", "4000", "", "Dairy Sales", "", "0" },
				new[] { "0000000202", "4010", "Milk", "", "0000000201", "1" });
			dbf(Path.Combine(old, "vendor.dbf"), new[] { "SEQUENCE C 10", "NAME C 30", "CITYSTZIP C 30" },
				new[] { "0000000211", "Hilltop Co-op", "Ely, MN 55731" });

			string[] lines = beside("Wizard", old).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
			Assert.Equal(new[] { "shown:", "Hilltop Dairy|HILLTOP|0000000101", "Creekside Grain|CREEK|0000000104", "import:True", "shown:The data has been imported" }, lines);
			dbutil db = new dbutil();
			using (DbConnection c = Jet.Open(db.getconnectionstring("HILLTOP", true)))
				Assert.Equal("Milk", Jet.Command(c, "SELECT SUB_ACCT FROM ACOUNT WHERE ACCT='4010'").ExecuteScalar());
			using (DbConnection c = Jet.Open(db.getconnectionstring("2018__HILLTOP", true)))
				Assert.Equal("Ely, MN 55731", Jet.Command(c, "SELECT CITYSTZIP FROM VENDOR WHERE NAME='Hilltop Co-op'").ExecuteScalar());
			Assert.Contains(db.getledgerlist("DEFAULT"), l => l.Split('|')[1] == "Hilltop Dairy");

			string sysdata = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db.getdatapath(null) + "\\Migrate\\\\sysdata.mdb;Jet OLEDB:Database Password=DB_PASSWORD";
			using (DbConnection c = Jet.Open(sysdata))
			using (DbDataReader r = Jet.Command(c, "select * from sysdata").ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal(0.062, (double)r["FICA_EMPL"]);
				Assert.Equal(0.0145, (double)r["MEDI_EMPL"]);
				Assert.Equal(true, r["TRACK_LIAB"]);
				Assert.Equal("1", r["OVERTYPE"]);
				Assert.Equal(1.5, (double)r["OVERTIME"]);
				Assert.False(r.Read());
			}
		}

		/// <summary>
		/// The import wizard on a 7.21 data folder whose ledger is here already: No to overwriting
		/// it leaves the payroll settings as they were, and the wizard stays open.
		/// </summary>
		[Fact]
		public void NoToOverwritingALedgerKeepsThePayrollSettingsAndTheWizard()
		{
			string ledger = Session.Ledger("Kept Dairy");
			string old = Path.Combine(Session.DataHome, "EZFARM721KEPT");
			Directory.CreateDirectory(Path.Combine(old, ledger));
			dbf(Path.Combine(old, "ledger.dbf"), new[] { "DBA C 30", "DIRNAME C 10", "SEQUENCE C 10", "BEGDATE D 8", "ENDDATE D 8", "ADDRESS C 30", "CITYSTZIP C 30",
				"COATYPE C 1", "YEARTYPE N 1", "SSN C 11", "EIN C 10", "CASHACC N 1", "PAAC C 1", "GST L 1", "GST_INC C 10", "GST_EXP C 10", "GST_RATE N 5 2", "PST L 1", "PST_INC C 10", "PST_EXP C 10", "PST_RATE N 5 2" },
				new[] { "Kept Dairy", ledger, "0000000301", "20190101", "20191231" });
			dbf(Path.Combine(old, "sysdata.dbf"), new[] { "FICA_EMPL N 7 4", "MEDI_EMPL N 7 4", "TRACK_LIAB L 1", "OVERTYPE C 1", "OVERTIME N 5 2",
				"FICA N 7 4", "MEDICARE N 7 4", "STATE_TAX N 7 4", "FED_TAX N 7 4", "MISC_TAX N 7 4", "RETIREMENT N 7 4" },
				new[] { "0.0777", "0.0177", "T", "1", "1.75", "0.0777", "0.0177", "0", "0", "0", "0" });
			Func<object> fica = () =>
			{
				using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
					return Jet.Command(c, "SELECT FICA_EMPL FROM SYSDATA").ExecuteScalar();
			};
			object before = fica();
			Assert.Equal("shown:A ledger by the name Kept Dairy already exists, Overwrite?|open:True", beside("Declined", old).Trim());
			Assert.Equal(before, fica());
		}

		/// <summary>A FoxPro memo file (.fpt) of 64-byte blocks holding the texts, the first at block 8.</summary>
		static void fpt(string path, params string[] texts)
		{
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				byte[] header = new byte[512];
				header[7] = 64;
				w.Write(header);
				foreach (string text in texts)
				{
					byte[] data = Encoding.GetEncoding(1252).GetBytes(text);
					w.Write(new byte[] { 0, 0, 0, 1, (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length });
					w.Write(data);
					w.Write(new byte[(64 - (8 + data.Length) % 64) % 64]);
				}
			}
		}

		/// <summary>
		/// Version 7's memos, vendors and diary, each through its import window as the Import menu
		/// opens it: the old folder chosen, every entry listed and ticked, Import copies them in
		/// (the vendors into the current ledger, the diary's yyyyMMdd dates as dates).
		/// </summary>
		[Fact]
		public void Version7MemosVendorsAndDiaryAreImported()
		{
			string ledger = Session.Ledger("Version Seven Farm");
			string old = Path.Combine(Session.DataHome, "EZFARM7");
			Directory.CreateDirectory(old);
			dbf(Path.Combine(old, "f_list.dbf"), new[] { "SEQUENCE C 10", "ITEMTYPE N 3", "ITEMNAME C 30" },
				new[] { "0000000701", "15", "Hauling" }, new[] { "0000000702", "13", "River Elevator" });
			dbf(Path.Combine(old, "vendor.dbf"), new[] { "SEQUENCE C 10", "NAME C 30", "ADDRESS C 30", "CITYSTZIP C 30", "TELEPHONE C 14", "TEN99 L 1" },
				new[] { "0000000711", "Valley Implement", "4 Depot St", "Ames, IA 50010", "555-0111", "T" });
			dbf(Path.Combine(old, "foxuser.dbf"), new[] { "ID C 12", "NAME C 24", "DATA M 10" },
				new[] { "DIARYDATA", "20061225", "8" }, new[] { "PREFW", "WINDOW", "0" });
			fpt(Path.Combine(old, "foxuser.fpt"), "Fed cattle early");

			string[] lines = beside("Version7", old, ledger).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
			Assert.Equal(new[] { "memos 1: 1 Memos Imported", "vendors 1: 1 Vendors Imported", "diary 1: 1 Memos Imported" }, lines);
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
			{
				Assert.Equal("Hauling", Jet.Command(c, "SELECT ITEMNAME FROM F_LIST WHERE [SEQUENCE]='0000000701' AND ITEMTYPE=15").ExecuteScalar());
				Assert.Equal(0, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM F_LIST WHERE [SEQUENCE]='0000000702'").ExecuteScalar()));
				Assert.Equal("Fed cattle early", Jet.Command(c, "SELECT DIARYTEXT FROM DIARY WHERE DIARYDATE=?", new DateTime(2006, 12, 25)).ExecuteScalar());
			}
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(ledger, true)))
				Assert.Equal("Ames, IA 50010", Jet.Command(c, "SELECT CITYSTZIP FROM VENDOR WHERE NAME='Valley Implement'").ExecuteScalar());
		}

		/// <summary>
		/// The Crop &amp; Field import wizard on a 7.21 data folder: its farms, fields and storage
		/// (f_storag.dbf) are copied into the profile, each row as the wizard writes it; an import
		/// from another folder then brings only that folder's rows.
		/// </summary>
		[Fact]
		public void TheCropAndFieldWizardCopiesTheOlderFarmsAndFields()
		{
			string old = Path.Combine(Session.DataHome, "EZFARMCF");
			Directory.CreateDirectory(old);
			dbf(Path.Combine(old, "f_farm.dbf"), new[] { "SEQUENCE C 10", "FARM C 20", "OWNER C 20" },
				new[] { "0000000801", "Old Home Farm", "Olsen" });
			dbf(Path.Combine(old, "f_fldata.dbf"), new[] { "SEQUENCE C 10", "FARM C 20", "FIELD C 20", "YEAR C 4", "C_ACRES N 8 2" },
				new[] { "0000000802", "Old Home Farm", "Creek Bottom", "2006", "42.50" });
			dbf(Path.Combine(old, "f_storag.dbf"), new[] { "SEQUENCE C 10", "NAME C 20", "CAPACITY N 8 0" },
				new[] { "0000000803", "North Bin", "12000" });
			string other = Path.Combine(Session.DataHome, "EZFARMCF2");
			Directory.CreateDirectory(other);
			dbf(Path.Combine(other, "f_farm.dbf"), new[] { "SEQUENCE C 10", "FARM C 20", "OWNER C 20" },
				new[] { "0000000811", "Berg Homestead", "Berg" });

			Assert.Equal("shown:The data has been imported", beside("CropField", old).Trim());
			Assert.Equal("shown:The data has been imported", beside("CropField", other).Trim());
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
			{
				Assert.Equal("Olsen", Jet.Command(c, "SELECT OWNER FROM F_FARM WHERE FARM='Old Home Farm'").ExecuteScalar());
				Assert.Equal(42.5, Convert.ToDouble(Jet.Command(c, "SELECT C_ACRES FROM F_FLDATA WHERE FIELD='Creek Bottom' AND [YEAR]='2006'").ExecuteScalar()));
				Assert.Equal(12000d, Convert.ToDouble(Jet.Command(c, "SELECT CAPACITY FROM F_STORAG WHERE NAME='North Bin'").ExecuteScalar()));
				Assert.Equal("Berg", Jet.Command(c, "SELECT OWNER FROM F_FARM WHERE FARM='Berg Homestead'").ExecuteScalar());
				Assert.Equal(1, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM F_FARM WHERE FARM='Old Home Farm'").ExecuteScalar()));
				Assert.Equal(1, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM F_STORAG WHERE NAME='North Bin'").ExecuteScalar()));
			}
		}

		/// <summary>
		/// The import wizard on an 8.0 backup that Backup wrote of two ledgers with their closed
		/// years, TEAL and BLUETEAL (whose name ends with TEAL's): importing TEAL brings back its file
		/// and its year's file, each under its own name, and leaves BLUETEAL as it is now.
		/// </summary>
		[Fact]
		public void AnEightBackupBringsBackTheLedgerAndItsYearEachUnderItsOwnName()
		{
			dbutil db = new dbutil();
			string other = Session.Ledger("Blue Teal");
			string ledger = Session.Ledger("Teal");
			string ledgers = (db.getdatapath("DEFAULT") + "\\Ledgers\\").Replace('\\', '/');
			File.Copy(ledgers + ledger + ".edb", ledgers + "2019__" + ledger + ".edb", true);
			File.Copy(ledgers + other + ".edb", ledgers + "2019__" + other + ".edb", true);
			using (DbConnection c = Jet.Open(db.getconnectionstring(ledger, true)))
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES ('TEAL1','Teal Current Co-op')").ExecuteNonQuery();
			using (DbConnection c = Jet.Open(db.getconnectionstring("2019__" + ledger, true)))
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES ('TEAL2','Teal Closed Year Co-op')").ExecuteNonQuery();
			string dir = Path.Combine(Session.DataHome, "TEALBACKUP");
			string backup = Path.Combine(dir, db.backupfiles(dir, new List<string> { ledger, other }, true, false));
			File.Delete(ledgers + ledger + ".edb");
			File.Delete(ledgers + "2019__" + ledger + ".edb");
			using (DbConnection c = Jet.Open(db.getconnectionstring(other, true)))
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES ('TEAL3','Blue Teal Since Backup')").ExecuteNonQuery();

			Assert.Equal("shown:A ledger by the name Teal already exists, Overwrite?/The data has been imported", beside("Backup80", backup, ledger).Trim());
			using (DbConnection c = Jet.Open(db.getconnectionstring(ledger, true)))
				Assert.Equal("TEAL1", Jet.Command(c, "SELECT [SEQUENCE] FROM VENDOR WHERE NAME LIKE 'Teal %'").ExecuteScalar());
			using (DbConnection c = Jet.Open(db.getconnectionstring("2019__" + ledger, true)))
				Assert.Equal("TEAL2", Jet.Command(c, "SELECT [SEQUENCE] FROM VENDOR WHERE NAME LIKE 'Teal %'").ExecuteScalar());
			using (DbConnection c = Jet.Open(db.getconnectionstring(other, true)))
				Assert.Equal("TEAL3", Jet.Command(c, "SELECT [SEQUENCE] FROM VENDOR WHERE NAME LIKE '%Teal%'").ExecuteScalar());
		}
	}

	/// <summary>What the wizard's own process runs (apart from the tests, whose start makes a data folder of its own).</summary>
	public static class WizardRun
	{
		/// <summary>
		/// The three version 7 imports as the Import menu opens them, on the folder args[0], the
		/// current ledger args[1]: the folder typed and confirmed in the folder dialog, Import.
		/// Prints "name rows: messages" for each.
		/// </summary>
		public static void Version7(string[] args)
		{
			mainfrm.currentprofile = "default";
			mainfrm.currentledger = args[1];
			// the folder that the start makes
			Directory.CreateDirectory(new dbutil().getdatapath(null) + "\\Migrate");
			foreach (Form f in new Form[] { new import7memos(), new import7vendors(), new import7diary() })
			{
				f.Show();
				Dialogs.Find<Control>(f, "datadir").Text = args[0];
				Dialogs.Answer(() => Dialogs.Click(f, "dirbtn"), w => w.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
				GridEX grid = f.Controls.Find(f is import7memos ? "memogrid" : f is import7vendors ? "vendorgrid" : "diarygrid", true).OfType<GridEX>().First();
				int rows = grid.GetCheckedRows().Length;
				Console.WriteLine(f.GetType().Name.Substring(7) + " " + rows + ": " + string.Join("/", Dialogs.Answer(() => Dialogs.Click(f, "importbtn"), "OK")));
			}
		}

		/// <summary>
		/// The Crop &amp; Field import wizard as its menu opens it: 7.21 data, Next, the folder
		/// args[0], Import. Prints the messages shown.
		/// </summary>
		public static void CropField(string[] args)
		{
			mainfrm.currentprofile = "default";
			cf_importwiz f = opened(new cf_importwiz(), args[0]);
			Console.WriteLine("shown:" + string.Join("/", Dialogs.Answer(() => Dialogs.Click(f, "importbtn"), "OK")));
		}

		/// <summary>
		/// A wizard as the menu opens it, once the start has made the Migrate folder: the first
		/// type (7.21 data), Next, the folder typed.
		/// </summary>
		static T opened<T>(T f, string folder) where T : Form
		{
			Directory.CreateDirectory(new dbutil().getdatapath(null) + "\\Migrate");
			f.Show();
			GridEX types = Dialogs.Find<GridEX>(f, "datatypegrid");
			types.Row = -1;
			types.Row = 0;
			Dialogs.Click(f, "nextbtn");
			Dialogs.Find<TextBox>(f, "datadir").Text = folder;
			return f;
		}

		/// <summary>
		/// The wizard as a user goes through it on a 7.21 data folder: the menu makes the Migrate
		/// folder and opens it; the first type (7.21 data), Next, the folder, Next. Prints the
		/// messages shown ("shown:" and their texts), then the ledgers offered, one
		/// "DBA|DIRNAME|SEQUENCE" a line; the first ticked, whether Import is enabled
		/// ("import:"), then Import and its messages.
		/// </summary>
		public static void Wizard(string[] args)
		{
			importwiz f = opened(new importwiz(), args[0]);
			Console.WriteLine("shown:" + string.Join("/", Dialogs.Answer(() => Dialogs.Click(f, "nextbtn"), "OK")));
			GridEX ledgers = Dialogs.Find<GridEX>(f, "ledgergrid");
			for (int i = 0; i < ledgers.RowCount; i++)
			{
				ledgers.Row = i;
				Console.WriteLine(ledgers.GetValue("DBA") + "|" + ledgers.GetValue("DIRNAME") + "|" + ledgers.GetValue("SEQUENCE"));
			}
			// the first ledger's tick box clicked (here, not through CropFieldTests, whose start would make another data folder)
			Application.DoEvents();
			DataGridView view = ledgers.Controls.OfType<DataGridView>().First();
			view[view.Columns.OfType<DataGridViewCheckBoxColumn>().First().Index, 0].Value = true;
			Console.WriteLine("import:" + Dialogs.Find<Control>(f, "importbtn").Enabled);
			Console.WriteLine("shown:" + string.Join("/", Dialogs.Answer(() => Dialogs.Click(f, "importbtn"), "OK")));
		}

		/// <summary>
		/// The wizard as Wizard goes through it on the 7.21 data folder args[0], the first ledger
		/// ticked; Import, No to overwriting it. Prints the messages shown and whether the wizard
		/// is open, "shown:...|open:...".
		/// </summary>
		public static void Declined(string[] args)
		{
			importwiz f = opened(new importwiz(), args[0]);
			Dialogs.Answer(() => Dialogs.Click(f, "nextbtn"), "OK");
			Application.DoEvents();
			DataGridView view = Dialogs.Find<GridEX>(f, "ledgergrid").Controls.OfType<DataGridView>().First();
			view[view.Columns.OfType<DataGridViewCheckBoxColumn>().First().Index, 0].Value = true;
			Console.WriteLine("shown:" + string.Join("/", Dialogs.Answer(() => Dialogs.Click(f, "importbtn"), "No", "OK")) + "|open:" + !f.IsDisposed);
		}

		/// <summary>
		/// The wizard on the 8.0 backup file args[0]: the third type (8.0 backup), Next, the file,
		/// then what Next does with it (a copy unpacked into a Migrate folder of its own, uniqval,
		/// its ledgers listed) less its look for SelmeRo.edb, which Backup names selmero.edb and
		/// which letter case keeps apart here; the ledger args[1] ticked, Import, Yes to overwrite.
		/// Prints the messages that Import shows.
		/// </summary>
		public static void Backup80(string[] args)
		{
			dbutil db = new dbutil();
			Directory.CreateDirectory(db.getdatapath(null) + "\\Migrate");
			importwiz f = new importwiz();
			f.Show();
			GridEX types = Dialogs.Find<GridEX>(f, "datatypegrid");
			types.Row = -1;
			types.Row = 2;
			Dialogs.Click(f, "nextbtn");
			Dialogs.Find<TextBox>(f, "datadir").Text = args[0];
			string uniqpath = db.getnextsequence();
			string folder = db.getdatapath(null) + "\\Migrate\\" + uniqpath;
			Directory.CreateDirectory(folder);
			File.Copy(args[0], folder + "\\SelmeRo8.ebk", true);
			db.uncompressfile(folder + "\\SelmeRo8.ebk");
			Dialogs.Find<Control>(f, "uniqval").Text = uniqpath;
			typeof(importwiz).GetMethod("fillledgergrid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { uniqpath });
			GridEX ledgers = Dialogs.Find<GridEX>(f, "ledgergrid");
			Application.DoEvents();
			DataGridView view = ledgers.Controls.OfType<DataGridView>().First();
			for (int i = 0; i < ledgers.RowCount; i++)
			{
				ledgers.Row = i;
				if (ledgers.GetValue("DIRNAME").ToString() == args[1])
					view[view.Columns.OfType<DataGridViewCheckBoxColumn>().First().Index, i].Value = true;
			}
			Console.WriteLine("shown:" + string.Join("/", Dialogs.Answer(() => Dialogs.Click(f, "importbtn"), "Yes", "OK")));
		}
	}
}
