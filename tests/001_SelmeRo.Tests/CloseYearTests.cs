using System;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>Close Year (close_year) on a ledger made by ledgerfrm.</summary>
	public class CloseYearTests
	{
		static void exec(string connstr, string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static int count(string connstr, string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				return Convert.ToInt32(Jet.Command(c, sql, values).ExecuteScalar());
		}

		static DateTime begins()
		{
			return DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture);
		}

		static string date(DateTime d)
		{
			return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		static System.Collections.Generic.List<string> closeyear()
		{
			using (close_year f = new close_year())
			{
				f.Show();
				return Dialogs.Answer(() => Dialogs.Click(f, "closebtn"), "OK");
			}
		}

		[Fact]
		public void AClosedYearLeavesItsArchiveAndCarriesTheBalancesOn()
		{
			string ledger = Session.Ledger("Closing Farm");
			DateTime beg = begins();
			dbutil db = new dbutil();
			string connstr = db.getconnectionstring(ledger, true);
			exec(connstr, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,BEG_BAL,BEG_QTY) VALUES ('CHK','1010','CHECKING',1,1000,0)");
			exec(connstr, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,BEG_BAL,BEG_QTY) VALUES ('CORN','1310','CORN',4,0,100)");
			exec(connstr, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('FEED','5010','FEED',1)");
			// a check for feed, a deposit, a check still outstanding at the year's end, and a check of the next year
			db.insertmasterrecord("T1", "1", "101", date(beg.AddMonths(2)), "", "Feed Mill", "CHK", "200", "", "");
			db.insertdetailrecord(null, "D1", "T1", "", "FEED", date(beg.AddMonths(2)), "200", "", "0", "None", "", "", "", "false", "");
			db.insertmasterrecord("T2", "2", "", date(beg.AddMonths(3)), "", "Grain Sale", "CHK", "500", "", "");
			db.insertdetailrecord(null, "D2", "T2", "", "CORN", date(beg.AddMonths(3)), "500", "", "-40", "None", "", "", "", "false", "");
			db.insertmasterrecord("T3", "1", "102", date(beg.AddYears(1).AddDays(-10)), "", "Vet", "CHK", "75", "", "");
			db.insertmasterrecord("T4", "1", "103", date(beg.AddYears(1).AddDays(5)), "", "Fuel", "CHK", "50", "", "");
			// the checking account is reconciled through the deposit
			exec(connstr, "UPDATE TRANMSTR SET CLEARED=? WHERE [SEQUENCE] IN ('T1','T2')", date(beg.AddMonths(4)));
			exec(connstr, "INSERT INTO RECONCILE ([SEQUENCE],ACCT_SEQ,AMOUNT,RECONCILEDATE) VALUES ('R1','CHK',1300,?)", beg.AddMonths(4));
			string year = beg.Year.ToString();

			Assert.Equal(new[] { "The year " + year + " has been closed" }, closeyear());

			string path = (db.getdatapath(null) + "\\Ledgers\\").Replace('\\', '/');
			Assert.True(File.Exists(path + year + "__" + ledger + ".edb"));
			Assert.True(File.Exists(path + year + "~~" + ledger + ".edb"));
			// the archive holds the year's transactions, and the ledger list still only the ledger
			string archive = db.getconnectionstring(year + "__" + ledger, true);
			Assert.Equal(3, count(archive, "SELECT COUNT(*) FROM TRANMSTR"));
			Assert.Equal(0, count(archive, "SELECT COUNT(*) FROM TRANMSTR WHERE [SEQUENCE]='T4'"));
			Assert.Equal(2, count(archive, "SELECT COUNT(*) FROM TRANDETL"));
			Assert.DoesNotContain(db.getledgerlist("DEFAULT"), l => l.StartsWith(year + "__"));
			// the next year: the ledger begins a year later, with the outstanding check and the next year's
			Session.Ledger("Closing Farm");
			Assert.Equal(beg.AddYears(1), begins());
			Assert.Equal(2, count(connstr, "SELECT COUNT(*) FROM TRANMSTR WHERE [SEQUENCE] IN ('T3','T4')"));
			Assert.Equal(0, count(connstr, "SELECT COUNT(*) FROM TRANMSTR WHERE [SEQUENCE] IN ('T1','T2')"));
			Assert.Equal(0, count(connstr, "SELECT COUNT(*) FROM TRANDETL"));
			// balances carried on: checking 1000 - 200 + 500 (the outstanding 75 stays an entry), corn 100 - 40 bushels
			Assert.Equal(1300, db.getbegbal("ASSETS", "CHK"));
			Assert.Equal(1175, db.getacctbal("CHK", "ASSETS", "1", null, date(beg.AddYears(2).AddDays(-1)), null));
			Assert.Equal(60, db.getbegqty("ASSETS", "CORN"));
			Assert.Equal(0, db.getbegbal("ACOUNT", "FEED"));
		}

		[Fact]
		public void AYearThatIsArchivedIsNotClosedAgain()
		{
			string ledger = Session.Ledger("Twice Closed Farm");
			DateTime beg = begins();
			Assert.Single(closeyear());
			// the user puts the ledger's year back in Edit Ledger and closes it again
			using (ledgerfrm f = new ledgerfrm())
			{
				f.Controls["ledgerid"].Text = mainfrm.currentledgerseq;
				f.Show();
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "begdate").Value = beg;
				Dialogs.Click(f, "savebtn");
			}
			Session.Ledger("Twice Closed Farm");
			Assert.Equal(new[] { "The year " + beg.Year + " has already been closed" }, closeyear());
			Assert.Equal(beg, begins());
		}
	}
}
