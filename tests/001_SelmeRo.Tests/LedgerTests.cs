using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>The ledger dialog (ledgerfrm) as the New Ledger and Edit Ledger menus open it.</summary>
	public class LedgerTests
	{
		static LedgerTests()
		{
			Session.Start();
		}

		static string seqof(string dba)
		{
			foreach (string ledger in new dbutil().getledgerlist("DEFAULT"))
			{
				if (ledger.Split('|')[1] == dba)
					return ledger.Split('|')[2];
			}
			return null;
		}

		internal static List<string> newledger(string dba, string dirname = null)
		{
			using (ledgerfrm f = new ledgerfrm())
			{
				f.Text = "New Ledger";
				f.Show();
				Dialogs.Find<Control>(f, "dba").Text = dba;
				if (dirname != null)
					Dialogs.Find<Control>(f, "dirname").Text = dirname;
				Dialogs.Find<Control>(f, "zip").Text = "50010";
				return Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK");
			}
		}

		[Fact]
		public void ANewLedgerIsListedAndOpensItsOwnFile()
		{
			Assert.Empty(newledger("Prairie View Farm"));

			dbutil db = new dbutil();
			string seq = seqof("Prairie View Farm");
			Assert.NotNull(seq);
			Assert.Contains("PRAIRIEVIEWFARM|Prairie View Farm|" + seq, db.getledgerlist("DEFAULT"));
			Assert.Equal("01/01/" + DateTime.Today.Year, db.getledgervalue(seq, "BEGDATE"));
			Assert.Equal("12/31/" + DateTime.Today.Year, db.getledgervalue(seq, "ENDDATE"));
			Assert.Equal("1", db.getledgervalue(seq, "CASHACC"));
			Assert.Equal("1", db.getledgervalue(seq, "YEARTYPE"));
			Assert.True(File.Exists((db.getdatapath("DEFAULT") + "\\Ledgers\\PRAIRIEVIEWFARM.edb").Replace('\\', '/')));
			using (DbConnection c = Jet.Open(db.getconnectionstring("PRAIRIEVIEWFARM", true)))
				Assert.Equal(0, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM TRANMSTR").ExecuteScalar()));
		}

		[Fact]
		public void EditingALedgerKeepsItsFileAndSavesTheCompanyInformation()
		{
			newledger("Cedar Creek Ranch");
			string seq = seqof("Cedar Creek Ranch");
			using (ledgerfrm f = new ledgerfrm())
			{
				// as mainfrm.ledgerToolStripMenuItem_Click opens it, also at the start while the ZIP is empty
				f.Controls["ledgerid"].Text = seq;
				f.Text = "Edit Ledger";
				f.Show();
				Assert.Equal("Cedar Creek Ranch", Dialogs.Find<Control>(f, "dba").Text);
				Assert.True(Dialogs.Find<TextBox>(f, "dirname").ReadOnly);
				Dialogs.Find<Control>(f, "city").Text = "Ames";
				Dialogs.Find<Janus.Windows.GridEX.EditControls.MultiColumnCombo>(f, "state").Value = "IA";
				Dialogs.Find<Control>(f, "zip").Text = "50011";
				Dialogs.Find<Janus.Windows.EditControls.UIComboBox>(f, "cashacc").SelectedValue = 2;
				Dialogs.Find<Janus.Windows.GridEX.EditControls.MultiColumnCombo>(f, "paac").Value = "112120";
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "begdate").Value = new DateTime(2025, 7, 1);
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
				Assert.Equal(DialogResult.OK, f.DialogResult);
			}
			dbutil db = new dbutil();
			Assert.Equal("50011", db.getledgervalue(seq, "ZIP"));
			Assert.Equal("Ames, IA 50011", db.getledgervalue(seq, "CITYSTZIP"));
			Assert.Equal("2", db.getledgervalue(seq, "CASHACC"));
			Assert.Equal("Dairy cattle and milk production", db.getlistvalue("PAAC", db.getledgervalue(seq, "PAAC"), "DESC"));
			Assert.Equal("07/01/2025", db.getledgervalue(seq, "BEGDATE"));
			Assert.Equal("06/30/2026", db.getledgervalue(seq, "ENDDATE"));
			Assert.Equal("CEDARCREEKRANCH", db.getledgervalue(seq, "DIRNAME"));
		}

		[Fact]
		public void ALedgerNameInUseOrUnfitIsRefused()
		{
			newledger("Willow Bend");
			Assert.Equal(new[] { "A ledger named WILLOWBEND already exists" }, newledger("Willow Bend"));
			Assert.Equal(new[] { "Please enter the company name" }, newledger(" "));
			Assert.Equal(new[] { "Please enter a ledger name of letters and digits" }, newledger("Willow Bend Two", "2019__WILLOWBEND"));
			int count = 0;
			foreach (string ledger in new dbutil().getledgerlist("DEFAULT"))
				count += ledger.StartsWith("WILLOWBEND|") ? 1 : 0;
			Assert.Equal(1, count);
		}

		/// <summary>
		/// File, Remove Ledger on the current ledger: Remove takes its row off the ledger list and
		/// deletes its file and its closed years' files; another ledger, whose name ends with the
		/// removed one's, stays with its files.
		/// </summary>
		[Fact]
		public void ARemovedLedgerLeavesTheListWithItsFiles()
		{
			dbutil db = new dbutil();
			string kept = Session.Ledger("Old Sold Acres");
			string gone = Session.Ledger("Sold Acres");
			string ledgers = (db.getdatapath("DEFAULT") + "\\Ledgers\\").Replace('\\', '/');
			File.Copy(ledgers + gone + ".edb", ledgers + "2019__" + gone + ".edb");
			File.Copy(ledgers + gone + ".edb", ledgers + "2019~~" + gone + ".edb");
			File.Copy(ledgers + kept + ".edb", ledgers + "2019__" + kept + ".edb");
			DialogResult result = DialogResult.None;
			using (removeledger f = new removeledger())
				Assert.Empty(Dialogs.Answer(() => result = f.ShowDialog(), w => Dialogs.Click(w, "removebtn")));
			Assert.Equal(DialogResult.Yes, result);
			Assert.Null(seqof("Sold Acres"));
			Assert.NotNull(seqof("Old Sold Acres"));
			Assert.False(File.Exists(ledgers + gone + ".edb"));
			Assert.False(File.Exists(ledgers + "2019__" + gone + ".edb"));
			Assert.False(File.Exists(ledgers + "2019~~" + gone + ".edb"));
			Assert.True(File.Exists(ledgers + kept + ".edb"));
			Assert.True(File.Exists(ledgers + "2019__" + kept + ".edb"));
		}
	}
}
