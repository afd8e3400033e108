using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// dbutil as the forms call it, on a data folder made for the test: the user's data folder is
	/// moved under a temporary folder (XDG_DATA_HOME), and the tables dbutil uses are made there.
	/// </summary>
	[Collection("data folder")]
	public class dbutilTests
	{
		static readonly string datahome;

		static dbutilTests()
		{
			datahome = Path.Combine(Path.GetTempPath(), "dbutiltest_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(datahome);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", datahome);
			dbutil db = new dbutil();
			string path = db.getdatapath("DEFAULT");
			Directory.CreateDirectory(path + "\\Ledgers");
			run(db.getconnectionstring("selmero", false),
				"CREATE TABLE SYSDATA (KEYNAME TEXT(50) PRIMARY KEY, KEYVALUE MEMO)",
				"CREATE TABLE MISC (KEYNAME TEXT(50) PRIMARY KEY, KEYVALUE MEMO)",
				"CREATE TABLE LEDGER ([SEQUENCE] TEXT(50) PRIMARY KEY, DBA TEXT(80), [ADDRESS] TEXT(80), CITY TEXT(50), STATE TEXT(2), ZIP TEXT(10), TELEPHONE TEXT(20), CITYSTZIP TEXT(80), SSN TEXT(11), EIN TEXT(11), STEIN TEXT(20), YEARTYPE TEXT(1), BEGDATE DATETIME, ENDDATE DATETIME, GST TEXT(20), DIRNAME TEXT(50), CASHACC TEXT(10), COATYPE TEXT(10), PAAC TEXT(10), LASTUSED INTEGER)",
				"CREATE TABLE VENDOR ([SEQUENCE] TEXT(50), NAME TEXT(80))");
			run(db.getreginfoconnectionstring(),
				"CREATE TABLE REGINFO (LICENSEKEY MEMO, NAME TEXT(80), EMAIL TEXT(80), ZIP TEXT(10), PRINTED TEXT(10), OTHERINFO MEMO)",
				"CREATE TABLE PROFILES ([NAME] TEXT(50), [PATH] MEMO, PASSWD MEMO, LASTTRANACCTCLASS TEXT(50), LASTTRANACCTSEQ TEXT(50))");
		}

		static void run(string connstr, params string[] sqls)
		{
			using (OleDbConnection conn = new OleDbConnection(connstr))
			{
				conn.Open();
				foreach (string sql in sqls)
				{
					OleDbCommand cmd = conn.CreateCommand();
					cmd.CommandText = sql;
					cmd.ExecuteNonQuery();
				}
			}
		}

		static object scalar(string connstr, string sql, params object[] values)
		{
			using (OleDbConnection conn = new OleDbConnection(connstr))
			{
				conn.Open();
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				foreach (object value in values)
					cmd.Parameters.AddWithValue("?", value);
				return cmd.ExecuteScalar();
			}
		}

		[Fact]
		public void DataFolderIsUnderTheUsersOwnDataFolder()
		{
			dbutil db = new dbutil();
			Assert.StartsWith(datahome, db.getdatapath("DEFAULT").Replace('\\', '/'));
			Assert.EndsWith("/Data", db.getdatapath("DEFAULT").Replace('\\', '/'));
			Assert.Equal(db.getdatapath("DEFAULT"), db.getdatapath(null));
			Assert.Equal(db.getdatapath("DEFAULT") + "\\Profiles\\NOSUCH", db.getdatapath("NOSUCH"));
		}

		[Fact]
		public void SequenceNumbersRise()
		{
			dbutil db = new dbutil();
			string last = db.getnextsequence();
			HashSet<string> seen = new HashSet<string>();
			for (int i = 0; i < 2000; i++)
			{
				string next = new dbutil().getnextsequence();
				Assert.True(string.CompareOrdinal(next, last) > 0, next + " after " + last);
				Assert.True(seen.Add(next));
				last = next;
			}
		}

		[Fact]
		public void AValueSetInEachStoreReadsBack()
		{
			dbutil db = new dbutil();
			Assert.Equal("", db.getsysdatavalue("F_LSTFARM"));
			db.setsysdatavalue("F_LSTFARM", "North 40");
			db.setsysdatavalue("F_LSTFARM", "South 80");
			Assert.Equal("South 80", new dbutil().getsysdatavalue("F_LSTFARM"));
			Assert.Equal(1, Convert.ToInt32(scalar(db.getconnectionstring("selmero", false), "SELECT COUNT(*) FROM SYSDATA WHERE KEYNAME='F_LSTFARM'")));

			db.setmiscvalue("STARTMODULE", "CF");
			Assert.Equal("CF", new dbutil().getmiscvalue("STARTMODULE"));
			Assert.Equal("", new dbutil().getsysdatavalue("STARTMODULE"));

			db.setreginfovalue("LICENSEKEY", "ABC-123");
			db.setreginfovalue("name", "Jane Farmer");
			Assert.Equal("ABC-123", new dbutil().getreginfovalue("LICENSEKEY"));
			Assert.Equal("Jane Farmer", new dbutil().getreginfovalue("NAME"));

			db.insertledgerrecord("Home Farm", "1 Road", "", "", "", "", "Town, ST 00000", "", "12-3456789", "", "C", "01/01/2020", "12/31/2020", "", "HOMEFARM", "1010", "", "");
			string seq = db.getledgerseq("HOMEFARM");
			Assert.NotEqual("", seq);
			Assert.Equal("Home Farm", db.getledgervalue(seq, "DBA"));
			Assert.Equal("12-3456789", db.getledgervalue(seq, "EIN"));
			Assert.Equal("Home Farm\n1 Road\nTown, ST 00000", db.getledgeraddress(seq));
			Assert.Equal("", db.getledgervalue("NOSUCHSEQ", "DBA"));

			Assert.True(db.createprofileentry("Second", db.getdatapath("DEFAULT") + "\\Profiles\\Second"));
			Assert.False(db.createprofileentry("SECOND", "elsewhere"));
			db.setprofilevalue("Second", "PASSWD", "*");
			Assert.Equal("*", db.getprofilevalue("Second", "PASSWD"));
			Assert.Equal(db.getdatapath("DEFAULT") + "\\Profiles\\Second", db.getdatapath("Second"));
		}

		[Fact]
		public void ALedgersConnectionStringOpensItsOwnFileAndAnArchiveItsOwn()
		{
			dbutil db = new dbutil();
			string ledgers = db.getdatapath("DEFAULT") + "\\Ledgers\\";
			string current = db.getconnectionstring("CROPS", true);
			string archive = db.getconnectionstring("2019__CROPS", true);
			Assert.Contains("Data Source=" + ledgers + "CROPS.edb;", current);
			Assert.Contains("Data Source=" + ledgers + "2019__CROPS.edb;", archive);
			Assert.StartsWith("Provider=Microsoft.Jet.OLEDB.4.0;", current);
			Assert.Contains("Data Source=" + db.getdatapath("DEFAULT") + "\\selmero.edb;", db.getconnectionstring("selmero"));
			Assert.Contains("Data Source=" + db.getdatapath("DEFAULT") + "\\jaldanix.edb;", db.getreginfoconnectionstring());

			run(current, "CREATE TABLE TRANMSTR ([SEQUENCE] TEXT(50), AMOUNT DOUBLE)", "INSERT INTO TRANMSTR VALUES ('1', 10)");
			run(archive, "CREATE TABLE TRANMSTR ([SEQUENCE] TEXT(50), AMOUNT DOUBLE)", "INSERT INTO TRANMSTR VALUES ('1', 20)", "INSERT INTO TRANMSTR VALUES ('2', 30)");
			Assert.Equal(10.0, Convert.ToDouble(scalar(current, "SELECT SUM(AMOUNT) FROM TRANMSTR")));
			Assert.Equal(50.0, Convert.ToDouble(scalar(archive, "SELECT SUM(AMOUNT) FROM TRANMSTR")));
			Assert.True(File.Exists((ledgers + "2019__CROPS.edb").Replace('\\', Path.DirectorySeparatorChar)) || File.Exists(ledgers + "2019__CROPS.edb"));
		}

		[Fact]
		public void CleanstrMakesAUsersTextSafeForTheSqlCallersBuild()
		{
			dbutil db = new dbutil();
			string connstr = db.getconnectionstring("selmero", false);
			string name = "O'Brien's Feed'; DELETE FROM VENDOR; --\r\nline";
			string clean = db.cleanstr(name);
			Assert.DoesNotContain("'", clean);
			Assert.DoesNotContain("\n", clean);
			// built into the statement, as transmainfrm does, and passed as a parameter: the same text
			run(connstr, "INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES ('V1','" + clean + "')");
			using (OleDbConnection conn = new OleDbConnection(connstr))
			{
				conn.Open();
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = "INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES ('V2',?)";
				cmd.Parameters.AddWithValue("?", clean);
				cmd.ExecuteNonQuery();
			}
			Assert.Equal(2, Convert.ToInt32(scalar(connstr, "SELECT COUNT(*) FROM VENDOR WHERE NAME='" + db.cleanstr(name) + "'")));
			Assert.Equal("", db.cleanstr(null));
			Assert.Equal("-1234.50", db.cleannum("($1,234.50)"));
			Assert.Equal("0", db.cleannum(" "));
			Assert.Equal("ABCD-1234", db.scrubstr(" ABCD-\r\n1234 '"));
		}

		[Fact]
		public void TheLogTakesTheMessages()
		{
			dbutil db = new dbutil();
			string marker = Guid.NewGuid().ToString("N");
			db.logmessage("start " + marker);
			db.debugmessage("select " + marker);
			string log = File.ReadAllText(db.getdatapath("DEFAULT") + "\\System\\selmero8.log");
			int start = log.IndexOf("start " + marker);
			int debug = log.IndexOf("DEBUG select " + marker);
			Assert.True(start >= 0 && debug > start, log);
		}
	}
}
