using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
	/// <summary>
	/// License provider for Invstatement: at runtime it reuses a key saved in the license context,
	/// otherwise it asks LicenseHelper for one and saves it into the context.
	/// </summary>
	internal sealed class InvstatementExtraValues : LicenseProvider {
		public override License GetLicense(LicenseContext context, Type type, Object instance, bool allowExceptions) {
			int status = 0;
			LicenseBlob license = null;

			if (null == context) { return null; }

			if (context.UsageMode == LicenseUsageMode.Runtime) {
				String rtkey = null;
				try {
					rtkey = context.GetSavedLicenseKey(type, null);
				} catch (System.Security.SecurityException) {
				}
				if (rtkey != null) {
					license = new LicenseBlob(System.Text.Encoding.Default.GetBytes(rtkey + "\0"));
					Invstatement p = (Invstatement)instance;
					p.RuntimeLicense = rtkey;
				}
				if (license != null) {
					return license;
				}
			}

			String req = null;
			try {
				req = LicenseHelper.GetRuntimeKey(36, type, ref status);
			} catch (Exception) {
			}
			if (req != null) {
				context.SetSavedLicenseKey(type, req);
			}
			return new LicenseBlob(null);
		}
	}

	/// <summary>
	/// Displays the About dialog for Invstatement's About property.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AboutInvstatementTypeEditor : TypeEditorBase {
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			return ShowAboutBox(36, context, provider, value);
		}
	}

	public class InvstatementConnectionStatusEventArgs : EventArgs {
		internal string Charset = null;
		internal string _ConnectionEvent = null;
		internal int _StatusCode = 0;
		internal string _Description = null;
		/// <summary>The type of connection event that occurred.</summary>
		public string ConnectionEvent { get { return _ConnectionEvent; } }
		/// <summary>A standard code which corresponds to the ConnectionEvent and Description.</summary>
		public int StatusCode { get { return _StatusCode; } }
		/// <summary>A human readable description of the connection event.</summary>
		public string Description { get { return _Description; } }
	}

	public class InvstatementErrorEventArgs : EventArgs {
		internal string Charset = null;
		internal int _ErrorCode = 0;
		internal string _Description = null;
		/// <summary>The error code.</summary>
		public int ErrorCode { get { return _ErrorCode; } }
		/// <summary>A human readable description of the error.</summary>
		public string Description { get { return _Description; } }
	}

	public class InvstatementSSLServerAuthenticationEventArgs : EventArgs {
		internal string Charset = null;
		internal byte[] _CertEncodedB = null;
		internal string _CertSubject = null;
		internal string _CertIssuer = null;
		internal string _Status = null;
		internal bool _Accept = false;
		/// <summary>The certificate supplied by the server.</summary>
		public byte[] CertEncodedB { get { return _CertEncodedB; } }
		/// <summary>The certificate supplied by the server, as a string.</summary>
		public string CertEncoded { get { return ByteStringConverter.BytesToString(CertEncodedB, Charset); } }
		/// <summary>The subject of the certificate.</summary>
		public string CertSubject { get { return _CertSubject; } }
		/// <summary>The issuer of the certificate.</summary>
		public string CertIssuer { get { return _CertIssuer; } }
		/// <summary>The status of the certificate.</summary>
		public string Status { get { return _Status; } }
		/// <summary>Whether to accept the server certificate.</summary>
		public bool Accept { get { return _Accept; } set { _Accept = value; } }
	}

	public class InvstatementSSLStatusEventArgs : EventArgs {
		internal string Charset = null;
		internal string _Message = null;
		/// <summary>The SSL status message.</summary>
		public string Message { get { return _Message; } }
	}
}
