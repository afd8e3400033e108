using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Formulas;

namespace nsoftware.InSpreadsheet {
  /// <summary>The exception that the Exceldoc component throws.</summary>
  [Serializable]
  public class InSpreadsheetExceldocException : InSpreadsheetException {
    public InSpreadsheetExceldocException() : base() { }
    public InSpreadsheetExceldocException(String msg) : base(msg) { }
    public InSpreadsheetExceldocException(String msg, Exception e) : base(msg, e) { }
    protected InSpreadsheetExceldocException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
    }

    internal InSpreadsheetExceldocException(SpreadsheetException e) : base(e) { }
  }

  /// <summary>The exception that the Googlesheet component throws.</summary>
  [Serializable]
  public class InSpreadsheetGooglesheetException : InSpreadsheetException {
    public InSpreadsheetGooglesheetException() : base() { }
    public InSpreadsheetGooglesheetException(String msg) : base(msg) { }
    public InSpreadsheetGooglesheetException(String msg, Exception e) : base(msg, e) { }
    protected InSpreadsheetGooglesheetException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
    }

    internal InSpreadsheetGooglesheetException(SpreadsheetException e) : base(e) { }
  }

  /// <summary>The exception that the Oauth component throws.</summary>
  [Serializable]
  public class InSpreadsheetOauthException : InSpreadsheetException {
    public InSpreadsheetOauthException() : base() { }
    public InSpreadsheetOauthException(String msg) : base(msg) { }
    public InSpreadsheetOauthException(String msg, Exception e) : base(msg, e) { }
    protected InSpreadsheetOauthException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info, StreamingContext context) {
      base.GetObjectData(info, context);
    }

    internal InSpreadsheetOauthException(SpreadsheetException e) : base(e) { }
  }
}
