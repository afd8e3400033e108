using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// Shows the forward contract (CONTRACT) of a grain contract account (acctid), as the chart of
	/// accounts saved it: its ID, date, representative, elevator, crop, bushels, price and delivery
	/// date, and what the bushels bring at that price.
	/// </summary>
	public partial class fwdcontractfrm : Form
	{
		public fwdcontractfrm()
		{
			InitializeComponent();
		}

		private void fwdcontractfrm_Load(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select CONTRACTID,[DATE],REP,ELEVATOR,CROP,VARIETY,BUSHELS,PRICE,DELIVERDATE from CONTRACT where ACCT_SEQ=?";
			cmd.Parameters.AddWithValue("?", acctid.Text);
			da.SelectCommand = cmd;
			da.Fill(ds, "CONTRACT");
			conn.Close();
			if (ds.Tables["CONTRACT"].Rows.Count == 0)
				return;
			DataRow row = ds.Tables["CONTRACT"].Rows[0];
			contractid.Text = row["CONTRACTID"].ToString();
			condate.Text = datetext(row["DATE"]);
			rep.Text = row["REP"].ToString();
			elevator.Text = row["ELEVATOR"].ToString();
			// A new contract keeps crop and variety apart; an edited one keeps both in CROP.
			crop.Text = row["CROP"].ToString();
			if (row["VARIETY"].ToString().Length > 0 && !crop.Text.EndsWith(row["VARIETY"].ToString()))
				crop.Text += " " + row["VARIETY"];
			bushels.Value = number(row["BUSHELS"]);
			price.Value = number(row["PRICE"]);
			totalprice.Value = Math.Round(number(row["BUSHELS"]) * number(row["PRICE"]), 2);
			deliverdate.Text = datetext(row["DELIVERDATE"]);
		}

		private static string datetext(object d)
		{
			return d is DateTime ? ((DateTime)d).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : "";
		}

		/// <summary>BUSHELS and PRICE are kept as the text of the numbers</summary>
		private static double number(object value)
		{
			double d;
			return double.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
		}
	}
}
