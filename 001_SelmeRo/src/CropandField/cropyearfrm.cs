using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace selmero.CropandField
{
	/// <summary>
	/// Adds a crop year to a farm (picklist_farm's crop year button). A crop year is the set of
	/// the farm's F_FLDATA rows of that YEAR: the new year takes a copy of the fields of the year
	/// shown (yearval), each with its own SEQUENCE. A farm's first year needs no copy: the farm
	/// window takes its fields in the year its box shows.
	/// </summary>
	public partial class cropyearfrm : Form
	{
		public cropyearfrm()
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

		/// <summary>The year after the one shown is offered.</summary>
		private void cropyearfrm_Load(object sender, System.EventArgs e)
		{
			int year;
			newyear.Text = (int.TryParse(yearval.Text, out year) ? year + 1 : DateTime.Now.Year).ToString();
			copylbl.Text = "The fields of " + yearval.Text + " are copied to it.";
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
		/// The year must be four digits and new to the farm, and the year shown must have fields
		/// to copy; otherwise the form stays open. The fields copied keep every column but
		/// SEQUENCE and YEAR.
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
			DataTable fields = new DataTable();
			new OleDbDataAdapter(command(conn, "SELECT * FROM F_FLDATA WHERE UCASE(FARM)=? AND [YEAR]=? AND FIELD IS NOT NULL", farmval.Text.ToUpper(), yearval.Text)).Fill(fields);
			if (count > 0 || fields.Rows.Count == 0)
			{
				conn.Close();
				MessageBox.Show(count > 0 ? farmval.Text + " already has the crop year " + newyear.Text : farmval.Text + " has no fields in " + yearval.Text + " to copy");
				return;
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
			conn.Close();
			this.Close();
			this.Dispose();
		}
	}
}
