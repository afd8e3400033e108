using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	/// <summary>
	/// The field work of an activity (the Field Work button of fert_app, fert_batch and prodsale):
	/// the work type, the power and pull equipment with their hours and lease, the operator's
	/// labor and the fuel. It writes nothing itself. OK hands the work to the calling form in
	/// mainfrm's ipc strings, which that form puts into the F_TRANS row it saves:
	/// ipcstr1 the columns (",WTYPE,POWER,..."), ipcstr2 their values as SQL text, ipcstr3 the 16
	/// values of the window "~"-separated (the 16th, the total fuel cost, becomes the activity's
	/// Fuel/Oil expense row) and ipcstr4 the same as "COL=value" for an update. Cancel leaves them
	/// empty.
	/// </summary>
	public partial class fieldwork : Form
	{
		string powerleasemeth = "", pullleasemeth = "";
		double wage, pullwidth, pullmph;

		public fieldwork()
		{
			InitializeComponent();
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			mainfrm.ipcstr1 = "";
			mainfrm.ipcstr2 = "";
			mainfrm.ipcstr3 = "";
			mainfrm.ipcstr4 = "";
			this.Hide();
			this.Dispose();
		}

		private void filllist(Janus.Windows.GridEX.EditControls.MultiColumnCombo list, string tablename, string sqlstr, string display, params string[] hidden)
		{
			dbutil dbu = new dbutil();
			DataSet ds = new DataSet();
			list.DropDownList.ClearStructure();
			list.DropDownList.Columns.Clear();
			list.DropDownList.ColumnHeaders = InheritableBoolean.False;
			list.DropDownList.ColumnAutoResize = true;
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			cmd.CommandText = sqlstr;
			da.SelectCommand = cmd;
			da.Fill(ds, tablename);
			list.DataSource = ds.DefaultViewManager;
			list.DataMember = tablename;
			list.DisplayMember = display;
			list.ValueMember = "SEQUENCE";
			list.DropDownList.Columns.Add(display, ColumnType.Text);
			list.DropDownList.Columns[display].Visible = true;
			foreach (string column in hidden)
			{
				list.DropDownList.Columns.Add(column, ColumnType.Text);
				list.DropDownList.Columns[column].Visible = false;
			}
			conn.Close();
			list.SelectedIndex = -1;
		}

		/// <summary>The work types of the pick list (F_LIST, ITEMTYPE 11, as custom_work lists them).</summary>
		public void fillworktypelist()
		{
			filllist(worktypelist, "F_LIST", "SELECT [SEQUENCE],ITEMNAME FROM F_LIST WHERE ITEMTYPE=11 ORDER BY ITEMNAME", "ITEMNAME", "SEQUENCE");
		}

		private void filllists()
		{
			fillworktypelist();
			filllist(pwrequiplist, "F_POWER", "SELECT [SEQUENCE],POWER_EQIP AS ITEMNAME,LEASE,FUEL_HR,LEASE_METH FROM F_POWER", "ITEMNAME", "SEQUENCE", "LEASE", "FUEL_HR", "LEASE_METH");
			filllist(pullequiplist, "F_EQUIP", "SELECT [SEQUENCE],PULL_EQUIP AS ITEMNAME,LEASE,WIDTH,MPH,LEASE_METH FROM F_EQUIP", "ITEMNAME", "SEQUENCE", "LEASE", "WIDTH", "MPH", "LEASE_METH");
			// The labor operators of the pick list (picklist_operator's type 2).
			filllist(operatorlist, "F_EMPL", "SELECT [SEQUENCE],OPERATOR,WAGE_HOUR FROM F_EMPL WHERE OPER_TYPE=2", "OPERATOR", "SEQUENCE", "WAGE_HOUR");
		}

		private static double number(object value)
		{
			double d;
			if (value == null || value is DBNull) return 0;
			return double.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0;
		}

		/// <summary>
		/// The acres of the field (or of the "~"-separated fields) in the crop year, the fuel price
		/// of the Crop &amp; Field preferences, then the work of an activity already saved.
		/// </summary>
		private void fieldwork_Load(object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			filllists();
			int numflds = 1;
			int.TryParse(numfields.Text, out numflds);
			double acres = 0;
			foreach (string fld in field.Text.Split("~".ToCharArray(), Math.Max(numflds, 1)))
			{
				acres += dbu.getfieldcropacres(farm.Text, fld, cropyear.Text);
			}
			acresworked.Value = acres;
			fueldcostpergal.Value = number(dbu.getsysdatavalue("CF_FUEL_COST"));
			if (recid.Text.Length > 0)
			{
				fillrecinfo();
			}
			pwrequiplist.ValueChanged += new EventHandler(pwrequiplist_ValueChanged);
			pullequiplist.ValueChanged += new EventHandler(pullequiplist_ValueChanged);
			operatorlist.ValueChanged += new EventHandler(operatorlist_ValueChanged);
			acresworked.ValueChanged += new EventHandler(acresworked_ValueChanged);
			foreach (Janus.Windows.GridEX.EditControls.NumericEditBox box in new Janus.Windows.GridEX.EditControls.NumericEditBox[] { machinehrs, machineleaseperhr, pullequiphrs, pullequipleaseperhr, manhrsunits, fuelrateperhr, fueldcostpergal })
			{
				box.ValueChanged += new EventHandler(calccosts);
			}
		}

		/// <summary>The field work stored on the activity's F_TRANS row, when it has any.</summary>
		private void fillrecinfo()
		{
			dbutil dbu = new dbutil();
			DataSet ds = new DataSet();
			recinfo.ClearStructure();
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			OleDbDataAdapter da = new OleDbDataAdapter();
			cmd.CommandText = "SELECT * FROM F_TRANS WHERE TRANS_NO=?";
			cmd.Parameters.AddWithValue("?", recid.Text);
			da.SelectCommand = cmd;
			da.Fill(ds, "F_TRANS");
			recinfo.DataSource = ds.DefaultViewManager;
			recinfo.DataMember = "F_TRANS";
			recinfo.RetrieveStructure();
			conn.Close();
			if (recinfo.RowCount == 0 || recinfo.GetValue("WTYPE").ToString().Length == 0)
			{
				return;
			}
			recinfo.Row = 0;
			worktypelist.Text = recinfo.GetValue("WTYPE").ToString();
			pwrequiplist.Text = recinfo.GetValue("POWER").ToString();
			pullequiplist.Text = recinfo.GetValue("PULL").ToString();
			operatorlist.Text = recinfo.GetValue("OPERATOR").ToString();
			machinehrs.Value = number(recinfo.GetValue("WHOURS"));
			pullequiphrs.Value = number(recinfo.GetValue("WHOURS"));
			machineleasecost.Value = number(recinfo.GetValue("PWRLEASE"));
			pullequipleasecost.Value = number(recinfo.GetValue("PULLEASE"));
			fuelrateperhr.Value = number(recinfo.GetValue("FUEL_RT"));
			fueldused.Value = number(recinfo.GetValue("F_TOT_QTY"));
			totalfuelcost.Value = number(recinfo.GetValue("F_TOT_COST"));
			laborcost.Value = number(recinfo.GetValue("LABOR"));
		}

		private void pwrequiplist_ValueChanged(object sender, EventArgs e)
		{
			if (pwrequiplist.SelectedIndex < 0) return;
			powerleasemeth = pwrequiplist.DropDownList.GetValue("LEASE_METH").ToString();
			fuelrateperhr.Value = number(pwrequiplist.DropDownList.GetValue("FUEL_HR"));
			machineleaseperhr.Value = number(pwrequiplist.DropDownList.GetValue("LEASE"));
			calccosts(null, null);
		}

		private void pullequiplist_ValueChanged(object sender, EventArgs e)
		{
			if (pullequiplist.SelectedIndex < 0) return;
			pullleasemeth = pullequiplist.DropDownList.GetValue("LEASE_METH").ToString();
			pullwidth = number(pullequiplist.DropDownList.GetValue("WIDTH"));
			pullmph = number(pullequiplist.DropDownList.GetValue("MPH"));
			pullequipleaseperhr.Value = number(pullequiplist.DropDownList.GetValue("LEASE"));
			calchours();
		}

		private void operatorlist_ValueChanged(object sender, EventArgs e)
		{
			if (operatorlist.SelectedIndex < 0) return;
			wage = number(operatorlist.DropDownList.GetValue("WAGE_HOUR"));
			manhrsunits.Value = machinehrs.Value;
			calccosts(null, null);
		}

		private void acresworked_ValueChanged(object sender, EventArgs e)
		{
			calchours();
		}

		/// <summary>
		/// The hours the pull equipment takes for the acres: an implement of W feet at S miles an
		/// hour works S x W / 8.25 acres an hour. The power equipment and the operator work as
		/// long.
		/// </summary>
		private void calchours()
		{
			if (pullwidth > 0 && pullmph > 0)
			{
				double hours = Math.Round((double)acresworked.Value / (pullmph * pullwidth / 8.25), 2);
				pullequiphrs.Value = hours;
				machinehrs.Value = hours;
				manhrsunits.Value = hours;
			}
			calccosts(null, null);
		}

		/// <summary>
		/// The costs from the hours and rates: a lease is per acre when its equipment's LEASE_METH
		/// is 1 (the pick lists' "per acre") and per hour otherwise; labor is the man hours at the
		/// operator's wage; fuel is the fuel rate an hour for the machine hours, at the price a
		/// gallon.
		/// </summary>
		private void calccosts(object sender, EventArgs e)
		{
			double acres = (double)acresworked.Value;
			machineleasecost.Value = (double)machineleaseperhr.Value * (powerleasemeth == "1" ? acres : (double)machinehrs.Value);
			pullequipleasecost.Value = (double)pullequipleaseperhr.Value * (pullleasemeth == "1" ? acres : (double)pullequiphrs.Value);
			laborcost.Value = (double)manhrsunits.Value * wage;
			fueldused.Value = (double)fuelrateperhr.Value * (double)machinehrs.Value;
			totalfuelcost.Value = (double)fueldused.Value * (double)fueldcostpergal.Value;
		}

		private string sqltext(string text)
		{
			return "'" + new dbutil().cleanstr(text) + "'";
		}

		private static string sqlnumber(object value)
		{
			return Convert.ToDouble(value).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A work type is needed, since the field work reports take the rows that have one. The
		/// work goes to the calling form in mainfrm's ipc strings.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if (worktypelist.Text.Trim().Length == 0)
			{
				MessageBox.Show("Please select a work type", "Missing Information");
				return;
			}
			string[] columns = { "WTYPE", "POWER", "PULL", "PWRLEASE", "PULLEASE", "FUEL_RT", "WHOURS", "OPERATOR", "F_TOT_QTY", "F_TOT_COST", "LABOR" };
			string[] values = { sqltext(worktypelist.Text), sqltext(pwrequiplist.Text), sqltext(pullequiplist.Text), sqlnumber(machineleasecost.Value), sqlnumber(pullequipleasecost.Value), sqlnumber(fuelrateperhr.Value), sqlnumber(machinehrs.Value), sqltext(operatorlist.Text), sqlnumber(fueldused.Value), sqlnumber(totalfuelcost.Value), sqlnumber(laborcost.Value) };
			mainfrm.ipcstr1 = "";
			mainfrm.ipcstr2 = "";
			mainfrm.ipcstr4 = "";
			for (int i = 0; i < columns.Length; i++)
			{
				mainfrm.ipcstr1 += "," + columns[i];
				mainfrm.ipcstr2 += "," + values[i];
				mainfrm.ipcstr4 += "," + columns[i] + "=" + values[i];
			}
			mainfrm.ipcstr3 = string.Join("~", new string[] {
				worktypelist.Text, sqlnumber(acresworked.Value), pwrequiplist.Text, sqlnumber(machinehrs.Value), sqlnumber(machineleaseperhr.Value), sqlnumber(machineleasecost.Value),
				pullequiplist.Text, sqlnumber(pullequiphrs.Value), sqlnumber(pullequipleaseperhr.Value), sqlnumber(pullequipleasecost.Value),
				operatorlist.Text, sqlnumber(manhrsunits.Value), sqlnumber(laborcost.Value), sqlnumber(fuelrateperhr.Value), sqlnumber(fueldused.Value), sqlnumber(totalfuelcost.Value) });
			this.Hide();
			this.Dispose();
		}

		private void worktypeadd_Click(object sender, System.EventArgs e)
		{
			picklist_worktype worktypefrm = new picklist_worktype();
			worktypefrm.StartPosition = FormStartPosition.CenterParent;
			worktypefrm.Controls["worktypeid"].Text = "";
			worktypefrm.ShowDialog(this);
			fillworktypelist();
		}
	}
}
