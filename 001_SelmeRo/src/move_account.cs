using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero
{
	/// <summary>
	/// Moves an account of the chart into another class (assets, liabilities, equity, income,
	/// expense), under a group of that class, with the type and number it gets there. The account
	/// keeps its SEQUENCE, so its transactions, detail lines and the records that point at it go
	/// with it.
	/// </summary>
	public partial class move_account : Form
	{
		// the table of each class, 1 assets .. 5 expense
		static readonly string[] classtables = { "", "ASSETS", "LIABILTY", "EQUITY", "ACOUNT", "ACOUNT" };

		public move_account()
		{
			InitializeComponent();
		}

		private void move_account_Load(object sender, EventArgs e)
		{
			fillacctlist();
		}

		/// <summary>the accounts of all classes (the group accounts left out)</summary>
		private void fillacctlist()
		{
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			List<string> sqls = new List<string>();
			foreach (string table in new string[] { "ASSETS", "LIABILTY", "EQUITY", "ACOUNT" })
			{
				sqls.Add("select '" + table + "' AS ACCTTABLE,[SEQUENCE],ACCT,ACCT & ' - ' & SUB_ACCT AS ACCTNAME from " + table
					+ " where LEN(GROUP_SEQ)>0 and GROUP_SEQ is not null and GROUP_SEQ<>[SEQUENCE]");
			}
			cmd.CommandText = string.Join(" union ", sqls.ToArray()) + " order by ACCT";
			da.SelectCommand = cmd;
			da.Fill(ds, "ACCOUNTS");
			conn.Close();
			acctlist.DataSource = ds.DefaultViewManager;
			acctlist.DataMember = "ACCOUNTS";
			acctlist.DisplayMember = "ACCTNAME";
			acctlist.ValueMember = "SEQUENCE";
			acctlist.DropDownList.Columns.Add("ACCTNAME", ColumnType.Text);
			acctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			acctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			acctlist.DropDownList.Columns.Add("ACCTTABLE", ColumnType.Text);
			acctlist.DropDownList.Columns["ACCTTABLE"].Visible = false;
			acctlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
		}

		private void acctlist_ValueChanged(object sender, EventArgs e)
		{
			if (acctlist.Value != null)
				acctnum.Text = acctlist.DropDownList.GetValue("ACCT").ToString();
		}

		/// <summary>the groups and the account types of the class chosen</summary>
		private void toclass_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (toclass.SelectedValue == null)
				return;
			int acctclass = Convert.ToInt32(toclass.SelectedValue);
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select [GROUP],[SEQUENCE],ACCT from " + classtables[acctclass]
				+ " where (LEN(GROUP_SEQ)=0 or GROUP_SEQ is null or GROUP_SEQ=[SEQUENCE])";
			// income and expense share ACOUNT, told apart by their numbers
			if (acctclass >= 4)
			{
				cmd.CommandText += " and VAL(ACCT)>=? and VAL(ACCT)<=?";
				cmd.Parameters.AddWithValue("?", acctclass == 4 ? 4000 : 5000);
				cmd.Parameters.AddWithValue("?", acctclass == 4 ? 4999 : 9999);
			}
			cmd.CommandText += " order by ACCT";
			da.SelectCommand = cmd;
			da.Fill(ds, "GROUPS");

			cmd = conn.CreateCommand();
			cmd.CommandText = "select [TYPE],ID from ACCTTYPES where PARENTID=? order by [TYPE]";
			cmd.Parameters.AddWithValue("?", acctclass);
			da.SelectCommand = cmd;
			da.Fill(ds, "ACCTTYPES");
			conn.Close();

			togroup.DropDownList.Columns.Clear();
			togroup.DataSource = ds.DefaultViewManager;
			togroup.DataMember = "GROUPS";
			togroup.DisplayMember = "GROUP";
			togroup.ValueMember = "SEQUENCE";
			togroup.DropDownList.Columns.Add("GROUP", ColumnType.Text);
			togroup.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			togroup.DropDownList.Columns["SEQUENCE"].Visible = false;
			togroup.DropDownList.ColumnHeaders = InheritableBoolean.False;
			togroup.SelectedIndex = -1;

			accttype.DropDownList.Columns.Clear();
			accttype.DataSource = ds.DefaultViewManager;
			accttype.DataMember = "ACCTTYPES";
			accttype.DisplayMember = "TYPE";
			accttype.ValueMember = "ID";
			accttype.DropDownList.Columns.Add("TYPE", ColumnType.Text);
			accttype.DropDownList.Columns.Add("ID", ColumnType.Text);
			accttype.DropDownList.Columns["ID"].Visible = false;
			accttype.DropDownList.ColumnHeaders = InheritableBoolean.False;
			accttype.SelectedIndex = -1;
		}

		private void movebtn_Click(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			if (acctlist.Value == null || toclass.SelectedValue == null || togroup.Value == null || accttype.Value == null)
			{
				MessageBox.Show("Please choose the account, the class, the group and the account type", "Notice");
				return;
			}
			int acctclass = Convert.ToInt32(toclass.SelectedValue);
			string seq = acctlist.Value.ToString();
			string fromtable = acctlist.DropDownList.GetValue("ACCTTABLE").ToString();
			string totable = classtables[acctclass];
			string num = acctnum.Text.Trim();
			// The first digit of an account number is its class, as the chart and the reports read it.
			if (num.Length == 0 || num[0] != (char)('0' + acctclass))
			{
				MessageBox.Show("The account number must begin with " + acctclass, "Notice");
				return;
			}
			if (db.get_acct_seq(totable, num, null).Length > 0 && db.get_acct_seq(totable, num, null) != seq)
			{
				MessageBox.Show("Account number " + num + " is already in use", "Notice");
				return;
			}

			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd;
			if (fromtable != totable)
			{
				// the account's row goes over with the columns that both tables have
				OleDbDataAdapter da = new OleDbDataAdapter();
				DataSet ds = new DataSet();
				cmd = conn.CreateCommand();
				cmd.CommandText = "select * from " + fromtable + " where [SEQUENCE]=?";
				cmd.Parameters.AddWithValue("?", seq);
				da.SelectCommand = cmd;
				da.Fill(ds, "FROM");
				cmd = conn.CreateCommand();
				cmd.CommandText = "select * from " + totable + " where 1=0";
				da.SelectCommand = cmd;
				da.Fill(ds, "TO");
				List<string> names = new List<string>();
				List<string> marks = new List<string>();
				cmd = conn.CreateCommand();
				foreach (DataColumn col in ds.Tables["FROM"].Columns)
				{
					if (!ds.Tables["TO"].Columns.Contains(col.ColumnName))
						continue;
					names.Add("[" + col.ColumnName + "]");
					marks.Add("?");
					cmd.Parameters.AddWithValue("?", ds.Tables["FROM"].Rows[0][col]);
				}
				cmd.CommandText = "insert into " + totable + " (" + string.Join(",", names.ToArray()) + ") values (" + string.Join(",", marks.ToArray()) + ")";
				cmd.ExecuteNonQuery();
				cmd = conn.CreateCommand();
				cmd.CommandText = "delete from " + fromtable + " where [SEQUENCE]=?";
				cmd.Parameters.AddWithValue("?", seq);
				cmd.ExecuteNonQuery();
			}
			cmd = conn.CreateCommand();
			cmd.CommandText = "update " + totable + " set ACCT=?,ACCT_TYPE=?,GROUP_SEQ=? where [SEQUENCE]=?";
			cmd.Parameters.AddWithValue("@ACCT", num);
			cmd.Parameters.AddWithValue("@ACCT_TYPE", Convert.ToInt32(accttype.Value));
			cmd.Parameters.AddWithValue("@GROUP_SEQ", togroup.Value.ToString());
			cmd.Parameters.AddWithValue("@SEQUENCE", seq);
			cmd.ExecuteNonQuery();
			conn.Close();
			db.logmessage("MOVE ACCOUNT:" + acctlist.Text + " to " + totable + " " + num);
			MessageBox.Show(acctlist.Text + " has been moved to " + toclass.Text + " as account " + num, "Move Account");
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
