using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using selmero.CropandField;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The Crop &amp; Field module on a farm, field and crop year set up in the farm window
	/// (picklist_farm, with cropyearfrm), with a ledger behind it.
	/// </summary>
	public class CropFieldTests
	{
		static CropFieldTests()
		{
			Session.Start();
		}

		static T find<T>(Control parent, string name) where T : Control
		{
			return Dialogs.Find<T>(parent, name);
		}

		/// <summary>
		/// The farm with the field of those acres in the crop year, made in the farm window as a
		/// user does (the farm, its crop year, the field), then chosen as mainfrm's farm, field and
		/// crop year. agreement is the AGREE_NO of a share agreement the field is share-rented on.
		/// </summary>
		static void farmfield(string farm, string field, string year, double acres, string agreement = null)
		{
			Session.Ledger("Cropland Farms");
			using (picklist_farm f = new picklist_farm())
			{
				f.Show();
				GridEX farmlist = find<GridEX>(f, "farmlist");
				if (rowof(farmlist, "FARM", farm) < 0)
				{
					Dialogs.Click(f, "farmadd");
					find<Control>(f, "farmidnum").Text = farm;
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "farmsavebtn")));
				}
				farmlist.Row = rowof(farmlist, "FARM", farm);
				MultiColumnCombo cropyear = find<MultiColumnCombo>(f, "cropyear");
				cropyear.Value = year;
				if (cropyear.Text != year)
				{
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "cropyearadd"), w =>
					{
						find<Control>(w, "newyear").Text = year;
						Dialogs.Click(w, "savebtn");
					}));
					cropyear.Value = year;
				}
				Assert.Equal(year, cropyear.Text);
				Dialogs.Click(f, "fieldadd");
				find<Control>(f, "fieldidnum").Text = field;
				find<NumericEditBox>(f, "fieldacres").Value = acres;
				find<NumericEditBox>(f, "cropacres").Value = acres;
				if (agreement != null)
				{
					find<Janus.Windows.EditControls.UIRadioButton>(f, "landsharerb").Checked = true;
					find<MultiColumnCombo>(f, "shareagreementlist").Value = agreement;
				}
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "fieldsavebtn")));
				Assert.True(rowof(find<GridEX>(f, "fieldlist"), "FIELD", field) >= 0);
				Dialogs.Click(f, "closebtn");
			}
			// mainfrm's farm, field and crop year combos, as the user picks them
			mainfrm.currentfarm = farm;
			mainfrm.currentfield = field;
			mainfrm.currentcropyear = year;
		}

		static int rowof(GridEX grid, string column, string value)
		{
			for (int i = 0; i < grid.RowCount; i++)
			{
				if (Convert.ToString(grid.GetRow(i).Cells[column].Value).ToUpper() == value.ToUpper())
					return i;
			}
			return -1;
		}

		/// <summary>A fertilizer of the pick list, entered in its dialog.</summary>
		static void fertilizer(string name, string purchaseunit, double purchasecost, string appunit, double rate)
		{
			using (picklist_fertilizers p = new picklist_fertilizers())
			{
				p.Controls["listid"].Text = "";
				p.Show();
				find<Control>(p, "listvalue").Text = name;
				find<MultiColumnCombo>(p, "purchaseUM").Value = purchaseunit;
				find<MultiColumnCombo>(p, "appUM").Value = appunit;
				find<NumericEditBox>(p, "purchasecostperunit").Value = purchasecost;
				find<NumericEditBox>(p, "unitperacre").Value = rate;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
		}

		/// <summary>Ticks the check box of a row, as a user clicks it.</summary>
		static void tick(GridEX grid, int row)
		{
			// the grid shows its rows once the window has drawn
			Application.DoEvents();
			foreach (Control c in grid.Controls)
			{
				if (c is DataGridView dgv)
				{
					foreach (DataGridViewColumn col in dgv.Columns)
					{
						if (col is DataGridViewCheckBoxColumn && ((GridEXColumn)col.Tag).ActAsSelector)
						{
							dgv.Rows[row].Cells[col.Index].Value = true;
							return;
						}
					}
				}
			}
			throw new ArgumentException(grid.Name + " has no check boxes");
		}

		/// <summary>The text of the pages that a report viewer (rpt_viewer) shows.</summary>
		static string reporttext(Form viewer)
		{
			object doc = ((rpt_viewer)viewer).printViewer1.Document;
			string text = "";
			foreach (object page in (IEnumerable)doc.GetType().GetField("Pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc))
				text += (string)page.GetType().GetMethod("AllText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
			return text;
		}

		/// <summary>A Crop &amp; Field report of rptctl, for the crop year, farm and field, as its menu item opens it; returns its text.</summary>
		static string cropreport(string reportname, string year, string farm, string field)
		{
			string text = null;
			using (selmero.CropandField.Reports.rptctl r = new selmero.CropandField.Reports.rptctl())
			{
				r.Controls["reportname"].Text = reportname;
				r.Show();
				GridEX years = find<GridEX>(r, "yearlist");
				tick(years, rowof(years, "YEAR", year));
				GridEX farms = find<GridEX>(r, "list1");
				tick(farms, rowof(farms, "FARM", farm));
				GridEX fields = find<GridEX>(r, "list2");
				tick(fields, rowof(fields, "FIELD", field));
				GridEX crops = find<GridEX>(r, "list3");
				for (int i = 0; i < crops.RowCount; i++)
					tick(crops, i);
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(r, "printbtn"), w => { text = reporttext(w); w.Close(); }));
			}
			return text;
		}

		[Fact]
		public void AFertilizerApplicationEnteredInTheActivitiesIsListedAndReported()
		{
			farmfield("HOME FARM", "NORTH 40", "2023", 40);
			fertilizer("Urea 46-0-0", "Ton", 600, "Lbs", 100);
			using (activities a = new activities())
			{
				a.Show();
				Assert.Equal("HOME FARM", a.Controls["farmlist"].Text);
				Assert.Equal("NORTH 40", a.Controls["fieldlist"].Text);
				find<MultiColumnCombo>(a, "activitylist").SelectedIndex = 5;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(a, "addbtn"), w =>
				{
					Assert.IsType<fert_app>(w);
					find<MultiColumnCombo>(w, "fertlist").Text = "Urea 46-0-0";
					Dialogs.Click(w, "savebtn");
				}));
				GridEX grid = find<GridEX>(a, "activitygrid");
				Assert.Equal(1, grid.RowCount);
				grid.Row = 0;
				Assert.Equal("Fertilizer", grid.GetValue("ACTIVITY"));
				Assert.Equal("Urea 46-0-0", grid.GetValue("ITEM"));
				Assert.Equal(40.0, Convert.ToDouble(grid.GetValue("ACRE_APPLD")));
				Assert.Equal(4000.0, Convert.ToDouble(grid.GetValue("TOT_QTY")), 6);
				Assert.Equal(1200.0, Convert.ToDouble(grid.GetValue("TOT_COST")), 6);
				Dialogs.Click(a, "closebtn");
			}
			string report = cropreport("fertilizer", "2023", "HOME FARM", "NORTH 40");
			Assert.Contains("Urea 46-0-0", report);
			Assert.Contains("1,200.00", report);
		}
	}
}
