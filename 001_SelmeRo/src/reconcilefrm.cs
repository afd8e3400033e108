using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using dbAutoTrack.DataReports;

namespace selmero
{
	/// <summary>
	/// Reconciles an account with its statement. The register hands over the transactions that the
	/// user checked (seqlist, quoted SEQUENCEs as it builds them) and the account (acctid, acctname).
	/// The beginning balance is the last statement's balance (RECONCILE), else the account's
	/// beginning balance; the checked transactions add to it or take from it as they do to the
	/// account's balance. Reconcile marks them cleared with the statement date (TRANMSTR.CLEARED,
	/// MM/DD/YYYY) and records the statement's date and balance (RECONCILE); Print shows the
	/// reconciliation (rpt_reconciliation): the cleared transactions with the running balance, and
	/// the account's transactions still outstanding at the statement date.
	/// </summary>
	public partial class reconcilefrm : Form
	{
		List<string> seqs = new List<string>();
		DataTable cleared;
		bool lineofcredit;

		public reconcilefrm()
		{
			InitializeComponent();
		}

		private void reconcilefrm_Load(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			// kept for Restore Last Selection in the register
			db.setmiscvalue("LASTRECSEQLIST", seqlist.Text);
			foreach (string seq in seqlist.Text.Split(','))
			{
				if (seq.Trim(' ', '\'').Length > 0)
					seqs.Add(seq.Trim(' ', '\''));
			}
			stmtdate.Value = DateTime.Today;

			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			// A line of credit counts the other way round, as the account's balance does.
			cmd.CommandText = "select COUNT(*) from LIABILTY where [SEQUENCE]=? and ACCT_TYPE=7";
			cmd.Parameters.AddWithValue("?", acctid.Text);
			lineofcredit = Convert.ToInt32(cmd.ExecuteScalar()) > 0;

			cmd = conn.CreateCommand();
			cmd.CommandText = "select AMOUNT from RECONCILE where ACCT_SEQ=? order by RECONCILEDATE desc";
			cmd.Parameters.AddWithValue("?", acctid.Text);
			object last = cmd.ExecuteScalar();
			if (last != null && last != DBNull.Value)
			{
				begbal.Value = Convert.ToDouble(last);
			}
			else
			{
				foreach (string table in new string[] { "ASSETS", "LIABILTY", "EQUITY", "ACOUNT" })
				{
					if (db.getbegbal(table, acctid.Text) != 0)
						begbal.Value = db.getbegbal(table, acctid.Text);
				}
			}

			cmd = conn.CreateCommand();
			List<string> marks = new List<string>();
			foreach (string seq in seqs)
			{
				marks.Add("?");
				cmd.Parameters.AddWithValue("?", seq);
			}
			marks.Add("''");
			cmd.CommandText = "select [SEQUENCE],TRANS_NUM,[DATE],VENDOR,TRANS_TYPE,AMOUNT from TRANMSTR where [SEQUENCE] in (" + string.Join(",", marks.ToArray())
				+ ") and ACCT_SEQ=? and (CLEARED is null or LEN(CLEARED)=0) order by [DATE],[SEQUENCE]";
			cmd.Parameters.AddWithValue("?", acctid.Text);
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = cmd;
			DataSet ds = new DataSet();
			da.Fill(ds, "TRANMSTR");
			cleared = ds.Tables["TRANMSTR"];
			conn.Close();

			double dep = 0, wd = 0;
			foreach (DataRow row in cleared.Rows)
			{
				if (adds(row))
					dep += Convert.ToDouble(row["AMOUNT"]);
				else
					wd += Convert.ToDouble(row["AMOUNT"]);
			}
			deposits.Value = Math.Round(dep, 2);
			withdrawals.Value = Math.Round(wd, 2);
			clearedbal.Value = Math.Round((double)begbal.Value + dep - wd, 2);
			stmtbal.Value = clearedbal.Value;
		}

		/// <summary>whether a transaction adds to the account's balance: a deposit (type 2), or for a line of credit a charge</summary>
		private bool adds(DataRow row)
		{
			return (Convert.ToDouble(row["TRANS_TYPE"]) == 2) != lineofcredit;
		}

		private void stmtbal_ValueChanged(object sender, EventArgs e)
		{
			difference.Value = Math.Round(Convert.ToDouble(stmtbal.Value) - Convert.ToDouble(clearedbal.Value), 2);
		}

		private static string datetext(DateTime d)
		{
			return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		private void reconcilebtn_Click(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			// The register and Unreconcile take a statement's transactions by its date.
			cmd.CommandText = "select COUNT(*) from RECONCILE where ACCT_SEQ=? and RECONCILEDATE=?";
			cmd.Parameters.AddWithValue("?", acctid.Text);
			cmd.Parameters.AddWithValue("?", stmtdate.Value.Date);
			if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
			{
				conn.Close();
				MessageBox.Show("That statement date already exists", "Notice");
				return;
			}
			if ((double)difference.Value != 0)
			{
				if (MessageBox.Show("The cleared balance differs from the statement balance by " + ((double)difference.Value).ToString("C") + "\n\nReconcile anyway?", "Alert", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					conn.Close();
					return;
				}
			}
			foreach (DataRow row in cleared.Rows)
			{
				cmd = conn.CreateCommand();
				cmd.CommandText = "update TRANMSTR set CLEARED=? where [SEQUENCE]=?";
				cmd.Parameters.AddWithValue("@CLEARED", datetext(stmtdate.Value));
				cmd.Parameters.AddWithValue("@SEQUENCE", row["SEQUENCE"].ToString());
				cmd.ExecuteNonQuery();
			}
			cmd = conn.CreateCommand();
			cmd.CommandText = "insert into RECONCILE ([SEQUENCE],ACCT_SEQ,AMOUNT,RECONCILEDATE) values (?,?,?,?)";
			cmd.Parameters.AddWithValue("@SEQUENCE", db.getnextsequence());
			cmd.Parameters.AddWithValue("@ACCT_SEQ", acctid.Text);
			cmd.Parameters.AddWithValue("@AMOUNT", Convert.ToDouble(stmtbal.Value));
			cmd.Parameters.AddWithValue("@RECONCILEDATE", stmtdate.Value.Date);
			cmd.ExecuteNonQuery();
			conn.Close();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Fills the report's work table (TMPRPT) with the cleared transactions and their running
		/// balance, then the outstanding ones, and shows the reconciliation.
		/// </summary>
		private void printbtn_Click(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			string connstr = db.getconnectionstring(mainfrm.currentledger, true);
			db.droptable("TMPRPT", connstr);
			OleDbConnection conn = new OleDbConnection(connstr);
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "create table TMPRPT (ROWNUM LONG,TRANTYPE TEXT(255),TRANNUM TEXT(255),TRANDATE TEXT(20),VENDOR TEXT(255),NETW DOUBLE,NETD DOUBLE,BAL DOUBLE)";
			cmd.ExecuteNonQuery();

			cmd = conn.CreateCommand();
			cmd.CommandText = "select [SEQUENCE],TRANS_NUM,[DATE],VENDOR,TRANS_TYPE,AMOUNT from TRANMSTR where ACCT_SEQ=? and (CLEARED is null or LEN(CLEARED)=0) and [DATE]<=? order by [DATE],[SEQUENCE]";
			cmd.Parameters.AddWithValue("?", acctid.Text);
			cmd.Parameters.AddWithValue("?", stmtdate.Value.Date);
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = cmd;
			DataSet ds = new DataSet();
			da.Fill(ds, "TRANMSTR");

			int rownum = 0;
			double bal = (double)begbal.Value;
			foreach (DataRow row in cleared.Rows)
			{
				bal += adds(row) ? Convert.ToDouble(row["AMOUNT"]) : -Convert.ToDouble(row["AMOUNT"]);
				insertrptrow(conn, ++rownum, "Current Statement - Cleared Transactions", row, bal);
			}
			foreach (DataRow row in ds.Tables["TRANMSTR"].Rows)
			{
				if (!seqs.Contains(row["SEQUENCE"].ToString()))
					insertrptrow(conn, ++rownum, "Outstanding Transactions", row, 0);
			}
			conn.Close();

			string footer = "Beginning Balance " + ((double)begbal.Value).ToString("C") + " + Deposits " + ((double)deposits.Value).ToString("C")
				+ " - Withdrawals " + ((double)withdrawals.Value).ToString("C") + " = Cleared Balance " + ((double)clearedbal.Value).ToString("C")
				+ "      Difference " + ((double)difference.Value).ToString("C");
			rpt_reconciliation rpt = new rpt_reconciliation(DateTime.Now.ToString("MM/dd/yyyy"), "Statement Date: " + datetext(stmtdate.Value),
				"Statement Balance: " + ((double)stmtbal.Value).ToString("C"), footer, mainfrm.currentledgerdba, "Reconciliation - " + acctname.Text,
				connstr, "select * from TMPRPT order by ROWNUM", false);
			ExternalDataSource rptds = new ExternalDataSource();
			rptds.AddDataFieldSchema("TRANTYPE", TypeCode.String);
			rptds.AddDataFieldSchema("TRANNUM", TypeCode.String);
			rptds.AddDataFieldSchema("TRANDATE", TypeCode.String);
			rptds.AddDataFieldSchema("VENDOR", TypeCode.String);
			rptds.AddDataFieldSchema("NETW", TypeCode.Double);
			rptds.AddDataFieldSchema("NETD", TypeCode.Double);
			rptds.AddDataFieldSchema("BAL", TypeCode.Double);
			rpt.DataSource = rptds;
			rpt.PageSetting.Margins.Left = .25f;
			rpt.PageSetting.Margins.Top = .25f;
			rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
			rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
			rpt.Generate();
			rpt_viewer viewer = new rpt_viewer();
			viewer.printViewer1.Document = rpt.Document;
			viewer.ShowDialog(this);
		}

		private void insertrptrow(OleDbConnection conn, int rownum, string trantype, DataRow row, double bal)
		{
			bool deposit = adds(row);
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "insert into TMPRPT (ROWNUM,TRANTYPE,TRANNUM,TRANDATE,VENDOR,NETW,NETD,BAL) values (?,?,?,?,?,?,?,?)";
			cmd.Parameters.AddWithValue("@ROWNUM", rownum);
			cmd.Parameters.AddWithValue("@TRANTYPE", trantype);
			cmd.Parameters.AddWithValue("@TRANNUM", row["TRANS_NUM"].ToString());
			cmd.Parameters.AddWithValue("@TRANDATE", row["DATE"] == DBNull.Value ? "" : datetext((DateTime)row["DATE"]));
			cmd.Parameters.AddWithValue("@VENDOR", row["VENDOR"].ToString());
			cmd.Parameters.AddWithValue("@NETW", deposit ? 0 : Convert.ToDouble(row["AMOUNT"]));
			cmd.Parameters.AddWithValue("@NETD", deposit ? Convert.ToDouble(row["AMOUNT"]) : 0);
			cmd.Parameters.AddWithValue("@BAL", Math.Round(bal, 2));
			cmd.ExecuteNonQuery();
		}
	}
}
