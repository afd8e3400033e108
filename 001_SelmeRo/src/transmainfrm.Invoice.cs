using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using System.Data.OleDb;
using System.Data;
using Janus.Windows.GridEX.EditControls;

namespace selmero
{
    public partial class transmainfrm : Form
    {

        //INVOICE & QUOTES/ESTIMATES START

        private void invoiceinsertrecords()
        {
            int i = 0;
            int j = 0;
            string ilinetaxable = "false";
            double itotalgross = 0;
            double itotaltax = 0;
            string memo = "";
            string qty = "0";
            string taxname = "";
            double taxrate = 0;
            string linetaxable = "";
            string linetaxseq = "";
            string transseq = "";
            string tablename = "";


            dbutil db = new dbutil();

            OleDbCommand Cmd = null;
            string sql = "";
            string ledgerid = db.getconnectionstring(mainfrm.currentledger, true);

            //Validate Entries
            foreach (GridEXRow row in invoicegrid.GetRows())
            {
                if (row.Cells["acct"].Value.ToString().Replace("~", "").Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("You Must Select and Income Account for each Line Item");
                    return;
                }
                if ((double)row.Cells["tax"].Value > 0.0 && db.get_acct_seq("LIABILTY", "2490", "SALES TAX").Length <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("You Must Create a SALES TAX account with account number 2490 to use tax");
                    return;
                }
            }

            //wipe away the stuff already there if we're editing the invoice
            if (invoicemasterid.Text != "" && invoiceid.Text != "")
            {
            db.deletelinkedinvoicetransactions(invoicemasterid.Text);
            db.deleteinvoicetransactions(invoicemasterid.Text);
            invoicedeleteinvoice(invoiceid.Text);
            }

            if (invoicemasterid.Text == "")
            {
                invoicemasterid.Text = db.getnextsequence();
            }

            if (invoiceid.Text == "")
            {
                invoiceid.Text = db.getnextsequence();
            }

            //Start Loop
            foreach (GridEXRow row in invoicegrid.GetRows())
            {
                j = i + 1;
                j = row.Position + 1;
                string taxlink = "";
                string taxlink2 = "";
                string acct = "";

                if (row.Cells["trandesc"].Value != null)
                {
                    memo = row.Cells["trandesc"].Value.ToString();
                }
                else
                {
                    memo = "";
                }

                if (row.Cells["itemqty"].Value != null)
                {
                    qty = row.Cells["itemqty"].Value.ToString();
                }
                else
                {
                    qty = "0";
                }

                if (row.Cells["taxable"].Value.ToString() != null)
                {
                    linetaxable = row.Cells["taxable"].Value.ToString();
                    taxname = db.get_stax_name(linetaxable);
                    taxrate = db.get_stax_rate(linetaxable);
                }

                transseq = "";
                //Insert Tax Line Item here if applicable
                if ((double)row.Cells["tax"].Value > 0.0) //if tax applies
                {
                    //if we arent able to get a contra sequence for a sales tax acct then tell them to create one
                    if (db.get_acct_seq("LIABILTY", "2490", "SALES TAX").Length <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("You Must Create a SALES TAX account with account number 2490 to use tax");
                        return;
                    }

                    transseq = db.getnextsequence();
                    string salestaxseq = db.get_acct_seq("LIABILTY", "2490", "SALES TAX");

                    tablename = "TRANMSTR";

                    sql = "insert into " + tablename + " ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES (?,'2',?,?,?,?,?,?,?,null,null,null,?)";


                    var lconn = new OleDbConnection(ledgerid);
                    lconn.Open();
                    Cmd = lconn.CreateCommand();

                    var MyDA = new OleDbDataAdapter();


                    Cmd.CommandText = sql;
                    Cmd.Parameters.AddWithValue("@SEQUENCE", transseq);
                    Cmd.Parameters.AddWithValue("@TRANS_NUM", invoicenum.Text + "-" + j);
                    Cmd.Parameters.AddWithValue("@DATE", invoicedate.Text);
                    Cmd.Parameters.AddWithValue("@VENDOR_SEQ", Convert.ToString(invoicebilltolist.Value));
                    Cmd.Parameters.AddWithValue("@VENDOR", "SALES TAX (inv #" + invoicenum.Text + " Line " + j + ")");
                    Cmd.Parameters.AddWithValue("@ACCT_SEQ", salestaxseq);
                    Cmd.Parameters.AddWithValue("@AMOUNT", row.Cells["tax"].Value);
                    Cmd.Parameters.AddWithValue("@LOCATION", invoicebilltolist.Text);
                    Cmd.Parameters.AddWithValue("@INSERTED", DateTime.Now.ToString());

                    MyDA.InsertCommand = Cmd;
                    MyDA.InsertCommand.ExecuteNonQuery();
                    lconn.Close();




                    //Income/tax CONTRA
                    string salestaxcontraseq = db.get_contra_seq("EXPENSE");
                    string taxdetailseq = db.getnextsequence();

                    tablename = "TRANDETL";

                    sql = "insert into " + tablename + " ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,INSERTED) VALUES (?,?,?,?,?,?,?)";

                    lconn.Open();
                    Cmd = lconn.CreateCommand();
                    MyDA = new OleDbDataAdapter();
                    Cmd.CommandText = sql;
                    Cmd.CommandText = sql;
                    Cmd.Parameters.AddWithValue("@SEQUENCE", taxdetailseq);
                    Cmd.Parameters.AddWithValue("@TM_SEQ", transseq);
                    Cmd.Parameters.AddWithValue("@TD_SEQ", invoiceid.Text);
                    Cmd.Parameters.AddWithValue("@ACCT_SEQ", salestaxcontraseq);
                    Cmd.Parameters.AddWithValue("@DATE", invoicedate.Text);
                    Cmd.Parameters.AddWithValue("@AMOUNT", row.Cells["tax"].Value);
                    Cmd.Parameters.AddWithValue("@INSERTED", DateTime.Now.ToString());
                    MyDA.InsertCommand = Cmd;
                    MyDA.InsertCommand.ExecuteNonQuery();
                    lconn.Close();





                }


                //funky net values
                linetaxseq = transseq;
                transseq = db.getnextsequence();

                try
                {
                    acct = row.Cells["acct"].Value.ToString().Replace("~", "");
                    taxlink = db.get_link_seq(acct);
                    taxlink2 = db.get_link_seq2(acct);
                }
                catch (Exception exc)
                {
                    insertinvoicerecord(invoiceid.Text, invoicemasterid.Text, transseq, acct, invoicedate.Text, paymenttermlist.Value.ToString(), invoicebilltolist.Value.ToString(), invoiceshiptolist.Value.ToString(), row.Cells["totalprice"].Value.ToString(), memo, qty, invoicenum.Text, row.Cells["unitprice"].Value.ToString(), row.Cells["tax"].Value.ToString(), taxname, taxrate.ToString(), linetaxable, linetaxseq, j);
                    continue;
                }

                //if theres a link, create a contra
                db.insertdetailrecord(null, transseq, invoicemasterid.Text, "", acct, invoicedate.Text, row.Cells["totalprice"].Value.ToString(), memo, qty, "None", "", "", "", ilinetaxable, "");

                if (taxlink.Length > 0)
                {
                    string dtlseq1 = db.getnextsequence();
                    string msterseq1 = db.getnextsequence();

                    db.insertdetailrecord(null, dtlseq1, msterseq1, transseq, db.get_contra_seq("EXPENSE"), invoicedate.Text, row.Cells["totalprice"].Value.ToString(), memo, qty, "None", "", "", "", "false", "");

                    db.debugmessage(invoicenum.Text);
                    db.debugmessage(invoicedate.Text);
                    db.debugmessage(invoicebilltolist.Value.ToString());
                    db.debugmessage(invoicebilltolist.Text + " Invoice #" + invoicenum.Text);
                    db.debugmessage(taxlink);
                    db.debugmessage(row.Cells["totalprice"].Value.ToString());
                    db.debugmessage("Invoice #" + invoicenum.Text);

                    db.insertmasterrecord(msterseq1, "1", invoicenum.Text, invoicedate.Text, invoicebilltolist.Value.ToString(), invoicebilltolist.Text + " Invoice #" + invoicenum.Text, taxlink, row.Cells["totalprice"].Value.ToString(), "", "Invoice #" + invoicenum.Text);
                }

                if (taxlink2.Length > 0)
                {
                    string dtlseq2 = db.getnextsequence();
                    string msterseq2 = db.getnextsequence();
                    db.insertdetailrecord(null, dtlseq2, msterseq2, transseq, db.get_contra_seq("EXPENSE"), invoicedate.Text, row.Cells["totalprice"].Value.ToString(), memo, qty, "None", "", "", "", "false", "");

                    db.debugmessage(invoicenum.Text);
                    db.debugmessage(invoicedate.Text);
                    db.debugmessage(invoicebilltolist.Value.ToString());
                    db.debugmessage(invoicebilltolist.Text + " Invoice #" + invoicenum.Text);
                    db.debugmessage(taxlink);
                    db.debugmessage(row.Cells["totalprice"].Value.ToString());
                    db.debugmessage("Invoice #" + invoicenum.Text);

                    db.insertmasterrecord(msterseq2, "1", invoicenum.Text, invoicedate.Text, invoicebilltolist.Value.ToString(), invoicebilltolist.Text + " Invoice #" + invoicenum.Text, taxlink2, row.Cells["totalprice"].Value.ToString(), "", "Invoice #" + invoicenum.Text);
                }

                //end net values

                insertinvoicerecord(invoiceid.Text, invoicemasterid.Text, transseq, acct, invoicedate.Text, paymenttermlist.Value.ToString(), invoicebilltolist.Value.ToString(), invoiceshiptolist.Value.ToString(), row.Cells["totalprice"].Value.ToString(), memo, qty, invoicenum.Text, row.Cells["unitprice"].Value.ToString(), row.Cells["tax"].Value.ToString(), taxname, taxrate.ToString(), linetaxable, linetaxseq, j);

                itotalgross = itotalgross + (double)row.Cells["totalprice"].Value;
                itotaltax = itotaltax + (double)row.Cells["tax"].Value;
                //finish loop
            }


            //Insert Receipt AT TOP
            db.insertmasterrecord(invoicemasterid.Text, "2", invoicenum.Text, invoicedate.Text, invoicebilltolist.Value.ToString(), invoicebilltolist.Text + " Invoice #" + invoicenum.Text, ((GridEX)acctlist.DropDownList).GetValue("SEQUENCE").ToString(), itotalgross.ToString(), "", "Invoice #" + invoicenum.Text);
        }
        private void invoicefillpaymenttermlist()
        {
            paymenttermlist.DropDownList.BoundMode = BoundMode.Bound;
            paymenttermlist.DropDownList.ClearItems();
            paymenttermlist.DropDownList.Columns.Clear();
            paymenttermlist.DropDownList.ColumnAutoResize = true;
            paymenttermlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            GridEXColumn acctexpcol = paymenttermlist.DropDownList.Columns.Add("payterm");
            GridEXColumn acctexptype = paymenttermlist.DropDownList.Columns.Add("paytermval");
            acctexptype.Visible = false;
            paymenttermlist.DisplayMember = "payterm";
            paymenttermlist.ValueMember = "paytermval";
            paymenttermlist.DropDownList.AddItem(new object[] { "Upon Receipt", 0 });
            paymenttermlist.DropDownList.AddItem(new object[] { "Net 10", 10 });
            paymenttermlist.DropDownList.AddItem(new object[] { "Net 30", 30 });

            paymenttermlist.Text = "";
        }
        private void invoicefilldoctypelist()
        {
            invquotecombo.DropDownList.BoundMode = BoundMode.Bound;
            invquotecombo.DropDownList.ClearItems();
            invquotecombo.DropDownList.Columns.Clear();
            invquotecombo.DropDownList.ColumnAutoResize = true;
            invquotecombo.DropDownList.ColumnHeaders = InheritableBoolean.True;
            GridEXColumn acctexpcol = invquotecombo.DropDownList.Columns.Add("doctype");
            GridEXColumn acctexptype = invquotecombo.DropDownList.Columns.Add("doctypeval");
            acctexptype.Visible = false;
            invquotecombo.DisplayMember = "doctype";
            invquotecombo.ValueMember = "doctypeval";
            invquotecombo.DropDownList.AddItem(new object[] { "I N V O I C E", "INVOICE" });
            invquotecombo.DropDownList.AddItem(new object[] { "Q U O T A T I O N", "QUOTE" });
            invquotecombo.SelectedIndex = 0;

        }
        
        private void invoicefillacctlist()
        {
            string tablename = "";
            dbutil db = new dbutil();

            tablename = "ACOUNT";;
            
            GridEXColumn col = invoicegrid.RootTable.Columns["acct"];	// Get the column you will configure
            col.HasValueList = true;
            GridEXValueListItemCollection vlist = col.ValueList;
            col.ValueList.Clear();


            var conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            //need a sql for the income accounts
            string sql = "SELECT [SEQUENCE],SUB_ACCT,ACCT FROM " + tablename + " WHERE (LEN(GROUP_SEQ)>0 AND [GROUP_SEQ] IS NOT NULL) AND VAL(ACCT)>=4000 AND VAL(ACCT)<=4999 AND ACCT_TYPE in (15,17) ";
            if (invoiceinfo.GetValue("ACCTSORT").ToString() == "1")
            {
                sql += "ORDER BY SUB_ACCT";
            }else{
                sql += "ORDER BY ACCT";
            }
            var sqlcmd = conn.CreateCommand();
            sqlcmd.CommandText = sql;

            var MyDA = new OleDbDataAdapter();
            MyDA.SelectCommand = sqlcmd;

            var SqlDataSet = new DataSet();

            conn.Open();
            MyDA.Fill(SqlDataSet, tablename);

            foreach(DataRow row in SqlDataSet.Tables[tablename].Rows){
                if (invoiceinfo.GetValue("ACCTSORT").ToString() == "1"){
                    vlist.Add("~" + row["sequence"], (row["SUB_ACCT"].ToString() + " - [" + row["ACCT"].ToString() + "]"));
                }else{
                    vlist.Add("~" + row["sequence"], (row["ACCT"].ToString() + " - [" + row["SUB_ACCT"].ToString() + "]"));
                }
            }
            conn.Close();
            col.EditType = EditType.DropDownList;
        }

        private void invoicefilltaxable()
        {
            dbutil db = new dbutil();

            GridEXColumn col = invoicegrid.RootTable.Columns["taxable"];	// Get the column you will configure
            col.HasValueList = true;
            GridEXValueListItemCollection vlist = col.ValueList;
            col.ValueList.Clear();

            vlist.Add("0", "0% None");
            foreach (GridEXRow row in invoicestaxinfo.GetRows())
            {
                double amt = ((double)row.Cells["RATE"].Value) * 100;
                vlist.Add(row.Cells["SEQUENCE"].Value.ToString(), amt.ToString() + "% " + row.Cells["NAME"].Value.ToString());
            }
            col.EditType = EditType.ComboBox;
        }

        private void invoicefillinvoiceinfo()
        {
            DataSet SqlDataSet;
            string tableName = "";
            string mySel = "";
            invoiceinfo.ResetComponentSettings();
            invoiceinfo.ClearStructure();
            invoiceinfo.GroupByBoxVisible = false;

            dbutil db = new dbutil();

            var conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            var Cmd = conn.CreateCommand();
            var MyDA = new OleDbDataAdapter();
            SqlDataSet = new DataSet();
            tableName = "inv_prefs";
            mySel = "select * from " + tableName;

            Cmd.CommandText = mySel;
            MyDA.SelectCommand = Cmd;
            MyDA.Fill(SqlDataSet, tableName);

            DataTable dtData = SqlDataSet.Tables[tableName];

            invoiceinfo.DataSource = SqlDataSet.DefaultViewManager;
            invoiceinfo.DataMember = tableName;
            invoiceinfo.RetrieveStructure();
            conn.Close();
        }

        private void invoicefillstaxinfo()
        {
            DataSet SqlDataSet;
            string tableName = "";
            string mySel = "";
            invoicestaxinfo.ResetComponentSettings();
            invoicestaxinfo.ClearStructure();
            invoicestaxinfo.GroupByBoxVisible = false;

            dbutil db = new dbutil();

            var conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            var Cmd = conn.CreateCommand();
            var MyDA = new OleDbDataAdapter();
            SqlDataSet = new DataSet();
            tableName = "SALESTAXTYPE";
            mySel = "select SEQUENCE,NAME,RATE from " + tableName;

            Cmd.CommandText = mySel;
            MyDA.SelectCommand = Cmd;
            MyDA.Fill(SqlDataSet, tableName);

            DataTable dtData = SqlDataSet.Tables[tableName];

            invoicestaxinfo.DataSource = SqlDataSet.DefaultViewManager;
            invoicestaxinfo.DataMember = tableName;
            invoicestaxinfo.RetrieveStructure();
            conn.Close();
        }

        
        private void inventry_addsub_Click(object sender, EventArgs e)
        {
            if (inventry_addsub.Text == "-")
            {
                inventry_addsub.Text = "+";
                inventry_incrb.Checked = true;
                inventry_decrb.Checked = false;
            }
            else
            {
                inventry_addsub.Text = "-";
                inventry_incrb.Checked = false;
                inventry_decrb.Checked = true;
            }
            inventry_calcvalues();
        }

        private void percentoftotal_Click(object sender, EventArgs e)
        {

        }

        private void addedittrans_Click(object sender, EventArgs e)
        {
        }

        //INVOICE AND QUOTES/ESTIMATES START

        private void createinvoicebtn_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();

            invoicefillinvoiceinfo();

            if (invoiceinfo.RowCount <= 0)
            {
                System.Windows.Forms.MessageBox.Show("The invoice preferences need to be setup first", "Notice");
                var pref_invoiceForm = new pref_invoice();
                pref_invoiceForm.StartPosition = FormStartPosition.CenterParent;
                pref_invoiceForm.ShowDialog(this);
                invoicefillinvoiceinfo();
                if (invoiceinfo.RowCount <= 0)
                {
                    return;
                }
            }

            invoicebilltolist.DropDownList.ClearStructure();
            invoiceshiptolist.DropDownList.ClearStructure();

            invoicefillstaxinfo();
            invoicedate.Value = DateTime.Now;

            invoicegrid.ClearItems();
            invoiceprintbtn.Visible = false;
            invoiceclosebtn.Visible = false;
            invoicesubmit.Visible = true;
            invoicecancel.Visible = true;

            invoicesubmit.BringToFront();
            invoicecancel.BringToFront();

            invoicesplitContainer.Parent = accttrantabs.TabPages["main"];
            invoicesplitContainer.BringToFront();

            invoicefillpaymenttermlist();
            invoicefilldoctypelist();
            paymenttermlist.Value = int.Parse(invoiceinfo.GetValue("INV_TERM").ToString());
            footertext.Text = invoiceinfo.GetValue("INV_FOOTERTEXT").ToString();

            invoicenum.Text = invoiceinfo.GetValue("INV_STARTNUM").ToString();

            if (db.getnextinvnum("2", ((GridEX) acctlist.DropDownList).GetValue("SEQUENCE").ToString()) != "")
            {
                invoicenum.Text = db.getnextinvnum("2", ((GridEX) acctlist.DropDownList).GetValue("SEQUENCE").ToString());
            }   

            invoiceloadlogoimg();
            invoicefilltaxable();
            invoicefillacctlist();
            invoicefillbilltolist();
            invoicefillshiptolist();

            ledgeraddr.Text = db.getledgeraddress(mainfrm.currentledgerseq);

            invoicegrid.Focus();
            invoicegrid.Col = 0;
            invoicegrid.ClearItems();
            invoicemasterid.Text = "";
            invoiceid.Text = "";

            invoicegrid.Enabled = true;
            invoicepaystatus.Visible = false;
            invoicegrid.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            invoicegrid.RootTable.Columns["taxable"].DefaultValue = "0";
            invoicegrid.Refresh();

        }

        private void invoiceloadlogoimg()
        {
            invoicelogo.Image = null;
            invoicelogo2.Image = null;
            //INVOICE_PREFS VIEW LOGO IMAGE COLUMN
            try
            {
                if (((object)invoiceinfo.GetValue("INV_IMG")).ToString().Length > 0)
                {
                    //get image from path in column usingthat static link functionality      
                    invoicelogo.Image = Image.FromFile(((object)invoiceinfo.GetValue("INV_IMG")).ToString());
                }
            }
            catch (Exception exe)
            {
                invoicelogo.Image = null;
            }

            try
            {

                if (((object)invoiceinfo.GetValue("INV_IMG2")).ToString().Length > 0)
                {
                    //get image from path in column usingthat static link functionality   
                    invoicelogo2.Image = Image.FromFile(((object)invoiceinfo.GetValue("INV_IMG2")).ToString());
                }
            }
            catch (Exception exe)
            {
                invoicelogo2.Image = null;
            }
        }

        private void invoicecancel_Click(object sender, EventArgs e)
        {
            invoicesplitContainer.Parent = accttrantabs.TabPages["invoice"];
        }
        private void label23_Click(object sender, EventArgs e)
        {

        }
        
        private void invoiceaddr_TextChanged(object sender, EventArgs e)
        {

        }

        private void logo_Click(object sender, EventArgs e)
        {
        }

        private void invoicelogo_Click(object sender, EventArgs e)
        {
            var fdlg = new OpenFileDialog();
            if (fdlg.ShowDialog() != DialogResult.Cancel)
            {
                invoicelogo.Image = Image.FromFile(fdlg.FileName);
            }
        }

        private void invoicegrid_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            dbutil db = new dbutil();
            
            invoicegrid.CellValueChanged -= new ColumnActionEventHandler(this.invoicegrid_CellValueChanged);

            if (e.Column.Key.ToUpper() == "ACCT")
            {
                invoicegrid.SetValue("unitprice", db.getacctunitprice(invoicegrid.GetValue("acct").ToString().Replace("~", "")));
                invoicegrid.SetValue("trandesc", db.getacctunitdesc(invoicegrid.GetValue("acct").ToString().Replace("~", "")));
                db.debugmessage("unitprice:" + invoicegrid.GetValue("acct").ToString().Replace("~", ""));
            }

            double staxrate = 0;
            try
            {
                staxrate = (double)db.get_stax_rate(invoicegrid.GetValue("taxable").ToString());
            }
            catch (Exception ex)
            {
                db.debugmessage(ex.Message);
            }

            double price = 0;
            double qty = 0;
            try
            {
                 price = double.Parse(invoicegrid.GetValue("unitprice").ToString());
                 qty = double.Parse(invoicegrid.GetValue("itemqty").ToString());
            }
            catch (Exception ex)
            {
                db.debugmessage(ex.Message);
            }
            double total = 0;
            double tax = 0;

            total = price * qty;
            tax = total * staxrate;

            invoicegrid.SetValue("tax", tax);
            invoicegrid.SetValue("totalprice", total + tax );

            invoicegrid.CellValueChanged += new ColumnActionEventHandler(this.invoicegrid_CellValueChanged);

        }

        private void invoicebilltolist_ValueChanged(object sender, EventArgs e)
        {
            dbutil db = new dbutil();
            billtoaddr.Text = "";
            try
            {
                billtoaddr.Text = db.getvendoraddress(((GridEX)invoicebilltolist.DropDownList).GetValue("SEQUENCE").ToString());
                invoiceshiptolist.Text = invoicebilltolist.Text;
                try
                {
                    if (((GridEX)invoicebilltolist.DropDownList).GetValue("DEFSTAXSEQ").ToString().Length > 0)
                    {
                        invoicegrid.RootTable.Columns["taxable"].DefaultValue = ((GridEX)invoicebilltolist.DropDownList).GetValue("DEFSTAXSEQ").ToString();
                        invoicegrid.Refresh();
                    }
                    else
                    {
                        invoicegrid.RootTable.Columns["taxable"].DefaultValue = "0";
                        invoicegrid.Refresh();
                    }

                }
                catch (Exception ex)
                {
                    db.debugmessage(ex.Message);
                    invoicegrid.RootTable.Columns["taxable"].DefaultValue = "0";
                    invoicegrid.Refresh();
                }
            }
            catch (Exception m)
            {

            }

        }

        private void invoicesubmit_Click(object sender, EventArgs e)
        {
            dbutil db = new dbutil();

            invoicegrid.Enabled = false;

            if (invoicebilltolist.Text.Length <= 0)
            {
                System.Windows.Forms.MessageBox.Show("You must select a customer/vendor", "Notice");
                invoicegrid.Enabled = true;
                return;
            }

            if (invoicegrid.RowCount <= 0)
            {
                System.Windows.Forms.MessageBox.Show("There are no records to submit", "Notice");
                invoicegrid.Enabled = true;
                return;
            }

            if (db.invoicenumexists(invoicenum.Text, invoiceid.Text))
            {
                System.Windows.Forms.MessageBox.Show("That invoice number already exists");
                invoicenum.Focus();
                return;
            }

            invoicegrid.Row = 0;

            //Insert Invoice Items to Transactions and Detail and Master Tables

            invoiceinsertrecords();

            invoiceprintbtn.Visible = true;
            invoiceclosebtn.Visible = true;
            invoiceprintbtn.BringToFront();
            invoiceclosebtn.BringToFront();



            fillregister(((object)acctlist.Value).ToString(), null);
        }
        private void invoicedeleteinvoice(string invseq)
        {
            string tablename = "";
            dbutil db = new dbutil();
            deletemasterrecord(masterid.Text);
            var conn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            tablename = "INVOICE";
            var Cmd = conn.CreateCommand();
            var MyDA = new OleDbDataAdapter();

            var sql = "delete from " + tablename + " where inv_seq = ?";
            deletemasterrecord(invoicemasterid.Text);
            Cmd.CommandText = sql;
            Cmd.Parameters.AddWithValue("@inv_seq", invseq ?? "");
            MyDA.DeleteCommand = Cmd;
            MyDA.DeleteCommand.ExecuteNonQuery();
            conn.Close();
        }

        //INVOICE AND QUOTES/ESTIMATES END

        private void detail1_addedit_prfederalamt_Click(object sender, EventArgs e)
        {

        }

        #region utility procs

        private void findregentry(string item)
        {

            foreach (GridEXRow row in rawdata.GetRows())
            {
                if (row.Cells["VENDOR"].Value.ToString().Contains(item))
                {
                    rawdata.Row = row.RowIndex;
                    break;
                }
            }

        }

        #endregion

        private void tranfindbtn_Click(object sender, EventArgs e)
        {
            if (findval.Visible == true)
            {
                tranfindbtn.Text = "&Find >>";
                findval.Visible = false;

            }
            else
            {
                tranfindbtn.Text = "&Find <<";
                findval.Visible = true;
                findval.Focus();
            }
        }

        private void naturalsortcb_CheckedChanged(object sender, EventArgs e)
        {

            g_sortkey = "INSERTED";

            fillregister(((object)acctlist.Value).ToString(), null);

        }

        private void addeditmemoaddbtn_Click(object sender, EventArgs e)
        {
            picklist_memo memo = new picklist_memo();
            memo.Text = "New Memo";
            memo.Controls["memo"].Text = addeditmemocombo.Text;
            memo.ShowDialog();
            fillmemocombo();
        }

        private void lvstk_chgmktval_Click(object sender, EventArgs e)
        {

        }

        private void inventry_adjmktonly_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void lvstk_previd_TextChanged(object sender, EventArgs e)
        {

        }

        private void detail1_addedit_pradvancamt_Click(object sender, EventArgs e)
        {

        }

        private void detail1_payrollbox_Click(object sender, EventArgs e)
        {

        }

        private void prrecalcbtn_Click(object sender, EventArgs e)
        {
            calc_pr_totals();
        }





    }
}
