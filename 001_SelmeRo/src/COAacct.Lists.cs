/*
 * These are the list-loading methods of the COAacct form, backed by Access-style OleDb queries.
 * Each call asks dbutil.getconnectionstring for either the current ledger (mainfrm.currentledger,
 * true) or the shared "selmero" database (false), fills one DataSet table, binds it to a Janus
 * control through DefaultViewManager plus DataMember, then closes the connection. fillempinfo and
 * fillmacdepinfo load a helper grid and copy its first row into editable controls. The other
 * methods build dropdowns with a visible display column and a hidden value column. Results also
 * depend on form state read at call time: typeid.Text, groupid.Text and
 * mainfrm.currentledgercashacc.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;

#endregion

namespace selmero
{
    public partial class COAacct : Form
    {
        /// <summary>
        /// Loads either one employee's payroll row (empseq non-null, from the current ledger's
        /// EMPLOYEE table) or the shared SYSDATA row (empseq null, from the "selmero" database),
        /// and copies the first row's values into the payroll controls.
        /// </summary>
        private void fillempinfo(string empseq)
        {
            var dbconnection = new dbutil();
            DataSet dataSet;
            var tbl = "";
            var sql = "";
            // Clearing the structure first lets RetrieveStructure below rebuild the columns from
            // whichever table this call loads, since EMPLOYEE and SYSDATA have different columns.
            empinfo.ClearStructure();
            string connectionstring;
            // A non-null empseq selects the per-ledger employee row; null selects the shared
            // defaults row in the selmero database.
            if (empseq != null)
            {
                connectionstring = dbconnection.getconnectionstring(mainfrm.currentledger, true);
                tbl = "EMPLOYEE";
                sql = "select * from " + tbl + " where ACCT_SEQ=?";
            }
            else
            {
                connectionstring = dbconnection.getconnectionstring("selmero", false);
                tbl = "SYSDATA";
                sql = "select * from " + tbl;
            }
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            var cmd = conn.CreateCommand();
            var adapter = new OleDbDataAdapter();
            dataSet = new DataSet();
            cmd.CommandText = sql;
            if (empseq != null)
            {
                // OleDb binds parameters by position to each "?", so the "@ACCT_SEQ" name only
                // labels the value; order, not name, must match the SQL.
                cmd.Parameters.AddWithValue("@ACCT_SEQ", empseq);
            }
            adapter.SelectCommand = cmd;
            adapter.Fill(dataSet, tbl);
            var empinfoTable = dataSet.Tables[tbl];
            // The grid is bound to the view manager with DataMember naming the filled table;
            // RowCount and GetValue below read through this binding.
            empinfo.DataSource = dataSet.DefaultViewManager;
            empinfo.DataMember = tbl;
            empinfo.RetrieveStructure();
            // Closing here is possible because Fill has already copied the rows into the DataSet,
            // which the grid keeps reading after the connection is gone.
            conn.Close();
            if (empinfo.RowCount > 0)
            {
                // Positioning on row 0 makes every GetValue below read the first returned row; any
                // further rows are ignored.
                empinfo.Row = 0;
                empinfo.Col = 0;
                // These columns exist only in EMPLOYEE, so they are copied only in the employee
                // case and are left untouched when loading SYSDATA defaults.
                if (empseq != null)
                {
                    prwage.Value = empinfo.GetValue("WAGE");
                    prexemptions.Value = empinfo.GetValue("EXEMPTIONS");
                    prhourly.Checked = (bool) empinfo.GetValue("HOURLY");
                    praddr.Text = empinfo.GetValue("ADDRESS").ToString();
                    prcitystzip.Text = empinfo.GetValue("CITYSTZIP").ToString();
                    prphone.Text = empinfo.GetValue("TELEPHONE").ToString();
                    prmemo.Text = empinfo.GetValue("MEMO").ToString();
                    prssn.Text = empinfo.GetValue("SSN").ToString();
                    // The resident state is assigned as a string; it is meant to match an ABBR
                    // value that fillstatelist binds as the combo's ValueMember.
                    prstateofres.Value = empinfo.GetValue("RESIDENT").ToString();
                    prnoFICA.Checked = (bool) empinfo.GetValue("FICA_MED");
                    pretaxpctrb.Checked = (bool) empinfo.GetValue("PRETAXPCT");
                    prpretax.Value = empinfo.GetValue("PRETAXVALUE");
                }
                // The tax and deduction fields below are copied in both modes, each in its own try
                // block. An exception from one read or assignment is discarded and leaves only
                // that control with its previous value, so later fields still load.
                try
                {
                    prfederal.Value = empinfo.GetValue("FED_TAX");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    prstate.Value = empinfo.GetValue("STATE_TAX");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    prcounty.Value = empinfo.GetValue("COUNTY_TAX");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    prfica.Value = empinfo.GetValue("FICA");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    prmedicare.Value = empinfo.GetValue("MEDICARE");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    prmisc.Value = empinfo.GetValue("MISC_TAX");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    prretirement.Value = empinfo.GetValue("RETIREMENT");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    prmedical.Value = empinfo.GetValue("MEDICAL");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    // MEDACCTSEQ is expected to be one of the SEQUENCE values that
                    // fillmedicalacctlist loads into this combo.
                    medacctlist.Value = empinfo.GetValue("MEDACCTSEQ");
                }
                catch (Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// Loads the depreciation row for one account from the ledger's MACDEP table and copies up
        /// to seven year/value pairs into the depyrN and macdepvalN controls.
        /// </summary>
        private void fillmacdepinfo(string acctseq)
        {
            var dbconnection = new dbutil();
            DataSet dataSet;
            var tbl = "";
            var sql = "";
            // Dropping the previous structure keeps columns from an earlier account from lingering
            // before RetrieveStructure runs.
            macdepinfo.ClearStructure();
            var connectionstring = dbconnection.getconnectionstring(mainfrm.currentledger, true);
            tbl = "MACDEP";
            sql = "select * from " + tbl + " where ACCT_SEQ=?";
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            var cmd = conn.CreateCommand();
            var adapter = new OleDbDataAdapter();
            dataSet = new DataSet();
            cmd.CommandText = sql;
            // A null acctseq is sent as DBNull. "ACCT_SEQ = NULL" matches no row in SQL, so
            // RowCount stays 0 and no control is changed.
            cmd.Parameters.AddWithValue("@ACCT_SEQ", (object) acctseq ?? DBNull.Value);
            adapter.SelectCommand = cmd;
            adapter.Fill(dataSet, tbl);
            var macdepinfoTable = dataSet.Tables[tbl];
            macdepinfo.DataSource = dataSet.DefaultViewManager;
            macdepinfo.DataMember = tbl;
            macdepinfo.RetrieveStructure();
            conn.Close();
            // With no matching row, the year and value controls keep whatever they showed before
            // this call.
            if (macdepinfo.RowCount > 0)
            {
                macdepinfo.Row = 0;
                macdepinfo.Col = 0;
                // Each year and its value share one try block. If reading DEPYR1 throws, DEPVAL1
                // is skipped too, while pairs 2 to 7 still load.
                try
                {
                    depyr1.Text = macdepinfo.GetValue("DEPYR1").ToString();
                    macdepval1.Value = macdepinfo.GetValue("DEPVAL1");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    depyr2.Text = macdepinfo.GetValue("DEPYR2").ToString();
                    macdepval2.Value = macdepinfo.GetValue("DEPVAL2");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    depyr3.Text = macdepinfo.GetValue("DEPYR3").ToString();
                    macdepval3.Value = macdepinfo.GetValue("DEPVAL3");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    depyr4.Text = macdepinfo.GetValue("DEPYR4").ToString();
                    macdepval4.Value = macdepinfo.GetValue("DEPVAL4");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    depyr5.Text = macdepinfo.GetValue("DEPYR5").ToString();
                    macdepval5.Value = macdepinfo.GetValue("DEPVAL5");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    depyr6.Text = macdepinfo.GetValue("DEPYR6").ToString();
                    macdepval6.Value = macdepinfo.GetValue("DEPVAL6");
                }
                catch (Exception exc)
                {
                }
                try
                {
                    depyr7.Text = macdepinfo.GetValue("DEPYR7").ToString();
                    macdepval7.Value = macdepinfo.GetValue("DEPVAL7");
                }
                catch (Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// Rewrites every accttypes row whose type is 'Investment Inccome' to 'Investment Income'
        /// in the current ledger; it changes nothing when no row matches.
        /// </summary>
        private void fixaccttypes()
        {
            var dbconnection = new dbutil();
            var connectionstring = dbconnection.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            var sql1 = "update accttypes set type='Investment Income' where type='Investment Inccome'";
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql1;
            // The adapter only holds the command here. The update runs immediately through
            // ExecuteNonQuery, and no DataSet is involved.
            var adapter = new OleDbDataAdapter {UpdateCommand = cmd};
            adapter.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Rebuilds the account-type dropdown with the accttypes rows whose PARENTID matches the
        /// form's typeid, showing TYPE and storing ID.
        /// </summary>
        public void fillaccttypecombo()
        {
            DataSet da0;
            var tbl = "";
            var sql = "";
            // fixaccttypes runs on its own connection before the list is read, so the corrected
            // spelling is what the dropdown shows.
            fixaccttypes();
            // Columns are cleared and then re-added by name below, so repeated calls do not stack
            // duplicate TYPE and ID columns.
            accttype.DropDownList.ClearStructure();
            accttype.DropDownList.Columns.Clear();
            accttype.DropDownList.ColumnHeaders = InheritableBoolean.True;
            var dbconnection = new dbutil();
            OleDbDataAdapter adapter;
            OleDbCommand cmd;
            var connectionstring = dbconnection.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            da0 = new DataSet();
            tbl = "accttypes";
            // These dbutil checks all finish before the select is filled, so the list is read
            // after whatever they do to the ledger.
            dbconnection.checkchemcoopaccttypes();
            dbconnection.checkinvoiceincomeaccttypes();
            dbconnection.checkinvoiceexpenseaccttypes();
            dbconnection.checkforwardcontractaccttypes();
            dbconnection.checkreceivableaccttypes();
            dbconnection.checkincexpaccttypes();
            // Type "6" has no children of its own in this query; it lists the children of parent
            // 5. A fixed literal is used, so no parameter is added in this branch.
            if (typeid.Text == "6")
            {
                sql = "select TYPE,ID from " + tbl + " WHERE PARENTID=5";
            }
            else
            {
                sql = "select TYPE,ID from " + tbl + " WHERE PARENTID=?";
                // typeid.Text is passed as the PARENTID value. For example, "3" lists accttypes
                // rows with PARENTID 3.
                cmd.Parameters.AddWithValue("@PARENTID", typeid.Text);
            }
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(da0, tbl);
            var grid0Table = da0.Tables[tbl];
            accttype.DataSource = da0.DefaultViewManager;
            accttype.DataMember = tbl;
            accttype.DisplayMember = "TYPE";
            // The combo displays TYPE while its Value is the ID. The hidden ID column keeps the
            // value available without showing it.
            accttype.ValueMember = "ID";
            accttype.DropDownList.Columns.Add("TYPE", ColumnType.Text);
            accttype.DropDownList.Columns["TYPE"].Visible = true;
            accttype.DropDownList.Columns.Add("ID", ColumnType.Text);
            accttype.DropDownList.Columns["ID"].Visible = false;
            conn.Close();
            accttype.DropDownList.AutoSizeColumns();
        }

        /// <summary>
        /// Fills the inventory account dropdown from the ledger's assets rows flagged AR=TRUE.
        /// </summary>
        public void fillinventoryacctlist()
        {
            DataSet da0;
            var tbl = "";
            var sql = "";
            inventoryacctlist.DropDownList.ClearStructure();
            inventoryacctlist.DropDownList.Columns.Clear();
            inventoryacctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            var dbconnection = new dbutil();
            var connectionstring = dbconnection.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            var cmd = conn.CreateCommand();
            var adapter = new OleDbDataAdapter();
            da0 = new DataSet();
            tbl = "assets";
            // Access joins strings with "&", so ACCT "1200" and SUB_ACCT "01" give ACCTNAME
            // "1200-01". SEQUENCE is bracketed so it is read as a column name.
            sql = "select [SEQUENCE],ACCT&'-'&SUB_ACCT AS ACCTNAME from " + tbl + " WHERE AR=TRUE";
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(da0, tbl);
            var grid0Table = da0.Tables[tbl];
            inventoryacctlist.DataSource = da0.DefaultViewManager;
            inventoryacctlist.DataMember = tbl;
            inventoryacctlist.DisplayMember = "ACCTNAME";
            // The selected value is the asset row's SEQUENCE, not the displayed account text.
            inventoryacctlist.ValueMember = "SEQUENCE";
            inventoryacctlist.DropDownList.Columns.Add("ACCTNAME", ColumnType.Text);
            inventoryacctlist.DropDownList.Columns["ACCTNAME"].Visible = true;
            inventoryacctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            inventoryacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            conn.Close();
            inventoryacctlist.DropDownList.AutoSizeColumns();
        }

        /// <summary>
        /// Builds the co-op member account dropdown from assets rows with acct_type 24, using the
        /// same ACCTNAME and SEQUENCE layout as the inventory list.
        /// </summary>
        public void fillmemberacctlist()
        {
            DataSet da0;
            var tbl = "";
            var sql = "";
            coopacctlist.DropDownList.ClearStructure();
            coopacctlist.DropDownList.Columns.Clear();
            coopacctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            var dbconnection = new dbutil();
            var connectionstring = dbconnection.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            var cmd = conn.CreateCommand();
            var adapter = new OleDbDataAdapter();
            da0 = new DataSet();
            tbl = "assets";
            sql = "select [SEQUENCE],ACCT&'-'&SUB_ACCT AS ACCTNAME from " + tbl + " WHERE acct_type=24";
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(da0, tbl);
            var grid0Table = da0.Tables[tbl];
            coopacctlist.DataSource = da0.DefaultViewManager;
            coopacctlist.DataMember = tbl;
            coopacctlist.DisplayMember = "ACCTNAME";
            coopacctlist.ValueMember = "SEQUENCE";
            coopacctlist.DropDownList.Columns.Add("ACCTNAME", ColumnType.Text);
            coopacctlist.DropDownList.Columns["ACCTNAME"].Visible = true;
            coopacctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            coopacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            conn.Close();
            coopacctlist.DropDownList.AutoSizeColumns();
        }

        /// <summary>
        /// Lists ledger accounts numbered 5000 to 9999 that belong to a group, plus a "none"
        /// choice, for the medical-deduction account combo used by fillempinfo.
        /// </summary>
        public void fillmedicalacctlist()
        {
            DataSet da0;
            var tbl = "";
            var sql = "";
            medacctlist.DropDownList.ClearStructure();
            medacctlist.DropDownList.Columns.Clear();
            medacctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            var dbconnection = new dbutil();
            OleDbDataAdapter adapter;
            OleDbCommand cmd;
            var connectionstring = dbconnection.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            da0 = new DataSet();
            tbl = "acount";
            // val() reads the leading number of the text account: "5100" is included, while "4999"
            // and "10000" are not. Rows need a non-empty, non-null group_seq.
            sql = "select [SEQUENCE],ACCT&'-'&SUB_ACCT AS ACCTNAME from " + tbl +
                  " where val(acct)>=5000 and val(acct)<=9999 and len(group_seq)>0 and group_seq is not null order by acct ";
            // The UNION adds a row with an empty SEQUENCE and the text 'none' so the user can pick
            // no account. UNION removes duplicates, so it yields one such row, and only when
            // acount has at least one row.
            sql += "union select '' AS SEQUENCE,'none' AS ACCTNAME from " + tbl + " ";
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            // A failed query is reported in a message box rather than thrown, and the binding
            // steps below still run against whatever the DataSet holds.
            try
            {
                adapter.Fill(da0, tbl);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            var grid0Table = da0.Tables[tbl];
            medacctlist.DataSource = da0.DefaultViewManager;
            medacctlist.DataMember = tbl;
            medacctlist.DisplayMember = "ACCTNAME";
            medacctlist.ValueMember = "SEQUENCE";
            medacctlist.DropDownList.Columns.Add("ACCTNAME", ColumnType.Text);
            medacctlist.DropDownList.Columns["ACCTNAME"].Visible = true;
            medacctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            medacctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            conn.Close();
            medacctlist.DropDownList.AutoSizeColumns();
        }

        /// <summary>
        /// Fills the state-of-residence combo from the shared states table. ABBR serves as both
        /// display and value, which is why fillempinfo can assign RESIDENT text directly.
        /// </summary>
        public void fillstatelist()
        {
            DataSet da0;
            var tbl = "";
            var sql = "";
            prstateofres.DropDownList.ClearStructure();
            prstateofres.DropDownList.Columns.Clear();
            prstateofres.DropDownList.ColumnHeaders = InheritableBoolean.True;
            // These settings size columns to their data, so no AutoSizeColumns call follows as in
            // the other lists.
            prstateofres.DropDownList.ColumnAutoResize = true;
            prstateofres.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataWidth;
            var dbconnection = new dbutil();
            var connectionstring = dbconnection.getconnectionstring("selmero", false);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            var cmd = conn.CreateCommand();
            var adapter = new OleDbDataAdapter();
            da0 = new DataSet();
            tbl = "states";
            sql = "select ABBR from " + tbl;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(da0, tbl);
            var grid0Table = da0.Tables[tbl];
            prstateofres.DataSource = da0.DefaultViewManager;
            prstateofres.DataMember = tbl;
            prstateofres.DisplayMember = "ABBR";
            prstateofres.ValueMember = "ABBR";
            prstateofres.DropDownList.Columns.Add("ABBR", ColumnType.Text);
            prstateofres.DropDownList.Columns["ABBR"].Visible = true;
            conn.Close();
        }

        /// <summary>
        /// Fills the group dropdown with group-head rows from the table for the current account
        /// type, then preselects the form's current group.
        /// </summary>
        public void fillacctgrouplist()
        {
            DataSet da0;
            var tbl = "";
            var sql = "";
            acctgrouplist.DropDownList.ClearStructure();
            acctgrouplist.DropDownList.Columns.Clear();
            acctgrouplist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            acctgrouplist.DropDownList.ColumnAutoResize = true;
            acctgrouplist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataWidth;
            var dbconnection = new dbutil();
            OleDbDataAdapter adapter;
            OleDbCommand cmd;
            var connectionstring = dbconnection.getconnectionstring(mainfrm.currentledger, true);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            da0 = new DataSet();
            tbl = "ACOUNT";
            // Types "1", "2" and "3" read ASSETS, LIABILTY and EQUITY. "4", "5", "6" and any other
            // value keep the ACOUNT table set above.
            switch (typeid.Text)
            {
                case "1":
                    tbl = "ASSETS";
                    break;
                case "2":
                    tbl = "LIABILTY";
                    break;
                case "3":
                    tbl = "EQUITY";
                    break;
                case "4":
                    break;
                case "5":
                    break;
                case "6":
                    break;
                default:
                    tbl = "ACOUNT";
                    break;
            }
            // A row counts as a group head when GROUP_SEQ is empty, null, or equal to its own
            // SEQUENCE.
            sql = "select [GROUP],[SEQUENCE] from " + tbl +
                  " WHERE LEN(GROUP_SEQ) =0 OR [GROUP_SEQ] IS NULL or GROUP_SEQ=[SEQUENCE] order by [GROUP]";
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(da0, tbl);
            var grid0Table = da0.Tables[tbl];
            acctgrouplist.DataSource = da0.DefaultViewManager;
            acctgrouplist.DataMember = tbl;
            acctgrouplist.DisplayMember = "GROUP";
            acctgrouplist.ValueMember = "SEQUENCE";
            acctgrouplist.DropDownList.Columns.Add("GROUP", ColumnType.Text);
            acctgrouplist.DropDownList.Columns["GROUP"].Visible = true;
            acctgrouplist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            acctgrouplist.DropDownList.Columns["SEQUENCE"].Visible = false;
            // Starting at -1 leaves nothing selected when no row matches groupid.
            acctgrouplist.SelectedIndex = -1;

            // The loop moves the dropdown's current row to read each SEQUENCE. For example, if
            // groupid is "17" and the fourth row's SEQUENCE is 17, SelectedIndex becomes 3 and the
            // search stops.
            for (var x = 0; x < acctgrouplist.DropDownList.RowCount; x++)
            {
                acctgrouplist.DropDownList.Row = x;
                if (acctgrouplist.DropDownList.GetValue("SEQUENCE").ToString() == groupid.Text)
                {
                    acctgrouplist.SelectedIndex = x;
                    break;
                }
            }
            conn.Close();
        }


        /// <summary>
        /// Loads the Schedule F line list for the current ledger's cash-accounting setting from the
        /// shared schedF table.
        /// </summary>
        public void fillschedFlist()
        {
            DataSet da0;
            var tbl = "";
            var sql = "";
            schedFlist.DropDownList.ClearStructure();
            schedFlist.DropDownList.Columns.Clear();
            // No headers are shown; the LINE and DESC captions set below are used only when
            // headers are on.
            schedFlist.DropDownList.ColumnHeaders = InheritableBoolean.False;
            var dbconnection = new dbutil();
            OleDbDataAdapter adapter;
            OleDbCommand cmd;
            var connectionstring = dbconnection.getconnectionstring("selmero", false);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            da0 = new DataSet();
            tbl = "schedF";
            // currentledgercashacc is placed into the SQL text directly as the CASHACC comparison
            // value. Every row returned shares that value, so the ordering is in effect by id.
            sql = "select ID,LINE,DESC from " + tbl + " WHERE CASHACC=" + mainfrm.currentledgercashacc +
                  " order by cashacc,id";
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(da0, tbl);
            var grid0Table = da0.Tables[tbl];
            schedFlist.DataSource = da0.DefaultViewManager;
            schedFlist.DataMember = tbl;
            schedFlist.DisplayMember = "DESC";
            schedFlist.ValueMember = "ID";
            schedFlist.DropDownList.Columns.Add("ID", ColumnType.Text);
            schedFlist.DropDownList.Columns["ID"].Visible = false;
            schedFlist.DropDownList.Columns.Add("LINE", ColumnType.Text);
            schedFlist.DropDownList.Columns["LINE"].Visible = true;
            schedFlist.DropDownList.Columns["LINE"].Caption = "Line #";
            schedFlist.DropDownList.Columns.Add("DESC", ColumnType.Text);
            schedFlist.DropDownList.Columns["DESC"].Visible = true;
            schedFlist.DropDownList.Columns["DESC"].Caption = "Description";
            schedFlist.DropDownList.AutoSizeColumns();
            conn.Close();
            // When rows exist, the first line is preselected so the combo never starts blank.
            if (schedFlist.DropDownList.RowCount > 0)
            {
                schedFlist.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Fills the account-term combo from the shared lists table rows whose TYPE is 'CIL',
        /// showing DESC and storing CODE.
        /// </summary>
        public void fillaccttermcombo()
        {
            DataSet da0;
            var tbl = "";
            var sql = "";
            acctterm.DropDownList.ClearStructure();
            acctterm.DropDownList.Columns.Clear();
            acctterm.DropDownList.ColumnHeaders = InheritableBoolean.True;
            acctterm.DropDownList.ColumnAutoResize = true;
            acctterm.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataWidth;
            var dbconnection = new dbutil();
            var connectionstring = dbconnection.getconnectionstring("selmero", false);
            var conn = new OleDbConnection(connectionstring);
            conn.Open();
            var cmd = conn.CreateCommand();
            var adapter = new OleDbDataAdapter();
            da0 = new DataSet();
            tbl = "lists";
            sql = "select DESC,CODE from " + tbl + " WHERE TYPE='CIL'";
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(da0, tbl);
            var grid0Table = da0.Tables[tbl];
            acctterm.DataSource = da0.DefaultViewManager;
            acctterm.DataMember = tbl;
            acctterm.DisplayMember = "DESC";
            acctterm.ValueMember = "CODE";
            acctterm.DropDownList.Columns.Add("DESC", ColumnType.Text);
            acctterm.DropDownList.Columns["DESC"].Visible = true;
            acctterm.DropDownList.Columns.Add("CODE", ColumnType.Text);
            acctterm.DropDownList.Columns["CODE"].Visible = false;
            conn.Close();
        }
    }
}
