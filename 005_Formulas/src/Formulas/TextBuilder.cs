namespace Formulas {
	using System;
	using System.Text;

	/// <summary>
	/// A mutable run of text, the string builder that the engine uses everywhere. Setters and
	/// appenders return the new length.
	/// </summary>
	internal sealed class TextBuilder {
		private StringBuilder text;

		public TextBuilder() {
			text = new StringBuilder();
		}

		public TextBuilder(int capacity) {
			text = new StringBuilder(capacity);
		}

		public override string ToString() {
			return text.ToString();
		}

		// Reading the text

		public string C() {
			return text.ToString();
		}

		public string X() {
			return text.ToString();
		}

		public string GetText() {
			return text.ToString();
		}

		public string ToText() {
			return text.ToString();
		}

		public string GetFormat() {
			return text.ToString();
		}

		public int E() {
			return text.Length;
		}

		public int l() {
			return text.Length;
		}

		public int GetLength() {
			return text.Length;
		}

		public char fr(int index) {
			return text[index];
		}

		public char CharAt(int index) {
			return text[index];
		}

		/// <summary>The text from the index to the end; the builder keeps its text.</summary>
		public string fs(int index) {
			return text.ToString(index, text.Length - index);
		}

		/// <summary>The text as UTF-8 bytes.</summary>
		public byte[] D() {
			return Encoding.UTF8.GetBytes(text.ToString());
		}

		/// <summary>The text read as a whole number; text that is not one gives 0.</summary>
		public int U() {
			int value;
			return int.TryParse(text.ToString().Trim(), out value) ? value : 0;
		}

		// Tests

		public bool P(string value) {
			return text.ToString().Equals(value);
		}

		public bool Z(string prefix) {
			return text.ToString().StartsWith(prefix, StringComparison.Ordinal);
		}

		public bool l(string suffix) {
			return text.ToString().EndsWith(suffix, StringComparison.Ordinal);
		}

		public bool fn(string value) {
			return text.ToString().IndexOf(value, StringComparison.Ordinal) >= 0;
		}

		public int fT(string value) {
			return text.ToString().IndexOf(value, StringComparison.Ordinal);
		}

		public int ff(char value) {
			return text.ToString().IndexOf(value);
		}

		// Replacing the text

		public int b(string value) {
			text.Length = 0;
			text.Append(value);
			return text.Length;
		}

		public void SetFormat(string value) {
			b(value);
		}

		public void Write(string value) {
			b(value);
		}

		public void n(int value) {
			b(value.ToString());
		}

		/// <summary>Takes the text of another builder.</summary>
		public void fK(TextBuilder other) {
			b(other == null ? "" : other.C());
		}

		/// <summary>Takes UTF-8 bytes as the text.</summary>
		public void D(byte[] data) {
			b(data == null ? "" : Encoding.UTF8.GetString(data));
		}

		/// <summary>Takes the text with the XML markup characters escaped.</summary>
		public void fD(string value) {
			b(System.Security.SecurityElement.Escape(value ?? ""));
		}

		public void G() {
			text.Length = 0;
		}

		public void Clear() {
			text.Length = 0;
		}

		public void h(int length) {
			text.Length = length;
		}

		public void SetLength(int length) {
			text.Length = length;
		}

		/// <summary>Keeps the text from start up to, not including, end.</summary>
		public void W(int start, int end) {
			if (end < start) end = start;
			string value = text.ToString(start, end - start);
			b(value);
		}

		/// <summary>Drops the first count characters.</summary>
		public void o(int count) {
			text.Remove(0, Math.Min(count, text.Length));
		}

		public void o(int index, char[] chars) {
			text.Insert(index, chars);
		}

		public void fc(int count) {
			o(count);
		}

		/// <summary>Cuts the text at the first occurrence of the character.</summary>
		public void fI(char value) {
			int index = ff(value);
			if (index >= 0) text.Length = index;
		}

		public void a() {
			b(text.ToString().Trim());
		}

		/// <summary>Drops trailing white space and line ends.</summary>
		public int f() {
			b(text.ToString().TrimEnd());
			return text.Length;
		}

		public void n() {
			b(text.ToString().ToLowerInvariant());
		}

		public void P(int index, string value) {
			text.Insert(index, value);
		}

		// Appending

		public int f(string value) {
			text.Append(value);
			return text.Length;
		}

		public TextBuilder i(object value) {
			text.Append(value);
			return this;
		}

		public TextBuilder Append(object value) {
			text.Append(value);
			return this;
		}

		public void AppendChar(char value) {
			text.Append(value);
		}

		public void E(char value) {
			text.Append(value);
		}

		public void K(int value) {
			text.Append(value);
		}

		public void AppendBuilder(TextBuilder other) {
			if (other != null) text.Append(other.C());
		}

		/// <summary>Appends bytes read as UTF-8 text.</summary>
		public void J(byte[] data) {
			if (data != null) text.Append(Encoding.UTF8.GetString(data));
		}

		/// <summary>Appends the value URL-encoded, as a form field.</summary>
		public void AppendEncoded(string value) {
			text.Append(ByteBuffers.EncodeString(3, value ?? ""));
		}

		public void fH(string value) {
			AppendEncoded(value);
		}

		/// <summary>Appends the value escaped for an XML attribute.</summary>
		public void fu(string value) {
			text.Append(System.Security.SecurityElement.Escape(value ?? ""));
		}
	}
}
