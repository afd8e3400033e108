using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// This event fires for each spreadsheet found when calling the ListSpreadsheets method.
	/// </summary>
	public class GooglesheetSpreadsheetListEventArgs : System.EventArgs {
		
		/// <summary>
		/// This buffer is static, so every instance and every component in the process shares the
		/// one array.
		/// </summary>
		internal static byte[] SpreadsheetListBuffer;
		internal String Charset = null;

		
		/// <summary>
		/// Title of the Spreadheet.
		/// </summary>
		public String Title {
			get { return _Title; }
		}

		/// <summary>
		/// Id of the Spreadsheet.
		/// </summary>
		public String Id {
			get { return _Id; }
		}

	/// <summary>
	/// Title and Id are null until the component fills them.
	/// </summary>
	internal String _Title = null;
	internal String _Id = null;

	/// <summary>
	/// This is a constructor for the GooglesheetSpreadsheetListEventArgs class.
	/// </summary>
	public GooglesheetSpreadsheetListEventArgs() {
	}

	}
}
