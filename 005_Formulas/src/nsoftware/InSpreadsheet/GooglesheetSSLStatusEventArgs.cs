using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// Shows the progress of the secure connection.
	/// 
	/// In case of a disconnect or error, this event may be fired more than once to provide additional information.
	/// </summary>
	public class GooglesheetSSLStatusEventArgs : System.EventArgs {
		
		/// <summary>
		/// Charset stays null unless the component sets it.
		/// </summary>
		internal String Charset = null;

		
		/// <summary>
		/// The connection status message.
		/// </summary>
		public String Message {
			get { return _Message; }
		}

	/// <summary>
	/// Message is null until the component fills it; with several firings each instance carries one
	/// message.
	/// </summary>
	internal String _Message = null;

	/// <summary>
	/// This is a constructor for the GooglesheetSSLStatusEventArgs class.
	/// </summary>
	public GooglesheetSSLStatusEventArgs() {
	}

	}
}
