using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>The backup (as the Backup menu opens it) sent on to support over SFTP (sftplib).</summary>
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
	}
}
