using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace App.Records
{
	/// <summary>
	/// Lists certificate stores and the certificates in one for the certificate selector: what it
	/// finds goes back through the selector's ICertificateCollector. Store types follow
	/// CertStoreTypes (0 the user's stores, 1 the machine's, 2 a PFX file).
	/// </summary>
	internal sealed class CertificateStoreManager
	{
		private Form owner;

		private ICertificateCollector collector;

		private int certStoreType;

		private byte[] storeName = new byte[0];

		private string certPassword = "";

		private CertificateData selected;

		public CertificateStoreManager(Form owner, ICertificateCollector collector)
		{
			this.owner = owner;
			this.collector = collector;
		}

		public int GetCertStoreType() { return certStoreType; }

		public void SetCertStoreType(int value) { certStoreType = value; }

		public byte[] GetStoreName() { return storeName; }

		public void SetStoreName(byte[] value) { storeName = value ?? new byte[0]; }

		public string GetCertPassword() { return certPassword; }

		public void SetCertPassword(string value) { certPassword = value ?? ""; }

		public void SelectCertificate(CertificateData value) { selected = value; }

		public void ListUserStores()
		{
			ListStores(StoreLocation.CurrentUser);
		}

		public void ListSystemStores()
		{
			ListStores(StoreLocation.LocalMachine);
		}

		private void ListStores(StoreLocation location)
		{
			foreach (StoreName name in Enum.GetValues(typeof(StoreName)))
			{
				X509Store store = new X509Store(name, location);
				try
				{
					store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
					collector.AddStore(name == StoreName.My ? "MY" : name.ToString());
				}
				catch (System.Security.Cryptography.CryptographicException)
				{
				}
				finally
				{
					store.Close();
				}
			}
		}

		/// <summary>
		/// Reports every certificate of the current store; selectedInCapi tells whether its
		/// private key is there. A PFX file that does not open with the password throws.
		/// </summary>
		public void ListCertificates()
		{
			string name = DataConverter.ByteArrayToString(storeName);
			X509Certificate2Collection certificates = new X509Certificate2Collection();
			if (certStoreType == 0 || certStoreType == 1)
			{
				X509Store store = new X509Store(name, certStoreType == 0 ? StoreLocation.CurrentUser : StoreLocation.LocalMachine);
				store.Open(OpenFlags.ReadOnly);
				certificates.AddRange(store.Certificates);
				store.Close();
			}
			else
			{
				certificates.Import(name, certPassword, X509KeyStorageFlags.DefaultKeySet);
			}
			foreach (X509Certificate2 certificate in certificates)
			{
				collector.AddCert(certificate.RawData, certificate.Subject, certificate.Issuer, certificate.Thumbprint, certificate.HasPrivateKey);
			}
		}
	}

	/// <summary>
	/// Runs the certificate selector's store listing as another Windows user (LogonUser and
	/// impersonation); systems without it throw, which the selector reports.
	/// </summary>
	internal sealed class UserCredentials
	{
		[System.Runtime.InteropServices.DllImport("advapi32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern bool LogonUser(string user, string domain, string password, int logonType, int provider, out IntPtr token);

		private System.Security.Principal.WindowsImpersonationContext context;

		public void OpenElevatedIdentity(string user, string password)
		{
			CloseElevatedIdentity();
			string domain = ".";
			int slash = user.IndexOf('\\');
			if (slash >= 0)
			{
				domain = user.Substring(0, slash);
				user = user.Substring(slash + 1);
			}
			IntPtr token;
			if (!LogonUser(user, domain, password, 2, 0, out token)) throw new System.ComponentModel.Win32Exception(System.Runtime.InteropServices.Marshal.GetLastWin32Error());
			context = new System.Security.Principal.WindowsIdentity(token).Impersonate();
		}

		public void CloseElevatedIdentity()
		{
			if (context != null) context.Undo();
			context = null;
		}
	}

	/// <summary>Asks for a password (of a PFX file).</summary>
	internal class PfxPasswordDialog : Form
	{
		private TextBox tbPassword = new TextBox();

		public PfxPasswordDialog() : this("Enter the password of the PFX file:")
		{
		}

		protected PfxPasswordDialog(string prompt)
		{
			Text = "Password";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 110);
			Label label = new Label();
			label.Text = prompt;
			label.SetBounds(12, 12, 276, 20);
			tbPassword.UseSystemPasswordChar = true;
			tbPassword.SetBounds(12, 44, 276, 20);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(132, 78, 75, 23);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(213, 78, 75, 23);
			AcceptButton = ok;
			CancelButton = cancel;
			Controls.AddRange(new Control[] { label, tbPassword, ok, cancel });
		}

		public string getPassword()
		{
			return tbPassword.Text;
		}
	}

	/// <summary>Asks for a user name ("domain\user") and password.</summary>
	internal sealed class ChangeUserDialog : PfxPasswordDialog
	{
		private TextBox tbUser = new TextBox();

		public ChangeUserDialog() : base("User name (domain\\user) and password:")
		{
			Text = "Change User";
			ClientSize = new System.Drawing.Size(300, 136);
			tbUser.SetBounds(12, 44, 276, 20);
			foreach (Control control in Controls)
			{
				if (!(control is Label) && control.Top >= 44) control.Top += 26;
			}
			Controls.Add(tbUser);
		}

		public string getUsername()
		{
			return tbUser.Text;
		}
	}
}
