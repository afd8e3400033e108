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
	/// <summary>The Livestock Manager's date calculator and the pick lists' own dialogs.</summary>
	public class LivestockPicklistTests
	{
		static LivestockPicklistTests()
		{
			Session.Start();
		}

		[Fact]
		public void TheDateCalculatorAddsTheDaysOrTheBreedsGestation()
		{
			// the default gestation, as the Default Values window (lsmgr_weights) keeps it
			using (lsmgr_weights w = new lsmgr_weights())
			{
				w.Show();
				type(w, "gestperiod", "280");
				Dialogs.Click(w, "savebtn");
			}
			string charolais = additem("Breed", "Charolais", f => type(f, "gestperiod", "285"));
			string hereford = additem("Breed", "Hereford", f => { });
			using (lsmgr_datecalc f = new lsmgr_datecalc())
			{
				f.Show();
				Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "startdate").Value = new DateTime(2024, 3, 1);
				MultiColumnCombo breed = Dialogs.Find<MultiColumnCombo>(f, "breedlist");
				Janus.Windows.CalendarCombo.CalendarCombo result = Dialogs.Find<Janus.Windows.CalendarCombo.CalendarCombo>(f, "resultdate");
				Assert.Equal("Default", breed.Text);
				Assert.Equal(new DateTime(2024, 12, 6), result.Value);
				breed.Value = charolais;
				Assert.Equal("285", Dialogs.Find<Control>(f, "days").Text);
				Assert.Equal(new DateTime(2024, 12, 11), result.Value);
				// a breed kept without a gestation period has the default's
				breed.Value = hereford;
				Assert.Equal(new DateTime(2024, 12, 6), result.Value);
				type(f, "days", "-29");
				Assert.Equal(new DateTime(2024, 2, 1), result.Value);
			}
		}

		/// <summary>A treatment's cost is kept with its cents.</summary>
		[Fact]
		public void ATreatmentsCostKeepsItsCents()
		{
			additem("Treatment", "Scours Bolus", f => type(f, "amount", "12.50"));
			Assert.Equal(12.5, double.Parse(value("SELECT COST FROM LSMGR_PICKLIST WHERE ITEMNAME='Scours Bolus'")));
		}

		[Fact]
		public void AShareAgreementIsKeptAndEdited()
		{
			using (lsmgr_picklists f = new lsmgr_picklists())
			{
				f.Show();
				choose(f, "Share Agreement");
				Assert.Empty(dialog(f, "addbtn", d =>
				{
					type(d, "agreenum", "SA-7");
					type(d, "listvalue", "Calves split 60/40");
					Dialogs.Click(d, "savebtn");
				}));
				GridEX grid = Dialogs.Find<GridEX>(f, "pickgrid");
				GridEXRow listed = grid.GetRows().Single(r => r.Cells["AGREEMENT #"].Value.ToString() == "SA-7");
				Assert.Equal("Calves split 60/40", listed.Cells["DESCRIPTION"].Value);
				// chosen and edited, the same agreement is kept
				grid.Row = listed.Position;
				Assert.Empty(dialog(f, "editbtn", d =>
				{
					Assert.Equal("SA-7", Dialogs.Find<Control>(d, "agreenum").Text);
					type(d, "listvalue", "Calves split 50/50");
					Dialogs.Click(d, "savebtn");
				}));
			}
			DataRow r = Assert.Single(table("SELECT * FROM LSMGR_SHARE WHERE AGREE_NO='SA-7'").Rows.Cast<DataRow>());
			Assert.Equal("Calves split 50/50", r["DSCRPT"].ToString());
		}
	}
}
