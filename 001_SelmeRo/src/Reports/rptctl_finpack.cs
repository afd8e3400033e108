/*
 * Builds a dialog where the user checks account and group rows from the ASSETS and LIABILTY
 * tables, picks a start and end date, and writes the summed transaction figures for those rows to
 * a fixed-width text file. The Load handler fills the grid and seeds the dates from mainfrm's
 * current-ledger values. The selector buttons only toggle row check marks. The export handler then
 * reads those check marks, turning group rows into their member accounts through dbutil, and
 * builds one quoted, comma-separated list of account sequence values. That list feeds every branch
 * of a single union query, and each result row becomes one padded line after a five-line header.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.OleDb;


using Janus.Windows.CalendarCombo;
using System.IO;
namespace selmero.Reports
{
	/// <summary>
	/// The grid's hidden SEQUENCE and GROUP_SEQ cells are what the button handlers read. Any change
	/// to the grid query must keep those two column names.
	/// </summary>
	public class rptctl_finpack : Form
	{


        /// <summary>
        /// Only the designer-built controls exist after this call; the grid gets its data and
        /// columns later, in the Load handler.
        /// </summary>
        public rptctl_finpack()
        {
            this.InitializeComponent();
        }


        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UICheckBox alternatecolors;
        /// <summary>
        /// Bound to the "assets" table that fillacctgrid loads; its unbound SELECTED column
        /// supplies the row check marks that the export handler reads.
        /// </summary>
        private GridEX acctgrid;
        private Janus.Windows.EditControls.UIButton clearbtn;
        private Janus.Windows.EditControls.UIButton allgroupsbtn;
        private Janus.Windows.EditControls.UIButton allbtn;
        private Janus.Windows.EditControls.UIButton ptrsetupbtn;
        private Janus.Windows.EditControls.UIButton closebtn;
        private Janus.Windows.EditControls.UIButton printbtn;
        private Janus.Windows.EditControls.UIButton previewbtn;
        private Label label3;
        private Label label4;
        private Label label2;
        private CalendarCombo rptdate;
        /// <summary>
        /// With startdate, this gives the inclusive date range that printbtn_Click writes into
        /// every branch of the export query.
        /// </summary>
        private CalendarCombo enddate;
        private CalendarCombo startdate;
        private Label label1;
    
        /// <summary>
        /// The grid is filled first, and then both dates are set from mainfrm's ledger-period
        /// strings; the calendar controls parse those strings through their Text property.
        /// </summary>
        private void rptctl_finpack_Load (object sender, System.EventArgs e)
        {  
            fillacctgrid();

            startdate.Text = mainfrm.currentledgerbegdate;
            enddate.Text = mainfrm.currentledgerenddate;

        }
        /// <summary>
        /// Reloads the account grid from scratch on the current ledger's connection, then shows
        /// only Group, Account and Description plus a checkbox column. The SEQUENCE and GROUP_SEQ
        /// columns stay bound but hidden.
        /// </summary>
        private void fillacctgrid()
        { 
            DataSet ds;
            string table;
            string sql;
            // Clearing the old structure first lets RetrieveStructure rebuild the columns from the
            // new table rather than keep columns from an earlier binding.
            acctgrid.ClearStructure();
            dbutil dbu = new dbutil();

            OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));

            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter myAdapter = new OleDbDataAdapter();

            ds = new DataSet();

            table = "assets";

            // UNION, not UNION ALL, so a row whose five values all match in both tables appears
            // once; the merged rows are sorted by account number.
            sql = "select [SEQUENCE],GROUP_SEQ,[GROUP],ACCT,SUB_ACCT from ASSETS UNION select [SEQUENCE],GROUP_SEQ,[GROUP],ACCT,SUB_ACCT from LIABILTY order by acct"; 

            cmd.CommandText = sql;
            myAdapter.SelectCommand = cmd;
    
            myAdapter.Fill(ds,table);
            DataTable dt = ds.Tables[table];
                        
            acctgrid.DataSource = ds.DefaultViewManager;
            acctgrid.DataMember = table;    
            acctgrid.RetrieveStructure();

            // Hides every retrieved column, including SEQUENCE and GROUP_SEQ, which are still read
            // later through row.Cells. Only the columns re-shown below appear to the user.
            for (int i=0;i<acctgrid.RootTable.Columns.Count;i++)
            {
                acctgrid.RootTable.Columns.GetColumnInPosition(i).Visible = false;       
            }

            GridEXColumn col = acctgrid.RootTable.Columns["GROUP"];

            col.Visible = true;
            col.Caption = "Group";
            col.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
            col.Selectable = false;
                                                           
            GridEXColumn col1 = acctgrid.RootTable.Columns["ACCT"];

            col1.Visible = true;
            col1.Caption = "Account";
            col1.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
            col1.Selectable = false;
   
            GridEXColumn col4 = acctgrid.RootTable.Columns["SUB_ACCT"];

            col4.Visible = true;
            col4.Caption = "Description";
            col4.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
            col4.Selectable = false;


            // An unbound column added after RetrieveStructure; ActAsSelector renders it as a
            // per-row checkbox, and those boxes are what row.IsChecked and UnCheckAllRecords work
            // on.
            acctgrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn col3 = acctgrid.RootTable.Columns["SELECTED"];

            col3.ActAsSelector = true;
            // Position 0 puts the checkbox to the left of the Group column.
            col3.Position = 0;
            col3.Width = 20;
            col3.Selectable = true;
            col3.Caption = "";
            col3.UseHeaderSelector = false;

            acctgrid.GroupByBoxVisible = false;
            acctgrid.ColumnAutoSizeMode = ColumnAutoSizeMode.DataWidth;
            acctgrid.ColumnAutoResize = true;
            acctgrid.HideSelection = HideSelection.WithoutInactiveGridHighlight;
            // Copying the active selection colours into the inactive style keeps the highlighted
            // row looking the same when the grid loses focus.
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;


            acctgrid.RootTable.Columns["GROUP"].AutoSize();
            acctgrid.RootTable.Columns["ACCT"].AutoSize();

            // The adapter has already copied the rows into the DataSet, so the grid keeps working
            // after the connection closes.
            conn.Close();

            acctgrid.GridLines = GridLines.Both;
            acctgrid.AlternatingColors = true;
            acctgrid.HideSelection = HideSelection.WithoutInactiveGridHighlight;
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;

        }

        /// <summary>
        /// Returns the text as a single-quoted SQL literal, doubling any embedded quote and
        /// treating null as empty: a'b becomes 'a''b', and null becomes ''.
        /// </summary>
        private static string sqlquote(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Gathers the checked rows into an IN list, runs the summary query for the chosen dates,
        /// asks for a target file, and writes the header and one line per result row. Every early
        /// exit resets the wait cursor.
        /// </summary>
        private void printbtn_Click (object sender, System.EventArgs e)
        {
            dbutil dbu = new dbutil();
            string sql = "";
            string acctseq = "";

            // Shows a wait cursor loaded from busy.ani in the application's startup folder until
            // one of the exit paths below restores the default.
            this.Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");
            
            // The grid's current row is saved here and put back once the scan finishes.
            int currrow = acctgrid.Row;
            
            // Walks every grid row, not just the visible selection, and uses only the check mark
            // to choose rows.
            foreach (GridEXRow row in acctgrid.GetRows())
            {
                if (row.IsChecked == true)
                {
                    // A row counts as a single account when GROUP_SEQ is non-blank and differs
                    // from its own SEQUENCE, compared without case. Otherwise, meaning a blank
                    // GROUP_SEQ or one equal to SEQUENCE, it is treated as a group and expanded in
                    // the else branch.
                    if ( row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper()  != row.Cells["SEQUENCE"].Value.ToString().ToUpper())
                    {
                        if (acctseq.Length == 0)
                        {
                            // The first value starts the list; later values are joined with
                            // commas. For example, sequences 12 and 15 give '12','15'.
                            acctseq = sqlquote(row.Cells["SEQUENCE"].Value.ToString());
                        }
                        else
                        {
                            acctseq = acctseq + "," + sqlquote(row.Cells["SEQUENCE"].Value.ToString());
                        }

                    }
                    else
                    {
                        
                        // A group adds each sequence from the list dbutil returns for the group's
                        // trimmed SEQUENCE. An empty list adds nothing, so a checked group with no
                        // members leaves the list unchanged.
                        List<string> lst = dbu.getacctlistforgroup(row.Cells["SEQUENCE"].Value.ToString().Trim());

                        foreach (string seq in lst)
                        {
                            if (acctseq.Length == 0)
                            {
                                acctseq = sqlquote(seq);
                            }
                            else
                            {
                                acctseq = acctseq + "," + sqlquote(seq);
                            }
                        }                        
                    }
                }
            }

            // Reached when nothing is checked, or when every checked group expanded to no
            // accounts. The user is told and the query is skipped.
            if (acctseq.Length == 0)
            {
                acctseq = "''";
                this.Cursor = Cursors.Default;
                MessageBox.Show("No Accounts are selected", "NOTICE");
                return;

            }

            acctgrid.Row = currrow;

            // The #…# date literals in the query are written month/day/year; invariant culture
            // keeps the separator a literal slash whatever the user's locale.
            string begdatestr = startdate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            string enddatestr = enddate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);

            // The inner query unions four branches, each limited to tranmstr rows whose acct_seq
            // is in the checked list. The first branch covers plain detail lines, the second
            // covers detail lines matched in lvstktrn, and the third and fourth are fixed-line
            // liability branches on trans_type 1 and 2. The outer query regroups by FINLINE,
            // FIN_CODE and acctname, summing COL2, COL3 and AMT, so inner rows split by QUANTITY
            // merge again. AMT negates amounts whose DEBITCREDI is true, and acctname is wrapped
            // in double quotes.
            sql = "select FINLINE,FIN_CODE,1 AS COL1,sum(col2) AS COL2,sum(col3) as COL3,sum(AMT) AS AMT,acctname from " + Environment.NewLine +
                  "( " + Environment.NewLine +
                  "select FINLINE,iif(FINLINE=1300 OR FINLINE=1400 OR FINLINE=1500,acount.ACCT,FINCODE) AS FIN_CODE, " + Environment.NewLine +
                 "1 AS COL1, " + Environment.NewLine +
                 "round(sum(iif( ((FINLINE=1600 OR FINLINE=1800) AND acount.acct_type=1 AND VAL(acount.acct)<5000) ,TRANDETL.QUANTITY,0)),0) AS COL2, " + Environment.NewLine +
                 "0 AS COL3, " + Environment.NewLine +
                 "ROUND(SUM(IIf(TRANDETL.[DATE]>=#" + begdatestr + "# AND TRANDETL.[DATE]<=#" + enddatestr + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)),0) as AMT, " + Environment.NewLine +
                 "'\"'&acount.sub_acct&'\"' as acctname " + Environment.NewLine +
                 "from trandetl,acount,tranmstr " + Environment.NewLine +
                 "where tranmstr.acct_seq in (" + acctseq + ") and (tranmstr.[SEQUENCE]=trandetl.TM_SEQ ) " + Environment.NewLine +
                 "AND ((val(acount.acct)>=4000 and val(acount.acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) " + Environment.NewLine +
                 "     OR (val(acount.acct)>=5000 AND val(acount.acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19)) " + Environment.NewLine +
                 "    ) " + Environment.NewLine +
                 "AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " + Environment.NewLine +
                 "AND (trandetl.[DATE] BETWEEN #" + begdatestr + "# AND #" + enddatestr + "#) " + Environment.NewLine +
                 "and (tranmstr.acct_seq not in (select [sequence] from liabilty where acct_type=4)) " + Environment.NewLine +  //need to exclude off balance sheet liability account types              
                 "and (trandetl.sequence not in (select [td_seq] as sequence from lvstktrn)) " + Environment.NewLine +  //need to exclude stock transaction without a weight/volume but with a value
                 "and LEN(FINLINE)>0 " + Environment.NewLine +
                 "group by FINLINE,FINCODE,acount.acct,acount.sub_acct,TRANDETL.QUANTITY,acount.acct_type " + Environment.NewLine +
                 "UNION ALL " + Environment.NewLine +

                  "select FINLINE,iif(FINLINE=1300 OR FINLINE=1400 OR FINLINE=1500,ACCT,FINCODE) AS FIN_CODE, " + Environment.NewLine +
                 "1 AS COL1, " + Environment.NewLine +
                 "round(sum(iif( ((FINLINE=1900) AND acount.acct_type=7 AND val(acount.acct)<5000) ,LVSTKTRN.QUANTITY,0)),0) AS COL2, " + Environment.NewLine +
                 "1 AS COL3, " + Environment.NewLine +
                 "ROUND(SUM(IIf(TRANDETL.[DATE]>=#" + begdatestr + "# AND TRANDETL.[DATE]<=#" + enddatestr + "#,iif(TRANDETL.DEBITCREDI,TRANDETL.[amount]*-1,TRANDETL.[amount]),0)),0) as AMT, " + Environment.NewLine +
                 "'\"'&sub_acct&'\"' as acctname " + Environment.NewLine +
                 "from trandetl,acount,tranmstr,lvstktrn " + Environment.NewLine +
                 "where tranmstr.acct_seq in (" + acctseq + ") and (tranmstr.[SEQUENCE]=LVSTKTRN.TM_SEQ AND trandetl.[SEQUENCE]=LVSTKTRN.TD_SEQ ) " + Environment.NewLine +
                 "AND ((val(acct)>=4000 and val(acct)<=4899 AND (ACOUNT.ACCT_TYPE<>14 AND ACOUNT.ACCT_TYPE<>12 AND ACOUNT.ACCT_TYPE<>5)) " + Environment.NewLine +
                 "     OR (val(acct)>=5000 AND val(acct)<=8999 AND (ACOUNT.ACCT_TYPE<>36 AND ACOUNT.ACCT_TYPE<>34 AND ACOUNT.ACCT_TYPE<>19)) " + Environment.NewLine +
                 "    ) " + Environment.NewLine +
                 "AND (trandetl.acct_seq=acount.sequence OR tranmstr.acct_seq=acount.sequence) " + Environment.NewLine +
                 "AND (trandetl.[DATE] BETWEEN #" + begdatestr + "# AND #" + enddatestr + "#) " + Environment.NewLine +
                 "group by FINLINE,FINCODE,acct,sub_acct,LVSTKTRN.QUANTITY,LVSTKTRN.TOTAL_WT,acount.acct_type " + Environment.NewLine +
     
                 "UNION ALL " + Environment.NewLine +
                     " select 1400 as FINLINE,acct as FINCODE,1 as COL1,0 as COL2,1 as COL3, " + Environment.NewLine +
                     " ROUND(sum(amount),0), " + Environment.NewLine +
                     "'\"'&sub_acct&'\"' as acctname " + Environment.NewLine +
                     "from tranmstr,liabilty where tranmstr.acct_seq in (" + acctseq + ") and " + Environment.NewLine +
                     " tranmstr.acct_seq=liabilty.sequence and tranmstr.sequence in " + Environment.NewLine +
                     " ( " + Environment.NewLine +
                     " select tm_seq from trandetl where td_seq in " + Environment.NewLine +
                     " ( " + Environment.NewLine +
                     " select trandetl.sequence " + Environment.NewLine +
                     " from tranmstr,trandetl,acount where " + Environment.NewLine +
                     "  tranmstr.sequence=trandetl.tm_seq " + Environment.NewLine +
                     "  and trandetl.acct_seq=acount.sequence " + Environment.NewLine +
                     "AND (trandetl.[DATE] BETWEEN #" + begdatestr + "# AND #" + enddatestr + "#) " + Environment.NewLine +
                     "and trandetl.sequence in " + Environment.NewLine +
                     "( " + Environment.NewLine +
                     "select  trandetl.td_seq " + Environment.NewLine +
                     " from tranmstr,trandetl,acount where " + Environment.NewLine +
                     " tranmstr.sequence=trandetl.tm_seq " + Environment.NewLine +
                     " and trandetl.acct_seq=acount.sequence " + Environment.NewLine +
                     " and tranmstr.acct_seq in (select sequence from liabilty where acct_type=2) " + Environment.NewLine +
                     " and tranmstr.trans_type=1 " + Environment.NewLine +
                     " ) " + Environment.NewLine +
                     "  ) " + Environment.NewLine +
                     "  ) " + Environment.NewLine +
                     "group by acct,sub_acct " + Environment.NewLine +
                     "UNION ALL " + Environment.NewLine +
                     " select 1300 as FINLINE,acct as FINCODE,1 as COL1,0 as COL2,0 as COL3, " + Environment.NewLine +
                     " ROUND(sum(amount),0), " + Environment.NewLine +
                     "'\"'&sub_acct&'\"' as acctname " + Environment.NewLine +
                     "from tranmstr,liabilty where tranmstr.acct_seq in (" + acctseq + ") and " + Environment.NewLine +
                     " tranmstr.acct_seq=liabilty.sequence and tranmstr.sequence in " + Environment.NewLine +
                     " ( " + Environment.NewLine +
                     " select tm_seq from trandetl where td_seq in " + Environment.NewLine +
                     " ( " + Environment.NewLine +
                     " select trandetl.sequence " + Environment.NewLine +
                     " from tranmstr,trandetl,acount where " + Environment.NewLine +
                     "  tranmstr.sequence=trandetl.tm_seq " + Environment.NewLine +
                     "  and trandetl.acct_seq=acount.sequence " + Environment.NewLine +
                     "AND (trandetl.[DATE] BETWEEN #" + begdatestr + "# AND #" + enddatestr + "#) " + Environment.NewLine +
                     "and trandetl.sequence in " + Environment.NewLine +
                     "( " + Environment.NewLine +
                     "select  trandetl.td_seq " + Environment.NewLine +
                     " from tranmstr,trandetl,acount where " + Environment.NewLine +
                     " tranmstr.sequence=trandetl.tm_seq " + Environment.NewLine +
                     " and trandetl.acct_seq=acount.sequence " + Environment.NewLine +
                     " and tranmstr.acct_seq in (select sequence from liabilty where acct_type=2) " + Environment.NewLine +
                     " and tranmstr.trans_type=2 " + Environment.NewLine +
                     " ) " + Environment.NewLine +
                     "  ) " + Environment.NewLine +
                     "  ) " + Environment.NewLine +
                     "  group by acct,sub_acct " + Environment.NewLine +
                 "order by FINLINE,FIN_CODE,acctname " + Environment.NewLine +
                  ") " + Environment.NewLine +
                 "group by FINLINE,FIN_CODE,acctname " + Environment.NewLine +
                 "order by FINLINE,FIN_CODE" + Environment.NewLine;

            dbu.debugmessage(sql);

            // A fresh connection on the current ledger; it is closed on every return path below,
            // including when the query fails.
            OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));

            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;

            OleDbDataAdapter myAdapter = new OleDbDataAdapter();
            myAdapter.SelectCommand = cmd;

            DataSet ds = new DataSet();
            conn.Open();
            string table = "tranmstr";

            try
            {
                // A bad query, such as an IN list value the database rejects, shows the provider's
                // message instead of throwing, and no file dialog opens.
                myAdapter.Fill(ds, table);

            }
            catch (Exception ex)
            {
                conn.Close();
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
                return;

            }

            // In a UNION the result columns take their names from the first SELECT. The table
            // therefore has FINLINE, FIN_CODE, COL1, COL2, COL3, AMT and acctname, even though
            // later branches alias FINCODE or leave the amount unnamed. Every branch must keep the
            // same column order.
            DataTable dt = ds.Tables[table];

            string destPath;
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.Filter = "FINPACK Files|*.fif";

            // Suggests the current ledger's name as the file name, in the user's Desktop folder.
            dlg.FileName = mainfrm.currentledger;

            destPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

            dlg.InitialDirectory = destPath;

            dlg.OverwritePrompt = true;
            // Cancelling leaves no file written, because nothing has been appended yet.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                conn.Close();
                this.Cursor = Cursors.Default;
                return;
            }

            // Removing any existing file first matters because every line below is appended;
            // without it a new export would be added onto the old contents.
            if (File.Exists(dlg.FileName))
            {
                File.Delete(dlg.FileName);
            }

            // Five header lines, each starting with 1000 and an asterisk. The date line uses the
            // current culture's long date format.
            File.AppendAllText(dlg.FileName, "1000 *******************************************************" + Environment.NewLine);
            File.AppendAllText(dlg.FileName, "1000 * FINPACK Import File created on " + DateTime.Now.ToLongDateString() + Environment.NewLine);
            File.AppendAllText(dlg.FileName, "1000 *      Created for " + mainfrm.currentledgerdba + Environment.NewLine);
            File.AppendAllText(dlg.FileName, "1000 *      Created By SELMERO Accounting " + mainfrm.versionstr + Environment.NewLine);
            File.AppendAllText(dlg.FileName, "1000 *******************************************************" + Environment.NewLine);



            // Each result row becomes one line: FINLINE padded to 4, then FIN_CODE, COL1, COL2,
            // COL3 and AMT each padded to 8 and separated by single spaces, then the quoted
            // account name. PadLeft never truncates, so a longer value pushes the later fields
            // right. For example, a row of 1300, 4010, 1, 0, 0, -250 gives "1300     4010        1
            // 0        0     -250" followed by the name.
            foreach (DataRow row in dt.Rows)
            {
                // The lookup by "ACCTNAME" finds the column aliased acctname because DataRow
                // column lookup falls back to a case-insensitive match.
                File.AppendAllText(dlg.FileName, row["FINLINE"].ToString().PadLeft(4) + " " + row["FIN_CODE"].ToString().PadLeft(8)  + " " + row["COL1"].ToString().PadLeft(8) + " " + row["COL2"].ToString().PadLeft(8) +    " " + row["COL3"].ToString().PadLeft(8) + " " + row["AMT"].ToString().PadLeft(8) + " " + row["ACCTNAME"].ToString() + Environment.NewLine);
            }



            conn.Close();

            this.Cursor = Cursors.Default;

            return;

        }

        /// <summary>
        /// Checks every row the export treats as a single account, meaning a non-blank GROUP_SEQ
        /// different from its own SEQUENCE, and unchecks all others, so group rows end up cleared.
        /// </summary>
        private void allbtn_Click (object sender, System.EventArgs e)
        {
            foreach (GridEXRow row in acctgrid.GetRows())
            {
                if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper()  != row.Cells["SEQUENCE"].Value.ToString().ToUpper())
                {
                    // BeginEdit/EndEdit wraps each change to the check state so the grid commits
                    // it row by row.
                    row.BeginEdit();
                    row.IsChecked = true;
                    row.EndEdit();
                }
                else
                {
                    row.BeginEdit();
                    row.IsChecked = false;
                    row.EndEdit();                    
                }
            }
        }

        /// <summary>
        /// Removes every check mark through the grid's own call, without looking at row contents.
        /// </summary>
        private void clearbtn_Click (object sender, System.EventArgs e)
        {
            acctgrid.UnCheckAllRecords();
        }

        /// <summary>
        /// Checks only rows with a blank GROUP_SEQ and unchecks the rest. A row whose GROUP_SEQ
        /// equals its own SEQUENCE is left unchecked here, even though the export would expand it
        /// as a group if it were checked by hand.
        /// </summary>
        private void allgroupsbtn_Click (object sender, System.EventArgs e)
        {
            foreach (GridEXRow row in acctgrid.GetRows())
            {
                if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length == 0)
                {
                    row.BeginEdit();
                    row.IsChecked = true;
                    row.EndEdit();
                }
                else
                {
                    row.BeginEdit();
                    row.IsChecked = false;
                    row.EndEdit();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Container-held components are released only on an explicit dispose, not when called
            // from a finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code

        /// <summary>
        /// Creates and places the controls. Only clearbtn, allgroupsbtn, allbtn and printbtn get
        /// Click handlers here; alternatecolors, ptrsetupbtn, closebtn and previewbtn are created
        /// hidden.
        /// </summary>
        private void InitializeComponent ()
        {
            this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
            this.acctgrid = new Janus.Windows.GridEX.GridEX();
            this.clearbtn = new Janus.Windows.EditControls.UIButton();
            this.allgroupsbtn = new Janus.Windows.EditControls.UIButton();
            this.allbtn = new Janus.Windows.EditControls.UIButton();
            this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.previewbtn = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
            // Layout is suspended while the controls are set up and resumed at the end, and the
            // grid's BeginInit is matched by EndInit there.
            this.SuspendLayout();
            // 
            // alternatecolors
            // 
            this.alternatecolors.Location = new System.Drawing.Point(17, 219);
            this.alternatecolors.Name = "alternatecolors";
            this.alternatecolors.Size = new System.Drawing.Size(161, 23);
            this.alternatecolors.TabIndex = 191;
            this.alternatecolors.Text = "Alternate Row Colors";
            this.alternatecolors.Visible = false;
            // 
            // acctgrid
            // 
            this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acctgrid.Location = new System.Drawing.Point(184, 31);
            this.acctgrid.Name = "acctgrid";
            this.acctgrid.Size = new System.Drawing.Size(367, 283);
            this.acctgrid.TabIndex = 190;
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(506, 7);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 18);
            this.clearbtn.TabIndex = 189;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // allgroupsbtn
            // 
            this.allgroupsbtn.Location = new System.Drawing.Point(443, 7);
            this.allgroupsbtn.Name = "allgroupsbtn";
            this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
            this.allgroupsbtn.TabIndex = 188;
            this.allgroupsbtn.Text = "All Groups";
            this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
            // 
            // allbtn
            // 
            this.allbtn.Location = new System.Drawing.Point(398, 7);
            this.allbtn.Name = "allbtn";
            this.allbtn.Size = new System.Drawing.Size(44, 18);
            this.allbtn.TabIndex = 187;
            this.allbtn.Text = "All";
            this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
            // 
            // ptrsetupbtn
            // 
            this.ptrsetupbtn.Location = new System.Drawing.Point(7, 302);
            this.ptrsetupbtn.Name = "ptrsetupbtn";
            this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
            this.ptrsetupbtn.TabIndex = 186;
            this.ptrsetupbtn.Text = "Printer &Setup";
            this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.ptrsetupbtn.Visible = false;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(104, 302);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(65, 25);
            this.closebtn.TabIndex = 185;
            this.closebtn.Text = "&Close";
            this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.closebtn.Visible = false;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(48, 271);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(96, 25);
            this.printbtn.TabIndex = 184;
            // printbtn is the button that runs the file export; its caption says Export to File.
            this.printbtn.Text = "&Export to File";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // previewbtn
            // 
            this.previewbtn.Location = new System.Drawing.Point(175, 302);
            this.previewbtn.Name = "previewbtn";
            this.previewbtn.Size = new System.Drawing.Size(65, 25);
            this.previewbtn.TabIndex = 183;
            this.previewbtn.Text = "P&review";
            this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.previewbtn.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 181;
            this.label3.Text = "End Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 182;
            this.label4.Text = "Report Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 180;
            this.label2.Text = "Start Date:";
            // 
            // rptdate
            // 
            this.rptdate.DropDownCalendar.Name = "";
            this.rptdate.Location = new System.Drawing.Point(89, 83);
            this.rptdate.Name = "rptdate";
            this.rptdate.Size = new System.Drawing.Size(89, 20);
            this.rptdate.TabIndex = 179;
            // 
            // enddate
            // 
            this.enddate.DropDownCalendar.Name = "";
            this.enddate.Location = new System.Drawing.Point(89, 57);
            this.enddate.Name = "enddate";
            this.enddate.Size = new System.Drawing.Size(89, 20);
            this.enddate.TabIndex = 178;
            // 
            // startdate
            // 
            this.startdate.DropDownCalendar.Name = "";
            this.startdate.Location = new System.Drawing.Point(89, 31);
            this.startdate.Name = "startdate";
            this.startdate.Size = new System.Drawing.Size(89, 20);
            this.startdate.TabIndex = 177;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 176;
            this.label1.Text = "Report Period:";
            // 
            // rptctl_finpack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 322);
            this.Controls.Add(this.alternatecolors);
            this.Controls.Add(this.acctgrid);
            this.Controls.Add(this.clearbtn);
            this.Controls.Add(this.allgroupsbtn);
            this.Controls.Add(this.allbtn);
            this.Controls.Add(this.ptrsetupbtn);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.previewbtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rptdate);
            this.Controls.Add(this.enddate);
            this.Controls.Add(this.startdate);
            this.Controls.Add(this.label1);
            this.Name = "rptctl_finpack";
            this.Text = "Export Finpack...";
            // Wires the Load handler so the grid is filled and the dates set before the form first
            // shows.
            this.Load += new System.EventHandler(this.rptctl_finpack_Load);
            ((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }


}
