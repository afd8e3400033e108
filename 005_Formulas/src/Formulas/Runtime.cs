namespace Formulas {
	using System;
	using System.Collections;
	using System.Globalization;
	using System.Security.Cryptography;
	using System.Text;
	using System.Threading;

	/// <summary>
	/// Substring helpers with Java-style end indexes, and the holder of the formatter's labels.
	/// </summary>
	internal sealed class StringHelper {
		/// <summary>The text from start up to, not including, end.</summary>
		public static string w(string text, int start, int end) {
			return text.Substring(start, end - start);
		}

		public static string L(string text, int start) {
			return text.Substring(start);
		}

		public static bool W(string first, string second) {
			return string.Equals(first, second, StringComparison.Ordinal);
		}

		/// <summary>
		/// Keeps a label that the code stores as bytes. The bytes stay as they are, written out as
		/// hex behind a NUL, so the label is an opaque key that no format code contains.
		/// </summary>
		public static string fV(byte[] data) {
			return "\0" + BitConverter.ToString(data);
		}
	}

	/// <summary>
	/// Conversions between text and bytes, the encodings the protocols need (3 URL, 8 Base64,
	/// 14 Base64url) and small string tests.
	/// </summary>
	internal sealed class ByteBuffers {
		public static bool fC(string text) {
			return text == null || text.Length == 0;
		}

		public static bool IsNullOrEmpty(string text) {
			return text == null || text.Length == 0;
		}

		public static bool IsEmpty(string text) {
			return text == null || text.Length == 0;
		}

		public static bool W(string first, string second) {
			return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
		}

		public static bool EqualsIgnoreCase(string first, string second) {
			return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
		}

		public static string w(string text, int start, int end) {
			return text.Substring(start, end - start);
		}

		public static string Substring(string text, int start, int end) {
			return text.Substring(start, end - start);
		}

		public static string L(string text, int start) {
			return text.Substring(start);
		}

		public static string SubstringFrom(string text, int start) {
			return text.Substring(start);
		}

		public static string[] J(string text, string separator) {
			return text.Split(new string[] { separator }, StringSplitOptions.None);
		}

		public static int b(string text) {
			return int.Parse(text.Trim(), CultureInfo.InvariantCulture);
		}

		public static int ToInt(string text) {
			int value;
			return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		// Text and bytes, UTF-8

		public static byte[] fe(string text) {
			return Encoding.UTF8.GetBytes(text);
		}

		public static byte[] fK(string text) {
			return Encoding.UTF8.GetBytes(text);
		}

		public static byte[] ToBytes(string text) {
			return Encoding.UTF8.GetBytes(text);
		}

		public static byte[] fw(string text) {
			return Encoding.UTF8.GetBytes(text);
		}

		public static byte[] k(string text, string charset) {
			return Encoding.GetEncoding(charset).GetBytes(text);
		}

		public static string fD(byte[] data) {
			return data == null ? "" : Encoding.UTF8.GetString(data);
		}

		public static string fV(byte[] data) {
			return data == null ? "" : Encoding.UTF8.GetString(data);
		}

		public static string fy(byte[] data) {
			return data == null ? "" : Encoding.UTF8.GetString(data);
		}

		public static string BytesToString(byte[] data) {
			return data == null ? "" : Encoding.UTF8.GetString(data);
		}

		public static byte[] K(byte[] data, int offset, int length) {
			byte[] part = new byte[length];
			Array.Copy(data, offset, part, 0, length);
			return part;
		}

		// Encodings

		public static byte[] h(int encoding, byte[] data, bool wrap) {
			return a(encoding, data, 0, data.Length);
		}

		public static byte[] f(int encoding, byte[] data) {
			return a(encoding, data, 0, data.Length);
		}

		public static byte[] EncodeBytes(int encoding, byte[] data) {
			return a(encoding, data, 0, data.Length);
		}

		public static byte[] a(int encoding, byte[] data, int offset, int length) {
			return Encoding.ASCII.GetBytes(Encode(encoding, data, offset, length));
		}

		public static string EncodeString(int encoding, string text) {
			byte[] data = Encoding.UTF8.GetBytes(text);
			return Encode(encoding, data, 0, data.Length);
		}

		public static byte[] D(int encoding, byte[] data) {
			return Decode(encoding, Encoding.ASCII.GetString(data));
		}

		public static string DecodeString(int encoding, string text) {
			return Encoding.UTF8.GetString(Decode(encoding, text));
		}

		private static string Encode(int encoding, byte[] data, int offset, int length) {
			switch (encoding) {
				case 3:
					return Uri.EscapeDataString(Encoding.UTF8.GetString(data, offset, length));
				case 14:
					return Convert.ToBase64String(data, offset, length).TrimEnd('=').Replace('+', '-').Replace('/', '_');
				default:
					return Convert.ToBase64String(data, offset, length);
			}
		}

		private static byte[] Decode(int encoding, string text) {
			switch (encoding) {
				case 3:
					return Encoding.UTF8.GetBytes(Uri.UnescapeDataString(text.Replace('+', ' ')));
				case 14:
					text = text.Replace('-', '+').Replace('_', '/');
					while (text.Length % 4 != 0) text += "=";
					return Convert.FromBase64String(text);
				default:
					return Convert.FromBase64String(text);
			}
		}
	}

	/// <summary>
	/// Numbers as text bytes, and RSA signatures.
	/// </summary>
	internal sealed class ByteConverter {
		public static byte[] V(int number) {
			return Encoding.ASCII.GetBytes(number.ToString(CultureInfo.InvariantCulture));
		}

		public static byte[] Sign(RSA key, byte[] data, string hash) {
			return key.SignData(data, new HashAlgorithmName(hash.ToUpperInvariant()), RSASignaturePadding.Pkcs1);
		}
	}

	internal sealed class IntParser {
		public static int Parse(string text) {
			return int.Parse(text, CultureInfo.InvariantCulture);
		}
	}

	internal sealed class HashtableHelper {
		public static object e(Hashtable table, object key) {
			return table[key];
		}

		public static void f(Hashtable table, object key, object value) {
			table[key] = value;
		}

		public static int Y(Hashtable table) {
			return table.Count;
		}

		public static IEnumerator P(Hashtable table) {
			return table.Keys.GetEnumerator();
		}
	}

	internal sealed class ArrayUtil {
		public static void Y(Array source, int sourceIndex, Array target, int targetIndex, int length) {
			Array.Copy(source, sourceIndex, target, targetIndex, length);
		}

		public static void Copy(Array source, int sourceIndex, Array target, int targetIndex, int length) {
			Array.Copy(source, sourceIndex, target, targetIndex, length);
		}

		public static long CurrentTimeMillis() {
			return DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
		}
	}

	/// <summary>
	/// Waiting on and waking a monitor, the current thread, and table access.
	/// </summary>
	internal sealed class SequenceHelper {
		public static void K(object monitor, int milliseconds) {
			Monitor.Wait(monitor, milliseconds);
		}

		public static void Wait(object monitor, int milliseconds) {
			Monitor.Wait(monitor, milliseconds);
		}

		public static void NotifyAll(object monitor) {
			Monitor.PulseAll(monitor);
		}

		public static Thread CurrentThread() {
			return Thread.CurrentThread;
		}

		public static object e(Hashtable table, object key) {
			return table[key];
		}

		public static void f(Hashtable table, object key, object value) {
			table[key] = value;
		}

		public static IEnumerator P(Hashtable table) {
			return table.Keys.GetEnumerator();
		}
	}
}
