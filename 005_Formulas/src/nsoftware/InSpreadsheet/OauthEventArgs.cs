using System;

namespace nsoftware.InSpreadsheet {
  /// <summary>The arguments of the Oauth component's OnConnected event.</summary>
  public class OauthConnectedEventArgs : System.EventArgs {
    internal String Charset = null;

    internal int _StatusCode = 0;
    public int StatusCode { get { return _StatusCode; } }

    internal String _Description = null;
    public String Description { get { return _Description; } }
  }

  /// <summary>The arguments of the Oauth component's OnConnectionStatus event.</summary>
  public class OauthConnectionStatusEventArgs : System.EventArgs {
    internal String Charset = null;

    internal String _ConnectionEvent = null;
    public String ConnectionEvent { get { return _ConnectionEvent; } }

    internal int _StatusCode = 0;
    public int StatusCode { get { return _StatusCode; } }

    internal String _Description = null;
    public String Description { get { return _Description; } }
  }

  /// <summary>The arguments of the Oauth component's OnDisconnected event.</summary>
  public class OauthDisconnectedEventArgs : System.EventArgs {
    internal String Charset = null;

    internal int _StatusCode = 0;
    public int StatusCode { get { return _StatusCode; } }

    internal String _Description = null;
    public String Description { get { return _Description; } }
  }

  /// <summary>The arguments of the Oauth component's OnEndTransfer event.</summary>
  public class OauthEndTransferEventArgs : System.EventArgs {
    internal String Charset = null;

    internal int _Direction = 0;
    public int Direction { get { return _Direction; } }
  }

  /// <summary>The arguments of the Oauth component's OnError event.</summary>
  public class OauthErrorEventArgs : System.EventArgs {
    internal String Charset = null;

    internal int _ErrorCode = 0;
    public int ErrorCode { get { return _ErrorCode; } }

    internal String _Description = null;
    public String Description { get { return _Description; } }
  }

  /// <summary>The arguments of the Oauth component's OnHeader event.</summary>
  public class OauthHeaderEventArgs : System.EventArgs {
    internal String Charset = null;

    internal String _Field = null;
    public String Field { get { return _Field; } }

    internal String _Value = null;
    public String Value { get { return _Value; } }
  }

  /// <summary>The arguments of the Oauth component's OnLaunchBrowser event.</summary>
  public class OauthLaunchBrowserEventArgs : System.EventArgs {
    internal String Charset = null;

    internal String _URL = null;
    public String URL { get { return _URL; } }

    internal String _Command = null;
    public String Command { get { return _Command; } set { _Command = value; } }
  }

  /// <summary>The arguments of the Oauth component's OnRedirect event.</summary>
  public class OauthRedirectEventArgs : System.EventArgs {
    internal String Charset = null;

    internal String _Location = null;
    public String Location { get { return _Location; } }

    internal bool _Accept = false;
    public bool Accept { get { return _Accept; } set { _Accept = value; } }
  }

  /// <summary>The arguments of the Oauth component's OnReturnURL event.</summary>
  public class OauthReturnURLEventArgs : System.EventArgs {
    internal String Charset = null;

    internal String _URLPath = null;
    public String URLPath { get { return _URLPath; } }

    internal String _QueryString = null;
    public String QueryString { get { return _QueryString; } }

    internal String _ResponseHeaders = null;
    public String ResponseHeaders { get { return _ResponseHeaders; } set { _ResponseHeaders = value; } }

    internal String _ResponseBody = null;
    public String ResponseBody { get { return _ResponseBody; } set { _ResponseBody = value; } }
  }

  /// <summary>The arguments of the Oauth component's OnSetCookie event.</summary>
  public class OauthSetCookieEventArgs : System.EventArgs {
    internal String Charset = null;

    internal String _Name = null;
    public String Name { get { return _Name; } }

    internal String _Value = null;
    public String Value { get { return _Value; } }

    internal String _Expires = null;
    public String Expires { get { return _Expires; } }

    internal String _Domain = null;
    public String Domain { get { return _Domain; } }

    internal String _Path = null;
    public String Path { get { return _Path; } }

    internal bool _Secure = false;
    public bool Secure { get { return _Secure; } }
  }

  /// <summary>The arguments of the Oauth component's OnSSLServerAuthentication event.</summary>
  public class OauthSSLServerAuthenticationEventArgs : System.EventArgs {
    internal String Charset = null;

    internal byte[] _CertEncodedB = null;
    public byte[] CertEncodedB { get { return _CertEncodedB; } }
    public String CertEncoded { get { return Formulas.CertificateCodec.Decode(_CertEncodedB, Charset); } }

    internal String _CertSubject = null;
    public String CertSubject { get { return _CertSubject; } }

    internal String _CertIssuer = null;
    public String CertIssuer { get { return _CertIssuer; } }

    internal String _Status = null;
    public String Status { get { return _Status; } }

    internal bool _Accept = false;
    public bool Accept { get { return _Accept; } set { _Accept = value; } }
  }

  /// <summary>The arguments of the Oauth component's OnSSLStatus event.</summary>
  public class OauthSSLStatusEventArgs : System.EventArgs {
    internal String Charset = null;

    internal String _Message = null;
    public String Message { get { return _Message; } }
  }

  /// <summary>The arguments of the Oauth component's OnStartTransfer event.</summary>
  public class OauthStartTransferEventArgs : System.EventArgs {
    internal String Charset = null;

    internal int _Direction = 0;
    public int Direction { get { return _Direction; } }
  }

  /// <summary>The arguments of the Oauth component's OnStatus event.</summary>
  public class OauthStatusEventArgs : System.EventArgs {
    internal String Charset = null;

    internal String _HTTPVersion = null;
    public String HTTPVersion { get { return _HTTPVersion; } }

    internal int _StatusCode = 0;
    public int StatusCode { get { return _StatusCode; } }

    internal String _Description = null;
    public String Description { get { return _Description; } }
  }

  /// <summary>The arguments of the Oauth component's OnTransfer event.</summary>
  public class OauthTransferEventArgs : System.EventArgs {
    internal String Charset = null;

    internal int _Direction = 0;
    public int Direction { get { return _Direction; } }

    internal long _BytesTransferred = 0;
    public long BytesTransferred { get { return _BytesTransferred; } }

    internal int _PercentDone = 0;
    public int PercentDone { get { return _PercentDone; } }

    internal byte[] _TextB = null;
    public byte[] TextB { get { return _TextB; } }
    public String Text { get { return Formulas.CertificateCodec.Decode(_TextB, Charset); } }
  }

}
