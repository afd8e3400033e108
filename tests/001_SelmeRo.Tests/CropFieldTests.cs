using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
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
	/// (picklist_farm), with a ledger behind it.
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
		/// user does (the farm, the field in its crop year), then chosen as mainfrm's farm, field and
		/// crop year. agreement is the AGREE_NO of a share agreement the field is share-rented on.
		/// </summary>
		internal static void farmfield(string farm, string field, string year, double acres, string agreement = null)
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
				// the farm's year, or a first one typed in
				MultiColumnCombo cropyear = find<MultiColumnCombo>(f, "cropyear");
				cropyear.Value = year;
				if (cropyear.Text != year)
					cropyear.Text = year;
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

		internal static int rowof(GridEX grid, string column, string value)
		{
			for (int i = 0; i < grid.RowCount; i++)
			{
				if (Convert.ToString(grid.GetRow(i).Cells[column].Value).ToUpper() == value.ToUpper())
					return i;
			}
			return -1;
		}

		/// <summary>A fertilizer of the pick list, entered in its dialog.</summary>
		internal static void fertilizer(string name, string purchaseunit, double purchasecost, string appunit, double rate)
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

		/// <summary>Ticks (or clears) the check box of a row, as a user clicks it.</summary>
		internal static void tick(GridEX grid, int row, bool on = true)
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
							dgv.Rows[row].Cells[col.Index].Value = on;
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
		internal static string cropreport(string reportname, string year, string farm, string field)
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

		/// <summary>A crop of the pick list, entered in its dialog.</summary>
		internal static void crop(string name, string variety)
		{
			using (picklist_crop p = new picklist_crop())
			{
				p.Controls["cropid"].Text = "";
				p.Show();
				find<Control>(p, "crop").Text = name;
				find<Control>(p, "variety").Text = variety;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
		}

		/// <summary>An elevator of the pick list, entered in its dialog.</summary>
		internal static void elevator(string name)
		{
			using (picklist_elevator p = new picklist_elevator())
			{
				p.Controls["elevatorid"].Text = "";
				p.Show();
				find<Control>(p, "elevator").Text = name;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
		}

		/// <summary>Adds an activity of that kind in the activities window: its entry form opens, fill fills it, Save.</summary>
		internal static void addactivity(activities a, int kind, Action<Form> fill)
		{
			find<MultiColumnCombo>(a, "activitylist").SelectedIndex = kind;
			Assert.Empty(Dialogs.Answer(() => Dialogs.Click(a, "addbtn"), w =>
			{
				fill(w);
				Dialogs.Click(w, "savebtn");
			}));
		}

		/// <summary>A crop sale from the field to the elevator, entered in prodsale.</summary>
		internal static void sale(Form w, string elevatorname, string cropname, double quantity, double price)
		{
			find<Janus.Windows.EditControls.UIRadioButton>(w, "salerb").Checked = true;
			find<MultiColumnCombo>(w, "storedinlist").Text = elevatorname;
			find<MultiColumnCombo>(w, "croplist").Value = cropname;
			find<NumericEditBox>(w, "quantity").Value = quantity;
			find<NumericEditBox>(w, "unitprice").Value = price;
		}

		/// <summary>An entry of a pick list: its dialog, for a new entry, filled and saved.</summary>
		static void picklist(Form p, string idbox, Action<Form> fill)
		{
			using (p)
			{
				p.Controls[idbox].Text = "";
				p.Show();
				fill(p);
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
		}

		static object scalar(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
				return Jet.Command(c, sql, values).ExecuteScalar();
		}

		/// <summary>The ledger's CONTRA account of the class (4 income, 5 expense), as the chart adds one.</summary>
		static void contra(DbConnection ledger, string cls)
		{
			new dbutil().updateaccttypes();
			object type = Jet.Command(ledger, "SELECT ID FROM ACCTTYPES WHERE PARENTID=? AND [TYPE]='CONTRA'", int.Parse(cls)).ExecuteScalar();
			Jet.Command(ledger, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES (?,?,?,?)", "CONTRA" + cls, cls == "4" ? "4900" : "9900", "CONTRA", type).ExecuteNonQuery();
		}

		/// <summary>
		/// Applies a fertilizer in the activities window, and on the way opens the dialog of one of
		/// fert_app's buttons (its Field Work or Fertilizer Inventory), which child fills.
		/// </summary>
		static void applywith(activities a, string fert, string button, Action<Form> child)
		{
			find<MultiColumnCombo>(a, "activitylist").SelectedIndex = 5;
			Assert.Empty(Dialogs.Answer(() => Dialogs.Click(a, "addbtn"), w =>
			{
				if (!(w is fert_app))
				{
					child(w);
					Dialogs.Click(w, "savebtn");
					return;
				}
				// the button, once this answer has returned
				w.BeginInvoke((Action)delegate
				{
					find<MultiColumnCombo>(w, "fertlist").Text = fert;
					Dialogs.Click(w, button);
					Dialogs.Click(w, "savebtn");
				});
			}));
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
				addactivity(a, 5, w => find<MultiColumnCombo>(w, "fertlist").Text = "Urea 46-0-0");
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

		[Fact]
		public void ACropAddedInItsPickListIsOfferedInTheSale()
		{
			farmfield("HOME FARM", "SOUTH 80", "2023", 80);
			bool offered = false;
			using (activities a = new activities())
			{
				a.Show();
				find<MultiColumnCombo>(a, "activitylist").SelectedIndex = 12;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(a, "addbtn"), w =>
				{
					if (w is picklist_crop)
					{
						find<Control>(w, "crop").Text = "Corn";
						find<Control>(w, "variety").Text = "P1197";
						find<NumericEditBox>(w, "testweight").Value = 56;
						Dialogs.Click(w, "savebtn");
						return;
					}
					// The crop's add button opens its pick list (the branch above fills it), once
					// this answer has returned.
					w.BeginInvoke((Action)delegate
					{
						Dialogs.Click(w, "cropadd");
						MultiColumnCombo croplist = find<MultiColumnCombo>(w, "croplist");
						croplist.Value = "Corn P1197";
						offered = croplist.SelectedIndex >= 0 && Convert.ToDouble(find<NumericEditBox>(w, "stdtestweight").Value) == 56;
						Dialogs.Click(w, "cancelbtn");
					});
				}));
				Dialogs.Click(a, "closebtn");
			}
			Assert.True(offered);
		}

		[Fact]
		public void TheFieldAnalysisSumsTheFieldsIncomeAndExpenses()
		{
			farmfield("RIVER FARM", "EAST 60", "2021", 60);
			fertilizer("Potash 0-0-60", "Ton", 500, "Lbs", 100);
			crop("Soybeans", "AG2433");
			elevator("Grain Co-op");
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 5, w => find<MultiColumnCombo>(w, "fertlist").Text = "Potash 0-0-60");
				addactivity(a, 10, w =>
				{
					find<MultiColumnCombo>(w, "expensetypelist").Value = "23";
					find<NumericEditBox>(w, "amount").Value = 150;
				});
				addactivity(a, 11, w =>
				{
					find<Janus.Windows.EditControls.UIRadioButton>(w, "insurancerb").Checked = true;
					find<NumericEditBox>(w, "amount").Value = 500;
				});
				addactivity(a, 12, w => sale(w, "Grain Co-op", "Soybeans AG2433", 1000, 9));
				find<MultiColumnCombo>(a, "activitylist").SelectedIndex = 0;
				Assert.Equal(4, find<GridEX>(a, "activitygrid").RowCount);
				Dialogs.Click(a, "closebtn");
			}
			string report = null;
			using (fieldincexp f = new fieldincexp())
			{
				f.Show();
				find<MultiColumnCombo>(f, "cropyearlist").Value = "2021";
				Assert.Equal(1, find<GridEX>(f, "fieldgrid").RowCount);
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), w => { report = reporttext(w); w.Close(); }));
			}
			// income 9,000.00 + 500.00, expenses 1,500.00 (6,000 lb at 0.25) + 150.00
			foreach (string line in new[] { "RIVER FARM", "EAST 60", "INCOME", "Crop Sales", "$9,000.00", "Insurance Payments", "$500.00", "EXPENSES", "Fertilizer", "$1,500.00", "Repairs", "$150.00", "$7,850.00" })
				Assert.Contains(line, report);
		}

		[Fact]
		public void TheFieldWorkOfAnApplicationIsCostedAndItsFuelBecomesAnExpense()
		{
			farmfield("HILL FARM", "WEST 40", "2022", 40);
			fertilizer("Ammonium Nitrate 34-0-0", "Ton", 400, "Lbs", 100);
			using (miscpref m = new miscpref())
			{
				m.Show();
				find<NumericEditBox>(m, "fuel_cost").Value = 3.5;
				Dialogs.Click(m, "savebtn");
			}
			picklist(new picklist_worktype(), "worktypeid", p => find<Control>(p, "worktype").Text = "Spread");
			picklist(new picklist_powerequip(), "powerequipid", p =>
			{
				find<Control>(p, "machinename").Text = "Tractor 8200";
				find<NumericEditBox>(p, "leaserate").Value = 10;
				find<NumericEditBox>(p, "fuelrate").Value = 8;
				find<Janus.Windows.EditControls.UIRadioButton>(p, "milesrb").Checked = true;
			});
			picklist(new picklist_pullequip(), "equipid", p =>
			{
				find<Control>(p, "equipname").Text = "Spreader";
				find<NumericEditBox>(p, "width").Value = 40;
				find<NumericEditBox>(p, "speed").Value = 8.25;
				find<NumericEditBox>(p, "lease").Value = 5;
				find<Janus.Windows.EditControls.UIRadioButton>(p, "acresrb").Checked = true;
			});
			picklist(new picklist_operator(), "operatorid", p =>
			{
				p.Controls["oper_type"].Text = "2";
				find<Control>(p, "operatorname").Text = "Sam";
				find<NumericEditBox>(p, "wage").Value = 20;
			});
			using (activities a = new activities())
			{
				a.Show();
				applywith(a, "Ammonium Nitrate 34-0-0", "fieldwrkbtn", w =>
				{
					find<MultiColumnCombo>(w, "worktypelist").Text = "Spread";
					find<MultiColumnCombo>(w, "pwrequiplist").Text = "Tractor 8200";
					find<MultiColumnCombo>(w, "pullequiplist").Text = "Spreader";
					find<MultiColumnCombo>(w, "operatorlist").Text = "Sam";
				});
				find<MultiColumnCombo>(a, "activitylist").SelectedIndex = 10;
				GridEX grid = find<GridEX>(a, "activitygrid");
				Assert.Equal(1, grid.RowCount);
				grid.Row = 0;
				Assert.Equal("Fuel/Oil", grid.GetValue("ITEM"));
				// 40 acres with a 40 ft spreader at 8.25 mph: 1 hour; 8 gal at 3.50
				Assert.Equal(28.0, Convert.ToDouble(grid.GetValue("TOT_COST")), 6);
				Dialogs.Click(a, "closebtn");
			}
			// the application carries its field work: the tractor's lease for the hour, the
			// spreader's for the acres, Sam's hour
			string trans = Convert.ToString(scalar("SELECT TRANS_NO FROM F_TRANS WHERE FIELD='WEST 40' AND TRANS_TYPE=5"));
			Assert.Equal("Spread|Tractor 8200|Spreader|Sam|10|200|20|28", Convert.ToString(scalar("SELECT WTYPE&'|'&POWER&'|'&PULL&'|'&OPERATOR&'|'&PWRLEASE&'|'&PULLEASE&'|'&LABOR&'|'&F_TOT_COST FROM F_TRANS WHERE TRANS_NO=?", trans)));
			Assert.Equal(trans, Convert.ToString(scalar("SELECT FUEL_LINK FROM F_TRANS WHERE FIELD='WEST 40' AND TRANS_TYPE=22")));
		}

		/// <summary>
		/// A pull implement's acres an hour, as its pick list shows them: feet wide times miles an
		/// hour over 8.25 (43,560 square feet an acre, 5,280 feet a mile), as the field work reckons.
		/// </summary>
		[Fact]
		public void ThePullEquipmentShowsTheAcresItWorksAnHour()
		{
			using (picklist_pullequip p = new picklist_pullequip())
			{
				p.Controls["equipid"].Text = "";
				p.Show();
				find<NumericEditBox>(p, "width").Value = 16.5;
				find<NumericEditBox>(p, "speed").Value = 5.0;
				Assert.Equal(10.0, (double)find<NumericEditBox>(p, "acresperhour").Value, 6);
			}
		}

		/// <summary>A click on the field grid of a farm with no fields yet leaves the field panel empty.</summary>
		[Fact]
		public void AClickOnTheEmptyFieldGridOfANewFarmLeavesThePanel()
		{
			Session.Ledger("Cropland Farms");
			using (picklist_farm f = new picklist_farm())
			{
				f.Show();
				GridEX farmlist = find<GridEX>(f, "farmlist");
				if (rowof(farmlist, "FARM", "ZERO FIELDS FARM") < 0)
				{
					Dialogs.Click(f, "farmadd");
					find<Control>(f, "farmidnum").Text = "ZERO FIELDS FARM";
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "farmsavebtn")));
				}
				farmlist.Row = rowof(farmlist, "FARM", "ZERO FIELDS FARM");
				Assert.Equal(0, find<GridEX>(f, "fieldlist").RowCount);
				MiscTests.handler(f, "fieldlist_Click");
				Assert.Equal("", find<Control>(f, "fieldid").Text);
			}
		}

		[Fact]
		public void AnApplicationTakesItsFertilizerOutOfTheLedgersInventory()
		{
			farmfield("HILL FARM", "CREEK 20", "2022", 20);
			fertilizer("Anhydrous 82-0-0", "Ton", 800, "Lbs", 150);
			string ledger = new dbutil().getconnectionstring(mainfrm.currentledger, true);
			using (DbConnection c = Jet.Open(ledger))
			{
				Jet.Command(c, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,BEG_BAL,BEG_QTY) VALUES ('NH3INV','1320','ANHYDROUS',8,5000,10000)").ExecuteNonQuery();
				contra(c, "5");
			}
			string shown = null;
			using (activities a = new activities())
			{
				a.Show();
				applywith(a, "Anhydrous 82-0-0", "uiButton2", w =>
				{
					find<MultiColumnCombo>(w, "inventry_acctlist").Text = "1320 ANHYDROUS";
					shown = find<NumericEditBox>(w, "inventry_qty").Value + "|" + find<NumericEditBox>(w, "inventry_current_qty").Value + "|" + find<NumericEditBox>(w, "inventry_bal_qty").Value;
				});
				Dialogs.Click(a, "closebtn");
			}
			// 20 acres at 150 lb: 3,000 lb at 0.40, taken out of the account's 10,000 lb
			Assert.Equal("3000|10000|7000", shown);
			using (DbConnection c = Jet.Open(ledger))
			{
				Assert.Equal("1|1200", Convert.ToString(Jet.Command(c, "SELECT TRANS_TYPE&'|'&AMOUNT FROM TRANMSTR WHERE ACCT_SEQ='NH3INV'").ExecuteScalar()));
				Assert.Equal(3000.0, Convert.ToDouble(Jet.Command(c, "SELECT QUANTITY FROM TRANDETL WHERE TM_SEQ IN (SELECT [SEQUENCE] FROM TRANMSTR WHERE ACCT_SEQ='NH3INV')").ExecuteScalar()));
			}
		}

		/// <summary>
		/// A harvest stored in a corn bin and then sold, as prodsale opens the adjustment (on a
		/// half share): the next adjustment starts from the quantities the last one left.
		/// </summary>
		[Fact]
		public void AnInventoryAdjustmentCountsInTheNextOnesCurrentQuantity()
		{
			string ledger = new dbutil().getconnectionstring(Session.Ledger("Harvest Bin Farm"), true);
			using (DbConnection c = Jet.Open(ledger))
			{
				Jet.Command(c, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('CORNBIN','1310','CORN BIN',4)").ExecuteNonQuery();
				contra(c, "4");
				contra(c, "5");
			}
			Func<string, double, string> adjust = (addsub, qty) =>
			{
				using (inventoryfrm f = new inventoryfrm())
				{
					f.Controls["inventry_accttypes"].Text = "4";
					f.Controls["inventry_shareqty"].Text = (qty / 2).ToString();
					f.Controls["inventry_qty"].Text = qty.ToString();
					f.Controls["inventry_acctid"].Text = "CORNBIN";
					f.Controls["inventry_addsub"].Text = addsub;
					f.Show();
					string shown = find<NumericEditBox>(f, "inventry_current_qty").Value + "|" + find<NumericEditBox>(f, "inventry_current_shareqty").Value + "|" + find<NumericEditBox>(f, "inventry_bal_qty").Value;
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
					return shown;
				}
			};
			Assert.Equal("0|0|3000", adjust("+", 3000));
			Assert.Equal("3000|1500|2000", adjust("-", 1000));
			Assert.Equal("2000|1000|1500", adjust("-", 500));
		}

		[Fact]
		public void TheFullCropSaleReportShowsEachSalesQuantitiesAndNotes()
		{
			farmfield("SALE FARM", "PIVOT 1", "2020", 120);
			crop("Wheat", "HRW");
			elevator("Central Elevator");
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 12, w =>
				{
					sale(w, "Central Elevator", "Wheat HRW", 2000, 6.5);
					find<Control>(w, "grade").Text = "1";
					find<Control>(w, "ticketnum").Text = "77";
					find<Control>(w, "notes").Text = "Protein premium";
				});
				Dialogs.Click(a, "closebtn");
			}
			string report = cropreport("crop_sale", "2020", "SALE FARM", "PIVOT 1");
			foreach (string line in new[] { "Wheat", "HRW", "Central Elevator", "$13,000.00", "Gross Qty:", "2000.00", "Share Qty:", "Grade:", "Notes:", "Protein premium" })
				Assert.Contains(line, report);
		}

		/// <summary>
		/// A crop entered as stored in the elevator, then switched to a sale: the elevator list is
		/// filled again for the sale with nothing chosen, the elevator is chosen again and the sale saves.
		/// </summary>
		[Fact]
		public void ACropSwitchedFromStorageToSaleChoosesItsElevatorAgainAndSaves()
		{
			farmfield("SWITCH FARM", "CREEK 30", "2012", 30);
			crop("Oats", "SWITCHOAT");
			elevator("Switch Elevator");
			string refilled = null;
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 12, w =>
				{
					find<Janus.Windows.EditControls.UIRadioButton>(w, "storagerb").Checked = true;
					find<MultiColumnCombo>(w, "storedinlist").Text = "Switch Elevator";
					find<Janus.Windows.EditControls.UIRadioButton>(w, "salerb").Checked = true;
					refilled = find<MultiColumnCombo>(w, "storedinlist").Text + "|" + find<Control>(w, "storageid").Text;
					sale(w, "Switch Elevator", "Oats SWITCHOAT", 400, 3);
				});
				GridEX grid = find<GridEX>(a, "activitygrid");
				Assert.Equal(1, grid.RowCount);
				grid.Row = 0;
				Assert.Equal("Harvest/Sales", grid.GetValue("ACTIVITY"));
				Dialogs.Click(a, "closebtn");
			}
			Assert.Equal("|", refilled);
		}

		[Fact]
		public void TheLandlordReportSplitsAShareRentedFieldByItsAgreement()
		{
			picklist(new picklist_shareagreements(), "listid", p =>
			{
				find<Control>(p, "agreenum").Text = "A-1";
				find<Control>(p, "listvalue").Text = "Smith 60/40";
				find<NumericEditBox>(p, "production").Value = 60;
				find<NumericEditBox>(p, "fertilizer").Value = 50;
			});
			farmfield("SMITH FARM", "HOME 100", "2019", 100, "A-1");
			fertilizer("MAP 11-52-0", "Ton", 600, "Lbs", 100);
			crop("Corn", "DKC62");
			elevator("River Elevator");
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 5, w => find<MultiColumnCombo>(w, "fertlist").Text = "MAP 11-52-0");
				addactivity(a, 12, w => sale(w, "River Elevator", "Corn DKC62", 5000, 4));
				Dialogs.Click(a, "closebtn");
			}
			string report = null;
			using (fieldincexp f = new fieldincexp())
			{
				f.Show();
				find<MultiColumnCombo>(f, "cropyearlist").Value = "2019";
				find<Janus.Windows.EditControls.UIRadioButton>(f, "landlordrb").Checked = true;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), w => { report = reporttext(w); w.Close(); }));
			}
			// the corn's whole value, 60% the operator's; the fertilizer (10,000 lb at 0.30) half each
			foreach (string line in new[] { "Smith 60/40", "SMITH FARM", "HOME 100", "Crop Sales", "$20,000.00", "12000.000", "8000.000", "Fertilizer", "$3,000.00", "1500.000" })
				Assert.Contains(line, report);
		}

		/// <summary>
		/// A landlord report of two fields, each with a sale and a fertilizer: each category's
		/// total row and each field's net carry that category's or field's own amounts, not the
		/// rows before them.
		/// </summary>
		[Fact]
		public void TheLandlordReportTotalsEachCategoryAndFieldByItself()
		{
			picklist(new picklist_shareagreements(), "listid", p =>
			{
				find<Control>(p, "agreenum").Text = "C-3";
				find<Control>(p, "listvalue").Text = "Brown 50/50";
				find<NumericEditBox>(p, "production").Value = 50;
				find<NumericEditBox>(p, "fertilizer").Value = 50;
			});
			fertilizer("KMAG 0-0-22", "Ton", 400, "Lbs", 100);
			crop("Barley", "BROWNBAR");
			elevator("Mill Elevator");
			foreach (string[] field in new[] { new[] { "MILL 50", "50", "1000" }, new[] { "POND 30", "30", "600" } })
			{
				farmfield("BROWN FARM", field[0], "2008", double.Parse(field[1]), "C-3");
				using (activities a = new activities())
				{
					a.Show();
					addactivity(a, 5, w => find<MultiColumnCombo>(w, "fertlist").Text = "KMAG 0-0-22");
					addactivity(a, 12, w => sale(w, "Mill Elevator", "Barley BROWNBAR", double.Parse(field[2]), 5));
					Dialogs.Click(a, "closebtn");
				}
			}
			string report = null;
			using (fieldincexp f = new fieldincexp())
			{
				f.Show();
				find<MultiColumnCombo>(f, "cropyearlist").Value = "2008";
				find<Janus.Windows.EditControls.UIRadioButton>(f, "landlordrb").Checked = true;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), w => { report = reporttext(w); w.Close(); }));
			}
			// the fertilizer's 1,000.00 and 600.00, half each; each field's income less expenses
			Assert.Contains("Fertilizer\n%\n500.000\n500.000\n$1,000.00\nTotal\nEXPENSES", report);
			Assert.Contains("Crop Sales\n%\n1500.000\n1500.000\n$3,000.00\nTotal\nINCOME", report);
			Assert.Contains("Fertilizer\n%\n300.000\n300.000\n$600.00\nTotal\nEXPENSES\n$1,200.00\n$1,200.00\nIncome less Expenses\n$2,400.00", report);
		}

		/// <summary>
		/// A crop/field analysis of two fields on one farm and a field on another, each with a sale
		/// and a fertilizer: each category's total, each field's and each farm's net income carry
		/// their own amounts, not the rows before them.
		/// </summary>
		[Fact]
		public void TheCropFieldAnalysisTotalsEachCategoryFieldAndFarmByItself()
		{
			fertilizer("SUPER 0-46-0", "Ton", 400, "Lbs", 100);
			crop("Rye", "GRAYRYE");
			elevator("Gray Elevator");
			foreach (string[] field in new[] { new[] { "GRAY FARM", "NORTH 40", "40", "800" }, new[] { "GRAY FARM", "SOUTH 20", "20", "400" }, new[] { "TEAL FARM", "RIDGE 10", "10", "200" } })
			{
				farmfield(field[0], field[1], "2006", double.Parse(field[2]));
				using (activities a = new activities())
				{
					a.Show();
					addactivity(a, 5, w => find<MultiColumnCombo>(w, "fertlist").Text = "SUPER 0-46-0");
					addactivity(a, 12, w => sale(w, "Gray Elevator", "Rye GRAYRYE", double.Parse(field[3]), 5));
					Dialogs.Click(a, "closebtn");
				}
			}
			string report = null;
			using (fieldincexp f = new fieldincexp())
			{
				f.Show();
				find<MultiColumnCombo>(f, "cropyearlist").Value = "2006";
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), w => { report = reporttext(w); w.Close(); }));
			}
			// the second field's sale of 2,000.00 and fertilizer of 400.00 (100.00 and 20.00 an acre),
			// its net, the farm's net of both fields; the other farm's net of its one field
			Assert.Contains("Crop Sales\n$2,000.00\n$100.00\nTotal\nINCOME", report);
			Assert.Contains("Fertilizer\n$400.00\n$20.00\nTotal\nEXPENSES\n$80.00\nField Net Income:\n$1,600.00", report);
			Assert.Contains("Farm Net Income:\n$4,800.00", report);
			Assert.Contains("Fertilizer\n$200.00\n$20.00\nTotal\nEXPENSES\n$80.00\nField Net Income:\n$800.00", report);
			Assert.EndsWith("Farm Net Income:\n$800.00\n", report);
		}

		[Fact]
		public void TheLandlordReportLeavesOutTheOperatorsShareWhenItIsNotShown()
		{
			picklist(new picklist_shareagreements(), "listid", p =>
			{
				find<Control>(p, "agreenum").Text = "B-2";
				find<Control>(p, "listvalue").Text = "Jones 60/40";
				find<NumericEditBox>(p, "production").Value = 60;
			});
			farmfield("JONES FARM", "WEST 100", "2009", 100, "B-2");
			crop("Milo", "84G62");
			elevator("Hill Elevator");
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 12, w => sale(w, "Hill Elevator", "Milo 84G62", 5000, 4));
				Dialogs.Click(a, "closebtn");
			}
			string report = null;
			using (fieldincexp f = new fieldincexp())
			{
				f.Show();
				find<MultiColumnCombo>(f, "cropyearlist").Value = "2009";
				find<Janus.Windows.EditControls.UIRadioButton>(f, "landlordrb").Checked = true;
				find<Janus.Windows.EditControls.UICheckBox>(f, "showmysharecb").Checked = false;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), w => { report = reporttext(w); w.Close(); }));
			}
			// the landlord's 40% of the milo's 20,000.00, and not the operator's 12,000.00
			Assert.Contains("$8,000.00", report);
			Assert.DoesNotContain("12,000.00", report);
		}

		/// <summary>
		/// Farms &amp; Fields shown modally, as its menu item shows it: once a share agreement is added
		/// through its button (the agreement's dialog ends by Hide()), the window takes clicks again
		/// and saves the field share-rented on the agreement.
		/// </summary>
		[Fact]
		public void AFieldIsSavedAfterAShareAgreementIsAdded()
		{
			Session.Ledger("Cropland Farms");
			string offered = null;
			using (picklist_farm f = new picklist_farm())
			{
				Assert.Empty(Dialogs.Answer(() => f.ShowDialog(), w =>
				{
					if (w is picklist_shareagreements)
					{
						find<Control>(w, "agreenum").Text = "SA-80";
						find<Control>(w, "listvalue").Text = "Crop share 2/3";
						Dialogs.Click(w, "savebtn");
						return;
					}
					w.BeginInvoke((Action)delegate
					{
						Dialogs.Click(f, "farmadd");
						find<Control>(f, "farmidnum").Text = "SHARE FARM";
						Dialogs.Click(f, "farmsavebtn");
						GridEX farmlist = find<GridEX>(f, "farmlist");
						farmlist.Row = rowof(farmlist, "FARM", "SHARE FARM");
						find<Control>(f, "cropyear").Text = "2022";
						Dialogs.Click(f, "fieldadd");
						find<Janus.Windows.EditControls.UIRadioButton>(f, "landsharerb").Checked = true;
						Dialogs.Click(f, "shareagreementadd");
						// the user's next clicks come once the window has handled its messages
						for (int i = 0; i < 100 && !f.Enabled; i++)
						{
							Application.DoEvents();
							System.Threading.Thread.Sleep(20);
						}
						find<Control>(f, "fieldidnum").Text = "NORTH 80";
						find<NumericEditBox>(f, "cropacres").Value = 80;
						MultiColumnCombo agreements = find<MultiColumnCombo>(f, "shareagreementlist");
						agreements.Value = "SA-80";
						offered = agreements.Text;
						Dialogs.Click(f, "fieldsavebtn");
						Dialogs.Click(f, "closebtn");
						// a disabled window takes no click: hidden, so that the test goes on
						if (!f.IsDisposed)
							f.Hide();
					});
				}));
			}
			Assert.Equal("Crop share 2/3", offered);
			Assert.Equal("SA-80", scalar("SELECT AGREE_NO FROM F_FLDATA WHERE FARM='SHARE FARM' AND FIELD='NORTH 80'"));
		}

		[Fact]
		public void ANewCropYearTakesTheFieldsOfTheYearShown()
		{
			farmfield("COPY FARM", "BOTTOM 30", "2017", 30);
			List<string> messages;
			using (picklist_farm f = new picklist_farm())
			{
				f.Show();
				GridEX farmlist = find<GridEX>(f, "farmlist");
				farmlist.Row = rowof(farmlist, "FARM", "COPY FARM");
				MultiColumnCombo cropyear = find<MultiColumnCombo>(f, "cropyear");
				Assert.Equal("2017", cropyear.Text);
				// offered: the year after, with the fields of 2017
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "cropyearadd"), w => Dialogs.Click(w, "savebtn")));
				Assert.Equal("2018", cropyear.Text);
				GridEX fields = find<GridEX>(f, "fieldlist");
				Assert.Equal(1, fields.RowCount);
				fields.Row = 0;
				Assert.Equal("BOTTOM 30", fields.GetValue("FIELD"));
				Assert.Equal(30.0, Convert.ToDouble(fields.GetValue("C_ACRES")));
				// a year the farm has already is refused, and so is one that isn't four digits
				messages = Dialogs.Answer(() => Dialogs.Click(f, "cropyearadd"), w => w.BeginInvoke((Action)delegate
				{
					find<Control>(w, "newyear").Text = "2017";
					Dialogs.Click(w, "savebtn");
					find<Control>(w, "newyear").Text = "17";
					Dialogs.Click(w, "savebtn");
					Dialogs.Click(w, "cancelbtn");
				}), "OK", "OK");
				// a year without fields has none to give
				cropyear.Text = "2010";
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(f, "cropyearadd"), w => w.BeginInvoke((Action)delegate
				{
					Dialogs.Click(w, "savebtn");
					Dialogs.Click(w, "cancelbtn");
				}), "OK"));
				Dialogs.Click(f, "closebtn");
			}
			Assert.Equal(new[] { "COPY FARM already has the crop year 2017", "Please enter a four-digit crop year", "COPY FARM has no fields in 2010 to copy" }, messages);
			Assert.Equal(2, Convert.ToInt32(scalar("SELECT COUNT(*) FROM F_FLDATA WHERE FARM='COPY FARM' AND FIELD='BOTTOM 30'")));
		}

		[Fact]
		public void MetricConversionsGoBothWays()
		{
			using (metric_convert m = new metric_convert())
			{
				m.Show();
				MultiColumnCombo conversion = find<MultiColumnCombo>(m, "conversionlist");
				Assert.Equal("Acres - Hectares", conversion.Text);
				find<NumericEditBox>(m, "englishval").Value = 100.0;
				Assert.Equal(40.468564224, Convert.ToDouble(find<NumericEditBox>(m, "metricval").Value), 9);
				conversion.Text = "Gallons - Liters";
				Assert.Equal("Liters:", find<Control>(m, "metriclbl").Text);
				Assert.Equal(378.5411784, Convert.ToDouble(find<NumericEditBox>(m, "metricval").Value), 7);
				find<NumericEditBox>(m, "metricval").Value = 37.85411784;
				Assert.Equal(10.0, Convert.ToDouble(find<NumericEditBox>(m, "englishval").Value), 9);
				Dialogs.Click(m, "closebtn");
			}
		}

		[Fact]
		public void ThePickListsRefuseACropOrChemicalTheyHaveAndEditTheirOwn()
		{
			crop("Oats", "Jerry");
			List<string> messages = new List<string>();
			using (picklist_crop p = new picklist_crop())
			{
				p.Controls["cropid"].Text = "";
				p.Show();
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(p, "savebtn"), "OK"));
				find<Control>(p, "crop").Text = "oats";
				find<Control>(p, "variety").Text = "JERRY";
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(p, "savebtn"), "OK"));
				Assert.True(p.Visible);
				Dialogs.Click(p, "cancelbtn");
			}
			string cropid = Convert.ToString(scalar("SELECT [SEQUENCE] FROM F_CROP WHERE CROP='Oats'"));
			using (picklist_crop p = new picklist_crop())
			{
				p.Controls["cropid"].Text = cropid;
				p.Show();
				Assert.Equal("Jerry", find<Control>(p, "variety").Text);
				find<NumericEditBox>(p, "testweight").Value = 32;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
			Assert.Equal("1|32", Convert.ToString(scalar("SELECT COUNT(*)&'|'&MAX(TEST_WT) FROM F_CROP WHERE UCASE(CROP)='OATS'")));

			fertilizer("Lime", "Ton", 40, "Lbs", 2000);
			using (picklist_fertilizers p = new picklist_fertilizers())
			{
				p.Controls["listid"].Text = "";
				p.Show();
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(p, "savebtn"), "OK"));
				find<Control>(p, "listvalue").Text = "LIME";
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(p, "savebtn"), "OK"));
				Dialogs.Click(p, "cancelbtn");
			}
			string listid = Convert.ToString(scalar("SELECT [SEQUENCE] FROM F_CHEM WHERE ITEMNAME='Lime'"));
			using (picklist_fertilizers p = new picklist_fertilizers())
			{
				p.Controls["listid"].Text = listid;
				p.Show();
				// a ton at 40.00 applied by the pound: 0.02 a pound, 2,000 lb an acre
				Assert.Equal(0.02, Convert.ToDouble(find<NumericEditBox>(p, "appcostperunit").Value), 9);
				find<NumericEditBox>(p, "unitperacre").Value = 3000;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(p, "savebtn")));
			}
			Assert.Equal("1|4|3000|60", Convert.ToString(scalar("SELECT COUNT(*)&'|'&MAX(ITEMTYPE)&'|'&MAX(RATE_ACRE)&'|'&MAX(COST_ACRE) FROM F_CHEM WHERE UCASE(ITEMNAME)='LIME'")));
			Assert.Equal(new[] { "Please enter the crop", "That crop and variety already exist", "Please enter the fertilizer", "That chemical already exists" }, messages);
			Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM F_CHEM WHERE ITEMNAME='' OR ITEMNAME IS NULL")));
		}

		[Fact]
		public void FieldWorkWantsAWorkTypeAndAnAdjustmentAnAccountAndItsContra()
		{
			mainfrm.ipcstr1 = "";
			List<string> messages = new List<string>();
			using (fieldwork f = new fieldwork())
			{
				// as fert_app opens it
				f.Controls["farm"].Text = "NO FARM";
				f.Controls["field"].Text = "NO FIELD";
				f.Controls["cropyear"].Text = "2016";
				f.Controls["parentform"].Text = "FERT_APP";
				f.Controls["recid"].Text = "";
				f.Controls["numfields"].Text = "1";
				f.Show();
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
				Assert.True(f.Visible);
				Dialogs.Click(f, "cancelbtn");
			}
			Assert.Equal("", mainfrm.ipcstr1);
			// a ledger without its income contra account, refused as the Transactions menu refuses it
			string ledger = new dbutil().getconnectionstring(Session.Ledger("Bins Farm"), true);
			using (DbConnection c = Jet.Open(ledger))
				Jet.Command(c, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE) VALUES ('BINS','1310','CORN BINS',4)").ExecuteNonQuery();
			using (inventoryfrm f = new inventoryfrm())
			{
				// as prodsale opens it for a crop going into storage
				f.Controls["inventry_accttypes"].Text = "4";
				f.Controls["inventry_qty"].Text = "100";
				f.Controls["inventry_amt"].Text = "400";
				f.Controls["inventry_addsub"].Text = "+";
				f.Show();
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
				find<MultiColumnCombo>(f, "inventry_acctlist").Text = "1310 CORN BINS";
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
				Assert.True(f.Visible);
				Dialogs.Click(f, "cancelbtn");
			}
			Assert.Equal(new[] { "Please select a work type", "Please select an inventory account",
				"The following required accounts are missing:\n\nINCOME CONTRA\n\nPlease add these accounts to the INCOME/EXPENSE list as a CONTRA type" }, messages);
			using (DbConnection c = Jet.Open(ledger))
				Assert.Equal(0, Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM TRANMSTR").ExecuteScalar()));
		}

		[Fact]
		public void AGrazingIsListedWithItsTotalAum()
		{
			farmfield("GRAZE FARM", "PASTURE 80", "2011", 80);
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 9, w =>
				{
					find<NumericEditBox>(w, "AUM").Value = 1.5;
					find<NumericEditBox>(w, "numhead").Value = 20;
					find<Janus.Windows.CalendarCombo.CalendarCombo>(w, "startdate").Value = new DateTime(2011, 5, 1);
					find<Janus.Windows.CalendarCombo.CalendarCombo>(w, "findate").Value = new DateTime(2011, 6, 30);
				});
				GridEX grid = find<GridEX>(a, "activitygrid");
				grid.Row = 0;
				Assert.Equal("Grazing", grid.GetValue("ACTIVITY"));
				// 1.5 AUM a head, 20 head for 60 days
				Assert.Equal(60.0, Convert.ToDouble(grid.GetValue("TOT_QTY")), 6);
				Dialogs.Click(a, "closebtn");
			}
		}

		[Fact]
		public void DeletingAnActivityAsksAndTakesItsFuelWithIt()
		{
			farmfield("DELETE FARM", "GONE 10", "2016", 10);
			fertilizer("Sulfur 0-0-0-90", "Ton", 1000, "Lbs", 10);
			picklist(new picklist_worktype(), "worktypeid", p => find<Control>(p, "worktype").Text = "Broadcast");
			using (activities a = new activities())
			{
				a.Show();
				applywith(a, "Sulfur 0-0-0-90", "fieldwrkbtn", w => find<MultiColumnCombo>(w, "worktypelist").Text = "Broadcast");
				find<MultiColumnCombo>(a, "activitylist").SelectedIndex = 0;
				GridEX grid = find<GridEX>(a, "activitygrid");
				Assert.Equal(2, grid.RowCount);
				grid.Row = rowof(grid, "ITEM", "Sulfur 0-0-0-90");
				Assert.Equal(new[] { "Are you sure you want to delete this activity?" }, Dialogs.Answer(() => Dialogs.Click(a, "deletebtn"), "No"));
				Assert.Equal(2, grid.RowCount);
				grid.Row = rowof(grid, "ITEM", "Sulfur 0-0-0-90");
				Dialogs.Answer(() => Dialogs.Click(a, "deletebtn"), "Yes");
				Assert.Equal(0, grid.RowCount);
				Dialogs.Click(a, "closebtn");
			}
			Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM F_TRANS WHERE FIELD='GONE 10'")));
		}

		[Fact]
		public void TheAnalysisWantsAFieldAndTheLandlordReportAShareRentedOne()
		{
			farmfield("OWN FARM", "HOME 5", "2015", 5);
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 11, w => find<NumericEditBox>(w, "amount").Value = 75);
				Dialogs.Click(a, "closebtn");
			}
			List<string> messages = new List<string>();
			using (fieldincexp f = new fieldincexp())
			{
				f.Show();
				find<MultiColumnCombo>(f, "cropyearlist").Value = "2015";
				GridEX fields = find<GridEX>(f, "fieldgrid");
				tick(fields, 0, false);
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), "OK"));
				tick(fields, 0);
				find<Janus.Windows.EditControls.UIRadioButton>(f, "landlordrb").Checked = true;
				messages.AddRange(Dialogs.Answer(() => Dialogs.Click(f, "printbtn"), "OK"));
			}
			Assert.Equal(new[] { "No fields are selected", "The fields selected have no share agreement, or no income or expenses" }, messages);
		}

		[Fact]
		public void AnActivityChosenOpensInItsFormToBeChanged()
		{
			farmfield("EDIT FARM", "FLAT 50", "2014", 50);
			fertilizer("Potassium Sulfate", "Ton", 1000, "Lbs", 100);
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 5, w => find<MultiColumnCombo>(w, "fertlist").Text = "Potassium Sulfate");
				GridEX grid = find<GridEX>(a, "activitygrid");
				grid.Row = 0;
				Assert.Equal(2500.0, Convert.ToDouble(grid.GetValue("TOT_COST")), 6);
				string loaded = null;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(a, "editbtn"), w =>
				{
					loaded = w.GetType().Name + "|" + find<MultiColumnCombo>(w, "fertlist").Text;
					find<NumericEditBox>(w, "unitperacre").Value = 40;
					Dialogs.Click(w, "savebtn");
				}));
				Assert.Equal("fert_app|Potassium Sulfate", loaded);
				Assert.Equal(1, grid.RowCount);
				grid.Row = 0;
				// 50 acres at 40 lb, 0.50 a pound
				Assert.Equal(1000.0, Convert.ToDouble(grid.GetValue("TOT_COST")), 6);
				Dialogs.Click(a, "closebtn");
			}
		}

		[Fact]
		public void ACropSaleEnteredFromATransactionLineIsLinkedToIt()
		{
			farmfield("TRAN FARM", "SECTION 9", "2013", 160);
			crop("Barley", "Conlon");
			elevator("Malt House");
			bool forsale = false;
			using (activities a = new activities())
			{
				// as the transaction window's Crop Sales tab opens it to add a sale to a line
				a.ControlBox = false;
				a.Controls["masterid"].Text = "TM9";
				a.Controls["detailid"].Text = "TD9";
				a.Controls["acctid"].Text = "4010";
				a.Controls["activityindex"].Text = "12";
				a.Controls["td_seq"].Text = "TD9";
				a.Controls["tm_seq"].Text = "TM9";
				a.Controls["ledger_seq"].Text = mainfrm.currentledgerseq;
				// the sale opens as the window does
				Assert.Empty(Dialogs.Answer(() => a.Show(), w =>
				{
					if (w == a)
						return;
					forsale = find<Janus.Windows.EditControls.UIRadioButton>(w, "salerb").Checked;
					sale(w, "Malt House", "Barley Conlon", 3000, 5);
					Dialogs.Click(w, "savebtn");
				}));
				GridEX grid = find<GridEX>(a, "activitygrid");
				Assert.Equal(1, grid.RowCount);
				grid.Row = 0;
				Assert.Equal("Harvest/Sales", grid.GetValue("ACTIVITY"));
				Dialogs.Click(a, "closebtn");
			}
			Assert.True(forsale);
			Assert.Equal("TM9|" + mainfrm.currentledgerseq + "|16|15000", Convert.ToString(scalar("SELECT TM_SEQ&'|'&LEDGER_SEQ&'|'&TRANS_TYPE&'|'&TOT_COST FROM F_TRANS WHERE TD_SEQ='TD9'")));
		}

		/// <summary>
		/// The module from the main window's menus, behind the licence check (in a process of its
		/// own, as StartTests does it): Farms &amp; Fields sets up a farm and a field in its crop
		/// year, which the farm and field combos then offer; Activity opens on them, and the crop year
		/// chosen there comes back to the crop year combo.
		/// </summary>
		[Fact]
		public void TheModuleWorksFromTheMainWindowsMenus()
		{
			StartTests.runner("cropfieldmenus");
		}

		internal static void cropfieldmenus()
		{
			Session.Ledger("Menu Farms");
			List<string> shown;
			mainfrm m = StartTests.behindthecheck(out shown);
			// the menus place their windows by the active one: the main window, which the user clicks
			Process.Start("xdotool", "windowfocus --sync " + m.Handle.ToInt64()).WaitForExit();
			for (int i = 0; i < 100 && Form.ActiveForm != m; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.Same(m, Form.ActiveForm);
			menu(m, "cropFieldManagerToolStripMenuItem_Click", null);
			Assert.Empty(menu(m, "farmsFieldsToolStripMenuItem_Click", w => w.BeginInvoke((Action)delegate
				{
					Dialogs.Click(w, "farmadd");
					find<Control>(w, "farmidnum").Text = "MENU FARM";
					Dialogs.Click(w, "farmsavebtn");
					find<Control>(w, "cropyear").Text = "2012";
					Dialogs.Click(w, "fieldadd");
					find<Control>(w, "fieldidnum").Text = "MAIN 25";
					find<NumericEditBox>(w, "cropacres").Value = 25;
					Dialogs.Click(w, "fieldsavebtn");
					Dialogs.Click(w, "closebtn");
				})));
			Assert.Equal("MENU FARM", find<MultiColumnCombo>(m, "farmcombo").Text);
			Assert.Equal("MAIN 25", find<MultiColumnCombo>(m, "fieldcombo").Text);
			string opened = null;
			Assert.Empty(menu(m, "activityToolStripMenuItem_Click", w =>
			{
				opened = w.Controls["farmlist"].Text + "|" + w.Controls["fieldlist"].Text + "|" + w.Controls["cropyearlist"].Text;
				Dialogs.Click(w, "closebtn");
			}));
			Assert.Equal("MENU FARM|MAIN 25|2012", opened);
			Assert.Equal("2012", mainfrm.currentcropyear);
			Assert.Equal("2012", find<MultiColumnCombo>(m, "cropyearcombo").Text);
			// the user leaves without a backup, and the window goes before the process ends
			Dialogs.Answer(m.Close, f => Dialogs.Click(f, "nobtn"));
			Assert.True(m.IsDisposed);
		}

		/// <summary>
		/// A farm whose ledger's folder name has lower-case letters (as the import wizard registers
		/// an older version's ledger): chosen after another farm, it shows its own ledger.
		/// </summary>
		[Fact]
		public void AFarmShowsItsLedgerWhoseFolderNameHasLowerCaseLetters()
		{
			string lower = Session.Ledger("Mixed Case Farm Ledger");
			string upper = Session.Ledger("Upper Case Farm Ledger");
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
			{
				Jet.Command(c, "UPDATE LEDGER SET DIRNAME='MixedCaseFarmLedger' WHERE DIRNAME=?", lower).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO F_FARM ([SEQUENCE],FARM,LEDGER) VALUES ('MIXFARM1','MIXED LEDGER FARM','MixedCaseFarmLedger')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO F_FARM ([SEQUENCE],FARM,LEDGER) VALUES ('MIXFARM2','UPPER LEDGER FARM',?)", upper).ExecuteNonQuery();
			}
			using (picklist_farm f = new picklist_farm())
			{
				f.Show();
				GridEX farmlist = find<GridEX>(f, "farmlist");
				farmlist.Row = rowof(farmlist, "FARM", "UPPER LEDGER FARM");
				Assert.Equal("Upper Case Farm Ledger", find<MultiColumnCombo>(f, "ledgerlist").Text);
				farmlist.Row = rowof(farmlist, "FARM", "MIXED LEDGER FARM");
				Assert.Equal("Mixed Case Farm Ledger", find<MultiColumnCombo>(f, "ledgerlist").Text);
				Dialogs.Click(f, "closebtn");
			}
		}

		/// <summary>
		/// The farm window opens on the first farm showing that farm's ledger, and not the ledger
		/// used last.
		/// </summary>
		[Fact]
		public void TheFarmWindowOpensOnTheFirstFarmWithItsOwnLedger()
		{
			string first = Session.Ledger("First Farm Ledger");
			string selmero = new dbutil().getconnectionstring("selmero", false);
			// The other tests' farms are set aside while it runs, so that this farm is the first.
			using (DbConnection c = Jet.Open(selmero))
			{
				Jet.Command(c, "SELECT * INTO F_FARM_ASIDE FROM F_FARM WHERE [SEQUENCE]<>'FIRSTFARM1'").ExecuteNonQuery();
				Jet.Command(c, "DELETE * FROM F_FARM").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO F_FARM ([SEQUENCE],FARM,LEDGER) VALUES ('FIRSTFARM1','FIRST LEDGER FARM',?)", first).ExecuteNonQuery();
			}
			try
			{
				// used last, and no farm's
				Session.Ledger("Farm Window Last Ledger");
				using (picklist_farm f = new picklist_farm())
				{
					f.Show();
					GridEX farmlist = find<GridEX>(f, "farmlist");
					Assert.Equal(0, farmlist.Row);
					Assert.Equal("FIRST LEDGER FARM", farmlist.GetValue("FARM"));
					MultiColumnCombo ledgers = find<MultiColumnCombo>(f, "ledgerlist");
					Assert.Equal(farmlist.GetValue("LEDGER").ToString().ToUpper(), ledgers.DropDownList.GetValue("DIRNAME").ToString().ToUpper());
					Dialogs.Click(f, "closebtn");
				}
			}
			finally
			{
				using (DbConnection c = Jet.Open(selmero))
				{
					Jet.Command(c, "INSERT INTO F_FARM SELECT * FROM F_FARM_ASIDE").ExecuteNonQuery();
					Jet.Command(c, "DROP TABLE F_FARM_ASIDE").ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// A contract delivery entered in the activities window and then edited there: it stays a
		/// contract delivery (type 38) with the quantity changed.
		/// </summary>
		[Fact]
		public void AnEditedContractDeliveryStaysAContractDelivery()
		{
			farmfield("CONTRACT FARM", "DELIVERY 40", "2019", 40);
			crop("Soybeans", "CONTRACTSOY");
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring(mainfrm.currentledger, true)))
			{
				Jet.Command(c, "INSERT INTO ASSETS ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ,UNIT_COST) VALUES ('SOYCONTRACT','1350','SOY CONTRACT',23,'1300',12.5)").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO CONTRACT ([SEQUENCE],ACCT_SEQ,CROP) VALUES ('SOYCONTRACT1','SOYCONTRACT','Soybeans CONTRACTSOY')").ExecuteNonQuery();
			}
			using (activities a = new activities())
			{
				a.Show();
				addactivity(a, 12, w =>
				{
					find<Janus.Windows.EditControls.UIRadioButton>(w, "contractrb").Checked = true;
					find<MultiColumnCombo>(w, "storedinlist").Text = "1350 SOY CONTRACT";
					find<MultiColumnCombo>(w, "croplist").Value = "Soybeans CONTRACTSOY";
					find<NumericEditBox>(w, "quantity").Value = 100;
				});
				Assert.Equal("38|100", Convert.ToString(scalar("SELECT TRANS_TYPE&'|'&TOT_QTY FROM F_TRANS WHERE FARM='CONTRACT FARM' AND CROP='Soybeans'")));
				GridEX grid = find<GridEX>(a, "activitygrid");
				grid.Row = 0;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(a, "editbtn"), w =>
				{
					find<NumericEditBox>(w, "quantity").Value = 120;
					Dialogs.Click(w, "savebtn");
				}));
				Dialogs.Click(a, "closebtn");
			}
			Assert.Equal("38|120", Convert.ToString(scalar("SELECT TRANS_TYPE&'|'&TOT_QTY FROM F_TRANS WHERE FARM='CONTRACT FARM' AND CROP='Soybeans'")));
		}

		/// <summary>A menu item's handler on the main window, its windows and message boxes answered.</summary>
		static List<string> menu(mainfrm m, string name, Action<Form> window)
		{
			MethodInfo handler = typeof(mainfrm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
			return Dialogs.Answer(() => handler.Invoke(m, new object[] { null, EventArgs.Empty }), window);
		}
	}
}
