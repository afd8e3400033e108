using System.IO;

namespace Formulas {
	/// <summary>
	/// Gzip stream built on the archive engine.
	/// </summary>
	internal sealed class GzipArchiveStream : IOutputTarget, IProgressReporter {
		private ZipArchive archive = null;

		public GzipArchiveStream() {
			archive = new ZipArchive(this, new object());
			archive.d(true);
		}

		/// <summary>
		/// Sets the archive output stream.
		/// </summary>
		/// <param name="stream"></param>
		public void SetOutputStream(ArchiveStream stream) {
			archive.SetOutputStream(stream);
		}
		
		/// <summary>
		/// Closes the archive output stream.
		/// </summary>
		public void CloseOutputStream() {
			ArchiveStream stream = archive.GetOutputStream();
			if (stream != null) {
				try {
					stream.i();
				}
				catch (System.IO.IOException ex) {
					throw new SpreadsheetException(501, "Close input stream error:" + ex);
				}
			}
		}
		
		/// <summary>
		/// Sets the archive input stream.
		/// </summary>
		/// <param name="stream"></param>
		public void SetInputStream(ArchiveStream stream) {
			archive.SetInputStream(stream);
		}

		/// <summary>
		/// Set the if the output is closed
		/// </summary>
		/// <param name="value"></param>
		public void SetCloseStreamAfterCompress(bool value) {
			if (value) archive.h("CloseStreamAfterCompress=true"); else archive.h("CloseStreamAfterCompress=false");
		}
		
		/// <summary>
		/// Gets whether the output stream is closed after compressing.
		/// </summary>
		/// <returns></returns>
		public string GetCloseStreamAfterCompress() {
			return archive.h("CloseStreamAfterCompress");
		}

		/// <summary>
		/// Resets the archive state.
		/// </summary>
		public void Reset() {
			archive.ResetState();
		}

		/// <summary>
		/// Opens and reads the archive file.
		/// </summary>
		/// <param name="fileName">Archive file</param>
		public void Open(string fileName) {
			archive.SetArchiveName(fileName);
			archive.ReadArchive();
		}

		/// <summary>
		/// Sets the archive file to write to.
		/// </summary>
		/// <param name="fileName">Archive file</param>
		public void Create(string fileName) {
			archive.h("WriteToFile=true");
			archive.SetArchiveName(fileName);
		}
		
		/// <summary>
		/// Starts writing an entry through the progress event.
		/// </summary>
		/// <param name="name">Entry name</param>
		public WriterBase BeginEntry(string name) {
			archive.h("WriteToProgressEvent=true");
			CC writer = new CC(archive);
			writer.Attach(name);
			return writer;
		}
		
		/// <summary>
		/// Adds an entry with the given name and data.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="data"></param>
		public void AddEntry(string name, byte[] data) {
			archive.AddEntry();
			FileEntry entry = (FileEntry)archive.GetEntries().N(archive.GetEntries().f() - 1);
			entry.V(name);
			entry.Ks(data);
		}

		/// <summary>
		/// Stops writing through the progress event and saves the archive.
		/// </summary>
		public void Save() {
			archive.h("WriteToProgressEvent=false");
			archive.SaveArchive();
		}

		/// <summary>
		/// Deletes the matching entries.
		/// </summary>
		/// <param name="name"></param>
		public void DeleteEntries(string name) {
			archive.DeleteEntries(name);
		}
		
		/// <summary>
		/// Compress byte array into gzip file
		/// </summary>
		/// <param name="name"></param>
		/// <param name="data"></param>
		public void WriteFile(string name, byte[] data) {
			archive.h("WriteToFile=true");
			archive.DeleteEntries(name);
			((ArchiveBase)archive).b.Clear();
			archive.AddEntry();
			FileEntry entry = (FileEntry)archive.GetEntries().N(0);
			entry.V(name);
			entry.Ks(data);
			archive.AppendFiles();
		}
		
		/// <summary>
		/// Check if the entry exists.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public bool Contains(string name) {
			return archive.ContainsEntry(name);
		}

		public void Tick(int percentDone, bool[] cancel) {
		}

		public void SetLevel(int level) {
		}

		public void Write(string fileName, int code, int overwrite, string description, bool[] cancel) {
		}

		public void Configure(string[] names, bool[] cancel) {
		}

		public void Begin(int index, string[] names) {
		}

		public void Write(byte[] data, string name, long position, int count) {
		}
	}
}
