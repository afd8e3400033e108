using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using Janus.Windows.GridEX;
using selmero;
using selmero.Reports;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>What a generated report shows: the text on its pages, as the viewer that the report dialog opens finds it.</summary>
	static class ReportText
	{
		public static string Of(ReportDocument doc)
		{
			StringBuilder text = new StringBuilder();
			foreach (object page in (IEnumerable)typeof(ReportDocument).GetField("Pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc))
				text.Append(page.GetType().GetMethod("AllText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null));
			return text.ToString();
		}

		/// <summary>Clicks the dialog's button and returns the text of the report that its viewer shows; the viewer is closed.</summary>
		public static string Print(Form dialog, string button)
		{
			string text = null;
			List<string> shown = Dialogs.Answer(() => Dialogs.Click(dialog, button), w =>
			{
				if (w is rpt_viewer)
					text = Of((ReportDocument)((rpt_viewer)w).printViewer1.Document);
				if (w is PrintViewerRibbonStyle)
					text = Of((ReportDocument)((PrintViewerRibbonStyle)w).PrintViewer.Document);
				if (w is dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle)
					text = Of(((dbAutoTrack.DataReports.Viewer.PrintViewerRibbonStyle)w).PrintViewer.Document);
				w.Close();
			});
			Assert.Empty(shown);
			return text;
		}
	}

	/// <summary>
	/// The cash flow plan (cashflowplanner) as the cash flow report's Planner reads it, and the
	/// cost center allocation and financial statement reports that their dialogs run over known
	/// rows of a ledger made by ledgerfrm.
	/// </summary>
	public class StatementTests
	{
		static void exec(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static string date(int month, int day)
		{
			DateTime beg = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture);
			return beg.AddMonths(month).AddDays(day).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		static void accounts()
		{
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('CROPS','4000','Crop Sales',0)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('CORN','4010','Corn',1,'CROPS')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('INPUTS','5000','Crop Inputs',0)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('SEED','5010','Seed',1,'INPUTS')");
		}

		[Fact]
		public void ThePlanIsKeptAndTheCashFlowPlannerReportsIt()
		{
			Session.Ledger("Planner Farm");
			accounts();
			using (cashflowplanner f = new cashflowplanner())
			{
				f.Show();
				GridEX grid = Dialogs.Find<GridEX>(f, "plangrid");
				foreach (GridEXRow r in grid.GetRows())
				{
					if (r.Cells["ACCT_SEQ"].Value.ToString() == "CORN")
					{
						r.Cells["JAN"].Value = 1234.5;
						r.Cells["OCT"].Value = 2000;
					}
					if (r.Cells["ACCT_SEQ"].Value.ToString() == "SEED")
						r.Cells["APR"].Value = 678.25;
				}
				Dialogs.Click(f, "savebtn");
				// saved again, each account keeps one row
				Dialogs.Click(f, "savebtn");
			}
			Assert.Equal(2, new dbutil().getrowcount("BUDGET", true));
			// the cash account that the cash flow report is run for
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('CHK','1010','Checking',1,'BANK')");
			string text;
			using (rptctl_cash_flow f = new rptctl_cash_flow())
			{
				f.Show();
				Dialogs.Find<Janus.Windows.EditControls.UIComboBox>(f, "rpttypelist").SelectedIndex = 3;
				Dialogs.Find<GridEX>(f, "acctgrid").CheckAllRecords();
				text = ReportText.Print(f, "printbtn");
			}
			Assert.Contains("4010 Corn", text);
			Assert.Contains("3,234.50", text);
			Assert.Contains("678.25", text);
		}

		[Fact]
		public void TheCostCenterReportTotalsEachCostCenterOfThePeriod()
		{
			Session.Ledger("Cost Center Farm");
			accounts();
			exec("INSERT INTO COSTCTR ([SEQUENCE],[NAME]) VALUES ('NF','North Field')");
			exec("INSERT INTO COSTCTR ([SEQUENCE],[NAME]) VALUES ('SF','South Field')");
			dbutil db = new dbutil();
			db.insertmasterrecord("T1", "2", "", date(1, 0), "", "Elevator", "", "0", "", "");
			db.insertdetailrecord(null, "D1", "T1", "", "CORN", date(1, 0), "1500", "north corn", "0", "None", "NF", "", "", "false", "");
			db.insertdetailrecord(null, "D2", "T1", "", "CORN", date(1, 1), "700", "south corn", "0", "None", "SF", "", "", "false", "");
			db.insertmasterrecord("T2", "1", "101", date(2, 0), "", "Seed Co", "", "0", "", "");
			db.insertdetailrecord(null, "D3", "T2", "", "SEED", date(2, 0), "420", "north seed", "0", "None", "NF", "", "", "false", "");
			db.insertdetailrecord(null, "D4", "T2", "", "SEED", date(2, 1), "20", "seed refund", "0", "None", "NF", "", "", "true", "");
			// without a cost center, and after the period
			db.insertdetailrecord(null, "D5", "T2", "", "SEED", date(2, 2), "99", "no center", "0", "None", "", "", "", "false", "");
			db.insertdetailrecord(null, "D6", "T2", "", "SEED", date(13, 0), "88", "next year", "0", "None", "NF", "", "", "false", "");

			string text;
			using (rptctl_costctr_tran f = new rptctl_costctr_tran())
			{
				f.Show();
				text = ReportText.Print(f, "printbtn");
			}
			// North: 1,500.00 income, 420.00 - 20.00 expense; South: 700.00 income; grand totals
			Assert.Contains("North Field", text);
			Assert.Contains("$1,500.00", text);
			Assert.Contains("$400.00", text);
			Assert.Contains("$2,200.00", text);
			Assert.Contains("-$20.00", text);
			Assert.DoesNotContain("no center", text);
			Assert.DoesNotContain("next year", text);

			// with South Field checked only it is reported
			using (rptctl_costctr_tran f = new rptctl_costctr_tran())
			{
				f.Show();
				GridEX ccgrid = Dialogs.Find<GridEX>(f, "ccgrid");
				foreach (GridEXRow r in ccgrid.GetRows())
					r.IsChecked = r.Cells["NAME"].Value.ToString() == "South Field";
				text = ReportText.Print(f, "printbtn");
			}
			Assert.Contains("south corn", text);
			Assert.DoesNotContain("North Field", text);
			Assert.DoesNotContain("$2,200.00", text);
		}

		[Fact]
		public void TheFinancialStatementListsTheBalancesAndTheNetWorth()
		{
			Session.Ledger("Statement Farm");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('BANK','1000','Bank Accounts',0)");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('CHK','1010','Checking',1,'BANK',1000)");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('SAV','1020','Savings',1,'BANK',0)");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('TRAC','1510','Tractor',13,'BANK',20000)");
			exec("INSERT INTO LIABILTY ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('LOANS','2000','Loans',0)");
			exec("INSERT INTO LIABILTY ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('NOTE','2010','Tractor Note',1,'LOANS',8000)");
			new dbutil().insertmasterrecord("T1", "2", "", date(3, 0), "", "Grain Sale", "CHK", "500", "", "");

			string text;
			using (rptctl_financial_stmnt f = new rptctl_financial_stmnt())
			{
				f.Show();
				text = ReportText.Print(f, "printbtn");
			}
			Assert.Contains("1010 Checking", text);
			Assert.Contains("$1,500.00", text);
			Assert.Contains("2010 Tractor Note", text);
			Assert.Contains("$21,500.00", text);
			Assert.Contains("$8,000.00", text);
			Assert.Contains("$13,500.00", text);
			Assert.DoesNotContain("Savings", text);
		}
	}
}
