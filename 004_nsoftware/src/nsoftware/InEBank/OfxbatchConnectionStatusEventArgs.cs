/*
 * Event data for the batch component's connection status reports: an event name, a status code and
 * a description, filled through internal fields and read-only to handlers.
 */
using System;
using System.Security.Permissions;

namespace nsoftware.InEBank {
  public class OfxbatchConnectionStatusEventArgs : System.EventArgs {

	internal String	Charset = null;

    internal String _ConnectionEvent = null;
    public String ConnectionEvent { get { return _ConnectionEvent; } }

    internal int _StatusCode = 0;
    public int StatusCode { get { return _StatusCode; } }

    internal String _Description = null;
    public String Description { get { return _Description; } }

  } // OfxbatchConnectionStatusEventArgs
} // nsoftware.InEBank
