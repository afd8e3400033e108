using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>Manage Profiles (profile_manage, as its menu opens it) and New Profile (profilefrm).</summary>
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
		/// profile" is kept.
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

				Dialogs.Find<CheckBox>(f, "usedefprofile").Checked = true;
			}
			Assert.Equal("TRUE", db.getmiscvalue("ALWAYSDEFPROFILE"));
		}
	}
}
