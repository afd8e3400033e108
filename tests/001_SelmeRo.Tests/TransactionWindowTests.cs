using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>The dialogs that the transaction window opens (forward contract, distribution) and its register's sort by number.</summary>
	public class TransactionWindowTests
	{
		[Fact]
		public void TheForwardContractOfAGrainContractAccountIsShown()
		{
			string connstr = new dbutil().getconnectionstring(Session.Ledger("Contract Farm"), true);
			// as the chart of accounts saves a new grain contract account's contract
			using (DbConnection c = Jet.Open(connstr))
				Jet.Command(c, "INSERT INTO CONTRACT ([SEQUENCE],ACCT_SEQ,[DATE],REP,ELEVATOR,PRICE,CROP,VARIETY,DELIVERDATE,BUSHELS,ACCTTYPE,CONTRACTID,COMPLETED) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,FALSE)",
					"C1", "GC1", new DateTime(2026, 2, 10), "Dale", "North Elevator", "4.25", "Corn", "P1197", new DateTime(2026, 10, 15), "5000", "23", "FC-778").ExecuteNonQuery();
			using (fwdcontractfrm frm = new fwdcontractfrm())
			{
				// as viewfwdconbtn_Click opens it
				frm.Controls["acctid"].Text = "GC1";
				frm.Controls["deliverybox"].Visible = false;
				frm.Show();
				Assert.Equal("FC-778", Dialogs.Find<Control>(frm, "contractid").Text);
				Assert.Equal("02/10/2026", Dialogs.Find<Control>(frm, "condate").Text);
				Assert.Equal("North Elevator", Dialogs.Find<Control>(frm, "elevator").Text);
				Assert.Equal("Corn P1197", Dialogs.Find<Control>(frm, "crop").Text);
				Assert.Equal("10/15/2026", Dialogs.Find<Control>(frm, "deliverdate").Text);
				Assert.Equal(21250d, Dialogs.Find<Janus.Windows.GridEX.EditControls.NumericEditBox>(frm, "totalprice").Value);
			}
		}

		[Fact]
		public void TheDistributionDialogHandsOnTheChecksDateAndFirstNumber()
		{
			using (distributionfrm dfrm = new distributionfrm())
			{
				dfrm.Show();
				Dialogs.Find<CalendarCombo>(dfrm, "trndate").Value = new DateTime(2026, 6, 30);
				Dialogs.Find<Control>(dfrm, "starttrnnum").Text = "1501";
				Dialogs.Click(dfrm, "yesbtn");
				Assert.Equal(DialogResult.Yes, dfrm.DialogResult);
			}
			Assert.Equal("06/30/2026", transmainfrm.g_dist_trndate);
			Assert.Equal("1501", transmainfrm.g_dist_starttrnnum);
			transmainfrm.g_dist_trndate = "";
			transmainfrm.g_dist_starttrnnum = "";
		}

		[Fact]
		public void TheRegisterSortsTransactionNumbersByTheirValue()
		{
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("acount");
			t.Columns.Add("TRANS_NUM");
			foreach (string num in new[] { "101", "EFT", "", "99", "1002", "DEP", "100" })
				t.Rows.Add(num);
			using (Form f = new Form())
			{
				GridEX rawdata = new GridEX();
				f.Controls.Add(rawdata);
				f.Show();
				// as fillregister binds the register and sets the number column
				rawdata.DataSource = ds.DefaultViewManager;
				rawdata.DataMember = "acount";
				rawdata.RetrieveStructure();
				rawdata.RootTable.Columns["TRANS_NUM"].SortComparer = new compare_transnum();
				rawdata.RootTable.SortKeys.Add("TRANS_NUM");
				List<string> order = new List<string>();
				foreach (GridEXRow row in rawdata.GetRows())
					order.Add(row.Cells["TRANS_NUM"].Value.ToString());
				Assert.Equal(new[] { "", "99", "100", "101", "1002", "DEP", "EFT" }, order);
			}
		}
	}
}
