namespace Formulas
{
	using System;
	using System.Text;

	/// <summary>
	/// The root of the engine objects: the object they synchronize on, the charset of their
	/// text, settings by name, errors, and the small text helpers they share.
	/// </summary>
	internal class IEngineCore
	{
		/// <summary>No bytes, the body of a request without data.</summary>
		public static byte[] EmptyData = new byte[0];

		/// <summary>The object the engine synchronizes on.</summary>
		protected internal object io;
		private string charset = "";
		protected internal TextCodec r = new TextCodec();

		public IEngineCore()
		{
			io = new object();
		}

		public IEngineCore(object syncRoot)
		{
			io = syncRoot == null ? new object() : syncRoot;
		}

		/// <summary>
		/// Whether a licence is embedded in this build. None is: the components go on to check
		/// their keys.
		/// </summary>
		public static bool IsLicensed()
		{
			return LicenseKeyStore.HasEmbeddedLicense();
		}

		public object GetSyncRoot()
		{
			return io;
		}

		public void SetSyncRoot(object value)
		{
			io = value;
		}

		/// <summary>The charset of the text that events carry; empty means UTF-8.</summary>
		public string GetCharset()
		{
			return charset;
		}

		public Encoding TextEncoder
		{
			get { return TextCodec.GetEncoding(charset); }
		}

		/// <summary>Reads a setting with "Name", or sets it with "Name=value".</summary>
		public string Config(string setting)
		{
			lock (io)
			{
				return ResolveSetting(new ConfigItem(setting));
			}
		}

		protected internal virtual string ResolveSetting(ConfigItem item)
		{
			if (item.W("CodePage") || item.W("Charset"))
			{
				if (item.d())
					return charset;
				charset = item.h();
				r.D(charset);
				r.g(charset);
				return "";
			}
			throw new SpreadsheetException(101, "Unknown configuration setting: " + item.GetName() + ".");
		}

		public virtual void FireError(int code, string description)
		{
		}

		// Text helpers

		/// <summary>The length of the text; null counts as empty.</summary>
		public int a(string text)
		{
			return text == null ? 0 : text.Length;
		}

		public static int GetLength(string text)
		{
			return text == null ? 0 : text.Length;
		}

		/// <summary>Compares two texts without regard to case; 0 when they are equal.</summary>
		public int e(string first, string second)
		{
			return string.Compare(first ?? "", second ?? "", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Compares two texts; 0 when they are equal.</summary>
		public int X(string first, string second)
		{
			return string.CompareOrdinal(first ?? "", second ?? "");
		}

		/// <summary>The text read as a whole number; text that is not one gives 0.</summary>
		public int U(string text)
		{
			int value;
			return int.TryParse((text ?? "").Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		public int ParseInt(string text)
		{
			return U(text);
		}
	}

	/// <summary>
	/// Turns bytes into text and back with a named charset; empty means UTF-8.
	/// </summary>
	internal sealed class TextCodec
	{
		private Encoding decoding = Encoding.UTF8;
		private Encoding encoding = Encoding.UTF8;

		public static Encoding GetEncoding(string charset)
		{
			if (charset == null || charset.Length == 0)
				return new UTF8Encoding(false);
			return Encoding.GetEncoding(charset);
		}

		public void D(string charset)
		{
			decoding = GetEncoding(charset);
		}

		public void g(string charset)
		{
			encoding = GetEncoding(charset);
		}

		public string i(byte[] data)
		{
			return data == null ? "" : decoding.GetString(data);
		}

		public string L(byte[] data, int offset, int count)
		{
			return decoding.GetString(data, offset, count);
		}

		public byte[] b(string text)
		{
			return encoding.GetBytes(text ?? "");
		}
	}

	/// <summary>
	/// The text form of the byte values that the public classes hold: certificates, keys and
	/// transferred data, in the charset of the component.
	/// </summary>
	internal sealed class CertificateCodec
	{
		public static string Decode(byte[] data, string charset)
		{
			return data == null ? "" : TextCodec.GetEncoding(charset).GetString(data);
		}

		public static byte[] Encode(string text, string charset)
		{
			return text == null ? new byte[0] : TextCodec.GetEncoding(charset).GetBytes(text);
		}

		/// <summary>The bytes as text, for the text forms of the byte properties.</summary>
		public static string Encode(byte[] data, string charset)
		{
			return Decode(data, charset);
		}

		/// <summary>The text as bytes, for setting a byte property from its text form.</summary>
		public static byte[] Decode(string text, string charset)
		{
			return Encode(text, charset);
		}

		public static string a(byte[] data, string charset)
		{
			return Decode(data, charset);
		}

		public static byte[] c(string text, string charset)
		{
			return Encode(text, charset);
		}
	}
}
