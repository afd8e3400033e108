using System;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using selmero.Reports;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The tax forms of Reports, Tax Reports (rptctl_tax): each form chosen in the dialog, its
	/// accounts checked, Print, on a ledger with the sales, expenses, 1099 payments and paychecks
	/// that the form reports.
	/// </summary>
	public class TaxReportTests
	{
		static void exec(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static string date(int month, int day)
		{
			return AccountingReportTests.date(month, day);
		}

		/// <summary>
		/// The small farm of the accounting reports with its tax details: the ledger's EIN, corn
		/// sales and seed on their Schedule F lines, rent paid to Feed Mill (a 1099 vendor) and
		/// interest paid to First Bank.
		/// </summary>
		static dbutil farm(string name)
		{
			dbutil db = AccountingReportTests.farm(name);
			using (DbConnection c = Jet.Open(db.getconnectionstring("selmero", false)))
				Jet.Command(c, "UPDATE LEDGER SET EIN='41-7654321',STEIN='MN-1234' WHERE [SEQUENCE]=?", mainfrm.currentledgerseq).ExecuteNonQuery();
			return db;
		}

		/// <summary>land rent paid to Feed Mill (2,000.00) and interest paid to Lee Lender (300.00), both 1099 vendors</summary>
		static void payments(dbutil db)
		{
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,SCH_F) VALUES ('RENT','5400','Land Rent',3,'INPUTS',27)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,SCH_F) VALUES ('INT','5500','Interest',3,'INPUTS',23)");
			exec("INSERT INTO VENDOR ([SEQUENCE],NAME,ADDRESS,CITYSTZIP,TEN99,TAX_ID) VALUES ('V2','Lee Lender','9 Oak St','Village, ST 55556',?,'123-45-0000')", true);
			db.insertmasterrecord("R1", "1", "105", date(3, 1), "V1", "Feed Mill", "CHK", "2000", "", "");
			db.insertdetailrecord(null, "RD1", "R1", "", "RENT", date(3, 1), "2000", "land rent", "0", "Rent", "", "", "", "false", "");
			db.insertmasterrecord("I1", "1", "106", date(9, 1), "V2", "Lee Lender", "CHK", "300", "", "");
			db.insertdetailrecord(null, "ID1", "I1", "", "INT", date(9, 1), "300", "interest", "0", "Interest Income", "", "", "", "false", "");
		}

		/// <summary>two hired hands, each paid two checks of 1,000.00 gross and 800.00 net</summary>
		static void paychecks(dbutil db)
		{
			string[] names = { "Hired Hand", "Herd Manager" };
			for (int e = 0; e < 2; e++)
			{
				exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,SCH_F) VALUES (?,?,?,30,'INPUTS',24)", "EMP" + e, "530" + e, names[e]);
				exec("INSERT INTO EMPLOYEE ([SEQUENCE],ACCT_SEQ,SSN,ADDRESS,CITYSTZIP,HOURLY,WAGE,MEDACCTTOTAL) VALUES (?,?,?,'1 Farm Rd','Town, ST 55555',?,20,0)", "E" + e, "EMP" + e, "123-45-000" + e, true);
				for (int i = 0; i < 2; i++)
				{
					string seq = "P" + e + i;
					db.insertmasterrecord(seq, "1", "2" + e + i, date(6 + i, 1 + e), "", names[e], "CHK", "800", "", "");
					db.insertdetailrecord(null, seq + "D", seq, "", "EMP" + e, date(6 + i, 1 + e), "800", "wages", "0", "None", "", "", "", "false", "");
					exec("INSERT INTO PAYROLL ([SEQUENCE],TD_SEQ,[DATE],[CHECK],HOURS_REG,HOURS_OT,GROSS,PRETAX,FICA_WHD,EMP_FICA,MEDI_WHD,EMP_MED,MEDICAL,FED_WHD,STATE_WHD,COUNTY_WHD,MISC_WHD,RETIRE_WHD,ADVANCE) VALUES (?,?,?,?,50,0,1000,0,62,62,14.5,14.5,0,100,23.5,0,0,0,0)",
						seq + "R", seq + "D", DateTime.Parse(date(6 + i, 1 + e), CultureInfo.InvariantCulture), true);
				}
			}
		}

		/// <summary>the form of that name chosen (its notice answered), the accounts checked, Print; the report's text</summary>
		static string print(string form, Action<Form> choose = null)
		{
			return AccountingReportTests.print<rptctl_tax>(f =>
			{
				Dialogs.Answer(() => Dialogs.Find<MultiColumnCombo>(f, "rpttypelist").Value = form, w => Dialogs.Click(w, "okbtn"));
				Dialogs.Click(f, "allbtn");
				if (choose != null)
					choose(f);
			});
		}

		/// <summary>corn sales on line 2a, seed on line 26</summary>
		static void lines()
		{
			exec("UPDATE ACOUNT SET SCH_F=4 WHERE [SEQUENCE]='CORN'");
			exec("UPDATE ACOUNT SET SCH_F=29 WHERE [SEQUENCE]='SEED'");
		}

		static int count(string text, string value)
		{
			return text.Split('\n').Count(t => t == value);
		}

		[Fact]
		public void ScheduleFSumsTheAccountsOfEachLine()
		{
			dbutil db = farm("Rpt Schedule F");
			lines();
			payments(db);
			string text = print("f1040sf");
			Assert.Contains("Rpt Schedule F", text);
			Assert.Contains("41-7654321", text);
			// line 2a and the gross income (9); seed (26); the expenses (33) of seed, rent on 24b
			// and interest on 21b; the net (34)
			Assert.Equal(2, count(text, "1500.00"));
			Assert.Equal(1, count(text, "420.00"));
			Assert.Equal(1, count(text, "2000.00"));
			Assert.Equal(1, count(text, "300.00"));
			Assert.Equal(1, count(text, "2720.00"));
			Assert.Equal(1, count(text, "-1220.00"));
			// the lines without an amount are left blank
			Assert.DoesNotContain("333.33", text);
		}

		[Fact]
		public void ScheduleFDetailListsTheAccountsOfEachLine()
		{
			dbutil db = farm("Rpt Schedule F Detail");
			lines();
			payments(db);
			string text = print("f1040sfd");
			Assert.Contains("INCOME\nSales of livestock, produce, grains, and other products you raised (Line 2a)\nAmount\nAccount\n4010-Corn\n$1,500.00", text);
			Assert.Contains("Rent or lease - other (land, animals, etc.) (Line 24b)\nAmount\nAccount\n5400-Land Rent\n$2,000.00", text);
			Assert.Contains("Seeds and plants (Line 26)\nAmount\nAccount\n5010-Seed\n$420.00", text);
			Assert.Contains("$2,720.00\nGroup Total:", text);
		}

		[Fact]
		public void The1099DetailListsEachVendorsPayments()
		{
			dbutil db = farm("Rpt 1099 Detail");
			payments(db);
			string text = print("f1099mscd");
			Assert.Contains("Feed Mill\n1 Mill Rd \nTown, ST 55555\n41-1234567", text);
			Assert.Contains("Rent\n$2,000.00\nVendor Total:", text);
			Assert.Contains("Interest Income\n$300.00\nVendor Total:", text);
			Assert.Contains("Grand Total:\n$2,300.00", text);
			// seed bought from Feed Mill is no 1099 payment
			Assert.DoesNotContain("$420.00", text);
		}

		[Fact]
		public void The1099MiscCarriesTheRentAndThe1096TotalsIt()
		{
			dbutil db = farm("Rpt 1099 MISC");
			payments(db);
			string text = print("f1099msc");
			Assert.Contains("41-7654321\n2,000.00\n41-1234567\nTown, ST 55555\n1 Mill Rd \nFeed Mill", text);
			Assert.DoesNotContain("Lee Lender", text);
			// one form of 2,000.00
			Assert.Contains("2,000.00\n0.00\n1.00\nX", print("f1096"));
		}

		[Fact]
		public void The1099MiscCarriesTheFederalTaxWithheld()
		{
			dbutil db = farm("Rpt 1099 MISC Withheld");
			payments(db);
			// 150.00 of federal income tax withheld from Feed Mill's rent
			db.insertmasterrecord("W1", "1", "107", date(4, 1), "V1", "Feed Mill", "CHK", "150", "", "");
			db.insertdetailrecord(null, "WD1", "W1", "", "RENT", date(4, 1), "150", "tax withheld", "0", "Fed Income Tax Withheld", "", "", "", "false", "");
			// the federal income tax withheld box, apart from the rent; the 1096 totals it apart too
			Assert.Equal(1, count(print("f1099msc"), "150.00"));
			Assert.Contains("2,000.00\n150.00\n1.00\nX", print("f1096"));
		}

		[Fact]
		public void The1099IntCarriesTheInterest()
		{
			dbutil db = farm("Rpt 1099 INT");
			payments(db);
			string text = print("f1099int");
			Assert.Contains("41-7654321\n300.00\n123-45-0000\nVillage, ST 55556\n9 Oak St \nLee Lender", text);
			Assert.DoesNotContain("Feed Mill", text);
		}

		[Fact]
		public void The1096OfThe1099IntTotalsTheInterestThatTheFormsCarry()
		{
			dbutil db = farm("Rpt 1096 INT");
			payments(db);
			// more interest paid to Lee Lender, posted as transaction type 3
			db.insertmasterrecord("I2", "3", "", date(10, 1), "V2", "Lee Lender", "CHK", "200", "", "");
			db.insertdetailrecord(null, "ID2", "I2", "", "INT", date(10, 1), "200", "interest", "0", "Interest Income", "", "", "", "false", "");
			Assert.Contains("41-7654321\n500.00\n123-45-0000", print("f1099int"));
			string text = print("f1096", f => Dialogs.Find<Janus.Windows.EditControls.UIRadioButton>(f, "f1099intrb").Checked = true);
			// the 1096 totals both, as the form does: one form of 500.00, the INT box marked
			Assert.StartsWith("500.00\n0.00\n1.00\n\nX", text);
		}

		[Fact]
		public void TheW2ShowsEachEmployeesYearAndTheW3TheirTotals()
		{
			dbutil db = farm("Rpt W2");
			paychecks(db);
			string text = print("fw2");
			// the state ID, state tax, wages, medicare, social security, federal tax; each employee
			Assert.Contains("MN-1234\n\n47.00\n2,000.00\n29.00\n124.00\n200.00\n2,000.00\n2,000.00\n2,000.00\n41-7654321\n1 Farm Rd\nTown, ST 55555\n123-45-0000\nHired Hand", text);
			Assert.Contains("123-45-0001\nHerd Manager", text);
			// two forms, and their totals
			string w3 = print("fw3");
			Assert.StartsWith("2\nX\n", w3);
			Assert.Contains("MN-1234\n\n94.00\n4,000.00\n58.00\n248.00\n400.00\n4,000.00", w3);
		}

		/// <summary>
		/// A W-2 from a date before the ledger's year reads last year's closed ledger too, whose
		/// employee record still holds the medical total (1,200.00) of a W-2 run there: the Hired
		/// Hand's wages take the medical account's 100.00 of the dates chosen, with the December
		/// paycheck and this year's two, not the stored total.
		/// </summary>
		[Fact]
		public void AW2FromLastYearAddsTheMedicalOfItsDatesNotLastYearsStoredTotal()
		{
			dbutil db = farm("Rpt W2 History Medical");
			paychecks(db);
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('HEALTH','5600','Health Insurance',3,'INPUTS')");
			exec("UPDATE EMPLOYEE SET MEDACCTSEQ='HEALTH' WHERE ACCT_SEQ='EMP0'");
			int year = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture).Year - 1;
			string file = (db.getdatapath(null) + "\\Ledgers\\" + mainfrm.currentledger + ".edb").Replace('\\', System.IO.Path.DirectorySeparatorChar);
			string archive = year + "__" + mainfrm.currentledger;
			System.IO.File.Copy(file, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), archive + ".edb"), true);
			using (DbConnection c = Jet.Open(db.getconnectionstring(archive, true)))
			{
				Jet.Command(c, "DELETE FROM PAYROLL").ExecuteNonQuery();
				Jet.Command(c, "DELETE FROM TRANDETL").ExecuteNonQuery();
				Jet.Command(c, "DELETE FROM TRANMSTR").ExecuteNonQuery();
				Jet.Command(c, "UPDATE EMPLOYEE SET MEDACCTTOTAL=1200 WHERE ACCT_SEQ='EMP0'").ExecuteNonQuery();
				DateTime day = new DateTime(year, 12, 1);
				Jet.Command(c, "INSERT INTO TRANMSTR ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],ACCT_SEQ,AMOUNT,VENDOR) VALUES ('H1',1,'301',?,'CHK',800,'Hired Hand')", day).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,[DATE],AMOUNT,DEBITCREDI) VALUES ('HD1','H1','EMP0',?,800,0)", day).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO PAYROLL ([SEQUENCE],TD_SEQ,[DATE],[CHECK],HOURS_REG,HOURS_OT,GROSS,PRETAX,FICA_WHD,MEDI_WHD,MEDICAL,FED_WHD,STATE_WHD,MISC_WHD,RETIRE_WHD,ADVANCE) VALUES ('HR1','HD1',?,?,50,0,1000,0,62,14.5,0,100,23.5,0,0,0)", day, true).ExecuteNonQuery();
				// the premiums of March (before the dates) and December
				Jet.Command(c, "INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,[DATE],AMOUNT,DEBITCREDI) VALUES ('M1','','HEALTH',?,1100,0)", new DateTime(year, 3, 1)).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,[DATE],AMOUNT,DEBITCREDI) VALUES ('M2','','HEALTH',?,100,0)", new DateTime(year, 12, 15)).ExecuteNonQuery();
			}
			string text = print("fw2", f => Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "startdate").Value = new DateTime(year, 11, 1));
			Assert.Contains("3,100.00\n3,100.00\n3,100.00", text);
			Assert.DoesNotContain("4,200.00", text);
		}
	}
}
