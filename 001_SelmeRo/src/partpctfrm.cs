using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero
{
	/// <summary>
	/// The partner percentage chart: for each income and expense account (the accounts that the
	/// partner setup gives PARTPERC rows) the share of each partner, which overrides the partner's
	/// own percent. The shares of an account are saved together, and only when they add up to 100.
	/// </summary>
	public partial class partpctfrm : Form
	{
		public partpctfrm()
		{
			InitializeComponent();
			this.acctgrid.SelectionChanged += new EventHandler(this.acctgrid_SelectionChanged);
			this.pctgrid.CellUpdated += new ColumnActionEventHandler(this.pctgrid_CellUpdated);
		}

		private void partpctfrm_Load(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			if (db.getrowcount("partner", true, "") == 0)
			{
				MessageBox.Show("No Partners are Setup");
			}
			fillacctgrid();
			fillpctgrid();
		}

		private void fillacctgrid()
		{
			acctgrid.ClearStructure();
			dbutil db = new dbutil();
			OleDbConnection cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			// the accounts that partnerfrm builds the chart for
			cmd.CommandText = "select acount.[sequence] as ACCT_SEQ,ACCT,SUB_ACCT from acount where group_seq is not null and len(group_seq)>0 order by ACCT";
			da.SelectCommand = cmd;
			da.Fill(ds, "ACOUNT");
			cn.Close();
			acctgrid.DataSource = ds.DefaultViewManager;
			acctgrid.DataMember = "ACOUNT";
			acctgrid.RetrieveStructure();
			acctgrid.RootTable.Columns["ACCT_SEQ"].Visible = false;
			acctgrid.RootTable.Columns["ACCT"].Caption = "Account";
			acctgrid.RootTable.Columns["SUB_ACCT"].Caption = "Description";
			for (int j = 0; j < acctgrid.RootTable.Columns.Count; j++)
			{
				acctgrid.RootTable.Columns[j].Selectable = false;
			}
			acctgrid.GroupByBoxVisible = false;
			acctgrid.HideSelection = HideSelection.Highlight;
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
			acctgrid.AutoSizeColumns();
			if (acctgrid.RowCount > 0) { acctgrid.Row = 0; }
		}

		/// <summary>
		/// Every partner of the ledger with the share that PARTPERC gives it in the current account;
		/// a partner without a row there has none yet.
		/// </summary>
		private void fillpctgrid()
		{
			pctgrid.ClearStructure();
			dbutil db = new dbutil();
			string acctseq = acctgrid.RowCount > 0 && acctgrid.Row >= 0 ? acctgrid.GetValue("ACCT_SEQ").ToString() : "";
			OleDbConnection cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select [SEQUENCE] as PART_SEQ,NAME,0.0 as [PERCENT] from PARTNER order by NAME";
			da.SelectCommand = cmd;
			da.Fill(ds, "PARTPERC");
			cn.Close();
			DataTable table = ds.Tables["PARTPERC"];
			table.Columns["PERCENT"].ReadOnly = false;
			foreach (string line in db.getpartperclist(acctseq))
			{
				// SEQUENCE~NAME~PART_SEQ~PERCENT
				string[] items = line.Split(new[] { '~' }, 4);
				foreach (DataRow row in table.Select("PART_SEQ='" + items[2].Replace("'", "''") + "'"))
					row["PERCENT"] = double.Parse(items[3], CultureInfo.InvariantCulture);
			}
			table.AcceptChanges();
			pctgrid.DataSource = ds.DefaultViewManager;
			pctgrid.DataMember = "PARTPERC";
			pctgrid.RetrieveStructure();
			pctgrid.RootTable.Columns["PART_SEQ"].Visible = false;
			pctgrid.RootTable.Columns["NAME"].Caption = "Partner";
			pctgrid.RootTable.Columns["NAME"].Selectable = false;
			pctgrid.RootTable.Columns["PERCENT"].Caption = "%";
			pctgrid.RootTable.Columns["PERCENT"].FormatString = "N2";
			pctgrid.GroupByBoxVisible = false;
			pctgrid.AutoSizeColumns();
			showtotal();
		}

		private double totalpercent()
		{
			double total = 0;
			foreach (GridEXRow r in pctgrid.GetRows())
			{
				if (r.Cells["PERCENT"].Value != null && r.Cells["PERCENT"].Value != DBNull.Value)
					total += Convert.ToDouble(r.Cells["PERCENT"].Value);
			}
			return Math.Round(total, 2);
		}

		private void showtotal()
		{
			totallbl.Text = "Total: " + totalpercent().ToString("N2") + "%";
		}

		private void pctgrid_CellUpdated(object sender, ColumnActionEventArgs e)
		{
			showtotal();
		}

		private void acctgrid_SelectionChanged(object sender, EventArgs e)
		{
			fillpctgrid();
		}

		/// <summary>
		/// Saves the shares of the current account. Each partner's PARTPERC row of the account is
		/// updated, or made when the account came after the partner setup.
		/// </summary>
		private void savebtn_Click(object sender, EventArgs e)
		{
			if (acctgrid.RowCount <= 0 || acctgrid.Row < 0 || pctgrid.RowCount <= 0)
			{
				return;
			}
			pctgrid.UpdateData();
			double total = totalpercent();
			if (total != 100)
			{
				MessageBox.Show("The percentages of an account must add up to 100 (they add up to " + total.ToString("N2") + ")", "Alert");
				return;
			}
			string acctseq = acctgrid.GetValue("ACCT_SEQ").ToString();
			dbutil db = new dbutil();
			OleDbConnection cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			foreach (GridEXRow r in pctgrid.GetRows())
			{
				object pct = r.Cells["PERCENT"].Value;
				if (pct == null || pct == DBNull.Value)
					pct = 0.0;
				cmd.Parameters.Clear();
				cmd.CommandText = "update PARTPERC set [PERCENT]=? where ACCT_SEQ=? and PART_SEQ=?";
				cmd.Parameters.AddWithValue("?", Convert.ToDouble(pct));
				cmd.Parameters.AddWithValue("?", acctseq);
				cmd.Parameters.AddWithValue("?", r.Cells["PART_SEQ"].Value.ToString());
				if (cmd.ExecuteNonQuery() == 0)
				{
					cmd.Parameters.Clear();
					cmd.CommandText = "insert into PARTPERC ([SEQUENCE],ACCT_SEQ,PART_SEQ,[PERCENT]) values (?,?,?,?)";
					cmd.Parameters.AddWithValue("?", db.getnextsequence());
					cmd.Parameters.AddWithValue("?", acctseq);
					cmd.Parameters.AddWithValue("?", r.Cells["PART_SEQ"].Value.ToString());
					cmd.Parameters.AddWithValue("?", Convert.ToDouble(pct));
					cmd.ExecuteNonQuery();
				}
			}
			cn.Close();
			fillpctgrid();
		}

		private void closebtn_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
