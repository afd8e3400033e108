using System;
using System.Data.Common;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>The rows that the empty databases ship with, as the program reads them on a ledger made by ledgerfrm.</summary>
	public class SeedRowsTests
	{
		static object scalar(string connstr, string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				return Jet.Command(c, sql, values).ExecuteScalar();
		}

		[Fact]
		public void ANewLedgersAccountTypesAreTheClassesTheTransactionWindowKnows()
		{
			string connstr = new dbutil().getconnectionstring(Session.Ledger("Types Farm"), true);
			dbutil db = new dbutil();
			Assert.Equal("CHECKING", db.tranclass("1", "1010"));
			Assert.Equal("A/R", db.tranclass("22", "1200"));
			Assert.Equal("GRAINCONTRACT", db.tranclass("23", "1300"));
			Assert.Equal("MACHINERY", db.tranclass("13", "1500"));
			Assert.Equal("CREDITCARD", db.tranclass("1", "2010"));
			Assert.Equal("LINEOFCREDIT", db.tranclass("7", "2100"));
			Assert.Equal("BORROWEDMONEY", db.tranclass("5", "4500"));
			Assert.Equal("TRANSFERIN", db.tranclass("12", "4600"));
			Assert.Equal("PRINCIPLEPAYMENT", db.tranclass("19", "5900"));
			Assert.Equal("TRANSFEROUT", db.tranclass("34", "5950"));
			// the transaction menu's checks find the types the ledger has and add the ones it lacks, once each
			db.updatelists();
			db.updatelists();
			Assert.Equal(0, Convert.ToInt32(scalar(connstr, "SELECT COUNT(*) FROM (SELECT PARENTID,[TYPE] FROM ACCTTYPES GROUP BY PARENTID,[TYPE] HAVING COUNT(*)>1)")));
			Assert.Equal(0, Convert.ToInt32(scalar(connstr, "SELECT COUNT(*) FROM (SELECT PARENTID,ID FROM ACCTTYPES GROUP BY PARENTID,ID HAVING COUNT(*)>1)")));
			Assert.Equal("CONTRAEXPENSE", db.tranclass(Convert.ToString(scalar(connstr, "SELECT ID FROM ACCTTYPES WHERE PARENTID=5 AND [TYPE]='CONTRA'")), "5990"));
		}

		[Fact]
		public void TheScheduleFLinesGoToTheLedgerForTheTaxForms()
		{
			Session.Ledger("Schedule F Farm");
			dbutil db = new dbutil();
			// as the tax forms and the chart of accounts copy them (payroll accounts take ID 24, line 22)
			db.updateschedftable("2026");
			string connstr = db.getconnectionstring(mainfrm.currentledger, true);
			Assert.Equal(84, Convert.ToInt32(scalar(connstr, "SELECT COUNT(*) FROM SCHEDF")));
			Assert.Equal("22", scalar(connstr, "SELECT [LINE] FROM SCHEDF WHERE ID=24 AND CASHACC=?", Convert.ToDouble(mainfrm.currentledgercashacc)));
			Assert.Equal("Labor hired (less employment credits)", scalar(db.getconnectionstring("selmero", false), "SELECT [DESC] FROM SCHEDF WHERE ID=24 AND CASHACC=2"));
			Assert.Equal("Long Term", db.getlistvalue("CIL", "L", "DESC"));
		}
	}
}
