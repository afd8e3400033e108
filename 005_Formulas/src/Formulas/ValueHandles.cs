namespace Formulas
{
	using System;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using System.Text;

	/// <summary>
	/// A certificate: its encoded form, or the store it is found in with the store's password and
	/// the certificate's subject. Store types are those of CertStoreTypes: 0 user, 1 machine,
	/// 2 PFX file, 3 PFX blob, 6 PEM key file, 7 PEM key blob.
	/// </summary>
	internal class CertificateHandle : ICloneable, IDisposable
	{
		private byte[] encoded = null;
		private byte[] store = null;
		private string storePassword = "";
		private int storeType = 0;
		private string subject = "";
		private string extendedKeyUsage = "";
		private string publicKeyAlgorithm = "";
		private string usage = "";
		private int usageFlags = 0;
		private X509Certificate2 certificate = null;

		public CertificateHandle()
		{
		}

		/// <summary>The certificate in a file.</summary>
		public CertificateHandle(string file)
		{
			try
			{
				set_EncodedB(System.IO.File.ReadAllBytes(file));
			}
			catch (System.IO.IOException ex)
			{
				throw new SpreadsheetException(ex, 270, "Cannot read the certificate file: " + ex.Message);
			}
		}

		public CertificateHandle(byte[] data)
		{
			set_EncodedB(data);
		}

		public CertificateHandle(int storeType, string store, string password, string subject)
		{
			this.storeType = storeType;
			this.store = store == null ? null : Encoding.UTF8.GetBytes(store);
			storePassword = password ?? "";
			set_Subject(subject);
		}

		public CertificateHandle(int storeType, string store, string password, byte[] encoded)
		{
			this.storeType = storeType;
			this.store = store == null ? null : Encoding.UTF8.GetBytes(store);
			storePassword = password ?? "";
			set_EncodedB(encoded);
		}

		public CertificateHandle(int storeType, byte[] store, string password, string subject)
		{
			this.storeType = storeType;
			this.store = store;
			storePassword = password ?? "";
			set_Subject(subject);
		}

		public CertificateHandle(int storeType, byte[] store, string password, byte[] encoded)
		{
			this.storeType = storeType;
			this.store = store;
			storePassword = password ?? "";
			set_EncodedB(encoded);
		}

		public object Clone()
		{
			return MemberwiseClone();
		}

		public void Dispose()
		{
			if (certificate != null)
				certificate.Reset();
			certificate = null;
		}

		/// <summary>The certificate, read from its encoded form or found in its store.</summary>
		internal X509Certificate2 Get()
		{
			if (certificate != null)
				return certificate;
			try
			{
				if (encoded != null && encoded.Length > 0)
				{
					certificate = new X509Certificate2(encoded, storePassword, X509KeyStorageFlags.Exportable);
				}
				else if (storeType == 2 || storeType == 3)
				{
					byte[] blob = storeType == 2 ? System.IO.File.ReadAllBytes(Encoding.UTF8.GetString(store)) : store;
					X509Certificate2Collection all = new X509Certificate2Collection();
					all.Import(blob, storePassword, X509KeyStorageFlags.Exportable);
					certificate = Select(all);
				}
				else if (subject.Length > 0 && (storeType == 0 || storeType == 1))
				{
					X509Store found = new X509Store(store == null ? "MY" : Encoding.UTF8.GetString(store), storeType == 0 ? StoreLocation.CurrentUser : StoreLocation.LocalMachine);
					found.Open(OpenFlags.ReadOnly);
					try
					{
						certificate = Select(found.Certificates);
					}
					finally
					{
						found.Close();
					}
				}
			}
			catch (CryptographicException ex)
			{
				throw new SpreadsheetException(ex, 271, "Cannot read the certificate: " + ex.Message);
			}
			catch (System.IO.IOException ex)
			{
				throw new SpreadsheetException(ex, 271, "Cannot read the certificate store: " + ex.Message);
			}
			return certificate;
		}

		/// <summary>The certificate whose subject matches, "*" taking the first.</summary>
		private X509Certificate2 Select(X509Certificate2Collection all)
		{
			foreach (X509Certificate2 item in all)
			{
				if (subject.Equals("*") || item.Subject.IndexOf(subject, StringComparison.OrdinalIgnoreCase) >= 0)
					return item;
			}
			throw new SpreadsheetException(272, "No certificate in the store matches the subject " + subject + ".");
		}

		private X509Certificate2 Read()
		{
			X509Certificate2 cert = Get();
			return cert;
		}

		public string get_EffectiveDate() { X509Certificate2 c = Read(); return c == null ? "" : c.NotBefore.ToString("dd-MMM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
		public string get_ExpirationDate() { X509Certificate2 c = Read(); return c == null ? "" : c.NotAfter.ToString("dd-MMM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
		public byte[] get_EncodedB() { X509Certificate2 c = Read(); return c == null ? new byte[0] : c.RawData; }

		public void set_EncodedB(byte[] value)
		{
			encoded = value;
			certificate = null;
			if (value != null && value.Length > 0)
				subject = Read().Subject;
		}

		public void SetEncoded(byte[] value, int offset, int length)
		{
			set_EncodedB(ByteBuffers.K(value, offset, length));
		}

		public string get_ExtendedKeyUsage() { return extendedKeyUsage; }
		public void set_ExtendedKeyUsage(string value) { extendedKeyUsage = value ?? ""; }
		public string get_Fingerprint() { return get_ThumbprintMD5(); }
		public string get_Issuer() { X509Certificate2 c = Read(); return c == null ? "" : c.Issuer; }
		public string get_PrivateKey() { X509Certificate2 c = Read(); try { return c != null && c.HasPrivateKey ? c.PrivateKey.ToXmlString(true) : ""; } catch (CryptographicException) { return ""; } }
		public bool get_PrivateKeyAvailable() { X509Certificate2 c = Read(); return c != null && c.HasPrivateKey; }
		public string get_PrivateKeyContainer() { X509Certificate2 c = Read(); ICspAsymmetricAlgorithm key = c != null && c.HasPrivateKey ? c.PrivateKey as ICspAsymmetricAlgorithm : null; return key == null ? "" : key.CspKeyContainerInfo.KeyContainerName; }
		public string get_PublicKey() { X509Certificate2 c = Read(); return c == null ? "" : Convert.ToBase64String(c.GetPublicKey()); }
		public string get_PublicKeyAlgorithm() { X509Certificate2 c = Read(); return publicKeyAlgorithm.Length > 0 || c == null ? publicKeyAlgorithm : c.PublicKey.Oid.FriendlyName; }
		public void set_PublicKeyAlgorithm(string value) { publicKeyAlgorithm = value ?? ""; }
		public int get_PublicKeyLength() { X509Certificate2 c = Read(); return c == null ? 0 : c.PublicKey.Key.KeySize; }
		public string get_SerialNumber() { X509Certificate2 c = Read(); return c == null ? "" : c.SerialNumber; }
		public string get_SignatureAlgorithm() { X509Certificate2 c = Read(); return c == null ? "" : c.SignatureAlgorithm.FriendlyName; }
		public byte[] get_StoreB() { return store; }
		public void set_StoreB(byte[] value) { store = value; certificate = null; }
		public void SetStore(byte[] value, int offset, int length) { set_StoreB(ByteBuffers.K(value, offset, length)); }
		public string get_StorePassword() { return storePassword; }
		public void set_StorePassword(string value) { storePassword = value ?? ""; certificate = null; }
		public int get_StoreType() { return storeType; }
		public void set_StoreType(int value) { storeType = value; certificate = null; }
		public string get_StringEncoding() { return "iso-8859-1"; }
		public string get_Subject() { return subject; }
		public void set_Subject(string value) { subject = value ?? ""; certificate = null; }
		public string get_SubjectAltNames() { X509Certificate2 c = Read(); X509Extension names = c == null ? null : c.Extensions["2.5.29.17"]; return names == null ? "" : names.Format(false); }
		public string get_ThumbprintMD5() { X509Certificate2 c = Read(); return c == null ? "" : Hash(MD5.Create(), c.RawData); }
		public string get_ThumbprintSHA1() { X509Certificate2 c = Read(); return c == null ? "" : c.Thumbprint; }
		public string get_Usage() { return usage; }
		public void set_Usage(string value) { usage = value ?? ""; }
		public int get_UsageFlags() { return usageFlags; }
		public void set_UsageFlags(int value) { usageFlags = value; }
		public string get_Version() { X509Certificate2 c = Read(); return c == null ? "" : c.Version.ToString(); }

		private static string Hash(HashAlgorithm algorithm, byte[] data)
		{
			using (algorithm)
				return BitConverter.ToString(algorithm.ComputeHash(data)).Replace("-", "");
		}
	}

	/// <summary>
	/// The private key of a certificate, for signing.
	/// </summary>
	internal sealed class PrivateKeyReader
	{
		public static RSA GetKey(CertificateHandle certificate)
		{
			X509Certificate2 cert = certificate.Get();
			if (cert == null || !cert.HasPrivateKey)
				throw new SpreadsheetException(273, "The certificate has no private key.");
			return (RSA) cert.PrivateKey;
		}
	}

	/// <summary>
	/// An HTTP proxy. Auth schemes are those of ProxyAuthSchemes and SSL types those of
	/// ProxySSLTypes.
	/// </summary>
	internal sealed class NativeProxy : ICloneable
	{
		private int authScheme = 0;
		private bool autoDetect = false;
		private string password = "";
		private int port = 80;
		private string server = "";
		private int ssl = 0;
		private string user = "";

		public NativeProxy()
		{
		}

		public NativeProxy(string server, int port)
		{
			this.server = server ?? "";
			this.port = port;
		}

		public NativeProxy(string server, int port, string user, string password) : this(server, port)
		{
			this.user = user ?? "";
			this.password = password ?? "";
		}

		public object Clone() { return MemberwiseClone(); }
		public int get_AuthScheme() { return authScheme; }
		public void set_AuthScheme(int value) { authScheme = value; }
		public bool get_AutoDetect() { return autoDetect; }
		public void set_AutoDetect(bool value) { autoDetect = value; }
		public string get_Password() { return password; }
		public void set_Password(string value) { password = value ?? ""; }
		public int get_Port() { return port; }
		public void set_Port(int value) { port = value; }
		public string get_Server() { return server; }
		public void set_Server(string value) { server = value ?? ""; }
		public int get_SSL() { return ssl; }
		public void set_SSL(int value) { ssl = value; }
		public string get_User() { return user; }
		public void set_User(string value) { user = value ?? ""; }
	}

	/// <summary>
	/// A firewall to connect through. Types are those of FirewallTypes.
	/// </summary>
	internal sealed class FirewallHandle : ICloneable
	{
		private bool autoDetect = false;
		private int firewallType = 0;
		private string host = "";
		private string password = "";
		private int port = 0;
		private string user = "";

		public object Clone() { return MemberwiseClone(); }
		public bool AutoDetect() { return autoDetect; }
		public void SetAutoDetect(bool value) { autoDetect = value; }
		public int FirewallType() { return firewallType; }
		public void SetFirewallType(int value) { firewallType = value; }
		public string Host() { return host; }
		public void SetHost(string value) { host = value ?? ""; }
		public string Password() { return password; }
		public void SetPassword(string value) { password = value ?? ""; }
		public int Port() { return port; }
		public void SetPort(int value) { port = value; }
		public string User() { return user; }
		public void SetUser(string value) { user = value ?? ""; }
	}
}
