using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// Reports new status codes and descriptions returned by the HTTP server.
	/// 
	/// After an HTTP request has completed, the Response event reports  the server's response line and the Header event returns each header sent by the
	/// server in the response. The StatusCode gives a numeric response code and the HTTPVersion gives the server's response version.  These events will only store the most recent Request and Response: they will be cleared before each new request.
	/// </summary>
	public class GooglesheetStatusEventArgs : System.EventArgs {
		
		/// <summary>
		/// Charset is null unless the component sets it before firing.
		/// </summary>
		internal String Charset = null;

		
		/// <summary>
		/// The HTTP version reported by the server.
		/// </summary>
		public String HTTPVersion {
			get { return _HTTPVersion; }
		}

		/// <summary>
		/// The status code returned by the HTTP Server.
		/// </summary>
		public int StatusCode {
			get { return _StatusCode; }
		}

		/// <summary>
		/// A message describing the reason for the status code, if any.
		/// </summary>
		public String Description {
			get { return _Description; }
		}

	internal String _HTTPVersion = null;
	/// <summary>
	/// StatusCode defaults to 0, which is not an HTTP status, so 0 means no code was set.
	/// </summary>
	internal int _StatusCode = 0;
	/// <summary>
	/// Description may remain null when the server gives no reason text.
	/// </summary>
	internal String _Description = null;

	/// <summary>
	/// This is a constructor for the GooglesheetStatusEventArgs class.
	/// </summary>
	public GooglesheetStatusEventArgs() {
	}

	}
}
