namespace Formulas {
	using System;

	/// <summary>
	/// The engine's error: a numeric code and a description. The public components wrap it in
	/// their own exception types.
	/// </summary>
	internal class SpreadsheetException : Exception {
		private int code;
		private string description;

		public SpreadsheetException(int code, string description) : base(description) {
			this.code = code;
			this.description = description;
		}

		public SpreadsheetException(Exception cause) : this(cause, -1, GetMessage(cause)) {
		}

		public SpreadsheetException(Exception cause, int code, string description) : base(description, cause) {
			this.code = code;
			this.description = description;
		}

		public int GetCode() {
			return code;
		}

		public int C() {
			return code;
		}

		public string GetDescription() {
			return description;
		}

		public string D() {
			return description;
		}

		/// <summary>The message as the public exception shows it: the code, then the description.</summary>
		public string GetMessage() {
			return code + ": " + description;
		}

		public static string GetMessage(Exception e) {
			if (e == null) return "";
			return e.Message;
		}

		public static string P(Exception e) {
			return GetMessage(e);
		}
	}
}
