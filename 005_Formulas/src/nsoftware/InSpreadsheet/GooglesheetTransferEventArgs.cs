using System;

namespace nsoftware.InSpreadsheet{


	/// <summary>
	/// Fires while a transfer is in progress, usually multiple times.
	/// 
	/// This event is fired immediately after secureconnection is made and completes when the spreadsheet is saved and connection closed.
	/// </summary>
	public class GooglesheetTransferEventArgs : System.EventArgs {
		
		internal String Charset = null;

		
		/// <summary>
		/// 0 (tdSend) if data is being delivered, 1 (tdReceive) if data is being received .
		/// </summary>
		public int Direction {
			get { return _Direction; }
		}

		/// <summary>
		/// The total number of bytes transferred from the beginning of the transfer.
		/// </summary>
		public long BytesTransferred {
			get { return _BytesTransferred; }
		}

		/// <summary>
		/// The approximate percentage of the file or network buffer transmitted.
		/// </summary>
		public int PercentDone {
			get { return _PercentDone; }
		}

		/// <summary>
		/// Contains a line of text received from the other side.
		/// </summary>
		public byte[] TextB {
			get { return _TextB; }
		}

		/// <summary>
		/// Same as TextB, but as a String instead of a byte array.
		/// </summary>
		public String Text{
			get {
        // Text is decoded on each read from TextB with the current Charset; nothing caches the
        // string.
        return Formulas.CertificateCodec.Decode(TextB, Charset); 
      }
		}

	internal int _Direction = 0;
	/// <summary>
	/// BytesTransferred is a long so totals past the int range, about 2 GB, still count correctly.
	/// </summary>
	internal long _BytesTransferred = 0;
	/// <summary>
	/// PercentDone is an approximation, so it need not rise evenly or land exactly on 100.
	/// </summary>
	internal int _PercentDone = 0;
	/// <summary>
	/// TextB is returned as the same array, not a copy.
	/// </summary>
	internal byte[] _TextB = null;

	/// <summary>
	/// This is a constructor for the GooglesheetTransferEventArgs class.
	/// </summary>
	public GooglesheetTransferEventArgs() {
	}

	}
}
