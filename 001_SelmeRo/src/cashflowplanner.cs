using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero
{
	/// <summary>
	/// The cash flow plan: the amount planned for each month of each income and expense account,
	/// kept in BUDGET (one row per account), which the cash flow report's Planner and Actual v. Plan
	/// read. The accounts are those the Planner reports: sub-accounts of 4000 to 4999 but type 14,
	/// and of 5000 and up but type 36.
	/// </summary>
	public partial class cashflowplanner : Form
	{
		static readonly string[] months = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };

		public cashflowplanner()
		{
			InitializeComponent();
		}

		private void cashflowplanner_Load(object sender, EventArgs e)
		{
			fillplangrid();
		}

		private void fillplangrid()
		{
			plangrid.ClearStructure();
			dbutil db = new dbutil();
			OleDbConnection cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select ACOUNT.[SEQUENCE] AS ACCT_SEQ,ACCT& ' '&SUB_ACCT AS ACCTNAME,BUDGET.JAN,BUDGET.FEB,BUDGET.MAR,BUDGET.APR,BUDGET.MAY,BUDGET.JUN,BUDGET.JUL,BUDGET.AUG,BUDGET.SEP,BUDGET.OCT,BUDGET.NOV,BUDGET.[DEC] " +
				"from ACOUNT LEFT OUTER JOIN BUDGET ON ACOUNT.[SEQUENCE]=BUDGET.ACCT_SEQ " +
				"where ((val(ACCT)>=4000 and val(ACCT)<=4999 AND ACOUNT.ACCT_TYPE<>14) OR (val(ACCT)>=5000 AND ACOUNT.ACCT_TYPE<>36)) and ACOUNT.GROUP_SEQ is not null and LEN(ACOUNT.GROUP_SEQ)>0 order by ACCT";
			da.SelectCommand = cmd;
			da.Fill(ds, "BUDGET");
			cn.Close();
			plangrid.DataSource = ds.DefaultViewManager;
			plangrid.DataMember = "BUDGET";
			plangrid.RetrieveStructure();
			plangrid.RootTable.Columns["ACCT_SEQ"].Visible = false;
			plangrid.RootTable.Columns["ACCTNAME"].Caption = "Account";
			plangrid.RootTable.Columns["ACCTNAME"].Selectable = false;
			foreach (string month in months)
			{
				GridEXColumn c = plangrid.RootTable.Columns[month];
				c.Caption = month.Substring(0, 1) + month.Substring(1).ToLower();
				c.FormatString = "N2";
			}
			plangrid.GroupByBoxVisible = false;
			plangrid.FrozenColumns = 2;
			plangrid.AutoSizeColumns();
		}

		/// <summary>Keeps each account's twelve months: its BUDGET row is updated, or made the first time; an empty month is 0.</summary>
		private void savebtn_Click(object sender, EventArgs e)
		{
			plangrid.UpdateData();
			dbutil db = new dbutil();
			OleDbConnection cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			cn.Open();
			OleDbCommand cmd = cn.CreateCommand();
			foreach (GridEXRow r in plangrid.GetRows())
			{
				cmd.Parameters.Clear();
				cmd.CommandText = "update BUDGET set JAN=?,FEB=?,MAR=?,APR=?,MAY=?,JUN=?,JUL=?,AUG=?,SEP=?,OCT=?,NOV=?,[DEC]=? where ACCT_SEQ=?";
				foreach (string month in months)
				{
					object v = r.Cells[month].Value;
					cmd.Parameters.AddWithValue("?", v == null || v == DBNull.Value ? 0 : Convert.ToDouble(v));
				}
				cmd.Parameters.AddWithValue("?", r.Cells["ACCT_SEQ"].Value.ToString());
				if (cmd.ExecuteNonQuery() == 0)
				{
					// the same values, the account first
					cmd.CommandText = "insert into BUDGET (JAN,FEB,MAR,APR,MAY,JUN,JUL,AUG,SEP,OCT,NOV,[DEC],ACCT_SEQ) values (?,?,?,?,?,?,?,?,?,?,?,?,?)";
					cmd.ExecuteNonQuery();
				}
			}
			cn.Close();
			fillplangrid();
		}

		private void closebtn_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
