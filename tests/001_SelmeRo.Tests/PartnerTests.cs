using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using selmero;
using selmero.Reports;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// Partnerships on a ledger made by ledgerfrm: partners set up in partnerfrm, their shares of
	/// each account in partpctfrm (Partners, Percentages), and the partner amounts of the
	/// transactions recalculated by partrecalc (Partners, Mass Recalculate).
	/// </summary>
	public class PartnerTests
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
		/// A ledger with an income group and its accounts CORN and HAY, and the partners given, each
		/// added in the partner setup with their own percent.
		/// </summary>
		static void partnership(string farm, params object[] partners)
		{
			Session.Ledger(farm);
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('CROPS','4000','Crop Sales',0)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('CORN','4010','Corn',1,'CROPS')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('HAY','4020','Hay',1,'CROPS')");
			using (partnerfrm f = new partnerfrm())
			{
				f.Show();
				for (int i = 0; i < partners.Length; i += 2)
				{
					Dialogs.Click(f, "newbtn");
					Dialogs.Find<Control>(f, "name").Text = (string)partners[i];
					Dialogs.Find<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "percent").Value = partners[i + 1];
					Dialogs.Click(f, "savebtn");
				}
			}
		}

		static double share(string acct, string partner)
		{
			return Convert.ToDouble(scalar("SELECT PARTPERC.[PERCENT] FROM PARTPERC,PARTNER WHERE PARTPERC.PART_SEQ=PARTNER.[SEQUENCE] AND ACCT_SEQ=? AND PARTNER.NAME=?", acct, partner));
		}

		/// <summary>partpctfrm showing the account; sets the partners' shares and saves them; returns the messages shown</summary>
		static List<string> setshares(partpctfrm f, string acct, params object[] shares)
		{
			GridEX accts = Dialogs.Find<GridEX>(f, "acctgrid");
			for (int i = 0; i < accts.RowCount; i++)
			{
				accts.Row = i;
				if (accts.GetValue("ACCT_SEQ").ToString() == acct)
					break;
			}
			Assert.Equal(acct, accts.GetValue("ACCT_SEQ"));
			GridEX pcts = Dialogs.Find<GridEX>(f, "pctgrid");
			for (int i = 0; i < shares.Length; i += 2)
			{
				foreach (GridEXRow r in pcts.GetRows())
				{
					if (r.Cells["NAME"].Value.ToString() == (string)shares[i])
						r.Cells["PERCENT"].Value = shares[i + 1];
				}
			}
			return Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK");
		}

		[Fact]
		public void ThePartnerPercentagesSumAsPartpctfrmSavesThem()
		{
			partnership("Two Brothers Farm", "Ann", 50, "Bob", 50);
			Assert.Equal(50, share("CORN", "Ann"));
			using (partpctfrm f = new partpctfrm())
			{
				f.Show();
				Assert.Empty(setshares(f, "CORN", "Ann", 70.0, "Bob", 30.0));
			}
			Assert.Equal(70, share("CORN", "Ann"));
			Assert.Equal(30, share("CORN", "Bob"));
			Assert.Equal(100, Convert.ToDouble(scalar("SELECT SUM([PERCENT]) FROM PARTPERC WHERE ACCT_SEQ='CORN'")));
			// the other account keeps the partners' own percents
			Assert.Equal(50, share("HAY", "Ann"));
			// and the chart shows what was saved when it is opened again
			using (partpctfrm f = new partpctfrm())
			{
				f.Show();
				setshares(f, "CORN");
				Assert.Equal("Total: 100.00%", Dialogs.Find<Label>(f, "totallbl").Text);
			}
		}

		/// <summary>
		/// partnerfrm: New after Edit (without Cancel) adds a partner and leaves the edited one as
		/// it was.
		/// </summary>
		[Fact]
		public void ANewPartnerAfterAnEditIsAddedBesideTheEditedOne()
		{
			partnership("Partner Edit Farm", "Eve", 50);
			using (partnerfrm f = new partnerfrm())
			{
				f.Show();
				Dialogs.Click(f, "editbtn");
				Dialogs.Click(f, "newbtn");
				Dialogs.Find<Control>(f, "name").Text = "Fay";
				Dialogs.Find<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "percent").Value = 50;
				Dialogs.Click(f, "savebtn");
			}
			Assert.Equal(1, Convert.ToInt32(scalar("SELECT COUNT(*) FROM PARTNER WHERE NAME='Eve'")));
			Assert.Equal(1, Convert.ToInt32(scalar("SELECT COUNT(*) FROM PARTNER WHERE NAME='Fay'")));
		}

		[Fact]
		public void SharesThatDoNotAddUpTo100AreRefusedAndALaterAccountGetsItsRows()
		{
			partnership("Three Sisters Farm", "Cora", 40, "Dee", 60);
			using (partpctfrm f = new partpctfrm())
			{
				f.Show();
				Assert.Equal(new[] { "The percentages of an account must add up to 100 (they add up to 90.00)" },
					setshares(f, "CORN", "Cora", 70.0, "Dee", 20.0));
			}
			Assert.Equal(40, share("CORN", "Cora"));
			Assert.Equal(60, share("CORN", "Dee"));

			// an account made after the partners has no shares until the chart gives it some
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('OATS','4030','Oats',1,'CROPS')");
			using (partpctfrm f = new partpctfrm())
			{
				f.Show();
				Assert.Empty(setshares(f, "OATS", "Cora", 25.0, "Dee", 75.0));
			}
			Assert.Equal(25, share("OATS", "Cora"));
			Assert.Equal(75, share("OATS", "Dee"));
			Assert.Equal(2, Convert.ToInt32(scalar("SELECT COUNT(*) FROM PARTPERC WHERE ACCT_SEQ='OATS'")));
		}

		[Fact]
		public void AMassRecalculationGivesEachLineOfThePeriodItsPartnerShares()
		{
			partnership("Recalc Farm", "Eve", 50, "Fay", 50);
			using (partpctfrm f = new partpctfrm())
			{
				f.Show();
				setshares(f, "CORN", "Eve", 60.0, "Fay", 40.0);
			}
			DateTime beg = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture);
			string d1 = beg.AddMonths(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			dbutil db = new dbutil();
			db.insertmasterrecord("T1", "2", "", d1, "", "Elevator", "", "100.25", "", "");
			db.insertdetailrecord(null, "D1", "T1", "", "CORN", d1, "100", "corn", "0", "None", "", "", "", "false", "");
			db.insertdetailrecord(null, "D2", "T1", "", "CORN", d1, "50", "return", "0", "None", "", "", "", "true", "");
			db.insertdetailrecord(null, "D3", "T1", "", "HAY", d1, "0.25", "hay", "0", "None", "", "", "", "false", "");
			// a share changed by hand, and a line of the next year
			exec("INSERT INTO PARTTRAN ([SEQUENCE],TD_SEQ,PART_SEQ,AMOUNT,[MEMO]) VALUES ('P0','D1',?,99,'by hand')", scalar("SELECT [SEQUENCE] FROM PARTNER WHERE NAME='Eve'"));
			db.insertdetailrecord(null, "D4", "T1", "", "CORN", beg.AddYears(1).AddDays(3).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), "10", "later", "0", "None", "", "", "", "false", "");

			List<string> shown;
			using (partrecalc f = new partrecalc())
			{
				f.Show();
				shown = Dialogs.Answer(() => Dialogs.Click(f, "recalcbtn"), "Yes", "OK");
			}
			Assert.Equal(2, shown.Count);
			Assert.Equal("3 transactions were recalculated", shown[1]);
			Func<string, string, object> amount = (td, partner) => scalar("SELECT PARTTRAN.AMOUNT FROM PARTTRAN,PARTNER WHERE PARTTRAN.PART_SEQ=PARTNER.[SEQUENCE] AND TD_SEQ=? AND PARTNER.NAME=?", td, partner);
			Assert.Equal(60.0, amount("D1", "Eve"));
			Assert.Equal(40.0, amount("D1", "Fay"));
			// a credit line's shares are negative, and a half cent rounds away from zero
			Assert.Equal(-30.0, amount("D2", "Eve"));
			Assert.Equal(-20.0, amount("D2", "Fay"));
			Assert.Equal(0.13, amount("D3", "Eve"));
			Assert.Equal(0.13, amount("D3", "Fay"));
			Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM PARTTRAN WHERE [SEQUENCE]='P0' OR TD_SEQ='D4'")));
			Assert.Equal("corn", scalar("SELECT [MEMO] FROM PARTTRAN WHERE TD_SEQ='D1' AND AMOUNT=60"));
		}

		/// <summary>
		/// A principal payment as the transaction window writes it: the check's line on the
		/// principal account, and the loan's line on the expense contra account that names it
		/// (TD_SEQ). Recalculated, it is listed once in the partnership report.
		/// </summary>
		[Fact]
		public void ARecalculatedPrincipalPaymentIsListedOnceInThePartnershipReport()
		{
			Session.Ledger("Loan Farm");
			new dbutil().updateaccttypes();
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,[GROUP],ACCT_TYPE) VALUES ('EXPS','5000','Farm Expense',0)");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('PRIN','5100','Principal Paid',1,'EXPS')");
			exec("INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('ECON','9900','Expense Contra',?,'EXPS')", scalar("SELECT ID FROM ACCTTYPES WHERE PARENTID=5 AND [TYPE]='CONTRA'"));
			partnership("Loan Farm", "Hal", 60, "Ida", 40);
			string d1 = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture).AddMonths(2).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			dbutil db = new dbutil();
			db.insertmasterrecord("T1", "1", "", d1, "", "Land Bank", "CHECKING", "500", "", "");
			db.insertdetailrecord(null, "D1", "T1", "", "PRIN", d1, "500", "loan 7", "0", "None", "", "", "", "false", "");
			db.insertmasterrecord("T2", "2", "", d1, "", "Land Bank (PRINCIPLE PAYMENT)", "LOAN", "500", "", "");
			db.insertdetailrecord(null, "D2", "T2", "D1", "ECON", d1, "500", "loan 7", "0", "None", "", "0", "", "false", "");
			using (partrecalc f = new partrecalc())
			{
				f.Show();
				Assert.Equal("1 transactions were recalculated", Dialogs.Answer(() => Dialogs.Click(f, "recalcbtn"), "Yes", "OK")[1]);
			}
			string text = AccountingReportTests.print<rptctl_parttran>(f => Dialogs.Click(f, "allbtn"));
			Assert.Contains("5100-Principal Paid", text);
			Assert.DoesNotContain("9900", text);
		}

		[Fact]
		public void AMassRecalculationThatIsNotConfirmedChangesNothing()
		{
			partnership("Careful Farm", "Gus", 100);
			DateTime beg = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture);
			string d1 = beg.AddMonths(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			new dbutil().insertdetailrecord(null, "D1", "T1", "", "CORN", d1, "100", "", "0", "None", "", "", "", "false", "");
			exec("INSERT INTO PARTTRAN ([SEQUENCE],TD_SEQ,PART_SEQ,AMOUNT) VALUES ('P0','D1','X',99)");
			using (partrecalc f = new partrecalc())
			{
				f.Show();
				Assert.Single(Dialogs.Answer(() => Dialogs.Click(f, "recalcbtn"), "No"));
			}
			Assert.Equal(99.0, scalar("SELECT AMOUNT FROM PARTTRAN WHERE TD_SEQ='D1'"));
		}
	}
}
