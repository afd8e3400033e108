using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The Payroll Transaction Editor (payroll_editor) and the Milk Ticket Editor (milktran_editor),
	/// as their menus open them on the current ledger.
	/// </summary>
	public class EditorTests
	{
		static void exec(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static object scalar(string sql)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
				return Jet.Command(c, sql).ExecuteScalar();
		}

		/// <summary>the editor shown; the action on its grid, then Save</summary>
		static void edit(Form f, string grid, Action<GridEX> action)
		{
			using (f)
				Assert.Empty(Dialogs.Answer(() => f.ShowDialog(), w =>
				{
					action(Dialogs.Find<GridEX>(w, grid));
					Dialogs.Click(w, "savebtn");
				}));
		}

		/// <summary>
		/// A paycheck and an advance are listed by date with the employee's account; the gross
		/// typed over a check's is saved, the row not edited stays as it was.
		/// </summary>
		[Fact]
		public void APaychecksGrossEditedIsSaved()
		{
			Session.Ledger("Payroll Editor Farm");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('E1','7010','Hired Hand',30)");
			exec("INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,AMOUNT) VALUES ('D1','T1','E1',500)");
			exec("INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,ACCT_SEQ,AMOUNT) VALUES ('D2','T2','E1',100)");
			exec("INSERT INTO PAYROLL ([SEQUENCE],TD_SEQ,[DATE],GROSS,ADVANCE,[CHECK]) VALUES ('P1','D1',?,500,0,?)", new DateTime(2025, 3, 15), true);
			exec("INSERT INTO PAYROLL ([SEQUENCE],TD_SEQ,[DATE],GROSS,ADVANCE,[CHECK]) VALUES ('P2','D2',?,0,100,?)", new DateTime(2025, 3, 1), false);
			string[] listed = null;
			edit(new payroll_editor(), "payrollgrid", grid =>
			{
				listed = grid.GetRows().Select(r => r.Cells["TRANTYPE"].Value + " " + r.Cells["SUB_ACCT"].Value).ToArray();
				Livestock.cell(grid, 1, "GROSS", "525");
			});
			Assert.Equal(new[] { "ADVANCE Hired Hand", "CHECK Hired Hand" }, listed);
			Assert.Equal(525d, Convert.ToDouble(scalar("SELECT GROSS FROM PAYROLL WHERE [SEQUENCE]='P1'")));
			Assert.Equal(100d, Convert.ToDouble(scalar("SELECT ADVANCE FROM PAYROLL WHERE [SEQUENCE]='P2'")));
		}

		/// <summary>
		/// Milk tickets: a statement and an advance are listed; the net and advance typed are saved
		/// on the rows edited.
		/// </summary>
		[Fact]
		public void AMilkTicketsNetEditedIsSaved()
		{
			Session.Ledger("Milk Editor Farm");
			exec("INSERT INTO MILKTRAN ([SEQUENCE],[DATE],AMOUNT,NET,ADVANCE,MILK_LBS) VALUES ('M1',?,2400,2100,0,12000)", new DateTime(2025, 4, 30));
			exec("INSERT INTO MILKTRAN ([SEQUENCE],[DATE],ADVANCE) VALUES ('M2',?,800)", new DateTime(2025, 4, 15));
			string[] listed = null;
			edit(new milktran_editor(), "milktrangrid", grid =>
			{
				listed = grid.GetRows().Select(r => r.Cells["TRANTYPE"].Value.ToString()).ToArray();
				Livestock.cell(grid, 1, "NET", "2150");
				Livestock.cell(grid, 0, "ADVANCE", "750");
			});
			Assert.Equal(new[] { "ADVANCE", "STATEMENT" }, listed);
			Assert.Equal(2150d, Convert.ToDouble(scalar("SELECT NET FROM MILKTRAN WHERE [SEQUENCE]='M1'")));
			Assert.Equal(2400d, Convert.ToDouble(scalar("SELECT AMOUNT FROM MILKTRAN WHERE [SEQUENCE]='M1'")));
			Assert.Equal(750d, Convert.ToDouble(scalar("SELECT ADVANCE FROM MILKTRAN WHERE [SEQUENCE]='M2'")));
		}
	}
}
