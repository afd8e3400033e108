using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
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
	/// The Livestock Manager's activities, date calculator and pick lists, on a ranch, a herd and
	/// its animals set up through the program's own forms (lsmgr_picklists, lsmgr_ranch,
	/// lsmgr_herd, lsmgr_bulkentry) for a ledger whose chart holds an expense account.
	/// </summary>
	public class LivestockTests
	{
		static readonly string ledgerseq, ranchseq, herdseq, angus, blackleg, pinkeye, expacct;
		static readonly Dictionary<string, string> animal = new Dictionary<string, string>();

		static LivestockTests()
		{
			string ledger = Session.Ledger("Hereford Hills Ranch");
			ledgerseq = mainfrm.currentledgerseq;
			// the chart's expense group and an account in it, as the vaccination and treatment
			// forms offer them
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(ledger, true)))
			{
				Jet.Command(c, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,GROUP_SEQ) VALUES ('LSG','5000','OPERATING EXPENSES','')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,GROUP_SEQ) VALUES ('LSVET','5300','VETERINARY','LSG')").ExecuteNonQuery();
			}
			expacct = "LSVET";
			// the livestock menu shown (mainfrm.lsmgrMenuStrip_VisibleChanged) adds the breeding methods
			new lsmgr_common().updatedata();

			angus = additem("Breed", "Angus", f => type(f, "gestperiod", "283"));
			blackleg = additem("Vaccine", "Blackleg 7-way", f => type(f, "amount", "2.50"));
			pinkeye = additem("Treatment", "Pinkeye", f => type(f, "amount", "4"));

			using (lsmgr_ranch f = new lsmgr_ranch())
			{
				f.Show();
				Dialogs.Click(f, "addbtn");
				type(f, "ranchidnum", "North Pasture");
				Dialogs.Find<MultiColumnCombo>(f, "ledgerlist").Value = ledgerseq;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
			}
			ranchseq = value("SELECT [SEQUENCE] FROM LSMGR_RANCH WHERE RANCH='North Pasture'");

			using (lsmgr_herd f = new lsmgr_herd())
			{
				f.Show();
				Dialogs.Click(f, "addbtn");
				type(f, "name", "Cow Herd");
				Dialogs.Find<MultiColumnCombo>(f, "ranchlist").Value = ranchseq;
				Dialogs.Find<MultiColumnCombo>(f, "breedlist").Value = angus;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
			}
			herdseq = value("SELECT [SEQUENCE] FROM LSMGR_HERD WHERE HERDNAME='Cow Herd'");

			using (lsmgr_bulkentry f = new lsmgr_bulkentry())
			{
				f.Show();
				Dialogs.Find<MultiColumnCombo>(f, "ranchlist").Value = ranchseq;
				Dialogs.Find<MultiColumnCombo>(f, "herdlist").Value = herdseq;
				GridEX grid = Dialogs.Find<GridEX>(f, "herdgrid");
				string[,] rows = { { "C1", "Cow" }, { "C2", "Cow" }, { "C3", "Cow" }, { "B1", "Bull" } };
				for (int i = 0; i < rows.GetLength(0); i++)
				{
					cell(grid, i, "tagid", rows[i, 0]);
					cell(grid, i, "status", "Active");
					cell(grid, i, "sex", rows[i, 1]);
					cell(grid, i, "breed", "Angus");
				}
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "submitbtn")));
			}
			foreach (DataRow r in table("SELECT [SEQUENCE],TAG FROM LSMGR_INVENTORY WHERE HERD_SEQ=?", herdseq).Rows)
				animal[r["TAG"].ToString()] = r["SEQUENCE"].ToString();
			Assert.Equal(4, animal.Count);
		}

		//****************************************************************
		// the user's steps
		//****************************************************************

		/// <summary>The Activities window as the livestock menu opens it, on the ranch of the
		/// window's ranch box (mainfrm.currentranch).</summary>
		static lsmgr_activities activities()
		{
			mainfrm.currentranch = ranchseq;
			lsmgr_activities f = new lsmgr_activities();
			f.Show();
			return f;
		}

		/// <summary>The activity rows kept since the count given, oldest first.</summary>
		static DataRow[] kept(string where, params object[] values)
		{
			return table("SELECT * FROM LSMGR_ACTIVITY WHERE " + where + " ORDER BY TAG", values).Rows.Cast<DataRow>().ToArray();
		}

		//****************************************************************
		// the jobs
		//****************************************************************

		[Fact]
		public void AVaccinationIsKeptForTheAnimalsChosen()
		{
			using (lsmgr_activities f = activities())
			{
				tick(Dialogs.Find<GridEX>(f, "animalgrid"), "TAG", "C1", "C2");
				List<string> shown = dialog(f, "vaccinationbtn", v =>
				{
					Assert.Equal("Check the vaccines given to the 2 selected animals:", Dialogs.Find<Label>(v, "thelabel").Text);
					tick(Dialogs.Find<GridEX>(v, "vaccinegrid"), "ITEMNAME", "Blackleg 7-way");
					Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(v, "dateval").Value = new DateTime(2024, 4, 15);
					Dialogs.Find<MultiColumnCombo>(v, "expacctlist").Value = expacct;
					type(v, "notes", "spring shots");
					Dialogs.Click(v, "savebtn");
				});
				Assert.Empty(shown);

				DataRow[] rows = kept("NOTES='spring shots'");
				Assert.Equal(new[] { "C1", "C2" }, rows.Select(r => r["TAG"].ToString()));
				Assert.Equal(new[] { animal["C1"], animal["C2"] }, rows.Select(r => r["INVENT_SEQ"].ToString()));
				foreach (DataRow r in rows)
				{
					Assert.Equal(3.0, Convert.ToDouble(r["TRANS_TYPE"]));
					Assert.Equal(blackleg, r["ITEM_APPLD"].ToString());
					Assert.Equal(new DateTime(2024, 4, 15), Convert.ToDateTime(r["DATE"]));
					Assert.Equal(2.5, Convert.ToDouble(r["TOT_COST"]));
					Assert.Equal(2.0, Convert.ToDouble(r["TOT_QTY"]));
					Assert.Equal(ranchseq, r["RANCH_SEQ"].ToString());
					Assert.Equal(herdseq, r["HERD_SEQ"].ToString());
					Assert.Equal(ledgerseq, r["LEDGER_SEQ"].ToString());
					Assert.Equal(expacct, r["EXPACCT_SEQ"].ToString());
					Assert.Equal("spring shots", r["NOTES"].ToString());
				}
				// and the window lists them
				GridEX list = Dialogs.Find<GridEX>(f, "activitygrid");
				GridEXRow[] listed = list.GetRows().Where(r => r.Cells["NOTES"].Value.ToString() == "spring shots").ToArray();
				Assert.Equal(new[] { "C1", "C2" }, listed.Select(r => r.Cells["TAG"].Value.ToString()));
				Assert.All(listed, r => Assert.Equal("Vaccination Blackleg 7-way", r.Cells["ACTIVITY"].Value + " " + r.Cells["ITEM"].Value));
			}
		}

		[Fact]
		public void ABreedingIsKeptOnceForEachAnimalWithItsDeliveryDate()
		{
			using (lsmgr_activities f = activities())
			{
				tick(Dialogs.Find<GridEX>(f, "animalgrid"), "TAG", "C1", "C2");
				Assert.Empty(dialog(f, "breedingbtn", v =>
				{
					GridEX grid = Dialogs.Find<GridEX>(v, "breedinggrid");
					Assert.Equal(2, grid.RowCount);
					for (int i = 0; i < 2; i++)
					{
						cell(grid, i, "breddate", i == 0 ? "05/01/2024" : "05/03/2024");
						cell(grid, i, "breedmeth", "AI");
						cell(grid, i, "sire", "B1");
					}
					Dialogs.Click(v, "savebtn");
				}));
			}
			DataRow[] rows = kept("TRANS_TYPE=1");
			Assert.Equal(new[] { "C1", "C2" }, rows.Select(r => r["TAG"].ToString()));
			string ai = value("SELECT [SEQUENCE] FROM LSMGR_PICKLIST WHERE ITEMTYPE=19 AND ITEMDETAIL='AI'");
			foreach (DataRow r in rows)
			{
				string tag = r["TAG"].ToString();
				DateTime bred = tag == "C1" ? new DateTime(2024, 5, 1) : new DateTime(2024, 5, 3);
				Assert.Equal(animal[tag], r["INVENT_SEQ"].ToString());
				Assert.Equal(bred, Convert.ToDateTime(r["DATE"]));
				Assert.Equal(ai, r["APP_METHOD"].ToString());
				Assert.Equal(animal["B1"], r["STRVALUE1"].ToString());
				// Angus carry 283 days
				Assert.Equal(bred.AddDays(283), Convert.ToDateTime(r["DTGVALUE1"]));
				Assert.Equal(bred, Convert.ToDateTime(value("SELECT BRED_DT FROM LSMGR_INVENTORY WHERE [SEQUENCE]=?", animal[tag])));
				Assert.True(Convert.ToBoolean(value("SELECT PREGNANT FROM LSMGR_INVENTORY WHERE [SEQUENCE]=?", animal[tag])));
			}
		}

		[Fact]
		public void ATreatmentIsKeptForTheAnimalChosen()
		{
			using (lsmgr_activities f = activities())
			{
				tick(Dialogs.Find<GridEX>(f, "animalgrid"), "TAG", "C3");
				Assert.Empty(dialog(f, "treatmentbtn", v =>
				{
					tick(Dialogs.Find<GridEX>(v, "treatmentgrid"), "ITEMNAME", "Pinkeye");
					Dialogs.Find<MultiColumnCombo>(v, "expacctlist").Value = expacct;
					type(v, "notes", "left eye");
					Dialogs.Click(v, "savebtn");
				}));
				DataRow r = Assert.Single(kept("ITEM_APPLD=?", pinkeye));
				Assert.Equal(animal["C3"], r["INVENT_SEQ"].ToString());
				Assert.Equal("C3", r["TAG"].ToString());
				Assert.Equal(2.0, Convert.ToDouble(r["TRANS_TYPE"]));
				Assert.Equal(4.0, Convert.ToDouble(r["TOT_COST"]));
				Assert.Equal(expacct, r["EXPACCT_SEQ"].ToString());
				Assert.Equal("left eye", r["NOTES"].ToString());
				Assert.Contains(Dialogs.Find<GridEX>(f, "activitygrid").GetRows(), g => g.Cells["ACTIVITY"].Value.ToString() == "Treatment" && g.Cells["TAG"].Value.ToString() == "C3");
			}
		}

		[Fact]
		public void AStatusChangeIsKeptAndChangesTheAnimalsStatus()
		{
			using (lsmgr_activities f = activities())
			{
				tick(Dialogs.Find<GridEX>(f, "animalgrid"), "TAG", "C3");
				Assert.Empty(dialog(f, "statusbtn", v =>
				{
					Assert.Equal("Change the 1 selected livestock to the following status", Dialogs.Find<Label>(v, "thelabel").Text);
					Dialogs.Find<MultiColumnCombo>(v, "statuslist").Value = 2;
					Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(v, "dateval").Value = new DateTime(2024, 10, 20);
					Dialogs.Click(v, "savebtn");
				}));
				Assert.Equal("2", value("SELECT STATUS_CODE FROM LSMGR_INVENTORY WHERE [SEQUENCE]=?", animal["C3"]));
				DataRow r = Assert.Single(kept("TRANS_TYPE=4"));
				Assert.Equal(animal["C3"], r["INVENT_SEQ"].ToString());
				Assert.Equal(new DateTime(2024, 10, 20), Convert.ToDateTime(r["DATE"]));
				Assert.Equal("2", r["NUMVALUE1"].ToString());
				Assert.Equal("1", r["NUMVALUE2"].ToString());
				Assert.Equal("Sold", r["STRVALUE1"].ToString());
				GridEXRow c3 = Dialogs.Find<GridEX>(f, "animalgrid").GetRows().Single(g => g.Cells["TAG"].Value.ToString() == "C3");
				Assert.Equal("Sold", c3.Cells["STATUS"].Value.ToString());
			}
		}

		[Fact]
		public void AVaccineAndABreedAddedToThePickListsAreOffered()
		{
			string scours = additem("Vaccine", "Scours guard", f => type(f, "amount", "3.25"));
			string simmental = additem("Breed", "Simmental", f => type(f, "gestperiod", "288"));
			Assert.Equal("288", value("SELECT GEST FROM LSMGR_DEFWEIGHTS WHERE BREED_SEQ=?", simmental));
			using (lsmgr_herd h = new lsmgr_herd())
			{
				h.Show();
				Assert.Contains(Dialogs.Find<MultiColumnCombo>(h, "breedlist").DropDownList.GetRows(), r => r.Cells["ITEMNAME"].Value.ToString() == "Simmental");
			}
			using (lsmgr_activities f = activities())
			{
				tick(Dialogs.Find<GridEX>(f, "animalgrid"), "TAG", "C1");
				Assert.Empty(dialog(f, "vaccinationbtn", v =>
				{
					GridEXRow offered = Dialogs.Find<GridEX>(v, "vaccinegrid").GetRows().Single(r => r.Cells["SEQUENCE"].Value.ToString() == scours);
					Assert.Equal("Scours guard", offered.Cells["ITEMNAME"].Value);
					Assert.Equal(3.25, Convert.ToDouble(offered.Cells["COST"].Value));
					Dialogs.Click(v, "cancelbtn");
				}));
			}
		}

		//****************************************************************
		// rules and error paths
		//****************************************************************

		[Fact]
		public void AnActivityNeedsAnAnimalChosen()
		{
			using (lsmgr_activities f = activities())
			{
				foreach (string button in new[] { "breedingbtn", "treatmentbtn", "vaccinationbtn", "statusbtn" })
				{
					bool opened = false;
					Assert.Equal(new[] { "You must select at least one animal" }, Dialogs.Answer(() => Dialogs.Click(f, button), v => { opened = true; v.Close(); }, "OK"));
					Assert.False(opened);
				}
			}
		}

		[Fact]
		public void AVaccinationNeedsAVaccineChecked()
		{
			int before = kept("TRANS_TYPE=3").Length;
			List<string> shown = null;
			using (lsmgr_activities f = activities())
			{
				tick(Dialogs.Find<GridEX>(f, "animalgrid"), "TAG", "C2");
				dialog(f, "vaccinationbtn", v =>
				{
					shown = Dialogs.Answer(() => Dialogs.Click(v, "savebtn"), "OK");
					Assert.True(v.Visible);
					Dialogs.Click(v, "cancelbtn");
				});
			}
			Assert.Equal(new[] { "You must select at least one vaccine" }, shown);
			Assert.Equal(before, kept("TRANS_TYPE=3").Length);
		}

		[Fact]
		public void ABreedingWithoutABredDateIsReportedAndNotKept()
		{
			List<string> shown = null;
			using (lsmgr_activities f = activities())
			{
				tick(Dialogs.Find<GridEX>(f, "animalgrid"), "TAG", "C3");
				dialog(f, "breedingbtn", v =>
				{
					GridEX grid = Dialogs.Find<GridEX>(v, "breedinggrid");
					cell(grid, 0, "breedmeth", "AI");
					cell(grid, 0, "sire", "B1");
					shown = Dialogs.Answer(() => Dialogs.Click(v, "savebtn"), "OK");
					Assert.True(v.Visible);
					Dialogs.Click(v, "cancelbtn");
				});
			}
			Assert.Equal(new[] { "String was not recognized as a valid DateTime." }, shown);
			Assert.Empty(kept("TRANS_TYPE=1 AND TAG='C3'"));
		}

		[Fact]
		public void AnEditedVaccinationKeepsItsAnimal()
		{
			string seq;
			using (lsmgr_activities f = activities())
			{
				tick(Dialogs.Find<GridEX>(f, "animalgrid"), "TAG", "B1");
				dialog(f, "vaccinationbtn", v =>
				{
					tick(Dialogs.Find<GridEX>(v, "vaccinegrid"), "ITEMNAME", "Blackleg 7-way");
					Dialogs.Find<MultiColumnCombo>(v, "expacctlist").Value = expacct;
					Dialogs.Click(v, "savebtn");
				});
				seq = Assert.Single(kept("TRANS_TYPE=3 AND TAG='B1'"))["SEQUENCE"].ToString();

				GridEX list = Dialogs.Find<GridEX>(f, "activitygrid");
				list.Row = list.GetRows().Single(r => r.Cells["SEQUENCE"].Value.ToString() == seq).Position;
				Assert.True(Dialogs.Find<Control>(f, "editbtn").Enabled);
				Assert.Empty(dialog(f, "editbtn", v =>
				{
					Assert.False(Dialogs.Find<GridEX>(v, "vaccinegrid").Enabled);
					Assert.Equal(expacct, Dialogs.Find<MultiColumnCombo>(v, "expacctlist").Value);
					Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(v, "dateval").Value = new DateTime(2024, 6, 2);
					type(v, "notes", "booster");
					Dialogs.Click(v, "savebtn");
				}));
			}
			DataRow r = Assert.Single(kept("[SEQUENCE]=?", seq));
			Assert.Equal(animal["B1"], r["INVENT_SEQ"].ToString());
			Assert.Equal("B1", r["TAG"].ToString());
			Assert.Equal(ledgerseq, r["LEDGER_SEQ"].ToString());
			Assert.Equal(blackleg, r["ITEM_APPLD"].ToString());
			Assert.Equal(new DateTime(2024, 6, 2), Convert.ToDateTime(r["DATE"]));
			Assert.Equal("booster", r["NOTES"].ToString());
		}
	}
}

