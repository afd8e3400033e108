using System;
using System.Data.Common;
using System.Globalization;
using selmero;
using selmero.Reports;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>The customer statements as the A/R menu's Statements opens them: rptctl_AR_statements, rpt_AR_statement in rpt_viewer.</summary>
	public class StatementDateTests
	{
		[Fact]
		public void AStatementPrintsItsDatesInTheReportsFormat()
		{
			string ledger = Session.Ledger("Statement Farm");
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(ledger, true)))
			{
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES ('RANCHCO','High Plains Ranch Co')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('AR','1200','Receivables',3)").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,LINK_SEQ) VALUES ('HAYSALES','4020','Hay',1,'AR')").ExecuteNonQuery();
			}
			DateTime beg = DateTime.Parse(mainfrm.currentledgerbegdate, CultureInfo.InvariantCulture);
			string date = beg.AddDays(73).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			// an invoice as the transaction window keeps it: its transaction and its line
			new dbutil().insertmasterrecord("TM1", "2", "1001", date, "RANCHCO", "High Plains Ranch Co", "AR", "450", "", "");
			using (transmainfrm t = new transmainfrm())
				t.insertinvoicerecord("INV1", "TM1", "TD1", "HAYSALES", date, "30", "RANCHCO", "RANCHCO", "450", "Hay, large rounds", "10", "1001", "45", "0", "", "", "", "", 1);
			string text;
			using (rptctl_AR_statements f = new rptctl_AR_statements())
			{
				f.Show();
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "startdate").Value = beg;
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "enddate").Value = beg.AddYears(1).AddDays(-1);
				Dialogs.Click(f, "allbtn");
				text = ReportText.Print(f, "printbtn");
			}
			Assert.Contains("High Plains Ranch Co", text);
			// the invoice's date and the statement's, held as text, in the boxes' MM/dd/yyyy
			Assert.Contains("\n" + date + "\n", text);
			Assert.Contains("\n" + DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "\n", text);
		}
	}
}
