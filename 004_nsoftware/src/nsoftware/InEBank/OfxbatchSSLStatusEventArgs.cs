/*
 * Event data for the batch component's SSL status reports, carrying a single message that handlers
 * can read.
 */
using System;
using System.Security.Permissions;

namespace nsoftware.InEBank {
  public class OfxbatchSSLStatusEventArgs : System.EventArgs {

	internal String	Charset = null;

    internal String _Message = null;
    public String Message { get { return _Message; } }

  } // OfxbatchSSLStatusEventArgs
} // nsoftware.InEBank
