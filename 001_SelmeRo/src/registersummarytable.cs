using System.Data;

namespace selmero
{
	/// <summary>
	/// The rows of mainfrm.register_summary_table: a detail line that the transaction window saved
	/// (its SEQUENCE, account, links, date, amount, unit cost, share quantity, tax type, cost center,
	/// debit/credit flag and memo) with the partner share (PARTPERC) of its account.
	/// </summary>
	public class registersummarytable : DataTable
	{
		public registersummarytable() : base("REGISTERSUMMARY")
		{
			foreach (string column in new string[] { "SEQUENCE", "ACCT_SEQ", "TD_SEQ", "TM_SEQ", "DATE", "AMOUNT", "UNIT_COST", "SHARE_QTY", "PARTPERC", "TAXTYPE", "CC_SEQ", "DEBITCREDI", "MEMO" })
				Columns.Add(column);
		}

		public void Add(string seq, string acctseq, string tdseq, string tmseq, string tdate, string amt, string cost, string shqty, string partperc, string taxtype, string ccseq, string debitcredit, string memo)
		{
			Rows.Add(seq, acctseq, tdseq, tmseq, tdate, amt, cost, shqty, partperc, taxtype, ccseq, debitcredit, memo);
		}
	}
}
