using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	/// <summary>
	/// Dialog for one fertilizer of the pick list: an F_CHEM row of ITEMTYPE 4, the type that
	/// fert_app, picklist_fertbatch and the fertilizer reports read. A non-empty listid means edit,
	/// an empty one means add.
	/// </summary>
	public partial class picklist_fertilizers : Form
	{
		public picklist_fertilizers()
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

		private void appUM_ValueChanged(object sender, System.EventArgs e)
		{
			appcostlbl.Text = "Cost/" + appUM.Text + ":";
			unitperacrelbl.Text = appUM.Text + "/Acre:";
			this.purchasecostperunit_ValueChanged(null, null);
		}

		private void purchaseUM_ValueChanged(object sender, System.EventArgs e)
		{
			purchasecostlbl.Text = "Cost/" + purchaseUM.Text + ":";
			this.purchasecostperunit_ValueChanged(null, null);
		}

		private void unitperacre_ValueChanged(object sender, EventArgs e)
		{
			costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
		}

		/// <summary>
		/// The price of one application unit from the purchase price, as the chemical pick lists
		/// work it out: a purchase in Ton applied in Lbs is the ton price / 2000. Units that don't
		/// convert leave the application cost as typed.
		/// </summary>
		private void purchasecostperunit_ValueChanged(object sender, EventArgs e)
		{
			dbutil elib = new dbutil();
			double factor = elib.convertunits(purchaseUM.Text, appUM.Text, 1);
			if (factor != -1)
			{
				appcostperunit.Value = (double)purchasecostperunit.Value * factor;
			}
		}

		private void fillunitlist(Janus.Windows.GridEX.EditControls.MultiColumnCombo unitlist)
		{
			unitlist.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			unitlist.DropDownList.Columns.Add("UNIT");
			unitlist.DropDownList.DisplayMember = "UNIT";
			unitlist.ValueMember = "UNIT";
			unitlist.DisplayMember = "UNIT";
			foreach (string unit in new string[] { "Cwt", "Gal", "Kg", "Lbs", "Ltr", "Mton", "Oz", "FlOz", "Pint", "Qt", "Ton" })
			{
				unitlist.DropDownList.AddItem(new Object[] { unit });
			}
		}

		private void picklist_fertilizers_Load(object sender, System.EventArgs e)
		{
			fillunitlist(purchaseUM);
			fillunitlist(appUM);
			purchaseUM.ValueChanged += new System.EventHandler(this.purchaseUM_ValueChanged);
			appUM.ValueChanged += new System.EventHandler(this.appUM_ValueChanged);
			purchasecostperunit.ValueChanged += new System.EventHandler(this.purchasecostperunit_ValueChanged);
			appcostperunit.ValueChanged += new System.EventHandler(this.unitperacre_ValueChanged);
			unitperacre.ValueChanged += new System.EventHandler(this.unitperacre_ValueChanged);
			if (listid.Text.Length > 0) { loadlistinfo(); }
		}

		/// <summary>
		/// Copies the row of listid into the boxes. The units go first, so that the stored costs
		/// replace the ones the unit change works out.
		/// </summary>
		private void loadlistinfo()
		{
			dbutil dbutil = new dbutil();
			DataSet dset = new DataSet();
			string table = "F_CHEM";
			listinfo.ClearStructure();
			OleDbConnection conn = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand selectCMD = conn.CreateCommand();
			OleDbDataAdapter adapter = new OleDbDataAdapter();
			selectCMD.CommandText = "SELECT * FROM " + table + " WHERE SEQUENCE=?";
			selectCMD.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			adapter.SelectCommand = selectCMD;
			adapter.Fill(dset, table);
			listinfo.DataSource = dset.DefaultViewManager;
			listinfo.DataMember = table;
			listinfo.RetrieveStructure();
			conn.Close();
			if (listinfo.RowCount > 0)
			{
				listinfo.Row = 0;
				listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
				epanum.Text = listinfo.GetValue("EPA").ToString();
				purchaseUM.Value = listinfo.GetValue("UNIT").ToString();
				appUM.Value = listinfo.GetValue("APP_UNIT").ToString();
				purchasecostperunit.Value = listinfo.GetValue("COST_UNIT");
				appcostperunit.Value = listinfo.GetValue("CST_APPU");
				unitperacre.Value = listinfo.GetValue("RATE_ACRE");
				costperacre.Value = listinfo.GetValue("COST_ACRE");
			}
		}

		/// <summary>
		/// Writes the boxes to a new row (a new sequence in listid) or to the row of listid. OleDb
		/// binds the ? marks by position, so the values follow the column list.
		/// </summary>
		private void saverec()
		{
			dbutil elib = new dbutil();
			string spsql;
			string newid = listid.Text;
			if (listid.Text.Length > 0)
			{
				spsql = "UPDATE F_CHEM SET ITEMNAME=?,EPA=?,UNIT=?,COST_UNIT=?,APP_UNIT=?,CST_APPU=?,RATE_ACRE=?,RATE_UNIT=?,COST_ACRE=? WHERE SEQUENCE=?";
			}
			else
			{
				newid = elib.getnextsequence();
				spsql = "INSERT INTO F_CHEM (ITEMNAME,EPA,UNIT,COST_UNIT,APP_UNIT,CST_APPU,RATE_ACRE,RATE_UNIT,COST_ACRE,[SEQUENCE],ITEMTYPE) VALUES (?,?,?,?,?,?,?,?,?,?,4)";
			}
			OleDbConnection conn = new OleDbConnection(elib.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = spsql;
			cmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
			cmd.Parameters.AddWithValue("@EPA", epanum.Text);
			cmd.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
			cmd.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
			cmd.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
			cmd.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
			cmd.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
			cmd.Parameters.AddWithValue("@RATE_UNIT", unitperacre.Value);
			cmd.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
			cmd.Parameters.AddWithValue("@SEQUENCE", newid);
			cmd.ExecuteNonQuery();
			listid.Text = newid;
			conn.Close();
		}

		/// <summary>
		/// A fertilizer needs its name; a new one is refused when a chemical of the lists has its
		/// name already. Either way the form stays open.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if (listvalue.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please enter the fertilizer", "Missing Information");
				return;
			}
			if (listid.Text.Length == 0 && new dbutil().chemicalexists(listvalue.Text))
			{
				MessageBox.Show("That chemical already exists");
				return;
			}
			saverec();
			this.Close();
			this.Dispose();
		}
	}
}
