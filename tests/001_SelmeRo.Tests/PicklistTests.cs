using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>The accounting pick lists (picklists, as Edit, Pick Lists opens it in the main window).</summary>
	public class PicklistTests
	{
		static List<string> names(Form f)
		{
			return Dialogs.Find<GridEX>(f, "pickgrid").GetRows().Select(r => r.Cells["NAME"].Value.ToString()).ToList();
		}

		/// <summary>
		/// The vendors of another ledger checked in the list are copied into the current one; a
		/// memo added through New Memo is listed and printed.
		/// </summary>
		[Fact]
		public void VendorsAreCopiedFromALedgerCheckedAndAMemoAddedIsListedAndPrinted()
		{
			string source = Session.Ledger("Vendor Source Farm");
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(source, true)))
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME,CITYSTZIP,TEN99,AMOUNT) VALUES ('V1','Prairie Co-op','Ames, IA 50010',?,0)", true).ExecuteNonQuery();
			string ledger = Session.Ledger("Pick List Farm");
			using (mainfrm m = MiscTests.Window())
			{
				Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "pickListsToolStripMenuItem_Click")));
				Form f = m.MdiChildren[0];
				Assert.Equal("Vendors", Dialogs.Find<MultiColumnCombo>(f, "listcombo").Text);
				Assert.Empty(names(f));
				GridEX ledgers = Dialogs.Find<GridEX>(f, "ledgerlist");
				GridEXRow row = ledgers.GetRows().First(r => r.Cells["DIRNAME"].Value.ToString() == source);
				row.IsChecked = true;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "copybtn")));
				Assert.Equal(new[] { "Prairie Co-op" }, names(f));

				Dialogs.Find<MultiColumnCombo>(f, "listcombo").Value = 2;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "addbtn"), w =>
				{
					Dialogs.Find<Control>(w, "memo").Text = "Seed corn deposit";
					Dialogs.Click(w, "savebtn");
				}));
				// the window is enabled again once the dialog has gone (Program.KeepOwnersEnabled)
				Application.DoEvents();
				Assert.Contains("Seed corn deposit", names(f));
				string printed = null;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), w =>
				{
					printed = ReportTests.Shown((ReportDocument)((rpt_viewer)w).printViewer1.Document);
					w.Close();
				}));
				Assert.Contains("Seed corn deposit", printed);
			}
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(ledger, true)))
				Assert.Equal("Ames, IA 50010", Jet.Command(c, "SELECT CITYSTZIP FROM VENDOR WHERE NAME='Prairie Co-op'").ExecuteScalar());
		}

		/// <summary>
		/// Export, Vendor List writes the ledger's vendors to Documents\vendors.csv, a header and a
		/// quoted line each, by name; the file is then opened where the system can (here it says
		/// where the file was saved).
		/// </summary>
		[Fact]
		public void TheVendorListIsExportedAsCsv()
		{
			string ledger = Session.Ledger("Vendor Export Farm");
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(ledger, true)))
			{
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME,[ADDRESS],CITYSTZIP,TELEPHONE) VALUES ('V2','Zeb \"Z\" Tires','9 Main St','Ames, IA 50010','555-0102')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME,[ADDRESS],CITYSTZIP) VALUES ('V1','Ames Seed','1 Elm St','Ames, IA 50010')").ExecuteNonQuery();
			}
			using (mainfrm m = MiscTests.Window())
				Dialogs.Answer(() => MiscTests.handler(m, "vendorListToolStripMenuItem1_Click"), "OK");
			string[] lines = System.IO.File.ReadAllLines((new dbutil().getdatapath(null) + "\\Documents\\vendors.csv").Replace('\\', '/'));
			Assert.Equal(new[]
			{
				"NAME,ADDRESS,ADDRESS_2,CITYSTZIP,TELEPHONE,TAX_ID",
				"\"Ames Seed\",\"1 Elm St\",\"\",\"Ames, IA 50010\",\"\",\"\"",
				"\"Zeb \"\"Z\"\" Tires\",\"9 Main St\",\"\",\"Ames, IA 50010\",\"555-0102\",\"\""
			}, lines);
		}
	}
}
