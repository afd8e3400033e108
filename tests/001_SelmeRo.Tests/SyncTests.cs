using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The Crop &amp; Field data exchanged with the handheld (syncfrm, as the Synchronize with Smart
	/// Device menu opens it), whose file system is the folder that RAPI_DEVICE_FOLDER names; the
	/// cloud menus: activating the PC, exporting and importing.
	/// </summary>
	public class SyncTests
	{
		static SyncTests()
		{
			Session.Start();
		}

		static void run(string connstr, string sql, params object[] values)
		{
			using (DbConnection c = Jet.Open(connstr))
				Jet.Command(c, sql, values).ExecuteNonQuery();
		}

		static bool made;

		/// <summary>
		/// A farm of a ledger, a field of the 2025 crop year and its planting, as the Crop &amp; Field
		/// windows keep them, chosen in the main window's farm and crop year combos.
		/// </summary>
		static string farm()
		{
			string ledger = Session.Ledger("Handheld Farm");
			string sys = new dbutil().getconnectionstring("selmero", false);
			if (!made)
			{
				run(sys, "INSERT INTO F_FARM ([SEQUENCE],FARM,LEDGER) VALUES (?,?,?)", "HF1", "North Place", ledger);
				run(sys, "INSERT INTO F_FLDATA ([SEQUENCE],FARM,FIELD,[YEAR]) VALUES (?,?,?,?)", "HF2", "North Place", "Creek 40", "2025");
				run(sys, "INSERT INTO F_TRANS (TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,CROP,TOT_QTY) VALUES (?,2,0,?,?,?,?,?,?)", "5001", new DateTime(2025, 4, 20), "2025", "North Place", "Creek 40", "Corn", 32.0);
				made = true;
			}
			mainfrm.currentfarm = "North Place";
			mainfrm.currentcropyear = "2025";
			return sys;
		}

		[Fact]
		public void TheCropYearGoesToTheHandheldAndTheFieldWorkRecordedThereComesBack()
		{
			string sys = farm();
			string device = Path.Combine(Session.DataHome, "handheld");
			string folder = Path.Combine(device, "My Documents", "SelmeRoHand");
			Directory.CreateDirectory(device);
			Environment.SetEnvironmentVariable("RAPI_DEVICE_FOLDER", device);
			try
			{
				using (syncfrm f = new syncfrm())
				{
					List<string> shown = Dialogs.Answer(() => { f.Show(); Dialogs.Click(f, "sendtobtn"); }, "OK", "Yes", "OK");
					Assert.Equal("Crop & Field data has been sent to your Mobile Device", shown.Last());
				}
				Assert.Contains("North Place", File.ReadAllText(Path.Combine(folder, "farms.txt")));
				Assert.Contains("Creek 40", File.ReadAllText(Path.Combine(folder, "fields.txt")));
				string[] sent = File.ReadAllLines(Path.Combine(folder, "trans.txt"));
				Assert.Single(sent);
				Assert.StartsWith("5001~", sent[0]);

				// the handheld records a harvest on the same field, marked *** as new, and its version
				string[] harvest = sent[0].Split('~');
				harvest[syncfrm.TRANS_TRANS_NO] = "***5002";
				harvest[syncfrm.TRANS_TOT_QTY] = "180.5";
				File.AppendAllText(Path.Combine(folder, "trans.txt"), string.Join("~", harvest) + Environment.NewLine);
				File.WriteAllText(Path.Combine(folder, "version.txt"), "1.0");

				using (syncfrm f = new syncfrm())
				{
					List<string> shown = Dialogs.Answer(() => { f.Show(); Dialogs.Click(f, "getfrombtn"); }, "OK", "OK");
					Assert.Equal("1 Crop & Field records have been retrieved from your Mobile Device", shown.Last());
				}
				using (DbConnection c = Jet.Open(sys))
				using (DbDataReader r = Jet.Command(c, "SELECT TRANS_NO,FIELD,CROP,TOT_QTY FROM F_TRANS WHERE [YEAR]=? ORDER BY TRANS_NO", "2025").ExecuteReader())
				{
					Assert.True(r.Read());
					Assert.Equal("5001", r["TRANS_NO"].ToString());
					Assert.True(r.Read());
					Assert.Equal("5002", r["TRANS_NO"].ToString());
					Assert.Equal("Creek 40", r["FIELD"].ToString());
					Assert.Equal("Corn", r["CROP"].ToString());
					Assert.Equal(180.5, Convert.ToDouble(r["TOT_QTY"]));
					Assert.False(r.Read());
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("RAPI_DEVICE_FOLDER", null);
			}
		}

		[Fact]
		public void WithoutAHandheldTheDataIsCopiedToTheLocalDiskOnly()
		{
			farm();
			dbutil db = new dbutil();
			string farms = (db.getdatapath("DEFAULT") + "\\System\\farms.txt").Replace('\\', '/');
			File.Delete(farms);
			using (syncfrm f = new syncfrm())
			{
				Assert.Equal(new[] { "No Mobile Device Found!" }, Dialogs.Answer(() => f.Show(), "OK"));
				Assert.True(Dialogs.Find<CheckBox>(f, "copylocal").Checked);
				Dialogs.Find<Control>(f, "cropyear").Text = "2025";
				List<string> shown = Dialogs.Answer(() => Dialogs.Click(f, "sendtobtn"), "OK", "Yes", "OK");
				Assert.Equal("Crop & Field data has been copied", shown.Last());
			}
			Assert.Contains("North Place", File.ReadAllText(farms));
		}

		/// <summary>
		/// Without a handheld, the trans.txt on the local disk is read: a line of a record whose
		/// number is two characters long is passed over, and the handheld's new record comes in.
		/// </summary>
		[Fact]
		public void ALineWithAShortRecordNumberIsPassedOverAndTheNewRecordComesIn()
		{
			string sys = farm();
			string[] line = Enumerable.Repeat("", syncfrm.TRANS_RESOPERNAME + 1).ToArray();
			line[syncfrm.TRANS_TRANS_TYPE] = "2";
			line[syncfrm.TRANS_SECONDTYPE] = "0";
			// a year of its own, so that the crop year sent to the handheld stays as it was
			line[syncfrm.TRANS_DATE] = "04/21/2031";
			line[syncfrm.TRANS_YEAR] = "2031";
			line[syncfrm.TRANS_FARM] = "North Place";
			line[syncfrm.TRANS_FIELD] = "Creek 40";
			line[syncfrm.TRANS_CROP] = "Soybeans";
			line[syncfrm.TRANS_TRANS_NO] = "77";
			string older = string.Join("~", line);
			line[syncfrm.TRANS_TRANS_NO] = "***5077";
			File.WriteAllLines((new dbutil().getdatapath("DEFAULT") + "\\System\\trans.txt").Replace('\\', '/'), new[] { older, string.Join("~", line) });
			using (syncfrm f = new syncfrm())
			{
				Assert.Equal(new[] { "No Mobile Device Found!" }, Dialogs.Answer(() => f.Show(), "OK"));
				Dialogs.Find<Control>(f, "cropyear").Text = "2025";
				Assert.Equal(new[] { "1 Crop & Field records have been retrieved from your Mobile Device" }, Dialogs.Answer(() => Dialogs.Click(f, "getfrombtn"), "OK"));
			}
			using (DbConnection c = Jet.Open(sys))
				Assert.Equal("Soybeans", Jet.Command(c, "SELECT CROP FROM F_TRANS WHERE TRANS_NO='5077'").ExecuteScalar());
		}

		/// <summary>
		/// Cloud, Activate: the licence key goes to the cloud's SFTP server as a file named by the
		/// code the user is shown, and the PC is activated. Export then uploads the crop tables for
		/// the device into the farm's folder there, and Import runs the field work that the device
		/// left there (*.SQL files, an INSERT a line), says how many lines ran and removes the files;
		/// again, with none left, it says 0.
		/// </summary>
		[Fact]
		public void AnActivatedPcExportsItsCropDataAndImportsTheFieldWorkBack()
		{
			farm();
			dbutil db = new dbutil();
			string id = "";
			LLIB.CLLib.LLGetMachineId(ref id);
			using (mainfrm m = MiscTests.Window())
			using (SftpServer server = new SftpServer())
			{
				Assert.Equal(new[] { "The mobile device must be activated before upload/download operations" },
					Dialogs.Answer(() => MiscTests.handler(m, "exportDataToCloudToolStripMenuItem_Click"), "OK"));
				Assert.Equal(new[] { "PC Activation Complete. Select Activate Cloud on your mobile device and enter the following code: " + id },
					Dialogs.Answer(() => MiscTests.handler(m, "activateToolStripMenuItem_Click"), "OK"));
				Assert.True(File.Exists(Path.Combine(server.Root, "selmerocloud/htdocs/activation", id + ".txt")));
				Assert.EndsWith("~" + id, db.getsysdatavalue("mobilekey"));

				Assert.Equal(new[] { "Upload Complete, Select Download on the Mobile App to Retrieve the Data" },
					Dialogs.Answer(() => MiscTests.handler(m, "exportDataToCloudToolStripMenuItem_Click"), "OK"));
				// the farm's folder, named by the key the PC was activated with
				string cloud = Path.Combine(server.Root, "selmerocloud", db.getsysdatavalue("mobilekey").Split('~')[0], "mobile_" + id);
				Assert.Contains("North Place", File.ReadAllText(cloud + ".xml"));

				// the handheld's field work: INSERT lines, ~~*~~ where the new sequence goes
				string folder = Path.GetDirectoryName(cloud);
				for (int file = 1; file <= 2; file++)
					File.WriteAllLines(Path.Combine(folder, "000" + file + ".SQL"), new[] { 1, 2 }.Select(n =>
						"INSERT INTO F_TRANS (TRANS_NO,TRANS_TYPE,[YEAR],FARM,FIELD) VALUES ('~~*~~',5,'2024','Cloud Place','Cloud Field " + file + n + "')"));
				Assert.Equal(new[] { "         4 records imported\n\nData will now be synchronized" },
					Dialogs.Answer(() => MiscTests.handler(m, "importDataFromCloudToolStripMenuItem_Click"), "OK"));
				Assert.Empty(Directory.GetFiles(folder, "*.SQL"));
				Assert.Equal(new[] { "         0 records imported\n\nData will now be synchronized" },
					Dialogs.Answer(() => MiscTests.handler(m, "importDataFromCloudToolStripMenuItem_Click"), "OK"));
				// the data goes out again; the folder is left as found (the update check downloads into it)
				string update = (db.getdatapath("DEFAULT") + "\\System\\Update\\mobile_" + id).Replace('\\', '/');
				Assert.Empty(Directory.GetFiles(Path.GetDirectoryName(update), "*.SQL"));
				File.Delete(update + ".xml");
			}
			using (DbConnection c = Jet.Open(db.getconnectionstring("selmero", false)))
			using (DbDataReader r = Jet.Command(c, "SELECT TRANS_NO,FIELD FROM F_TRANS WHERE FARM='Cloud Place' ORDER BY FIELD").ExecuteReader())
			{
				foreach (string field in new[] { "Cloud Field 11", "Cloud Field 12", "Cloud Field 21", "Cloud Field 22" })
				{
					Assert.True(r.Read());
					Assert.Equal(field, r["FIELD"]);
					Assert.Matches("^[0-9]{13}$", r["TRANS_NO"].ToString());
				}
				Assert.False(r.Read());
			}
		}
	}
}
