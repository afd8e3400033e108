using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero
{
	/// <summary>
	/// A ledger's company information. With ledgerid empty it makes a new ledger: its LEDGER row in
	/// the profile's selmero.edb and its own file, Ledgers\DIRNAME.edb, copied from the empty
	/// sample.edb. With ledgerid set to a LEDGER SEQUENCE it edits that row; the file name stays.
	/// </summary>
	public partial class ledgerfrm : Form
	{
		public ledgerfrm()
		{
			InitializeComponent();
		}

		private void ledgerfrm_Load(object sender, EventArgs e)
		{
			fillstatelist();
			fillpaaclist();
			cashacc.SelectedValue = 1;
			yeartype.SelectedValue = 1;
			begdate.Value = new DateTime(DateTime.Today.Year, 1, 1);
			if (ledgerid.Text.Length > 0)
			{
				fillledgerinfo();
				// The ledger's file keeps its name: the ledger list and the closed years find it by it.
				dirname.ReadOnly = true;
			}
		}

		private void fillstatelist()
		{
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select ABBR from STATES order by ABBR";
			da.SelectCommand = cmd;
			da.Fill(ds, "STATES");
			state.DataSource = ds.DefaultViewManager;
			state.DataMember = "STATES";
			state.DisplayMember = "ABBR";
			state.ValueMember = "ABBR";
			state.DropDownList.Columns.Add("ABBR", ColumnType.Text);
			state.DropDownList.ColumnHeaders = InheritableBoolean.False;
			conn.Close();
		}

		/// <summary>the principal agricultural activity codes (LISTS of TYPE PAAC) that the tax forms print</summary>
		private void fillpaaclist()
		{
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select CODE,[DESC] from LISTS where [TYPE]=? order by CODE";
			cmd.Parameters.AddWithValue("?", "PAAC");
			da.SelectCommand = cmd;
			da.Fill(ds, "LISTS");
			paac.DataSource = ds.DefaultViewManager;
			paac.DataMember = "LISTS";
			paac.DisplayMember = "DESC";
			paac.ValueMember = "CODE";
			paac.DropDownList.Columns.Add("CODE", ColumnType.Text);
			paac.DropDownList.Columns.Add("DESC", ColumnType.Text);
			paac.DropDownList.ColumnHeaders = InheritableBoolean.False;
			conn.Close();
		}

		private void fillledgerinfo()
		{
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			DataSet ds = new DataSet();
			cmd.CommandText = "select * from LEDGER where [SEQUENCE]=?";
			cmd.Parameters.AddWithValue("?", ledgerid.Text);
			da.SelectCommand = cmd;
			da.Fill(ds, "LEDGER");
			conn.Close();
			if (ds.Tables["LEDGER"].Rows.Count == 0)
				return;
			DataRow row = ds.Tables["LEDGER"].Rows[0];
			dba.Text = row["DBA"].ToString();
			address.Text = row["ADDRESS"].ToString();
			city.Text = row["CITY"].ToString();
			state.Text = row["STATE"].ToString();
			zip.Text = row["ZIP"].ToString();
			telephone.Text = row["TELEPHONE"].ToString();
			ssn.Text = row["SSN"].ToString();
			ein.Text = row["EIN"].ToString();
			stein.Text = row["STEIN"].ToString();
			paac.Value = row["PAAC"].ToString();
			if (row["CASHACC"] != DBNull.Value)
				cashacc.SelectedValue = Convert.ToInt32(row["CASHACC"]);
			if (row["YEARTYPE"] != DBNull.Value)
				yeartype.SelectedValue = Convert.ToInt32(row["YEARTYPE"]);
			if (row["BEGDATE"] != DBNull.Value)
				begdate.Value = (DateTime)row["BEGDATE"];
			if (row["ENDDATE"] != DBNull.Value)
				enddate.Value = (DateTime)row["ENDDATE"];
			dirname.Text = row["DIRNAME"].ToString();
		}

		/// <summary>A new ledger's file name follows its company name (letters and digits) until the user types one.</summary>
		private void dba_TextChanged(object sender, EventArgs e)
		{
			if (ledgerid.Text.Length > 0)
				return;
			string name = "";
			foreach (char c in dba.Text.ToUpper())
			{
				if (char.IsLetterOrDigit(c))
					name += c;
			}
			dirname.Text = name.Length > dirname.MaxLength ? name.Substring(0, dirname.MaxLength) : name;
		}

		/// <summary>The year ends the day before the same date a year later.</summary>
		private void begdate_ValueChanged(object sender, EventArgs e)
		{
			enddate.Value = begdate.Value.Date.AddYears(1).AddDays(-1);
		}

		private void savebtn_Click(object sender, EventArgs e)
		{
			dbutil db = new dbutil();
			string citystzip = (city.Text.Trim() + ", " + state.Text.Trim() + " " + zip.Text.Trim()).Trim(' ', ',');

			if (dba.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter the company name", "Notice");
				return;
			}
			if (enddate.Value <= begdate.Value)
			{
				MessageBox.Show("The year must end after it begins", "Notice");
				return;
			}
			if (ledgerid.Text.Length == 0)
			{
				string ledger = dirname.Text.Trim().ToUpper();
				// "__" marks a closed year's file (<year>__<ledger>.edb), so a ledger's name can't hold it.
				if (ledger.Length == 0 || ledger.Contains("__") || ledger.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || ledger.IndexOfAny(new char[] { '\\', '/', '.' }) >= 0)
				{
					MessageBox.Show("Please enter a ledger name of letters and digits", "Notice");
					return;
				}
				string ledgerpath = db.getdatapath(null) + "\\Ledgers";
				if (db.ledgerexists(ledger) || File.Exists(ledgerpath + "\\" + ledger + ".edb"))
				{
					MessageBox.Show("A ledger named " + ledger + " already exists", "Notice");
					return;
				}
				Directory.CreateDirectory(ledgerpath);
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.edb"), ledgerpath + "\\" + ledger + ".edb");
				ledgerid.Text = db.insertledgerrecord(db.cleanstr(dba.Text.Trim()), address.Text, city.Text, state.Text, zip.Text, telephone.Text, citystzip,
					ssn.Text, ein.Text, stein.Text, Convert.ToString(yeartype.SelectedValue), datetext(begdate.Value), datetext(enddate.Value), "",
					ledger, Convert.ToString(cashacc.SelectedValue), "", Convert.ToString(paac.Value));
				db.logmessage("NEW LEDGER:" + ledger);
			}
			else
			{
				updateledgerrecord(citystzip);
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private static string datetext(DateTime d)
		{
			return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
		}

		private void updateledgerrecord(string citystzip)
		{
			dbutil db = new dbutil();
			OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			cmd.CommandText = "update LEDGER set DBA=?,[ADDRESS]=?,CITY=?,STATE=?,ZIP=?,TELEPHONE=?,CITYSTZIP=?,SSN=?,EIN=?,STEIN=?,PAAC=?,CASHACC=?,YEARTYPE=?,BEGDATE=?,ENDDATE=? where [SEQUENCE]=?";
			// The values go in the order of the ? marks.
			cmd.Parameters.AddWithValue("@DBA", db.cleanstr(dba.Text.Trim()));
			cmd.Parameters.AddWithValue("@ADDRESS", address.Text);
			cmd.Parameters.AddWithValue("@CITY", city.Text);
			cmd.Parameters.AddWithValue("@STATE", state.Text);
			cmd.Parameters.AddWithValue("@ZIP", zip.Text);
			cmd.Parameters.AddWithValue("@TELEPHONE", telephone.Text);
			cmd.Parameters.AddWithValue("@CITYSTZIP", citystzip);
			cmd.Parameters.AddWithValue("@SSN", ssn.Text);
			cmd.Parameters.AddWithValue("@EIN", ein.Text);
			cmd.Parameters.AddWithValue("@STEIN", stein.Text);
			cmd.Parameters.AddWithValue("@PAAC", Convert.ToString(paac.Value));
			cmd.Parameters.AddWithValue("@CASHACC", Convert.ToInt32(cashacc.SelectedValue));
			cmd.Parameters.AddWithValue("@YEARTYPE", Convert.ToInt32(yeartype.SelectedValue));
			cmd.Parameters.AddWithValue("@BEGDATE", begdate.Value.Date);
			cmd.Parameters.AddWithValue("@ENDDATE", enddate.Value.Date);
			cmd.Parameters.AddWithValue("@SEQUENCE", ledgerid.Text);
			da.UpdateCommand = cmd;
			da.UpdateCommand.ExecuteNonQuery();
			conn.Close();
		}
	}
}
