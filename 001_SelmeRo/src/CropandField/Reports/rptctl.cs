/*
 * Runs a report-setup dialog for crop and field records: the upper-cased text of the hidden
 * reportname box chooses the report, which year control is shown, and which sort and option
 * choices are offered. Choosing years fills cropyearlist, which starts a cascade of database
 * lookups: checked farms in list1 fill the field grid list2, checked fields fill the crop grid
 * list3 and, for chemical and fertilizer reports, the product grid list4. Each fill clears the
 * grids below it, so choices made for an earlier selection do not survive. When Generate Report is
 * clicked, printbtn_Click dispatches on the report name to a gen_ method. That method turns the
 * checked rows into quoted IN lists, builds a Jet/Access SQL string (iif, ucase, & concatenation)
 * and hands it to a report object that is shown in a modal viewer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using dbAutoTrack.DataReports;
using System.Data;

using Janus.Windows.CalendarCombo;

using dbAutoTrack;
using System.Drawing.Printing;
using selmero;


namespace selmero.CropandField.Reports
{
	/// <summary>
	/// The sort list, options list and year control are set up only once, in rptctl_Load, from
	/// reportname, so its text has to be in place before the form is shown; changing it later
	/// leaves those controls in their old configuration.
	/// </summary>
	public class rptctl : System.Windows.Forms.Form
	{
        /// <summary>
        /// Designer container; released in Dispose when the form is disposed with disposing set to
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field grid: fillfieldlist fills it from the farms checked in list1, and its checked
        /// FIELD values feed fillcroplist, fillchemlist and createliststring("FIELD").
        /// </summary>
        private Janus.Windows.GridEX.GridEX list2;
        /// <summary>
        /// Farm grid: fillfarmlist fills it from the selected crop years, and its checked FARM
        /// values feed fillfieldlist, fillcroplist, fillchemlist and createliststring("FARM").
        /// </summary>
        private Janus.Windows.GridEX.GridEX list1;
        /// <summary>
        /// Product grid: fillchemlist fills it with ITEM_APPLD values in a column named CHEMICAL,
        /// for both chemical and fertilizer reports; createliststring("CHEMICAL") reads its checked
        /// rows.
        /// </summary>
        private Janus.Windows.GridEX.GridEX list4;
        /// <summary>
        /// Crop grid: fillcroplist fills it with combined "crop variety" strings in a CROPNAME
        /// column; createliststring("CROP") reads its checked rows.
        /// </summary>
        private Janus.Windows.GridEX.GridEX list3;
        /// <summary>
        /// Unbound three-row checklist (Notes, Farm Data, Field Data) built by fillinclist, with
        /// every row checked at start.
        /// </summary>
        private Janus.Windows.GridEX.GridEX inclist;
        private Janus.Windows.EditControls.UIButton printbtn;
        /// <summary>
        /// Option captions are compared as exact strings ("Restricted Only", "Minimal Data") in
        /// gen_chemical, gen_crop_production and gen_crop_sale, so renaming a caption in
        /// filloptionslist has to be matched there.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox optionslist;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The gen_ methods upper-case this text and compare it with "CROP", "FARM FSA #" and
        /// "FIELD FSA #"; any other text, including the default "Farm,Field", falls through to the
        /// farm-then-field ordering.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox sortbylist;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The three date pickers are hidden by the designer; rptdate is set to the current time in
        /// Load, and startdate and enddate are set to the first and last day of the chosen crop
        /// year by cropyear_ValueChanged.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
        private Janus.Windows.CalendarCombo.CalendarCombo enddate;
        private Janus.Windows.CalendarCombo.CalendarCombo startdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Load changes this label between "Crop Year:" and "Crop Year(s):" to match the year
        /// control that is shown.
        /// </summary>
        private System.Windows.Forms.Label cropyearlbl;
        /// <summary>
        /// Single-year picker, shown only for ALL_ACTIVITY and 5_YEAR_COMPARISON. Two ValueChanged
        /// handlers are attached to it: cropyear_ValueChanged_1 in InitializeComponent and
        /// cropyear_ValueChanged in Load.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cropyear;
        /// <summary>
        /// Hidden box whose text names the report; nothing in this class assigns its Text, and
        /// every comparison upper-cases it first, so "chemical" and "CHEMICAL" behave the same.
        /// </summary>
        private TextBox reportname;
        /// <summary>
        /// Shown only for 5_YEAR_COMPARISON, where list1_RowCheckStateChanged lets only one farm
        /// stay checked.
        /// </summary>
        private Label notice5year;
        /// <summary>
        /// Multi-year check grid used by every report except ALL_ACTIVITY and 5_YEAR_COMPARISON;
        /// checking rows rebuilds cropyearlist in yearlist_RowCheckStateChanged.
        /// </summary>
        private GridEX yearlist;

        /// <summary>
        /// Quoted, comma-separated years ready for an SQL IN clause, for example "'2011','2012'".
        /// An empty value means no year is chosen: fillfarmlist then clears the grids and stops,
        /// and printbtn_Click refuses to run.
        /// </summary>
        private string cropyearlist = "";
        /// <summary>
        /// The same years without quotes, for example "2011,2012"; it is passed to the all-activity
        /// and 5-year report constructors instead of cropyearlist.
        /// </summary>
        private string cropyearstr = "";

		/// <summary>
		/// Only builds the designer controls; all database loading waits until rptctl_Load.
		/// </summary>
		public rptctl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Attached to list1.FormattingRow in InitializeComponent; the empty body leaves rows with
		/// the grid's default formatting, and list2_FormattingRow below does the same for list2.
		/// </summary>
		private void list1_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
		
		}

		private void list2_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
		
		}

        /// <summary>
        /// Sets the form up for the named report and loads its lists. The order matters: the year
        /// sources are filled once before cropyear_ValueChanged is attached, then filled again
        /// after it is attached so a selection made by that fill can run the cascade. The list1 and
        /// list2 handlers are attached last, just before the final fillfarmlist, so any events
        /// raised by the earlier grid rebuilds do not start field, crop or product queries.
        /// </summary>
        private void rptctl_Load(object sender, System.EventArgs e)
        {
            if (reportname.Text.ToUpper() == "5_YEAR_COMPARISON")
            {
                notice5year.Visible = true;
            }
            // The two single-year reports use the cropyear combo; every other report uses the
            // yearlist check grid, which lets several years be combined into cropyearlist.
            if (reportname.Text.ToUpper() == "ALL_ACTIVITY" || reportname.Text.ToUpper() == "5_YEAR_COMPARISON")
            {
                this.yearlist.Visible = false;
                this.cropyear.Visible = true;
                cropyearlbl.Text = "Crop Year:";
            }
            else
            {
                this.yearlist.Visible = true;
                this.cropyear.Visible = false;
                cropyearlbl.Text = "Crop Year(s):";
            }


            // First fill, made before cropyear_ValueChanged is attached, so any ValueChanged
            // raised here reaches only cropyear_ValueChanged_1 and does not rebuild farm or field
            // grids.
            fillyearcombo();
            fillyearlist();

            // The report date defaults to the moment the form loads.
            rptdate.Value = DateTime.Now;
            // These three depend on reportname, so they come after the report name has been read
            // above.
            fillsortbylist();
            filloptionslist();
            fillinclist();

            // cropyear_ValueChanged_1 was attached first in InitializeComponent, and a multicast
            // event calls its handlers in the order they were added. So _1 stores the new year in
            // cropyearlist before this handler refills the farm and field grids from it.
            cropyear.ValueChanged += new EventHandler(cropyear_ValueChanged);

            // Second fill, now with both handlers attached: if selecting index 0 raises
            // ValueChanged, the dates and farm and field grids are refreshed for the newest year.
            fillyearcombo();
            fillyearlist();

            cropyear.SelectInDataSource = true;
            // If a current crop year is set in the main form, it replaces the newest year chosen
            // by fillyearcombo; an empty string keeps that newest-year choice.
            if (mainfrm.currentcropyear != "")
            {
                cropyear.Value = mainfrm.currentcropyear;
            }


                    // From here on, checking or moving in the farm and field grids drives the
                    // cascade through the four handlers below.
                    list1.RowCheckStateChanged +=new RowCheckStateChangeEventHandler(list1_RowCheckStateChanged);
                    list1.SelectionChanged += new EventHandler(list1_SelectionChanged);
                    list2.RowCheckStateChanged += new RowCheckStateChangeEventHandler(list2_RowCheckStateChanged);
                    list2.SelectionChanged += new EventHandler(list2_SelectionChanged);
        
                    // For reports that use yearlist, cropyearlist is still empty here unless a
                    // year row has been checked, so this call clears the four grids and returns;
                    // farms appear once a year is checked.
                    fillfarmlist();
        }

        /// <summary>
        /// Moving the current row in the field grid refreshes the crop grid and, for CHEMICAL, the
        /// product grid with transaction types 6, 7 and 8. For FERTILIZER it returns at once, so in
        /// that report only check changes in list2 refresh list3 and list4.
        /// </summary>
        private void list2_SelectionChanged(object sender, System.EventArgs e)
        {
            if (reportname.Text.ToUpper() == "FERTILIZER")
            {
                return;
            }
            if (reportname.Text.ToUpper() == "CHEMICAL" || reportname.Text.ToUpper() == "FERTILIZER")
            {
                fillcroplist();
                if (reportname.Text.ToUpper() == "CHEMICAL")
                {
                    // Types "6,7,8" match the trans_type filter in gen_chemical, so list4 offers
                    // only products that the chemical report can find.
                    fillchemlist("6,7,8");
                    return;
                }
                fillchemlist("5");
                return;
            }

            fillcroplist();
        }

        /// <summary>
        /// Checking or unchecking a field is the main trigger for the crop and product grids.
        /// FERTILIZER_BATCH leaves them as they are. CHEMICAL and FERTILIZER refresh list3 and
        /// list4, with types 6,7,8 or 5. SOIL_TEST refreshes neither, and every other report
        /// refreshes only list3.
        /// </summary>
        private void list2_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            if (reportname.Text.ToUpper() == "FERTILIZER_BATCH")
            {
                return;
            }
            if (reportname.Text.ToUpper() == "CHEMICAL" || reportname.Text.ToUpper() == "FERTILIZER")
            {
                fillcroplist();
                if (reportname.Text.ToUpper() == "CHEMICAL")
                {
                    fillchemlist("6,7,8");
                }
                else
                {
                    // Type "5" matches the trans_type filter in gen_fertilizer and
                    // gen_fertilizer_batch, and it is the one value for which fillchemlist
                    // captions the column "Fertilizer".
                    fillchemlist("5");
                }
                return;
            }

            if (reportname.Text.ToUpper() != "SOIL_TEST")
            {
                fillcroplist();
            }
        }

        /// <summary>
        /// For 5_YEAR_COMPARISON, checking a farm unchecks every other farm and keeps only the row
        /// just checked. In every report, any check change then rebuilds the field grid.
        /// </summary>
        private void list1_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            if (reportname.Text.ToUpper() == "5_YEAR_COMPARISON" && e.Row != null && e.Row.CheckState == RowCheckState.Checked)
            {
                // The handler is detached while all rows are unchecked and this row is checked
                // again, so any check events those calls raise do not re-enter it; it is attached
                // again straight after.
                list1.RowCheckStateChanged -= new RowCheckStateChangeEventHandler(list1_RowCheckStateChanged);
                list1.UnCheckAllRecords();
                e.Row.CheckState = RowCheckState.Checked;
                list1.RowCheckStateChanged += new RowCheckStateChangeEventHandler(list1_RowCheckStateChanged);
            }
            // This also runs for unchecks, so list2 always follows the farms that are currently
            // checked; with no farm checked, fillfieldlist clears list2 through list4 and returns.
            fillfieldlist();

        }

        /// <summary>
        /// Moving the current farm row also rebuilds the field grid from the checked farms, which
        /// clears any field, crop and product checks made before.
        /// </summary>
        private void list1_SelectionChanged(object sender, System.EventArgs e)
        {
            fillfieldlist();
        }
	
        /// <summary>
        /// Runs after cropyear_ValueChanged_1, so for the two single-year reports cropyearlist
        /// already holds the newly chosen year when the grids are refilled; for other reports
        /// cropyearlist still reflects the yearlist checks. Example: choosing 2012 sets startdate
        /// to "01/01/2012" and enddate to "12/31/2012".
        /// </summary>
        private void cropyear_ValueChanged(object sender, System.EventArgs e)
        {
            startdate.Text="01/01/" + cropyear.Text;
            enddate.Text="12/31/" + cropyear.Text;
            fillfarmlist();
            // fillfarmlist has just rebuilt list1, so if no farm is checked after the rebuild,
            // this call clears list2 through list4 and returns.
            fillfieldlist();
            return;
        }
		/// <summary>
		/// DropDownList style stops free typing, so the text always equals one of the captions
		/// added here, which is what the gen_ methods compare against. "All Data" is always the
		/// first item; only CROP_SALE, CROP_PRODUCTION and CHEMICAL get a second choice.
		/// </summary>
		private void filloptionslist()
        {
            optionslist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            optionslist.Items.Clear();
            optionslist.Items.Add("All Data", 0);
            switch (reportname.Text.ToUpper())
            {
                case "CROP_SALE":
                    optionslist.Items.Add("Minimal Data", 1);
                    break;
                case "CROP_PRODUCTION":
                    optionslist.Items.Add("Minimal Data", 1);
                    break;
                case "CHEMICAL":
                    optionslist.Items.Add("Restricted Only", 1);
                    break;
            }
            // Index 0 makes "All Data" the default, so "Restricted Only" and "Minimal Data" apply
            // only when the user picks them.
            optionslist.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the include checklist as an unbound grid: a SELECTED checkbox column that acts as
        /// the row selector, using false and true as its unchecked and checked values, then an ITEM
        /// text column and three fixed rows.
        /// </summary>
        private void fillinclist()
        {
            inclist.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            inclist.GroupByBoxVisible = false;
            inclist.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            inclist.ColumnAutoResize = true;
            inclist.RootTable.Columns.Add("SELECTED");
            inclist.RootTable.Columns["SELECTED"].Position = 0;
            inclist.RootTable.Columns["SELECTED"].ActAsSelector = true;
            inclist.RootTable.Columns["SELECTED"].Width = 20;
            inclist.RootTable.Columns["SELECTED"].CheckBoxFalseValue = false;
            inclist.RootTable.Columns["SELECTED"].CheckBoxTrueValue = true;
            inclist.RootTable.Columns["SELECTED"].CheckBoxNullValue = 0;
            inclist.GridLines = Janus.Windows.GridEX.GridLines.Both;
            inclist.RootTable.Columns.Add("ITEM");
            // Each row supplies 0 for the SELECTED cell and the item caption; the rows are checked
            // afterwards through CurrentRow.
            inclist.AddItem(new object[] {0,"Notes"});
            inclist.AddItem(new object[] { 0, "Farm Data" });
            inclist.AddItem(new object[] { 0, "Field Data" });
            // Rows are checked by moving the current row and setting IsChecked, in the order 1, 2,
            // 0, which leaves all three checked and the current row back on the first row (Notes).
            inclist.Row = 1;
            inclist.CurrentRow.IsChecked = true;
            inclist.Row = 2;
            inclist.CurrentRow.IsChecked = true;
            inclist.Row = 0;
            inclist.CurrentRow.IsChecked = true;

        }

        /// <summary>
        /// Builds the sort choices for the report. "Farm,Field" is always first and is selected
        /// before any other item is added, so it stays the default. Examples: FARMS_FIELDS gets
        /// "Farm,Field", "Farm FSA #" and "Field FSA #"; CHEMICAL gets "Farm,Field" and "Crop"; a
        /// report matching none of the tests gets only "Farm,Field".
        /// </summary>
        private void fillsortbylist()
        {
            sortbylist.Items.Clear();
            sortbylist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            sortbylist.Items.Add("Farm,Field", 0);

            sortbylist.SelectedIndex = 0;
            if (reportname.Text.ToUpper() == "CHEMICAL" || reportname.Text.ToUpper() == "FERTILIZER" || reportname.Text.ToUpper() == "SEED_TREATMENT" || reportname.Text.ToUpper() == "SOIL_TREATMENT")
            {
                // The numeric second argument is the item value; the gen_ methods read only the
                // item text.
                sortbylist.Items.Add("Crop", 0);
            }
            if (reportname.Text.ToUpper() == "FARMS_FIELDS" || reportname.Text.ToUpper() == "5_YEAR_COMPARISON")
            {
                sortbylist.Items.Add("Farm FSA #", 0);
            }
            if (reportname.Text.ToUpper() == "FARMS_FIELDS" || reportname.Text.ToUpper() == "ALL_ACTIVITY" || reportname.Text.ToUpper() == "CROP_PLANTING" || reportname.Text.ToUpper() == "CROP_PRODUCTION")
            {
                sortbylist.Items.Add("Field FSA #", 1);
            }
        }
        /// <summary>
        /// First link of the cascade: loads the distinct farms that have transactions in the
        /// selected years into list1 and adds a checkbox column. Example: with cropyearlist
        /// "'2011','2012'" the query is "select DISTINCT FARM from f_trans WHERE YEAR in
        /// ('2011','2012') ".
        /// </summary>
        private void fillfarmlist()
        {
            System.Data.OleDb.OleDbDataAdapter listadapter;
            System.Data.OleDb.OleDbCommand listcmd;

            System.Data.DataSet ds;
            string tablename = "";
            string query = "";

            // All four grids are cleared before the year test, so even an early return leaves no
            // farms, fields, crops or products from an earlier year choice.
            list1.ClearStructure();
            list2.ClearStructure();
            list3.ClearStructure();
            list4.ClearStructure();

            if (cropyearlist == "")
            {
                return;
            }
            dbutil dbu = new dbutil();
            string connectstring = dbu.getconnectionstring("selmero",false);

            // A new connection is opened for each fill and closed once the adapter has filled the
            // DataSet; the grid stays bound to the DataSet, which keeps the rows in memory after
            // the connection closes.
            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectstring);
            con.Open();

            listcmd = con.CreateCommand();
            listadapter = new System.Data.OleDb.OleDbDataAdapter();
            ds = new System.Data.DataSet();
            tablename = "f_trans";

            query = "select DISTINCT FARM from " + tablename + " WHERE YEAR in (" + cropyearlist + ") ";

            listcmd.CommandText = query;
            listadapter.SelectCommand = listcmd;
            listadapter.Fill(ds, tablename);

            DataTable listtable = ds.Tables[tablename];

            // Copying the selected colours into the inactive style keeps the highlighted row
            // visible when the grid loses focus; the other fill methods do the same for their
            // grids.
            list1.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            list1.SelectedInactiveFormatStyle.BackColor = list1.SelectedFormatStyle.BackColor;
            list1.SelectedInactiveFormatStyle.ForeColor = list1.SelectedFormatStyle.ForeColor;

            list1.GroupByBoxVisible = false;
            list1.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.None;
            list1.ColumnAutoResize = true;
            list1.DataSource = ds.DefaultViewManager;
            list1.DataMember = tablename;

            // RetrieveStructure builds the grid columns from the bound table, so it has to follow
            // the DataSource and DataMember assignments above.
            list1.RetrieveStructure();

            list1.ColumnHeaders = InheritableBoolean.False;

            con.Close();

            // Every column from the query is hidden and made unselectable, and only FARM is shown
            // again below; SELECTED is added after the loop, so the loop does not hide it.
            for (int i = 0; i < list1.RootTable.Columns.Count; i++)
            {
                    list1.RootTable.Columns[i].Visible = false;
                    list1.RootTable.Columns[i].Selectable = false;
            }
            // SELECTED is an extra checkbox column that acts as the row selector; GetCheckedRows
            // in the other methods reads these checks, and UseHeaderSelector adds a check-all box
            // to the header.
            list1.RootTable.Columns.Add("SELECTED");

            Janus.Windows.GridEX.GridEXColumn SELECTED = list1.RootTable.Columns["SELECTED"];

            SELECTED.ActAsSelector = true;
            SELECTED.Position = 0;
            SELECTED.Width = 20;
            SELECTED.Selectable = true;
            SELECTED.Caption = "";
            SELECTED.UseHeaderSelector = true;

            Janus.Windows.GridEX.GridEXColumn s = list1.RootTable.Columns["FARM"];
            s.Caption = "Farm";
            s.Visible = true;
            s.Position = 1;

            list1.AutoSizeColumns();
            // The first row becomes current only when the query returned farms; with zero rows the
            // grid is left without a current row.
            if (list1.RowCount > 0)
            {
                list1.Row = 0;
            }

        }
        /// <summary>
        /// Second link of the cascade: loads the distinct non-null fields belonging to the checked
        /// farms into list2. It clears list2 through list4 first. Farm values are passed through
        /// dbu.cleanstr but, unlike createliststring, are not upper-cased.
        /// </summary>
        private void fillfieldlist()
        {
            System.Data.OleDb.OleDbDataAdapter listadapter;
            System.Data.OleDb.OleDbCommand listcmd;

            System.Data.DataSet ds;
            string tablename = "";
            string query = "";
            list2.ClearStructure();
            list3.ClearStructure();
            list4.ClearStructure();


            dbutil dbu = new dbutil();
            string connectstring = dbu.getconnectionstring("selmero",false);

            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectstring);
            con.Open();

            listcmd = con.CreateCommand();
            listadapter = new System.Data.OleDb.OleDbDataAdapter();
            ds = new System.Data.DataSet();
            tablename = "F_TRANS";

            string farmlist = "";

            // Builds a quoted, comma-separated list with no leading comma. Example: checked farms
            // HOME and WEST give "'HOME','WEST'", each value passed through dbu.cleanstr.
            foreach (Janus.Windows.GridEX.GridEXRow r in list1.GetCheckedRows())
            {

                if (farmlist == "")
                {
                    farmlist = farmlist + "'" + dbu.cleanstr(r.Cells["FARM"].Value.ToString()) + "'";
                }
                else
                {
                    farmlist = farmlist + ",'" + dbu.cleanstr(r.Cells["FARM"].Value.ToString()) + "'";
                }
            }
            // The connection opened above is closed before returning, and the three cleared grids
            // stay empty until a farm is checked.
            if (farmlist == "")
            {
                con.Close();
                return;
            }
            query = "select DISTINCT FIELD from " + tablename + " WHERE FIELD IS NOT NULL AND FARM in (" + farmlist + ") AND YEAR in (" + cropyearlist + ") ";

            // For the 5-year comparison the default query is replaced by one that keeps only
            // fields with history across the five years ending at the chosen year.
            if (reportname.Text.ToUpper() == "5_YEAR_COMPARISON")
            {
                
                string yearlist = "";

                // int.Parse throws a FormatException if the combo text is not a whole number, for
                // example when it is empty.
                int callingyear = int.Parse(cropyear.Text);
                int looper = 0;
                // Example: calling year 2012 gives "'2012','2011','2010','2009','2008'".
                looper = callingyear;
                yearlist = "'" + looper.ToString() + "'";

                looper = callingyear - 1;
                yearlist = yearlist + ",'" + looper.ToString() + "'";


                looper = callingyear - 2;
                yearlist = yearlist + ",'" + looper.ToString() + "'";


                looper = callingyear - 3;
                yearlist = yearlist + ",'" + looper.ToString() + "'";

                looper = callingyear - 4;
                yearlist = yearlist + ",'" + looper.ToString() + "'";

                // Keeps a field only if it has more than one F_FLDATA row in total and more than
                // one transaction of type 1, 17, 5, 6, 7 or 8 for the checked farms within the
                // five years, and if it also has field data in those years for those farms.
                // Results are sorted by field. This branch uses yearlist, not cropyearlist.
                query = "SELECT DISTINCT FIELD FROM F_FLDATA WHERE (((FIELD) In (SELECT [FIELD] FROM [F_FLDATA] As Tmp GROUP BY [FIELD] HAVING Count(*)>1  ))) AND (((FIELD) In (SELECT [FIELD] FROM [F_TRANS]  As Tmp WHERE YEAR IN (" + yearlist + ") AND trans_type in (1,17,5,6,7,8) AND FARM in (" + farmlist + ") GROUP BY [FIELD] HAVING Count(*)>1  ))) AND YEAR in (" + yearlist + ") AND FARM in (" + farmlist + ") ORDER BY FIELD ";
            }

            listcmd.CommandText = query;
            listadapter.SelectCommand = listcmd;
            // The DataSet table is named F_TRANS even when the 5-year query reads F_FLDATA;
            // DataMember below has to use the same name.
            listadapter.Fill(ds, tablename);

            DataTable listtable = ds.Tables[tablename];

            list2.DataSource = ds.DefaultViewManager;
            list2.DataMember = tablename;

            list2.RetrieveStructure();

            list2.ColumnAutoResize = true;
            list2.RootTable.Columns.Add("SELECTED");

            Janus.Windows.GridEX.GridEXColumn SELECTED = list2.RootTable.Columns["SELECTED"];
            SELECTED.ActAsSelector = true;
            SELECTED.Position = 0;
            SELECTED.Width = 20;
            SELECTED.Selectable = true;
            SELECTED.Caption = "";
            SELECTED.UseHeaderSelector = true;

            // Both queries return the column as FIELD, and createliststring("FIELD") and
            // fillcroplist read it by that name.
            Janus.Windows.GridEX.GridEXColumn s = list2.RootTable.Columns["FIELD"];
            s.Position = 1;
            s.Selectable = false;
            s.Caption = "Field";
            list2.GroupByBoxVisible = false;
            list2.ColumnHeaders = InheritableBoolean.False;
            list2.GridLines = Janus.Windows.GridEX.GridLines.Both;
            list2.AlternatingColors = false;
            list2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            list2.SelectedInactiveFormatStyle.BackColor = list2.SelectedFormatStyle.BackColor;
            list2.SelectedInactiveFormatStyle.ForeColor = list2.SelectedFormatStyle.ForeColor;

            // The first row becomes current only when there are fields; an empty result leaves the
            // grid with no current row.
            if (list2.RowCount > 0)
            {
                list2.Row = 0;
            }

            con.Close();

        }

        /// <summary>
        /// Third link of the cascade: loads the distinct "crop variety" names for the checked farms
        /// and fields in the selected years into list3. It needs at least one checked farm and one
        /// checked field, and returns with list3 empty otherwise.
        /// </summary>
        private void fillcroplist()
        {
            System.Data.OleDb.OleDbDataAdapter listadapter;
            System.Data.OleDb.OleDbCommand listcmd;

            System.Data.DataSet ds;
            string tablename = "";
            string query = "";

            // Only list3 is cleared here; list4 is cleared and refilled by fillchemlist when the
            // report uses it.
            list3.ClearStructure();


            dbutil dbu = new dbutil();
            string connectstring = dbu.getconnectionstring("selmero",false);

            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectstring);
            con.Open();

            listcmd = con.CreateCommand();
            listadapter = new System.Data.OleDb.OleDbDataAdapter();
            ds = new System.Data.DataSet();
            tablename = "F_TRANS";

            string farmlist = "";

            foreach (Janus.Windows.GridEX.GridEXRow r in list1.GetCheckedRows())
            {

                if (farmlist == "")
                {
                    farmlist = farmlist + "'" + dbu.cleanstr(r.Cells["FARM"].Value.ToString()) + "'";
                }
                else
                {
                    farmlist = farmlist + ",'" + dbu.cleanstr(r.Cells["FARM"].Value.ToString()) + "'";
                }
            }
            if (farmlist == "")
            {
                con.Close();
                return;
            }
            // Built the same way as the farm list, from the FIELD column of the checked rows in
            // list2.
            string fieldlist = "";

            foreach (Janus.Windows.GridEX.GridEXRow r in list2.GetCheckedRows())
            {

                if (fieldlist == "")
                {
                    fieldlist = fieldlist + "'" + dbu.cleanstr(r.Cells["FIELD"].Value.ToString()) + "'";
                }
                else
                {
                    fieldlist = fieldlist + ",'" + dbu.cleanstr(r.Cells["FIELD"].Value.ToString()) + "'";
                }
            }
            if (fieldlist == "")
            {
                con.Close();
                return;
            }
            // Rows with no crop are skipped. Jet's & operator treats Null as an empty string, so
            // "Corn" with variety "Early" gives "Corn Early", and a crop with no variety gives
            // "Corn ". createliststring("CROP") upper-cases this to "CORN EARLY", which the
            // planting, production and sale queries compare with ucase(CROP&' '&VARIETY).
            query = "select DISTINCT CROP&' '&VARIETY AS CROPNAME from " + tablename + " WHERE CROP IS NOT NULL AND FARM in (" + farmlist + ") AND FIELD in (" + fieldlist + ") AND YEAR in (" + cropyearlist + ") ";
            listcmd.CommandText = query;
            listadapter.SelectCommand = listcmd;
            listadapter.Fill(ds, tablename);

            DataTable listtable = ds.Tables[tablename];

            list3.DataSource = ds.DefaultViewManager;
            list3.DataMember = tablename;

            list3.RetrieveStructure();

            
            list3.ColumnAutoResize = true;
            list3.RootTable.Columns.Add("SELECTED");

            Janus.Windows.GridEX.GridEXColumn SELECTED = list3.RootTable.Columns["SELECTED"];
            SELECTED.ActAsSelector = true;
            SELECTED.Position = 0;
            SELECTED.Width = 20;
            SELECTED.Selectable = true;
            SELECTED.Caption = "";
            SELECTED.UseHeaderSelector = true;

            // createliststring("CROP") reads this CROPNAME column by name.
            Janus.Windows.GridEX.GridEXColumn s = list3.RootTable.Columns["CROPNAME"];
            s.Position = 1;
            s.Selectable = false;
            s.Caption = "Crop";
            list3.GroupByBoxVisible = false;
            list3.ColumnHeaders = InheritableBoolean.False;
            list3.GridLines = Janus.Windows.GridEX.GridLines.Both;
            list3.AlternatingColors = false;

            list3.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            list3.SelectedInactiveFormatStyle.BackColor = list3.SelectedFormatStyle.BackColor;
            list3.SelectedInactiveFormatStyle.ForeColor = list3.SelectedFormatStyle.ForeColor;

            if (list3.RowCount > 0)
            {
                list3.Row = 0;
            }



            con.Close();

        }

        /// <summary>
        /// Fills list4 with the distinct non-empty ITEM_APPLD values for the checked farms and
        /// fields in the selected years. typelist is pasted directly into TRANS_TYPE IN (...); the
        /// callers pass "6,7,8" for chemicals or "5" for fertilizer. With no checked farm or field
        /// it returns and leaves list4 empty.
        /// </summary>
        private void fillchemlist(string typelist)
        {
            System.Data.OleDb.OleDbDataAdapter listadapter;
            System.Data.OleDb.OleDbCommand listcmd;

            System.Data.DataSet ds;
            string tablename = "";
            string query = "";

            list4.ClearStructure();


            dbutil dbu = new dbutil();
            string connectstring = dbu.getconnectionstring("selmero",false);

            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectstring);
            con.Open();

            listcmd = con.CreateCommand();
            listadapter = new System.Data.OleDb.OleDbDataAdapter();
            ds = new System.Data.DataSet();
            tablename = "F_TRANS";

            string farmlist = "";

            foreach (Janus.Windows.GridEX.GridEXRow r in list1.GetCheckedRows())
            {

                if (farmlist == "")
                {
                    farmlist = farmlist + "'" + dbu.cleanstr(r.Cells["FARM"].Value.ToString()) + "'";
                }
                else
                {
                    farmlist = farmlist + ",'" + dbu.cleanstr(r.Cells["FARM"].Value.ToString()) + "'";
                }
            }
            if (farmlist == "")
            {
                con.Close();
                return;
            }
            string fieldlist = "";

            foreach (Janus.Windows.GridEX.GridEXRow r in list2.GetCheckedRows())
            {

                if (fieldlist == "")
                {
                    fieldlist = fieldlist + "'" + dbu.cleanstr(r.Cells["FIELD"].Value.ToString()) + "'";
                }
                else
                {
                    fieldlist = fieldlist + ",'" + dbu.cleanstr(r.Cells["FIELD"].Value.ToString()) + "'";
                }
            }
            if (fieldlist == "")
            {
                con.Close();
                return;
            }
            // LEN(ITEM_APPLD)>0 drops empty strings as well as Nulls, so the grid never offers a
            // blank product.
            query = "select DISTINCT ITEM_APPLD AS CHEMICAL from " + tablename + " WHERE FARM in (" + farmlist + ") AND FIELD in (" + fieldlist + ") AND YEAR in (" + cropyearlist + ") AND ITEM_APPLD is not NULL AND LEN(ITEM_APPLD)>0 AND TRANS_TYPE IN (" + typelist + ")";
            listcmd.CommandText = query;
            listadapter.SelectCommand = listcmd;
            listadapter.Fill(ds, tablename);

            DataTable listtable = ds.Tables[tablename];

            list4.DataSource = ds.DefaultViewManager;
            list4.DataMember = tablename;

            list4.RetrieveStructure();


            list4.ColumnAutoResize = true;
            list4.RootTable.Columns.Add("SELECTED");

            Janus.Windows.GridEX.GridEXColumn SELECTED = list4.RootTable.Columns["SELECTED"];
            SELECTED.ActAsSelector = true;
            SELECTED.Position = 0;
            SELECTED.Width = 20;
            SELECTED.Selectable = true;
            SELECTED.Caption = "";
            SELECTED.UseHeaderSelector = true;

            Janus.Windows.GridEX.GridEXColumn s = list4.RootTable.Columns["CHEMICAL"];
            s.Position = 1;
            s.Selectable = false;
            // Only the exact string "5" gives the "Fertilizer" caption; every other type list is
            // captioned "Chemical".
            if (typelist == "5")
            {
                s.Caption = "Fertilizer";
            }
            else
            {
                s.Caption = "Chemical";
            }
            list4.GroupByBoxVisible = false;
            list4.ColumnHeaders = InheritableBoolean.False;
            list4.GridLines = Janus.Windows.GridEX.GridLines.Both;
            list4.AlternatingColors = false;

            list4.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            list4.SelectedInactiveFormatStyle.BackColor = list4.SelectedFormatStyle.BackColor;
            list4.SelectedInactiveFormatStyle.ForeColor = list4.SelectedFormatStyle.ForeColor;

            if (list4.RowCount > 0)
            {
                list4.Row = 0;
            }


            con.Close();

        }

		/// <summary>
		/// Only the year is checked here; each gen_ method checks its own farm, field and crop
		/// selections and shows its own message. A report name not listed in the switch does
		/// nothing.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
            if (cropyearlist == "")
            {
                MessageBox.Show("You must select a crop year");
                return;
            }

            switch (reportname.Text.ToUpper())
            {
                case "FARMS_FIELDS":
                    {
                        gen_farms_fields();
                    } break;
                case "ALL_ACTIVITY":
                    {
                        gen_all_activity();
                    } break;
                case "CHEMICAL":
                    { 
                        gen_chemical(); 
                    } break;
                case "FERTILIZER":
                    {
                        gen_fertilizer();
                    } break;
                case "FERTILIZER_BATCH":
                    {
                        gen_fertilizer_batch();
                    } break;
                case "CROP_PLANTING":
                    { 
                        gen_crop_planting(); 
                    } break;
                case "CROP_PRODUCTION":
                    {
                        
                        gen_crop_production(); 
                    } break;
                case "CROP_SALE":
                    { 
                        
                        gen_crop_sale();

                    } break;
                case "SEED_TREATMENT":
                    {
                        gen_seed_treatment();
                    } break;
                case "SOIL_TREATMENT":
                    {
                        gen_soil_treatment();
                    } break;
                // The six payment reports share gen_payment; the string passed in picks the
                // transaction types and forms the report title.
                case "PAYMENT_DISASTER":
                    {
                        gen_payment("Disaster");
                    } break;
                case "PAYMENT_LDP":
                    {
                        gen_payment("LDP");
                    } break;
                case "PAYMENT_INSURANCE":
                    {
                        gen_payment("Insurance");
                    } break;
                case "PAYMENT_DEFICIENCY":
                    {
                        gen_payment("Deficiency");
                    } break;
                case "PAYMENT_OTHER":
                    {
                        gen_payment("Other");
                    } break;
                case "PAYMENT_ALL":
                    {
                        gen_payment("All");
                    } break;
                case "CROP_INSURANCE":
                    {
                        gen_crop_insurance();
                    } break;
                case "5_YEAR_COMPARISON":
                    {
                        gen_5_year_comparison();
                    } break;
                case "CUSTOM_WORK":
                    {
                        gen_custom_work();
                    } break;
                case "SCOUTING":
                    {
                        gen_scouting();
                    } break;
                case "FIELD_WORK":
                    {
                        gen_field_work();
                    } break;
                case "SOIL_TEST":
                    {
                        gen_soil_test();
                    } break;
                case "SOIL_NITROGEN":
                    {
                        gen_soil_nitrogen();
                    } break;
                // TILLAGE and PLANT_PRACTICE share gen_acreage, keyed by the lower-case strings it
                // compares against.
                case "TILLAGE":
                    {
                        gen_acreage("tillage");
                    } break;
                case "PLANT_PRACTICE":
                    {
                        gen_acreage("plantprac");
                    } break;
            }
		}

        /// <summary>
        /// Each gen_ method follows the same shape: build IN lists from the checked rows with
        /// createliststring, stop with a message when a required list is empty, build the SQL, then
        /// create the report object with today's date, the ledger name, a title, the connection
        /// string and the SQL. It then attaches an ExternalDataSource whose field schema matches
        /// the SQL aliases, calls Generate and shows rpt_viewer modally. This one joins farm and
        /// field records.
        /// </summary>
        private void gen_farms_fields()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }

            // GROUP BY on every selected column gives one row per distinct combination. DBL_CROP=2
            // is shown as YES and SHRRNT=1 as OWNED YES; both are otherwise NO. Farm and field
            // names are compared through UCASE because createliststring upper-cases the lists.
            mySQL = "select  F_FARM.FARM AS FARM,F_FARM.ASCS AS FARMFSA,F_FARM.LOCATION AS LOCATION,OWNER, F_FLDATA.FIELD AS [FIELD],F_FLDATA.ASCS AS FIELDFSA, F_ACRES,C_ACRES,E_ACRES,I_ACRES, TILLAGE,SOIL,iif(DBL_CROP=2,'YES','NO') AS DBL_CROP,LEGAL, ADDR1&' '&ADDR2&' '&CITY&' '&STATE&' '&ZIP&'      '&COUNTY&' County' AS ADDRESS, LANDLORD,AGREE_NO,iif(SHRRNT=1,'YES','NO') AS OWNED from F_FARM,F_FLDATA WHERE F_FARM.FARM=F_FLDATA.FARM and [YEAR] in (" + cropyearlist + ") and UCASE(F_FARM.FARM) in (" + farmlist + ") and UCASE(F_FLDATA.FIELD) in (" + fieldlist + ") GROUP BY F_FARM.FARM,F_FARM.ASCS,F_FARM.LOCATION,OWNER,F_FLDATA.FIELD,F_FLDATA.ASCS,F_ACRES,C_ACRES,E_ACRES,I_ACRES,TILLAGE,SOIL,DBL_CROP,LEGAL,ADDR1,ADDR2,CITY,STATE,ZIP,COUNTY,LANDLORD,AGREE_NO,SHRRNT ";
            cs = dbu.getconnectionstring("selmero", false);

            // The ORDER BY is appended after the GROUP BY. For "Farm FSA #", val() sorts the FSA
            // numbers numerically, so "9" comes before "10", then ties fall back to farm and field
            // names.
            switch (sortbylist.Text.ToUpper())
            {
                case "CROP":
                    {
                        mySQL = mySQL + "order by ucase(crop),ucase(f_farm.farm),ucase(f_fldata.field) ";
                    } break;
                case "FARM FSA #":
                    {
                        mySQL = mySQL + "order by val(f_farm.ASCS),val(f_fldata.ASCS),ucase(f_farm.farm),ucase(f_fldata.field) ";
                    } break;
                case "FIELD FSA #"  :
                    {
                        mySQL = mySQL + "order by val(f_fldata.ASCS),ucase(f_farm.farm),ucase(f_fldata.field) ";
                    } break;
                    default:
                    {
                        mySQL = mySQL + "order by ucase(f_farm.farm),ucase(f_fldata.field) ";
                    } break;
            }
            dbu.debugmessage(mySQL);
            rpt = new rpt_farms_fields(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba,"Farms/Fields", cs, mySQL,false);
            data = new ExternalDataSource();
            // Each schema name matches an alias in the SELECT; the acreage columns are declared
            // Double and everything else String.
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FARMFSA", System.TypeCode.String);
            data.AddDataFieldSchema("LOCATION", System.TypeCode.String);
            data.AddDataFieldSchema("OWNER", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("FIELDFSA", System.TypeCode.String);
            data.AddDataFieldSchema("F_ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("C_ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("E_ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("I_ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("TILLAGE", System.TypeCode.String);
            data.AddDataFieldSchema("SOIL", System.TypeCode.String);
            data.AddDataFieldSchema("DBL_CROP", System.TypeCode.String);
            data.AddDataFieldSchema("LEGAL", System.TypeCode.String);
            data.AddDataFieldSchema("ADDRESS", System.TypeCode.String);
            data.AddDataFieldSchema("LANDLORD", System.TypeCode.String);
            data.AddDataFieldSchema("AGREE_NO", System.TypeCode.String);
            data.AddDataFieldSchema("OWNED", System.TypeCode.String);
            rpt.DataSource = data;

            rpt.PageSetting.Margins.Left = 0.15F;
            rpt.PageSetting.Margins.Top = 0.15F;
            rpt.PageSetting.PaperKind = PaperKind.Letter;
            rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
            rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";
            // Generate has to run before the viewer receives rpt.Document.
            rpt.Generate();
            rpt_viewer rv = new rpt_viewer();
            rv.printViewer1.Document = rpt.Document;
            rv.MinimizeBox = false;
            rv.MaximizeBox = false;
            // ShowDialog blocks until the viewer is closed, so this method returns only after the
            // user has finished with the report.
            rv.ShowDialog();
        }

        /// <summary>
        /// Custom-work report: transaction type 4 for the checked farms and fields in the selected
        /// years, always sorted by farm then field; the sort choice is not read.
        /// </summary>
        private void gen_custom_work()
        {
            string cs;
            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }

            // DATE is formatted as MM/DD/YYYY text, which is why the schema declares the date
            // field as String.
            mySQL = "select f_trans.FARM as FARM,f_trans.FIELD as FIELD ,wtype as worktype,FORMAT([f_trans.DATE],'MM/DD/YYYY') as [date],item_appld as vendor,acre_appld as acres,cost_acre as costperacre,tot_cost as cost from F_TRANS WHERE TRANS_TYPE=4 and f_trans.FARM in (" + farmlist + ") and f_trans.FIELD in (" + fieldlist + ") and [f_trans.year] in (" + cropyearlist + ") order by f_trans.farm,f_trans.field";
            cs = dbu.getconnectionstring("selmero",false);
            dbu.debugmessage(mySQL);
            rpt = new rpt_custom_work(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Custom Work Report", cs, mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("farm", System.TypeCode.String);
            data.AddDataFieldSchema("field", System.TypeCode.String);
            data.AddDataFieldSchema("worktype", System.TypeCode.String);
            data.AddDataFieldSchema("date", System.TypeCode.String);
            data.AddDataFieldSchema("vendor", System.TypeCode.String);
            data.AddDataFieldSchema("acres", System.TypeCode.Double);
            data.AddDataFieldSchema("costperacre", System.TypeCode.Double);
            data.AddDataFieldSchema("cost", System.TypeCode.Double);

            rpt.DataSource = data;
            rpt.PageSetting.Margins.Left = 0.75F;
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

        /// <summary>
        /// Scouting report: transaction type 9 for the checked farms and fields, sorted by farm
        /// then field. Several stored columns are renamed by alias, for example pest as
        /// soilcondition, mode as cropstage, noz_presur as weeddensity, psi as diseaseintensity and
        /// humidity as insectdensity, and the schema uses these alias names.
        /// </summary>
        private void gen_scouting()
        {
            string cs;
            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }


            // All seventeen values are declared as String in the schema below, including the
            // numeric-looking moisture and rainfall columns.
            mySQL = "select f_trans.FARM as FARM,f_trans.FIELD as FIELD ,FORMAT([f_trans.DATE],'MM/DD/YYYY') as [date],moisture,rainfall,irrigate as irrigation, plants_plt as plantsperplot, pest as soilcondition,mode as cropstage,noz_presur as weeddensity,psi as diseaseintensity,humidity as insectdensity, WEEDS as weedstr,insects as insectstr,problems as problemstr,diseases as diseasestr,notes from F_TRANS WHERE TRANS_TYPE=9 and f_trans.FARM in (" + farmlist + ") and f_trans.FIELD in (" + fieldlist + ") and [f_trans.year] in (" + cropyearlist + ") order by f_trans.farm,f_trans.field";
            cs = dbu.getconnectionstring("selmero",false);
            dbu.debugmessage(mySQL);
            rpt = new rpt_scouting(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Scouting Report", cs, mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("farm", System.TypeCode.String);
            data.AddDataFieldSchema("field", System.TypeCode.String);
            data.AddDataFieldSchema("date", System.TypeCode.String);
            data.AddDataFieldSchema("moisture", System.TypeCode.String);
            data.AddDataFieldSchema("rainfall", System.TypeCode.String);
            data.AddDataFieldSchema("irrigation", System.TypeCode.String);
            data.AddDataFieldSchema("plantsperplot", System.TypeCode.String);
            data.AddDataFieldSchema("soilcondition", System.TypeCode.String);
            data.AddDataFieldSchema("cropstage", System.TypeCode.String);
            data.AddDataFieldSchema("weeddensity", System.TypeCode.String);
            data.AddDataFieldSchema("diseaseintensity", System.TypeCode.String);
            data.AddDataFieldSchema("insectdensity", System.TypeCode.String);
            data.AddDataFieldSchema("weedstr", System.TypeCode.String);
            data.AddDataFieldSchema("insectstr", System.TypeCode.String);
            data.AddDataFieldSchema("problemstr", System.TypeCode.String);
            data.AddDataFieldSchema("diseasestr", System.TypeCode.String);
            data.AddDataFieldSchema("notes", System.TypeCode.String);

            rpt.DataSource = data;
            rpt.PageSetting.Margins.Left = 0.75F;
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

        /// <summary>
        /// All-activity report: transactions of types 1 through 8, joined to field data on
        /// upper-cased farm, field and year, with the field's legal description. CROP and VARIETY
        /// are always empty constants. The ITEMNAME and ITEMNAME2 columns carry the crop, variety,
        /// work type or product, depending on the transaction type.
        /// </summary>
        private void gen_all_activity()
        {
            string cs;
            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }

            // For type 3, cost is f_tot_cost plus labor; for other types it is tot_cost. Example:
            // a type 3 row with f_tot_cost 120, labor 80 and acre_appld 40 gives cost 200 and
            // costperacre 5. ITEMNAME is wtype for types 3 and 4, crop for type 1 and item_appld
            // otherwise; ITEMNAME2 is variety for type 1 and power otherwise.
            mySQL = "select ucase(trim(f_trans.farm)) as FARM,ucase(trim(f_trans.field)) AS FIELD,trim(f_fldata.legal) as LEGAL,'' AS CROP,'' AS VARIETY, FORMAT([f_trans.DATE],'MM/DD/YYYY') as [date],f_trans.rate_acre as rate,f_trans.app_unit as unit,f_trans.tot_qty as quantity,ROUND(f_trans.acre_appld,2) as acres, f_trans.cost_unit as unitcost,iif(f_trans.trans_type=3,((f_trans.f_tot_cost+f_trans.labor)/f_trans.acre_appld),(f_trans.tot_cost/f_trans.acre_appld)) as costperacre,iif(f_trans.trans_type=3,f_trans.f_tot_cost+f_trans.labor,f_trans.tot_cost) as cost,f_trans.discount, iif (f_trans.trans_type in (3,4),f_trans.wtype,iif (f_trans.trans_type=1,crop,item_appld)) as itemname,iif (f_trans.trans_type=1,f_trans.variety,f_trans.power) as itemname2 from f_trans,f_fldata where (ucase(f_trans.FARM)=ucase(f_fldata.farm) AND ucase(f_trans.FIELD)=ucase(f_fldata.field) AND ucase(f_trans.year)=ucase(f_fldata.year)) and f_trans.FARM in (" + farmlist + ") and f_trans.FIELD in (" + fieldlist + ") and f_trans.trans_type in (1, 2, 3, 4, 5, 6, 7, 8) and [f_trans.year] in (" + cropyearlist + ") ";


            // "FARM FSA #" and "FIELD FSA #" share one ordering by the field record's ASCS value;
            // the default sorts by farm, field and crop.
            switch (sortbylist.Text.ToUpper())
            {
                case "CROP":
                    {
                        mySQL = mySQL + "order by ucase(f_trans.crop),ucase(f_fldata.farm),ucase(f_fldata.field) ";
                    } break;
                
                case "FARM FSA #":
                case "FIELD FSA #":
                    {
                        mySQL = mySQL + "order by ucase(f_fldata.ASCS),ucase(f_fldata.ASCS),ucase(f_fldata.farm),ucase(f_fldata.field) ";
                    } break;
                default:
                    {
                        mySQL = mySQL + "order by ucase(f_trans.farm),ucase(f_trans.field),f_trans.crop ";
                    } break;
            }
            dbu.debugmessage(mySQL);

            cs = dbu.getconnectionstring("selmero",false);
            // This report constructor also takes a subtitle built from cropyearlist and the
            // unquoted cropyearstr.
            rpt = new rpt_all_activity(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "All Activity Work Report", "Report for Crop Year(s) " + cropyearlist, cropyearstr, cs, mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("LEGAL", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("DATE", System.TypeCode.String);
            data.AddDataFieldSchema("RATE", System.TypeCode.Double);
            data.AddDataFieldSchema("UNIT", System.TypeCode.String);
            data.AddDataFieldSchema("QUANTITY", System.TypeCode.Double);
            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("UNITCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("COSTPERACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("COST", System.TypeCode.Double);
            data.AddDataFieldSchema("DISCOUNT", System.TypeCode.Double);
            data.AddDataFieldSchema("ITEMNAME", System.TypeCode.String);
            data.AddDataFieldSchema("ITEMNAME2", System.TypeCode.String);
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

        /// <summary>
        /// Field-work report: transactions of types 3, 1, 17, 5, 6, 7, 8, 18 or 19 that have a
        /// non-empty work type, for the checked farms and fields in the selected years.
        /// </summary>
        private void gen_field_work()
        {
            string cs;
            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }

            // Cost is labor plus fuel cost plus power lease plus pull lease. Example: 100 + 50 +
            // 30 + 20 = 200, which over acre_appld 40 gives costperacre 5. Implements are shown as
            // "power/pull".
            mySQL = "select ucase(trim(f_trans.farm)) as FARM,ucase(trim(f_trans.field)) AS FIELD,wtype as worktype,FORMAT([f_trans.DATE],'MM/DD/YYYY') as [date], ROUND(acre_appld,2) as acres,(labor+f_tot_cost+pwrlease+pullease)/acre_appld as costperacre,labor+f_tot_cost+pwrlease+pullease as cost, labor,pwrlease as pwrlease,pullease as pulllease,fuel_rt as fuelrate,f_tot_cost as fuelcost,f_tot_qty as fuelused,whours as hours,operator, power&'/'&pull as implements from F_TRANS WHERE wtype is not null and len(wtype)>0 and TRANS_TYPE in (3,1,17,5,6,7,8,18,19) and f_trans.FARM in (" + farmlist + ") and f_trans.FIELD in (" + fieldlist + ") and [f_trans.year] in (" + cropyearlist + ") ";


            switch (sortbylist.Text.ToUpper())
            {
                case "CROP":
                    {
                        mySQL = mySQL + "order by ucase(f_trans.crop),ucase(f_fldata.farm),ucase(f_fldata.field) ";
                    } break;
                
                case "FARM FSA #":
                case "FIELD FSA #":
                    {
                        mySQL = mySQL + "order by ucase(f_fldata.ASCS),ucase(f_fldata.ASCS),ucase(f_fldata.farm),ucase(f_fldata.field) ";
                    } break;
                default:
                    {
                        mySQL = mySQL + "order by ucase(f_trans.farm),ucase(f_trans.field),f_trans.crop ";
                    } break;
            }
            dbu.debugmessage(mySQL);

            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_field_work(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Field Work Report", "Report for Crop Year(s) " + cropyearlist, cs,mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("farm", System.TypeCode.String);
            data.AddDataFieldSchema("field", System.TypeCode.String);
            data.AddDataFieldSchema("worktype", System.TypeCode.String);
            data.AddDataFieldSchema("date", System.TypeCode.String);
            data.AddDataFieldSchema("operator", System.TypeCode.String);
            data.AddDataFieldSchema("implements", System.TypeCode.String);
            data.AddDataFieldSchema("acres", System.TypeCode.Double);
            data.AddDataFieldSchema("labor", System.TypeCode.Double);
            data.AddDataFieldSchema("pwrlease", System.TypeCode.Double);
            data.AddDataFieldSchema("pulllease", System.TypeCode.Double);
            data.AddDataFieldSchema("costperacre", System.TypeCode.Double);
            data.AddDataFieldSchema("cost", System.TypeCode.Double);
            data.AddDataFieldSchema("fuelrate", System.TypeCode.Double);
            data.AddDataFieldSchema("fuelused", System.TypeCode.Double);
            data.AddDataFieldSchema("fuelcost", System.TypeCode.Double);
            data.AddDataFieldSchema("hours", System.TypeCode.Double);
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

        /// <summary>
        /// Chemical report: only a farm selection is required. Checked fields, crops and chemicals
        /// narrow the rows when present, and an empty list adds no filter. The query joins
        /// transactions to the chemical table on item_appld = itemname and to field data on
        /// upper-cased farm and field, and keeps only rows without a mix name.
        /// </summary>
        private void gen_chemical()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";
            String croplist = "";
            String chemicallist = "";

            farmlist = createliststring("FARM");
            fieldlist = createliststring("FIELD");
            croplist = createliststring("CROP");
            chemicallist = createliststring("CHEMICAL");

            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }


            // If the transaction has no crop, the crop is taken from the first planting
            // transaction (type 1) on the same farm, field and year. For type 6 the quantity is
            // rate times acres applied; for other types it is tot_qty. RESTRICTED is shown as YES
            // or NO from the chemical table's flag.
            mySQL = "select FORMAT([DATE],'MM/DD/YYYY') as [trandate],[temp],[time] AS APPTIME,WIND_DIR&' '&WIND_MPH  AS WIND,H20_ACRE AS WATERPERACRE, APP_METHOD AS APPMETH,SHARE,EPA AS EPANUM,HUMIDITY, UCASE(f_trans.farm) as farm,UCASE(f_trans.field) as field,iif (f_trans.CROP is not null and len(f_trans.crop)>0,f_trans.crop,(select TOP 1 CROP from f_trans f_trans2 where f_trans.farm=f_trans2.farm and f_trans.field=f_trans2.field and f_trans.year=f_trans2.year and f_trans2.trans_type=1)) as crop,UCASE(f_trans.variety) as variety,item_appld as chemical,f_trans.rate_acre as rate,f_trans.app_unit as unit, iif(trans_type=6,F_TRANS.RATE_ACRE*ACRE_APPLD,f_trans.tot_qty) as quantity,ROUND(f_trans.acre_appld,2) as acres, f_trans.cost_unit as unitcost,(f_trans.tot_cost/f_trans.acre_appld) as costperacre,f_trans.tot_cost as cost,f_trans.discount,f_trans.notes as NOTES, iif(f_chem.restricted,'YES','NO') as RESTRICTED,f_chem.reentryhrs as REENTRYHRS,f_trans.resopername as RESOPER,f_trans.resoperlic as RESLICNUM, f_trans.power&' - '&f_trans.pull as implements,F_TOT_QTY AS FUELUSED,FUEL_RT as FUELRATE,WHOURS as HOURS,LABOR,pwrlease as pwrlease,pullease as pulllease from f_trans,f_chem,f_fldata where item_appld=itemname and ucase(f_trans.farm)=ucase(f_fldata.farm) and ucase(f_trans.field)=ucase(f_fldata.field) and (LEN(MIX_NAME)=0 or MIX_NAME IS NULL) and f_trans.FARM in (" + farmlist + ") ";
            // Appends the chemical table's RESTRICTED flag as a bare condition, so only rows whose
            // flag is true remain.
            if (optionslist.Text == "Restricted Only")
            {
                mySQL = mySQL + "and f_CHEM.RESTRICTED ";
            }
            
            // Each optional filter is added only when its list is non-empty; the chemical list
            // comes from list4, which fillchemlist fills for this report with types 6, 7 and 8.
            if( fieldlist != "" )
            {
                mySQL = mySQL + "and f_trans.FIELD in (" + fieldlist + ") ";
            }
            if (chemicallist != "")
            {
                mySQL = mySQL + "and f_trans.ITEM_APPLD in (" + chemicallist + ") ";
            }
            if (croplist != "")
            {
                // Rows with a Null or empty crop are kept even when crops are checked, so the crop
                // filter narrows only rows that have a crop.
                mySQL = mySQL + "and (f_trans.CROP in (" + croplist + ") OR f_trans.CROP is null OR len(f_trans.CROP)=0) ";
            }
            // The year filter is applied to both tables and the years are joined, so the f_fldata
            // side of the join cannot draw on field rows from other years.
            mySQL = mySQL + "and trans_type in (6, 7, 8) and [f_trans.year] in (" + cropyearlist + ") and [f_fldata.year] in (" + cropyearlist + ") and ucase(f_trans.year)=ucase(f_fldata.year) ";

            // Only "Crop" changes the order; every other sort choice gives farm, field, crop,
            // date.
            if (sortbylist.Text.ToUpper() == "CROP")
            {
                mySQL = mySQL + "order by ucase(f_trans.crop),ucase(f_trans.farm),ucase(f_trans.field),[date] ";
            }
            else
            {
                mySQL = mySQL + "order by ucase(f_trans.farm),ucase(f_trans.field),ucase(f_trans.crop),[f_trans.date] ";
            }
            dbu.debugmessage(mySQL);
            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_chemical(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Chemical Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL,false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("TEMP", System.TypeCode.String);
            data.AddDataFieldSchema("APPTIME", System.TypeCode.String);
            data.AddDataFieldSchema("WIND", System.TypeCode.String);
            data.AddDataFieldSchema("WATERPERACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("APPMETH", System.TypeCode.String);
            data.AddDataFieldSchema("SHARE", System.TypeCode.Double);
            data.AddDataFieldSchema("EPANUM", System.TypeCode.String);
            data.AddDataFieldSchema("HUMIDITY", System.TypeCode.Decimal);
            
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("RATE", System.TypeCode.Double);
            data.AddDataFieldSchema("UNIT", System.TypeCode.String);
            data.AddDataFieldSchema("QUANTITY", System.TypeCode.Double);
            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("UNITCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("COSTPERACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("COST", System.TypeCode.Double);
            data.AddDataFieldSchema("DISCOUNT", System.TypeCode.Double);
            data.AddDataFieldSchema("CHEMICAL", System.TypeCode.String);
            data.AddDataFieldSchema("RESTRICTED", System.TypeCode.String);
            data.AddDataFieldSchema("REENTRYHRS", System.TypeCode.Double);
            data.AddDataFieldSchema("RESOPER", System.TypeCode.String);
            data.AddDataFieldSchema("RESLICNUM", System.TypeCode.String);
            data.AddDataFieldSchema("IMPLEMENTS", System.TypeCode.String);
           
            data.AddDataFieldSchema("PWRLEASE", System.TypeCode.Double);
            data.AddDataFieldSchema("PULLLEASE", System.TypeCode.Double);
            data.AddDataFieldSchema("HOURS", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELRATE", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELUSED", System.TypeCode.Double);
            data.AddDataFieldSchema("LABOR", System.TypeCode.Double);
            data.AddDataFieldSchema("NOTES", System.TypeCode.String);
           
            rpt.DataSource = data;
            rpt.PageSetting.Margins.Left = 0.15F;
            rpt.PageSetting.Margins.Top = 0.15F;
            rpt.PageSetting.Margins.Bottom = 0.15F;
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
        /// <summary>
        /// Crop-insurance report from field data: one distinct row per farm and field in the
        /// selected years that has crop or hail insurance per acre. Example: C_ACRES 100, CINS_ACRE
        /// 20 and HINS_ACRE 5 give CINS_COST 2000, HINS_COST 500, CCOST_ACRE 25 and CCOST 2500.
        /// </summary>
        private void gen_crop_insurance()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }


            mySQL = "select distinct FARM,FIELD,C_ACRES,CINS_ACRE,HINS_ACRE,C_ACRES*CINS_ACRE AS CINS_COST,C_ACRES*HINS_ACRE AS HINS_COST,(CINS_ACRE)+(HINS_ACRE) AS CCOST_ACRE,(C_ACRES*CINS_ACRE)+(C_ACRES*HINS_ACRE) AS CCOST from f_fldata where FARM in (" + farmlist + ") and FIELD in (" + fieldlist + ") and [year] in (" + cropyearlist + ") and (cins_acre>0 or hins_acre>0) order by farm,field ";

            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_crop_insurance(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Crop Insurance Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL,false);

            data = new ExternalDataSource();
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("C_ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("CINS_ACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("HINS_ACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("CINS_COST", System.TypeCode.Double);
            data.AddDataFieldSchema("HINS_COST", System.TypeCode.Double);
            data.AddDataFieldSchema("CCOST_ACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("CCOST", System.TypeCode.Double);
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

        /// <summary>
        /// Payment report: rptname picks the transaction types, for example "LDP" gives type 20 and
        /// "All" gives 12, 13, 14, 15 and 20, and the title becomes rptname + " Payment Report".
        /// CROPPAYMENT is the transaction's tot_cost.
        /// </summary>
        private void gen_payment(string rptname)
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";
            String typelist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }
            switch (rptname)
            {
                case "All":
                    typelist = "12,13,14,15,20";
                    break;
                case "Deficiency":
                    typelist = "12";
                    break;
                case "Insurance":
                    typelist = "14";
                    break;
                case "Disaster":
                    typelist = "13";
                    break;
                case "Other":
                    typelist = "15";
                    break;
                case "LDP":
                    typelist = "20";
                    break;
                // A name that is not in the table returns without a message or a report;
                // printbtn_Click passes only the six listed names.
                default:
                    return;
            }

            mySQL = "select farm,field,crop,variety,f_trans.tot_cost as CROPPAYMENT,FORMAT([DATE],'MM/DD/YYYY') as [trandate] ";
            // Only the "All" report labels each row, mapping 13 to Disaster, 14 to Insurance, 15
            // to Other, 20 to Loan Deficiency and 12 to Deficiency; single-type reports get an
            // empty payment type column.
            if (rptname == "All")
            {
                mySQL = mySQL + ",iif(trans_type=13,'Disaster',iif(trans_type=14,'Insurance',iif(trans_type=15,'Other',iif(trans_type=20,'Loan Deficiency',iif(trans_type=12,'Deficiency',''))))) AS [PaymentType] ";
            }
            else
            {
                mySQL = mySQL + ",'' as [PAYMENTTYPE] ";
            }
            mySQL = mySQL + "from f_trans where FARM in (" + farmlist + ") and FIELD in (" + fieldlist + ") and trans_type in (" + typelist + ") and [year] in (" + cropyearlist + ") order by farm,field,crop ";

            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_crop_payment(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, rptname + " Payment Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL,false);

            data = new ExternalDataSource();
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("CROPPAYMENT", System.TypeCode.Double);
            data.AddDataFieldSchema("PAYMENTTYPE", System.TypeCode.String);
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

        /// <summary>
        /// Fertilizer report: type 5 transactions that are not tank transactions (tank_tran empty
        /// or Null), for the checked farms and fields in the selected years. Farms, fields and
        /// crops must all be checked, while the fertilizer list from list4 is an optional filter.
        /// </summary>
        private void gen_fertilizer()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";
            String croplist = "";
            String chemicallist = "";

            farmlist = createliststring("FARM");
            chemicallist = createliststring("CHEMICAL");

            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }
            croplist = createliststring("CROP");
            if (croplist == "")
            {
                MessageBox.Show("No crops are selected", "Missing Information");
                return;
            }


            // costperacre is computed only when both tot_cost and acre_appld are positive and is 0
            // otherwise, so a zero-acre row gives 0. For example, cost 300 over 50 acres gives 6.
            // ACRES is rounded to two places, while PCT_ACRES carries the same acre_appld
            // unrounded.
            mySQL = "select FORMAT([DATE],'MM/DD/YYYY') as [trandate],[temp],[time] AS APPTIME, APP_METHOD AS APPMETH,SHARE, farm,field,crop,variety,item_appld as fertilizer,f_trans.rate_acre as rate,f_trans.app_unit as unit, f_trans.tot_qty as quantity,ROUND(f_trans.acre_appld,2) as acres,f_trans.acre_appld as pct_acres, f_trans.cost_unit as unitcost,iif(f_trans.tot_cost>0 and f_trans.acre_appld>0,(f_trans.tot_cost/f_trans.acre_appld),0) as costperacre,f_trans.tot_cost as cost,f_trans.discount, f_trans.power&' - '&f_trans.pull as implements,f_trans.notes as NOTES,F_TOT_QTY AS FUELUSED,FUEL_RT as FUELRATE,WHOURS as HOURS,LABOR,'' AS APPLICATOR, pwrlease as pwrlease,pullease as pulllease from f_trans where FARM in (" + farmlist + ") and FIELD in (" + fieldlist + ") and (tank_tran is null or len(tank_tran)=0) and trans_type in (5) and [year] in (" + cropyearlist + ") ";

            if (chemicallist != "")
            {
                mySQL = mySQL + "and f_trans.ITEM_APPLD in (" + chemicallist + ") ";
            }

            if (sortbylist.Text.ToUpper() == "CROP")
            {
                mySQL = mySQL + "order by ucase(crop),ucase(farm),ucase(field),[date] ";
            }
            else
            {
                mySQL = mySQL + "order by ucase(farm),ucase(field),ucase(crop),[date] ";
            }
            dbu.debugmessage(mySQL);

            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_fertilizer(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Fertilizer Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("TEMP", System.TypeCode.String);
            data.AddDataFieldSchema("APPTIME", System.TypeCode.String);
            data.AddDataFieldSchema("APPMETH", System.TypeCode.String);
            data.AddDataFieldSchema("SHARE", System.TypeCode.Double);
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("RATE", System.TypeCode.Double);
            data.AddDataFieldSchema("UNIT", System.TypeCode.String);
            data.AddDataFieldSchema("QUANTITY", System.TypeCode.Double);
            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("PCT_ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("UNITCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("COSTPERACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("COST", System.TypeCode.Double);
            data.AddDataFieldSchema("DISCOUNT", System.TypeCode.Double);
            data.AddDataFieldSchema("FERTILIZER", System.TypeCode.String);

            data.AddDataFieldSchema("IMPLEMENTS", System.TypeCode.String);
            data.AddDataFieldSchema("PWRLEASE", System.TypeCode.Double);
            data.AddDataFieldSchema("PULLLEASE", System.TypeCode.Double);
            data.AddDataFieldSchema("HOURS", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELRATE", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELUSED", System.TypeCode.Double);
            data.AddDataFieldSchema("LABOR", System.TypeCode.Double);
            data.AddDataFieldSchema("NOTES", System.TypeCode.String);
            data.AddDataFieldSchema("APPLICATOR", System.TypeCode.String);
            rpt.DataSource = data;
            rpt.PageSetting.Margins.Left = 0.15F;
            rpt.PageSetting.Margins.Top = 0.05F;
            rpt.PageSetting.Margins.Bottom = 0.05F;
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
        /// <summary>
        /// Fertilizer batch report: the same type 5 rows as gen_fertilizer, but only the tank
        /// transactions (tank_tran non-empty), with the tank mix shown as BATCH. Crops are not
        /// required here; the fertilizer list is optional.
        /// </summary>
        private void gen_fertilizer_batch()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";
            String chemicallist = "";

            farmlist = createliststring("FARM");
            chemicallist = createliststring("CHEMICAL");

            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }
            

            // avg() makes this an aggregate query, so every other column has to appear in the
            // GROUP BY added below.
            mySQL = "select FORMAT([DATE],'MM/DD/YYYY') as [trandate],[temp],[time] AS APPTIME, APP_METHOD AS APPMETH,SHARE, farm,field,crop,variety,item_appld as fertilizer,tank_mix as batch,f_trans.rate_acre as rate,f_trans.app_unit as unit, f_trans.tot_qty as quantity,ROUND(f_trans.acre_appld,2) as acres,f_trans.acre_appld as pct_acres,avg(acre_appld) as batch_acres, f_trans.cost_unit as unitcost,iif(f_trans.tot_cost>0 and f_trans.acre_appld>0,(f_trans.tot_cost/f_trans.acre_appld),0) as costperacre,f_trans.tot_cost as cost,f_trans.discount, f_trans.power&' - '&f_trans.pull as implements,f_trans.notes as NOTES,F_TOT_QTY AS FUELUSED,FUEL_RT as FUELRATE,WHOURS as HOURS,LABOR,'' AS APPLICATOR from f_trans where FARM in (" + farmlist + ") and FIELD in (" + fieldlist + ") and (tank_tran is not null and len(tank_tran)>0) and trans_type in (5) and [year] in (" + cropyearlist + ") ";

            if (chemicallist != "")
            {
                mySQL = mySQL + "and f_trans.ITEM_APPLD in (" + chemicallist + ") ";
            }

            // Grouping includes trans_no, so separate transactions remain separate rows even when
            // every shown value matches.
            mySQL = mySQL + "group by trans_no,date,temp,time,acre_appld,app_method,share,farm,field,crop,variety,item_appld,tank_mix,rate_acre,app_unit,tot_qty,cost_unit,tot_cost,discount,power,pull,notes,f_tot_qty,fuel_rt,whours,labor ";

            if (sortbylist.Text.ToUpper() == "CROP")
            {
                mySQL = mySQL + "order by ucase(crop),ucase(farm),ucase(field),[date] ";
            }
            else
            {
                mySQL = mySQL + "order by ucase(farm),ucase(field),ucase(crop),[date] ";
            }
            dbu.debugmessage(mySQL);

            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_fertilizer_batch(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Fertilizer Batch Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("TEMP", System.TypeCode.String);
            data.AddDataFieldSchema("APPTIME", System.TypeCode.String);
            data.AddDataFieldSchema("APPMETH", System.TypeCode.String);
            data.AddDataFieldSchema("SHARE", System.TypeCode.Double);
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("RATE", System.TypeCode.Double);
            data.AddDataFieldSchema("UNIT", System.TypeCode.String);
            data.AddDataFieldSchema("QUANTITY", System.TypeCode.Double);
            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("PCT_ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("BATCH_ACRES", System.TypeCode.Double);

            data.AddDataFieldSchema("UNITCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("COSTPERACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("COST", System.TypeCode.Double);
            data.AddDataFieldSchema("DISCOUNT", System.TypeCode.Double);
            data.AddDataFieldSchema("FERTILIZER", System.TypeCode.String);
            data.AddDataFieldSchema("BATCH", System.TypeCode.String);

            data.AddDataFieldSchema("IMPLEMENTS", System.TypeCode.String);
            data.AddDataFieldSchema("HOURS", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELRATE", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELUSED", System.TypeCode.Double);
            data.AddDataFieldSchema("LABOR", System.TypeCode.Double);
            data.AddDataFieldSchema("NOTES", System.TypeCode.String);
            data.AddDataFieldSchema("APPLICATOR", System.TypeCode.String);
            
            rpt.DataSource = data;
            rpt.PageSetting.Margins.Left = 0.15F;
            rpt.PageSetting.Margins.Top = 0.05F;
            rpt.PageSetting.Margins.Bottom = 0.05F;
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

        /// <summary>
        /// Seed-treatment report: transaction type 2 for the checked farms and fields in the
        /// selected years, with the treatment product shown as SEEDTREATMENT. Its sort uses the raw
        /// column values, without ucase.
        /// </summary>
        private void gen_seed_treatment()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }


            mySQL = "select farm,field,crop,variety,item_appld as seedtreatment,FORMAT([DATE],'MM/DD/YYYY') as [trandate],f_trans.rate_acre as rate,f_trans.app_unit as unit, f_trans.tot_qty as quantity,ROUND(f_trans.acre_appld,2) as acres, f_trans.cost_unit as unitcost,(f_trans.tot_cost/f_trans.acre_appld) as costperacre,f_trans.tot_cost as cost,f_trans.discount, f_trans.power&' - '&f_trans.pull as implements,f_trans.notes as NOTES,F_TOT_QTY AS FUELUSED,FUEL_RT as FUELRATE,WHOURS as HOURS,LABOR from f_trans where FARM in (" + farmlist + ") and FIELD in (" + fieldlist + ") and trans_type in (2) and [year] in (" + cropyearlist + ") ";

            if (sortbylist.Text.ToUpper() == "CROP")
            {
                mySQL = mySQL + "order by crop,farm,field,[date] ";
            }
            else
            {
                mySQL = mySQL + "order by farm,field,crop,[date] ";
            }
            dbu.debugmessage(mySQL);

            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_seed_treatment(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Seed Treatment Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            data = new ExternalDataSource();

            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("RATE", System.TypeCode.Double);
            data.AddDataFieldSchema("UNIT", System.TypeCode.String);
            data.AddDataFieldSchema("QUANTITY", System.TypeCode.Double);
            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("UNITCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("COSTPERACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("COST", System.TypeCode.Double);
            data.AddDataFieldSchema("DISCOUNT", System.TypeCode.Double);
            data.AddDataFieldSchema("SEEDTREATMENT", System.TypeCode.String);
            data.AddDataFieldSchema("IMPLEMENTS", System.TypeCode.String);
            data.AddDataFieldSchema("HOURS", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELRATE", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELUSED", System.TypeCode.Double);
            data.AddDataFieldSchema("LABOR", System.TypeCode.Double);
            data.AddDataFieldSchema("NOTES", System.TypeCode.String);

            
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
        /// <summary>
        /// Soil-treatment report: identical in shape to gen_seed_treatment but for transaction type
        /// 39, with the product shown as SOILTREATMENT.
        /// </summary>
        private void gen_soil_treatment()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }


            mySQL = "select farm,field,crop,variety,item_appld as soiltreatment,FORMAT([DATE],'MM/DD/YYYY') as [trandate],f_trans.rate_acre as rate,f_trans.app_unit as unit, f_trans.tot_qty as quantity,ROUND(f_trans.acre_appld,2) as acres, f_trans.cost_unit as unitcost,(f_trans.tot_cost/f_trans.acre_appld) as costperacre,f_trans.tot_cost as cost,f_trans.discount, f_trans.power&' - '&f_trans.pull as implements,f_trans.notes as NOTES,F_TOT_QTY AS FUELUSED,FUEL_RT as FUELRATE,WHOURS as HOURS,LABOR from f_trans where FARM in (" + farmlist + ") and FIELD in (" + fieldlist + ") and trans_type in (39) and [year] in (" + cropyearlist + ") ";

            if (sortbylist.Text.ToUpper() == "CROP")
            {
                mySQL = mySQL + "order by crop,farm,field,[date] ";
            }
            else
            {
                mySQL = mySQL + "order by farm,field,crop,[date] ";
            }
            dbu.debugmessage(mySQL);

            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_soil_treatment(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Soil Treatment Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            data = new ExternalDataSource();

            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("RATE", System.TypeCode.Double);
            data.AddDataFieldSchema("UNIT", System.TypeCode.String);
            data.AddDataFieldSchema("QUANTITY", System.TypeCode.Double);
            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("UNITCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("COSTPERACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("COST", System.TypeCode.Double);
            data.AddDataFieldSchema("DISCOUNT", System.TypeCode.Double);
            data.AddDataFieldSchema("SOILTREATMENT", System.TypeCode.String);
            data.AddDataFieldSchema("IMPLEMENTS", System.TypeCode.String);
            data.AddDataFieldSchema("HOURS", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELRATE", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELUSED", System.TypeCode.Double);
            data.AddDataFieldSchema("LABOR", System.TypeCode.Double);
            data.AddDataFieldSchema("NOTES", System.TypeCode.String);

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

        /// <summary>
        /// Soil-test report: soil test rows for the checked farms and fields in the selected years,
        /// joined to field data through FIELD_SEQ = SEQUENCE to bring in the legal description.
        /// </summary>
        private void gen_soil_test()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }


            // VAL(LIME) turns the lime text into a number, matching the Double schema entry; the
            // padded spaces inside the string literals are only spacing between the column names.
            mySQL = "select F_SOILT.YEAR,F_SOILT.FARM,F_SOILT.FIELD,LOCATE,FORMAT(F_SOILT.DATE,'MM/DD/YYYY') AS TESTDATE,TEXTURE,N_0_6,N_6_24,N_24_48,TOTAL_N,          " +
                            "PHOSPH_P,POTASS_K,PH,PH_BUFFER,VAL(LIME) AS LIME,SALT,CLORIDE,SULFUR,SULFUR2,ORG_MAT,          " +
                            "ZINC,IRON,COPPER,MANG,YIELD_GOAL,TEST_COST,BORON,MAGNESIUM,CALCIUM,          " +
                            "CEC,BASE_MAG,BASE_POT,BASE_CAL,BASE_HYD,RECOMMEND,F_FLDATA.LEGAL "+
                            "FROM F_SOILT,F_FLDATA where F_SOILT.FIELD_SEQ=F_FLDATA.SEQUENCE and F_SOILT.FARM in (" + farmlist + ") and F_SOILT.FIELD in (" + fieldlist + ") and F_SOILT.[year] in (" + cropyearlist + ") ";

            dbu.debugmessage(mySQL);
            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_soil_test(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Soil Test Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("YEAR", System.TypeCode.String);
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("LOCATE", System.TypeCode.String);
            data.AddDataFieldSchema("TESTDATE", System.TypeCode.DateTime);
            data.AddDataFieldSchema("TEXTURE", System.TypeCode.String);
            data.AddDataFieldSchema("N_0_6", System.TypeCode.Decimal);
            data.AddDataFieldSchema("N_6_24", System.TypeCode.Decimal);
            data.AddDataFieldSchema("N_24_48", System.TypeCode.Decimal);
            data.AddDataFieldSchema("TOTAL_N", System.TypeCode.Decimal);
            data.AddDataFieldSchema("PHOSPH_P", System.TypeCode.Double);
            data.AddDataFieldSchema("POTASS_K", System.TypeCode.Double);
            data.AddDataFieldSchema("PH", System.TypeCode.Double);
            data.AddDataFieldSchema("PH_BUFFER", System.TypeCode.Double);
            data.AddDataFieldSchema("LIME", System.TypeCode.Double);
            data.AddDataFieldSchema("SALT", System.TypeCode.Double);
            data.AddDataFieldSchema("CLORIDE", System.TypeCode.Double);
            data.AddDataFieldSchema("SULFUR", System.TypeCode.Double);
            data.AddDataFieldSchema("SULFUR2", System.TypeCode.Double);
            data.AddDataFieldSchema("ORG_MAT", System.TypeCode.Double);
            data.AddDataFieldSchema("ZINC", System.TypeCode.Double);
            data.AddDataFieldSchema("IRON", System.TypeCode.Double);
            data.AddDataFieldSchema("COPPER", System.TypeCode.Double);
            data.AddDataFieldSchema("MANG", System.TypeCode.Double);
            data.AddDataFieldSchema("YIELD_GOAL", System.TypeCode.Double);
            data.AddDataFieldSchema("TEST_COST", System.TypeCode.Double);
            data.AddDataFieldSchema("BORON", System.TypeCode.Double);
            data.AddDataFieldSchema("MAGNESIUM", System.TypeCode.Double);
            data.AddDataFieldSchema("CALCIUM", System.TypeCode.Double);
            data.AddDataFieldSchema("CEC", System.TypeCode.Double);
            data.AddDataFieldSchema("BASE_MAG", System.TypeCode.Double);
            data.AddDataFieldSchema("BASE_POT", System.TypeCode.Double);
            data.AddDataFieldSchema("BASE_CAL", System.TypeCode.Double);
            data.AddDataFieldSchema("BASE_HYD", System.TypeCode.Double);
            data.AddDataFieldSchema("RECOMMEND", System.TypeCode.String);
            data.AddDataFieldSchema("LEGAL", System.TypeCode.String);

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

        /// <summary>
        /// Acreage report for "tillage" or "plantprac". A farm and a field must be checked, then
        /// one shared ExternalDataSource gets the schema for the chosen report. printbtn_Click
        /// passes only these two keys, so one of the two branches always assigns rpt before it is
        /// used.
        /// </summary>
        private void gen_acreage(string rpttype)
        {
            string cs;
            string fql = createliststring("FARM");
            string fieldql = createliststring("FIELD");

            dbutil dbu = new dbutil();
            dbATReport rpt = null;
            ExternalDataSource data;
            String mySQL = "";

            if (fql == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            if (fieldql == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }
            cs = dbu.getconnectionstring("selmero", false);
            data = new ExternalDataSource();

            if (rpttype == "tillage")
            {
                // A missing or empty tillage value is shown as "Not Specified". GROUP BY over
                // every column returns distinct rows, ordered by tillage descending; the query is
                // limited by cropyearlist.
                mySQL = @"select iif(tillage is null  or len(tillage)<=0,'Not Specified',tillage) as tillage,farm,field,f_acres as fieldacres,c_acres as cropacres,[year] from f_fldata where year in (" + cropyearlist + ") group by tillage,farm,field,f_acres,c_acres,[year] order by tillage desc ";

                data.AddDataFieldSchema("YEAR", System.TypeCode.String);
                data.AddDataFieldSchema("FARM", System.TypeCode.String);
                data.AddDataFieldSchema("FIELD", System.TypeCode.String);
                data.AddDataFieldSchema("TILLAGE", System.TypeCode.String);
                data.AddDataFieldSchema("FIELDACRES", System.TypeCode.Double);
                data.AddDataFieldSchema("CROPACRES", System.TypeCode.Double);

                rpt = new rpt_tillage(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Tillage Acreage Report", cs, mySQL, false);
                rpt.DataSource = data;
            }
            if (rpttype == "plantprac")
            {
                // Each field's type is joined to f_prac.practice to show the practice definition,
                // and rows are ordered by that definition descending.
                mySQL = @"select definition as practice,farm,field,f_acres as fieldacres,c_acres as cropacres,[year] from f_fldata,f_prac where year in (" + cropyearlist + ") and f_prac.practice=f_fldata.type order by definition desc ";
                dbu.debugmessage(mySQL);

                data.AddDataFieldSchema("YEAR", System.TypeCode.String);
                data.AddDataFieldSchema("FARM", System.TypeCode.String);
                data.AddDataFieldSchema("FIELD", System.TypeCode.String);
                data.AddDataFieldSchema("PRACTICE", System.TypeCode.String);
                data.AddDataFieldSchema("FIELDACRES", System.TypeCode.Double);
                data.AddDataFieldSchema("CROPACRES", System.TypeCode.Double);

                rpt = new rpt_plant_practice(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Planting Practice Acreage Report", cs, mySQL, false);
                rpt.DataSource = data;
            }

            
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
        /// <summary>
        /// Soil-nitrogen report: it runs the same SQL and schema as gen_soil_test but builds
        /// rpt_soil_nitrogen with its own title, so a change to one query has to be copied to the
        /// other to keep the two reports on the same rows.
        /// </summary>
        private void gen_soil_nitrogen()
        {
            string cs;

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";
            String farmlist = "";
            String fieldlist = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }


            mySQL = "select F_SOILT.YEAR,F_SOILT.FARM,F_SOILT.FIELD,LOCATE,FORMAT(F_SOILT.DATE,'MM/DD/YYYY') AS TESTDATE,TEXTURE,N_0_6,N_6_24,N_24_48,TOTAL_N,          " +
                            "PHOSPH_P,POTASS_K,PH,PH_BUFFER,VAL(LIME) AS LIME,SALT,CLORIDE,SULFUR,SULFUR2,ORG_MAT,          " +
                            "ZINC,IRON,COPPER,MANG,YIELD_GOAL,TEST_COST,BORON,MAGNESIUM,CALCIUM,          " +
                            "CEC,BASE_MAG,BASE_POT,BASE_CAL,BASE_HYD,RECOMMEND,F_FLDATA.LEGAL " +
                            "FROM F_SOILT,F_FLDATA where F_SOILT.FIELD_SEQ=F_FLDATA.SEQUENCE and F_SOILT.FARM in (" + farmlist + ") and F_SOILT.FIELD in (" + fieldlist + ") and F_SOILT.[year] in (" + cropyearlist + ") ";

            dbu.debugmessage(mySQL);

            cs = dbu.getconnectionstring("selmero",false);
            rpt = new rpt_soil_nitrogen(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Soil Nitrogen Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("YEAR", System.TypeCode.String);
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("LOCATE", System.TypeCode.String);
            data.AddDataFieldSchema("TESTDATE", System.TypeCode.DateTime);
            data.AddDataFieldSchema("TEXTURE", System.TypeCode.String);
            data.AddDataFieldSchema("N_0_6", System.TypeCode.Decimal);
            data.AddDataFieldSchema("N_6_24", System.TypeCode.Decimal);
            data.AddDataFieldSchema("N_24_48", System.TypeCode.Decimal);
            data.AddDataFieldSchema("TOTAL_N", System.TypeCode.Decimal);
            data.AddDataFieldSchema("PHOSPH_P", System.TypeCode.Double);
            data.AddDataFieldSchema("POTASS_K", System.TypeCode.Double);
            data.AddDataFieldSchema("PH", System.TypeCode.Double);
            data.AddDataFieldSchema("PH_BUFFER", System.TypeCode.Double);
            data.AddDataFieldSchema("LIME", System.TypeCode.Double);
            data.AddDataFieldSchema("SALT", System.TypeCode.Double);
            data.AddDataFieldSchema("CLORIDE", System.TypeCode.Double);
            data.AddDataFieldSchema("SULFUR", System.TypeCode.Double);
            data.AddDataFieldSchema("SULFUR2", System.TypeCode.Double);
            data.AddDataFieldSchema("ORG_MAT", System.TypeCode.Double);
            data.AddDataFieldSchema("ZINC", System.TypeCode.Double);
            data.AddDataFieldSchema("IRON", System.TypeCode.Double);
            data.AddDataFieldSchema("COPPER", System.TypeCode.Double);
            data.AddDataFieldSchema("MANG", System.TypeCode.Double);
            data.AddDataFieldSchema("YIELD_GOAL", System.TypeCode.Double);
            data.AddDataFieldSchema("TEST_COST", System.TypeCode.Double);
            data.AddDataFieldSchema("BORON", System.TypeCode.Double);
            data.AddDataFieldSchema("MAGNESIUM", System.TypeCode.Double);
            data.AddDataFieldSchema("CALCIUM", System.TypeCode.Double);
            data.AddDataFieldSchema("CEC", System.TypeCode.Double);
            data.AddDataFieldSchema("BASE_MAG", System.TypeCode.Double);
            data.AddDataFieldSchema("BASE_POT", System.TypeCode.Double);
            data.AddDataFieldSchema("BASE_CAL", System.TypeCode.Double);
            data.AddDataFieldSchema("BASE_HYD", System.TypeCode.Double);
            data.AddDataFieldSchema("RECOMMEND", System.TypeCode.String);
            data.AddDataFieldSchema("LEGAL", System.TypeCode.String);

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
        /// <summary>
        /// Crop-planting report: transactions of types 1 and 17 joined to field data on upper-cased
        /// farm, field and year to add the field's FSA number. Farms, fields and crops must all be
        /// checked; crops are matched as "CROP VARIETY", the format built by fillcroplist.
        /// </summary>
        private void gen_crop_planting()
        {
            string cs;
            String farmlist = "";
            String fieldlist = "";
            String cropvarlist = "";
            

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }
            cropvarlist = createliststring("CROP");
            if (cropvarlist == "")
            {
                MessageBox.Show("No crops are selected", "Missing Information");
                return;
            }

            // Several stored columns are shown under other names: LOT as LOTNUM, PLNT_SPACE as
            // PLANTSPACE and ROW_SPACE as ROWSPACE. costperacre is tot_cost divided by acre_appld.
            mySQL = "select LOT AS LOTNUM,CLASS,PLNT_SPACE AS PLANTSPACE,ROW_SPACE AS ROWSPACE,f_trans.[TYPE] as TYPE,f_trans.SHARE as SHARE,OPERATOR, f_trans.farm,f_trans.field,f_trans.crop,f_trans.variety,item_appld as fertilizer,FORMAT([DATE],'MM/DD/YYYY') as [trandate],f_trans.rate_acre as rate,f_trans.app_unit as unit, f_trans.tot_qty as quantity,ROUND(f_trans.acre_appld,2) as acres, f_trans.cost_unit as unitcost,f_trans.tot_cost/f_trans.acre_appld as costperacre,f_trans.tot_cost as cost,f_trans.discount, f_trans.power&' - '&f_trans.pull as implements,f_trans.notes as NOTES,F_TOT_QTY AS FUELUSED,FUEL_RT as FUELRATE,WHOURS as HOURS,LABOR, f_fldata.ASCS AS FSANUM from f_trans,f_fldata where ucase(f_trans.FARM)=ucase(f_fldata.FARM) and ucase(f_trans.FIELD)=ucase(f_fldata.FIELD) and ucase(f_trans.YEAR)=ucase(f_fldata.YEAR) and ucase(f_trans.FARM) in (" + farmlist.ToUpper() + ") and ucase(f_trans.FIELD) in (" + fieldlist.ToUpper() + ") and ucase(f_trans.CROP&' '&f_trans.VARIETY) in (" + cropvarlist.ToUpper() + ") and f_trans.trans_type in (1,17) and f_trans.[year] in (" + cropyearlist + ") ";
            // Both FSA choices sort by the field record's ASCS value; the default sorts by farm,
            // field and crop.
            switch (sortbylist.Text.ToUpper())
            {
                case "CROP":
                    {
                        mySQL = mySQL + "order by ucase(crop),ucase(f_fldata.farm),ucase(f_fldata.field) ";
                    } break;
                case "FARM FSA #":
                case "FIELD FSA #":
                    {
                        mySQL = mySQL + "order by ucase(f_fldata.ASCS),ucase(f_fldata.farm),ucase(f_fldata.field) ";
                    } break;
                default:
                    {
                        mySQL = mySQL + "order by f_trans.farm,f_trans.field,f_trans.crop ";
                    } break;
            }
            dbu.debugmessage(mySQL);


            dbu.debugmessage(mySQL);


            cs = dbu.getconnectionstring("selmero", false);


            dbu.debugmessage(mySQL);
            
            rpt = new rpt_crop_planting(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Crop Planting Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("TYPE", System.TypeCode.String);

            data.AddDataFieldSchema("LOTNUM", System.TypeCode.String);
            data.AddDataFieldSchema("CLASS", System.TypeCode.String);
            data.AddDataFieldSchema("SHARE", System.TypeCode.Double);

            data.AddDataFieldSchema("PLANTSPACE", System.TypeCode.Double);
            data.AddDataFieldSchema("ROWSPACE", System.TypeCode.Double);
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("RATE", System.TypeCode.Double);
            data.AddDataFieldSchema("UNIT", System.TypeCode.String);
            data.AddDataFieldSchema("QUANTITY", System.TypeCode.Double);
            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("UNITCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("COSTPERACRE", System.TypeCode.Double);
            data.AddDataFieldSchema("COST", System.TypeCode.Double);
            data.AddDataFieldSchema("DISCOUNT", System.TypeCode.Double);
            data.AddDataFieldSchema("FERTILIZER", System.TypeCode.String);
            data.AddDataFieldSchema("IMPLEMENTS", System.TypeCode.String);
            data.AddDataFieldSchema("HOURS", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELRATE", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELUSED", System.TypeCode.Double);
            data.AddDataFieldSchema("LABOR", System.TypeCode.Double);
            data.AddDataFieldSchema("NOTES", System.TypeCode.String);
            data.AddDataFieldSchema("OPERATOR", System.TypeCode.String);
            data.AddDataFieldSchema("FSANUM", System.TypeCode.String);
            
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

        /// <summary>
        /// Crop-production report: type 10 transactions joined to field data and to the crop table
        /// on the upper-cased "crop variety" string. Farms, fields and crops must be checked.
        /// "Minimal Data" picks rpt_crop_production_minimal, with the same SQL and schema.
        /// </summary>
        private void gen_crop_production()
        {
            string cs;
            String farmlist = "";
            String fieldlist = "";
            String cropvarlist = "";

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }
            cropvarlist = createliststring("CROP");
            if (cropvarlist == "")
            {
                MessageBox.Show("No crops are selected", "Missing Information");
                return;
            }


            // When GROSS_WT is positive or the unit is not BU, CWT, TON or KRNL, QUANTITY is
            // recomputed from the weights. BU divides by the row's test weight (SEED_LB) when
            // positive, else the crop's standard TEST_WT when positive, else 1. CWT divides by
            // 100, and any other unit by 2000. Tare is subtracted, then the result is scaled by (1
            // - DOCKAGE/100). Example: BU, gross 6000, tare 0, test weight 60, dockage 2 gives 100
            // × 0.98 = 98. Otherwise tot_qty is used.
            mySQL = "select FORMAT([DATE],'MM/DD/YYYY') as [trandate],LOT AS BIN,MOISTURE,f_trans.ROW_SPACE AS PROTEIN,f_trans.SHARE as SHARE,((f_trans.SHARE/100)*f_trans.tot_qty) as SHAREQTY,OPERATOR, f_trans.farm,f_trans.field,f_trans.crop,f_trans.variety, iif(GROSS_WT>0 OR (ucase(f_trans.APP_UNIT)<>'BU' AND ucase(f_trans.APP_UNIT)<>'CWT' AND ucase(f_trans.APP_UNIT)<>'TON' AND ucase(f_trans.APP_UNIT)<>'KRNL'),iif(ucase(f_trans.APP_UNIT)='BU',ROUND(((GROSS_WT/iif(f_trans.SEED_LB is not null and f_trans.SEED_LB>0,f_trans.SEED_LB,iif(f_crop.TEST_WT is not null and f_crop.TEST_WT>0,f_crop.TEST_WT,1))) - (TARE/iif(f_trans.SEED_LB is not null and f_trans.SEED_LB>0,f_trans.SEED_LB,iif(f_crop.TEST_WT is not null and f_crop.TEST_WT>0,f_crop.TEST_WT,1)))) * (1-DOCKAGE/100),3),iif(ucase(f_trans.APP_UNIT)='CWT',ROUND(((GROSS_WT/100) - (TARE/100)) * (1-DOCKAGE/100),3),ROUND(((GROSS_WT/2000) - (TARE/2000)) * (1-DOCKAGE/100),3))), f_trans.tot_qty) as QUANTITY, f_trans.tot_qty as GROSSQTY,ROUND(f_trans.acre_appld,2) as acres,f_trans.tot_qty/f_trans.acre_appld AS YIELD, f_trans.cost_unit as unitprice,f_trans.TOT_COST AS MARKETVALUE, f_trans.truck&'('&f_trans.trucker&')' as implements,f_trans.notes as NOTES,F_TOT_QTY AS FUELUSED,FUEL_RT as FUELRATE,F_TOT_COST AS TOTFUELCOST,WHOURS as HOURS,LABOR, f_trans.SEED_LB as TESTWEIGHT, f_crop.TEST_WT as stdtestwt from f_trans,f_fldata,f_crop where ucase(f_trans.FARM)=ucase(f_fldata.FARM) and ucase(f_trans.FIELD)=ucase(f_fldata.FIELD) and ucase(f_trans.YEAR)=ucase(f_fldata.YEAR) and ucase(f_trans.CROP&' '&f_trans.VARIETY)=ucase(f_crop.crop&' '&f_crop.VARIETY) and ucase(f_trans.FARM) in (" + farmlist.ToUpper() + ") and ucase(f_trans.FIELD) in (" + fieldlist.ToUpper() + ") and ucase(f_trans.CROP&' '&f_trans.VARIETY) in (" + cropvarlist.ToUpper() + ") and f_trans.trans_type=10 and f_trans.[year] in (" + cropyearlist + ") ";
            switch (sortbylist.Text.ToUpper())
            {
                case "CROP":
                    {
                        mySQL = mySQL + "order by ucase(crop),ucase(f_fldata.farm),ucase(f_fldata.field) ";
                    } break;
                    case "FARM FSA #":
                case "FIELD FSA #":
                    {
                        mySQL = mySQL + "order by ucase(f_fldata.ASCS),ucase(f_fldata.farm),ucase(f_fldata.field) ";
                    } break;
                default:
                    {
                        mySQL = mySQL + "order by f_trans.farm,f_trans.field,f_trans.crop,f_trans.[date] ";
                    } break;
            }
            dbu.debugmessage(mySQL);


            dbu.debugmessage(mySQL);


            cs = dbu.getconnectionstring("selmero",false);
            dbu.debugmessage(mySQL);
            // Both report classes receive identical SQL and the same data-source schema; only the
            // report class differs.
            if (optionslist.Text == "Minimal Data")
            {
                rpt = new rpt_crop_production_minimal(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Crop Production Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            }
            else
            {
                rpt = new rpt_crop_production(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Crop Production Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            }
            data = new ExternalDataSource();
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("BIN", System.TypeCode.String);
            data.AddDataFieldSchema("MOISTURE", System.TypeCode.Double);

            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("GROSSQTY", System.TypeCode.Double);
            data.AddDataFieldSchema("QUANTITY", System.TypeCode.Double);
            data.AddDataFieldSchema("YIELD", System.TypeCode.Double);
            data.AddDataFieldSchema("UNITPRICE", System.TypeCode.Double);
            data.AddDataFieldSchema("MARKETVALUE", System.TypeCode.Double);
            data.AddDataFieldSchema("SHARE", System.TypeCode.Double);
            data.AddDataFieldSchema("SHAREQTY", System.TypeCode.Double);
            data.AddDataFieldSchema("TESTWEIGHT", System.TypeCode.Double);
            data.AddDataFieldSchema("STDTESTWT", System.TypeCode.Double);
            data.AddDataFieldSchema("PROTEIN", System.TypeCode.Double);

            data.AddDataFieldSchema("IMPLEMENTS", System.TypeCode.String);
            data.AddDataFieldSchema("HOURS", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELRATE", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELUSED", System.TypeCode.Double);
            data.AddDataFieldSchema("TOTFUELCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("LABOR", System.TypeCode.Double);
            data.AddDataFieldSchema("NOTES", System.TypeCode.String);
            data.AddDataFieldSchema("OPERATOR", System.TypeCode.String);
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
        /// <summary>
        /// Crop-sale report: transactions of types 11 and 16 for the checked farms, fields and
        /// "crop variety" names, sorted by farm, field and crop. The sort choice is not read, and
        /// "Minimal Data" picks rpt_crop_sale_minimal.
        /// </summary>
        private void gen_crop_sale()
        {
            string cs;

            String farmlist = "";
            String fieldlist = "";
            String cropvarlist = "";

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";

            farmlist = createliststring("FARM");
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }
            cropvarlist = createliststring("CROP");
            if (cropvarlist == "")
            {
                MessageBox.Show("No crops are selected", "Missing Information");
                return;
            }

           
            // NETQTY is computed from the weights when GROSS_WT is positive or the unit is not BU,
            // CWT, TON or KRNL, and only if SEED_LB is positive, giving 0.0 otherwise.
            // DOCK_PRCNT=1 treats dockage as a percent, while any other value subtracts it as a
            // quantity. Example: BU, gross 6000, tare 600, SEED_LB 60, dockage 2 gives 90 × 0.98 =
            // 88.2 as a percent, or 90 − 2 = 88 as a quantity. In the remaining cases NETQTY is
            // SHARE/100 × tot_qty; for example, 50 and 200 give 100.
            mySQL = "select distinct LOT AS ELEVATOR,ROW_SPACE AS PROTEIN,MOISTURE,f_trans.SHARE as SHARE,((f_trans.SHARE/100)*f_trans.tot_qty) as SHAREQTY,OPERATOR, f_trans.farm,f_trans.field,f_trans.crop,f_trans.variety,FORMAT([DATE],'MM/DD/YYYY') as [trandate], f_trans.TOT_QTY as GROSSQTY, f_trans.acre_appld as acres, f_trans.cost_unit as unitprice,f_trans.TOT_COST AS MARKETVALUE,DOCKAGE,SHRINKAGE,DOCK_PRCNT AS DOCKPCT, SHRK_PRCNT AS SHRINKPCT, f_trans.power&' - '&f_trans.pull as implements,f_trans.notes as NOTES,F_TOT_QTY AS FUELUSED,FUEL_RT as FUELRATE,F_TOT_COST AS TOTFUELCOST,WHOURS as HOURS,LABOR, f_trans.SEED_LB as TESTWEIGHT,f_trans.CLASS AS TICKET ,f_trans.TYPE AS GRADE, iif(DOCK_PRCNT=1,'(%)','(Wt)') as DOCKMEASURE,iif(SHRK_PRCNT=1,'(%)','(Wt)') as SHRINKMEASURE, iif(GROSS_WT>0 OR (ucase(f_trans.APP_UNIT)<>'BU' AND ucase(f_trans.APP_UNIT)<>'CWT' AND ucase(f_trans.APP_UNIT)<>'TON' AND ucase(f_trans.APP_UNIT)<>'KRNL'),iif(SEED_LB>0,iif(DOCK_PRCNT=1,iif(ucase(f_trans.APP_UNIT)='BU',ROUND(((Gross_Wt / Seed_Lb) - (Tare / Seed_Lb)) * (1 - Dockage/100),3),iif(ucase(f_trans.APP_UNIT)='CWT',ROUND(((Gross_Wt / 100) - (Tare / 100)) * (1 - Dockage/100),3),ROUND(((Gross_Wt / 2000) - (Tare / 2000)) * (1 - Dockage/100),3))),iif(ucase(f_trans.APP_UNIT)='BU',ROUND(((Gross_Wt / Seed_Lb) - (Tare / Seed_Lb)) - Dockage,3),iif(ucase(f_trans.APP_UNIT)='CWT',ROUND(((Gross_Wt / 100) - (Tare / 100)) - Dockage,3),ROUND(((Gross_Wt / 2000) - (Tare / 2000)) - Dockage,3)))),0.0),((f_trans.SHARE/100)*f_trans.tot_qty)) AS NETQTY from f_trans where ucase(f_trans.FARM) in (" + farmlist.ToUpper() + ") and ucase(f_trans.FIELD) in (" + fieldlist.ToUpper() + ") and ucase(f_trans.CROP&' '&f_trans.VARIETY) in (" + cropvarlist.ToUpper() + ") and f_trans.trans_type in (11,16) and f_trans.[year] in (" + cropyearlist + ") order by f_trans.farm,f_trans.field,f_trans.crop ";


            dbu.debugmessage(mySQL);


            cs = dbu.getconnectionstring("selmero",false);
            dbu.debugmessage(mySQL);
            // The option text picks the report class; both get the same SQL.
            if (optionslist.Text == "Minimal Data")
            {
                rpt = new rpt_crop_sale_minimal(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Crop Sale Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            }
            else
            {
                rpt = new rpt_crop_sale(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "Crop Sale Report", "Report for Crop Year(s) " + cropyearlist, cs, mySQL, false);
            }
            data = new ExternalDataSource();
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("CROP", System.TypeCode.String);
            data.AddDataFieldSchema("TRANDATE", System.TypeCode.String);
            data.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            data.AddDataFieldSchema("ELEVATOR", System.TypeCode.String);
            data.AddDataFieldSchema("ACRES", System.TypeCode.Double);
            data.AddDataFieldSchema("GROSSQTY", System.TypeCode.Double);
            data.AddDataFieldSchema("NETQTY", System.TypeCode.Double);
            data.AddDataFieldSchema("UNITPRICE", System.TypeCode.Double);
            data.AddDataFieldSchema("MARKETVALUE", System.TypeCode.Double);
            data.AddDataFieldSchema("DOCKAGE", System.TypeCode.Double);
            data.AddDataFieldSchema("DOCKMEASURE", System.TypeCode.Double);
            data.AddDataFieldSchema("SHRINKAGE", System.TypeCode.Double);
            data.AddDataFieldSchema("SHRINKMEASURE", System.TypeCode.Double);

            data.AddDataFieldSchema("TICKET", System.TypeCode.Double);
            data.AddDataFieldSchema("GRADE", System.TypeCode.Double);
            data.AddDataFieldSchema("SHARE", System.TypeCode.Double);
            data.AddDataFieldSchema("SHAREQTY", System.TypeCode.Double);

            data.AddDataFieldSchema("TESTWEIGHT", System.TypeCode.Double);
            data.AddDataFieldSchema("PROTEIN", System.TypeCode.Double);
            data.AddDataFieldSchema("MOISTURE", System.TypeCode.Double);
            data.AddDataFieldSchema("IMPLEMENTS", System.TypeCode.String);
            data.AddDataFieldSchema("HOURS", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELRATE", System.TypeCode.Double);
            data.AddDataFieldSchema("FUELUSED", System.TypeCode.Double);
            data.AddDataFieldSchema("TOTFUELCOST", System.TypeCode.Double);
            data.AddDataFieldSchema("LABOR", System.TypeCode.Double);
            data.AddDataFieldSchema("NOTES", System.TypeCode.String);
            data.AddDataFieldSchema("OPERATOR", System.TypeCode.String);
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

        /// <summary>
        /// Five-year comparison: one distinct row per checked farm and field that has type 1, 17,
        /// 5, 6, 7 or 8 transactions in the five years ending at the combo's year. The five year
        /// numbers are added as constant columns YEAR1 to YEAR5.
        /// </summary>
        private void gen_5_year_comparison()
        {
            string cs;

            String farmlist = "";
            String fieldlist = "";

            String yearlist = "";

            dbutil dbu = new dbutil();
            dbATReport rpt;
            ExternalDataSource data;
            String mySQL = "";


            // int.Parse throws a FormatException if the combo text is not a whole number. Example:
            // 2012 gives year1 "2012" down to year5 "2008" and yearlist
            // "'2012','2011','2010','2009','2008'".
            int callingyear = int.Parse(cropyear.Text);
            int looper = 0;
            looper = callingyear;
            yearlist = "'" + looper.ToString() + "'";
            string year1 = looper.ToString();

            looper = callingyear - 1;
            yearlist = yearlist + ",'" + looper.ToString() + "'";
            string year2 = looper.ToString();


            looper = callingyear - 2;
            yearlist = yearlist + ",'" + looper.ToString() + "'";
            string year3 = looper.ToString();


            looper = callingyear - 3;
            yearlist = yearlist + ",'" + looper.ToString() + "'";
            string year4 = looper.ToString();

            looper = callingyear - 4;
            yearlist = yearlist + ",'" + looper.ToString() + "'";
            string year5 = looper.ToString();

            // The farm and field lists must not be empty. The notice
            // shown for it asks for a single farm.
            farmlist = createliststring("FARM");
            // For this report, list1_RowCheckStateChanged keeps at most one farm checked, so
            // farmlist holds a single quoted name.
            if (farmlist == "")
            {
                MessageBox.Show("No farms are selected", "Missing Information");
                return;
            }
            fieldlist = createliststring("FIELD");
            if (fieldlist == "")
            {
                MessageBox.Show("No fields are selected", "Missing Information");
                return;
            }

            // Transactions are limited to the five-year yearlist, but field data is limited to
            // cropyearlist, which cropyear_ValueChanged_1 sets to the single combo year for this
            // report. Farm and field names are trimmed and upper-cased on both sides of each
            // comparison.
            mySQL = "select distinct UCASE(trim(F_FLDATA.FARM)) as FARM,UCASE(trim(F_FLDATA.FIELD)) as FIELD,F_FLDATA.ASCS AS FARMFSA, F_FLDATA.LEGAL AS LEGAL, F_FLDATA.C_ACRES AS C_ACRES,F_FLDATA.F_ACRES AS F_ACRES, '" + year1 + "' AS YEAR1,'" + year2 + "' AS YEAR2,'" + year3 + "' AS YEAR3,'" + year4 + "' AS YEAR4,'" + year5 + "' AS YEAR5 from f_trans,F_FLDATA where UCASE(trim(F_FLDATA.FARM))=UCASE(trim(F_TRANS.FARM)) and UCASE(trim(F_FLDATA.FIELD))=UCASE(trim(F_TRANS.FIELD)) and trans_type in (1,17,5,6,7,8) and f_trans.[YEAR] in (" + yearlist + ") and f_fldata.[YEAR] in (" + cropyearlist + ")and UCASE(trim(f_trans.FARM)) in (" + farmlist.ToUpper().Trim() + ") and UCASE(trim(f_trans.FIELD)) in (" + fieldlist.ToUpper().Trim() + ") ";
            dbu.debugmessage(mySQL);
            dbu.debugmessage(mySQL);


            cs = dbu.getconnectionstring("selmero",false);
            // This constructor takes an empty subtitle and receives cropyearstr as its last
            // argument instead of the false passed by the other reports.
            rpt = new rpt_5yr_comp(System.DateTime.Now.ToShortDateString(), mainfrm.currentledgerdba, "5 Year Comparison", "", cs, mySQL, cropyearstr);
            data = new ExternalDataSource();
            data.AddDataFieldSchema("FARM", System.TypeCode.String);
            data.AddDataFieldSchema("FIELD", System.TypeCode.String);
            data.AddDataFieldSchema("FARMFSA", System.TypeCode.String);
            data.AddDataFieldSchema("LEGAL", System.TypeCode.String);
            data.AddDataFieldSchema("C_ACRES", System.TypeCode.String);
            data.AddDataFieldSchema("F_ACRES", System.TypeCode.String);
            data.AddDataFieldSchema("YEAR1", System.TypeCode.String);
            data.AddDataFieldSchema("YEAR2", System.TypeCode.String);
            data.AddDataFieldSchema("YEAR3", System.TypeCode.String);
            data.AddDataFieldSchema("YEAR4", System.TypeCode.String);
            data.AddDataFieldSchema("YEAR5", System.TypeCode.String);
            
            rpt.DataSource = data;
           
            rpt.PageSetting.Margins.Left = 0.0F;
            rpt.PageSetting.Margins.Top = 0.0F;
            rpt.PageSetting.Margins.Bottom = 0.1F;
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


        /// <summary>
        /// Turns the checked rows of one grid into a quoted, comma-separated IN list: FARM from
        /// list1, FIELD from list2, CROPNAME from list3 and CHEMICAL from list4. Each value is
        /// upper-cased and passed through dbu.cleanstr. Example: checked fields North and South
        /// give "'NORTH','SOUTH'". No checked rows, or a listtype other than the four, returns "".
        /// </summary>
        private string createliststring(string listtype)
        {
            string strlist = "";
            Janus.Windows.GridEX.GridEXRow[] checkedrows;
            dbutil dbu = new dbutil();
            switch (listtype)
            {
                case "FARM":
                    {
                        // Every case builds the list the same way: the first value gets no leading
                        // comma, and each later value is prefixed with one.
                        checkedrows = list1.GetCheckedRows();
                        for (int irows = 0; irows < checkedrows.Length; irows++)
                        {


                            if (strlist == "")
                            {
                                strlist = strlist + "'" + dbu.cleanstr(checkedrows[irows].Cells["FARM"].Value.ToString().ToUpper()) + "'";
                            }
                            else
                            {
                                strlist = strlist + ",'" + dbu.cleanstr(checkedrows[irows].Cells["FARM"].Value.ToString().ToUpper()) + "'";
                            }
                        }
                    } break;
                case "FIELD":
                    {
                        checkedrows = list2.GetCheckedRows();
                        for (int irows = 0; irows < checkedrows.Length; irows++)
                        {


                            if (strlist == "")
                            {
                                strlist = strlist + "'" + dbu.cleanstr(checkedrows[irows].Cells["FIELD"].Value.ToString().ToUpper()) + "'";
                            }
                            else
                            {
                                strlist = strlist + ",'" + dbu.cleanstr(checkedrows[irows].Cells["FIELD"].Value.ToString().ToUpper()) + "'";
                            }
                        }
                    } break;
                case "CROP":
                    {
                        checkedrows = list3.GetCheckedRows();
                        for (int irows = 0; irows < checkedrows.Length; irows++)
                        {


                            if (strlist == "")
                            {
                                strlist = strlist + "'" + dbu.cleanstr(checkedrows[irows].Cells["CROPNAME"].Value.ToString().ToUpper()) + "'";
                            }
                            else
                            {
                                strlist = strlist + ",'" + dbu.cleanstr(checkedrows[irows].Cells["CROPNAME"].Value.ToString().ToUpper()) + "'";
                            }
                        }
                    } break;
                case "CHEMICAL":
                    {
                        checkedrows = list4.GetCheckedRows();
                        for (int irows = 0; irows < checkedrows.Length; irows++)
                        {


                            if (strlist == "")
                            {
                                strlist = strlist + "'" + dbu.cleanstr(checkedrows[irows].Cells["CHEMICAL"].Value.ToString().ToUpper()) + "'";
                            }
                            else
                            {
                                strlist = strlist + ",'" + dbu.cleanstr(checkedrows[irows].Cells["CHEMICAL"].Value.ToString().ToUpper()) + "'";
                            }
                        }
                    } break;
            }
            return strlist;
        }

        private void list3_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the distinct crop years from F_FLDATA (rows with a farm) into the yearlist check
        /// grid, newest first, with a SELECTED checkbox column. Unlike the farm and field grids, it
        /// shows column headers, so the check-all box is visible.
        /// </summary>
        public void fillyearlist()
        {
            System.Data.OleDb.OleDbDataAdapter listadapter;
            System.Data.OleDb.OleDbCommand listcmd;

            System.Data.DataSet ds;
            string tablename = "";
            string query = "";

            yearlist.ClearStructure();
            // Bound mode is set explicitly before rebinding to the freshly filled DataSet.
            yearlist.BoundMode = BoundMode.Bound;


            dbutil dbu = new dbutil();
            string connectstring = dbu.getconnectionstring("selmero",false);

            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectstring);
            con.Open();

            listcmd = con.CreateCommand();
            listadapter = new System.Data.OleDb.OleDbDataAdapter();
            ds = new System.Data.DataSet();
            tablename = "F_FLDATA";

            query = "select DISTINCT YEAR from " + tablename + " WHERE FARM is not null ORDER by YEAR DESC";
            listcmd.CommandText = query;
            listadapter.SelectCommand = listcmd;
            listadapter.Fill(ds, tablename);

            DataTable listtable = ds.Tables[tablename];

            yearlist.DataSource = ds.DefaultViewManager;
            yearlist.DataMember = tablename;

            yearlist.RetrieveStructure();
            yearlist.ColumnAutoResize = true;
            yearlist.RootTable.Columns.Add("SELECTED");
            Janus.Windows.GridEX.GridEXColumn SELECTED = yearlist.RootTable.Columns["SELECTED"];
            SELECTED.ActAsSelector = true;
            SELECTED.Position = 0;
            SELECTED.Width = 20;
            SELECTED.Selectable = true;
            SELECTED.Caption = "";
            SELECTED.UseHeaderSelector = true;

            Janus.Windows.GridEX.GridEXColumn s = yearlist.RootTable.Columns["YEAR"];
            s.Position = 1;
            s.Selectable = false;
            s.Caption = "YEAR";
            yearlist.GroupByBoxVisible = false;
            yearlist.ColumnHeaders = InheritableBoolean.True;
            yearlist.GridLines = Janus.Windows.GridEX.GridLines.Both;
            yearlist.AlternatingColors = false;

            yearlist.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            yearlist.SelectedInactiveFormatStyle.BackColor = yearlist.SelectedFormatStyle.BackColor;
            yearlist.SelectedInactiveFormatStyle.ForeColor = yearlist.SelectedFormatStyle.ForeColor;

            if (yearlist.RowCount > 0)
            {
                yearlist.Row = 0;
            }
            con.Close();


            // A new BindingContext gives this grid its own current-row tracking, separate from
            // other controls bound through the form's context.
            this.yearlist.BindingContext = new BindingContext();
        }

        /// <summary>
        /// Binds the cropyear combo to the distinct F_FLDATA years, newest first, using YEAR as
        /// both the shown text and the value. Load calls it twice, so the structure and columns are
        /// cleared first to avoid duplicate YEAR columns.
        /// </summary>
        private void fillyearcombo()
        {
            System.Data.OleDb.OleDbDataAdapter listadapter;
            System.Data.OleDb.OleDbCommand listcmd;

            System.Data.DataSet ds;
            string tablename = "";
            string query = "";

            cropyear.DropDownList.ClearStructure();

            cropyear.DropDownList.Columns.Clear();

            cropyear.DropDownList.ColumnHeaders = InheritableBoolean.True;
            cropyear.DropDownList.ColumnAutoResize = true;
            cropyear.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeaders;
            dbutil dbu = new dbutil();
            string connectstring = dbu.getconnectionstring("selmero",false);

            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(connectstring);
            con.Open();

            listcmd = con.CreateCommand();
            listadapter = new System.Data.OleDb.OleDbDataAdapter();
            ds = new System.Data.DataSet();
            tablename = "F_FLDATA";

            query = "select DISTINCT YEAR from " + tablename + " WHERE FARM is not null ORDER by YEAR DESC";

            listcmd.CommandText = query;
            listadapter.SelectCommand = listcmd;
            listadapter.Fill(ds, tablename);

            DataTable listtable = ds.Tables[tablename];

            cropyear.DataSource = ds.DefaultViewManager;
            cropyear.DataMember = tablename;

            cropyear.DisplayMember = "YEAR";
            cropyear.ValueMember = "YEAR";

            cropyear.DropDownList.Columns.Add("YEAR", Janus.Windows.GridEX.ColumnType.Text);
            cropyear.DropDownList.Columns["YEAR"].Visible = true;

            con.Close();
            // Index 0 is the newest year because the query sorts descending. With no rows at all,
            // the current calendar year is typed into the combo instead, and that text is what the
            // ValueChanged handlers then read.
            if (cropyear.DropDownList.RowCount > 0)
            {
                cropyear.SelectedIndex = 0;
            }
            else
            {
                cropyear.Text = DateTime.Now.Year.ToString();
            }
            

        }

        /// <summary>
        /// Rebuilds cropyearlist and cropyearstr from scratch from every checked year row, so
        /// unchecking works the same as checking. Example: checked 2012 and 2011 give
        /// "'2012','2011'" and "2012,2011"; with nothing checked, both become empty.
        /// </summary>
        private void yearlist_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            dbutil dbu = new dbutil();
            dbu.debugmessage("row check changed");
            cropyearlist = "";
            cropyearstr = "";
            foreach (Janus.Windows.GridEX.GridEXRow r in yearlist.GetCheckedRows())
            {

                if (cropyearlist == "")
                {
                    // Single quotes are doubled so each value stays one SQL string literal;
                    // cropyearstr keeps the raw text for display.
                    cropyearlist = cropyearlist + "'" + r.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'";
                    cropyearstr = cropyearstr + r.Cells["YEAR"].Value.ToString();
                }
                else
                {
                    cropyearlist = cropyearlist + ",'" + r.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'";
                    cropyearstr = cropyearstr + "," + r.Cells["YEAR"].Value.ToString();
                }
            }
            dbu.debugmessage(cropyearlist);
            dbu.debugmessage(cropyearstr);

            // fillfarmlist clears all four grids before reloading farms, so every change in the
            // year checks discards the earlier farm, field, crop and product checks.
            fillfarmlist();
        }


        /// <summary>
        /// Only the two single-year reports take their year from the combo, storing it quoted in
        /// cropyearlist and unquoted in cropyearstr; for other reports the value set by the
        /// yearlist checks is left alone. Attached in InitializeComponent, it runs before
        /// cropyear_ValueChanged.
        /// </summary>
        private void cropyear_ValueChanged_1(object sender, EventArgs e)
        {
            if (reportname.Text.ToUpper() == "ALL_ACTIVITY" || reportname.Text.ToUpper() == "5_YEAR_COMPARISON")
            {
                cropyearlist = "'" + this.cropyear.Text.Replace("'", "''") + "'";
                cropyearstr = this.cropyear.Text;
            }

        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only on an explicit dispose; the base class then
            // releases the form and its child controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout inclist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout cropyear_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptctl));
            this.list2 = new Janus.Windows.GridEX.GridEX();
            this.list1 = new Janus.Windows.GridEX.GridEX();
            this.list4 = new Janus.Windows.GridEX.GridEX();
            this.list3 = new Janus.Windows.GridEX.GridEX();
            this.inclist = new Janus.Windows.GridEX.GridEX();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.optionslist = new Janus.Windows.EditControls.UIComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.sortbylist = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cropyearlbl = new System.Windows.Forms.Label();
            this.cropyear = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.reportname = new System.Windows.Forms.TextBox();
            this.notice5year = new System.Windows.Forms.Label();
            this.yearlist = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.list2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cropyear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearlist)).BeginInit();
            this.SuspendLayout();
            // 
            // list2
            // 
            this.list2.Location = new System.Drawing.Point(399, 25);
            this.list2.Name = "list2";
            this.list2.Size = new System.Drawing.Size(177, 127);
            this.list2.TabIndex = 4;
            this.list2.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.list2_FormattingRow);
            // 
            // list1
            // 
            this.list1.Location = new System.Drawing.Point(208, 25);
            this.list1.Name = "list1";
            this.list1.Size = new System.Drawing.Size(184, 127);
            this.list1.TabIndex = 3;
            this.list1.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.list1_FormattingRow);
            // 
            // list4
            // 
            this.list4.Location = new System.Drawing.Point(399, 158);
            this.list4.Name = "list4";
            this.list4.Size = new System.Drawing.Size(177, 125);
            this.list4.TabIndex = 6;
            // 
            // list3
            // 
            this.list3.Location = new System.Drawing.Point(207, 158);
            this.list3.Name = "list3";
            this.list3.Size = new System.Drawing.Size(184, 125);
            this.list3.TabIndex = 5;
            this.list3.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.list3_FormattingRow);
            // 
            // inclist
            // 
            inclist_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.inclist.DesignTimeLayout = inclist_DesignTimeLayout;
            this.inclist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inclist.Location = new System.Drawing.Point(32, 185);
            this.inclist.Name = "inclist";
            this.inclist.Size = new System.Drawing.Size(153, 64);
            this.inclist.TabIndex = 7;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(66, 261);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(91, 25);
            this.printbtn.TabIndex = 171;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // optionslist
            // 
            this.optionslist.Location = new System.Drawing.Point(82, 144);
            this.optionslist.Name = "optionslist";
            this.optionslist.Size = new System.Drawing.Size(92, 20);
            this.optionslist.TabIndex = 182;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(30, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 181;
            this.label7.Text = "Options:";
            // 
            // sortbylist
            // 
            this.sortbylist.Location = new System.Drawing.Point(82, 118);
            this.sortbylist.Name = "sortbylist";
            this.sortbylist.Size = new System.Drawing.Size(109, 20);
            this.sortbylist.TabIndex = 180;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(30, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 179;
            this.label6.Text = "Sort By:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(547, 217);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 178;
            this.label4.Text = "Report Date:";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(560, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 177;
            this.label3.Text = "End Date:";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(557, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 176;
            this.label2.Text = "Start Date:";
            this.label2.Visible = false;
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(619, 213);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 175;
            this.rptdate.Value = new System.DateTime(2009, 4, 13, 0, 0, 0, 0);
            this.rptdate.Visible = false;
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(619, 187);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 174;
            this.enddate.Value = new System.DateTime(2009, 4, 13, 0, 0, 0, 0);
            this.enddate.Visible = false;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(619, 161);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 173;
            this.startdate.Value = new System.DateTime(2009, 4, 13, 0, 0, 0, 0);
            this.startdate.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(551, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 172;
            this.label1.Text = "Report Period:";
            this.label1.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(29, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 187;
            this.label5.Text = "Include:";
            // 
            // cropyearlbl
            // 
            this.cropyearlbl.AutoSize = true;
            this.cropyearlbl.ForeColor = System.Drawing.Color.Blue;
            this.cropyearlbl.Location = new System.Drawing.Point(12, 30);
            this.cropyearlbl.Name = "cropyearlbl";
            this.cropyearlbl.Size = new System.Drawing.Size(57, 13);
            this.cropyearlbl.TabIndex = 189;
            this.cropyearlbl.Text = "Crop Year:";
            // 
            // cropyear
            // 
            cropyear_DesignTimeLayout.LayoutString = resources.GetString("cropyear_DesignTimeLayout.LayoutString");
            this.cropyear.DesignTimeLayout = cropyear_DesignTimeLayout;
            this.cropyear.Location = new System.Drawing.Point(82, 27);
            this.cropyear.Name = "cropyear";
            this.cropyear.SelectedIndex = -1;
            this.cropyear.SelectedItem = null;
            this.cropyear.Size = new System.Drawing.Size(67, 20);
            this.cropyear.TabIndex = 188;
            this.cropyear.ValueChanged += new System.EventHandler(this.cropyear_ValueChanged_1);
            // 
            // reportname
            // 
            this.reportname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.reportname.Location = new System.Drawing.Point(462, 11);
            this.reportname.MaxLength = 50;
            this.reportname.Name = "reportname";
            this.reportname.Size = new System.Drawing.Size(85, 20);
            this.reportname.TabIndex = 191;
            this.reportname.Visible = false;
            // 
            // notice5year
            // 
            this.notice5year.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notice5year.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.notice5year.Location = new System.Drawing.Point(-1, -6);
            this.notice5year.Name = "notice5year";
            this.notice5year.Size = new System.Drawing.Size(595, 30);
            this.notice5year.TabIndex = 192;
            this.notice5year.Text = "NOTE: For a 5 year comparision, only one farm can be selected and only qualifying" +
    " fields will be shown";
            this.notice5year.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.notice5year.Visible = false;
            // 
            // yearlist
            // 
            this.yearlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.yearlist.Location = new System.Drawing.Point(83, 27);
            this.yearlist.Name = "yearlist";
            this.yearlist.Size = new System.Drawing.Size(80, 72);
            this.yearlist.TabIndex = 193;
            this.yearlist.Visible = false;
            this.yearlist.RowCheckStateChanged += new Janus.Windows.GridEX.RowCheckStateChangeEventHandler(this.yearlist_RowCheckStateChanged);
            // 
            // rptctl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 301);
            this.Controls.Add(this.list1);
            this.Controls.Add(this.notice5year);
            this.Controls.Add(this.reportname);
            this.Controls.Add(this.cropyearlbl);
            this.Controls.Add(this.cropyear);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.optionslist);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.sortbylist);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rptdate);
            this.Controls.Add(this.enddate);
            this.Controls.Add(this.startdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.inclist);
            this.Controls.Add(this.list4);
            this.Controls.Add(this.list3);
            this.Controls.Add(this.list2);
            this.Controls.Add(this.yearlist);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptctl";
            this.Text = "rptctl";
            this.Load += new System.EventHandler(this.rptctl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.list2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.list1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.list4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.list3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cropyear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
