/*
 * Event data for the batch component's errors, carrying an error code and a description that
 * handlers can read but not change.
 */
using System;
using System.Security.Permissions;

namespace nsoftware.InEBank {
  public class OfxbatchErrorEventArgs : System.EventArgs {

	internal String	Charset = null;

    internal int _ErrorCode = 0;
    public int ErrorCode { get { return _ErrorCode; } }

    internal String _Description = null;
    public String Description { get { return _Description; } }

  } // OfxbatchErrorEventArgs
} // nsoftware.InEBank
