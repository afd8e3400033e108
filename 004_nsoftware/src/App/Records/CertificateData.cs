using System.Security.Cryptography.X509Certificates;

namespace App.Records
{
	/// <summary>
	/// A certificate (behind the public Certificate): where it is kept (store type, store name,
	/// file or blob, password) and which one (subject, or the encoded certificate). The
	/// certificate itself is loaded through the framework when a property asks for it; subject
	/// "*" takes the first one of the store. Store types follow CertStoreTypes.
	/// </summary>
	internal class CertificateData : System.ICloneable
	{
		private int storeType;

		private byte[] store;

		private string storePassword = "";

		private string subject = "";

		private byte[] encoded;

		private string usage = "";

		private int usageFlags;

		private string extendedKeyUsage = "";

		private string publicKeyAlgorithm = "";

		private X509Certificate2 certificate;

		public CertificateData()
		{
		}

		public CertificateData(string certificateFile) : this(2, certificateFile, "", "*")
		{
		}

		public CertificateData(byte[] encoded)
		{
			SetEncoded(encoded);
		}

		public CertificateData(int storeType, string store, string storePassword, string subject) : this(storeType, TextBuffer.Latin1.GetBytes(store ?? ""), storePassword, subject)
		{
		}

		public CertificateData(int storeType, string store, string storePassword, byte[] encoded) : this(storeType, TextBuffer.Latin1.GetBytes(store ?? ""), storePassword, encoded)
		{
		}

		public CertificateData(int storeType, byte[] store, string storePassword, string subject)
		{
			SetStoreType(storeType);
			this.store = store;
			this.storePassword = storePassword ?? "";
			this.subject = subject ?? "";
		}

		public CertificateData(int storeType, byte[] store, string storePassword, byte[] encoded) : this(storeType, store, storePassword, "")
		{
			SetEncoded(encoded);
		}

		public int GetStoreType() { return storeType; }

		public void SetStoreType(int value)
		{
			if (value < 0 || value > 17) throw new OfxException(202, "CertStoreType is invalid.");
			storeType = value;
			certificate = null;
		}

		public byte[] GetStore() { return store; }

		public void SetStore(byte[] value)
		{
			store = value;
			certificate = null;
		}

		public void SetStore(byte[] value, int offset, int length)
		{
			byte[] part = new byte[length];
			System.Array.Copy(value, offset, part, 0, length);
			SetStore(part);
		}

		public string GetStorePassword() { return storePassword; }

		public void SetStorePassword(string value)
		{
			storePassword = value ?? "";
			certificate = null;
		}

		public byte[] GetEncoded()
		{
			if (encoded == null && Load() != null) return Load().RawData;
			return encoded;
		}

		public void SetEncoded(byte[] value)
		{
			encoded = value;
			certificate = null;
		}

		public void SetEncoded(byte[] value, int offset, int length)
		{
			byte[] part = new byte[length];
			System.Array.Copy(value, offset, part, 0, length);
			SetEncoded(part);
		}

		/// <summary>
		/// The charset of the string forms of Encoded and Store: one character a byte, as the
		/// constructors read a store given as a string, so a certificate's bytes come back whole.
		/// </summary>
		public string GetStringEncoding() { return TextBuffer.Latin1.WebName; }

		public string GetSubject() { return Load() == null ? subject : Load().Subject; }

		public void SetSubject(string value)
		{
			subject = value ?? "";
			certificate = null;
		}

		public string GetIssuer() { return Load() == null ? "" : Load().Issuer; }

		public string GetEffectiveDate() { return Load() == null ? "" : FormatDate(Load().NotBefore); }

		public string GetExpirationDate() { return Load() == null ? "" : FormatDate(Load().NotAfter); }

		public string GetSerialNumber() { return Load() == null ? "" : Load().SerialNumber; }

		public string GetVersion() { return Load() == null ? "" : Load().Version.ToString(); }

		public string GetSignatureAlgorithm() { return Load() == null ? "" : Load().SignatureAlgorithm.FriendlyName ?? Load().SignatureAlgorithm.Value; }

		public string GetThumbprintSHA1() { return Load() == null ? "" : Load().Thumbprint; }

		public string GetThumbprintMD5() { return Load() == null ? "" : Hex(Md5(Load().RawData), ""); }

		public string GetFingerprint() { return Load() == null ? "" : Hex(Md5(Load().RawData), ":").ToLowerInvariant(); }

		public string GetPublicKey() { return Load() == null ? "" : System.Convert.ToBase64String(Load().GetPublicKey()); }

		public string GetPublicKeyAlgorithm() { return Load() == null ? publicKeyAlgorithm : Load().PublicKey.Oid.FriendlyName ?? Load().PublicKey.Oid.Value; }

		public void SetPublicKeyAlgorithm(string value) { publicKeyAlgorithm = value ?? ""; }

		public int GetPublicKeyLength()
		{
			if (Load() == null) return 0;
			try
			{
				return Load().PublicKey.Key.KeySize;
			}
			catch (System.Exception)
			{
				return 0;
			}
		}

		public bool IsPrivateKeyAvailable() { return Load() != null && Load().HasPrivateKey; }

		/// <summary>The private key in its XML form, where the certificate has one that may be exported.</summary>
		public string GetPrivateKey()
		{
			try
			{
				return IsPrivateKeyAvailable() ? Load().PrivateKey.ToXmlString(true) : "";
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
				return "";
			}
		}

		/// <summary>The name of the key container that holds the private key.</summary>
		public string GetPrivateKeyContainer()
		{
			System.Security.Cryptography.ICspAsymmetricAlgorithm key = IsPrivateKeyAvailable() ? Load().PrivateKey as System.Security.Cryptography.ICspAsymmetricAlgorithm : null;
			return key == null ? "" : key.CspKeyContainerInfo.KeyContainerName;
		}

		public string GetSubjectAltNames() { return Extension("2.5.29.17"); }

		public string GetUsage() { return Load() == null ? usage : Extension("2.5.29.15"); }

		public void SetUsage(string value) { usage = value ?? ""; }

		public int GetUsageFlags()
		{
			X509KeyUsageExtension extension = Load() == null ? null : Load().Extensions["2.5.29.15"] as X509KeyUsageExtension;
			return extension == null ? usageFlags : (int)extension.KeyUsages;
		}

		public void SetUsageFlags(int value) { usageFlags = value; }

		public string GetExtendedKeyUsage() { return Load() == null ? extendedKeyUsage : Extension("2.5.29.37"); }

		public void SetExtendedKeyUsage(string value) { extendedKeyUsage = value ?? ""; }

		public virtual object Clone()
		{
			CertificateData copy = (CertificateData)MemberwiseClone();
			copy.certificate = null;
			return copy;
		}

		/// <summary>The certificate, or null when it cannot be found or read.</summary>
		internal X509Certificate2 Load()
		{
			if (certificate != null) return certificate;
			try
			{
				if (encoded != null && encoded.Length > 0)
				{
					certificate = new X509Certificate2(encoded);
				}
				else if (store != null && store.Length > 0)
				{
					string name = TextBuffer.Latin1.GetString(store);
					X509Certificate2Collection found = new X509Certificate2Collection();
					switch (storeType)
					{
						case 0:
						case 1:
							X509Store systemStore = new X509Store(name, storeType == 0 ? StoreLocation.CurrentUser : StoreLocation.LocalMachine);
							systemStore.Open(OpenFlags.ReadOnly);
							found.AddRange(systemStore.Certificates);
							systemStore.Close();
							break;
						case 2:
						case 4:
						case 6:
						case 8:
						case 11:
						case 13:
						case 14:
						case 16:
							found.Import(name, storePassword, X509KeyStorageFlags.Exportable);
							break;
						default:
							found.Import(store, storePassword, X509KeyStorageFlags.Exportable);
							break;
					}
					foreach (X509Certificate2 candidate in found)
					{
						if (subject.Length == 0 || subject == "*" || candidate.Subject.IndexOf(subject, System.StringComparison.OrdinalIgnoreCase) >= 0)
						{
							certificate = candidate;
							break;
						}
					}
				}
			}
			catch (System.Exception)
			{
				certificate = null;
			}
			return certificate;
		}

		private string Extension(string oid)
		{
			if (Load() == null) return "";
			X509Extension extension = Load().Extensions[oid];
			return extension == null ? "" : extension.Format(false);
		}

		private static string FormatDate(System.DateTime date)
		{
			return date.ToString("dd-MMM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
		}

		private static byte[] Md5(byte[] data)
		{
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				return md5.ComputeHash(data);
			}
		}

		private static string Hex(byte[] data, string separator)
		{
			string[] parts = new string[data.Length];
			for (int index = 0; index < data.Length; index++) parts[index] = data[index].ToString("X2");
			return string.Join(separator, parts);
		}
	}

	/// <summary>
	/// A certificate or key as the certificate selector lists it, with the selector's names for
	/// its parts: Encoded is the store (file name or blob), EncodedString the text of the file or
	/// blob, ModulusLength the public key.
	/// </summary>
	internal sealed class CertificateEntry : CertificateData
	{
		public CertificateEntry(int storeType, string store, string storePassword, string subject) : base(storeType, store, storePassword, subject)
		{
		}

		public CertificateEntry(int storeType, byte[] store, string storePassword, string subject) : base(storeType, store, storePassword, subject)
		{
		}

		public CertificateEntry(byte[] storeName, string storePassword, int storeType, string subject) : base(storeType, storeName, storePassword, subject)
		{
		}

		/// <summary>Pasted public key text (type 9).</summary>
		public CertificateEntry(byte[] publicKey) : base(9, publicKey, "", "*")
		{
		}

		/// <summary>A public key file (type 8).</summary>
		public CertificateEntry(string publicKeyFile) : base(8, publicKeyFile, "", "*")
		{
		}

		public CertificateEntry(CertificateData other) : base(other.GetStoreType(), other.GetStore(), other.GetStorePassword(), other.GetSubject())
		{
			SetEncoded(other.GetEncoded());
		}

		public byte[] GetCertEncoded() { return GetStore(); }

		public string GetCertEncodedString()
		{
			string name = DataConverter.ByteArrayToString(GetStore());
			bool isFile = GetStoreType() % 2 == 0 && GetStoreType() > 1 && GetStoreType() != 10;
			try
			{
				if (isFile && System.IO.File.Exists(name)) return System.IO.File.ReadAllText(name);
			}
			catch (System.IO.IOException)
			{
			}
			return isFile ? "" : name;
		}

		public byte[] GetCertModulusLength() { return DataConverter.StringToByteArray(GetPublicKey()); }

		public string GetCertSubjectDN() { return GetSubject(); }

		public string GetCertIssuerDN() { return GetIssuer(); }

		public string GetCertDate() { return GetExpirationDate(); }

		public string GetCertPassword() { return GetStorePassword(); }

		public int GetCertStoreType() { return GetStoreType(); }
	}
}
