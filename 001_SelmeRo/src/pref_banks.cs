using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero
{
	/// <summary>
	/// The financial institutions of the profile (BANKS in selmero.edb), the list that the bank
	/// definition shows: add, edit and delete a bank's name, routing number, address, telephone
	/// and web address.
	/// </summary>
	public partial class pref_banks : Form
	{
		public pref_banks()
		{
			InitializeComponent();
			this.bankgrid.DoubleClick += new EventHandler(this.editbtn_Click);
		}

		private void pref_banks_Load(object sender, EventArgs e)
		{
			bankbox.Enabled = false;
			fillbankgrid();
		}

		private void fillbankgrid()
		{
			bankgrid.ClearStructure();
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select * from BANKS order by NAME";
			da.SelectCommand = cmd;
			da.Fill(ds, "BANKS");
			conn.Close();
			bankgrid.DataSource = ds.DefaultViewManager;
			bankgrid.DataMember = "BANKS";
			bankgrid.RetrieveStructure();
			for (int i = 0; i < bankgrid.RootTable.Columns.Count; i++)
			{
				bankgrid.RootTable.Columns.GetColumnInPosition(i).Visible = false;
				bankgrid.RootTable.Columns.GetColumnInPosition(i).Selectable = false;
			}
			bankgrid.RootTable.Columns["NAME"].Visible = true;
			bankgrid.RootTable.Columns["NAME"].Caption = "Institution";
			bankgrid.RootTable.Columns["ROUTING"].Visible = true;
			bankgrid.RootTable.Columns["ROUTING"].Caption = "Routing Number";
			bankgrid.RootTable.Columns["TELEPHONE"].Visible = true;
			bankgrid.RootTable.Columns["TELEPHONE"].Caption = "Telephone";
			bankgrid.GroupByBoxVisible = false;
			bankgrid.HideSelection = HideSelection.Highlight;
			bankgrid.SelectedInactiveFormatStyle.BackColor = bankgrid.SelectedFormatStyle.BackColor;
			bankgrid.SelectedInactiveFormatStyle.ForeColor = bankgrid.SelectedFormatStyle.ForeColor;
			bankgrid.AutoSizeColumns();
		}

		private void cleardata()
		{
			bankid.Text = "";
			name.Text = ""; routingnum.Text = ""; addr1.Text = ""; addr2.Text = "";
			city.Text = ""; state.Text = ""; zip.Text = ""; phone.Text = ""; URL.Text = "";
		}

		private void newbtn_Click(object sender, EventArgs e)
		{
			cleardata();
			bankbox.Enabled = true;
			name.Focus();
		}

		private void editbtn_Click(object sender, EventArgs e)
		{
			if (bankgrid.RowCount <= 0 || bankgrid.Row < 0)
				return;
			bankid.Text = bankgrid.GetValue("SEQUENCE").ToString();
			name.Text = bankgrid.GetValue("NAME").ToString();
			routingnum.Text = bankgrid.GetValue("ROUTING").ToString();
			addr1.Text = bankgrid.GetValue("ADDR1").ToString();
			addr2.Text = bankgrid.GetValue("ADDR2").ToString();
			city.Text = bankgrid.GetValue("CITY").ToString();
			state.Text = bankgrid.GetValue("STATE").ToString();
			zip.Text = bankgrid.GetValue("ZIP").ToString();
			phone.Text = bankgrid.GetValue("TELEPHONE").ToString();
			URL.Text = bankgrid.GetValue("URL").ToString();
			bankbox.Enabled = true;
		}

		private void deletebtn_Click(object sender, EventArgs e)
		{
			if (bankgrid.RowCount <= 0 || bankgrid.Row < 0)
				return;
			if (MessageBox.Show("Delete " + bankgrid.GetValue("NAME") + "?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "delete from BANKS where [SEQUENCE]=?";
			cmd.Parameters.AddWithValue("?", bankgrid.GetValue("SEQUENCE").ToString());
			cmd.ExecuteNonQuery();
			conn.Close();
			cleardata();
			bankbox.Enabled = false;
			fillbankgrid();
		}

		/// <summary>
		/// A bank needs a name. With bankid empty the bank is added under a new key, else the bank
		/// of that key is updated.
		/// </summary>
		private void savebtn_Click(object sender, EventArgs e)
		{
			if (name.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter the name of the institution");
				return;
			}
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			string newid = bankid.Text;
			if (bankid.Text.Length == 0)
			{
				newid = db.getnextsequence();
				cmd.CommandText = "insert into BANKS (NAME,ROUTING,ADDR1,ADDR2,CITY,STATE,ZIP,TELEPHONE,URL,[SEQUENCE]) values (?,?,?,?,?,?,?,?,?,?)";
			}
			else
			{
				cmd.CommandText = "update BANKS set NAME=?,ROUTING=?,ADDR1=?,ADDR2=?,CITY=?,STATE=?,ZIP=?,TELEPHONE=?,URL=? where [SEQUENCE]=?";
			}
			// The same order serves both: the nine values, then the key.
			cmd.Parameters.AddWithValue("?", name.Text.Trim());
			cmd.Parameters.AddWithValue("?", routingnum.Text);
			cmd.Parameters.AddWithValue("?", addr1.Text);
			cmd.Parameters.AddWithValue("?", addr2.Text);
			cmd.Parameters.AddWithValue("?", city.Text);
			cmd.Parameters.AddWithValue("?", state.Text);
			cmd.Parameters.AddWithValue("?", zip.Text);
			cmd.Parameters.AddWithValue("?", phone.Text);
			cmd.Parameters.AddWithValue("?", URL.Text);
			cmd.Parameters.AddWithValue("?", newid);
			cmd.ExecuteNonQuery();
			bankid.Text = newid;
			conn.Close();
			cleardata();
			bankbox.Enabled = false;
			fillbankgrid();
		}

		private void cancelbtn_Click(object sender, EventArgs e)
		{
			cleardata();
			bankbox.Enabled = false;
		}

		private void closebtn_Click(object sender, EventArgs e)
		{
			Hide();
			Dispose();
		}
	}
}
