/*
 * Saves one chart-of-accounts row from the form's controls into the ledger database, either by
 * updating the row whose SEQUENCE is in acctid or by inserting a new one. typeid picks the table,
 * and typeid together with accttype picks which columns and which controls supply them. Both paths
 * build an OleDb statement whose "?" placeholders are filled positionally through addparams, so
 * every statement must add its values in the same order as its placeholders. accttype_ValueChanged
 * sets which panels and fields are visible and enabled for the chosen account type.
 */
using System;
using System.Data.OleDb;

namespace selmero
{
	public partial class COAacct
	{
		/// <summary>
		/// Writes the form back over the existing row keyed by acctid.Text, opening its own
		/// connection to mainfrm.currentledger and closing it after the single ExecuteNonQuery.
		/// </summary>
		private void updateacctrecord()
		{
			var updatecmdtext = "";
			string acctlocation = "";
			// typeid "1" to "3" each have their own table, and "4" to "6" all share "acount". Any
			// other typeid leaves acctlocation empty.
			switch (typeid.Text)
			{
				case "1":
					acctlocation = "assets";
					break;
				case "2":
					acctlocation = "liabilty";
					break;
				case "3":
					acctlocation = "equity";
					break;
				case "4":
					acctlocation = "acount";
					break;
				case "5":
					acctlocation = "acount";
					break;
				case "6":
					acctlocation = "acount";
					break;
			}
			var clsdbutil = new dbutil();
			var mconnection = new OleDbConnection(clsdbutil.getconnectionstring(mainfrm.currentledger, true));
			mconnection.Open();
			var cmd = mconnection.CreateCommand();
			var adapter = new OleDbDataAdapter();
			var sfid = "";
			sfid = fid.Text;
			// typeids "4" and "5" have no case of their own here and take the default branch with
			// its SCH_F/FINCODE columns. "6" writes SCH_F as the literal 24.
			switch (typeid.Text)
			{
				case "1":
					// Account type 13 reads from the machinery box's mac* controls instead of the
					// general asset fields, and fixes LIFE_YRS at 7 in the SQL text.
					if (accttype.Value.ToString() != "13")
					{
						updatecmdtext = "update " + acctlocation + " set ACCT=?,GROUP_SEQ=?," + acctlocation + ".SUB_ACCT=?,ACCT_TYPE=?,CIL=?,BANK_SEQ=?,BEG_BAL=?,BEG_QTY=?,BEG_SHARE=?,SERIAL_NO=?,LOCATION=?,UNIT_COST=?,PRICE_PER=?,DATE_PUR=?,LIFE_YRS=?,TAX_DEPR=?,HRVST_QTY=?,INIT_PRICE=?,AR=?,MODEL=? where SEQUENCE=?";
						addparams(cmd, acctnum.Text, groupid.Text, clsdbutil.cleanstr(acctname.Text), accttype.Value, Convert.ToString(acctterm.Value), sfid, begcost.Value, begqty.Value, begshare.Value, clsdbutil.cleanstr(serial.Text), clsdbutil.cleanstr(location.Text), unitprice.Value, unitprice2.Value, purchasedate.Value.ToString(), deprecyears.Value, deductdeprec.Value, assetval1.Value, initialprice.Value, aracct.Checked, clsdbutil.cleanstr(model.Text), acctid.Text);
					}
					else
					{
						// When macpurchdate is empty, DATE_PUR is written as SQL null and no value
						// is bound for it, so later values keep their positions. Example: 13
						// values + 1 date + 6 = 20 parameters with a date, and 19 without one.
						var strpurdate = "null";
						if (macpurchdate.Text.Length > 0)
						{
							strpurdate = "?";
						}
						updatecmdtext = "update " + acctlocation + " set ACCT=?,GROUP_SEQ=?," + acctlocation + ".SUB_ACCT=?,ACCT_TYPE=?,CIL=?,BANK_SEQ=?,BEG_BAL=?,BEG_QTY=?,BEG_SHARE=?,SERIAL_NO=?,LOCATION=?,UNIT_COST=?,PRICE_PER=?,DATE_PUR=" + strpurdate + ",LIFE_YRS=7,TAX_DEPR=?,HRVST_QTY=?,INIT_PRICE=?,AR=?,MODEL=? where SEQUENCE=?";
						addparams(cmd, acctnum.Text, groupid.Text, clsdbutil.cleanstr(acctname.Text), accttype.Value, Convert.ToString(acctterm.Value), sfid, macpurchprice.Value, macqty.Value, begshare.Value, clsdbutil.cleanstr(macserialnum.Text), clsdbutil.cleanstr(maclocation.Text), unitprice.Value, macfairmktval.Value);
						if (macpurchdate.Text.Length > 0)
						{
							addparams(cmd, macpurchdate.Text);
						}
						addparams(cmd, macaccdeprec.Value, assetval1.Value, macpurchprice.Value, aracct.Checked, clsdbutil.cleanstr(macmodelnum.Text), acctid.Text);
					}
					break;

				case "2":
					// The liability update grows piece by piece. Each optional date adds its
					// column only when its text is non-empty, and it is always bound right after,
					// so placeholders and values stay in step.
					updatecmdtext = "update " + acctlocation + " set ACCT=?,GROUP_SEQ=?," + acctlocation + ".SUB_ACCT=?,ACCT_TYPE=?,CIL=?,BEG_BAL=?,PAYTYPE=?,ACCT_NUM=?,PAYABLE=?,ADDRESS=?,CITYSTZIP=?,PAYMENT=?";
					addparams(cmd, acctnum.Text, groupid.Text, acctname.Text, accttype.Value, Convert.ToString(acctterm.Value), liab_begbal.Value, liab_payinterval.Value, liab_acctnum.Text, liab_lienholder.Text, liab_addr.Text, liab_citystzip.Text, liab_payamt.Value);
					if (liab_purdate.Text.Length > 0)
					{
						updatecmdtext = updatecmdtext + ",DATE_PUR=?";
						addparams(cmd, liab_purdate.Text);
					}

					if (liab_payoffdate.Text.Length > 0)
					{
						updatecmdtext = updatecmdtext + ",PAYOFF_DT=?";
						addparams(cmd, liab_payoffdate.Text);
					}

					updatecmdtext = updatecmdtext + ",LOANRATE=? where SEQUENCE=?";
					addparams(cmd, liab_rate.Value, acctid.Text);
					break;

				case "3":
					updatecmdtext = "update " + acctlocation + " set ACCT=?,GROUP_SEQ=?," + acctlocation + ".SUB_ACCT=?,ACCT_TYPE=?,BEG_BAL=? where SEQUENCE=?";
					addparams(cmd, acctnum.Text, groupid.Text, acctname.Text, accttype.Value, eqbegbal.Value, acctid.Text);
					break;

				case "6":
					updatecmdtext = "update " + acctlocation + " set ACCT=?,GROUP_SEQ=?," + acctlocation + ".SUB_ACCT=?,ACCT_TYPE=?,SCH_F=24 where SEQUENCE=?";
					addparams(cmd, acctnum.Text, groupid.Text, acctname.Text, accttype.Value, acctid.Text);
					break;

				default:
					{
						// If reading the inventory or co-op list's Value throws (for instance when
						// it is null), an empty string is bound to LINK_SEQ or LINK_SEQ2 instead.
						var selInvAcct = "";
						try
						{
							selInvAcct = inventoryacctlist.Value.ToString();
						}
						catch (Exception)
						{
							selInvAcct = "";
						}

						var selCoopAcct = "";
						try
						{
							selCoopAcct = coopacctlist.Value.ToString();
						}
						catch (Exception)
						{
							selCoopAcct = "";
						}

						updatecmdtext = "update " + acctlocation + " set ACCT=?,GROUP_SEQ=?," + acctlocation + ".SUB_ACCT=?,ACCT_TYPE=?,SCH_F=?,FINCODE=?,FINLINE=?,DEF_AMT=?,LINK_SEQ=?,LINK_SEQ2=?,UNITPRICE=?,UNITDESC=? where SEQUENCE=?";
						addparams(cmd, acctnum.Text, groupid.Text, acctname.Text, accttype.Value, schedFlist.Value, FINcode.Value, FINline.Value, defamount.Value, selInvAcct, selCoopAcct, incunitprice.Value, incunitdesc.Text, acctid.Text);
					}

					break;
			}

			// The command runs through the adapter's UpdateCommand property, but the adapter does
			// nothing more than hold the command.
			cmd.CommandText = updatecmdtext;
			adapter.UpdateCommand = cmd;
			adapter.UpdateCommand.ExecuteNonQuery();
			mconnection.Close();
		}

		/// <summary>
		/// Adds a new row for the form's contents. It takes a fresh key from getnextsequence and
		/// stores it in acctid.Text, so the same value fills the SEQUENCE parameter and stays on
		/// the form afterwards.
		/// </summary>
		private void insertacctrecord()
		{
			string strsql;
			string acctlocation = "";
			// Same typeid-to-table mapping as the update path: "4" to "6" share "acount", and
			// unknown typeids leave it empty.
			switch (typeid.Text)
			{
				case "1":
					acctlocation = "assets";
					break;
				case "2":
					acctlocation = "liabilty";
					break;
				case "3":
					acctlocation = "equity";
					break;
				case "4":
					acctlocation = "acount";
					break;
				case "5":
					acctlocation = "acount";
					break;
				case "6":
					acctlocation = "acount";
					break;
			}
			var clsdbutil = new dbutil();
			var mconnection = new OleDbConnection(clsdbutil.getconnectionstring(mainfrm.currentledger, true));
			mconnection.Open();
			var cmd = mconnection.CreateCommand();
			var adapter = new OleDbDataAdapter();
			acctid.Text = clsdbutil.getnextsequence();
			var sfid = "";
			sfid = fid.Text;
			switch (typeid.Text)
			{
				case "1":
					// Column order here puts SEQUENCE first and GROUP_SEQ before ACCT, unlike the
					// update, so the values are passed in that order too.
					if (accttype.Value.ToString() != "13")
					{
						strsql = "insert into " + acctlocation + " (SEQUENCE,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE,CIL,BANK_SEQ, BEG_BAL,BEG_QTY,BEG_SHARE,SERIAL_NO,LOCATION,UNIT_COST,PRICE_PER,DATE_PUR,LIFE_YRS,TAX_DEPR,HRVST_QTY,INIT_PRICE,AR,MODEL) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
						addparams(cmd, acctid.Text, groupid.Text, acctnum.Text, clsdbutil.cleanstr(acctname.Text), accttype.Value, Convert.ToString(acctterm.Value), sfid, begcost.Value, begqty.Value, begshare.Value, clsdbutil.cleanstr(serial.Text), clsdbutil.cleanstr(location.Text), unitprice.Value, unitprice2.Value, purchasedate.Value.ToString(), deprecyears.Value, deductdeprec.Value, assetval1.Value, initialprice.Value, aracct.Checked, clsdbutil.cleanstr(model.Text));
					}
					else
					{
						// Machinery insert always binds macpurchdate.Value as DATE_PUR, unlike the
						// update, which can write null. insertmacdeprecord is called before this
						// statement executes.
						strsql = "insert into " + acctlocation + " (SEQUENCE,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE,CIL,BANK_SEQ, BEG_BAL,BEG_QTY,BEG_SHARE,SERIAL_NO,LOCATION,UNIT_COST,PRICE_PER,DATE_PUR,LIFE_YRS,TAX_DEPR,HRVST_QTY,INIT_PRICE,AR,MODEL) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,7,?,?,?,?,?)";
						addparams(cmd, acctid.Text, groupid.Text, acctnum.Text, clsdbutil.cleanstr(acctname.Text), accttype.Value, Convert.ToString(acctterm.Value), sfid, macpurchprice.Value, macqty.Value, begshare.Value, clsdbutil.cleanstr(macserialnum.Text), clsdbutil.cleanstr(maclocation.Text), unitprice.Value, macfairmktval.Value, macpurchdate.Value.ToString(), macaccdeprec.Value, assetval1.Value, macpurchprice.Value, aracct.Checked, clsdbutil.cleanstr(macmodelnum.Text));
						insertmacdeprecord();
					}
					break;

				case "2":
					// The column list and the VALUES list are built in two passes under the same
					// date conditions. Example: with both dates filled there are 13 + 2 + 2 = 17
					// columns and placeholders, and 15 with neither.
					strsql = "insert into " + acctlocation + " (SEQUENCE,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE,CIL,BEG_BAL,PAYTYPE,ACCT_NUM,PAYABLE,ADDRESS,CITYSTZIP,PAYMENT,";
					if (liab_purdate.Text.Length > 0)
					{
						strsql += "DATE_PUR,";
					}

					if (liab_payoffdate.Text.Length > 0)
					{
						strsql += "PAYOFF_DT,";
					}

					strsql += "LOANRATE,BANK_SEQ) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?";
					addparams(cmd, acctid.Text, groupid.Text, acctnum.Text, acctname.Text, accttype.Value, Convert.ToString(acctterm.Value), liab_begbal.Value, liab_payinterval.Value, liab_acctnum.Text, liab_lienholder.Text, liab_addr.Text, liab_citystzip.Text, liab_payamt.Value);
					if (liab_purdate.Text.Length > 0)
					{
						strsql = strsql + ",?";
						addparams(cmd, liab_purdate.Text);
					}

					if (liab_payoffdate.Text.Length > 0)
					{
						strsql = strsql + ",?";
						addparams(cmd, liab_payoffdate.Text);
					}

					strsql = strsql + ",?,?)";
					// sfid (from fid.Text) goes into BANK_SEQ, which closes the column list.
					addparams(cmd, liab_rate.Value, sfid);
					break;

				case "3":
					// Equity rows always start with BEG_BAL 0, whatever the form shows, and type
					// "6" rows get SCH_F 24.
					strsql = "insert into " + acctlocation + " (SEQUENCE,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE,BEG_BAL) VALUES (?,?,?,?,?,0)";
					addparams(cmd, acctid.Text, groupid.Text, acctnum.Text, acctname.Text, accttype.Value);
					break;

				case "6":
					strsql = "insert into " + acctlocation + " (SEQUENCE,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE,SCH_F) VALUES (?,?,?,?,?,24)";
					addparams(cmd, acctid.Text, groupid.Text, acctnum.Text, acctname.Text, accttype.Value);
					break;

				default:
					{
						var selInvAcct = "";
						try
						{
							selInvAcct = inventoryacctlist.Value.ToString();
						}
						catch (Exception)
						{
							selInvAcct = "";
						}

						var selCoopAcct = "";
						try
						{
							selCoopAcct = coopacctlist.Value.ToString();
						}
						catch (Exception)
						{
							selCoopAcct = "";
						}

						strsql = "insert into " + acctlocation + " (SEQUENCE,GROUP_SEQ,ACCT,SUB_ACCT,ACCT_TYPE,SCH_F,FINCODE,FINLINE,DEF_AMT,LINK_SEQ,LINK_SEQ2,UNITPRICE,UNITDESC) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
						addparams(cmd, acctid.Text, groupid.Text, acctnum.Text, acctname.Text, accttype.Value, schedFlist.Value, FINcode.Value, FINline.Value, defamount.Value, selInvAcct, selCoopAcct, incunitprice.Value, incunitdesc.Text);
					}

					break;
			}

			cmd.CommandText = strsql;
			adapter.InsertCommand = cmd;
			adapter.InsertCommand.ExecuteNonQuery();
			mconnection.Close();
		}

		/// <summary>
		/// Binds each value as a parameter in the order given. OleDb matches "?" placeholders by
		/// position rather than name, which is why every caller lists its values in placeholder
		/// order and may call this several times for one statement.
		/// </summary>
		private void addparams(OleDbCommand cmd, params object[] values)
		{
			foreach (var value in values)
			{
				cmd.Parameters.AddWithValue("?", value);
			}
		}

		/// <summary>
		/// Puts Text back into the box, saving the caret position before the reassignment and
		/// restoring it afterwards so typing continues where it was.
		/// </summary>
		private void acctname_TextChanged(object sender, EventArgs e)
		{
			var tracepos = acctname.SelectionStart;
			acctname.Text = acctname.Text;
			acctname.SelectionStart = tracepos;
		}

		/// <summary>
		/// Changes which controls are shown and editable for the chosen typeid/accttype pair.
		/// Returns immediately when no type is selected, before any Value.ToString call.
		/// </summary>
		private void accttype_ValueChanged(object sender, EventArgs e)
		{
			if (accttype.Text == "")
			{
				return;
			}

			// Every optional panel and field is first reset to hidden, and the account number and
			// name to editable, so only the branches below decide what appears. The bank controls
			// are not part of this reset.
			inventoryacctlist.Visible = false;
			inventoryacctlbl.Visible = false;
			incunitpricelbl.Visible = false;
			incunitprice.Visible = false;
			incunitdesclbl.Visible = false;
			incunitdesc.Visible = false;
			machinerybox.Visible = false;
			fwdcontractbox.Visible = false;
			coopacctlbl.Visible = false;
			coopacctlist.Visible = false;
			acctnum.Enabled = true;
			acctname.Enabled = true;
			if (typeid.Text == "1")
			{
				switch (accttype.Value.ToString())
				{
					case "1":
					case "2":
					case "3":
						bankname.Visible = true;
						banklabel.Visible = true;
						bankaddbtn.Visible = true;
						deletebank.Visible = true;
						break;

					// Type 23 places the forward-contract box at (4,140) in place of the asset box
					// and fills its elevator and crop lists.
					case "23":
						var withBlock = fwdcontractbox;
						withBlock.Left = 4;
						withBlock.Top = 140;
						withBlock.Visible = true;
						assetbox.Visible = false;
						fillfwdelevatorlist();
						fillfwdcroplist();
						break;

					// Type 13 swaps the asset box for the machinery box at the same spot, sets the
					// purchase date to now and copies the account name into machinename.
					case "13":
						var withBlock1 = assetbox;
						withBlock1.Visible = false;
						withBlock1 = machinerybox;
						withBlock1.Left = 4;
						withBlock1.Top = 140;
						withBlock1.Visible = true;
						macpurchdate.Value = DateTime.Now;
						machinename.Text = acctname.Text;
						var clsdbutil = new dbutil();
						clsdbutil.debugmessage("machinery");
						clsdbutil.debugmessage(machinerylabel.Visible.ToString());
						break;

					// Any other asset type uses the asset box, with labels set from the type
					// value.
					default:
						var withBlock2 = assetbox;
						withBlock2.Left = 4;
						withBlock2.Top = 140;
						withBlock2.Visible = true;
						fwdcontractbox.Visible = false;
						setassetlabels(accttype.Value.ToString());
						break;
				}
			}

			// Under typeid "4", type 15 shows the inventory list and unit price/description
			// fields. Type 17 shows the same fields filled from fillmemberacctlist, plus the co-op
			// list.
			if (typeid.Text == "4" && accttype.Value.ToString() == "15")
			{
				fillinventoryacctlist();
				inventoryacctlist.Visible = true;
				inventoryacctlbl.Visible = true;
				incunitpricelbl.Visible = true;
				incunitprice.Visible = true;
				incunitdesclbl.Visible = true;
				incunitdesc.Visible = true;
			}

			if (typeid.Text == "4" && accttype.Value.ToString() == "17")
			{
				fillmemberacctlist();
				inventoryacctlist.Visible = true;
				inventoryacctlbl.Visible = true;
				incunitpricelbl.Visible = true;
				incunitprice.Visible = true;
				incunitdesclbl.Visible = true;
				incunitdesc.Visible = true;
				coopacctlist.Visible = true;
				coopacctlbl.Visible = true;
			}

			// Under typeid "5", type 38 forces account number 7890 and name "SALES TAX PAID", and
			// locks both fields. Type 37 only shows the inventory list.
			if (typeid.Text == "5" && accttype.Value.ToString() == "38")
			{
				acctnum.Text = "7890";
				acctnum.Enabled = false;
				acctname.Text = "SALES TAX PAID";
				acctname.Enabled = false;
			}

			if (typeid.Text == "5" && accttype.Value.ToString() == "37")
			{
				fillinventoryacctlist();
				inventoryacctlist.Visible = true;
				inventoryacctlbl.Visible = true;
			}

			// For asset accounts, the aracct checkbox is locked for type 10 and usable for every
			// other type.
			if (typeid.Text == "1")
			{
				if (accttype.Value.ToString() == "10")
				{
					aracct.Enabled = false;
				}
				else
				{
					aracct.Enabled = true;
				}
			}
		}
	}
}
