namespace App.Records
{
	/// <summary>
	/// Waiting for an event marshalled to a control's thread, and the text writer of the OFX log.
	/// </summary>
	internal static class ThreadWaiter
	{
		/// <summary>
		/// Waits up to milliseconds on the lock the caller holds, letting the other thread take
		/// it meanwhile.
		/// </summary>
		public static void Wait(object syncObj, int milliseconds)
		{
			System.Threading.Monitor.Wait(syncObj, milliseconds);
		}

		/// <summary>A text writer over a file stream.</summary>
		public static System.IO.TextWriter GN(FileStreamBase stream)
		{
			return new System.IO.StreamWriter(stream, new System.Text.UTF8Encoding(false));
		}
	}

	/// <summary>
	/// String helpers of the certificate selector and the XML tree.
	/// </summary>
	internal static class DataConverter
	{
		public static bool AreEqual(string first, string second)
		{
			return string.Equals(first, second, System.StringComparison.Ordinal);
		}

		/// <summary>Bytes as text, one character a byte (null gives "").</summary>
		public static string ByteArrayToString(byte[] data)
		{
			return data == null ? "" : TextBuffer.Latin1.GetString(data);
		}

		/// <summary>Text as bytes, one byte a character.</summary>
		public static byte[] StringToByteArray(string text)
		{
			return TextBuffer.Latin1.GetBytes(text ?? "");
		}

		public static string SubstringFrom(string text, int start)
		{
			return text.Substring(start);
		}

		/// <summary>The characters from start up to, not including, end.</summary>
		public static string SubstringRange(string text, int start, int end)
		{
			return text.Substring(start, end - start);
		}
	}

	/// <summary>
	/// Bytes to text and back in a named charset ("" or null: UTF-8), for the components'
	/// *B/string property pairs.
	/// </summary>
	internal static class ByteStringConverter
	{
		private static System.Text.Encoding Encoding(string charset)
		{
			if (charset == null || charset.Length == 0) return System.Text.Encoding.UTF8;
			try
			{
				return System.Text.Encoding.GetEncoding(charset);
			}
			catch (System.ArgumentException)
			{
				return System.Text.Encoding.UTF8;
			}
		}

		public static string BytesToString(byte[] data, string charset)
		{
			return data == null ? "" : Encoding(charset).GetString(data);
		}

		public static byte[] StringToBytes(string text, string charset)
		{
			return text == null ? new byte[0] : Encoding(charset).GetBytes(text);
		}
	}

	/// <summary>The clock the session numbers its requests from.</summary>
	internal static class SystemClock
	{
		/// <summary>Milliseconds since 1 January 1970 (UTC).</summary>
		public static long r()
		{
			return (System.DateTime.UtcNow.Ticks - 621355968000000000L) / 10000L;
		}
	}

	internal static class OfxConstants
	{
		/// <summary>The encoding that OFX files are read in.</summary>
		public const string no = "utf-8";
	}

	/// <summary>The text of a server's answer.</summary>
	internal static class OfxDecoder
	{
		/// <summary>
		/// The answer's bytes as text: UTF-8 when they are valid UTF-8, otherwise one character
		/// a byte (the Windows-1252/Latin-1 texts of OFX 1.x).
		/// </summary>
		public static string Y(byte[] data)
		{
			if (data == null) return "";
			try
			{
				return new System.Text.UTF8Encoding(false, true).GetString(data);
			}
			catch (System.ArgumentException)
			{
				return TextBuffer.Latin1.GetString(data);
			}
		}
	}

	/// <summary>
	/// Base of the engine's file streams: a stream over InnerStream, with P to write bytes and C
	/// to close.
	/// </summary>
	internal abstract class FileStreamBase : System.IO.Stream
	{
		protected System.IO.Stream InnerStream;

		public void P(byte[] data)
		{
			InnerStream.Write(data, 0, data.Length);
		}

		public void C()
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && InnerStream != null) InnerStream.Dispose();
			base.Dispose(disposing);
		}

		public override bool CanRead { get { return InnerStream.CanRead; } }

		public override bool CanSeek { get { return InnerStream.CanSeek; } }

		public override bool CanWrite { get { return InnerStream.CanWrite; } }

		public override long Length { get { return InnerStream.Length; } }

		public override long Position { get { return InnerStream.Position; } set { InnerStream.Position = value; } }

		public override void Flush() { InnerStream.Flush(); }

		public override int Read(byte[] buffer, int offset, int count) { return InnerStream.Read(buffer, offset, count); }

		public override long Seek(long offset, System.IO.SeekOrigin origin) { return InnerStream.Seek(offset, origin); }

		public override void SetLength(long value) { InnerStream.SetLength(value); }

		public override void Write(byte[] buffer, int offset, int count) { InnerStream.Write(buffer, offset, count); }
	}

	/// <summary>Whether a file is there, and opening one.</summary>
	internal sealed class FileExistenceCheck
	{
		private string path;

		public FileExistenceCheck(string path)
		{
			this.path = path;
		}

		public bool e()
		{
			return System.IO.File.Exists(path);
		}

		public static System.IO.Stream Open(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share)
		{
			return new System.IO.FileStream(path, mode, access, share);
		}
	}
}
