/*
 * A Windows Forms dialog records the vaccines given to a set of animals as rows in LSMGR_ACTIVITY,
 * or edits one such row. Hidden edit boxes act as its inputs. On Load it fills a checkbox grid
 * with vaccine picklist items and a combo with expense accounts from the ranch's ledger database.
 * When recid is set, it then loads that activity row into the hidden recinfo grid and re-checks
 * its vaccines. While rows are formatted, the amount box shows the total cost of the checked
 * vaccines. Save requires at least one checked vaccine, then inserts new rows when recid is empty
 * or updates the existing row otherwise.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Janus.Data;
using System.Text;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX.EditControls;
using System.Security.Cryptography;
using Janus.Windows.CalendarCombo;
using System.ComponentModel;

namespace selmero.LivestockManager
{
    /// <summary>
    /// The form's hidden edit boxes (recid, seqlist, numselected, transtype, ranchseq) are read as
    /// inputs by Load, Shown and Save, so they need their values before the form is shown.
    /// </summary>
    public class lsmgr_vaccination : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.GridEX vaccinegrid;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.CalendarCombo.CalendarCombo dateval;
        private System.Windows.Forms.Label thelabel;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.EditBox notes;
        /// <summary>
        /// Empty means new rows are inserted. Otherwise it holds the SEQUENCE of an existing
        /// LSMGR_ACTIVITY row, which selects the update path and is the key fillrecinfo reads.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox recid;
        /// <summary>
        /// A comma-separated list of inventory sequences; inserttranrec writes one row per entry
        /// for each checked vaccine.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox seqlist;
        /// <summary>
        /// Read-only total of the checked rows' COST, written to both TOT_COST and COST_UNIT.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox amount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo expacctlist;
        private Janus.Windows.GridEX.EditControls.EditBox transtype;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo invacctlist;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Substituted for "~" in thelabel and stored as TOT_QTY.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox numselected;
        /// <summary>
        /// Picks, through its ledger, which database the expense accounts are read from.
        /// </summary>
        private EditBox ranchseq;
        /// <summary>
        /// A hidden card-view grid holding the loaded activity row; the update path reads
        /// INVENT_SEQ from it.
        /// </summary>
        private GridEX recinfo;

        #region "Methods"

        public lsmgr_vaccination()
        {
            InitializeComponent();

            // OnShown removes itself, so the label text is substituted only on the first showing.
            this.Shown += new System.EventHandler(this.OnShown);

        }

        private void cancelbtn_Click(System.Object sender, System.EventArgs e)
        {
            // Closes without writing anything.
            Hide();
            Dispose();
        }

        private void savebtn_Click(System.Object sender, System.EventArgs e)
        {
            // make sure that at least one vaccine is selected
            Janus.Windows.GridEX.GridEXRow[] rowarry;
            rowarry = this.vaccinegrid.GetCheckedRows();
            if (rowarry.Length == 0)
            {
                MessageBox.Show("You must select at least one vaccine");
                return;
            }

            // persist the data records (could be multiple record when multiple animals are selected)
            if (recid.Text == "")
            {
                // No record id, so this is a new entry: one row per animal per checked vaccine.
                this.inserttranrec();
            }
            else
            {
                // An existing record is rewritten in place, keyed by recid.
                this.updatetranrec();
            }

            Hide();
            Dispose();
            return;

        }

        /// <summary>
        /// OleDb parameters are positional, so the "?" name is ignored and the call order must
        /// match the order of the placeholders in the SQL. A null value is sent as an empty string.
        /// </summary>
        private static void addparam(OleDbCommand cmd, object value)
        {
            cmd.Parameters.AddWithValue("?", value ?? "");
        }

        private void fillvaccinegrid()
        {
            DataSet dsData;
            string thetable;
            string thequery;
            // Clearing the structure lets a repeat call rebuild the columns from the new data
            // instead of adding to the old ones.
            this.vaccinegrid.ClearStructure();
            this.vaccinegrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;

            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            dsData = new DataSet();
            thetable = "LSMGR_PICKLIST";
            // Only picklist items with ITEMTYPE 3 are offered in this grid.
            thequery = "select SEQUENCE,ITEMNAME,COST from " + thetable + " WHERE ITEMTYPE=3";
            cmd.CommandText = thequery;
            da.SelectCommand = cmd;

            da.Fill(dsData, thetable);

            this.vaccinegrid.DataSource = dsData.DefaultViewManager;
            this.vaccinegrid.DataMember = thetable;
            this.vaccinegrid.RetrieveStructure();
            this.vaccinegrid.ColumnAutoResize = true;

            // An extra selector column supplies the row checkboxes; GetCheckedRows, which save and
            // the cost total rely on, reads these.
            this.vaccinegrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn aColumn = this.vaccinegrid.RootTable.Columns["SELECTED"];
            aColumn.ActAsSelector = true;
            aColumn.Position = 0;
            aColumn.Width = 20;
            aColumn.Selectable = true;
            aColumn.Caption="";
            aColumn.UseHeaderSelector = false;

            GridEXColumn aColumn1 = this.vaccinegrid.RootTable.Columns["ITEMNAME"];
            aColumn1.Position = 1;
            aColumn1.Selectable = false;
            aColumn1.Caption="Vaccine";

            GridEXColumn aColumn2 = this.vaccinegrid.RootTable.Columns["COST"];
            aColumn2.Position = 2;
            aColumn2.Selectable = true;
            aColumn2.Caption = "Application Cost";
            aColumn2.FormatString = "C2";

            // Hidden but still read: its value is what ITEM_APPLD stores and what fillrecinfo
            // matches against.
            this.vaccinegrid.RootTable.Columns["SEQUENCE"].Visible = false;

            this.vaccinegrid.GroupByBoxVisible = false;
            this.vaccinegrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.vaccinegrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.vaccinegrid.AlternatingColors = false;
            conn.Close();

            // The form stays open with an empty grid; save will then refuse because nothing can be
            // checked.
            if (this.vaccinegrid.RowCount <= 0)
            {
                MessageBox.Show("There are no vaccines defined");
            }
        }

        public void OnShown(Object sender, System.EventArgs ee)
        {
            dbutil db = new dbutil();

            // refreshes the form to get rid of the grid button box when bound by sql
            if (Form.ActiveForm != null)
            {
                Form.ActiveForm.Refresh();
            }
            db.debugmessage("OnShown:" + this.numselected.Text);
            // The label's "~" placeholder takes the animal count; with numselected "12" it reads
            // "Check the vaccines given to the 12 selected animals:".
            this.thelabel.Text = this.thelabel.Text.Replace("~".ToString(), this.numselected.Text.ToString());


            this.TopMost = false;
            Shown -= OnShown;
        }

        private void lsmgr_vaccination_Load(System.Object sender, System.EventArgs e)
        {
            // A default only; fillrecinfo overwrites it when an existing record is being edited.
            this.dateval.Value = System.DateTime.Now;
            this.fillvaccinegrid();
            this.fillexpacctlist();


            // Editing mode hides the prompt and locks the vaccine grid. fillrecinfo must run after
            // both fill methods, because it checks rows in vaccinegrid and sets expacctlist.Value.
            if (recid.Text != "")
            {
                this.thelabel.Visible = false;
                this.vaccinegrid.Enabled = false;
                this.fillrecinfo();

            } 
        }

        private void fillexpacctlist()
        {
            DataSet dsData;
            string thetable;
            string thequery;

            this.expacctlist.DropDownList.ClearStructure();
            this.expacctlist.DropDownList.Columns.Clear();

            this.expacctlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.expacctlist.DropDownList.ColumnAutoResize = true;
            this.expacctlist.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;

            OleDbCommand cmd;
            dbutil db = new dbutil();
            lsmgr_common lmc = new lsmgr_common();

            // The connection string is built from the DIRNAME of the ledger that belongs to
            // ranchseq's ranch, not from the "selmero" database used elsewhere in this form.
            string thestring = db.getconnectionstring(db.getledgervalue(lmc.getranchledgerseq(this.ranchseq.Text), "DIRNAME"), true);
            
            db.debugmessage("fillexplist:" + thestring);
            OleDbConnection conn = new OleDbConnection(thestring);
            conn.Open();
            cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            dsData = new DataSet();
            thetable = "ACOUNT";


            thequery = "";
            // The first SELECT yields the same constant row for every ACOUNT record, and UNION
            // removes the duplicates, leaving one "None" entry. Its ORDERNUM of 0 sorts it ahead
            // of the real accounts.
            thequery += "SELECT 0 as ORDERNUM, '-999' AS [SEQUENCE], 'None' AS ACCTNAME,'0000' AS ACCT FROM " + thetable;
            thequery += " UNION ";
            // Real accounts need a non-empty GROUP_SEQ and a numeric ACCT from 5000 through 9999.
            // They display as ACCT-SUB_ACCT, so ACCT 5100 with SUB_ACCT 02 shows "5100-02".
            thequery += "SELECT 999 AS ORDERNUM,[SEQUENCE],ACCT&'-'&SUB_ACCT AS ACCTNAME,ACCT FROM ACOUNT WHERE (LEN(GROUP_SEQ)>0 AND [GROUP_SEQ] IS NOT NULL) AND VAL(ACCT)>=5000 AND VAL(ACCT)<=9999 ";
            thequery += "ORDER BY ORDERNUM,ACCT";
            db.debugmessage("fillexplist:" + thequery);
            cmd.CommandText = thequery;
            da.SelectCommand = cmd;
            da.Fill(dsData, thetable);

            this.expacctlist.DataSource = dsData.DefaultViewManager;
            this.expacctlist.DataMember = thetable;
            this.expacctlist.DisplayMember = "ACCTNAME";
            // The combo's Value is the account SEQUENCE, which is saved as EXPACCT_SEQ; choosing
            // "None" saves "-999".
            this.expacctlist.ValueMember = "SEQUENCE";

            this.expacctlist.DropDownList.Columns.Add("ACCTNAME", Janus.Windows.GridEX.ColumnType.Text);
            this.expacctlist.DropDownList.Columns["ACCTNAME"].Visible = true;
            this.expacctlist.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            this.expacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            this.expacctlist.DropDownList.Columns.Add("ACCT", Janus.Windows.GridEX.ColumnType.Text);
            this.expacctlist.DropDownList.Columns["ACCT"].Visible = false;


            conn.Close();

            // Index 0 is the "None" row, because of the ORDERNUM sort.
            expacctlist.SelectedIndex = 0;

        }

        /// <summary>
        /// Wired to the TextChanged events of both seqlist and thelabel, but it does nothing.
        /// </summary>
        private void seqlist_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds every column of the row whose SEQUENCE equals recid. The animal, tag, ranch,
        /// herd and ledger are derived from the stored INVENT_SEQ. Columns this form does not edit
        /// are set to null.
        /// </summary>
        private void updatetranrec()
        {
            string insstmt = "";
            OleDbDataAdapter da;
            OleDbCommand cmd;
            string thetable = "";
            string transactiontype = this.transtype.Text;


            thetable = "LSMGR_ACTIVITY";
            lsmgr_common lmc = new lsmgr_common();
            dbutil db = new dbutil();

            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));

            conn.Open();
            cmd = conn.CreateCommand();
            da = new System.Data.OleDb.OleDbDataAdapter();


            foreach (Janus.Windows.GridEX.GridEXRow aRow in this.vaccinegrid.GetCheckedRows())
            {

                    // SEQUENCE is set to recid, its current value, so the key does not change.
                    insstmt = "UPDATE  " + thetable + " SET SEQUENCE=?,TRANS_TYPE=?,[DATE]=?,"+
                        "INVENT_SEQ=?,TAG=?,RANCH_SEQ=?,HERD_SEQ=?,LEDGER_SEQ=?,"+
                        "ITEM_APPLD=?,"+
                        "TOT_COST=?,TOT_QTY=?"+
                        ",COST_UNIT=?"+
                        ",SHARE=null,APP_METHOD=null,LOT=null,SUB_TYPE=null,"+
                        "[YEAR]=null,AUM=null,DISCOUNT=null,DOCKAGE=null,LABOR=null,LINK1=null,LINK2=null,NUM_HEAD=null,OPER_UNIT=null,OPERATOR=null,TD_SEQ\t=null,TM_SEQ=null,PROBLEMS=null,[TIME]=null,TOTAL_AUM=null,"+
                        "EXPACCT_SEQ=?,INVACCT_SEQ=null,WEIGHT=null,NOTES=?,"+
                                                   "UPDATED=?"+
                        " WHERE SEQUENCE=?";

                    cmd.Parameters.Clear();
                    addparam(cmd, this.recid.Text);
                    addparam(cmd, transactiontype);
                    // Only the date part of the picker value is stored; the time is dropped.
                    cmd.Parameters.Add("?", OleDbType.Date).Value = Convert.ToDateTime(this.dateval.Value).Date;
                    // The animal, its tag, ranch, herd and ledger come from the INVENT_SEQ of the
                    // loaded record in recinfo, so fillrecinfo must have run first.
                    addparam(cmd, db.scrubstr(recinfo.GetValue("INVENT_SEQ").ToString()));
                    addparam(cmd, lmc.getinventoryvalue(recinfo.GetValue("INVENT_SEQ").ToString(), "TAG"));
                    addparam(cmd, lmc.getranchseq(recinfo.GetValue("INVENT_SEQ").ToString()));
                    addparam(cmd, lmc.getherdseq(recinfo.GetValue("INVENT_SEQ").ToString()));
                    addparam(cmd, lmc.getranchledgerseq(lmc.getranchseq(recinfo.GetValue("INVENT_SEQ").ToString())));
                    addparam(cmd, aRow.Cells["SEQUENCE"].Value.ToString());
                    // The same cost goes to TOT_COST and, two parameters later, to COST_UNIT, with
                    // numselected as TOT_QTY in between.
                    addparam(cmd, this.amount.Value);
                    addparam(cmd, this.numselected.Text);
                    addparam(cmd, this.amount.Value);
                    addparam(cmd, this.expacctlist.Value.ToString());
                    addparam(cmd, this.notes.Text);
                    // UPDATED is stamped with the current time, and the final recid parameter
                    // fills the WHERE clause.
                    cmd.Parameters.Add("?", OleDbType.Date).Value = System.DateTime.Now;
                    addparam(cmd, this.recid.Text);

                    db.debugmessage(insstmt);
                    cmd.CommandText = insstmt;
                    // The adapter only holds the command; ExecuteNonQuery runs the UPDATE
                    // directly.
                    da.InsertCommand = cmd;
                    da.InsertCommand.ExecuteNonQuery();

 
                }
            conn.Close();
        }
        /// <summary>
        /// Writes the cross product of animals and checked vaccines. For example, seqlist "A,B"
        /// with two checked vaccines produces four rows, each keyed by a fresh sequence from
        /// getnextsequence.
        /// </summary>
        private void inserttranrec()
        {
            string insstmt = "";
            OleDbDataAdapter da;
            OleDbCommand cmd;
            string thetable = "";
            string transactiontype = this.transtype.Text;

            thetable = "LSMGR_ACTIVITY";
            lsmgr_common lmc = new lsmgr_common();
            dbutil db = new dbutil();

            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));

            conn.Open();
            cmd = conn.CreateCommand();
            da = new System.Data.OleDb.OleDbDataAdapter();
            // An empty seqlist splits into one empty string, so the loop still runs once with a
            // blank inventory sequence.
            string[] seqarray = this.seqlist.Text.Split(Convert.ToChar(","));

            foreach (string str in seqarray)
            {
                foreach (Janus.Windows.GridEX.GridEXRow aRow in this.vaccinegrid.GetCheckedRows())
                {
                    string newsequence = db.getnextsequence();

                    // Fifteen placeholders matching the fifteen parameters below: twelve leading
                    // columns, then EXPACCT_SEQ, NOTES and INSERTED. The other columns, including
                    // NUMVALUE1 and NUMVALUE2, are inserted as null.
                    insstmt = "insert into " + thetable + " (SEQUENCE,TRANS_TYPE,[DATE],INVENT_SEQ,TAG,RANCH_SEQ,HERD_SEQ,LEDGER_SEQ,ITEM_APPLD,TOT_COST,TOT_QTY,COST_UNIT,SHARE,APP_METHOD,LOT,SUB_TYPE,[YEAR],AUM,DISCOUNT,DOCKAGE,LABOR,LINK1,LINK2,NUM_HEAD,OPER_UNIT,OPERATOR,TD_SEQ,TM_SEQ, PROBLEMS,[TIME],TOTAL_AUM,EXPACCT_SEQ,INVACCT_SEQ,WEIGHT,NOTES,NUMVALUE1,NUMVALUE2,INSERTED " + ")  VALUES (?,?,?,?,?,?,?,?,?,?,?,?"+
                        ",null,null,null,null,null" + ",null,null,null,null,null" + ",null,null,null,null,null" + ",null,null,null,null" +
                        ",?,null,null,?,null,null,?)";

                    cmd.Parameters.Clear();
                    addparam(cmd, newsequence);
                    addparam(cmd, transactiontype);
                    cmd.Parameters.Add("?", OleDbType.Date).Value = Convert.ToDateTime(this.dateval.Value).Date;
                    // Each row's INVENT_SEQ is the animal from seqlist; its tag, ranch, herd and
                    // ledger are looked up from that same sequence.
                    addparam(cmd, db.scrubstr(str));
                    addparam(cmd, lmc.getinventoryvalue(str, "TAG"));
                    addparam(cmd, lmc.getranchseq(str));
                    addparam(cmd, lmc.getherdseq(str));
                    addparam(cmd, lmc.getranchledgerseq(lmc.getranchseq(str)));
                    addparam(cmd, aRow.Cells["SEQUENCE"].Value.ToString());
                    addparam(cmd, this.amount.Value);
                    addparam(cmd, this.numselected.Text);
                    addparam(cmd, this.amount.Value);
                    addparam(cmd, this.expacctlist.Value.ToString());
                    addparam(cmd, this.notes.Text);
                    cmd.Parameters.Add("?", OleDbType.Date).Value = System.DateTime.Now;

                    db.debugmessage(insstmt);
                    cmd.CommandText = insstmt;
                    da.InsertCommand = cmd;
                    da.InsertCommand.ExecuteNonQuery();
                    // After the loops, recid holds the sequence of the last row inserted.
                    this.recid.Text = newsequence;
                }
            }
            conn.Close();
        }


        /// <summary>
        /// Loads the LSMGR_ACTIVITY row named by recid into recinfo, then copies its date,
        /// vaccines, notes and expense account back onto the form controls.
        /// </summary>
        private void fillrecinfo()
        {
            DataSet dsData;
            string thetable;
            string thequery;
            this.recinfo.ClearStructure();

            dbutil db = new dbutil();
            OleDbDataAdapter da;
            OleDbCommand cmd;
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            cmd = conn.CreateCommand();
            da = new OleDbDataAdapter();
            dsData = new DataSet();
            thetable = "LSMGR_ACTIVITY";
            thequery = "SELECT * FROM " + thetable + " WHERE SEQUENCE=?";
            cmd.CommandText = thequery;
            addparam(cmd, this.recid.Text);
            da.SelectCommand = cmd;

            da.Fill(dsData, thetable);

            this.recinfo.DataSource = dsData.DefaultViewManager;
            this.recinfo.DataMember = thetable;
            this.recinfo.RetrieveStructure();
            conn.Close();



            if (recinfo.RowCount > 0)
            {
                // Positions recinfo on its first row so that GetValue reads from it.
                recinfo.Row = 0;
                recinfo.Col = 0;
                this.dateval.Text = recinfo.GetValue("DATE").ToString();


                // ITEM_APPLD is split on "~", and each vaccine row whose SEQUENCE matches a piece,
                // ignoring case, gets checked. For example, "12~15" checks the rows with sequences
                // 12 and 15.
                string[] strarry = recinfo.GetValue("item_appld").ToString().Split("~".ToCharArray());
                int upperlimit = strarry.Length;
                foreach (Janus.Windows.GridEX.GridEXRow aRow in vaccinegrid.GetRows())
                {
                    for (int i = 0; i < upperlimit; i++)
                    {
                        if (aRow.Cells["SEQUENCE"].Value.ToString().ToUpper() == strarry[i].ToUpper())
                        {
                            // The check state is changed inside an edit so the grid applies it to
                            // the row.
                            aRow.BeginEdit();
                            aRow.CheckState = Janus.Windows.GridEX.RowCheckState.Checked;
                            aRow.EndEdit();
                        }
                    }
                }

                notes.Text = recinfo.GetValue("NOTES").ToString();

                // Selects the combo entry whose SEQUENCE matches the stored expense account.
                expacctlist.Value = recinfo.GetValue("EXPACCT_SEQ").ToString();
            }
        }    


        /// <summary>
        /// Recomputes the total from every checked row whenever a row is formatted, rather than
        /// adding to the previous total. Checked costs of 2.50 and 4.00 set amount to 6.50.
        /// </summary>
        private void vaccinegrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            double totals = 0;
            foreach (Janus.Windows.GridEX.GridEXRow aRow in this.vaccinegrid.GetCheckedRows())
            {
                totals += Convert.ToDouble(aRow.Cells["COST"].Value);
            }
                amount.Value = totals;

        }


        #endregion


        #region " Windows Form Designer generated code "

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //This call is required by the Windows Form Designer.
		[System.Diagnostics.DebuggerStepThrough]private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout expacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lsmgr_vaccination));
            Janus.Windows.GridEX.GridEXLayout invacctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.vaccinegrid = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.thelabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.seqlist = new Janus.Windows.GridEX.EditControls.EditBox();
            this.amount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.expacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.transtype = new Janus.Windows.GridEX.EditControls.EditBox();
            this.invacctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.numselected = new Janus.Windows.GridEX.EditControls.EditBox();
            this.ranchseq = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recinfo = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.vaccinegrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expacctlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invacctlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(216, 316);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(58, 22);
            this.cancelbtn.TabIndex = 43;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(153, 316);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(58, 22);
            this.savebtn.TabIndex = 42;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // vaccinegrid
            // 
            this.vaccinegrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.vaccinegrid.Location = new System.Drawing.Point(3, 125);
            this.vaccinegrid.Name = "vaccinegrid";
            this.vaccinegrid.Size = new System.Drawing.Size(286, 115);
            this.vaccinegrid.TabIndex = 44;
            this.vaccinegrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.vaccinegrid_FormattingRow);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 246;
            this.label3.Text = "Vaccination Date:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dateval
            // 
            this.dateval.DropDownCalendar.Name = "";
            this.dateval.Location = new System.Drawing.Point(99, 5);
            this.dateval.Name = "dateval";
            this.dateval.Size = new System.Drawing.Size(98, 20);
            this.dateval.TabIndex = 245;
            this.dateval.Value = new System.DateTime(2015, 2, 13, 0, 0, 0, 0);
            // 
            // thelabel
            // 
            this.thelabel.AutoSize = true;
            this.thelabel.Location = new System.Drawing.Point(0, 111);
            this.thelabel.Name = "thelabel";
            this.thelabel.Size = new System.Drawing.Size(255, 13);
            this.thelabel.TabIndex = 247;
            this.thelabel.Text = "Check the vaccines given to the ~ selected animals:";
            this.thelabel.TextChanged += new System.EventHandler(this.seqlist_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(-1, 244);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 249;
            this.label9.Text = "Notes:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // notes
            // 
            this.notes.Location = new System.Drawing.Point(-1, 260);
            this.notes.Multiline = true;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(286, 50);
            this.notes.TabIndex = 248;
            // 
            // recid
            // 
            this.recid.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.recid.Location = new System.Drawing.Point(260, 6);
            this.recid.Name = "recid";
            this.recid.Size = new System.Drawing.Size(178, 20);
            this.recid.TabIndex = 250;
            this.recid.Visible = false;
            // 
            // seqlist
            // 
            this.seqlist.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.seqlist.Location = new System.Drawing.Point(3, 316);
            this.seqlist.Name = "seqlist";
            this.seqlist.Size = new System.Drawing.Size(144, 20);
            this.seqlist.TabIndex = 251;
            this.seqlist.Visible = false;
            this.seqlist.TextChanged += new System.EventHandler(this.seqlist_TextChanged);
            // 
            // amount
            // 
            this.amount.BackColor = System.Drawing.Color.White;
            this.amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amount.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.amount.Location = new System.Drawing.Point(99, 32);
            this.amount.MaxLength = 10;
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.Size = new System.Drawing.Size(48, 20);
            this.amount.TabIndex = 252;
            this.amount.Text = "$0.00";
            this.amount.Value = 0;
            this.amount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 253;
            this.label7.Text = "Application Cost:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 254;
            this.label1.Text = "Expense Account:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // expacctlist
            // 
            expacctlist_DesignTimeLayout.LayoutString = resources.GetString("expacctlist_DesignTimeLayout.LayoutString");
            this.expacctlist.DesignTimeLayout = expacctlist_DesignTimeLayout;
            this.expacctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expacctlist.Location = new System.Drawing.Point(97, 58);
            this.expacctlist.Name = "expacctlist";
            this.expacctlist.SelectedIndex = -1;
            this.expacctlist.SelectedItem = null;
            this.expacctlist.Size = new System.Drawing.Size(166, 18);
            this.expacctlist.TabIndex = 255;
            // 
            // transtype
            // 
            this.transtype.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.transtype.Location = new System.Drawing.Point(5, 290);
            this.transtype.Name = "transtype";
            this.transtype.Size = new System.Drawing.Size(39, 20);
            this.transtype.TabIndex = 256;
            this.transtype.Visible = false;
            // 
            // invacctlist
            // 
            invacctlist_DesignTimeLayout.LayoutString = resources.GetString("invacctlist_DesignTimeLayout.LayoutString");
            this.invacctlist.DesignTimeLayout = invacctlist_DesignTimeLayout;
            this.invacctlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invacctlist.Location = new System.Drawing.Point(97, 81);
            this.invacctlist.Name = "invacctlist";
            this.invacctlist.SelectedIndex = -1;
            this.invacctlist.SelectedItem = null;
            this.invacctlist.Size = new System.Drawing.Size(166, 18);
            this.invacctlist.TabIndex = 258;
            this.invacctlist.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-1, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 257;
            this.label2.Text = "Inventory Account:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Visible = false;
            // 
            // numselected
            // 
            this.numselected.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.numselected.Location = new System.Drawing.Point(5, 264);
            this.numselected.Name = "numselected";
            this.numselected.Size = new System.Drawing.Size(39, 20);
            this.numselected.TabIndex = 259;
            this.numselected.Visible = false;
            // 
            // ranchseq
            // 
            this.ranchseq.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.ranchseq.Location = new System.Drawing.Point(4, 220);
            this.ranchseq.Name = "ranchseq";
            this.ranchseq.Size = new System.Drawing.Size(123, 20);
            this.ranchseq.TabIndex = 566;
            this.ranchseq.TabStop = false;
            this.ranchseq.Visible = false;
            // 
            // recinfo
            // 
            this.recinfo.CardWidth = 385;
            this.recinfo.Location = new System.Drawing.Point(295, 35);
            this.recinfo.Name = "recinfo";
            this.recinfo.Size = new System.Drawing.Size(411, 106);
            this.recinfo.TabIndex = 567;
            this.recinfo.View = Janus.Windows.GridEX.View.CardView;
            this.recinfo.Visible = false;
            // 
            // lsmgr_vaccination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 339);
            this.ControlBox = false;
            this.Controls.Add(this.recinfo);
            this.Controls.Add(this.ranchseq);
            this.Controls.Add(this.numselected);
            this.Controls.Add(this.invacctlist);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.transtype);
            this.Controls.Add(this.expacctlist);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.amount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.seqlist);
            this.Controls.Add(this.recid);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.thelabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateval);
            this.Controls.Add(this.vaccinegrid);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Name = "lsmgr_vaccination";
            this.Text = "Vaccinations";
            this.Load += new System.EventHandler(this.lsmgr_vaccination_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vaccinegrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expacctlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invacctlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
