using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.LivestockManager
{
    /// <summary>
    /// The livestock activity window: the animals of a ranch's herd, checked to choose them, and
    /// the activities already kept for that herd. Each activity button opens its entry form
    /// (lsmgr_breeding, lsmgr_treatment, lsmgr_vaccination, lsmgr_statuschange) for the checked
    /// animals through the form's hidden boxes: seqlist (their inventory sequences, "12,15"),
    /// numselected, transtype, ranchseq and recid (empty for a new entry, the activity's SEQUENCE
    /// to edit it).
    /// </summary>
    public partial class lsmgr_activities : Form
    {
        // TRANS_TYPE of the LSMGR_ACTIVITY rows that each entry form writes.
        private const string BREEDING = "1";
        private const string TREATMENT = "2";
        private const string VACCINATION = "3";
        private const string STATUSCHANGE = "4";

        public lsmgr_activities()
        {
            InitializeComponent();
        }

        private void lsmgr_activities_Load(object sender, EventArgs e)
        {
            fillranchlist();
        }

        /// <summary>
        /// The ranches, the current ranch of the livestock window (mainfrm.currentranch) chosen,
        /// else the first.
        /// </summary>
        public void fillranchlist()
        {
            DataSet ds;
            string tname = "lsmgr_ranch";
            ranchlist.ValueChanged -= new EventHandler(ranchlist_ValueChanged);
            ranchlist.Clear();
            ranchlist.DropDownList.Columns.Clear();
            ranchlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
            ranchlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil ut = new dbutil();
            OleDbConnection conn = new OleDbConnection(ut.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            cmd.CommandText = "select RANCH,sequence,LEDGER from " + tname + " order by RANCH";
            da.SelectCommand = cmd;
            da.Fill(ds, tname);
            ranchlist.DataSource = ds.DefaultViewManager;
            ranchlist.DataMember = tname;
            ranchlist.DropDownList.RetrieveStructure();
            ranchlist.DisplayMember = "RANCH";
            ranchlist.ValueMember = "SEQUENCE";
            ranchlist.DropDownList.Columns["RANCH"].Visible = true;
            ranchlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            ranchlist.DropDownList.Columns["LEDGER"].Visible = false;
            conn.Close();
            ranchlist.Value = mainfrm.currentranch;
            if (ranchlist.SelectedIndex < 0 && ranchlist.DropDownList.RowCount > 0)
            {
                ranchlist.SelectedIndex = 0;
            }
            ranchlist.ValueChanged += new EventHandler(ranchlist_ValueChanged);
            fillherdlist();
        }

        /// <summary>
        /// The herds of the chosen ranch, the current herd (mainfrm.currentherd) chosen, else the
        /// first; then the herd's animals and activities.
        /// </summary>
        public void fillherdlist()
        {
            DataSet ds;
            string tname = "lsmgr_herd";
            herdlist.ValueChanged -= new EventHandler(herdlist_ValueChanged);
            herdlist.Clear();
            herdlist.DropDownList.Columns.Clear();
            herdlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
            herdlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil ut = new dbutil();
            OleDbConnection conn = new OleDbConnection(ut.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            cmd.CommandText = "select HERDNAME,sequence from " + tname + " where ranch_seq=? order by HERDNAME";
            cmd.Parameters.AddWithValue("?", Convert.ToString(ranchlist.Value));
            da.SelectCommand = cmd;
            da.Fill(ds, tname);
            herdlist.DataSource = ds.DefaultViewManager;
            herdlist.DataMember = tname;
            herdlist.DropDownList.RetrieveStructure();
            herdlist.DisplayMember = "HERDNAME";
            herdlist.ValueMember = "SEQUENCE";
            herdlist.DropDownList.Columns["HERDNAME"].Visible = true;
            herdlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            conn.Close();
            herdlist.Value = mainfrm.currentherd;
            if (herdlist.SelectedIndex < 0 && herdlist.DropDownList.RowCount > 0)
            {
                herdlist.SelectedIndex = 0;
            }
            herdlist.ValueChanged += new EventHandler(herdlist_ValueChanged);
            fillanimalgrid();
            fillactivitygrid();
        }

        private void ranchlist_ValueChanged(object sender, EventArgs e)
        {
            fillherdlist();
        }

        private void herdlist_ValueChanged(object sender, EventArgs e)
        {
            fillanimalgrid();
            fillactivitygrid();
        }

        /// <summary>
        /// The animals of the chosen herd with their status; the SELECTED column checks them.
        /// </summary>
        public void fillanimalgrid()
        {
            DataSet ds;
            string tname = "LSMGR_INVENTORY";
            animalgrid.ClearStructure();
            animalgrid.BoundMode = BoundMode.Bound;
            dbutil ut = new dbutil();
            OleDbConnection conn = new OleDbConnection(ut.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            cmd.CommandText = "select LSMGR_INVENTORY.[SEQUENCE],TAG,[NAME],LSMGR_PICKLIST.ITEMNAME AS STATUS from LSMGR_INVENTORY LEFT JOIN LSMGR_PICKLIST ON (LSMGR_PICKLIST.ITEMTYPE=101 AND LSMGR_PICKLIST.ITEMCODE=LSMGR_INVENTORY.STATUS_CODE) where HERD_SEQ=? order by TAG";
            cmd.Parameters.AddWithValue("?", Convert.ToString(herdlist.Value));
            da.SelectCommand = cmd;
            da.Fill(ds, tname);
            animalgrid.DataSource = ds.DefaultViewManager;
            animalgrid.DataMember = tname;
            animalgrid.RetrieveStructure();
            conn.Close();

            animalgrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn col = animalgrid.RootTable.Columns["SELECTED"];
            col.ActAsSelector = true;
            col.UseHeaderSelector = true;
            col.Position = 0;
            col.Width = 20;
            col.Caption = "";
            animalgrid.RootTable.Columns["SEQUENCE"].Visible = false;
            animalgrid.RootTable.Columns["TAG"].Caption = "Tag";
            animalgrid.RootTable.Columns["NAME"].Caption = "Name";
            animalgrid.RootTable.Columns["STATUS"].Caption = "Status";
            foreach (GridEXColumn c in animalgrid.RootTable.Columns)
            {
                c.Selectable = c.ActAsSelector;
            }
            animalgrid.GroupByBoxVisible = false;
            animalgrid.AutoSizeColumns();
        }

        /// <summary>
        /// The activities kept for the chosen herd, newest first. ITEM is the applied pick-list
        /// item (vaccine, treatment, breeding method) or, for a status change, the new status.
        /// </summary>
        public void fillactivitygrid()
        {
            DataSet ds;
            string tname = "LSMGR_ACTIVITY";
            activitygrid.ClearStructure();
            activitygrid.BoundMode = BoundMode.Bound;
            dbutil ut = new dbutil();
            OleDbConnection conn = new OleDbConnection(ut.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            cmd.CommandText = "select LSMGR_ACTIVITY.[SEQUENCE],TRANS_TYPE,RANCH_SEQ,INVENT_SEQ,TOT_QTY,[DATE],TAG," +
                "IIF(TRANS_TYPE=" + BREEDING + ",'Breeding',IIF(TRANS_TYPE=" + TREATMENT + ",'Treatment',IIF(TRANS_TYPE=" + VACCINATION + ",'Vaccination','Status Change'))) AS ACTIVITY," +
                "IIF(TRANS_TYPE=" + STATUSCHANGE + ",STRVALUE1,LSMGR_PICKLIST.ITEMNAME) AS ITEM,TOT_COST,NOTES " +
                "from LSMGR_ACTIVITY LEFT JOIN LSMGR_PICKLIST ON (LSMGR_PICKLIST.[SEQUENCE]=LSMGR_ACTIVITY.ITEM_APPLD OR LSMGR_PICKLIST.[SEQUENCE]=LSMGR_ACTIVITY.APP_METHOD) " +
                "where HERD_SEQ=? order by [DATE] DESC,TAG";
            cmd.Parameters.AddWithValue("?", Convert.ToString(herdlist.Value));
            da.SelectCommand = cmd;
            da.Fill(ds, tname);
            activitygrid.DataSource = ds.DefaultViewManager;
            activitygrid.DataMember = tname;
            activitygrid.RetrieveStructure();
            conn.Close();

            foreach (string key in new string[] { "SEQUENCE", "TRANS_TYPE", "RANCH_SEQ", "INVENT_SEQ", "TOT_QTY" })
            {
                activitygrid.RootTable.Columns[key].Visible = false;
            }
            activitygrid.RootTable.Columns["DATE"].Caption = "Date";
            activitygrid.RootTable.Columns["DATE"].FormatString = "d";
            activitygrid.RootTable.Columns["TAG"].Caption = "Tag";
            activitygrid.RootTable.Columns["ACTIVITY"].Caption = "Activity";
            activitygrid.RootTable.Columns["ITEM"].Caption = "Item";
            activitygrid.RootTable.Columns["TOT_COST"].Caption = "Cost";
            activitygrid.RootTable.Columns["TOT_COST"].FormatString = "C2";
            activitygrid.RootTable.Columns["NOTES"].Caption = "Notes";
            foreach (GridEXColumn c in activitygrid.RootTable.Columns)
            {
                c.Selectable = false;
            }
            activitygrid.GroupByBoxVisible = false;
            activitygrid.AutoSizeColumns();
            activitygrid_SelectionChanged(null, null);
        }

        /// <summary>
        /// Only treatments and vaccinations can be edited: their forms reload a kept record by
        /// recid, the breeding and status forms always add.
        /// </summary>
        private void activitygrid_SelectionChanged(object sender, EventArgs e)
        {
            string type = activitygrid.RowCount > 0 && activitygrid.Row >= 0 ? Convert.ToString(activitygrid.GetValue("TRANS_TYPE")) : "";
            editbtn.Enabled = type == TREATMENT || type == VACCINATION;
        }

        private void breedingbtn_Click(object sender, EventArgs e)
        {
            openactivity(new lsmgr_breeding(), BREEDING);
        }

        private void treatmentbtn_Click(object sender, EventArgs e)
        {
            openactivity(new lsmgr_treatment(), TREATMENT);
        }

        private void vaccinationbtn_Click(object sender, EventArgs e)
        {
            openactivity(new lsmgr_vaccination(), VACCINATION);
        }

        private void statusbtn_Click(object sender, EventArgs e)
        {
            openactivity(new lsmgr_statuschange(), STATUSCHANGE);
        }

        /// <summary>Opens an entry form for the checked animals.</summary>
        private void openactivity(Form f, string transtype)
        {
            string seqlist = "";
            GridEXRow[] rows = animalgrid.GetCheckedRows();
            if (rows.Length == 0)
            {
                f.Dispose();
                MessageBox.Show("You must select at least one animal");
                return;
            }
            foreach (GridEXRow row in rows)
            {
                seqlist += (seqlist == "" ? "" : ",") + row.Cells["SEQUENCE"].Value.ToString();
            }
            showactivity(f, transtype, seqlist, rows.Length.ToString(), Convert.ToString(ranchlist.Value), "");
        }

        /// <summary>Opens the treatment or vaccination form on the chosen activity to edit it.</summary>
        private void editbtn_Click(object sender, EventArgs e)
        {
            string type = Convert.ToString(activitygrid.GetValue("TRANS_TYPE"));
            Form f;
            if (type == TREATMENT)
            {
                f = new lsmgr_treatment();
            }
            else if (type == VACCINATION)
            {
                f = new lsmgr_vaccination();
            }
            else
            {
                return;
            }
            showactivity(f, type, Convert.ToString(activitygrid.GetValue("INVENT_SEQ")), Convert.ToString(activitygrid.GetValue("TOT_QTY")),
                Convert.ToString(activitygrid.GetValue("RANCH_SEQ")), Convert.ToString(activitygrid.GetValue("SEQUENCE")));
        }

        /// <summary>
        /// Fills the entry form's hidden boxes, shows it and then lists the herd again. The status
        /// form has no ranchseq box.
        /// </summary>
        private void showactivity(Form f, string transtype, string seqlist, string numselected, string ranchseq, string recid)
        {
            f.StartPosition = FormStartPosition.CenterParent;
            f.Controls["seqlist"].Text = seqlist;
            f.Controls["numselected"].Text = numselected;
            f.Controls["transtype"].Text = transtype;
            f.Controls["recid"].Text = recid;
            if (f.Controls["ranchseq"] != null)
            {
                f.Controls["ranchseq"].Text = ranchseq;
            }
            f.ShowDialog(this);
            fillanimalgrid();
            fillactivitygrid();
        }

        private void closebtn_Click(object sender, EventArgs e)
        {
            Hide();
            Dispose();
        }
    }
}
