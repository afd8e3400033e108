using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero
{
	/// <summary>
	/// Dialog for one crop and variety of the pick list (an F_CROP row), as the crop lists of
	/// prodsale, the bin calculator and the crop reports read it: CROP and VARIETY, the crop type,
	/// the seed unit with its cost and rate, seeds per pound, spacing and the standard test weight.
	/// A non-empty cropid means edit, an empty one means add. Both pick-list windows (accounting
	/// and Crop &amp; Field) and prodsale open it.
	/// </summary>
	public partial class picklist_crop : Form
	{
		public picklist_crop()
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

		private void costperacre_calc(object sender, EventArgs e)
		{
			costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
		}

		private void appUM_ValueChanged(object sender, EventArgs e)
		{
			appcostlbl.Text = "Cost/" + appUM.Text + ":";
			unitperacrelbl.Text = appUM.Text + "/Acre:";
		}

		/// <summary>
		/// The crop types are the F_LIST rows of ITEMTYPE 1 (picklist_croptype); the crop keeps
		/// the type's name, as the farm form keeps the tillage's.
		/// </summary>
		public void fillcroptypelist()
		{
			dbutil dbu = new dbutil();
			DataSet ds = new DataSet();
			string tablename = "F_LIST";
			croptypelist.DropDownList.ClearStructure();
			croptypelist.DropDownList.Columns.Clear();
			croptypelist.DropDownList.ColumnHeaders = InheritableBoolean.False;
			croptypelist.DropDownList.ColumnAutoResize = true;
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			cmd.CommandText = "SELECT [SEQUENCE],ITEMNAME FROM " + tablename + " WHERE ITEMTYPE=1 ORDER BY ITEMNAME";
			da.SelectCommand = cmd;
			da.Fill(ds, tablename);
			croptypelist.DataSource = ds.DefaultViewManager;
			croptypelist.DataMember = tablename;
			croptypelist.DisplayMember = "ITEMNAME";
			croptypelist.ValueMember = "ITEMNAME";
			croptypelist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
			croptypelist.DropDownList.Columns["ITEMNAME"].Visible = true;
			conn.Close();
			croptypelist.SelectedIndex = -1;
		}

		private void picklist_crop_Load(object sender, System.EventArgs e)
		{
			fillcroptypelist();
			appUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			appUM.DropDownList.Columns.Add("UNIT");
			appUM.DropDownList.DisplayMember = "UNIT";
			appUM.ValueMember = "UNIT";
			appUM.DisplayMember = "UNIT";
			foreach (string unit in new string[] { "Lbs", "Bu", "Bag", "Krnl", "Cwt" })
			{
				appUM.DropDownList.AddItem(new Object[] { unit });
			}
			appUM.ValueChanged += new EventHandler(appUM_ValueChanged);
			appcostperunit.ValueChanged += new EventHandler(costperacre_calc);
			unitperacre.ValueChanged += new EventHandler(costperacre_calc);
			if (cropid.Text.Length > 0) { loadcropinfo(); }
		}

		/// <summary>
		/// Copies the F_CROP row of cropid into the boxes; the stored cost per acre is set last, so
		/// it stands as saved.
		/// </summary>
		private void loadcropinfo()
		{
			dbutil dbu = new dbutil();
			DataSet ds = new DataSet();
			string table = "F_CROP";
			cropinfo.ClearStructure();
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			cmd.CommandText = "SELECT * FROM " + table + " WHERE [SEQUENCE]=?";
			cmd.Parameters.AddWithValue("@SEQUENCE", cropid.Text);
			da.SelectCommand = cmd;
			da.Fill(ds, table);
			cropinfo.DataSource = ds.DefaultViewManager;
			cropinfo.DataMember = table;
			cropinfo.RetrieveStructure();
			conn.Close();
			if (cropinfo.RowCount > 0)
			{
				cropinfo.Row = 0;
				crop.Text = cropinfo.GetValue("CROP").ToString();
				variety.Text = cropinfo.GetValue("VARIETY").ToString();
				croptypelist.Value = cropinfo.GetValue("TYPE").ToString();
				appUM.Value = cropinfo.GetValue("APP_UNIT").ToString();
				appcostperunit.Value = cropinfo.GetValue("CST_APPU");
				unitperacre.Value = cropinfo.GetValue("RATE_ACRE");
				seedperlb.Value = cropinfo.GetValue("SEED_LB");
				rowspace.Value = cropinfo.GetValue("ROW_SPACE");
				plantspace.Value = cropinfo.GetValue("PLNT_SPACE");
				testweight.Value = cropinfo.GetValue("TEST_WT");
				costperacre.Value = cropinfo.GetValue("COST_ACRE");
			}
		}

		/// <summary>
		/// Writes the boxes to a new F_CROP row (a new sequence in cropid) or to the row of cropid.
		/// The ? marks bind by position, so the values follow the column list.
		/// </summary>
		private void saverec()
		{
			dbutil dbu = new dbutil();
			string sqlstr;
			string newid = cropid.Text;
			if (cropid.Text.Length > 0)
			{
				sqlstr = "UPDATE F_CROP SET CROP=?,VARIETY=?,[TYPE]=?,APP_UNIT=?,CST_APPU=?,RATE_ACRE=?,COST_ACRE=?,SEED_LB=?,ROW_SPACE=?,PLNT_SPACE=?,TEST_WT=? WHERE [SEQUENCE]=?";
			}
			else
			{
				newid = dbu.getnextsequence();
				sqlstr = "INSERT INTO F_CROP (CROP,VARIETY,[TYPE],APP_UNIT,CST_APPU,RATE_ACRE,COST_ACRE,SEED_LB,ROW_SPACE,PLNT_SPACE,TEST_WT,[SEQUENCE]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";
			}
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = sqlstr;
			cmd.Parameters.AddWithValue("@CROP", crop.Text.Trim());
			cmd.Parameters.AddWithValue("@VARIETY", variety.Text.Trim());
			cmd.Parameters.AddWithValue("@TYPE", croptypelist.Text);
			cmd.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
			cmd.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
			cmd.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
			cmd.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
			cmd.Parameters.AddWithValue("@SEED_LB", seedperlb.Value);
			cmd.Parameters.AddWithValue("@ROW_SPACE", rowspace.Value);
			cmd.Parameters.AddWithValue("@PLNT_SPACE", plantspace.Value);
			cmd.Parameters.AddWithValue("@TEST_WT", testweight.Value);
			cmd.Parameters.AddWithValue("@SEQUENCE", newid);
			cmd.ExecuteNonQuery();
			cropid.Text = newid;
			conn.Close();
		}

		/// <summary>the crop and variety typed are on the list already</summary>
		private bool cropexists()
		{
			dbutil dbu = new dbutil();
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "SELECT COUNT(*) FROM F_CROP WHERE UCASE(CROP)=? AND UCASE(VARIETY)=?";
			cmd.Parameters.AddWithValue("@CROP", crop.Text.Trim().ToUpper());
			cmd.Parameters.AddWithValue("@VARIETY", variety.Text.Trim().ToUpper());
			int count = Convert.ToInt32(cmd.ExecuteScalar());
			conn.Close();
			return count > 0;
		}

		/// <summary>
		/// A crop needs its name; a new crop whose crop and variety are on the list already is
		/// refused. Either way the form stays open.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if (crop.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter the crop", "Missing Information");
				return;
			}
			if (cropid.Text.Length == 0 && cropexists())
			{
				MessageBox.Show("That crop and variety already exist");
				return;
			}
			saverec();
			this.Close();
			this.Dispose();
		}
	}
}
