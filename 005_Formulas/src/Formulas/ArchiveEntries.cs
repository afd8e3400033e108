namespace Formulas
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.IO.Compression;
	using System.Text;
	using Zip = System.IO.Compression.ZipArchive;

	/// <summary>
	/// One entry of the archive list: its archived and local names, data, sizes, times and
	/// encryption settings.
	/// </summary>
	internal class EntryData
	{
		private string archivedName = "";
		private string localName = "";
		private string extra = "";
		private string modified = "";
		private long compressedSize = 0;
		private long size = 0;
		private long crc = 0;
		private int attributes = 0;
		private string password = "";
		private int encryption = 0;
		private bool uniqueKeys = false;
		protected int level = -1;
		protected byte[] salt = null;
		protected ArchiveStream data = null;
		private bool stored = false;

		public string I() { return archivedName; }
		public void V(string name) { archivedName = name == null ? "" : name; }
		public string m() { return localName; }
		public void X(string name) { localName = name == null ? "" : name; }
		public string X() { return extra; }
		public string V() { return modified; }
		public void a(string date) { modified = date; }
		public void g(long value) { compressedSize = value; }
		public void t(long value) { size = value; }
		public void I(long value) { crc = value; }
		public int o() { return attributes; }
		public void N(int value) { attributes = value; }
		public string Z() { return password; }
		public void Z(string value) { password = value == null ? "" : value; }
		public void E(string value) { password = value == null ? "" : value; }
		public int E() { return encryption; }
		public void l(int value) { encryption = value; }
		public bool P() { return uniqueKeys; }
		public void j(bool value) { uniqueKeys = value; }
		public void h(bool value) { uniqueKeys = value; }
		public int W() { return level; }
		public byte[] bJ() { return salt; }
		public ArchiveStream bb() { return data; }
		public void m(bool value) { stored = value; }

		/// <summary>A folder entry.</summary>
		public bool b()
		{
			return archivedName.EndsWith("/");
		}

		/// <summary>The size of the local file the entry is made from.</summary>
		public long F()
		{
			LocalFile file = new LocalFile(localName);
			return file.b() ? file.F() : 0;
		}
	}

	/// <summary>
	/// An entry added to the archive, from a file or from data.
	/// </summary>
	internal sealed class FileEntry : EntryData
	{
		public void Ks(byte[] value)
		{
			data = new ArchiveStream(new MemoryStream(value, false));
		}

		public void KK(byte[] value)
		{
			salt = value;
		}

		public void P(int value)
		{
			level = value;
		}
	}

	/// <summary>
	/// The header of an entry as it is read from or written to the archive.
	/// </summary>
	internal sealed class EntryHeader
	{
		private string name;
		private long modified = 0;
		private int attributes = 0;
		private string extra = "";
		private bool text = false;
		private int method = 8;
		private int version = 20;
		private long compressedSize = 0;
		private long size = 0;
		private int level = 6;
		private string charset = "";
		private string password = "";
		private bool encrypted = false;
		private bool uniqueKeys = false;
		private byte[] salt = null;
		private long crc = 0;
		private bool modifiedByte = false;
		private int algorithm = 0;
		private bool zip64 = false;

		public EntryHeader(string name)
		{
			this.name = name;
		}

		public string o() { return name; }
		public long BM() { return modified; }
		public void nT(long value) { modified = value; }
		public int BD() { return attributes; }
		public void nB(int value) { attributes = value; }
		public void ne(string value) { extra = value; }
		public void nJ(bool value) { text = value; }
		public int W() { return method; }
		public void W(int value) { method = value; }
		public void np(int value) { version = value; }
		public long t() { return compressedSize; }
		public void g(long value) { compressedSize = value; }
		public long BC() { return size; }
		public void U(long value) { size = value; }
		public int m() { return level; }
		public void m(int value) { level = value; }
		public void Z(string value) { charset = value; }
		public bool Z() { return encrypted; }
		public string j() { return password; }
		public void nF(string value) { password = value; }
		public void q(bool value) { encrypted = value; }
		public bool C() { return uniqueKeys; }
		public void C(bool value) { uniqueKeys = value; }
		public void h(byte[] value) { salt = value; }
		public long R() { return crc; }
		public void R(long value) { crc = value; }
		public void Y(bool value) { modifiedByte = value; }
		public int BB() { return algorithm; }
		public void S(int value) { algorithm = value; }
		public void F(bool value) { zip64 = value; }
	}

	/// <summary>
	/// An archive that is read: its entries and their data. The zip format itself is handled by
	/// System.IO.Compression.
	/// </summary>
	internal class ArchiveModel
	{
		/// <summary>The number of entries.</summary>
		protected internal int O = 0;
		/// <summary>The archive comment.</summary>
		protected internal string f = "";
		protected string path = null;
		private byte[] bytes = null;
		private ArchiveStream source = null;
		protected Stream stream = null;
		protected Zip zip = null;
		protected IOutputTarget target;

		public ArchiveModel(string path, string charset, IOutputTarget target, bool ignoreVersion)
		{
			this.path = path;
			this.target = target;
			E();
		}

		public ArchiveModel(byte[] bytes, string charset, IOutputTarget target, bool ignoreVersion)
		{
			this.bytes = bytes;
			this.target = target;
			E();
		}

		public ArchiveModel(ArchiveStream source, string charset, IOutputTarget target, bool ignoreVersion)
		{
			this.source = source;
			this.target = target;
			E();
		}

		/// <summary>Opens the archive and reads its entry list.</summary>
		public void E()
		{
			if (zip != null)
				return;
			try
			{
				if (path != null)
					stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
				else if (bytes != null)
					stream = new MemoryStream(bytes, false);
				else
					stream = source.Q;
				zip = new Zip(stream, ZipArchiveMode.Read, source != null);
			}
			catch (InvalidDataException ex)
			{
				q();
				throw new SpreadsheetException(ex, 110, "The file is not a valid zip archive: " + ex.Message);
			}
			O = zip.Entries.Count;
		}

		public bool R()
		{
			return zip != null;
		}

		public EntryHeader d(int index)
		{
			E();
			ZipArchiveEntry entry = zip.Entries[index];
			EntryHeader header = new EntryHeader(entry.FullName);
			header.nT(PathConverter.ToMillis(entry.LastWriteTime.DateTime));
			header.g(entry.CompressedLength);
			header.U(entry.Length);
			header.nB(entry.FullName.EndsWith("/") ? 16 : 0);
			return header;
		}

		/// <summary>The uncompressed data of an entry.</summary>
		public ArchiveStream P(int index)
		{
			E();
			return new ArchiveStream(zip.Entries[index].Open());
		}

		public void W(byte[] password)
		{
			if (password != null && password.Length > 0)
				throw new SpreadsheetException(111, "Encrypted entries are not supported.");
		}

		/// <summary>Closes the entry list; the archive file is free again.</summary>
		public void I()
		{
			q();
		}

		public void q()
		{
			if (zip != null)
				zip.Dispose();
			zip = null;
			if (stream != null && source == null)
				stream.Dispose();
			stream = null;
		}

		/// <summary>Rewrites the archive file without the flagged entries.</summary>
		public virtual void F(bool[] remove, ZipArchive archive)
		{
			if (path == null)
				throw new SpreadsheetException(122, "Delete not supported for in-memory archives.");
			q();
			using (Zip update = new Zip(new FileStream(path, FileMode.Open, FileAccess.ReadWrite), ZipArchiveMode.Update))
			{
				ZipArchiveEntry[] entries = new ZipArchiveEntry[update.Entries.Count];
				update.Entries.CopyTo(entries, 0);
				for (int index = 0; index < entries.Length && index < remove.Length; index++)
				{
					if (remove[index])
						entries[index].Delete();
				}
			}
		}
	}

	/// <summary>
	/// Compression settings of an archive; System.IO.Compression deflates every compressed entry.
	/// </summary>
	internal interface ICompressor
	{
	}

	internal sealed class StoreCompressor : ICompressor
	{
	}

	internal sealed class DeflateCompressor : ICompressor
	{
		public DeflateCompressor(int maximumModelOrder, int subAllocSize)
		{
		}
	}

	internal sealed class Bzip2Compressor : ICompressor
	{
		public Bzip2Compressor(int blockSize)
		{
		}
	}

	/// <summary>
	/// Writes entries into an archive.
	/// </summary>
	internal interface EntryWriter
	{
		void yH(EntryHeader header);
		void y(byte[] buffer, int offset, int count);
		void yG();
		void ye();
		void i();
		void yB(string comment);
		void yc(bool zip64);
		void yu(long offset);
		void yv(bool value);
		void yr(int level);
	}

	/// <summary>
	/// The writing side that the three entry writers share: entries go into a
	/// System.IO.Compression archive on a stream.
	/// </summary>
	internal sealed class ZipOutput
	{
		private Zip zip;
		private Stream target;
		private Stream entry = null;
		private int level = 6;
		private byte[] comment = new byte[0];
		private Encoding encoding;

		public ZipOutput(Stream target, ZipArchiveMode mode, string charset = null)
		{
			this.target = target;
			encoding = TextCodec.GetEncoding(charset);
			zip = new Zip(target, mode, true);
		}

		/// <summary>The archive's comment, written after its end record when it is finished.</summary>
		public void SetComment(string value)
		{
			comment = encoding.GetBytes(value ?? "");
		}

		/// <summary>The archive begins at this offset of its stream; what lies before it stays.</summary>
		public void SetStart(long offset)
		{
			if (target.CanSeek)
				target.Position = offset;
		}

		/// <summary>Drops what the stream holds from where the archive begins.</summary>
		public void Truncate()
		{
			if (target.CanSeek)
				target.SetLength(target.Position);
		}

		public Zip Archive()
		{
			return zip;
		}

		public void SetLevel(int value)
		{
			level = value;
		}

		public void Begin(EntryHeader header)
		{
			if (header.Z())
				throw new SpreadsheetException(132, "Encrypted entries are not supported.");
			CompressionLevel compression = header.W() == 0 || level == 0 ? CompressionLevel.NoCompression : (level < 4 ? CompressionLevel.Fastest : CompressionLevel.Optimal);
			ZipArchiveEntry created = zip.CreateEntry(header.o(), compression);
			DateTime time = header.BM() > 0 ? PathConverter.ToDate(header.BM()) : DateTime.Now;
			if (time.Year < 1980) time = new DateTime(1980, 1, 1);
			created.LastWriteTime = time;
			entry = header.o().EndsWith("/") ? null : created.Open();
		}

		public void Write(byte[] buffer, int offset, int count)
		{
			if (entry != null)
				entry.Write(buffer, offset, count);
		}

		public void End()
		{
			if (entry != null)
				entry.Dispose();
			entry = null;
		}

		public void Finish()
		{
			End();
			if (zip != null)
			{
				zip.Dispose();
				WriteComment();
			}
			zip = null;
		}

		/// <summary>
		/// The end-of-central-directory record that the archive ends with holds the comment's
		/// length in its last two bytes, and the comment follows it.
		/// </summary>
		private void WriteComment()
		{
			if (comment.Length == 0 || !target.CanSeek || target.Length < 22)
				return;
			byte[] record = new byte[22];
			target.Position = target.Length - 22;
			target.Read(record, 0, 22);
			if (BitConverter.ToUInt32(record, 0) != 0x06054b50 || BitConverter.ToUInt16(record, 20) != 0)
				return;
			int length = Math.Min(comment.Length, 0xFFFF);
			target.Position = target.Length - 2;
			target.WriteByte((byte)length);
			target.WriteByte((byte)(length >> 8));
			target.Write(comment, 0, length);
		}

		public void Close()
		{
			Finish();
			target.Dispose();
		}
	}

	/// <summary>
	/// Writes a new archive into a file.
	/// </summary>
	internal sealed class SingleFileWriter : EntryWriter
	{
		private ZipOutput output;

		public SingleFileWriter(ReadWriteStream file, ICompressor compressor, string charset)
		{
			output = new ZipOutput(file.Q, ZipArchiveMode.Create, charset);
		}

		public void yH(EntryHeader header) { output.Begin(header); }
		public void y(byte[] buffer, int offset, int count) { output.Write(buffer, offset, count); }
		public void yG() { output.End(); }
		public void ye() { output.Finish(); }
		public void i() { output.Close(); }
		public void yB(string comment) { output.SetComment(comment); }
		// The archive writes its zip64 records by itself once the entries or sizes need them.
		public void yc(bool zip64) { }
		public void yu(long offset) { output.SetStart(offset); }
		public void yv(bool value) { if (value) output.Truncate(); }
		public void yr(int level) { output.SetLevel(level); }
	}

	/// <summary>
	/// Writes a new archive into a stream, into the listener's blocks, or both.
	/// </summary>
	internal sealed class StreamArchiveWriter : EntryWriter
	{
		private ZipOutput output;
		private MemoryStream buffer = null;
		private IArchiveListener listener;
		private ArchiveStream target;

		public StreamArchiveWriter(ArchiveStream target, ICompressor compressor, string charset, IArchiveListener listener)
		{
			this.target = target;
			this.listener = listener;
			Stream stream;
			if (target != null)
			{
				stream = target.Q;
			}
			else
			{
				buffer = new MemoryStream();
				stream = buffer;
			}
			output = new ZipOutput(stream, ZipArchiveMode.Create, charset);
		}

		public void yH(EntryHeader header) { output.Begin(header); }
		public void y(byte[] data, int offset, int count) { output.Write(data, offset, count); }
		public void yG() { output.End(); }

		public void ye()
		{
			output.Finish();
			if (listener != null)
			{
				byte[] data = buffer != null ? buffer.ToArray() : null;
				if (data != null)
					listener.WriteBlock(data, 0, data.Length);
			}
		}

		public void i()
		{
			output.Finish();
			if (target != null)
				target.i();
		}

		public void yB(string comment) { output.SetComment(comment); }
		// The archive writes its zip64 records by itself once the entries or sizes need them.
		public void yc(bool zip64) { }
		public void yu(long offset) { output.SetStart(offset); }
		public void yv(bool value) { if (value) output.Truncate(); }
		public void yr(int level) { output.SetLevel(level); }
	}

	/// <summary>
	/// An existing archive file that entries are appended to or replaced in.
	/// </summary>
	internal sealed class ZipFileWriter : ArchiveModel, EntryWriter
	{
		private ZipOutput output = null;
		private string comment = "";
		private string charset;

		public ZipFileWriter(string path, ICompressor compressor, string charset, IOutputTarget target) : base(path, charset, target, false)
		{
			this.charset = charset;
		}

		private ZipOutput Output()
		{
			if (output == null)
			{
				q();
				output = new ZipOutput(new FileStream(path, FileMode.Open, FileAccess.ReadWrite), ZipArchiveMode.Update, charset);
				output.SetComment(comment);
			}
			return output;
		}

		/// <summary>Drops the flagged entries, the ones being replaced.</summary>
		public override void F(bool[] remove, ZipArchive archive)
		{
			Zip update = Output().Archive();
			ZipArchiveEntry[] entries = new ZipArchiveEntry[update.Entries.Count];
			update.Entries.CopyTo(entries, 0);
			for (int index = 0; index < entries.Length && index < remove.Length; index++)
			{
				if (remove[index])
					entries[index].Delete();
			}
			X();
		}

		/// <summary>Ends the update; the file holds what was written so far.</summary>
		public void X()
		{
			if (output != null)
				output.Close();
			output = null;
		}

		public void yH(EntryHeader header) { Output().Begin(header); }
		public void y(byte[] buffer, int offset, int count) { Output().Write(buffer, offset, count); }
		public void yG() { Output().End(); }
		public void ye() { X(); }
		public void i() { X(); }
		public void yB(string comment) { this.comment = comment; if (output != null) output.SetComment(comment); }
		// The archive writes its zip64 records by itself once the entries or sizes need them.
		public void yc(bool zip64) { }
		// An update keeps the archive where it stands: only new archives take a start and are emptied.
		public void yu(long offset) { }
		public void yv(bool value) { }
		public void yr(int level) { Output().SetLevel(level); }
	}

	/// <summary>
	/// The CRC-32 of the zip format.
	/// </summary>
	internal sealed class ChecksumCalculator
	{
		private static uint[] table = CreateTable();
		private uint value = 0xFFFFFFFF;

		private static uint[] CreateTable()
		{
			uint[] result = new uint[256];
			for (uint n = 0; n < 256; n++)
			{
				uint c = n;
				for (int k = 0; k < 8; k++)
					c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
				result[n] = c;
			}
			return result;
		}

		public void H(byte[] buffer, int offset, int count)
		{
			for (int i = offset; i < offset + count; i++)
				value = table[(value ^ buffer[i]) & 0xFF] ^ (value >> 8);
		}

		public long Tx()
		{
			return value ^ 0xFFFFFFFF;
		}
	}

	/// <summary>
	/// Entry times: milliseconds since 1970 and their text form.
	/// </summary>
	internal sealed class PathConverter
	{
		private static DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		private const string Format = "yyyy-MM-dd HH:mm:ss";

		public static long P(string text)
		{
			DateTime time;
			if (text == null || !DateTime.TryParseExact(text, Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
				time = DateTime.Now;
			return ToMillis(time);
		}

		public static string K(long millis)
		{
			return ToDate(millis).ToString(Format, CultureInfo.InvariantCulture);
		}

		public static long ToMillis(DateTime time)
		{
			return (long) (time.ToUniversalTime() - Epoch).TotalMilliseconds;
		}

		public static DateTime ToDate(long millis)
		{
			return Epoch.AddMilliseconds(millis).ToLocalTime();
		}
	}

	internal sealed class ArchiveState
	{
		/// <summary>The size of the copy buffers.</summary>
		public static int awd = 65536;
	}

	internal sealed class ArchiveLimits
	{
		/// <summary>Past this size an archive needs the zip64 format.</summary>
		public static long Q = 0xFFFFFFFFL;
	}

	/// <summary>
	/// The reader of one archive entry: what is extracted arrives through Write and is read as XML
	/// by the sink.
	/// </summary>
	internal sealed class CC : WriterBase
	{
		public CC(ZipArchive context) : base(context)
		{
		}

		public override Boolean Commit()
		{
			Context.U(OutputName);
			return true;
		}

		public override void Detach()
		{
			Context.awe = null;
		}
	}
}
