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

	/// <summary>Files fetched from and refused by the SFTP server through sftplib, as the program calls it.</summary>
	public class SftpTests
	{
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
		public void TheFilesOfTheMaskDownloadIntoTheDataFolder()
		{
			dbutil db = new dbutil();
			using (SftpServer server = new SftpServer())
			using (Form window = new Form())
			{
				// the handheld's files of the farm, in the cloud folder named by its key
				string farm = Path.Combine(server.Root, "selmerocloud", "FARMKEY7");
				Directory.CreateDirectory(farm);
				File.WriteAllText(Path.Combine(farm, "0001.SQL"), "INSERT INTO F_TRANS (TRANS_NO) VALUES ('1')");
				File.WriteAllText(Path.Combine(farm, "0002.SQL"), "INSERT INTO F_TRANS (TRANS_NO) VALUES ('2')");
				File.WriteAllText(Path.Combine(farm, "notes.txt"), "not data");
				window.Show();
				// importmobiledata.cs
				Assert.Empty(Dialogs.Answer(() => sftplib("Download", db.getdatapath() + "\\", "selmerocloud/FARMKEY7", "*.SQL", window)));
				Assert.Equal("INSERT INTO F_TRANS (TRANS_NO) VALUES ('2')", File.ReadAllText(local(db.getdatapath() + "\\0002.SQL")));
				Assert.True(File.Exists(local(db.getdatapath() + "\\0001.SQL")));
				Assert.False(File.Exists(local(db.getdatapath() + "\\notes.txt")));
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
