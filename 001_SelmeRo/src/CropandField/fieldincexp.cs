using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	/// <summary>
	/// The crop and field income and expense analysis and the landlord report (both Crop &amp;
	/// Field report menu items open it). For the crop year and the fields checked it works out
	/// each field's income and expenses from its activities (F_TRANS) and its per-acre costs
	/// (F_FLDATA) into the work table F_ANALYSIS of selmero.edb, and runs rpt_cf_analysis or,
	/// for the share-rented fields, rpt_landlord over it.
	/// </summary>
	public partial class fieldincexp : Form
	{
		public fieldincexp()
		{
			InitializeComponent();
		}

		private void closebtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		private static DataTable fill(string sqlstr, params object[] values)
		{
			dbutil dbu = new dbutil();
			DataTable dt = new DataTable();
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = sqlstr;
			foreach (object value in values)
			{
				cmd.Parameters.AddWithValue("?", value);
			}
			new OleDbDataAdapter(cmd).Fill(dt);
			conn.Close();
			return dt;
		}

		private static double number(object value)
		{
			double d;
			return value != null && double.TryParse(value.ToString(), out d) ? d : 0;
		}

		private void fieldincexp_Load(object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			DataSet ds = new DataSet();
			ds.Tables.Add(fill("SELECT DISTINCT [YEAR] FROM F_FLDATA WHERE [YEAR] IS NOT NULL ORDER BY [YEAR] DESC"));
			ds.Tables[0].TableName = "F_FLDATA";
			cropyearlist.DropDownList.ClearStructure();
			cropyearlist.DropDownList.Columns.Clear();
			cropyearlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
			cropyearlist.DataSource = ds.DefaultViewManager;
			cropyearlist.DataMember = "F_FLDATA";
			cropyearlist.DisplayMember = "YEAR";
			cropyearlist.ValueMember = "YEAR";
			cropyearlist.DropDownList.Columns.Add("YEAR", ColumnType.Text);
			cropyearlist.Value = mainfrm.currentcropyear;
			if (cropyearlist.SelectedIndex < 0 && cropyearlist.DropDownList.RowCount > 0)
			{
				cropyearlist.SelectedIndex = 0;
			}
			cropyearlist.ValueChanged += new EventHandler(cropyearlist_ValueChanged);
			fillfieldgrid();
		}

		private void cropyearlist_ValueChanged(object sender, EventArgs e)
		{
			fillfieldgrid();
		}

		/// <summary>Every farm's fields in the crop year, all checked.</summary>
		public void fillfieldgrid()
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(fill("SELECT UCASE(FARM) AS FARM,FIELD,[SEQUENCE] FROM F_FLDATA WHERE [YEAR]=? AND FIELD IS NOT NULL ORDER BY UCASE(FARM),FIELD", cropyearlist.Text));
			ds.Tables[0].TableName = "F_FLDATA";
			fieldgrid.ClearStructure();
			fieldgrid.DataSource = ds.DefaultViewManager;
			fieldgrid.DataMember = "F_FLDATA";
			fieldgrid.RetrieveStructure();
			fieldgrid.RootTable.Columns["SEQUENCE"].Visible = false;
			fieldgrid.RootTable.Columns["FARM"].Caption = "Farm";
			fieldgrid.RootTable.Columns["FIELD"].Caption = "Field";
			fieldgrid.RootTable.Columns.Add("SELECTED");
			GridEXColumn selected = fieldgrid.RootTable.Columns["SELECTED"];
			selected.ActAsSelector = true;
			selected.UseHeaderSelector = true;
			selected.Position = 0;
			selected.Width = 20;
			selected.Caption = "";
			fieldgrid.CheckAllRecords();
			fieldgrid.AutoSizeColumns();
		}

		// One line of a field: its category (1 income, 2 expenses), name, total, quantity and the
		// F_SHARE column that says the operator's share of it ("" for all of it).
		class line
		{
			internal int category;
			internal string name, sharecolumn;
			internal double total, quantity;
		}

		private static void add(Dictionary<string, line> lines, int category, string name, string sharecolumn, double total, double quantity)
		{
			line l;
			if (!lines.TryGetValue(name, out l))
			{
				l = new line { category = category, name = name, sharecolumn = sharecolumn };
				lines.Add(name, l);
			}
			l.total += category == 1 ? total : -total;
			l.quantity += quantity;
		}

		static readonly string[] paymentnames = { "Deficiency Payments", "Disaster Payments", "Insurance Payments", "Other Payments" };

		/// <summary>
		/// A field's income and expenses in the crop year. Income is the crop harvested (its value
		/// as prodsale keeps it, the operator's share), the crop sold or delivered from the field
		/// and the payments; a sale out of storage is the crop harvested already and isn't counted
		/// again. Expenses are the costs of the activities, the labor and equipment lease of their
		/// field work, and the field's rent, insurance and irrigation for its acres. For the
		/// landlord report (landlord set) the crop counts at its whole market value.
		/// </summary>
		private static List<line> fieldlines(string farm, string field, string year, DataRow fielddata, double acres, bool landlord)
		{
			Dictionary<string, line> lines = new Dictionary<string, line>();
			DataTable trans = fill("SELECT TRANS_TYPE,ITEM_APPLD,SUM(TOT_COST) AS COST,SUM(TOT_QTY) AS QTY,SUM(MKT_VALUE) AS MKT,SUM(LABOR) AS LABORCOST,SUM(PWRLEASE) AS PWR,SUM(PULLEASE) AS PULL FROM F_TRANS WHERE UCASE(FARM)=? AND UCASE(FIELD)=? AND [YEAR]=? GROUP BY TRANS_TYPE,ITEM_APPLD", farm.ToUpper(), field.ToUpper(), year);
			foreach (DataRow row in trans.Rows)
			{
				int transtype = (int)number(row["TRANS_TYPE"]);
				string item = row["ITEM_APPLD"].ToString().Trim();
				double cost = number(row["COST"]);
				double qty = number(row["QTY"]);
				double crop = landlord && number(row["MKT"]) != 0 ? number(row["MKT"]) : cost;
				switch (transtype)
				{
					case 10: add(lines, 1, "Crop Production", "PRODUCTION", crop, qty); break;
					case 16: case 38: add(lines, 1, "Crop Sales", "PRODUCTION", crop, qty); break;
					case 12: case 13: case 14: case 15: add(lines, 1, paymentnames[transtype - 12], "OTHER_INC", cost, 0); break;
					case 20: add(lines, 1, "LDP Payments", "OTHER_INC", cost, 0); break;
					case 1: case 17: add(lines, 2, "Seed", "SEED", cost, qty); break;
					case 2: add(lines, 2, "Seed Treatment", "SEED", cost, qty); break;
					case 4: add(lines, 2, "Custom Work", "CUSTOM_HIR", cost, 0); break;
					case 5: add(lines, 2, "Fertilizer", "FERTILIZER", cost, qty); break;
					case 6: case 7: case 8: add(lines, 2, "Chemicals", "CHEMICALS", cost, qty); break;
					case 39: add(lines, 2, "Soil Treatment", "MISC_CROP", cost, qty); break;
					default:
						// The expense entries (21-37) under their own names; a grazing entry has
						// no cost.
						if (transtype >= 21 && transtype <= 37 && cost != 0)
						{
							string share = transtype == 21 ? "DRY_FUEL" : transtype == 24 ? "CUSTOM_HIR" : transtype == 26 ? "CROP_LBR" : transtype == 29 ? "CROP_INS" : "MISC_CROP";
							add(lines, 2, item.Length > 0 ? item : "Miscellaneous", share, cost, 0);
						}
						break;
				}
				if (number(row["LABORCOST"]) != 0)
					add(lines, 2, "Labor", "CROP_LBR", number(row["LABORCOST"]), 0);
				if (number(row["PWR"]) + number(row["PULL"]) != 0)
					add(lines, 2, "Machine Lease", "MISC_CROP", number(row["PWR"]) + number(row["PULL"]), 0);
			}
			if (number(fielddata["RENT_ACRE"]) != 0)
				add(lines, 2, "Land Rent", "", number(fielddata["RENT_ACRE"]) * acres, 0);
			if (number(fielddata["CINS_ACRE"]) != 0)
				add(lines, 2, "Crop Insurance", "CROP_INS", number(fielddata["CINS_ACRE"]) * acres, 0);
			if (number(fielddata["HINS_ACRE"]) != 0)
				add(lines, 2, "Hail Insurance", "CROP_INS", number(fielddata["HINS_ACRE"]) * acres, 0);
			if (number(fielddata["IRR_ACRE"]) != 0)
				add(lines, 2, "Irrigation", "MISC_CROP", number(fielddata["IRR_ACRE"]) * number(fielddata["I_ACRES"]), 0);
			return new List<line>(lines.Values);
		}

		/// <summary>
		/// Fills F_ANALYSIS with a row for each line of each field checked, with the field's
		/// particulars and acres (those of its farm and of its crop on the farm too). For the
		/// landlord report only the fields with a share agreement count, and each line carries
		/// the operator's share of it (the agreement's percentage for the line, all of it when
		/// the agreement gives none) and the landlord's.
		/// </summary>
		private int buildanalysis(bool landlord)
		{
			dbutil dbu = new dbutil();
			string year = cropyearlist.Text;
			string connstr = dbu.getconnectionstring("selmero", false);
			List<DataRow> fields = new List<DataRow>();
			foreach (GridEXRow r in fieldgrid.GetCheckedRows())
			{
				DataTable fd = fill("SELECT * FROM F_FLDATA WHERE [SEQUENCE]=? AND [YEAR]=?", r.Cells["SEQUENCE"].Value.ToString(), year);
				if (fd.Rows.Count > 0 && (!landlord || fd.Rows[0]["AGREE_NO"].ToString().Trim().Length > 0))
					fields.Add(fd.Rows[0]);
			}
			Dictionary<string, double> farmacres = new Dictionary<string, double>();
			Dictionary<string, double> cropacres = new Dictionary<string, double>();
			Dictionary<DataRow, double> acres = new Dictionary<DataRow, double>();
			Dictionary<DataRow, string> crops = new Dictionary<DataRow, string>();
			foreach (DataRow fd in fields)
			{
				string farm = fd["FARM"].ToString().ToUpper();
				acres[fd] = dbu.getfieldcropacres(farm, fd["FIELD"].ToString(), year);
				crops[fd] = dbu.getfieldcrop(farm, fd["FIELD"].ToString(), year, true);
				farmacres[farm] = (farmacres.ContainsKey(farm) ? farmacres[farm] : 0) + acres[fd];
				cropacres[farm + "~" + crops[fd]] = (cropacres.ContainsKey(farm + "~" + crops[fd]) ? cropacres[farm + "~" + crops[fd]] : 0) + acres[fd];
			}
			dbu.droptable("F_ANALYSIS", connstr);
			OleDbConnection conn = new OleDbConnection(connstr);
			conn.Open();
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = "CREATE TABLE F_ANALYSIS (FARM TEXT(255),FIELD TEXT(255),CROPNAME TEXT(255),CROPTYPE TEXT(255),FIELDLEGAL TEXT(255),FIELDFSA TEXT(255),FIELDCROPACRES DOUBLE,TOTALCROPACRES DOUBLE,TOTALCROPTYPEACRES DOUBLE,SORTORDER INTEGER,CATEGORY TEXT(50),NAME TEXT(255),QUANTITY DOUBLE,TOTAL DOUBLE,PERFIELDACRE DOUBLE,SHAREAGREENAME TEXT(255),SHAREPCT DOUBLE,MYSHARE DOUBLE,LLPCT DOUBLE,LLSHARE DOUBLE)";
			cmd.ExecuteNonQuery();
			int count = 0;
			foreach (DataRow fd in fields)
			{
				string farm = fd["FARM"].ToString().ToUpper();
				string agreeno = fd["AGREE_NO"].ToString();
				string firstcrop = dbu.getfieldcrop(farm, fd["FIELD"].ToString(), year, false);
				DataTable croptype = fill("SELECT [TYPE] FROM F_CROP WHERE UCASE(CROP)=?", firstcrop.ToUpper());
				foreach (line l in fieldlines(farm, fd["FIELD"].ToString(), year, fd, acres[fd], landlord))
				{
					double sharepct = 100;
					if (landlord && l.sharecolumn.Length > 0)
					{
						sharepct = number(dbu.getsharevalue(agreeno, l.sharecolumn));
						if (sharepct == 0)
							sharepct = 100;
					}
					cmd = conn.CreateCommand();
					cmd.CommandText = "INSERT INTO F_ANALYSIS (FARM,FIELD,CROPNAME,CROPTYPE,FIELDLEGAL,FIELDFSA,FIELDCROPACRES,TOTALCROPACRES,TOTALCROPTYPEACRES,SORTORDER,CATEGORY,NAME,QUANTITY,TOTAL,PERFIELDACRE,SHAREAGREENAME,SHAREPCT,MYSHARE,LLPCT,LLSHARE) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
					foreach (object value in new object[] { farm, fd["FIELD"].ToString(), crops[fd], croptype.Rows.Count > 0 ? croptype.Rows[0][0].ToString() : "",
						fd["LEGAL"].ToString(), fd["ASCS"].ToString(), acres[fd], farmacres[farm], cropacres[farm + "~" + crops[fd]],
						l.category, l.category == 1 ? "INCOME" : "EXPENSES", l.name, l.quantity, l.total, acres[fd] > 0 ? l.total / acres[fd] : 0,
						agreeno.Length > 0 ? dbu.getsharevalue(agreeno, "DSCRPT") : "", sharepct, l.total * sharepct / 100, 100 - sharepct, l.total * (100 - sharepct) / 100 })
					{
						cmd.Parameters.AddWithValue("?", value);
					}
					cmd.ExecuteNonQuery();
					count++;
				}
			}
			conn.Close();
			return count;
		}

		/// <summary>
		/// Works the analysis out and shows its report; with no field checked, or nothing to
		/// report, it says so instead.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			if (fieldgrid.GetCheckedRows().Length == 0)
			{
				MessageBox.Show("No fields are selected", "Missing Information");
				return;
			}
			bool landlord = landlordrb.Checked;
			if (buildanalysis(landlord) == 0)
			{
				MessageBox.Show(landlord ? "The fields selected have no share agreement, or no income or expenses" : "The fields selected have no income or expenses", "No Data");
				return;
			}
			string cs = dbu.getconnectionstring("selmero", false);
			string title2 = "Crop Year " + cropyearlist.Text;
			dbATReport rpt;
			ExternalDataSource data = new ExternalDataSource();
			string[] textfields, numberfields;
			if (landlord)
			{
				rpt = new rpt_landlord(DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Landlord Report", title2, cs, "SELECT * FROM F_ANALYSIS ORDER BY SHAREAGREENAME,FARM,FIELD,SORTORDER,NAME", alternatecolors.Checked, "", showmysharecb.Checked);
				textfields = new string[] { "SHAREAGREENAME", "FARM", "FIELD", "CROPNAME", "FIELDLEGAL", "FIELDFSA", "CATEGORY", "NAME" };
				numberfields = new string[] { "FIELDCROPACRES", "TOTALCROPACRES", "TOTAL", "SHAREPCT", "MYSHARE", "LLPCT", "LLSHARE" };
			}
			else
			{
				rpt = new rpt_cf_analysis(DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Crop/Field Analysis", title2, cs, "SELECT * FROM F_ANALYSIS ORDER BY FARM,FIELD,SORTORDER,NAME", alternatecolors.Checked);
				textfields = new string[] { "FARM", "FIELD", "CROPNAME", "CROPTYPE", "FIELDLEGAL", "FIELDFSA", "CATEGORY", "NAME" };
				numberfields = new string[] { "FIELDCROPACRES", "TOTALCROPACRES", "TOTALCROPTYPEACRES", "QUANTITY", "TOTAL", "PERFIELDACRE" };
			}
			foreach (string name in textfields)
			{
				data.AddDataFieldSchema(name, TypeCode.String);
			}
			foreach (string name in numberfields)
			{
				data.AddDataFieldSchema(name, TypeCode.Double);
			}
			rpt.DataSource = data;
			rpt.PageSetting.Margins.Left = 0.15F;
			rpt.PageSetting.Margins.Top = 0.15F;
			rpt.PageSetting.PaperKind = PaperKind.Letter;
			rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
			rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
			rpt.Generate();
			rpt_viewer rv = new rpt_viewer();
			rv.printViewer1.Document = rpt.Document;
			rv.MinimizeBox = false;
			rv.MaximizeBox = false;
			rv.ShowDialog();
		}
	}
}
