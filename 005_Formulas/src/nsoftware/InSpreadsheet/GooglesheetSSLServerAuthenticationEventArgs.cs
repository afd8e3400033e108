using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// Fires when the server presents its certificate for validation.
	/// 
	/// InSpreadsheet handles SSL/TLS certificate validation internally. This event fires after InSpreadsheet's internal validation procedures are performed.
	/// 
	/// If no certificate validation errors occur, InSpreadsheet sets Accept to true. In the case when an error is encountered, this value will be false and
	/// the Status parameter will contain a description of the error. The certificate data (in X509 Base64-encoded DER format), its subject, its issuer and
	/// the error status are supplied with the event. The user may examine this information and set the Accept parameter accordingly.
	/// </summary>
	public class GooglesheetSSLServerAuthenticationEventArgs : System.EventArgs {
		
		internal String Charset = null;

		
		/// <summary>
		/// The Base64/DER encoded certificate received from the server.
		/// </summary>
		public byte[] CertEncodedB {
			get { return _CertEncodedB; }
		}

		/// <summary>
		/// Same as CertEncodedB, but as a String instead of a byte array.
		/// </summary>
		public String CertEncoded{
			get {
        // CertEncoded is not stored; each read converts CertEncodedB through the Charset, so it
        // follows any change to either and may differ if Charset is still null.
        return Formulas.CertificateCodec.Decode(CertEncodedB, Charset); 
      }
		}

		/// <summary>
		/// The subject of the certificate.
		/// </summary>
		public String CertSubject {
			get { return _CertSubject; }
		}

		/// <summary>
		/// The issuer of the certificate.
		/// </summary>
		public String CertIssuer {
			get { return _CertIssuer; }
		}

		/// <summary>
		/// The status message returned by the internal certificate validation function.
		/// </summary>
		public String Status {
			get { return _Status; }
		}

		/// <summary>
		/// This parameter set to false indicates to the component that the certificate is not to be trusted and the connection must be rejected.
		/// If the Status parameter contains other than the string "OK", it means that InSpreadsheet rejected the certificate for the specified reason and this parameter
		/// is already false.  In this case, the user should still examine the certificate, and may set this parameter to true to override InSpreadsheet.
		/// If "OK" is returned for Status, this means that certificate validation completed successfully and the user should normally set
		/// Accept to true in order to accept the connection.
		/// 
		/// Note that if more than one certificate is present in the chain (the certificate sent by the server is normally the last in the chain),
		/// the connection will only proceed if all certificates in the chain are accepted by the user.
		/// </summary>
		public bool Accept {
			get { return _Accept; }
			// Accept is the only settable member here; the component reads it back after handlers
			// return to decide whether the connection goes on.
			set { _Accept = value; }
		}

	/// <summary>
	/// CertEncodedB is handed out as the same array, so a handler that changes its bytes changes
	/// what later readers see.
	/// </summary>
	internal byte[] _CertEncodedB = null;
	internal String _CertSubject = null;
	internal String _CertIssuer = null;
	internal String _Status = null;
	/// <summary>
	/// Accept starts false, so the certificate counts as rejected unless the component or a handler
	/// sets it to true.
	/// </summary>
	internal bool _Accept = false;

	/// <summary>
	/// This is a constructor for the GooglesheetSSLServerAuthenticationEventArgs class.
	/// </summary>
	public GooglesheetSSLServerAuthenticationEventArgs() {
	}

	}
}
