using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// Closes the current ledger's year. The ledger file as it was is kept as Ledgers\year~~ledger.edb
	/// (removed with the year), and the year's transactions as the archive Ledgers\year__ledger.edb,
	/// which the ledger year list offers and the reports read through copyhistorytable. The ledger
	/// then holds the next year: its LEDGER dates move on a year, the year's transactions leave it
	/// and the balance accounts begin with the balances and quantities that they ended the year with.
	/// An account that is reconciled keeps its uncleared entries of the year for the next
	/// reconciliation; its beginning balance leaves them out.
	/// </summary>
	public partial class close_year : Form
	{
		DateTime begdate;
		DateTime nextbegdate;
		string year = "";

		static readonly string[] balancetables = { "ASSETS", "LIABILTY", "EQUITY" };

		public close_year()
		{
			InitializeComponent();
		}

		private void close_year_Load(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			begdate = DateTime.Parse(db.getledgervalue(mainfrm.currentledgerseq, "BEGDATE"), CultureInfo.InvariantCulture);
			DateTime enddate = DateTime.Parse(db.getledgervalue(mainfrm.currentledgerseq, "ENDDATE"), CultureInfo.InvariantCulture);
			nextbegdate = enddate.AddDays(1);
			// The year is named as the ledger year list names it: by the year it begins in, or with
			// YEARTYPE 2 by the year it ends in.
			year = (db.getledgervalue(mainfrm.currentledgerseq, "YEARTYPE") == "2" ? enddate.Year : begdate.Year).ToString();
			closemsg.Text = "Close the year " + year + " (" + datetext(begdate) + " to " + datetext(enddate) + ") of " + mainfrm.currentledgerdba + "?\n\n"
				+ "Its transactions are kept in the archived year " + year + ", the balances are carried on and the ledger begins " + datetext(nextbegdate) + ".";
		}

		private static string datetext(DateTime d)
		{
			return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		private void closebtn_Click(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			string path = db.getdatapath(null) + "\\Ledgers\\";
			string ledgerfile = path + mainfrm.currentledger + ".edb";
			// The same names as the ledger year list and Remove Year use.
			string archive = path + year + "__" + mainfrm.currentledger + ".edb";
			if (File.Exists(archive))
			{
				MessageBox.Show("The year " + year + " has already been closed", "Notice");
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			File.Copy(ledgerfile, path + year + "~~" + mainfrm.currentledger + ".edb", true);
			File.Copy(ledgerfile, archive);
			// the archive keeps the closed year only
			deleteyear(db.getconnectionstring(year + "__" + mainfrm.currentledger, true), ">=", false);
			carrybalances(db);

			OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "update LEDGER set BEGDATE=?,ENDDATE=? where [SEQUENCE]=?";
			cmd.Parameters.AddWithValue("@BEGDATE", nextbegdate);
			cmd.Parameters.AddWithValue("@ENDDATE", nextbegdate.AddYears(1).AddDays(-1));
			cmd.Parameters.AddWithValue("@SEQUENCE", mainfrm.currentledgerseq);
			cmd.ExecuteNonQuery();
			conn.Close();
			db.logmessage("CLOSE YEAR:" + year + " " + mainfrm.currentledger);
			this.Cursor = Cursors.Default;
			MessageBox.Show("The year " + year + " has been closed", "Close Year");
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Takes the closed year's transactions out of the ledger; each balance account's beginning
		/// balance, quantity and share quantity grow by what those transactions moved.
		/// </summary>
		private void carrybalances(dbutil db)
		{
			string end = datetext(nextbegdate.AddDays(-1));
			string connstr = db.getconnectionstring(mainfrm.currentledger, true);
			List<string[]> accts = new List<string[]>();
			List<double[]> before = new List<double[]>();
			OleDbConnection conn = new OleDbConnection(connstr);
			conn.Open();
			foreach (string table in balancetables)
			{
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = "select [SEQUENCE] from " + table;
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
					accts.Add(new string[] { table, reader[0].ToString() });
				reader.Close();
			}
			conn.Close();
			foreach (string[] acct in accts)
				before.Add(yearend(db, acct[0], acct[1], end));
			deleteyear(connstr, "<", true);
			conn.Open();
			for (int i = 0; i < accts.Count; i++)
			{
				double[] after = yearend(db, accts[i][0], accts[i][1], end);
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = "update " + accts[i][0] + " set BEG_BAL=?,BEG_QTY=?,BEG_SHARE=? where [SEQUENCE]=?";
				cmd.Parameters.AddWithValue("@BEG_BAL", Math.Round(db.getbegbal(accts[i][0], accts[i][1]) + before[i][0] - after[0], 2));
				cmd.Parameters.AddWithValue("@BEG_QTY", db.getbegqty(accts[i][0], accts[i][1]) + before[i][1] - after[1]);
				cmd.Parameters.AddWithValue("@BEG_SHARE", db.getbegshareqty(accts[i][0], accts[i][1]) + before[i][2] - after[2]);
				cmd.Parameters.AddWithValue("@SEQUENCE", accts[i][1]);
				cmd.ExecuteNonQuery();
			}
			conn.Close();
		}

		/// <summary>an account's balance, quantity and share quantity at the year's end, as the balance sheet counts them</summary>
		private static double[] yearend(dbutil db, string table, string seq, string end)
		{
			return new double[] {
				db.getacctbal(seq, table, "1", null, end, null),
				db.getacctqty(seq, null, end) + db.getlvstkqty(seq, null, end),
				db.getacctshareqty(seq, null, end) + db.getlvstkshareqty(seq, null, end) };
		}

		/// <summary>
		/// Deletes the transactions dated before (cmp "&lt;") or from (cmp "&gt;=") the next year's
		/// beginning: the registers' entries (but the uncleared ones of reconciled accounts when
		/// keepuncleared), then the lines and records of the entries that are gone.
		/// </summary>
		private void deleteyear(string connstr, string cmp, bool keepuncleared)
		{
			OleDbConnection conn = new OleDbConnection(connstr);
			conn.Open();
			List<string> sqls = new List<string>();
			sqls.Add("delete from TRANMSTR where [DATE]" + cmp + "?"
				+ (keepuncleared ? " and not ((CLEARED is null or LEN(CLEARED)=0) and ACCT_SEQ in (select ACCT_SEQ from RECONCILE))" : ""));
			foreach (string table in new string[] { "TRANDETL", "LVSTKTRN", "INVENTRYTRN", "INVOICE" })
				sqls.Add("delete from " + table + " where [DATE]" + cmp + "? and TM_SEQ not in (select [SEQUENCE] from TRANMSTR)");
			foreach (string table in new string[] { "PAYROLL", "MILKTRAN" })
				sqls.Add("delete from " + table + " where [DATE]" + cmp + "? and TD_SEQ not in (select [SEQUENCE] from TRANDETL)");
			foreach (string sql in sqls)
			{
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				cmd.Parameters.AddWithValue("@DATE", nextbegdate);
				cmd.ExecuteNonQuery();
			}
			OleDbCommand parttran = conn.CreateCommand();
			parttran.CommandText = "delete from PARTTRAN where TD_SEQ not in (select [SEQUENCE] from TRANDETL)";
			parttran.ExecuteNonQuery();
			conn.Close();
		}
	}
}
