// Stands in for the SecureBlackbox SFTP component (SBSimpleSftp.TElSimpleSFTPClient and the types it
// takes from SBSSHCommon, SBSSHKeyStorage and SBSftpCommon) as sftplib.cs uses it: connect, sign in,
// validate the server's key, make folders, upload a file, download and delete the files that match
// a mask, with progress events. The SSH and SFTP work is done by the SSH.NET package.
//
// The environment variable SFTP_SERVER ("host:port") names the server that connections go to in
// place of the Address and Port that the code sets, so that a run reaches an SFTP server on this
// machine (stubs/SftpServer); the user name and password are sent as the code sets them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using SBSftpCommon;
using SBSSHCommon;
using SBSSHKeyStorage;

namespace SBSSHCommon
{
	/// <summary>An SSH public key: the server's host key, as OnKeyValidate hands it over.</summary>
	public class TElSSHKey
	{
		internal TElSSHKey(string algorithm, byte[] key)
		{
			Algorithm = algorithm;
			Key = key;
		}

		internal string Algorithm { get; }
		internal byte[] Key { get; }
	}
}

namespace SBSSHKeyStorage
{
	/// <summary>The client's own keys for public-key sign-in, kept in memory.</summary>
	public class TElSSHMemoryKeyStorage
	{
		internal readonly List<TElSSHKey> Keys = new List<TElSSHKey>();

		public void Clear()
		{
			Keys.Clear();
		}
	}
}

namespace SBSftpCommon
{
	/// <summary>What a download does with a local file of the same name: ftmOverwrite replaces it.</summary>
	public enum TSBFileTransferMode { ftmOverwrite }

	/// <summary>How downloaded files are named locally: ccNone keeps the server's names.</summary>
	public enum TSBCaseConversion { ccNone }
}

namespace SBSimpleSftp
{
	public delegate void TSSHKeyValidateEvent(object Sender, TElSSHKey ServerKey, ref bool Validate);

	public delegate void TSBProgressEvent(object Sender, long Total, long Current, ref bool Cancel);

	public class TElSimpleSFTPClient
	{
		public const string ServerSetting = "SFTP_SERVER";
		/// <summary>Sign-in methods for AuthenticationTypes: public key, password, keyboard-interactive.</summary>
		const int AuthPublicKey = 2, AuthPassword = 4, AuthKeyboard = 16;

		SftpClient client;

		public string Address { get; set; } = "";
		public int Port { get; set; } = 22;
		public string Username { get; set; } = "";
		public string Password { get; set; } = "";
		/// <summary>The sign-in methods tried, as flags: 4 password, 16 keyboard-interactive (answered with the password), 2 public key (keys of KeyStorage).</summary>
		public int AuthenticationTypes { get; set; } = AuthPublicKey | AuthPassword | AuthKeyboard;
		public TElSSHMemoryKeyStorage KeyStorage { get; set; }
		/// <summary>Whether a transferred file gets the modification time of its source.</summary>
		public bool AdjustFileTimes { get; set; }
		/// <summary>The software the server named in its greeting; empty before one was read.</summary>
		public string ServerSoftwareName { get; private set; } = "";

		public event TSSHKeyValidateEvent OnKeyValidate;
		public event TSBProgressEvent OnProgress;

		public bool Active
		{
			get { return client != null && client.IsConnected; }
		}

		/// <summary>Connects, validates the server's key through OnKeyValidate and signs in.</summary>
		public void Open()
		{
			string host = Address;
			int port = Port;
			string server = Environment.GetEnvironmentVariable(ServerSetting);
			if (!string.IsNullOrEmpty(server))
			{
				int colon = server.LastIndexOf(':');
				host = colon > 0 ? server.Substring(0, colon) : server;
				if (colon > 0)
					port = int.Parse(server.Substring(colon + 1));
			}
			List<AuthenticationMethod> methods = new List<AuthenticationMethod>();
			if ((AuthenticationTypes & AuthPassword) != 0)
				methods.Add(new PasswordAuthenticationMethod(Username, Password));
			if ((AuthenticationTypes & AuthKeyboard) != 0)
			{
				KeyboardInteractiveAuthenticationMethod keyboard = new KeyboardInteractiveAuthenticationMethod(Username);
				keyboard.AuthenticationPrompt += (s, e) =>
				{
					foreach (var prompt in e.Prompts)
						prompt.Response = Password;
				};
				methods.Add(keyboard);
			}
			ConnectionInfo info = new ConnectionInfo(host, port, Username, methods.ToArray());
			client = new SftpClient(info);
			client.HostKeyReceived += (s, e) =>
			{
				bool validate = false;
				OnKeyValidate?.Invoke(this, new TElSSHKey(e.HostKeyName, e.HostKey), ref validate);
				e.CanTrust = validate;
			};
			try
			{
				client.Connect();
			}
			finally
			{
				string version = info.ServerVersion ?? "";
				ServerSoftwareName = version.StartsWith("SSH-") && version.IndexOf('-', 4) > 0 ? version.Substring(version.IndexOf('-', 4) + 1) : version;
			}
		}

		/// <summary>Closes the connection; silently, a failure to close is not reported.</summary>
		public void Close(bool Silent)
		{
			if (client == null)
				return;
			try
			{
				client.Disconnect();
			}
			catch (Exception)
			{
				if (!Silent)
					throw;
			}
			finally
			{
				client.Dispose();
				client = null;
			}
		}

		/// <summary>Makes a folder on the server; its parent must be there.</summary>
		public void MakeDirectory(string Path, object Attributes)
		{
			client.CreateDirectory(Path);
		}

		public void UploadFile(string LocalFile, string RemoteFile)
		{
			string file = Local(LocalFile);
			using (FileStream source = File.OpenRead(file))
			using (SftpFileStream target = client.Create(RemoteFile))
				Copy(source, target, source.Length);
			if (AdjustFileTimes)
				client.SetLastWriteTimeUtc(RemoteFile, File.GetLastWriteTimeUtc(file));
		}

		/// <summary>
		/// Downloads the files of RemotePath whose names match Mask (* and ?, in letter case or not)
		/// into the local folder LocalPath, also from its subfolders when Recursive; a symbolic link
		/// is followed only when FollowLinks.
		/// </summary>
		public void DownloadFiles(string RemotePath, string Mask, string LocalPath, TSBFileTransferMode TransferMode, bool CaseSensitive, TSBCaseConversion CaseConversion, bool Recursive, bool FollowLinks)
		{
			Regex match = MaskRegex(Mask, CaseSensitive);
			string folder = Local(LocalPath);
			foreach (ISftpFile file in client.ListDirectory(RemotePath))
			{
				if (file.Name == "." || file.Name == ".." || file.IsSymbolicLink && !FollowLinks)
					continue;
				if (file.IsDirectory)
				{
					if (Recursive)
					{
						Directory.CreateDirectory(Path.Combine(folder, file.Name));
						DownloadFiles(file.FullName, Mask, Path.Combine(folder, file.Name), TransferMode, CaseSensitive, CaseConversion, Recursive, FollowLinks);
					}
					continue;
				}
				if (!match.IsMatch(file.Name))
					continue;
				string target = Path.Combine(folder, file.Name);
				using (SftpFileStream source = client.OpenRead(file.FullName))
				using (FileStream local = File.Create(target))
					Copy(source, local, file.Length);
				if (AdjustFileTimes)
					File.SetLastWriteTimeUtc(target, file.LastWriteTimeUtc);
			}
		}

		/// <summary>Deletes the files of RemotePath whose names match Mask, also in its subfolders when Recursive.</summary>
		public void RemoveFiles(string RemotePath, string Mask, bool CaseSensitive, bool Recursive)
		{
			Regex match = MaskRegex(Mask, CaseSensitive);
			foreach (ISftpFile file in client.ListDirectory(RemotePath))
			{
				if (file.Name == "." || file.Name == "..")
					continue;
				if (file.IsDirectory)
				{
					if (Recursive)
						RemoveFiles(file.FullName, Mask, CaseSensitive, Recursive);
				}
				else if (match.IsMatch(file.Name))
					client.DeleteFile(file.FullName);
			}
		}

		/// <summary>Copies a file's bytes, raising OnProgress as they go; a handler that sets Cancel stops the transfer.</summary>
		void Copy(Stream source, Stream target, long total)
		{
			byte[] buffer = new byte[32768];
			long done = 0;
			bool cancel = false;
			int n;
			while ((n = source.Read(buffer, 0, buffer.Length)) > 0)
			{
				target.Write(buffer, 0, n);
				done += n;
				OnProgress?.Invoke(this, total, done, ref cancel);
				if (cancel)
					throw new IOException("The transfer was cancelled.");
			}
		}

		static Regex MaskRegex(string mask, bool caseSensitive)
		{
			string pattern = "^" + Regex.Escape(mask).Replace("\\*", ".*").Replace("\\?", ".") + "$";
			return new Regex(pattern, caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase);
		}

		/// <summary>A local path as the code writes it, with backslashes, on this system.</summary>
		static string Local(string path)
		{
			return System.IO.Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
		}
	}
}
