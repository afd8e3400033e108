using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The Data Checks menu's Move Account (move_account), Check Transactions (checktrandetail) and
	/// Check Group Integrity, the Data Viewer (rawdataeditor) and the Reconcile Date Editor
	/// (reconciledate_maint), on ledgers made by ledgerfrm.
	/// </summary>
	public class DataChecksTests
	{
		static string connstr;

		static void exec(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static object scalar(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				return Jet.Command(c, sql, values).ExecuteScalar();
		}

		static void chart(string ledger)
		{
			connstr = new dbutil().getconnectionstring(Session.Ledger(ledger), true);
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,[GROUP],GROUP_SEQ) VALUES ('AG','1000','CURRENT ASSETS','CURRENT ASSETS','')");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,BEG_BAL) VALUES ('CHK','1010','CHECKING',1,'AG',1000)");
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('REP','1500','TRACTOR REPAIR',6,'AG')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,[GROUP],GROUP_SEQ) VALUES ('EG','5000','OPERATING EXPENSES','OPERATING EXPENSES','')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('FEED','5010','FEED',3,'EG')");
		}

		/// <summary>Move Account as the menu opens it, filled in by the user; returns the message boxes.</summary>
		static List<string> move(string acct, int toclass, string group, int type, string num)
		{
			using (move_account f = new move_account())
			{
				f.Show();
				Dialogs.Find<MultiColumnCombo>(f, "acctlist").Value = acct;
				Dialogs.Find<UIComboBox>(f, "toclass").SelectedValue = toclass;
				Dialogs.Find<MultiColumnCombo>(f, "togroup").Value = group;
				Dialogs.Find<MultiColumnCombo>(f, "accttype").Value = type;
				Dialogs.Find<Control>(f, "acctnum").Text = num;
				return Dialogs.Answer(() => Dialogs.Click(f, "movebtn"), "OK");
			}
		}

		[Fact]
		public void AMovedAccountTakesItsTransactionsAlong()
		{
			chart("Move Farm");
			dbutil db = new dbutil();
			// a check for repairs, split to the account that was made an asset by mistake, and an entry in its own register
			db.insertmasterrecord("T1", "1", "101", "04/01/2026", "", "Implement Dealer", "CHK", "250", "", "");
			db.insertdetailrecord(null, "D1", "T1", "", "REP", "04/01/2026", "250", "", "0", "None", "", "", "", "false", "");
			db.insertmasterrecord("T2", "2", "", "04/02/2026", "", "Refund", "REP", "40", "", "");

			Assert.Equal(new[] { "1500 - TRACTOR REPAIR has been moved to Expense as account 5150" }, move("REP", 5, "EG", 3, "5150"));

			Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM ASSETS WHERE [SEQUENCE]='REP'")));
			Assert.Equal("5150", db.get_acct_num("REP"));
			Assert.Equal("TRACTOR REPAIR", db.get_acct_name("REP"));
			Assert.Equal("3", db.getaccttype("REP"));
			Assert.Equal("EG", scalar("SELECT GROUP_SEQ FROM ACOUNT WHERE [SEQUENCE]='REP'"));
			// its detail line counts for it in the expense reports, and its register lists its entry
			Assert.Equal(250, db.getaccttotal("REP", "01/01/2026", "12/31/2026"));
			Assert.Equal(1, Convert.ToInt32(scalar("SELECT COUNT(*) FROM TRANMSTR,acount WHERE TRANMSTR.ACCT_SEQ = acount.SEQUENCE and acount.ACCT = ?", "5150")));
			Assert.Contains("REP", (string[])db.getacctlistforgroup("EG"));
		}

		[Fact]
		public void AnAccountNumberOfAnotherClassOrInUseIsRefused()
		{
			chart("Move Refused Farm");
			Assert.Equal(new[] { "The account number must begin with 5" }, move("REP", 5, "EG", 3, "1500"));
			Assert.Equal(new[] { "Account number 5010 is already in use" }, move("REP", 5, "EG", 3, "5010"));
			Assert.Equal(new[] { "Please choose the account, the class, the group and the account type" }, move("REP", 5, null, 3, "5150"));
			Assert.Equal("1500", new dbutil().get_acct_num("REP"));
			Assert.Equal(1, Convert.ToInt32(scalar("SELECT COUNT(*) FROM ASSETS WHERE [SEQUENCE]='REP'")));
		}

		[Fact]
		public void TransactionsWithMissingDetailAreListedAndDeleted()
		{
			chart("Missing Detail Farm");
			dbutil db = new dbutil();
			db.insertmasterrecord("S1", "1", "201", "05/01/2026", "", "Sound", "CHK", "100", "", "");
			db.insertdetailrecord(null, "SD1", "S1", "", "FEED", "05/01/2026", "100", "", "0", "None", "", "", "", "false", "");
			db.insertmasterrecord("S2", "1", "202", "05/02/2026", "", "No Detail", "CHK", "200", "", "");
			db.insertmasterrecord("S3", "1", "203", "05/03/2026", "", "Short Detail", "CHK", "300", "", "");
			db.insertdetailrecord(null, "SD3", "S3", "", "FEED", "05/03/2026", "250", "", "0", "None", "", "", "", "false", "");
			db.insertmasterrecord("S4", "1", "204", "05/04/2026", "", "Reconciled", "CHK", "50", "", "");
			exec("UPDATE TRANMSTR SET CLEARED='05/31/2026' WHERE [SEQUENCE]='S4'");

			// as checkTransactionsToolStripMenuItem_Click finds them and opens the dialog
			string[] structval = db.checktransactiondetail(null).Split("~".ToCharArray(), 2);
			Assert.Equal("202 No Detail 200.00\n203 Short Detail 300.00\n204 Reconciled 50.00\n", structval[0]);
			using (checktrandetail dlg = new checktrandetail())
			{
				dlg.Controls["message"].Text = "The following transactions have missing detail:";
				dlg.Controls["infobox"].Text = structval[0];
				dlg.Controls["seqlist"].Text = structval[1];
				dlg.Show();
				Assert.Equal(new[] { "You are about to DELETE the 3 transactions listed\n\nAre You Sure?", "1 of the transactions have been reconciled and were not deleted" },
					Dialogs.Answer(() => Dialogs.Click(dlg, "deletebtn"), "Yes", "OK"));
			}
			Assert.Equal(2, Convert.ToInt32(scalar("SELECT COUNT(*) FROM TRANMSTR WHERE [SEQUENCE] IN ('S1','S4')")));
			Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM TRANMSTR WHERE [SEQUENCE] IN ('S2','S3')")));
			Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM TRANDETL WHERE TM_SEQ='S3'")));
			Assert.Equal("204 Reconciled 50.00\n", db.checktransactiondetail(null).Split('~')[0]);
		}

		/// <summary>
		/// The Reconcile Date Editor (reconciledate_maint, as its menu opens it): a statement date
		/// changed for the checking account moves the statement and the transactions cleared on
		/// it; then an added statement is kept with its balance, its balance edited and the
		/// statement deleted. The savings account's statements and cleared dates stay as they were.
		/// </summary>
		[Fact]
		public void AStatementDateChangedInTheEditorTakesItsClearedTransactions()
		{
			chart("Statement Date Farm");
			dbutil db = new dbutil();
			db.insertmasterrecord("C1", "1", "301", "03/10/2025", "", "Feed Mill", "CHK", "100", "", "");
			db.insertmasterrecord("C2", "1", "302", "04/10/2025", "", "Vet", "CHK", "60", "", "");
			exec("UPDATE TRANMSTR SET CLEARED='03/31/2025' WHERE [SEQUENCE]='C1'");
			exec("INSERT INTO RECONCILE ([SEQUENCE],ACCT_SEQ,AMOUNT,RECONCILEDATE) VALUES ('R1','CHK',900,?)", new DateTime(2025, 3, 31));
			exec("INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('SAV','1020','SAVINGS',1,'AG')");
			db.insertmasterrecord("S1", "1", "303", "03/12/2025", "", "Bank", "SAV", "40", "", "");
			exec("UPDATE TRANMSTR SET CLEARED='03/31/2025' WHERE [SEQUENCE]='S1'");
			exec("INSERT INTO RECONCILE ([SEQUENCE],ACCT_SEQ,AMOUNT,RECONCILEDATE) VALUES ('R2','SAV',500,?)", new DateTime(2025, 3, 31));
			exec("INSERT INTO RECONCILE ([SEQUENCE],ACCT_SEQ,AMOUNT,RECONCILEDATE) VALUES ('R3','SAV',700,?)", new DateTime(2025, 4, 30));

			Assert.Equal(new[] { "This action cannot be reversed. Are you sure you want to change this data?" }, editor(f =>
			{
				Dialogs.Find<UIRadioButton>(f, "changedaterb").Checked = true;
				Dialogs.Find<MultiColumnCombo>(f, "acctcombo").Value = "CHK";
				Dialogs.Find<MultiColumnCombo>(f, "existingdate").Value = "R1";
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "changetodate").Value = new DateTime(2025, 4, 1);
			}, "applybtn"));
			Assert.Equal(new DateTime(2025, 4, 1), scalar("SELECT RECONCILEDATE FROM RECONCILE WHERE [SEQUENCE]='R1'"));
			Assert.Equal("04/01/2025", scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='C1'"));
			Assert.Equal(DBNull.Value, scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='C2'"));
			Assert.Equal(new DateTime(2025, 3, 31), scalar("SELECT RECONCILEDATE FROM RECONCILE WHERE [SEQUENCE]='R2'"));
			Assert.Equal("03/31/2025", scalar("SELECT CLEARED FROM TRANMSTR WHERE [SEQUENCE]='S1'"));

			List<string> asked = editor(f =>
			{
				Dialogs.Find<UIRadioButton>(f, "addrecdaterb").Checked = true;
				Dialogs.Find<MultiColumnCombo>(f, "acctcombo").Value = "CHK";
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "recdate").Value = new DateTime(2025, 4, 30);
				Dialogs.Find<NumericEditBox>(f, "addbal").Value = 840m;
			}, "addbtn");
			Assert.StartsWith("Are you sure you want to insert the amount of 840", Assert.Single(asked));
			Assert.EndsWith(" for 04/30/2025?", asked[0]);
			Assert.Equal(840d, Convert.ToDouble(scalar("SELECT AMOUNT FROM RECONCILE WHERE ACCT_SEQ='CHK' AND RECONCILEDATE=?", new DateTime(2025, 4, 30))));

			Func<object> april = () => scalar("SELECT [SEQUENCE] FROM RECONCILE WHERE ACCT_SEQ='CHK' AND RECONCILEDATE=?", new DateTime(2025, 4, 30));
			editor(f =>
			{
				Dialogs.Find<UIRadioButton>(f, "editprevrb").Checked = true;
				Dialogs.Find<MultiColumnCombo>(f, "acctcombo").Value = "CHK";
				Dialogs.Find<MultiColumnCombo>(f, "existingdate2").Value = april();
				Dialogs.Find<NumericEditBox>(f, "bal").Value = 850m;
			}, "addrecbtn");
			Assert.Equal(850d, Convert.ToDouble(scalar("SELECT AMOUNT FROM RECONCILE WHERE ACCT_SEQ='CHK' AND RECONCILEDATE=?", new DateTime(2025, 4, 30))));
			Assert.Equal(700d, Convert.ToDouble(scalar("SELECT AMOUNT FROM RECONCILE WHERE [SEQUENCE]='R3'")));
			editor(f =>
			{
				Dialogs.Find<UIRadioButton>(f, "deleterecrb").Checked = true;
				Dialogs.Find<MultiColumnCombo>(f, "acctcombo").Value = "CHK";
				Dialogs.Find<MultiColumnCombo>(f, "existingdate3").Value = april();
			}, "deletebtn");
			Assert.Null(april());
			Assert.Equal(700d, Convert.ToDouble(scalar("SELECT AMOUNT FROM RECONCILE WHERE [SEQUENCE]='R3'")));
		}

		/// <summary>
		/// The Reconcile Date Editor: leaving the new date's box before an account is chosen asks
		/// nothing.
		/// </summary>
		[Fact]
		public void LeavingTheNewDateBeforeAnAccountIsChosenAsksNothing()
		{
			chart("Date Box Farm");
			using (reconciledate_maint f = new reconciledate_maint())
			{
				Assert.Empty(Dialogs.Answer(() => f.Show()));
				Dialogs.Find<UIRadioButton>(f, "changedaterb").Checked = true;
				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(f, "changetodate_LostFocus")));
			}
		}

		/// <summary>
		/// Check Group Integrity: an account whose group is no account of the chart is named, with
		/// the request to correct it; a sound chart has no problems.
		/// </summary>
		[Fact]
		public void AnAccountWhoseGroupIsGoneIsNamedByTheGroupCheck()
		{
			chart("Group Check Farm");
			using (mainfrm m = MiscTests.Window())
			{
				Assert.Equal(new[] { "No problems were found" }, Dialogs.Answer(() => MiscTests.handler(m, "checkGroupIntegrityToolStripMenuItem_Click"), "OK"));
				exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('FUEL','5020','FUEL',3,'GONE')");
				Assert.Equal(new[] { "The following accounts have an invalid Group ID:\n\n5020 FUEL\n\nPlease correct this before entering transactions" },
					Dialogs.Answer(() => MiscTests.handler(m, "checkGroupIntegrityToolStripMenuItem_Click"), "OK"));
			}
		}

		/// <summary>
		/// The Data Viewer (rawdataeditor): the profile's database is shown first; Ledger lists the
		/// ledgers, the last used first, and a table chosen of its tables shows its rows.
		/// </summary>
		[Fact]
		public void TheDataViewerShowsTheRowsOfALedgersTable()
		{
			chart("Data Viewer Farm");
			mainfrm.currentprofile = "default";
			new dbutil().insertmasterrecord("V1", "1", "401", "06/01/2025", "", "Seed Dealer", "CHK", "80", "", "");
			using (rawdataeditor f = new rawdataeditor())
			{
				f.Show();
				ComboBox tables = Dialogs.Find<ComboBox>(f, "tablelist");
				Assert.Contains("SYSDATA", tables.Items.Cast<string>());
				Dialogs.Find<RadioButton>(f, "ledgerrb").Checked = true;
				Assert.Equal(mainfrm.currentledger, Dialogs.Find<ComboBox>(f, "ledgerlist").Text);
				tables.SelectedItem = "TRANMSTR";
				Janus.Windows.GridEX.GridEX grid = Dialogs.Find<Janus.Windows.GridEX.GridEX>(f, "rawdatagrid");
				Assert.Equal("Seed Dealer", Assert.Single(grid.GetRows()).Cells["VENDOR"].Value);
				tables.SelectedItem = "ASSETS";
				Assert.Equal(new[] { "1000", "1010", "1500" }, grid.GetRows().Select(r => r.Cells["ACCT"].Value.ToString()).OrderBy(a => a));
			}
		}

		/// <summary>the Reconcile Date Editor shown as its menu shows it, filled in, its button clicked and its questions answered Yes; returns them</summary>
		static List<string> editor(Action<Form> fill, string button)
		{
			List<string> shown = null;
			using (reconciledate_maint f = new reconciledate_maint())
				Dialogs.Answer(() => f.ShowDialog(), w =>
				{
					fill(w);
					shown = Dialogs.Answer(() => Dialogs.Click(w, button), "Yes");
				});
			return shown;
		}
	}
}
