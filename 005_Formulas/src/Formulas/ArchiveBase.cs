namespace Formulas
{
	using System;
	using System.IO;

	/// <summary>
	/// Receives what an archive produces: data and progress, the password, overwrite and error
	/// questions.
	/// </summary>
	internal interface IOutputTarget
	{
		void Write(byte[] data, string name, long position, int count);
		void Begin(int index, string[] password);
		void Configure(string[] names, bool[] overwrite);
		void Write(string fileName, int code, int index, string description, bool[] cancel);
	}

	/// <summary>
	/// Receives the progress of an archive operation.
	/// </summary>
	internal interface IProgressReporter
	{
		void Tick(int percentDone, bool[] cancel);
		void SetLevel(int index);
	}

	/// <summary>
	/// Receives the bytes of an archive that is written to the progress events.
	/// </summary>
	internal interface IArchiveListener
	{
		void WriteBlock(byte[] buffer, int offset, int count);
	}

	/// <summary>
	/// The per-entry questions of an archive, kept apart from the state of the same names.
	/// </summary>
	internal abstract class ArchiveEvents
	{
		protected internal IOutputTarget awe;
		protected internal string T = "";
		protected internal ObjectList Entries = new ObjectList();

		/// <summary>Tells the output target that entry index starts; it may skip it.</summary>
		protected internal void b(int index, bool[] skip)
		{
			if (awe is IProgressReporter)
				((IProgressReporter) awe).SetLevel(index);
		}

		/// <summary>Whether the entry at the index is excluded by the exclusion pattern.</summary>
		protected internal bool R(int index)
		{
			if (T.Equals(""))
				return false;
			return WildcardMatcher.IsMatch(((EntryData) Entries.N(index)).I(), T, true);
		}
	}

	/// <summary>
	/// The archive component: the entry list, its settings and events, the extraction of entries
	/// and the flow of the compress and extract calls. ZipArchive adds the zip format.
	/// </summary>
	internal abstract class ArchiveBase : ArchiveEvents
	{
		/// <summary>The entries, EntryData objects.</summary>
		protected internal ObjectList b;
		/// <summary>The charset of entry names; empty means UTF-8.</summary>
		protected internal string s = "";
		/// <summary>Set when the operation was cancelled.</summary>
		protected internal bool W = false;
		/// <summary>0 idle, 1 reading, 2 writing.</summary>
		protected internal int O = 0;
		/// <summary>The archive file name.</summary>
		protected internal string D = "";
		/// <summary>The stream the archive is written to.</summary>
		protected internal ArchiveStream R;
		/// <summary>The stream the archive is read from.</summary>
		protected internal ArchiveStream awc;
		protected internal long awi = 0;
		protected internal long awh = 0;
		/// <summary>Data goes to the output target's events.</summary>
		protected internal bool e = false;
		/// <summary>Extracted data goes to files.</summary>
		protected internal bool F = true;
		protected internal bool Q = true;
		protected internal bool[] G = new bool[0];
		/// <summary>The folder entries are extracted to.</summary>
		protected internal string r = "";
		protected internal int awg = 6;
		protected internal bool awf = false;
		private object owner;

		protected ArchiveBase(object owner)
		{
			this.owner = owner;
			b = Entries;
		}

		protected internal abstract void AddEntry();
		protected internal abstract void ExtractEntry(int index);
		protected internal abstract void Finish();
		protected internal abstract void Initialize();
		protected internal abstract void FlushIfOpen();
		protected internal abstract void WriteEntryData(int index);
		public abstract void ReadArchive();
		public abstract void SaveArchive();

		public virtual void SetArchiveName(string name)
		{
			D = name == null ? "" : name;
		}

		public virtual void ResetState()
		{
			b.Clear();
			D = "";
			R = null;
			awc = null;
			W = false;
			O = 0;
			G = new bool[0];
			T = "";
		}

		// Settings

		/// <summary>Reads or sets a setting, "Name" or "Name=value".</summary>
		public string h(string setting)
		{
			return ProcessOption(new ConfigItem(setting));
		}

		protected internal virtual string ProcessOption(ConfigItem option)
		{
			if (option.W("WriteToProgressEvent"))
			{
				if (option.d())
					return "" + e;
				e = option.k();
			}
			else if (option.W("WriteToFile"))
			{
				if (option.d())
					return "" + F;
				F = option.k();
			}
			else if (option.W("CloseStreamAfterCompress"))
			{
				if (option.d())
					return "" + Q;
				Q = option.k();
			}
			else if (option.W("ExtractToPath"))
			{
				if (option.d())
					return r;
				r = option.h();
			}
			else if (option.W("ExcludedFiles"))
			{
				if (option.d())
					return T;
				T = option.h();
			}
			else if (option.W("OverwriteFiles"))
			{
				if (option.d())
					return "" + awf;
				awf = option.k();
			}
			else if (option.W("CompressionLevel"))
			{
				if (option.d())
					return "" + awg;
				awg = option.a();
			}
			else
			{
				throw new SpreadsheetException(101, "Unknown setting: " + option.GetName());
			}
			return "";
		}

		public bool K()
		{
			return e;
		}

		public void C(bool value)
		{
			e = value;
		}

		public void d(bool overwrite)
		{
			awf = overwrite;
		}

		public string m()
		{
			return D;
		}

		public string N()
		{
			return this is ZipArchive ? ((ZipArchive) this).GetComment() : "";
		}

		// State

		protected internal bool E()
		{
			return O != 0;
		}

		protected internal void V()
		{
			O = 0;
		}

		protected internal void a(int code, string message)
		{
			throw new SpreadsheetException(code, message);
		}

		/// <summary>Reports an entry error to the output target; the entry is left out.</summary>
		protected internal void a(string description, int code, int index, string name)
		{
			bool[] cancel = new bool[1];
			if (awe != null)
				awe.Write(name, code, index, description, cancel);
			if (cancel[0])
				W = true;
		}

		protected internal void V(Exception ex)
		{
			if (ex is SpreadsheetException)
				throw (SpreadsheetException) ex;
			throw new SpreadsheetException(ex, 107, "I/O error: " + ex.Message);
		}

		// Names and files

		protected internal bool L(string name, string pattern, bool caseSensitive)
		{
			if (pattern == null || pattern.Equals(""))
				return false;
			foreach (string part in pattern.Split('|'))
			{
				if (part.Length > 0 && WildcardMatcher.IsMatch(name, part, !caseSensitive))
					return true;
			}
			return false;
		}

		protected internal bool K(string path, int index)
		{
			return L(path, T, false);
		}

		protected internal bool am(string path)
		{
			return path != null && path.Length > 0 && Directory.Exists(path);
		}

		protected internal int V(LocalFile file, bool existing)
		{
			if (!file.b())
				return 0;
			return (int) File.GetAttributes(file.h());
		}

		protected internal void K(LocalFile file, int attributes)
		{
			if (attributes != 0 && file.b())
				File.SetAttributes(file.h(), (FileAttributes) attributes);
		}

		/// <summary>The archived name as it is kept in the entry list.</summary>
		protected internal string j(string name)
		{
			return name;
		}

		/// <summary>The archived name as a path on this machine.</summary>
		protected internal string m(string name)
		{
			return name.Replace('/', Path.DirectorySeparatorChar);
		}

		protected internal void l(string[] names, bool[] overwrite)
		{
			if (awe != null)
				awe.Configure(names, overwrite);
		}

		// Progress

		protected internal void V(byte[] buffer, int count, string name, long position)
		{
			if (awe != null)
				awe.Write(buffer, name, position, count);
		}

		protected internal void OO(int index)
		{
			if (awe is IProgressReporter)
			{
				bool[] cancel = new bool[1];
				int percent = awi > 0 ? (int) (awh * 100 / awi) : 0;
				((IProgressReporter) awe).Tick(percent, cancel);
				if (cancel[0])
					W = true;
			}
		}

		/// <summary>Marks the entry as written.</summary>
		protected internal void t(int index)
		{
			if (index < G.Length)
				G[index] = false;
		}

		/// <summary>Selects again the entries still to write into an archive kept open.</summary>
		protected internal void t()
		{
			pL();
		}

		/// <summary>Selects the entries to compress and counts their bytes; false when none.</summary>
		protected internal bool pL()
		{
			G = new bool[b.f()];
			awi = 0;
			awh = 0;
			W = false;
			bool any = false;
			for (int index = 0; index < b.f(); index++)
			{
				EntryData entry = (EntryData) b.N(index);
				if (entry.b() || K(entry.I(), index))
					continue;
				if (entry.bb() != null)
					awi += entry.bb().Q.Length;
				else if (!entry.m().Equals("") && new LocalFile(entry.m()).b())
					awi += new LocalFile(entry.m()).F();
				else
					continue;
				G[index] = true;
				any = true;
			}
			return any;
		}

		// Extraction

		/// <summary>Extracts the entry with the archived name.</summary>
		public void U(string name)
		{
			for (int index = 0; index < b.f(); index++)
			{
				if (((EntryData) b.N(index)).I().Equals(name))
				{
					O = 1;
					try
					{
						ExtractEntry(index);
					}
					finally
					{
						O = 0;
					}
					return;
				}
			}
			throw new SpreadsheetException(120, "The archive holds no entry named " + name + ".");
		}

		/// <summary>Writes one entry's data to the output target's events or to a file.</summary>
		protected internal bool f(string path, string name, ArchiveStream data, long time, int index)
		{
			byte[] buffer = new byte[ArchiveState.awd];
			long position = 0;
			Stream file = null;
			try
			{
				if (F && !e && !path.Equals(""))
				{
					LocalFile target = new LocalFile(r + path);
					if (!awf && target.b())
					{
						a("File already exists.", 131, index, name);
						return false;
					}
					string folder = Path.GetDirectoryName(target.o());
					if (folder != null && folder.Length > 0)
						Directory.CreateDirectory(folder);
					file = LocalFile.q(target.o(), FileMode.Create, FileAccess.Write, FileShare.None);
				}
				int read;
				while ((read = data.p(buffer, 0, buffer.Length)) != -1 && !W)
				{
					if (e)
					{
						byte[] block = new byte[read];
						Array.Copy(buffer, block, read);
						V(block, read, name, position);
					}
					if (file != null)
						file.Write(buffer, 0, read);
					position += read;
				}
			}
			finally
			{
				data.i();
				if (file != null)
				{
					file.Close();
					if (time > 0)
						File.SetLastWriteTime(r + path, PathConverter.ToDate(time));
				}
			}
			return !W;
		}
	}
}
