using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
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

		[Fact]
		public void Cash_flow_query_with_IIf_date_literals_and_concatenation_gives_the_right_rows()
		{
			string ledger = MakeEdb("ledger", @"
CREATE TABLE ACOUNT ([SEQUENCE] TEXT(20), ACCT TEXT(10), SUB_ACCT TEXT(50), ACCT_TYPE LONG);
CREATE TABLE TRANDETL ([SEQUENCE] TEXT(20), ACCT_SEQ TEXT(20), [DATE] DATETIME, AMOUNT DOUBLE, DEBITCREDI YESNO);
");
			using (DbConnection c = Open(ledger))
			{
				Run(c, "INSERT INTO ACOUNT VALUES (?, ?, ?, ?)", "A1", "4000", "Corn", 1);
				Run(c, "INSERT INTO ACOUNT VALUES (?, ?, ?, ?)", "A2", "5100", "Feed", 2);
				Run(c, "INSERT INTO ACOUNT VALUES (?, ?, ?, ?)", "A3", "4500", "Transfer", 14);
				Run(c, "INSERT INTO TRANDETL VALUES (?, ?, ?, ?, ?)", "T1", "A1", new DateTime(2024, 1, 10), 100.0, false);
				Run(c, "INSERT INTO TRANDETL VALUES (?, ?, ?, ?, ?)", "T2", "A1", new DateTime(2024, 12, 31, 15, 0, 0), 30.0, true);
				Run(c, "INSERT INTO TRANDETL VALUES (?, ?, ?, ?, ?)", "T3", "A1", new DateTime(2023, 12, 31), 999.0, false);
				Run(c, "INSERT INTO TRANDETL VALUES (?, ?, ?, ?, ?)", "T4", "A2", new DateTime(2024, 6, 1), 40.0, false);
				Run(c, "INSERT INTO TRANDETL VALUES (?, ?, ?, ?, ?)", "T5", "A3", new DateTime(2024, 6, 1), 5.0, false);

				// rptctl_cash_flow.cs, the year-to-date cash flow
				string sqlbegdate = new DateTime(2024, 1, 1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
				string sqlenddate = new DateTime(2024, 12, 31).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
				string sqlstat2="select 'CASHFLOW' as rpttitle,IIf(val(acct)>=4000 and val(acct)<=4999,'Inflows','Outflows') as accttype,acct& ' '&sub_acct as acctname,SUM(IIf(TRANDETL.[DATE] BETWEEN #" + sqlbegdate+ "# AND #" + sqlenddate+ "#,IIf(val(acct)>=4000 and val(acct)<=4999,iif(debitcredi=false,[amount],[amount]*-1),iif(debitcredi=false,[amount],[amount]*-1)),0)) as YTDval from trandetl,acount where ((val(acct)>=4000 and val(acct)<=4999 AND ACOUNT.ACCT_TYPE<>14) OR (val(acct)>=5000 AND ACOUNT.ACCT_TYPE<>36)) and trandetl.acct_seq=acount.sequence and (trandetl.[DATE] BETWEEN #" +  sqlbegdate+ "# AND #" + sqlenddate+ "#) group by acct,sub_acct";

				DataRow[] rows = Fill(c, sqlstat2).Select("", "acctname");
				Assert.Equal(2, rows.Length);
				Assert.Equal(new object[] { "CASHFLOW", "Inflows", "4000 Corn", 100.0 }, rows[0].ItemArray);
				Assert.Equal(new object[] { "CASHFLOW", "Outflows", "5100 Feed", 40.0 }, rows[1].ItemArray);
			}
		}

		[Fact]
		public void Values_written_with_parameters_read_back_unchanged()
		{
			string db = MakeEdb("values", "CREATE TABLE T (NAME TEXT(50), NOTE MEMO, QTY LONG, SMALL SHORT, B BYTE, AMT DOUBLE, RATE SINGLE, PRICE CURRENCY, [DATE] DATETIME, DONE YESNO, PIC LONGBINARY);");
			var date = new DateTime(2024, 2, 29, 13, 45, 10);
			object[] values = { "O'Brien \"Farms\" & Sons?", new string('x', 1000), 123456, (short)-5, (byte)200, 1234.5678, 2.5f, 19.99m, date, true, new byte[] { 0, 1, 255 } };
			using (DbConnection c = Open(db))
			{
				Run(c, "INSERT INTO T VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", values);
				DataRow r = Assert.Single(Fill(c, "SELECT * FROM T WHERE NAME = ? AND [DATE] = ?", values[0], date).Rows.Cast<DataRow>());
				Assert.Equal(values, r.ItemArray);
			}
		}
	}
}
