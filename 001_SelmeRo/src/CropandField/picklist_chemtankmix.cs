/*
 * Edits the rows of table F_CHEM that make up one tank mix: rows sharing a MIX_NAME, each naming a
 * chemical with its purchase and application units and costs. The visible grid lists the mix's
 * rows. Selecting one copies its SEQUENCE and mix name into the hidden listid and mixname boxes,
 * and loadlistinfo reads that row through the hidden listinfo grid into the editors in recbox. Add
 * clears the editors and listid, Edit only unlocks them, and Save inserts when listid is empty or
 * updates the row with that key, then refreshes the grid. Choosing a chemical copies its stored
 * units and costs as defaults, and change handlers keep the derived application cost and cost per
 * acre in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using selmero.CropandField;

namespace selmero.CropandField
{
    /// <summary>
    /// State lives in controls rather than fields: listid holds the key of the row being edited
    /// (empty means the next Save inserts), mixname holds the mix the grid shows, and recbox's
    /// Enabled flag says whether editing is open.
    /// </summary>
    public class picklist_chemtankmix : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden card-view grid used only to read the single F_CHEM row whose SEQUENCE is in
        /// listid; loadlistinfo rebinds it on every call.
        /// </summary>
        private Janus.Windows.GridEX.GridEX listinfo;
        /// <summary>
        /// Hidden box holding the SEQUENCE of the row being edited; savebtn_Click updates that row
        /// when the text isn't empty and inserts a new row otherwise.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        /// <summary>
        /// Derived as unitperacre times appcostperunit whenever either of those raises
        /// ValueChanged, but loadlistinfo and loadcheminfo also assign it directly from the stored
        /// COST_ACRE.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
        private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
        /// <summary>
        /// Editable, but overwritten with purchasecostperunit times the unit conversion factor
        /// whenever the purchase cost or either unit changes.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
        private Janus.Windows.GridEX.EditControls.NumericEditBox purchasecostperunit;
        /// <summary>
        /// Application unit; its text feeds the conversion factor and the captions of appcostlbl
        /// and unitperacrelbl.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo purchaseUM;
        /// <summary>
        /// Mix name editor; its text is stored as MIX_NAME and, after Save, copied into mixname so
        /// the grid shows that mix.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private System.Windows.Forms.Label appcostlbl;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label unitperacrelbl;
        private System.Windows.Forms.Label purchasecostlbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Lists the rows of the mix named in mixname; its current row drives listid, mixname and
        /// deleteselecteditem.
        /// </summary>
        private Janus.Windows.GridEX.GridEX datagrid;
        private Janus.Windows.EditControls.UIButton chemicaladd;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo chemicallist;
        /// <summary>
        /// Hidden card-view grid used only to read the F_CHEM row of the chemical picked in
        /// chemicallist.
        /// </summary>
        private Janus.Windows.GridEX.GridEX cheminfo;
        /// <summary>
        /// Hidden box naming the mix shown in datagrid; filldatagrid matches it against MIX_NAME
        /// without regard to case.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox mixname;
        private Janus.Windows.EditControls.UIButton editbtn;
        private Janus.Windows.EditControls.UIButton addbtn;
        /// <summary>
        /// Disabling this group box locks every editor plus Save and Cancel. It's disabled on load,
        /// after Save and after Cancel, and only Add or Edit enables it.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox recbox;
        private Janus.Windows.EditControls.UIButton deletebtn;
        private Janus.Windows.EditControls.UIButton closebtn;

        public picklist_chemtankmix()
        {
            InitializeComponent();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            loadlistinfo();
            recbox.Enabled = false;
        }

        /// <summary>
        /// The change handlers are attached here, after InitializeComponent, so the designer's
        /// initial values don't run the cost calculations.
        /// </summary>
        private void picklist_chemtankmix_Load(object sender, EventArgs e)
        {
            purchaseUM.ValueChanged += new EventHandler(purchaseUM_ValueChanged);
            appUM.ValueChanged += new EventHandler(appUM_ValueChanged);
            purchasecostperunit.ValueChanged += new EventHandler(purchasecostperunit_ValueChanged);
            appcostperunit.ValueChanged += new EventHandler(appcostperunit_ValueChanged);
            unitperacre.ValueChanged += new EventHandler(unitperacre_ValueChanged);
            datagrid.SelectionChanged += new EventHandler(datagrid_SelectionChanged);

            // Both unit combos get the same fixed list; their Text is what
            // purchasecostperunit_ValueChanged passes to dbutil.convertunits.
            purchaseUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            purchaseUM.DropDownList.Columns.Add("UNIT");
            purchaseUM.DropDownList.DisplayMember = "UNIT";
            purchaseUM.ValueMember = "UNIT";
            purchaseUM.DropDownList.AddItem(new object[] { "Cup" });
            purchaseUM.DropDownList.AddItem(new object[] { "Cwt" });
            purchaseUM.DropDownList.AddItem(new object[] { "Gal" });
            purchaseUM.DropDownList.AddItem(new object[] { "Gram" });
            purchaseUM.DropDownList.AddItem(new object[] { "Keg" });
            purchaseUM.DropDownList.AddItem(new object[] { "Kg" });
            purchaseUM.DropDownList.AddItem(new object[] { "Lbs" });
            purchaseUM.DropDownList.AddItem(new object[] { "Ltr" });
            purchaseUM.DropDownList.AddItem(new object[] { "mg" });
            purchaseUM.DropDownList.AddItem(new object[] { "ml" });
            purchaseUM.DropDownList.AddItem(new object[] { "Mton" });
            purchaseUM.DropDownList.AddItem(new object[] { "Oz" });
            purchaseUM.DropDownList.AddItem(new object[] { "FlOz" });
            purchaseUM.DropDownList.AddItem(new object[] { "Pint" });
            purchaseUM.DropDownList.AddItem(new object[] { "Qt" });
            purchaseUM.DropDownList.AddItem(new object[] { "Ton" });
            // Each combo gets its own BindingContext, so its position isn't shared through the
            // form's BindingContext.
            purchaseUM.BindingContext = new BindingContext();
            appUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            appUM.DropDownList.Columns.Add("UNIT");
            appUM.DropDownList.DisplayMember = "UNIT";
            appUM.ValueMember = "UNIT";
            appUM.DropDownList.AddItem(new object[] { "Cup" });
            appUM.DropDownList.AddItem(new object[] { "Cwt" });
            appUM.DropDownList.AddItem(new object[] { "Gal" });
            appUM.DropDownList.AddItem(new object[] { "Gram" });
            appUM.DropDownList.AddItem(new object[] { "Keg" });
            appUM.DropDownList.AddItem(new object[] { "Kg" });
            appUM.DropDownList.AddItem(new object[] { "Lbs" });
            appUM.DropDownList.AddItem(new object[] { "Ltr" });
            appUM.DropDownList.AddItem(new object[] { "mg" });
            appUM.DropDownList.AddItem(new object[] { "ml" });
            appUM.DropDownList.AddItem(new object[] { "Mton" });
            appUM.DropDownList.AddItem(new object[] { "Oz" });
            appUM.DropDownList.AddItem(new object[] { "FlOz" });
            appUM.DropDownList.AddItem(new object[] { "Pint" });
            appUM.DropDownList.AddItem(new object[] { "Qt" });
            appUM.DropDownList.AddItem(new object[] { "Ton" });
            appUM.BindingContext = new BindingContext();
            // The chemical picker is filled before recbox is locked so it's ready once Add or Edit
            // opens the editors.
            fillchemicallist();
            recbox.Enabled = false;
            // The grid is filled only when mixname already holds text at load time; otherwise it
            // stays empty until the first Save sets mixname.
            if (mixname.Text.Length > 0)
            {
                filldatagrid();
            }
        }

        private void datagrid_SelectionChanged(object sender, EventArgs e)
        {
            // SEQUENCE and MIXNAME are hidden columns, but GetValue still reads them from the
            // current row. Setting listid here means a following Edit and Save updates this row.
            listid.Text = datagrid.GetValue("SEQUENCE").ToString();
            mixname.Text = datagrid.GetValue("MIXNAME").ToString();
            loadlistinfo();
        }

        /// <summary>
        /// Relabels the captions to the chosen application unit, e.g. Gal gives "Cost/Gal" and
        /// "Gal/Acre", then reruns the purchase-to-application conversion because the factor
        /// depends on both units.
        /// </summary>
        private void appUM_ValueChanged(object sender, EventArgs e)
        {
            appcostlbl.Text = "Cost/" + appUM.Text;
            unitperacrelbl.Text = appUM.Text + "/Acre";
            purchasecostperunit_ValueChanged(null, null);
        }

        /// <summary>
        /// The conversion is rerun because the factor depends on the purchase unit as well as the
        /// application unit.
        /// </summary>
        private void purchaseUM_ValueChanged(object sender, EventArgs e)
        {
            purchasecostlbl.Text = "Cost/" + purchaseUM.Text;
            purchasecostperunit_ValueChanged(null, null);
        }

        private void unitperacre_ValueChanged(object sender, EventArgs e)
        {
            // Cost per acre is rate times application cost: 2.5 units per acre at 4.00 per unit
            // gives 10.00.
            costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
        }

        private void appcostperunit_ValueChanged(object sender, EventArgs e)
        {
            // Same formula as unitperacre_ValueChanged, so a change on either side keeps
            // costperacre current.
            costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
        }

        /// <summary>
        /// Ignores its arguments, which lets the unit handlers call it with nulls. convertunits
        /// gets the two unit names and a quantity of 1, and its result is used as a multiplier: a
        /// purchase cost of 20 with a factor of 0.25 gives an application cost of 5. A result of -1
        /// leaves appcostperunit unchanged.
        /// </summary>
        private void purchasecostperunit_ValueChanged(object sender, EventArgs e)
        {
            dbutil ut = new dbutil();
            double dblconvfact = ut.convertunits(purchaseUM.Text, appUM.Text, 1);
            if (dblconvfact != -1)
            {
                appcostperunit.Value = (double)purchasecostperunit.Value * dblconvfact;
            }
        }

        /// <summary>
        /// Writes the editors back to the F_CHEM row whose SEQUENCE is in listid. OleDb binds ?
        /// parameters by position, not by name, so the AddWithValue calls must follow the SET list
        /// with the key last. ITEMTYPE isn't touched, so a row keeps the type it was inserted with.
        /// </summary>
        private void updaterec()
        {
            dbutil dbu = new dbutil();
            string strTable = "F_CHEM";
            string strSQL = "UPDATE " + strTable + " SET ITEMNAME=? ,MIX_NAME=? ,EPA=? ,UNIT=? ,RATE_ACRE=?,COST_UNIT=?,COST_ACRE=?,APP_UNIT=? ,CST_APPU=? WHERE SEQUENCE=?";
            OleDbConnection dbConn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
            dbConn.Open();

            OleDbCommand dbCmd = dbConn.CreateCommand();
            OleDbDataAdapter dbDA = new OleDbDataAdapter();
            dbCmd.CommandText = strSQL;
            dbCmd.Parameters.AddWithValue("?", chemicallist.Text);
            dbCmd.Parameters.AddWithValue("?", listvalue.Text);
            // EPA is read from the hidden EPA column of the chemical list's current row, and is
            // empty when no chemical is selected.
            dbCmd.Parameters.AddWithValue("?", Convert.ToString(chemicallist.DropDownList.GetValue("EPA")));
            dbCmd.Parameters.AddWithValue("?", purchaseUM.Text);
            dbCmd.Parameters.AddWithValue("?", unitperacre.Value);
            dbCmd.Parameters.AddWithValue("?", purchasecostperunit.Value);
            dbCmd.Parameters.AddWithValue("?", costperacre.Value);
            dbCmd.Parameters.AddWithValue("?", appUM.Text);
            dbCmd.Parameters.AddWithValue("?", appcostperunit.Value);
            dbCmd.Parameters.AddWithValue("?", listid.Text);
            // The adapter only carries the command; ExecuteNonQuery runs it directly on the open
            // connection.
            dbDA.InsertCommand = dbCmd;
            dbDA.InsertCommand.ExecuteNonQuery();

            dbConn.Close();
        }

        /// <summary>
        /// Adds a row whose ITEMTYPE is the literal 6 in the SQL, so that column takes no parameter
        /// and the ten parameters below follow the remaining columns in order. Type 6 falls outside
        /// the 1 to 4 filter in fillchemicallist, so rows written here never appear in the chemical
        /// picker.
        /// </summary>
        private void insertrec()
        {
            dbutil dbu = new dbutil();
            // The new key goes into listid after the insert. After Save the form holds the key of
            // the row just written, so a later Save after Edit updates that row instead of
            // inserting again.
            string newsequence = dbu.getnextsequence();

            string strTable = "F_CHEM";
            string strSQL = "INSERT INTO " + strTable + " ([SEQUENCE],ITEMTYPE,ITEMNAME,MIX_NAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,APP_UNIT,CST_APPU) VALUES(? ,6 ,? ,? ,? ,? ,?,?,?,? ,?)";

            OleDbConnection dbConn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
            dbConn.Open();

            OleDbCommand dbCmd = dbConn.CreateCommand();
            OleDbDataAdapter dbDA = new OleDbDataAdapter();
            dbCmd.CommandText = strSQL;
            dbCmd.Parameters.AddWithValue("?", newsequence);
            dbCmd.Parameters.AddWithValue("?", chemicallist.Text);
            dbCmd.Parameters.AddWithValue("?", listvalue.Text);
            dbCmd.Parameters.AddWithValue("?", Convert.ToString(chemicallist.DropDownList.GetValue("EPA")));
            dbCmd.Parameters.AddWithValue("?", purchaseUM.Text);
            dbCmd.Parameters.AddWithValue("?", unitperacre.Value);
            dbCmd.Parameters.AddWithValue("?", purchasecostperunit.Value);
            dbCmd.Parameters.AddWithValue("?", costperacre.Value);
            dbCmd.Parameters.AddWithValue("?", appUM.Text);
            dbCmd.Parameters.AddWithValue("?", appcostperunit.Value);
            dbDA.InsertCommand = dbCmd;
            dbDA.InsertCommand.ExecuteNonQuery();
            listid.Text = newsequence;

            dbConn.Close();
        }

        /// <summary>
        /// Fills the editors from the F_CHEM row whose SEQUENCE equals listid, read through the
        /// hidden listinfo grid. ClearStructure drops the previous row's columns before the grid is
        /// rebound.
        /// </summary>
        private void loadlistinfo()
        {
            dbutil dbu = new dbutil();
            string strConn = dbu.getconnectionstring("selmero", false);
            string strTable = "";
            string strSQL = "";

            listinfo.ClearStructure();
            strTable = "F_CHEM";
            strSQL = "SELECT * FROM " + strTable + " WHERE SEQUENCE=?";

            OleDbConnection dbConNWind = new OleDbConnection(strConn);
            dbConNWind.Open();
            OleDbCommand dbCmdNWind = dbConNWind.CreateCommand();
            OleDbDataAdapter dbDANWind = new OleDbDataAdapter();
            DataSet dbDSNWind = new DataSet();

            dbCmdNWind.CommandText = strSQL;
            dbCmdNWind.Parameters.AddWithValue("?", listid.Text);
            dbDANWind.SelectCommand = dbCmdNWind;
            dbDANWind.Fill(dbDSNWind, strTable);

            listinfo.DataSource = dbDSNWind.DefaultViewManager;
            listinfo.DataMember = strTable;
            listinfo.RetrieveStructure();
            dbConNWind.Close();

            // Hide the group by box.
            listinfo.GroupByBoxVisible = false;

            // Automatically resize the columns as the data changes.
            listinfo.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            listinfo.ColumnAutoResize = true;

            // Select rows.
            listinfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;

            // No grid lines.
            listinfo.GridLines = Janus.Windows.GridEX.GridLines.None;

            // Turn alternating rows off
            listinfo.AlternatingColors = false;

            // Hide the selection when the control loses focus
            listinfo.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;


            listinfo.AutoSizeColumns();
            // Selected rows keep the same colours when the grid loses focus.
            listinfo.SelectedInactiveFormatStyle.BackColor = listinfo.SelectedFormatStyle.BackColor;
            listinfo.SelectedInactiveFormatStyle.ForeColor = listinfo.SelectedFormatStyle.ForeColor;


            // When no row matches, the editors keep whatever they already held, such as the
            // cleared values left by Add.
            if (listinfo.RowCount > 0)
            {
                listinfo.Row = 0;

                // Each column is read in its own try, so a missing column or a value that can't be
                // converted skips only that editor, which keeps its previous value. The (double)
                // casts below succeed only on a boxed double.
                try
                {
                    listvalue.Text = listinfo.GetValue("MIX_NAME").ToString();
                }

                catch (Exception expcol83)
                {
                }

                try
                {
                    chemicallist.Text = listinfo.GetValue("ITEMNAME").ToString();
                }

                catch (Exception expcol84)
                {
                }

                try
                {
                    // The unit combos are set before the costs. If their change handlers fire,
                    // they recompute appcostperunit from the old purchase cost; the stored
                    // CST_APPU assigned below then overwrites that.
                    purchaseUM.Value = listinfo.GetValue("UNIT").ToString();
                }

                catch (Exception expcol85)
                {
                }

                try
                {
                    appUM.Value = listinfo.GetValue("APP_UNIT").ToString();
                }

                catch (Exception expcol86)
                {
                }

                try
                {
                    purchasecostperunit.Value = (double)listinfo.GetValue("COST_UNIT");
                }

                catch (Exception expcol87)
                {
                }

                try
                {
                    appcostperunit.Value = (double)listinfo.GetValue("CST_APPU");
                }

                catch (Exception expcol88)
                {
                }

                try
                {
                    costperacre.Value = (double)listinfo.GetValue("COST_ACRE");
                }

                catch (Exception expcol89)
                {
                }

                try
                {
                    // RATE_ACRE is set last. If unitperacre raises ValueChanged, costperacre is
                    // recomputed from this rate and the loaded application cost, replacing the
                    // stored COST_ACRE.
                    unitperacre.Value = (double)listinfo.GetValue("RATE_ACRE");
                }

                catch (Exception expcol90)
                {
                }
            }
        }

        /// <summary>
        /// Copies the chosen chemical's own units and costs from its F_CHEM row as defaults for the
        /// mix row. Mix name, chemical name and listid are left alone, so which row is being edited
        /// doesn't change.
        /// </summary>
        private void loadcheminfo()
        {
            dbutil dbu = new dbutil();
            string strConn = dbu.getconnectionstring("selmero", false);
            string strTable = "";
            string strSQL = "";

            cheminfo.ClearStructure();
            strTable = "F_CHEM";
            strSQL = "SELECT * FROM " + strTable + " WHERE SEQUENCE=?";

            OleDbConnection dbConNWind = new OleDbConnection(strConn);
            dbConNWind.Open();
            OleDbCommand dbCmdNWind = dbConNWind.CreateCommand();
            OleDbDataAdapter dbDANWind = new OleDbDataAdapter();
            DataSet dbDSNWind = new DataSet();

            dbCmdNWind.CommandText = strSQL;
            // ValueMember is SEQUENCE, so Value is the chosen chemical's key.
            dbCmdNWind.Parameters.AddWithValue("?", chemicallist.Value.ToString());
            dbDANWind.SelectCommand = dbCmdNWind;
            dbDANWind.Fill(dbDSNWind, strTable);

            cheminfo.DataSource = dbDSNWind.DefaultViewManager;
            cheminfo.DataMember = strTable;
            cheminfo.RetrieveStructure();
            dbConNWind.Close();

            // Hide the group by box.
            cheminfo.GroupByBoxVisible = false;

            // Automatically resize the columns as the data changes.
            cheminfo.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            cheminfo.ColumnAutoResize = true;

            // Select rows.
            cheminfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;

            // No grid lines.
            cheminfo.GridLines = Janus.Windows.GridEX.GridLines.None;

            // Turn alternating rows off
            cheminfo.AlternatingColors = false;

            // Hide the selection when the control loses focus
            cheminfo.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;


            cheminfo.AutoSizeColumns();
            cheminfo.SelectedInactiveFormatStyle.BackColor = cheminfo.SelectedFormatStyle.BackColor;
            cheminfo.SelectedInactiveFormatStyle.ForeColor = cheminfo.SelectedFormatStyle.ForeColor;


            // As in loadlistinfo, no matching row leaves the editors unchanged and each field is
            // read in its own try.
            if (cheminfo.RowCount > 0)
            {
                cheminfo.Row = 0;

                try
                {
                    purchaseUM.Value = cheminfo.GetValue("UNIT").ToString();
                }

                catch (Exception expcol83)
                {
                }

                try
                {
                    appUM.Value = cheminfo.GetValue("APP_UNIT").ToString();
                }

                catch (Exception expcol84)
                {
                }

                try
                {
                    purchasecostperunit.Value = (double)cheminfo.GetValue("COST_UNIT");
                }

                catch (Exception expcol85)
                {
                }

                try
                {
                    appcostperunit.Value = (double)cheminfo.GetValue("CST_APPU");
                }

                catch (Exception expcol86)
                {
                }

                try
                {
                    costperacre.Value = (double)cheminfo.GetValue("COST_ACRE");
                }

                catch (Exception expcol87)
                {
                }

                try
                {
                    unitperacre.Value = (double)cheminfo.GetValue("RATE_ACRE");
                }

                catch (Exception expcol88)
                {
                }
            }
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // An empty listid means Add was used or no row was ever selected; otherwise the row
            // shown is overwritten.
            if (listid.Text.Length > 0)
            {
                updaterec();
            }
            else
            {
                insertrec();
            }
            // Copying listvalue into mixname makes the refreshed grid show the mix just saved,
            // which is how a newly named mix gets its first listing.
            mixname.Text = listvalue.Text;
            recbox.Enabled = false;
            filldatagrid();
        }

        /// <summary>
        /// Lists every F_CHEM row whose MIX_NAME matches mixname. Both sides are upper-cased, so
        /// "Spring Mix" and "SPRING MIX" select the same rows. A failure is reported through
        /// dbutil.debugmessage instead of being thrown.
        /// </summary>
        private void filldatagrid()
        {
            string strTable = "";
            string strSQL = "";
            try
            {
                datagrid.ClearStructure();
                // UnBound mode is set before rebinding; the DataSource assignment below then binds
                // the grid to the new data set.
                datagrid.BoundMode = Janus.Windows.GridEX.BoundMode.UnBound;
                dbutil dbu = new dbutil();
                string connectionstring = dbu.getconnectionstring("selmero", false);
                OleDbConnection dbConNWind = new OleDbConnection(connectionstring);
                dbConNWind.Open();
                //    'Execute the select statement.
                OleDbCommand dbCmdNWind = dbConNWind.CreateCommand();
                OleDbDataAdapter dbDANWind = new OleDbDataAdapter();
                DataSet dbDSNWind = new DataSet();
                strTable = "f_chem";
                strSQL = "select [SEQUENCE],MIX_NAME as MIXNAME,ITEMNAME as Chemical,RATE_ACRE AS [Rate/Acre],CST_APPU AS [Cost/App Unit] from " + strTable + " WHERE UCASE(MIX_NAME)=?";

                dbCmdNWind.CommandText = strSQL;
                dbCmdNWind.Parameters.AddWithValue("?", mixname.Text.ToUpper());
                dbDANWind.SelectCommand = dbCmdNWind;
                dbDANWind.Fill(dbDSNWind, strTable);
                DataView tblView = dbDSNWind.Tables[strTable].DefaultView;

                datagrid.DataSource = dbDSNWind.DefaultViewManager;
                datagrid.DataMember = strTable;
                datagrid.RetrieveStructure();
                datagrid.ColumnAutoResize = true;

                // Hide the selection when the control loses focus
                datagrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
                datagrid.SelectedInactiveFormatStyle.BackColor = datagrid.SelectedFormatStyle.BackColor;
                datagrid.SelectedInactiveFormatStyle.ForeColor = datagrid.SelectedFormatStyle.ForeColor;
                datagrid.GroupByBoxVisible = false;
                datagrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
                datagrid.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
                datagrid.AlternatingColors = false;
                dbConNWind.Close();



                // SEQUENCE and MIXNAME are hidden but stay in the bound data, where
                // datagrid_SelectionChanged and deleteselecteditem read them.
                datagrid.RootTable.Columns["SEQUENCE"].Visible = false;
                datagrid.RootTable.Columns["MIXNAME"].Visible = false;
                // Every column is set not selectable, so the grid serves for choosing rows rather
                // than for editing cells.
                for (int i = 0; i < datagrid.RootTable.Columns.Count; i++)
                {
                    datagrid.RootTable.Columns.GetColumnInPosition(i).Selectable = false;
                }

            }
            catch (Exception ex)
            {
                dbutil dbu = new dbutil();
                dbu.debugmessage(ex.Message);
            }
        }

        /// <summary>
        /// Loads the chemical picker with F_CHEM rows of ITEMTYPE 1 to 4. ITEMNAME is displayed,
        /// SEQUENCE is the value, and EPA sits in a hidden column that insertrec and updaterec
        /// read.
        /// </summary>
        public void fillchemicallist()
        {
            string strTable = "";
            string strSQL = "";
            // Clearing the structure and columns first lets the method run again without
            // duplicating the three columns added below.
            chemicallist.DropDownList.ClearStructure();
            chemicallist.DropDownList.Columns.Clear();
            chemicallist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            chemicallist.DropDownList.ColumnAutoResize = true;
            chemicallist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.AllColumns;

            dbutil dbu = new dbutil();
            OleDbConnection dbConNWind = new OleDbConnection(dbu.getconnectionstring("selmero", false));
            dbConNWind.Open();
            OleDbCommand dbCmdNWind = dbConNWind.CreateCommand();
            OleDbDataAdapter dbDANWind = new OleDbDataAdapter();
            DataSet dbDSNWind = new DataSet();
            strTable = "F_CHEM";
            strSQL = "SELECT [SEQUENCE],ITEMNAME,EPA FROM " + strTable + " WHERE ITEMTYPE in (1,2,3,4)";

            dbCmdNWind.CommandText = strSQL;
            dbDANWind.SelectCommand = dbCmdNWind;
            dbDANWind.Fill(dbDSNWind, strTable);

            chemicallist.DataSource = dbDSNWind.DefaultViewManager;
            chemicallist.DataMember = strTable;
            chemicallist.DisplayMember = "ITEMNAME";
            chemicallist.ValueMember = "SEQUENCE";
            chemicallist.DropDownList.Columns.Add("ITEMNAME", Janus.Windows.GridEX.ColumnType.Text);
            chemicallist.DropDownList.Columns["ITEMNAME"].Visible = true;
            chemicallist.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            chemicallist.DropDownList.Columns["SEQUENCE"].Visible = false;
            chemicallist.DropDownList.Columns.Add("EPA", Janus.Windows.GridEX.ColumnType.Text);
            chemicallist.DropDownList.Columns["EPA"].Visible = false;
            dbConNWind.Close();
            // Ending with no selection means chemicallist_ValueChanged loads no defaults until the
            // user picks a chemical.
            chemicallist.SelectedIndex = -1;
        }

        /// <summary>
        /// Asks up to four yes/no questions in turn and opens the matching picklist form modally
        /// for the first Yes; answering No to all four opens nothing. Each form's control named
        /// listid is blanked before it's shown.
        /// </summary>
        private void chemicaladd_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you adding a Herbicide?", "Choice", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                picklist_herbicides f0 = new picklist_herbicides();
                f0.StartPosition = FormStartPosition.CenterParent;
                f0.Controls["listid"].Text = "";
                f0.ShowDialog(this);
                return;
            }
            else if (MessageBox.Show("Are you adding a Insecticide?", "Choice", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                picklist_insecticides f0 = new picklist_insecticides();
                f0.StartPosition = FormStartPosition.CenterParent;
                f0.Controls["listid"].Text = "";
                f0.ShowDialog(this);
                return;
            }
            else if (MessageBox.Show("Are you adding a Fungicide?", "Choice", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                picklist_fungicides f0 = new picklist_fungicides();
                f0.StartPosition = FormStartPosition.CenterParent;
                f0.Controls["listid"].Text = "";
                f0.ShowDialog(this);
                return;
            }
            else if (MessageBox.Show("Are you adding a Fertilizer?", "Choice", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                picklist_fertilizers f0 = new picklist_fertilizers();
                f0.StartPosition = FormStartPosition.CenterParent;
                f0.Controls["listid"].Text = "";
                f0.ShowDialog(this);
            }
        }

        private void chemicallist_ValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after fillchemicallist and clearrecbox reset the picker, and
            // this check skips loading defaults then.
            if (chemicallist.SelectedIndex != -1)
            {
                loadcheminfo();
            }
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            // clearrecbox runs before listid is blanked. With listid empty, the next Save inserts
            // a new row into the mix named in listvalue.
            clearrecbox();
            recbox.Enabled = true;
            listid.Text = "";
        }

        private void editbtn_Click(object sender, EventArgs e)
        {
            // Only unlocks the editors; listid still holds the row last selected or saved, so Save
            // updates it.
            recbox.Enabled = true;
        }

        private void closebtn_Click(object sender, EventArgs e)
        {
            // The form is disposed, not just hidden, so this instance can't be shown again.
            Hide();
            Dispose();
        }

        private void deletebtn_Click(object sender, EventArgs e)
        {
            // Deletes the row that is current in datagrid, which isn't necessarily the one whose
            // key is in listid, then relists the mix.
            if (MessageBox.Show("Are you sure you want to delete this item?", "Delete...", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                deleteselecteditem();
                filldatagrid();
            }
        }

        private void deleteselecteditem()
        {
            dbutil dbu = new dbutil();
            OleDbConnection dbConn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
            dbConn.Open();
            string strSQL = "delete from F_CHEM where [SEQUENCE]=?";
            OleDbCommand dbCmd = dbConn.CreateCommand();
            dbCmd.CommandText = strSQL;
            dbCmd.Parameters.AddWithValue("?", datagrid.GetValue("SEQUENCE").ToString());
            OleDbDataAdapter dbDA = new OleDbDataAdapter();
            // The adapter only carries the command; ExecuteNonQuery runs the DELETE directly.
            dbDA.UpdateCommand = dbCmd;
            dbDA.UpdateCommand.ExecuteNonQuery();
            dbConn.Close();
        }

        /// <summary>
        /// Resets the editors for a new row. The mix name is prefilled from mixname and locked when
        /// the grid already lists rows, so the new row joins the mix on screen; with an empty grid
        /// the name can be typed to start a new mix.
        /// </summary>
        private void clearrecbox()
        {
            listvalue.Text = mixname.Text;
            if (datagrid.RowCount > 0)
            {
                listvalue.ReadOnly = true;
            }
            else
            {
                listvalue.ReadOnly = false;
            }
            // The costs are zeroed after the unit combos are cleared, so any recalculation their
            // change handlers trigger is overwritten.
            chemicallist.SelectedIndex = -1;
            purchaseUM.SelectedIndex = -1;
            purchasecostperunit.Value = 0;
            appUM.SelectedIndex = -1;
            appcostperunit.Value = 0;
            unitperacre.Value = 0;
            costperacre.Value = 0;
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer's components only when disposing is true, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// listid, mixname, listinfo and cheminfo are created invisible: they carry state or read
        /// rows for the code above and aren't shown. The three combos take their initial layouts
        /// from the form's resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout appUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_chemtankmix));
            Janus.Windows.GridEX.GridEXLayout purchaseUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout chemicallist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.purchasecostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.appUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.purchaseUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.appcostlbl = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.unitperacrelbl = new System.Windows.Forms.Label();
            this.purchasecostlbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.datagrid = new Janus.Windows.GridEX.GridEX();
            this.chemicaladd = new Janus.Windows.EditControls.UIButton();
            this.chemicallist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.cheminfo = new Janus.Windows.GridEX.GridEX();
            this.mixname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editbtn = new Janus.Windows.EditControls.UIButton();
            this.addbtn = new Janus.Windows.EditControls.UIButton();
            this.recbox = new Janus.Windows.EditControls.UIGroupBox();
            this.deletebtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chemicallist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheminfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recbox)).BeginInit();
            this.recbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(340, 103);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 37;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(2, 320);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 38;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // costperacre
            // 
            this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costperacre.FormatString = "N4";
            this.costperacre.Location = new System.Drawing.Point(177, 161);
            this.costperacre.Name = "costperacre";
            this.costperacre.Size = new System.Drawing.Size(60, 20);
            this.costperacre.TabIndex = 8;
            this.costperacre.Text = "0.0000";
            this.costperacre.Value = 0;
            this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
            // 
            // unitperacre
            // 
            this.unitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitperacre.FormatString = "N4";
            this.unitperacre.Location = new System.Drawing.Point(177, 143);
            this.unitperacre.Name = "unitperacre";
            this.unitperacre.Size = new System.Drawing.Size(103, 20);
            this.unitperacre.TabIndex = 7;
            this.unitperacre.Text = "0.0000";
            this.unitperacre.Value = 0;
            this.unitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
            // 
            // appcostperunit
            // 
            this.appcostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appcostperunit.FormatString = "N4";
            this.appcostperunit.Location = new System.Drawing.Point(177, 123);
            this.appcostperunit.Name = "appcostperunit";
            this.appcostperunit.Size = new System.Drawing.Size(60, 20);
            this.appcostperunit.TabIndex = 6;
            this.appcostperunit.Text = "0.0000";
            this.appcostperunit.Value = 0;
            this.appcostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
            // 
            // purchasecostperunit
            // 
            this.purchasecostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchasecostperunit.FormatString = "N4";
            this.purchasecostperunit.Location = new System.Drawing.Point(177, 84);
            this.purchasecostperunit.Name = "purchasecostperunit";
            this.purchasecostperunit.Size = new System.Drawing.Size(60, 20);
            this.purchasecostperunit.TabIndex = 4;
            this.purchasecostperunit.Text = "0.0000";
            this.purchasecostperunit.Value = 0;
            this.purchasecostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
            // 
            // appUM
            // 
            this.appUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            appUM_DesignTimeLayout.LayoutString = resources.GetString("appUM_DesignTimeLayout.LayoutString");
            this.appUM.DesignTimeLayout = appUM_DesignTimeLayout;
            this.appUM.Location = new System.Drawing.Point(177, 104);
            this.appUM.Name = "appUM";
            this.appUM.SelectedIndex = -1;
            this.appUM.SelectedItem = null;
            this.appUM.Size = new System.Drawing.Size(60, 20);
            this.appUM.TabIndex = 5;
            // 
            // purchaseUM
            // 
            this.purchaseUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            purchaseUM_DesignTimeLayout.LayoutString = resources.GetString("purchaseUM_DesignTimeLayout.LayoutString");
            this.purchaseUM.DesignTimeLayout = purchaseUM_DesignTimeLayout;
            this.purchaseUM.Location = new System.Drawing.Point(177, 63);
            this.purchaseUM.Name = "purchaseUM";
            this.purchaseUM.SelectedIndex = -1;
            this.purchaseUM.SelectedItem = null;
            this.purchaseUM.Size = new System.Drawing.Size(60, 20);
            this.purchaseUM.TabIndex = 3;
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(177, 19);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(146, 20);
            this.listvalue.TabIndex = 1;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(303, 156);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 24);
            this.cancelbtn.TabIndex = 10;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(303, 126);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 24);
            this.savebtn.TabIndex = 9;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // appcostlbl
            // 
            this.appcostlbl.AutoSize = true;
            this.appcostlbl.BackColor = System.Drawing.Color.Transparent;
            this.appcostlbl.Location = new System.Drawing.Point(119, 125);
            this.appcostlbl.Name = "appcostlbl";
            this.appcostlbl.Size = new System.Drawing.Size(55, 13);
            this.appcostlbl.TabIndex = 110;
            this.appcostlbl.Text = "Cost/Cup:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(31, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 13);
            this.label9.TabIndex = 109;
            this.label9.Text = "Application U/M (Oz,Gal,Lb):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(116, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 108;
            this.label5.Text = "Cost/Acre:";
            // 
            // unitperacrelbl
            // 
            this.unitperacrelbl.AutoSize = true;
            this.unitperacrelbl.BackColor = System.Drawing.Color.Transparent;
            this.unitperacrelbl.ForeColor = System.Drawing.Color.Black;
            this.unitperacrelbl.Location = new System.Drawing.Point(118, 145);
            this.unitperacrelbl.Name = "unitperacrelbl";
            this.unitperacrelbl.Size = new System.Drawing.Size(56, 13);
            this.unitperacrelbl.TabIndex = 107;
            this.unitperacrelbl.Text = "Cup/Acre:";
            // 
            // purchasecostlbl
            // 
            this.purchasecostlbl.AutoSize = true;
            this.purchasecostlbl.BackColor = System.Drawing.Color.Transparent;
            this.purchasecostlbl.Location = new System.Drawing.Point(119, 87);
            this.purchasecostlbl.Name = "purchasecostlbl";
            this.purchasecostlbl.Size = new System.Drawing.Size(55, 13);
            this.purchasecostlbl.TabIndex = 106;
            this.purchasecostlbl.Text = "Cost/Cup:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(38, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 105;
            this.label4.Text = "Purchase U/M (Oz,Gal,Lb):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(120, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 104;
            this.label2.Text = "Chemical:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(117, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Mix Name:";
            // 
            // datagrid
            // 
            this.datagrid.Location = new System.Drawing.Point(3, 5);
            this.datagrid.Name = "datagrid";
            this.datagrid.Size = new System.Drawing.Size(389, 88);
            this.datagrid.TabIndex = 116;
            // 
            // chemicaladd
            // 
            this.chemicaladd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
            this.chemicaladd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chemicaladd.Location = new System.Drawing.Point(316, 41);
            this.chemicaladd.Name = "chemicaladd";
            this.chemicaladd.Size = new System.Drawing.Size(22, 22);
            this.chemicaladd.TabIndex = 409;
            this.chemicaladd.TabStop = false;
            this.chemicaladd.Text = "...";
            this.chemicaladd.Click += new System.EventHandler(this.chemicaladd_Click);
            // 
            // chemicallist
            // 
            chemicallist_DesignTimeLayout.LayoutString = resources.GetString("chemicallist_DesignTimeLayout.LayoutString");
            this.chemicallist.DesignTimeLayout = chemicallist_DesignTimeLayout;
            this.chemicallist.Location = new System.Drawing.Point(177, 41);
            this.chemicallist.Name = "chemicallist";
            this.chemicallist.SelectedIndex = -1;
            this.chemicallist.SelectedItem = null;
            this.chemicallist.Size = new System.Drawing.Size(135, 20);
            this.chemicallist.TabIndex = 2;
            this.chemicallist.ValueChanged += new System.EventHandler(this.chemicallist_ValueChanged);
            // 
            // cheminfo
            // 
            this.cheminfo.CardWidth = 180;
            this.cheminfo.Location = new System.Drawing.Point(340, 231);
            this.cheminfo.Name = "cheminfo";
            this.cheminfo.Size = new System.Drawing.Size(206, 122);
            this.cheminfo.TabIndex = 410;
            this.cheminfo.View = Janus.Windows.GridEX.View.CardView;
            this.cheminfo.Visible = false;
            // 
            // mixname
            // 
            this.mixname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.mixname.Location = new System.Drawing.Point(139, 320);
            this.mixname.Name = "mixname";
            this.mixname.Size = new System.Drawing.Size(146, 20);
            this.mixname.TabIndex = 411;
            this.mixname.Visible = false;
            // 
            // editbtn
            // 
            this.editbtn.Location = new System.Drawing.Point(78, 99);
            this.editbtn.Name = "editbtn";
            this.editbtn.Size = new System.Drawing.Size(67, 20);
            this.editbtn.TabIndex = 413;
            this.editbtn.Text = "&Edit";
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // addbtn
            // 
            this.addbtn.Location = new System.Drawing.Point(5, 99);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(67, 20);
            this.addbtn.TabIndex = 412;
            this.addbtn.Text = "&Add";
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            // 
            // recbox
            // 
            this.recbox.Controls.Add(this.chemicallist);
            this.recbox.Controls.Add(this.label1);
            this.recbox.Controls.Add(this.label2);
            this.recbox.Controls.Add(this.label4);
            this.recbox.Controls.Add(this.purchasecostlbl);
            this.recbox.Controls.Add(this.chemicaladd);
            this.recbox.Controls.Add(this.unitperacrelbl);
            this.recbox.Controls.Add(this.label5);
            this.recbox.Controls.Add(this.label9);
            this.recbox.Controls.Add(this.costperacre);
            this.recbox.Controls.Add(this.appcostlbl);
            this.recbox.Controls.Add(this.unitperacre);
            this.recbox.Controls.Add(this.savebtn);
            this.recbox.Controls.Add(this.appcostperunit);
            this.recbox.Controls.Add(this.cancelbtn);
            this.recbox.Controls.Add(this.purchasecostperunit);
            this.recbox.Controls.Add(this.listvalue);
            this.recbox.Controls.Add(this.appUM);
            this.recbox.Controls.Add(this.purchaseUM);
            this.recbox.Location = new System.Drawing.Point(5, 123);
            this.recbox.Name = "recbox";
            this.recbox.Size = new System.Drawing.Size(387, 191);
            this.recbox.TabIndex = 414;
            // 
            // deletebtn
            // 
            this.deletebtn.Location = new System.Drawing.Point(154, 99);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new System.Drawing.Size(67, 20);
            this.deletebtn.TabIndex = 415;
            this.deletebtn.Text = "&Delete";
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(325, 99);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(67, 20);
            this.closebtn.TabIndex = 416;
            this.closebtn.Text = "&Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // picklist_chemtankmix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 329);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.deletebtn);
            this.Controls.Add(this.recbox);
            this.Controls.Add(this.editbtn);
            this.Controls.Add(this.addbtn);
            this.Controls.Add(this.mixname);
            this.Controls.Add(this.cheminfo);
            this.Controls.Add(this.datagrid);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Name = "picklist_chemtankmix";
            this.Text = "Chemical Tank Mix...";
            this.Load += new System.EventHandler(this.picklist_chemtankmix_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chemicallist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheminfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recbox)).EndInit();
            this.recbox.ResumeLayout(false);
            this.recbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }

}
