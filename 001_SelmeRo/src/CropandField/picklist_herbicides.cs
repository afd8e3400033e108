/*
 * Edits one herbicide record in the F_CHEM table of the selmero database, either loading an
 * existing row by its SEQUENCE key or creating a new one. On load the form fills both unit combos,
 * wires the cost handlers and, when a key is present, reads the row through a hidden grid into the
 * editors. Changing the purchase cost or either unit converts purchase cost into cost per
 * application unit, which in turn sets cost per acre from the application rate. Save either
 * updates the keyed row or, after a duplicate-name check, inserts a new row under a fresh
 * sequence, then the form hides and disposes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.OleDb;

namespace selmero.CropandField
{
    public class picklist_herbicides : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden holder of the row's SEQUENCE key; the caller fills it before the form loads, and
        /// an empty value means the form is creating a new record.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listid;
        /// <summary>
        /// Hidden card-view grid used only as a data holder: loadlistinfo binds the selected row to
        /// it and reads field values back with GetValue.
        /// </summary>
        private Janus.Windows.GridEX.GridEX listinfo;
        private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
        private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
        private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
        private Janus.Windows.GridEX.EditControls.NumericEditBox purchasecostperunit;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo purchaseUM;
        private Janus.Windows.GridEX.EditControls.EditBox epanum;
        private Janus.Windows.GridEX.EditControls.EditBox listvalue;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private System.Windows.Forms.Label appcostlbl;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label costperacrelbl;
        private System.Windows.Forms.Label unitperacrelbl;
        private System.Windows.Forms.Label purchasecostlbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tradename;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox activeingred;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UICheckBox restrictedcb;
        private Janus.Windows.GridEX.EditControls.NumericEditBox AIconcentration;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox reentryhrs;
        private System.Windows.Forms.Label reentrylbl;

        public picklist_herbicides()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Relabels the application-cost and rate captions with the chosen unit, then reruns the
        /// purchase-to-application conversion so the cost per application unit matches the new
        /// unit.
        /// </summary>
        private void appUM_ValueChanged(object sender, EventArgs e)
        {
            appcostlbl.Text = "Cost/" + appUM.Text;
            unitperacrelbl.Text = appUM.Text + "/Acre";
            purchasecostperunit_ValueChanged(null, null);
        }

        /// <summary>
        /// Relabels the purchase-cost caption and reruns the conversion, since the same purchase
        /// price now means a different price per application unit.
        /// </summary>
        private void purchaseUM_ValueChanged(object sender, EventArgs e)
        {
            purchasecostlbl.Text = "Cost/" + purchaseUM.Text;
            purchasecostperunit_ValueChanged(null, null);
        }

        /// <summary>
        /// Closes without writing anything; the form is disposed, so it cannot be shown again.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }

        /// <summary>
        /// A non-empty key means the row already exists and is overwritten. Otherwise the name is
        /// first checked with chemicalexists, and a duplicate shows a message and returns early,
        /// leaving the form open so the user can rename it.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            if (listid.Text.Length > 0)
            {
                updaterec();
            }
            else
            {
                dbutil ds = new dbutil();

                if (ds.chemicalexists(listvalue.Text))
                {
                    MessageBox.Show("That chemical already exists");
                    return;
                }

                insertrec();
            }

            Hide();
            Dispose();
        }

        /// <summary>
        /// Cost per acre is rate times cost per application unit, e.g. 2.5 units per acre at 4.00
        /// per unit gives 10.00.
        /// </summary>
        private void unitperacre_ValueChanged(object sender, EventArgs e)
        {
            costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
        }

        /// <summary>
        /// Same product as for a rate change, so editing either factor keeps cost per acre current.
        /// </summary>
        private void appcostperunit_ValueChanged(object sender, EventArgs e)
        {
            costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
        }

        /// <summary>
        /// Asks convertunits for the factor between one purchase unit and the application unit and
        /// multiplies the purchase price by it, e.g. a factor of 0.5 turns 20.00 per purchase unit
        /// into 10.00 per application unit. A return of -1 leaves the application cost unchanged.
        /// Setting appcostperunit raises its own ValueChanged, which then recomputes cost per acre.
        /// </summary>
        private void purchasecostperunit_ValueChanged(object sender, EventArgs e)
        {
            // convert purchase unit to app unit
            dbutil ds = new dbutil();

            // Called with null arguments from the unit handlers; only the control values are used
            // here.
            double rtn = ds.convertunits(purchaseUM.Text, appUM.Text, 1);

            if (rtn != -1)
            {
                appcostperunit.Value = (double)purchasecostperunit.Value * rtn;
            }
        }

        /// <summary>
        /// Writes every editor back to the row whose SEQUENCE equals listid.
        /// </summary>
        private void updaterec()
        {
            dbutil ds = new dbutil();

            OleDbCommand cmd; string strSQL;
            string TableName;
            TableName = "F_CHEM";
            strSQL = "UPDATE " + TableName + " SET " +
                "ITEMNAME=? " +
                ",EPA=? " +
                ",UNIT=? " +
                ",RATE_ACRE=?" +
                ",COST_UNIT=?" +
                ",COST_ACRE=?" +
                ",RATE_UNIT=?" +
                ",APP_UNIT=? " +
                ",TRADENAME=? " +
                ",ACTIVEINGRED=? " +
                ",CST_APPU=? " +
                ",RESTRICTED=? " +
                ",AICONCENTRATION=? " +
                ",REENTRYHRS=? " +
                " WHERE SEQUENCE=?";

            string DBName;
            DBName = "selmero";

            // OleDb binds "?" parameters by position, not by name, so the AddWithValue calls below
            // must stay in the same order as the placeholders in strSQL, with the key last for the
            // WHERE clause.
            OleDbConnection myConn = new OleDbConnection(ds.getconnectionstring(DBName, false));

            myConn.Open();
            cmd = myConn.CreateCommand();
            OleDbDataAdapter adtr = new OleDbDataAdapter();

            cmd.CommandText = strSQL;
            cmd.Parameters.AddWithValue("?", listvalue.Text);
            cmd.Parameters.AddWithValue("?", epanum.Text);
            cmd.Parameters.AddWithValue("?", purchaseUM.Text);
            cmd.Parameters.AddWithValue("?", unitperacre.Value);
            cmd.Parameters.AddWithValue("?", purchasecostperunit.Value);
            cmd.Parameters.AddWithValue("?", costperacre.Value);
            // RATE_ACRE and RATE_UNIT both receive the rate-per-acre value.
            cmd.Parameters.AddWithValue("?", unitperacre.Value);
            cmd.Parameters.AddWithValue("?", appUM.Text);
            cmd.Parameters.AddWithValue("?", tradename.Text);
            cmd.Parameters.AddWithValue("?", activeingred.Text);
            cmd.Parameters.AddWithValue("?", appcostperunit.Value);
            cmd.Parameters.AddWithValue("?", restrictedcb.Checked);
            cmd.Parameters.AddWithValue("?", AIconcentration.Value);
            cmd.Parameters.AddWithValue("?", reentryhrs.Value);
            cmd.Parameters.AddWithValue("?", listid.Text);
            // The adapter only holds the command; ExecuteNonQuery runs it directly on the open
            // connection.
            adtr.InsertCommand = cmd;

            adtr.InsertCommand.ExecuteNonQuery();
            myConn.Close();
        }

        /// <summary>
        /// Adds a new row under a sequence from getnextsequence, with ITEMTYPE written as the
        /// literal 1, so the 16 columns take 15 positional parameters.
        /// </summary>
        private void insertrec()
        {
            dbutil ds = new dbutil();

            string newsequence = ds.getnextsequence();

            OleDbCommand cmd; string strSQL;
            string TableName;
            TableName = "F_CHEM";
            strSQL = "INSERT INTO " + TableName + " " +
                "([SEQUENCE],ITEMTYPE" +
                ",ITEMNAME" +
                ",EPA" +
                ",UNIT" +
                ",RATE_ACRE" +
                ",COST_UNIT" +
                ",COST_ACRE" +
                ",RATE_UNIT" +
                ",APP_UNIT" +
                ",TRADENAME" +
                ",ACTIVEINGRED" +
                ",CST_APPU" +
                ",RESTRICTED" +
                ",AICONCENTRATION" +
                ",REENTRYHRS" +
                ") VALUES" +
                "(? ,1 " +
                ",? " +
                ",? " +
                ",? " +
                ",?" +
                ",?" +
                ",?" +
                ",?" +
                ",? " +
                ",? " +
                ",? " +
                ",?" +
                ",?" +
                ",?" +
                ",?" +
                ")";

            string DBName;
            DBName = "selmero";

            string connectionstring = ds.getconnectionstring(DBName, false);
            // addtablecolumn is called with the column definitions for ACTIVEINGRED and TRADENAME
            // before the insert that names those columns is run.
            ds.addtablecolumn(connectionstring, "F_CHEM", "ACTIVEINGRED MEMO");
            ds.addtablecolumn(connectionstring, "F_CHEM", "TRADENAME TEXT(80)");

            OleDbConnection myConn = new OleDbConnection(connectionstring);

            myConn.Open();
            cmd = myConn.CreateCommand();
            OleDbDataAdapter adtr = new OleDbDataAdapter();

            cmd.CommandText = strSQL;
            // The first parameter fills [SEQUENCE]; the rest follow the column list in order,
            // skipping ITEMTYPE, which is a literal.
            cmd.Parameters.AddWithValue("?", newsequence);
            cmd.Parameters.AddWithValue("?", listvalue.Text);
            cmd.Parameters.AddWithValue("?", epanum.Text);
            cmd.Parameters.AddWithValue("?", purchaseUM.Text);
            cmd.Parameters.AddWithValue("?", unitperacre.Value);
            cmd.Parameters.AddWithValue("?", purchasecostperunit.Value);
            cmd.Parameters.AddWithValue("?", costperacre.Value);
            cmd.Parameters.AddWithValue("?", unitperacre.Value);
            cmd.Parameters.AddWithValue("?", appUM.Text);
            cmd.Parameters.AddWithValue("?", tradename.Text);
            cmd.Parameters.AddWithValue("?", activeingred.Text);
            cmd.Parameters.AddWithValue("?", appcostperunit.Value);
            cmd.Parameters.AddWithValue("?", restrictedcb.Checked);
            cmd.Parameters.AddWithValue("?", AIconcentration.Value);
            cmd.Parameters.AddWithValue("?", reentryhrs.Value);
            adtr.InsertCommand = cmd;

            adtr.InsertCommand.ExecuteNonQuery();
            // Storing the new key means the form now refers to the saved row by its SEQUENCE.
            listid.Text = newsequence;
            myConn.Close();
        }

        /// <summary>
        /// Selects the row with SEQUENCE equal to listid into the hidden grid and copies its first
        /// row into the editors. ClearStructure first drops any layout left from an earlier load
        /// before RetrieveStructure rebuilds it from the new table.
        /// </summary>
        private void loadlistinfo()
        {
            dbutil ds = new dbutil();
            string DBName;
            DBName = "selmero";

            DataSet cdts;

            string TableName;
            string strSQL;
            listinfo.ClearStructure();

            TableName = "F_CHEM";

            strSQL = "SELECT * FROM " + TableName + " WHERE SEQUENCE=?";

            OleDbConnection myConn = new OleDbConnection(ds.getconnectionstring(DBName, false));
            myConn.Open();
            OleDbCommand cmd = myConn.CreateCommand();
            OleDbDataAdapter adtr = new OleDbDataAdapter();

            cdts = new DataSet();

            cmd.CommandText = strSQL;
            cmd.Parameters.AddWithValue("?", listid.Text);
            adtr.SelectCommand = cmd;

            adtr.Fill(cdts, TableName);
            DataTable dt = cdts.Tables[TableName];

            listinfo.DataSource = cdts.DefaultViewManager;
            listinfo.DataMember = TableName;
            listinfo.RetrieveStructure();

            myConn.Close();
            listinfo.GroupByBoxVisible = false;
            listinfo.ColumnAutoSizeMode = ColumnAutoSizeMode.DataWidth;
            listinfo.ColumnAutoResize = true;
            listinfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            listinfo.GridLines = Janus.Windows.GridEX.GridLines.Both;
            listinfo.AlternatingColors = false;
            listinfo.HideSelection = HideSelection.Highlight;
            listinfo.AutoSizeColumns();
            listinfo.SelectedInactiveFormatStyle.BackColor = listinfo.SelectedFormatStyle.BackColor;
            listinfo.SelectedInactiveFormatStyle.ForeColor = listinfo.SelectedFormatStyle.ForeColor;

            // get other information
            if (listinfo.RowCount > 0)
            {
                // Each field is read in its own try block, so a missing column, a null value or a
                // failed cast skips just that field and leaves the editor's current value. The
                // (double) casts unbox, so a DBNull or non-double value is skipped this way.
                listinfo.Row = 0;

                try
                {
                    listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
                }
                catch (Exception) { }
                try
                {
                    epanum.Text = listinfo.GetValue("EPA").ToString();
                }
                catch (Exception) { }
                try
                {
                    // RESTRICTED is read through its string form, so only values that print as
                    // True or False set the check box.
                    restrictedcb.Checked = System.Boolean.Parse(listinfo.GetValue("RESTRICTED").ToString());
                }
                catch (Exception) { }
                try
                {
                    // Setting the units raises their ValueChanged handlers, which relabel the
                    // captions and recompute application cost before the stored costs arrive.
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
                    // Setting the purchase cost triggers the conversion, but the stored CST_APPU
                    // read next overwrites that derived value.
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
                    // RATE_ACRE is read after COST_ACRE, and its ValueChanged handler recomputes
                    // cost per acre from rate times application cost, so the derived figure
                    // replaces the stored COST_ACRE.
                    unitperacre.Value = (double)listinfo.GetValue("RATE_ACRE");
                }
                catch (Exception) { }

                try
                {
                    tradename.Text = listinfo.GetValue("TRADENAME").ToString();
                }
                catch (Exception) { }

                try
                {
                    activeingred.Text = listinfo.GetValue("ACTIVEINGRED").ToString();
                }
                catch (Exception) { }

                try
                {
                    AIconcentration.Text = listinfo.GetValue("AICONCENTRATION").ToString();
                }
                catch (Exception) { }
                
                try
                {
                    reentryhrs.Text = listinfo.GetValue("REENTRYHRS").ToString();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Handlers are attached and the unit lists filled before loadlistinfo runs, so setting
        /// loaded values on the combos and boxes runs the same relabelling and cost recalculation
        /// as user edits.
        /// </summary>
        private void picklist_herbicides_Load(object sender, EventArgs e)
        {
            purchaseUM.ValueChanged += purchaseUM_ValueChanged;
            appUM.ValueChanged += appUM_ValueChanged;
            purchasecostperunit.ValueChanged += purchasecostperunit_ValueChanged;
            appcostperunit.ValueChanged += appcostperunit_ValueChanged;
            unitperacre.ValueChanged += unitperacre_ValueChanged;

            // support arrow keys for combos

            purchaseUM.KeyDown += new KeyEventHandler(UM_KeyDown);
            // Both combos share one KeyDown handler, which picks the combo by focus rather than by
            // sender.
            appUM.KeyDown += new KeyEventHandler(UM_KeyDown);

            // Both combos get the same 16-unit unbound list, with the UNIT column as both display
            // and value, so a unit name read from the table selects the matching item.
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

            // Each combo gets a BindingContext of its own.
            appUM.BindingContext = new BindingContext();

            // An empty key skips loading and leaves the designer defaults for a new record.
            if (listid.Text.Length > 0)
            {
                loadlistinfo();
            }
        }

        /// <summary>
        /// Any key pressed in a unit combo opens that combo's list, allowing arrow-key selection.
        /// </summary>
        private void UM_KeyDown(object sender, KeyEventArgs e)
        {
            if (purchaseUM.Focused == true)
            {
                purchaseUM.DroppedDown = true;
            }

            if (appUM.Focused == true)
            {
                appUM.DroppedDown = true;
            }

        }

        private void restrictedcb_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: listid and listinfo are invisible, appUM is a drop-down list only, and
        /// MaxLength caps AIconcentration at three typed digits (up to 999) and reentryhrs at two
        /// (up to 99).
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout appUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_herbicides));
            Janus.Windows.GridEX.GridEXLayout purchaseUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.purchasecostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.appUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.purchaseUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.epanum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.appcostlbl = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.costperacrelbl = new System.Windows.Forms.Label();
            this.unitperacrelbl = new System.Windows.Forms.Label();
            this.purchasecostlbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tradename = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.activeingred = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.restrictedcb = new Janus.Windows.EditControls.UICheckBox();
            this.AIconcentration = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.reentryhrs = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.reentrylbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).BeginInit();
            this.SuspendLayout();
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(353, 224);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(322, 96);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // costperacre
            // 
            this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.costperacre.FormatString = "N4";
            this.costperacre.Location = new System.Drawing.Point(145, 140);
            this.costperacre.Name = "costperacre";
            this.costperacre.Size = new System.Drawing.Size(60, 20);
            this.costperacre.TabIndex = 9;
            this.costperacre.Text = "0.0000";
            this.costperacre.Value = 0;
            this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // unitperacre
            // 
            this.unitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.unitperacre.FormatString = "N4";
            this.unitperacre.Location = new System.Drawing.Point(145, 122);
            this.unitperacre.Name = "unitperacre";
            this.unitperacre.Size = new System.Drawing.Size(81, 20);
            this.unitperacre.TabIndex = 8;
            this.unitperacre.Text = "0.0000";
            this.unitperacre.Value = 0;
            this.unitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // appcostperunit
            // 
            this.appcostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.appcostperunit.FormatString = "N4";
            this.appcostperunit.Location = new System.Drawing.Point(145, 102);
            this.appcostperunit.Name = "appcostperunit";
            this.appcostperunit.Size = new System.Drawing.Size(60, 20);
            this.appcostperunit.TabIndex = 7;
            this.appcostperunit.Text = "0.0000";
            this.appcostperunit.Value = 0;
            this.appcostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.appcostperunit.ValueChanged += new System.EventHandler(this.appcostperunit_ValueChanged);
            // 
            // purchasecostperunit
            // 
            this.purchasecostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.purchasecostperunit.FormatString = "N4";
            this.purchasecostperunit.Location = new System.Drawing.Point(145, 63);
            this.purchasecostperunit.Name = "purchasecostperunit";
            this.purchasecostperunit.Size = new System.Drawing.Size(60, 20);
            this.purchasecostperunit.TabIndex = 5;
            this.purchasecostperunit.Text = "0.0000";
            this.purchasecostperunit.Value = 0;
            this.purchasecostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.purchasecostperunit.ValueChanged += new System.EventHandler(this.purchasecostperunit_ValueChanged);
            // 
            // appUM
            // 
            this.appUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            appUM_DesignTimeLayout.LayoutString = resources.GetString("appUM_DesignTimeLayout.LayoutString");
            this.appUM.DesignTimeLayout = appUM_DesignTimeLayout;
            this.appUM.Location = new System.Drawing.Point(145, 83);
            this.appUM.Name = "appUM";
            this.appUM.SelectedIndex = -1;
            this.appUM.SelectedItem = null;
            this.appUM.Size = new System.Drawing.Size(60, 20);
            this.appUM.TabIndex = 6;
            this.appUM.ValueChanged += new System.EventHandler(this.appUM_ValueChanged);
            // 
            // purchaseUM
            // 
            purchaseUM_DesignTimeLayout.LayoutString = resources.GetString("purchaseUM_DesignTimeLayout.LayoutString");
            this.purchaseUM.DesignTimeLayout = purchaseUM_DesignTimeLayout;
            this.purchaseUM.Location = new System.Drawing.Point(145, 42);
            this.purchaseUM.Name = "purchaseUM";
            this.purchaseUM.SelectedIndex = -1;
            this.purchaseUM.SelectedItem = null;
            this.purchaseUM.Size = new System.Drawing.Size(60, 20);
            this.purchaseUM.TabIndex = 4;
            this.purchaseUM.ValueChanged += new System.EventHandler(this.purchaseUM_ValueChanged);
            // 
            // epanum
            // 
            this.epanum.Location = new System.Drawing.Point(145, 24);
            this.epanum.Name = "epanum";
            this.epanum.Size = new System.Drawing.Size(146, 20);
            this.epanum.TabIndex = 1;
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(145, 5);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(146, 20);
            this.listvalue.TabIndex = 0;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(224, 298);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 14;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(100, 298);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 13;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // appcostlbl
            // 
            this.appcostlbl.AutoSize = true;
            this.appcostlbl.BackColor = System.Drawing.Color.Transparent;
            this.appcostlbl.Location = new System.Drawing.Point(87, 105);
            this.appcostlbl.Name = "appcostlbl";
            this.appcostlbl.Size = new System.Drawing.Size(55, 13);
            this.appcostlbl.TabIndex = 92;
            this.appcostlbl.Text = "Cost/Cup:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(-1, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 13);
            this.label9.TabIndex = 91;
            this.label9.Text = "Application U/M (Oz,Gal,Lb):";
            // 
            // costperacrelbl
            // 
            this.costperacrelbl.AutoSize = true;
            this.costperacrelbl.BackColor = System.Drawing.Color.Transparent;
            this.costperacrelbl.Location = new System.Drawing.Point(84, 144);
            this.costperacrelbl.Name = "costperacrelbl";
            this.costperacrelbl.Size = new System.Drawing.Size(58, 13);
            this.costperacrelbl.TabIndex = 90;
            this.costperacrelbl.Text = "Cost/Acre:";
            // 
            // unitperacrelbl
            // 
            this.unitperacrelbl.AutoSize = true;
            this.unitperacrelbl.BackColor = System.Drawing.Color.Transparent;
            this.unitperacrelbl.ForeColor = System.Drawing.Color.Black;
            this.unitperacrelbl.Location = new System.Drawing.Point(86, 125);
            this.unitperacrelbl.Name = "unitperacrelbl";
            this.unitperacrelbl.Size = new System.Drawing.Size(56, 13);
            this.unitperacrelbl.TabIndex = 89;
            this.unitperacrelbl.Text = "Cup/Acre:";
            // 
            // purchasecostlbl
            // 
            this.purchasecostlbl.AutoSize = true;
            this.purchasecostlbl.BackColor = System.Drawing.Color.Transparent;
            this.purchasecostlbl.Location = new System.Drawing.Point(87, 67);
            this.purchasecostlbl.Name = "purchasecostlbl";
            this.purchasecostlbl.Size = new System.Drawing.Size(55, 13);
            this.purchasecostlbl.TabIndex = 88;
            this.purchasecostlbl.Text = "Cost/Cup:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(6, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Purchase U/M (Oz,Gal,Lb):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(71, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "EPA Number:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(87, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Herbicide:";
            // 
            // tradename
            // 
            this.tradename.Location = new System.Drawing.Point(145, 160);
            this.tradename.Name = "tradename";
            this.tradename.Size = new System.Drawing.Size(171, 20);
            this.tradename.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(31, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 94;
            this.label3.Text = "Trade/Product Name:";
            // 
            // activeingred
            // 
            this.activeingred.Location = new System.Drawing.Point(145, 182);
            this.activeingred.Multiline = true;
            this.activeingred.Name = "activeingred";
            this.activeingred.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.activeingred.Size = new System.Drawing.Size(171, 62);
            this.activeingred.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(48, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 96;
            this.label5.Text = "Active Ingredients:";
            // 
            // restrictedcb
            // 
            this.restrictedcb.ForeColor = System.Drawing.Color.Red;
            this.restrictedcb.Location = new System.Drawing.Point(300, 27);
            this.restrictedcb.Name = "restrictedcb";
            this.restrictedcb.Size = new System.Drawing.Size(94, 16);
            this.restrictedcb.TabIndex = 2;
            this.restrictedcb.Text = "Restricted";
            this.restrictedcb.CheckedChanged += new System.EventHandler(this.restrictedcb_CheckedChanged);
            // 
            // AIconcentration
            // 
            this.AIconcentration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.AIconcentration.FormatString = "N0";
            this.AIconcentration.Location = new System.Drawing.Point(145, 244);
            this.AIconcentration.MaxLength = 3;
            this.AIconcentration.Name = "AIconcentration";
            this.AIconcentration.Size = new System.Drawing.Size(44, 20);
            this.AIconcentration.TabIndex = 12;
            this.AIconcentration.Text = "0";
            this.AIconcentration.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(24, 239);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 33);
            this.label6.TabIndex = 104;
            this.label6.Text = "Concentration of Active Ingredients (Lbs/Gal):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // reentryhrs
            // 
            this.reentryhrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.reentryhrs.FormatString = "N0";
            this.reentryhrs.Location = new System.Drawing.Point(145, 265);
            this.reentryhrs.MaxLength = 2;
            this.reentryhrs.Name = "reentryhrs";
            this.reentryhrs.Size = new System.Drawing.Size(25, 20);
            this.reentryhrs.TabIndex = 3;
            this.reentryhrs.Text = "0";
            this.reentryhrs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // reentrylbl
            // 
            this.reentrylbl.AutoSize = true;
            this.reentrylbl.BackColor = System.Drawing.Color.Transparent;
            this.reentrylbl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reentrylbl.Location = new System.Drawing.Point(72, 268);
            this.reentrylbl.Name = "reentrylbl";
            this.reentrylbl.Size = new System.Drawing.Size(70, 13);
            this.reentrylbl.TabIndex = 106;
            this.reentrylbl.Text = "Re-Entry Hrs:";
            // 
            // picklist_herbicides
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 326);
            this.ControlBox = false;
            this.Controls.Add(this.reentryhrs);
            this.Controls.Add(this.reentrylbl);
            this.Controls.Add(this.AIconcentration);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.restrictedcb);
            this.Controls.Add(this.activeingred);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tradename);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.costperacre);
            this.Controls.Add(this.unitperacre);
            this.Controls.Add(this.appcostperunit);
            this.Controls.Add(this.purchasecostperunit);
            this.Controls.Add(this.appUM);
            this.Controls.Add(this.purchaseUM);
            this.Controls.Add(this.epanum);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.appcostlbl);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.costperacrelbl);
            this.Controls.Add(this.unitperacrelbl);
            this.Controls.Add(this.purchasecostlbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "picklist_herbicides";
            this.Text = "Herbicide...";
            this.Load += new System.EventHandler(this.picklist_herbicides_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
