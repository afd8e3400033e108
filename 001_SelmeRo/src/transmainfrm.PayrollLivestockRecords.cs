/*
 * Writes payroll, livestock and asset inventory entries from the form's edit controls into the
 * current ledger's database through OleDb, and fills the payee drop-down from the vendor table.
 * Every method opens its own connection using the connection string dbutil builds for
 * mainfrm.currentledger, runs its commands, and closes it, so no connection is shared between
 * calls. New row sequences come from dbutil.getnextsequence. Master and detail rows in TRANMSTR
 * and TRANDETL are tied together by writing the master's sequence into the detail's TM_SEQ.
 * Inventory changes end by having dbutil recompute and store the account's average unit cost.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.GridEX;

namespace selmero
{
	public partial class transmainfrm : System.Windows.Forms.Form
	{
		
        /// <summary>
        /// Writes one payroll row for the check being entered. When the TRACK_LIAB system setting
        /// is true, it also books each withholding as a TRANMSTR/TRANDETL pair. Ten pairs are
        /// written in a fixed order: FICA employee, FICA employer, Medicare employee, Medicare
        /// employer, federal, state, misc, retirement, medical and county. Each master carries a
        /// liability account, and each detail carries the EXPENSE contra account with the same
        /// amount. All statements reuse one command object on one connection.
        /// </summary>
        public void insertpayrollrecord()
        {
            string mysql = "";
            OleDbDataAdapter oada;
            OleDbCommand mycommand;
            string currenttable = "";

            // currenttable is reassigned before each statement and only supplies the table name
            // spliced into the SQL text.
            currenttable = "payroll";
            dbutil ddb = new dbutil();
            OleDbConnection myconnection = new OleDbConnection();

            string myconnstring = ddb.getconnectionstring(mainfrm.currentledger, true);
            myconnection.ConnectionString = myconnstring;
            myconnection.Open();

            mycommand = myconnection.CreateCommand();

            oada = new OleDbDataAdapter();

            string masterid;
            string detailid;
            string payrollid;
            string accountid;
            string currentacctid;
            
            // payrollid becomes the payroll row's SEQUENCE. It is also written as TD_SEQ on every
            // TRANDETL row below, which links the liability entries back to this payroll row.
            payrollid = detail1_addedit_payrollid.Text;

            // OleDb binds ? markers by position, not by name, so the three parameters below must
            // be added in the order SEQUENCE, TD_SEQ, DATE. CHECK is always written as True. The
            // hours, gross and withholding amounts are spliced in as the text of each control's
            // Value.
            mysql = "insert into " + currenttable + " ([SEQUENCE],TD_SEQ,[DATE],[CHECK],HOURS_REG,HOURS_OT,GROSS,PRETAX,FICA_WHD,MEDI_WHD,FED_WHD,STATE_WHD,COUNTY_WHD,MISC_WHD,RETIRE_WHD,MEDICAL,EMP_FICA,EMP_MED,ADVANCE) VALUES (?,?,?,True," + detail1_addedit_hrsworked.Value.ToString() + "," + detail1_addedit_othours.Value.ToString() + "," + detail1_addedit_grosswages.Value.ToString() + "," + detail1_addedit_pretaxdeduct.Value.ToString() + "," + detail1_addedit_prficaamt.Value.ToString() + "," + detail1_addedit_prmedicareamt.Value.ToString() + "," + detail1_addedit_prfederalamt.Value.ToString() + "," + detail1_addedit_prstateamt.Value.ToString() + "," + detail1_addedit_prcountyamt.Value.ToString() + "," + detail1_addedit_prmiscamt.Value.ToString() + "," + detail1_addedit_prretirementamt.Value.ToString() + "," + detail1_addedit_prmedicalamt.Value.ToString() + "," + detail1_addedit_prficaemployeramt.Value.ToString() + "," + detail1_addedit_prmedicareemployeramt.Value.ToString() + "," + detail1_addedit_pradvancamt.Value.ToString() + ")";
            mycommand.Parameters.AddWithValue("@seq", payrollid);
            mycommand.Parameters.AddWithValue("@tdseq", detail1_addedit_payrolldetailid.Text);
            mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

            mycommand.CommandText = mysql;
            // The adapter only holds the command here. ExecuteNonQuery runs it at once on the open
            // connection, and no DataSet update is involved.
            oada.InsertCommand = mycommand;
            oada.InsertCommand.ExecuteNonQuery();

            // The setting is upper-cased before the comparison, so TRUE, True and true all enable
            // liability tracking. Any other value skips to closing the connection, leaving only
            // the payroll row written.
            if (ddb.getsysdatavalue("TRACK_LIAB").ToUpper() == "TRUE")
            {
                //Create a transaction for FICA WITHHELD
                masterid = ddb.getnextsequence();
                // The liability account is found by type, number and name. The same FICA lookup is
                // repeated for the employer share below.
                accountid = ddb.get_acct_seq("LIABILTY", "2052", "FICA WITHHELD");

                currenttable = "TRANMSTR";

                // The master row has a single ? marker, for DATE, so exactly one parameter must be
                // bound. TRANS_NUM, VENDOR_SEQ, LOCATION and MEMO are written as empty text,
                // CLEARED and PRINT as null, and INSERTED as the current local time text. AMOUNT
                // is the employee FICA value.
                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','FICA WITHHELD (Employee)','" + accountid + "'," + detail1_addedit_prficaamt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                // Clearing is required because the command still holds the three payroll
                // parameters. Left in place, the first of them, the payroll sequence, would bind
                // to this statement's DATE marker.
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                // The detail posts the same amount against the EXPENSE contra account. Its
                // sequence is drawn only after the master row has been written.
                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";


                // This statement has two markers, TD_SEQ then DATE, so payrollid is bound first
                // and the payroll date second. TM_SEQ is the masterid just used, which is what
                // joins this detail to its master.
                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" +  masterid+ "',?,'" + currentacctid + "',?," + detail1_addedit_prficaamt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                // Each pair draws a fresh masterid and detailid, so every master/detail pair has
                // its own link value.
                masterid = ddb.getnextsequence();
                accountid = ddb.get_acct_seq("LIABILTY", "2052", "FICA WITHHELD");

                currenttable = "TRANMSTR";

                // The employer FICA master posts to the same FICA liability account as the
                // employee one, but with the employer amount and its own vendor text.
                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','FICA WITHHELD (Employer)','" + accountid + "'," + detail1_addedit_prficaemployeramt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prficaemployeramt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                masterid = ddb.getnextsequence();
                // The Medicare pairs follow the same pattern with a different account lookup and
                // with the Medicare amounts.
                accountid = ddb.get_acct_seq("LIABILTY", "2053", "MEDICARE WITHHELD");

                currenttable = "TRANMSTR";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','MEDICARE WITHHELD (Employee)','" + accountid + "'," + detail1_addedit_prmedicareamt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prmedicareamt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                masterid = ddb.getnextsequence();
                accountid = ddb.get_acct_seq("LIABILTY", "2053", "MEDICARE WITHHELD");
                currenttable = "TRANMSTR";

                // The employer Medicare master again reuses the Medicare liability account with
                // the employer amount.
                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','MEDICARE WITHHELD (Employer)','" + accountid + "'," + detail1_addedit_prmedicareemployeramt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prmedicareemployeramt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                masterid = ddb.getnextsequence();
                accountid = ddb.get_acct_seq("LIABILTY", "2051", "FEDERAL WITHHELD");
                currenttable = "TRANMSTR";

                // Federal, state, misc, retirement, medical and county each have a single pair
                // with no employer share.
                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','FEDERAL WITHHELD','" + accountid + "'," + detail1_addedit_prfederalamt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";


                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prfederalamt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                masterid = ddb.getnextsequence();
                accountid = ddb.get_acct_seq("LIABILTY", "2054", "STATE WITHHELD");

                currenttable = "TRANMSTR";

                // The state withholding pair is built and bound exactly like the federal one, with
                // its own account and amount.
                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','STATE WITHHELD','" + accountid + "'," + detail1_addedit_prstateamt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prstateamt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                masterid = ddb.getnextsequence();
                accountid = ddb.get_acct_seq("LIABILTY", "2055", "MISC WITHHELD");

                currenttable = "TRANMSTR";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','MISC WITHHELD','" + accountid + "'," + detail1_addedit_prmiscamt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prmiscamt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();


                masterid = ddb.getnextsequence();
                accountid = ddb.get_acct_seq("LIABILTY", "2056", "RETIREMENT WITHHELD");

                currenttable = "TRANMSTR";

                // The retirement pair takes its amount from the retirement control, the same one
                // used in the payroll row's RETIRE_WHD column.
                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','RETIREMENT WITHHELD','" + accountid + "'," + detail1_addedit_prretirementamt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();


                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prretirementamt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                masterid = ddb.getnextsequence();
                accountid = ddb.get_acct_seq("LIABILTY", "2057", "MEDICAL WITHHELD");
                currenttable = "TRANMSTR";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','MEDICAL WITHHELD','" + accountid + "'," + detail1_addedit_prmedicalamt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prmedicalamt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();

                masterid = ddb.getnextsequence();
                accountid = ddb.get_acct_seq("LIABILTY", "2058", "COUNTY WITHHELD");

                currenttable = "TRANMSTR";

                // The county pair comes last here, although COUNTY_WHD sits earlier in the payroll
                // row's column list. The order of the pairs has no effect on their links.
                mysql = "insert into " + currenttable + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES ('" + masterid + "','2','" + "',?,'" + "','COUNTY WITHHELD','" + accountid + "'," + detail1_addedit_prcountyamt.Value.ToString() + ",'" + "','" + "',null,null,'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();


                currentacctid = ddb.get_contra_seq("EXPENSE");
                detailid = ddb.getnextsequence();
                currenttable = "TRANDETL";

                mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES ('" + detailid + "','" + masterid + "',?,'" + currentacctid + "',?," + detail1_addedit_prcountyamt.Value.ToString() + ",'" + System.DateTime.Now.ToString() + "')";
                mycommand.Parameters.Clear();
                mycommand.Parameters.AddWithValue("@tdseq", payrollid);
                mycommand.Parameters.AddWithValue("@date", detail1_addedit_prdate.Text);

                mycommand.CommandText = mysql;
                oada.InsertCommand = mycommand;
                oada.InsertCommand.ExecuteNonQuery();
            }
            // The connection is closed after the final insert on the normal path. Every statement
            // above ran on this one connection.
            myconnection.Close();

        }

		/// <summary>
		/// Writes one lvstktrn row for the livestock entry on the form. If the selected livestock
		/// account is not a contra account, it first creates a new TRANMSTR record, then points the
		/// lvstktrn row at that master and at a contra account. Otherwise the row keeps the master
		/// sequence shown in masterid and the selected account.
		/// </summary>
		public void insertlvstkrecord()
		{
			
			string mysql = "";
			OleDbDataAdapter oada;
			OleDbCommand mycommand;
			
			
			
			string currenttable = "";
			
			currenttable = "lvstktrn";	
			
			
			dbutil ddb = new dbutil();
			OleDbConnection myconnection = new OleDbConnection();
			
			string myconnstring = ddb.getconnectionstring(mainfrm.currentledger,true);
			myconnection.ConnectionString = myconnstring;
			myconnection.Open();
			
			mycommand = myconnection.CreateCommand();
			
			oada = new OleDbDataAdapter();
			
			// These four values start as the form's current values. The branch below replaces them
			// when a new master is created, and the lvstktrn insert uses whatever they hold
			// afterwards.
			String MaskTmSeq=masterid.Text;
			String MasterType=lvstk_trantype.Text;
			// GetValue reads the hidden SEQUENCE column of the selected drop-down row, so an
			// account is expected to be selected before this runs.
			String AccountSeq=lvstk_acctlist.DropDownList.GetValue("SEQUENCE").ToString();
			String PayeeName=trn_payee.Text;

            // iscontraacct decides whether a separate master record must be created for this
            // entry.
            if (ddb.iscontraacct(AccountSeq) == false)
            {
                String MasterTT = "0";
                MaskTmSeq = ddb.getnextsequence();

                // Transaction type values 1 and 3 take the purchase branch: master TRANS_TYPE 2,
                // lvstktrn TRNTYPE 9 and the INCOME contra account. Any other value takes the sale
                // branch: TRANS_TYPE 1, TRNTYPE 8 and the EXPENSE contra account. For example,
                // type 3 with an account shown as Steers yields the payee text Steers Purchase.
                if (trn_trantype.SelectedItem.Value.ToString() == "1" || trn_trantype.SelectedItem.Value.ToString() == "3")
                {
                    MasterTT = "2";
                    MasterType = "9";
                    AccountSeq = ddb.get_contra_seq("INCOME");
                    PayeeName = lvstk_acctlist.Text + " Purchase";
                }
                else
                {
                    MasterTT = "1";
                    MasterType = "8";
                    AccountSeq = ddb.get_contra_seq("EXPENSE");
                    PayeeName = lvstk_acctlist.Text + " Sale";
                }

                // The master is written with the originally selected account sequence, read again
                // from the drop-down, not with AccountSeq, which now holds the contra account. Its
                // amount comes from lvstk_chgmktval rather than from lvstk_total.
                ddb.insertmasterrecord(MaskTmSeq, MasterTT, "", trn_date.Text, "", PayeeName, lvstk_acctlist.DropDownList.GetValue("SEQUENCE").ToString(), lvstk_chgmktval.Value.ToString(), "", "");
            }
			
			// Eight ? markers are bound in this order: SEQUENCE, TM_SEQ, TD_SEQ, DATE, TRNTYPE,
			// ACCT_SEQ, TICKET_NO, MEMO. The numeric fields are spliced in from the control
			// values, and INSERTED gets the current local time text.
			mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,[DATE],TRNTYPE,ACCT_SEQ,AMOUNT,TICKET_NO,QUANTITY,SHARE_QTY,SHARE_PERC,UNIT_COST,[MEMO],DRESS_WT,TOTAL_WT,DRESSLB,PRICELB,TW_HEAD,DW_HEAD,INSERTED) VALUES (?,?,?,?,?,?," +  lvstk_total.Value + ",?," +  lvstk_qty.Value + "," + lvstk_yourshare.Value + "," + lvstk_sharepct.Value + "," + lvstk_priceperhead.Value + ",?," + lvstk_dressedweight.Value + "," + lvstk_totalweight.Value + " ," + lvstk_priceperlb2.Value + ", " + lvstk_priceperlb1.Value + ",  " + lvstk_wtperhead1.Value + "," + lvstk_wtperhead2.Value + ",'" + System.DateTime.Now.ToString() + "')";
			mycommand.Parameters.AddWithValue("@seq", lvstk_id.Text);
			mycommand.Parameters.AddWithValue("@tmseq", MaskTmSeq);
			mycommand.Parameters.AddWithValue("@tdseq", lvstk_detailid.Text);
			mycommand.Parameters.AddWithValue("@date", trn_date.Text);
			mycommand.Parameters.AddWithValue("@trntype", MasterType);
			mycommand.Parameters.AddWithValue("@acct", AccountSeq);
			

			// Parameters added after CommandText is set still bind, because binding happens at
			// execution. What matters is that ticket and memo are added after the six above,
			// matching their marker positions.
			mycommand.CommandText = mysql;
			mycommand.Parameters.AddWithValue("@ticket", lvstk_ticket.Text);
			mycommand.Parameters.AddWithValue("@memo", lvstk_memo.Text);
			oada.InsertCommand = mycommand;
			oada.InsertCommand.ExecuteNonQuery();	
		
			myconnection.Close();
			
		}
		
		/// <summary>
		/// Rewrites the amount, quantity, weight, price, ticket and memo fields of the lvstktrn row
		/// whose SEQUENCE equals lvstk_id. TM_SEQ, TD_SEQ, DATE, TRNTYPE and ACCT_SEQ keep their
		/// stored values. No TRANMSTR record is created or changed, so a master made by the insert
		/// path keeps its original amount.
		/// </summary>
		public void updatelvstkrecord()
		{
			
			string mysql = "";
			OleDbDataAdapter oada;
			OleDbCommand mycommand;
			
			
			
			string currenttable = "";
			
			currenttable = "lvstktrn";				
			
			dbutil ddb = new dbutil();
			OleDbConnection myconnection = new OleDbConnection();
			
			string myconnstring = ddb.getconnectionstring(mainfrm.currentledger,true);
			myconnection.ConnectionString = myconnstring;
			myconnection.Open();
			
			mycommand = myconnection.CreateCommand();
			
			oada = new OleDbDataAdapter();
			
			// AMOUNT is taken from lvstk_total, the same control the insert path uses for the
			// lvstktrn row. The markers bind as ticket, memo, then the WHERE sequence.
			mysql = "update " + currenttable + " SET " + 
				" AMOUNT=" + lvstk_total.Value + ",TICKET_NO=?,QUANTITY=" + 
				lvstk_qty.Value + ",SHARE_QTY=" + lvstk_yourshare.Value + ",SHARE_PERC=" + lvstk_sharepct.Value + 
				",UNIT_COST=" + lvstk_priceperhead.Value + ",[MEMO]=?,DRESS_WT=" + 
				lvstk_dressedweight.Value + ",TOTAL_WT=" + lvstk_totalweight.Value + ",DRESSLB=" + lvstk_priceperlb2.Value + ",PRICELB=" + lvstk_priceperlb1.Value + 
				",TW_HEAD=" + lvstk_wtperhead1.Value + ",DW_HEAD=" + lvstk_wtperhead2.Value + 
				" WHERE [SEQUENCE]=?";
			

			mycommand.CommandText = mysql;
			mycommand.Parameters.AddWithValue("@ticket", lvstk_ticket.Text);
			mycommand.Parameters.AddWithValue("@memo", lvstk_memo.Text);
			// The sequence is added last because the WHERE marker is the final ? in the statement.
			// If no row has this sequence, the update affects nothing and raises no error.
			mycommand.Parameters.AddWithValue("@seq", lvstk_id.Text);
			// The adapter's UpdateCommand slot is only a holder; ExecuteNonQuery runs the command
			// directly.
			oada.UpdateCommand = mycommand;
			oada.UpdateCommand.ExecuteNonQuery();	
			
			myconnection.Close();
			
		}
		
		/// <summary>
		/// Records an inventory adjustment as three rows sharing one new master sequence: a
		/// TRANMSTR record, a TRANDETL record against the INCOME contra account, and an inventrytrn
		/// row. It then refreshes the asset account's stored unit cost.
		/// </summary>
		public void insertassetinventoryrecord()
		{
			
			string mysql = "";
			OleDbDataAdapter oada;
			OleDbCommand mycommand;
			
			
			
			string currenttable = "";
			
			currenttable = "inventrytrn";				
			
			
			dbutil ddb = new dbutil();
			OleDbConnection myconnection = new OleDbConnection();
			
			string myconnstring = ddb.getconnectionstring(mainfrm.currentledger,true);
			myconnection.ConnectionString = myconnstring;
			myconnection.Open();
			
			mycommand = myconnection.CreateCommand();
			
			oada = new OleDbDataAdapter();
			//insert master transactions record into db
			string maskTM_SEQ = ddb.getnextsequence();			
            // The master gets a fresh sequence, type 2, the account name plus Inventory Adjustment
            // as its payee text, the asset account id and the adjustment amount. dbutil writes it
            // before this method's own command runs.
            ddb.insertmasterrecord(maskTM_SEQ, "2", "", trn_date.Text, "", inventry_acctlist.Text + " Inventory Adjustment", inventry_acctid.Text, inventry_amt.Value.ToString(), "", "");

			// The detail sequence is drawn separately from the master's, and the INCOME contra
			// account is looked up for that detail.
			string maskTD_SEQ = ddb.getnextsequence();
			String ContraTableSEQ = ddb.get_contra_seq("INCOME");

            //insert detail transactions record into db
            string adjmktonly = "";
            // Only a checked box sets the flag to 1. Otherwise the initial value is passed on
            // unchanged as insertdetailrecord's last argument.
            if (inventry_adjmktonly.Checked)
            {
                adjmktonly = "1";
            }

            // These calls pass the selected detail's SEQUENCE and DATE and the amount, memo,
            // quantity and cost to dbutil.debugmessage before anything is written. Like the
            // inserts below, they need a selected row in trn_trandetail.
            ddb.debugmessage(trn_trandetail.GetValue("SEQUENCE").ToString());
            ddb.debugmessage(trn_trandetail.GetValue("DATE").ToString());
            ddb.debugmessage(inventry_amt.Value.ToString());
            ddb.debugmessage(inventry_memo.Text);
            ddb.debugmessage(inventry_qty.Value.ToString());
            ddb.debugmessage(inventry_cost.Value.ToString());

            // The selected trn_trandetail row's SEQUENCE and DATE are passed here, together with
            // the new detail and master sequences, the INCOME contra account and the amount, memo,
            // quantity and cost.
            ddb.insertdetailrecord(null, maskTD_SEQ, maskTM_SEQ, trn_trandetail.GetValue("SEQUENCE").ToString(), ContraTableSEQ, trn_trandetail.GetValue("DATE").ToString(), inventry_amt.Value.ToString(), inventry_memo.Text, inventry_qty.Value.ToString(), "None", "", "0", inventry_cost.Value.ToString(), "false", adjmktonly);

            // The inventrytrn SEQUENCE is drawn inline from getnextsequence, and TRNTYPE is
            // written as 0. The markers bind in the order TD_SEQ, DATE, ACCT_SEQ, then MEMO.
            // TD_SEQ is the selected trn_trandetail SEQUENCE, while DATE comes from trn_date
            // rather than from the grid row.
            mysql = "insert into " + currenttable + " ([SEQUENCE],TM_SEQ,TD_SEQ,[DATE],TRNTYPE,ACCT_SEQ,AMOUNT,QUANTITY,UNIT_COST,[MEMO],INSERTED) VALUES ('" + ddb.getnextsequence() + "','" + maskTM_SEQ + "',?,?,0,?," + inventry_amt.Value.ToString() + "," + inventry_qty.Value.ToString() + "," + inventry_cost.Value.ToString() + ",?,'" + System.DateTime.Now.ToString() + "')";
            mycommand.Parameters.AddWithValue("@tdseq", trn_trandetail.GetValue("SEQUENCE").ToString());
            mycommand.Parameters.AddWithValue("@date", trn_date.Text);
            mycommand.Parameters.AddWithValue("@acct", inventry_acctid.Text);

			mycommand.CommandText = mysql;
			// Memo is added last to match the final marker, after the three parameters above.
			mycommand.Parameters.AddWithValue("@memo", inventry_memo.Text);
			oada.InsertCommand = mycommand;
			oada.InsertCommand.ExecuteNonQuery();	
		
			myconnection.Close();

            // This runs only after the inventrytrn row has been written and the connection closed,
            // so the average is recomputed once this adjustment exists. The result is passed on as
            // text.
            ddb.updateunitcost("ASSETS", inventry_acctid.Text, ddb.inventrygetaverageunitcost(inventry_acctid.Text).ToString());
			
		}
		
		/// <summary>
		/// Applies the edited amount, quantity, unit cost and memo to every inventrytrn row and
		/// every TRANDETL row whose TM_SEQ equals inventry_id, then refreshes the account's average
		/// unit cost. Because rows are matched by master sequence, inventry_id must hold a TM_SEQ
		/// value. The TRANMSTR amount is not changed here.
		/// </summary>
		public void updateassetinventoryrecord()
		{
			
			string mysql = "";
			OleDbDataAdapter oada;
			OleDbCommand mycommand;
			
			
			
			string currenttable = "";
			
			currenttable = "inventrytrn";				
			
			
			dbutil ddb = new dbutil();
			OleDbConnection myconnection = new OleDbConnection();
			
			string myconnstring = ddb.getconnectionstring(mainfrm.currentledger,true);
			myconnection.ConnectionString = myconnstring;
			myconnection.Open();
	
			mycommand = myconnection.CreateCommand();
			
			oada = new OleDbDataAdapter();

            mysql = "update " + currenttable + " SET AMOUNT=" + inventry_amt.Value.ToString() +
				",QUANTITY=" + inventry_qty.Value.ToString() +
				",UNIT_COST=" + inventry_cost.Value.ToString() +
				",[MEMO]=?" + 
                " WHERE TM_SEQ=?";


			mycommand.CommandText = mysql;
			mycommand.Parameters.AddWithValue("@memo", inventry_memo.Text);
			mycommand.Parameters.AddWithValue("@tmseq", inventry_id.Text);
			// The statement is an update held in the adapter's InsertCommand slot. The slot does
			// not matter, because ExecuteNonQuery runs the command directly.
			oada.InsertCommand = mycommand;
			oada.InsertCommand.ExecuteNonQuery();	


            // The same values go to TRANDETL so the detail matches the inventory row. Every
            // TRANDETL row with this TM_SEQ is updated.
            mysql = "update TRANDETL SET AMOUNT=" + inventry_amt.Value.ToString() +
                ",QUANTITY=" + inventry_qty.Value.ToString() +
                ",UNIT_COST=" + inventry_cost.Value.ToString() +
                ",[MEMO]=?" +
                " WHERE TM_SEQ=?";


            mycommand.CommandText = mysql;
            // Clearing drops the two parameters from the first update. Both statements have two
            // markers, so the values are re-added in the same memo, then master-sequence, order.
            mycommand.Parameters.Clear();
            mycommand.Parameters.AddWithValue("@memo", inventry_memo.Text);
            mycommand.Parameters.AddWithValue("@tmseq", inventry_id.Text);
            oada.InsertCommand = mycommand;
            oada.InsertCommand.ExecuteNonQuery();
	
			myconnection.Close();

            // As in the insert path, the average unit cost is recomputed after both updates, so it
            // reflects the edited amount and quantity.
            ddb.updateunitcost("ASSETS", inventry_acctid.Text, ddb.inventrygetaverageunitcost(inventry_acctid.Text).ToString());
			
		}
		
		/// <summary>
		/// Rebuilds the payee drop-down from the whole vendor table, sorted by NAME. The combo
		/// shows NAME and yields SEQUENCE as its value. The other vendor columns are loaded into
		/// hidden columns so they can still be read from the selected row, as GetValue("SEQUENCE")
		/// is read from lvstk_acctlist elsewhere in this class.
		/// </summary>
		public void fillpayeecombo()
		{
			DataSet myds;
			string sqlcmd = "";
			string mytablename = "";
			
			
			// Clearing the structure and columns first lets this method run repeatedly without
			// adding a second copy of each column every time the list is refilled.
			trn_payee.DropDownList.ClearStructure();
			trn_payee.DropDownList.Columns.Clear();	
			trn_payee.DropDownList.ColumnHeaders = InheritableBoolean.False;
			trn_payee.DropDownList.ColumnAutoResize = true;
			trn_payee.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;

			//start of payee account load
			
			dbutil mydbutil = new dbutil();
		
			OleDbConnection myconnection = new OleDbConnection();
			string myconnstring = mydbutil.getconnectionstring(mainfrm.currentledger,true);
			myconnection.ConnectionString = myconnstring;
			myconnection.Open();
			
			OleDbCommand mycommand = myconnection.CreateCommand();
			OleDbDataAdapter mydataadapter = new OleDbDataAdapter();
			myds = new DataSet();
			
			mytablename = "vendor";			
			// The DataSet table is named after the source table, which is how DataMember below
			// finds it.
			sqlcmd = "select NAME,SEQUENCE,ACCT_NUM,TEN99,[AMOUNT],[MEMO] from " + mytablename + " order by NAME";
			mycommand.CommandText = sqlcmd;
			mydataadapter.SelectCommand = mycommand;
			mydataadapter.Fill(myds, mytablename);
			DataTable dt = myds.Tables[mytablename];
			// Binding through DefaultViewManager plus DataMember points the combo at the vendor
			// table's default view.
			trn_payee.DataSource = myds.DefaultViewManager;
			trn_payee.DataMember = mytablename;
			trn_payee.DisplayMember = "NAME";
			trn_payee.ValueMember = "SEQUENCE";

			
			// Columns are added by field name so they bind to the DataTable columns of the same
			// name. Only NAME is visible, and no headers appear because ColumnHeaders was switched
			// off above.
			trn_payee.DropDownList.Columns.Add("NAME");
			trn_payee.DropDownList.Columns["NAME"].Visible = true;

			trn_payee.DropDownList.Columns.Add("SEQUENCE");
			trn_payee.DropDownList.Columns["SEQUENCE"].Visible = false;
			
			trn_payee.DropDownList.Columns.Add("ACCT_NUM");
			trn_payee.DropDownList.Columns["ACCT_NUM"].Visible = false;
			trn_payee.DropDownList.Columns.Add("TEN99");
			trn_payee.DropDownList.Columns["TEN99"].Visible = false;
			trn_payee.DropDownList.Columns.Add("AMOUNT");
			trn_payee.DropDownList.Columns["AMOUNT"].Visible = false;
			trn_payee.DropDownList.Columns.Add("MEMO");
			trn_payee.DropDownList.Columns["MEMO"].Visible = false;
			
			// Fill has already copied the rows into the disconnected DataSet, so closing the
			// connection here does not affect the bound list.
			myconnection.Close();
			

			//end of payee account load
			
			
			
		}
		
		
        
	}
}
