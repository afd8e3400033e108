using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// Information about errors during data delivery.
	/// 
	/// The Error event is fired in case of an exception while processing data.
	/// </summary>
	public class GooglesheetErrorEventArgs : System.EventArgs {
		
		/// <summary>
		/// Charset is internal and starts null; the component sets it before raising the event so
		/// byte data can be read as text.
		/// </summary>
		internal String Charset = null;

		
		/// <summary>
		/// The error code or exception code received with the exception.
		/// </summary>
		public int ErrorCode {
			get { return _ErrorCode; }
		}

		/// <summary>
		/// The error message, or exception text received with the exception.
		/// </summary>
		public String Description {
			get { return _Description; }
		}

	/// <summary>
	/// These backing fields are internal so the component fills them before firing; handlers see
	/// read-only properties.
	/// </summary>
	internal int _ErrorCode = 0;
	internal String _Description = null;

	/// <summary>
	/// This is a constructor for the GooglesheetErrorEventArgs class.
	/// </summary>
	public GooglesheetErrorEventArgs() {
	}

	}
}
