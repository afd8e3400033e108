using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using selmero;
using selmero.Reports;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The accounting reports of the main window's Reports and Lists menus (and the Livestock
	/// Manager's pick lists), each run as its menu item runs it (the dialog it opens, its options,
	/// Print) on a ledger made by ledgerfrm with known accounts and transactions; the report's
	/// pages are read as the viewer shows them.
	/// </summary>
	public class AccountingReportTests
	{
		static void exec(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		/// <summary>a day of the ledger's year, as the program writes dates</summary>
		internal static string date(int month, int day)
		{
			int year = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture).Year;
			return new DateTime(year, month, day).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A ledger of that name with a small farm's chart (checking, cows and a tractor in a bank
		/// group, a tractor note, the owner's equity, corn sales, seed) and three transactions on
		/// the checking account: the corn sold (1,500.00), seed bought from Feed Mill (420.00) and a
		/// payment on the note (1,000.00). Checking ends at 1,080.00.
		/// </summary>
		internal static dbutil farm(string name)
		{
			Session.Ledger(name);
			license.applevel = "PREM";
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('BANK','1000','Bank Accounts',0)");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('CHK','1010','Checking',1,'BANK',1000)");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL,BEG_QTY,UNIT_COST) VALUES ('COWS','1300','Cows',11,'BANK',5000,10,500)");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('TRAC','1510','Tractor',13,'BANK',20000)");
			exec("INSERT INTO LIABILTY ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('LOANS','2000','Loans',0)");
			exec("INSERT INTO LIABILTY ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('NOTE','2010','Tractor Note',2,'LOANS',8000)");
			exec("INSERT INTO EQUITY ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('EQG','3000','Equity',0)");
			exec("INSERT INTO EQUITY ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('OWN','3010','Owner Equity',1,'EQG',5000)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('CROPS','4000','Crop Sales',0)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('CORN','4010','Corn',1,'CROPS')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('INPUTS','5000','Crop Inputs',0)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('SEED','5010','Seed',3,'INPUTS')");
			exec("INSERT INTO VENDOR ([SEQUENCE],NAME,ADDRESS,CITYSTZIP,TELEPHONE,TEN99,TAX_ID) VALUES ('V1','Feed Mill','1 Mill Rd','Town, ST 55555','555-0100',?,'41-1234567')", true);
			dbutil db = new dbutil();
			db.insertmasterrecord("T1", "2", "", date(2, 10), "", "Elevator", "CHK", "1500", "", "");
			db.insertdetailrecord(null, "D1", "T1", "", "CORN", date(2, 10), "1500", "corn sold", "100", "None", "", "", "", "false", "");
			db.insertmasterrecord("T2", "1", "101", date(3, 5), "V1", "Feed Mill", "CHK", "420", "", "");
			db.insertdetailrecord(null, "D2", "T2", "", "SEED", date(3, 5), "420", "seed corn", "0", "None", "", "", "", "false", "");
			db.insertmasterrecord("T3", "1", "102", date(4, 15), "", "First Bank", "CHK", "1000", "", "");
			db.insertdetailrecord(null, "D3", "T3", "", "NOTE", date(4, 15), "1000", "note payment", "0", "None", "", "", "", "false", "");
			return db;
		}

		/// <summary>the dialog shown as its menu item shows it, set up by choose, then Print; the report's text</summary>
		internal static string print<T>(Action<T> choose = null, string button = "printbtn") where T : Form, new()
		{
			using (T f = new T())
			{
				f.Show();
				if (choose != null)
					choose(f);
				string t = null;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, button), w =>
				{
					PropertyInfo viewer = w.GetType().GetProperty("PrintViewer");
					shown = (dbAutoTrack.DataReports.ReportDocument)(viewer != null ? ((dbAutoTrack.DataReports.Viewer.PrintViewer)viewer.GetValue(w, null)).Document : ((rpt_viewer)w).printViewer1.Document);
					t = ReportText.Of(shown);
					w.Close();
				}));
				return t;
			}
		}

		/// <summary>the report that the last print showed</summary>
		static dbAutoTrack.DataReports.ReportDocument shown;

		/// <summary>
		/// The text that the last report shows in the line of the text row and under the heading
		/// column (the first of each on a page), or without a column the next text right of row;
		/// null when there is none.
		/// </summary>
		internal static string cell(string row, string column = null)
		{
			foreach (object page in (System.Collections.IEnumerable)typeof(dbAutoTrack.DataReports.ReportDocument).GetField("Pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shown))
			{
				List<KeyValuePair<System.Drawing.RectangleF, string>> texts = new List<KeyValuePair<System.Drawing.RectangleF, string>>();
				items(page, System.Drawing.PointF.Empty, texts);
				int r = texts.FindIndex(t => t.Value == row), c = column == null ? r : texts.FindIndex(t => t.Value == column);
				if (r < 0 || c < 0)
					continue;
				System.Drawing.RectangleF rr = texts[r].Key, cr = texts[c].Key;
				string next = null;
				float left = float.MaxValue;
				foreach (KeyValuePair<System.Drawing.RectangleF, string> t in texts)
				{
					if (Math.Abs(t.Key.Top - rr.Top) >= 2)
						continue;
					if (column != null && t.Key.Left < cr.Right && t.Key.Right > cr.Left)
						return t.Value;
					if (column == null && t.Key.Left >= rr.Right - 1 && t.Key.Left < left && t.Value.Length > 0)
					{
						left = t.Key.Left;
						next = t.Value;
					}
				}
				if (next != null)
					return next;
			}
			return null;
		}

		/// <summary>the texts of a page and of the subreports on it, where they stand on the page</summary>
		static void items(object page, System.Drawing.PointF at, List<KeyValuePair<System.Drawing.RectangleF, string>> texts)
		{
			foreach (object item in (System.Collections.IEnumerable)page.GetType().GetField("Items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page))
			{
				FieldInfo text = item.GetType().GetField("Text", BindingFlags.NonPublic | BindingFlags.Instance);
				FieldInfo band = item.GetType().GetField("Band", BindingFlags.NonPublic | BindingFlags.Instance);
				if (text != null)
				{
					System.Drawing.RectangleF r = (System.Drawing.RectangleF)item.GetType().GetField("_r", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
					r.Offset(at);
					texts.Add(new KeyValuePair<System.Drawing.RectangleF, string>(r, (string)text.GetValue(item)));
				}
				if (band != null)
				{
					System.Drawing.PointF to = (System.Drawing.PointF)item.GetType().GetField("_at", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
					items(band.GetValue(item), new System.Drawing.PointF(at.X + to.X, at.Y + to.Y), texts);
				}
			}
		}

		static void index(Form f, string list, int i)
		{
			Dialogs.Find<Janus.Windows.EditControls.UIComboBox>(f, list).SelectedIndex = i;
		}

		/// <summary>a menu item's handler of the main window, behind the licence check; the text of the report it shows</summary>
		internal static string menu(string name)
		{
			mainfrm main = (mainfrm)FormatterServices.GetUninitializedObject(typeof(mainfrm));
			// the window's own state, which the handlers' cursor needs, without the start's
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(main, null);
			MethodInfo handler = typeof(mainfrm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
			string shown = null;
			Assert.Empty(Dialogs.Answer(() => handler.Invoke(main, new object[] { null, EventArgs.Empty }), w =>
			{
				shown = ReportText.Of((dbAutoTrack.DataReports.ReportDocument)((rpt_viewer)w).printViewer1.Document);
				w.Close();
			}));
			return shown;
		}

		[Fact]
		public void TheChartOfAccountsListsEveryClassWithItsTypes()
		{
			farm("Rpt Chart Report");
			// All Accounts
			string text = print<rptctl_chart_of_accounts>(f => index(f, "rpttypelist", 5));
			Assert.Contains("1010 Checking\nCHECKING", text);
			Assert.Contains("1510 Tractor\nMACHINERY", text);
			Assert.Contains("2010 Tractor Note\nLOAN", text);
			Assert.Contains("4010 Corn", text);
			Assert.Contains("5010 Seed", text);
			Assert.True(text.IndexOf("Liability") < text.IndexOf("2010 Tractor Note"));
		}

		[Fact]
		public void TheAssetLedgersShowEachAccountsValueAndTheirTotal()
		{
			farm("Rpt Ledgers Report");
			string text = print<rptctl_ledger>(f => Dialogs.Click(f, "allbtn"));
			Assert.Contains("1010 - Checking", text);
			Assert.Contains("$1,080.00", text);
			Assert.Contains("$20,000.00", text);
			Assert.Contains("$26,080.00", text);
		}

		[Fact]
		public void TheAssetRegisterRunsTheBalanceFromTheBeginningBalance()
		{
			farm("Rpt Register");
			string text = print<rptctl_tran_reg>(f => Dialogs.Click(f, "allbtn"));
			Assert.Contains("1010-Checking", text);
			Assert.Contains("$1,000.00", text);
			Assert.Contains("$2,500.00", text);
			Assert.Contains("$2,080.00", text);
			Assert.Contains("$1,080.00", text);
		}

		[Fact]
		public void TheEquityRegisterStartsFromTheAccountsBeginningBalance()
		{
			farm("Rpt Equity Register");
			new dbutil().insertmasterrecord("E1", "1", "103", date(5, 1), "", "Owner Draw", "OWN", "300", "", "");
			string text = print<rptctl_tran_reg>(f => { index(f, "accttypelist", 2); Dialogs.Click(f, "allbtn"); });
			Assert.Contains("3010-Owner Equity", text);
			Assert.Contains("Owner Draw", text);
			Assert.Contains("$5,000.00", text);
			Assert.Contains("$4,700.00", text);
		}

		[Fact]
		public void TheGroupAccountReportTotalsTheAccountsOfTheGroup()
		{
			farm("Rpt Group Report");
			string text = print<rptctl_group_account>(f => Dialogs.Click(f, "allbtn"));
			Assert.Contains("1000-Bank Accounts", text);
			Assert.Contains("1010-Checking\n$1,500.00\n-$1,420.00\n$1,000.00\n$1,080.00", text);
		}

		/// <summary>
		/// The income groups in detail: a deposit of 700.00 split over corn (400.00) and hay
		/// (300.00) credits each account its own line, not the whole deposit.
		/// </summary>
		[Fact]
		public void TheGroupAccountReportCreditsEachIncomeAccountItsOwnLine()
		{
			dbutil db = farm("Rpt Group Income");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('HAY','4020','Hay',1,'CROPS')");
			db.insertmasterrecord("T7", "2", "", date(5, 2), "", "Elevator", "CHK", "700", "", "");
			db.insertdetailrecord(null, "D7", "T7", "", "CORN", date(5, 2), "400", "corn sold", "0", "None", "", "", "", "false", "");
			db.insertdetailrecord(null, "D8", "T7", "", "HAY", date(5, 2), "300", "hay sold", "0", "None", "", "", "", "false", "");
			string text = print<rptctl_group_account>(f =>
			{
				index(f, "accttypelist", 3);
				Dialogs.Click(f, "allbtn");
			});
			Assert.Contains("4010-Corn\n$1,900.00", text);
			Assert.Contains("4020-Hay\n$300.00", text);
		}

		[Fact]
		public void TheVendorListShowsEachVendorsAddressAndPhone()
		{
			farm("Rpt Vendor List");
			string text = menu("vendorListToolStripMenuItem_Click");
			Assert.Contains("Feed Mill", text);
			Assert.Contains("1 Mill Rd Town, ST 55555", text);
			Assert.Contains("555-0100", text);
		}
	
		[Fact]
		public void TheIncomeExpenseReportShowsEachAccountsYearAndTheNetIncome()
		{
			farm("Rpt IE");
			string text = print<rptctl_inc_exp>(f => Dialogs.Click(f, "allbtn"));
			Assert.Equal("$1,500.00", cell("4010 Corn", "YTD"));
			Assert.Equal("$125.00", cell("4010 Corn", "Average"));
			Assert.Equal("$420.00", cell("5010 Seed", "YTD"));
			Assert.Contains("$1,080.00\nNet Income:", text);
		}

		[Fact]
		public void TheIncomeExpenseReportAveragesTheMonthsOfItsDates()
		{
			farm("Rpt IE Half Year");
			print<rptctl_inc_exp>(f =>
			{
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "enddate").Value = DateTime.Parse(date(6, 30), CultureInfo.InvariantCulture);
				Dialogs.Click(f, "allbtn");
			});
			// the corn's 1,500.00 over January to June
			Assert.Equal("$1,500.00", cell("4010 Corn", "YTD"));
			Assert.Equal("$250.00", cell("4010 Corn", "Average"));
		}

		[Fact]
		public void TheMonthlyIncomeExpenseReportPutsEachAmountInItsMonth()
		{
			farm("Rpt IE Monthly");
			print<rptctl_inc_exp>(f => { index(f, "rpttypelist", 2); Dialogs.Click(f, "allbtn"); });
			Assert.Equal("1500.00", cell("4010 Corn", "Feb"));
			Assert.Equal("0.00", cell("4010 Corn", "Mar"));
			Assert.Equal("420.00", cell("5010 Seed", "Mar"));
			Assert.Equal("1,500.00", cell("4010 Corn", "Total"));
		}

		[Fact]
		public void TheIncomeExpenseStatementTotalsIncomeAndExpense()
		{
			farm("Rpt IE Statement");
			string text = print<rptctl_inc_exp>(f => { index(f, "rpttypelist", 3); Dialogs.Click(f, "allbtn"); });
			Assert.Contains("4010 Corn\n$1,500.00", text);
			Assert.Contains("5010 Seed\n$420.00", text);
			Assert.Contains("$1,080.00\nNet Income:", text);
		}

		[Fact]
		public void TheCashFlowShowsTheYearsInflowsAndOutflows()
		{
			farm("Rpt CF");
			string text = print<rptctl_cash_flow>(f => Dialogs.Click(f, "allbtn"));
			Assert.Equal("1,500.00", cell("4010 Corn", "YTD"));
			Assert.Equal("420.00", cell("5010 Seed", "YTD"));
			Assert.Contains("$1,080.00\nNet Inflows:", text);
		}

		[Fact]
		public void TheMonthlyCashFlowPutsEachFlowInItsMonth()
		{
			farm("Rpt CF Monthly");
			string text = print<rptctl_cash_flow>(f => { index(f, "rpttypelist", 1); Dialogs.Click(f, "allbtn"); });
			Assert.Equal("1500.00", cell("4010 Corn", "Feb"));
			Assert.Equal("420.00", cell("5010 Seed", "Mar"));
			Assert.Contains("1080.00\nNet Inflows:", text);
		}

		[Fact]
		public void TheCashFlowStatementNetsTheInflowsAndOutflows()
		{
			farm("Rpt CF Statement");
			string text = print<rptctl_cash_flow>(f => { index(f, "rpttypelist", 2); Dialogs.Click(f, "allbtn"); });
			Assert.Contains("4010 Corn\n1,500.00", text);
			Assert.Contains("5010 Seed\n420.00", text);
			Assert.Contains("$1,080.00\nNet Inflows:", text);
		}

		[Fact]
		public void TheMonthlyReportsShowTheCheckedReportsOfTheMonthAsTheirOwnDialogsDo()
		{
			farm("Rpt Monthly");
			Action<Form> march = f =>
			{
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "startdate").Value = DateTime.Parse(date(3, 1), CultureInfo.InvariantCulture);
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "enddate").Value = DateTime.Parse(date(3, 31), CultureInfo.InvariantCulture);
			};
			// March of the Inc/Exp statement and the cash flow MTD/YTD from their own menu items'
			// dialogs, the asset accounts checked (those that the Monthly dialog lists)
			Action<Form> assets = f =>
			{
				march(f);
				foreach (GridEXRow row in Dialogs.Find<GridEX>(f, "acctgrid").GetRows())
					row.IsChecked = row.Cells["GROUP_SEQ"].Value.ToString() == "BANK";
			};
			List<string> own = new List<string> { print<rptctl_inc_exp>(f => { index(f, "rpttypelist", 3); assets(f); }), print<rptctl_cash_flow>(assets) };
			Assert.Contains("5010 Seed\n$420.00", own[0]);
			Assert.DoesNotContain("4010 Corn", own[0]);
			using (rptctl_monthly f = new rptctl_monthly())
			{
				f.Show();
				Assert.Equal(new[] { "No Reports are selected" }, Dialogs.Answer(() => Dialogs.Click(f, "previewbtn"), "OK"));
				Dialogs.Find<CheckBox>(f, "incexp_statement").Checked = true;
				Dialogs.Find<CheckBox>(f, "cashflow_MTDYTD").Checked = true;
				Assert.Equal(new[] { "No Accounts are selected" }, Dialogs.Answer(() => Dialogs.Click(f, "previewbtn"), "OK"));
				march(f);
				Dialogs.Click(f, "allbtn");
				List<string> shown = new List<string>();
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "previewbtn"), w =>
				{
					// the viewers; the reports' own dialogs run unseen behind them
					if (w is rpt_viewer || w is PrintViewerRibbonStyle)
					{
						shown.Add(ReportText.Of(w is rpt_viewer ? ((rpt_viewer)w).printViewer1.Document : ((PrintViewerRibbonStyle)w).PrintViewer.Document));
						w.Close();
					}
				}));
				Assert.Equal(own, shown);
				Dialogs.Click(f, "closebtn");
				Assert.True(f.IsDisposed);
			}
		}

		[Fact]
		public void TheCashFlowAgainstThePlanShowsBothForEachMonth()
		{
			farm("Rpt CF Plan");
			exec("INSERT INTO BUDGET (ACCT_SEQ,JAN,FEB,MAR,APR,MAY,JUN,JUL,AUG,SEP,OCT,NOV,[DEC]) VALUES ('CORN',0,1200,0,0,0,0,0,0,0,0,0,0)");
			print<rptctl_cash_flow>(f => { index(f, "rpttypelist", 4); Dialogs.Click(f, "allbtn"); });
			Assert.Equal("1,500.00", cell("A", "Feb"));
			Assert.Equal("1,200.00", cell("P", "Feb"));
		}

		[Fact]
		public void TheNetWorthIsTheAssetsLessTheLiabilities()
		{
			farm("Rpt Net Worth");
			string text = print<rptctl_net_worth>();
			Assert.Contains("Assets\n$26,080.00", text);
			Assert.Contains("Liabilities\n$8,000.00", text);
			Assert.Contains("Net Worth\n$18,080.00", text);
		}

		[Fact]
		public void TheBalanceSheetListsTheBalancesAndTheOwnersEquity()
		{
			farm("Rpt Balance Sheet");
			string text = print<rptctl_balance_sheet>();
			Assert.Contains("1010 Checking\n\n$1,080.00", text);
			Assert.Contains("1300 Cows\n10.000\n$5,000.00", text);
			Assert.Contains("2010 Tractor Note\n\n$8,000.00", text);
			Assert.Contains("Total:\n$26,080.00", text);
			// the equity accounts, and the owners' equity as the report figures it
			Assert.Contains("$5,000.00\n$18,080.00\n$26,080.00", text);
		}

		[Fact]
		public void TheAssetInventoryValuesEachAccountsQuantityAtItsUnitCost()
		{
			farm("Rpt Inventory");
			string text = print<rptctl_asset_inventory>(f => Dialogs.Click(f, "allbtn"));
			Assert.Equal("10.000", cell("1300 - Cows", "Quantity"));
			Assert.Equal("$5,000.00", cell("1300 - Cows", "Total"));
		}
	
		[Fact]
		public void ThePayrollRegisterListsEachPaycheckAndTotalsThem()
		{
			dbutil db = farm("Rpt Payroll Register");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('EMP','5300','Hired Hand',30,'INPUTS')");
			exec("INSERT INTO EMPLOYEE ([SEQUENCE],ACCT_SEQ,SSN,HOURLY,WAGE) VALUES ('E1','EMP','123-45-6789',?,20)", true);
			for (int i = 0; i < 2; i++)
			{
				db.insertmasterrecord("P" + i, "1", "20" + i, date(6 + i, 1), "", "Hired Hand", "CHK", "800", "", "");
				db.insertdetailrecord(null, "PD" + i, "P" + i, "", "EMP", date(6 + i, 1), "800", "wages", "0", "None", "", "", "", "false", "");
				exec("INSERT INTO PAYROLL ([SEQUENCE],TD_SEQ,[DATE],[CHECK],HOURS_REG,GROSS,FICA_WHD,MEDI_WHD,FED_WHD,STATE_WHD,ADVANCE) VALUES (?,?,?,?,50,1000,62,14.5,100,23.5,0)",
					"PR" + i, "PD" + i, DateTime.Parse(date(6 + i, 1), CultureInfo.InvariantCulture), true);
			}
			string text = print<rptctl_payroll>(f => Dialogs.Find<GridEX>(f, "acctgrid").CheckAllRecords());
			Assert.Contains("Hired Hand\nDate\nGross", text);
			Assert.Contains("06/01/" + mainfrm.currentledgerbegdate.Substring(6, 4) + "\n50.00\n1000.00\n62.00", text);
			// the employee's totals: gross, FICA, net pay
			Assert.Contains("124.00\n2000.00", text);
			Assert.Contains("Grand Total:\n1600.00", text);
		}

		[Fact]
		public void ThePayrollRegisterShowsLastYearsAdvancesAsThisYearsShowsThem()
		{
			dbutil db = farm("Rpt Payroll History");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('EMP','5300','Hired Hand',30,'INPUTS')");
			exec("INSERT INTO EMPLOYEE ([SEQUENCE],ACCT_SEQ,SSN,HOURLY,WAGE) VALUES ('E1','EMP','123-45-6789',?,20)", true);
			int year = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture).Year - 1;
			// last year's ledger: an advance of 300.00 paid, then a paycheck that takes it back
			string file = (db.getdatapath(null) + "\\Ledgers\\" + mainfrm.currentledger + ".edb").Replace('\\', System.IO.Path.DirectorySeparatorChar);
			string archive = year + "__" + mainfrm.currentledger;
			System.IO.File.Copy(file, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), archive + ".edb"), true);
			using (DbConnection c = Jet.Open(db.getconnectionstring(archive, true)))
			{
				Jet.Command(c, "DELETE FROM TRANDETL").ExecuteNonQuery();
				Jet.Command(c, "DELETE FROM TRANMSTR").ExecuteNonQuery();
				for (int i = 0; i < 2; i++)
				{
					DateTime day = new DateTime(year, 11 + i, 1);
					Jet.Command(c, "INSERT INTO TRANMSTR ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],ACCT_SEQ,AMOUNT,VENDOR) VALUES (?,1,?,?,'CHK',?,'Hired Hand')", "H" + i, "30" + i, day, 300 + 400 * i).ExecuteNonQuery();
					Jet.Command(c, "INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,[DATE],AMOUNT,DEBITCREDI) VALUES (?,?,'EMP',?,?,0)", "HD" + i, "H" + i, day, 300 + 400 * i).ExecuteNonQuery();
					Jet.Command(c, "INSERT INTO PAYROLL ([SEQUENCE],TD_SEQ,[DATE],[CHECK],HOURS_REG,GROSS,FICA_WHD,MEDI_WHD,FED_WHD,STATE_WHD,ADVANCE) VALUES (?,?,?,?,?,?,0,0,0,0,300)",
						"HR" + i, "HD" + i, day, i == 1, 50 * i, 1000 * i).ExecuteNonQuery();
				}
			}
			print<rptctl_payroll>(f =>
			{
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "startdate").Value = new DateTime(year, 6, 1);
				Dialogs.Find<GridEX>(f, "acctgrid").CheckAllRecords();
			});
			// the advance paid shows as this year's rows show it, and the paycheck takes it back
			Assert.Equal("300.00", cell("11/01/" + year, "Advance"));
			Assert.Equal("-300.00", cell("12/01/" + year, "Advance"));
			Assert.Equal("1000.00", cell("Grand Total:", "Net"));
		}

		[Fact]
		public void TheLoanActivityRunsTheLoansBalance()
		{
			dbutil db = farm("Rpt Loan");
			// payments and an advance entered in the note's own register
			db.insertmasterrecord("L1", "1", "", date(4, 15), "", "First Bank", "NOTE", "1000", "", "");
			db.insertdetailrecord(null, "LD1", "L1", "", "CHK", date(4, 15), "1000", "payment", "0", "None", "", "", "", "false", "");
			db.insertmasterrecord("L2", "2", "", date(6, 1), "", "First Bank", "NOTE", "500", "", "");
			db.insertdetailrecord(null, "LD2", "L2", "", "CHK", date(6, 1), "500", "advance", "0", "None", "", "", "", "false", "");
			string text = print<rptctl_loan_activity>(f => Dialogs.Click(f, "allbtn"));
			Assert.Contains("2010 - Tractor Note", text);
			// from 8,000.00: the payment takes 1,000.00 off, the advance adds 500.00
			Assert.Contains("$8,000.00\n$1,000.00", text);
			Assert.Contains("$7,000.00\n$0.00\n-$500.00", text);
			Assert.Contains("$7,500.00\nSub-Total:", text);
		}

		[Fact]
		public void ThePartnershipReportSplitsEachLineByThePartnersShares()
		{
			farm("Rpt Partnership");
			exec("INSERT INTO PARTNER ([SEQUENCE],NAME) VALUES ('PA','Pat')");
			exec("INSERT INTO PARTNER ([SEQUENCE],NAME) VALUES ('PL','Lee')");
			exec("INSERT INTO PARTPERC ([SEQUENCE],ACCT_SEQ,PART_SEQ,[PERCENT]) VALUES ('PP1','CORN','PA',60)");
			exec("INSERT INTO PARTPERC ([SEQUENCE],ACCT_SEQ,PART_SEQ,[PERCENT]) VALUES ('PP2','CORN','PL',40)");
			exec("INSERT INTO PARTTRAN ([SEQUENCE],AMOUNT,PART_SEQ,TD_SEQ) VALUES ('PT1',900,'PA','D1')");
			exec("INSERT INTO PARTTRAN ([SEQUENCE],AMOUNT,PART_SEQ,TD_SEQ) VALUES ('PT2',600,'PL','D1')");
			string text = print<rptctl_parttran>(f => Dialogs.Click(f, "allbtn"));
			Assert.Contains("4010-Corn", text);
			Assert.Contains("40.00\nLee\nElevator\ncorn sold", text);
			Assert.Contains("$600.00\n$1,500.00", text);
			Assert.Contains("$900.00\n$1,500.00", text);
			// Partners, Percentage Report
			Assert.Contains("4010-Corn\n%\n40.00\nLee\n%\n60.00\nPat", menu("percentageReportToolStripMenuItem1_Click"));
		}

		/// <summary>two invoices of hay to Feed Mill with the county's 7% sales tax: 100.00 + 7.00 and 200.00 + 14.00</summary>
		static void invoices()
		{
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('HAY','4020','Hay',15,'CROPS')");
			exec("INSERT INTO SALESTAXTYPE ([SEQUENCE],NAME,RATE) VALUES ('ST1','County',0.07)");
			exec("INSERT INTO INVOICE ([SEQUENCE],INV_NUM,INV_DATE,[DATE],ACCT_SEQ,VENDOR_SEQ,QTY,UNIT_PRICE,AMOUNT,TAX,STAX_SEQ,PAIDAMT) VALUES ('I1','1001',?,?,'HAY','V1',10,10,107,7,'ST1',0)",
				DateTime.Parse(date(5, 1), CultureInfo.InvariantCulture), DateTime.Parse(date(5, 1), CultureInfo.InvariantCulture));
			exec("INSERT INTO INVOICE ([SEQUENCE],INV_NUM,INV_DATE,[DATE],ACCT_SEQ,VENDOR_SEQ,QTY,UNIT_PRICE,AMOUNT,TAX,STAX_SEQ,PAIDAMT) VALUES ('I2','1002',?,?,'HAY','V1',20,10,214,14,'ST1',0)",
				DateTime.Parse(date(5, 20), CultureInfo.InvariantCulture), DateTime.Parse(date(5, 20), CultureInfo.InvariantCulture));
		}

		[Fact]
		public void TheSalesTaxReportSeparatesTheTaxFromTheSales()
		{
			farm("Rpt Sales Tax");
			invoices();
			string text = print<rptctl_salestax>();
			// two invoices of 300.00 in sales and 21.00 in tax
			Assert.Equal("$300.00", cell("4020 - Hay", "Sales (less tax)"));
			Assert.Equal("$21.00", cell("4020 - Hay", "Tax"));
			Assert.Equal("$321.00", cell("4020 - Hay", "Gross Sales"));
		}

		[Fact]
		public void TheAgingSummaryPutsEachOpenInvoiceInItsPeriod()
		{
			farm("Rpt Aging");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('HAY','4020','Hay',15,'CROPS')");
			int[] days = { 0, 10, 45, 75, 120 };
			for (int i = 0; i < days.Length; i++)
				exec("INSERT INTO INVOICE ([SEQUENCE],INV_NUM,INV_DATE,ACCT_SEQ,VENDOR_SEQ,AMOUNT,TAX,PAIDAMT) VALUES (?,?,?,'HAY','V1',?,0,?)",
					"A" + i, "20" + i, DateTime.Today.AddDays(-days[i]), 100 * (i + 1), i == 4 ? 100 : 0);
			// A/R, Aging Summary
			string text = menu("agingSummaryToolStripMenuItem_Click");
			Assert.Contains("Current\n$1,400.00\n$400.00\n$400.00\n$300.00\n$200.00\nFeed Mill\n$100.00", text);
		}

		[Fact]
		public void TheMilkSalesReportListsEachTicket()
		{
			dbutil db = farm("Rpt Milk");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('MILK','4030','Milk',16,'CROPS')");
			db.insertmasterrecord("M1", "2", "", date(3, 15), "", "Dairy Coop", "CHK", "2000", "", "");
			db.insertdetailrecord(null, "MD1", "M1", "", "MILK", date(3, 15), "2000", "milk check", "0", "None", "", "", "", "false", "");
			exec("INSERT INTO MILKTRAN ([SEQUENCE],TD_SEQ,[DATE],TICKET,MILK_LBS,UNITPRICE,AMOUNT,ADVANCE,NET,BUTTERFAT,PROTEIN) VALUES ('MT1','MD1',?,'T-77',10000,0.2,2000,0,2000,3.8,3.1)",
				DateTime.Parse(date(3, 15), CultureInfo.InvariantCulture));
			string text = print<rptctl_milksales>();
			Assert.Contains("T-77\nDairy Coop\n2000\n0\n2000\n0.2", text);
			Assert.Contains("10000.0000", text);
			// no solids were measured: the summary's maximum is left blank
			Assert.DoesNotContain("solids", text);
		}
	
		[Fact]
		public void TheLivestockReportsListTheHerdsSalesBirthsAndPurchasesAndCountIt()
		{
			dbutil db = farm("Rpt Livestock");
			// the cows' register: two sold, three born, four bought
			string[] seqs = { "LS", "LB", "LP" };
			int[] types = { 8, 1, 9 }, quantities = { 2, 3, 4 }, amounts = { 2400, 0, 3200 };
			for (int i = 0; i < 3; i++)
			{
				db.insertmasterrecord(seqs[i], i == 0 ? "2" : "1", "", date(5 + i, 1), "", i == 0 ? "Sale Barn" : "Neighbor", "COWS", amounts[i].ToString(), "", "");
				// every figure filled, as the livestock entry writes them
				exec("INSERT INTO LVSTKTRN ([SEQUENCE],TM_SEQ,ACCT_SEQ,[DATE],TRNTYPE,QUANTITY,AMOUNT,TOTAL_WT,PRICELB,TW_HEAD,DRESS_WT,DRESSLB,DW_HEAD,SHARE_QTY,UNIT_COST,[MEMO]) VALUES (?,?,'COWS',?,?,?,?,?,1,1200,0,0,0,0,0,?)",
					seqs[i] + "1", seqs[i], DateTime.Parse(date(5 + i, 1), CultureInfo.InvariantCulture), types[i], quantities[i], amounts[i], 1200 * quantities[i], "lot " + i);
			}
			// Sales, Production, Purchases, then Summary
			string[] reports = new string[4];
			foreach (int i in new[] { 0, 1, 3 })
				reports[i] = print<rptctl_lvstk>(f => { index(f, "rpttypelist", i); Dialogs.Click(f, "allbtn"); });
			string summary = print<rptctl_lvstk>(f => { index(f, "rpttypelist", 2); Dialogs.Click(f, "allbtn"); });
			Assert.Equal("10", cell("Beginning Quantity"));
			Assert.Equal("3", cell("Born"));
			Assert.Equal("2", cell("Sold"));
			Assert.Equal("4", cell("Purchased"));
			Assert.Equal("15", cell("Ending Quantity"));
			Assert.Contains("1300-Cows", reports[0]);
			Assert.Contains("Sale Barn\nlot 0\n" + date(5, 1) + "\n$2,400.00\n2.00\n$1,200.00", reports[0]);
			Assert.Contains("lot 1\n" + date(6, 1) + "\n$0.00\n3.000", reports[1]);
			Assert.Contains("Neighbor\nlot 2\n" + date(7, 1) + "\n$3,200.00\n4.0", reports[3]);
		}
	
		[Fact]
		public void TheFiveYearComparisonReadsEachClosedYear()
		{
			dbutil db = farm("Rpt Five Years");
			int year = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture).Year;
			// five closed years, which the report reads one each: the ledger's file as it stood, each
			// with that year's corn and seed
			string file = (db.getdatapath(null) + "\\Ledgers\\" + mainfrm.currentledger + ".edb").Replace('\\', System.IO.Path.DirectorySeparatorChar);
			for (int back = 1; back <= 5; back++)
			{
				string archive = (year - back) + "__" + mainfrm.currentledger;
				System.IO.File.Copy(file, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), archive + ".edb"), true);
				using (DbConnection c = Jet.Open(db.getconnectionstring(archive, true)))
				{
					Jet.Command(c, "DELETE FROM TRANDETL").ExecuteNonQuery();
					Jet.Command(c, "DELETE FROM TRANMSTR").ExecuteNonQuery();
					Jet.Command(c, "INSERT INTO TRANMSTR ([SEQUENCE],TRANS_TYPE,[DATE],ACCT_SEQ,AMOUNT,VENDOR) VALUES ('C',2,?,'CHK',?,'Elevator')", new DateTime(year - back, 9, 1), 1000 * back).ExecuteNonQuery();
					Jet.Command(c, "INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,[DATE],AMOUNT,DEBITCREDI) VALUES ('CD','C','CORN',?,?,0)", new DateTime(year - back, 9, 1), 1000 * back).ExecuteNonQuery();
					Jet.Command(c, "INSERT INTO TRANMSTR ([SEQUENCE],TRANS_TYPE,[DATE],ACCT_SEQ,AMOUNT,VENDOR) VALUES ('S',1,?,'CHK',?,'Feed Mill')", new DateTime(year - back, 4, 1), 100 * back).ExecuteNonQuery();
					Jet.Command(c, "INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,[DATE],AMOUNT,DEBITCREDI) VALUES ('SD','S','SEED',?,?,0)", new DateTime(year - back, 4, 1), 100 * back).ExecuteNonQuery();
				}
			}
			print<rptctl_inc_exp>(f => { index(f, "rpttypelist", 5); Dialogs.Click(f, "allbtn"); });
			string first = (year - 1).ToString(), last = (year - 5).ToString();
			Assert.Equal("$1,000.00", cell("4010 Corn", first));
			Assert.Equal("$5,000.00", cell("4010 Corn", last));
			Assert.Equal("$500.00", cell("5010 Seed", last));
			// the income total of each year, and its net income (written in the user's currency)
			Assert.Equal("$5,000.00", cell("Total", last));
			Assert.Equal(900.0.ToString("C2"), cell("Net Income:", first));
			Assert.Equal(4500.0.ToString("C2"), cell("Net Income:", last));
		}
	
		[Fact]
		public void TheInvoiceSummaryTotalsEachInvoiceOfTheCustomer()
		{
			farm("Rpt Invoices");
			invoices();
			string text = print<rptctl_invoice>(f =>
			{
				Dialogs.Find<Janus.Windows.EditControls.UIRadioButton>(f, "formatsummary").Checked = true;
				Dialogs.Find<GridEX>(f, "acctgrid").CheckAllRecords();
			});
			Assert.Contains("Feed Mill\n$100.00\n$107.00\n$7.00\n1001\n$200.00\n$214.00\n$14.00\n1002", text);
			Assert.Contains("$300.00\n$321.00\nCustomer Totals\n$21.00", text);
		}
	
		[Fact]
		public void TheLivestockPickListsReportListsEachListsItems()
		{
			farm("Rpt Livestock Lists");
			// Livestock Manager, Reports, Picklists: the profile's lists, each under its name
			string text = menu("picklistsToolStripMenuItem2_Click");
			Assert.Contains("Sex\n1\nBull", text);
			Assert.Contains("4\nCow", text);
		}
	
		[Fact]
		public void TheMachineryBalanceSheetDepreciatesEachMachine()
		{
			farm("Rpt Machinery");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL,INIT_PRICE,PRICE_PER,BEG_QTY,CIL) VALUES ('TRK','1520','Truck',13,'BANK',30000,30000,25000,1,'I')");
			exec("INSERT INTO MACDEP ([SEQUENCE],ACCT_SEQ,DEPVAL1,DEPVAL2,DEPVAL3,DEPVAL4,DEPVAL5,DEPVAL6,DEPVAL7) VALUES ('MD1','TRK',1000,1500,0,0,0,0,0)");
			string text = print<rptctl_balance_sheet>(f => Dialogs.Find<Janus.Windows.EditControls.UIRadioButton>(f, "typemachinery").Checked = true);
			// bought at 30,000.00, worth 25,000.00, 2,500.00 depreciated
			Assert.Contains("1520 Truck\n1.000\n$30,000.00\n$27,500.00\n$25,000.00", text);
			Assert.DoesNotContain("1510 Tractor", text);
		}

		[Fact]
		public void TheRegisterInDetailListsEachLineWithItsAccount()
		{
			farm("Rpt Register Detail");
			string text = print<rptctl_tran_reg>(f =>
			{
				Dialogs.Click(f, "allbtn");
				Dialogs.Find<Janus.Windows.EditControls.UIRadioButton>(f, "formatdetail").Checked = true;
			});
			// each line under its income or expense account, the balance run from 1,000.00
			Assert.Contains("$2,500.00\n4010-Corn (Elevator)\ncorn sold\n" + date(2, 10), text);
			Assert.Contains("$2,080.00\n5010-Seed (Feed Mill)\nseed corn\n" + date(3, 5) + "\n101\n$420.00", text);
		}

		/// <summary>
		/// A/R Sales and A/R Purchases (Reports, A/R): the transactions of the inventory sales and
		/// purchase accounts ticked, and not of those left, under their accounts.
		/// </summary>
		[Fact]
		public void TheARSalesAndPurchasesListTheAccountsTicked()
		{
			dbutil db = farm("Rpt AR");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('HAY','4020','Hay',15,'CROPS')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('STRAW','4030','Straw',15,'CROPS')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('CALVES','5020','Calves Bought',37,'INPUTS')");
			db.insertmasterrecord("T4", "2", "", date(5, 2), "", "Dairy", "CHK", "600", "", "");
			db.insertdetailrecord(null, "D4", "T4", "", "HAY", date(5, 2), "600", "hay bales", "40", "None", "", "", "", "false", "");
			db.insertmasterrecord("T5", "2", "", date(5, 3), "", "Neighbor", "CHK", "80", "", "");
			db.insertdetailrecord(null, "D5", "T5", "", "STRAW", date(5, 3), "80", "straw bales", "10", "None", "", "", "", "false", "");
			db.insertmasterrecord("T6", "1", "103", date(6, 1), "V1", "Feed Mill", "CHK", "900", "", "");
			db.insertdetailrecord(null, "D6", "T6", "", "CALVES", date(6, 1), "900", "six calves", "0", "None", "", "", "", "false", "");
			exec("INSERT INTO INVENTRYTRN ([SEQUENCE],ACCT_SEQ,TD_SEQ,TM_SEQ,QUANTITY,AMOUNT) VALUES ('I6','CALVES','D6','T6',6,900)");
			string sales = print<rptctl_AR_sales>(f =>
			{
				GridEX accounts = Dialogs.Find<GridEX>(f, "acctgrid");
				CropFieldTests.tick(accounts, CropFieldTests.rowof(accounts, "ACCT", "4020"));
			});
			Assert.Contains("4020 - Hay", sales);
			Assert.Contains("Dairy\n hay bales\n" + date(5, 2) + "\n\n$600.00", sales);
			Assert.DoesNotContain("straw bales", sales);
			string purchases = print<rptctl_AR_purchases>(f => CropFieldTests.tick(Dialogs.Find<GridEX>(f, "acctgrid"), 0));
			Assert.Contains("5020 - Calves Bought", purchases);
			Assert.Contains("Feed Mill\n six calves\n" + date(6, 1) + "\n103\n$900.00", purchases);
		}
	}
}
