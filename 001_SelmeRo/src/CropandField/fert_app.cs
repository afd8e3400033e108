/*
 * Records one fertilizer application for a farm, one or more fields and a crop year, and stores it
 * in F_TRANS through OleDb. The caller fills the hidden boxes (farm, field, cropyear, numfields,
 * field_seq and, for an edit, recid) before the form loads. fert_app_Load then totals the acreage,
 * fills the lookup combos and either reloads the stored row or looks up the default share. It
 * attaches the cost recalculation handlers last. Saving writes one row per field, with amounts
 * split by acreage, plus an optional linked Fuel/Oil row built from what the Field Work dialog
 * returns through mainfrm's static strings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using Janus.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace selmero.CropandField
{
	/// <summary>
	/// The form keeps its working state in controls: visible editors hold what the user enters,
	/// while hidden boxes and two hidden card-view grids carry caller context and query results
	/// between methods.
	/// </summary>
	public class fert_app : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private Janus.Windows.EditControls.UIButton appmethadd;

		private Janus.Windows.GridEX.EditControls.MultiColumnCombo appmethodlist;

		private System.Windows.Forms.Label label17;

		private Janus.Windows.EditControls.UIButton fieldwrkbtn;

		private System.Windows.Forms.Label label9;

		private Janus.Windows.GridEX.EditControls.EditBox notes;

		private Janus.Windows.EditControls.UIButton cancelbtn;

		private Janus.Windows.EditControls.UIButton savebtn;

		private Janus.Windows.GridEX.EditControls.NumericEditBox discount;

		private System.Windows.Forms.Label label7;

		private Janus.Windows.GridEX.EditControls.MultiColumnCombo fertlist;

		private Janus.Windows.GridEX.EditControls.NumericEditBox tot_cost;

		private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;

		private Janus.Windows.GridEX.EditControls.NumericEditBox qtyapplied;

		private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;

		private Janus.Windows.GridEX.EditControls.NumericEditBox acresapplied;

		private System.Windows.Forms.Label label10;

		private System.Windows.Forms.Label appcostlbl;

		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.Label unitperacrelbl;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label3;

		private Janus.Windows.CalendarCombo.CalendarCombo dateval;

		private Janus.Windows.EditControls.UIButton uiButton2;

		/// <summary>
		/// Percentage share written unchanged onto every saved row; loading takes it from the
		/// stored record or from the field's agreement under CHEMICALS, and a zero becomes 100.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox share;
		/// <summary>
		/// Connection and transaction of an update in progress; they are set only inside
		/// updatetranrec's callback and cleared afterwards, so deletetranrec and inserttranrec
		/// enlist in them when non-null and open their own connection when null.
		/// </summary>
		private OleDbConnection trancn;
		private OleDbTransaction tran;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Label label11;

		private Janus.Windows.GridEX.EditControls.EditBox epanum;

		private Janus.Windows.GridEX.EditControls.EditBox cropyear;

		/// <summary>
		/// Field names joined by '~' when several fields are covered; numfields says how many
		/// pieces to split it into, and field_seq holds the matching sequences in the same order.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox field;

		private Janus.Windows.GridEX.EditControls.EditBox farm;

		private Janus.Windows.EditControls.UIButton fertadd;

		/// <summary>
		/// Hidden card-view grid holding the F_CHEM row of the chosen fertilizer, so loadcheminfo
		/// can read APP_UNIT, CST_APPU and RATE_ACRE from it.
		/// </summary>
		private Janus.Windows.GridEX.GridEX cheminfo;

		/// <summary>
		/// TRANS_NO of the record being edited; empty means a new application, and its length
		/// decides between reloading and the share lookup on load and between update and plain
		/// insert on save.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox recid;

		/// <summary>
		/// Hidden card-view grid filled by fillrecinfo with the F_TRANS row whose TRANS_NO equals
		/// recid.
		/// </summary>
		private Janus.Windows.GridEX.GridEX recinfo;

		/// <summary>
		/// Extra column names (fworkfields) and matching value text (fworkvalues) from the Field
		/// Work dialog; inserttranrec appends them verbatim to its column list and VALUES list, so
		/// each must be empty or start with a comma and both must list the same number of items.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox fworkvalues;

		private Janus.Windows.GridEX.EditControls.EditBox fworkfields;

		private Janus.Windows.EditControls.UIGroupBox restrictedbox;

		private Janus.Windows.GridEX.EditControls.MultiColumnCombo resoperatorlist;

		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.Label label4;

		private Janus.Windows.GridEX.EditControls.EditBox restrictedlicense;

		private Janus.Windows.GridEX.EditControls.EditBox restrictedoperator;

		private Janus.Windows.GridEX.EditControls.EditBox field_seq;

		private Janus.Windows.GridEX.EditControls.EditBox fieldcrop;

		private Janus.Windows.GridEX.EditControls.EditBox variety;

		private System.Windows.Forms.Label label24;

		private Janus.Windows.GridEX.EditControls.NumericEditBox apptemp;

		private System.Windows.Forms.Label label23;

		private System.Windows.Forms.DateTimePicker apptime;

		private Janus.Windows.EditControls.UIButton windspeedadd;

		private Janus.Windows.GridEX.EditControls.MultiColumnCombo windspeedlist;

		private System.Windows.Forms.Label label22;

		private Janus.Windows.EditControls.UIButton winddiradd;

		private Janus.Windows.GridEX.EditControls.MultiColumnCombo winddirlist;

		private System.Windows.Forms.Label label21;

		private Janus.Windows.EditControls.UIButton seasonadd;

		private Janus.Windows.GridEX.EditControls.MultiColumnCombo seasonlist;

		private System.Windows.Forms.Label label18;

		private System.Windows.Forms.Label label13;

		private System.Windows.Forms.Label label12;

		private Janus.Windows.GridEX.EditControls.NumericEditBox humidity;

		private System.Windows.Forms.Label label14;

		private Janus.Windows.GridEX.EditControls.NumericEditBox nozzlepressure;

		private System.Windows.Forms.Label label20;

		private Janus.Windows.GridEX.EditControls.NumericEditBox psi;

		private System.Windows.Forms.Label label19;

		private Janus.Windows.GridEX.EditControls.NumericEditBox vehiclespeed;

		private Janus.Windows.EditControls.UIButton modeofactionadd;

		private Janus.Windows.GridEX.EditControls.MultiColumnCombo modeofactionlist;

		private System.Windows.Forms.Label label15;

		private Janus.Windows.GridEX.EditControls.EditBox nozzle;

		private System.Windows.Forms.Label label16;

		private System.Windows.Forms.Label label25;

		private Janus.Windows.GridEX.EditControls.NumericEditBox waterperacre;

		/// <summary>
		/// Count of '~'-separated entries in field and field_seq; it defaults to 1 and is read with
		/// int.Parse, so non-numeric text throws FormatException where it is read.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox numfields;

		/// <summary>
		/// Third string from the Field Work dialog; when non-empty, its sixteenth '~'-separated
		/// piece is the cost that inserttranrec spreads over the fields as linked Fuel/Oil rows.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox fworkvalues2;

		public fert_app()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Discount, unit cost and quantity all funnel into calctotalcost; these handlers are
		/// attached only at the end of fert_app_Load, so values set while loading do not overwrite
		/// the stored totals.
		/// </summary>
		private void discount_ValueChanged(object sender, EventArgs e)
		{
			this.calctotalcost();
		}

		private void costperunit_ValueChanged(object sender, EventArgs e)
		{
			this.calctotalcost();
		}

		private void qtyapplied_ValueChanged(object sender, EventArgs e)
		{
			this.calctotalcost();
		}

		/// <summary>
		/// Quantity follows rate times acres, e.g. 4 units per acre × 50 acres = 200; assigning
		/// qtyapplied fires qtyapplied_ValueChanged, which then recomputes the total cost.
		/// </summary>
		private void unitperacre_ValueChanged(object sender, EventArgs e)
		{
			this.qtyapplied.Value = (double)this.unitperacre.Value * (double)this.acresapplied.Value;
		}

		private void acresapplied_ValueChanged(object sender, EventArgs e)
		{
			this.qtyapplied.Value = (double)this.unitperacre.Value * (double)this.acresapplied.Value;
		}

		/// <summary>
		/// Total is quantity × unit cost minus discount, e.g. 200 × 0.50 − 10 = 90; the discount is
		/// subtracted as an amount, not a percentage, so a large one makes the total negative.
		/// </summary>
		private void calctotalcost()
		{
			this.tot_cost.Value = (double)this.qtyapplied.Value * (double)this.appcostperunit.Value - (double)this.discount.Value;
		}

		/// <summary>
		/// Closes without saving; any rows already in the database stay as they were.
		/// </summary>
		private void cancelbtn_Click(object sender, EventArgs e)
		{
			base.Hide();
			base.Dispose();
		}

		/// <summary>
		/// Every fill method follows one pattern: it clears the drop-down structure so repeated
		/// calls add no duplicate columns, loads one lookup query into a fresh DataSet and binds it
		/// by table name with ITEMNAME shown and SEQUENCE as the value. It then hides the other
		/// columns, closes the connection and clears the selection.
		/// </summary>
		public void fillmodeofactionlist()
		{
			dbutil dbutil = new dbutil();
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			this.modeofactionlist.DropDownList.ClearStructure();
			this.modeofactionlist.DropDownList.Columns.Clear();
			this.modeofactionlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
			this.modeofactionlist.DropDownList.ColumnAutoResize = true;
			this.modeofactionlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiplayedCells;
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			sQLStr = "F_LIST";
			// F_LIST holds several lookup lists told apart by ITEMTYPE; each fill method filters
			// on its own type code.
			oleDbCommand.CommandText = "SELECT [SEQUENCE],ITEMNAME FROM " + sQLStr + " WHERE ITEMTYPE=14";
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			// Binding the DataSet's DefaultViewManager with DataMember set to the table name
			// points the combo at the table that Fill created under that name.
			this.modeofactionlist.DataSource = dataSet.DefaultViewManager;
			this.modeofactionlist.DataMember = sQLStr;
			this.modeofactionlist.DisplayMember = "ITEMNAME";
			this.modeofactionlist.ValueMember = "SEQUENCE";
			this.modeofactionlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
			this.modeofactionlist.DropDownList.Columns["ITEMNAME"].Visible = true;
			this.modeofactionlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.modeofactionlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			oleDbConnection.Close();
			// An index of -1 leaves nothing preselected; fillrecinfo later picks an entry by its
			// saved text.
			this.modeofactionlist.SelectedIndex = -1;
			this.modeofactionlist.DropDownList.AutoSizeColumns();
		}

		/// <summary>
		/// Season list, loaded the same way as the mode-of-action list but with its own ITEMTYPE
		/// filter.
		/// </summary>
		public void fillseasonlist()
		{
			dbutil dbutil = new dbutil();
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			this.seasonlist.DropDownList.ClearStructure();
			this.seasonlist.DropDownList.Columns.Clear();
			this.seasonlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
			this.seasonlist.DropDownList.ColumnAutoResize = true;
			this.seasonlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiplayedCells;
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			sQLStr = "F_LIST";
			oleDbCommand.CommandText = "SELECT [SEQUENCE],ITEMNAME FROM " + sQLStr + " WHERE ITEMTYPE=12";
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			this.seasonlist.DataSource = dataSet.DefaultViewManager;
			this.seasonlist.DataMember = sQLStr;
			this.seasonlist.DisplayMember = "ITEMNAME";
			this.seasonlist.ValueMember = "SEQUENCE";
			this.seasonlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
			this.seasonlist.DropDownList.Columns["ITEMNAME"].Visible = true;
			this.seasonlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.seasonlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			oleDbConnection.Close();
			this.seasonlist.SelectedIndex = -1;
			this.seasonlist.DropDownList.AutoSizeColumns();
		}

		/// <summary>
		/// Wind speed list, loaded the same way with its own ITEMTYPE filter; its display text is
		/// what gets saved as WIND_MPH.
		/// </summary>
		public void fillwindspeedlist()
		{
			dbutil dbutil = new dbutil();
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			this.windspeedlist.DropDownList.ClearStructure();
			this.windspeedlist.DropDownList.Columns.Clear();
			this.windspeedlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
			this.windspeedlist.DropDownList.ColumnAutoResize = true;
			this.windspeedlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiplayedCells;
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			sQLStr = "F_LIST";
			oleDbCommand.CommandText = "SELECT [SEQUENCE],ITEMNAME FROM " + sQLStr + " WHERE ITEMTYPE=10";
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			this.windspeedlist.DataSource = dataSet.DefaultViewManager;
			this.windspeedlist.DataMember = sQLStr;
			this.windspeedlist.DisplayMember = "ITEMNAME";
			this.windspeedlist.ValueMember = "SEQUENCE";
			this.windspeedlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
			this.windspeedlist.DropDownList.Columns["ITEMNAME"].Visible = true;
			this.windspeedlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.windspeedlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			oleDbConnection.Close();
			this.windspeedlist.SelectedIndex = -1;
			this.windspeedlist.DropDownList.AutoSizeColumns();
		}

		/// <summary>
		/// Wind direction list, loaded the same way; its display text is saved as WIND_DIR.
		/// </summary>
		public void fillwinddirlist()
		{
			dbutil dbutil = new dbutil();
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			this.winddirlist.DropDownList.ClearStructure();
			this.winddirlist.DropDownList.Columns.Clear();
			this.winddirlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
			this.winddirlist.DropDownList.ColumnAutoResize = true;
			this.winddirlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiplayedCells;
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			sQLStr = "F_LIST";
			oleDbCommand.CommandText = "SELECT [SEQUENCE],ITEMNAME FROM " + sQLStr + " WHERE ITEMTYPE=9";
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			this.winddirlist.DataSource = dataSet.DefaultViewManager;
			this.winddirlist.DataMember = sQLStr;
			this.winddirlist.DisplayMember = "ITEMNAME";
			this.winddirlist.ValueMember = "SEQUENCE";
			this.winddirlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
			this.winddirlist.DropDownList.Columns["ITEMNAME"].Visible = true;
			this.winddirlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.winddirlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			oleDbConnection.Close();
			this.winddirlist.SelectedIndex = -1;
			this.winddirlist.DropDownList.AutoSizeColumns();
		}

		/// <summary>
		/// Order matters here: acreage and lookups come first, saved values are copied into the
		/// filled combos next, and the cost handlers are wired last, so none of these assignments
		/// triggers a recalculation.
		/// </summary>
		private void fert_app_Load(object sender, EventArgs e)
		{
			dbutil dbutil = new dbutil();
			try
			{
				// With numfields 2 and field 'A~B', the split gives 'A' and 'B' and their crop
				// acres are summed; the count limit keeps extra separators in the last piece, so
				// 'A~B~C' with a count of 2 gives 'A' and 'B~C'.
				int num = int.Parse(this.numfields.Text);
				string[] fieldvalues = this.field.Text.Split("~".ToCharArray(), num);
				double num2 = 0.0;
				if (int.Parse(this.numfields.Text) > 1)
				{
					for (int i = 0; i < num; i++)
					{
						num2 += dbutil.getfieldcropacres(this.farm.Text, fieldvalues[i], this.cropyear.Text);
					}
				}
				else
				{
					num2 = dbutil.getfieldcropacres(this.farm.Text, this.field.Text, this.cropyear.Text);
				}
				this.acresapplied.Value = num2;
			}
			catch (System.Exception ex)
			{
				dbutil.debugmessage(ex.Message);
			}
			this.fillfertlist();
			this.fillappmethodlist();
			this.filloperatorlist();
			this.fillappmethodlist();
			this.fillmodeofactionlist();
			this.fillwinddirlist();
			this.fillwindspeedlist();
			this.fillseasonlist();
			this.modeofactionlist.SelectInDataSource = true;
			this.winddirlist.SelectInDataSource = true;
			this.windspeedlist.SelectInDataSource = true;
			this.seasonlist.SelectInDataSource = true;
			// When recinfo already holds rows, the restricted operator name and licence are copied
			// from its current row.
			if (this.recinfo.RowCount > 0)
			{
				this.resoperatorlist.Text = this.recinfo.GetValue("RESOPERNAME").ToString();
				this.restrictedlicense.Text = this.recinfo.GetValue("RESOPERLIC").ToString();
			}
			this.fertlist.SelectInDataSource = true;
			this.appmethodlist.SelectInDataSource = true;
			this.dateval.Value = System.DateTime.Now;
			// An existing record reloads every saved value; a new one takes the share stored under
			// CHEMICALS for the agreement number recorded on the farm, field and crop year.
			if (this.recid.Text.Length > 0)
			{
				this.fillrecinfo();
			}
			else
			{
				this.share.Text = dbutil.getsharevalue(dbutil.getfielddatavalue(this.farm.Text, this.field.Text, this.cropyear.Text, "AGREE_NO"), "CHEMICALS");
			}
			// A zero share, whether stored or looked up, is treated as 100 percent.
			if ((double)this.share.Value == 0.0)
			{
				this.share.Value = 100;
			}
			// From here on, editing acres or rate recomputes quantity, and through quantity the
			// total cost; attaching them only now keeps the stored quantity and total from being
			// recomputed when the form opens.
			this.acresapplied.ValueChanged += new System.EventHandler(this.acresapplied_ValueChanged);
			this.unitperacre.ValueChanged += new System.EventHandler(this.unitperacre_ValueChanged);
			this.qtyapplied.ValueChanged += new System.EventHandler(this.qtyapplied_ValueChanged);
			this.appcostperunit.ValueChanged += new System.EventHandler(this.costperunit_ValueChanged);
			this.discount.ValueChanged += new System.EventHandler(this.discount_ValueChanged);
			// Crop and variety shown here are looked up for the field text as a whole;
			// inserttranrec looks them up again for each field it writes.
			this.fieldcrop.Text = dbutil.getfieldcrop(this.farm.Text, this.field.Text, this.cropyear.Text, false);
			this.variety.Text = dbutil.getfieldvariety(this.farm.Text, this.field.Text, this.cropyear.Text, this.fieldcrop.Text);
		}

		/// <summary>
		/// Operator list from F_EMPL; rows with a null SEQUENCE are left out because SEQUENCE is
		/// the combo's value, and CERT_NO is loaded as a hidden column.
		/// </summary>
		public void filloperatorlist()
		{
			dbutil dbutil = new dbutil();
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			this.resoperatorlist.DropDownList.ClearStructure();
			this.resoperatorlist.DropDownList.Columns.Clear();
			this.resoperatorlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
			this.resoperatorlist.DropDownList.ColumnAutoResize = true;
			this.resoperatorlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiplayedCells;
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			sQLStr = "F_EMPL";
			oleDbCommand.CommandText = "select SEQUENCE,OPERATOR,CERT_NO from " + sQLStr + " WHERE [SEQUENCE] is not null";
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			this.resoperatorlist.DataSource = dataSet.DefaultViewManager;
			this.resoperatorlist.DataMember = sQLStr;
			this.resoperatorlist.DisplayMember = "OPERATOR";
			this.resoperatorlist.ValueMember = "SEQUENCE";
			this.resoperatorlist.DropDownList.Columns.Add("OPERATOR", ColumnType.Text);
			this.resoperatorlist.DropDownList.Columns["OPERATOR"].Visible = true;
			this.resoperatorlist.DropDownList.Columns.Add("CERT_NO", ColumnType.Text);
			this.resoperatorlist.DropDownList.Columns["CERT_NO"].Visible = false;
			this.resoperatorlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.resoperatorlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			oleDbConnection.Close();
			this.resoperatorlist.SelectedIndex = -1;
		}

		/// <summary>
		/// Fertilizer list from F_CHEM, bound with SEQUENCE as the value that loadcheminfo and
		/// fertadd_Click use, and EPA kept as a hidden column for fertlist_ValueChanged.
		/// </summary>
		public void fillfertlist()
		{
			dbutil dbutil = new dbutil();
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			this.fertlist.DropDownList.ClearStructure();
			this.fertlist.DropDownList.Columns.Clear();
			this.fertlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
			this.fertlist.DropDownList.ColumnAutoResize = true;
			this.fertlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiplayedCells;
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			sQLStr = "F_CHEM";
			// The second SELECT yields one '<New Item>' row for each F_CHEM row, and UNION drops
			// duplicates. That leaves exactly one such row, with empty SEQUENCE and EPA, when
			// F_CHEM has any rows, and none when it is empty.
			oleDbCommand.CommandText = "SELECT ITEMNAME,SEQUENCE,EPA FROM " + sQLStr + " WHERE ITEMTYPE=4 UNION SELECT '<New Item>' AS ITEMNAME,'' AS SEQUENCE,'' AS EPA FROM " + sQLStr;
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			this.fertlist.DataSource = dataSet.DefaultViewManager;
			this.fertlist.DataMember = sQLStr;
			this.fertlist.DisplayMember = "ITEMNAME";
			this.fertlist.ValueMember = "SEQUENCE";
			this.fertlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
			this.fertlist.DropDownList.Columns["ITEMNAME"].Visible = true;
			this.fertlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.fertlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			this.fertlist.DropDownList.Columns.Add("EPA", ColumnType.Text);
			this.fertlist.DropDownList.Columns["EPA"].Visible = false;
			oleDbConnection.Close();
			this.fertlist.SelectedIndex = -1;
		}

		/// <summary>
		/// Application methods; also refilled by appmethadd_Click after its pick-list dialog
		/// closes.
		/// </summary>
		public void fillappmethodlist()
		{
			dbutil dbutil = new dbutil();
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			this.appmethodlist.DropDownList.ClearStructure();
			this.appmethodlist.DropDownList.Columns.Clear();
			this.appmethodlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
			this.appmethodlist.DropDownList.ColumnAutoResize = true;
			this.appmethodlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DiplayedCells;
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			sQLStr = "F_LIST";
			oleDbCommand.CommandText = "SELECT [SEQUENCE],ITEMNAME FROM " + sQLStr + " WHERE ITEMTYPE=2";
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			this.appmethodlist.DataSource = dataSet.DefaultViewManager;
			this.appmethodlist.DataMember = sQLStr;
			this.appmethodlist.DisplayMember = "ITEMNAME";
			this.appmethodlist.ValueMember = "SEQUENCE";
			this.appmethodlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
			this.appmethodlist.DropDownList.Columns["ITEMNAME"].Visible = true;
			this.appmethodlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.appmethodlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			oleDbConnection.Close();
			this.appmethodlist.SelectedIndex = -1;
		}

		/// <summary>
		/// Saves an edit as a delete followed by a reinsert inside one transaction from
		/// dbutil.intransaction; the callback exposes the connection and transaction through trancn
		/// and tran so both helpers enlist in them.
		/// </summary>
		private void updatetranrec()
		{
			new dbutil().intransaction("selmero", (cn, tx) =>
			{
				this.trancn = cn;
				this.tran = tx;
				try
				{
					// Old rows are removed before the new ones are written; reinsertion gives
					// every row a fresh TRANS_NO from getnextsequence rather than reusing recid.
					this.deletetranrec();
					this.inserttranrec();
				}
				finally
				{
					// Cleared even when a step throws, so a later save outside this callback opens
					// its own connection instead of reusing a finished transaction.
					this.trancn = null;
					this.tran = null;
				}
			});
		}

		/// <summary>
		/// Removes the F_TRANS row whose TRANS_NO equals recid, using the shared connection while
		/// an update is running and a connection of its own otherwise.
		/// </summary>
		private void deletetranrec()
		{
			dbutil dbutil = new dbutil();
			OleDbConnection oleDbConnection = this.trancn ?? new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			if (this.trancn == null)
			{
				oleDbConnection.Open();
			}
			string value = "delete from F_TRANS where TRANS_NO=?";
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			// tran is null outside updatetranrec, which leaves the command without a transaction.
			oleDbCommand.Transaction = this.tran;
			oleDbCommand.CommandText = value;
			oleDbCommand.Parameters.AddWithValue("TRANS_NO", this.recid.Text);
			// The adapter only wraps the command; ExecuteNonQuery runs the delete at once.
			new OleDbDataAdapter
			{
				UpdateCommand = oleDbCommand
			}.UpdateCommand.ExecuteNonQuery();
			if (this.trancn == null)
			{
				oleDbConnection.Close();
			}
		}

		/// <summary>
		/// Writes one F_TRANS row per field and splits acreage, quantity, discount and total cost
		/// by that field's fraction of the combined crop acres; rate, unit cost, cost per acre and
		/// share go onto every row unchanged.
		/// </summary>
		private void inserttranrec()
		{
			string tempsql = "";
			// TRANS_TYPE comes from this literal and SECONDTYPE is written as 2 directly in the
			// SQL text; neither is a parameter.
			string value = "5";
			string text = "f_trans";
			dbutil dbutil = new dbutil();
			OleDbConnection oleDbConnection = this.trancn ?? new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			if (this.trancn == null)
			{
				oleDbConnection.Open();
			}
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			oleDbCommand.Transaction = this.tran;
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			double num = 100.0;
			double num2 = 0.0;
			// Cost per acre is worked out once over the whole application, e.g. 90 / 40 = 2.25,
			// and the same figure goes onto every field's row; with zero acres it stays 0.
			if ((double)this.acresapplied.Value > 0.0)
			{
				num2 = (double)this.tot_cost.Value / (double)this.acresapplied.Value;
			}
			int num3 = int.Parse(this.numfields.Text);
			// Both lists are split with the same count, so array[i] and array2[i] name the same
			// field; a field_seq with fewer pieces than numfields throws IndexOutOfRangeException
			// when indexed.
			string[] array = this.field.Text.Split("~".ToCharArray(), num3);
			string[] array2 = this.field_seq.Text.Split("~".ToCharArray(), num3);
			// The first pass sums crop acres over all fields, so the second pass can turn each
			// field's acres into a fraction of that total.
			double num4 = 0.0;
			for (int i = 0; i < num3; i++)
			{
				num4 += dbutil.getfieldcropacres(this.farm.Text, array[i], this.cropyear.Text);
			}
			for (int i = 0; i < num3; i++)
			{
				// For fields of 30 and 10 acres, num is 0.75 and then 0.25, so 40 acres and a 90
				// total become 30 acres and 67.5 on the first row and 10 acres and 22.5 on the
				// second.
				num = dbutil.getfieldcropacres(this.farm.Text, array[i], this.cropyear.Text) / num4;
				// Each row gets its own TRANS_NO; the value is also kept as FUEL_LINK for the fuel
				// row of the same field.
				string nextsequence = dbutil.getnextsequence();
				// OleDb binds '?' markers by position, not by name, so the AddWithValue calls
				// below must keep the exact order of the column list; the Field Work columns and
				// values come after FIELD_SEQ and its marker and must pair up item for item.
				tempsql = "insert into " + text + "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,CROP,VARIETY,ITEM_APPLD,APP_METHOD, ACRE_APPLD,RATE_ACRE,TOT_QTY,COST_UNIT,DISCOUNT,TOT_COST,COST_ACRE,NOTES,SHARE,[MODE],SEASON,WIND_DIR,WIND_MPH, [TIME],[TEMP],H20_ACRE,VEH_SPEED,NOZ_TYPE,NOZ_PRESUR,HUMIDITY,PSI, RESOPERNAME,RESOPERLIC,FIELD_SEQ" + this.fworkfields.Text + ")  VALUES (?," + value + ",2 ,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?" + this.fworkvalues.Text + ")";
				dbutil.debugmessage(tempsql);
				string fieldcropval = dbutil.getfieldcrop(this.farm.Text, array[i], this.cropyear.Text, false);
				oleDbCommand.CommandText = tempsql;
				// The command is reused for every row, so the previous row's parameters are
				// cleared before rebinding.
				oleDbCommand.Parameters.Clear();
				oleDbCommand.Parameters.AddWithValue("TRANS_NO", nextsequence);
				oleDbCommand.Parameters.AddWithValue("DATE", this.dateval.Text);
				oleDbCommand.Parameters.AddWithValue("YEAR", this.cropyear.Text);
				oleDbCommand.Parameters.AddWithValue("FARM", this.farm.Text);
				oleDbCommand.Parameters.AddWithValue("FIELD", array[i]);
				oleDbCommand.Parameters.AddWithValue("CROP", fieldcropval);
				// Variety is looked up with this field's own crop, so each row carries the crop
				// and variety recorded for that field and year.
				oleDbCommand.Parameters.AddWithValue("VARIETY", dbutil.getfieldvariety(this.farm.Text, array[i], this.cropyear.Text, fieldcropval));
				oleDbCommand.Parameters.AddWithValue("ITEM_APPLD", this.fertlist.Text);
				oleDbCommand.Parameters.AddWithValue("APP_METHOD", this.appmethodlist.Text);
				oleDbCommand.Parameters.AddWithValue("ACRE_APPLD", (double)this.acresapplied.Value * num);
				oleDbCommand.Parameters.AddWithValue("RATE_ACRE", this.unitperacre.Value);
				oleDbCommand.Parameters.AddWithValue("TOT_QTY", (double)this.qtyapplied.Value * num);
				oleDbCommand.Parameters.AddWithValue("COST_UNIT", this.appcostperunit.Value);
				oleDbCommand.Parameters.AddWithValue("DISCOUNT", (double)this.discount.Value * num);
				oleDbCommand.Parameters.AddWithValue("TOT_COST", (double)this.tot_cost.Value * num);
				oleDbCommand.Parameters.AddWithValue("COST_ACRE", num2);
				oleDbCommand.Parameters.AddWithValue("NOTES", this.notes.Text);
				oleDbCommand.Parameters.AddWithValue("SHARE", this.share.Value);
				oleDbCommand.Parameters.AddWithValue("MODE", this.modeofactionlist.Text);
				oleDbCommand.Parameters.AddWithValue("SEASON", this.seasonlist.Text);
				oleDbCommand.Parameters.AddWithValue("WIND_DIR", this.winddirlist.Text);
				oleDbCommand.Parameters.AddWithValue("WIND_MPH", this.windspeedlist.Text);
				oleDbCommand.Parameters.AddWithValue("TIME", this.apptime.Text);
				oleDbCommand.Parameters.AddWithValue("TEMP", this.apptemp.Text);
				oleDbCommand.Parameters.AddWithValue("H20_ACRE", this.waterperacre.Value);
				oleDbCommand.Parameters.AddWithValue("VEH_SPEED", this.vehiclespeed.Value);
				oleDbCommand.Parameters.AddWithValue("NOZ_TYPE", this.nozzle.Text);
				oleDbCommand.Parameters.AddWithValue("NOZ_PRESUR", this.nozzlepressure.Value);
				oleDbCommand.Parameters.AddWithValue("HUMIDITY", this.humidity.Value);
				oleDbCommand.Parameters.AddWithValue("PSI", this.psi.Value);
				oleDbCommand.Parameters.AddWithValue("RESOPERNAME", this.resoperatorlist.Text);
				oleDbCommand.Parameters.AddWithValue("RESOPERLIC", this.restrictedlicense.Text);
				oleDbCommand.Parameters.AddWithValue("FIELD_SEQ", array2[i]);
				oleDbDataAdapter.InsertCommand = oleDbCommand;
				oleDbDataAdapter.InsertCommand.ExecuteNonQuery();
				// A Field Work result adds a second row per field, with the literal types 22 and 0
				// and item 'Fuel/Oil'. It carries the prorated fuel cost and points back to the
				// application row through FUEL_LINK.
				if (this.fworkvalues2.Text.Length > 0)
				{
					// A split limit of 16 keeps everything after the fifteenth '~' inside element
					// 15; fewer than 16 pieces throws IndexOutOfRangeException, and non-numeric
					// text throws FormatException.
					double num5 = double.Parse(this.fworkvalues2.Text.Split("~".ToCharArray(), 16)[15]);
					tempsql = "insert into " + text + "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,FUEL_LINK,ITEM_APPLD,TOT_COST,NOTES,FIELD_SEQ)  VALUES (?,22,0 ,?,?,?,?,?,'Fuel/Oil' ,?,'',?)";
					oleDbCommand.CommandText = tempsql;
					oleDbCommand.Parameters.Clear();
					oleDbCommand.Parameters.AddWithValue("TRANS_NO", dbutil.getnextsequence());
					oleDbCommand.Parameters.AddWithValue("DATE", this.dateval.Text);
					oleDbCommand.Parameters.AddWithValue("YEAR", this.cropyear.Text);
					oleDbCommand.Parameters.AddWithValue("FARM", this.farm.Text);
					oleDbCommand.Parameters.AddWithValue("FIELD", array[i]);
					oleDbCommand.Parameters.AddWithValue("FUEL_LINK", nextsequence);
					oleDbCommand.Parameters.AddWithValue("TOT_COST", num5 * num);
					oleDbCommand.Parameters.AddWithValue("FIELD_SEQ", array2[i]);
					oleDbDataAdapter.InsertCommand = oleDbCommand;
					oleDbDataAdapter.InsertCommand.ExecuteNonQuery();
				}
			}
			// A connection opened here is closed here; one supplied by updatetranrec is left to
			// the transaction's owner.
			if (this.trancn == null)
			{
				oleDbConnection.Close();
			}
		}

		/// <summary>
		/// EPA is read from the drop-down's current row; if that lookup throws, the empty catch
		/// leaves epanum unchanged, and the chemical details are reloaded in either case.
		/// </summary>
		private void fertlist_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.epanum.Text = this.fertlist.DropDownList.GetValue("EPA").ToString();
			}
			catch
			{
			}
			this.loadcheminfo();
		}

		/// <summary>
		/// An existing record goes through updatetranrec inside a transaction, and a new one is
		/// inserted on its own connection with no transaction. The form is disposed only after the
		/// save returns, so a database exception leaves it open.
		/// </summary>
		private void savebtn_Click(object sender, EventArgs e)
		{
			if (this.recid.Text.Length > 0)
			{
				this.updatetranrec();
			}
			else
			{
				this.inserttranrec();
			}
			base.Hide();
			base.Dispose();
		}

		/// <summary>
		/// Opens the application-method pick list with an empty listid, then refills the combo and
		/// moves its drop-down to the last row.
		/// </summary>
		private void appmethadd_Click(object sender, EventArgs e)
		{
			picklist_fertappmeth picklist_fertappmeth = new picklist_fertappmeth();
			picklist_fertappmeth.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			picklist_fertappmeth.Controls["listid"].Text = "";
			picklist_fertappmeth.ShowDialog(this);
			this.fillappmethodlist();
			this.appmethodlist.DropDownList.MoveLast();
		}

		/// <summary>
		/// The current SEQUENCE is remembered and passed to the pick list as listid; refilling
		/// resets the selection to -1, so the value is put back afterwards when it was non-empty.
		/// </summary>
		private void fertadd_Click(object sender, EventArgs e)
		{
			string text = Convert.ToString(this.fertlist.Value);
			picklist_fertilizers picklist_fertilizers = new picklist_fertilizers();
			picklist_fertilizers.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			picklist_fertilizers.Controls["listid"].Text = text;
			picklist_fertilizers.ShowDialog(this);
			this.fillfertlist();
			if (text != "")
			{
				this.fertlist.Value = text;
			}
		}

		/// <summary>
		/// Loads the chosen fertilizer's F_CHEM row into cheminfo and takes the unit labels, cost
		/// per unit and rate per acre from it; with nothing selected it returns at once and leaves
		/// labels and amounts as they were.
		/// </summary>
		private void loadcheminfo()
		{
			dbutil dbutil = new dbutil();
			string connectionstring = dbutil.getconnectionstring("selmero", false);
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			string sQLStr2 = "";
			if (this.fertlist.SelectedIndex == -1)
			{
				return;
			}
			this.cheminfo.ClearStructure();
			sQLStr = "F_CHEM";
			sQLStr2 = "SELECT * FROM " + sQLStr + " WHERE SEQUENCE=?";
			OleDbConnection oleDbConnection = new OleDbConnection(connectionstring);
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			oleDbCommand.CommandText = sQLStr2;
			oleDbCommand.Parameters.AddWithValue("SEQUENCE", this.fertlist.Value.ToString());
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			this.cheminfo.DataSource = dataSet.DefaultViewManager;
			this.cheminfo.DataMember = sQLStr;
			this.cheminfo.RetrieveStructure();
			oleDbConnection.Close();
			this.cheminfo.GroupByBoxVisible = false;
			this.cheminfo.ColumnAutoSizeMode = ColumnAutoSizeMode.FillEntireMarkedColumn;
			this.cheminfo.ColumnAutoResize = true;
			this.cheminfo.SelectionMode = SelectionMode.SingleSelection;
			this.cheminfo.GridLines = GridLines.None;
			this.cheminfo.AlternatingColors = false;
			this.cheminfo.HideSelection = HideSelection.Highlight;
			this.cheminfo.AutoSizeColumns();
			this.cheminfo.SelectedInactiveFormatStyle.BackColor = this.cheminfo.SelectedFormatStyle.BackColor;
			this.cheminfo.SelectedInactiveFormatStyle.ForeColor = this.cheminfo.SelectedFormatStyle.ForeColor;
			if (this.cheminfo.RowCount > 0)
			{
				this.cheminfo.Row = 0;
				// Both labels are built from APP_UNIT; for 'Lb' they read 'Cost/Lb' and 'Lb/Acre'.
				this.appcostlbl.Text = "Cost/" + this.cheminfo.GetValue("APP_UNIT").ToString();
				this.unitperacrelbl.Text = this.cheminfo.GetValue("APP_UNIT").ToString() + "/Acre";
				// The direct cast to double throws when the column is DBNull or holds another
				// type, and the empty catch then keeps the previous value. Once the load handlers
				// are attached, setting these values also recomputes quantity and total cost.
				try
				{
					this.appcostperunit.Value = (double)this.cheminfo.GetValue("CST_APPU");
				}
				catch (System.Exception)
				{
				}
				try
				{
					this.unitperacre.Value = (double)this.cheminfo.GetValue("RATE_ACRE");
				}
				catch (System.Exception)
				{
				}
			}
		}

		private void unitperacre_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reloads the F_TRANS row whose TRANS_NO equals recid into the hidden recinfo grid, then
		/// copies each column into its control as text; with no matching row the controls keep
		/// their values.
		/// </summary>
		private void fillrecinfo()
		{
			dbutil dbutil = new dbutil();
			DataSet dataSet = new DataSet();
			string sQLStr = "";
			string sQLStr2 = "";
			this.recinfo.ClearStructure();
			OleDbConnection oleDbConnection = new OleDbConnection(dbutil.getconnectionstring("selmero", false));
			oleDbConnection.Open();
			OleDbCommand oleDbCommand = oleDbConnection.CreateCommand();
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			sQLStr = "F_TRANS";
			sQLStr2 = "SELECT * FROM " + sQLStr + " WHERE TRANS_NO=?";
			oleDbCommand.CommandText = sQLStr2;
			oleDbCommand.Parameters.AddWithValue("TRANS_NO", this.recid.Text);
			oleDbDataAdapter.SelectCommand = oleDbCommand;
			oleDbDataAdapter.Fill(dataSet, sQLStr);
			DataTable dataTable = dataSet.Tables[sQLStr];
			this.recinfo.DataSource = dataSet.DefaultViewManager;
			this.recinfo.DataMember = sQLStr;
			this.recinfo.RetrieveStructure();
			oleDbConnection.Close();
			if (this.recinfo.RowCount > 0)
			{
				this.recinfo.Row = 0;
				this.recinfo.Col = 0;
				this.dateval.Text = this.recinfo.GetValue("DATE").ToString();
				this.cropyear.Text = this.recinfo.GetValue("YEAR").ToString();
				this.farm.Text = this.recinfo.GetValue("FARM").ToString();
				// FIELD and FIELD_SEQ from the stored row replace whatever the caller placed in
				// the hidden boxes.
				this.field.Text = this.recinfo.GetValue("FIELD").ToString();
				this.field_seq.Text = this.recinfo.GetValue("FIELD_SEQ").ToString();
				this.fertlist.Text = this.recinfo.GetValue("ITEM_APPLD").ToString();
				this.appmethodlist.Text = this.recinfo.GetValue("APP_METHOD").ToString();
				// These assignments run before fert_app_Load attaches the cost handlers, so
				// quantity and total cost stay as saved rather than being recomputed from acres
				// and rate.
				this.acresapplied.Text = this.recinfo.GetValue("ACRE_APPLD").ToString();
				this.unitperacre.Text = this.recinfo.GetValue("RATE_ACRE").ToString();
				this.qtyapplied.Text = this.recinfo.GetValue("TOT_QTY").ToString();
				this.appcostperunit.Text = this.recinfo.GetValue("COST_UNIT").ToString();
				this.discount.Text = this.recinfo.GetValue("DISCOUNT").ToString();
				this.tot_cost.Text = this.recinfo.GetValue("TOT_COST").ToString();
				this.notes.Text = this.recinfo.GetValue("NOTES").ToString();
				this.share.Text = this.recinfo.GetValue("SHARE").ToString();
				this.resoperatorlist.Text = this.recinfo.GetValue("RESOPERNAME").ToString();
				this.restrictedlicense.Text = this.recinfo.GetValue("RESOPERLIC").ToString();
				this.modeofactionlist.Text = this.recinfo.GetValue("MODE").ToString();
				this.seasonlist.Text = this.recinfo.GetValue("SEASON").ToString();
				this.winddirlist.Text = this.recinfo.GetValue("WIND_DIR").ToString();
				this.windspeedlist.Text = this.recinfo.GetValue("WIND_MPH").ToString();
				this.apptime.Text = this.recinfo.GetValue("TIME").ToString();
				this.apptemp.Text = this.recinfo.GetValue("TEMP").ToString();
				this.waterperacre.Text = this.recinfo.GetValue("H20_ACRE").ToString();
				this.vehiclespeed.Text = this.recinfo.GetValue("VEH_SPEED").ToString();
				this.nozzle.Text = this.recinfo.GetValue("NOZ_TYPE").ToString();
				this.nozzlepressure.Text = this.recinfo.GetValue("NOZ_PRESUR").ToString();
				this.humidity.Text = this.recinfo.GetValue("HUMIDITY").ToString();
				this.psi.Text = this.recinfo.GetValue("PSI").ToString();
			}
		}

		/// <summary>
		/// Opens the Field Work dialog with this form's date, farm, field, crop year, record id and
		/// field count, tagged with FERT_APP as the parent; its results come back through the
		/// static mainfrm.ipcstr1 to ipcstr3.
		/// </summary>
		private void fieldwrkbtn_Click(object sender, EventArgs e)
		{
			fieldwork fieldwork = new fieldwork();
			fieldwork.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			fieldwork.Controls["dateval"].Text = this.dateval.Text;
			fieldwork.Controls["farm"].Text = this.farm.Text;
			fieldwork.Controls["field"].Text = this.field.Text;
			fieldwork.Controls["cropyear"].Text = this.cropyear.Text;
			fieldwork.Controls["parentform"].Text = "FERT_APP";
			fieldwork.Controls["recid"].Text = this.recid.Text;
			fieldwork.Controls["numfields"].Text = this.numfields.Text;
			fieldwork.ShowDialog(this);
			// The column list, value list and fuel values are copied first, and the statics are
			// reset to empty afterwards so that a later dialog does not pick up these results.
			this.fworkfields.Text = mainfrm.ipcstr1;
			this.fworkvalues.Text = mainfrm.ipcstr2;
			this.fworkvalues2.Text = mainfrm.ipcstr3;
			string ipcstr = "";
			mainfrm.ipcstr3 = ipcstr;
			mainfrm.ipcstr2 = ipcstr;
			mainfrm.ipcstr1 = ipcstr;
		}

		/// <summary>
		/// Opens an inventory adjustment prefilled from this application: quantity, total cost,
		/// unit cost, and a 100 percent share whose share quantity equals the full quantity;
		/// nothing is read back from it.
		/// </summary>
		private void uiButton2_Click(object sender, EventArgs e)
		{
			inventoryfrm inventoryfrm = new inventoryfrm();
			inventoryfrm.Controls["inventry_accttypes"].Text = "8";
			inventoryfrm.Controls["inventry_date"].Text = this.dateval.Text;
			inventoryfrm.Text = "Fertilizer Inventory Adjustment";
			inventoryfrm.Controls["inventry_qty"].Text = this.qtyapplied.Value.ToString();
			double value = (double)this.qtyapplied.Value;
			inventoryfrm.Controls["inventry_sharepct"].Text = "100";
			inventoryfrm.Controls["inventry_shareqty"].Text = value.ToString();
			inventoryfrm.Controls["inventry_amt"].Text = this.tot_cost.Value.ToString();
			inventoryfrm.Controls["inventry_cost"].Text = this.appcostperunit.Value.ToString();
			inventoryfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			inventoryfrm.ShowDialog(this);
		}

		/// <summary>
		/// Disposes the designer's component container before the base form releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The pink boxes are hidden carriers of caller context and the two
		/// card-view grids are invisible data holders. Only fertlist's ValueChanged is wired here;
		/// the cost handlers wait for fert_app_Load.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(fert_app));
			Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout3 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout4 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout5 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout6 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout7 = new Janus.Windows.GridEX.GridEXLayout();
			this.appmethadd = new Janus.Windows.EditControls.UIButton();
			this.appmethodlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label17 = new System.Windows.Forms.Label();
			this.fieldwrkbtn = new Janus.Windows.EditControls.UIButton();
			this.label9 = new System.Windows.Forms.Label();
			this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.discount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label7 = new System.Windows.Forms.Label();
			this.fertlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.tot_cost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.qtyapplied = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.acresapplied = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label10 = new System.Windows.Forms.Label();
			this.appcostlbl = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.unitperacrelbl = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.uiButton2 = new Janus.Windows.EditControls.UIButton();
			this.share = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.epanum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cropyear = new Janus.Windows.GridEX.EditControls.EditBox();
			this.field = new Janus.Windows.GridEX.EditControls.EditBox();
			this.farm = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fertadd = new Janus.Windows.EditControls.UIButton();
			this.cheminfo = new Janus.Windows.GridEX.GridEX();
			this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.recinfo = new Janus.Windows.GridEX.GridEX();
			this.fworkvalues = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fworkfields = new Janus.Windows.GridEX.EditControls.EditBox();
			this.restrictedbox = new Janus.Windows.EditControls.UIGroupBox();
			this.resoperatorlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.restrictedlicense = new Janus.Windows.GridEX.EditControls.EditBox();
			this.restrictedoperator = new Janus.Windows.GridEX.EditControls.EditBox();
			this.field_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fieldcrop = new Janus.Windows.GridEX.EditControls.EditBox();
			this.variety = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label24 = new System.Windows.Forms.Label();
			this.apptemp = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label23 = new System.Windows.Forms.Label();
			this.apptime = new System.Windows.Forms.DateTimePicker();
			this.windspeedadd = new Janus.Windows.EditControls.UIButton();
			this.windspeedlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label22 = new System.Windows.Forms.Label();
			this.winddiradd = new Janus.Windows.EditControls.UIButton();
			this.winddirlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label21 = new System.Windows.Forms.Label();
			this.seasonadd = new Janus.Windows.EditControls.UIButton();
			this.seasonlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label18 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.humidity = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label14 = new System.Windows.Forms.Label();
			this.nozzlepressure = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label20 = new System.Windows.Forms.Label();
			this.psi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label19 = new System.Windows.Forms.Label();
			this.vehiclespeed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.modeofactionadd = new Janus.Windows.EditControls.UIButton();
			this.modeofactionlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label15 = new System.Windows.Forms.Label();
			this.nozzle = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.waterperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numfields = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fworkvalues2 = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)this.appmethodlist).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.fertlist).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cheminfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.recinfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.restrictedbox).BeginInit();
			this.restrictedbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.resoperatorlist).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.windspeedlist).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.winddirlist).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.seasonlist).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.modeofactionlist).BeginInit();
			base.SuspendLayout();
			this.appmethadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
			this.appmethadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.appmethadd.Location = new System.Drawing.Point(437, 55);
			this.appmethadd.Name = "appmethadd";
			this.appmethadd.Size = new System.Drawing.Size(22, 23);
			this.appmethadd.TabIndex = 326;
			this.appmethadd.TabStop = false;
			this.appmethadd.Text = "...";
			this.appmethadd.Click += new System.EventHandler(this.appmethadd_Click);
			gridEXLayout.LayoutString = componentResourceManager.GetString("appmethodlist_DesignTimeLayout.LayoutString");
			this.appmethodlist.DesignTimeLayout = gridEXLayout;
			this.appmethodlist.Location = new System.Drawing.Point(300, 55);
			this.appmethodlist.Name = "appmethodlist";
			this.appmethodlist.SelectedIndex = -1;
			this.appmethodlist.SelectedItem = null;
			this.appmethodlist.Size = new System.Drawing.Size(130, 20);
			this.appmethodlist.TabIndex = 9;
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(228, 58);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(68, 13);
			this.label17.TabIndex = 322;
			this.label17.Text = "App Method:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.fieldwrkbtn.Location = new System.Drawing.Point(231, 382);
			this.fieldwrkbtn.Name = "fieldwrkbtn";
			this.fieldwrkbtn.Size = new System.Drawing.Size(86, 23);
			this.fieldwrkbtn.TabIndex = 11;
			this.fieldwrkbtn.Text = "Field Work";
			this.fieldwrkbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.fieldwrkbtn.Click += new System.EventHandler(this.fieldwrkbtn_Click);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 270);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(38, 13);
			this.label9.TabIndex = 313;
			this.label9.Text = "Notes:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.notes.Location = new System.Drawing.Point(11, 286);
			this.notes.Multiline = true;
			this.notes.Name = "notes";
			this.notes.Size = new System.Drawing.Size(201, 119);
			this.notes.TabIndex = 10;
			this.cancelbtn.Location = new System.Drawing.Point(240, 430);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(79, 28);
			this.cancelbtn.TabIndex = 14;
			this.cancelbtn.Text = "Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			this.savebtn.Location = new System.Drawing.Point(133, 430);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(79, 28);
			this.savebtn.TabIndex = 13;
			this.savebtn.Text = "Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			this.discount.BackColor = System.Drawing.Color.White;
			this.discount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.discount.FormatString = "N2";
			this.discount.Location = new System.Drawing.Point(99, 150);
			this.discount.MaxLength = 3;
			this.discount.Name = "discount";
			this.discount.Size = new System.Drawing.Size(64, 20);
			this.discount.TabIndex = 6;
			this.discount.Text = "0.00";
			this.discount.Value = 0;
			this.discount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(44, 153);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 308;
			this.label7.Text = "Discount:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			gridEXLayout2.LayoutString = componentResourceManager.GetString("fertlist_DesignTimeLayout.LayoutString");
			this.fertlist.DesignTimeLayout = gridEXLayout2;
			this.fertlist.Location = new System.Drawing.Point(99, 10);
			this.fertlist.Name = "fertlist";
			this.fertlist.SelectedIndex = -1;
			this.fertlist.SelectedItem = null;
			this.fertlist.Size = new System.Drawing.Size(114, 20);
			this.fertlist.TabIndex = 0;
			this.fertlist.ValueChanged += new System.EventHandler(this.fertlist_ValueChanged);
			this.tot_cost.BackColor = System.Drawing.Color.White;
			this.tot_cost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tot_cost.FormatString = "N2";
			this.tot_cost.Location = new System.Drawing.Point(100, 173);
			this.tot_cost.MaxLength = 15;
			this.tot_cost.Name = "tot_cost";
			this.tot_cost.Size = new System.Drawing.Size(64, 20);
			this.tot_cost.TabIndex = 7;
			this.tot_cost.Text = "0.00";
			this.tot_cost.Value = 0;
			this.tot_cost.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.appcostperunit.BackColor = System.Drawing.Color.White;
			this.appcostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.appcostperunit.FormatString = "N3";
			this.appcostperunit.Location = new System.Drawing.Point(99, 126);
			this.appcostperunit.MaxLength = 20;
			this.appcostperunit.Name = "appcostperunit";
			this.appcostperunit.Size = new System.Drawing.Size(64, 20);
			this.appcostperunit.TabIndex = 5;
			this.appcostperunit.Text = "0.000";
			this.appcostperunit.Value = 0;
			this.appcostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.qtyapplied.BackColor = System.Drawing.Color.White;
			this.qtyapplied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.qtyapplied.FormatString = "N3";
			this.qtyapplied.Location = new System.Drawing.Point(99, 104);
			this.qtyapplied.MaxLength = 20;
			this.qtyapplied.Name = "qtyapplied";
			this.qtyapplied.Size = new System.Drawing.Size(64, 20);
			this.qtyapplied.TabIndex = 4;
			this.qtyapplied.Text = "0.000";
			this.qtyapplied.Value = 0;
			this.qtyapplied.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.unitperacre.BackColor = System.Drawing.Color.White;
			this.unitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.unitperacre.FormatString = "N3";
			this.unitperacre.Location = new System.Drawing.Point(99, 81);
			this.unitperacre.MaxLength = 20;
			this.unitperacre.Name = "unitperacre";
			this.unitperacre.Size = new System.Drawing.Size(64, 20);
			this.unitperacre.TabIndex = 3;
			this.unitperacre.Text = "0.000";
			this.unitperacre.Value = 0;
			this.unitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.unitperacre.Click += new System.EventHandler(this.unitperacre_Click);
			this.acresapplied.BackColor = System.Drawing.Color.White;
			this.acresapplied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.acresapplied.FormatString = "N3";
			this.acresapplied.Location = new System.Drawing.Point(99, 59);
			this.acresapplied.MaxLength = 20;
			this.acresapplied.Name = "acresapplied";
			this.acresapplied.Size = new System.Drawing.Size(64, 20);
			this.acresapplied.TabIndex = 2;
			this.acresapplied.Text = "0.000";
			this.acresapplied.Value = 0;
			this.acresapplied.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(39, 176);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(58, 13);
			this.label10.TabIndex = 301;
			this.label10.Text = "Total Cost:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.appcostlbl.AutoSize = true;
			this.appcostlbl.Location = new System.Drawing.Point(47, 129);
			this.appcostlbl.Name = "appcostlbl";
			this.appcostlbl.Size = new System.Drawing.Size(48, 13);
			this.appcostlbl.TabIndex = 300;
			this.appcostlbl.Text = "Cost/Lb:";
			this.appcostlbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 107);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(87, 13);
			this.label6.TabIndex = 299;
			this.label6.Text = "Quantity Applied:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.unitperacrelbl.AutoSize = true;
			this.unitperacrelbl.Location = new System.Drawing.Point(42, 84);
			this.unitperacrelbl.Name = "unitperacrelbl";
			this.unitperacrelbl.Size = new System.Drawing.Size(54, 13);
			this.unitperacrelbl.TabIndex = 298;
			this.unitperacrelbl.Text = "Lbs/Acre:";
			this.unitperacrelbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 13);
			this.label2.TabIndex = 297;
			this.label2.Text = "Acres Applied:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(47, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 296;
			this.label1.Text = "Fertilizer:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(26, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 13);
			this.label3.TabIndex = 295;
			this.label3.Text = "Date Applied:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dateval.DropDownCalendar.FirstMonth = new System.DateTime(2009, 3, 1, 0, 0, 0, 0);
			this.dateval.DropDownCalendar.Name = "";
			this.dateval.Location = new System.Drawing.Point(100, 33);
			this.dateval.Name = "dateval";
			this.dateval.Size = new System.Drawing.Size(98, 20);
			this.dateval.TabIndex = 1;
			this.dateval.Value = new System.DateTime(2009, 3, 31, 0, 0, 0, 0);
			this.uiButton2.Location = new System.Drawing.Point(323, 382);
			this.uiButton2.Name = "uiButton2";
			this.uiButton2.Size = new System.Drawing.Size(107, 23);
			this.uiButton2.TabIndex = 12;
			this.uiButton2.Text = "Fertilizer Inventory";
			this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
			this.share.BackColor = System.Drawing.Color.White;
			this.share.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.share.FormatString = "N2";
			this.share.Location = new System.Drawing.Point(300, 30);
			this.share.MaxLength = 3;
			this.share.Name = "share";
			this.share.Size = new System.Drawing.Size(64, 20);
			this.share.TabIndex = 8;
			this.share.Text = "0.00";
			this.share.Value = 0;
			this.share.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(258, 33);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(38, 13);
			this.label8.TabIndex = 328;
			this.label8.Text = "Share:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(258, 8);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(38, 13);
			this.label11.TabIndex = 330;
			this.label11.Text = "EPA#:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.epanum.BackColor = System.Drawing.SystemColors.Control;
			this.epanum.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.epanum.Location = new System.Drawing.Point(300, 4);
			this.epanum.Name = "epanum";
			this.epanum.ReadOnly = true;
			this.epanum.Size = new System.Drawing.Size(104, 18);
			this.epanum.TabIndex = 331;
			this.epanum.TabStop = false;
			this.cropyear.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.cropyear.Location = new System.Drawing.Point(374, 409);
			this.cropyear.Name = "cropyear";
			this.cropyear.Size = new System.Drawing.Size(58, 20);
			this.cropyear.TabIndex = 334;
			this.cropyear.Visible = false;
			this.field.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.field.Location = new System.Drawing.Point(302, 409);
			this.field.Name = "field";
			this.field.Size = new System.Drawing.Size(66, 20);
			this.field.TabIndex = 333;
			this.field.Visible = false;
			this.farm.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.farm.Location = new System.Drawing.Point(228, 410);
			this.farm.Name = "farm";
			this.farm.Size = new System.Drawing.Size(68, 20);
			this.farm.TabIndex = 332;
			this.farm.Visible = false;
			this.fertadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
			this.fertadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.fertadd.Location = new System.Drawing.Point(219, 10);
			this.fertadd.Name = "fertadd";
			this.fertadd.Size = new System.Drawing.Size(22, 22);
			this.fertadd.TabIndex = 375;
			this.fertadd.TabStop = false;
			this.fertadd.Text = "...";
			this.fertadd.Click += new System.EventHandler(this.fertadd_Click);
			this.cheminfo.CardWidth = 180;
			this.cheminfo.Location = new System.Drawing.Point(436, 296);
			this.cheminfo.Name = "cheminfo";
			this.cheminfo.Size = new System.Drawing.Size(206, 122);
			this.cheminfo.TabIndex = 411;
			this.cheminfo.View = Janus.Windows.GridEX.View.CardView;
			this.cheminfo.Visible = false;
			this.recid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.recid.Location = new System.Drawing.Point(344, 211);
			this.recid.Name = "recid";
			this.recid.Size = new System.Drawing.Size(109, 20);
			this.recid.TabIndex = 412;
			this.recid.Visible = false;
			this.recinfo.CardWidth = 385;
			this.recinfo.Location = new System.Drawing.Point(437, 163);
			this.recinfo.Name = "recinfo";
			this.recinfo.Size = new System.Drawing.Size(411, 127);
			this.recinfo.TabIndex = 521;
			this.recinfo.View = Janus.Windows.GridEX.View.CardView;
			this.recinfo.Visible = false;
			this.fworkvalues.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.fworkvalues.Location = new System.Drawing.Point(11, 224);
			this.fworkvalues.Name = "fworkvalues";
			this.fworkvalues.Size = new System.Drawing.Size(209, 20);
			this.fworkvalues.TabIndex = 528;
			this.fworkvalues.Visible = false;
			this.fworkfields.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.fworkfields.Location = new System.Drawing.Point(12, 200);
			this.fworkfields.Name = "fworkfields";
			this.fworkfields.Size = new System.Drawing.Size(210, 20);
			this.fworkfields.TabIndex = 527;
			this.fworkfields.Visible = false;
			this.restrictedbox.BorderColor = System.Drawing.Color.Red;
			this.restrictedbox.Controls.Add(this.resoperatorlist);
			this.restrictedbox.Controls.Add(this.label5);
			this.restrictedbox.Controls.Add(this.label4);
			this.restrictedbox.Controls.Add(this.restrictedlicense);
			this.restrictedbox.Controls.Add(this.restrictedoperator);
			this.restrictedbox.ForeColor = System.Drawing.Color.Red;
			this.restrictedbox.Location = new System.Drawing.Point(7, 204);
			this.restrictedbox.Name = "restrictedbox";
			this.restrictedbox.Size = new System.Drawing.Size(205, 60);
			this.restrictedbox.TabIndex = 534;
			this.restrictedbox.Text = "Chemical Use Details";
			this.restrictedbox.TextOffset = 3;
			gridEXLayout3.LayoutString = componentResourceManager.GetString("resoperatorlist_DesignTimeLayout.LayoutString");
			this.resoperatorlist.DesignTimeLayout = gridEXLayout3;
			this.resoperatorlist.Location = new System.Drawing.Point(75, 15);
			this.resoperatorlist.Name = "resoperatorlist";
			this.resoperatorlist.SelectedIndex = -1;
			this.resoperatorlist.SelectedItem = null;
			this.resoperatorlist.Size = new System.Drawing.Size(103, 20);
			this.resoperatorlist.TabIndex = 391;
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(20, 38);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 390;
			this.label5.Text = "Lic Num:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(5, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 389;
			this.label4.Text = "Oper Name:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.restrictedlicense.Location = new System.Drawing.Point(75, 36);
			this.restrictedlicense.Name = "restrictedlicense";
			this.restrictedlicense.Size = new System.Drawing.Size(120, 20);
			this.restrictedlicense.TabIndex = 21;
			this.restrictedoperator.Location = new System.Drawing.Point(184, 15);
			this.restrictedoperator.Name = "restrictedoperator";
			this.restrictedoperator.Size = new System.Drawing.Size(120, 20);
			this.restrictedoperator.TabIndex = 20;
			this.restrictedoperator.Visible = false;
			this.field_seq.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.field_seq.Location = new System.Drawing.Point(325, 435);
			this.field_seq.Name = "field_seq";
			this.field_seq.Size = new System.Drawing.Size(128, 20);
			this.field_seq.TabIndex = 537;
			this.field_seq.Visible = false;
			this.fieldcrop.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.fieldcrop.Location = new System.Drawing.Point(7, 438);
			this.fieldcrop.Name = "fieldcrop";
			this.fieldcrop.Size = new System.Drawing.Size(68, 20);
			this.fieldcrop.TabIndex = 538;
			this.fieldcrop.Visible = false;
			this.variety.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.variety.Location = new System.Drawing.Point(82, 438);
			this.variety.Name = "variety";
			this.variety.Size = new System.Drawing.Size(68, 20);
			this.variety.TabIndex = 539;
			this.variety.Visible = false;
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(226, 214);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(70, 13);
			this.label24.TabIndex = 568;
			this.label24.Text = "Temperature:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.apptemp.BackColor = System.Drawing.Color.White;
			this.apptemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.apptemp.FormatString = "N0";
			this.apptemp.Location = new System.Drawing.Point(300, 211);
			this.apptemp.MaxLength = 3;
			this.apptemp.Name = "apptemp";
			this.apptemp.Size = new System.Drawing.Size(35, 20);
			this.apptemp.TabIndex = 545;
			this.apptemp.Text = "0";
			this.apptemp.Value = 0;
			this.apptemp.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(265, 192);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(33, 13);
			this.label23.TabIndex = 567;
			this.label23.Text = "Time:";
			this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.apptime.CustomFormat = "h:mm tt";
			this.apptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.apptime.Location = new System.Drawing.Point(300, 188);
			this.apptime.Name = "apptime";
			this.apptime.ShowUpDown = true;
			this.apptime.Size = new System.Drawing.Size(78, 20);
			this.apptime.TabIndex = 544;
			this.windspeedadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
			this.windspeedadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.windspeedadd.Location = new System.Drawing.Point(437, 162);
			this.windspeedadd.Name = "windspeedadd";
			this.windspeedadd.Size = new System.Drawing.Size(22, 22);
			this.windspeedadd.TabIndex = 566;
			this.windspeedadd.TabStop = false;
			this.windspeedadd.Text = "...";
			gridEXLayout4.LayoutString = componentResourceManager.GetString("windspeedlist_DesignTimeLayout.LayoutString");
			this.windspeedlist.DesignTimeLayout = gridEXLayout4;
			this.windspeedlist.Location = new System.Drawing.Point(300, 162);
			this.windspeedlist.Name = "windspeedlist";
			this.windspeedlist.SelectedIndex = -1;
			this.windspeedlist.SelectedItem = null;
			this.windspeedlist.Size = new System.Drawing.Size(131, 20);
			this.windspeedlist.TabIndex = 543;
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(229, 165);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(69, 13);
			this.label22.TabIndex = 565;
			this.label22.Text = "Wind Speed:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.winddiradd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
			this.winddiradd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.winddiradd.Location = new System.Drawing.Point(437, 136);
			this.winddiradd.Name = "winddiradd";
			this.winddiradd.Size = new System.Drawing.Size(22, 22);
			this.winddiradd.TabIndex = 564;
			this.winddiradd.TabStop = false;
			this.winddiradd.Text = "...";
			gridEXLayout5.LayoutString = componentResourceManager.GetString("winddirlist_DesignTimeLayout.LayoutString");
			this.winddirlist.DesignTimeLayout = gridEXLayout5;
			this.winddirlist.Location = new System.Drawing.Point(300, 136);
			this.winddirlist.Name = "winddirlist";
			this.winddirlist.SelectedIndex = -1;
			this.winddirlist.SelectedItem = null;
			this.winddirlist.Size = new System.Drawing.Size(131, 20);
			this.winddirlist.TabIndex = 542;
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(218, 139);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(80, 13);
			this.label21.TabIndex = 563;
			this.label21.Text = "Wind Direction:";
			this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.seasonadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
			this.seasonadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.seasonadd.Location = new System.Drawing.Point(437, 110);
			this.seasonadd.Name = "seasonadd";
			this.seasonadd.Size = new System.Drawing.Size(22, 22);
			this.seasonadd.TabIndex = 562;
			this.seasonadd.TabStop = false;
			this.seasonadd.Text = "...";
			gridEXLayout6.LayoutString = componentResourceManager.GetString("seasonlist_DesignTimeLayout.LayoutString");
			this.seasonlist.DesignTimeLayout = gridEXLayout6;
			this.seasonlist.Location = new System.Drawing.Point(300, 110);
			this.seasonlist.Name = "seasonlist";
			this.seasonlist.SelectedIndex = -1;
			this.seasonlist.SelectedItem = null;
			this.seasonlist.Size = new System.Drawing.Size(131, 20);
			this.seasonlist.TabIndex = 541;
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(250, 113);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(46, 13);
			this.label18.TabIndex = 561;
			this.label18.Text = "Season:";
			this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label13.Location = new System.Drawing.Point(337, 338);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(16, 13);
			this.label13.TabIndex = 560;
			this.label13.Text = "%";
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(246, 338);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(50, 13);
			this.label12.TabIndex = 559;
			this.label12.Text = "Humidity:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.humidity.BackColor = System.Drawing.Color.White;
			this.humidity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.humidity.FormatString = "N0";
			this.humidity.Location = new System.Drawing.Point(300, 335);
			this.humidity.MaxLength = 3;
			this.humidity.Name = "humidity";
			this.humidity.Size = new System.Drawing.Size(35, 20);
			this.humidity.TabIndex = 550;
			this.humidity.Text = "0";
			this.humidity.Value = 0;
			this.humidity.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(210, 312);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(86, 13);
			this.label14.TabIndex = 558;
			this.label14.Text = "Nozzle Pressure:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.nozzlepressure.BackColor = System.Drawing.Color.White;
			this.nozzlepressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.nozzlepressure.FormatString = "N0";
			this.nozzlepressure.Location = new System.Drawing.Point(300, 309);
			this.nozzlepressure.MaxLength = 3;
			this.nozzlepressure.Name = "nozzlepressure";
			this.nozzlepressure.Size = new System.Drawing.Size(35, 20);
			this.nozzlepressure.TabIndex = 549;
			this.nozzlepressure.Text = "0";
			this.nozzlepressure.Value = 0;
			this.nozzlepressure.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(341, 260);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(27, 13);
			this.label20.TabIndex = 557;
			this.label20.Text = "PSI:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.psi.BackColor = System.Drawing.Color.White;
			this.psi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.psi.FormatString = "N0";
			this.psi.Location = new System.Drawing.Point(369, 257);
			this.psi.MaxLength = 3;
			this.psi.Name = "psi";
			this.psi.Size = new System.Drawing.Size(35, 20);
			this.psi.TabIndex = 551;
			this.psi.Text = "0";
			this.psi.Value = 0;
			this.psi.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(217, 260);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(79, 13);
			this.label19.TabIndex = 556;
			this.label19.Text = "Vehicle Speed:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.vehiclespeed.BackColor = System.Drawing.Color.White;
			this.vehiclespeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.vehiclespeed.FormatString = "N0";
			this.vehiclespeed.Location = new System.Drawing.Point(300, 257);
			this.vehiclespeed.MaxLength = 3;
			this.vehiclespeed.Name = "vehiclespeed";
			this.vehiclespeed.Size = new System.Drawing.Size(35, 20);
			this.vehiclespeed.TabIndex = 547;
			this.vehiclespeed.Text = "0";
			this.vehiclespeed.Value = 0;
			this.vehiclespeed.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.modeofactionadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
			this.modeofactionadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.modeofactionadd.Location = new System.Drawing.Point(437, 84);
			this.modeofactionadd.Name = "modeofactionadd";
			this.modeofactionadd.Size = new System.Drawing.Size(22, 22);
			this.modeofactionadd.TabIndex = 555;
			this.modeofactionadd.TabStop = false;
			this.modeofactionadd.Text = "...";
			gridEXLayout7.LayoutString = componentResourceManager.GetString("modeofactionlist_DesignTimeLayout.LayoutString");
			this.modeofactionlist.DesignTimeLayout = gridEXLayout7;
			this.modeofactionlist.Location = new System.Drawing.Point(300, 84);
			this.modeofactionlist.Name = "modeofactionlist";
			this.modeofactionlist.SelectedIndex = -1;
			this.modeofactionlist.SelectedItem = null;
			this.modeofactionlist.Size = new System.Drawing.Size(131, 20);
			this.modeofactionlist.TabIndex = 540;
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(214, 87);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(82, 13);
			this.label15.TabIndex = 554;
			this.label15.Text = "Mode of Action:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.nozzle.Location = new System.Drawing.Point(300, 283);
			this.nozzle.MaxLength = 20;
			this.nozzle.Name = "nozzle";
			this.nozzle.Size = new System.Drawing.Size(131, 20);
			this.nozzle.TabIndex = 548;
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(227, 286);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(69, 13);
			this.label16.TabIndex = 553;
			this.label16.Text = "Nozzle Type:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(230, 237);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(66, 13);
			this.label25.TabIndex = 552;
			this.label25.Text = "Water/Acre:";
			this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.waterperacre.BackColor = System.Drawing.Color.White;
			this.waterperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.waterperacre.FormatString = "N1";
			this.waterperacre.Location = new System.Drawing.Point(300, 234);
			this.waterperacre.MaxLength = 20;
			this.waterperacre.Name = "waterperacre";
			this.waterperacre.Size = new System.Drawing.Size(81, 20);
			this.waterperacre.TabIndex = 546;
			this.waterperacre.Text = "0.0";
			this.waterperacre.Value = 0;
			this.waterperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.numfields.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.numfields.Location = new System.Drawing.Point(175, 446);
			this.numfields.Name = "numfields";
			this.numfields.Size = new System.Drawing.Size(66, 20);
			this.numfields.TabIndex = 569;
			this.numfields.Text = "1";
			this.numfields.Visible = false;
			this.fworkvalues2.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.fworkvalues2.Location = new System.Drawing.Point(13, 267);
			this.fworkvalues2.Name = "fworkvalues2";
			this.fworkvalues2.Size = new System.Drawing.Size(209, 20);
			this.fworkvalues2.TabIndex = 570;
			this.fworkvalues2.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(462, 476);
			base.Controls.Add(this.fworkvalues2);
			base.Controls.Add(this.recid);
			base.Controls.Add(this.numfields);
			base.Controls.Add(this.label24);
			base.Controls.Add(this.apptemp);
			base.Controls.Add(this.label23);
			base.Controls.Add(this.apptime);
			base.Controls.Add(this.windspeedadd);
			base.Controls.Add(this.windspeedlist);
			base.Controls.Add(this.label22);
			base.Controls.Add(this.winddiradd);
			base.Controls.Add(this.winddirlist);
			base.Controls.Add(this.label21);
			base.Controls.Add(this.seasonadd);
			base.Controls.Add(this.seasonlist);
			base.Controls.Add(this.label18);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.humidity);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.nozzlepressure);
			base.Controls.Add(this.label20);
			base.Controls.Add(this.psi);
			base.Controls.Add(this.label19);
			base.Controls.Add(this.vehiclespeed);
			base.Controls.Add(this.modeofactionadd);
			base.Controls.Add(this.modeofactionlist);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.nozzle);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.label25);
			base.Controls.Add(this.waterperacre);
			base.Controls.Add(this.fieldcrop);
			base.Controls.Add(this.field_seq);
			base.Controls.Add(this.cancelbtn);
			base.Controls.Add(this.restrictedbox);
			base.Controls.Add(this.fworkvalues);
			base.Controls.Add(this.fworkfields);
			base.Controls.Add(this.recinfo);
			base.Controls.Add(this.cheminfo);
			base.Controls.Add(this.fertadd);
			base.Controls.Add(this.cropyear);
			base.Controls.Add(this.field);
			base.Controls.Add(this.farm);
			base.Controls.Add(this.epanum);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.share);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.uiButton2);
			base.Controls.Add(this.appmethadd);
			base.Controls.Add(this.appmethodlist);
			base.Controls.Add(this.label17);
			base.Controls.Add(this.fieldwrkbtn);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.notes);
			base.Controls.Add(this.savebtn);
			base.Controls.Add(this.discount);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.fertlist);
			base.Controls.Add(this.tot_cost);
			base.Controls.Add(this.appcostperunit);
			base.Controls.Add(this.qtyapplied);
			base.Controls.Add(this.unitperacre);
			base.Controls.Add(this.acresapplied);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.appcostlbl);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.unitperacrelbl);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.dateval);
			base.Controls.Add(this.variety);
			base.Name = "fert_app";
			this.Text = "Fertilizer Application...";
			base.Load += new System.EventHandler(this.fert_app_Load);
			((System.ComponentModel.ISupportInitialize)this.appmethodlist).EndInit();
			((System.ComponentModel.ISupportInitialize)this.fertlist).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cheminfo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.recinfo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.restrictedbox).EndInit();
			this.restrictedbox.ResumeLayout(false);
			this.restrictedbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.resoperatorlist).EndInit();
			((System.ComponentModel.ISupportInitialize)this.windspeedlist).EndInit();
			((System.ComponentModel.ISupportInitialize)this.winddirlist).EndInit();
			((System.ComponentModel.ISupportInitialize)this.seasonlist).EndInit();
			((System.ComponentModel.ISupportInitialize)this.modeofactionlist).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
