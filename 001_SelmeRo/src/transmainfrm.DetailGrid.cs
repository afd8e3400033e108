/*
 * Loads and drives the account and transaction-detail part of the transaction entry form. Choosing
 * an account class panel saves that choice to the profile, runs a class-specific query against the
 * ledger database and rebuilds the account drop-down from the result. Double-clicking a raw
 * transaction row copies its fields, details and invoice state into the entry box and switches the
 * form into EDIT mode. The add-detail handler maps the selected account to a transaction class and
 * opens the matching entry panel (inventory, livestock or plain split entry), prefilled with the
 * amount and sign.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI.CommandBars;
using System.Data.OleDb;
using System.Net.Mail;
using garsalintools;
using System.Windows.Forms.VisualStyles;
using System.Data.SQLite;

// transmainfrm.cs: screen for data entry of transactions
namespace selmero{
	public partial class transmainfrm : System.Windows.Forms.Form{
        private void transtypepanel_SelectedPanelChanged(object sender, PanelActionEventArgs e) {
            string dbname = "";
            string where = "";
            string sql = "";
            OleDbCommand cmd;
            OleDbDataAdapter da;
			dbutil u=new dbutil();
			DataSet ds;

            // The panel name is written to the profile under LASTTRANACCTCLASS before the switch
            // runs, so it is stored even when the payroll branch returns early.
            u.setprofilevalue(mainfrm.currentprofile, "LASTTRANACCTCLASS", transtypepanel.SelectedPanel.Name);

            switch (transtypepanel.SelectedPanel.Name){
                case "assetpanel":
                    dbname = "assets";
                    where = " order by ACCT";
                    sql = "SELECT BEG_BAL,BANK_SEQ,TRIM(ACCT) AS ACCT,SUB_ACCT,ACCT_TYPE,SEQUENCE,GROUP_SEQ " +
                                " FROM " + dbname + " WHERE (LEN(SUB_ACCT)>0 AND [SUB_ACCT] IS NOT NULL) " + where;
                    // Only the asset panel resets the transaction type combo to its first entry;
                    // the other classes keep whatever type was already selected.
                    trn_trantype.SelectedIndex = 0;
                    splitContainer1.Parent = assetpanelContainer;
                    accttrantabs.BringToFront();
                    begbal.Visible = begballabel.Visible = true;
                    break;
                case "liabilitypanel":
                    dbname = "liabilty";
                    where = " order by ACCT";
                    sql = "SELECT BEG_BAL,BANK_SEQ,TRIM(ACCT) AS ACCT,SUB_ACCT,ACCT_TYPE,SEQUENCE,GROUP_SEQ " +
                            " FROM " + dbname + " WHERE (LEN(SUB_ACCT)>0 AND [SUB_ACCT] IS NOT NULL) " + where;
                    splitContainer1.Parent = liabilitypanelContainer;
                    accttrantabs.BringToFront();
                    begbal.Visible = begballabel.Visible = true;
                    break;
                case "equitypanel":
                    dbname = "equity";
                    where = " order by ACCT";
                    // Equity, income, expense and payroll rows carry no opening balance or bank
                    // link. They select a constant 0 and an empty string under the same column
                    // names, so every class yields the same columns and one set of drop-down
                    // bindings fits all of them.
                    sql = "SELECT 0 AS BEG_BAL,'' AS BANK_SEQ,TRIM(ACCT) AS ACCT,SUB_ACCT,ACCT_TYPE,SEQUENCE,GROUP_SEQ " +
                            " FROM " + dbname + " WHERE (LEN(SUB_ACCT)>0 AND [SUB_ACCT] IS NOT NULL) " + where;
                    splitContainer1.Parent = equitypanelContainer;
                    accttrantabs.BringToFront();
                    begbal.Visible = begballabel.Visible = false;
                    break;
                case "incomepanel":
                    dbname = "acount";
                    where = " and val(ACCT)>=4000 and val(ACCT)<=4999 order by ACCT";
                    sql = "SELECT 0 AS BEG_BAL,'' AS BANK_SEQ,TRIM(ACCT) AS ACCT,SUB_ACCT,ACCT_TYPE,SEQUENCE,GROUP_SEQ " +
                            " FROM " + dbname + " WHERE (LEN(SUB_ACCT)>0 AND [SUB_ACCT] IS NOT NULL) " + where;
                    splitContainer1.Parent = incomepanelContainer;
                    accttrantabs.BringToFront();
                    begbal.Visible = begballabel.Visible = false;
                    break;
                case "expensepanel":
                    dbname = "acount";
                    where = " and val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30 order by ACCT";
                    sql = "SELECT 0 AS BEG_BAL,'' AS BANK_SEQ,TRIM(ACCT) AS ACCT,SUB_ACCT,ACCT_TYPE,SEQUENCE,GROUP_SEQ " +
                            " FROM " + dbname + " WHERE (LEN(SUB_ACCT)>0 AND [SUB_ACCT] IS NOT NULL) " + where;
                    splitContainer1.Parent = expensepanelContainer;
                    accttrantabs.BringToFront();
                    begbal.Visible = begballabel.Visible = false;
                    break;
                case "payrollpanel":
                    if (license.get_app_level() == "LITE")
                    {
                        this.transtypepanel.SelectPanel(transtypepanel.Panels[0], true);
                        MessageBox.Show("The Payroll feature is not available in the LITE version", "NOTICE");
                        return;
                    }
                    dbname = "acount";
                    where = " and val(ACCT)>=5000 and val(ACCT_TYPE)=30 order by ACCT";
                    sql = "SELECT 0 AS BEG_BAL,'' AS BANK_SEQ,TRIM(ACCT) AS ACCT,SUB_ACCT,ACCT_TYPE,SEQUENCE,GROUP_SEQ " +
                            " FROM " + dbname + " WHERE (LEN(SUB_ACCT)>0 AND [SUB_ACCT] IS NOT NULL) " + where;
                    splitContainer1.Parent = payrollpanelContainer;
                    accttrantabs.BringToFront();
                    begbal.Visible = begballabel.Visible = false;
                    break;
            }

            // The column structure is cleared on every panel switch so the columns added below are
            // rebuilt instead of piling up from the previous class.
            acctlist.DropDownList.ClearStructure();
            acctlist.DropDownList.Columns.Clear();
            acctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;

            OleDbConnection conn = new OleDbConnection(u.getconnectionstring(mainfrm.currentledger, true));

            conn.Open();
            cmd = conn.CreateCommand();
            da=new OleDbDataAdapter();
			ds=new DataSet();
			cmd.CommandText=sql;
			da.SelectCommand=cmd;
			// The filled table is named after dbname, and the DataMember binding below looks it up
			// by that same name.
			da.Fill(ds, dbname);
			DataTable objtable=ds.Tables[dbname];

			// The drop-down shows SUB_ACCT as the visible text and returns ACCT as the value, so
			// code reading SelectedValue gets the trimmed account number.
			acctlist.DataSource=ds.DefaultViewManager;	
			acctlist.DataMember=dbname;
			acctlist.DisplayMember="SUB_ACCT";
			acctlist.ValueMember="ACCT";

            acctlist.DropDownList.Columns.Add("SUB_ACCT", ColumnType.Text);
            acctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
            acctlist.DropDownList.Columns["SUB_ACCT"].Caption = "Name";

            acctlist.DropDownList.Columns.Add("ACCT", ColumnType.Text);
            acctlist.DropDownList.Columns["ACCT"].Visible = true;
            acctlist.DropDownList.Columns["ACCT"].Caption = "Account";

            acctlist.DropDownList.Columns.Add("ACCT_TYPE", ColumnType.Text);
            acctlist.DropDownList.Columns["ACCT_TYPE"].Visible = false;

            acctlist.DropDownList.Columns.Add("BEG_BAL", ColumnType.Text);
            acctlist.DropDownList.Columns["BEG_BAL"].Visible = false;

            acctlist.DropDownList.Columns.Add("ACCT_CLASS", ColumnType.Text);
            acctlist.DropDownList.Columns["ACCT_CLASS"].Visible = false;

            acctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            acctlist.DropDownList.Columns["SEQUENCE"].Visible = false;

            acctlist.DropDownList.Columns.Add("GROUP_SEQ", ColumnType.Text);
            acctlist.DropDownList.Columns["GROUP_SEQ"].Visible = false;

            acctlist.DropDownList.Columns.Add("BANK_SEQ", ColumnType.Text);
            acctlist.DropDownList.Columns["BANK_SEQ"].Visible = false;

			conn.Close();
			acctlist.DropDownList.AutoSizeColumns();
			// The first account is selected only when the query returned rows. An empty class
			// leaves nothing selected before set_transaction_UI runs.
			if (acctlist.DropDownList.RowCount>0){acctlist.SelectedIndex=0;}
			set_transaction_UI();
		}
		private void trn_trandetail_selectionchanged(object sender, EventArgs e){
			dbutil u=new dbutil();
			try{
				// If reading SEQUENCE throws, the message is logged and detailid keeps its
				// previous text, which is then written to the debug log.
				detailid.Text=trn_trandetail.GetValue("SEQUENCE").ToString();
			}catch(Exception ex){
				u.logmessage(ex.Message.ToString());
			}
			u.debugmessage(detailid.Text);
		}
		private void trn_trandetail_click(object sender, EventArgs e){
			// Returning on an empty grid keeps GetValue from being called when there is no row to
			// read.
			if(trn_trandetail.RowCount==0)return;
			setup_detail_tabs(trn_trandetail.GetValue("ACCOUNT").ToString(),trn_trandetail.GetValue("ACCT_TYPE").ToString());
		}
		private void trn_trandetail_doubleclick(object sender, EventArgs e){
			// Double-click editing works only after rawdata_doubleclick has set trnmode to "EDIT".
			if(trnmode.Text=="EDIT"){
				this.trndtl_edit_Click(null,null);
			}
		}
		private void rawdata_doubleclick(object sender, EventArgs e){
            trn_splitlist.ValueChanged += new EventHandler(this.trn_splitlist_ValueChanged);
			// The item is loaded first because rawdata_loaditem disables the detail buttons and
			// Save. The lines after it turn them back on; in the opposite order, loading would
			// leave the form read-only.
			rawdata_loaditem();
			// Save takes the New button's position and New is hidden, so the two buttons swap in
			// place while editing.
			trn_save.Location=trn_new.Location;
			trn_save.Visible=true;
			trn_box.Enabled=true;
			trn_trandetail.Enabled=true;
			trn_splitlist.Enabled=true;
			trn_save.Enabled=true;
			trn_new.Visible=false;
			// Every class panel except the current one is disabled, so the account class cannot
			// change during an edit.
			for(int i=0;i<transtypepanel.Panels.Count;i++){
				if((transtypepanel.SelectedPanel!=transtypepanel.Panels[i])){
					transtypepanel.Panels[i].Enabled=false;
				}
			}
			// Add stays off when nothing of the amount is left to assign. With 0 remaining it is
			// disabled; any nonzero remainder, positive or negative, enables it.
			if(((double)trn_amtremaining.Value)==0) {
				trndtl_add.Enabled=false;
			}else{
				trndtl_add.Enabled=true;
			}
			trndtl_delete.Enabled=true;
			trndtl_edit.Enabled=true;
			trnmode.Text="EDIT";
		}
		private void rawdata_loaditem(){
			dbutil u=new dbutil();

			// The transaction type is set before fillreconciledcombo runs.
			trn_trantype.SelectedValue=rawdata.GetValue("TRANS_TYPE").ToString();
			fillreconciledcombo();
			if(trn_trandetail.RowCount>0){trn_trandetail.Row=0;}
			trn_payee.Text=rawdata.GetValue("VENDOR").ToString();
			trn_date.Text=rawdata.GetValue("DATE").ToString();
			trn_amount.Text=rawdata.GetValue("AMOUNT").ToString();
			trn_memo.Text=rawdata.GetValue("MEMO").ToString();
			trn_num.Text=rawdata.GetValue("TRANS_NUM").ToString();
			// The CLEARED value goes to trn_reconciled when that control is visible, and to
			// datepaidcombo otherwise.
			if(trn_reconciled.Visible){
				trn_reconciled.Text=rawdata.GetValue("CLEARED").ToString();
			}else{
				datepaidcombo.Text=rawdata.GetValue("CLEARED").ToString();
			}
			trn_printdate.Text=rawdata.GetValue("PRINTDATE").ToString();
			trn_box.Left=7;
			trn_box.Top=51;
			trn_box.Visible=true;

			trn_trantype.SelectedValue=rawdata.GetValue("TRANS_TYPE").ToString();
			companyinfo.Parent=trn_box;
			// masterid must be filled from SEQUENCE here, because the invoice lookups below pass
			// masterid.Text to get_inv_seq.
			masterid.Text=rawdata.GetValue("SEQUENCE").ToString();
			filldetail();
			updateamtremaining();

			fillcompanyinfo();
			// cause invoice buttons to appear if there are invoice data
			try{
				if(u.invoiceexists(rawdata.GetValue("SEQUENCE").ToString())){
					// set invoice totals
					editinvoicebtn.Visible=true;
					printinvoicebtn.Visible=true;
					double tot=getinvoicetotal(u.get_inv_seq(masterid.Text)); // inv total
					double aptd=getinvoiceamtpaid(u.get_inv_seq(masterid.Text)); // amt paid
					// The paid date is cleared only when the invoice total exceeds the amount
					// paid. With a total of 500 and 300 paid it is cleared; with 500 paid it is
					// left unchanged.
					if(tot>aptd){ // unpaid balance
						u.updateinvpaiddate(rawdata.GetValue("SEQUENCE").ToString(),""); // clear date paid
					}
				}else{
					editinvoicebtn.Visible=false;
					printinvoicebtn.Visible=false;
				}
			}catch(Exception){
				editinvoicebtn.Visible=false;
				printinvoicebtn.Visible=false;
			}

			// A loaded item opens read-only, with detail buttons and Save disabled, until a
			// double-click enables editing.
			trndtl_add.Enabled=false;
			trndtl_delete.Enabled=false;
			trndtl_edit.Enabled=false;
			trn_save.Enabled=false;
			accttrantabs.SelectedTab=accttrantabs.TabPages["main"];
			trn_trandetail.Enabled=true;
			rawdata.Focus();
			this.Refresh();

			return;
		}
		private void addeditcancel_Click(object sender, EventArgs e){
			addedittrans.Visible=false;
			// Removing a handler that is not attached does nothing, so cancelling more than once
			// is harmless.
			addeditacctlist.DropDownList.SelectionChanged -= new EventHandler(this.addeditacctlist_DropDownList_SelectionChanged);   
			addeditacct.DropDownList.SelectionChanged -= new EventHandler(this.addeditacct_DropDownList_SelectionChanged);   
		}
		private void lstock_tranadd_Click(object sender, CommandEventArgs e){
			string key=e.Command.Key.ToString();
			switch(key){
				// Only "transadj" shows the adjustment group box; the other keys change nothing on
				// screen.
				case "transadj":
					lstockgrpbox.BringToFront();
					lstockgrpbox.Visible=true;
					break;
				case "deprec":
					break;
			}
		}
		private void trndtl_applysplit_Click(object sender, CommandEventArgs e){
			MessageBox.Show(e.Command.Key.ToString());
		}

		private void trndtl_add_Click(object sender, EventArgs e){
			dbutil u=new dbutil();

            if (sender != null)
            {
                u.debugmessage("trndtl_add_click: called by " + sender.ToString());
            }
            else
            {
                u.debugmessage("trndtl_add_click: called by null");
            }
			addeditcostcenter.Clear();
			// A transaction date is required before any detail entry panel opens.
			if(trn_date.Text.Length==0){
				MessageBox.Show("Please select transaction date first");
				trn_date.Focus();
				return;
			}
			addedittaxtype.Value="None";

			// select transaction fillout from details
			string tranclassinx = u.tranclass(acctlist.DropDownList.GetValue( "ACCT_TYPE" ).ToString(), acctlist.DropDownList.GetValue( "ACCT" ).ToString() );
            u.debugmessage("TRANCLASS:" + tranclassinx);
			switch(tranclassinx){
				case "MACHINERY":
							inventrybox.Parent=accttrantabs.TabPages["main"];
							inventry_filladdeditacctcombo();
			                inventrybox.Visible=true;
							inventry_cleardata();
							try{
								// The inventory amount starts from the current detail row's
								// AMOUNT. If that read throws, for example with no detail row, it
								// falls back to the whole transaction amount.
								inventry_amt.Value=trn_trandetail.GetValue("AMOUNT");
							}catch(Exception){
								inventry_amt.Value=trn_amount.Value;
							}
							inventrybox.BringToFront();
							inventrybox.Location=addedittrans.Location;
							inventry_adjmktonly.Visible=true;
							inventry_adjmktonly.Checked=false;
							int i=int.Parse(trn_trantype.SelectedValue.ToString());
							// A transaction type value of 2 selects increase with a "+" sign; any
							// other value selects decrease with "-".
							if(  i==2 ){
								inventry_incrb.Checked=true;
								inventry_addsub.Text="+";
							}else{
								inventry_decrb.Checked=true;
								inventry_addsub.Text="-";
							}
					break;

				case "LIVESTOCK":
							lvstk_id.Text="";
							lvstk_detailid.Text="";
							lvstk_date.Text="";
							detail1_lvstkbox.Parent=accttrantabs.TabPages["main"];
							detail1_lvstkbox.BringToFront();
			                detail1_lvstkbox.Visible=true;
							lvstkacctlabel.Visible=false;
							lvstk_cleardata();
							// The account controls stay disabled while the panel is filled and are
							// enabled again at the end of this case.
							lvstk_acct.Enabled=false;
							lvstk_acctlist.Enabled=false;
							lvstk_total.Value=trn_amount.Value;
							lvstk_chgmktval.Value=trn_amount.Value;
							lvstk_filladdeditacctcombo();
							string seqinx = "";
							// For type 2 the contra account sequence comes from "INCOME", and for
							// any other type from "EXPENSE". Its account number then fills both
							// account controls.
							if(  int.Parse(trn_trantype.SelectedValue.ToString())==2 ){
								seqinx = u.get_contra_seq("INCOME");
							}else{
								seqinx = u.get_contra_seq("EXPENSE");
							}
							lvstk_acctid.Text= seqinx;
							string acctinx = u.get_acct_num(seqinx);
							lvstk_acct.Value=acctinx;
							lvstk_acctlist.Value=acctinx;
							lvstk_acct.ReadOnly=false;
							lvstk_acctlist.ReadOnly=false;
							lvstk_lossrb.Checked=true;
							lvstk_prodrb.Checked=true;
							lvstk_incdecbox.Visible=false;
							lvstk_trantypebox.Visible=true;
							lvstk_dressedbox.Visible=false;
							lvstk_ticket.Visible=false;
							lvstk_ticketlbl.Visible=false;
							lvstk_prodrb.Checked=true;
							if( int.Parse(trn_trantype.SelectedValue.ToString()) == 2 ){
								lvstk_incrb.Checked=true;
								lvstk_addsub.Text="+";
							}else{
								lvstk_decrb.Checked=true;
								lvstk_addsub.Text="-";
							}
							lvstk_sharepct.Value=100;
							lvstk_ticket.Text="";
							lvstk_qty.Value=0;
							lvstk_total.Value=trn_amount.Value;
							lvstk_totalweight.Value=0;
							lvstk_memo.Text="";
							lvstk_dressedweight.Value=0;
							lvstk_priceperlb1.Value=0;
							lvstk_wtperhead1.Value=0;
							lvstk_priceperlb2.Value=0;
							lvstk_wtperhead2.Value=0;
			                // The form is repainted and pending messages are processed before
			                // lvstk_getbalances runs.
			                Form.ActiveForm.Refresh(); Application.DoEvents();
							lvstk_getbalances();
							lvstk_cancelbtn.Focus();
							lvstk_acct.Enabled=true;
							lvstk_acctlist.Enabled=true;
					break;
					case "CHECKING":
					case "SAVINGS":
					case "CASH":
					case "A/R":
					case "RECEIVABLE":
					case "A/P":
					case "LINEOFCREDIT":
					case "CREDITCARD":
					case "LOAN":
					case "OTHER":
							string memoinx="";
							u.debugmessage("trnadd_click: "+tranclassinx);
							memoinx=trn_memo.Text;
							addeditacctlist.Text="";
							addeditacct.Text="";
							acctid.Text="";
							addeditmemocombo.Text=memoinx;
							addeditqty.Text="";
                            // The split amount starts at the absolute remaining amount, so a
                            // remainder of -250 prefills 250. The sign is carried separately by
                            // the "+" indicators set below.
                            addeditamt.Value = Math.Abs((double)trn_amtremaining.Value);
							detailid.Text="";
							// The account, tax type and cost center lists are filled only while
							// the account drop-down has no rows, so later adds reuse the loaded
							// lists.
							if(addeditacct.DropDownList.RowCount<=0){
                                u.debugmessage("trndtl_add_click: filling lists");
								filladdeditacctcombo(false); // let this combo show pers, business and both types
								filltaxtypecombo();
								fillcostcentercombo();
							}
							addedittrans.Left=2;
							addedittrans.Top=208;
							addedittrans.BringToFront();
							addedittrans.Visible=true;
							// The TRNSRCHACCT preference chooses whether focus starts in the
							// account search list or in the account number box.
							if((bool)tranprefs.GetValue("TRNSRCHACCT")){
								addeditacctlist.Focus();
							}else{
								addeditacct.Focus();
							}
							addeditqtyaddsub.Text="+";
							addedittranaddsub.Text="+";
							break;
					case "GRAINCONTRACT":
					case "CROP":
					case "SEED":
					case "CHEMCOOP":

							inventrybox.Parent=accttrantabs.TabPages["main"];
							inventry_filladdeditacctcombo();
							inventrybox.Visible = true;
							inventry_cleardata();
							// Unlike the MACHINERY case, these classes always start from the whole
							// transaction amount rather than the current detail row.
							inventry_amt.Value=trn_amount.Value;
							inventrybox.BringToFront();
							inventrybox.Location=addedittrans.Location;
							inventry_adjmktonly.Visible=true;
							inventry_adjmktonly.Checked=false;
							inventry_incdecbox.Visible=false;
							if( int.Parse(trn_trantype.SelectedValue.ToString()) ==2 ){
								inventry_incrb.Checked=true;
								inventry_addsub.Text="+";
							}else{
								inventry_decrb.Checked=true;
								inventry_addsub.Text="-";
							}
							inventry_acctlist.Focus();
							inventry_acct.Enabled=true;
							inventry_acctlist.Enabled=true;
							break;

					default:
							// Unlisted classes open the inventory panel like the grain and crop
							// case. This case sets no starting amount after clearing the data and
							// does not set the enabled state of inventry_acct or
							// inventry_acctlist.
							inventrybox.Parent=accttrantabs.TabPages["main"];
							inventry_filladdeditacctcombo();
							inventrybox.Visible = true;
							inventry_cleardata();
							inventrybox.BringToFront();
							inventrybox.Location=addedittrans.Location;
							inventry_adjmktonly.Visible=true;
							inventry_adjmktonly.Checked=false;
							inventry_incdecbox.Visible=false;
							if( int.Parse(trn_trantype.SelectedValue.ToString()) ==2 ){
								inventry_incrb.Checked=true;
								inventry_addsub.Text="+";
							}else{
								inventry_decrb.Checked=true;
								inventry_addsub.Text="-";
							}
							inventry_acctlist.Focus();
							break;
			}
		}
	}
}
