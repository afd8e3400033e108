/*
 * Edits one seed-treatment row of the F_CHEM table through a small form whose hidden listid box
 * holds the row's SEQUENCE key. On load the two unit combos are filled with the same fixed unit
 * list, and, if listid already has text, the row is read into the hidden listinfo grid and copied
 * into the edit boxes. Changing a unit or the purchase cost recomputes the application cost per
 * unit through dbutil.convertunits, and that in turn recomputes cost per acre. Save runs an UPDATE
 * when listid is filled and an INSERT otherwise, then closes the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
    public partial class picklist_seedtreat : Form
    {
        public picklist_seedtreat()
        {
            InitializeComponent();
        }

        private void numericEditBox3_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox2_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox1_Click(object sender, EventArgs e)
        {

        }

        private void appcostcup_Click(object sender, EventArgs e)
        {

        }

        private void purchasecostcup_Click(object sender, EventArgs e)
        {

        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            // Hiding before disposing closes the form without saving anything; no edits are
            // written on this path.
            Hide();
            Dispose();
        }

        private void picklist_seedtreat_Load(object sender, EventArgs e)
        {
            // The cost boxes' ValueChanged handlers are attached here, after InitializeComponent,
            // so the designer's initial zero values do not trigger recalculation. They are
            // attached before loadlistinfo, so values read from the database do trigger it.
            purchaseUM.ValueChanged += purchaseUM_ValueChanged;
            appUM.ValueChanged += appUM_ValueChanged;
            this.purchasecostperunit.ValueChanged += new System.EventHandler(this.purchasecostperunit_ValueChanged);
            this.appcostperunit.ValueChanged += new System.EventHandler(this.appcostperunit_ValueChanged);
            this.unitperacre.ValueChanged += new System.EventHandler(this.unitperacre_ValueChanged);

            // The combo runs unbound with a single UNIT column that serves as both display and
            // value, so Value and Text are the unit string that is written to the UNIT and
            // APP_UNIT columns.
            purchaseUM.DropDownList.BoundMode = BoundMode.Unbound;
            purchaseUM.DropDownList.Columns.Add("UNIT");
            purchaseUM.DropDownList.DisplayMember = "UNIT";
            purchaseUM.ValueMember = "UNIT";
            purchaseUM.DropDownList.AddItem("Cup");
            purchaseUM.DropDownList.AddItem("Cwt");
            purchaseUM.DropDownList.AddItem("Gal");
            purchaseUM.DropDownList.AddItem("Gram");
            purchaseUM.DropDownList.AddItem("Keg");
            purchaseUM.DropDownList.AddItem("Kg");
            purchaseUM.DropDownList.AddItem("Lbs");
            purchaseUM.DropDownList.AddItem("Ltr");
            purchaseUM.DropDownList.AddItem("mg");
            purchaseUM.DropDownList.AddItem("ml");
            purchaseUM.DropDownList.AddItem("Mton");
            purchaseUM.DropDownList.AddItem("Oz");
            purchaseUM.DropDownList.AddItem("FlOz");
            purchaseUM.DropDownList.AddItem("Pint");
            purchaseUM.DropDownList.AddItem("Qt");
            purchaseUM.DropDownList.AddItem("Ton");
            purchaseUM.DropDownList.AddItem("Bag");
            purchaseUM.DropDownList.AddItem("Bu");
            // Gives this combo its own BindingContext instead of the form's shared one.
            purchaseUM.BindingContext = new BindingContext();

            appUM.DropDownList.BoundMode = BoundMode.Unbound;
            appUM.DropDownList.Columns.Add("UNIT");
            appUM.DropDownList.DisplayMember = "UNIT";
            appUM.ValueMember = "UNIT";
            appUM.DropDownList.AddItem("Cup");
            appUM.DropDownList.AddItem("Cwt");
            appUM.DropDownList.AddItem("Gal");
            appUM.DropDownList.AddItem("Gram");
            appUM.DropDownList.AddItem("Keg");
            appUM.DropDownList.AddItem("Kg");
            appUM.DropDownList.AddItem("Lbs");
            appUM.DropDownList.AddItem("Ltr");
            appUM.DropDownList.AddItem("mg");
            appUM.DropDownList.AddItem("ml");
            appUM.DropDownList.AddItem("Mton");
            appUM.DropDownList.AddItem("Oz");
            appUM.DropDownList.AddItem("FlOz");
            appUM.DropDownList.AddItem("Pint");
            appUM.DropDownList.AddItem("Qt");
            appUM.DropDownList.AddItem("Ton");
            appUM.DropDownList.AddItem("Bag");
            appUM.DropDownList.AddItem("Bu");
            appUM.BindingContext = new BindingContext();

            // An empty listid means a new record, so nothing is loaded and the boxes keep their
            // designer defaults of 0.
            if (listid.Text.Length > 0)
            {
                loadlistinfo();
            }
        }

        /// <summary>
        /// Besides relabelling the cost and rate captions with the chosen unit, this reruns the
        /// purchase-to-application conversion because the conversion depends on both units.
        /// </summary>
        private void appUM_ValueChanged(object sender, EventArgs e)
        {
            appcostlbl.Text = "Cost/" + appUM.Text;
            unitperacrelbl.Text = appUM.Text + "/Acre";
            // The sender and args are passed as null; the called handler reads only the controls,
            // so this works.
            this.purchasecostperunit_ValueChanged(null, null);
        }

        private void purchaseUM_ValueChanged(object sender, EventArgs e)
        {
            purchasecostlbl.Text = "Cost/" + purchaseUM.Text;
            this.purchasecostperunit_ValueChanged(null, null);
        }

        /// <summary>
        /// Cost per acre is always the product of the rate per acre and the application cost per
        /// unit; this handler and the next keep that product current when either factor changes.
        /// </summary>
        private void unitperacre_ValueChanged(object sender, EventArgs e)
        {
            costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
        }

        private void appcostperunit_ValueChanged(object sender, EventArgs e)
        {
            costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
        }

        // compute appcostperunit
        private void purchasecostperunit_ValueChanged(object sender, EventArgs e)
        {

            // The conversion asks dbutil for the factor that turns one purchase unit into
            // application units, with a quantity of 1.0, then scales the purchase cost by it. For
            // example, if convertunits returns 0.5, a purchase cost of 10 becomes an application
            // cost of 5; with 3 units per acre, appcostperunit_ValueChanged then sets cost per
            // acre to 15.
            dbutil ut = new dbutil();
            double scalar = ut.convertunits(purchaseUM.Text, appUM.Text, 1.0);
            // A result of -1.0 is treated as no conversion, so appcostperunit keeps its previous
            // value, for example while one combo is still empty.
            if (scalar != -1.0)
            {
                appcostperunit.Value = (double)purchasecostperunit.Value * scalar;
            }
        }

        private void updaterec()
        {
            dbutil dd = new dbutil();

            OleDbConnection cn;
            OleDbCommand cmd;
            string tablename = "F_CHEM";

            // OleDb binds ? placeholders by position, not by the @ names, so the parameters below
            // must be added in exactly this column order, with SEQUENCE last to match the WHERE
            // clause.
            string newtable =
            "UPDATE " +
            tablename +
            " SET ITEMNAME=? ,EPA=? ," +
            "UNIT=? ,RATE_ACRE=?," +
            "COST_UNIT=?,COST_ACRE=?," +
            "APP_UNIT=? ,CST_APPU=? ,RATE_UNIT=? " +
            "WHERE SEQUENCE=?";

            cn = new OleDbConnection(dd.getconnectionstring("selmero", false));
            cn.Open();
            cmd = cn.CreateCommand();
            OleDbDataAdapter myDA = new OleDbDataAdapter();
            cmd.CommandText = newtable;
            cmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
            cmd.Parameters.AddWithValue("@EPA", epanum.Text);
            cmd.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
            cmd.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
            cmd.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
            cmd.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
            cmd.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
            cmd.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
            cmd.Parameters.AddWithValue("@RATE_UNIT", rateseedunit.Value);
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            // The UPDATE is run through the adapter's InsertCommand property, but it is simply
            // executed once with ExecuteNonQuery.
            myDA.InsertCommand = cmd;
            myDA.InsertCommand.ExecuteNonQuery();
            cn.Close();
        }

        private void insertrec()
        {
            dbutil dd = new dbutil();
            // The key comes from dbutil before the connection opens and is used as the new row's
            // SEQUENCE.
            string newsequence = dd.getnextsequence();
            OleDbCommand cmd;
            string tablename = "F_CHEM";
            // ITEMTYPE is written as the literal 5 rather than a parameter, so eleven columns take
            // only ten ? placeholders, matched by position to the ten parameters below.
            string newtable =
                "INSERT INTO " +
                tablename +
                "" +
                " ([SEQUENCE],ITEMTYPE,ITEMNAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,APP_UNIT,CST_APPU,RATE_UNIT)" +
                " VALUES(" +
                "? " +
                ",5 " +
                ",? " +
                ",? " +
                ",? " +
                ",?" +
                ",?" +
                ",?" +
                ",? " +
                ",?" +
                ",?" +
                ")" +
                "";

            OleDbConnection cn;
            cn = new OleDbConnection(dd.getconnectionstring("selmero", false));
            cn.Open();
            cmd = cn.CreateCommand();
            OleDbDataAdapter myDA = new OleDbDataAdapter();
            cmd.CommandText = newtable;
            cmd.Parameters.AddWithValue("@SEQUENCE", newsequence);
            cmd.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
            cmd.Parameters.AddWithValue("@EPA", epanum.Text);
            cmd.Parameters.AddWithValue("@UNIT", purchaseUM.Text);
            cmd.Parameters.AddWithValue("@RATE_ACRE", unitperacre.Value);
            cmd.Parameters.AddWithValue("@COST_UNIT", purchasecostperunit.Value);
            cmd.Parameters.AddWithValue("@COST_ACRE", costperacre.Value);
            cmd.Parameters.AddWithValue("@APP_UNIT", appUM.Text);
            cmd.Parameters.AddWithValue("@CST_APPU", appcostperunit.Value);
            cmd.Parameters.AddWithValue("@RATE_UNIT", rateseedunit.Value);
            myDA.InsertCommand = cmd;
            myDA.InsertCommand.ExecuteNonQuery();
            // Storing the new key in listid ties the form to the inserted row.
            listid.Text = newsequence;
            cn.Close();
        }

        private void loadlistinfo()
        {
            dbutil ut = new dbutil();
            string cnString = ut.getconnectionstring("selmero", false);

            // ClearStructure drops any earlier columns so RetrieveStructure can rebuild them from
            // this query's result.
            listinfo.ClearStructure();

            var tableName = "F_CHEM";
            var newcomm = "SELECT * FROM " + tableName + " WHERE SEQUENCE=?";

            var cn = new OleDbConnection(cnString);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            OleDbDataAdapter adp = new OleDbDataAdapter();
            DataSet ds = new DataSet();
            cmd.CommandText = newcomm;
            cmd.Parameters.AddWithValue("@SEQUENCE", listid.Text);
            adp.SelectCommand = cmd;
            adp.Fill(ds, tableName);
            // The hidden grid serves only as a holder for the fetched row; the values are read out
            // of it with GetValue below.
            listinfo.DataSource = ds.DefaultViewManager;
            listinfo.DataMember = tableName;
            listinfo.RetrieveStructure();
            cn.Close();

            listinfo.GroupByBoxVisible = false;
            listinfo.ColumnAutoSizeMode = ColumnAutoSizeMode.DataWidth;
            listinfo.ColumnAutoResize = true;
            listinfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            listinfo.GridLines = GridLines.Vertical;

            listinfo.AlternatingColors = false;
            listinfo.HideSelection = HideSelection.Highlight;

            listinfo.AutoSizeColumns();
            listinfo.SelectedInactiveFormatStyle.BackColor = listinfo.SelectedFormatStyle.BackColor;
            listinfo.SelectedInactiveFormatStyle.ForeColor = listinfo.SelectedFormatStyle.ForeColor;

            if (listinfo.RowCount > 0)
            {
                // Only the first matching row is used.
                listinfo.Row = 0;
                try
                {
                    // Each field has its own try block, so a missing column or a DBNull value that
                    // cannot be cast skips only that field, and the box keeps its current value.
                    listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
                }
                catch (Exception) { }
                try
                {
                    // Setting the units and costs here fires the recalculation handlers, so
                    // assignment order matters. The stored CST_APPU overwrites the converted
                    // application cost, and assigning RATE_ACRE, when it changes the box's value,
                    // recomputes cost per acre after the stored COST_ACRE has been set.
                    purchaseUM.Value = listinfo.GetValue("UNIT").ToString();
                }
                catch (Exception) { }
                try
                {
                    appUM.Value = listinfo.GetValue("APP_UNIT").ToString();
                }
                catch (Exception) { }
                try
                {
                    purchasecostperunit.Value = (double)listinfo.GetValue("COST_UNIT");
                }
                catch (Exception) { }
                try
                {
                    appcostperunit.Value = (double)listinfo.GetValue("CST_APPU");
                }
                catch (Exception) { }
                try
                {
                    costperacre.Value = (double)listinfo.GetValue("COST_ACRE");
                }
                catch (Exception) { }
                try
                {
                    unitperacre.Value = (double)listinfo.GetValue("RATE_ACRE");
                }
                catch (Exception) { }
                try
                {
                    rateseedunit.Value = (double)listinfo.GetValue("RATE_UNIT");
                }
                catch (Exception) { }
                try
                {
                    epanum.Text = listinfo.GetValue("EPA").ToString();
                }
                catch (Exception) { }
            }

        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // A non-empty listid, whether set on open or by an earlier insert, selects an update
            // of that SEQUENCE; an empty one inserts a new row.
            if (listid.Text.Length > 0)
            {
                updaterec();
            }
            else
            {
                insertrec();
            }
            // The form is closed after saving either way.
            Hide();
            Dispose();
        }
    }
}
