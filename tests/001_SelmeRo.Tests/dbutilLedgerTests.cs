using System;
using System.Collections.Generic;
using System.Data.Common;
using Janus.Windows.GridEX;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// dbutil's ledger side as the transaction window, the reports and the lists call it, each
	/// test on its own ledger made by the New Ledger dialog (Session.Ledger).
	/// </summary>
	public class dbutilLedgerTests
	{
		static string connstr;

		/// <summary>makes (or reopens) the ledger and makes it the current one</summary>
		static dbutil ledger(string name)
		{
			connstr = new dbutil().getconnectionstring(Session.Ledger(name), true);
			return new dbutil();
		}

		static void exec(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static object scalar(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				return Jet.Command(c, sql, values).ExecuteScalar();
		}

		/// <summary>an account of the chart, as the chart of accounts saves it</summary>
		static void account(string table, string seq, string acct, int type, double begbal = 0, double begqty = 0)
		{
			exec("INSERT INTO " + table + " ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,BEG_BAL,BEG_QTY) VALUES (?,?,?,?,?,?)", seq, acct, seq, type, begbal, begqty);
		}

		static string year(string monthday)
		{
			return monthday + "/" + DateTime.Today.Year;
		}

		[Fact]
		public void TheContraAccountsAreTheIncomeAndExpenseAccountsOfTheContraType()
		{
			dbutil db = ledger("Contra Farm");
			// as the Transactions menu makes them
			db.checkincexpaccttypes();
			Assert.Equal("INCOME CONTRA\nEXPENSE CONTRA\n", db.checkcontraaccts());
			// the income class's contra type under an id of its own (the two classes' added types
			// start at the same id), and an income type whose id is the expense class's contra id
			exec("UPDATE ACCTTYPES SET ID=99 WHERE PARENTID=4 AND [TYPE]='CONTRA'");
			int incomecontra = Convert.ToInt32(scalar("SELECT ID FROM ACCTTYPES WHERE PARENTID=4 AND [TYPE]='CONTRA'"));
			int expensecontra = Convert.ToInt32(scalar("SELECT ID FROM ACCTTYPES WHERE PARENTID=5 AND [TYPE]='CONTRA'"));
			exec("DELETE FROM ACCTTYPES WHERE PARENTID=4 AND ID=" + expensecontra);
			exec("INSERT INTO ACCTTYPES (ID,PARENTID,[TYPE]) VALUES (" + expensecontra + ",4,'GRAIN SALES')");
			account("ACOUNT", "GRAIN", "4100", expensecontra);
			account("ACOUNT", "INCCONTRA", "4999", incomecontra);
			account("ACOUNT", "EXPCONTRA", "5999", expensecontra);
			Assert.Equal("EXPCONTRA", db.get_contra_seq("EXPENSE"));
			Assert.Equal("INCCONTRA", db.get_contra_seq("INCOME"));
			Assert.False(db.iscontraacct("GRAIN"));
			Assert.True(db.iscontraacct("EXPCONTRA"));
			Assert.Equal("", db.checkcontraaccts());
		}

		[Fact]
		public void TranclassNamesTheTypeOfTheAccountsClass()
		{
			dbutil db = ledger("Class Farm");
			exec("INSERT INTO ACCTTYPES (ID,PARENTID,[TYPE]) VALUES (8,4,'BORROWED MONEY')");
			db.updateaccttypes();
			exec("INSERT INTO ACCTTYPES (ID,PARENTID,[TYPE]) VALUES (8,5,'PRINCIPLE PAYMENT')");
			Assert.Equal("BORROWEDMONEY", db.tranclass("8", "4300"));
			Assert.Equal("PRINCIPLEPAYMENT", db.tranclass("8", "5300"));
			Assert.Equal("LINEOFCREDIT", db.tranclass("7", "2100"));
			Assert.Equal("CONTRAINCOME", db.tranclass(scalar("SELECT ID FROM ACCTTYPES WHERE PARENTID=4 AND [TYPE]='CONTRA'").ToString(), "4999"));
			Assert.Equal("CONTRAEXPENSE", db.tranclass(scalar("SELECT ID FROM ACCTTYPES WHERE PARENTID=5 AND [TYPE]='CONTRA'").ToString(), "5999"));
			Assert.Equal("OTHER", db.tranclass("77", "5100"));
		}

		[Fact]
		public void ATransactionIsSavedAsTheRegisterReadsIt()
		{
			dbutil db = ledger("Register Farm");
			account("ASSETS", "CHK", "1010", 1);
			account("ACOUNT", "FEED", "5100", 1);
			// transmainfrm saves the check, then its lines
			db.insertmasterrecord("M1", "1", "101", year("03/05"), "V1", "O'Brien Feed", "CHK", "$1,250.50", "", "feed\r\nfor March");
			db.insertdetailrecord(null, "D1", "M1", "", "FEED", year("03/05"), "1,000.50", "a memo that is longer than thirty characters", "2", "None", "", "", "", "false", "");
			db.insertdetailrecord(null, "D2", "M1", "", "FEED", year("03/05"), "250", "", "0", "None", "", "1.5", "", "true", "3");
			using (DbConnection c = Jet.Open(connstr))
			using (DbDataReader r = Jet.Command(c, "SELECT TRANS_TYPE,TRANS_NUM,[DATE],VENDOR,AMOUNT,[MEMO] FROM TRANMSTR WHERE [SEQUENCE]='M1'").ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal(new object[] { 1.0, "101", new DateTime(DateTime.Today.Year, 3, 5), "O`Brien Feed", 1250.5, "feed for March" }, new object[] { r[0], r[1], r[2], r[3], r[4], r[5] });
			}
			using (DbConnection c = Jet.Open(connstr))
			using (DbDataReader r = Jet.Command(c, "SELECT AMOUNT,[MEMO],QUANTITY,DEBITCREDI,SHARE_QTY,TRNTYPE FROM TRANDETL WHERE TM_SEQ='M1' ORDER BY [SEQUENCE]").ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal(new object[] { 1000.5, "a memo that is longer than thi", 2.0, false, DBNull.Value, DBNull.Value }, new object[] { r[0], r[1], r[2], r[3], r[4], r[5] });
				Assert.True(r.Read());
				Assert.Equal(new object[] { 250.0, "", 0.0, true, 1.5, 3.0 }, new object[] { r[0], r[1], r[2], r[3], r[4], r[5] });
			}
		}

		[Fact]
		public void CheckTransactionDetailFindsTheTransactionsWhoseLinesDontAddUp()
		{
			dbutil db = ledger("Detail Farm");
			account("ASSETS", "CHK", "1010", 1);
			account("ACOUNT", "FEED", "5100", 1);
			db.insertmasterrecord("OK1", "1", "101", year("03/05"), "", "Feed Mill", "CHK", "300", "", "");
			db.insertdetailrecord(null, "OK1A", "OK1", "", "FEED", year("03/05"), "350", "", "0", "None", "", "", "", "false", "");
			db.insertdetailrecord(null, "OK1B", "OK1", "", "FEED", year("03/05"), "50", "refund", "0", "None", "", "", "", "true", "");
			db.insertmasterrecord("BAD1", "1", "102", year("03/06"), "", "Vet", "CHK", "80", "", "");
			db.insertdetailrecord(null, "BAD1A", "BAD1", "", "FEED", year("03/06"), "75", "", "0", "None", "", "", "", "false", "");
			db.insertmasterrecord("NONE", "2", "", year("03/07"), "", "Deposit", "CHK", "90", "", "");
			Assert.Equal("102 Vet 80.00\n Deposit 90.00\n~'BAD1','NONE'", db.checktransactiondetail(""));
			Assert.Equal("~", db.checktransactiondetail("'OK1'"));
		}

		[Fact]
		public void AnAccountsBalanceCountsDepositsUpAndChecksDownToTheEndDate()
		{
			dbutil db = ledger("Balance Farm");
			account("ASSETS", "CHK", "1010", 1, 1000);
			account("LIABILTY", "LOAN", "2200", 2, 5000);
			account("LIABILTY", "LOC", "2100", 7, 1000);
			db.insertmasterrecord("C1", "2", "", year("02/01"), "", "Deposit", "CHK", "500", "", "");
			db.insertmasterrecord("C2", "1", "101", year("03/01"), "", "Check", "CHK", "200", "", "");
			db.insertmasterrecord("C3", "1", "102", year("12/01"), "", "Check", "CHK", "100", "", "");
			db.insertmasterrecord("L1", "2", "", year("02/01"), "", "Borrowed", "LOAN", "1000", "", "");
			db.insertmasterrecord("L2", "1", "", year("03/01"), "", "Principle", "LOAN", "300", "", "");
			db.insertmasterrecord("R1", "1", "", year("02/01"), "", "Draw", "LOC", "400", "", "");
			db.insertmasterrecord("R2", "2", "", year("03/01"), "", "Payment", "LOC", "100", "", "");
			// the register and the inventory boxes
			Assert.Equal(1200, db.getacctbal("CHK", "assets", "1", null, null, null));
			Assert.Equal(1300, db.getacctbal("CHK", "ASSETS", "1", year("01/01"), year("06/30"), null));
			// the loan activity report's closing balance, the borrowed-money preview (type 2 on a loan)
			Assert.Equal(5700, db.getacctbal("LOAN", "liabilty", "2", year("01/01"), year("12/31"), null));
			Assert.Equal(5700, db.getacctbal("LOAN", "LIABILTY", "1", null, null, null));
			// a line of credit: a draw raises what is owed, a payment lowers it, whichever way the preview asks
			Assert.Equal(1300, Math.Abs(db.getacctbal("LOC", "LIABILTY", "1", null, null, null)));
			Assert.Equal(1300, Math.Abs(db.getacctbal("LOC", "LIABILTY", "2", null, null, null)));
		}

		[Fact]
		public void LivestockCountsBornAndBoughtUpAndSoldOrLostDown()
		{
			dbutil db = ledger("Livestock Farm");
			account("ASSETS", "HERD", "1400", 5, 20000, 20);
			// the livestock box's rows (transmainfrm.9): born, transferred in and out, died, butchered, sold, purchased
			object[,] rows = { { 1, "02/01", 10, 0 }, { 8, "03/01", 3, 3000 }, { 9, "04/01", 4, 4400 }, { 4, "05/01", 1, 0 }, { 2, "06/01", 2, 0 }, { 3, "06/02", 2, 0 }, { 5, "07/01", 1, 0 } };
			for (int i = 0; i < rows.GetLength(0); i++)
				exec("INSERT INTO LVSTKTRN ([SEQUENCE],TM_SEQ,[DATE],TRNTYPE,ACCT_SEQ,AMOUNT,QUANTITY,SHARE_QTY) VALUES (?,?,?,?,?,?,?,?)",
					"LV" + i, "M" + i, DateTime.Parse(year((string)rows[i, 1]), System.Globalization.CultureInfo.InvariantCulture), rows[i, 0], "HERD", rows[i, 3], rows[i, 2], rows[i, 2]);
			// the herd box: 20 at the start, 10 + 4 + 2 in, 3 + 1 + 2 + 1 out
			Assert.Equal(9, db.getlvstkqty("HERD", null, null));
			Assert.Equal(9, db.getlvstkshareqty("HERD", null, null));
			Assert.Equal(1400, db.getlvstkbal("HERD"));
			Assert.Equal(7, db.getlvstkqty("HERD", null, year("03/31")));
			// the livestock summary: BEGQTY at the start of the period, QTY at its end
			db.refreshbalancetable(year("03/01"), year("12/31"), "'HERD'", null);
			Assert.Equal(30.0, scalar("SELECT BEGQTY FROM BALANCE WHERE [SEQUENCE]='HERD'"));
			Assert.Equal(29.0, scalar("SELECT QTY FROM BALANCE WHERE [SEQUENCE]='HERD'"));
		}

		[Fact]
		public void TheMarketValueMovesWithTheAccountFromItsBeginningMarketValue()
		{
			dbutil db = ledger("Market Farm");
			account("ASSETS", "LAND", "1600", 12, 200000);
			exec("UPDATE ASSETS SET BEG_MKTVAL=500000 WHERE [SEQUENCE]='LAND'");
			account("ASSETS", "CHK", "1010", 1, 1000);
			db.insertmasterrecord("P1", "2", "", year("04/01"), "", "Land purchase", "LAND", "50000", "", "");
			db.insertmasterrecord("P2", "1", "", year("04/01"), "", "Land purchase", "CHK", "300", "", "");
			// the balance sheet's market value column
			db.refreshbalancetable(year("01/01"), year("12/31"), null, null);
			Assert.Equal(550000.0, scalar("SELECT MKTVAL FROM BALANCE WHERE [SEQUENCE]='LAND'"));
			Assert.Equal(250000.0, scalar("SELECT BALANCE FROM BALANCE WHERE [SEQUENCE]='LAND'"));
			Assert.Equal(700.0, scalar("SELECT MKTVAL FROM BALANCE WHERE [SEQUENCE]='CHK'"));
			Assert.Equal(1000.0, scalar("SELECT BEGBAL FROM BALANCE WHERE [SEQUENCE]='CHK'"));
		}

		[Fact]
		public void TheNextInvoiceNumberFollowsTheInvoicesOfThatTypeOnThatAccount()
		{
			dbutil db = ledger("Invoice Farm");
			string[,] invoices = { { "T1", "2", "AR1", "1001" }, { "T2", "2", "AR1", "1007" }, { "T3", "2", "AR2", "5000" }, { "T4", "1", "AR1", "9000" } };
			for (int i = 0; i < invoices.GetLength(0); i++)
			{
				db.insertmasterrecord(invoices[i, 0], invoices[i, 1], "", year("03/01"), "", "Customer", invoices[i, 2], "10", "", "");
				exec("INSERT INTO INVOICE ([SEQUENCE],INV_SEQ,INV_NUM,TM_SEQ) VALUES (?,?,?,?)", "I" + i, "S" + i, invoices[i, 3], invoices[i, 0]);
			}
			// the invoice box of the register's account (transmainfrm.2.Designer.cs)
			Assert.Equal("1008", db.getnextinvnum("2", "AR1"));
			Assert.Equal("5001", db.getnextinvnum("2", "AR2"));
			Assert.Equal("", db.getnextinvnum("2", "AR3"));
		}

		/// <summary>A distribution's detail row, updated through the recurring window, takes its new account and percentage.</summary>
		[Fact]
		public void ADistributionDetailTakesItsNewAccountAndPercentage()
		{
			ledger("Distribution Update Farm");
			exec("INSERT INTO VENDDETL ([SEQUENCE],VM_SEQ,ACCT_SEQ,AMOUNT,[PERCENT],[CC_SEQ],[TAXTYPE],[MEMO],VENDOR_SEQ,[USECHECKMEMO]) VALUES ('DD1','DM1','FEED',0,40,'','None','','V1',FALSE)");
			using (recurringtrans f = new recurringtrans())
				f.distupdatedetailrecord("DD1", "DM1", "SEED", "0", "60", "", "None");
			Assert.Equal("SEED|60", Convert.ToString(scalar("SELECT ACCT_SEQ&'|'&[PERCENT] FROM VENDDETL WHERE [SEQUENCE]='DD1'")));
		}

		[Fact]
		public void TheRecurringListNamesEachSchedule()
		{
			ledger("Recurring Farm");
			exec("INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES ('V1','Co-op')");
			// as the vendor list saves them: FREQ 1 weekly (WEEK_VAL weeks), 2 monthly (day MONTH_VAL), 3 yearly (YEAR_DATE)
			object[,] schedules = { { "Rent", 2, 1, 15, "" }, { "Feed", 1, 2, 1, "" }, { "Taxes", 3, 1, 1, "03/15/2026" }, { "Fuel", 1, 1, 1, "" } };
			for (int i = 0; i < schedules.GetLength(0); i++)
				exec("INSERT INTO VENDMSTR ([SEQUENCE],VENDOR_SEQ,TRANS_NAME,TRANS_TYPE,AMOUNT,FREQ,WEEK_VAL,WEEKDAYS,MONTH_VAL,MONTHS,YEAR_DATE,NTHDAY,THEDAY,MONTHLY_TYPE,START_DATE,[TYPE]) VALUES (?,'V1',?,1,100,?,?,'0000000',?,'000000000000',?,1,1,-1,'',0)",
					"R" + i, schedules[i, 0], schedules[i, 1], schedules[i, 2], schedules[i, 3], schedules[i, 4]);
			Dictionary<string, string> shown = new Dictionary<string, string>();
			using (recurringtrans f = new recurringtrans())
			{
				f.Show();
				foreach (GridEXRow row in Dialogs.Find<GridEX>(f, "recurringgrid").GetRows())
					shown[row.Cells["TRANS_NAME"].Value.ToString()] = row.Cells["freqstr"].Value.ToString();
			}
			Assert.Equal("Monthly on day 15", shown["Rent"]);
			Assert.Equal("Every 2 Weeks", shown["Feed"]);
			Assert.Equal("Yearly on 03/15/2026", shown["Taxes"]);
			Assert.Equal("Every Week", shown["Fuel"]);
		}
	}
}
