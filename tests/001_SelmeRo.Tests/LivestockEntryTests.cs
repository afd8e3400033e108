using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using selmero.LivestockManager;
using Xunit;
using static SelmeRo.Tests.Livestock;

namespace SelmeRo.Tests
{
	/// <summary>
	/// What is typed into the Livestock Manager's windows, without the start: a ranch's ledger, the
	/// animals typed into Bulk Entry's grid, a treatment's cost edited in its cell, the calculated
	/// delivery date of a bred cow.
	/// </summary>
	public class LivestockEntryTests
	{
		static LivestockEntryTests()
		{
			Session.Start();
		}

		static readonly dbutil db = new dbutil();

		/// <summary>the SEQUENCE of the ledger of that company name, made through the New Ledger dialog the first time</summary>
		static string ledger(string dba)
		{
			if (!db.getledgerlist("DEFAULT").Any(l => l.Split('|')[1] == dba))
				LedgerTests.newledger(dba);
			return db.getledgerlist("DEFAULT").First(l => l.Split('|')[1] == dba).Split('|')[2];
		}

		/// <summary>the SEQUENCE of a pick list's item, added through the Pick Lists window the first time</summary>
		static string item(string list, string name, Action<Form> fill = null)
		{
			return value("SELECT [SEQUENCE] FROM LSMGR_PICKLIST WHERE ITEMNAME=?", name) ?? additem(list, name, fill ?? (f => { }));
		}

		/// <summary>Shows a form as its menu item does (there modally) and lets its grids lay out.</summary>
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
			type(f, "ranchidnum", id);
			type(f, "ledgerlist", ledgertext);
			return Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK").ToArray();
		}

		/// <summary>the SEQUENCE of a ranch of that ID with a herd of Red Angus, both added through Ranches and Herds</summary>
		static string ranch(string id, string ledgerdba, string herdname)
		{
			ledger(ledgerdba);
			item("Breed", "Red Angus", f => type(f, "gestperiod", "283"));
			using (lsmgr_ranch f = open(new lsmgr_ranch()))
				addranch(f, id, ledgerdba);
			using (lsmgr_herd f = open(new lsmgr_herd()))
			{
				Dialogs.Click(f, "addbtn");
				type(f, "name", herdname);
				type(f, "ranchlist", id);
				type(f, "breedlist", "Red Angus");
				Dialogs.Click(f, "savebtn");
			}
			return value("SELECT [SEQUENCE] FROM LSMGR_RANCH WHERE RANCH=?", id);
		}

		/// <summary>
		/// Types into a grid's cell as a user does: the cell chosen, its editor's text replaced, the
		/// edit ended. Returns the text that the editor showed.
		/// </summary>
		static string edit(GridEX grid, int row, string column, string text)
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

		/// <summary>Bulk Entry with the ranch and herd typed into their boxes.</summary>
		static lsmgr_bulkentry bulkentry(string ranchid, string herdname)
		{
			lsmgr_bulkentry f = open(new lsmgr_bulkentry());
			type(f, "ranchlist", ranchid);
			type(f, "herdlist", herdname);
			return f;
		}

		/// <summary>One line typed at the grid's new-record row: the tag, then the other columns' texts.</summary>
		static void line(GridEX grid, string tag, params string[] columnsandtexts)
		{
			int row = grid.RowCount - 1;
			edit(grid, row, "tagid", tag);
			for (int i = 0; i < columnsandtexts.Length; i += 2)
				edit(grid, row, columnsandtexts[i], columnsandtexts[i + 1]);
		}

		/// <summary>the SEQUENCE of an active heifer of the herd, entered through Bulk Entry</summary>
		static string heifer(string tag, string ranchid, string herdname)
		{
			using (lsmgr_bulkentry f = bulkentry(ranchid, herdname))
			{
				line(Dialogs.Find<GridEX>(f, "herdgrid"), tag, "status", "Active", "sex", "Heifer", "breed", "Red Angus");
				Dialogs.Click(f, "submitbtn");
			}
			return value("SELECT [SEQUENCE] FROM LSMGR_INVENTORY WHERE TAG=?", tag);
		}

		/// <summary>
		/// What the control does when the user acts on it (a key, a click on a tree node): the X
		/// server here has no window manager to give a form the keyboard and mouse.
		/// </summary>
		static void raise(Control c, string on, EventArgs e)
		{
			c.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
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
				type(f, "ranchidnum", "SOUTH");
				MultiColumnCombo list = Dialogs.Find<MultiColumnCombo>(f, "ledgerlist");
				list.SelectedIndex = list.DropDownList.GetRows().First(r => r.Cells["DBA"].Value.ToString() == "Sandhill Cattle Co").Position;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
				// none
				Assert.Equal(new[] { "Ledger is required" }, addranch(f, "WEST", ""));
				Assert.Equal(new[] { "Ledger is required" }, addranch(f, "EAST", "No Such Ledger"));
			}
			Assert.Equal(second, value("SELECT LEDGER FROM LSMGR_RANCH WHERE RANCH='NORTH'"));
			Assert.Equal(first, value("SELECT LEDGER FROM LSMGR_RANCH WHERE RANCH='SOUTH'"));
			Assert.Equal("0", value("SELECT COUNT(*) FROM LSMGR_RANCH WHERE RANCH IN ('WEST','EAST')"));
		}

		/// <summary>Ranches opened in a profile without a ledger asks for one and closes without filling its lists.</summary>
		[Fact]
		public void RanchesAskForALedgerFirstWhereThereIsNone()
		{
			string folder = db.getdatapath("DEFAULT") + "\\Profiles\\NO LEDGER RANCHES";
			db.createprofiledir(folder);
			db.createprofileentry("NO LEDGER RANCHES", folder);
			string profile = mainfrm.currentprofile;
			mainfrm.currentprofile = "NO LEDGER RANCHES";
			try
			{
				lsmgr_ranch f = new lsmgr_ranch();
				MultiColumnCombo ledgers = Dialogs.Find<MultiColumnCombo>(f, "ledgerlist");
				Assert.Equal(new[] { "Please create an accounting ledger prior to creating a ranch" }, Dialogs.Answer(() => f.Show(), "OK"));
				Assert.True(f.IsDisposed);
				// the closed window's lists are not filled
				Assert.Null(ledgers.DataSource);
			}
			finally
			{
				mainfrm.currentprofile = profile;
			}
		}

		/// <summary>In a profile of its own, the only ranch deleted; Delete clicked again on the empty list does nothing.</summary>
		[Fact]
		public void DeleteDoesNothingWhenNoRanchIsLeft()
		{
			string folder = db.getdatapath("DEFAULT") + "\\Profiles\\ONE RANCH";
			db.createprofiledir(folder);
			db.createprofileentry("ONE RANCH", folder);
			string profile = mainfrm.currentprofile;
			mainfrm.currentprofile = "ONE RANCH";
			try
			{
				Assert.Empty(LedgerTests.newledger("Lone Ranch Co"));
				using (lsmgr_ranch f = open(new lsmgr_ranch()))
				{
					Assert.Empty(addranch(f, "LONE", "Lone Ranch Co"));
					Assert.Equal(new[] { "Do you want to delete LONE?" }, Dialogs.Answer(() => Dialogs.Click(f, "deletebtn"), "Yes"));
					Assert.Equal(0, Dialogs.Find<GridEX>(f, "ranchlist").RowCount);
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "deletebtn")));
				}
			}
			finally
			{
				mainfrm.currentprofile = profile;
			}
		}

		[Fact]
		public void AHerdNeedsARanchAndABreed()
		{
			ranch("HERDS", "Prairie Hay Co", "Heifer Pen");
			using (lsmgr_herd f = open(new lsmgr_herd()))
			{
				Dialogs.Click(f, "addbtn");
				type(f, "name", "Yearlings");
				Assert.Equal(new[] { "Ranch is required" }, Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
				type(f, "ranchlist", "HERDS");
				Assert.Equal(new[] { "Primary Breed is required" }, Dialogs.Answer(() => Dialogs.Click(f, "savebtn"), "OK"));
			}
			Assert.Equal("0", value("SELECT COUNT(*) FROM LSMGR_HERD WHERE HERDNAME='Yearlings'"));
		}

		/// <summary>A herd's breed, changed through Edit and saved, is kept.</summary>
		[Fact]
		public void AHerdKeepsTheBreedItIsChangedTo()
		{
			ranch("REBREED", "Prairie Hay Co", "Rebred Herd");
			string shorthorn = item("Breed", "Shorthorn", f => type(f, "gestperiod", "283"));
			using (lsmgr_herd f = open(new lsmgr_herd()))
			{
				GridEX herds = Dialogs.Find<GridEX>(f, "herdlist");
				herds.Row = herds.GetRows().Single(r => r.Cells["HERDNAME"].Value.ToString() == "Rebred Herd").Position;
				Dialogs.Click(f, "editbtn");
				type(f, "breedlist", "Shorthorn");
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "savebtn")));
			}
			Assert.Equal(shorthorn, value("SELECT BREED_SEQ FROM LSMGR_HERD WHERE HERDNAME='Rebred Herd'"));
		}

		[Fact]
		public void BulkEntrySavesTheLinesTypedAndNeedsOne()
		{
			string ranchseq = ranch("BULK", "Sandhill Cattle Co", "Bulk Herd");
			string herdseq = value("SELECT [SEQUENCE] FROM LSMGR_HERD WHERE HERDNAME='Bulk Herd'");
			string brindle = item("Color", "Brindle");
			item("Color", "Black Baldy");
			using (lsmgr_bulkentry f = bulkentry("BULK", "Bulk Herd"))
			{
				GridEX grid = Dialogs.Find<GridEX>(f, "herdgrid");
				Assert.Equal(new[] { "You must enter at least one record" }, Dialogs.Answer(() => Dialogs.Click(f, "submitbtn"), "OK"));
				// the sex and the colour typed in another case; a second line typed, then deleted
				line(grid, "B-101", "status", "Active", "sex", "heifer", "breed", "Red Angus", "color", "brindle", "dob", "03/15/2024");
				line(grid, "B-999");
				Assert.Equal(3, grid.RowCount);
				// Delete pressed on the second line
				raise(grid.Controls.OfType<DataGridView>().First(), "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "submitbtn")));
				Assert.True(f.IsDisposed);
			}
			DataRow r = Assert.Single(table("SELECT RANCH_SEQ,HERD_SEQ,STATUS_CODE,SEX_SEQ,BREED_SEQ,COLOR_SEQ,BRAND_SEQ,BIRTH_DT FROM LSMGR_INVENTORY WHERE TAG LIKE 'B-%'").Rows.Cast<DataRow>());
			Assert.Equal(new object[] { ranchseq, herdseq, 1d, value("SELECT [SEQUENCE] FROM LSMGR_PICKLIST WHERE ITEMTYPE=102 AND ITEMNAME='Heifer'"), item("Breed", "Red Angus"), brindle, "-999", new DateTime(2024, 3, 15) }, r.ItemArray);
		}

		/// <summary>A line without a breed stops the submit; given one, the submit saves each line once.</summary>
		[Fact]
		public void BulkEntrySavesEachLineOnceWhenALineIsCorrected()
		{
			ranch("REBULK", "Sandhill Cattle Co", "Resubmit Herd");
			using (lsmgr_bulkentry f = bulkentry("REBULK", "Resubmit Herd"))
			{
				GridEX grid = Dialogs.Find<GridEX>(f, "herdgrid");
				line(grid, "RS-1", "status", "Active", "sex", "Heifer", "breed", "Red Angus");
				line(grid, "RS-2", "status", "Active", "sex", "Heifer");
				Assert.Equal(new[] { "You must select a breed for each line" }, Dialogs.Answer(() => Dialogs.Click(f, "submitbtn"), "OK"));
				edit(grid, 1, "breed", "Red Angus");
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "submitbtn")));
			}
			Assert.Equal("1", value("SELECT COUNT(*) FROM LSMGR_INVENTORY WHERE TAG='RS-1'"));
			Assert.Equal("1", value("SELECT COUNT(*) FROM LSMGR_INVENTORY WHERE TAG='RS-2'"));
		}

		[Fact]
		public void ATreatmentsCostEditedInItsCellIsSaved()
		{
			string ranchseq = ranch("TREAT", "Sandhill Cattle Co", "Treat Herd");
			string cow = heifer("T-7", "TREAT", "Treat Herd");
			string deworming = item("Treatment", "Deworming", f => type(f, "amount", "12"));
			// an expense account of the ranch's ledger, as the chart of accounts keeps it
			using (DbConnection c = Jet.Open(db.getconnectionstring(db.getledgervalue(ledger("Sandhill Cattle Co"), "DIRNAME"), true)))
				Jet.Command(c, "INSERT INTO ACOUNT ([SEQUENCE],ACCT,SUB_ACCT,GROUP_SEQ) VALUES ('VETMED','5600','Veterinary','EXP')").ExecuteNonQuery();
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
				tick(grid, "ITEMNAME", "Deworming");
				// the cost shows as $12.00 and is edited as 12
				Assert.Equal("12", edit(grid, grid.GetRows().Single(r => r.IsChecked).Position, "COST", "14.25"));
				Assert.Equal(14.25m, Dialogs.Find<NumericEditBox>(f, "amount").Value);
				type(f, "expacctlist", "5600-Veterinary");
				Dialogs.Click(f, "savebtn");
			}
			DataRow kept = Assert.Single(table("SELECT TRANS_TYPE,ITEM_APPLD,TOT_COST,EXPACCT_SEQ,TAG,RANCH_SEQ FROM LSMGR_ACTIVITY WHERE INVENT_SEQ=?", cow).Rows.Cast<DataRow>());
			Assert.Equal(new object[] { 2d, deworming, 14.25, "VETMED", "T-7", ranchseq }, kept.ItemArray);
		}

		[Fact]
		public void TheCalculatedDeliveryDateKeepsItsDate()
		{
			ranch("STOCK", "Prairie Hay Co", "Stock Herd");
			string cow = heifer("S-3", "STOCK", "Stock Herd");
			using (lsmgr_stock f = open(new lsmgr_stock()))
			{
				TreeView tree = Dialogs.Find<TreeView>(f, "inventorytree");
				raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes.Find(cow + "~STOCK", true).Single(), MouseButtons.Left, 1, 0, 0));
				Dialogs.Click(f, "modifybtn");
				Dialogs.Find<Janus.Windows.EditControls.UICheckBox>(f, "pregnantcb").Checked = true;
				CalendarCombo bred = Dialogs.Find<CalendarCombo>(f, "breddate"), delivery = Dialogs.Find<CalendarCombo>(f, "deliverdate");
				// dates picked in the calendars: Red Angus carry 283 days; the delivery date's pick is not taken
				((DateTimePicker)bred).Value = new DateTime(2025, 6, 1);
				Assert.Equal(new DateTime(2026, 3, 11), delivery.Value);
				((DateTimePicker)delivery).Value = new DateTime(2026, 1, 5);
				Assert.Equal(new DateTime(2026, 3, 11), delivery.Value);
				Assert.Equal(new DateTime(2026, 3, 11).ToLongDateString(), delivery.Text);
			}
		}

		/// <summary>An animal's owner, picked and saved, stays when the animal is modified again and only its tag changed.</summary>
		[Fact]
		public void AnAnimalKeepsItsOwnerWhenOnlyItsTagIsChanged()
		{
			ranch("OWNERS", "Prairie Hay Co", "Owned Herd");
			string cow = heifer("OW-1", "OWNERS", "Owned Herd");
			using (lsmgr_picklists f = new lsmgr_picklists())
			{
				f.Show();
				choose(f, "Owner");
				Assert.Empty(dialog(f, "addbtn", d =>
				{
					type(d, "name", "Walt Ostrander");
					Dialogs.Click(d, "savebtn");
				}));
			}
			string owner = value("SELECT [SEQUENCE] FROM LSMGR_OWNER WHERE NAME='Walt Ostrander'");
			using (lsmgr_stock f = open(new lsmgr_stock()))
			{
				TreeView tree = Dialogs.Find<TreeView>(f, "inventorytree");
				raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes.Find(cow + "~STOCK", true).Single(), MouseButtons.Left, 1, 0, 0));
				Dialogs.Click(f, "modifybtn");
				Dialogs.Find<MultiColumnCombo>(f, "ownerlist").Value = owner;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "inventsavebtn")));
			}
			Assert.Equal(owner, value("SELECT OWNER_SEQ FROM LSMGR_INVENTORY WHERE [SEQUENCE]=?", cow));
			using (lsmgr_stock f = open(new lsmgr_stock()))
			{
				TreeView tree = Dialogs.Find<TreeView>(f, "inventorytree");
				raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes.Find(cow + "~STOCK", true).Single(), MouseButtons.Left, 1, 0, 0));
				Dialogs.Click(f, "modifybtn");
				type(f, "tagval", "OW-2");
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "inventsavebtn")));
			}
			DataRow kept = Assert.Single(table("SELECT TAG,OWNER_SEQ,OWNER FROM LSMGR_INVENTORY WHERE [SEQUENCE]=?", cow).Rows.Cast<DataRow>());
			Assert.Equal(new object[] { "OW-2", owner, "Walt Ostrander" }, kept.ItemArray);
		}

		/// <summary>An animal's docility, changed through Modify and saved, stays when only its tag is changed next; its group is the None shown.</summary>
		[Fact]
		public void AnAnimalKeepsTheDocilityItIsChangedTo()
		{
			ranch("DOCILE", "Prairie Hay Co", "Docile Herd");
			string cow = heifer("DC-1", "DOCILE", "Docile Herd");
			string quiet = item("Docility Code", "Quiet");
			foreach (Action<Form> change in new Action<Form>[] { f => type(f, "docilitylist", "Quiet"), f => type(f, "tagval", "DC-2") })
			{
				using (lsmgr_stock f = open(new lsmgr_stock()))
				{
					TreeView tree = Dialogs.Find<TreeView>(f, "inventorytree");
					raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes.Find(cow + "~STOCK", true).Single(), MouseButtons.Left, 1, 0, 0));
					Dialogs.Click(f, "modifybtn");
					change(f);
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "inventsavebtn")));
				}
				DataRow kept = Assert.Single(table("SELECT DOCILITY_SEQ,GROUP_SEQ FROM LSMGR_INVENTORY WHERE [SEQUENCE]=?", cow).Rows.Cast<DataRow>());
				Assert.Equal(new object[] { quiet, "-999" }, kept.ItemArray);
			}
		}

		/// <summary>
		/// A picture picked for an animal (Birth) and one for its brand (the Brand list's dialog)
		/// are kept in the data folder's Pictures and shown again when the animal is chosen.
		/// </summary>
		[Fact]
		public void AnAnimalsAndItsBrandsPicturesAreKeptAndShownAgain()
		{
			// the start makes the data folder's Pictures folder
			Directory.CreateDirectory((db.getdatapath() + "\\Pictures").Replace('\\', '/'));
			ranch("PICS", "Prairie Hay Co", "Picture Herd");
			string cow = heifer("P-1", "PICS", "Picture Herd");
			string brand = item("Brand", "Lazy P", d => pick(d, "picadd", picture("lazyp.png", Color.Blue)));
			string photo = picture("p1.png", Color.Red);
			using (lsmgr_stock f = open(new lsmgr_stock()))
			{
				TreeView tree = Dialogs.Find<TreeView>(f, "inventorytree");
				raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes.Find(cow + "~STOCK", true).Single(), MouseButtons.Left, 1, 0, 0));
				Dialogs.Click(f, "modifybtn");
				pick(f, "picaddbirth", photo);
				Dialogs.Find<MultiColumnCombo>(f, "brandlist").Value = brand;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "inventsavebtn")));
			}
			using (lsmgr_stock f = open(new lsmgr_stock()))
			{
				TreeView tree = Dialogs.Find<TreeView>(f, "inventorytree");
				raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes.Find(cow + "~STOCK", true).Single(), MouseButtons.Left, 1, 0, 0));
				Bitmap birth = (Bitmap)Dialogs.Find<PictureBox>(f, "picbirth").Image, shown = (Bitmap)Dialogs.Find<PictureBox>(f, "brandpic").Image;
				Assert.Equal(new Size(320, 240), birth.Size);
				Assert.Equal(Color.Red.ToArgb(), birth.GetPixel(160, 120).ToArgb());
				Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(160, 120).ToArgb());
			}
		}

		/// <summary>A picture of one colour, a file of the user's.</summary>
		static string picture(string name, Color colour)
		{
			string file = Path.Combine(Session.DataHome, name);
			using (Bitmap b = new Bitmap(64, 48))
			{
				using (Graphics g = Graphics.FromImage(b))
					g.Clear(colour);
				b.Save(file, ImageFormat.Png);
			}
			return file;
		}

		/// <summary>
		/// The picture button clicked and the file picked in the Open dialog: its folder typed as the
		/// file name and opened, then its name.
		/// </summary>
		static void pick(Form f, string button, string file)
		{
			Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, button), d =>
			{
				ComboBox name = d.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown);
				Button open = d.Controls.OfType<Button>().Single(b => b.Text == "Open");
				// Mono's dialog draws the folder's pictures on a thread that waits for this one, and Open
				// waits for that thread: let it finish first
				for (DateTime until = DateTime.Now.AddSeconds(1); DateTime.Now < until; )
					Application.DoEvents();
				name.Text = Path.GetDirectoryName(file);
				open.PerformClick();
				name.Text = Path.GetFileName(file);
				open.PerformClick();
			}));
		}
	}
}
