using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	/// <summary>
	/// The inventory adjustment of a Crop &amp; Field entry (fert_app's Fertilizer Inventory,
	/// prodsale's crop inventory and contract delivery): the caller fills the quantity, amount,
	/// unit cost and share of the activity, the account types to choose from
	/// (inventry_accttypes, the ASSETS ACCT_TYPE, "4" or "4,23" and so on), the account when it
	/// knows it (inventry_acctid) and whether it adds or takes ("+" or "-"). Save posts the
	/// adjustment to the current ledger as the transaction window's inventory panel posts one:
	/// a transaction on the inventory account (type 1 taking, 2 adding) and its line on the
	/// EXPENSE or INCOME contra account with the quantities.
	/// </summary>
	public partial class inventoryfrm : Form
	{
		public inventoryfrm()
		{
			InitializeComponent();
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			// Close, not Hide, ends the modal loop, so the window that opened this one takes input
			// again.
			this.Close();
			this.Dispose();
		}

		/// <summary>
		/// The inventory accounts of the types asked for, from the current ledger's ASSETS.
		/// </summary>
		public void fillacctlist()
		{
			dbutil dbu = new dbutil();
			DataSet ds = new DataSet();
			string tablename = "ASSETS";
			string marks = "";
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			foreach (string accttype in inventry_accttypes.Text.Split(','))
			{
				marks += (marks.Length > 0 ? "," : "") + "?";
				cmd.Parameters.AddWithValue("?", accttype.Trim());
			}
			cmd.CommandText = "SELECT [SEQUENCE],ACCT & ' ' & SUB_ACCT AS ACCTNAME FROM " + tablename + " WHERE ACCT_TYPE IN (" + marks + ") ORDER BY ACCT";
			new OleDbDataAdapter(cmd).Fill(ds, tablename);
			conn.Close();
			inventry_acctlist.DropDownList.ClearStructure();
			inventry_acctlist.DropDownList.Columns.Clear();
			inventry_acctlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
			inventry_acctlist.DataSource = ds.DefaultViewManager;
			inventry_acctlist.DataMember = tablename;
			inventry_acctlist.DisplayMember = "ACCTNAME";
			inventry_acctlist.ValueMember = "SEQUENCE";
			inventry_acctlist.DropDownList.Columns.Add("ACCTNAME", ColumnType.Text);
			inventry_acctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text).Visible = false;
			inventry_acctlist.SelectedIndex = -1;
		}

		private void inventoryfrm_Load(object sender, System.EventArgs e)
		{
			if (inventry_addsub.Text != "+")
			{
				inventry_addsub.Text = "-";
			}
			fillacctlist();
			inventry_acctlist.ValueChanged += new EventHandler(inventry_acctlist_ValueChanged);
			// The account the caller names is taken when it is one of the list's.
			inventry_acctlist.Value = inventry_acctid.Text;
			if (inventry_acctlist.SelectedIndex < 0)
			{
				inventry_acctid.Text = "";
			}
			inventry_qty.ValueChanged += new EventHandler(inventry_calcvalues);
			inventry_amt.ValueChanged += new EventHandler(inventry_calcvalues);
			inventry_shareqty.ValueChanged += new EventHandler(inventry_calcvalues);
			inventry_calcvalues(null, null);
		}

		/// <summary>
		/// The account's quantities and balance now, as the transaction window reads them: its
		/// beginning quantity and the quantities of its lines, and its register's balance.
		/// </summary>
		private void inventry_acctlist_ValueChanged(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			inventry_acctid.Text = inventry_acctlist.SelectedIndex >= 0 ? Convert.ToString(inventry_acctlist.Value) : "";
			string acctid = inventry_acctid.Text;
			inventry_current_qty.Value = db.getbegqty("assets", acctid) + db.getacctqty(acctid, null, null);
			inventry_current_shareqty.Value = db.getbegshareqty("assets", acctid) + db.getacctshareqty(acctid, null, null);
			inventry_current_amt.Value = db.getacctbal(acctid, "assets", "1", null, null, null);
			inventry_calcvalues(null, null);
		}

		private void inventry_addsub_Click(object sender, EventArgs e)
		{
			inventry_addsub.Text = inventry_addsub.Text == "+" ? "-" : "+";
			inventry_calcvalues(null, null);
		}

		/// <summary>The balances after the adjustment: "+" adds, anything else takes.</summary>
		private void inventry_calcvalues(object sender, EventArgs e)
		{
			int factor = inventry_addsub.Text == "+" ? 1 : -1;
			inventry_bal_qty.Value = (double)inventry_current_qty.Value + (double)inventry_qty.Value * factor;
			inventry_bal_amt.Value = (double)inventry_current_amt.Value + (double)inventry_amt.Value * factor;
			inventry_bal_shareqty.Value = (double)inventry_current_shareqty.Value + (double)inventry_shareqty.Value * factor;
		}

		/// <summary>
		/// An account must be chosen, and the ledger needs the contra account of the line, as the
		/// Transactions menu asks; otherwise the form stays open. The transaction takes the
		/// account's name as its payee, as the transaction window's adjustments do.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if (inventry_acctid.Text.Length == 0)
			{
				MessageBox.Show("Please select an inventory account", "Missing Information");
				return;
			}
			dbutil util = new dbutil();
			string transtype = inventry_addsub.Text == "-" ? "1" : "2";
			string contra = util.get_contra_seq(transtype == "1" ? "EXPENSE" : "INCOME");
			if (contra.Length == 0)
			{
				MessageBox.Show("The following required accounts are missing:\n\n" + (transtype == "1" ? "EXPENSE" : "INCOME") + " CONTRA\n\nPlease add these accounts to the INCOME/EXPENSE list as a CONTRA type", "ALERT");
				return;
			}
			string id = util.getnextsequence();
			util.insertmasterrecord(id, transtype, "", inventry_date.Text, "", inventry_acctlist.Text + " Inventory Adjustment", inventry_acctid.Text, inventry_amt.Value.ToString(), "", inventry_memo.Text);
			util.insertdetailrecord(null, util.getnextsequence(), id, "", contra, inventry_date.Text, inventry_amt.Value.ToString(), inventry_memo.Text, inventry_qty.Value.ToString(), "None", "", inventry_shareqty.Value.ToString(), inventry_cost.Value.ToString(), "false", "");
			this.Close();
			this.Dispose();
		}
	}
}
