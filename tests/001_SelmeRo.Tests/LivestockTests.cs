using System;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using selmero.LivestockManager;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The Livestock Manager's forms as the menus open them: ranches with their ledgers, herds, pick
	/// lists, animals typed into the bulk entry grid, a treatment's cost, an animal's delivery date.
	/// </summary>
	public class LivestockTests
	{
		static LivestockTests()
		{
			Session.Start();
		}

		static readonly dbutil db = new dbutil();

		static object scalar(string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(db.getconnectionstring("selmero", false)))
				return Jet.Command(c, sql, values).ExecuteScalar();
		}

		/// <summary>the SEQUENCE of the ledger of that company name, made through the New Ledger dialog the first time</summary>
		static string ledger(string dba)
		{
			if (!db.getledgerlist("DEFAULT").Any(l => l.Split('|')[1] == dba))
				LedgerTests.newledger(dba);
			return db.getledgerlist("DEFAULT").First(l => l.Split('|')[1] == dba).Split('|')[2];
		}

		/// <summary>Shows a form as its menu item does (ShowDialog, here Show) and lets its grids lay out.</summary>
		static T open<T>(T f) where T : Form
		{
			f.Show();
			Application.DoEvents();
			return f;
		}

		/// <summary>Ranches, Add, the ranch ID, the ledger typed into its box, Save; returns the message boxes shown.</summary>
		static string[] addranch(lsmgr_ranch f, string id, string ledgertext)
		{
			Dialogs.Click(f, "addbtn");
			Dialogs.Find<Control>(f, "ranchidnum").Text = id;
			Dialogs.Find<MultiColumnCombo>(f, "ledgerlist").Text = ledgertext;
			return Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK").ToArray();
		}

		/// <summary>the SEQUENCE of the ranch of that ID, added through Ranches the first time</summary>
		static string ranch(string id, string ledgerdba)
		{
			ledger(ledgerdba);
			if (scalar("SELECT COUNT(*) FROM LSMGR_RANCH WHERE RANCH=?", id).ToString() == "0")
				using (lsmgr_ranch f = open(new lsmgr_ranch()))
					addranch(f, id, ledgerdba);
			return scalar("SELECT [SEQUENCE] FROM LSMGR_RANCH WHERE RANCH=?", id).ToString();
		}

		/// <summary>the SEQUENCE of a pick list's item, added through the pick list's Add dialog (lsmgr_picklists) the first time</summary>
		static string pick(int listcode, string listname, string item, double cost = 0)
		{
			if (scalar("SELECT COUNT(*) FROM LSMGR_PICKLIST WHERE ITEMTYPE=? AND ITEMNAME=?", listcode, item).ToString() == "0")
				using (lsmgr_picklist_addedit f = new lsmgr_picklist_addedit())
				{
					f.Controls["listname"].Text = listname;
					f.Controls["listcode"].Text = listcode.ToString();
					f.Controls["detailrequired"].Text = "";
					open(f);
					Dialogs.Find<Control>(f, "listvalue").Text = item;
					Dialogs.Find<NumericEditBox>(f, "amount").Value = cost;
					Dialogs.Click(f, "savebtn");
				}
			return scalar("SELECT [SEQUENCE] FROM LSMGR_PICKLIST WHERE ITEMTYPE=? AND ITEMNAME=?", listcode, item).ToString();
		}

		/// <summary>the SEQUENCE of the herd of that name, added through Herds the first time</summary>
		static string herd(string name, string ranchid, string breed)
		{
			pick(2, "Breed", breed);
			if (scalar("SELECT COUNT(*) FROM LSMGR_HERD WHERE HERDNAME=?", name).ToString() == "0")
				using (lsmgr_herd f = open(new lsmgr_herd()))
				{
					Dialogs.Click(f, "addbtn");
					Dialogs.Find<Control>(f, "name").Text = name;
					Dialogs.Find<MultiColumnCombo>(f, "ranchlist").Text = ranchid;
					Dialogs.Find<MultiColumnCombo>(f, "breedlist").Text = breed;
					Dialogs.Click(f, "savebtn");
				}
			return scalar("SELECT [SEQUENCE] FROM LSMGR_HERD WHERE HERDNAME=?", name).ToString();
		}

		/// <summary>
		/// Types into a grid's cell as a user does: the cell chosen, its editor's text replaced, the
		/// edit ended. Returns the text that the editor showed.
		/// </summary>
		static string type(GridEX grid, int row, string column, string text)
		{
			DataGridView view = grid.Controls.OfType<DataGridView>().First();
			view.CurrentCell = view[view.Columns.Cast<DataGridViewColumn>().First(c => ((GridEXColumn)c.Tag).Key == column).Index, row];
			view.BeginEdit(true);
			string shown = view.EditingControl.Text;
			view.EditingControl.Text = text;
			view.EndEdit();
			Application.DoEvents();
			return shown;
		}

		/// <summary>Bulk Entry with the ranch and herd chosen; the animals' lines are typed into its grid's new-record row.</summary>
		static lsmgr_bulkentry bulkentry(string ranchid, string herdname)
		{
			lsmgr_bulkentry f = open(new lsmgr_bulkentry());
			Dialogs.Find<MultiColumnCombo>(f, "ranchlist").Text = ranchid;
			Dialogs.Find<MultiColumnCombo>(f, "herdlist").Text = herdname;
			return f;
		}

		/// <summary>One line typed at the grid's new-record row: the tag first, then the other columns.</summary>
		static void line(GridEX grid, string tag, params string[] columnsandtexts)
		{
			int row = grid.RowCount - 1;
			type(grid, row, "tagid", tag);
			for (int i = 0; i < columnsandtexts.Length; i += 2)
				type(grid, row, columnsandtexts[i], columnsandtexts[i + 1]);
		}

		/// <summary>
		/// What the control does when the user acts on it (a key, a click on a tree node): the X
		/// server here has no window manager to give a form the keyboard and mouse.
		/// </summary>
		static void raise(Control c, string on, EventArgs e)
		{
			c.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
		}

		/// <summary>the SEQUENCE of an animal of the herd, entered through Bulk Entry</summary>
		static string animal(string tag, string ranchid, string herdname)
		{
			pick(101, "Status", "On Pasture");
			pick(102, "Sex", "Open Heifer");
			using (lsmgr_bulkentry f = bulkentry(ranchid, herdname))
			{
				line(Dialogs.Find<GridEX>(f, "herdgrid"), tag, "status", "On Pasture", "sex", "Open Heifer", "breed", "Red Angus");
				Dialogs.Click(f, "submitbtn");
			}
			return scalar("SELECT [SEQUENCE] FROM LSMGR_INVENTORY WHERE TAG=?", tag).ToString();
		}

		[Fact]
		public void ARanchKeepsTheLedgerTypedOrPickedAndNeedsOne()
		{
			string first = ledger("Sandhill Cattle Co"), second = ledger("Prairie Hay Co");
			using (lsmgr_ranch f = open(new lsmgr_ranch()))
			{
				// typed in another case
				Assert.Empty(addranch(f, "NORTH", "prairie hay co"));
				// picked from the list
				Dialogs.Click(f, "addbtn");
				Dialogs.Find<Control>(f, "ranchidnum").Text = "SOUTH";
				MultiColumnCombo list = Dialogs.Find<MultiColumnCombo>(f, "ledgerlist");
				list.SelectedIndex = list.DropDownList.GetRows().First(r => r.Cells["DBA"].Value.ToString() == "Sandhill Cattle Co").Position;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
				// none
				Assert.Equal(new[] { "Ledger is required" }, addranch(f, "WEST", ""));
				Assert.Equal(new[] { "Ledger is required" }, addranch(f, "EAST", "No Such Ledger"));
			}
			Assert.Equal(second, scalar("SELECT LEDGER FROM LSMGR_RANCH WHERE RANCH='NORTH'"));
			Assert.Equal(first, scalar("SELECT LEDGER FROM LSMGR_RANCH WHERE RANCH='SOUTH'"));
			Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM LSMGR_RANCH WHERE RANCH IN ('WEST','EAST')")));
		}

		[Fact]
		public void BulkEntrySavesTheLinesTypedAndNeedsOne()
		{
			string ranchseq = ranch("BULK", "Sandhill Cattle Co"), herdseq = herd("Bulk Herd", "BULK", "Red Angus");
			string status = pick(101, "Status", "On Pasture"), sex = pick(102, "Sex", "Open Heifer");
			string brindle = pick(13, "Color", "Brindle"), breed = pick(2, "Breed", "Red Angus");
			pick(13, "Color", "Black Baldy");
			using (lsmgr_bulkentry f = bulkentry("BULK", "Bulk Herd"))
			{
				GridEX grid = Dialogs.Find<GridEX>(f, "herdgrid");
				Assert.Equal(new[] { "You must enter at least one record" }, Dialogs.Answer(() => Dialogs.Click(f, "submitbtn"), "OK"));
				// the colour typed in another case; a second line typed, then deleted
				line(grid, "B-101", "status", "On Pasture", "sex", "open heifer", "breed", "Red Angus", "color", "brindle", "dob", "03/15/2024");
				line(grid, "B-999");
				Assert.Equal(3, grid.RowCount);
				// Delete pressed on the second line (the X server here has no window manager to give the form the keyboard)
				raise(grid.Controls.OfType<DataGridView>().First(), "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "submitbtn")));
				Assert.True(f.IsDisposed);
			}
			using (DbConnection c = Jet.Open(db.getconnectionstring("selmero", false)))
			using (DbDataReader r = Jet.Command(c, "SELECT RANCH_SEQ,HERD_SEQ,STATUS_CODE,SEX_SEQ,BREED_SEQ,COLOR_SEQ,BRAND_SEQ,BIRTH_DT FROM LSMGR_INVENTORY WHERE TAG='B-101'").ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal(new object[] { ranchseq, herdseq, scalar("SELECT ITEMCODE FROM LSMGR_PICKLIST WHERE [SEQUENCE]=?", status), sex, breed, brindle, "-999", new DateTime(2024, 3, 15) },
					new object[] { r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7] });
			}
			Assert.Equal(0, Convert.ToInt32(scalar("SELECT COUNT(*) FROM LSMGR_INVENTORY WHERE TAG='B-999'")));
		}

		[Fact]
		public void ATreatmentsCostEditedInItsCellIsSaved()
		{
			string ranchseq = ranch("TREAT", "Sandhill Cattle Co");
			herd("Treat Herd", "TREAT", "Red Angus");
			string cow = animal("T-7", "TREAT", "Treat Herd");
			string deworming = pick(8, "Maintenance Treatment", "Deworming", 12);
			// an expense account of the ranch's ledger, as the chart of accounts keeps it
			using (DbConnection c = Jet.Open(db.getconnectionstring(db.getledgervalue(ledger("Sandhill Cattle Co"), "DIRNAME"), true)))
				Jet.Command(c, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,GROUP_SEQ) VALUES ('VETMED','5600','Veterinary',5,'EXP')").ExecuteNonQuery();
			using (lsmgr_treatment f = new lsmgr_treatment())
			{
				// as the activities window's Treatment button opens it for the checked animal
				f.Controls["seqlist"].Text = cow;
				f.Controls["numselected"].Text = "1";
				f.Controls["transtype"].Text = "2";
				f.Controls["recid"].Text = "";
				f.Controls["ranchseq"].Text = ranchseq;
				open(f);
				GridEX grid = Dialogs.Find<GridEX>(f, "treatmentgrid");
				GridEXRow row = grid.GetRows().First(r => r.Cells["ITEMNAME"].Value.ToString() == "Deworming");
				row.IsChecked = true;
				// the cost shows as $12.00 and is edited as 12
				Assert.Equal("12", type(grid, row.Position, "COST", "14.25"));
				Assert.Equal(14.25m, Convert.ToDecimal(Dialogs.Find<NumericEditBox>(f, "amount").Value));
				Dialogs.Find<MultiColumnCombo>(f, "expacctlist").Text = "5600-Veterinary";
				Dialogs.Click(f, "savebtn");
			}
			using (DbConnection c = Jet.Open(db.getconnectionstring("selmero", false)))
			using (DbDataReader r = Jet.Command(c, "SELECT TRANS_TYPE,ITEM_APPLD,TOT_COST,EXPACCT_SEQ,TAG,RANCH_SEQ FROM LSMGR_ACTIVITY WHERE INVENT_SEQ=?", cow).ExecuteReader())
			{
				Assert.True(r.Read());
				Assert.Equal(new object[] { 2d, deworming, 14.25, "VETMED", "T-7", ranchseq }, new object[] { r[0], r[1], r[2], r[3], r[4], r[5] });
			}
		}

		[Fact]
		public void TheCalculatedDeliveryDateKeepsItsDate()
		{
			ranch("STOCK", "Prairie Hay Co");
			herd("Stock Herd", "STOCK", "Red Angus");
			string cow = animal("S-3", "STOCK", "Stock Herd");
			// Default Values: 283 days of gestation
			using (lsmgr_weights w = open(new lsmgr_weights()))
			{
				Dialogs.Find<NumericEditBox>(w, "gestperiod").Value = 283;
				Dialogs.Click(w, "savebtn");
			}
			using (lsmgr_stock f = open(new lsmgr_stock()))
			{
				TreeView tree = Dialogs.Find<TreeView>(f, "inventorytree");
				raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes.Find(cow + "~STOCK", true).Single(), MouseButtons.Left, 1, 0, 0));
				Dialogs.Click(f, "modifybtn");
				Dialogs.Find<Janus.Windows.EditControls.UICheckBox>(f, "pregnantcb").Checked = true;
				CalendarCombo bred = Dialogs.Find<CalendarCombo>(f, "breddate"), delivery = Dialogs.Find<CalendarCombo>(f, "deliverdate");
				// dates picked in the calendars; the delivery date's is not taken
				((DateTimePicker)bred).Value = new DateTime(2025, 6, 1);
				Assert.Equal(new DateTime(2026, 3, 11), delivery.Value);
				((DateTimePicker)delivery).Value = new DateTime(2026, 1, 5);
				Assert.Equal(new DateTime(2026, 3, 11), delivery.Value);
				Assert.Equal(new DateTime(2026, 3, 11).ToLongDateString(), delivery.Text);
			}
		}
	}
}
