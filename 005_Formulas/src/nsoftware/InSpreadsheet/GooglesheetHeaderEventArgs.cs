using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// Used to report information about received headers.
	/// 
	/// After an HTTP request has completed, the Response event reports the server's response line and the Header event returns each header sent by the
	/// server in the response.  These events will only store the most recent Request and Response: they will be cleared before each new request.
	/// </summary>
	public class GooglesheetHeaderEventArgs : System.EventArgs {
		
		/// <summary>
		/// Charset is null until the component assigns it for this event.
		/// </summary>
		internal String Charset = null;

		
		/// <summary>
		/// The name of the HTTP response header field.
		/// </summary>
		public String Field {
			get { return _Field; }
		}

		/// <summary>
		/// The HTTP response header value.
		/// </summary>
		public String Value {
			get { return _Value; }
		}

	/// <summary>
	/// Field and Value stay null until set, so a handler may see null for either.
	/// </summary>
	internal String _Field = null;
	internal String _Value = null;

	/// <summary>
	/// This is a constructor for the GooglesheetHeaderEventArgs class.
	/// </summary>
	public GooglesheetHeaderEventArgs() {
	}

	}
}
