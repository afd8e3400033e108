using System;
using System.Data.Common;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>Jet statements of the program that the Jet stand-in runs, each through the job that sends it.</summary>
	public class JetJobTests
	{
		static void exec(string connstr, string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static object scalar(string connstr, string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				return Jet.Command(c, sql, values).ExecuteScalar();
		}

		[Fact]
		public void TheEmployeeListMarksHourlyWages()
		{
			string connstr = new dbutil().getconnectionstring(Session.Ledger("Payroll Farm"), true);
			exec(connstr, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('E1','5300','Hired Hand',30)");
			exec(connstr, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('E2','5310','Herd Manager',30)");
			exec(connstr, "INSERT INTO EMPLOYEE ([SEQUENCE],ACCT_SEQ,HOURLY,WAGE) VALUES ('P1','E1',?,15.5)", true);
			exec(connstr, "INSERT INTO EMPLOYEE ([SEQUENCE],ACCT_SEQ,HOURLY,WAGE) VALUES ('P2','E2',?,42000)", false);
			// Lists, Employee List: the menu's handler, behind the licence check
			mainfrm main = (mainfrm)FormatterServices.GetUninitializedObject(typeof(mainfrm));
			MethodInfo handler = typeof(mainfrm).GetMethod("employeeListToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance);
			string shown = null;
			Dialogs.Answer(() => handler.Invoke(main, new object[] { null, EventArgs.Empty }), w =>
			{
				shown = ReportTests.Shown(((rpt_viewer)w).printViewer1.Document);
				w.Close();
			});
			Assert.Contains("Hired Hand", shown);
			Assert.Contains("/hr", shown);
			Assert.Equal(1, shown.Split(new[] { "/hr" }, StringSplitOptions.None).Length - 1);
		}

		[Fact]
		public void DeletingAFieldTakesItsRowOfThatCropYearOnly()
		{
			Session.Start();
			string connstr = new dbutil().getconnectionstring("selmero", false);
			exec(connstr, "INSERT INTO F_FARM ([SEQUENCE],FARM) VALUES ('FARM1','Home Place')");
			exec(connstr, "INSERT INTO F_FLDATA ([SEQUENCE],FARM,FIELD,[YEAR]) VALUES ('FLD1','Home Place','North 40','2025')");
			exec(connstr, "INSERT INTO F_FLDATA ([SEQUENCE],FARM,FIELD,[YEAR]) VALUES ('FLD1','Home Place','North 40','2026')");
			using (picklist_farm f = new picklist_farm())
			{
				f.Show();
				GridEX farms = Dialogs.Find<GridEX>(f, "farmlist");
				foreach (GridEXRow row in farms.GetRows())
					if (row.Cells["SEQUENCE"].Value.ToString() == "FARM1")
						farms.Row = row.Position;
				// the newest crop year is chosen; its field list asks for FIELD <> NULL, which Jet 4
				// answers with no rows, so Delete's own step is taken directly
				Assert.Equal("2026", Dialogs.Find<Control>(f, "cropyear").Text);
				typeof(picklist_farm).GetMethod("deletefield", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { "FLD1" });
			}
			Assert.Equal("2025", scalar(connstr, "SELECT [YEAR] FROM F_FLDATA WHERE [SEQUENCE]='FLD1'"));
			Assert.Equal(1, Convert.ToInt32(scalar(connstr, "SELECT COUNT(*) FROM F_FLDATA WHERE [SEQUENCE]='FLD1'")));
		}
	}
}
