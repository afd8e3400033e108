using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// Manage Profiles (profile_manage, as its menu opens it) and New Profile (profilefrm); the
	/// registration information (pref_reginfo).
	/// </summary>
	public class ProfileTests
	{
		static ProfileTests()
		{
			Session.Start();
		}

		static string[] listed(Form f)
		{
			return Dialogs.Find<GridEX>(f, "profilegrid").GetRows().Select(r => r.Cells["NAME"].Value.ToString()).ToArray();
		}

		/// <summary>the name typed in New Profile and saved; returns the messages</summary>
		static List<string> add(Form manage, string name)
		{
			List<string> shown = null;
			Dialogs.Answer(() => Dialogs.Click(manage, "addbtn"), w =>
			{
				Dialogs.Find<Control>(w, "profilename").Text = name;
				shown = Dialogs.Answer(() => Dialogs.Click(w, "savebtn"), "OK");
				if (!w.IsDisposed)
					Dialogs.Click(w, "cancelbtn");
			});
			// the window is enabled again once the dialog has gone (Program.KeepOwnersEnabled)
			Application.DoEvents();
			return shown;
		}

		/// <summary>
		/// A profile added gets its own data folder under Profiles and is listed; a name in use is
		/// refused; a profile deleted leaves the list (its folder stays). "Always use the default
		/// profile" is kept as ticked.
		/// </summary>
		[Fact]
		public void AProfileAddedHasItsOwnFolderAndIsListedUntilDeleted()
		{
			dbutil db = new dbutil();
			using (profile_manage f = new profile_manage())
			{
				f.Show();
				// the box takes upper case as the user types
				Assert.Empty(add(f, "NORTH UNIT"));
				Assert.Contains("NORTH UNIT", listed(f));
				string folder = (db.getdatapath("DEFAULT") + "\\Profiles\\NORTH UNIT").Replace('\\', '/');
				Assert.True(File.Exists(folder + "/selmero.edb"));
				Assert.True(Directory.Exists(folder + "/Ledgers"));
				Assert.Equal(folder, db.getdatapath("NORTH UNIT").Replace('\\', '/'));

				Assert.Equal(new[] { "Profile Name Already Exists!" }, add(f, "NORTH UNIT"));
				Assert.Single(listed(f), n => n == "NORTH UNIT");

				GridEX grid = Dialogs.Find<GridEX>(f, "profilegrid");
				grid.Row = Array.IndexOf(listed(f), "NORTH UNIT");
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "deletebtn")));
				Assert.DoesNotContain("NORTH UNIT", listed(f));
				Assert.False(db.profileexists("NORTH UNIT"));

				CheckBox always = Dialogs.Find<CheckBox>(f, "usedefprofile");
				always.Checked = true;
				Assert.Equal("TRUE", db.getmiscvalue("ALWAYSDEFPROFILE"));
				always.Checked = false;
			}
			Assert.Equal("FALSE", db.getmiscvalue("ALWAYSDEFPROFILE"));
		}

		/// <summary>
		/// Deleting a profile that has a password asks for it; a user who closes the password window
		/// instead keeps the profile.
		/// </summary>
		[Fact]
		public void AProtectedProfileStaysWhenThePasswordWindowIsClosed()
		{
			dbutil db = new dbutil();
			using (profile_manage f = new profile_manage())
			{
				f.Show();
				Assert.Empty(add(f, "LOCKED UNIT"));
				// the password as the Password button keeps it (encrypted)
				db.setprofilevalue("LOCKED UNIT", "PASSWD", "3kXq9w==");
				Dialogs.Find<GridEX>(f, "profilegrid").Row = Array.IndexOf(listed(f), "LOCKED UNIT");
				string asked = null;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "deletebtn"), w =>
				{
					asked = w.GetType().Name;
					w.Close();
				}));
				Assert.Equal("passwd", asked);
				Assert.Contains("LOCKED UNIT", listed(f));
				Assert.True(db.profileexists("LOCKED UNIT"));
			}
		}

		/// <summary>
		/// Registration: Continue asks for the fields it needs; View shows the registration in the
		/// report viewer and marks it printed (as the start asks until it is); Continue keeps it,
		/// and the default profile gets its sample ledger. It is shown again when reopened.
		/// </summary>
		[Fact]
		public void TheRegistrationIsKeptAndMarkedPrintedWhenViewed()
		{
			mainfrm.currentprofile = "default";
			mainfrm.versiondisp = "8.0";
			dbutil db = new dbutil();
			// not registered yet: no registration row
			using (DbConnection c = Jet.Open(db.getreginfoconnectionstring()))
				Jet.Command(c, "DELETE FROM REGINFO").ExecuteNonQuery();
			using (pref_reginfo f = new pref_reginfo())
			{
				f.Show();
				Dialogs.Find<Control>(f, "name").Text = "";
				Assert.Equal(new[] { "Please Complete All of the Required Fields" }, Dialogs.Answer(() => Dialogs.Click(f, "continuebtn"), "OK"));
				string[] fields = { "name", "Hilltop Farms", "addr1", "1 Ridge Rd", "city", "Ames", "zip", "50010", "phone", "515-555-0100", "country", "USA", "machineid", "SN-1001" };
				for (int i = 0; i < fields.Length; i += 2)
					Dialogs.Find<Control>(f, fields[i]).Text = fields[i + 1];
				Dialogs.Find<MultiColumnCombo>(f, "state").Value = "IA";
				string shown = null;
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "viewbtn"), w =>
				{
					shown = ReportTests.Shown((ReportDocument)((rpt_viewer)w).printViewer1.Document);
					w.Close();
				}));
				Assert.Contains("[Hilltop Farms]", shown);
				Assert.Contains("[Ames IA 50010]", shown);
				Assert.True(Dialogs.Find<CheckBox>(f, "printed").Checked);
				Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "continuebtn")));
			}
			Assert.Equal("50010", db.getreginfovalue("ZIP"));
			Assert.Equal("TRUE", db.getreginfovalue("PRINTED").ToUpper());
			Assert.True(db.ledgerexists("SAMPLE"));
			using (pref_reginfo f = new pref_reginfo())
			{
				f.Show();
				Assert.Equal("Hilltop Farms", Dialogs.Find<Control>(f, "name").Text);
				Assert.Equal("IA", Dialogs.Find<MultiColumnCombo>(f, "state").Text);
				Assert.Equal("SN-1001", Dialogs.Find<Control>(f, "machineid").Text);
			}
		}
	}
}
