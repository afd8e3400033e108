/*
 * Edits the entries of a fertilizer batch. Each entry is an F_CHEM row with ITEMTYPE 7, and the
 * entries of one batch share a MIX_NAME. On load the form fills two unit-of-measure combos with a
 * fixed list, loads the fertilizer choices and, when mixname already holds a batch name, lists
 * that batch's entries in datagrid. Selecting a grid row puts its SEQUENCE in the hidden listid
 * and loads the row into the editor group recbox. Save inserts when listid is empty and updates
 * otherwise, then reloads the grid under the saved batch name. The cost fields are chained:
 * purchase cost is converted to cost per application unit, and that times units per acre gives
 * cost per acre.
 */
namespace selmero.CropandField {

	using System;
	using System.Windows.Forms;

	using Data;

	/// <summary>
	/// Maintains the fertilizer entries of a fertilizer batch.
	/// </summary>
	public partial class picklist_fertbatch : System.Windows.Forms.Form {
		public picklist_fertbatch() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form loads. It attaches the cost handlers, fills both unit combos
		/// with the same sixteen units and loads the fertilizers. It leaves recbox disabled until
		/// Add or Edit turns it on.
		/// </summary>
		private void picklist_fertbatch_Load(object sender, System.EventArgs e) {

			// The handlers are attached here rather than in InitializeComponent, so the designer's
			// starting values of 0 never run the cost calculations.
			this.purchaseUM.ValueChanged +=new EventHandler(purchaseUM_ValueChanged);
			this.appUM.ValueChanged +=new EventHandler(appUM_ValueChanged);
			this.purchasecostperunit.ValueChanged +=new EventHandler(purchasecostperunit_ValueChanged);
			this.appcostperunit.ValueChanged +=new EventHandler(appcostperunit_ValueChanged);
			this.unitperacre.ValueChanged +=new EventHandler(unitperacre_ValueChanged);
			datagrid.SelectionChanged +=new EventHandler(datagrid_SelectionChanged);
			((Janus.Windows.GridEX.GridEX)this.purchaseUM.DropDownList).BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			// The combo is unbound, so its single UNIT column is built by hand. Because UNIT is
			// both the display and the value member, Text and Value are the same unit string. The
			// save methods store that string, and loadlistinfo assigns it back through Value.
			this.purchaseUM.DropDownList.Columns.Add("UNIT");
			this.purchaseUM.DropDownList.DisplayMember = "UNIT";
			this.purchaseUM.ValueMember = "UNIT";
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Cup" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Cwt" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Gal" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Gram" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Keg" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Kg" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Lbs" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Ltr" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "mg" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "ml" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Mton" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Oz" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "FlOz" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Pint" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Qt" });
			((Janus.Windows.GridEX.GridEX)purchaseUM.DropDownList).AddItem(new object[] { "Ton" });
			// Gives this combo its own BindingContext instead of sharing the form's.
			this.purchaseUM.BindingContext = new System.Windows.Forms.BindingContext();
			((Janus.Windows.GridEX.GridEX)this.appUM.DropDownList).BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.appUM.DropDownList.Columns.Add("UNIT");
			this.appUM.DropDownList.DisplayMember = "UNIT";
			this.appUM.ValueMember = "UNIT";
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Cup"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Cwt"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Gal"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Gram"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Keg"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Kg"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Lbs"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Ltr"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"mg"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"ml"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Mton"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Oz"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"FlOz"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Pint"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Qt"});
			((Janus.Windows.GridEX.GridEX)appUM.DropDownList).AddItem(new object[] {"Ton"});
			this.appUM.BindingContext = new System.Windows.Forms.BindingContext();
			// The fertilizer list is filled before filldatagrid. It is therefore present when a
			// grid selection copies an entry's ITEMNAME into fertilizerlist.
			fillfertilizerlist();
			recbox.Enabled = false;
			// mixname stays empty unless it is set before the form loads. With a batch name in it,
			// the grid opens showing that batch; with none, the grid stays empty until the first
			// save.
			if (mixname.Text.Length > 0) {
				filldatagrid();
			}
		}

		/// <summary>
		/// The hidden SEQUENCE and MIXNAME grid columns are still readable here. A non-empty listid
		/// makes the next Save an update of this row instead of an insert.
		/// </summary>
		private void datagrid_SelectionChanged(object sender, System.EventArgs e) {
			listid.Text = datagrid.GetValue("SEQUENCE").ToString();
			mixname.Text = datagrid.GetValue("MIXNAME").ToString();
			loadlistinfo();
		}

		/// <summary>
		/// Renames the labels after the application unit: choosing "Gal" gives "Cost/Gal" and
		/// "Gal/Acre". It then reruns the conversion, because the target unit of the cost changed.
		/// </summary>
		private void appUM_ValueChanged(object sender, System.EventArgs e) {
			appcostlbl.Text = "Cost/" + appUM.Text;
			unitperacrelbl.Text = appUM.Text + "/Acre";
			purchasecostperunit_ValueChanged(null, null);
		}

		/// <summary>
		/// The purchase unit is the source side of the conversion, so the application cost is
		/// recomputed here as well.
		/// </summary>
		private void purchaseUM_ValueChanged(object sender, System.EventArgs e) {
			purchasecostlbl.Text = "Cost/" + purchaseUM.Text;
			purchasecostperunit_ValueChanged(null, null);
		}

		private void unitperacre_ValueChanged(object sender, System.EventArgs e) {
			// A rate of 2.5 units per acre at 4.0 per unit gives 10.0 per acre.
			// appcostperunit_ValueChanged applies the same product, so whichever input changes,
			// costperacre follows.
			costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
		}

		private void appcostperunit_ValueChanged(object sender, System.EventArgs e) {
			costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
		}

		private void purchasecostperunit_ValueChanged(object sender, System.EventArgs e) {
			var _with1 = new dbutil();
			// Asks dbutil for the factor that turns one purchase unit into application units. A
			// result of -1 is treated as "no conversion known" and leaves appcostperunit as it
			// was.
			double converter = _with1.convertunits(purchaseUM.Text, appUM.Text, 1);
			if (converter != -1) {
				// With a purchase cost of 8.0 and a factor of 0.5, the application cost becomes
				// 4.0. This assignment is what lets appcostperunit_ValueChanged pass the change on
				// to costperacre.
				appcostperunit.Value = (double)purchasecostperunit.Value * converter;
			}
		}

		/// <summary>
		/// Rewrites the F_CHEM row whose SEQUENCE is in listid with the editor's current values.
		/// </summary>
		private void updaterec() {
			var _with2 = new dbutil();
			//update table

			string table = "F_CHEM";
			// OleDb binds the ? placeholders by position, not by name. The AddWithValue calls
			// below must therefore follow the column order of this statement, with SEQUENCE last
			// for the WHERE clause.
			string commandtext = "UPDATE " + table + " SET ITEMNAME=? ,MIX_NAME=? ,EPA=? ,UNIT=? ,RATE_ACRE=?,COST_UNIT=?,COST_ACRE=?,APP_UNIT=? ,CST_APPU=? WHERE SEQUENCE=?";
			System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(_with2.getconnectionstring("selmero"));
			conn.Open();
			System.Data.OleDb.OleDbCommand comm = conn.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();

			comm.CommandText = commandtext;
			comm.Parameters.AddWithValue("@ITEMNAME", fertilizerlist.Text);
			comm.Parameters.AddWithValue("@MIX_NAME", listvalue.Text);
			// EPA is read from the current row of the fertilizer drop-down, from the hidden EPA
			// column that fillfertilizerlist adds.
			comm.Parameters.AddWithValue("@EPA", fertilizerlist.DropDownList.GetValue("EPA").ToString());
			comm.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
			comm.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
			comm.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
			comm.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
			comm.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
			comm.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
			comm.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			da.InsertCommand = comm;
			da.InsertCommand.ExecuteNonQuery();
			conn.Close();


		}
		/// <summary>
		/// Adds a new entry to the batch named in listvalue, under a sequence number taken from
		/// dbutil.
		/// </summary>
		private void insertrec() {
			var _with3 = new dbutil();
			string newsequence = _with3.getnextsequence();

			System.Data.OleDb.OleDbCommand comm;
			string table = "F_CHEM";
			// ITEMTYPE is the literal 7, so every row created here is a batch entry, not a plain
			// fertilizer (type 4). Ten placeholders remain, matching the ten parameters added
			// below in order.
			string commandtext = "INSERT INTO " + table + " ([SEQUENCE],ITEMTYPE,ITEMNAME,MIX_NAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,APP_UNIT,CST_APPU) VALUES(? ,7 ,? ,? ,? ,? ,?,?,?,? ,?)";
			System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(_with3.getconnectionstring("selmero"));
			conn.Open();
			comm = conn.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
			comm.CommandText = commandtext;
			comm.Parameters.AddWithValue("@SEQUENCE", newsequence);
			comm.Parameters.AddWithValue("@ITEMNAME", fertilizerlist.Text);
			comm.Parameters.AddWithValue("@MIX_NAME", listvalue.Text);
			comm.Parameters.AddWithValue("@EPA", fertilizerlist.DropDownList.GetValue("EPA").ToString());
			comm.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
			comm.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
			comm.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
			comm.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
			comm.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
			comm.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
			da.InsertCommand = comm;
			da.InsertCommand.ExecuteNonQuery();
			// Storing the new sequence in listid means a second Save without Add updates this row
			// instead of inserting a duplicate.
			listid.Text = newsequence;
			conn.Close();

		}

		/// <summary>
		/// Reads the F_CHEM row named by listid into the hidden card-view grid listinfo, then
		/// copies its fields into the editor controls.
		/// </summary>
		private void loadlistinfo() {
			var _with4 = new dbutil();
			string connectionstring = _with4.getconnectionstring("selmero");

			System.Data.OleDb.OleDbConnection conn = null;
			System.Data.DataSet ds = null;
			string table = "";
			string commandtext = "";
			listinfo.ClearStructure();

			table = "F_CHEM";
			commandtext = "SELECT * FROM " + table + " WHERE SEQUENCE=?";

			conn = new System.Data.OleDb.OleDbConnection(connectionstring);
			conn.Open();
			System.Data.OleDb.OleDbCommand comm = conn.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
			ds = new System.Data.DataSet();
			comm.CommandText = commandtext;
			comm.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			da.SelectCommand = comm;
			da.Fill(ds, table);
			System.Data.DataTable dataTable = ds.Tables[table];
			listinfo.DataSource = ds.DefaultViewManager;
			listinfo.DataMember = table;
			listinfo.RetrieveStructure();
			conn.Close();
			listinfo.GroupByBoxVisible = false;
			listinfo.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			listinfo.ColumnAutoResize = true;
			listinfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
			listinfo.GridLines = Janus.Windows.GridEX.GridLines.None;
			listinfo.AlternatingColors = false;
			listinfo.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			listinfo.AutoSizeColumns();
			listinfo.SelectedInactiveFormatStyle.BackColor = listinfo.SelectedFormatStyle.BackColor;
			listinfo.SelectedInactiveFormatStyle.ForeColor = listinfo.SelectedFormatStyle.ForeColor;
			//get info data
			if (listinfo.RowCount > 0) {
				// Only the first row is used; the query matches on a single SEQUENCE value.
				listinfo.Row = 0;
				//listvalue
				try {
					// Each field is copied in its own try block. A missing column or a value that
					// fails the conversion or cast leaves that one control unchanged and does not
					// stop the others.
					listvalue.Text = listinfo.GetValue("MIX_NAME").ToString();
				} catch (Exception ex) {
				}
				//ITEMNAME
				try {
					// This runs before the unit and cost fields. If setting Text raises
					// ValueChanged and loadfertinfo copies the fertilizer's defaults, the
					// assignments below overwrite them, so the batch entry's own values win.
					fertilizerlist.Text = listinfo.GetValue("ITEMNAME").ToString();
				} catch (Exception ex) {
				}
				//Purchase UM
				try {
					purchaseUM.Value = listinfo.GetValue("UNIT").ToString();
				} catch (Exception ex) {
				}
				//appUM
				try {
					appUM.Value = listinfo.GetValue("APP_UNIT").ToString();
				} catch (Exception ex) {
				}
				//cost unit
				try {
					// The cast needs a boxed double. A DBNull or a value of another numeric type
					// throws and is skipped by the catch.
					purchasecostperunit.Value = (double)listinfo.GetValue("COST_UNIT");
				} catch (Exception ex) {
				}
				//cost appu
				try {
					appcostperunit.Value = (double)listinfo.GetValue("CST_APPU");
				} catch (Exception ex) {
				}
				//cost ac
				try {
					costperacre.Value = (double)listinfo.GetValue("COST_ACRE");
				} catch (Exception ex) {
				}
				//rate ac
				try {
					// The rate is assigned last. If this raises unitperacre_ValueChanged,
					// costperacre is recomputed as RATE_ACRE times the application cost already
					// loaded.
					unitperacre.Value = (double)listinfo.GetValue("RATE_ACRE");
				} catch (Exception ex) {
				}
			}
		}
		/// <summary>
		/// Loads the selected fertilizer's own F_CHEM row into the hidden grid fertinfo and copies
		/// its units and costs into the editor as starting values. The name and batch fields are
		/// left alone.
		/// </summary>
		private void loadfertinfo() {
			var _with5 = new dbutil();
			string connectionstring = _with5.getconnectionstring("selmero");

			System.Data.OleDb.OleDbConnection conn = null;
			System.Data.DataSet ds = null;
			string table = "";
			string commandtext = "";
			fertinfo.ClearStructure();

			table = "F_CHEM";
			commandtext = "SELECT * FROM " + table + " WHERE SEQUENCE=?";

			conn = new System.Data.OleDb.OleDbConnection(connectionstring);
			conn.Open();
			System.Data.OleDb.OleDbCommand comm = conn.CreateCommand();
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
			ds = new System.Data.DataSet();
			comm.CommandText = commandtext;
			// fertilizerlist's ValueMember is SEQUENCE, so Value is the fertilizer's own row key,
			// not its name.
			comm.Parameters.AddWithValue("@SEQUENCE", fertilizerlist.Value.ToString());
			da.SelectCommand = comm;
			da.Fill(ds, table);
			System.Data.DataTable dataTable = ds.Tables[table];
			fertinfo.DataSource = ds.DefaultViewManager;
			fertinfo.DataMember = table;
			fertinfo.RetrieveStructure();
			conn.Close();
			fertinfo.GroupByBoxVisible = false;
			fertinfo.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			fertinfo.ColumnAutoResize = true;
			fertinfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
			fertinfo.GridLines = Janus.Windows.GridEX.GridLines.None;
			fertinfo.AlternatingColors = false;
			fertinfo.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			fertinfo.AutoSizeColumns();
			fertinfo.SelectedInactiveFormatStyle.BackColor = fertinfo.SelectedFormatStyle.BackColor;
			fertinfo.SelectedInactiveFormatStyle.ForeColor = fertinfo.SelectedFormatStyle.ForeColor;
			//get info data
			if (fertinfo.RowCount > 0) {
				fertinfo.Row = 0;

				//Purchase UM
				try {
					// The same per-field try blocks as in loadlistinfo: a failed read keeps the
					// control's previous value.
					purchaseUM.Value = fertinfo.GetValue("UNIT").ToString();
				} catch (Exception ex) {
				}
				//appUM
				try {
					appUM.Value = fertinfo.GetValue("APP_UNIT").ToString();
				} catch (Exception ex) {
				}
				//cost unit
				try {
					purchasecostperunit.Value = (double)fertinfo.GetValue("COST_UNIT");
				} catch (Exception ex) {
				}
				//cost appu
				try {
					appcostperunit.Value = (double)fertinfo.GetValue("CST_APPU");
				} catch (Exception ex) {
				}
				//cost ac
				try {
					costperacre.Value = (double)fertinfo.GetValue("COST_ACRE");
				} catch (Exception ex) {
				}
				//rate ac
				try {
					unitperacre.Value = (double)fertinfo.GetValue("RATE_ACRE");
				} catch (Exception ex) {
				}
			}
		}

		/// <summary>
		/// An empty listid, as left by Add, means a new entry; anything else updates the selected
		/// row.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e) {
			if (listid.Text.Length > 0) {
				updaterec();
			} else {
				insertrec();
			}
			// The grid is reloaded under the name just saved. An entry whose batch name was edited
			// therefore still shows after the save.
			mixname.Text = listvalue.Text;
			recbox.Enabled = false;
			filldatagrid();
		}

		/// <summary>
		/// Lists every F_CHEM row whose MIX_NAME matches mixname. The columns are given display
		/// aliases, and the key columns stay hidden but readable.
		/// </summary>
		private void filldatagrid() {
			System.Data.DataSet DS = null;
			string table = "";
			string commandtext = "";
			try {

				datagrid.ClearStructure();
                datagrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
				var _with6 = new dbutil();
		
				System.Data.OleDb.OleDbDataAdapter da = default(System.Data.OleDb.OleDbDataAdapter);
				System.Data.OleDb.OleDbCommand comm = default(System.Data.OleDb.OleDbCommand);
		
				System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(_with6.getconnectionstring("selmero"));
				conn.Open();
				comm = conn.CreateCommand();
				da = new System.Data.OleDb.OleDbDataAdapter();
				DS = new System.Data.DataSet();
				table = "f_chem";
				// UCASE on the column and ToUpper on the parameter make the match ignore case, so
				// "Spring Mix" and "SPRING MIX" list the same entries.
				commandtext = "select [SEQUENCE],MIX_NAME as MIXNAME,ITEMNAME as Chemical,RATE_ACRE AS [Rate/Acre],CST_APPU AS [Cost/App Unit] from " + table + " WHERE UCASE(MIX_NAME)=?";
				comm.CommandText = commandtext;
				comm.Parameters.AddWithValue("@MIX_NAME", mixname.Text.ToUpper());
				da.SelectCommand = comm;
				da.Fill(DS, table);
		
				System.Data.DataTable newTable = DS.Tables[table];
		
				datagrid.DataSource = DS.DefaultViewManager;
				datagrid.DataMember = table;
		
				datagrid.RetrieveStructure();
				datagrid.ColumnAutoResize = true;
				datagrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
				datagrid.SelectedInactiveFormatStyle.BackColor = datagrid.SelectedFormatStyle.BackColor;
				datagrid.SelectedInactiveFormatStyle.ForeColor = datagrid.SelectedFormatStyle.ForeColor;
				datagrid.GroupByBoxVisible = false;
				datagrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
				datagrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
				datagrid.AlternatingColors = false;
				conn.Close();
				// These columns are hidden but kept. datagrid_SelectionChanged and
				// deleteselecteditem read them through GetValue.
				datagrid.RootTable.Columns["SEQUENCE"].Visible = false;
				datagrid.RootTable.Columns["MIXNAME"].Visible = false;
				int i = 0;
				// Makes every column non-selectable, so a click selects the whole row rather than
				// one cell.
				for (i = 0; i < datagrid.RootTable.Columns.Count; i++) {
					datagrid.RootTable.Columns.GetColumnInPosition(i).Selectable = false;
				}
			} catch (Exception ex) {
				// Any failure in loading is reported through dbutil.debugmessage instead of being
				// thrown.
				var _with7 = new dbutil();
				_with7.debugmessage(ex.Message);
			}
		}

		/// <summary>
		/// Binds fertilizerlist to all plain fertilizer rows. Each row shows its name and keeps
		/// SEQUENCE and EPA as hidden columns.
		/// </summary>
		public void fillfertilizerlist() {
			System.Data.DataSet DS = null;
			string table = "";
			string commandtext = "";
			fertilizerlist.DropDownList.ClearStructure();
			fertilizerlist.DropDownList.Columns.Clear();
			fertilizerlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			fertilizerlist.DropDownList.ColumnAutoResize = true;
			fertilizerlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.RemainingSpace;
			var _with8 = new dbutil();

			System.Data.OleDb.OleDbDataAdapter da = default(System.Data.OleDb.OleDbDataAdapter);
			System.Data.OleDb.OleDbCommand comm = default(System.Data.OleDb.OleDbCommand);

			System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(_with8.getconnectionstring("selmero"));
			conn.Open();
			comm = conn.CreateCommand();
			da = new System.Data.OleDb.OleDbDataAdapter();
			DS = new System.Data.DataSet();
			table = "F_CHEM";
			// ITEMTYPE 4=FERTILIZER 7=FERTILIZER MIX
			commandtext = "SELECT [SEQUENCE],ITEMNAME,EPA FROM " + table + " WHERE ITEMTYPE=4";
			comm.CommandText = commandtext;
			da.SelectCommand = comm;
			da.Fill(DS, table);
			System.Data.DataTable newTable = DS.Tables[table];
			fertilizerlist.DataSource = DS.DefaultViewManager;
			fertilizerlist.DataMember = table;
			fertilizerlist.DisplayMember = "ITEMNAME";
			// Binding the value to SEQUENCE is what lets loadfertinfo look up the chosen
			// fertilizer's row.
			fertilizerlist.ValueMember = "SEQUENCE";
			fertilizerlist.DropDownList.Columns.Add("ITEMNAME", Janus.Windows.GridEX.ColumnType.Text);
			fertilizerlist.DropDownList.Columns["ITEMNAME"].Visible = true;
			fertilizerlist.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
			fertilizerlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			// EPA is kept only so that the save methods can read it from the selected drop-down
			// row.
			fertilizerlist.DropDownList.Columns.Add("EPA", Janus.Windows.GridEX.ColumnType.Text);
			fertilizerlist.DropDownList.Columns["EPA"].Visible = false;
			conn.Close();
			// Starts with no selection. fertilizerlist_ValueChanged ignores index -1, so no
			// fertilizer defaults are loaded yet.
			fertilizerlist.SelectedIndex = -1;

		}

		/// <summary>
		/// Opens the fertilizer editor as a modal dialog with its listid blank.
		/// </summary>
		private void fertilizeradd_Click(object sender, System.EventArgs e) {
			picklist_fertilizers tmppicklist = new picklist_fertilizers();
			tmppicklist.StartPosition = FormStartPosition.CenterParent;
			tmppicklist.Controls["listid"].Text = "";
			tmppicklist.ShowDialog(this);
		}

		/// <summary>
		/// Prepares a blank entry. Clearing listid is what makes the next Save take the insert
		/// path.
		/// </summary>
		private void addbtn_Click(object sender, System.EventArgs e) {
			clearrecbox();
			recbox.Enabled = true;
			listid.Text = "";
		}

		/// <summary>
		/// Only unlocks the editor. The values shown are those loaded by the last grid selection,
		/// and listid still names that row, so Save updates it.
		/// </summary>
		private void editbtn_Click(object sender, System.EventArgs e) {
			recbox.Enabled = true;
		}

		/// <summary>
		/// Hides the form, then disposes it; it can't be shown again afterwards.
		/// </summary>
		private void closebtn_Click(object sender, System.EventArgs e) {
			Hide();
			Dispose();
		}

		/// <summary>
		/// Deletes only after the user answers Yes, then reloads the grid so that the removed row
		/// disappears.
		/// </summary>
		private void deletebtn_Click(object sender, System.EventArgs e) {
			if (MessageBox.Show("Are you sure you want to delete this item?", "Delete...", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
				deleteselecteditem();
				filldatagrid();
			}
		}

		/// <summary>
		/// Deletes the F_CHEM row behind the selected grid row, identified by its hidden SEQUENCE
		/// value.
		/// </summary>
		private void deleteselecteditem() {
			var _with9 = new dbutil();
			object sequence = datagrid.GetValue("SEQUENCE");
			// With no current grid row there is no sequence, and nothing is deleted.
			if (sequence == null) {
				return;
			}
			System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(_with9.getconnectionstring("selmero"));
			conn.Open();
			string commandtest = "delete from F_CHEM where [SEQUENCE]=?";
			System.Data.OleDb.OleDbCommand comm = conn.CreateCommand();
			comm.CommandText = commandtest;
			comm.Parameters.AddWithValue("@SEQUENCE", sequence.ToString());
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
			da.UpdateCommand = comm;
			da.UpdateCommand.ExecuteNonQuery();
			conn.Close();
		}
		/// <summary>
		/// Clears the editor for a new entry. The batch name comes from mixname, so the new entry
		/// joins the batch on screen.
		/// </summary>
		private void clearrecbox() {
			//clear rec box
			listvalue.Text = mixname.Text;
			// When the batch already has entries, its name is locked, so new entries can't start a
			// different batch. An empty grid lets the user type a new batch name.
			if (datagrid.RowCount > 0) {
				listvalue.ReadOnly = true;
			} else {
				listvalue.ReadOnly = false;
			}
			// Resets the selections to -1 and the numbers to 0.
			fertilizerlist.SelectedIndex = -1;
			purchaseUM.SelectedIndex = -1;
			purchasecostperunit.Value = 0;
			appUM.SelectedIndex = -1;
			appcostperunit.Value = 0;
			unitperacre.Value = 0;
			costperacre.Value = 0;
		}

		/// <summary>
		/// Index -1, as set by clearrecbox and fillfertilizerlist, skips the lookup, so no query
		/// runs without a selected fertilizer.
		/// </summary>
		private void fertilizerlist_ValueChanged(object sender, System.EventArgs e) {
			if (fertilizerlist.SelectedIndex != -1) {
				loadfertinfo();
			}
		}
	}

}
