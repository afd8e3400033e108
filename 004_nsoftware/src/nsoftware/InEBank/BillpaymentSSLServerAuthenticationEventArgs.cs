using System;
using App.Records;

namespace nsoftware.InEBank {
	/// <summary>The event args class for the main control's SSLServerAuthentication event.</summary>
  public class BillpaymentSSLServerAuthenticationEventArgs : EventArgs {
		/// <summary>The certificate blob to be validated.</summary>
		/// <remarks>
		/// A PEM/Base64 encoded certificate (chain).
		/// 
		/// </remarks>
    public byte[] CertEncodedB {
      // The raw bytes, which the CertEncoded property decodes.
      get {return _CertEncodedB;}
    }
    internal byte[] _CertEncodedB = null;
		/// <summary>The certificate (chain) in PEM/Base64 encoded form.</summary>
		/// <remarks>
		/// A PEM/Base64 encoded certificate (chain).
		/// </remarks>
    public string CertEncoded {
      // The bytes are decoded with Charset on every read, so a change to Charset changes the
      // result.
      get {return ByteStringConverter.BytesToString(_CertEncodedB, Charset);}
    }
		/// <remarks>
		/// The subject of the server certificate.
		/// </remarks>
    public string CertSubject {
      get {return _CertSubject;}
    }
    internal string _CertSubject = null;
		/// <remarks>
		/// The name of the Certificate Authority that issued the server certificate.
		/// </remarks>
    public string CertIssuer {
      get {return _CertIssuer;}
    }
    internal string _CertIssuer = null;
		/// <remarks>
		/// Status of the certificate (trusted or not trusted, with reasons).
		/// </remarks>
    public string Status {
      get {return _Status;}
    }
    /// <summary>
    /// Free text giving the trust status and its reasons.
    /// </summary>
    internal string _Status = null;
		/// <remarks>
		/// Whether or not to accept the server certificate supplied.
		/// </remarks>
    public bool Accept {
      get {return _Accept;}
      // This is the only writable member; a handler sets it to tell the sender whether to accept
      // the certificate.
      set {_Accept = value;}
    }
    /// <summary>
    /// False by default, so the certificate is rejected unless a handler sets Accept.
    /// </summary>
    internal bool _Accept = false;
    /// <summary>
    /// CertEncoded uses this charset to decode the certificate bytes.
    /// </summary>
    internal string Charset = null;
  } // BillpaymentSSLServerAuthenticationEventArgs
}
