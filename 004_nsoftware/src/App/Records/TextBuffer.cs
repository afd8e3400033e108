namespace App.Records
{
	/// <summary>
	/// The engine's growable string: every field of a record, request and response is held in
	/// one. Setters and appenders return 0, as the engine's int-returning setters pass it on.
	/// Comparisons ignore case, as OFX tags and flags do.
	/// </summary>
	internal sealed class TextBuffer
	{
		private System.Text.StringBuilder text;

		public TextBuffer()
		{
			text = new System.Text.StringBuilder();
		}

		public TextBuffer(int capacity)
		{
			text = new System.Text.StringBuilder(capacity);
		}

		/// <summary>The text.</summary>
		public string S()
		{
			return text.ToString();
		}

		/// <summary>Replaces the text (null empties it).</summary>
		public int H(string value)
		{
			text.Length = 0;
			text.Append(value);
			return 0;
		}

		/// <summary>Appends a string.</summary>
		public int U(string value)
		{
			text.Append(value);
			return 0;
		}

		/// <summary>Appends a character.</summary>
		public int V(char value)
		{
			text.Append(value);
			return 0;
		}

		/// <summary>Appends a number in decimal.</summary>
		public int K(int value)
		{
			text.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
			return 0;
		}

		/// <summary>Empties the text.</summary>
		public void f()
		{
			text.Length = 0;
		}

		/// <summary>The length of the text.</summary>
		public int r()
		{
			return text.Length;
		}

		/// <summary>The character at index.</summary>
		public char Go(int index)
		{
			return text[index];
		}

		/// <summary>Whether the text equals value.</summary>
		public bool P(string value)
		{
			return string.Equals(text.ToString(), value, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Whether the text starts with value.</summary>
		public bool Gt(string value)
		{
			return text.ToString().StartsWith(value, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Whether the text ends with value.</summary>
		public bool Z(string value)
		{
			return text.ToString().EndsWith(value, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>The index of value in the text, or -1.</summary>
		public int GG(string value)
		{
			return text.ToString().IndexOf(value, System.StringComparison.Ordinal);
		}

		/// <summary>The text from index on.</summary>
		public string Gi(int index)
		{
			return text.ToString(index, text.Length - index);
		}

		/// <summary>Drops the first count characters.</summary>
		public void RemoveFirst(int count)
		{
			text.Remove(0, count);
		}

		/// <summary>The text read as a whole number (0 when it is none).</summary>
		public int e()
		{
			int value;
			return int.TryParse(text.ToString().Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		/// <summary>Takes the text of another buffer.</summary>
		public int GN(TextBuffer other)
		{
			return H(other.S());
		}

		/// <summary>
		/// The text as bytes, one a character (ISO-8859-1), so that b and x carry binary data
		/// such as an image unchanged.
		/// </summary>
		public byte[] x()
		{
			return Latin1.GetBytes(text.ToString());
		}

		/// <summary>Replaces the text by bytes, one character a byte.</summary>
		public int b(byte[] data)
		{
			return H(data == null ? "" : Latin1.GetString(data));
		}

		internal static readonly System.Text.Encoding Latin1 = System.Text.Encoding.GetEncoding(28591);

		public override string ToString()
		{
			return text.ToString();
		}
	}
}
