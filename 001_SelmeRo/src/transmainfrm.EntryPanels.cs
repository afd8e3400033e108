using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;


namespace selmero
{
	public partial class transmainfrm : System.Windows.Forms.Form
	{
	 /// <summary>
	 /// Opens the edit panel that matches the detail1 tab's caption for the selected detail row,
	 /// fills it from the stored record, and for the account-based panels shows balances with the
	 /// edited entry's effect taken back out, so saving can apply the edited values to a clean
	 /// balance.
	 /// </summary>
	 void detail1_edit_Click(object sender, System.EventArgs e)
  {
			// curbal and newbal start at zero, so if the Liability balance lookup throws, the
			// panel shows a new balance of 0.
			dbutil d = new dbutil();
			string acct ="";
			double curbal = 0;
			double newbal = 0;

			// The inventory panel is shared by the Inventory and default branches, and only the
			// Inventory branch hides the share-quantity controls and moves the amount column to
			// 483. Restoring them here first stops an earlier Inventory edit from leaving them
			// hidden for an Equity edit.
			inventry_current_shareqty.Visible = true;
			inventry_shareqtylbl.Visible = true;
			inventry_shareqty.Visible = true;
			inventry_bal_shareqty.Visible = true;

			inventry_amtlbl.Left = 550;
			inventry_current_amt.Left = 550;
			inventry_amt.Left = 550;
			inventry_bal_amt.Left = 550;

			// The case is chosen by the tab caption text. "Equity" and any caption not listed fall
			// into the default branch.
			switch (accttrantabs.TabPages["detail1"].Text)
			{
				case "Liability":

					opentrymode.Text = "EDIT";
					fillopentryacctcombo("liabilty","");
					opentryaccttypelabel.Text="Liability Account";
					// This must run before the MEMO and ACCT_SEQ reads below, because those read
					// the current row of the opentryinfo grid that it fills from TRANMSTR.
					fillopentryinfo(detail1_dtlgrid.GetValue("TM_SEQ").ToString(), detail1_dtlgrid.GetValue("TD_SEQ").ToString());
					opentrymasterid.Text = detail1_dtlgrid.GetValue("TM_SEQ").ToString();
					opentrydetailid.Text = detail1_dtlgrid.GetValue("TD_SEQ").ToString();
					opentryid.Text= detail1_dtlgrid.GetValue("SEQUENCE").ToString();

					opentrymemo.Text=opentryinfo.GetValue("MEMO").ToString();

					opentrychange.Value=detail1_dtlgrid.GetValue("AMOUNT");
					opentrycontraid.Text=d.get_contra_seq("INCOME");
					opentry_trantype.Text="1";

					opentry_payee.Text=trn_payee.Text;
					// SelectedIndex is -1 when the payee text matches no list entry. The id is
					// then left empty rather than read from Value.
					if(trn_payee.SelectedIndex == -1)
						opentry_payeeid.Text = "";
					else
						opentry_payeeid.Text=trn_payee.Value.ToString();

					// The entry panel is moved onto the detail1 tab at the add/edit panel's
					// position. The main save button is disabled and the add/edit panel hidden, so
					// only the entry panel is active while editing.
					opentry.Parent=accttrantabs.TabPages["detail1"];
					opentry.Location=addedittrans.Location;
					opentry.Visible=true;
					opentry.BringToFront();

					opentryacctid.Text=opentryinfo.GetValue("ACCT_SEQ").ToString();
					opentrymarketvaluebox.Visible=true;
					acct=d.get_acct_num(opentryacctid.Text);
					opentryacct.Text=acct;
					opentryacct.Value = acct;
					opentryacctlist.Value = acct;

					trn_save.Enabled=false;
					addedittrans.Visible=false;

						try
						{
							// The account type is read from the current row of the account
							// drop-down. "7" sets transaction type 2; any other type sets 1. Both
							// branches then compute the same figures.
							if(((GridEX)acctlist.DropDownList).GetValue("ACCT_TYPE").ToString() == "7")  //Liability.
							{
								opentry_trantype.Text = "2";
								// The absolute stored balance plus this entry's amount. For
								// example, a stored balance of -500 and an entry of 120 give
								// curbal 620 and newbal 620 - 120 = 500. If the change value is
								// not a boxed double, the cast throws and the catch below runs.
								curbal = Math.Abs(d.getacctbal(opentryacctid.Text,opentrytable.Text,opentry_trantype.Text,null,null,null)) +(double)opentrychange.Value;
								opentrycurbal.Value = curbal;

								newbal = curbal - (Double.Parse(opentrychange.Value.ToString()));
								opentryaddsub.Text="-";
							}
							else  //Asset, Equity Accounts.
							{
								opentry_trantype.Text = "1";
								curbal = Math.Abs(d.getacctbal(opentryacctid.Text,opentrytable.Text,opentry_trantype.Text,null,null,null)) +(double)opentrychange.Value;
								opentrycurbal.Value = curbal;

								newbal = curbal - (Double.Parse(opentrychange.Value.ToString()));
								opentryaddsub.Text="-";
							}
						}
						catch(Exception er)
						{
							// The error is only shown. The panel stays open, and newbal keeps
							// whatever value it had when the exception was thrown.
							MessageBox.Show(er.Message);
						}

					opentrybal.Text = newbal.ToString();
					break;
				case "Payroll":
					// Loads the payroll panel using the payroll row's SEQUENCE and the transaction
					// detail's SEQUENCE. Both ids are also kept in the hidden boxes below for the
					// later save.
					fillprdtlinfo(detail1_dtlgrid.GetValue("SEQUENCE").ToString(),trn_trandetail.GetValue("SEQUENCE").ToString());
					detail1_payrollbox.Parent=accttrantabs.TabPages["detail1"];
					detail1_payrollbox.Text=trn_trandetail.GetValue("ACCOUNTDESC").ToString() + " - (" + trn_payee.Text + ")";
					detail1_payrollbox.BringToFront();
					detail1_payrollbox.Visible=true;
					detail1_addedit_payrollid.Text = detail1_dtlgrid.GetValue("SEQUENCE").ToString();
					detail1_addedit_payrolldetailid.Text = trn_trandetail.GetValue("SEQUENCE").ToString();
					detail1_addedit_hrsworked.Focus();
					break;
				case "Milk Ticket":
					mtran_id.Text = detail1_dtlgrid.GetValue("SEQUENCE").ToString();
					mtran_detailid.Text = trn_trandetail.GetValue("SEQUENCE").ToString();
					// The stored date is parsed with the invariant culture, so its format does not
					// depend on the machine. It is then shown as a short date in the current
					// culture.
					mtran_date.Text = DateTime.Parse(trn_trandetail.GetValue("DATE").ToString(),CultureInfo.InvariantCulture).ToShortDateString();
					// The amount starts as the add/edit amount. If a stored milk ticket is found
					// below, it is overwritten with the stored AMOUNT.
					mtran_amount.Value = addeditamt.Value;
					detail1_milktranbox.Parent=accttrantabs.TabPages["detail1"];
					detail1_milktranbox.BringToFront();
					detail1_milktranbox.Visible=true;

					fillmilktotals();
					mtran_ticket.Focus();

					// Fills mtran_info from MILKTRAN for mtran_id. A row count of 0 means no
					// stored ticket exists yet, so the fields keep the values set above.
					fillmtraninfo();
					if(mtran_info.RowCount > 0)
					{
						mtran_ticket.Text=mtran_info.GetValue("TICKET").ToString();
						mtran_memo.Text=mtran_info.GetValue("MEMO").ToString();
						mtran_unitprice.Value=mtran_info.GetValue("UNITPRICE");
						mtran_amount.Value=mtran_info.GetValue("AMOUNT");
						mtran_advance.Value=mtran_info.GetValue("ADVANCE");
						mtran_net.Value=mtran_info.GetValue("NET");
						mtran_protein.Value=mtran_info.GetValue("PROTEIN");
						mtran_butterfat.Value=mtran_info.GetValue("BUTTERFAT");
						mtran_solids.Value=mtran_info.GetValue("SOLIDS");
						mtran_scc.Value=mtran_info.GetValue("SCC");
						mtran_other.Value=mtran_info.GetValue("OTHER");
						mtran_bacteria.Value=mtran_info.GetValue("BACTERIA");
						mtran_milk_lbs.Value=mtran_info.GetValue("MILK_LBS");
						mtran_volm_prem.Value=mtran_info.GetValue("VOLM_PREM");
						mtran_pick_prem.Value=mtran_info.GetValue("PICK_PREM");
						mtran_prod_pd.Value=mtran_info.GetValue("PROD_PD");
						mtran_pr_protein.Value=mtran_info.GetValue("PR_PROTEIN");
						mtran_pr_butter.Value=mtran_info.GetValue("PR_BUTTER");
						mtran_pr_solids.Value=mtran_info.GetValue("PR_SOLIDS");
						mtran_pr_scc.Value=mtran_info.GetValue("PR_SCC");
						mtran_pr_other.Value=mtran_info.GetValue("PR_OTHER");
						mtran_pr_bact.Value=mtran_info.GetValue("PR_BACT");
						mtran_pr_milk_lb.Value=mtran_info.GetValue("PR_MILK_LB");
						mtran_pr_vp.Value=mtran_info.GetValue("PR_VP");
						mtran_pr_pp.Value=mtran_info.GetValue("PR_PP");
						mtran_pr_ppd.Value=mtran_info.GetValue("PR_PPD");
					}
					break;
				case "Livestock":
					lvstk_id.Text = detail1_dtlgrid.GetValue("SEQUENCE").ToString();
					lvstk_detailid.Text = trn_trandetail.GetValue("SEQUENCE").ToString();
					lvstk_date.Text = DateTime.Parse(trn_trandetail.GetValue("DATE").ToString(),CultureInfo.InvariantCulture).ToShortDateString();
					detail1_lvstkbox.Parent=accttrantabs.TabPages["detail1"];
					detail1_lvstkbox.BringToFront();
					detail1_lvstkbox.Visible=true;

					// The panel is cleared and given defaults first. The stored livestock record
					// loaded by filllvstkinfo then overwrites most of these fields.
					lvstkacctlabel.Visible=false;

					lvstk_cleardata();
					lvstk_chgmktval.Value = trn_trandetail.GetValue("AMOUNT");
					lvstk_acct.ReadOnly=false;
					lvstk_acctlist.ReadOnly=false;
					lvstk_filladdeditacctcombo();
					lvstk_incdecbox.Visible=false;
					lvstk_trantypebox.Visible=false;
					lvstk_dressedbox.Visible=true;
					lvstk_ticket.Visible=true;
					lvstk_ticketlbl.Visible=true;

					lvstk_prodrb.Checked =true;
					// The starting direction follows the transaction type: 1 means increase ("+")
					// and anything else means decrease ("-"). The DEBITCREDI flag below can
					// reverse this.
					if(int.Parse(trn_trantype.SelectedValue.ToString()) == 1)
					{
						lvstk_incrb.Checked=true;
						lvstk_addsub.Text="+";
					}
					else
					{
						lvstk_decrb.Checked =true;
						lvstk_addsub.Text="-";
					}
					lvstk_sharepct.Value=100;
					lvstk_ticket.Text="";
					lvstk_qty.Value=0;
					lvstk_total.Value = trn_amount.Value;
					lvstk_totalweight.Value=0;
					lvstk_memo.Text="";
					lvstk_dressedweight.Value = 0;
					lvstk_priceperlb1.Value = 0;
					lvstk_wtperhead1.Value = 0;
					lvstk_priceperlb2.Value = 0;
					lvstk_wtperhead2.Value = 0;

					lvstk_acctlist.Focus();

					filllvstkinfo();
					// ACCT_SEQ is read from the current row of lvstkinfo. The account controls are
					// then locked, so an edit cannot move the entry to another account.
					acct=d.get_acct_num(lvstkinfo.GetValue("ACCT_SEQ").ToString());
					lvstk_acct.Text=acct;
					lvstk_acct.Value = acct;
					lvstk_acctlist.Value = acct;
					lvstk_acctid.Text=lvstkinfo.GetValue("ACCT_SEQ").ToString();
					lvstk_acct.Enabled=false;
					lvstk_acctlist.Enabled=false;

					lvstk_memo.Text=lvstkinfo.GetValue("MEMO").ToString();
					lvstk_ticket.Text = lvstkinfo.GetValue("TICKET_NO").ToString();
					lvstk_qty.Value=lvstkinfo.GetValue("QUANTITY");
					lvstk_sharepct.Value=lvstkinfo.GetValue("SHARE_PERC");
					lvstk_total.Value=lvstkinfo.GetValue("AMOUNT");
					lvstk_ticket.Text = lvstkinfo.GetValue("TICKET_NO").ToString();

					lvstk_chgshareqty.Value=lvstkinfo.GetValue("SHARE_QTY");
					lvstk_sharepct.Value=lvstkinfo.GetValue("SHARE_PERC");
					lvstk_priceperhead.Value=lvstkinfo.GetValue("UNIT_COST");
					lvstk_dressedweight.Value=lvstkinfo.GetValue("DRESS_WT");
					lvstk_totalweight.Value=lvstkinfo.GetValue("TOTAL_WT");
					lvstk_priceperlb2.Value=lvstkinfo.GetValue("DRESSLB");
					lvstk_priceperlb1.Value=lvstkinfo.GetValue("PRICELB");
					lvstk_wtperhead1.Value=lvstkinfo.GetValue("TW_HEAD");
					lvstk_wtperhead2.Value=lvstkinfo.GetValue("DW_HEAD");

					// A true DEBITCREDI flips the direction set above. For example, transaction
					// type 1 with DEBITCREDI true gives decrease and "-", while type 2 gives
					// increase and "+". A false flag keeps the earlier choice.
					if((bool)lvstkinfo.GetValue("DEBITCREDI"))
					{
						if(int.Parse(trn_trantype.SelectedValue.ToString()) == 1)
						{
							lvstk_decrb.Checked=true;
							lvstk_addsub.Text="-";

						}
						else
						{
							lvstk_incrb.Checked=true;
							lvstk_addsub.Text="+";
						}
					}

					// Maps the stored TRNTYPE code to its radio button. Any code not listed falls
					// back to Produce.
					switch(lvstkinfo.GetValue("TRNTYPE").ToString())
					{
						case "1": //Produce
							lvstk_prodrb.Checked=true;
							break;
						case "2": //Transfer-In
							lvstk_traninrb.Checked=true;
							break;
						case "3": //Transfer-Out
							lvstk_tranoutrb.Checked=true;
							break;
						case "4": //loss
							lvstk_lossrb.Checked=true;
							break;
						case "5": //butchered
							lvstk_butcheredrb.Checked=true;
							break;
						case "6": //adjustment
							lvstk_adjrb.Checked=true;
							break;
						case "7": //mkt value
							lvstk_adjmktvalrb.Checked=true;
							break;
						default:
							lvstk_prodrb.Checked=true;
							break;
					}

					// Loads the account's current balances, which still include this entry. The
					// block below takes the entry out: a "+" entry is subtracted and a "-" entry
					// is added back. For example, a quantity of 50 with an edited entry of +10
					// shows 40.
					lvstk_getbalances();
					if (lvstk_id.Text.Length > 0)
					{
						if (lvstk_addsub.Text == "+")
						{
							lvstk_curqty.Value = (Double)lvstk_curqty.Value - (Double)lvstk_qty.Value;
							lvstk_curshareqty.Value = (Double)lvstk_curshareqty.Value - (Double)lvstk_qty.Value;
							lvstk_curmktval.Value = (Double)lvstk_curmktval.Value -(Double)lvstk_total.Value;
						}
						else
						{
							lvstk_curqty.Value = (Double)lvstk_curqty.Value + (Double)lvstk_qty.Value;
							lvstk_curshareqty.Value = (Double)lvstk_curshareqty.Value + (Double)lvstk_qty.Value;
							lvstk_curmktval.Value = (Double)lvstk_curmktval.Value +(Double)lvstk_total.Value;
						}
					}

					// Repaints the active form and processes pending messages, so the panel
					// appears fully drawn before the handler returns.
					Form.ActiveForm.Refresh();
					Application.DoEvents();
					break;

				case "Inventory":
					// Inventory edits hide the share-quantity controls and move the amount column
					// left to 483. The top of this method puts them back for the other branches.
					inventry_current_shareqty.Visible = false;
					inventry_shareqtylbl.Visible = false;
					inventry_shareqty.Visible = false;
					inventry_bal_shareqty.Visible = false;

					inventry_amtlbl.Left = 483;
					inventry_current_amt.Left = 483;
					inventry_amt.Left = 483;
					inventry_bal_amt.Left = 483;

					inventry_filladdeditacctcombo();
					inventrybox.Location=addedittrans.Location;
					inventrybox.Parent=accttrantabs.TabPages["detail1"];

					// The amount is set, then cleared by inventry_cleardata, then set again from
					// the transaction detail row. The stored detail AMOUNT read further down gives
					// the final value.
					inventry_amt.Value = trn_amount.Value;
					inventrybox.Visible = true;
					inventry_cleardata();
					inventry_amt.Value = trn_trandetail.GetValue("AMOUNT");
					inventry_adjmktonly.Visible=false;
					inventry_adjmktonly.Checked =false;

					inventry_acctlist.Focus();

					// inventry_id holds the master sequence (TM_SEQ) and inventry_detailid holds
					// the detail SEQUENCE. fillinventryinfo reads both boxes, so they must be set
					// before it is called.
					inventry_detailid.Text = detail1_dtlgrid.GetValue("SEQUENCE").ToString();
					inventry_id.Text = detail1_dtlgrid.GetValue("TM_SEQ").ToString();

					fillinventryinfo();

					acct = d.get_acct_num(inventryinfo.GetValue("ACCT_SEQ").ToString());
					inventry_acct.Text=acct;
					inventry_acct.Value = acct;
					inventry_acctlist.Value = acct;
					inventry_acct.Enabled=false;
					inventry_acctlist.Enabled=false;

					inventry_cost.Value=inventrydetail.GetValue("UNIT_COST");
					inventry_memo.Text=inventrydetail.GetValue("MEMO").ToString();
					inventry_qty.Value=inventrydetail.GetValue("QUANTITY");
					inventry_shareqty.Value=inventrydetail.GetValue("SHARE_QTY");
					inventry_amt.Value = inventrydetail.GetValue("AMOUNT");

					// The sign depends on both the DEBITCREDI flag and whether the transaction
					// type is "2". If exactly one of them holds, the sign is "+"; if both or
					// neither hold, it is "-". For example, a flag of true with type 1 gives "-".
					if((bool)inventrydetail.GetValue("DEBITCREDI"))
					{
						if(trn_trantype.SelectedValue.ToString() == "2")
							inventry_addsub.Text = "+";
						else
							inventry_addsub.Text = "-";
					}
					else
					{
						if(trn_trantype.SelectedValue.ToString() == "2")
							inventry_addsub.Text = "-";
						else
							inventry_addsub.Text = "+";
					}

					// Clears the previous-id box before the balances are loaded for this account.
					inventry_previd.Text = "";
					inventry_acctid.Text = inventryinfo.GetValue("ACCT_SEQ").ToString();
					// The current balances include this entry, so it is backed out. A "-" entry is
					// added back and a "+" entry is subtracted. For example, a quantity of 30 with
					// a "-" entry of 5 shows 35.
					inventry_getbalances();

					if (inventry_id.Text.Length > 0)
					{
						if (inventry_addsub.Text == "-")
						{
							inventry_current_qty.Value = (Double)inventry_current_qty.Value + (Double)inventry_qty.Value;
							inventry_current_shareqty.Value = (Double)inventry_current_shareqty.Value + (Double)inventry_qty.Value;
							inventry_current_amt.Value = (Double)inventry_current_amt.Value + (Double)inventry_amt.Value;
						}
						else
						{
							inventry_current_qty.Value = (Double)inventry_current_qty.Value - (Double)inventry_qty.Value;
							inventry_current_shareqty.Value = (Double)inventry_current_shareqty.Value - (Double)inventry_qty.Value;
							inventry_current_amt.Value = (Double)inventry_current_amt.Value - (Double)inventry_amt.Value;
						}
					}
					// Recomputes the panel's derived values from the adjusted current balances and
					// the loaded entry.
					inventry_calcvalues();
					break;

				case "Equity":
				default:

					// The same steps as the Inventory branch, except that the share-quantity
					// controls stay visible, the amount column stays at 550, and Equity has its
					// own direction rule below.
					inventry_filladdeditacctcombo();
					inventrybox.Location=addedittrans.Location;
					inventrybox.Parent=accttrantabs.TabPages["detail1"];

					inventry_amt.Value = trn_amount.Value;
					inventrybox.Visible = true;
					inventry_cleardata();
					inventry_amt.Value = trn_trandetail.GetValue("AMOUNT");
					inventry_adjmktonly.Visible=false;
					inventry_adjmktonly.Checked =false;

					inventry_acctlist.Focus();

					inventry_detailid.Text = detail1_dtlgrid.GetValue("SEQUENCE").ToString();
					inventry_id.Text = detail1_dtlgrid.GetValue("TM_SEQ").ToString();

					fillinventryinfo();

					acct = d.get_acct_num(inventryinfo.GetValue("ACCT_SEQ").ToString());
					inventry_acct.Text=acct;
					inventry_acct.Value = acct;
					inventry_acctlist.Value = acct;
					inventry_acct.Enabled=false;
					inventry_acctlist.Enabled=false;

					inventry_cost.Value=inventrydetail.GetValue("UNIT_COST");
					inventry_memo.Text=inventrydetail.GetValue("MEMO").ToString();
					inventry_qty.Value=inventrydetail.GetValue("QUANTITY");
					inventry_shareqty.Value=inventrydetail.GetValue("SHARE_QTY");
					inventry_amt.Value = inventrydetail.GetValue("AMOUNT");

					if((bool)inventrydetail.GetValue("DEBITCREDI"))
					{
						if(trn_trantype.SelectedValue.ToString() == "2")
							inventry_addsub.Text = "+";
						else
							inventry_addsub.Text = "-";
					}
					else
					{
						if(trn_trantype.SelectedValue.ToString() == "2")
							inventry_addsub.Text = "-";
						else
							inventry_addsub.Text = "+";
					}

					inventry_previd.Text = "";
					inventry_acctid.Text = inventryinfo.GetValue("ACCT_SEQ").ToString();
					inventry_getbalances();

					if (inventry_id.Text.Length > 0)
					{
						if (inventry_addsub.Text == "-")
						{
							inventry_current_qty.Value = (Double)inventry_current_qty.Value + (Double)inventry_qty.Value;
							inventry_current_shareqty.Value = (Double)inventry_current_shareqty.Value + (Double)inventry_qty.Value;
							inventry_current_amt.Value = (Double)inventry_current_amt.Value + (Double)inventry_amt.Value;
						}
						else
						{
							inventry_current_qty.Value = (Double)inventry_current_qty.Value - (Double)inventry_qty.Value;
							inventry_current_shareqty.Value = (Double)inventry_current_shareqty.Value - (Double)inventry_qty.Value;
							inventry_current_amt.Value = (Double)inventry_current_amt.Value - (Double)inventry_amt.Value;
						}

						// This checks the selected tab rather than the detail1 caption. It runs
						// after the balance back-out, so the back-out uses the sign derived from
						// DEBITCREDI. On Equity, the sign shown is then reset from the transaction
						// type: 1 means decrease and 2 means increase.
						if(accttrantabs.SelectedTab.Text.ToUpper() == "EQUITY")
						{
							if(int.Parse(trn_trantype.SelectedValue.ToString()) == 1)
							{
								inventry_decrb.Checked=true;
								inventry_addsub.Text="-";
							}
							if(int.Parse(trn_trantype.SelectedValue.ToString()) == 2)
							{
								inventry_incrb.Checked=true;
								inventry_addsub.Text="+";
							}
						}
					}
					inventry_calcvalues();
					break;
			}
		}

		/// <summary>
		/// Rebinds two grids from two queries on one open connection. TRANMSTR is queried by
		/// inventry_id into inventryinfo. The detail is queried by inventry_detailid into
		/// inventrydetail, from INVENTRYTRN when the detail1 tab reads "Inventory" and from
		/// TRANDETL otherwise. ClearStructure runs first so that RetrieveStructure builds the
		/// columns from the new table.
		/// </summary>
		private void fillinventryinfo()
		{
			inventryinfo.ClearStructure();
			inventrydetail.ClearStructure();
			inventryinfo.View = Janus.Windows.GridEX.View.TableView;
			inventrydetail.View = Janus.Windows.GridEX.View.TableView;

			dbutil d = new dbutil();
			DataSet dset;
			string dsName="",cmdtxt="";

		    OleDbDataAdapter da ;
		    OleDbCommand cmd ;
		    OleDbConnection conn = new OleDbConnection(d.getconnectionstring(mainfrm.currentledger,true));

		    conn.Open();
		    cmd = conn.CreateCommand();
	        da = new OleDbDataAdapter();
	        dset = new DataSet();
			dsName = "TRANMSTR";
			// OleDb binds "?" placeholders by position, not by name, so each command must add
			// exactly one parameter in the placeholder's place. The table name comes only from the
			// constants set in this method.
			cmdtxt = "select * from " + dsName + " where sequence=?";

			cmd.CommandText = cmdtxt;
			cmd.Parameters.AddWithValue("sequence", inventry_id.Text);
			da.SelectCommand = cmd;
			da.Fill(dset, dsName);
			DataTable data = dset.Tables[dsName];
			inventryinfo.DataSource = dset.DefaultViewManager;
			inventryinfo.DataMember = dsName;
			inventryinfo.RetrieveStructure();
			inventryinfo.GroupByBoxVisible = false;
			inventryinfo.BringToFront();

	        // A new command, adapter and DataSet are used for the detail query. This keeps the
	        // master grid bound to its own DataSet, with no leftover parameter from the first
	        // command.
	        cmd = conn.CreateCommand();
	        da = new OleDbDataAdapter();
	        dset = new DataSet();

			dsName = "TRANDETL";
			if(accttrantabs.TabPages["detail1"].Text.ToUpper() == "INVENTORY")
				dsName = "INVENTRYTRN";

			cmdtxt = "select * from " + dsName + " where sequence=?";

			cmd.CommandText = cmdtxt;
			cmd.Parameters.AddWithValue("sequence", inventry_detailid.Text);
			da.SelectCommand = cmd;
			da.Fill(dset, dsName);
			DataTable data1 = dset.Tables[dsName];
			inventrydetail.DataSource = dset.DefaultViewManager;
			inventrydetail.DataMember = dsName;
			inventrydetail.RetrieveStructure();
			inventrydetail.GroupByBoxVisible = false;
			inventrydetail.BringToFront();

			conn.Close();
		}

		/// <summary>
		/// Works like fillinventryinfo, but takes the master and detail sequences as arguments and
		/// always reads the detail from TRANDETL. The Liability branch reads MEMO and ACCT_SEQ from
		/// the opentryinfo grid that this fills.
		/// </summary>
		private void fillopentryinfo(string infoid,string detailid)
		{
			opentryinfo.ClearStructure();
			opentrydetail.ClearStructure();
			opentryinfo.View = Janus.Windows.GridEX.View.TableView;
			opentrydetail.View = Janus.Windows.GridEX.View.TableView;

			dbutil d = new dbutil();
			DataSet dset;
			string dsName="",cmdtxt="";

		    OleDbDataAdapter da ;
		    OleDbCommand cmd ;
		    OleDbConnection conn = new OleDbConnection(d.getconnectionstring(mainfrm.currentledger,true));

		    conn.Open();
		    cmd = conn.CreateCommand();
	        da = new OleDbDataAdapter();
	        dset = new DataSet();
			dsName = "TRANMSTR";
			cmdtxt = "select * from " + dsName + " where sequence=?";

			cmd.CommandText = cmdtxt;
			cmd.Parameters.AddWithValue("sequence", infoid);
			da.SelectCommand = cmd;
			da.Fill(dset, dsName);
			DataTable data = dset.Tables[dsName];
			opentryinfo.DataSource = dset.DefaultViewManager;
			opentryinfo.DataMember = dsName;
			opentryinfo.RetrieveStructure();
			opentryinfo.GroupByBoxVisible = false;
			opentryinfo.BringToFront();

	        cmd = conn.CreateCommand();
	        da = new OleDbDataAdapter();
	        dset = new DataSet();

			dsName = "TRANDETL";
			cmdtxt = "select * from " + dsName + " where sequence=?";

			cmd.CommandText = cmdtxt;
			cmd.Parameters.AddWithValue("sequence", detailid);
			da.SelectCommand = cmd;
			da.Fill(dset, dsName);
			DataTable data1 = dset.Tables[dsName];
			opentrydetail.DataSource = dset.DefaultViewManager;
			opentrydetail.DataMember = dsName;
			opentrydetail.RetrieveStructure();
			opentrydetail.GroupByBoxVisible = false;
			opentrydetail.BringToFront();

			conn.Close();

		}


		/// <summary>
		/// Fills lvstkinfo from LVSTKTRN for lvstk_id. It then fills lvstkinfo2 from TRANMSTR,
		/// using the TM_SEQ of lvstkinfo's current row, so the first query must be bound before the
		/// second can be built. The connection is closed and reopened between the two queries.
		/// </summary>
		private void filllvstkinfo()
		{
			lvstkinfo.ClearStructure();
			lvstkinfo.View = Janus.Windows.GridEX.View.TableView;

			dbutil d = new dbutil();
			DataSet dset;
			string dsName="",cmdtxt="";

		    OleDbDataAdapter da ;
		    OleDbCommand cmd ;
		    OleDbConnection conn = new OleDbConnection(d.getconnectionstring(mainfrm.currentledger,true));

		    conn.Open();
		    cmd = conn.CreateCommand();
	        da = new OleDbDataAdapter();
	        dset = new DataSet();
			dsName = "LVSTKTRN";
			cmdtxt = "select * from " + dsName + " where sequence=?";

			cmd.CommandText = cmdtxt;
			cmd.Parameters.AddWithValue("sequence", lvstk_id.Text);
			da.SelectCommand = cmd;
			da.Fill(dset, dsName);
			DataTable data = dset.Tables[dsName];
			lvstkinfo.DataSource = dset.DefaultViewManager;
			lvstkinfo.DataMember = dsName;
			lvstkinfo.RetrieveStructure();
			lvstkinfo.GroupByBoxVisible = false;
			lvstkinfo.BringToFront();

			conn.Close();

			lvstkinfo2.ClearStructure();
			lvstkinfo2.View = Janus.Windows.GridEX.View.TableView;

		    conn.Open();
		    cmd = conn.CreateCommand();
	        da = new OleDbDataAdapter();
	        dset = new DataSet();
			dsName = "TRANMSTR";
			cmdtxt = "select * from " + dsName + " where sequence=?";

			cmd.CommandText = cmdtxt;
			cmd.Parameters.AddWithValue("sequence", lvstkinfo.GetValue("TM_SEQ").ToString());
			da.SelectCommand = cmd;
			da.Fill(dset, dsName);
			DataTable data1 = dset.Tables[dsName];
			lvstkinfo2.DataSource = dset.DefaultViewManager;
			lvstkinfo2.DataMember = dsName;
			lvstkinfo2.RetrieveStructure();
			lvstkinfo2.GroupByBoxVisible = false;
			lvstkinfo2.BringToFront();

			conn.Close();
		}

		/// <summary>
		/// Binds mtran_info to the MILKTRAN rows whose sequence equals mtran_id. The Milk Ticket
		/// branch checks RowCount afterwards to decide whether stored values exist.
		/// </summary>
		private void fillmtraninfo()
		{
			mtran_info.ClearStructure();
			mtran_info.View = Janus.Windows.GridEX.View.TableView;

			dbutil d = new dbutil();
			DataSet dset;
			string dsName="",cmdtxt="";

		    OleDbDataAdapter da ;
		    OleDbCommand cmd ;
		    OleDbConnection conn = new OleDbConnection(d.getconnectionstring(mainfrm.currentledger,true));

		    conn.Open();
		    cmd = conn.CreateCommand();
	        da = new OleDbDataAdapter();
	        dset = new DataSet();
			dsName = "MILKTRAN";
			cmdtxt = "select * from " + dsName + " where sequence=?";

			cmd.CommandText = cmdtxt;
			cmd.Parameters.AddWithValue("sequence", mtran_id.Text);
			da.SelectCommand = cmd;
			da.Fill(dset, dsName);
			DataTable data = dset.Tables[dsName];
			mtran_info.DataSource = dset.DefaultViewManager;
			mtran_info.DataMember = dsName;
			mtran_info.RetrieveStructure();
			mtran_info.GroupByBoxVisible = false;
			mtran_info.BringToFront();

			conn.Close();
		}
	}
}
