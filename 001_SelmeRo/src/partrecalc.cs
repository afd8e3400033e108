using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// Mass recalculation of the partner shares: every line entered on a transaction of the period
	/// gets its PARTTRAN rows again from the partner percentages of its account, as a recurring
	/// transaction writes them when it is posted. The line that the transaction window writes on the
	/// other side of a line (a principal payment's, a transfer's: TD_SEQ names the line) gets none.
	/// Shares changed by hand in the transaction window are replaced.
	/// </summary>
	public partial class partrecalc : Form
	{
		public partrecalc()
		{
			InitializeComponent();
		}

		private void partrecalc_Load(object sender, EventArgs e)
		{
			startdate.Text = mainfrm.currentledgerbegdate;
			enddate.Text = mainfrm.currentledgerenddate;
		}

		private void recalcbtn_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("The partner amounts of every transaction from " + startdate.Text + " to " + enddate.Text +
				" will be recalculated from the partner percentages, replacing any amounts entered by hand. Continue?",
				"Confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			dbutil db = new dbutil();
			this.Cursor = Cursors.WaitCursor;
			OleDbConnection cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();

			// The lines entered in the period, then the old shares of all its lines go.
			cmd.CommandText = "select [SEQUENCE],ACCT_SEQ,AMOUNT,[MEMO],DEBITCREDI from TRANDETL where [DATE]>=? and [DATE]<=? and (TD_SEQ is null or TD_SEQ='')";
			cmd.Parameters.AddWithValue("?", startdate.Value.Date);
			cmd.Parameters.AddWithValue("?", enddate.Value.Date);
			da.SelectCommand = cmd;
			da.Fill(ds, "TRANDETL");
			cmd.CommandText = "delete from PARTTRAN where TD_SEQ in (select [SEQUENCE] from TRANDETL where [DATE]>=? and [DATE]<=?)";
			cmd.ExecuteNonQuery();

			DataTable lines = ds.Tables["TRANDETL"];
			progress.Maximum = Math.Max(lines.Rows.Count, 1);
			progress.Value = 0;
			Dictionary<string, List<string>> shares = new Dictionary<string, List<string>>();
			int count = 0;
			cmd.CommandText = "INSERT INTO PARTTRAN ([SEQUENCE],TD_SEQ,PART_SEQ,[AMOUNT],[MEMO]) VALUES (?,?,?,?,?)";
			foreach (DataRow line in lines.Rows)
			{
				string acctseq = line["ACCT_SEQ"].ToString();
				if (!shares.ContainsKey(acctseq))
					shares[acctseq] = db.getpartperclist(acctseq);
				double amt = line["AMOUNT"] == DBNull.Value ? 0 : Convert.ToDouble(line["AMOUNT"]);
				bool written = false;
				foreach (string share in shares[acctseq])
				{
					// SEQUENCE~NAME~PART_SEQ~PERCENT; rounded, signed and kept as recurringtrans
					// posts them: positive shares only, negative on a credit line.
					string[] items = share.Split(new[] { '~' }, 4);
					double newtotal = Math.Round(amt * (double.Parse(items[3], System.Globalization.CultureInfo.InvariantCulture) / 100), 2, MidpointRounding.AwayFromZero);
					if (newtotal > 0)
					{
						if (line["DEBITCREDI"] != DBNull.Value && Convert.ToBoolean(line["DEBITCREDI"]))
						{
							newtotal = newtotal * -1;
						}
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("?", db.getnextsequence());
						cmd.Parameters.AddWithValue("?", line["SEQUENCE"].ToString());
						cmd.Parameters.AddWithValue("?", items[2]);
						cmd.Parameters.AddWithValue("?", newtotal);
						cmd.Parameters.AddWithValue("?", line["MEMO"].ToString());
						cmd.ExecuteNonQuery();
						written = true;
					}
				}
				if (written)
					count++;
				progress.Value++;
			}
			cn.Close();
			this.Cursor = Cursors.Default;
			MessageBox.Show(count + " transactions were recalculated");
		}

		private void closebtn_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
