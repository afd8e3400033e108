using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>The backup (as the Backup menu opens it) sent on to support over SFTP (sftplib), and the restore.</summary>
	public class BackupTests
	{
		static BackupTests()
		{
			Session.Start();
		}

		[Fact]
		public void ABackupSentToSupportArrivesAtTheSftpServer()
		{
			Session.Ledger("Backed Up Farm");
			dbutil db = new dbutil();
			// the backup preferences' default folder, one that no other test makes
			string dir = Path.Combine(Session.DataHome, "support backups");
			db.setsysdatavalue("BUDEFDIR", dir);
			using (SftpServer server = new SftpServer())
			using (backup f = new backup())
			{
				f.Controls["caller"].Text = "MENU";
				f.Show();
				Dialogs.Find<CheckBox>(f, "transfercb").Checked = true;
				List<string> shown = Dialogs.Answer(() => Dialogs.Click(f, "backupgo"), "Yes", "OK");
				Assert.Equal(new[] { "The backup directory (" + dir + ") does not exist. Create it?", "Backup Successful" }, shown);
				string[] sent = Directory.GetFiles(Path.Combine(server.Root, "support-host.example/htdocs/b@ckups/Uploaded_Files"));
				Assert.Single(sent);
				Assert.StartsWith(mainfrm.currentledgerdba + "_", Path.GetFileName(sent[0]));
				Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "SelmeRo8.ebk")), File.ReadAllBytes(sent[0]));
			}
		}

		/// <summary>
		/// Restore (as the File menu opens it): the backup file chosen in the file dialog lists its
		/// ledgers; the one ticked is restored as it was backed up.
		/// </summary>
		[Fact]
		public void ALedgerTickedIsRestoredFromTheBackupChosen()
		{
			string ledger = Session.Ledger("Restored Farm");
			string connstr = new dbutil().getconnectionstring(ledger, true);
			using (var c = Jet.Open(connstr))
				Jet.Command(c, "INSERT INTO VENDOR ([SEQUENCE],NAME) VALUES ('RV1','Kept Vendor')").ExecuteNonQuery();
			string dir = Path.Combine(Session.DataHome, "restore backups");
			Directory.CreateDirectory(dir);
			new dbutil().setsysdatavalue("BUDEFDIR", dir);
			using (backup f = new backup())
			{
				f.Controls["caller"].Text = "MENU";
				f.Show();
				Assert.Equal(new[] { "Backup Successful" }, Dialogs.Answer(() => Dialogs.Click(f, "backupgo"), "OK"));
			}
			using (var c = Jet.Open(connstr))
				Jet.Command(c, "DELETE FROM VENDOR").ExecuteNonQuery();

			using (restore f = new restore())
			{
				f.Show();
				Dialogs.Answer(() => Dialogs.Click(f, "setlocation"), w =>
				{
					// the file name box (not the folder box, a ComboBox too)
					w.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "SelmeRo8.ebk").Text = Path.Combine(dir, "SelmeRo8.ebk");
					w.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
				});
				Janus.Windows.GridEX.GridEX list = Dialogs.Find<Janus.Windows.GridEX.GridEX>(f, "ledgerlist");
				Assert.Contains(list.GetRows(), r => r.Cells["NAME"].Value.ToString() == ledger);
				list.GetRows().First(r => r.Cells["NAME"].Value.ToString() == ledger).IsChecked = true;
				Assert.Equal(new[] { "Restore Successful" }, Dialogs.Answer(() => Dialogs.Click(f, "restorego"), "OK"));
			}
			using (var c = Jet.Open(connstr))
				Assert.Equal("Kept Vendor", Jet.Command(c, "SELECT NAME FROM VENDOR WHERE [SEQUENCE]='RV1'").ExecuteScalar());
		}
	}
}
