using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// Fires when a file or network transfer begins.
	/// 
	/// This event is fired when the component begins accepting or delivering data.
	/// </summary>
	public class GooglesheetStartTransferEventArgs : System.EventArgs {
		
		internal String Charset = null;

		
		/// <summary>
		/// 0 (tdSend) if data is being uploaded, 1 (tdReceive) if data is being downloaded .
		/// </summary>
		public int Direction {
			get { return _Direction; }
		}

	/// <summary>
	/// Direction defaults to 0, which reads as tdSend, so an unset value looks like an upload.
	/// </summary>
	internal int _Direction = 0;

	/// <summary>
	/// This is a constructor for the GooglesheetStartTransferEventArgs class.
	/// </summary>
	public GooglesheetStartTransferEventArgs() {
	}

	}
}
