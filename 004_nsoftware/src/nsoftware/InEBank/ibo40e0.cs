using System;
using App.Records;

namespace nsoftware.InEBank {
	public class BankstatementSSLServerAuthenticationEventArgs : EventArgs {
		/// <summary>
		///   The certificate supplied by the server.
		/// </summary>
		public byte[] CertEncodedB {
			// Returns the stored array itself, not a copy, so changes made through it are seen by
			// later readers.
			get { return _CertEncodedB; }
		}

		/// <summary>
		///   The certificate supplied by the server, as a string.
		/// </summary>
		public string CertEncoded {
			// Decoded on each read using Charset, which starts null and is set only by the
			// component; the result depends on what ByteStringConverter does with that value.
			get { return ByteStringConverter.BytesToString(CertEncodedB, Charset); }
		}

		/// <summary>
		///   A string containing the subject of the certificate.
		/// </summary>
		public string CertSubject {
			get { return _CertSubject; }
		}

		/// <summary>
		///   A string containing the issuer of the certificate.
		/// </summary>
		public string CertIssuer {
			get { return _CertIssuer; }
		}

		/// <summary>
		///   A string describing the status of the certificate.
		/// </summary>
		public string Status {
			get { return _Status; }
		}

		/// <summary>
		///   Whether the server certificate is accepted.
		/// </summary>
		public bool Accept {
			get { return _Accept; }
			// Starts false, so the certificate stays rejected unless a handler sets this to true
			// before returning.
			set { _Accept = value; }
		}

		internal string Charset = null;
		internal byte[] _CertEncodedB = null;
		internal string _CertSubject = null;
		internal string _CertIssuer = null;
		internal string _Status = null;
		internal bool _Accept = false;

		public BankstatementSSLServerAuthenticationEventArgs() {
		}
	}

	public class BankstatementSSLStatusEventArgs : EventArgs {
		/// <summary>
		///   The secure connection status message as received from the server.
		/// </summary>
		public string Message {
			// Read-only to handlers; only the component sets the message.
			get { return _Message; }
		}

		internal string Charset = null;
		internal string _Message = null;

		public BankstatementSSLStatusEventArgs() {
		}
	}
}
