using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using selmero;
using selmero.CropandField;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The Crop &amp; Field module's settings and tools as its menus open them: unit settings,
	/// overhead percentage, removing a crop year and the bin volume calculator.
	/// </summary>
	public class CropFieldSettingsTests
	{
		static CropFieldSettingsTests()
		{
			Session.Start();
			mainfrm.currentprofile = "default";
		}

		/// <summary>a menu's handler on the main window, its dialog handled by window, its message boxes answered</summary>
		static List<string> menu(string name, Action<Form> window, params string[] answers)
		{
			using (mainfrm m = MiscTests.Window())
				return Dialogs.Answer(() => MiscTests.handler(m, name), window, answers);
		}

		[Fact]
		public void TheUnitsChosenAreKeptAndShownAgain()
		{
			Assert.Empty(menu("unitSettingsToolStripMenuItem_Click", w =>
			{
				Dialogs.Find<MultiColumnCombo>(w, "landmeasure").Value = "Hectare";
				Dialogs.Find<MultiColumnCombo>(w, "fert").Value = "Acre";
				Dialogs.Click(w, "savebtn");
			}));
			dbutil db = new dbutil();
			Assert.Equal("Hectare", db.getsysdatavalue("CF_UNIT"));
			Assert.Equal("Acre", db.getsysdatavalue("CF_UNIT_FERT"));
			Assert.Equal("", db.getsysdatavalue("CF_UNIT_HERB"));
			string shown = null;
			menu("unitSettingsToolStripMenuItem_Click", w =>
			{
				shown = Dialogs.Find<MultiColumnCombo>(w, "landmeasure").Text + "|" + Dialogs.Find<MultiColumnCombo>(w, "fert").Text;
				Dialogs.Click(w, "cancelbtn");
			});
			Assert.Equal("Hectare|Acre", shown);
		}

		/// <summary>The overhead percentage takes 0 to 100 and refuses more.</summary>
		[Fact]
		public void TheOverheadPercentageIsKeptWithin100()
		{
			List<string> refused = null;
			Assert.Empty(menu("overheadPercentageToolStripMenuItem_Click", w =>
			{
				NumericEditBox pct = Dialogs.Find<NumericEditBox>(w, "pct");
				pct.Value = 150.0;
				refused = Dialogs.Answer(() => Dialogs.Click(w, "savebtn"), "OK");
				pct.Value = 40.0;
				Dialogs.Click(w, "savebtn");
			}));
			Assert.Equal(new[] { "Invalid Value" }, refused);
			Assert.Equal(40.0, double.Parse(new dbutil().getsysdatavalue("CF_OVERHEADPCT")));
			double shown = 0;
			menu("overheadPercentageToolStripMenuItem_Click", w =>
			{
				shown = Convert.ToDouble(Dialogs.Find<NumericEditBox>(w, "pct").Value);
				Dialogs.Click(w, "cancelbtn");
			});
			Assert.Equal(40.0, shown);
		}

		/// <summary>Removing a crop year, confirmed, deletes its activities and fields; other years stay.</summary>
		[Fact]
		public void ARemovedCropYearTakesItsActivitiesAndFields()
		{
			string connstr = new dbutil().getconnectionstring("selmero", false);
			using (DbConnection c = Jet.Open(connstr))
			{
				Jet.Command(c, "INSERT INTO F_FLDATA ([SEQUENCE],FARM,FIELD,[YEAR]) VALUES ('RY1','Remove Farm','East','1998')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO F_FLDATA ([SEQUENCE],FARM,FIELD,[YEAR]) VALUES ('RY1','Remove Farm','East','1999')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO F_TRANS (TRANS_NO,[YEAR],FARM,FIELD) VALUES ('RT1','1998','Remove Farm','East')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO F_TRANS (TRANS_NO,[YEAR],FARM,FIELD) VALUES ('RT2','1999','Remove Farm','East')").ExecuteNonQuery();
			}
			List<string> asked = null;
			Assert.Empty(menu("removeCropYearToolStripMenuItem_Click", w =>
			{
				Dialogs.Find<MultiColumnCombo>(w, "cropyear").Value = "1998";
				asked = Dialogs.Answer(() => Dialogs.Click(w, "removebtn"), "Yes");
			}));
			Assert.Equal(new[] { "Are you sure you want to delete all of the data for 1998?" }, asked);
			using (DbConnection c = Jet.Open(connstr))
			{
				Assert.Equal("1999", Jet.Command(c, "SELECT [YEAR] FROM F_TRANS WHERE TRANS_NO IN ('RT1','RT2')").ExecuteScalar());
				Assert.Equal("1999", Jet.Command(c, "SELECT [YEAR] FROM F_FLDATA WHERE [SEQUENCE]='RY1'").ExecuteScalar());
			}
		}

		/// <summary>
		/// The bin volume calculator: a square bin's sides give its cubic feet and bushels (0.8 a
		/// cubic foot), less the dockage; a round bin's diameter gives its circumference.
		/// </summary>
		[Fact]
		public void ABinsSizeGivesItsVolumeAndBushels()
		{
			using (binvol f = new binvol())
			{
				f.Show();
				Func<string, NumericEditBox> box = name => Dialogs.Find<NumericEditBox>(f, name);
				box("lengthval").Value = 10.0;
				box("widthval").Value = 12.0;
				box("heightval").Value = 20.0;
				box("dockageval").Value = 100.0;
				f.ValidateChildren();
				Assert.Equal(2400.0, Convert.ToDouble(box("totcubicfeetval").Value), 6);
				Assert.Equal(1920.0, Convert.ToDouble(box("grossbushels").Value), 6);
				Assert.Equal(1820.0, Convert.ToDouble(box("netbushels").Value), 6);

				Dialogs.Find<RadioButton>(f, "roundrb").Checked = true;
				box("lengthval").Value = 31.415926;
				box("heightval").Value = 20.0;
				f.ValidateChildren();
				Assert.Equal(31.415926 * 3.1415926, Convert.ToDouble(box("widthval").Value), 4);
				Assert.Equal(31.415926 * 31.415926 * 20 * 0.785, Convert.ToDouble(box("totcubicfeetval").Value), 4);
			}
		}
	}
}
