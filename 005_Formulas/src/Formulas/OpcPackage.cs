namespace Formulas
{
	using System;

	/// <summary>
	/// The zip package of a workbook: its parts by path. Parts are read through a writer that
	/// hands their XML to a handler, and written as bytes.
	/// </summary>
	internal sealed class OpcPackage
	{
		private GzipArchiveStream archive = new GzipArchiveStream();

		/// <summary>Opens the package file for reading.</summary>
		public void Open(string fileName)
		{
			archive.Open(fileName);
		}

		/// <summary>Opens the package read from a stream.</summary>
		public void Open(ArchiveStream stream)
		{
			archive.SetOutputStream(stream);
			archive.Open("");
		}

		/// <summary>Starts a new package, saved to the file.</summary>
		public void Create(string fileName)
		{
			archive.Create(fileName);
		}

		/// <summary>Starts a new package, saved to the stream.</summary>
		public void Create(ArchiveStream stream, bool closeAfterSave)
		{
			archive.SetInputStream(stream);
			archive.SetCloseStreamAfterCompress(closeAfterSave);
		}

		public bool R(string path)
		{
			return archive.Contains(path);
		}

		/// <summary>A reader of the part, to give to a handler's Initialize.</summary>
		public WriterBase C(string path)
		{
			return archive.BeginEntry(path);
		}

		/// <summary>The bytes of the part.</summary>
		public byte[] Read(string path)
		{
			MemoryWriter writer = new MemoryWriter(C(path).Context);
			writer.Attach(path);
			writer.Commit();
			writer.Detach();
			return writer.GetBytes();
		}

		/// <summary>Adds a part.</summary>
		public void F(string path, byte[] data)
		{
			archive.AddEntry(path, data);
		}

		public void Save()
		{
			archive.Save();
		}

		/// <summary>Releases the package file.</summary>
		public void Close()
		{
			archive.Reset();
		}
	}
}
