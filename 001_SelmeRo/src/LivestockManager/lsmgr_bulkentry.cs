/*
 * Collects several animals in an unbound grid and writes each grid row as a new LSMGR_INVENTORY
 * record. On load it fills the ranch and herd combos and gives the grid's status, dam, sire,
 * breed, color, sex and brand columns value lists from LSMGR_PICKLIST and LSMGR_INVENTORY, so each
 * cell stores a key while showing a name. Changing the ranch re-queries the herd combo, which is
 * filtered by the chosen ranch's key. Submit runs insertrecords, which checks rows before
 * inserting any, then hides and disposes the form; Close disposes it without saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;  
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Microsoft.Win32;
using System.Drawing.Drawing2D;

namespace selmero.LivestockManager
{
    public partial class lsmgr_bulkentry : Form
    {
        public lsmgr_bulkentry()
        {
            InitializeComponent();
            // The grid's KeyDown handler is attached here, after InitializeComponent, because
            // herdgrid is only created inside that call.
            this.herdgrid.KeyDown += new KeyEventHandler(this.herdgrid_KeyDown);
        }

        /// <summary>
        /// The ranch list must be filled before the herd list because fillherdlist reads
        /// ranchlist.Value for its filter. Each column fill looks up its grid column by key, so
        /// those keys must match the grid's designer layout.
        /// </summary>
        private void lsmgr_bulkentry_Load(object sender, EventArgs e)
        {
            this.fillranchlist();
            this.fillherdlist();
            this.fillstatuslist();
            this.filldamlist();
            this.fillsirelist();
            this.fillbreedlist();
            this.fillcolorlist(); 
            this.fillsexlist();
            this.fillbrandlist();

        }

        /// <summary>
        /// Down arrow in any column but the first opens that cell's drop-down instead of moving to
        /// the next row. Setting Handled stops the grid's own row navigation, while column 0 keeps
        /// the normal behaviour.
        /// </summary>
        private void herdgrid_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down) && (herdgrid.Col > 0))
            {
                e.Handled = true;
                herdgrid.CurrentCellDroppedDown = true;
            }
        }
        
        /// <summary>
        /// Loads every ranch, with no filter, into the ranch combo. RANCH is the shown text and the
        /// hidden SEQUENCE column is the value that fillherdlist and insertrecords read through
        /// ranchlist.Value.
        /// </summary>
        public void fillranchlist()
        {
            dbutil n = new dbutil();
            string mastertbl = "";
            string sql = ""; 

            // clear previous records in the ranch drop down list
            ranchlist.Clear();
            // Old columns are cleared so RetrieveStructure below rebuilds them from the new table
            // instead of adding to the previous set.
            ranchlist.DropDownList.Columns.Clear();

            ranchlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            ranchlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DisplayedCellsAndHeader;

            //take required information from RANCH as shown below;
            OleDbConnection SHADBconn = new OleDbConnection(n.getconnectionstring("selmero", false));
            SHADBconn.Open();
            OleDbCommand SHAcomm = SHADBconn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataSet ds = new DataSet();
            mastertbl = "lsmgr_ranch";
            sql = "select RANCH,sequence from " + mastertbl + " ";


            SHAcomm.CommandText = sql;
            da.SelectCommand = SHAcomm;
            da.Fill(ds, mastertbl);
            DataTable a = ds.Tables[mastertbl];
            // The combo binds through DefaultViewManager with DataMember naming the table, so the
            // name given to Fill must equal mastertbl for the binding to resolve.
            ranchlist.DataSource = ds.DefaultViewManager;
            ranchlist.DataMember = mastertbl;
            // RetrieveStructure creates the drop-down columns from the bound table, so the Columns
            // lookups below only work after it.
            ranchlist.DropDownList.RetrieveStructure();
            ranchlist.DisplayMember = "RANCH";
            ranchlist.ValueMember = "SEQUENCE";
            ranchlist.DropDownList.Columns["RANCH"].Visible = true;
            // SEQUENCE is hidden but stays the ValueMember, so the key travels with the choice
            // without being shown.
            ranchlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            ranchlist.DropDownList.AutoSizeColumns();

            SHADBconn.Close();
            // Text is blanked so no ranch appears chosen after the reload.
            ranchlist.Text = "";
            
        }

        /// <summary>
        /// Reloads herds for the ranch now selected. It runs at load and from
        /// ranchlist_ValueChanged, so the herd choices follow the ranch combo.
        /// </summary>
        public void fillherdlist()
        {
            dbutil n = new dbutil();
            string mastertbl = "";
            string sql = "";

            // clear previous records in the herd drop down list
            herdlist.Clear();
            herdlist.DropDownList.Columns.Clear();

            herdlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            herdlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DisplayedCellsAndHeader;

            //take required information from HERD as shown below;
            OleDbConnection SHADBconn = new OleDbConnection(n.getconnectionstring("selmero", false));
            SHADBconn.Open();
            OleDbCommand SHAcomm = SHADBconn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataSet ds = new DataSet();
            mastertbl = "lsmgr_herd";
            sql = "select HERDNAME,sequence from "+ mastertbl +" where ranch_seq=?";

            SHAcomm.CommandText = sql;
            // OleDb binds ? placeholders by position, so the name here is ignored. With no ranch
            // chosen (Value null) the filter is the empty string, as at first load before any
            // pick.
            SHAcomm.Parameters.AddWithValue("@ranch_seq", ranchlist.Value == null ? "" : ranchlist.Value.ToString());
            da.SelectCommand = SHAcomm;
            da.Fill(ds, mastertbl);
            DataTable a = ds.Tables[mastertbl];
            herdlist.DataSource = ds.DefaultViewManager;
            herdlist.DataMember = mastertbl;
            herdlist.DropDownList.RetrieveStructure();
            herdlist.DisplayMember = "HERDNAME";
            herdlist.ValueMember = "SEQUENCE";
            herdlist.DropDownList.Columns["HERDNAME"].Visible = true;
            herdlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            herdlist.DropDownList.AutoSizeColumns();

            SHADBconn.Close();
            // Blanking Text after each reload keeps a herd picked for the previous ranch from
            // staying on screen.
            herdlist.Text = "";
        }

        /// <summary>
        /// Gives the grid's color column a drop-down of picklist rows of item type 13. Each item's
        /// value is the row's SEQUENCE and its text ITEMNAME; that SEQUENCE is what insertrecords
        /// writes to COLOR_SEQ. The other picklist fills below follow the same steps with another
        /// column and item type.
        /// </summary>
        private void fillcolorlist()
        {
            string mastertbl = "";
            dbutil n = new dbutil();
 
            mastertbl = "LSMGR_PICKLIST";
         
            GridEXColumn countrySelect = herdgrid.RootTable.Columns["color"];
            countrySelect.HasValueList = true;
            GridEXValueListItemCollection items = countrySelect.ValueList;
            // The list is cleared so a repeated fill does not duplicate items; items refers to
            // this same collection, so the Adds below land in the cleared list.
            countrySelect.ValueList.Clear();

            System.Data.OleDb.OleDbConnection SHADBconn;
            string sql;
            System.Data.OleDb.OleDbCommand SHAcomm;
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.DataSet ds;

            SHADBconn = new System.Data.OleDb.OleDbConnection(n.getconnectionstring("selmero", false));
            sql = "SELECT [SEQUENCE],ITEMNAME as COLOR FROM " + mastertbl + " WHERE ITEMTYPE=13 ";
            SHAcomm = SHADBconn.CreateCommand();
            SHAcomm.CommandText = sql;
            da.SelectCommand = SHAcomm;
            ds = new System.Data.DataSet();
            SHADBconn.Open();

            da.Fill(ds, mastertbl);

            foreach (DataRow dr in ds.Tables[mastertbl].Rows)
            {
                // DataRow lookups by name ignore case, so "sequence" and "color" match the
                // SEQUENCE and COLOR columns the query returns.
                items.Add(dr["sequence"].ToString(), dr["color"].ToString());
            }
            SHADBconn.Close();
            // The edit type becomes Combo only after the list is filled, so the cell edits as a
            // drop-down of these items.
            countrySelect.EditType = Janus.Windows.GridEX.EditType.Combo;
        }

        /// <summary>
        /// Unlike the other picklist columns, status items use ITEMCODE rather than SEQUENCE as
        /// their value, and that code is what insertrecords writes to STATUS_CODE.
        /// </summary>
        private void fillstatuslist()
        {
            string mastertbl = "";
            dbutil n = new dbutil();

            mastertbl = "LSMGR_PICKLIST";

            GridEXColumn countrySelect = herdgrid.RootTable.Columns["status"];
            countrySelect.HasValueList = true;
            GridEXValueListItemCollection items = countrySelect.ValueList;
            countrySelect.ValueList.Clear();

            System.Data.OleDb.OleDbConnection SHADBconn;
            string sql;
            System.Data.OleDb.OleDbCommand SHAcomm;
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.DataSet ds;

            SHADBconn = new System.Data.OleDb.OleDbConnection(n.getconnectionstring("selmero", false));
            sql = "SELECT [SEQUENCE],ITEMCODE as CODE,ITEMNAME as STATUS FROM " + mastertbl + " WHERE ITEMTYPE=101 ";
            SHAcomm = SHADBconn.CreateCommand();
            SHAcomm.CommandText = sql;
            da.SelectCommand = SHAcomm;
            ds = new System.Data.DataSet();
            SHADBconn.Open();

            da.Fill(ds, mastertbl);

            foreach (DataRow dr in ds.Tables[mastertbl].Rows)
            {
                items.Add(dr["code"].ToString(), dr["status"].ToString());
            }
            SHADBconn.Close();
            countrySelect.EditType = Janus.Windows.GridEX.EditType.Combo;
        }

        /// <summary>
        /// Brand choices are picklist rows of item type 14; the chosen SEQUENCE is written to
        /// BRAND_SEQ.
        /// </summary>
        private void fillbrandlist()
        {
            string mastertbl = "";
            dbutil n = new dbutil();

            mastertbl = "LSMGR_PICKLIST";

            GridEXColumn countrySelect = herdgrid.RootTable.Columns["brand"];
            countrySelect.HasValueList = true;
            GridEXValueListItemCollection items = countrySelect.ValueList;
            countrySelect.ValueList.Clear();

            System.Data.OleDb.OleDbConnection SHADBconn;
            string sql;
            System.Data.OleDb.OleDbCommand SHAcomm;
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.DataSet ds;

            SHADBconn = new System.Data.OleDb.OleDbConnection(n.getconnectionstring("selmero", false));
            sql = "SELECT [SEQUENCE],ITEMNAME as BRAND FROM " + mastertbl + " WHERE ITEMTYPE=14 ";
            SHAcomm = SHADBconn.CreateCommand();
            SHAcomm.CommandText = sql;
            da.SelectCommand = SHAcomm;
            ds = new System.Data.DataSet();
            SHADBconn.Open();

            da.Fill(ds, mastertbl);

            foreach (DataRow dr in ds.Tables[mastertbl].Rows)
            {
                items.Add(dr["sequence"].ToString(), dr["brand"].ToString());
            }
            SHADBconn.Close();
            countrySelect.EditType = Janus.Windows.GridEX.EditType.Combo;
        }

        /// <summary>
        /// Sex choices are picklist rows of item type 102, the same item type the dam and sire
        /// queries join against; the chosen SEQUENCE is written to SEX_SEQ.
        /// </summary>
        private void fillsexlist()
        {
            string mastertbl = "";
            dbutil n = new dbutil();

            mastertbl = "LSMGR_PICKLIST";

            GridEXColumn countrySelect = herdgrid.RootTable.Columns["sex"];
            countrySelect.HasValueList = true;
            GridEXValueListItemCollection items = countrySelect.ValueList;
            countrySelect.ValueList.Clear();

            System.Data.OleDb.OleDbConnection SHADBconn;
            string sql;
            System.Data.OleDb.OleDbCommand SHAcomm;
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.DataSet ds;

            SHADBconn = new System.Data.OleDb.OleDbConnection(n.getconnectionstring("selmero", false));
            sql = "SELECT [SEQUENCE],ITEMNAME as SEX FROM " + mastertbl + " WHERE ITEMTYPE=102";
            SHAcomm = SHADBconn.CreateCommand();
            SHAcomm.CommandText = sql;
            da.SelectCommand = SHAcomm;
            ds = new System.Data.DataSet();
            SHADBconn.Open();

            da.Fill(ds, mastertbl);

            foreach (DataRow dr in ds.Tables[mastertbl].Rows)
            {
                items.Add(dr["sequence"].ToString(), dr["sex"].ToString());
            }
            SHADBconn.Close();
            countrySelect.EditType = Janus.Windows.GridEX.EditType.Combo;
        }

        /// <summary>
        /// Breed choices are picklist rows of item type 2; the chosen SEQUENCE is written to
        /// BREED_SEQ.
        /// </summary>
        private void fillbreedlist()
        {
            string mastertbl = "";
            dbutil n = new dbutil();

            mastertbl = "LSMGR_PICKLIST";

            GridEXColumn countrySelect = herdgrid.RootTable.Columns["breed"];
            countrySelect.HasValueList = true;
            GridEXValueListItemCollection items = countrySelect.ValueList;
            countrySelect.ValueList.Clear();

            System.Data.OleDb.OleDbConnection SHADBconn;
            string sql;
            System.Data.OleDb.OleDbCommand SHAcomm;
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.DataSet ds;

            SHADBconn = new System.Data.OleDb.OleDbConnection(n.getconnectionstring("selmero", false));
            sql = "SELECT [SEQUENCE],ITEMNAME as BREED FROM " + mastertbl + " WHERE ITEMTYPE=2 ";
            SHAcomm = SHADBconn.CreateCommand();
            SHAcomm.CommandText = sql;
            da.SelectCommand = SHAcomm;
            ds = new System.Data.DataSet();
            SHADBconn.Open();

            da.Fill(ds, mastertbl);

            foreach (DataRow dr in ds.Tables[mastertbl].Rows)
            {
                items.Add(dr["sequence"].ToString(), dr["breed"].ToString());
            }
            SHADBconn.Close();
            countrySelect.EditType = Janus.Windows.GridEX.EditType.Combo;
        }

        /// <summary>
        /// Dam choices are inventory animals whose sex picklist entry, of item type 102, has
        /// ITEMCODE 4; the join on sex_seq links each animal to that entry. Each item's value is
        /// the animal's inventory SEQUENCE and its text the TAG, so DAM_SEQ receives the sequence
        /// while the grid shows the tag.
        /// </summary>
        private void filldamlist()
        {
            string mastertbl = "";
            dbutil n = new dbutil();

            mastertbl = "LSMGR_INVENTORY";

            GridEXColumn countrySelect = herdgrid.RootTable.Columns["dam"];
            countrySelect.HasValueList = true;
            GridEXValueListItemCollection items = countrySelect.ValueList;
            countrySelect.ValueList.Clear();

            System.Data.OleDb.OleDbConnection SHADBconn;
            string sql;
            System.Data.OleDb.OleDbCommand SHAcomm;
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.DataSet ds;

            SHADBconn = new System.Data.OleDb.OleDbConnection(n.getconnectionstring("selmero", false));
            sql = "SELECT TAG,LSMGR_INVENTORY.[SEQUENCE],LSMGR_INVENTORY.[NAME] FROM LSMGR_INVENTORY,LSMGR_PICKLIST WHERE LSMGR_INVENTORY.sex_seq=LSMGR_PICKLIST.SEQUENCE and LSMGR_PICKLIST.ITEMTYPE=102 and LSMGR_PICKLIST.ITEMCODE=4 ";
            SHAcomm = SHADBconn.CreateCommand();
            SHAcomm.CommandText = sql;
            da.SelectCommand = SHAcomm;
            ds = new System.Data.DataSet();
            SHADBconn.Open();

            // Here mastertbl only names the DataSet table that holds the join's rows; the loop
            // below reads from that table.
            da.Fill(ds, mastertbl);

            foreach (DataRow dr in ds.Tables[mastertbl].Rows)
            {
                items.Add(dr["sequence"].ToString(), dr["tag"].ToString());
            }
            SHADBconn.Close();
            countrySelect.EditType = Janus.Windows.GridEX.EditType.Combo;
        }

        /// <summary>
        /// Same as filldamlist except the sex picklist entry must have ITEMCODE 1; the chosen
        /// sequence goes to SIRE_SEQ.
        /// </summary>
        private void fillsirelist()
        {
            string mastertbl = "";
            dbutil n = new dbutil();

            mastertbl = "LSMGR_INVENTORY";

            GridEXColumn countrySelect = herdgrid.RootTable.Columns["sire"];
            countrySelect.HasValueList = true;
            GridEXValueListItemCollection items = countrySelect.ValueList;
            countrySelect.ValueList.Clear();

            System.Data.OleDb.OleDbConnection SHADBconn;
            string sql;
            System.Data.OleDb.OleDbCommand SHAcomm;
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.DataSet ds;

            SHADBconn = new System.Data.OleDb.OleDbConnection(n.getconnectionstring("selmero", false));
            sql = "SELECT TAG,LSMGR_INVENTORY.[SEQUENCE],LSMGR_INVENTORY.[NAME] FROM LSMGR_INVENTORY,LSMGR_PICKLIST WHERE LSMGR_INVENTORY.sex_seq=LSMGR_PICKLIST.SEQUENCE and LSMGR_PICKLIST.ITEMTYPE=102 and LSMGR_PICKLIST.ITEMCODE=1 ";
            SHAcomm = SHADBconn.CreateCommand();
            SHAcomm.CommandText = sql;
            da.SelectCommand = SHAcomm;
            ds = new System.Data.DataSet();
            SHADBconn.Open();

            da.Fill(ds, mastertbl);

            foreach (DataRow dr in ds.Tables[mastertbl].Rows)
            {
                items.Add(dr["sequence"].ToString(), dr["tag"].ToString());
            }
            SHADBconn.Close();
            countrySelect.EditType = Janus.Windows.GridEX.EditType.Combo;
        }

        /// <summary>
        /// Reads ranch and herd from the combos and each grid row's cells. It requires ranch, herd,
        /// tag, status, sex and breed, fills the optional fields with defaults, and inserts one
        /// inventory row per grid row. A missing required value shows a message and returns,
        /// leaving the form open with its rows intact.
        /// </summary>
        private void insertrecords()
        {
            dbutil n = new dbutil();
            string mastertbl;
            string sql2;
            System.Data.OleDb.OleDbCommand SHAcomm;
            string cs;
            cs = n.getconnectionstring("selmero", false);

            string ranch = "";
            string herd = "";
            string tag = "";
            string status = "";
            string sex = "";
            string breed = "";
            string bday = "";
            string brand = "";
            string color = "";
            string sire = "";
            string dam = "";
            
            // A row count of 0 or 1 is refused before any database work.
            if (this.herdgrid.RowCount <= 1)
            {
                MessageBox.Show("You must enter at least one record");
                return;
            }


            // Every row is checked in a first pass and inserted in a second, each on its own
            // connection with no transaction. If any row fails a check, nothing is saved and
            // the form stays open, and a second submit walks every row again.
            for (int pass = 0; pass < 2; pass++)
            foreach (GridEXRow itemrow in herdgrid.GetRows())
            {

                //check for missing ranch
                try { ranch = ranchlist.Value.ToString(); }
                catch (Exception exc)
                {
                    // Value is null when no ranch is chosen, so ToString throws and the catch
                    // turns that into this message. The ranch and herd checks repeat for every row
                    // although their values are the same each time.
                    MessageBox.Show("You must select as ranch");
                    return;
                }

                //check for missing herd
                try { herd = herdlist.Value.ToString(); }
                catch (Exception exc)
                {
                    MessageBox.Show("You must select as herd");
                    return;
                }

                //check for missing tagid
                try { tag = itemrow.Cells["tagid"].Text; }
                catch (Exception exc)
                {
                    // This catch only covers a failed read; a blank tag is rejected by the tag ==
                    // "" test further down.
                    MessageBox.Show("You must enter a unique tag id for each line");
                    return;
                }

                //check for missing status
                try { status = itemrow.Cells["status"].Value.ToString(); }
                catch (Exception exc)
                {
                    MessageBox.Show("You must select a status for each line");
                    return;
                }
                

                //check for missing sex
                try { sex = itemrow.Cells["sex"].Value.ToString(); }
                catch (Exception exc)
                {
                    MessageBox.Show("You must select a sex for each line");
                    return;
                }

                //check for missing brand
                try { brand = itemrow.Cells["brand"].Value.ToString(); }
                catch (Exception exc)
                {
                    // -999 is written to BRAND_SEQ when the brand cell has no value; color, dam
                    // and sire use the same value when theirs are empty.
                    brand = "-999";
                }

                //check for missing color
                try { color = itemrow.Cells["color"].Value.ToString(); }
                catch (Exception exc)
                {
                    color = "-999";
                }

                //check for missing birthday
                try { bday = itemrow.Cells["dob"].Text; }
                catch (Exception exc)
                {
                    // A missing birth date is allowed; an empty bday makes the insert put a
                    // literal null in BIRTH_DT instead of a parameter.
                    bday = "";
                }
                
                // Empty tag text is rejected here, since reading Text above can succeed with an
                // empty string.
                if (tag == "")
                {
                    MessageBox.Show("You must enter a unique tag id for each line");
                    return;
                }
                //check for missing breed
                try { breed = itemrow.Cells["breed"].Value.ToString(); }
                catch (Exception exc) 
                { 
                    MessageBox.Show("You must select a breed for each line");
                    return;
                }

                //check for missing dam
                try { dam = itemrow.Cells["dam"].Value.ToString(); }
                catch (Exception exc)
                {
                    dam = "-999";
                }

                //check for missing sire
                try { sire = itemrow.Cells["sire"].Value.ToString(); }
                catch (Exception exc)
                {
                    sire = "-999";
                }

                // Pass 0 stops here after the checks, so no sequence numbers are drawn and nothing
                // is written until every row has passed.
                if (pass == 0) continue;
                mastertbl = "LSMGR_INVENTORY";
                // getnextsequence is called once per inserted row, giving each record its own
                // SEQUENCE key.
                string sequence = "" + n.getnextsequence();
                // The eleven placeholders cover SEQUENCE through COLOR_SEQ; the BIRTH_DT and
                // INSERTED values are appended below.
                sql2 = "insert into " + mastertbl + " ([SEQUENCE],RANCH_SEQ,HERD_SEQ,TAG,STATUS_CODE,DAM_SEQ,SIRE_SEQ,SEX_SEQ,BREED_SEQ,BRAND_SEQ,COLOR_SEQ,BIRTH_DT,INSERTED) VALUES (?,?,?,?,?,?,?,?,?,?,?";

                // With a birth date the statement ends ",?,?)", giving 13 placeholders for 13
                // parameters. Without one it ends ",null,?)", giving 12 placeholders, and the
                // @bday parameter is skipped below so the counts still match.
                if(bday != "")
                {
                    sql2 = sql2 + ",?";
                } 
                else
                {
                    sql2 = sql2 + ",null";
                }
                
                    // completing sql 
                    sql2 = sql2 + ",?)";

                    //data connection
                    OleDbConnection HRDConnection = new OleDbConnection(cs);
                    HRDConnection.Open();
                    SHAcomm = HRDConnection.CreateCommand();
                    OleDbDataAdapter ant = new OleDbDataAdapter();
                    SHAcomm.CommandText = sql2;
                    // OleDb matches parameters to ? by position, not name, so these Adds must keep
                    // the insert list's column order: sequence, ranch, herd, tag, status, dam,
                    // sire, sex, breed, brand, color, optional birth date, inserted.
                    SHAcomm.Parameters.AddWithValue("@sequence", sequence);
                    SHAcomm.Parameters.AddWithValue("@ranch", ranch);
                    SHAcomm.Parameters.AddWithValue("@herd", herd);
                    SHAcomm.Parameters.AddWithValue("@tag", tag ?? "");
                    SHAcomm.Parameters.AddWithValue("@status", status);
                    SHAcomm.Parameters.AddWithValue("@dam", dam);
                    SHAcomm.Parameters.AddWithValue("@sire", sire);
                    SHAcomm.Parameters.AddWithValue("@sex", sex);
                    SHAcomm.Parameters.AddWithValue("@breed", breed);
                    SHAcomm.Parameters.AddWithValue("@brand", brand);
                    SHAcomm.Parameters.AddWithValue("@color", color);
                    if (bday != "")
                    {
                        SHAcomm.Parameters.AddWithValue("@bday", bday ?? "");
                    }
                    // INSERTED gets the current local time as a culture-formatted string.
                    SHAcomm.Parameters.AddWithValue("@inserted", System.DateTime.Now.ToString());
                    ant.InsertCommand = SHAcomm;
                    // The adapter only carries the command; ExecuteNonQuery runs the insert
                    // straight away on this row's own connection.
                    ant.InsertCommand.ExecuteNonQuery();
                    HRDConnection.Close();                    
            }

            // Reached only when both passes finish. The form is hidden and disposed, so it cannot
            // be shown again.
            this.Hide();
            Dispose();
        }

        private void submitbtn_Click(object sender, EventArgs e)
        {
            insertrecords();
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            // Close leaves without saving; the designer turns off the control box, so this button
            // is the form's way out.
            this.Hide();
            Dispose();
        }

        /// <summary>
        /// Fires when the ranch changes and reloads herdlist filtered by the new ranch's SEQUENCE.
        /// </summary>
        private void ranchlist_ValueChanged(object sender, EventArgs e)
        {
            fillherdlist();
        }

    }
}
