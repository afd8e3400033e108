using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero.CropandField
{
	/// <summary>
	/// Adds a crop year to a farm (picklist_farm's crop year button). A crop year is the set of
	/// the farm's F_FLDATA rows of that YEAR: the new year takes a copy of the fields of the year
	/// shown (yearval), each with its own SEQUENCE, or, without fields to copy, one row without a
	/// FIELD, which the farm form's field list leaves out but its year list shows.
	/// </summary>
	public partial class cropyearfrm : Form
	{
		public cropyearfrm()
		{
			InitializeComponent();
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		/// <summary>
		/// The year after the one shown is offered; copying is offered only when a year is shown.
		/// </summary>
		private void cropyearfrm_Load(object sender, System.EventArgs e)
		{
			int year;
			if (int.TryParse(yearval.Text, out year))
			{
				newyear.Text = (year + 1).ToString();
				copyfieldscb.Text = "Copy the fields of " + yearval.Text;
				copyfieldscb.Checked = true;
			}
			else
			{
				newyear.Text = DateTime.Now.Year.ToString();
				copyfieldscb.Enabled = false;
			}
		}

		private static OleDbCommand command(OleDbConnection conn, string sql, params object[] values)
		{
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = sql;
			foreach (object value in values)
			{
				cmd.Parameters.AddWithValue("?", value);
			}
			return cmd;
		}

		/// <summary>
		/// Writes the new year's rows. The fields copied keep every column of the year shown but
		/// SEQUENCE and YEAR.
		/// </summary>
		private void addcropyear()
		{
			dbutil dbu = new dbutil();
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			DataTable fields = new DataTable();
			if (copyfieldscb.Enabled && copyfieldscb.Checked)
			{
				new OleDbDataAdapter(command(conn, "SELECT * FROM F_FLDATA WHERE UCASE(FARM)=? AND [YEAR]=? AND FIELD IS NOT NULL", farmval.Text.ToUpper(), yearval.Text)).Fill(fields);
			}
			foreach (DataRow row in fields.Rows)
			{
				string columns = "", marks = "";
				OleDbCommand cmd = conn.CreateCommand();
				foreach (DataColumn col in fields.Columns)
				{
					columns += (columns.Length > 0 ? "," : "") + "[" + col.ColumnName + "]";
					marks += (marks.Length > 0 ? "," : "") + "?";
					object value = row[col];
					if (col.ColumnName.ToUpper() == "SEQUENCE")
					{
						value = dbu.getnextsequence();
					}
					else if (col.ColumnName.ToUpper() == "YEAR")
					{
						value = newyear.Text;
					}
					cmd.Parameters.AddWithValue("?", value);
				}
				cmd.CommandText = "INSERT INTO F_FLDATA (" + columns + ") VALUES (" + marks + ")";
				cmd.ExecuteNonQuery();
			}
			if (fields.Rows.Count == 0)
			{
				command(conn, "INSERT INTO F_FLDATA ([SEQUENCE],[YEAR],FARM) VALUES (?,?,?)", dbu.getnextsequence(), newyear.Text, farmval.Text).ExecuteNonQuery();
			}
			conn.Close();
		}

		/// <summary>
		/// The year must be four digits and new to the farm; otherwise the form stays open.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			int year;
			if (newyear.Text.Length != 4 || !int.TryParse(newyear.Text, out year))
			{
				MessageBox.Show("Please enter a four-digit crop year", "Missing Information");
				return;
			}
			dbutil dbu = new dbutil();
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			int count = Convert.ToInt32(command(conn, "SELECT COUNT(*) FROM F_FLDATA WHERE UCASE(FARM)=? AND [YEAR]=?", farmval.Text.ToUpper(), newyear.Text).ExecuteScalar());
			conn.Close();
			if (count > 0)
			{
				MessageBox.Show(farmval.Text + " already has the crop year " + newyear.Text);
				return;
			}
			addcropyear();
			this.Hide();
			this.Dispose();
		}
	}
}
