namespace Formulas
{
	using System;
	using System.IO;

	/// <summary>
	/// The engine's stream: a System.IO.Stream over an inner stream Q, with the engine's own
	/// read, write, seek and close calls. Read returns -1 at the end.
	/// </summary>
	internal class ArchiveStream : Stream
	{
		protected internal Stream Q;

		protected ArchiveStream()
		{
		}

		public ArchiveStream(Stream inner)
		{
			Q = inner;
		}

		public int p(byte[] buffer, int offset, int count)
		{
			int read = Q.Read(buffer, offset, count);
			return read == 0 ? -1 : read;
		}

		public void z(byte[] data)
		{
			Q.Write(data, 0, data.Length);
		}

		public void i()
		{
			Q.Dispose();
		}

		/// <summary>Moves by the offset from the current position; returns the new position.</summary>
		public long D(long offset)
		{
			if (!Q.CanSeek)
				return Q.CanRead ? -1 : 0;
			return Q.Seek(offset, SeekOrigin.Current);
		}

		public bool f()
		{
			return Q.CanSeek;
		}

		public override bool CanRead { get { return Q.CanRead; } }
		public override bool CanSeek { get { return Q.CanSeek; } }
		public override bool CanWrite { get { return Q.CanWrite; } }
		public override long Length { get { return Q.Length; } }
		public override long Position { get { return Q.Position; } set { Q.Position = value; } }
		public override void Flush() { Q.Flush(); }
		public override int Read(byte[] buffer, int offset, int count) { return Q.Read(buffer, offset, count); }
		public override long Seek(long offset, SeekOrigin origin) { return Q.Seek(offset, origin); }
		public override void SetLength(long value) { Q.SetLength(value); }
		public override void Write(byte[] buffer, int offset, int count) { Q.Write(buffer, offset, count); }

		protected override void Dispose(bool disposing)
		{
			if (disposing && Q != null)
				Q.Dispose();
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Reads a file.
	/// </summary>
	internal sealed class FileStreamReader : ArchiveStream
	{
		public FileStreamReader(string path) : base(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
		{
		}
	}

	/// <summary>
	/// Reads and writes a file, which is created when missing.
	/// </summary>
	internal sealed class ReadWriteStream : ArchiveStream
	{
		public ReadWriteStream(LocalFile file, string mode) : base(new FileStream(file.o(), mode.Equals("r") ? FileMode.Open : FileMode.OpenOrCreate, mode.Equals("r") ? FileAccess.Read : FileAccess.ReadWrite))
		{
		}
	}

	/// <summary>
	/// A path on this machine: a file or a folder.
	/// </summary>
	internal sealed class LocalFile
	{
		private string path;

		public LocalFile(string path)
		{
			this.path = path == null ? "" : path;
		}

		public string h()
		{
			return path;
		}

		public string o()
		{
			return path.Length == 0 ? path : Path.GetFullPath(path);
		}

		public bool b()
		{
			return path.Length > 0 && (File.Exists(path) || Directory.Exists(path));
		}

		/// <summary>Creates the file, empty.</summary>
		public void N()
		{
			File.Create(path).Dispose();
		}

		public long F()
		{
			return File.Exists(path) ? new FileInfo(path).Length : 0;
		}

		/// <summary>The time of the last write, in milliseconds since 1970.</summary>
		public long j()
		{
			return PathConverter.ToMillis(File.GetLastWriteTime(path));
		}

		public bool e()
		{
			if (!File.Exists(path))
				return false;
			File.Delete(path);
			return true;
		}

		/// <summary>Creates the folder and the folders above it.</summary>
		public bool V()
		{
			return Directory.CreateDirectory(path).Exists;
		}

		public static Stream q(string path, FileMode mode, FileAccess access, FileShare share)
		{
			return new FileStream(path, mode, access, share);
		}
	}

	/// <summary>
	/// A growable run of bytes.
	/// </summary>
	internal sealed class ByteBuffer
	{
		private MemoryStream bytes = new MemoryStream();

		public void S(byte[] data)
		{
			bytes.Write(data, 0, data.Length);
		}

		public int Y()
		{
			return (int) bytes.Length;
		}

		public byte N(int index)
		{
			return bytes.GetBuffer()[index];
		}

		/// <summary>The bytes from start up to, not including, end.</summary>
		public byte[] V(int start, int end)
		{
			byte[] part = new byte[end - start];
			Array.Copy(bytes.GetBuffer(), start, part, 0, part.Length);
			return part;
		}

		public byte[] d()
		{
			return bytes.ToArray();
		}

		public void t()
		{
			bytes.SetLength(0);
		}

		/// <summary>Takes the bytes of another buffer.</summary>
		public void L(ByteBuffer other)
		{
			t();
			S(other.d());
		}

		public static bool J(byte[] data, byte[] prefix)
		{
			if (data == null || data.Length < prefix.Length)
				return false;
			for (int i = 0; i < prefix.Length; i++)
			{
				if (data[i] != prefix[i])
					return false;
			}
			return true;
		}
	}
}
