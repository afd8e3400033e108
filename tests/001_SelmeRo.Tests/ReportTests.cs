using System;
using System.Collections;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text;
using dbAutoTrack.DataReports;
using Janus.Windows.GridEX;
using selmero;
using selmero.Reports;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The account report as its dialog (rptctl_account) runs it on a ledger made by ledgerfrm:
	/// the program's own query, rpt_account, and the preview window that shows it.
	/// </summary>
	public class ReportTests
	{
		static string connstr;

		static void exec(string conn, string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(conn))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		/// <summary>the text of the pages that a viewer shows, page after page</summary>
		public static string Shown(ReportDocument doc)
		{
			StringBuilder text = new StringBuilder();
			foreach (object page in (IEnumerable)typeof(ReportDocument).GetField("Pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc))
				text.Append(page.GetType().GetMethod("AllText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null));
			return text.ToString();
		}

		/// <summary>a ledger and its checking account</summary>
		static dbutil ledger(string name)
		{
			connstr = new dbutil().getconnectionstring(Session.Ledger(name), true);
			exec(connstr, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('CHK','1010','Checking',1)");
			return new dbutil();
		}

		static void account(string seq, string acct, string name)
		{
			exec(connstr, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES (?,?,?,1)", seq, acct, name);
		}

		/// <summary>a check (or a deposit) on the checking account with one line on the account</summary>
		static void line(dbutil db, string type, string date, string acct, double amount)
		{
			string tm = db.getnextsequence();
			db.insertmasterrecord(tm, type, "", date, "", "Payee", "CHK", amount.ToString(), "", "");
			db.insertdetailrecord(null, db.getnextsequence(), tm, "", acct, date, amount.ToString(), "", "0", "None", "", "", "", "false", "");
		}

		/// <summary>the dialog as the Reports menu opens it: the class chosen, every account checked, then Print</summary>
		static string print(string accountclass, DateTime start, out string pages)
		{
			string shown = null, count = null;
			using (rptctl_account f = new rptctl_account())
			{
				f.Show();
				Dialogs.Find<Janus.Windows.EditControls.UIComboBox>(f, "accttypelist").SelectedIndex = Array.IndexOf(new[] { "Asset", "Liability", "Equity", "Income", "Expense" }, accountclass);
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "startdate").Value = start;
				foreach (GridEXRow row in Dialogs.Find<GridEX>(f, "acctgrid").GetRows())
					row.IsChecked = true;
				Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), w =>
				{
					shown = Shown(((PrintViewerRibbonStyle)w).PrintViewer.Document);
					count = ((PrintViewerRibbonStyle)w).PrintViewer.PagesInfoText;
					w.Close();
				});
			}
			pages = count;
			return shown;
		}

		[Fact]
		public void TheExpenseReportTotalsEachAccountAndCountsItsPages()
		{
			dbutil db = ledger("Report Farm");
			account("FEED", "5000", "Feed");
			account("FUEL", "5100", "Fuel");
			// 40 feed lines of 2.50 to 10.00 (250.00) and 40 fuel lines of 1.00 to 4.00 (100.00):
			// more than one page, less than two
			int year = DateTime.Today.Year;
			for (int i = 0; i < 80; i++)
				line(db, "1", new DateTime(year, 1, 1 + i % 28).ToString("MM/dd/yyyy"), i < 40 ? "FEED" : "FUEL", (i % 4 + 1) * (i < 40 ? 2.5 : 1));
			string pages;
			string text = print("Expense", new DateTime(year, 1, 1), out pages);
			Assert.Equal("1/2", pages);
			Assert.Contains("5000 - Feed", text);
			Assert.Contains("$250.00", text);
			Assert.Contains("$100.00", text);
			Assert.Contains("$350.00", text);
		}

		[Fact]
		public void AReportFromBeforeTheLedgersYearReadsTheClosedYearToo()
		{
			dbutil db = ledger("History Farm");
			account("CORN", "4000", "Corn Sales");
			int year = DateTime.Today.Year;
			// the closed year: the ledger's file as it stood, with last year's sale (Ledgers\<year>__<DIRNAME>.edb)
			string file = (db.getdatapath(null) + "\\Ledgers\\" + mainfrm.currentledger + ".edb").Replace('\\', Path.DirectorySeparatorChar);
			string archive = Path.Combine(Path.GetDirectoryName(file), (year - 1) + "__" + mainfrm.currentledger + ".edb");
			File.Copy(file, archive, true);
			string closed = db.getconnectionstring((year - 1) + "__" + mainfrm.currentledger, true);
			exec(closed, "INSERT INTO TRANMSTR ([SEQUENCE],TRANS_TYPE,[DATE],ACCT_SEQ,AMOUNT,VENDOR) VALUES ('OLD',2,?,'CHK',123.45,'Elevator')", new DateTime(year - 1, 12, 15));
			exec(closed, "INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,[DATE],AMOUNT,DEBITCREDI) VALUES ('OLDD','OLD','CORN',?,123.45,0)", new DateTime(year - 1, 12, 15));
			line(db, "2", "02/01/" + year, "CORN", 500);

			string pages;
			string text = print("Income", new DateTime(year - 1, 12, 1), out pages);
			Assert.Contains("$123.45", text);
			Assert.Contains("$500.00", text);
			Assert.Contains("$623.45", text);
			// the year's copies are dropped when the preview closes
			Assert.DoesNotContain("TRANMSTR__" + (year - 1), db.gettablelist(connstr), StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// A check printed on a two-stub form (10 being form 9402, 13 form 9409) as the transaction
		/// window builds it, with the vendor's address left off (PRT_VENDOR): both stubs name the vendor.
		/// </summary>
		[Fact]
		public void BothStubsOfACheckNameTheVendorWithoutItsAddress()
		{
			dbutil db = ledger("Stub Farm");
			exec(connstr, "INSERT INTO VENDOR ([SEQUENCE],NAME,ADDRESS,CITYSTZIP) VALUES ('VSTUB','Stub Mill','1 Mill Rd','Town, ST 00000')");
			string tm = db.getnextsequence();
			db.insertmasterrecord(tm, "1", "2001", DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), "VSTUB", "Stub Mill", "CHK", "75.25", "", "seed");
			string sql = "select TRANMSTR.[SEQUENCE],TRANMSTR.VENDOR,FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS CHECKDATE,TRANMSTR.AMOUNT,TRANMSTR.[MEMO],TRANMSTR.TRANS_NUM,ASSETS.ACCT&' - '&ASSETS.SUB_ACCT AS ACCTNAME, TRANMSTR.VENDOR_SEQ from TRANMSTR,ASSETS where TRANMSTR.[SEQUENCE] in ('" + tm + "') AND TRANMSTR.ACCT_SEQ=ASSETS.[SEQUENCE]";
			// as Edit, Preferences, Check Setup saves it with "Print vendor address" cleared
			db.setsysdatavalue("PRT_VENDOR", "False");
			foreach (selmero.dbATReport rpt in new selmero.dbATReport[] { new rpt_check_9402(null, connstr, sql), new rpt_check_9409(null, connstr, sql) })
			{
				ExternalDataSource ds = new ExternalDataSource();
				foreach (string field in new[] { "SEQUENCE", "VENDOR", "VENDOR_SEQ", "CHECKDATE", "TRANS_NUM", "ACCTNAME", "MEMO" })
					ds.AddDataFieldSchema(field, TypeCode.String);
				ds.AddDataFieldSchema("AMOUNT", TypeCode.Double);
				rpt.DataSource = ds;
				rpt.Generate();
				// the check's payee line, the first stub and the second
				Assert.Equal(3, Shown(rpt.Document).Split(new[] { "Stub Mill" }, StringSplitOptions.None).Length - 1);
			}
		}
	}
}
