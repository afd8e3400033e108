/*
 * Edits one soil-treatment row of the F_CHEM table in a small form. A hidden listid holding a
 * SEQUENCE value means that row is being edited, and an empty listid means a new row. On load, the
 * two unit drop-downs are filled; when listid is set, the row is read into a hidden single-card
 * grid and copied into the edit boxes. Value-change handlers keep the cost fields linked: the
 * purchase cost is converted into a cost per application unit, and that times the rate per acre
 * gives the cost per acre. Save writes the fields back with an UPDATE or an INSERT and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;       // for data adapter  data readers etc

namespace selmero.CropandField
{
	public partial class picklist_soiltreatment : System.Windows.Forms.Form
	{
		public picklist_soiltreatment()
		{
			InitializeComponent();
		}

		#region BASIC METHODS

		/// <summary>
		/// Closes without writing anything, and disposing the form means this instance cannot be
		/// shown again.
		/// </summary>
		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		private void picklist_soiltreatment_Load(object sender, System.EventArgs e)
		{
			// The handlers are attached here, before the drop-downs are filled and the record is
			// loaded, so the value assignments in loadlistinfo can already trigger the cost
			// recalculations.
			purchaseUM.ValueChanged += new System.EventHandler(this.purchaseUM_ValueChanged);
			appUM.ValueChanged += new System.EventHandler(this.appUM_ValueChanged);
			purchasecostperunit.ValueChanged += new System.EventHandler(this.purchasecostperunit_ValueChanged);
			appcostperunit.ValueChanged += new System.EventHandler(this.appcostperunit_ValueChanged);
			unitperacre.ValueChanged += new System.EventHandler(this.unitperacre_ValueChanged);
    				
			// Load contents of US DropDown
			// Select unbound drop-down list
			purchaseUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			// Create a column for a data source
			purchaseUM.DropDownList.Columns.Add("UNIT");
			// Define how to display data
			purchaseUM.DropDownList.DisplayMember = "UNIT";
			// Identify which data need to be stored
			purchaseUM.ValueMember = "UNIT";
			// Input the data into drop-down list
			purchaseUM.DropDownList.AddItem(new string[] { "Cup" });
			purchaseUM.DropDownList.AddItem(new string[] { "Cwt" });
			purchaseUM.DropDownList.AddItem(new string[] { "Gal" });
			purchaseUM.DropDownList.AddItem(new string[] { "Gram" });
			purchaseUM.DropDownList.AddItem(new string[] { "Keg" });
			purchaseUM.DropDownList.AddItem(new string[] { "Kg" });
			purchaseUM.DropDownList.AddItem(new string[] { "Lbs" });
			purchaseUM.DropDownList.AddItem(new string[] { "Ltr" });
			purchaseUM.DropDownList.AddItem(new string[] { "mg" });
			purchaseUM.DropDownList.AddItem(new string[] { "ml" });
			purchaseUM.DropDownList.AddItem(new string[] { "Mton" });
			purchaseUM.DropDownList.AddItem(new string[] { "Oz" });
			purchaseUM.DropDownList.AddItem(new string[] { "FlOz" });
			purchaseUM.DropDownList.AddItem(new string[] { "Pint" });
			purchaseUM.DropDownList.AddItem(new string[] { "Qt" });
			purchaseUM.DropDownList.AddItem(new string[] { "Ton" });
			// Assign BindingContext to keep control bounds. 
			purchaseUM.BindingContext = new BindingContext();

 			// Load contents of US DropDown
			// Select unbound drop-down list
			appUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			// Create a column for a data source
			appUM.DropDownList.Columns.Add("UNIT");
			// Define how to display data
			appUM.DropDownList.DisplayMember = "UNIT";
			// Identify which data need to be stored
			appUM.ValueMember = "UNIT";
			// Input the data into drop-down list
			appUM.DropDownList.AddItem(new string[] { "Cup" });
			// The application list holds the same sixteen unit names as purchaseUM. The selected
			// text is what convertunits receives and what is stored in UNIT and APP_UNIT.
			appUM.DropDownList.AddItem(new string[] { "Cwt" });
			appUM.DropDownList.AddItem(new string[] { "Gal" });
			appUM.DropDownList.AddItem(new string[] { "Gram" });
			appUM.DropDownList.AddItem(new string[] { "Keg" });
			appUM.DropDownList.AddItem(new string[] { "Kg" });
			appUM.DropDownList.AddItem(new string[] { "Lbs" });
			appUM.DropDownList.AddItem(new string[] { "Ltr" });
			appUM.DropDownList.AddItem(new string[] { "mg" });
			appUM.DropDownList.AddItem(new string[] { "ml" });
			appUM.DropDownList.AddItem(new string[] { "Mton" });
			appUM.DropDownList.AddItem(new string[] { "Oz" });
			appUM.DropDownList.AddItem(new string[] { "FlOz" });
			appUM.DropDownList.AddItem(new string[] { "Pint" });
			appUM.DropDownList.AddItem(new string[] { "Qt" });
			appUM.DropDownList.AddItem(new string[] { "Ton" });
			// Assign BindingContext to keep control bounds. 
			appUM.BindingContext = new BindingContext();
            // Only an existing record is read. For a new one, the boxes keep their designer
            // defaults of 0 and no unit is selected.
            if (listid.Text.Length > 0)
            {
                loadlistinfo();
            }
		}

		private void appUM_ValueChanged(object sender, System.EventArgs e)
		{
			// Both labels follow the chosen application unit, so choosing Gal shows "Cost/Gal" and
			// "Gal/Acre". The call then recomputes the application cost, because the conversion
			// depends on both units.
			appcostlbl.Text = "Cost/" + appUM.Text ;
			unitperacrelbl.Text = appUM.Text + "/Acre";
			purchasecostperunit_ValueChanged(null,null);
		}

		private void purchaseUM_ValueChanged(object sender, System.EventArgs e)
		{
			purchasecostlbl.Text = "Cost/" + purchaseUM.Text ;
			// A change of purchase unit changes the conversion factor, so the application cost is
			// recomputed.
			purchasecostperunit_ValueChanged(null,null);
		}

		private void unitperacre_ValueChanged(object sender, System.EventArgs e)
		{
			// Cost per acre is the rate per acre times the application cost per unit, so 2.5 units
			// per acre at 4.0 each gives 10.0. The same formula runs in
			// appcostperunit_ValueChanged, so a change to either input keeps it current.
			costperacre.Value  = (double) unitperacre.Value * (double) appcostperunit.Value;
		}

		private void appcostperunit_ValueChanged(object sender, System.EventArgs e)
		{
			costperacre.Value  = (double) unitperacre.Value * (double) appcostperunit.Value;
		}

		private void purchasecostperunit_ValueChanged(object sender, System.EventArgs e)
		{
			// convert the purchase cost per unit to a cost per application unit.
			dbutil db = new dbutil();
			// convertunits is asked for the factor for one purchase unit, and the purchase cost is
			// multiplied by it: a cost of 12.0 with a factor of 0.5 becomes 6.0. A result of -1
			// leaves the application cost as it was. When the assignment changes the value,
			// appcostperunit's own handler then refreshes the cost per acre.
			double converted = db.convertunits(purchaseUM.Text,appUM.Text,1);
			if (converted != -1)
			{
				appcostperunit.Value = ((double) purchasecostperunit.Value* converted);
			}
		}
		#endregion

		#region table methods

		private void updaterec()
		{
			dbutil db = new dbutil();
			OleDbCommand objCmd;
			string tblname = "F_CHEM";
			// OleDb binds ? placeholders by position, not by name, so the AddWithValue calls below
			// must follow the SET list order and end with SEQUENCE for the WHERE clause.
			string strOleUpdate =
				"UPDATE " +  tblname + " SET " +
				"ITEMNAME=? " +
				",EPA=? " + 
				",UNIT=? " + 
				",RATE_ACRE=? " + 
				",COST_UNIT=? " + 
				",COST_ACRE=? " + 
				",RATE_UNIT=? " + 
				",APP_UNIT=? " + 
				",CST_APPU=? " + 
				" WHERE SEQUENCE=?";
            OleDbConnection objOleConn = new OleDbConnection(db.getconnectionstring("selmero", false)); objOleConn.Open();
			objCmd = objOleConn.CreateCommand();

			OleDbDataAdapter objDataAdapter = new OleDbDataAdapter();
			objCmd.CommandText = strOleUpdate;
			objCmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
			objCmd.Parameters.AddWithValue("@EPA", epanum.Text);
			objCmd.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
			objCmd.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
			objCmd.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
			objCmd.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
			// RATE_UNIT receives the same rate per acre as RATE_ACRE.
			objCmd.Parameters.AddWithValue("@RATE_UNIT", unitperacre.Value);
			objCmd.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
			objCmd.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
			objCmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			// The command is run directly with ExecuteNonQuery, so the adapter property it is
			// stored in does not change what runs; the text is still the UPDATE.
			objDataAdapter.InsertCommand = objCmd;
			objDataAdapter.InsertCommand.ExecuteNonQuery();

			objOleConn.Close();
		}

		private void insertrec()
		{
			dbutil db = new dbutil();
			// The new key is bound as the SEQUENCE parameter and goes into listid after the insert.
			string newsequence = db.getnextsequence();
			
			OleDbCommand objCmd;
			string tblname = "F_CHEM";
			// ITEMTYPE is written as the literal 8 and takes no parameter. That leaves ten
			// placeholders, matched in order by the ten AddWithValue calls, which start with the
			// new sequence.
			string strOleInsert =
				"INSERT INTO " + tblname +  
				" ([SEQUENCE],ITEMTYPE,ITEMNAME,EPA,UNIT" + 
				",RATE_ACRE,COST_UNIT,COST_ACRE,RATE_UNIT,APP_UNIT,CST_APPU)" +
				" VALUES(?" +
				" ,8" +
				" ,?" +
				" ,?" +
				" ,?" +
				",?" + 
				",?" + 
				",?" + 
				",?" + 
				",?" +
				",?" + 
				")";
            OleDbConnection objOleConn = new OleDbConnection(db.getconnectionstring("selmero", false)); objOleConn.Open();
			objCmd = objOleConn.CreateCommand();

			OleDbDataAdapter objDataAdapter = new OleDbDataAdapter();
			objCmd.CommandText = strOleInsert;
			objCmd.Parameters.AddWithValue("@SEQUENCE", newsequence);
			objCmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
			objCmd.Parameters.AddWithValue("@EPA", epanum.Text);
			objCmd.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
			objCmd.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
			objCmd.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
			objCmd.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
			objCmd.Parameters.AddWithValue("@RATE_UNIT", unitperacre.Value);
			objCmd.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
			objCmd.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
			objDataAdapter.InsertCommand = objCmd;
			objDataAdapter.InsertCommand.ExecuteNonQuery();
			// listid gets the key only after ExecuteNonQuery returns; if the insert throws, listid
			// stays empty.
			listid.Text = newsequence;

			objOleConn.Close();
		}

		private void loadlistinfo()
		{
			dbutil db = new dbutil();
			string strconn = db.getconnectionstring("selmero",false);

			DataSet datSet;
			string tblName = "";
			string strOleStatement = "";

			// Clearing the structure first lets RetrieveStructure rebuild the grid's columns from
			// whatever columns the F_CHEM query returns.
			listinfo.ClearStructure();
			tblName = "F_CHEM";
			strOleStatement = "SELECT * FROM " + tblName +  " WHERE SEQUENCE=?";
			OleDbConnection objOleConn = new OleDbConnection(strconn); objOleConn.Open();
			OleDbCommand objCmd = objOleConn.CreateCommand();
			OleDbDataAdapter objDataAdapter = new OleDbDataAdapter();
			datSet = new DataSet();

			objCmd.CommandText = strOleStatement;
			objCmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			objDataAdapter.SelectCommand = objCmd;

			// The query is keyed on SEQUENCE, so the table holds the matching rows or none.
			// listinfo is bound to it only as a hidden source of column values.
			objDataAdapter.Fill(datSet, tblName);
			DataTable tbl = datSet.Tables[tblName];
			listinfo.DataSource = datSet.DefaultViewManager;
			listinfo.DataMember = tblName;
			listinfo.RetrieveStructure();
			objOleConn.Close();

			listinfo.GroupByBoxVisible = false;
			listinfo.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			listinfo.ColumnAutoResize = true;
			listinfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
			listinfo.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
			listinfo.AlternatingColors = false;
			listinfo.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
			listinfo.AutoSizeColumns();
			listinfo.SelectedInactiveFormatStyle.BackColor = listinfo.SelectedFormatStyle.BackColor;
			listinfo.SelectedInactiveFormatStyle.ForeColor = listinfo.SelectedFormatStyle.ForeColor;

			// With no matching row, the edit boxes keep their defaults, and a later save still
			// goes to updaterec because listid stays non-empty.
			if (listinfo.RowCount > 0) 
			{
				listinfo.Row = 0;
				// Each field is read in its own try, so a missing column, a null value or a failed
				// double cast skips only that field and leaves that control unchanged.
				try { listvalue.Text = listinfo.GetValue("ITEMNAME").ToString(); } catch (Exception) {}
				try { epanum.Text = listinfo.GetValue("EPA").ToString(); } catch (Exception) {}

				try { purchaseUM.Value = listinfo.GetValue("UNIT").ToString(); } catch (Exception) {}
				
				try { appUM.Value = listinfo.GetValue("APP_UNIT").ToString(); } catch (Exception) {}

				// The purchase unit and cost are set before CST_APPU and COST_ACRE, so the stored
				// values overwrite what the handlers derive along the way. RATE_ACRE is assigned
				// last and, if it changes the box, recomputes the cost per acre from the loaded
				// rate and application cost.
				try { purchasecostperunit.Value = (double) listinfo.GetValue("COST_UNIT"); } catch (Exception) {}

				try { appcostperunit.Value = (double) listinfo.GetValue("CST_APPU"); } catch (Exception) {}

				try { costperacre.Value = (double) listinfo.GetValue("COST_ACRE"); } catch (Exception) {}

				try { unitperacre.Value = (double) listinfo.GetValue("RATE_ACRE"); } catch (Exception) {}
			}
		}

		#endregion
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			// A non-empty listid selects an update of that SEQUENCE, and an empty one an insert
			// with a new key. Either way, the form then closes.
			if (listid.Text.Length > 0) { updaterec(); } else { insertrec(); }
			this.Hide();
			this.Dispose();
		}

		private void purchasecostperunit_Click(object sender, System.EventArgs e)
		{
		
		}

		private void appcostperunit_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
