using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// Jobs of the main window that act on its own boxes: reloading the livestock sample data,
	/// removing an archived year, switching profiles, switching to the Livestock Manager and back
	/// to accounting. Behind the licence check, each in a process of its own as StartTests runs
	/// the ledger switch (StartRunner).
	/// </summary>
	public class MainWindowTests
	{
		[Fact]
		public void ReloadingTheSampleDataPutsTheLivestockTablesBackAsShipped()
		{
			StartTests.runner("reloadsample");
		}

		[Fact]
		public void AnArchivedYearRemovedLeavesTheYearList()
		{
			StartTests.runner("removeyear");
		}

		[Fact]
		public void AProfileChosenInTheProfileBoxBecomesCurrentWithItsLedgers()
		{
			StartTests.runner("profileswitch");
		}

		[Fact]
		public void TheLivestockManagerAndAccountingTakeTheMainWindowInTurn()
		{
			StartTests.runner("modules");
		}

		[Fact]
		public void TheHerdChosenInTheMainWindowIsTheActivitiesHerdAndIsChosenAtTheNextStart()
		{
			StartTests.runner("herdchoice");
		}

		/// <summary>a control of the main window by its field</summary>
		static T field<T>(mainfrm m, string name)
		{
			return (T)typeof(mainfrm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
		}

		static List<string> menu(mainfrm m, string name, params string[] answers)
		{
			return Dialogs.Answer(() => MiscTests.handler(m, name), answers);
		}

		/// <summary>the user leaves the main window at the end, without a backup</summary>
		static void leave(mainfrm m)
		{
			Dialogs.Answer(m.Close, f => Dialogs.Click(f, "nobtn"));
			Assert.True(m.IsDisposed);
		}

		static string count(string sql)
		{
			return Livestock.value(sql);
		}

		internal static void reloadsample()
		{
			Session.Ledger("Reload Sample Farm");
			string template = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "blankselmero.edb";
			int shipped;
			using (DbConnection c = Jet.Open(template))
				shipped = Convert.ToInt32(Jet.Command(c, "SELECT COUNT(*) FROM LSMGR_PICKLIST").ExecuteScalar());
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
			{
				Jet.Command(c, "INSERT INTO LSMGR_RANCH ([SEQUENCE],RANCH,LEDGER) VALUES ('RS1','Entered Ranch',?)", mainfrm.currentledgerseq).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO LSMGR_PICKLIST ([SEQUENCE],ITEMTYPE,ITEMCODE,ITEMNAME) VALUES ('RSRED',13,900,'Red')").ExecuteNonQuery();
			}
			List<string> shown;
			mainfrm m = StartTests.behindthecheck(out shown);
			MultiColumnCombo ranches = field<MultiColumnCombo>(m, "ranchcombo");
			Assert.Equal(new[] { "This action will delete any livestock data you have entered.", "Are you sure you want to reload the sample data?" },
				menu(m, "reloadSampleDataToolStripMenuItem_Click", "OK", "Yes"));
			Assert.Equal("0", count("SELECT COUNT(*) FROM LSMGR_RANCH"));
			Assert.Equal("0", count("SELECT COUNT(*) FROM LSMGR_PICKLIST WHERE ITEMNAME='Red'"));
			// the shipped lists, and the breeding methods
			Assert.Equal((shipped + 3).ToString(), count("SELECT COUNT(*) FROM LSMGR_PICKLIST"));
			Assert.Equal("3", count("SELECT COUNT(*) FROM LSMGR_PICKLIST WHERE ITEMTYPE=19"));
			Assert.Equal("Active", count("SELECT ITEMNAME FROM LSMGR_PICKLIST WHERE ITEMTYPE=101 AND ITEMCODE=1"));
			Assert.Equal(0, ranches.DropDownList.RowCount);
			leave(m);
		}

		internal static void removeyear()
		{
			string ledger = Session.Ledger("Archive Year Farm");
			string seq = mainfrm.currentledgerseq;
			string folder = (new dbutil().getdatapath(null) + "\\Ledgers\\").Replace('\\', '/');
			File.Copy(folder + ledger + ".edb", folder + "2019__" + ledger + ".edb");
			File.Copy(folder + ledger + ".edb", folder + "2019~~" + ledger + ".edb");
			// a year that begins March 1, so that 2019's ends in the leap year 2020
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
				Jet.Command(c, "UPDATE LEDGER SET BEGDATE=?,ENDDATE=? WHERE [SEQUENCE]=?", new DateTime(DateTime.Today.Year, 3, 1), new DateTime(DateTime.Today.Year + 1, 3, 1).AddDays(-1), seq).ExecuteNonQuery();
			List<string> shown;
			mainfrm m = StartTests.behindthecheck(out shown);
			field<MultiColumnCombo>(m, "ledgercombo").Value = seq;
			MultiColumnCombo years = field<MultiColumnCombo>(m, "ledgeryearcombo");
			Assert.Equal(new[] { "Current", "2019" }, years.DropDownList.GetRows().Select(r => r.Cells["YEAR"].Value.ToString()));

			Assert.Equal(new[] { "You cannot remove the current ledger year" }, menu(m, "removeYearToolStripMenuItem_Click", "OK"));
			years.Value = "2019";
			Assert.Equal("2019", mainfrm.currentledgeryear);
			Assert.Equal("03/01/2019", mainfrm.currentledgerbegdate);
			Assert.Equal("02/29/2020", mainfrm.currentledgerenddate);
			Assert.Equal(new[] { "Are you sure you want to remove ledger year 2019?" }, menu(m, "removeYearToolStripMenuItem_Click", "Yes"));
			Assert.False(File.Exists(folder + "2019__" + ledger + ".edb"));
			Assert.False(File.Exists(folder + "2019~~" + ledger + ".edb"));
			Assert.True(File.Exists(folder + ledger + ".edb"));
			Assert.Equal(new[] { "Current" }, years.DropDownList.GetRows().Select(r => r.Cells["YEAR"].Value.ToString()));
			Assert.Equal("Current", mainfrm.currentledgeryear);
			leave(m);
		}

		internal static void profileswitch()
		{
			Session.Ledger("Home Profile Farm");
			dbutil db = new dbutil();
			string west = db.getdatapath("DEFAULT") + "\\Profiles\\WEST UNIT";
			db.createprofiledir(west);
			Assert.True(db.createprofileentry("WEST UNIT", west));
			List<string> shown;
			mainfrm m = StartTests.behindthecheck(out shown);
			ToolStripComboBox profiles = field<ToolStripComboBox>(m, "profilecombo");
			MultiColumnCombo ledgers = field<MultiColumnCombo>(m, "ledgercombo");
			Assert.Contains("WEST UNIT", profiles.Items.Cast<string>());

			profiles.SelectedItem = "WEST UNIT";
			Assert.Equal("WEST UNIT", mainfrm.currentprofile);
			Assert.Equal(0, ledgers.DropDownList.RowCount);
			Assert.True(Directory.Exists((west + "\\Pictures").Replace('\\', '/')));

			profiles.SelectedItem = profiles.Items.Cast<string>().First(p => p.ToUpper() == "DEFAULT");
			Assert.Equal("DEFAULT", mainfrm.currentprofile.ToUpper());
			Assert.Contains(ledgers.DropDownList.GetRows(), r => r.Cells["DBA"].Value.ToString() == "Home Profile Farm");
			leave(m);
		}

		/// <summary>the menus title the active window: the main window, which the user clicks</summary>
		static void focus(mainfrm m)
		{
			System.Diagnostics.Process.Start("xdotool", "windowfocus --sync " + m.Handle.ToInt64()).WaitForExit();
			for (int i = 0; i < 100 && Form.ActiveForm != m; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.Same(m, Form.ActiveForm);
		}

		/// <summary>
		/// A herd chosen in the Livestock Manager's herd box is the one Activities opens on, and the
		/// next start chooses it again (LSMGR_LSTHERD_SEQ); at a start and after each ranch chosen,
		/// the current ranch, its ledger and the current herd are the ones the boxes show.
		/// </summary>
		internal static void herdchoice()
		{
			Session.Ledger("Herd Choice Farm");
			string ledgerseq = mainfrm.currentledgerseq;
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
			{
				Jet.Command(c, "INSERT INTO LSMGR_RANCH ([SEQUENCE],RANCH,LEDGER) VALUES ('HR1','North Range',?)", ledgerseq).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO LSMGR_RANCH ([SEQUENCE],RANCH,LEDGER) VALUES ('HR2','South Range',?)", ledgerseq).ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO LSMGR_HERD ([SEQUENCE],HERDNAME,RANCH_SEQ) VALUES ('HH1','Cows','HR2')").ExecuteNonQuery();
				Jet.Command(c, "INSERT INTO LSMGR_HERD ([SEQUENCE],HERDNAME,RANCH_SEQ) VALUES ('HH2','Yearlings','HR2')").ExecuteNonQuery();
			}
			for (int start = 1; start <= 2; start++)
			{
				// the program's statics as a new start has them
				mainfrm.currentranch = mainfrm.currentranchledger = mainfrm.currentherd = "";
				List<string> shown;
				mainfrm m = StartTests.behindthecheck(out shown);
				focus(m);
				menu(m, "livestockManagerToolStripMenuItem_Click", "OK", "No");
				MultiColumnCombo ranches = field<MultiColumnCombo>(m, "ranchcombo");
				MultiColumnCombo herds = field<MultiColumnCombo>(m, "herdcombo");
				if (start == 1)
				{
					ranches.Value = "HR2";
					herds.Value = "HH2";
					// North Range has no herd
					ranches.Value = "HR1";
					Assert.Equal("", mainfrm.currentherd);
					ranches.Value = "HR2";
				}
				Assert.Equal("HH2", herds.Value);
				Assert.Equal(new[] { "HR2", ledgerseq, "HH2" }, new[] { mainfrm.currentranch, mainfrm.currentranchledger, mainfrm.currentherd });
				object opened = null;
				Dialogs.Answer(() => MiscTests.handler(m, "lsmgractivityMenuItem_Click"), w =>
				{
					opened = Dialogs.Find<MultiColumnCombo>(w, "herdlist").Value;
					w.Close();
				});
				Assert.Equal("HH2", opened);
				leave(m);
			}
		}

		internal static void modules()
		{
			Session.Ledger("Module Switch Farm");
			List<string> shown;
			mainfrm m = StartTests.behindthecheck(out shown);
			focus(m);
			Assert.Equal(new[] { "This is the initial release of Livestock Manager.\n\nAdditional features and reports will be added regularly.\nPlease check for updates often", "Would You Like To Check For Program Updates Now?" },
				menu(m, "livestockManagerToolStripMenuItem_Click", "OK", "No"));
			Assert.Equal("SelmeRo - Livestock Manager", m.Text);
			Assert.True(field<MenuStrip>(m, "lsmgrMenuStrip").Visible);
			Assert.False(field<MenuStrip>(m, "acctngmenustrip").Visible);
			// the notice once a version
			Assert.Empty(menu(m, "livestockManagerToolStripMenuItem_Click"));

			// accounting behind its module password: closing the password window stays in the Livestock Manager
			dbutil db = new dbutil();
			db.setmiscvalue("SECUREMODULE", "ACCTNG");
			db.setmiscvalue("SWITCHPASS", "3kXq9w==");
			string asked = null;
			Assert.Empty(Dialogs.Answer(() => MiscTests.handler(m, "lsmgrmodacctngMenuItem_Click"), w => { asked = w.GetType().Name; w.Close(); }));
			Assert.Equal("passwd", asked);
			Assert.Equal("SelmeRo - Livestock Manager", m.Text);
			db.setmiscvalue("SECUREMODULE", "");

			Assert.Empty(menu(m, "lsmgrmodacctngMenuItem_Click"));
			Assert.Equal("SelmeRo - ACCOUNTING", m.Text);
			Assert.True(field<MenuStrip>(m, "acctngmenustrip").Visible);
			Assert.False(field<MenuStrip>(m, "lsmgrMenuStrip").Visible);
			leave(m);
		}
	}
}
