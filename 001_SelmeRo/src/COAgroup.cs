using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// A group account of the chart of accounts: its number and its name ([GROUP]). A group row has
	/// no GROUP_SEQ; its sub-accounts point at its SEQUENCE. typeid is the account type chosen in
	/// editCOA (1 assets, 2 liabilities, 3 equity, 4 income, 5 expense, 6 payroll); acctid is the
	/// SEQUENCE of the group being edited, empty for a new one.
	/// </summary>
	public partial class COAgroup : Form
	{
		public COAgroup()
		{
			InitializeComponent();
		}

		/// <summary>the table that holds the accounts of a type</summary>
		private string accttable()
		{
			switch (typeid.Text)
			{
				case "1":
					return "ASSETS";
				case "2":
					return "LIABILTY";
				case "3":
					return "EQUITY";
			}
			return "ACOUNT";
		}

		private void COAgroup_Load(object sender, EventArgs e)
		{
			if (acctid.Text.Length == 0)
				return;
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select ACCT,[GROUP] from " + accttable() + " where [SEQUENCE]=?";
			cmd.Parameters.AddWithValue("?", acctid.Text);
			da.SelectCommand = cmd;
			da.Fill(ds, "GROUPACCT");
			conn.Close();
			if (ds.Tables["GROUPACCT"].Rows.Count > 0)
			{
				acctnum.Text = ds.Tables["GROUPACCT"].Rows[0]["ACCT"].ToString();
				groupname.Text = ds.Tables["GROUPACCT"].Rows[0]["GROUP"].ToString();
			}
		}

		/// <summary>
		/// The number must lie in the block of the type, as COAacct checks its sub-accounts (income
		/// 4000 to 4999, expense and payroll 5000 to 9999), and no other account of the table may
		/// have it. A new group is inserted, an edited one updated; payroll groups are ACCT_TYPE 30,
		/// which is how editCOA tells payroll from expense, the others their class's OTHER type, as
		/// the chart of accounts report joins ACCTTYPES to list them.
		/// </summary>
		private void savebtn_Click(object sender, EventArgs e)
		{
			int low = 0, high = 0, number;
			switch (typeid.Text)
			{
				case "1": low = 1000; high = 1999; break;
				case "2": low = 2000; high = 2999; break;
				case "3": low = 3000; high = 3999; break;
				case "4": low = 4000; high = 4999; break;
				case "5":
				case "6": low = 5000; high = 9999; break;
			}
			if (groupname.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter a group name");
				return;
			}
			if (!int.TryParse(acctnum.Text.Trim(), out number) || number < low || number > high)
			{
				MessageBox.Show("The Account Number must be between " + low + " and " + high);
				return;
			}
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "select count(*) from " + accttable() + " where ACCT=? and [SEQUENCE]<>?";
			cmd.Parameters.AddWithValue("?", number.ToString());
			cmd.Parameters.AddWithValue("?", acctid.Text);
			if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
			{
				conn.Close();
				MessageBox.Show("Account number " + number + " is already in use");
				return;
			}
			cmd.Parameters.Clear();
			if (acctid.Text.Length == 0)
			{
				cmd.CommandText = "select ID from ACCTTYPES where PARENTID=? and [TYPE]='OTHER'";
				cmd.Parameters.AddWithValue("?", typeid.Text);
				object other = cmd.ExecuteScalar();
				cmd.Parameters.Clear();
				acctid.Text = db.getnextsequence();
				cmd.CommandText = "insert into " + accttable() + " ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) values (?,?,?,?)";
				cmd.Parameters.AddWithValue("?", acctid.Text);
				cmd.Parameters.AddWithValue("?", number.ToString());
				cmd.Parameters.AddWithValue("?", groupname.Text.Trim());
				cmd.Parameters.AddWithValue("?", typeid.Text == "6" ? 30 : Convert.ToInt32(other));
			}
			else
			{
				cmd.CommandText = "update " + accttable() + " set ACCT=?,[GROUP]=? where [SEQUENCE]=?";
				cmd.Parameters.AddWithValue("?", number.ToString());
				cmd.Parameters.AddWithValue("?", groupname.Text.Trim());
				cmd.Parameters.AddWithValue("?", acctid.Text);
			}
			cmd.ExecuteNonQuery();
			conn.Close();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cancelbtn_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
