/*
 * Partial of the transaction form that moves payroll, detail, invoice and payment data between the
 * form's controls and OLE DB databases. Each method opens its own connection, sets SQL with
 * positional "?" placeholders, runs it and closes the connection. OLE DB binds parameters by the
 * order they are added, not by name, so the order of the AddWithValue calls must follow the order
 * of the placeholders. The reading methods fill a new DataSet, bind it to a Janus GridEX, move the
 * grid to row 0 and copy column values into form fields. The writing methods insert or update
 * TRANDETL, LVSTKTRN, MILKTRAN, PAYROLL and INVOICE rows in the current ledger's database. The two
 * button handlers chain dbutil helpers and then refill the register.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Common;

namespace selmero
{
    public partial class transmainfrm : System.Windows.Forms.Form
    {

        //populate payroll information based upon the employee account

        private void fillpayrollinfo(string empseq)
        {
            // Makes two independent lookups: the employee's rates from EMPLOYEE in the ledger
            // database, then the shared overtime and employer rates from SYSDATA. The second
            // lookup runs even when no employee row is found, so the preference fields are filled
            // either way.
            DataSet MyDataSet;
            string maintable = "";
            string sqlstr = "";

            // Clearing the old structure lets RetrieveStructure below rebuild the grid's columns
            // from whatever table the new DataSet holds.
            empinfo.ClearStructure();

            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;

            dbutil dbu = new dbutil();
            // Employee rates are read from the current ledger's database. The SYSDATA preferences
            // further down are read from the "selmero" database, which is a different connection.
            OleDbConnection myConnection2 = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
            myConnection2.Open();
        
            myCommand = myConnection2.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            MyDataSet = new DataSet();
            maintable = "EMPLOYEE";

            sqlstr = "select * from " + maintable + " where ACCT_SEQ=?";

            myCommand.CommandText = sqlstr;
            // A null empseq is sent as an empty string rather than DBNull; the name "ACCT_SEQ" is
            // only a label, because binding is positional.
            myCommand.Parameters.AddWithValue("ACCT_SEQ", empseq ?? "");
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(MyDataSet, maintable);
            DataTable geDataTable = MyDataSet.Tables[maintable];

            empinfo.DataSource = MyDataSet.DefaultViewManager;
            empinfo.DataMember = maintable;
            // GetValue reads by column name, so the columns must be rebuilt from the EMPLOYEE
            // table before any value is read.
            empinfo.RetrieveStructure();
            // Fill has already copied the rows into the DataSet, so the grid keeps its data after
            // the connection closes.
            myConnection2.Close();

            if (empinfo.RowCount > 0)
            {
                // GetValue reads from the current row, so the grid is moved to the first record.
                // If several rows share the key, only the first is used.
                empinfo.Row = 0;
                empinfo.Col = 0;

                this.detail1_addedit_prwage.Value = empinfo.GetValue("WAGE");
                this.detail1_addedit_prfederal.Value = empinfo.GetValue("FED_TAX");
                this.detail1_addedit_prstate.Value = empinfo.GetValue("STATE_TAX");
                this.detail1_addedit_prcounty.Value = empinfo.GetValue("COUNTY_TAX");
                this.detail1_addedit_prfica.Value = empinfo.GetValue("FICA");
                this.detail1_addedit_prmedicare.Value = empinfo.GetValue("MEDICARE");

                try
                {
                    // The employer FICA rate from SYSDATA applies only when the employee's own
                    // FICA value is above zero. For example, an employee FICA of 6.2 loads the
                    // parsed SYSDATA value, and 0 loads 0. If the value is not a boxed double (for
                    // example DBNull), or the SYSDATA text does not parse, an exception is thrown
                    // and the empty catch leaves the employer field unchanged.
                    if (((double)(this.detail1_addedit_prfica.Value)) > 0)
                    {
                        this.detail1_addedit_prficaemployer.Value = Double.Parse(dbu.getsysdatavalue("FICA"));
                    }
                    else
                    {
                        this.detail1_addedit_prficaemployer.Value = 0;
                    }
                }
                catch (Exception ex)
                {
                }

                try
                {
                    // The same rule applies to Medicare: a positive employee rate loads the
                    // SYSDATA MEDICARE value, otherwise 0, and a failed cast or parse leaves the
                    // field as it was.
                    if (((double)(this.detail1_addedit_prmedicare.Value)) > 0)
                    {
                        this.detail1_addedit_prmedicareemployer.Value = Double.Parse(dbu.getsysdatavalue("MEDICARE"));
                    }
                    else
                    {
                        this.detail1_addedit_prmedicareemployer.Value = 0;
                    }

                }
                catch (Exception ex)
                {
                }

                this.detail1_addedit_prmisc.Value = empinfo.GetValue("MISC_TAX");
                this.detail1_addedit_prretirement.Value = empinfo.GetValue("RETIREMENT");
                this.detail1_addedit_prexemptions.Value = empinfo.GetValue("EXEMPTIONS");
                // The unboxing cast needs HOURLY to hold a bool value, and this line has no
                // surrounding try.
                this.detail1_addedit_prhourly.Checked = (bool) empinfo.GetValue("HOURLY");
            }
            else
            {
                MessageBox.Show("A Detail Record for this Employee does not exist");
            }

            prinfo.ClearStructure();
            // Payroll preferences are shared across ledgers, so they come from the "selmero"
            // database rather than from mainfrm.currentledger.
            myConnection2 = new OleDbConnection(dbu.getconnectionstring("selmero", false));
            myConnection2.Open();

            myCommand = myConnection2.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            MyDataSet = new DataSet();
            maintable = "SYSDATA";

            // The query has no WHERE clause, so it returns every SYSDATA row, and only row 0 is
            // read below. Only OVERTIME, FICA_EMPL and MEDI_EMPL are copied to form fields here.
            sqlstr = "select FICA_EMPL,MEDI_EMPL,FICA,MEDICARE,STATE_TAX,FED_TAX,MISC_TAX,RETIREMENT,TRACK_LIAB,OVERTYPE,OVERTIME from " + maintable;

            myCommand.CommandText = sqlstr;
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(MyDataSet, maintable);
            geDataTable = MyDataSet.Tables[maintable];

            prinfo.DataSource = MyDataSet.DefaultViewManager;
            prinfo.DataMember = maintable;
            prinfo.RetrieveStructure();
            myConnection2.Close();

            if (prinfo.RowCount > 0)
            {
                prinfo.Row = 0;
                prinfo.Col = 0;

                this.detail1_addedit_protrate.Value = prinfo.GetValue("OVERTIME");
                this.detail1_addedit_empfica.Value = prinfo.GetValue("FICA_EMPL");
                this.detail1_addedit_empmedi.Value = prinfo.GetValue("MEDI_EMPL");
            }
            else
            {
                MessageBox.Show("A problem was encountered retrieving payroll preferences");
            }
        }

        //payroll preferences
        private void fillcheckprefs()
        {
            // Binds the check-printing columns of SYSDATA to the checkprefs grid. It sets no form
            // fields and only warns when the table is empty.
            DataSet MyDataSet;
            string maintable = "SYSDATA";
            string sqlstr = "";

            checkprefs.ClearStructure();

            dbutil dbu = new dbutil();
            OleDbConnection myConnection2 = new OleDbConnection(dbu.getconnectionstring("selmero",false));
            myConnection2.Open();

            OleDbCommand myCommand = myConnection2.CreateCommand();
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter();

            MyDataSet = new DataSet();

            sqlstr = "select P_TYPE,FORM,TOP_BOT,PRINTCK,PRT_VENDOR,PRT_NUMBER,COPIES from " + maintable;

            myCommand.CommandText = sqlstr;
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(MyDataSet, maintable);
            DataTable geDataTable = MyDataSet.Tables[maintable];

            checkprefs.DataSource = MyDataSet.DefaultViewManager;
            checkprefs.DataMember = maintable;
            checkprefs.RetrieveStructure();
            myConnection2.Close();

            // An empty SYSDATA table shows the warning, but the grid stays bound with its columns.
            if (checkprefs.RowCount <= 0)
            {
                MessageBox.Show("A problem was encountered retrieving check preferences");
            }
        }

        //fill payroll advance and check information
        private void fillpradvanceinfo(string empseq)
        {
            // Computes the employee's outstanding advance balance: the total of advances not yet
            // marked CHECK minus the total already marked CHECK. Each total comes from its own
            // aggregate query bound to its own grid.
            DataSet MyDataSet;
            string maintable = "";
            string sqlstr = "";

            pr_totalchecks.ClearStructure();
            pr_totaladvances.ClearStructure();

            dbutil dbu = new dbutil();
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            OleDbConnection myConnection2 = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
            myConnection2.Open();
        
            myCommand = myConnection2.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            MyDataSet = new DataSet();
            maintable = "PAYROLL";

            // PAYROLL is joined to TRANDETL through TD_SEQ and then to ACOUNT through ACCT_SEQ, so
            // only advances posted against the given account are summed. Rows with ADVANCE of zero
            // or less are left out.
            sqlstr = "select SUM(PAYROLL.ADVANCE) AS TOTAL from PAYROLL,TRANDETL,ACOUNT where PAYROLL.CHECK=False and PAYROLL.ADVANCE>0 and PAYROLL.TD_SEQ=TRANDETL.SEQUENCE and TRANDETL.ACCT_SEQ=ACOUNT.SEQUENCE and ACOUNT.SEQUENCE=? ";

            myCommand.CommandText = sqlstr;
            myCommand.Parameters.AddWithValue("SEQUENCE", empseq ?? "");
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(MyDataSet, maintable);
            DataTable geDataTable = MyDataSet.Tables[maintable];

            pr_totaladvances.DataSource = MyDataSet.DefaultViewManager;
            pr_totaladvances.DataMember = maintable;
            pr_totaladvances.RetrieveStructure();
            GridEXColumn geColumn = pr_totaladvances.RootTable.Columns["TOTAL"];
            myConnection2.Close();

            // The same connection object is reopened for the second query after its Close above.
            myConnection2.Open();

            myCommand = myConnection2.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            MyDataSet = new DataSet();
            maintable = "PAYROLL";

            // Same join as above, but it sums the advances whose CHECK flag is True.
            sqlstr = "select SUM(PAYROLL.ADVANCE) AS TOTAL from PAYROLL,TRANDETL,ACOUNT where PAYROLL.CHECK=True and PAYROLL.ADVANCE>0 and PAYROLL.TD_SEQ=TRANDETL.SEQUENCE and TRANDETL.ACCT_SEQ=ACOUNT.SEQUENCE and ACOUNT.SEQUENCE=? ";

            myCommand.CommandText = sqlstr;
            myCommand.Parameters.AddWithValue("SEQUENCE", empseq ?? "");
            myDataAdapter.SelectCommand = myCommand;
            myDataAdapter.Fill(MyDataSet, maintable);
            geDataTable = MyDataSet.Tables[maintable];

            pr_totalchecks.DataSource = MyDataSet.DefaultViewManager;
            pr_totalchecks.DataMember = maintable;
            pr_totalchecks.RetrieveStructure();
            geColumn = pr_totalchecks.RootTable.Columns["TOTAL"];
            myConnection2.Close();

            // An aggregate without GROUP BY always returns one row, so row 0 exists on both grids
            // even when nothing matched.
            pr_totaladvances.Row = 0;
            pr_totaladvances.Col = 0;

            pr_totalchecks.Row = 0;
            pr_totalchecks.Col = 0;

            double totalchecks, totaladvances;

            // SUM over no matching rows yields DBNull, whose ToString is empty, so an empty string
            // means a total of 0. Any other value is unboxed as a double.
            if (pr_totalchecks.GetValue("TOTAL").ToString().Length == 0)
                totalchecks = 0;
            else
                totalchecks = (double)pr_totalchecks.GetValue("TOTAL");

            if (pr_totaladvances.GetValue("TOTAL").ToString().Length == 0)
                totaladvances = 0;
            else
                totaladvances = (double) pr_totaladvances.GetValue("TOTAL");

            // Example: unchecked advances of 300 and checked advances of 120 give a balance of
            // 180.
            detail1_addedit_pradvancamt.Value = totaladvances - totalchecks;
        }

        //insert a payroll advance record
        private void insertpayrolladvancerecord()
        {
            // Writes one PAYROLL row for the current detail line, with CHECK fixed to False in the
            // SQL. A positive amount therefore counts toward the unchecked total that
            // fillpradvanceinfo sums.
            string sqlStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string tableName = "";
            tableName = "payroll";

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            // CHECK is a literal in the SQL, so only four parameters are added, in the order
            // SEQUENCE, TD_SEQ, DATE, ADVANCE, to match the four placeholders.
            sqlStr = "insert into " + tableName + " ([SEQUENCE],TD_SEQ,[DATE],[CHECK],[ADVANCE]) VALUES (?,?,?,False,?)";

            myCommand.CommandText = sqlStr;
            myCommand.Parameters.AddWithValue("SEQUENCE", dbu.getnextsequence() ?? "");
            myCommand.Parameters.AddWithValue("TD_SEQ", detailid.Text ?? "");
            myCommand.Parameters.AddWithValue("DATE", trn_date.Text ?? "");
            // The amount is passed as the control value's text, and the provider converts it to
            // the column type.
            myCommand.Parameters.AddWithValue("ADVANCE", this.addeditamt.Value.ToString());
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();
            myConnection.Close();
            return;
        }

        //delete a transaction
        private void trandelbtn_Click(object sender, System.EventArgs e)
        {
            // Runs the steps in this order: refuse a reconciled row, ask for confirmation, remove
            // linked invoice rows, delete the master, renumber the ledger, then refresh the
            // register and restore the selection.
            dbutil dbu = new dbutil();

            //check if cleared
            if (rawdata.GetValue("CLEARED").ToString().Length > 0)
            {
                MessageBox.Show("This transaction has been reconciled and cannot be deleted", "Notice");
                return;
            }

            if (MessageBox.Show("You are about to DELETE this transaction\n\nAre You Sure?", "Alert", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            int mastrow;
            // The row index is saved before the deletes so the same position can be selected again
            // after the register is refilled.
            mastrow = rawdata.Row;

            //delete linked invoice transactions
            if(dbu.isinvoicetran(rawdata.GetValue("SEQUENCE").ToString()))
            {
                dbu.deletelinkedinvoicetransactions(rawdata.GetValue("SEQUENCE").ToString());
                dbu.deleteinvoicetransactions(rawdata.GetValue("SEQUENCE").ToString());
            }

            //delete master record
            deletemasterrecord(rawdata.GetValue("SEQUENCE").ToString());

            //reset sequences
            dbu.cleanledger(mainfrm.currentledger);

            //reset sequence in invoice table
            if(dbu.isinvoicetran(rawdata.GetValue("SEQUENCE").ToString()))
            {
                dbu.cleaninvoicetable(mainfrm.currentledger);
            }

            // The register is reloaded for the account selected in acctlist, which changes
            // rawdata's rows.
            fillregister(acctlist.Value.ToString(), null);

            // After a delete the grid may have one row fewer. For example, deleting index 4 of 5
            // rows leaves 4 rows, and 4 < 4 fails, so the selection is left as fillregister set
            // it.
            if (mastrow < rawdata.RowCount)
                rawdata.Row = mastrow;
        }

        //void a transaction
        private void tranvoidbtn_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("You are about to VOID this transaction\n\nAre You Sure?", "Alert", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            int mastrow;
            // The position is saved so the voided transaction stays selected after the register
            // reloads.
            mastrow = rawdata.Row;

            //delete detail and lvstock records
            deletechildrecords(rawdata.GetValue("SEQUENCE").ToString());
            // The detail view is refreshed right after its child rows are deleted, before the
            // master record is voided.
            filldetail();

            //void the master record
            voidmasterrecord(rawdata.GetValue("SEQUENCE").ToString());
            
            //update register
            fillregister(acctlist.Value.ToString(), null);

            rawdata.Row = mastrow;
        }

        //update an detail record
        public void updatedetailrecord(string seq, string updatestr)
        {
            // Works in two modes. When both seq and updatestr are given, updatestr is used as a
            // raw SET clause on the rows whose SEQUENCE equals seq. Otherwise every field is taken
            // from the form and keyed by detailid and masterid. Both modes update trandetl and
            // then lvstktrn through the same command.
            dbutil dbu = new dbutil();

            string sqlStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string tableName = "";

            //update detail records

            tableName = "trandetl";

            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            string ccseq = "";

            // The cost-centre sequence is read from the drop-down grid's current row only when an
            // item is selected, otherwise it stays empty.
            if (addeditcostcenter.SelectedItem != null)
            {
                ccseq = ((Janus.Windows.GridEX.GridEX)addeditcostcenter.DropDownList).GetValue("SEQUENCE").ToString();
            }

            // The cleaned memo is written back into the combo box in both modes, even though only
            // the form-driven mode stores it.
            addeditmemocombo.Text = dbu.cleanstr(addeditmemocombo.Text);

            //note taxtype has not been trapped for null values

            if (seq != null && updatestr != null)
            {
                // updatestr is spliced in verbatim, for example "AMOUNT=0", and the same clause is
                // later applied to lvstktrn. Every column it names must therefore exist in both
                // tables.
                sqlStr = "update " + tableName + " set " + updatestr + " where [SEQUENCE]=?";
                myCommand.Parameters.AddWithValue("SEQUENCE", seq);
            }
            else
            {
                bool debitcredit = false;

                // A "-" sign in addedittranaddsub stores DEBITCREDI as true, and any other text
                // stores false.
                if (addedittranaddsub.Text == "-")
                {
                    debitcredit = true;
                }
                else
                {
                    debitcredit = false;
                }

                // There are nine placeholders, and the parameters below are added in the same
                // order, ending with the two WHERE keys.
                sqlStr = "update " + tableName + " set ACCT_SEQ=?,AMOUNT=?,[MEMO]=?,QUANTITY=?,CC_SEQ=?,DEBITCREDI=?,TAXTYPE=? where [SEQUENCE]=? and TM_SEQ=?";
                myCommand.Parameters.AddWithValue("ACCT_SEQ", acctid.Text ?? "");
                myCommand.Parameters.AddWithValue("AMOUNT", addeditamt.Value.ToString());
                myCommand.Parameters.AddWithValue("MEMO", addeditmemocombo.Text ?? "");
                myCommand.Parameters.AddWithValue("QUANTITY", this.addeditqty.Value.ToString());
                myCommand.Parameters.AddWithValue("CC_SEQ", ccseq ?? "");
                myCommand.Parameters.AddWithValue("DEBITCREDI", debitcredit);
                myCommand.Parameters.AddWithValue("TAXTYPE", this.addedittaxtype.Value.ToString());
                myCommand.Parameters.AddWithValue("SEQUENCE", detailid.Text ?? "");
                myCommand.Parameters.AddWithValue("TM_SEQ", masterid.Text ?? "");
            }

            myCommand.CommandText = sqlStr;
            myDataAdapter.UpdateCommand = myCommand;
            myDataAdapter.UpdateCommand.ExecuteNonQuery();

            
            //update lvstock records
            tableName = "lvstktrn";
            // The command object is reused, so its earlier parameters must be removed. Otherwise
            // they would still be bound by position ahead of the new values.
            myCommand.Parameters.Clear();

            if (seq != null && updatestr != null)
            {
                sqlStr = "update " + tableName + " set " + updatestr + " where [SEQUENCE]=?";
                myCommand.Parameters.AddWithValue("SEQUENCE", seq);
            }
            else
            {
                bool debitcredit = false;
                if (addedittranaddsub.Text == "-")
                {
                    debitcredit = true;
                }
                else
                {
                    debitcredit = false;
                }
                // This statement sets fewer columns than the trandetl update (no CC_SEQ or
                // TAXTYPE), so only seven parameters are bound.
                sqlStr = "update " + tableName + " set ACCT_SEQ=?,AMOUNT=?,[MEMO]=?,QUANTITY=?,DEBITCREDI=? where [SEQUENCE]=? and TM_SEQ=?";
                myCommand.Parameters.AddWithValue("ACCT_SEQ", acctid.Text ?? "");
                myCommand.Parameters.AddWithValue("AMOUNT", addeditamt.Value.ToString());
                myCommand.Parameters.AddWithValue("MEMO", addeditmemocombo.Text ?? "");
                myCommand.Parameters.AddWithValue("QUANTITY", this.addeditqty.Value.ToString());
                myCommand.Parameters.AddWithValue("DEBITCREDI", debitcredit);
                myCommand.Parameters.AddWithValue("SEQUENCE", detailid.Text ?? "");
                myCommand.Parameters.AddWithValue("TM_SEQ", masterid.Text ?? "");
            }

            myCommand.CommandText = sqlStr;
            myDataAdapter.UpdateCommand = myCommand;
            // When no lvstktrn row matches, the update affects zero rows and raises no error.
            myDataAdapter.UpdateCommand.ExecuteNonQuery();

            myConnection.Close();
            return;
        }

        //update date fields in detail and lvstock records
        public void updatedetailrecorddate(string tmseq, string tdseq, string newdate)
        {
            // Sets a new date on linked rows. All trandetl rows of the master (TM_SEQ) change, but
            // in MILKTRAN and PAYROLL only the rows tied to the single detail tdseq change.
            dbutil dbu = new dbutil();

            string sqlStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string tableName = "";

            tableName = "trandetl";

            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            sqlStr = "update " + tableName + " set [DATE]=?  where TM_SEQ=?";

            myCommand.CommandText = sqlStr;
            myCommand.Parameters.AddWithValue("DATE", newdate ?? "");
            myCommand.Parameters.AddWithValue("TM_SEQ", tmseq ?? "");
            myDataAdapter.UpdateCommand = myCommand;
            myDataAdapter.UpdateCommand.ExecuteNonQuery();


            sqlStr = "update MILKTRAN set [DATE]=?  where TD_SEQ=?";

            myCommand.CommandText = sqlStr;
            // The command is reused for each table, so its parameters are cleared before the two
            // new positional values are bound.
            myCommand.Parameters.Clear();
            myCommand.Parameters.AddWithValue("DATE", newdate ?? "");
            myCommand.Parameters.AddWithValue("TD_SEQ", tdseq ?? "");
            myDataAdapter.UpdateCommand = myCommand;
            myDataAdapter.UpdateCommand.ExecuteNonQuery();

           
            sqlStr = "update PAYROLL set [DATE]=?  where TD_SEQ=?";

            myCommand.CommandText = sqlStr;
            myCommand.Parameters.Clear();
            myCommand.Parameters.AddWithValue("DATE", newdate ?? "");
            myCommand.Parameters.AddWithValue("TD_SEQ", tdseq ?? "");
            myDataAdapter.UpdateCommand = myCommand;
            myDataAdapter.UpdateCommand.ExecuteNonQuery();

            myConnection.Close();
            return;
        }

        //insert detailrecord
        private void insertdetailrecord(string seq, string tmseq, string tdseq, string acctseq, string tdate, string amt, string memo, string qty, string taxtype, string cc_seq, string shqty, string cost, string debitcredit, string trntype)
        {
            // Builds the INSERT piece by piece. Empty trntype, shqty and cost become SQL null
            // literals with no parameter, while non-empty ones add a "?" and a parameter at the
            // matching position. Example: trntype "", shqty "10", cost "" gives VALUES
            // (?,?,?,?,?,?,?,?,?,<debitcredit>,null,?,?,null,?), which has 12 placeholders and
            // takes 12 parameters.
            string sqlStr = "";
            
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string tableName = "";

            tableName = "trandetl";

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            memo = dbu.cleanstr(memo);
            // After cleaning, the memo is cut to its first 30 characters. A 45-character memo, for
            // example, keeps only characters 1 to 30.
            if (memo.Length > 30) memo = memo.Substring(0, 30);
            amt = dbu.cleannum(amt);

            myCommand.Parameters.AddWithValue("SEQUENCE", seq ?? "");
            myCommand.Parameters.AddWithValue("TM_SEQ", tmseq ?? "");
            myCommand.Parameters.AddWithValue("TD_SEQ", tdseq ?? "");
            myCommand.Parameters.AddWithValue("ACCT_SEQ", acctseq ?? "");
            myCommand.Parameters.AddWithValue("DATE", tdate ?? "");
            myCommand.Parameters.AddWithValue("AMOUNT", amt);
            myCommand.Parameters.AddWithValue("MEMO", memo);
            myCommand.Parameters.AddWithValue("QUANTITY", qty ?? "");
            myCommand.Parameters.AddWithValue("TAXTYPE", taxtype ?? "");

            string ttypestr = "";
            if (trntype == "")
                ttypestr = "null";
            else
            {
                ttypestr = "?";
                // TRNTYPE is added right after TAXTYPE and before CC_SEQ, so it binds to the
                // placeholder that follows the DEBITCREDI literal.
                myCommand.Parameters.AddWithValue("TRNTYPE", trntype ?? "");
            }

            // debitcredit is spliced into the SQL as text, so it must already be a literal the
            // provider accepts. shqty and cost are tested with Length below, so they must be
            // non-null.
            sqlStr = "insert into " + tableName + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,[MEMO],QUANTITY,TAXTYPE,DEBITCREDI,TRNTYPE,CC_SEQ,SHARE_QTY,UNIT_COST,INSERTED) VALUES (?,?,?,?,?,?,?,?,?," + debitcredit + "," + ttypestr + ",?";
            myCommand.Parameters.AddWithValue("CC_SEQ", cc_seq ?? "");

            if (shqty.Length > 0)
            {
                sqlStr = sqlStr + ",?";
                myCommand.Parameters.AddWithValue("SHARE_QTY", shqty);
            }
            else
                sqlStr = sqlStr + ",null";

            if (cost.Length > 0)
            {
                sqlStr = sqlStr + ",?";
                myCommand.Parameters.AddWithValue("UNIT_COST", cost);
            }
            else
                sqlStr = sqlStr + ",null";

            sqlStr = sqlStr + ",?)";
            // INSERTED receives the current local time as text in the current culture's format.
            myCommand.Parameters.AddWithValue("INSERTED", System.DateTime.Now.ToString());


            myCommand.CommandText = sqlStr;
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();

            //load register summary table variable

            List<string> partperclist = new List<string>();
            // Each entry returned by getpartperclist is tried with Convert.ToInt32. Entries that
            // do not parse as integers throw and are skipped, and only the others add a register
            // summary row carrying that entry. An exception from the Add call is also swallowed by
            // the empty catch.
            dbu.getpartperclist(acctseq).ForEach(delegate(String acc)
            {

                try
                {
                    Convert.ToInt32(acc);
                    mainfrm.register_summary_table.Add(seq, acctseq, tdseq, tmseq, tdate, amt, cost, shqty, acc, taxtype, cc_seq, debitcredit, memo);
                }
                catch (Exception ex)
                {
                }
            });

            myConnection.Close();
            return;
        }

        //insert a invoice record
        public void insertinvoicerecord(string invseq, string tmseq, string tdseq, string acctseq, string invdate, string invterm, string vendseq, string shiptoseq, string amt, string itemdesc, string qty, string invnum, string unitprice, string tax, string taxtype, string taxrate,string taxseq, string staxliabseq, int linenum)
        {
            // Inserts one INVOICE line. Both DATE and INV_DATE take invdate, DEBITCREDI is fixed
            // to false in the SQL, and the row's SEQUENCE comes from dbu.getnextsequence.
            string sqlStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string tableName = "";
            tableName = "INVOICE";

            dbutil dbu = new dbutil();
            OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
            myConnection.Open();
            myCommand = myConnection.CreateCommand();
            myDataAdapter = new OleDbDataAdapter();

            // The description is cleaned but not shortened, unlike the memo in insertdetailrecord.
            itemdesc = dbu.cleanstr(itemdesc);
            amt = dbu.cleannum(amt);

            //insert transaction in INVOICE table
            sqlStr = "insert into " + tableName + " ([SEQUENCE],INV_SEQ,TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],INV_DATE,INV_TERM,VENDOR_SEQ,SHIPTO_SEQ,AMOUNT,ITEM_DESC, QTY,INV_NUM,UNIT_PRICE,TAX,STAX_TYPE,STAX_RATE,STAX_SEQ,STAXLIAB_SEQ,DEBITCREDI,INSERTED,LINENUM) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,false,?,?)";

            myCommand.CommandText = sqlStr;
            myCommand.Parameters.AddWithValue("SEQUENCE", dbu.getnextsequence() ?? "");
            myCommand.Parameters.AddWithValue("INV_SEQ", invseq ?? "");
            myCommand.Parameters.AddWithValue("TM_SEQ", tmseq ?? "");
            myCommand.Parameters.AddWithValue("TD_SEQ", tdseq ?? "");
            myCommand.Parameters.AddWithValue("ACCT_SEQ", acctseq ?? "");
            myCommand.Parameters.AddWithValue("DATE", invdate ?? "");
            myCommand.Parameters.AddWithValue("INV_DATE", invdate ?? "");
            myCommand.Parameters.AddWithValue("INV_TERM", invterm ?? "");
            myCommand.Parameters.AddWithValue("VENDOR_SEQ", vendseq ?? "");
            myCommand.Parameters.AddWithValue("SHIPTO_SEQ", shiptoseq ?? "");
            myCommand.Parameters.AddWithValue("AMOUNT", amt);
            myCommand.Parameters.AddWithValue("ITEM_DESC", itemdesc ?? "");
            myCommand.Parameters.AddWithValue("QTY", qty ?? "");
            myCommand.Parameters.AddWithValue("INV_NUM", invnum ?? "");
            myCommand.Parameters.AddWithValue("UNIT_PRICE", unitprice ?? "");
            myCommand.Parameters.AddWithValue("TAX", tax ?? "");
            myCommand.Parameters.AddWithValue("STAX_TYPE", taxtype ?? "");
            myCommand.Parameters.AddWithValue("STAX_RATE", taxrate ?? "");
            myCommand.Parameters.AddWithValue("STAX_SEQ", taxseq ?? "");
            myCommand.Parameters.AddWithValue("STAXLIAB_SEQ", staxliabseq ?? "");
            myCommand.Parameters.AddWithValue("INSERTED", System.DateTime.Now.ToString());
            // linenum is bound as an int, while the other fields are bound as strings.
            myCommand.Parameters.AddWithValue("LINENUM", linenum);
            myDataAdapter.InsertCommand = myCommand;
            myDataAdapter.InsertCommand.ExecuteNonQuery();

            myConnection.Close();
            return;
        }

        //insert a invoice payment record
        public void insertpaymntrecord(string tmseq, string tdseq, string invseq, string invnum, string trndate, string amt, string debitcredi)
        {
            // Inserts an invoice payment row. The invoice date and vendor come from the current
            // row of the invpaymntnumlist drop-down grid, and the other values come from the
            // arguments. Any exception is shown in a message box and the method returns.
            string sqlStr = "";
            OleDbDataAdapter myDataAdapter;
            OleDbCommand myCommand;
            string tableName = "";

            try 
            {
                tableName = "INVOICE";

                dbutil dbu = new dbutil();
                OleDbConnection myConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger,true));
                myConnection.Open();
                myCommand = myConnection.CreateCommand();
                myDataAdapter = new OleDbDataAdapter();

                amt = dbu.cleannum(amt);

                //insert transaction in INVOICE table
                sqlStr = "insert into " + tableName + " ([SEQUENCE],INV_SEQ,INV_NUM,TM_SEQ,TD_SEQ,[DATE],VENDOR_SEQ,INV_DATE,PAIDAMT,DEBITCREDI,INSERTED) VALUES (?,?,?,?,?,?,?,#" + ((Janus.Windows.GridEX.GridEX)invpaymntnumlist.DropDownList).GetValue("INVOICE_DATE").ToString() + "#,?," + debitcredi + ",?)";

                myCommand.CommandText = sqlStr;
                myCommand.Parameters.AddWithValue("SEQUENCE", dbu.getnextsequence() ?? "");
                myCommand.Parameters.AddWithValue("INV_SEQ", invseq ?? "");
                myCommand.Parameters.AddWithValue("INV_NUM", invnum ?? "");
                myCommand.Parameters.AddWithValue("TM_SEQ", tmseq ?? "");
                myCommand.Parameters.AddWithValue("TD_SEQ", tdseq ?? "");
                myCommand.Parameters.AddWithValue("DATE", trndate ?? "");
                // VENDOR_SEQ is bound in seventh place because the date literal, which is not a
                // parameter, comes between it and PAIDAMT.
                myCommand.Parameters.AddWithValue("VENDOR_SEQ", ((Janus.Windows.GridEX.GridEX)invpaymntnumlist.DropDownList).GetValue("VEND_SEQ").ToString());
                myCommand.Parameters.AddWithValue("PAIDAMT", amt);
                myCommand.Parameters.AddWithValue("INSERTED", System.DateTime.Now.ToString());
                myDataAdapter.InsertCommand = myCommand;
                myDataAdapter.InsertCommand.ExecuteNonQuery();

                myConnection.Close();
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }
        }
    }
}
