using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	/// <summary>
	/// The field activity window (the Crop &amp; Field Activity menu, and the Crop Sales tab of the
	/// transaction window). It lists the F_TRANS activities of a farm's field in a crop year, by
	/// kind, and opens the entry form of a kind to add one or of the row chosen to edit it. The
	/// farm, field and crop year chosen become mainfrm's current ones.
	/// From the transaction window the hidden masterid, detailid, acctid, td_seq, tm_seq and
	/// ledger_seq carry the ledger transaction line: the list then shows the activities linked to
	/// that line (TD_SEQ) and the crop sales entered go to it. activityindex, when set, chooses a
	/// kind (its index in the kinds list) and opens its entry form at once.
	/// </summary>
	public partial class activities : Form
	{
		// The kinds of activity: the name, the F_TRANS types listed under it and the entry form
		// that adds one (none where the rows come only from the handheld). The index is the
		// activity index.
		static readonly string[] kindnames = { "All Activities", "Seeding", "Seed Treatment", "Field Work", "Custom Work", "Fertilizer", "Fertilizer Batch", "Chemical", "Scouting", "Grazing", "Expenses", "Payments", "Harvest/Sales", "Soil Treatment" };
		static readonly string[] kindtypes = { "", "1,17", "2", "3", "4", "5", "19", "6,7,8", "9", "35", "21,22,23,24,25,26,27,28,29,30,31,32,33,34,35,36,37", "12,13,14,15,20", "10,11,16,38", "39" };
		static readonly string[] kindforms = { "", "", "", "", "custom_work", "fert_app", "fert_batch", "", "", "grazing", "expenses", "payments", "prodsale", "" };

		bool filling;

		public activities()
		{
			InitializeComponent();
		}

		private void closebtn_Click(object sender, System.EventArgs e)
		{
			// Close, not Hide, ends the modal loop, so the window that opened this one takes input
			// again.
			this.Close();
			this.Dispose();
		}

		private static DataSet fill(string sqlstr, string tablename, params object[] values)
		{
			dbutil dbu = new dbutil();
			DataSet ds = new DataSet();
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = sqlstr;
			foreach (object value in values)
			{
				cmd.Parameters.AddWithValue("?", value);
			}
			new OleDbDataAdapter(cmd).Fill(ds, tablename);
			conn.Close();
			return ds;
		}

		private static void bind(Janus.Windows.GridEX.EditControls.MultiColumnCombo list, DataSet ds, string tablename, string display, string value)
		{
			list.DropDownList.ClearStructure();
			list.DropDownList.Columns.Clear();
			list.DropDownList.ColumnHeaders = InheritableBoolean.False;
			list.DropDownList.ColumnAutoResize = true;
			list.DataSource = ds.DefaultViewManager;
			list.DataMember = tablename;
			list.DisplayMember = display;
			list.ValueMember = value;
			list.DropDownList.Columns.Add(display, ColumnType.Text);
			if (value != display)
			{
				list.DropDownList.Columns.Add(value, ColumnType.Text).Visible = false;
			}
			list.SelectedIndex = -1;
		}

		/// <summary>the farms of F_FARM, upper-cased as mainfrm's farm list shows them</summary>
		public void fillfarmlist()
		{
			bind(farmlist, fill("SELECT UCASE(FARM) AS FARMNAME FROM F_FARM ORDER BY FARM", "F_FARM"), "F_FARM", "FARMNAME", "FARMNAME");
		}

		/// <summary>the farm's crop years, newest first</summary>
		public void fillcropyearlist()
		{
			bind(cropyearlist, fill("SELECT DISTINCT [YEAR] FROM F_FLDATA WHERE UCASE(FARM)=? ORDER BY [YEAR] DESC", "F_FLDATA", farmlist.Text.ToUpper()), "F_FLDATA", "YEAR", "YEAR");
		}

		/// <summary>the farm's fields in the crop year; the value is the field's F_FLDATA SEQUENCE</summary>
		public void fillfieldlist()
		{
			bind(fieldlist, fill("SELECT [SEQUENCE],FIELD FROM F_FLDATA WHERE UCASE(FARM)=? AND [YEAR]=? AND FIELD IS NOT NULL ORDER BY FIELD", "F_FLDATA", farmlist.Text.ToUpper(), cropyearlist.Text), "F_FLDATA", "FIELD", "SEQUENCE");
		}

		private void fillactivitylist()
		{
			activitylist.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			activitylist.DropDownList.Columns.Add("KIND");
			activitylist.DropDownList.ColumnHeaders = InheritableBoolean.False;
			activitylist.DisplayMember = "KIND";
			activitylist.ValueMember = "KIND";
			foreach (string kind in kindnames)
			{
				activitylist.DropDownList.AddItem(new object[] { kind });
			}
		}

		/// <summary>Chooses the row of a list whose text is value, case aside.</summary>
		private static void choose(Janus.Windows.GridEX.EditControls.MultiColumnCombo list, string value)
		{
			for (int i = 0; i < list.DropDownList.RowCount; i++)
			{
				if (list.DropDownList.GetRow(i).Cells[list.DisplayMember].Value.ToString().ToUpper() == (value ?? "").ToUpper())
				{
					list.SelectedIndex = i;
					return;
				}
			}
			if (list.DropDownList.RowCount > 0)
			{
				list.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Starts on mainfrm's current farm, crop year and field (the first of each when there is
		/// none), and on all activities.
		/// </summary>
		private void activities_Load(object sender, System.EventArgs e)
		{
			filling = true;
			fillactivitylist();
			fillfarmlist();
			choose(farmlist, mainfrm.currentfarm);
			fillcropyearlist();
			choose(cropyearlist, mainfrm.currentcropyear);
			fillfieldlist();
			choose(fieldlist, mainfrm.currentfield);
			int index;
			activitylist.SelectedIndex = int.TryParse(activityindex.Text, out index) && index >= 0 && index < kindnames.Length ? index : 0;
			filling = false;
			farmlist.ValueChanged += new EventHandler(farmlist_ValueChanged);
			cropyearlist.ValueChanged += new EventHandler(cropyearlist_ValueChanged);
			fieldlist.ValueChanged += new EventHandler(fieldlist_ValueChanged);
			activitylist.ValueChanged += new EventHandler(activitylist_ValueChanged);
			activitygrid.DoubleClick += new EventHandler(editbtn_Click);
			setcurrent();
			fillactivitygrid();
		}

		/// <summary>With an activity index, the entry form of that kind opens as the window does.</summary>
		private void activities_Shown(object sender, System.EventArgs e)
		{
			if (activityindex.Text.Length > 0)
			{
				addbtn_Click(null, null);
			}
		}

		private void setcurrent()
		{
			mainfrm.currentfarm = farmlist.Text;
			mainfrm.currentcropyear = cropyearlist.Text;
			mainfrm.currentfield = fieldlist.Text;
		}

		private void farmlist_ValueChanged(object sender, EventArgs e)
		{
			if (filling) return;
			filling = true;
			fillcropyearlist();
			choose(cropyearlist, mainfrm.currentcropyear);
			fillfieldlist();
			choose(fieldlist, mainfrm.currentfield);
			filling = false;
			setcurrent();
			fillactivitygrid();
		}

		private void cropyearlist_ValueChanged(object sender, EventArgs e)
		{
			if (filling) return;
			filling = true;
			fillfieldlist();
			choose(fieldlist, mainfrm.currentfield);
			filling = false;
			setcurrent();
			fillactivitygrid();
		}

		private void fieldlist_ValueChanged(object sender, EventArgs e)
		{
			if (filling) return;
			setcurrent();
			fillactivitygrid();
		}

		private void activitylist_ValueChanged(object sender, EventArgs e)
		{
			fillactivitygrid();
		}

		private int kind()
		{
			return Math.Max(activitylist.SelectedIndex, 0);
		}

		/// <summary>The kind an F_TRANS row is listed under; an expense of type 35 has its item.</summary>
		private static int kindof(string transtype, string item)
		{
			for (int i = 1; i < kindtypes.Length; i++)
			{
				if (("," + kindtypes[i] + ",").Contains("," + transtype + ",") && !(i == 9 && item.Length > 0))
				{
					return i;
				}
			}
			return 0;
		}

		/// <summary>
		/// The activities of the field in the crop year (of the ledger line, from the transaction
		/// window) of the kind chosen, by date: what, the acres, quantity and cost.
		/// </summary>
		public void fillactivitygrid()
		{
			string sqlstr = "SELECT TRANS_NO,TRANS_TYPE,TANK_TRAN,FORMAT([DATE],'MM/DD/YYYY') AS TRANDATE,ITEM_APPLD,CROP,VARIETY,WTYPE,ACRE_APPLD,TOT_QTY,TOT_COST,TOTAL_AUM,NOTES FROM F_TRANS WHERE ";
			DataSet ds;
			if (td_seq.Text.Length > 0)
			{
				ds = fill(sqlstr + "TD_SEQ=? ORDER BY [DATE]", "F_TRANS", td_seq.Text);
			}
			else
			{
				ds = fill(sqlstr + "UCASE(FARM)=? AND UCASE(FIELD)=? AND [YEAR]=? ORDER BY [DATE]", "F_TRANS", farmlist.Text.ToUpper(), fieldlist.Text.ToUpper(), cropyearlist.Text);
			}
			DataTable dt = ds.Tables["F_TRANS"];
			dt.Columns.Add("ACTIVITY", typeof(string)).SetOrdinal(0);
			dt.Columns.Add("ITEM", typeof(string)).SetOrdinal(2);
			foreach (DataRow row in dt.Select())
			{
				string transtype = row["TRANS_TYPE"].ToString();
				int k = kindof(transtype, row["ITEM_APPLD"].ToString().Trim());
				if (kind() != 0 && k != kind())
				{
					row.Delete();
					continue;
				}
				row["ACTIVITY"] = kindnames[k];
				if (k == 1 || k == 12)
					row["ITEM"] = (row["CROP"] + " " + row["VARIETY"]).Trim();
				else if (k == 3 || k == 4)
					row["ITEM"] = row["WTYPE"].ToString().Length > 0 ? row["WTYPE"] : row["ITEM_APPLD"];
				else
					row["ITEM"] = row["ITEM_APPLD"];
				// grazing keeps its quantity as the total AUM
				if (k == 9)
					row["TOT_QTY"] = row["TOTAL_AUM"];
			}
			dt.AcceptChanges();
			activitygrid.ClearStructure();
			activitygrid.DataSource = ds.DefaultViewManager;
			activitygrid.DataMember = "F_TRANS";
			activitygrid.RetrieveStructure();
			foreach (string hidden in new string[] { "TRANS_NO", "TRANS_TYPE", "TANK_TRAN", "ITEM_APPLD", "CROP", "VARIETY", "WTYPE", "TOTAL_AUM" })
			{
				activitygrid.RootTable.Columns[hidden].Visible = false;
			}
			activitygrid.RootTable.Columns["ACTIVITY"].Caption = "Activity";
			activitygrid.RootTable.Columns["TRANDATE"].Caption = "Date";
			activitygrid.RootTable.Columns["ITEM"].Caption = "Item";
			activitygrid.RootTable.Columns["ACRE_APPLD"].Caption = "Acres";
			activitygrid.RootTable.Columns["TOT_QTY"].Caption = "Quantity";
			activitygrid.RootTable.Columns["TOT_COST"].Caption = "Amount";
			activitygrid.RootTable.Columns["TOT_COST"].FormatString = "c";
			activitygrid.RootTable.Columns["NOTES"].Caption = "Notes";
			activitygrid.AutoSizeColumns();
			addbtn.Enabled = kindforms[kind()].Length > 0 && fieldlist.SelectedIndex >= 0;
		}

		/// <summary>
		/// The entry form of a kind, told the farm, the field (its name and F_FLDATA SEQUENCE, one
		/// field) and the crop year, and for crop sales the ledger line and the field's storage.
		/// </summary>
		private Form entryform(int k, string recid)
		{
			Form f;
			switch (kindforms[k])
			{
				case "fert_app": f = new fert_app(); break;
				case "fert_batch": f = new fert_batch(); break;
				case "custom_work": f = new custom_work(); break;
				case "grazing": f = new grazing(); break;
				case "expenses": f = new expenses(); break;
				case "payments": f = new payments(); break;
				case "prodsale": f = new prodsale(); break;
				default: return null;
			}
			f.StartPosition = FormStartPosition.CenterParent;
			f.Controls[k == 12 ? "farmname" : "farm"].Text = farmlist.Text;
			f.Controls["field"].Text = fieldlist.Text;
			f.Controls["cropyear"].Text = cropyearlist.Text;
			f.Controls["field_seq"].Text = Convert.ToString(fieldlist.Value);
			if (k == 5 || k == 6 || k == 12)
			{
				f.Controls["numfields"].Text = "1";
			}
			f.Controls[k == 6 ? "trans_no" : "recid"].Text = recid;
			if (k == 12)
			{
				f.Controls["storagetype"].Text = "FIELD";
				f.Controls["storageid"].Text = Convert.ToString(fieldlist.Value);
				f.Controls["storagename"].Text = fieldlist.Text;
				foreach (string link in new string[] { "masterid", "detailid", "acctid", "td_seq", "tm_seq", "ledger_seq" })
				{
					f.Controls[link].Text = this.Controls[link].Text;
				}
				if (td_seq.Text.Length > 0 && recid.Length == 0)
				{
					f.Controls["trantype"].Text = "SALE";
				}
			}
			return f;
		}

		private void addbtn_Click(object sender, System.EventArgs e)
		{
			if (fieldlist.SelectedIndex < 0)
			{
				MessageBox.Show("Please select a farm, crop year and field", "Missing Information");
				return;
			}
			Form f = entryform(kind(), "");
			if (f == null)
			{
				return;
			}
			showentry(f);
		}

		/// <summary>
		/// Shows an entry form, then the list again. The entry forms end with Hide and Dispose,
		/// which on Mono leaves the window that opened them disabled: this one is enabled again.
		/// </summary>
		private void showentry(Form f)
		{
			f.ShowDialog(this);
			this.Enabled = true;
			fillactivitygrid();
		}

		/// <summary>
		/// Opens the activity chosen in its kind's entry form; a fertilizer of a batch opens its
		/// batch. Kinds without an entry form (the handheld's) are not edited here.
		/// </summary>
		private void editbtn_Click(object sender, System.EventArgs e)
		{
			if (activitygrid.RowCount == 0 || activitygrid.Row < 0)
			{
				return;
			}
			string recid = activitygrid.GetValue("TRANS_NO").ToString();
			int k = kindof(activitygrid.GetValue("TRANS_TYPE").ToString(), activitygrid.GetValue("ITEM_APPLD").ToString().Trim());
			if (k == 5 && activitygrid.GetValue("TANK_TRAN").ToString().Length > 0)
			{
				k = 6;
				recid = activitygrid.GetValue("TANK_TRAN").ToString();
			}
			Form f = entryform(k, recid);
			if (f == null)
			{
				MessageBox.Show("This activity was entered on the mobile device and can't be edited here");
				return;
			}
			showentry(f);
		}

		/// <summary>
		/// Deletes the activity chosen, with the fuel row of its field work and, for a batch, the
		/// fertilizers applied with it.
		/// </summary>
		private void deletebtn_Click(object sender, System.EventArgs e)
		{
			if (activitygrid.RowCount == 0 || activitygrid.Row < 0)
			{
				return;
			}
			if (MessageBox.Show("Are you sure you want to delete this activity?", "Delete...", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			string recid = activitygrid.GetValue("TRANS_NO").ToString();
			dbutil dbu = new dbutil();
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "DELETE FROM F_TRANS WHERE TRANS_NO=? OR FUEL_LINK=? OR TANK_TRAN=?";
			cmd.Parameters.AddWithValue("?", recid);
			cmd.Parameters.AddWithValue("?", recid);
			cmd.Parameters.AddWithValue("?", recid);
			cmd.ExecuteNonQuery();
			conn.Close();
			fillactivitygrid();
		}

		/// <summary>The field work of the handheld, then the list again.</summary>
		private void importbtn_Click(object sender, System.EventArgs e)
		{
			importmobiledata f = new importmobiledata();
			f.StartPosition = FormStartPosition.CenterParent;
			showentry(f);
		}
	}
}
