using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
	/// <summary>The event args class for the main control's ConnectionStatus event.</summary>
  public class BillpaymentConnectionStatusEventArgs : EventArgs {
		/// <summary>Information about the connection event.</summary>
		/// <remarks>
		/// Information about the connection event that has occurred.
		/// </remarks>
    public string ConnectionEvent {
      // Null until the field below is assigned.
      get {return _ConnectionEvent;}
    }
    internal string _ConnectionEvent = null;
		/// <remarks>
		/// The status code (for informational purposes only).
		/// </remarks>
    public int StatusCode {
      // The value is informational, so handlers should not branch on it.
      get {return _StatusCode;}
    }
    /// <summary>
    /// The default is 0.
    /// </summary>
    internal int _StatusCode = 0;
		/// <remarks>
		/// The associated status description.
		/// </remarks>
    public string Description {
      get {return _Description;}
    }
    internal string _Description = null;
    /// <summary>
    /// Charset is internal and no property of this class reads it.
    /// </summary>
    internal string Charset = null;
  } // BillpaymentConnectionStatusEventArgs
}
