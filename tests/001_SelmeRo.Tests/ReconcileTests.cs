using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX.EditControls;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>Reconcile (reconcilefrm) as the register's Reconcile button opens it, on a ledger made by ledgerfrm.</summary>
	public class ReconcileTests
	{
		static string connstr;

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

		/// <summary>an account of the ledger with its transactions: (SEQUENCE, type, amount) each, dated in March</summary>
		static void account(string table, string seq, int type, double begbal, params object[] trans)
		{
			connstr = new dbutil().getconnectionstring(Session.Ledger("Reconcile Farm"), true);
			exec("INSERT INTO " + table + " ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,BEG_BAL) VALUES (?,?,?,?,?)", seq, "1010", seq, type, begbal);
			for (int i = 0; i < trans.Length; i += 3)
				new dbutil().insertmasterrecord((string)trans[i], trans[i + 1].ToString(), "", "03/0" + (i / 3 + 1) + "/2026", "", "Payee " + trans[i], seq, trans[i + 2].ToString(), "", "");
		}

		/// <summary>the dialog as reconcilebtn_Click fills it: the checked rows' quoted list (with its trailing comma), the account's name and SEQUENCE</summary>
		static reconcilefrm open(string acct, string seqlist)
		{
			reconcilefrm f = new reconcilefrm();
			f.Controls["seqlist"].Text = seqlist;
			f.Controls["acctname"].Text = "1010 - " + acct;
			f.Controls["acctid"].Text = acct;
			f.Show();
			return f;
		}

		static double value(Form f, string box)
		{
			return Convert.ToDouble(Dialogs.Find<NumericEditBox>(f, box).Value);
		}

		static List<string> reconcile(reconcilefrm f, DateTime date, double balance, params string[] answers)
		{
			Dialogs.Find<CalendarCombo>(f, "stmtdate").Value = date;
			Dialogs.Find<NumericEditBox>(f, "stmtbal").Value = balance;
			return Dialogs.Answer(() => Dialogs.Click(f, "reconcilebtn"), answers);
		}

		[Fact]
		public void AReconciliationMarksTheClearedTransactions()
		{
			account("ASSETS", "CHK1", 1, 2000, "R1", 2, 1000, "R2", 1, 300, "R3", 1, 150);
			using (reconcilefrm f = open("CHK1", "'R1','R2',"))
			{
				Assert.Equal(2000, value(f, "begbal"));
				Assert.Equal(1000, value(f, "deposits"));
				Assert.Equal(300, value(f, "withdrawals"));
				Assert.Equal(2700, value(f, "clearedbal"));
				Assert.Empty(reconcile(f, new DateTime(2026, 3, 31), 2700));
				Assert.Equal(DialogResult.OK, f.DialogResult);
			}
			Assert.Equal("03/31/2026", scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='R1'"));
			Assert.Equal("03/31/2026", scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='R2'"));
			Assert.Equal(DBNull.Value, scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='R3'"));
			Assert.Equal(2700d, scalar("SELECT AMOUNT FROM RECONCILE WHERE ACCT_SEQ='CHK1' AND RECONCILEDATE=?", new DateTime(2026, 3, 31)));
			Assert.Equal("'R1','R2',", new dbutil().getmiscvalue("LASTRECSEQLIST"));

			// the next statement begins with this one's balance, and its date can't be taken again
			using (reconcilefrm f = open("CHK1", "'R3'"))
			{
				Assert.Equal(2700, value(f, "begbal"));
				Assert.Equal(2550, value(f, "clearedbal"));
				Assert.Equal(new[] { "That statement date already exists" }, reconcile(f, new DateTime(2026, 3, 31), 2550, "OK"));
				Assert.Equal(DBNull.Value, scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='R3'"));
			}
		}

		[Fact]
		public void ABalanceThatDiffersIsReconciledOnlyWhenTheUserAgrees()
		{
			account("ASSETS", "CHK2", 1, 0, "S1", 2, 500);
			using (reconcilefrm f = open("CHK2", "'S1'"))
			{
				Assert.Equal(new[] { "The cleared balance differs from the statement balance by " + (-25d).ToString("C") + "\n\nReconcile anyway?" }, reconcile(f, new DateTime(2026, 3, 15), 475, "No"));
				Assert.Equal(DBNull.Value, scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='S1'"));
				Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM RECONCILE WHERE ACCT_SEQ='CHK2'")));
				Assert.Single(reconcile(f, new DateTime(2026, 3, 15), 475, "Yes"));
			}
			Assert.Equal("03/15/2026", scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='S1'"));
			Assert.Equal(475d, scalar("SELECT AMOUNT FROM RECONCILE WHERE ACCT_SEQ='CHK2'"));
		}

		[Fact]
		public void ALineOfCreditCountsChargesUp()
		{
			// a draw (type 1) raises what is owed, a payment (type 2) lowers it, as the account's balance counts them
			account("LIABILTY", "LOC1", 7, 1000, "L1", 1, 400, "L2", 2, 100);
			using (reconcilefrm f = open("LOC1", "'L1','L2'"))
			{
				Assert.Equal(400, value(f, "deposits"));
				Assert.Equal(100, value(f, "withdrawals"));
				Assert.Equal(1300, value(f, "clearedbal"));
				Assert.Equal(new dbutil().getacctbal("LOC1", "LIABILTY", "1", null, null, null), value(f, "clearedbal"));
			}
		}

		[Fact]
		public void ThePrintedReconciliationShowsTheClearedWithTheirBalanceAndTheOutstanding()
		{
			account("ASSETS", "CHK3", 1, 100, "P1", 2, 50, "P2", 1, 30, "P3", 1, 20);
			using (reconcilefrm f = open("CHK3", "'P1','P2',"))
			{
				Dialogs.Find<CalendarCombo>(f, "stmtdate").Value = new DateTime(2026, 3, 31);
				string pages = null;
				Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), w =>
				{
					pages = ((rpt_viewer)w).printViewer1.PagesInfoText;
					w.Close();
				});
				Assert.Equal("1/1", pages);
			}
			List<string> rows = new List<string>();
			using (DbConnection c = Jet.Open(connstr))
			using (DbDataReader r = Jet.Command(c, "SELECT * FROM TMPRPT ORDER BY ROWNUM").ExecuteReader())
			{
				while (r.Read())
					rows.Add(r["TRANTYPE"] + "|" + r["TRANNUM"] + "|" + r["TRANDATE"] + "|" + r["VENDOR"] + "|" + r["NETW"] + "|" + r["NETD"] + "|" + r["BAL"]);
			}
			Assert.Equal(new[] {
				"Current Statement - Cleared Transactions||03/01/2026|Payee P1|0|50|150",
				"Current Statement - Cleared Transactions||03/02/2026|Payee P2|30|0|120",
				"Outstanding Transactions||03/03/2026|Payee P3|20|0|0" }, rows);
		}
	}
}
