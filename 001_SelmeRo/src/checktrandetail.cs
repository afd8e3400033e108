using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// Lists the transactions that Check Transactions found with missing detail (infobox, one line
	/// each) and can delete them (seqlist holds their quoted TRANMSTR SEQUENCEs), with their detail
	/// and livestock lines and the partner and payroll records of those lines, so that they can be
	/// entered again. Reconciled transactions stay, as the register keeps them from being deleted.
	/// </summary>
	public partial class checktrandetail : Form
	{
		public checktrandetail()
		{
			InitializeComponent();
		}

		private void deletebtn_Click(object sender, EventArgs e)
		{
			List<string> seqs = new List<string>();
			foreach (string seq in seqlist.Text.Split(','))
			{
				if (seq.Trim(' ', '\'').Length > 0)
					seqs.Add(seq.Trim(' ', '\''));
			}
			if (MessageBox.Show("You are about to DELETE the " + seqs.Count + " transactions listed\n\nAre You Sure?", "Alert", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			dbutil db = new dbutil();
			int kept = 0;
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			foreach (string seq in seqs)
			{
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = "delete from TRANMSTR where [SEQUENCE]=? and (CLEARED is null or LEN(CLEARED)=0)";
				cmd.Parameters.AddWithValue("?", seq);
				if (cmd.ExecuteNonQuery() == 0)
				{
					kept++;
					continue;
				}
				foreach (string table in new string[] { "TRANDETL", "LVSTKTRN" })
				{
					cmd = conn.CreateCommand();
					cmd.CommandText = "delete from " + table + " where TM_SEQ=?";
					cmd.Parameters.AddWithValue("?", seq);
					cmd.ExecuteNonQuery();
				}
			}
			foreach (string table in new string[] { "PARTTRAN", "PAYROLL" })
			{
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = "delete from " + table + " where TD_SEQ not in (select [SEQUENCE] from TRANDETL)";
				cmd.ExecuteNonQuery();
			}
			conn.Close();
			db.cleaninvoicetable(mainfrm.currentledger);
			db.logmessage("CHECK TRANSACTIONS: deleted " + (seqs.Count - kept));
			if (kept > 0)
				MessageBox.Show(kept + " of the transactions have been reconciled and were not deleted", "Notice");
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
