using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using selmero.LivestockManager;
using Xunit;
using static SelmeRo.Tests.Livestock;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The Livestock Manager's Calf Crop, Purchase and Grazing Cells windows as its menus open them
	/// (the menus show them modally; here they are shown and used as a user uses them).
	/// </summary>
	public class LivestockMenuTests
	{
		static readonly string ledgerseq, ranchseq, herdseq;

		static LivestockMenuTests()
		{
			string ledger = Session.Ledger("Calf Crop Ranch");
			ledgerseq = mainfrm.currentledgerseq;
			using (var c = Jet.Open(new dbutil().getconnectionstring(ledger, true)))
			{
				Jet.Command(c, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('FEEDERS','1400','Feeder Cattle',11)").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,[GROUP]) VALUES ('BANK','1010','Checking',1,'')").ExecuteNonQuery();
			}
			using (var c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
			{
				Jet.Command(c, "INSERT INTO LSMGR_RANCH ([SEQUENCE],RANCH,LEDGER) VALUES ('CCR1','Calf Crop Ranch',?)", ledgerseq).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO LSMGR_HERD ([SEQUENCE],HERDNAME,RANCH_SEQ) VALUES ('CCH1','Spring Calvers','CCR1')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO LSMGR_PICKLIST ([SEQUENCE],ITEMTYPE,ITEMCODE,ITEMNAME) VALUES ('CCBLACK',13,901,'Red Roan Calf')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO LSMGR_PICKLIST ([SEQUENCE],ITEMTYPE,ITEMCODE,ITEMNAME) VALUES ('CCEASY',4,901,'Unassisted Birth')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO LSMGR_PICKLIST ([SEQUENCE],ITEMTYPE,ITEMCODE,ITEMNAME) VALUES ('CCHEREF',2,901,'Hereford Cross')").ExecuteNonQuery();
			}
			ranchseq = "CCR1";
			herdseq = "CCH1";
		}

		/// <summary>
		/// Calf Crop: the ranch and herd chosen, a line typed for each calf; Submit keeps each calf
		/// as an active animal of the herd with its birth date, sex, colour, ease of birth and
		/// breed. With no line typed it asks for one.
		/// </summary>
		[Fact]
		public void TheCalvesTypedAreKeptAsActiveAnimalsOfTheHerd()
		{
			using (lsmgr_calfcrop f = new lsmgr_calfcrop())
			{
				f.Show();
				Dialogs.Find<MultiColumnCombo>(f, "ranchlist").Value = ranchseq;
				Dialogs.Find<MultiColumnCombo>(f, "herdlist").Value = herdseq;
				Assert.Equal(new[] { "You must enter at least one record" }, Dialogs.Answer(() => Dialogs.Click(f, "submitbtn"), "OK"));
				GridEX grid = Dialogs.Find<GridEX>(f, "calfgrid");
				string[,] calves = { { "K101", "Bull Calf", "03/02/2025" }, { "K102", "Heifer Calf", "03/05/2025" } };
				for (int i = 0; i < calves.GetLength(0); i++)
				{
					cell(grid, i, "tagid", calves[i, 0]);
					cell(grid, i, "sex", calves[i, 1]);
					cell(grid, i, "color", "Red Roan Calf");
					cell(grid, i, "birthdate", calves[i, 2]);
					cell(grid, i, "eob", "Unassisted Birth");
					cell(grid, i, "breed", "Hereford Cross");
				}
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "submitbtn")));
			}
			DataRow[] kept = table("SELECT TAG,RANCH_SEQ,STATUS_CODE,SEX_SEQ,COLOR_SEQ,EOB_SEQ,BREED_SEQ,BIRTH_DT,DAM_SEQ FROM LSMGR_INVENTORY WHERE HERD_SEQ=? ORDER BY TAG", herdseq).Rows.Cast<DataRow>().ToArray();
			Assert.Equal(new[] { "K101", "K102" }, kept.Select(r => r["TAG"].ToString()));
			Assert.Equal(new[] { "0000000102005", "0000000102006" }, kept.Select(r => r["SEX_SEQ"].ToString()));
			Assert.Equal(new DateTime(2025, 3, 5), Convert.ToDateTime(kept[1]["BIRTH_DT"]));
			Assert.All(kept, r =>
			{
				Assert.Equal(ranchseq, r["RANCH_SEQ"].ToString());
				Assert.Equal("1", r["STATUS_CODE"].ToString());
				Assert.Equal("CCBLACK|CCEASY|CCHEREF", r["COLOR_SEQ"] + "|" + r["EOB_SEQ"] + "|" + r["BREED_SEQ"]);
				Assert.Equal("-999", r["DAM_SEQ"].ToString());
			});
		}

		/// <summary>
		/// Purchase: the ranch chosen names its ledger and offers the ledger's livestock accounts
		/// (no group, types 11 and 12), after None; opened again, it shows that ranch. (Submit has
		/// no handler in the first commit.)
		/// </summary>
		[Fact]
		public void APurchasesRanchOffersItsLedgersLivestockAccounts()
		{
			using (lsmgr_purchase f = new lsmgr_purchase())
			{
				f.Show();
				Dialogs.Find<MultiColumnCombo>(f, "ranchlist").Value = ranchseq;
				Assert.Equal(ledgerseq, mainfrm.currentranchledger);
				Assert.Equal("Calf Crop Ranch", Dialogs.Find<Control>(f, "ledgername").Text);
				GridEXColumn invacct = Dialogs.Find<GridEX>(f, "purchasegrid").RootTable.Columns["invacct"];
				Assert.Equal(new[] { "0000 - [None]", "1400 - [Feeder Cattle]" }, invacct.ValueList.Select(i => i.Value));
			}
			using (lsmgr_purchase f = new lsmgr_purchase())
			{
				f.Show();
				Assert.Equal(ranchseq, Dialogs.Find<MultiColumnCombo>(f, "ranchlist").Value);
				Assert.Equal("Calf Crop Ranch", Dialogs.Find<Control>(f, "ledgername").Text);
			}
		}

		/// <summary>Grazing cells: one added, edited after it is picked, and deleted when the user agrees.</summary>
		[Fact]
		public void AGrazingCellIsAddedEditedAndDeleted()
		{
			using (lsmgr_grazingcells f = new lsmgr_grazingcells())
			{
				f.Show();
				GridEX cells = Dialogs.Find<GridEX>(f, "celllist");
				Dialogs.Click(f, "addbtn");
				type(f, "cellidnum", "NORTH QUARTER");
				type(f, "legal", "NE 1/4 12-34-5");
				Dialogs.Find<NumericEditBox>(f, "g_acres").Value = 160;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "cellsavebtn")));
				cells.Row = cells.GetRows().Single(r => r.Cells["CELLNAME"].Value.ToString() == "NORTH QUARTER").Position;
				MiscTests.handler(f, "celllist_Click");
				Dialogs.Click(f, "editbtn");
				Dialogs.Find<NumericEditBox>(f, "g_acres").Value = 155;
				Dialogs.Click(f, "cellsavebtn");
				Assert.Equal("155", value("SELECT G_ACRES FROM LSMGR_CELLDATA WHERE CELLNAME='NORTH QUARTER'"));
				Assert.Equal("1", value("SELECT COUNT(*) FROM LSMGR_CELLDATA WHERE CELLNAME='NORTH QUARTER'"));

				cells.Row = cells.GetRows().Single(r => r.Cells["CELLNAME"].Value.ToString() == "NORTH QUARTER").Position;
				MiscTests.handler(f, "celllist_Click");
				Assert.Equal(new[] { "Do you want to delete NORTH QUARTER?" }, Dialogs.Answer(() => Dialogs.Click(f, "deletebtn"), "Yes"));
				Assert.DoesNotContain(cells.GetRows(), r => r.Cells["CELLNAME"].Value.ToString() == "NORTH QUARTER");
			}
		}
	}
}
