using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The data layer as the program runs it: databases made by the build step from schema scripts,
	/// brought up to their template by CompareLibfrm, and the program's Jet SQL run through the
	/// System.Data.OleDb classes that selmero is built with (reached by name, since the test also
	/// sees System.Data's).
	/// </summary>
	public class JetTests : IDisposable
	{
		static readonly Assembly app = typeof(CompareLibfrm).Assembly;
		readonly string dir = Path.Combine(Path.GetTempPath(), "jettests-" + Guid.NewGuid().ToString("N"));

		public JetTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		/// <summary>The build step: MakeEdb runs a schema script into a new database.</summary>
		string MakeEdb(string name, string script)
		{
			string sql = Path.Combine(dir, name + ".sql"), edb = Path.Combine(dir, name + ".edb");
			File.WriteAllText(sql, script);
			string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
			string exe = Path.Combine(bin, "..", "..", "..", "..", "stubs", "CompareLib", "bin", Path.GetFileName(bin), "MakeEdb.exe");
			var start = new ProcessStartInfo("mono", "\"" + exe + "\" \"" + sql + "\" \"" + edb + "\"") { UseShellExecute = false, RedirectStandardError = true };
			using (Process p = Process.Start(start))
			{
				string error = p.StandardError.ReadToEnd();
				p.WaitForExit();
				Assert.True(p.ExitCode == 0, error);
			}
			return edb;
		}

		static DbConnection Open(string edb, string password = "DB_PASSWORD_PLACEHOLDER")
		{
			return Jet.Open("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + edb + ";Jet OLEDB:Database Password=" + password);
		}

		static int Run(DbConnection c, string sql, params object[] values)
		{
			return Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		/// <summary>Fills a DataSet through OleDbDataAdapter, as the forms do.</summary>
		static DataTable Fill(DbConnection c, string sql, params object[] values)
		{
			var da = (DbDataAdapter)Activator.CreateInstance(app.GetType("System.Data.OleDb.OleDbDataAdapter"));
			((IDbDataAdapter)da).SelectCommand = Jet.Command(c, sql, values);
			var ds = new DataSet();
			da.Fill(ds, "result");
			return ds.Tables["result"];
		}

		[Fact]
		public void CompareLibfrm_brings_an_old_database_up_to_its_template()
		{
			string template = MakeEdb("template", @"
-- the structure the program expects
CREATE TABLE ACOUNT ([SEQUENCE] TEXT(20) NOT NULL PRIMARY KEY, ACCT TEXT(10), BEG_BAL DOUBLE, INSERTED DATETIME);
CREATE UNIQUE INDEX ACCT ON ACOUNT (ACCT);
CREATE TABLE VENDOR ([SEQUENCE] TEXT(20) NOT NULL PRIMARY KEY, NAME TEXT(50), ACTIVE YESNO);
");
			string old = MakeEdb("old", "CREATE TABLE ACOUNT ([SEQUENCE] TEXT(20) NOT NULL PRIMARY KEY, ACCT TEXT(10), BEG_BAL DOUBLE);");
			using (DbConnection c = Open(old))
			{
				Run(c, "INSERT INTO ACOUNT ([SEQUENCE], ACCT, BEG_BAL) VALUES (?, ?, ?)", "A1", "4000", 12.5);
				// as dbutil.setdbpasswd gives selmero.edb its password
				Run(c, "ALTER DATABASE PASSWORD [DB_PASSWORD_PLACEHOLDER] NULL");
			}

			using (var frm = new CompareLibfrm())
			{
				Assert.True(frm.compare_and_update_db(old, template, false));
				// a second pass finds nothing to add; this one shows its progress
				Assert.True(frm.compare_and_update_db(old, template, true));
				Assert.False(frm.compare_and_update_db(Path.Combine(dir, "missing.edb"), template, false));
				// a file that is no database is refused, as Jet refuses it, not filled in
				File.WriteAllBytes(Path.Combine(dir, "empty.edb"), new byte[0]);
				Assert.False(frm.compare_and_update_db(Path.Combine(dir, "empty.edb"), template, false));
			}
			using (DbConnection c = Open(old))
			{
				Run(c, "UPDATE ACOUNT SET INSERTED = ? WHERE [SEQUENCE] = ?", new DateTime(2024, 3, 1), "A1");
				Run(c, "INSERT INTO VENDOR ([SEQUENCE], NAME, ACTIVE) VALUES (?, ?, ?)", "V1", "Feed Mill", true);
				DataRow r = Fill(c, "SELECT ACCT, BEG_BAL, INSERTED FROM ACOUNT").Rows[0];
				Assert.Equal(12.5, r["BEG_BAL"]);
				Assert.Equal(new DateTime(2024, 3, 1), r["INSERTED"]);
				// the template's unique index came along
				Assert.ThrowsAny<DbException>(() => Run(c, "INSERT INTO ACOUNT ([SEQUENCE], ACCT) VALUES ('A2', '4000')"));
			}
		}
	}
}
