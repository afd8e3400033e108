using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
	/// <summary>The event args class for the main control's Error event.</summary>
  public class BillpaymentErrorEventArgs : EventArgs {
		/// <summary>Error code.</summary>
		/// <remarks>
		/// Error code.
		/// </remarks>
    public int ErrorCode {
      // The default is 0 until the code is assigned.
      get {return _ErrorCode;}
    }
    internal int _ErrorCode = 0;
		/// <summary>The error description.</summary>
		/// <remarks>
		/// The error description. This returns an English sentence or phrase
		/// that describes the error event.
		/// </remarks>
    public string Description {
      get {return _Description;}
    }
    /// <summary>
    /// Null until assigned.
    /// </summary>
    internal string _Description = null;
    /// <summary>
    /// Charset is internal and no property of this class reads it.
    /// </summary>
    internal string Charset = null;
  } // BillpaymentErrorEventArgs
}
