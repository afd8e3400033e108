using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The SFTP server of stubs/SftpServer over a folder of its own, on a free port of this machine;
	/// sftplib reaches it through the setting SFTP_SERVER while it runs.
	/// </summary>
	sealed class SftpServer : IDisposable
	{
		public readonly string Root;
		readonly Process process;

		public SftpServer(string user = null, string password = null)
		{
			Root = Path.Combine(Session.DataHome, "sftp_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Root);
			string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/SftpServer/sftpserver.py"));
			string args = "\"" + script + "\" 0 \"" + Root + "\"" + (user != null ? " " + user + " " + password : "");
			process = Process.Start(new ProcessStartInfo("/usr/bin/python3", args) { UseShellExecute = false, RedirectStandardOutput = true });
			Task<string> first = process.StandardOutput.ReadLineAsync();
			if (!first.Wait(30000) || first.Result == null)
				throw new InvalidOperationException("the SFTP server did not start");
			Environment.SetEnvironmentVariable("SFTP_SERVER", Regex.Match(first.Result, @"127\.0\.0\.1:\d+").Value);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("SFTP_SERVER", null);
			process.Kill();
			process.WaitForExit();
		}
	}

	/// <summary>Files sent to and fetched from the SFTP server by sftplib, as the program calls it.</summary>
	public class SftpTests
	{
		const string BackupFolder = "support-host.example/htdocs/b@ckups/Uploaded_Files";

		static SftpTests()
		{
			Session.Start();
		}

		static string local(string path)
		{
			return path.Replace('\\', '/');
		}

		/// <summary>A method of a new sftplib (internal to selmero), as its callers make one for each transfer.</summary>
		static void sftplib(string method, params object[] args)
		{
			Type type = typeof(dbutil).Assembly.GetType("selmero.sftplib", true);
			type.GetMethod(method).Invoke(Activator.CreateInstance(type, true), args);
		}

		[Fact]
		public void ABackupUploadedArrivesAtTheServerAndTheFilesOfTheMaskDownloadBack()
		{
			dbutil db = new dbutil();
			string backup = db.backupfiles(db.getdatapath(null) + "\\BACKUP", new List<string>(), false, false);
			byte[] sent = File.ReadAllBytes(local(backup));
			string back = db.getdatapath(null) + "\\Downloaded";
			Directory.CreateDirectory(local(back));
			using (SftpServer server = new SftpServer())
			using (Form window = new Form())
			{
				window.Show();
				// backup.cs: the copy in the profile's BACKUP folder goes to the support site's folder
				Assert.Empty(Dialogs.Answer(() => sftplib("Upload", backup, BackupFolder, window)));
				Assert.Equal(sent, File.ReadAllBytes(Path.Combine(server.Root, BackupFolder, "SelmeRo8.ebk")));

				// importmobiledata.cs: the files of the mask come down into the data folder
				File.WriteAllText(Path.Combine(server.Root, BackupFolder, "readme.txt"), "not a backup");
				Assert.Empty(Dialogs.Answer(() => sftplib("Download", back + "\\", BackupFolder, "*.ebk", window)));
				Assert.Equal(sent, File.ReadAllBytes(Path.Combine(local(back), "SelmeRo8.ebk")));
				Assert.False(File.Exists(Path.Combine(local(back), "readme.txt")));
			}
		}

		[Fact]
		public void AServerThatRefusesTheSignInGetsNothingAndTheUserIsTold()
		{
			dbutil db = new dbutil();
			string file = db.getdatapath(null) + "\\System\\refused.txt";
			Directory.CreateDirectory(Path.GetDirectoryName(local(file)));
			File.WriteAllText(local(file), "key");
			using (SftpServer server = new SftpServer("www-data", "another password"))
			using (Form window = new Form())
			{
				window.Show();
				List<string> shown = Dialogs.Answer(() => sftplib("Upload", file, "selmerocloud/htdocs/activation/", window), "OK", "OK");
				Assert.Equal(2, shown.Count);
				Assert.StartsWith("Connection failed due to exception: ", shown[0]);
				Assert.StartsWith("Server software identified itself as: AsyncSSH", shown[1]);
				Assert.Empty(Directory.GetFiles(Path.Combine(server.Root, "selmerocloud/htdocs/activation")));
			}
		}
	}
}
