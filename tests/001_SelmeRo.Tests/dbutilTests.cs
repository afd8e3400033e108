using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// dbutil as the forms call it, on the data folder made for the test run (Session).
	/// </summary>
	public class dbutilTests
	{
		static readonly string datahome;

		static dbutilTests()
		{
			Session.Start();
			datahome = Session.DataHome;
		}

		static void run(string connstr, params string[] sqls)
		{
			using (DbConnection conn = Jet.Open(connstr))
			{
				foreach (string sql in sqls)
					Jet.Command(conn, sql).ExecuteNonQuery();
			}
		}

		static object scalar(string connstr, string sql, params object[] values)
		{
			using (DbConnection conn = Jet.Open(connstr))
				return Jet.Command(conn, sql, values).ExecuteScalar();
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
		public void APreferenceIsKeptInTheOneSysdataRow()
		{
			dbutil db = new dbutil();
			Assert.Equal("", db.getsysdatavalue("F_LSTFARM"));
			db.setsysdatavalue("F_LSTFARM", "North 40");
			db.setsysdatavalue("F_LSTFARM", "South 80");
			Assert.Equal("South 80", new dbutil().getsysdatavalue("F_LSTFARM"));
			Assert.Equal(1, Convert.ToInt32(scalar(db.getconnectionstring("selmero", false), "SELECT COUNT(*) FROM SYSDATA")));
		}

		[Fact]
		public void AMiscValueIsKeptUnderItsKey()
		{
			dbutil db = new dbutil();
			db.setmiscvalue("STARTMODULE", "CF");
			Assert.Equal("CF", new dbutil().getmiscvalue("STARTMODULE"));
			Assert.Equal("", new dbutil().getmiscvalue("F_LSTFARM"));
		}

		[Fact]
		public void TheRegistrationIsKeptInItsOwnDatabase()
		{
			dbutil db = new dbutil();
			db.setreginfovalue("LICENSEKEY", "ABC-123");
			db.setreginfovalue("name", "Jane Farmer");
			Assert.Equal("ABC-123", new dbutil().getreginfovalue("LICENSEKEY"));
			Assert.Equal("Jane Farmer", new dbutil().getreginfovalue("NAME"));
		}

		[Fact]
		public void AProfileIsListedOnceAndKeepsItsFolder()
		{
			dbutil db = new dbutil();
			Assert.True(db.createprofileentry("Second", db.getdatapath("DEFAULT") + "\\Profiles\\Second"));
			Assert.False(db.createprofileentry("SECOND", "elsewhere"));
			db.setprofilevalue("Second", "PASSWD", "*");
			Assert.Equal("*", db.getprofilevalue("Second", "PASSWD"));
			Assert.Equal(db.getdatapath("DEFAULT") + "\\Profiles\\Second", db.getdatapath("Second"));
		}

		[Fact]
		public void CleanstrMakesAUsersTextSafeForTheSqlCallersBuild()
		{
			dbutil db = new dbutil();
			string connstr = db.getconnectionstring("selmero", false);
			string name = "O'Brien's Bank'; DELETE FROM BANKS; --\r\nline";
			string clean = db.cleanstr(name);
			Assert.DoesNotContain("'", clean);
			Assert.DoesNotContain("\n", clean);
			// built into the statement, as transmainfrm does, and passed as a parameter: the same text
			run(connstr, "INSERT INTO BANKS ([SEQUENCE],NAME) VALUES ('B1','" + clean + "')");
			scalar(connstr, "INSERT INTO BANKS ([SEQUENCE],NAME) VALUES ('B2',?)", clean);
			Assert.Equal(2, Convert.ToInt32(scalar(connstr, "SELECT COUNT(*) FROM BANKS WHERE NAME='" + db.cleanstr(name) + "'")));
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

		static string ledgerfile(dbutil db, string name)
		{
			return (db.getdatapath("DEFAULT") + "\\Ledgers\\" + name + ".edb").Replace('\\', Path.DirectorySeparatorChar);
		}

		/// <summary>a new ledger as the ledger form makes one: a copy of sample.edb and its LEDGER row</summary>
		static string newledger(dbutil db, string dirname)
		{
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.edb"), ledgerfile(db, dirname));
			db.insertledgerrecord(dirname + " Farm", "", "", "", "", "", "", "", "", "", "1", "01/01/2020", "12/31/2020", "", dirname, "", "", "");
			return db.getledgerseq(dirname);
		}

		[Fact]
		public void TheLastUsedLedgerAndProfileComeFirst()
		{
			dbutil db = new dbutil();
			string east = newledger(db, "EAST");
			string west = newledger(db, "WEST");
			db.updatelastusedledger(west);
			Assert.StartsWith("WEST|", db.getledgerlist(null)[0]);
			db.updatelastusedledger(east);
			Assert.StartsWith("EAST|", db.getledgerlist(null)[0]);
			Assert.StartsWith("WEST|", db.getledgerlist(null)[1]);

			db.createprofiledir(db.getdatapath("DEFAULT") + "\\Profiles\\Annex");
			Assert.True(db.createprofileentry("Annex", db.getdatapath("DEFAULT") + "\\Profiles\\Annex"));
			db.updatelastusedprofile("Annex");
			Assert.Equal("Annex", db.getlastusedprofile());
			Assert.Equal("Annex", db.getprofilelist()[0]);
			Assert.Contains("default", db.getprofilelist());
			db.setmiscvalue("ALWAYSDEFPROFILE", "TRUE");
			Assert.Equal("DEFAULT", db.getlastusedprofile());
			db.setmiscvalue("ALWAYSDEFPROFILE", "FALSE");
		}

		[Fact]
		public void CleanledgerDropsDetailLinesWhoseTransactionIsGone()
		{
			dbutil db = new dbutil();
			newledger(db, "CLEAN");
			string connstr = db.getconnectionstring("CLEAN", true);
			run(connstr, "INSERT INTO TRANMSTR ([SEQUENCE],TRANS_TYPE,AMOUNT) VALUES ('M1',1,5)",
				"INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,AMOUNT) VALUES ('D1','M1',5)",
				"INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,AMOUNT) VALUES ('D2','GONE',7)");
			db.cleanledger("CLEAN");
			Assert.Equal("D1", scalar(connstr, "SELECT [SEQUENCE] FROM TRANDETL"));
			Assert.Equal(1, Convert.ToInt32(scalar(connstr, "SELECT COUNT(*) FROM TRANDETL")));
		}

		[Fact]
		public void ABackupRestoresTheProfileAndItsLedgers()
		{
			dbutil db = new dbutil();
			newledger(db, "SAFE");
			File.Copy(ledgerfile(db, "SAFE"), ledgerfile(db, "2019__SAFE"));
			run(db.getconnectionstring("SAFE", true), "INSERT INTO TRANMSTR ([SEQUENCE],TRANS_TYPE,AMOUNT) VALUES ('KEEP',2,100)");
			db.setsysdatavalue("DEFPTR", "Office Printer");
			string dir = Path.Combine(datahome, "backups");
			string backup = Path.Combine(dir, db.backupfiles(dir, new List<string> { "SAFE" }, true, false));
			// the closed years travel with their ledger, but only the ledger is offered for restore
			Assert.Equal(new List<string> { "SAFE" }, db.getrestoreledgerlist(backup));

			run(db.getconnectionstring("SAFE", true), "DELETE FROM TRANMSTR");
			File.Delete(ledgerfile(db, "2019__SAFE"));
			db.setsysdatavalue("DEFPTR", "Barn Printer");
			Assert.True(db.restorefiles(backup, true, new List<string> { "SAFE" }));
			Assert.Equal("KEEP", scalar(db.getconnectionstring("SAFE", true), "SELECT [SEQUENCE] FROM TRANMSTR"));
			Assert.True(File.Exists(ledgerfile(db, "2019__SAFE")));
			Assert.Equal("Office Printer", db.getsysdatavalue("DEFPTR"));
		}

		[Fact]
		public void ADatabasePasswordKeepsOthersOutButNotTheProgram()
		{
			dbutil db = new dbutil();
			string file = db.getdatapath("DEFAULT") + "\\Profiles\\Locked\\selmero.edb";
			db.createprofiledir(db.getdatapath("DEFAULT") + "\\Profiles\\Locked");
			string program = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
			string other = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Jet OLEDB:Database Password=guess";
			db.setdbpasswd(file, "DB_PASSWORD_PLACEHOLDER");
			Assert.Equal("1", scalar(program, "SELECT COUNT(*) FROM SYSDATA").ToString());
			Assert.ThrowsAny<Exception>(() => Jet.Open(other));
			db.setdbpasswd(file, null);
			Assert.Equal("1", scalar(other, "SELECT COUNT(*) FROM SYSDATA").ToString());
		}

		[Fact]
		public void ConvertunitsGivesTheFactorFromThePurchaseUnitToTheApplicationUnit()
		{
			dbutil db = new dbutil();
			// the chemical lists multiply the purchase cost by this factor: a $40 gallon is $10 a quart
			Assert.Equal(0.25, db.convertunits("Gal", "Qt", 1), 6);
			Assert.Equal(0.0625, db.convertunits("Lbs", "Oz", 1), 6);
			Assert.Equal(2.0, db.convertunits("Ton", "Ton", 2), 6);
			Assert.Equal(-1, db.convertunits("Gal", "Lbs", 1));
			Assert.Equal(-1, db.convertunits("Bag", "Oz", 1));
		}
	}
}
