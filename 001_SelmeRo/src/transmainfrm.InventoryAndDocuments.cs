/*
 * Drives the entry panels on the transaction form's detail tabs, the tab-change guard and refresh,
 * the account picker sync, the memo, vendor and preference dialogs, and the list of documents
 * attached to a transaction. detail1_add_Click picks a panel by the selected tab's caption and
 * prefills it from the current trn_trandetail row. inventry_save_Click writes the entry, and
 * inventry_cancel_Click hides the panel and refreshes the grid. The shared inventrybox is moved
 * between the "detail1" and "inventry" tab pages by setting its Parent. docmasterid carries the
 * master SEQUENCE taken from rawdata into every document query and into the new-document dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Globalization;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

using Argotic.Common;
using Argotic.Extensibility;
using Argotic.Syndication;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace selmero {
	public partial class transmainfrm :System.Windows.Forms.Form {
		/// <summary>
		/// Each case fills one panel from the current trn_trandetail row (SEQUENCE becomes the
		/// parent detail id, plus DATE and AMOUNT) and then returns after setting focus, so only
		/// one panel is configured per click.
		/// </summary>
		private void detail1_add_Click(object sender, System.EventArgs e) {
			dbutil util=new dbutil();
			// These lines set the wide layout, with share quantity visible and the amount column
			// at 550, as the default; the Inventory and Grain Contract cases hide share quantity
			// and move the amount column to 483, so a narrow layout left by an earlier click is
			// undone here.
			inventry_current_shareqty.Visible=true;
			inventry_shareqtylbl.Visible=true;
			inventry_shareqty.Visible=true;
			inventry_bal_shareqty.Visible=true;
			inventry_amtlbl.Left=550;
			inventry_current_amt.Left=550;
			inventry_amt.Left=550;
			inventry_bal_amt.Left=550;


			switch(accttrantabs.SelectedTab.Text) {
				case "Payroll": {
						payroll_cleardata();
						// Setting Parent to the "detail1" page is what shows the box on that tab;
						// BringToFront keeps it above the detail grid.
						detail1_payrollbox.Parent=accttrantabs.TabPages["detail1"]; 
						detail1_payrollbox.Text=trn_trandetail.GetValue("ACCOUNTDESC")+" - ("+trn_payee.Text+")";
						detail1_payrollbox.BringToFront();
						detail1_payrollbox.Visible=true;
						detail1_addedit_payrollid.Text="";
						detail1_addedit_payrolldetailid.Text=trn_trandetail.GetValue("SEQUENCE").ToString();
						// DATE is parsed with the invariant culture and shown in the current
						// culture's short date format, so the stored text must parse invariantly
						// or this line throws.
						detail1_addedit_prdate.Text=DateTime.Parse(trn_trandetail.GetValue("DATE").ToString(), CultureInfo.InvariantCulture).ToShortDateString();
						detail1_addedit_hrsworked.Value=0;
						detail1_addedit_othours.Value=0;
						
						detail1_addedit_hrsworked.Focus();
						return;
					}
				case "Milk Ticket": {
						mtran_id.Text="";
						mtran_detailid.Text=trn_trandetail.GetValue("SEQUENCE").ToString();
						mtran_date.Text=DateTime.Parse(trn_trandetail.GetValue("DATE").ToString(), CultureInfo.InvariantCulture).ToShortDateString();
						mtran_amount.Value=addeditamt.Value;
						detail1_milktranbox.Parent=accttrantabs.TabPages["detail1"];
						detail1_milktranbox.BringToFront();
						detail1_milktranbox.Visible=true;
						fillmilktotals();
						mtran_ticket.Focus();
						return;
					}
				case "Livestock": {
						lvstk_id.Text="";
						lvstk_detailid.Text=trn_trandetail.GetValue("SEQUENCE").ToString();
						lvstk_date.Text=DateTime.Parse(trn_trandetail.GetValue("DATE").ToString(), CultureInfo.InvariantCulture).ToShortDateString();
						detail1_lvstkbox.Parent=accttrantabs.TabPages["detail1"];
						detail1_lvstkbox.BringToFront();
						detail1_lvstkbox.Visible=true;
						lvstkacctlabel.Visible=false;
						lvstk_cleardata();
						lvstk_total.Value=trn_trandetail.GetValue("AMOUNT");
						lvstk_acct.ReadOnly=false;
						lvstk_acctlist.ReadOnly=false;
						lvstk_filladdeditacctcombo();
						lvstk_incdecbox.Visible=false;
						lvstk_trantypebox.Visible=false;
						lvstk_dressedbox.Visible=true;
						lvstk_ticket.Visible=true;
						lvstk_ticketlbl.Visible=true;
						lvstk_prodrb.Checked=true;
						// SelectedValue must parse as an integer; 1 checks the increase radio with
						// sign "+", and any other value checks the decrease radio with sign "-".
						if (int.Parse(trn_trantype.SelectedValue.ToString())==1) {
							lvstk_incrb.Checked=true;	
							lvstk_addsub.Text="+";	
						} else {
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
						lvstk_acct.Enabled=true;
						lvstk_acctlist.Enabled=true;
						lvstk_acctlist.Focus();
						return;
					}
				case "Inventory": {
						inventry_current_shareqty.Visible=false;
						inventry_shareqtylbl.Visible=false;
						inventry_shareqty.Visible=false;
						inventry_bal_shareqty.Visible=false;
						inventry_amtlbl.Left=483;
						inventry_current_amt.Left=483;
						inventry_amt.Left=483;
						inventry_bal_amt.Left=483;
						inventry_current_amt.Value=0;
						inventry_current_qty.Value=0;
						inventry_current_shareqty.Value=0;
						inventry_amt.Value=0;
						inventry_qty.Value=0;
						inventry_shareqty.Value=0;
						inventry_id.Text="";
						// The account combo is filled before the box is shown, because the account
						// value is set further down.
						inventry_filladdeditacctcombo();
						inventrybox.Location=addedittrans.Location;
						inventrybox.Parent=accttrantabs.TabPages["detail1"];
						
							
						inventry_amt.Value=trn_amount.Value;
						// A value of 2 pairs the increase radio with sign text "-", and any other
						// value pairs the decrease radio with "+". The save handler chooses
						// transtype from this sign text alone.
						if (int.Parse(trn_trantype.SelectedValue.ToString())==2) {
						inventry_incrb.Checked=true;
							inventry_addsub.Text="-";
						} else {
						inventry_decrb.Checked=true;
							inventry_addsub.Text="+";			
						}
					

						inventrybox.Visible=true;
						// inventry_cleardata runs after the sign is set, and the amount is
						// assigned again on the next line, so the amount left in the field is the
						// detail row's AMOUNT, not trn_amount.
						inventry_cleardata();
						inventry_amt.Value=trn_trandetail.GetValue("AMOUNT");
						inventry_adjmktonly.Visible=true;
						inventry_adjmktonly.Checked=false;
						inventry_acct.Enabled=true;
						inventry_acctlist.Enabled=true;
						// The account is locked to the one linked to the detail row's ACCT_SEQ,
						// resolved through get_link_seq and then get_acct_num.
						inventry_acct.ReadOnly=true;
						inventry_acctlist.ReadOnly=true;
						inventry_acctlist.Value=util.get_acct_num(util.get_link_seq(trn_trandetail.GetValue("ACCT_SEQ").ToString()));
						inventry_getbalances();
						inventry_memo.Focus();
						return;
					}
				// This case repeats the Inventory setup, except that the account fields are not
				// made read-only and focus goes to inventry_acct.
				case "Grain Contract": {
						inventry_current_shareqty.Visible=false;
						inventry_shareqtylbl.Visible=false;
						inventry_shareqty.Visible=false;
						inventry_bal_shareqty.Visible=false;
						inventry_amtlbl.Left=483;
						inventry_current_amt.Left=483;
						inventry_amt.Left=483;
						inventry_bal_amt.Left=483;
						inventry_current_amt.Value=0;
						inventry_current_qty.Value=0;
						inventry_current_shareqty.Value=0;
						inventry_amt.Value=0;
						inventry_qty.Value=0;
						inventry_shareqty.Value=0;
						inventry_id.Text="";
						inventry_filladdeditacctcombo();
						inventrybox.Location=addedittrans.Location;
						inventrybox.Parent=accttrantabs.TabPages["detail1"];
						
							
						inventry_amt.Value=trn_amount.Value;
						if (int.Parse(trn_trantype.SelectedValue.ToString())==2) {
						inventry_incrb.Checked=true;
							inventry_addsub.Text="-";
						} else {
						inventry_decrb.Checked=true;
							inventry_addsub.Text="+";			
						}
					

						inventrybox.Visible=true;
						inventry_cleardata();
						inventry_amt.Value=trn_trandetail.GetValue("AMOUNT");
						inventry_adjmktonly.Visible=true;
						inventry_adjmktonly.Checked=false;
						inventry_acct.Enabled=true;
						inventry_acctlist.Enabled=true;
						inventry_acctlist.Value=util.get_acct_num(util.get_link_seq(trn_trandetail.GetValue("ACCT_SEQ").ToString()));
						inventry_getbalances();
						inventry_acct.Focus();
						return;
					}
				// Other tabs keep the wide layout and apply the overrides below in order, so a
				// later check wins. For example, on an Equity tab with trantype 2, the base gives
				// increase and "-", the Equity check changes the sign to "+", and a Liability
				// panel would then end it as decrease and "+".
				default: {
						inventry_current_amt.Value=0;
						inventry_current_qty.Value=0;
						inventry_current_shareqty.Value=0;
						inventry_amt.Value=0;
						inventry_qty.Value=0;
						inventry_shareqty.Value=0;
						inventry_id.Text="";
						inventry_filladdeditacctcombo();
						inventrybox.Location=addedittrans.Location;
						inventrybox.Parent=accttrantabs.TabPages["detail1"];
						
							
						inventry_amt.Value=trn_amount.Value;
						if (int.Parse(trn_trantype.SelectedValue.ToString())==2) {
						inventry_incrb.Checked=true;
							inventry_addsub.Text="-";
						} else {
						inventry_decrb.Checked=true;
							inventry_addsub.Text="+";			
						}
						// ToUpper makes the comparison with the tab caption case-insensitive; this
						// override applies only to trantype 2.
						if (int.Parse(trn_trantype.SelectedValue.ToString())==2 && accttrantabs.SelectedTab.Text.ToUpper()=="CHEM DELIVERY") {
							inventry_incrb.Checked=true;
							inventry_addsub.Text="+";
						}
						if (accttrantabs.SelectedTab.Text.ToUpper()=="EQUITY") {
							if (int.Parse(trn_trantype.SelectedValue.ToString())==1) {
								inventry_decrb.Checked=true;
								inventry_addsub.Text="-";
							}
							if (int.Parse(trn_trantype.SelectedValue.ToString())==2) {
								inventry_incrb.Checked=true;
								inventry_addsub.Text="+";
							}
						}
						// This check reads transtypepanel rather than the tab, so it can override
						// the tab-based signs set above.
						if (transtypepanel.SelectedPanel.Text.ToUpper()=="LIABILITY") {
							if (int.Parse(trn_trantype.SelectedValue.ToString())==1) {
								inventry_incrb.Checked=true;
								inventry_addsub.Text="-";
							} else {
								inventry_decrb.Checked=true;
								inventry_addsub.Text="+";
							}
						}
					

						inventrybox.Visible=true;
						inventry_cleardata();
						inventry_amt.Value=trn_trandetail.GetValue("AMOUNT");
						// The adjust-market-only option is hidden for these tabs, so it stays
						// unchecked here.
						inventry_adjmktonly.Visible=false;
						inventry_adjmktonly.Checked=false;
						inventry_acct.Enabled=true;
						inventry_acctlist.Enabled=true;
						inventry_acctlist.Focus();
						return;
					}
				}
		}

		private void inventry_incrb_CheckedChanged(object sender, System.EventArgs e) {
		
		}

		/// <summary>
		/// A non-empty inventry_id means an existing row is being edited, and an empty one means a
		/// new entry. Every path that completes the method ends in inventry_cancel_Click.
		/// </summary>
		private void inventry_save_Click(object sender, System.EventArgs e) {
			string id;
			string detailid;
			string fieldlist;
			string transtype="";
			string conttransacct;
			dbutil util=new dbutil();

			// This checks the caption of the "detail1" page, not the selected tab. When it reads
			// Inventory and detail rows exist, the asset inventory record routines handle the save
			// instead.
			if(accttrantabs.TabPages["detail1"].Text=="Inventory" && trn_trandetail.RowCount>0){
				if(inventry_id.Text.Length>0){
					updateassetinventoryrecord();
				} else {
					insertassetinventoryrecord();
				}
				inventry_cancel_Click(null,null);
				return;
			}
		
			// transtype depends only on the sign: "-" gives "1" and anything else gives "2",
			// whatever the tab caption. For example, an Assets tab with sign "+" gives "2".
			if(inventry_addsub.Text=="-") {
				switch (accttrantabs.SelectedTab.Text.ToUpper()) {
					case "CHEM DELIVERY":
					case "ASSETS":     {
						transtype="1";break;
					}
					case "CROP INVENTORY": {
							transtype="1";break;
						}
					default: {
							transtype="1";break;
					}
				}
			} else {
				switch (accttrantabs.SelectedTab.Text.ToUpper()) {
					case "CHEM DELIVERY":
					case "ASSETS":     {
						transtype="2";break;
					}
					case "CROP INVENTORY": {
							transtype="2";break;
						}
					default: {
							transtype="2";break;
						}
						}
			}
			
			if(inventry_id.Text.Length>0) {
				id=inventry_id.Text;
				detailid=inventry_detailid.Text;
				// The SET list is built as SQL text with the memo's single quotes doubled, so it's
				// becomes it''s inside the quoted literal.
				fieldlist="AMOUNT="+inventry_amt.Value+",QUANTITY="+inventry_qty.Value+",UNIT_COST="+inventry_cost.Value+",SHARE_QTY="+inventry_shareqty.Value+",[MEMO]='"+inventry_memo.Text.Replace("'","''")+"'";
				util.debugmessage(fieldlist);
				updatedetailrecord(detailid, fieldlist);
			} else {
				if(accttrantabs.TabPages["detail1"].Selected) {
					// The master gets its own sequence, and a separate getnextsequence call gives
					// the detail id. The vendor is taken from the current rawdata row.
					id=util.getnextsequence();
					util.insertmasterrecord (id,transtype,"",trn_date.Text,rawdata.GetValue("VENDOR_SEQ").ToString(),rawdata.GetValue("VENDOR").ToString(),inventry_acctid.Text,inventry_amt.Value.ToString(),"",inventry_memo.Text);
					detailid=util.getnextsequence();
					// The contra account depends on transtype: "1" uses the EXPENSE contra and "2"
					// uses the INCOME contra.
					if(transtype == "1") {
						conttransacct=util.get_contra_seq("EXPENSE");
					} else {
						conttransacct=util.get_contra_seq("INCOME");
					}
					string adjmoptime="";
					// The adjust-market-only flag is passed as "1" when checked and as an empty
					// string otherwise.
					if (true==inventry_adjmktonly.Checked) {
						adjmoptime="1";
					}
					// The new detail is linked to the current trn_trandetail row's SEQUENCE and
					// dated with that row's DATE rather than trn_date.
					util.insertdetailrecord(null, detailid,id,trn_trandetail.GetValue("SEQUENCE").ToString(),conttransacct,trn_trandetail.GetValue("DATE").ToString(),inventry_amt.Value.ToString(),inventry_memo.Text,inventry_qty.Value.ToString(),"None","",inventry_shareqty.Value.ToString(),inventry_cost.Value.ToString(),"false",adjmoptime);
					detail1_filldetail();
				} else {
					// Outside the detail1 tab, a single detail is attached to masterid.Text. Its
					// account is the SEQUENCE of the row chosen in inventry_acctlist and it is
					// dated trn_date; the register and the remaining amount are then refreshed.
					detailid=util.getnextsequence();
					util.get_acct_seq("ACOUNT",acctlist.Text,"");
					string adjmktstring1="";
					if (true==inventry_adjmktonly.Checked) {
						adjmktstring1="1";
					}

					util.insertdetailrecord(null,detailid,masterid.Text,"",inventry_acctlist.DropDownList.GetValue("SEQUENCE").ToString(),trn_date.Text,inventry_amt.Value.ToString(),inventry_memo.Text,inventry_qty.Value.ToString(),"None","",inventry_shareqty.Value.ToString(),inventry_cost.Value.ToString(),"false",adjmktstring1);
					filldetail();
					updateamtremaining();
				}
			}
			// The detail1 grid is refilled here on the non-Inventory paths, and
			// inventry_cancel_Click refills it again.
			detail1_filldetail();
			
			
			inventry_cancel_Click(null,null);
		}

		private void detail1_delete_Click(object sender, System.EventArgs e) {
			// Deletion needs rows and a current row (Row >= 0); the current row's SEQUENCE is the
			// key, and the grid is refilled afterwards.
			if (detail1_dtlgrid.RowCount>0 && detail1_dtlgrid.Row>=0) {
				deletedetailrecord(detail1_dtlgrid.GetValue("SEQUENCE").ToString(),null);
				detail1_filldetail();
			}
		}

		/// <summary>
		/// While trn_save is both enabled and visible, leaving the tab is refused with a message
		/// unless the detail1 page's caption is Payroll or Milk Ticket; setting e.Cancel keeps the
		/// current tab.
		/// </summary>
		private void accttrantabs_ChangingSelectedTab(object sender, Janus.Windows.UI.Tab.TabCancelEventArgs e) {
			string cseltab=accttrantabs.TabPages["detail1"].Text;
			if(trn_save.Enabled==true && trn_save.Visible==true) {
				if (cseltab!="Payroll" && cseltab!="Milk Ticket") {
					MessageBox.Show("You must Save or Cancel the current transaction first", "Alert");
					e.Cancel=true;
				}
		}
		}

		/// <summary>
		/// Each tab is refreshed according to its page key. On detail1, inventrybox is also reset
		/// to hidden, placed at addedittrans' location and parented to that page, ready for the
		/// next add.
		/// </summary>
		private void accttrantabs_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e) {
			string key=e.Page.Key.ToString();
			switch (key) {
				case "main":
					{
						break;
					}
				case "detail1":
					{
						if (trn_trandetail.RowCount>=0) {
							detail1_filldetail();
						}
						inventrybox.Visible=false;
						inventrybox.Location=addedittrans.Location;
						inventrybox.Parent=accttrantabs.TabPages["detail1"];
						inventrybox.BringToFront();
						break;
					}
				case "detail2":
					{
						if (trn_trandetail.RowCount>=0) {
							detail2_filldetail();
						}
						break;
					}
				case "detail3":
					{
						if (trn_trandetail.RowCount>=0) {
							detail3_filldetail();
						}
						break;
					}
				case "documents":
					{
						// docmasterid is updated only when rawdata has a SEQUENCE; otherwise the
						// previous value stays and filldocgrid queries with it.
						if(rawdata.GetValue("SEQUENCE")!=null) {
							docmasterid.Text=rawdata.GetValue("SEQUENCE").ToString();
						}
						docpreview.Image=null;
						filldocgrid();
						break;
					}
				default:
					{
						break;
					}
			}
		}

		/// <summary>
		/// Hands inventrybox back to the "inventry" page, resets adjust-market-only and the fields,
		/// and refills the detail1 grid. The save handler calls this with null arguments.
		/// </summary>
		private void inventry_cancel_Click(object sender, System.EventArgs e) {
			inventrybox.Visible=false;
			inventrybox.Parent=accttrantabs.TabPages["inventry"];
			inventry_adjmktonly.Visible=false;
			inventry_adjmktonly.Checked=false;
			inventry_cleardata();
			detail1_filldetail();
		}

		private void uiButton6_Click(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Keeps addeditacctlist in step with addeditacct and copies the selected row's SEQUENCE
		/// and ACCT_TYPE into acctid and accttype. Each lookup has its own try, so a failure blanks
		/// only that field.
		/// </summary>
		private void addeditacct_ValueChanged(object sender, System.EventArgs e) {
			addeditacct.DropDownList.AutoSizeColumns();
			addeditacctlist.Value=addeditacct.Value;
			try{
				acctid.Text=addeditacctlist.DropDownList.GetValue("SEQUENCE").ToString();
			} catch(Exception ex) {
				acctid.Text="";
			}
			try{
				accttype.Text=addeditacctlist.DropDownList.GetValue("ACCT_TYPE").ToString();
			} catch(Exception ex) {
				accttype.Text="";
			}
		}

		/// <summary>
		/// The memo dialog opens prefilled with the current memo, and the memo combo is refilled
		/// after it closes so new entries appear.
		/// </summary>
		private void trn_memoeditbtn_Click(object sender, System.EventArgs e) {
			picklist_memo wtp=new picklist_memo();
			wtp.Text="New Memo";
			wtp.Controls["memo"].Text=trn_memo.Text;
			wtp.ShowDialog();
			fillmemocombo();
		}

		/// <summary>
		/// The name is captured before the dialog because trn_payee.Text is cleared afterwards.
		/// After the refill, the vendor sequence is looked up by that name and the matching row is
		/// selected; the last match wins, and nothing is selected when none matches.
		/// </summary>
		private void trn_payeeeditbtn_Click(object sender, System.EventArgs e) {
			dbutil util=new dbutil();
			picklist_vendor wtp=new picklist_vendor();
			wtp.Text="Vendor...";
			wtp.Width=305;
			wtp.Height=495;
			wtp.Controls["recurringbtn"].Text="Splits >>>";
			wtp.Controls["name"].Text=trn_payee.Text;
			string name=trn_payee.Text;
			if(trn_payee.SelectedItem!=null) {
				wtp.Controls["vendorid"].Text=trn_payee.Value.ToString();
			} else {
				wtp.Controls["vendorid"].Text="";
			}
			wtp.Controls["closewinonsave"].Text="1";
			wtp.ShowDialog(this);
			trn_payee.Text="";
			fillpayeecombo();
			string vendseq=util.getvendorseq(name);
			int selrow=-1;
			foreach(Janus.Windows.GridEX.GridEXRow row in trn_payee.DropDownList.GetRows()) {
				System.String seq=row.Cells["SEQUENCE"].Value.ToString();
				if(seq==vendseq) {
					selrow=row.Position;
				}
			}
			if(selrow>=0 && vendseq.Length>0) {
				trn_payee.DropDownList.Row=selrow;
				trn_payee.Value=vendseq;
			}
		}

		/// <summary>
		/// Loads the UIprefs table through the "selmero" connection into the tranprefs grid.
		/// TRNTOOLTIPS of the current row must hold a boolean for the cast, and it switches
		/// toolTip1 on or off.
		/// </summary>
		private void filltranprefs() {
			DataSet ds = new DataSet();
			string envdataset = "";
			string selectstring = "";

			envdataset="UIprefs";

			tranprefs.ClearStructure();

			dbutil util=new dbutil();
			OleDbConnection objCon = new OleDbConnection(util.getconnectionstring("selmero",false));
			objCon.Open();
			OleDbCommand objCommand = objCon.CreateCommand();
			OleDbDataAdapter objAdapter = new OleDbDataAdapter();
			ds = new DataSet();
			selectstring="select TRNDISPREG,TRNCURLOC,TRNACCTNUMS,TRNSRCHACCT,TRNTOOLTIPS,TRNSORTBY from "+envdataset;
			objCommand.CommandText = selectstring;
			objAdapter.SelectCommand = objCommand;
			objAdapter.Fill(ds,envdataset);
			DataTable dtable = ds.Tables[envdataset];
			tranprefs.DataSource = ds.DefaultViewManager;
			tranprefs.DataMember = envdataset;
			tranprefs.RetrieveStructure();
			objCon.Close();

			if((bool)tranprefs.GetValue("TRNTOOLTIPS")){
				toolTip1.Active=true;
			} else {
				toolTip1.Active=false;
			}
		}

		/// <summary>
		/// After the preferences dialog closes, the preferences are reloaded and the register is
		/// refilled for the current acctlist value, so the new settings take effect.
		/// </summary>
		private void prefbtn_Click(object sender, System.EventArgs e) {
			dbutil util=new dbutil();
			pref_tran wtp=new pref_tran();
			wtp.StartPosition=FormStartPosition.CenterParent;
			wtp.Text="Transaction Preferences";
			
			wtp.ShowDialog();
			filltranprefs();
			fillregister(acctlist.Value.ToString(),null);
		}
		
		/// <summary>
		/// The dialog gets the current master id and an empty docid, which marks a new document;
		/// the grid is refreshed after it closes.
		/// </summary>
		private void docnewbtn_Click(object sender, System.EventArgs e) {
			trandoc wtp=new trandoc();
			wtp.StartPosition=FormStartPosition.CenterParent;
			wtp.Controls["docmasterid"].Text=docmasterid.Text;
			wtp.Controls["docid"].Text="";
			wtp.ShowDialog(this);
			filldocgrid();
		}
		/// <summary>
		/// Loads the VENDDETL rows whose VM_SEQ equals seq, with a null seq sent as an empty
		/// string. When rows exist, the first row and column are selected.
		/// </summary>
		private void fillrectraninfo(string seq){
			DataSet ds = new DataSet();
			string envdataset = "";
			string selectstring = "";

			envdataset="VENDDETL";

			rectraninfo.ClearStructure();

			dbutil util=new dbutil();
			OleDbConnection objCon = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger,true));
			objCon.Open();
			OleDbCommand objCommand = objCon.CreateCommand();
			OleDbDataAdapter objAdapter = new OleDbDataAdapter();
			ds = new DataSet();
			selectstring="select * from "+envdataset+" where VM_SEQ=?";
			objCommand.CommandText = selectstring;
			objCommand.Parameters.AddWithValue("?", seq ?? "");
			objAdapter.SelectCommand = objCommand;
			objAdapter.Fill(ds,envdataset);
			DataTable dtable = ds.Tables[envdataset];
			rectraninfo.DataSource = ds.DefaultViewManager;
			rectraninfo.DataMember = envdataset;
			rectraninfo.RetrieveStructure();
			objCon.Close();
			if(rectraninfo.RowCount>0) {
				rectraninfo.Row=0;
				rectraninfo.Col=0;
			}
		}
		/// <summary>
		/// Lists the trandocs rows for docmasterid, oldest INSERTED first. Every column is hidden
		/// first, and only DESCR and INSERTED are shown again with captions.
		/// </summary>
		private void filldocgrid() {
			DataSet ds = new DataSet();
			string envdataset = "";
			string selectstring = "";
			docgrid.ClearStructure();
			dbutil util=new dbutil();
			OleDbConnection objCon = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger,true));
			objCon.Open();
			OleDbCommand objCommand = objCon.CreateCommand();
			OleDbDataAdapter objAdapter = new OleDbDataAdapter();
			ds = new DataSet();
			envdataset="trandocs";
			// OleDb binds "?" placeholders by position, not by name, so the AddWithValue calls
			// must follow the placeholder order.
			selectstring="select * from "+envdataset+" WHERE TM_SEQ=? order by INSERTED";
			objCommand.CommandText = selectstring;
			objCommand.Parameters.AddWithValue("?", docmasterid.Text);
			objAdapter.SelectCommand = objCommand;
			objAdapter.Fill(ds,envdataset);
			DataTable dtable = ds.Tables[envdataset];
			docgrid.DataSource = ds.DefaultViewManager;
			docgrid.DataMember = envdataset;
			docgrid.RetrieveStructure();
			
			int cnt=0;
			for(cnt=0;cnt<docgrid.RootTable.Columns.Count;cnt++){
				docgrid.RootTable.Columns.GetColumnInPosition(cnt).Visible=false;
			}
			
			GridEXColumn column0=docgrid.RootTable.Columns["TM_SEQ"];
			column0.Visible=false;  
			column0.AutoSizeMode=ColumnAutoSizeMode.DataWidth;
			column0.Selectable=false;
			
			GridEXColumn column1=docgrid.RootTable.Columns["SEQUENCE"];
			column1.Visible=false;  
			column1.AutoSizeMode=ColumnAutoSizeMode.DataWidth;
			column1.Selectable=false;

			GridEXColumn column10 = docgrid.RootTable.Columns["DESCR"];
			column10.Visible=true;
			column10.Caption="Description";
			column10.AutoSizeMode=ColumnAutoSizeMode.DataWidth;
			column10.Selectable=false;

			GridEXColumn column18 = docgrid.RootTable.Columns["INSERTED"];
			column18.Visible=true;
			column18.Caption="Date Added";
			column18.AutoSizeMode=ColumnAutoSizeMode.DataWidth;
			column18.Selectable=false;

				
			docgrid.GroupByBoxVisible=false;
			docgrid.ColumnAutoSizeMode=ColumnAutoSizeMode.DataWidth;
			docgrid.ColumnAutoResize=true;
			docgrid.HideSelection=HideSelection.HighlightInactive;
			// Copying the active selection colours to the inactive style keeps the selected row
			// highlighted when the grid loses focus.
			docgrid.SelectedInactiveFormatStyle.BackColor=docgrid.SelectedFormatStyle.BackColor;
			docgrid.SelectedInactiveFormatStyle.ForeColor=docgrid.SelectedFormatStyle.ForeColor;
			objCon.Close();
		}
		
		/// <summary>
		/// Deletes the trandocs row matching the current docgrid row's SEQUENCE. The adapter only
		/// holds the command, which runs directly through ExecuteNonQuery.
		/// </summary>
		private void deletedocrec() {
			string selectstring;
			OleDbDataAdapter objAdapter;
			OleDbCommand objCommand;
			string envdataset="";
			string seq="";
			seq=docgrid.GetValue("SEQUENCE").ToString();
			envdataset="trandocs";
			dbutil util=new dbutil();
			OleDbConnection objCon = new OleDbConnection(util.getconnectionstring(mainfrm.currentledger,true));
			objCon.Open();
			objCommand = objCon.CreateCommand();
			objAdapter = new OleDbDataAdapter();


			selectstring="delete from "+envdataset+" where [SEQUENCE]=?";
			objCommand.CommandText = selectstring;
			objCommand.Parameters.AddWithValue("?", seq);
			objAdapter.DeleteCommand = objCommand;
			objAdapter.DeleteCommand.ExecuteNonQuery();
			objCon.Close();
			
		}

		private void docdeletebtn_Click(object sender, System.EventArgs e) {
			// A row is deleted only when the grid has rows, but the grid is refilled in either
			// case.
			if (docgrid.RowCount>0) {
				deletedocrec();
			}
			filldocgrid();
		}

		private void docviewbtn_Click(object sender, System.EventArgs e) {
		
			trandocview wtp=new trandocview();
			wtp.StartPosition=FormStartPosition.CenterParent;
			wtp.MinimizeBox=false;
			// The viewer opens only when the grid has rows, and it receives the current row's
			// SEQUENCE as docid.
			if (docgrid.RowCount>0) {
		
		
				wtp.Controls["docid"].Text=docgrid.GetValue("SEQUENCE").ToString();
				wtp.ShowDialog(this);
			}
			
		}
	}
}
