/*
 * Lists recurring vendor transactions and lets the user post them into chosen months of the
 * current year. It also defines distributions, which split a deposit from one vendor among several
 * vendors and expense accounts. The recurring side reads VENDMSTR rows with FREQ>0 and TYPE 0 or
 * null; the distribution side reads VENDMSTR rows with TYPE=1 together with their VENDDETL rows.
 * On load, months that already hold tranmstr rows linked to the listed recurring sequences are
 * checked and locked. Apply writes, for each checked row and each still-open checked month, one
 * tranmstr record and trandetl rows split by that master's VENDDETL percentages. Hidden edit boxes
 * and the hidden rectraninfo grid carry per-row state between these steps, and each database
 * helper opens its own OleDb connection on the ledger named by mainfrm.currentledger and closes it
 * at the end.
 */
namespace selmero
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using Janus.Windows.CalendarCombo;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.StatusBar;
    using System.Data.OleDb;

    #endregion

    /// <summary>
    /// The recurringtrans.
    /// </summary>
    public class recurringtrans : System.Windows.Forms.Form
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound to VENDMSTR joined with VENDOR by fillrecurringgrid; the rows ticked in its
        /// selector column are the ones applybtn_Click posts.
        /// </summary>
        private Janus.Windows.GridEX.GridEX recurringgrid;
        private Janus.Windows.EditControls.UIButton applybtn;
        private Janus.Windows.GridEX.EditControls.EditBox vendorid;
        /// <summary>
        /// Hidden box holding the SEQUENCE of the recurring master being handled; applybtn_Click
        /// passes it to fillrectraninfo to load that master's VENDDETL split rows.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox rectranid;
        private Janus.Windows.EditControls.UIGroupBox monthly;
        /// <summary>
        /// The twelve month checkboxes are reset by clearmonths and locked by setmonthstatus;
        /// applybtn_Click counts a month only when its box is both checked and enabled.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox deccb;
        private Janus.Windows.EditControls.UICheckBox novcb;
        private Janus.Windows.EditControls.UICheckBox octcb;
        private Janus.Windows.EditControls.UICheckBox sepcb;
        private Janus.Windows.EditControls.UICheckBox augcb;
        private Janus.Windows.EditControls.UICheckBox julcb;
        private Janus.Windows.EditControls.UICheckBox juncb;
        private Janus.Windows.EditControls.UICheckBox maycb;
        private Janus.Windows.EditControls.UICheckBox aprcb;
        private Janus.Windows.EditControls.UICheckBox marcb;
        private Janus.Windows.EditControls.UICheckBox febcb;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.EditControls.UICheckBox jancb;
        /// <summary>
        /// Hidden boxes that hold the vendor sequence, transaction number, memo and amount of the
        /// row being posted, so the insert helpers can read them.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tranvendseq;
        private Janus.Windows.GridEX.EditControls.EditBox trannum;
        private Janus.Windows.GridEX.EditControls.EditBox tranmemo;
        private Janus.Windows.GridEX.EditControls.EditBox tranamt;
        /// <summary>
        /// Hidden grid loaded by fillrectraninfo with the VENDDETL rows of one recurring master;
        /// applybtn_Click walks its rows to split the amount, then clears it.
        /// </summary>
        private Janus.Windows.GridEX.GridEX rectraninfo;
        /// <summary>
        /// Holds the sequence of the master row being written, either a tranmstr row during apply
        /// or a VENDMSTR row during a distribution save, so the detail rows can point to it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox masterid;
        /// <summary>
        /// Holds the month/day/year text built for the tranmstr and trandetl rows of the month
        /// being posted.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox trandate;
        private Janus.Windows.EditControls.UIGroupBox recurringbox;
        private Janus.Windows.EditControls.UIGroupBox distributionbox;
        /// <summary>
        /// Lists every vendor as the source of picks for a new distribution; addvendorbtn_Click
        /// copies its checked rows into vendorgrid2.
        /// </summary>
        private Janus.Windows.GridEX.GridEX vendorgrid;
        private Janus.Windows.EditControls.UIButton removevendorbtn;
        private Janus.Windows.EditControls.UIButton addvendorbtn;
        /// <summary>
        /// Unbound grid with the columns SEQUENCE, SELECTED, NAME, PERCENT and ACCT; each row
        /// becomes one VENDDETL row when distsavebtn_Click saves.
        /// </summary>
        private Janus.Windows.GridEX.GridEX vendorgrid2;
        /// <summary>
        /// Lists the saved distribution masters (VENDMSTR TYPE=1); its current row drives
        /// filldistributiongrid2 and deletedistrecords.
        /// </summary>
        private Janus.Windows.GridEX.GridEX distributiongrid;
        /// <summary>
        /// Shows the split rows of the distribution selected in distributiongrid: vendor name,
        /// percent and account.
        /// </summary>
        private Janus.Windows.GridEX.GridEX distributiongrid2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Panel for defining a new distribution; it stays disabled from load until
        /// adddistbtn_Click enables it, and save or cancel disables it again.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox adddistbox;
        private Janus.Windows.EditControls.UIButton adddistbtn;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton editdistbtn;
        private Janus.Windows.EditControls.UIButton distsavebtn;
        private Janus.Windows.EditControls.UIButton distcancelbtn;
        /// <summary>
        /// Vendor combo whose selected SEQUENCE becomes the VENDOR_SEQ of a new distribution
        /// master.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo depositfromlist;
        /// <summary>
        /// Its text becomes TRANS_NAME of the new distribution master; the designer caps it at 30
        /// characters.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox distname;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIButton deletedistbtn;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the recurringtrans class.
        /// </summary>
        public recurringtrans()
        {
            // Builds the controls and wires their events; no data is loaded until the Load handler
            // runs.
            this.InitializeComponent();
            this.recurringgrid.SelectionChanged += new EventHandler(this.recurringgrid_SelectionChanged);

        }

        #endregion

        private void recurringgrid_SelectionChanged(object sender, EventArgs e)
        {
            // Copies the current recurring row's SEQUENCE, VENDOR_SEQ and AMT into the hidden
            // boxes; applybtn_Click overwrites them again for each checked row it posts.
            this.rectranid.Text = this.recurringgrid.GetValue("SEQUENCE").ToString();
            this.tranvendseq.Text = this.recurringgrid.GetValue("VENDOR_SEQ").ToString();
            this.tranamt.Text = this.recurringgrid.GetValue("AMT").ToString();
        }

        #region Methods

        /// <summary>
        /// The recurringtrans_ load.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void recurringtrans_Load(object sender, System.EventArgs e)
        {
            // Built as a quoted comma list for the IN clause in setmonthstatus; for example, rows
            // with SEQUENCE 17 and 42 give '17','42'. With no rows it stays empty, which leaves
            // the IN list empty.
            string seqlist = "";
            try
            {
                // If fillrecurringgrid throws, filldistributiongrid is skipped; the message is
                // shown and loading goes on with the month checks.
                this.fillrecurringgrid();
                this.filldistributiongrid();
            }
            catch (Exception f1)
            {
                MessageBox.Show(f1.Message);
            }

            // Resets every month to unchecked and enabled before setmonthstatus, so the only
            // months locked are those whose postings setmonthstatus finds.
            clearmonths();
            foreach (GridEXRow wgrow in recurringgrid.GetRows())
            {
               if (seqlist == "")
               {
                   seqlist = "'"+wgrow.Cells["SEQUENCE"].Value.ToString()+"'";
               }
               else
               {
                   seqlist = seqlist + ",'" + wgrow.Cells["SEQUENCE"].Value.ToString() + "'";
               }
            }
            
            // Any exception from the month query is swallowed, so the months not yet handled keep
            // the state that clearmonths gave them.
            try
            {
                setmonthstatus(seqlist);
            }
            catch (Exception)
            {
            }
            // The new-distribution panel stays unusable until adddistbtn_Click fills its lists.
            this.adddistbox.Enabled = false;
        }

        /// <summary>
        /// The fillrecurringgrid.
        /// </summary>
        private void fillrecurringgrid()
        {
            DataSet DS;
            string theTable = "";
            string SQL = "";


            theTable = "VENDMSTR";

            // Resets and clears the grid so that RetrieveStructure below builds the columns fresh
            // from the new DataSet.
            recurringgrid.ResetComponentSettings();

            recurringgrid.ClearStructure();

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
            DS = new DataSet();
            // Joins each recurring master to its vendor. FREQ>0 together with TYPE 0 or null
            // excludes distribution masters, which distinsertmasterrecord writes with TYPE=1 and
            // FREQ 0. AMT and SEQUENCE are aliased because applybtn_Click reads the cells under
            // those names.
            SQL = "SELECT VENDMSTR.SEQUENCE AS SEQUENCE,NAME,VENDOR_SEQ,MONTH_VAL,VENDMSTR.AMOUNT AS AMT,TRANS_NAME,FREQ,WEEK_VAL,YEAR_DATE,NTHDAY,THEDAY,TRANS_TYPE FROM VENDOR,VENDMSTR WHERE VENDMSTR.VENDOR_SEQ=VENDOR.SEQUENCE AND FREQ>0 AND ([TYPE]=0 OR [TYPE] IS NULL)";
            myCommand.CommandText = SQL;
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(DS, theTable);
            DataTable dt = DS.Tables[theTable];
            recurringgrid.DataSource = DS.DefaultViewManager;
            recurringgrid.DataMember = theTable;
            dbu.debugmessage(SQL);
            
            
            // Must run after DataSource and DataMember are set, because it builds the root table's
            // columns from the bound table.
            recurringgrid.RetrieveStructure();
            myConnection.Close();
            recurringgrid.GroupByBoxVisible = false;
            recurringgrid.RootTable.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            recurringgrid.ColumnAutoResize = true;
            recurringgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;

            recurringgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            recurringgrid.SelectedInactiveFormatStyle.BackColor = recurringgrid.SelectedFormatStyle.BackColor;
            recurringgrid.SelectedInactiveFormatStyle.ForeColor = recurringgrid.SelectedFormatStyle.ForeColor;
            Janus.Windows.GridEX.GridEXColumn mGridColumn;


            // Hides every bound column and makes it unselectable; the columns set up below are the
            // only ones shown.
            for (int k = 0; k < recurringgrid.RootTable.Columns.Count; k++)
            {
                mGridColumn = recurringgrid.RootTable.Columns.GetColumnInPosition(k);
                mGridColumn.Visible = false;
                mGridColumn.Selectable = false;
            }

            // Unbound checkbox column placed first and acting as the row selector, so ticking it
            // is what puts a row into GetCheckedRows for applybtn_Click.
            recurringgrid.RootTable.Columns.Add("selected");
            Janus.Windows.GridEX.GridEXColumn wcol = recurringgrid.RootTable.Columns["selected"];
            wcol.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Unbound;
            wcol.ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
            wcol.Caption = "";
            wcol.Position = 0;
            wcol.Selectable = true;
            wcol.Visible = true;
            wcol.ActAsSelector = true;

            Janus.Windows.GridEX.GridEXColumn gcol = recurringgrid.RootTable.Columns["NAME"];
            gcol.Position = 1;
            gcol.Visible = true;
            gcol.Caption = "Vendor";

            gcol = recurringgrid.RootTable.Columns["TRANS_NAME"];
            gcol.Position = 2;
            gcol.Visible = true;
            gcol.Caption = "Name";

            // Shown as Day because applybtn_Click uses MONTH_VAL as the day of the month, cut down
            // to the length of each target month.
            gcol = recurringgrid.RootTable.Columns["MONTH_VAL"];
            gcol.Position = 3;
            gcol.Visible = true;
            gcol.Caption = "Day";
            gcol.FormatString = "N0";

            // AMT stays selectable, and recurringgrid_CellValueChanged copies an edited amount
            // into tranamt.
            gcol = recurringgrid.RootTable.Columns["AMT"];
            gcol.Position = 4;
            gcol.Visible = true;
            gcol.Caption = "Amount";
            gcol.Selectable = true;
            gcol.FormatString = "C2";

            // Unbound, editable transaction-number column. applybtn_Click reads it as TRANNUM
            // inside a try and falls back to empty text when the read throws.
            recurringgrid.RootTable.Columns.Add("trannum");
            wcol = recurringgrid.RootTable.Columns["trannum"];
            wcol.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Unbound;
            wcol.Caption = "Tran Num";
            wcol.Position = 5;
            wcol.Selectable = true;
            wcol.Visible = true;

            // Unbound, editable memo column, read by applybtn_Click as MEMO with the same
            // empty-text fallback.
            recurringgrid.RootTable.Columns.Add("memo");
            wcol = recurringgrid.RootTable.Columns["memo"];
            wcol.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Unbound;
            wcol.Caption = "Memo";
            wcol.Position = 6;
            wcol.Selectable = true;
            wcol.Visible = true;

            // Hidden unbound column that holds a frequency description for each row, filled by the
            // loop below.
            recurringgrid.RootTable.Columns.Add("freqstr");
            wcol = recurringgrid.RootTable.Columns["freqstr"];
            wcol.BoundMode = Janus.Windows.GridEX.ColumnBoundMode.Unbound;
            wcol.Caption = "Frequency";
            wcol.Position = 7;
            wcol.Selectable = false;
            wcol.Visible = false;

            // Moves the current row to each index in turn so that GetValue and SetValue act on it;
            // the loop leaves the last row current. Two arguments of buildrecurringfreqstring get
            // empty text and the last gets "-1".
            for (int k = 0; k < recurringgrid.RowCount;k++)
            {
                recurringgrid.Row = k;
                recurringgrid.SetValue("freqstr", dbu.buildrecurringfreqstring(recurringgrid.GetValue("FREQ").ToString(), recurringgrid.GetValue("WEEK_VAL").ToString(), "", recurringgrid.GetValue("MONTH_VAL").ToString(), "", recurringgrid.GetValue("YEAR_DATE").ToString(), recurringgrid.GetValue("NTHDAY").ToString(), recurringgrid.GetValue("THEDAY").ToString(), "-1"));
            }

            // Sized after the values are filled in, so the widths take the loaded data into
            // account.
            recurringgrid.RootTable.Columns["selected"].AutoSize();
            recurringgrid.RootTable.Columns["TRANS_NAME"].AutoSize();
            recurringgrid.RootTable.Columns["AMT"].AutoSize();
            recurringgrid.RootTable.Columns["NAME"].AutoSize();
            recurringgrid.RootTable.Columns["MONTH_VAL"].AutoSize();
        }

        private void filldistributiongrid()
        {
            DataSet DS;
            string theTable = "";
            string SQL = "";

            distributiongrid.ClearStructure();

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
            DS = new DataSet();

            theTable = "VENDMSTR";
            // Lists distribution masters (TYPE=1) with their vendor. VM_SEQ is the master's own
            // sequence and SEQUENCE is the vendor's; filldistributiongrid2 and deletedistrecords
            // read both from the current row.
            SQL = "select VENDMSTR.SEQUENCE AS VM_SEQ,VENDOR.[SEQUENCE] AS SEQUENCE,VENDMSTR.TRANS_NAME AS TRANS_NAME,VENDOR.[NAME] from VENDMSTR,VENDOR WHERE VENDMSTR.VENDOR_SEQ=VENDOR.SEQUENCE AND VENDMSTR.[TYPE]=1 ORDER BY [NAME]";

            myCommand.CommandText = SQL;
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(DS, theTable);
            System.Data.DataTable dt = DS.Tables[theTable];
            distributiongrid.DataSource = DS.DefaultViewManager;
            distributiongrid.DataMember = theTable;
            distributiongrid.RetrieveStructure();

            // Hides all bound columns; only TRANS_NAME and NAME are shown below.
            for (int k = 0; k < this.distributiongrid.RootTable.Columns.Count; k++)
            {
                this.distributiongrid.RootTable.Columns.GetColumnInPosition(k).Visible = false;
            }

            Janus.Windows.GridEX.GridEXColumn gcol = distributiongrid.RootTable.Columns["TRANS_NAME"];
            gcol.Visible = true;
            gcol.Caption = "Name";
            gcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gcol.Selectable = false;

            gcol = distributiongrid.RootTable.Columns["NAME"];
            gcol.Visible = true;
            gcol.Caption = "Vendor";
            gcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gcol.Selectable = false;

            this.distributiongrid.GroupByBoxVisible = false;
            this.distributiongrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth; ;
            this.distributiongrid.ColumnAutoResize = true;
            this.distributiongrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.distributiongrid.SelectedInactiveFormatStyle.BackColor = this.distributiongrid.SelectedFormatStyle.BackColor;
            this.distributiongrid.SelectedInactiveFormatStyle.ForeColor = this.distributiongrid.SelectedFormatStyle.ForeColor;


            myConnection.Close();
            distributiongrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            distributiongrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            distributiongrid.SelectedInactiveFormatStyle.BackColor = distributiongrid.SelectedFormatStyle.BackColor;
            distributiongrid.SelectedInactiveFormatStyle.ForeColor = distributiongrid.SelectedFormatStyle.ForeColor;
        }


        /// <summary>
        /// The addvendorbtn_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void addvendorbtn_Click(object sender, EventArgs e)
        {
            // Appends each checked vendor as an unbound row in the order SEQUENCE, SELECTED, NAME,
            // PERCENT, ACCT that fillvendorgrid set up. PERCENT starts at 0 and ACCT empty, and
            // distsavebtn_Click rejects both, so the user must fill them in. Nothing prevents
            // adding the same vendor twice.
            foreach (GridEXRow row in this.vendorgrid.GetCheckedRows())
            {
                vendorgrid2.AddItem(new object[] { row.Cells["SEQUENCE"].Value.ToString(), false, row.Cells["NAME"].Value.ToString(), 0, "" });
            } 
            // Unchecks the source rows so that a second click does not add the same vendors again.
            this.vendorgrid.UnCheckAllRecords();
        }

        private void closebtn_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The applybtn_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void applybtn_Click(object sender, EventArgs e)
        {
            int i;
            double totamt;
            dbutil dbu = new dbutil();
            string temp = "";

            // Builds a twelve-character month mask, January first, with 1 only where a box is
            // checked and still enabled. Months that setmonthstatus locked are checked but
            // disabled, so they yield 0. For example, January locked with March and April ticked
            // gives 001100000000.
            if (this.jancb.Checked && this.jancb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.febcb.Checked && this.febcb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.marcb.Checked && this.marcb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.aprcb.Checked && this.aprcb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.maycb.Checked && this.maycb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.juncb.Checked && this.juncb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.julcb.Checked && this.julcb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.augcb.Checked && this.augcb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.sepcb.Checked && this.sepcb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.octcb.Checked && this.octcb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.novcb.Checked && this.novcb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            if (this.deccb.Checked && this.deccb.Enabled)
            {
                temp += "1";
            }
            else
            {
                temp += "0";
            }

            dbu.debugmessage(temp);

            // Posts by month, from January to December; within each selected month every checked
            // recurring row gets its own transaction.
            for (i = 1; i <= 12; i++)
            {
                // Checked on every pass, but it can only fail on the first one, since nothing in
                // the loop changes the checks; with nothing checked the method returns before any
                // write.
                if (this.recurringgrid.GetCheckedRows().Length == 0)
                {
                    MessageBox.Show("There are no rows selected");
                    return;
                }
                    
                // Character i-1 of the mask is month i, so for example position 0 is January.
                if (temp.Substring(i - 1, 1) == "1")
                {
                    foreach (GridEXRow row in this.recurringgrid.GetCheckedRows())
                    {
                        // Loads the hidden boxes from this row; insertmasterrecord and the split
                        // loop below read from them.
                        this.rectranid.Text = row.Cells["SEQUENCE"].Value.ToString();
                        this.tranvendseq.Text = row.Cells["VENDOR_SEQ"].Value.ToString();
                        this.tranamt.Text = row.Cells["AMT"].Value.ToString();

                        // If reading the MEMO cell throws, the memo becomes empty text and posting
                        // goes on.
                        try
                        {
                            this.tranmemo.Text = row.Cells["MEMO"].Value.ToString();
                        }
                        catch (Exception e1)
                        {
                            this.tranmemo.Text = "";
                        }
                        try
                        {
                            this.trannum.Text = row.Cells["TRANNUM"].Value.ToString();
                        }
                        catch (Exception e1)
                        {
                            this.trannum.Text = "";
                        }
                        
                        // A fresh sequence for each row and month; the trandetl rows below use it
                        // as TM_SEQ.
                        this.masterid.Text = dbu.getnextsequence();
                        // Builds the month/day/year text with the day set to the smaller of
                        // MONTH_VAL and the number of days in month i of the current year. For
                        // example, MONTH_VAL 31 and i=4 give day 30, so the text is 4/30/ followed
                        // by the current year.
                        this.trandate.Text = i.ToString() + "/" + Math.Min(Convert.ToInt32(row.Cells["MONTH_VAL"].Value), System.DateTime.DaysInMonth(System.DateTime.Now.Year, i)).ToString() + "/" + System.DateTime.Now.ToString("yyyy");

                        // Writes the tranmstr row using transmainfrm.currentacctseq as the account
                        // and the recurring SEQUENCE as RECURRING_SEQ. That link is what
                        // setmonthstatus counts on the next load to lock the month.
                        this.insertmasterrecord(this.masterid.Text, row.Cells["TRANS_TYPE"].Value.ToString(), this.trannum.Text, this.trandate.Text, this.tranvendseq.Text, row.Cells["NAME"].Value.ToString(), transmainfrm.currentacctseq, this.tranamt.Text, "", this.tranmemo.Text, row.Cells["SEQUENCE"].Value.ToString());
                        // Reloads the hidden grid with this master's VENDDETL split rows; with
                        // none, no trandetl rows are written for the transaction.
                        this.fillrectraninfo(this.rectranid.Text);
                        // Running total of the amounts already split off, so the last row can take
                        // whatever is left.
                        totamt = 0;
                        for (int k = 0; k < this.rectraninfo.RowCount;k++ )
                        {
                            this.rectraninfo.Row = k;
                            // Each share is AMT times PERCENT/100, rounded to two places. The
                            // casts unbox the cell values, so AMT and PERCENT must arrive as
                            // doubles.
                            double amt = (double) row.Cells["AMT"].Value * ((double)this.rectraninfo.GetValue("PERCENT") / 100);
                            string seq = dbu.getnextsequence();
                            string memo = this.tranmemo.Text;

                           
                            amt = Math.Round(amt,2);
                            // The last split row takes AMT minus the shares before it, so the rows
                            // always add up to AMT. For example, 100 split 33.333/33.333/33.334
                            // gives 33.33, 33.33 and then 100 - 66.66 = 33.34. With one row, that
                            // row gets the full AMT.
                            if (k==(this.rectraninfo.RowCount-1))
                            {
                                amt = (double)row.Cells["AMT"].Value - totamt;
                            }
                            totamt += amt;
                            
                            // Writes the detail with no TD_SEQ, quantity 0, no share quantity or
                            // unit cost, and debit/credit false, so the part shares that
                            // insertdetailrecord adds stay positive.
                            this.insertdetailrecord(seq, this.masterid.Text, "", this.rectraninfo.GetValue("ACCT_SEQ").ToString(), this.trandate.Text, amt.ToString("N2"), this.tranmemo.Text, "0", this.rectraninfo.GetValue("TAXTYPE").ToString(), this.rectraninfo.GetValue("CC_SEQ").ToString(), "", "", "false", "");
                        }
                        // Clears the split grid before the next row, whose master may have other
                        // VENDDETL rows.
                        this.rectraninfo.ClearStructure();
                    }
                }
            }
        }

        private void recurringgrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void recurringgrid_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {

        }

        private void recurringgrid_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

        }

        private void recurringgrid_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Keeps the hidden boxes in step with edits to the current row. Each value box is
            // updated only when its own column changed, and comparing the upper-cased key lets the
            // lowercase trannum and memo columns match.
            this.rectranid.Text = this.recurringgrid.GetValue("SEQUENCE").ToString();
            this.tranvendseq.Text = this.recurringgrid.GetValue("VENDOR_SEQ").ToString();
            if (e.Column.Key.ToString().ToUpper() == "AMT")
            {
                this.tranamt.Text = this.recurringgrid.GetValue("AMT").ToString();

            }
            if (e.Column.Key.ToString().ToUpper() == "MEMO")
            {
                this.tranmemo.Text = this.recurringgrid.GetValue("MEMO").ToString();
            }

            if (e.Column.Key.ToString().ToUpper() == "TRANNUM")
            {
                this.trannum.Text = this.recurringgrid.GetValue("TRANNUM").ToString();
            }

        }

        private void fillrectraninfo(string seq)
        {
            DataSet DS;
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string theTable = "";
            string SQL = "";

            rectraninfo.ClearStructure();

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();
            DS = new DataSet();

            theTable = "VENDDETL";
            // The ? placeholder is filled by position, not by the parameter name given below.
            SQL = "select * from " + theTable + " where VM_SEQ=?";

            myCommand.CommandText = SQL;
            myCommand.Parameters.AddWithValue("@vmseq", seq);
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(DS, theTable);
            System.Data.DataTable dt = DS.Tables[theTable];
            rectraninfo.DataSource = DS.DefaultViewManager;
            rectraninfo.DataMember = theTable;
            rectraninfo.RetrieveStructure();
            myConnection.Close();
            // Makes the first split row current when there is one; applybtn_Click sets Row again
            // for every index anyway.
            if (this.rectraninfo.RowCount > 0)
            {
                this.rectraninfo.Row = 0;
                this.rectraninfo.Col = 0;
            }
        }

        private void insertmasterrecord(string seq, string ttype, string tnum,string tdate, string venseq, string ven, string acctseq, string amt, string loc, string memo,string recurseq)
        {
            string insertStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string theTable = "";

            theTable = "tranmstr";
            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            // OleDb fills ? by position, so the parameters below must be added in the same order
            // as the placeholders: seq, ttype, tnum, venseq, ven, acctseq, amt, loc, memo,
            // recurseq. DATE and INSERTED are placed into the text as quoted literals, INSERTED in
            // the current culture's format, while CLEARED and PRINT are written as null.
            insertStr = "insert into " + theTable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED,RECURRING_SEQ) VALUES (?,?,?,'" + tdate + "',?,?,?,?,?,?,null,null,'" + System.DateTime.Now.ToString() + "',?)";
            dbu.debugmessage(insertStr);

            myCommand.CommandText = insertStr;
            myCommand.Parameters.AddWithValue("@seq", seq);
            myCommand.Parameters.AddWithValue("@ttype", ttype);
            myCommand.Parameters.AddWithValue("@tnum", tnum);
            myCommand.Parameters.AddWithValue("@venseq", venseq);
            myCommand.Parameters.AddWithValue("@ven", ven);
            myCommand.Parameters.AddWithValue("@acctseq", acctseq);
            // double.Parse uses the current culture and throws on empty or non-numeric text,
            // before anything is written.
            myCommand.Parameters.AddWithValue("@amt", double.Parse(amt));
            myCommand.Parameters.AddWithValue("@loc", loc);
            myCommand.Parameters.AddWithValue("@memo", memo);
            myCommand.Parameters.AddWithValue("@recurseq", recurseq);
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        private void insertdetailrecord(string seq, string tmseq, string tdseq, string acctseq, string tdate, string amt, string memo, string qty, string taxtype, string cc_seq, string shqty, string cost, string debitcredit, string trntype)
        {
            string insertStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string theTable = "";

            theTable = "trandetl";
            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            // Keeps only the first 30 characters of the memo, both for this row and for the
            // PARTTRAN rows below.
            if (memo.Length > 30)
            {
                memo = memo.Substring(0, 30);
            }
            // The amount goes through dbu.cleannum before it is parsed, both here and in the
            // part-share step.
            amt = dbu.cleannum(amt);

            string trn;
            // Empty text becomes the SQL keyword null so that TRNTYPE is stored as null rather
            // than as a value.
            if (trntype == "")
            {
                trn = "null";
            }
            else
            {
                trn = trntype;
            }

            // qty, debitcredit and trn go into the text as literals, so they must already be valid
            // SQL, such as 0, false or null. The VALUES list is left open here and finished below
            // with SHARE_QTY, UNIT_COST and INSERTED.
            insertStr = "insert into " + theTable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,[MEMO],QUANTITY,TAXTYPE,DEBITCREDI,TRNTYPE,CC_SEQ,SHARE_QTY,UNIT_COST,INSERTED) VALUES (?,?,?,?,'" + tdate + "',?,?," + qty + ",?," + debitcredit + "," + trn + ",?";
            dbu.debugmessage(insertStr);
            // Empty share quantity and unit cost become null literals; otherwise the given text
            // goes in unquoted.
            if (shqty.Length > 0)
            {
                insertStr = insertStr + "," + shqty;
            }
            else
            {
                insertStr = insertStr + "," + "null";
            }

            if (cost.Length > 0)
            {
                insertStr = insertStr + "," + cost;
            }
            else
            {
                insertStr = insertStr + "," + "null";
            }
            insertStr = insertStr + ",'" + System.DateTime.Now.ToString() + "')";
            myCommand.CommandText = insertStr;
            // Added in the order of the eight ? placeholders: seq, tmseq, tdseq, acctseq, amt,
            // memo, taxtype, ccseq.
            myCommand.Parameters.AddWithValue("@seq", seq);
            myCommand.Parameters.AddWithValue("@tmseq", tmseq);
            myCommand.Parameters.AddWithValue("@tdseq", tdseq);
            myCommand.Parameters.AddWithValue("@acctseq", acctseq);
            myCommand.Parameters.AddWithValue("@amt", double.Parse(amt));
            myCommand.Parameters.AddWithValue("@memo", memo);
            myCommand.Parameters.AddWithValue("@taxtype", taxtype);
            myCommand.Parameters.AddWithValue("@ccseq", cc_seq);
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();


            // Each line from getpartperclist is split on '~' into at most four fields: [1] a
            // description, [2] the part sequence and [3] a percent. With a limit of 4, any further
            // '~' stays inside the last field, which must still parse as a number.
            List<string> acctlist = new List<string>();
            acctlist = dbu.getpartperclist(acctseq);

            foreach (string line in acctlist)
            {
                string[] items = line.Split(new[] { '~' }, 4);
                double pct = (double.Parse(items[3]) / 100);
                // The share is the detail amount times the percent, rounded away from zero to
                // cents; for example, 33.34 at 50 percent gives 16.67.
                double newtotal = double.Parse(amt) * pct;
                newtotal = Math.Round(newtotal, 2, MidpointRounding.AwayFromZero);
                string pseq = items[2];
                string pdesc = items[1];
                // Only positive shares are written, and a debitcredit of TRUE, in any case, makes
                // the share negative.
                if (newtotal > 0)
                {
                    if (debitcredit.ToUpper() == "TRUE")
                    {
                        //credit
                        newtotal = newtotal * -1;
                    }
                    insertStr = "INSERT INTO PARTTRAN ([SEQUENCE],TD_SEQ,PART_SEQ,[AMOUNT],[MEMO]) VALUES (?,?,?,?,?)";
                    
                    myCommand.CommandText = insertStr;
                    // The command still holds the eight trandetl parameters, so it must be cleared
                    // before the five PARTTRAN values are bound by position.
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@seq", dbu.getnextsequence());
                    // Links the part row to the trandetl row just inserted by using its sequence.
                    myCommand.Parameters.AddWithValue("@tdseq", seq);
                    myCommand.Parameters.AddWithValue("@partseq", pseq);
                    myCommand.Parameters.AddWithValue("@amount", newtotal);
                    myCommand.Parameters.AddWithValue("@memo", memo);
                    myDataAdapter.InsertCommand = myCommand;
                    myDataAdapter.InsertCommand.ExecuteNonQuery();

                }
            }

            
            myConnection.Close();
        }


        private void gridEX1_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void setmonthstatus(string seqlist)
        {
            dbutil dbu = new dbutil();
            
                OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
                myConnection.Open();
                // Runs one count query per month on a single open connection.
                for (int k = 1; k <=12; k++)
                {
                    // Counts tranmstr rows in month k of the current year that point to any of the
                    // listed recurring sequences. One posting from any listed row locks that month
                    // for all rows.
                    string SQL = "select count(*) as content from tranmstr where month(date)=" + k + " and year(date)=" + System.DateTime.Now.Year.ToString() + " and recurring_seq in (" + seqlist + ")";
                    dbu.debugmessage(SQL);
                    OleDbCommand myCommand = myConnection.CreateCommand();
                    myCommand.CommandText = SQL;
                    OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
                    myDataAdapter.SelectCommand = myCommand;
                    DataSet DS = new DataSet();
                    string theTable = "tranmstr";
                    myDataAdapter.Fill(DS, theTable);

                    foreach (DataRow drow in DS.Tables[theTable].Rows)
                    {
                        // A non-zero count checks and disables that month's box, so applybtn_Click
                        // leaves it out of the mask.
                        if ((int)drow["content"] > 0)
                        {
                            dbu.debugmessage(drow["content"].ToString());
                            if (k == 1)
                            {
                                this.jancb.Checked = true;
                                this.jancb.Enabled = false;
                            }
                            if (k == 2)
                            {
                                this.febcb.Checked = true;
                                this.febcb.Enabled = false;
                            }
                            if (k == 3)
                            {
                                this.marcb.Checked = true;
                                this.marcb.Enabled = false;
                            }
                            if (k == 4)
                            {
                                this.aprcb.Checked = true;
                                this.aprcb.Enabled = false;
                            }
                            if (k == 5)
                            {
                                this.maycb.Checked = true;
                                this.maycb.Enabled = false;
                            }
                            if (k == 6)
                            {
                                this.juncb.Checked = true;
                                this.juncb.Enabled = false;
                            }
                            if (k == 7)
                            {
                                this.julcb.Checked = true;
                                this.julcb.Enabled = false;
                            }
                            if (k == 8)
                            {
                                this.augcb.Checked = true;
                                this.augcb.Enabled = false;
                            }
                            if (k == 9)
                            {
                                this.sepcb.Checked = true;
                                this.sepcb.Enabled = false;
                            }
                            if (k == 10)
                            {
                                this.octcb.Checked = true;
                                this.octcb.Enabled = false;
                            }
                            if (k == 11)
                            {
                                this.novcb.Checked = true;
                                this.novcb.Enabled = false;
                            }
                            if (k == 12)
                            {
                                this.deccb.Checked = true;
                                this.deccb.Enabled = false;
                            }
                        }
                    }

                }
                myConnection.Close();
                
            
        }

        private void clearmonths()
        {
            // Turns all twelve month boxes back to unchecked and enabled.
            this.jancb.Checked = false;
            this.jancb.Enabled = true;
            this.febcb.Checked = false;
            this.febcb.Enabled = true;
            this.marcb.Checked = false;
            this.marcb.Enabled = true;
            this.aprcb.Checked = false;
            this.aprcb.Enabled = true;
            this.maycb.Checked = false;
            this.maycb.Enabled = true;
            this.juncb.Checked = false;
            this.juncb.Enabled = true;
            this.julcb.Checked = false;
            this.julcb.Enabled = true;
            this.augcb.Checked = false;
            this.augcb.Enabled = true;
            this.sepcb.Checked = false;
            this.sepcb.Enabled = true;
            this.octcb.Checked = false;
            this.octcb.Enabled = true;
            this.novcb.Checked = false;
            this.novcb.Enabled = true;
            this.deccb.Checked = false;
            this.deccb.Enabled = true;
        }

        #endregion

        private void closebtn_Click_1(object sender, EventArgs e)
        {

        }

        private void adddistbtn_Click(object sender, EventArgs e)
        {
            // Not inside the try, so an error while loading vendors or accounts reaches the caller
            // and the panel is not enabled. An error in the deposit-vendor list only shows a
            // message, and the panel is still enabled.
            this.fillvendorgrid();
            try
            {
                this.filldepositfromlist();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            
            this.adddistbox.Enabled = true;
        }

        private void fillvendorgrid()
        {
            DataSet DS;
            
            string theTable = "";
            string SQL = "";

            vendorgrid.ClearStructure();

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
            DS = new DataSet();

            theTable = "VENDOR";
            // Every vendor, ordered by name, is offered as a candidate recipient.
            SQL = "select [SEQUENCE],[NAME] from " + theTable + " ORDER BY [NAME]";

            myCommand.CommandText = SQL;
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(DS, theTable);
            System.Data.DataTable dt = DS.Tables[theTable];
            vendorgrid.DataSource = DS.DefaultViewManager;
            vendorgrid.DataMember = theTable;
            vendorgrid.RetrieveStructure();

            for (int k = 0; k < vendorgrid.RootTable.Columns.Count; k++)
            {
                vendorgrid.RootTable.Columns.GetColumnInPosition(k).Visible = false;
            }

            Janus.Windows.GridEX.GridEXColumn gcol = vendorgrid.RootTable.Columns["NAME"];
            gcol.Visible = true;
            gcol.Caption = "Vendor Name";
            gcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gcol.Selectable = false;

            // Selector checkbox placed first, 20 pixels wide; its checks are what
            // addvendorbtn_Click reads through GetCheckedRows.
            vendorgrid.RootTable.Columns.Add("SELECTED");
            gcol = vendorgrid.RootTable.Columns["SELECTED"];
            gcol.ActAsSelector = true;
            gcol.Position = 0;
            gcol.Width = 20;
            gcol.Selectable = true;
            gcol.Caption = "";
            gcol.UseHeaderSelector = false;

            vendorgrid.GroupByBoxVisible = false;
            vendorgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth; ;
            vendorgrid.ColumnAutoResize = true;
            vendorgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            vendorgrid.SelectedInactiveFormatStyle.BackColor = vendorgrid.SelectedFormatStyle.BackColor;
            vendorgrid.SelectedInactiveFormatStyle.ForeColor = vendorgrid.SelectedFormatStyle.ForeColor;


            myConnection.Close();
            vendorgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            vendorgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            vendorgrid.SelectedInactiveFormatStyle.BackColor = vendorgrid.SelectedFormatStyle.BackColor;
            vendorgrid.SelectedInactiveFormatStyle.ForeColor = vendorgrid.SelectedFormatStyle.ForeColor;



            // Rebuilds the target grid as unbound with a new empty root table each time, so picks
            // from an earlier attempt are discarded.
            vendorgrid2.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            vendorgrid2.ClearItems();
            vendorgrid2.ClearStructure();
            vendorgrid2.RootTable = new GridEXTable();
            vendorgrid2.GroupByBoxVisible = false;
            vendorgrid2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            vendorgrid2.SelectedInactiveFormatStyle.BackColor = vendorgrid2.SelectedFormatStyle.BackColor;
            vendorgrid2.SelectedInactiveFormatStyle.ForeColor = vendorgrid2.SelectedFormatStyle.ForeColor;


            // The column order here, SEQUENCE, SELECTED, NAME, PERCENT and ACCT, must match the
            // object array in addvendorbtn_Click. The vendor SEQUENCE is kept hidden.
            vendorgrid2.RootTable.Columns.Add("SEQUENCE");
            gcol = vendorgrid2.RootTable.Columns["SEQUENCE"];
            gcol.Position = 0;
            gcol.Selectable = false;
            gcol.Caption = "";
            gcol.Visible = false;
            gcol.UseHeaderSelector = false;

            vendorgrid2.RootTable.Columns.Add("SELECTED");
            gcol = vendorgrid2.RootTable.Columns["SELECTED"];
            gcol.ActAsSelector = true;
            gcol.Position = 1;
            gcol.Width = 20;
            gcol.Selectable = true;
            gcol.Caption = "";
            gcol.UseHeaderSelector = false;

            vendorgrid2.RootTable.Columns.Add("NAME");
            gcol = vendorgrid2.RootTable.Columns["NAME"];
            gcol.Position = 2;
            gcol.Width = 130;
            gcol.Selectable = false;
            gcol.Caption = "Name";
            gcol.Visible = true;
            gcol.UseHeaderSelector = false;

            // Editable percent typed as Double and shown with four decimals; distsavebtn_Click
            // reads it and rejects 0.
            vendorgrid2.RootTable.Columns.Add("PERCENT");
            gcol = vendorgrid2.RootTable.Columns["PERCENT"];
            gcol.Position = 3;
            gcol.Width = 45;
            gcol.Selectable = true;
            gcol.EditType = Janus.Windows.GridEX.EditType.TextBox;
            gcol.Caption = "%";
            gcol.Visible = true;
            gcol.UseHeaderSelector = false;
            gcol.DataTypeCode = TypeCode.Double;
            gcol.FormatString = "N4";

            // Account column whose value list distfillacctlist fills.
            vendorgrid2.RootTable.Columns.Add("ACCT");
            gcol = vendorgrid2.RootTable.Columns["ACCT"];
            gcol.Position = 4;
            gcol.Width = 198;
            gcol.Selectable = true;
            gcol.Caption = "Acct";
            gcol.Visible = true;
            gcol.UseHeaderSelector = false;

            
            // Must run after the ACCT column exists, since it looks that column up.
            distfillacctlist();
        }

        private void filldepositfromlist()
        {
            DataSet DS;
            string theTable = "";
            string SQL = "";

            // Drops any earlier drop-down columns before rebinding, so that the two columns added
            // below are not duplicated.
            this.depositfromlist.DropDownList.ClearStructure();
            this.depositfromlist.DropDownList.Columns.Clear();

            this.depositfromlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.depositfromlist.DropDownList.ColumnAutoResize = true;
            this.depositfromlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DisplayedCellsAndHeader;

            
            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));

            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
            DS = new DataSet();

            theTable = "VENDOR";
            SQL = "select [SEQUENCE],[NAME] from " + theTable + " ORDER BY [NAME]";

            myCommand.CommandText = SQL;
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(DS, theTable);
            System.Data.DataTable dt = DS.Tables[theTable];

            this.depositfromlist.DataSource = DS.DefaultViewManager;
            this.depositfromlist.DataMember = theTable;
            // The vendor NAME is shown, while Value returns its SEQUENCE; distsavebtn_Click stores
            // that Value as the master's VENDOR_SEQ.
            this.depositfromlist.DisplayMember = "NAME";
            this.depositfromlist.ValueMember = "SEQUENCE";

            this.depositfromlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            this.depositfromlist.DropDownList.Columns["SEQUENCE"].Visible = false;

            this.depositfromlist.DropDownList.Columns.Add("NAME", ColumnType.Text);
            this.depositfromlist.DropDownList.Columns["NAME"].Visible = true; 
            this.depositfromlist.SelectInDataSource = true;
            myConnection.Close();
            
            // Starts with no vendor chosen, so distsavebtn_Click's empty-text check makes the user
            // pick one.
            this.depositfromlist.SelectedIndex = -1;
            
        }

        private void removevendorbtn_Click(object sender, EventArgs e)
        {
            // Deletes every ticked row from the unbound list; those vendors are then not saved.
            foreach (GridEXRow grow in vendorgrid2.GetCheckedRows())
            {
                grow.Delete();
            }
        }

        
        private void distsavebtn_Click(object sender, EventArgs e)
        {

            dbutil dbu = new dbutil();
            // Checks run in this order: a deposit vendor is chosen, the current target row has an
            // account, at least one target row exists, and then every row has an account and a
            // non-zero percent.
            if (this.depositfromlist.Text == "")
            {
                MessageBox.Show("Please select a vendor that the deposit will come from");
                return;
            }

            try
            {
                // GetValue reads the current row; when it throws, for example with no usable
                // current row, the same account message is shown.
                if (vendorgrid2.GetValue("ACCT").ToString() == "")
                {
                    MessageBox.Show("Please select an expense account for each record");
                    return;
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show("Please select an expense account for each record");
                return;
            }

            if (vendorgrid2.RowCount==0)
            {
                MessageBox.Show("You must select at least one vendor to issue a check to");
                return;
            }

            // One new sequence serves as VM_SEQ for every detail row and as SEQUENCE of the master
            // written after them.
            this.masterid.Text = dbu.getnextsequence();

            foreach (GridEXRow wrow in vendorgrid2.GetRows())
            {
                try
                {
                    if (wrow.Cells["ACCT"].Value.ToString() == "")
                    {
                        MessageBox.Show("Please select an expense account for each record");
                        return;
                    }
                }
                catch (Exception e1)
                {
                    MessageBox.Show("Please select an expense account for each record");
                    return;
                }
                if ((double)wrow.Cells["PERCENT"].Value == 0)
                {
                    MessageBox.Show("Please enter a percentage for each record");
                    return;
                }
                // Value-list items are stored as "~" plus the account sequence, so removing "~"
                // gives the ACOUNT SEQUENCE; for example, ~57 becomes 57. The amount is 0, the
                // memo empty, USECHECKMEMO false and the tax type None.
                this.distinsertdetailrecord(dbu.getnextsequence(), masterid.Text, wrow.Cells["ACCT"].Value.ToString().Replace("~",""), "0", wrow.Cells["PERCENT"].Value.ToString(), "", "false", "None", wrow.Cells["SEQUENCE"].Value.ToString());
            }
            // Written after its detail rows, with TRANS_TYPE 1, amount 0 and FREQ 0. The FREQ of 0
            // and the fixed TYPE=1 keep it out of fillrecurringgrid's list.
            this.distinsertmasterrecord(this.masterid.Text, this.depositfromlist.Value.ToString(), this.distname.Text, "1", "0", "0", "0", "", "0", "0", "", "0", "0", "0", "");

            // Clears the panel, disables it and reloads the distribution list so that the new
            // master appears.
            this.masterid.Text = "";
            this.depositfromlist.Clear();
            this.vendorgrid.ClearStructure();
            this.vendorgrid2.ClearStructure();
            this.adddistbox.Enabled = false;
            this.filldistributiongrid();

        }

        public void distupdatedetailrecord(string seq, string rmseq, string acctseq, string amt, string pct, string memo, string taxtype)
        {
            string insertStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string theTable = "";
            theTable = "VENDDETL";

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            // USECHECKMEMO is written FALSE, as distsavebtn_Click inserts the distribution rows.
            insertStr = "update " + theTable + " SET VM_SEQ=?,ACCT_SEQ=?,AMOUNT=?,[PERCENT]=?,[MEMO]=?,USECHECKMEMO=FALSE" + ",[CC_SEQ]='" + "',[TAXTYPE]=? WHERE [SEQUENCE]=?";
            myCommand.CommandText = insertStr;
            // Bound in the order of the ? placeholders: rmseq, acctseq, amt, pct, memo, taxtype,
            // and finally seq for the WHERE clause. CC_SEQ is set to empty text as a literal.
            myCommand.Parameters.AddWithValue("@rmseq", rmseq);
            myCommand.Parameters.AddWithValue("@acctseq", acctseq);
            myCommand.Parameters.AddWithValue("@amt", double.Parse(amt));
            myCommand.Parameters.AddWithValue("@pct", double.Parse(pct));
            myCommand.Parameters.AddWithValue("@memo", memo);
            myCommand.Parameters.AddWithValue("@taxtype", taxtype);
            myCommand.Parameters.AddWithValue("@seq", seq);
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();
            myConnection.Close();

            
        }

        public void distinsertdetailrecord(string seq, string rmseq, string acctseq, string amt, string pct, string memo, string usecheckmemo, string taxtype,string vendor_seq)
        {
            string insertStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string theTable = "";
            theTable = "VENDDETL";

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            // Five ? values come first, then an empty CC_SEQ literal, then three more for TAXTYPE,
            // MEMO and VENDOR_SEQ. usecheckmemo goes in unquoted, so it must be valid SQL such as
            // false.
            insertStr = "insert into " + theTable + " ([SEQUENCE],VM_SEQ,ACCT_SEQ,AMOUNT,[PERCENT],[CC_SEQ],[TAXTYPE],[MEMO],VENDOR_SEQ,[USECHECKMEMO]) VALUES (?,?,?,?,?,'" + "',?,?,?,"+usecheckmemo+")";
            myCommand.CommandText = insertStr;
            // Added in placeholder order; taxtype is added before memo because TAXTYPE comes
            // before MEMO in the column list.
            myCommand.Parameters.AddWithValue("@seq", seq);
            myCommand.Parameters.AddWithValue("@rmseq", rmseq);
            myCommand.Parameters.AddWithValue("@acctseq", acctseq);
            myCommand.Parameters.AddWithValue("@amt", double.Parse(amt));
            myCommand.Parameters.AddWithValue("@pct", double.Parse(pct));
            myCommand.Parameters.AddWithValue("@taxtype", taxtype);
            myCommand.Parameters.AddWithValue("@memo", memo);
            myCommand.Parameters.AddWithValue("@vendorseq", vendor_seq);
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        public void distinsertmasterrecord(string seq, string vendseq, string tname, string ttype, string amt, string freq, string weekval, string weekdays, string monthval, string months, string yeardate, string nthday, string theday, string mtype, string startdate)
        {
            string insertStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string theTable = "";
            theTable = "VENDMSTR";

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            // ttype, freq, weekval, monthval, nthday, theday and mtype go in unquoted, so each
            // must be numeric text. TYPE is always written as 1, which marks the row as a
            // distribution.
            insertStr = "insert into " + theTable + " ([SEQUENCE],VENDOR_SEQ,TRANS_NAME,TRANS_TYPE,AMOUNT,FREQ,WEEK_VAL,WEEKDAYS, MONTH_VAL,MONTHS,YEAR_DATE,NTHDAY,THEDAY,MONTHLY_TYPE,START_DATE,[TYPE]) VALUES (?,?,?," + ttype + ",?," + freq + "," + weekval + ",?," + monthval + ",?,?," + nthday + "," + theday + "," + mtype + ",?,1)";
            myCommand.CommandText = insertStr;
            // Bound by position: seq, vendseq, tname, amt, weekdays, months, yeardate and
            // startdate.
            myCommand.Parameters.AddWithValue("@seq", seq);
            myCommand.Parameters.AddWithValue("@vendseq", vendseq);
            myCommand.Parameters.AddWithValue("@tname", tname);
            myCommand.Parameters.AddWithValue("@amt", double.Parse(amt));
            myCommand.Parameters.AddWithValue("@weekdays", weekdays);
            myCommand.Parameters.AddWithValue("@months", months);
            myCommand.Parameters.AddWithValue("@yeardate", yeardate);
            myCommand.Parameters.AddWithValue("@startdate", startdate);
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        

        public void distupdatemasterrecord(string seq, string vendseq, string tname, string ttype, string amt, string freq, string weekval, string weekdays, string monthval, string months, string yeardate, string nthday, string theday, string mtype, string startdate)
        {
            string insertStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string theTable = "";
            theTable = "VENDMSTR";

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            // Changes the same fields that distinsertmasterrecord sets, except TYPE, which it
            // leaves as it is. The numeric fields are again placed into the text as literals.
            insertStr = "update " + theTable + " SET VENDOR_SEQ=?,TRANS_NAME=?,TRANS_TYPE=" + ttype + ",AMOUNT=?,FREQ=" + freq + ",WEEK_VAL=" + weekval + ",WEEKDAYS=?,MONTH_VAL=" + monthval + ",MONTHS=?,YEAR_DATE=?,NTHDAY=" + nthday + ",THEDAY=" + theday + ",MONTHLY_TYPE=" + mtype + ",START_DATE=? WHERE [SEQUENCE]=?";

            myCommand.CommandText = insertStr;
            // Bound in SET order with seq last, because it fills the ? in the WHERE clause.
            myCommand.Parameters.AddWithValue("@vendseq", vendseq);
            myCommand.Parameters.AddWithValue("@tname", tname);
            myCommand.Parameters.AddWithValue("@amt", double.Parse(amt));
            myCommand.Parameters.AddWithValue("@weekdays", weekdays);
            myCommand.Parameters.AddWithValue("@months", months);
            myCommand.Parameters.AddWithValue("@yeardate", yeardate);
            myCommand.Parameters.AddWithValue("@startdate", startdate);
            myCommand.Parameters.AddWithValue("@seq", seq);
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        private void distfillacctlist()
        {
            string theTable;
            theTable = "ACOUNT";
            Janus.Windows.GridEX.GridEXColumn gcol;
            // Finds the account column that fillvendorgrid added; it must already exist.
            gcol = vendorgrid2.RootTable.Columns["acct"];

            gcol.HasValueList = true;
            GridEXValueListItemCollection gvl = gcol.ValueList;
            gcol.ValueList.Clear();

            dbutil dbu = new dbutil();
            OleDbConnection myConnection;
            myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));

            string sql;
            // Offers accounts with a non-empty GROUP_SEQ whose ACCT has a numeric value from 5000
            // through 9999, where VAL reads the leading digits of the text.
            sql = "SELECT [SEQUENCE],SUB_ACCT,ACCT FROM ACOUNT WHERE (LEN(GROUP_SEQ)>0 AND [GROUP_SEQ] IS NOT NULL) AND VAL(ACCT)>=5000 AND VAL(ACCT)<=9999 ";
            
            OleDbCommand dbselect = myConnection.CreateCommand();
            dbselect.CommandText = @sql;
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
            myDataAdapter.SelectCommand = dbselect;

            DataSet DS = new DataSet();
            myConnection.Open();
            myDataAdapter.Fill(DS, theTable);

            foreach (DataRow mrow in DS.Tables[theTable].Rows)
            {
                // Stores "~" plus the sequence as the value and "SUB_ACCT - [ACCT]" as the text.
                // For example, sequence 57, Rent and 6100 give ~57 shown as Rent - [6100].
                // distsavebtn_Click removes the ~ again.
                gvl.Add("~"+mrow["sequence"], mrow["SUB_ACCT"].ToString()+" - ["+mrow["ACCT"].ToString()+"]");
            }
            myConnection.Close();
            // Switches the column to a value-list editor only after the list is filled.
            gcol.EditType = Janus.Windows.GridEX.EditType.ValueList;
        }

        private void distcancelbtn_Click(object sender, EventArgs e)
        {
            // Leaves the panel without writing anything: it clears the inputs, disables the panel
            // and reloads the list.
            this.depositfromlist.Clear();
            this.vendorgrid.ClearStructure();
            this.vendorgrid2.ClearStructure();
            this.adddistbox.Enabled = false;
            this.filldistributiongrid();
        }

        private void distributiongrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void distributiongrid_SelectionChanged(object sender, EventArgs e)
        {
            // Each change of the selected distribution reloads its split rows into the detail
            // grid.
            this.filldistributiongrid2();
        }

        private void filldistributiongrid2()
        {
            DataSet DS;
            string theTable = "";
            string SQL = "";

            this.distributiongrid2.ClearStructure();

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            OleDbCommand myCommand = myConnection.CreateCommand();
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();
            DS = new DataSet();

            theTable = "VENDDETL";
            // Joins each split row to its target vendor through VENDDETL.VENDOR_SEQ and to its
            // account for SUB_ACCT. The rows are limited to the master selected in
            // distributiongrid, matched on both that master's vendor and its sequence.
            SQL = "select VENDDETL.[SEQUENCE],VENDOR.[NAME],VENDDETL.[PERCENT] AS [PERCENT],SUB_ACCT from VENDDETL,VENDOR,VENDMSTR,ACOUNT WHERE VENDDETL.VM_SEQ=VENDMSTR.SEQUENCE AND VENDDETL.VENDOR_SEQ=VENDOR.SEQUENCE AND VENDMSTR.VENDOR_SEQ=? AND VENDMSTR.SEQUENCE=? AND VENDDETL.ACCT_SEQ=ACOUNT.SEQUENCE AND VENDMSTR.[TYPE]=1 ORDER BY [NAME]";

            dbu.debugmessage(SQL);
            myCommand.CommandText = SQL;
            // Reads the current row of distributiongrid, so a row must be current. The values are
            // bound in ? order: vendor sequence, then master sequence.
            myCommand.Parameters.AddWithValue("@vendseq", this.distributiongrid.CurrentRow.Cells["SEQUENCE"].Value.ToString());
            myCommand.Parameters.AddWithValue("@vmseq", distributiongrid.CurrentRow.Cells["VM_SEQ"].Value.ToString());
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(DS, theTable);
            System.Data.DataTable dt = DS.Tables[theTable];
            distributiongrid2.DataSource = DS.DefaultViewManager;
            distributiongrid2.DataMember = theTable;
            distributiongrid2.RetrieveStructure();

            for (int k = 0; k < this.distributiongrid2.RootTable.Columns.Count; k++)
            {
                this.distributiongrid2.RootTable.Columns.GetColumnInPosition(k).Visible = false;
            }

            Janus.Windows.GridEX.GridEXColumn gcol = distributiongrid2.RootTable.Columns["NAME"];
            gcol.Visible = true;
            gcol.Caption = "Vendor Name";
            gcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gcol.Selectable = false;

            gcol = distributiongrid2.RootTable.Columns["PERCENT"];
            gcol.Visible = true;
            gcol.Caption = "Percent";
            gcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gcol.Selectable = false;

            gcol = distributiongrid2.RootTable.Columns["SUB_ACCT"];
            gcol.Visible = true;
            gcol.Caption = "Account";
            gcol.AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
            gcol.Selectable = false;

            this.distributiongrid2.GroupByBoxVisible = false;
            this.distributiongrid2.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth; ;
            this.distributiongrid2.ColumnAutoResize = true;
            this.distributiongrid2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.distributiongrid2.SelectedInactiveFormatStyle.BackColor = this.distributiongrid2.SelectedFormatStyle.BackColor;
            this.distributiongrid2.SelectedInactiveFormatStyle.ForeColor = this.distributiongrid2.SelectedFormatStyle.ForeColor;


            myConnection.Close();
            distributiongrid2.GridLines = Janus.Windows.GridEX.GridLines.Both;
            distributiongrid2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            distributiongrid2.SelectedInactiveFormatStyle.BackColor = distributiongrid2.SelectedFormatStyle.BackColor;
            distributiongrid2.SelectedInactiveFormatStyle.ForeColor = distributiongrid2.SelectedFormatStyle.ForeColor;
        }

        private void adddistbox_Click(object sender, EventArgs e)
        {

        }

        private void deletedistbtn_Click(object sender, EventArgs e)
        {
            // Deletes first, then reloads the detail grid, which still reads the current row of
            // the old master list, and finally reloads the master list itself.
            deletedistrecords();
            filldistributiongrid2();
            filldistributiongrid();
        }

        private void deletedistrecords()
        {
            string insertStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string theTable = "";

            string VM_SEQ;
            // The master to delete is the current row of distributiongrid.
            VM_SEQ = distributiongrid.CurrentRow.Cells["VM_SEQ"].Value.ToString();
            theTable = "VENDDETL";
            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();


            // Removes the split rows before the master that they point to.
            insertStr = "delete from " + theTable + " where [VM_SEQ]=?";

            myCommand.CommandText = insertStr;
            myCommand.Parameters.AddWithValue("@vmseq", VM_SEQ);
            myDataAdapter.DeleteCommand = myCommand;
            myDataAdapter.DeleteCommand.ExecuteNonQuery();

            theTable = "VENDMSTR";

            insertStr = "delete from " + theTable + " where [SEQUENCE]=?";

            // Reuses the same command, whose single parameter still holds VM_SEQ, so this deletes
            // the VENDMSTR row whose SEQUENCE equals it.
            myCommand.CommandText = insertStr;
            myDataAdapter.DeleteCommand = myCommand;
            myDataAdapter.DeleteCommand.ExecuteNonQuery();

            myConnection.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and places every control and wires the button, grid and Load events. The state
        /// holders rectranid, tranvendseq, trannum, tranmemo, tranamt, vendorid and rectraninfo are
        /// hidden, and masterid and trandate sit beyond the 702-pixel client width.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout recurringgrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout distributiongrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout distributiongrid2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout depositfromlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(recurringtrans));
            this.recurringgrid = new Janus.Windows.GridEX.GridEX();
            this.applybtn = new Janus.Windows.EditControls.UIButton();
            this.vendorid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.rectranid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.monthly = new Janus.Windows.EditControls.UIGroupBox();
            this.deccb = new Janus.Windows.EditControls.UICheckBox();
            this.novcb = new Janus.Windows.EditControls.UICheckBox();
            this.octcb = new Janus.Windows.EditControls.UICheckBox();
            this.sepcb = new Janus.Windows.EditControls.UICheckBox();
            this.augcb = new Janus.Windows.EditControls.UICheckBox();
            this.julcb = new Janus.Windows.EditControls.UICheckBox();
            this.juncb = new Janus.Windows.EditControls.UICheckBox();
            this.maycb = new Janus.Windows.EditControls.UICheckBox();
            this.aprcb = new Janus.Windows.EditControls.UICheckBox();
            this.marcb = new Janus.Windows.EditControls.UICheckBox();
            this.febcb = new Janus.Windows.EditControls.UICheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.jancb = new Janus.Windows.EditControls.UICheckBox();
            this.tranvendseq = new Janus.Windows.GridEX.EditControls.EditBox();
            this.trannum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tranmemo = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tranamt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.rectraninfo = new Janus.Windows.GridEX.GridEX();
            this.masterid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.trandate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.recurringbox = new Janus.Windows.EditControls.UIGroupBox();
            this.distributionbox = new Janus.Windows.EditControls.UIGroupBox();
            this.vendorgrid = new Janus.Windows.GridEX.GridEX();
            this.distributiongrid = new Janus.Windows.GridEX.GridEX();
            this.vendorgrid2 = new Janus.Windows.GridEX.GridEX();
            this.addvendorbtn = new Janus.Windows.EditControls.UIButton();
            this.removevendorbtn = new Janus.Windows.EditControls.UIButton();
            this.distributiongrid2 = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.adddistbox = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.adddistbtn = new Janus.Windows.EditControls.UIButton();
            this.editdistbtn = new Janus.Windows.EditControls.UIButton();
            this.distsavebtn = new Janus.Windows.EditControls.UIButton();
            this.distcancelbtn = new Janus.Windows.EditControls.UIButton();
            this.depositfromlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.distname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.deletedistbtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.recurringgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthly)).BeginInit();
            this.monthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rectraninfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurringbox)).BeginInit();
            this.recurringbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distributionbox)).BeginInit();
            this.distributionbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vendorgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributiongrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorgrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributiongrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adddistbox)).BeginInit();
            this.adddistbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depositfromlist)).BeginInit();
            this.SuspendLayout();
            // 
            // recurringgrid
            // 
            recurringgrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.recurringgrid.DesignTimeLayout = recurringgrid_DesignTimeLayout;
            this.recurringgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recurringgrid.GroupByBoxVisible = false;
            this.recurringgrid.Location = new System.Drawing.Point(11, 19);
            this.recurringgrid.Name = "recurringgrid";
            this.recurringgrid.Size = new System.Drawing.Size(659, 90);
            this.recurringgrid.TabIndex = 14;
            this.recurringgrid.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.recurringgrid_EditingCell);
            this.recurringgrid.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.recurringgrid_CellEdited);
            this.recurringgrid.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.recurringgrid_CellValueChanged);
            this.recurringgrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.recurringgrid_FormattingRow);
            this.recurringgrid.SelectionChanged += new System.EventHandler(this.recurringgrid_SelectionChanged);
            // 
            // applybtn
            // 
            this.applybtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.applybtn.Location = new System.Drawing.Point(583, 185);
            this.applybtn.Name = "applybtn";
            this.applybtn.Size = new System.Drawing.Size(67, 25);
            this.applybtn.TabIndex = 16;
            this.applybtn.Text = "&Apply";
            this.applybtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.applybtn.Click += new System.EventHandler(this.applybtn_Click);
            // 
            // vendorid
            // 
            this.vendorid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.vendorid.Location = new System.Drawing.Point(697, 143);
            this.vendorid.Name = "vendorid";
            this.vendorid.Size = new System.Drawing.Size(75, 20);
            this.vendorid.TabIndex = 18;
            this.vendorid.TabStop = false;
            this.vendorid.Visible = false;
            // 
            // rectranid
            // 
            this.rectranid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.rectranid.Location = new System.Drawing.Point(697, 16);
            this.rectranid.Name = "rectranid";
            this.rectranid.Size = new System.Drawing.Size(245, 20);
            this.rectranid.TabIndex = 19;
            this.rectranid.TabStop = false;
            this.rectranid.Visible = false;
            // 
            // monthly
            // 
            this.monthly.Controls.Add(this.deccb);
            this.monthly.Controls.Add(this.novcb);
            this.monthly.Controls.Add(this.octcb);
            this.monthly.Controls.Add(this.sepcb);
            this.monthly.Controls.Add(this.augcb);
            this.monthly.Controls.Add(this.julcb);
            this.monthly.Controls.Add(this.juncb);
            this.monthly.Controls.Add(this.maycb);
            this.monthly.Controls.Add(this.aprcb);
            this.monthly.Controls.Add(this.marcb);
            this.monthly.Controls.Add(this.febcb);
            this.monthly.Controls.Add(this.label15);
            this.monthly.Controls.Add(this.jancb);
            this.monthly.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.monthly.Location = new System.Drawing.Point(36, 119);
            this.monthly.Name = "monthly";
            this.monthly.Size = new System.Drawing.Size(177, 91);
            this.monthly.TabIndex = 28;
            // 
            // deccb
            // 
            this.deccb.Location = new System.Drawing.Point(131, 66);
            this.deccb.Name = "deccb";
            this.deccb.Size = new System.Drawing.Size(37, 17);
            this.deccb.TabIndex = 38;
            this.deccb.Text = "Dec";
            // 
            // novcb
            // 
            this.novcb.Location = new System.Drawing.Point(131, 43);
            this.novcb.Name = "novcb";
            this.novcb.Size = new System.Drawing.Size(37, 17);
            this.novcb.TabIndex = 37;
            this.novcb.Text = "Nov";
            // 
            // octcb
            // 
            this.octcb.Location = new System.Drawing.Point(131, 22);
            this.octcb.Name = "octcb";
            this.octcb.Size = new System.Drawing.Size(34, 17);
            this.octcb.TabIndex = 36;
            this.octcb.Text = "Oct";
            // 
            // sepcb
            // 
            this.sepcb.Location = new System.Drawing.Point(91, 66);
            this.sepcb.Name = "sepcb";
            this.sepcb.Size = new System.Drawing.Size(36, 17);
            this.sepcb.TabIndex = 35;
            this.sepcb.Text = "Sep";
            // 
            // augcb
            // 
            this.augcb.Location = new System.Drawing.Point(91, 43);
            this.augcb.Name = "augcb";
            this.augcb.Size = new System.Drawing.Size(36, 17);
            this.augcb.TabIndex = 34;
            this.augcb.Text = "Aug";
            // 
            // julcb
            // 
            this.julcb.Location = new System.Drawing.Point(91, 22);
            this.julcb.Name = "julcb";
            this.julcb.Size = new System.Drawing.Size(30, 17);
            this.julcb.TabIndex = 33;
            this.julcb.Text = "Jul";
            // 
            // juncb
            // 
            this.juncb.Location = new System.Drawing.Point(48, 66);
            this.juncb.Name = "juncb";
            this.juncb.Size = new System.Drawing.Size(34, 17);
            this.juncb.TabIndex = 32;
            this.juncb.Text = "Jun";
            // 
            // maycb
            // 
            this.maycb.Location = new System.Drawing.Point(48, 43);
            this.maycb.Name = "maycb";
            this.maycb.Size = new System.Drawing.Size(37, 17);
            this.maycb.TabIndex = 31;
            this.maycb.Text = "May";
            // 
            // aprcb
            // 
            this.aprcb.Location = new System.Drawing.Point(48, 22);
            this.aprcb.Name = "aprcb";
            this.aprcb.Size = new System.Drawing.Size(33, 17);
            this.aprcb.TabIndex = 30;
            this.aprcb.Text = "Apr";
            // 
            // marcb
            // 
            this.marcb.Location = new System.Drawing.Point(4, 66);
            this.marcb.Name = "marcb";
            this.marcb.Size = new System.Drawing.Size(35, 17);
            this.marcb.TabIndex = 29;
            this.marcb.Text = "Mar";
            // 
            // febcb
            // 
            this.febcb.Location = new System.Drawing.Point(4, 43);
            this.febcb.Name = "febcb";
            this.febcb.Size = new System.Drawing.Size(35, 17);
            this.febcb.TabIndex = 28;
            this.febcb.Text = "Feb";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(1, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "Select Month(s)";
            // 
            // jancb
            // 
            this.jancb.Location = new System.Drawing.Point(4, 22);
            this.jancb.Name = "jancb";
            this.jancb.Size = new System.Drawing.Size(34, 17);
            this.jancb.TabIndex = 26;
            this.jancb.Text = "Jan";
            // 
            // tranvendseq
            // 
            this.tranvendseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tranvendseq.Location = new System.Drawing.Point(697, 42);
            this.tranvendseq.Name = "tranvendseq";
            this.tranvendseq.Size = new System.Drawing.Size(245, 20);
            this.tranvendseq.TabIndex = 30;
            this.tranvendseq.TabStop = false;
            this.tranvendseq.Visible = false;
            // 
            // trannum
            // 
            this.trannum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.trannum.Location = new System.Drawing.Point(697, 65);
            this.trannum.Name = "trannum";
            this.trannum.Size = new System.Drawing.Size(245, 20);
            this.trannum.TabIndex = 31;
            this.trannum.TabStop = false;
            this.trannum.Visible = false;
            // 
            // tranmemo
            // 
            this.tranmemo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tranmemo.Location = new System.Drawing.Point(697, 91);
            this.tranmemo.Name = "tranmemo";
            this.tranmemo.Size = new System.Drawing.Size(245, 20);
            this.tranmemo.TabIndex = 32;
            this.tranmemo.TabStop = false;
            this.tranmemo.Visible = false;
            // 
            // tranamt
            // 
            this.tranamt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tranamt.Location = new System.Drawing.Point(697, 117);
            this.tranamt.Name = "tranamt";
            this.tranamt.Size = new System.Drawing.Size(245, 20);
            this.tranamt.TabIndex = 33;
            this.tranamt.TabStop = false;
            this.tranamt.Visible = false;
            // 
            // rectraninfo
            // 
            this.rectraninfo.CardWidth = 283;
            this.rectraninfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rectraninfo.Location = new System.Drawing.Point(697, 169);
            this.rectraninfo.Name = "rectraninfo";
            this.rectraninfo.Size = new System.Drawing.Size(289, 136);
            this.rectraninfo.TabIndex = 34;
            this.rectraninfo.TabStop = false;
            this.rectraninfo.Visible = false;
            // 
            // masterid
            // 
            this.masterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.masterid.Location = new System.Drawing.Point(874, 139);
            this.masterid.Name = "masterid";
            this.masterid.Size = new System.Drawing.Size(75, 20);
            this.masterid.TabIndex = 35;
            this.masterid.TabStop = false;
            // 
            // trandate
            // 
            this.trandate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.trandate.Location = new System.Drawing.Point(955, 139);
            this.trandate.Name = "trandate";
            this.trandate.Size = new System.Drawing.Size(75, 20);
            this.trandate.TabIndex = 36;
            this.trandate.TabStop = false;
            // 
            // recurringbox
            // 
            this.recurringbox.Controls.Add(this.recurringgrid);
            this.recurringbox.Controls.Add(this.applybtn);
            this.recurringbox.Controls.Add(this.monthly);
            this.recurringbox.Location = new System.Drawing.Point(12, 7);
            this.recurringbox.Name = "recurringbox";
            this.recurringbox.Size = new System.Drawing.Size(679, 216);
            this.recurringbox.TabIndex = 37;
            this.recurringbox.Text = "Recurring Tranactions";
            // 
            // distributionbox
            // 
            this.distributionbox.Controls.Add(this.deletedistbtn);
            this.distributionbox.Controls.Add(this.editdistbtn);
            this.distributionbox.Controls.Add(this.adddistbtn);
            this.distributionbox.Controls.Add(this.adddistbox);
            this.distributionbox.Controls.Add(this.label2);
            this.distributionbox.Controls.Add(this.label1);
            this.distributionbox.Controls.Add(this.distributiongrid2);
            this.distributionbox.Controls.Add(this.distributiongrid);
            this.distributionbox.Location = new System.Drawing.Point(12, 229);
            this.distributionbox.Name = "distributionbox";
            this.distributionbox.Size = new System.Drawing.Size(679, 301);
            this.distributionbox.TabIndex = 38;
            this.distributionbox.Text = "Distributions";
            // 
            // vendorgrid
            // 
            this.vendorgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vendorgrid.Location = new System.Drawing.Point(8, 39);
            this.vendorgrid.Name = "vendorgrid";
            this.vendorgrid.Size = new System.Drawing.Size(209, 93);
            this.vendorgrid.TabIndex = 71;
            // 
            // distributiongrid
            // 
            distributiongrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.distributiongrid.DesignTimeLayout = distributiongrid_DesignTimeLayout;
            this.distributiongrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distributiongrid.GroupByBoxVisible = false;
            this.distributiongrid.Location = new System.Drawing.Point(9, 38);
            this.distributiongrid.Name = "distributiongrid";
            this.distributiongrid.Size = new System.Drawing.Size(276, 55);
            this.distributiongrid.TabIndex = 72;
            this.distributiongrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.distributiongrid_FormattingRow);
            this.distributiongrid.SelectionChanged += new System.EventHandler(this.distributiongrid_SelectionChanged);
            // 
            // vendorgrid2
            // 
            this.vendorgrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vendorgrid2.Location = new System.Drawing.Point(257, 40);
            this.vendorgrid2.Name = "vendorgrid2";
            this.vendorgrid2.Size = new System.Drawing.Size(395, 93);
            this.vendorgrid2.TabIndex = 73;
            // 
            // addvendorbtn
            // 
            this.addvendorbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addvendorbtn.Location = new System.Drawing.Point(223, 49);
            this.addvendorbtn.Name = "addvendorbtn";
            this.addvendorbtn.Size = new System.Drawing.Size(28, 29);
            this.addvendorbtn.TabIndex = 74;
            this.addvendorbtn.Text = ">>";
            this.addvendorbtn.Click += new System.EventHandler(this.addvendorbtn_Click);
            // 
            // removevendorbtn
            // 
            this.removevendorbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.removevendorbtn.Location = new System.Drawing.Point(223, 90);
            this.removevendorbtn.Name = "removevendorbtn";
            this.removevendorbtn.Size = new System.Drawing.Size(28, 29);
            this.removevendorbtn.TabIndex = 75;
            this.removevendorbtn.Text = "<<";
            this.removevendorbtn.Click += new System.EventHandler(this.removevendorbtn_Click);
            // 
            // distributiongrid2
            // 
            distributiongrid2_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
            this.distributiongrid2.DesignTimeLayout = distributiongrid2_DesignTimeLayout;
            this.distributiongrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distributiongrid2.GroupByBoxVisible = false;
            this.distributiongrid2.Location = new System.Drawing.Point(291, 38);
            this.distributiongrid2.Name = "distributiongrid2";
            this.distributiongrid2.Size = new System.Drawing.Size(379, 55);
            this.distributiongrid2.TabIndex = 76;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "Deposits From:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "Distributed To:";
            // 
            // adddistbox
            // 
            this.adddistbox.Controls.Add(this.distname);
            this.adddistbox.Controls.Add(this.label18);
            this.adddistbox.Controls.Add(this.depositfromlist);
            this.adddistbox.Controls.Add(this.distcancelbtn);
            this.adddistbox.Controls.Add(this.distsavebtn);
            this.adddistbox.Controls.Add(this.label3);
            this.adddistbox.Controls.Add(this.vendorgrid2);
            this.adddistbox.Controls.Add(this.vendorgrid);
            this.adddistbox.Controls.Add(this.addvendorbtn);
            this.adddistbox.Controls.Add(this.removevendorbtn);
            this.adddistbox.Location = new System.Drawing.Point(7, 121);
            this.adddistbox.Name = "adddistbox";
            this.adddistbox.Size = new System.Drawing.Size(663, 173);
            this.adddistbox.TabIndex = 79;
            this.adddistbox.Click += new System.EventHandler(this.adddistbox_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 80;
            this.label3.Text = "Deposits From:";
            // 
            // adddistbtn
            // 
            this.adddistbtn.Location = new System.Drawing.Point(445, 99);
            this.adddistbtn.Name = "adddistbtn";
            this.adddistbtn.Size = new System.Drawing.Size(132, 25);
            this.adddistbtn.TabIndex = 81;
            this.adddistbtn.Text = "Define New Distribution";
            this.adddistbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.adddistbtn.Click += new System.EventHandler(this.adddistbtn_Click);
            // 
            // editdistbtn
            // 
            this.editdistbtn.Location = new System.Drawing.Point(603, 10);
            this.editdistbtn.Name = "editdistbtn";
            this.editdistbtn.Size = new System.Drawing.Size(67, 25);
            this.editdistbtn.TabIndex = 82;
            this.editdistbtn.Text = "Edit";
            this.editdistbtn.Visible = false;
            this.editdistbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // distsavebtn
            // 
            this.distsavebtn.Location = new System.Drawing.Point(503, 139);
            this.distsavebtn.Name = "distsavebtn";
            this.distsavebtn.Size = new System.Drawing.Size(67, 25);
            this.distsavebtn.TabIndex = 83;
            this.distsavebtn.Text = "Save";
            this.distsavebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.distsavebtn.Click += new System.EventHandler(this.distsavebtn_Click);
            // 
            // distcancelbtn
            // 
            this.distcancelbtn.Location = new System.Drawing.Point(576, 139);
            this.distcancelbtn.Name = "distcancelbtn";
            this.distcancelbtn.Size = new System.Drawing.Size(67, 25);
            this.distcancelbtn.TabIndex = 84;
            this.distcancelbtn.Text = "Cancel";
            this.distcancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.distcancelbtn.Click += new System.EventHandler(this.distcancelbtn_Click);
            // 
            // depositfromlist
            // 
            depositfromlist_DesignTimeLayout.LayoutString = resources.GetString("depositfromlist_DesignTimeLayout.LayoutString");
            this.depositfromlist.DesignTimeLayout = depositfromlist_DesignTimeLayout;
            this.depositfromlist.Location = new System.Drawing.Point(77, 14);
            this.depositfromlist.Name = "depositfromlist";
            this.depositfromlist.SelectedIndex = -1;
            this.depositfromlist.SelectedItem = null;
            this.depositfromlist.Size = new System.Drawing.Size(296, 20);
            this.depositfromlist.TabIndex = 85;
            // 
            // distname
            // 
            this.distname.Location = new System.Drawing.Point(413, 14);
            this.distname.MaxLength = 30;
            this.distname.Name = "distname";
            this.distname.Size = new System.Drawing.Size(239, 20);
            this.distname.TabIndex = 86;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(379, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(36, 13);
            this.label18.TabIndex = 87;
            this.label18.Text = "Memo";
            // 
            // deletedistbtn
            // 
            this.deletedistbtn.Location = new System.Drawing.Point(583, 99);
            this.deletedistbtn.Name = "deletedistbtn";
            this.deletedistbtn.Size = new System.Drawing.Size(67, 25);
            this.deletedistbtn.TabIndex = 83;
            this.deletedistbtn.Text = "Delete";
            this.deletedistbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.deletedistbtn.Click += new System.EventHandler(this.deletedistbtn_Click);
            // 
            // recurringtrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 539);
            this.Controls.Add(this.distributionbox);
            this.Controls.Add(this.recurringbox);
            this.Controls.Add(this.trandate);
            this.Controls.Add(this.masterid);
            this.Controls.Add(this.rectraninfo);
            this.Controls.Add(this.tranamt);
            this.Controls.Add(this.rectranid);
            this.Controls.Add(this.tranmemo);
            this.Controls.Add(this.vendorid);
            this.Controls.Add(this.trannum);
            this.Controls.Add(this.tranvendseq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "recurringtrans";
            this.Text = "Recurring/Distribution Transactions";
            this.Load += new System.EventHandler(this.recurringtrans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.recurringgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthly)).EndInit();
            this.monthly.ResumeLayout(false);
            this.monthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rectraninfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recurringbox)).EndInit();
            this.recurringbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.distributionbox)).EndInit();
            this.distributionbox.ResumeLayout(false);
            this.distributionbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vendorgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributiongrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorgrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distributiongrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adddistbox)).EndInit();
            this.adddistbox.ResumeLayout(false);
            this.adddistbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depositfromlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
