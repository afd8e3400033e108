using System;
using System.Data.Common;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using selmero.CropandField;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The Crop &amp; Field reports (rptctl, opened with the report's name by the C&amp;F Reports
	/// menu and the report tree): a farm and field set up in the farm window, the field's
	/// activities entered in the activities window where it has an entry form, else as the
	/// handheld's import writes them (F_TRANS), then the crop year, farm, field and crops checked
	/// and Print.
	/// </summary>
	public class CropReportTests
	{
		static void exec(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		/// <summary>
		/// An activity of the field as the handheld's import writes it: its kind (F_TRANS
		/// TRANS_TYPE), day, crop, item, 2 units an acre over the field's acres at 5.00 a unit,
		/// and its work.
		/// </summary>
		static void activity(string farm, string field, string year, int type, int day, string item, string work = null, double acres = 40)
		{
			exec("INSERT INTO F_TRANS (TRANS_NO,TRANS_TYPE,[DATE],[YEAR],FARM,FIELD,CROP,VARIETY,ITEM_APPLD,RATE_ACRE,APP_UNIT,ACRE_APPLD,TOT_QTY,COST_UNIT,TOT_COST,COST_ACRE,WTYPE,LABOR,F_TOT_COST,PWRLEASE,PULLEASE,F_TOT_QTY,FUEL_RT,WHOURS,OPERATOR,[POWER],PULL,SHARE,NOTES,DISCOUNT) " +
				"VALUES (?,?,?,?,?,?,'CORN','P1234',?,2,'GAL',?,?,5,?,10,?,50,30,0,0,'10','1','3','Sam','Tractor','Sprayer',100,?,0)",
				"H" + type + "-" + day, type, new DateTime(int.Parse(year), 5, day), year, farm, field, (object)item ?? DBNull.Value, acres, 2 * acres, 10 * acres, (object)work ?? DBNull.Value, item + " notes");
		}

		/// <summary>
		/// A report of one crop year chosen in its year box (All Activity, the five-year
		/// comparison), the farm and field checked, Print; returns its text.
		/// </summary>
		static string yearreport(string reportname, string year, string farm, string field)
		{
			string text = null;
			using (selmero.CropandField.Reports.rptctl r = new selmero.CropandField.Reports.rptctl())
			{
				r.Controls["reportname"].Text = reportname;
				r.Show();
				Dialogs.Find<MultiColumnCombo>(r, "cropyear").Value = year;
				GridEX farms = Dialogs.Find<GridEX>(r, "list1");
				CropFieldTests.tick(farms, CropFieldTests.rowof(farms, "FARM", farm));
				GridEX fields = Dialogs.Find<GridEX>(r, "list2");
				CropFieldTests.tick(fields, CropFieldTests.rowof(fields, "FIELD", field));
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(r, "printbtn"), w => { text = ReportText.Of((dbAutoTrack.DataReports.ReportDocument)((rpt_viewer)w).printViewer1.Document); w.Close(); }));
			}
			return text;
		}

		/// <summary>a report of rptctl with every product of its product list checked too (the chemical report's)</summary>
		static string productreport(string reportname, string year, string farm, string field)
		{
			string text = null;
			using (selmero.CropandField.Reports.rptctl r = new selmero.CropandField.Reports.rptctl())
			{
				r.Controls["reportname"].Text = reportname;
				r.Show();
				GridEX years = Dialogs.Find<GridEX>(r, "yearlist");
				CropFieldTests.tick(years, CropFieldTests.rowof(years, "YEAR", year));
				GridEX farms = Dialogs.Find<GridEX>(r, "list1");
				CropFieldTests.tick(farms, CropFieldTests.rowof(farms, "FARM", farm));
				GridEX fields = Dialogs.Find<GridEX>(r, "list2");
				CropFieldTests.tick(fields, CropFieldTests.rowof(fields, "FIELD", field));
				foreach (string list in new[] { "list3", "list4" })
				{
					GridEX grid = Dialogs.Find<GridEX>(r, list);
					for (int i = 0; i < grid.RowCount; i++)
						CropFieldTests.tick(grid, i);
				}
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(r, "printbtn"), w => { text = ReportText.Of((dbAutoTrack.DataReports.ReportDocument)((rpt_viewer)w).printViewer1.Document); w.Close(); }));
			}
			return text;
		}

		/// <summary>
		/// The field in 2019 with what the handheld brings in for it: corn planted, seed treated,
		/// disked, sprayed with Roundup, scouted, limed; each over the field's 40 acres at 400.00
		/// (80.00 for the work).
		/// </summary>
		static void handheld(string farm)
		{
			CropFieldTests.farmfield(farm, "WEST 40", "2019", 40);
			activity(farm, "WEST 40", "2019", 1, 1, "CORN", "Planting");
			activity(farm, "WEST 40", "2019", 2, 2, "Cruiser");
			activity(farm, "WEST 40", "2019", 3, 3, null, "Disking");
			activity(farm, "WEST 40", "2019", 6, 4, "Roundup");
			activity(farm, "WEST 40", "2019", 9, 5, null);
			activity(farm, "WEST 40", "2019", 39, 6, "Lime");
			// a chemical application names no crop: the report takes the field's planted one
			exec("UPDATE F_TRANS SET CROP=NULL,VARIETY=NULL WHERE FARM=? AND TRANS_TYPE=6", farm);
		}

		[Fact]
		public void TheFieldReportsShowTheFieldsAcresTillagePracticeAndInsurance()
		{
			CropFieldTests.farmfield("ACRE FARM", "HILL 30", "2017", 30);
			// the reports offer the fields with activity in the year
			activity("ACRE FARM", "HILL 30", "2017", 1, 1, "CORN", "Planting", 30);
			// the field's tillage, planting practice and insurance, as the farm window keeps them
			exec("INSERT INTO F_PRAC ([SEQUENCE],PRACTICE,DEFINITION) VALUES ('PR1','CT','Contour Strips')");
			exec("UPDATE F_FLDATA SET TILLAGE='No-Till',[TYPE]='CT',CINS_ACRE=12,HINS_ACRE=3 WHERE FARM='ACRE FARM'");
			string info = CropFieldTests.cropreport("farms_fields", "2017", "ACRE FARM", "HILL 30");
			Assert.Contains("ACRE FARM\nFarm:", info);
			Assert.Contains("HILL 30", info);
			Assert.Contains("0\n30\n30", info);
			Assert.Contains("No-Till\nTillage:", CropFieldTests.cropreport("tillage", "2017", "ACRE FARM", "HILL 30"));
			Assert.Contains("Contour Strips", CropFieldTests.cropreport("plant_practice", "2017", "ACRE FARM", "HILL 30"));
			// 30 acres at 12.00 crop and 3.00 hail insurance an acre
			string insurance = CropFieldTests.cropreport("CROP_INSURANCE", "2017", "ACRE FARM", "HILL 30");
			Assert.Contains("HILL 30\n$450.00\n$15.00\n$90.00\n30\n$360.00", insurance);
		}

		[Fact]
		public void TheApplicationReportsListEachOfTheFieldsApplications()
		{
			handheld("HANDHELD FARM");
			// the herbicide in its pick list
			using (picklist_herbicides p = new picklist_herbicides())
			{
				p.Controls["listid"].Text = "";
				p.Show();
				Dialogs.Find<Control>(p, "listvalue").Text = "Roundup";
				Dialogs.Find<Control>(p, "epanum").Text = "524-445";
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
			string planting = CropFieldTests.cropreport("crop_planting", "2019", "HANDHELD FARM", "WEST 40");
			Assert.Contains("$10.0000\n2.000\n$400.00\n5\nGAL\n80.000\n2\n40\n05/01/2019\nP1234", planting);
			string seed = CropFieldTests.cropreport("seed_treatment", "2019", "HANDHELD FARM", "WEST 40");
			Assert.Contains("05/02/2019\nCruiser", seed);
			Assert.Contains("Crop Totals:\n$400.00\n$10.00", seed);
			string soil = CropFieldTests.cropreport("soil_treatment", "2019", "HANDHELD FARM", "WEST 40");
			Assert.Contains("05/06/2019\nLime", soil);
			string chemical = productreport("chemical", "2019", "HANDHELD FARM", "WEST 40");
			Assert.Contains("Roundup", chemical);
			Assert.Contains("524-445", chemical);
			Assert.Contains("CORN", chemical);
			Assert.Contains("$400.00", chemical);
		}

		[Fact]
		public void TheWorkReportsListTheFieldsOperationsScoutingAndAllItsActivity()
		{
			handheld("WORK FARM");
			string work = CropFieldTests.cropreport("field_work", "2019", "WORK FARM", "WEST 40");
			// labor 50.00 and fuel 30.00 an operation
			Assert.Contains("Planting\n$2.0000\n$80.00\n30\n50\n3.000\n40\n05/01/2019", work);
			Assert.Contains("Disking\n$2.0000\n$80.00", work);
			Assert.Contains("Field Totals:\n$160.00", work);
			Assert.Contains("Insects:\n\n\n\n05/05/2019", CropFieldTests.cropreport("scouting", "2019", "WORK FARM", "WEST 40"));
			string all = yearreport("all_activity", "2019", "WORK FARM", "WEST 40");
			Assert.Contains("05/04/2019\nTractor", all);
			Assert.Contains("Field Totals:\n$0.00\n$1,280.00\n$32.00", all);
		}

		/// <summary>The chemical report of two crop years lists an application of one of them once.</summary>
		[Fact]
		public void TheChemicalReportOfTwoYearsListsAnApplicationOnce()
		{
			CropFieldTests.farmfield("TWO YEAR FARM", "EAST 20", "2018", 20);
			CropFieldTests.farmfield("TWO YEAR FARM", "EAST 20", "2019", 20);
			activity("TWO YEAR FARM", "EAST 20", "2019", 6, 7, "Dicamba XT", null, 20);
			using (picklist_herbicides p = new picklist_herbicides())
			{
				p.Controls["listid"].Text = "";
				p.Show();
				Dialogs.Find<Control>(p, "listvalue").Text = "Dicamba XT";
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
			string text = null;
			using (selmero.CropandField.Reports.rptctl r = new selmero.CropandField.Reports.rptctl())
			{
				r.Controls["reportname"].Text = "chemical";
				r.Show();
				GridEX years = Dialogs.Find<GridEX>(r, "yearlist");
				CropFieldTests.tick(years, CropFieldTests.rowof(years, "YEAR", "2018"));
				CropFieldTests.tick(years, CropFieldTests.rowof(years, "YEAR", "2019"));
				GridEX farms = Dialogs.Find<GridEX>(r, "list1");
				CropFieldTests.tick(farms, CropFieldTests.rowof(farms, "FARM", "TWO YEAR FARM"));
				GridEX fields = Dialogs.Find<GridEX>(r, "list2");
				CropFieldTests.tick(fields, CropFieldTests.rowof(fields, "FIELD", "EAST 20"));
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(r, "printbtn"), w => { text = ReportText.Of((dbAutoTrack.DataReports.ReportDocument)((rpt_viewer)w).printViewer1.Document); w.Close(); }));
			}
			Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(text, "05/07/2019").Count);
		}

		/// <summary>
		/// The five-year comparison of a field kept two years keeps the farm checked, so the field
		/// loads and is reported.
		/// </summary>
		[Fact]
		public void TheFiveYearComparisonReportsTheFarmChecked()
		{
			handheld("FIVE YEAR FARM");
			CropFieldTests.farmfield("FIVE YEAR FARM", "WEST 40", "2018", 40);
			Assert.Contains("WEST 40", yearreport("5_year_comparison", "2019", "FIVE YEAR FARM", "WEST 40"));
		}

		[Fact]
		public void ThePaymentReportsListEachKindOfPaymentUnderItsName()
		{
			CropFieldTests.farmfield("PAY FARM", "NORTH 80", "2018", 80);
			using (activities a = new activities())
			{
				a.Show();
				foreach (string kind in new[] { "insurancerb", "disasterrb" })
					CropFieldTests.addactivity(a, 11, w =>
					{
						Dialogs.Find<Janus.Windows.EditControls.UIRadioButton>(w, kind).Checked = true;
						Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(w, "dateval").Value = new DateTime(2018, 10, 1);
						Dialogs.Find<NumericEditBox>(w, "amount").Value = kind == "insurancerb" ? 500 : 300;
					});
				// custom work hired for the field
				CropFieldTests.addactivity(a, 4, w =>
				{
					Dialogs.Find<MultiColumnCombo>(w, "worktypelist").Text = "Combining";
					Dialogs.Find<MultiColumnCombo>(w, "vendorlist").Text = "Neighbor";
					Dialogs.Find<NumericEditBox>(w, "acresworked").Value = 80;
					Dialogs.Find<NumericEditBox>(w, "costperacre").Value = 25;
				});
				Dialogs.Click(a, "closebtn");
			}
			string all = CropFieldTests.cropreport("PAYMENT_ALL", "2018", "PAY FARM", "NORTH 80");
			Assert.Contains("Insurance\n\n$500.00\n\nNORTH 80\n10/01/2018", all);
			Assert.Contains("Disaster\n\n$300.00", all);
			Assert.Contains("$800.00\nFarm Totals:", all);
			string insurance = CropFieldTests.cropreport("PAYMENT_INSURANCE", "2018", "PAY FARM", "NORTH 80");
			Assert.Contains("$500.00\nFarm Totals:", insurance);
			Assert.DoesNotContain("$300.00", insurance);
			Assert.Contains("$300.00\nFarm Totals:", CropFieldTests.cropreport("PAYMENT_DISASTER", "2018", "PAY FARM", "NORTH 80"));
			Assert.Contains("$2,000.00\n$25.00\n80\nCombining", CropFieldTests.cropreport("custom_work", "2018", "PAY FARM", "NORTH 80"));
		}

		[Fact]
		public void TheProductionAndBatchReportsListTheHarvestAndTheBatchesApplied()
		{
			CropFieldTests.farmfield("HARVEST FARM", "SOUTH 80", "2018", 80);
			CropFieldTests.crop("Corn", "P1234");
			// 12,000 bushels harvested, and a batch of urea applied
			activity("HARVEST FARM", "SOUTH 80", "2018", 10, 20, null, null, 80);
			exec("UPDATE F_TRANS SET TOT_QTY=12000,APP_UNIT='BU',GROSS_WT=0,MOISTURE=15,SEED_LB=56,TOT_COST=48000,COST_UNIT=4 WHERE FARM='HARVEST FARM' AND TRANS_TYPE=10");
			activity("HARVEST FARM", "SOUTH 80", "2018", 5, 7, "Urea", null, 80);
			exec("UPDATE F_TRANS SET TANK_TRAN='B1',TANK_MIX='Spring Mix' WHERE FARM='HARVEST FARM' AND TRANS_TYPE=5");
			string production = CropFieldTests.cropreport("crop_production", "2018", "HARVEST FARM", "SOUTH 80");
			// 12,000 bushels off 80 acres at 4.00
			Assert.Contains("CORN\n$4.00\n12000\n80\n05/20/2018\nP1234", production);
			Assert.Contains("Yield:\n150.000\nValue\n$48,000.00", production);
			string batch = CropFieldTests.cropreport("fertilizer_batch", "2018", "HARVEST FARM", "SOUTH 80");
			Assert.Contains("Batch:\nSpring Mix", batch);
			Assert.Contains("Urea\n$10.0000\n$800.00", batch);
		}

		/// <summary>a batch of two fertilizers applied to a field: its totals add both costs</summary>
		[Fact]
		public void TheBatchReportTotalsTheCostOfEachFieldsBatch()
		{
			CropFieldTests.farmfield("BATCH FARM", "EAST 80", "2018", 80);
			activity("BATCH FARM", "EAST 80", "2018", 5, 17, "Urea", null, 80);
			activity("BATCH FARM", "EAST 80", "2018", 5, 18, "Potash", null, 80);
			exec("UPDATE F_TRANS SET TANK_TRAN='B2',TANK_MIX='Fall Mix' WHERE FARM='BATCH FARM' AND TRANS_TYPE=5");
			string batch = CropFieldTests.cropreport("fertilizer_batch", "2018", "BATCH FARM", "EAST 80");
			// no discount, and 800.00 for each
			Assert.Contains("Field Totals:\n$0.00\n$1,600.00", batch);
		}

		[Fact]
		public void TheSoilReportsListTheFieldsTests()
		{
			CropFieldTests.farmfield("SOIL FARM", "LOW 20", "2016", 20);
			activity("SOIL FARM", "LOW 20", "2016", 1, 1, "CORN", "Planting", 20);
			exec("INSERT INTO F_SOILT ([YEAR],FARM,FIELD,FIELD_SEQ,LOCATE,[DATE],TEXTURE,N_0_6,N_6_24,N_24_48,TOTAL_N,PH,PHOSPH_P,POTASS_K) SELECT '2016',FARM,FIELD,[SEQUENCE],'NW corner',?,'Silt Loam',12,20,8,40,6.5,25,180 FROM F_FLDATA WHERE FARM='SOIL FARM'", new DateTime(2016, 4, 1));
			string test = CropFieldTests.cropreport("soil_test", "2016", "SOIL FARM", "LOW 20");
			Assert.Contains("Silt Loam\nNW corner", test);
			Assert.Contains("6.500", test);
			Assert.Contains("25.000\n180.000", test);
			// the crop's acres and the nitrogen at each depth, and in all
			Assert.Contains("20.000\nSOIL FARM\n8.000\n40.000\n20.000\n12.000", CropFieldTests.cropreport("soil_nitrogen", "2016", "SOIL FARM", "LOW 20"));
		}
	
		/// <summary>an entry of a pick list of chemicals, made in its dialog</summary>
		static void chemical(Form p, string name, string epa)
		{
			using (p)
			{
				p.Controls["listid"].Text = "";
				p.Show();
				Dialogs.Find<Control>(p, "listvalue").Text = name;
				Dialogs.Find<Control>(p, "epanum").Text = epa;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
		}

		[Fact]
		public void ThePickListReportsListTheEntriesOfEachList()
		{
			Session.Ledger("Cropland Farms");
			CropFieldTests.crop("Barley", "Lacey");
			CropFieldTests.fertilizer("Potash 0-0-62", "Ton", 480, "Lbs", 90);
			chemical(new picklist_herbicides(), "Atrazine 4L", "100-497");
			chemical(new picklist_insecticides(), "Warrior II", "100-1295");
			string[] lists = { "Crops", "Seed Treatment", "Fertilizers", "Herbicides", "Insecticides", "Fungicides" };
			string[] texts = new string[lists.Length];
			for (int i = 0; i < lists.Length; i++)
			{
				int n = i;
				texts[i] = AccountingReportTests.print<selmero.CropandField.Reports.rptctl_picklist>(f => Dialogs.Find<MultiColumnCombo>(f, "rptlist").SelectedIndex = n);
				Assert.Contains(lists[i] + " List Report", texts[i]);
			}
			Assert.Contains("Barley\nLacey", texts[0]);
			// 90 lbs an acre of a ton bought at 480.00: 21.60 an acre
			Assert.Contains("21.6\nLbs\n480\n90\nPotash 0-0-62", texts[2]);
			Assert.Contains("Atrazine 4L\n100-497", texts[3]);
			Assert.Contains("Warrior II\n100-1295", texts[4]);
		}
	}
}
