namespace App.Records
{
	/// <summary>
	/// The error raised inside the engine: a numeric code and its description. The public
	/// components catch it and hand it on as an InEBankException (or their own subclass of it).
	/// </summary>
	internal class OfxException : System.Exception
	{
		private int code;

		private string description;

		public OfxException(int code, string description) : base(description)
		{
			this.code = code;
			this.description = description;
		}

		public OfxException(System.Exception inner, int code, string description) : base(description, inner)
		{
			this.code = code;
			this.description = description;
		}

		/// <summary>
		/// Wraps another error: an OfxException keeps its code and description, any other gets
		/// code -1 and its message.
		/// </summary>
		public OfxException(System.Exception error) : this(error, error is OfxException ? ((OfxException)error).GetCode() : -1, error is OfxException ? ((OfxException)error).GetDescription() : error.Message)
		{
		}

		public int GetCode()
		{
			return code;
		}

		public string GetDescription()
		{
			return description;
		}
	}
}
