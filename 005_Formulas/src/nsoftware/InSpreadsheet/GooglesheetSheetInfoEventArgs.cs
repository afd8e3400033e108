using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// This event fires for each worksheet in the target spreadsheet when calling ListSheets.
	/// </summary>
	public class GooglesheetSheetInfoEventArgs : System.EventArgs {
		
		internal String Charset = null;

		
		/// <summary>
		/// Zero-based index of the worksheet.
		/// </summary>
		public int Index {
			get { return _Index; }
		}

		/// <summary>
		/// Name of the worksheet.
		/// </summary>
		public String Name {
			get { return _Name; }
		}

	/// <summary>
	/// Index defaults to zero, which is also a valid worksheet index, so zero alone does not show
	/// it was set.
	/// </summary>
	internal int _Index = 0;
	internal String _Name = null;

	/// <summary>
	/// This is a constructor for the GooglesheetSheetInfoEventArgs class.
	/// </summary>
	public GooglesheetSheetInfoEventArgs() {
	}

	}
}
