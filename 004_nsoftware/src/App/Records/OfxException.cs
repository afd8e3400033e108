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

		public OfxException(OfxException error) : this(error, error.GetCode(), error.GetDescription())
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
