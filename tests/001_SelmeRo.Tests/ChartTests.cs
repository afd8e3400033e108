using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// Group accounts of the chart of accounts (COAgroup, as editCOA opens it) and the chart report
	/// that lists them, a contra account the chart keeps, and the contact manager (contactsfrm), on
	/// a ledger made by ledgerfrm.
	/// </summary>
	public class ChartTests
	{
		static void exec(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static object scalar(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
				return Jet.Command(c, sql, values).ExecuteScalar();
		}

		/// <summary>
		/// COAgroup as the chart of accounts opens it: Add Group with the class chosen (typeid),
		/// Edit on a group row with its SEQUENCE (acctid); the number and name filled in and saved.
		/// Returns the number and name it opened with.
		/// </summary>
		static string groupdialog(string typeid, string acctid, string acctnum, string name)
		{
			using (COAgroup f = new COAgroup())
			{
				f.Controls["typeid"].Text = typeid;
				f.Controls["acctid"].Text = acctid;
				f.Show();
				string shown = f.Controls["acctnum"].Text + " " + f.Controls["groupname"].Text;
				f.Controls["acctnum"].Text = acctnum;
				f.Controls["groupname"].Text = name;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
				Assert.Equal(DialogResult.OK, f.DialogResult);
				return shown;
			}
		}

		/// <summary>the expense rows of the chart, as editCOA's grid selects them</summary>
		static List<string> expenserows()
		{
			List<string> list = new List<string>();
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
			using (DbDataReader r = Jet.Command(c, "select * from acount where val(ACCT)>=5000 and val(ACCT)<=9999 and val(ACCT_TYPE)<>30 order by acct").ExecuteReader())
			{
				while (r.Read())
					list.Add(r["GROUP"] + "|" + r["ACCT"] + "|" + r["GROUP_SEQ"]);
			}
			return list;
		}

		static List<string> rows(GridEX grid, params string[] columns)
		{
			List<string> list = new List<string>();
			foreach (GridEXRow r in grid.GetRows())
			{
				List<string> cells = new List<string>();
				foreach (string c in columns)
					cells.Add(r.Cells[c].Value.ToString());
				list.Add(string.Join("|", cells));
			}
			return list;
		}

		[Fact]
		public void AGroupAddedInTheChartIsListedAndEdited()
		{
			Session.Ledger("Chart Farm");
			Assert.Equal(" ", groupdialog("5", "", "5000", "Crop Expenses"));
			Assert.Equal(new[] { "Crop Expenses|5000|" }, expenserows());
			string seq = scalar("SELECT [SEQUENCE] FROM ACOUNT WHERE ACCT='5000'").ToString();
			Assert.Equal("5000 Crop Expenses", groupdialog("5", seq, "5100", "Crop Inputs"));
			Assert.Equal(new[] { "Crop Inputs|5100|" }, expenserows());
		}

		[Fact]
		public void AGroupNeedsANameAndAFreeNumberOfItsClass()
		{
			Session.Ledger("Group Rules Farm");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('G1','4000','Crop Sales',0)");
			Func<string, string, string, List<string>> save = (type, acctnum, name) =>
			{
				using (COAgroup f = new COAgroup())
				{
					f.Controls["typeid"].Text = type;
					f.Show();
					f.Controls["acctnum"].Text = acctnum;
					f.Controls["groupname"].Text = name;
					return Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK");
				}
			};
			Assert.Equal(new[] { "The Account Number must be between 4000 and 4999" }, save("4", "5000", "Feed"));
			Assert.Equal(new[] { "Account number 4000 is already in use" }, save("4", "4000", "Livestock Sales"));
			Assert.Equal(new[] { "Please enter a group name" }, save("4", "4100", " "));
			Assert.Equal(1, Convert.ToInt32(scalar("SELECT COUNT(*) FROM ACOUNT")));
			// a payroll group is told from the expense groups by its type, as the chart lists them
			Assert.Empty(save("6", "7000", "Wages"));
			Assert.Equal(30.0, scalar("SELECT ACCT_TYPE FROM ACOUNT WHERE ACCT='7000'"));
			Assert.Empty(save("5", "5000", "Feed"));
			Assert.Equal(3.0, scalar("SELECT ACCT_TYPE FROM ACOUNT WHERE ACCT='5000'"));
		}

		/// <summary>
		/// The chart of accounts report (All Accounts) lists the groups made in Add Group with their
		/// class's type, after the chart's menu has checked the expense accounts' types.
		/// </summary>
		[Fact]
		public void TheChartReportNamesEveryGroupWithItsType()
		{
			Session.Ledger("Group Report Farm");
			groupdialog("1", "", "1000", "CASH ACCOUNTS");
			groupdialog("2", "", "2000", "LOANS");
			groupdialog("4", "", "4000", "FARM INCOME");
			groupdialog("5", "", "5000", "FARM EXPENSE");
			new dbutil().checkexpenseaccts();
			string text = AccountingReportTests.print<selmero.Reports.rptctl_chart_of_accounts>(f => Dialogs.Find<Janus.Windows.EditControls.UIComboBox>(f, "rpttypelist").SelectedIndex = 5);
			foreach (string group in new[] { "CASH ACCOUNTS\n1000 \nOTHER", "LOANS\n2000 \nOTHER", "FARM INCOME\n4000 \nOTHER", "FARM EXPENSE\n5000 \nOTHER" })
				Assert.Contains(group, text);
		}

		/// <summary>
		/// The chart (editCOA) refuses to delete the expense class's CONTRA account, numbered 9900 as
		/// Add Sub-Account takes it.
		/// </summary>
		[Fact]
		public void AnExpenseContraNumbered9900IsNotDeleted()
		{
			Session.Ledger("Contra 9900 Farm");
			// the chart lists its classes for a known edition
			license.applevel = "PREM";
			using (editCOA coa = new editCOA())
			{
				coa.Show();
				// its Add Group and Add Sub-Account
				groupdialog("5", "", "5000", "FARM EXPENSE");
				using (COAacct f = new COAacct())
				{
					f.Text = "Add Sub-Account";
					f.Controls["groupid"].Text = "";
					f.Controls["typeid"].Text = "5";
					f.Show();
					Dialogs.Find<Control>(f, "acctnum").Text = "9900";
					Dialogs.Find<Control>(f, "acctname").Text = "EXPENSE CONTRA";
					Dialogs.Find<Janus.Windows.GridEX.EditControls.MultiColumnCombo>(f, "acctgrouplist").Text = "FARM EXPENSE";
					Dialogs.Find<Janus.Windows.GridEX.EditControls.MultiColumnCombo>(f, "accttype").Text = "CONTRA";
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
				}
				Dialogs.Find<Janus.Windows.GridEX.EditControls.MultiColumnCombo>(coa, "accttypelist").Value = "5";
				GridEX grid = Dialogs.Find<GridEX>(coa, "acctgrid");
				grid.Row = Array.FindIndex(grid.GetRows(), r => r.Cells["ACCT"].Value.ToString() == "9900");
				Assert.Equal(new[] { "This account cannot be deleted" }, Dialogs.Answer(() => Dialogs.Click(coa, "deletebtn"), "OK"));
			}
			Assert.Equal(1, Convert.ToInt32(scalar("SELECT COUNT(*) FROM ACOUNT WHERE ACCT='9900'")));
		}

		[Fact]
		public void TheContactManagerListsVendorsAndEmployeesAndOpensTheirForms()
		{
			Session.Ledger("Contact Farm");
			exec("INSERT INTO VENDOR ([SEQUENCE],NAME,ADDRESS,CITYSTZIP,TELEPHONE,TEN99,AMOUNT,BEGBAL) VALUES ('V1','Feed Mill','1 Mill Rd','Town, ST 00000','555-0100',0,0,0)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('WAGES','7000','Wages',30)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('E1','7010','Hired Hand',30,'WAGES')");
			exec("INSERT INTO EMPLOYEE ([SEQUENCE],ACCT_SEQ,ADDRESS,CITYSTZIP,TELEPHONE) VALUES ('EMP1','E1','2 Farm Ln','Town, ST 00000','555-0199')");
			Func<string, List<string>> listed = type =>
			{
				using (contactsfrm f = new contactsfrm())
				{
					f.Controls["contacttype"].Text = type;
					f.Show();
					return rows(Dialogs.Find<GridEX>(f, "contactgrid"), "CONTACTTYPE", "NAME", "TELEPHONE");
				}
			};
			Assert.Equal(new[] { "Vendor|Feed Mill|555-0100" }, listed("vendor"));
			Assert.Equal(new[] { "Employee|Hired Hand|555-0199" }, listed("employee"));
			Assert.Equal(new[] { "Vendor|Feed Mill|555-0100", "Employee|Hired Hand|555-0199" }, listed("all"));

			// Edit opens the vendor's own form on the vendor, and the list shows what it saved
			using (contactsfrm f = new contactsfrm())
			{
				f.Controls["contacttype"].Text = "vendor";
				f.Show();
				string opened = null;
				Dialogs.Answer(() => Dialogs.Click(f, "editbtn"), w =>
				{
					if (!(w is picklist_vendor))
						return;
					opened = w.Controls["vendorid"].Text + " " + Dialogs.Find<Control>(w, "name").Text;
					Dialogs.Find<Control>(w, "name").Text = "Feed Mill Co-op";
					Dialogs.Click(w, "savebtn");
				}, "OK");
				Assert.Equal("V1 Feed Mill", opened);
				Assert.Equal(new[] { "Vendor|Feed Mill Co-op" }, rows(Dialogs.Find<GridEX>(f, "contactgrid"), "CONTACTTYPE", "NAME"));
			}
		}

		/// <summary>
		/// The chart of accounts as the Accounting, Crop &amp; Field and Livestock menus open it: its
		/// Close hides it, and each menu shows it again.
		/// </summary>
		[Fact]
		public void TheChartOfAccountsOpensAgainAfterItsClose()
		{
			Session.Ledger("Chart Reopen Farm");
			license.applevel = "PREM";
			using (mainfrm m = MiscTests.Window())
			{
				foreach (string item in new[] { "chartOfAccountsToolStripMenuItem_Click", "chartOfAccountsToolStripMenuItem2_Click", "lsmgrCOAMenuItem_Click" })
				{
					Dialogs.Answer(() => MiscTests.handler(m, item));
					editCOA coa = Application.OpenForms.OfType<editCOA>().Single();
					Assert.True(coa.Visible, item);
					Dialogs.Click(coa, "closebtn");
					Assert.False(coa.Visible);
				}
			}
		}

		/// <summary>
		/// Opening balances, Assets (beg_assets, an MDI child of the main window as its menu opens
		/// it): a unit price typed for an inventory with its beginning quantity gives the balance
		/// and market value; Save keeps the row edited and leaves the others. Liabilities
		/// (beg_liability) keeps a balance typed.
		/// </summary>
		[Fact]
		public void AnOpeningInventorysPriceGivesItsBalanceWhenSaved()
		{
			Session.Ledger("Opening Balance Farm");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,[GROUP],GROUP_SEQ) VALUES ('AG','1000','CURRENT ASSETS','CURRENT ASSETS','')");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('CHK','1010','CHECKING',1,'AG',1000)");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL,BEG_QTY,BEG_SHARE) VALUES ('CORN','1310','CORN',4,'AG',0,100,0)");
			exec("INSERT INTO LIABILTY ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('LOAN','2010','BANK LOAN',2,'LG',0)");
			using (mainfrm m = MiscTests.Window())
			{
				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "assetsToolStripMenuItem_Click")));
				beg_assets f = (beg_assets)m.MdiChildren[0];
				GridEX grid = Dialogs.Find<GridEX>(f, "begassetsgrid");
				int corn = Array.FindIndex(grid.GetRows(), r => r.Cells["SEQUENCE"].Value.ToString() == "CORN");
				Livestock.cell(grid, corn, "UNIT_COST", "2.5");
				Assert.Equal(250d, Convert.ToDouble(grid.GetRows()[corn].Cells["BEG_BAL"].Value));
				Dialogs.Click(f, "savebtn");
				Assert.True(f.IsDisposed);

				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "liabilitiesToolStripMenuItem_Click")));
				Form l = m.MdiChildren[0];
				Livestock.cell(Dialogs.Find<GridEX>(l, "begliabilitygrid"), 0, "BEG_BAL", "5000");
				Dialogs.Click(l, "savebtn");
			}
			Assert.Equal(5000d, Convert.ToDouble(scalar("SELECT BEG_BAL FROM LIABILTY WHERE [SEQUENCE]='LOAN'")));
			Assert.Equal(250d, Convert.ToDouble(scalar("SELECT BEG_BAL FROM ASSETS WHERE [SEQUENCE]='CORN'")));
			Assert.Equal(250d, Convert.ToDouble(scalar("SELECT BEG_MKTVAL FROM ASSETS WHERE [SEQUENCE]='CORN'")));
			Assert.Equal(2.5d, Convert.ToDouble(scalar("SELECT UNIT_COST FROM ASSETS WHERE [SEQUENCE]='CORN'")));
			Assert.Equal(1000d, Convert.ToDouble(scalar("SELECT BEG_BAL FROM ASSETS WHERE [SEQUENCE]='CHK'")));
		}

		/// <summary>
		/// Opening balances, Assets: a unit price typed for an inventory whose share differs from
		/// its beginning quantity puts the quantity in the share, and the balance and market value
		/// follow that share.
		/// </summary>
		[Fact]
		public void AnOpeningInventorysPriceTakesItsQuantityAsTheShare()
		{
			Session.Ledger("Opening Share Farm");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,[GROUP],GROUP_SEQ) VALUES ('AG','1000','CURRENT ASSETS','CURRENT ASSETS','')");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL,BEG_QTY,BEG_SHARE) VALUES ('OATS','1320','OATS',4,'AG',0,100,50)");
			using (mainfrm m = MiscTests.Window())
			{
				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "assetsToolStripMenuItem_Click")));
				beg_assets f = (beg_assets)m.MdiChildren[0];
				GridEX grid = Dialogs.Find<GridEX>(f, "begassetsgrid");
				int oats = Array.FindIndex(grid.GetRows(), r => r.Cells["SEQUENCE"].Value.ToString() == "OATS");
				Livestock.cell(grid, oats, "UNIT_COST", "2.5");
				Assert.Equal(100d, Convert.ToDouble(grid.GetRows()[oats].Cells["BEG_SHARE"].Value));
				Assert.Equal(250d, Convert.ToDouble(grid.GetRows()[oats].Cells["BEG_BAL"].Value));
				Assert.Equal(250d, Convert.ToDouble(grid.GetRows()[oats].Cells["BEG_MKTVAL"].Value));
				Dialogs.Click(f, "savebtn");
			}
			Assert.Equal(250d, Convert.ToDouble(scalar("SELECT BEG_BAL FROM ASSETS WHERE [SEQUENCE]='OATS'")));
		}

		/// <summary>
		/// Add Sub-Account (COAacct, as the chart's Add menu opens it on the expense class): the
		/// number, name, group and type typed are kept in the ledger's chart; a number in use is
		/// refused.
		/// </summary>
		[Fact]
		public void ASubAccountAddedToTheChartIsKeptInItsGroup()
		{
			Session.Ledger("Sub Account Farm");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,[GROUP],GROUP_SEQ) VALUES ('OPEX','5000','OPERATING EXPENSES','OPERATING EXPENSES','')");
			Func<string, string, List<string>> add = (num, name) =>
			{
				using (COAacct f = new COAacct())
				{
					f.Text = "Add Sub-Account";
					f.Controls["groupid"].Text = "";
					f.Controls["typeid"].Text = "5";
					f.Show();
					Dialogs.Find<Control>(f, "acctnum").Text = num;
					Dialogs.Find<Control>(f, "acctname").Text = name;
					Dialogs.Find<Janus.Windows.GridEX.EditControls.MultiColumnCombo>(f, "acctgrouplist").Value = "OPEX";
					Dialogs.Find<Janus.Windows.GridEX.EditControls.MultiColumnCombo>(f, "accttype").Value = 3;
					return Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK");
				}
			};
			Assert.Empty(add("5010", "FEED"));
			Assert.Equal("OPEX|FEED|3", scalar("SELECT GROUP_SEQ & '|' & SUB_ACCT & '|' & ACCT_TYPE FROM ACOUNT WHERE ACCT='5010'"));
			Assert.Equal(new[] { "That Account Number Already Exists [5010] []" }, add("5010", "SEED"));
			Assert.Equal(1, Convert.ToInt32(scalar("SELECT COUNT(*) FROM ACOUNT WHERE ACCT='5010'")));
		}

		/// <summary>
		/// Edit Sub-Account (COAacct, as the chart's Edit opens it on an expense account): the
		/// number and name typed are saved over the account's.
		/// </summary>
		[Fact]
		public void ASubAccountEditedInTheChartKeepsItsNewNumberAndName()
		{
			Session.Ledger("Sub Account Edit Farm");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,[GROUP],GROUP_SEQ) VALUES ('OPEX','5000','OPERATING EXPENSES','OPERATING EXPENSES','')");
			// as Add Sub-Account writes it
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,SCH_F,FINCODE,FINLINE,DEF_AMT,LINK_SEQ,LINK_SEQ2,UNITPRICE,UNITDESC) VALUES ('FEED','5010','FEED',3,'OPEX',1,0,0,0,'','',0,'')");
			using (COAacct f = new COAacct())
			{
				f.Text = "Edit Sub-Account";
				f.Controls["acctid"].Text = "FEED";
				f.Controls["groupid"].Text = "OPEX";
				f.Controls["typeid"].Text = "5";
				f.Controls["origacctnum"].Text = "5010";
				f.Show();
				Dialogs.Find<Control>(f, "acctnum").Text = "5020";
				Dialogs.Find<Control>(f, "acctname").Text = "FEED AND HAY";
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
			}
			Assert.Equal("5020|FEED AND HAY|3", scalar("SELECT ACCT & '|' & SUB_ACCT & '|' & ACCT_TYPE FROM ACOUNT WHERE [SEQUENCE]='FEED'"));
		}

		/// <summary>
		/// A payroll account's form (COAacct, as the contact manager's Edit opens an employee's)
		/// opens without a message and offers the expense and payroll accounts, and none, as the
		/// employee's medical account.
		/// </summary>
		[Fact]
		public void APayrollAccountsFormOffersTheMedicalAccounts()
		{
			Session.Ledger("Medical Account Farm");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,[GROUP],GROUP_SEQ) VALUES ('OPEX','5000','OPERATING EXPENSES','OPERATING EXPENSES','')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('FEED','5010','FEED',3,'OPEX')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('WAGES','7000','Wages',30)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('HAND','7010','Hired Hand',30,'WAGES')");
			exec("INSERT INTO EMPLOYEE ([SEQUENCE],ACCT_SEQ,TELEPHONE,HOURLY,FICA_MED,PRETAXPCT) VALUES ('EMP1','HAND','',0,0,0)");
			using (COAacct f = new COAacct())
			{
				f.Text = "Edit Employee Information";
				f.Controls["acctid"].Text = "HAND";
				f.Controls["groupid"].Text = "WAGES";
				f.Controls["typeid"].Text = "6";
				f.Controls["origacctnum"].Text = "7010";
				Assert.Empty(Dialogs.Answer(f.Show, "OK"));
				GridEX list = Dialogs.Find<Janus.Windows.GridEX.EditControls.MultiColumnCombo>(f, "medacctlist").DropDownList;
				Assert.Equal(new[] { "none", "5010-FEED", "7010-Hired Hand" }, rows(list, "ACCTNAME"));
			}
		}

		/// <summary>
		/// New Vendor in the contact manager (picklist_vendor, as its button opens it): the phone
		/// typed into the phone mask is kept as the mask shows it.
		/// </summary>
		[Fact]
		public void ANewVendorsPhoneIsKeptAsTheMaskShowsIt()
		{
			Session.Ledger("Vendor Phone Farm");
			using (contactsfrm f = new contactsfrm())
			{
				f.Controls["contacttype"].Text = "vendor";
				f.Show();
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "newvendorbtn"), w =>
				{
					Dialogs.Find<Control>(w, "name").Text = "Hay Barn";
					Dialogs.Find<Control>(w, "telephone").Text = "4025550100";
					Dialogs.Click(w, "savebtn");
				}, "OK"));
			}
			Assert.Equal("(402) 555-0100", scalar("SELECT TELEPHONE FROM VENDOR WHERE NAME='Hay Barn'"));
		}
	}
}
