/*
 * Event data for the server certificate check on a batch connection, carrying the certificate
 * bytes, subject, issuer and status.
 */
using System;
using System.Security.Permissions;

using App.Records;

namespace nsoftware.InEBank {
  public class OfxbatchSSLServerAuthenticationEventArgs : System.EventArgs {

	internal String	Charset = null;

    internal byte[] _CertEncodedB = null;
    /// <summary>
    /// CertEncoded converts the stored bytes with the current Charset on every read, and that
    /// Charset may be null.
    /// </summary>
    public byte[] CertEncodedB { get { return _CertEncodedB; } }     public String CertEncoded { get { return ByteStringConverter.BytesToString(CertEncodedB, Charset); } }
    
    internal String _CertSubject = null;
    public String CertSubject { get { return _CertSubject; } }

    internal String _CertIssuer = null;
    public String CertIssuer { get { return _CertIssuer; } }

    internal String _Status = null;
    public String Status { get { return _Status; } }

    /// <summary>
    /// Accept is the only writable member, so a handler can change the decision; it starts out
    /// false.
    /// </summary>
    internal bool _Accept = false;
    public bool Accept { get { return _Accept; } set { _Accept = value; } }

  } // OfxbatchSSLServerAuthenticationEventArgs
} // nsoftware.InEBank
