/*
 * Lets the user record breeding details for the animals whose inventory sequence numbers are
 * listed, comma-separated, in the hidden seqlist box. On load, fillbreedinggrid queries those
 * LSMGR_INVENTORY rows into breedinggrid and adds editable bred date, method, sire and
 * unsuccessful columns next to a read-only estimated delivery column; fillmethodlist and
 * fillsirelist supply the two drop-down lists. Editing a bred date fills in the estimated delivery
 * from the animal's breed gestation days, and clicking a header at position 5 or later copies row
 * 0's value down to the other rows. Saving writes one LSMGR_ACTIVITY record per listed animal,
 * updates that animal's inventory bred date and pregnant flag, and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Viewer;
using dbAutoTrack.SmartUI;
using Janus.Data;
using Janus.Windows.GridEX;

namespace selmero.LivestockManager
{
    public class lsmgr_breeding : Form
    {
        private Janus.Windows.GridEX.EditControls.EditBox ranchseq;
        private Janus.Windows.GridEX.EditControls.EditBox numselected;
        /// <summary>
        /// Hidden box whose text is written unchanged as TRANS_TYPE on every inserted activity
        /// record.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox transtype;
        /// <summary>
        /// Hidden box holding the comma-separated inventory sequences. Both grid queries and the
        /// save loop split it on commas and trim each item, so "12, 15" and "12,15" select the same
        /// animals.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox seqlist;
        /// <summary>
        /// Hidden box that receives each new activity sequence from getnextsequence just before its
        /// insert, so after a save it holds the last sequence used.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox recid;
        private Label label9;
        /// <summary>
        /// The same notes text goes into the NOTES column of every activity record saved in one
        /// click.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox notes;
        private Label thelabel;
        /// <summary>
        /// Editable grid with one row per selected animal. Save, the bred date handler and the
        /// header copy all read its cells by column key.
        /// </summary>
        private Janus.Windows.GridEX.GridEX breedinggrid;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        /// <summary>
        /// Hidden grid that fillbreedingdata binds to the same inventory rows, without the added
        /// breeding columns.
        /// </summary>
        private Janus.Windows.GridEX.GridEX breedingdata;
        private Label label1;
        private IContainer components;

        public lsmgr_breeding()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes without writing anything to the database.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }

        /// <summary>
        /// The columns are sized again here after fillbreedinggrid has added and positioned all the
        /// extra columns.
        /// </summary>
        private void lsmgr_breeding_Load(object sender, EventArgs e)
        {
            fillbreedinggrid();
            breedinggrid.AutoSizeColumns();
        }

        /// <summary>
        /// Builds the editable grid. It queries the listed animals, binds the result, hides the key
        /// columns and adds the breeding columns. The value lists are loaded only after their
        /// columns exist, because fillmethodlist and fillsirelist look up those columns by key.
        /// </summary>
        private void fillbreedinggrid()
        {
            string therectype = "";
            DataSet thedataset = new DataSet();
            string m = "";
            string placeholders = "";
            GridEXColumn gridcolumn;
            GridEXColumn gridcolumn_estdeliver;

            breedinggrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            breedinggrid.BindingContext = new BindingContext();
            dbutil dbu = new dbutil();

            OleDbConnection dbcon;

            OleDbDataAdapter thedataadapter;
            OleDbCommand thecommand;

            dbcon = new OleDbConnection(dbu.getconnectionstring("selmero", Convert.ToBoolean(0)));

            dbcon.Open();

            thecommand = dbcon.CreateCommand();

            thedataadapter = new OleDbDataAdapter();
            thedataset = new DataSet();

            therectype = "LSMGR_INVENTORY";

            // OleDb parameters are positional, so each item adds one "?" and one trimmed parameter
            // in the same order. For example, "12, 15" builds "?,?" with values "12" and "15". An
            // empty seqlist still splits into one empty item, which gives a single "?" bound to an
            // empty string.
            foreach (string item in seqlist.Text.Split(",".ToCharArray()))
            {
                placeholders += (placeholders == "") ? "?" : ",?";
                thecommand.Parameters.AddWithValue("?", item.Trim());
            }

            // The constant '' as estdeliver gives the table a bound, initially empty column. The
            // bred date handler later writes the computed delivery date into it.
            m = "select SEQUENCE,Tag,Name,RANCH_SEQ,HERD_SEQ,'' as estdeliver ";

            m += "from " + therectype + " ";

            m += "WHERE sequence in (" + placeholders + ")";

            thecommand.CommandText = m;

            thedataadapter.SelectCommand = thecommand;

            thedataadapter.Fill(thedataset, therectype);

            DataTable thetable = thedataset.Tables[therectype];

            // *
            // *  Attach dataset created above to the grid, set the membership
	        // *  and structure of the grid, and size the columns.
	        // *
 
            breedinggrid.DataSource = thedataset.DefaultViewManager;
            // DataMember has to match the table name passed to Fill, or the grid binds to nothing.
            breedinggrid.DataMember = therectype;

            // RetrieveStructure creates the columns from the bound table. It must run before the
            // column lookups and additions below, which would otherwise find no columns by these
            // keys.
            breedinggrid.RetrieveStructure();

            breedinggrid.ColumnAutoResize = true;
            breedinggrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderText;

            // The sequence and the ranch and herd keys are hidden but stay in the row. The bred
            // date handler and the save loop read SEQUENCE to identify each animal.
            breedinggrid.RootTable.Columns["sequence"].Visible = false;

            breedinggrid.RootTable.Columns["ranch_seq"].Visible = false;
            breedinggrid.RootTable.Columns["herd_seq"].Visible = false;

            breedinggrid.RootTable.Columns["tag"].AllowSort = false;
            breedinggrid.RootTable.Columns["name"].AllowSort = false;

            // Tag and name are shown for identification only. They cannot be selected and are
            // greyed out to mark them as not editable.
            breedinggrid.RootTable.Columns["tag"].Selectable = false;
            breedinggrid.RootTable.Columns["name"].Selectable = false;

            breedinggrid.RootTable.Columns["tag"].CellStyle.BackColor = Color.LightGray;
            breedinggrid.RootTable.Columns["name"].CellStyle.BackColor = Color.LightGray;

            breedinggrid.RootTable.Columns.Add("breddate");

            gridcolumn = breedinggrid.RootTable.Columns["breddate"];

            // Position 5 is the lowest position the header-click copy accepts, so this column and
            // every later one can be copied down from the first row.
            gridcolumn.Position = 5;

            gridcolumn.Selectable = true;
            gridcolumn.Caption = "Bred Date    ";
            gridcolumn.UseHeaderSelector = false;
            gridcolumn.EditType = Janus.Windows.GridEX.EditType.CalendarCombo;
            // The month-first display format matches the invariant culture used when inserttranrec
            // and updateinvrec parse this cell's text back into a date.
            gridcolumn.FormatString = "MM/dd/yyyy";

            gridcolumn.AllowSort = false;

            gridcolumn.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;

            gridcolumn.HeaderStyle.ForeColor = Color.Blue;

            breedinggrid.RootTable.Columns.Add("breedmeth");

            gridcolumn = breedinggrid.RootTable.Columns["breedmeth"];

            gridcolumn.Position = 6;

            gridcolumn.Selectable = true;
            gridcolumn.Caption = "Method";
            gridcolumn.UseHeaderSelector = false;
            gridcolumn.EditType = Janus.Windows.GridEX.EditType.DropDownList;

            // Must follow the Columns.Add above, since fillmethodlist fetches the "breedmeth"
            // column by key to attach its value list.
            fillmethodlist();

            gridcolumn.AllowSort = false;

            gridcolumn.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;

            gridcolumn.HeaderStyle.ForeColor = Color.Blue;

            breedinggrid.RootTable.Columns.Add("sire");

            gridcolumn = breedinggrid.RootTable.Columns["sire"];

            gridcolumn.Position = 7;
            gridcolumn.AllowSort = false;

            gridcolumn.Selectable = true;
            gridcolumn.Caption = "Sire             ";
            gridcolumn.UseHeaderSelector = false;
            gridcolumn.EditType = Janus.Windows.GridEX.EditType.DropDownList;

            // As with the method list, the "sire" column must already exist before fillsirelist
            // looks it up.
            fillsirelist();

            gridcolumn.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;

            gridcolumn.HeaderStyle.ForeColor = Color.Blue;

            // Unlike the columns above, estdeliver comes from the query, so it is fetched rather
            // than added. It is set to NoEdit because only the bred date handler writes it.
            gridcolumn_estdeliver = breedinggrid.RootTable.Columns["estdeliver"];

            gridcolumn_estdeliver.Position = 8;
            gridcolumn_estdeliver.Selectable = false;
            gridcolumn_estdeliver.Caption = "Est Delivery";
            gridcolumn_estdeliver.UseHeaderSelector = false;
            gridcolumn_estdeliver.EditType = Janus.Windows.GridEX.EditType.NoEdit;

            gridcolumn_estdeliver.AllowSort = false;

            gridcolumn_estdeliver.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;

            gridcolumn_estdeliver.HeaderStyle.ForeColor = Color.Blue;

            // At save, a checked box produces an unsuccessful flag of true on the activity record
            // and PREGNANT false on the inventory record.
            breedinggrid.RootTable.Columns.Add("unsuccess");

            gridcolumn = breedinggrid.RootTable.Columns["unsuccess"];

            gridcolumn.Position = 9;

            gridcolumn.Selectable = true;
            gridcolumn.Caption = "Unsuccessful";
            gridcolumn.UseHeaderSelector = false;
            gridcolumn.ActAsSelector = true;
            gridcolumn.EditType = Janus.Windows.GridEX.EditType.CheckBox;
            gridcolumn.Visible = true;

            gridcolumn.AllowSort = false;

            gridcolumn.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Bound;

            gridcolumn.HeaderStyle.ForeColor = Color.Blue;

            breedinggrid.AutoSizeColumns();
        }

        /// <summary>
        /// Loads the sire drop-down from inventory animals whose sex picklist entry has ITEMTYPE
        /// 102 and ITEMCODE 1. Each item stores the animal's SEQUENCE and displays its TAG, so the
        /// saved sire value is a sequence, not a tag.
        /// </summary>
        private void fillsirelist()
        {
            string therectype = "";
            string thesql;
            DataSet thedataset = new DataSet();

            OleDbDataAdapter thedataadapter;
            OleDbCommand thecommand;
            dbutil dbu = new dbutil();
            therectype = "LSMGR_INVENTORY";

            GridEXColumn gridcolumn = breedinggrid.RootTable.Columns["sire"];

            gridcolumn.HasValueList = true;

            Janus.Windows.GridEX.GridEXValueListItemCollection valuelist = gridcolumn.ValueList;

            // Clearing first keeps repeated calls from adding duplicate items. valuelist refers to
            // the same collection, so the items added below land in the cleared list.
            gridcolumn.ValueList.Clear();

            OleDbConnection dbcon;
            dbcon = new OleDbConnection(dbu.getconnectionstring("selmero", Convert.ToBoolean(0)));


            thesql = "SELECT TAG,LSMGR_INVENTORY.[SEQUENCE],LSMGR_INVENTORY.[NAME] " +
                     "FROM LSMGR_INVENTORY,LSMGR_PICKLIST " +
                     "WHERE LSMGR_INVENTORY.sex_seq=LSMGR_PICKLIST.SEQUENCE " +
                     "and LSMGR_PICKLIST.ITEMTYPE=102 and LSMGR_PICKLIST.ITEMCODE=1 ";

            thecommand = dbcon.CreateCommand();
            thecommand.CommandText = thesql;

            thedataadapter = new OleDbDataAdapter();
            thedataadapter.SelectCommand = thecommand;

            thedataset = new DataSet();

            dbcon.Open();

            thedataadapter.Fill(thedataset, therectype);

            foreach (System.Data.DataRow tablerow in thedataset.Tables[therectype].Rows)
            {
                // The first argument is the stored cell value and the second is the text shown in
                // the drop-down.
                valuelist.Add(tablerow["sequence"].ToString(), tablerow["tag"].ToString());
            }

            dbcon.Close();

            gridcolumn.EditType = Janus.Windows.GridEX.EditType.DropDownList;
        }

        /// <summary>
        /// Loads the method drop-down from LSMGR_PICKLIST rows with ITEMTYPE 19. Each item stores
        /// the picklist SEQUENCE and displays ITEMDETAIL, so the saved method value is that
        /// sequence.
        /// </summary>
        private void fillmethodlist()
        {
            string therectype = "";
            string thesql;
            DataSet thedataset = new DataSet();

            dbutil dbu = new dbutil();

            OleDbDataAdapter thedataadapter;
            OleDbCommand thecommand;

            therectype = "LSMGR_PICKLIST";

            GridEXColumn gridcolumn = breedinggrid.RootTable.Columns["breedmeth"];

            gridcolumn.HasValueList = true;

            Janus.Windows.GridEX.GridEXValueListItemCollection valuelist = gridcolumn.ValueList;

            // The list is emptied before the new rows are added so it does not keep items from a
            // previous call.
            gridcolumn.ValueList.Clear();

            OleDbConnection dbcon;

            dbcon = new OleDbConnection(dbu.getconnectionstring("selmero", Convert.ToBoolean(0)));

            thesql = "SELECT SEQUENCE,ITEMNAME,ITEMDETAIL FROM LSMGR_PICKLIST WHERE ITEMTYPE=19 ";

            thecommand = dbcon.CreateCommand();
            thecommand.CommandText = thesql;

            thedataadapter = new OleDbDataAdapter();
            thedataadapter.SelectCommand = thecommand;

            thedataset = new DataSet();

            dbcon.Open();

            thedataadapter.Fill(thedataset, therectype);

            foreach (System.Data.DataRow tablerow in thedataset.Tables[therectype].Rows)
            {
                dbu.debugmessage("fillmethodlist:" + tablerow["sequence"].ToString() + ":" + tablerow["itemdetail"].ToString());
                valuelist.Add(tablerow["sequence"].ToString(), tablerow["itemdetail"].ToString());
            }
            dbcon.Close();

            gridcolumn.EditType = Janus.Windows.GridEX.EditType.DropDownList;
        }

        /// <summary>
        /// Binds the hidden breedingdata grid to the listed inventory rows. The placeholders are
        /// built the same way as in fillbreedinggrid. Resetting settings and clearing the structure
        /// first lets a repeated call rebuild the columns from scratch.
        /// </summary>
        private void fillbreedingdata()
        {
            string therectype = "";
            DataSet thedataset = new DataSet();
            string m = "";
            string placeholders = "";

            dbutil dbu = new dbutil();

            OleDbConnection dbcon;

            OleDbDataAdapter thedataadapter;
            OleDbCommand thecommand;

            // *
            // *  Setup for loading grid.
            // *
            // *  Clear the existing grid and hide the group-by box.
            // *

            breedingdata.ResetComponentSettings();

            breedingdata.ClearStructure();

            breedingdata.GroupByBoxVisible = false;


            // Unlike the other queries here, this connection uses the ledger in
            // mainfrm.currentledger with a true flag instead of "selmero".
            dbcon = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, Convert.ToBoolean(1)));

            dbcon.Open();

            thecommand = dbcon.CreateCommand();

            // *
            // *  Create new instances of the adapter and dataset objects
            // *


            thedataadapter = new OleDbDataAdapter();
            thedataset = new DataSet();

            therectype = "LSMGR_INVENTORY";

            // *
            // *  Create the adapter command text, and then fill the dataset.
            // *

            foreach (string item in seqlist.Text.Split(",".ToCharArray()))
            {
                placeholders += (placeholders == "") ? "?" : ",?";
                thecommand.Parameters.AddWithValue("?", item.Trim());
            }

            m = "select SEQUENCE,Tag,Name,RANCH_SEQ,HERD_SEQ " +
                             "from " + therectype + " ";

            m += "WHERE sequence in (" + placeholders + ")";

            thecommand.CommandText = m;

            thedataadapter.SelectCommand = thecommand;

            thedataadapter.Fill(thedataset, therectype);

            DataTable thetable = thedataset.Tables[therectype];

            // *
            // *  Attach dataset created above to the grid, set the membership
            // *  and structure of the grid.
            // *

            breedingdata.DataSource = thedataset.DefaultViewManager;
            breedingdata.DataMember = therectype;

            breedingdata.RetrieveStructure();
            dbcon.Close();


        }

        /// <summary>
        /// Recomputes estimated delivery when the bred date of the current row changes. Estimated
        /// delivery is the bred date plus the gestation days for the animal's breed, or the
        /// "DEFAULT" entry's days when the breed has none. It reads CurrentRow rather than the
        /// event arguments, so the header-click handler moves the current row before calling it.
        /// </summary>
        private void breedinggrid_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            dbutil dbu = new dbutil();
            lsmgr_common cmnfunct = new lsmgr_common();
            int gestdays = 0;

            string thebreed;
            string thegestdays;

            // *
            // *  Remove event handler so setting values here does not trigger it again.
            // *

            breedinggrid.CellEdited -= new Janus.Windows.GridEX.ColumnActionEventHandler(breedinggrid_CellEdited);

            try
            {
                // Only bred date edits trigger a recalculation. The key is uppercased so the check
                // does not depend on the column key's case.
                if (breedinggrid.CurrentColumn.Key.ToUpper() == "BREDDATE")
                {
                    dbu.debugmessage("edited:[" + breedinggrid.CurrentRow.Cells["breddate"].Text + "]");
                    dbu.debugmessage("INVSEQ:" + breedinggrid.CurrentRow.Cells["sequence"].Value.ToString());
                    thebreed = cmnfunct.getinventoryvalue(breedinggrid.CurrentRow.Cells["sequence"].Value.ToString(), "BREED_SEQ");
                    dbu.debugmessage("BREED:" + thebreed);
                    thegestdays = cmnfunct.getbreedvalue("LSMGR_DEFWEIGHTS","GEST",thebreed);
                    if (thegestdays == "")
                    {
                        // An empty gestation value for the breed falls back to the DEFAULT row. A
                        // value that int.Parse rejects throws, and the catch below leaves
                        // estdeliver unchanged.
                        gestdays = int.Parse(cmnfunct.getbreedvalue("LSMGR_DEFWEIGHTS", "GEST", "DEFAULT"));
                    }
                    else
                    {
                        gestdays = int.Parse(thegestdays);
                    }
                    dbu.debugmessage("GEST:" + gestdays.ToString());
                    // ToShortDateString uses the current culture, and inserttranrec later parses
                    // this text with the current culture, so the value makes the round trip.
                    breedinggrid.SetValue("estdeliver", System.DateTime.Parse(breedinggrid.CurrentRow.Cells["breddate"].Text).AddDays(gestdays).ToShortDateString());
                }
            }
            catch (Exception)
            {

            }

           
            // Reattached after the try/catch, so the handler stays subscribed even when parsing or
            // the lookup fails.
            breedinggrid.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(breedinggrid_CellEdited);
        }

        /// <summary>
        /// Copies the clicked column's value from the first row (row 0) into every other row. Each
        /// target row is first made current because SetValue and the bred date handler both act on
        /// the current row. Calling the handler after each copy keeps estimated delivery in step
        /// when bred dates are copied.
        /// </summary>
        private void breedinggrid_ColumnHeaderClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            dbutil dbu = new dbutil();
            lsmgr_common cmnfunct = new lsmgr_common();

            // Positions 0 to 4 hold the queried columns, including the hidden keys and the
            // read-only tag and name, so clicking those headers copies nothing.
            if (e.Column.Position < 5)
            {
                return;
            }

            try
            {
                dbu.debugmessage("click:" + e.Column.Key);

                dbu.debugmessage("click:" + e.Column.Key);

                foreach (Janus.Windows.GridEX.GridEXRow row in breedinggrid.GetRows())
                {
                    if (row.Position > 0)
                    {
                        dbu.debugmessage("click:" + breedinggrid.GetRow(0).Cells[e.Column.Key].Value.ToString());
                        breedinggrid.Row = row.Position;
                        row.GridEX.SetValue(e.Column, breedinggrid.GetRow(0).Cells[e.Column.Key].Value);
                        breedinggrid_CellEdited(sender, e);

                    }
                }
                // Returns the cursor to the first row. An exception anywhere in the loop skips
                // this line, and rows copied before the failure keep their new values.
                breedinggrid.Row = 0;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Saves the form. For each seqlist item it finds the grid row with that SEQUENCE, inserts
        /// one LSMGR_ACTIVITY record, then updates the animal's inventory record. An item listed
        /// twice is saved twice, and an item with no matching row saves nothing. Any exception ends
        /// the loop and propagates to savebtn_Click, after the finally block closes the connection.
        /// </summary>
        private void inserttranrec()
        {
            string thesql = "";
            OleDbDataAdapter thedataadapter;
            OleDbCommand thecommand;
            string therectype = "";

            string transtype = this.transtype.Text;

            therectype = "LSMGR_ACTIVITY";

            lsmgr_common cmnfunct = new lsmgr_common();
            dbutil dbu = new dbutil();

            OleDbConnection dbcon;
            dbcon = new OleDbConnection(dbu.getconnectionstring("selmero", Convert.ToBoolean(0)));


            dbcon.Open();

            thecommand = dbcon.CreateCommand();
            thedataadapter = new OleDbDataAdapter();

            try
            {
            foreach (string item in seqlist.Text.Split(",".ToCharArray()))
            {
                foreach (Janus.Windows.GridEX.GridEXRow row in breedinggrid.GetRows())
                {
                    // Each animal is kept from its own grid row.
                    if (row.Cells["SEQUENCE"].Value.ToString() != item.Trim())
                    {
                        continue;
                    }
                    recid.Text = dbu.getnextsequence();
                    thesql = "insert into " + therectype + " " +
                    "(SEQUENCE,TRANS_TYPE,[DATE],INVENT_SEQ,TAG,RANCH_SEQ,HERD_SEQ,LEDGER_SEQ, " +
                    "ITEM_APPLD,TOT_COST,TOT_QTY,COST_UNIT,SHARE,APP_METHOD,LOT,SUB_TYPE,[YEAR],AUM,DISCOUNT,DOCKAGE, " +
                    "LABOR,LINK1,LINK2,NUM_HEAD,OPER_UNIT,OPERATOR,TD_SEQ,TM_SEQ, " +
                    "PROBLEMS,[TIME],TOTAL_AUM,EXPACCT_SEQ,INVACCT_SEQ,WEIGHT,NOTES, " +
                    "NUMVALUE1,NUMNAME1,NUMVALUE2,NUMNAME2, " +
                    "STRVALUE1,STRNAME1,STRVALUE2,STRNAME2, " +
                    "BOOLVALUE1,BOOLNAME1,BOOLVALUE2,BOOLNAME2, " +
                    "DTGVALUE1,DTGNAME1,DTGVALUE2,DTGNAME2, " +
                    "INSERTED" +
                    ") ";
                    // There are 52 values for the 52 listed columns. The 14 "?" go, in order, to
                    // SEQUENCE, TRANS_TYPE, DATE, INVENT_SEQ, TAG, RANCH_SEQ, HERD_SEQ,
                    // APP_METHOD, YEAR, NOTES, STRVALUE1 (sire), BOOLVALUE1 (unsuccessful),
                    // DTGVALUE1 (estimated delivery) and INSERTED. The fixed names 'unsuccess' and
                    // 'estdeliver' label the two value slots.
                    thesql += "VALUES (?,?,?,?,?,?,?,null" +
                              ",null,null,null,null,null" +
                              ",?,null,null,?" +
                              ",null,null,null,null,null,null,null,null,null" +
                              ",null,null,null,null,null,null,null,null" +
                              ",?" +
                              ",null,null,null,null" +
                              ",?,null,null,null" +
                              ",?,'unsuccess',null,null" +
                              ",?,'estdeliver',null,null" +
                              ",?)";

                    dbu.debugmessage(thesql);

                    thecommand.CommandText = thesql;
                    // The same command object is reused for each animal, so the previous row's
                    // parameters are cleared before the new ones are added. They must be added in
                    // the order of the "?" above.
                    thecommand.Parameters.Clear();
                    thecommand.Parameters.AddWithValue("?", recid.Text);
                    thecommand.Parameters.AddWithValue("?", transtype);
                    // The bred date text is parsed with the invariant culture, which reads the
                    // grid's month-first format. If the text is empty or unparsable, this throws
                    // and stops the save at this animal.
                    thecommand.Parameters.Add("?", OleDbType.Date).Value = DateTime.Parse(row.Cells["BREDDATE"].Text.ToString(), CultureInfo.InvariantCulture);
                    thecommand.Parameters.AddWithValue("?", dbu.scrubstr(item));
                    thecommand.Parameters.AddWithValue("?", row.Cells["TAG"].Value.ToString());
                    // The ranch and herd sequences are looked up from the inventory item itself,
                    // not taken from the grid's hidden columns.
                    thecommand.Parameters.AddWithValue("?", cmnfunct.getranchseq(item));
                    thecommand.Parameters.AddWithValue("?", cmnfunct.getherdseq(item));
                    thecommand.Parameters.AddWithValue("?", row.Cells["BREEDMETH"].Value.ToString());
                    thecommand.Parameters.AddWithValue("?", DateTime.Parse(row.Cells["BREDDATE"].Text.ToString()).Year.ToString());
                    thecommand.Parameters.AddWithValue("?", notes.Text);
                    thecommand.Parameters.AddWithValue("?", row.Cells["SIRE"].Value.ToString());
                    thecommand.Parameters.Add("?", OleDbType.Boolean).Value = row.Cells["UNSUCCESS"].Value.ToString().ToUpper() == "TRUE";
                    thecommand.Parameters.Add("?", OleDbType.Date).Value = DateTime.Parse(row.Cells["ESTDELIVER"].Value.ToString());
                    thecommand.Parameters.Add("?", OleDbType.Date).Value = DateTime.Now;
                    thedataadapter.InsertCommand = thecommand;

                    thedataadapter.InsertCommand.ExecuteNonQuery();

                    string status = "TRUE";

                    // PREGNANT is set true unless the row is marked unsuccessful.
                    if (row.Cells["UNSUCCESS"].Value.ToString().ToUpper() == "TRUE")
                    {
                        status = "FALSE";
                    }


                    // The insert runs before this update on a separate connection. If the update
                    // fails, this animal's activity record stays written while its inventory
                    // record is left unchanged.
                    updateinvrec(item, row.Cells["BREDDATE"].Text.ToString(), status);
                }
            }
            }
            finally
            {
                dbcon.Close();
            }
        }

        /// <summary>
        /// Sets BRED_DT, PREGNANT and UPDATED on the inventory row whose sequence equals the
        /// trimmed seq. preg is compared case-insensitively with "TRUE", and any other text stores
        /// false. The parameters are added in the order the "?" appear in the SQL.
        /// </summary>
        private void updateinvrec(string seq, string thedate, string preg)
        {
            dbutil dbu = new dbutil();

            string therectype = "";

            string thesql;
            string thecstr;
            OleDbCommand thecommand;

            thecstr = dbu.getconnectionstring("selmero", false);

            therectype = "LSMGR_INVENTORY";
            thesql = "";
            thesql = thesql + "update " + therectype + " ";
            thesql += "SET BRED_DT=?," +
                               "PREGNANT=?," +
                               "UPDATED=?";
            thesql += " where sequence=?";

            dbu.debugmessage(thesql);

            OleDbConnection dbcon;
            dbcon = new OleDbConnection(thecstr);
            dbcon.Open();
            thecommand = dbcon.CreateCommand();

            OleDbDataAdapter thedataadapter;
            thedataadapter = new OleDbDataAdapter();

            thecommand.CommandText = thesql;
            // Uses the same invariant culture parse as the activity DATE, so both records get the
            // same bred date.
            thecommand.Parameters.Add("?", OleDbType.Date).Value = DateTime.Parse(thedate, CultureInfo.InvariantCulture);
            thecommand.Parameters.Add("?", OleDbType.Boolean).Value = preg.ToUpper() == "TRUE";
            thecommand.Parameters.Add("?", OleDbType.Date).Value = System.DateTime.Now;
            thecommand.Parameters.AddWithValue("?", seq.Trim());
            thedataadapter.UpdateCommand = thecommand;
            thedataadapter.UpdateCommand.ExecuteNonQuery();

            dbcon.Close();


        }

        /// <summary>
        /// The form is hidden and disposed only when every listed animal has been saved without an
        /// exception.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            // A row that cannot be saved, such as one with no bred date, is reported and the form
            // stays open. The animals before that row are already saved.
            try
            {
                inserttranrec();
            }
            catch (Exception f)
            {
                MessageBox.Show(f.Message);
                return;
            }

            Hide();
            Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. The grids and other controls are
            // disposed through base.Dispose as children of the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout breedinggrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_breeding));
            this.ranchseq = new Janus.Windows.GridEX.EditControls.EditBox();
            this.numselected = new Janus.Windows.GridEX.EditControls.EditBox();
            this.transtype = new Janus.Windows.GridEX.EditControls.EditBox();
            this.seqlist = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
            this.thelabel = new System.Windows.Forms.Label();
            this.breedinggrid = new Janus.Windows.GridEX.GridEX();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.breedingdata = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.breedinggrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.breedingdata)).BeginInit();
            this.SuspendLayout();
            // 
            // ranchseq
            // 
            this.ranchseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ranchseq.Location = new System.Drawing.Point(13, 121);
            this.ranchseq.Name = "ranchseq";
            this.ranchseq.Size = new System.Drawing.Size(123, 20);
            this.ranchseq.TabIndex = 577;
            this.ranchseq.TabStop = false;
            this.ranchseq.Visible = false;
            // 
            // numselected
            // 
            this.numselected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.numselected.Location = new System.Drawing.Point(14, 165);
            this.numselected.Name = "numselected";
            this.numselected.Size = new System.Drawing.Size(39, 20);
            this.numselected.TabIndex = 576;
            this.numselected.Visible = false;
            // 
            // transtype
            // 
            this.transtype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.transtype.Location = new System.Drawing.Point(14, 191);
            this.transtype.Name = "transtype";
            this.transtype.Size = new System.Drawing.Size(39, 20);
            this.transtype.TabIndex = 575;
            this.transtype.Visible = false;
            // 
            // seqlist
            // 
            this.seqlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.seqlist.Location = new System.Drawing.Point(313, 165);
            this.seqlist.Name = "seqlist";
            this.seqlist.Size = new System.Drawing.Size(144, 20);
            this.seqlist.TabIndex = 574;
            this.seqlist.Visible = false;
            // 
            // recid
            // 
            this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.recid.Location = new System.Drawing.Point(130, 165);
            this.recid.Name = "recid";
            this.recid.Size = new System.Drawing.Size(178, 20);
            this.recid.TabIndex = 573;
            this.recid.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 572;
            this.label9.Text = "Notes:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(8, 161);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(597, 37);
            this.notes.TabIndex = 571;
            // 
            // thelabel
            // 
            this.thelabel.AutoSize = true;
            this.thelabel.Location = new System.Drawing.Point(9, 10);
            this.thelabel.Name = "thelabel";
            this.thelabel.Size = new System.Drawing.Size(233, 13);
            this.thelabel.TabIndex = 570;
            this.thelabel.Text = "Fill in the Date, Method and Sire for each animal";
            // 
            // breedinggrid
            // 
            this.breedinggrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            breedinggrid_DesignTimeLayout.LayoutString = resources.GetString("breedinggrid_DesignTimeLayout.LayoutString");
            this.breedinggrid.DesignTimeLayout = breedinggrid_DesignTimeLayout;
            this.breedinggrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.breedinggrid.GroupByBoxVisible = false;
            this.breedinggrid.Location = new System.Drawing.Point(12, 26);
            this.breedinggrid.Name = "breedinggrid";
            this.breedinggrid.Size = new System.Drawing.Size(593, 115);
            this.breedinggrid.TabIndex = 569;
            this.breedinggrid.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.breedinggrid_CellEdited);
            this.breedinggrid.ColumnHeaderClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.breedinggrid_ColumnHeaderClick);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(547, 204);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(58, 22);
            this.cancelbtn.TabIndex = 568;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(484, 204);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(58, 22);
            this.savebtn.TabIndex = 567;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // breedingdata
            // 
            this.breedingdata.CardWidth = 169;
            this.breedingdata.Location = new System.Drawing.Point(25, 217);
            this.breedingdata.Name = "breedingdata";
            this.breedingdata.Size = new System.Drawing.Size(347, 66);
            this.breedingdata.TabIndex = 578;
            this.breedingdata.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(248, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(242, 13);
            this.label1.TabIndex = 579;
            this.label1.Text = "(click column header to copy first row to all others)";
            // 
            // lsmgr_breeding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 234);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.breedingdata);
            this.Controls.Add(this.ranchseq);
            this.Controls.Add(this.numselected);
            this.Controls.Add(this.transtype);
            this.Controls.Add(this.seqlist);
            this.Controls.Add(this.recid);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.thelabel);
            this.Controls.Add(this.breedinggrid);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Name = "lsmgr_breeding";
            this.Text = "Breeding";
            this.Load += new System.EventHandler(this.lsmgr_breeding_Load);
            ((System.ComponentModel.ISupportInitialize)(this.breedinggrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.breedingdata)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
