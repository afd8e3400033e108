/*
 * Edits one fungicide row of the F_CHEM table through a form whose controls are built in the
 * designer half of this class. When a caller has put a SEQUENCE into the hidden listid box before
 * the form loads, loadlistinfo reads that row into the hidden listinfo grid and copies its columns
 * into the edit boxes. Otherwise the form starts blank and Save inserts a new row. Value-change
 * handlers, hooked up in Load, keep the cost fields in step: purchase cost per unit is converted
 * to application cost per unit, and that is multiplied by units per acre to give cost per acre.
 */
using dbAutoTrack;
using DO;
using SelmeRo.UserInterface.Reports;
using dordafen;
using selmero.admin;
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.CropandField {
    public partial class picklist_fungicides : Form {
        public picklist_fungicides() {
            InitializeComponent();
        }

        /// <summary>
        /// Closes without writing anything, so every edit made on the form is dropped.
        /// </summary>
        private void cancelbtn_Click(object sender, System.EventArgs e) {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Relabels the cost and rate captions with the chosen unit, then reruns the
        /// purchase-to-application conversion. It passes nulls because that handler never reads
        /// sender or e.
        /// </summary>
        private void appUM_ValueChanged(object sender, System.EventArgs e) {
            appcostlbl.Text = "Cost/" + appUM.Text;
            unitperacrelbl.Text = appUM.Text + "/Acre";
            this.purchasecostperunit_ValueChanged(null, null);
        }

        private void purchaseUM_ValueChanged(object sender, System.EventArgs e) {
            purchasecostlbl.Text = "Cost/" + purchaseUM.Text;
            this.purchasecostperunit_ValueChanged(null, null);
        }

        /// <summary>
        /// Cost per acre is always recomputed from rate times application cost. For example, 2.5
        /// units per acre at 4.0 per unit gives 10.0, shown as 10.0000 by the N4 format.
        /// </summary>
        private void unitperacre_ValueChanged(object sender, EventArgs e) {
            costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
        }

        private void appcostperunit_ValueChanged(object sender, EventArgs e) {
            costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
        }

        /// <summary>
        /// Gets the multiplier between the purchase unit and the application unit for one unit. A
        /// result of -1 leaves appcostperunit as it was, for example while either combo is still
        /// empty. Otherwise a purchase cost of 8 with a factor of 0.5 sets the application cost to
        /// 4. When that value changes, appcostperunit_ValueChanged in turn updates cost per acre.
        /// </summary>
        private void purchasecostperunit_ValueChanged(object sender, EventArgs e) {
            dbutil elib = new dbutil();
            double factor = elib.convertunits(purchaseUM.Text, appUM.Text, 1);
            if (factor != -1) {
                appcostperunit.Value = (double)purchasecostperunit.Value * factor;
            }
        }

        /// <summary>
        /// The handlers are attached here rather than in the designer, so the designer's starting
        /// zeros fire none of them. They are in place before loadlistinfo runs, so each loaded
        /// value that changes a control sets off the same recalculations as typing would.
        /// </summary>
        private void picklist_fungicides_Load(object sender, System.EventArgs e) {
            purchaseUM.ValueChanged += new System.EventHandler(this.purchaseUM_ValueChanged);
            appUM.ValueChanged += new System.EventHandler(this.appUM_ValueChanged);
            purchasecostperunit.ValueChanged += new System.EventHandler(this.purchasecostperunit_ValueChanged);
            appcostperunit.ValueChanged += new System.EventHandler(this.appcostperunit_ValueChanged);
            unitperacre.ValueChanged += new System.EventHandler(this.unitperacre_ValueChanged);

            this.purchaseUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UM_KeyDown);
            this.appUM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UM_KeyDown);

            // Both combos get the same fixed list of 16 units. DisplayMember and ValueMember are
            // both UNIT, so the unit text read from the database can be assigned straight to
            // Value.
            purchaseUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            purchaseUM.DropDownList.Columns.Add("UNIT");
            purchaseUM.DropDownList.DisplayMember = "UNIT";
            purchaseUM.ValueMember = "UNIT";
            purchaseUM.DropDownList.AddItem(new Object[] { "Cup" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Cwt" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Gal" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Gram" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Keg" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Kg" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Lbs" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Ltr" });
            purchaseUM.DropDownList.AddItem(new Object[] { "mg" });
            purchaseUM.DropDownList.AddItem(new Object[] { "ml" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Mton" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Oz" });
            purchaseUM.DropDownList.AddItem(new Object[] { "FlOz" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Pint" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Qt" });
            purchaseUM.DropDownList.AddItem(new Object[] { "Ton" });
            purchaseUM.BindingContext = new System.Windows.Forms.BindingContext();

            appUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            appUM.DropDownList.Columns.Add("UNIT");
            appUM.DropDownList.DisplayMember = "UNIT";
            appUM.ValueMember = "UNIT";
            appUM.DropDownList.AddItem(new Object[] { "Cup" });
            appUM.DropDownList.AddItem(new Object[] { "Cwt" });
            appUM.DropDownList.AddItem(new Object[] { "Gal" });
            appUM.DropDownList.AddItem(new Object[] { "Gram" });
            appUM.DropDownList.AddItem(new Object[] { "Keg" });
            appUM.DropDownList.AddItem(new Object[] { "Kg" });
            appUM.DropDownList.AddItem(new Object[] { "Lbs" });
            appUM.DropDownList.AddItem(new Object[] { "Ltr" });
            appUM.DropDownList.AddItem(new Object[] { "mg" });
            appUM.DropDownList.AddItem(new Object[] { "ml" });
            appUM.DropDownList.AddItem(new Object[] { "Mton" });
            appUM.DropDownList.AddItem(new Object[] { "Oz" });
            appUM.DropDownList.AddItem(new Object[] { "FlOz" });
            appUM.DropDownList.AddItem(new Object[] { "Pint" });
            appUM.DropDownList.AddItem(new Object[] { "Qt" });
            appUM.DropDownList.AddItem(new Object[] { "Ton" });
            appUM.BindingContext = new System.Windows.Forms.BindingContext();
            // Loads an existing row only when the caller filled listid. An empty listid means a
            // new record.
            if (listid.Text.Length > 0) { loadlistinfo(); }
        }
        /// <summary>
        /// Because both combos are drop-down lists, any key pressed in the focused one opens its
        /// list.
        /// </summary>
        private void UM_KeyDown(object sender, KeyEventArgs e) {
            if (purchaseUM.Focused) { purchaseUM.DroppedDown = true; }
            if (appUM.Focused) { appUM.DroppedDown = true; }
        }
        /// <summary>
        /// OleDb binds '?' placeholders by position, not by name. The parameters below must
        /// therefore stay in the same order as the SET columns, followed by SEQUENCE for the WHERE
        /// clause.
        /// </summary>
        private void updaterec() {
            dbutil elib = new dbutil();

            System.Data.OleDb.OleDbCommand selectCMD;
            string table = "";
            string spsql = "";
            table = "F_CHEM";
            spsql = "UPDATE " + table + " SET ITEMNAME=?" +
                " ,EPA=?" +
                " ,UNIT=?" +
                " ,RATE_ACRE=?" +
                ",COST_UNIT=?" +
                ",COST_ACRE=?" +
                ",RATE_UNIT=?" +
                ",APP_UNIT=?" +
                " ,ACTIVEINGRED=?" +
                " ,CST_APPU=?" +
                " ,RESTRICTED=?" +
                " ,AICONCENTRATION=?" +
                " ,REENTRYHRS=?" +
                " WHERE SEQUENCE=?";
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(elib.getconnectionstring("selmero", false));
            conn.Open();
            selectCMD = conn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter();
            selectCMD.CommandText = spsql;
            selectCMD.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
            selectCMD.Parameters.AddWithValue("@EPA", epanum.Text);
            selectCMD.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
            selectCMD.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
            selectCMD.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
            selectCMD.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
            // RATE_UNIT is written with the same units-per-acre value as RATE_ACRE.
            selectCMD.Parameters.AddWithValue("@RATE_UNIT", unitperacre.Value);
            selectCMD.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
            selectCMD.Parameters.AddWithValue("@ACTIVEINGRED", activeingred.Text);
            selectCMD.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
            selectCMD.Parameters.AddWithValue("@RESTRICTED", restrictedcb.Checked);
            selectCMD.Parameters.AddWithValue("@AICONCENTRATION", AIconcentration.Value);
            selectCMD.Parameters.AddWithValue("@REENTRYHRS", reentryhrs.Value);
            selectCMD.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            // Assigning the command to the adapter does not run it; ExecuteNonQuery runs the
            // UPDATE directly.
            adapter.InsertCommand = selectCMD;
            adapter.InsertCommand.ExecuteNonQuery();
            conn.Close();

        }
        /// <summary>
        /// Takes a new key from getnextsequence before building the INSERT. ITEMTYPE is fixed at 3
        /// in the SQL text, which leaves 14 placeholders for the 14 parameters that follow, in
        /// column order.
        /// </summary>
        private void insertrec() {
            dbutil elib = new dbutil();
            string newsequence = elib.getnextsequence();
            System.Data.OleDb.OleDbCommand selectCMD;
            string table = "";
            string spsql = "";
            table = "F_CHEM";
            spsql = "INSERT INTO " + table + " ([SEQUENCE],ITEMTYPE,ITEMNAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,RATE_UNIT,APP_UNIT,ACTIVEINGRED,CST_APPU,RESTRICTED,AICONCENTRATION,REENTRYHRS) VALUES(" +
                "? ,3 ,? ,? ,? ," +
                "?,?,?,?" +
                ",? ,? ,?,?," +
                "?,?" +
                ")";
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(elib.getconnectionstring("selmero", false));
            conn.Open();
            selectCMD = conn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter();
            selectCMD.CommandText = spsql;
            selectCMD.Parameters.AddWithValue("@SEQUENCE", newsequence);
            selectCMD.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
            selectCMD.Parameters.AddWithValue("@EPA", epanum.Text);
            selectCMD.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
            selectCMD.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
            selectCMD.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
            selectCMD.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
            selectCMD.Parameters.AddWithValue("@RATE_UNIT", unitperacre.Value);
            selectCMD.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
            selectCMD.Parameters.AddWithValue("@ACTIVEINGRED", activeingred.Text);
            selectCMD.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
            selectCMD.Parameters.AddWithValue("@RESTRICTED", restrictedcb.Checked);
            selectCMD.Parameters.AddWithValue("@AICONCENTRATION", AIconcentration.Value);
            selectCMD.Parameters.AddWithValue("@REENTRYHRS", reentryhrs.Value);
            adapter.InsertCommand = selectCMD;
            adapter.InsertCommand.ExecuteNonQuery();
            // Stores the new key in listid, so the form now identifies the saved row just as it
            // would after a load.
            listid.Text = newsequence;
            conn.Close();

        }
        /// <summary>
        /// Queries F_CHEM for the row whose SEQUENCE matches listid and binds the result to the
        /// hidden card grid. It then copies row 0's columns into the edit controls. If no row
        /// matches, RowCount is 0 and the controls keep their current values.
        /// </summary>
        private void loadlistinfo() {
            string compdb;
            dbutil dbutil = new dbutil();
            compdb = dbutil.getconnectionstring("selmero", false);
            System.Data.DataSet dset;
            string table, spsql;
            listinfo.ClearStructure();
            table = "F_CHEM";
            spsql = "SELECT * FROM " + table + " WHERE SEQUENCE=?";
            System.Data.OleDb.OleDbConnection compconn = new System.Data.OleDb.OleDbConnection(compdb);
            compconn.Open();
            System.Data.OleDb.OleDbCommand selectCMD = compconn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter();
            dset = new System.Data.DataSet();
            selectCMD.CommandText = spsql;
            selectCMD.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            adapter.SelectCommand = selectCMD;
            adapter.Fill(dset, table);
            System.Data.DataTable dstable;
            dstable = (System.Data.DataTable)dset.Tables[table];
            listinfo.DataSource = dset.DefaultViewManager;
            listinfo.DataMember = table;
            listinfo.RetrieveStructure();
            compconn.Close();
            // These settings only format the grid, which stays invisible. They do not affect the
            // values read below.
            listinfo.GroupByBoxVisible = false;
            listinfo.ColumnAutoSizeMode = ColumnAutoSizeMode.DisplayedCellsAndHeader;
            listinfo.ColumnAutoResize = true;
            listinfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            listinfo.GridLines = GridLines.None;
            listinfo.AlternatingColors = false;
            listinfo.HideSelection = HideSelection.Highlight;
            listinfo.AutoSizeColumns();
            listinfo.SelectedInactiveFormatStyle.BackColor = listinfo.SelectedFormatStyle.BackColor;
            listinfo.SelectedInactiveFormatStyle.ForeColor = listinfo.SelectedFormatStyle.ForeColor;
            if (listinfo.RowCount > 0) {
                listinfo.Row = 0;
                // Each column is read in its own try, so a null, a missing column or a failed
                // conversion skips only that control and the rest still load.
                try { listvalue.Text = listinfo.GetValue("ITEMNAME").ToString(); } catch (System.Exception) { }
                try { epanum.Text = listinfo.GetValue("EPA").ToString(); } catch (System.Exception) { }
                // bool.Parse accepts only "True" or "False" text, ignoring case. Any other text
                // throws, and the checkbox is left unchanged.
                try { restrictedcb.Checked = bool.Parse(listinfo.GetValue("RESTRICTED").ToString()); } catch (System.Exception) { }
                // Setting the units fires the unit handlers, which can overwrite appcostperunit
                // with a converted value. The stored CST_APPU assigned below then replaces it.
                try { purchaseUM.Value = listinfo.GetValue("UNIT").ToString(); } catch (System.Exception) { }
                try { appUM.Value = listinfo.GetValue("APP_UNIT").ToString(); } catch (System.Exception) { }
                // The (double) cast unboxes and throws unless the stored value is a boxed double.
                // In that case the catch leaves the box at its previous value.
                try { purchasecostperunit.Value = (double)listinfo.GetValue("COST_UNIT"); } catch (System.Exception) { }
                try { appcostperunit.Value = (double)listinfo.GetValue("CST_APPU"); } catch (System.Exception) { }
                try { costperacre.Value = (double)listinfo.GetValue("COST_ACRE"); } catch (System.Exception) { }
                // Setting the rate last fires unitperacre_ValueChanged when the value changes.
                // Cost per acre then shows rate times the loaded application cost rather than the
                // stored COST_ACRE.
                try { unitperacre.Value = (double)listinfo.GetValue("RATE_ACRE"); } catch (System.Exception) { }
                try { activeingred.Text = listinfo.GetValue("ACTIVEINGRED").ToString(); } catch (System.Exception) { }
                // These two fields are filled through Text rather than Value.
                try { AIconcentration.Text = listinfo.GetValue("AICONCENTRATION").ToString(); } catch (System.Exception) { }
                try { reentryhrs.Text = listinfo.GetValue("REENTRYHRS").ToString(); } catch (System.Exception) { }

            }  
        }

        /// <summary>
        /// A non-empty listid means the row already exists, so it is updated. The duplicate-name
        /// check below runs only on insert, so renaming an existing row is not checked.
        /// </summary>
        private void savebtn_Click(object sender, System.EventArgs e) {
            if (listid.Text.Length > 0) { this.updaterec(); }
            else {
                dbutil elib = new dbutil();
                if (elib.chemicalexists(listvalue.Text)) {
                    // Returns without hiding the form, so the user can change the name and save
                    // again.
                    MessageBox.Show("That chemical already exists");
                    return;
                }

                this.insertrec();
            }
            // Hides and disposes as Cancel does. Callers see the result only through the database.
            this.Hide();
            this.Dispose();
        }

        private void restrictedcb_CheckedChanged(object sender, EventArgs e) {

        }
    }
}
