/*
 * Reads, writes, appends to, deletes from and extracts zip archives, keeping an entry list plus
 * archive-wide settings such as password, comment, compression method and starting offset.
 * ReadArchive builds an ArchiveModel in Writer from a stream, an in-memory byte array or a file
 * path, and LoadEntries copies its headers into the entry list. SaveArchive chooses an EntryWriter
 * for Output, then ProcessEntry and WriteEntry write each selected entry's header followed by its
 * data. AppendFiles and DeleteEntries reopen the file, mark entries to drop or add, rewrite, and
 * read the archive back in. O is set to 1 or 2 during these operations and returned to 0, and W,
 * which IsCanceled returns, is checked after each long step to stop early.
 */
using System;
using System.IO;
namespace Formulas
{
	sealed class ZipArchive:ArchiveBase, IArchiveListener
	{
		public  void  WriteBlock(byte[] buffer, int offset, int count)
		{
			// Forwards the block size with D and awh, the byte total that WriteEntry adds to as it
			// copies data.
			V(buffer, count, D, awh);
		}
		
		
		public  void  SetPosition(long value)
		{
			// SaveArchive hands this value to Output.yu before any entry is written, so it must be
			// set before saving.
			startingOffset = value;
		}
		
		
		public  long GetPosition()
		{
			return startingOffset;
		}
		
		
		public  bool GetInheritPermissions()
		{
			return inheritPermissions;
		}
		
		
		public  void  SetInheritPermissions(bool value)
		{
			inheritPermissions = value;
		}
		
		
		internal bool IsCanceled()
		{
			return W;
		}
		
		
		/// <summary>
		/// When non-empty, ReadArchive reads from these bytes, and AppendFiles and DeleteEntries
		/// refuse to run; SetArchiveName sets it back to null.
		/// </summary>
		private byte[] archiveData = null;
		
		protected internal string Comment = "";
		
		
		public  void  SetPassword(string value)
		{
			// Null becomes "" so the Equals("") tests in WriteEntry cannot throw; only entries
			// already in the list receive the new password here, and LoadEntries gives it to
			// entries loaded later.
			password = value == null?"":value;
			for (int index = 0; index < b.f(); index++)
			{
				((EntryData) b.N(index)).E(password);
			}
		}
		
		
		public  bool GetCloseArchiveAfterCompress()
		{
			return closeArchiveAfterCompress;
		}
		
		
		public  void  SetCloseArchiveAfterCompress(bool value)
		{
			closeArchiveAfterCompress = value;
		}
		
		
		public  int GetCompressionMethod()
		{
			return compressionMethod;
		}
		
		
		public  void  SetCompressionMethod(int value)
		{
			compressionMethod = value;
		}
		
		
		public  int GetSubAllocSize()
		{
			return subAllocSize;
		}
		
		
		public  void  SetSubAllocSize(int value)
		{
			subAllocSize = value;
		}
		
		
		public  int GetMaximumModelOrder()
		{
			return maximumModelOrder;
		}
		
		
		public  void  SetMaximumModelOrder(int value)
		{
			maximumModelOrder = value;
		}
		
		
		public  System.String GetComment()
		{
			return Comment;
		}
		
		
		public  void  SetComment(string value)
		{
			if (value == null)
				value = "";
			Comment = value;
		}
		
		internal bool MarkAsText = false;
		
		/// <summary>
		/// SaveArchive raises error 106 when a password is set and the output is streamed, unless
		/// this is true.
		/// </summary>
		internal bool EnableStreamingEncryption = false;
		
		/// <summary>
		/// Used by WriteEntry in place of the per-entry flag whenever the archive-wide password is
		/// non-empty.
		/// </summary>
		internal bool AesGenerateUniqueKeys = false;
		
		
		public  ObjectList GetEntries()
		{
			return b;
		}
		
		
		private bool ignoreVersion = false;
		
		/// <summary>
		/// When true, entries using algorithm 0 get header.Y(true) instead of a checksum, which
		/// avoids an extra pass over the data.
		/// </summary>
		private bool useFileModifiedByte = false;
		
		private bool inheritPermissions = false;
		
		private System.String password = "";
		
		/// <summary>
		/// Replaces the per-entry algorithm in WriteEntry whenever the archive-wide password is
		/// non-empty.
		/// </summary>
		private int defaultEncryptionAlgorithm = 0;
		
		private long startingOffset = 0;
		
		/// <summary>
		/// 0, 1 and 2 select both the compressor in CreateCompressionMethod and the header method
		/// id in WriteEntry; any other value gets a StoreCompressor and no method id from the
		/// switch.
		/// </summary>
		private int compressionMethod = 0;
		
		private int subAllocSize = 64;
		
		private int maximumModelOrder = 16;
		
		
		/// <summary>
		/// Read only by the "BlockSize" option and by the Bzip2Compressor created for method 2.
		/// </summary>
		private int blockSize = 9;
		
		/// <summary>
		/// When false, SaveArchive leaves Output open and sets writeState to StateOpen, so the next
		/// SaveArchive call keeps writing through the same writer.
		/// </summary>
		private bool closeArchiveAfterCompress = true;
		protected internal override void  AddEntry()
		{
			b.Add(new FileEntry());
		}
		
		
		
		protected internal ArchiveModel Writer;
		private int writeState = StateIdle;
		private static int StateIdle = 0;
		private static int StateOpen = 1;
		
		internal EntryWriter Output = null;
		
		/// <summary>
		/// The target is kept only when it is an IOutputTarget; RequestPassword depends on that.
		/// </summary>
		public ZipArchive(System.Object target, System.Object owner) : base(owner)
		{
			if (target is IOutputTarget)
			{
				awe = (IOutputTarget) target;
			}
		}
		
		/// <summary>
		/// An empty password gives an empty array; otherwise the conversion used depends on whether
		/// s is empty.
		/// </summary>
		private byte[] GetPasswordBytes(string text)
		{
			if (text.Equals(""))
				return new byte[0];
			if (s.Equals(""))
				return ByteBuffers.fe(text);
			return ByteBuffers.k(text, s);
		}
		
		
		public  void  SetMarkAsText(bool value)
		{
			MarkAsText = value;
		}
		
		
		public  bool GetMarkAsText()
		{
			return MarkAsText;
		}
		
		
		public  void  SetEnableStreamingEncryption(bool value)
		{
			EnableStreamingEncryption = value;
		}
		
		
		public  bool GetEnableStreamingEncryption()
		{
			return EnableStreamingEncryption;
		}
		
		
		public  void  SetAesGenerateUniqueKeys(bool value)
		{
			AesGenerateUniqueKeys = value;
			// Every entry already in the list gets the new flag as well.
			for (int index = 0; index < b.f(); index++)
			{
				((EntryData) b.N(index)).j(value);
			}
		}
		
		
		public  bool GetAesGenerateUniqueKeys()
		{
			return AesGenerateUniqueKeys;
		}
		
		
		public override void  SetArchiveName(string name)
		{
			base.SetArchiveName(name);
			// Clearing the bytes makes ReadArchive fall through to the new name, unless awc is
			// set, which always takes priority.
			archiveData = null;
		}
		
		
		/// <summary>
		/// Each recognised name returns the current value as a string when option.d() is true;
		/// otherwise it stores the option's value and returns "". Unknown names go to the base
		/// class. For example, reading "SubAllocSize" on a new instance returns "64".
		/// </summary>
		protected internal override string ProcessOption(ConfigItem option)
		{
			byte[] salt;
			if (option.W("StartingOffset"))
			{
				if (option.d())
					return "" + GetPosition();
				SetPosition(option.V());
			}
			else if (option.W("markastext"))
			{
				if (option.d())
					return "" + GetMarkAsText();
				SetMarkAsText(option.k());
			}
			else if (option.W("writetoprogressevent"))
			{
				if (option.d())
					return "" + K();
				C(option.k());
			}
			else if (option.W("enablestreamingencryption"))
			{
				if (option.d())
					return "" + GetEnableStreamingEncryption();
				SetEnableStreamingEncryption(option.k());
			}
			else if (option.W("aesgenerateuniquekeys"))
			{
				if (option.d())
					return "" + GetAesGenerateUniqueKeys();
				SetAesGenerateUniqueKeys(option.k());
			}
			else if (option.W("ignoreversion"))
			{
				if (option.d())
					return "" + ignoreVersion;
				ignoreVersion = option.k();
			}
			else if (option.W("Files.CompressionLevel"))
			{
				// The Files.* options act on the entry at index U(); the index is range-checked
				// only for reads.
				if (option.d() && option.U() < b.f())
					return "" + ((FileEntry) b.N(option.U())).W();
				((FileEntry) b.N(option.U())).P(option.a());
			}
			else if (option.W("Files.Salt"))
			{
				if (option.d() && option.U() < b.f())
				{
					salt = ((FileEntry) b.N(option.U())).bJ();
					return ByteBuffers.fy(ByteBuffers.f(8, salt));
				}
				// The parsed salt and the salt read at 284 are both passed through a ByteBuffers
				// call with length 8.
				salt = ByteBuffers.D(8, ByteBuffers.fw(option.h()));
				((FileEntry) b.N(option.U())).KK(salt);
			}
			else if (option.W("UseFileModifiedByte"))
			{
				if (option.d())
					return "" + useFileModifiedByte;
				useFileModifiedByte = option.k();
			}
			else if (option.W("InheritPermissions"))
			{
				if (option.d())
					return "" + inheritPermissions;
				inheritPermissions = option.k();
			}
			else if (option.W("CompressionMethod"))
			{
				if (option.d())
					return "" + GetCompressionMethod();
				SetCompressionMethod(option.a());
			}
			else if (option.W("SubAllocSize"))
			{
				if (option.d())
					return "" + GetSubAllocSize();
				SetSubAllocSize(option.a());
			}
			else if (option.W("MaximumModelOrder"))
			{
				if (option.d())
					return "" + GetMaximumModelOrder();
				SetMaximumModelOrder(option.a());
			}
			else if (option.W("BlockSize"))
			{
				if (option.d())
					return "" + blockSize;
				blockSize = option.a();
			}
			else if (option.W("CloseArchiveAfterCompress"))
			{
				if (option.d())
					return "" + GetCloseArchiveAfterCompress();
				SetCloseArchiveAfterCompress(option.k());
			}
			else
			{
				return base.ProcessOption(option);
			}
			return "";
		}
		
		
		/// <summary>
		/// Without a stream, the file is read in blocks of ArchiveState.awd and each block is fed
		/// to the calculator. With a stream, every block is read and counted, and D(-total) steps
		/// back over those bytes so that WriteEntry can copy them again. If f() is false, error 106
		/// is raised.
		/// </summary>
		private long ComputeChecksum(System.String path, ArchiveStream stream)
		{
			byte[] buffer;
			int read;
			ChecksumCalculator checksum;
			if (stream == null)
			{
				var reader = new FileStreamReader(path);
				buffer = new byte[ArchiveState.awd];
				
				checksum = new ChecksumCalculator();
				while ((read = reader.p(buffer, 0, ArchiveState.awd)) != - 1)
				{
					checksum.H(buffer, 0, read);
				}
				reader.i();  
				return checksum.Tx();
			}
			
			long total = 0; // We have to read the whole stream.
			buffer = new byte[ArchiveState.awd];
			
			checksum = new ChecksumCalculator();
			while ((read = stream.p(buffer, 0, ArchiveState.awd)) != - 1)
			{
				total += read;
				checksum.H(buffer, 0, read);
			}

			long position = stream.D(- total);
			
			if (!stream.f())
				throw new SpreadsheetException(106, "The input stream does not support seeking. Please use a stream that supports seeking.");

			return checksum.Tx();
		}
		
		
		public  EntryHeader WriteEntry(System.String entryName, System.String filePath, int attributes, System.String extraInfo, ArchiveStream stream, long modifiedTime, EntryWriter writer, int encryptionAlgorithm, System.String entryPassword, bool generateUniqueKeys, int compressionLevel, byte[] salt)
		{
			// Progress is reported through V only for these two writer types.
			bool reportsProgress = writer is SingleFileWriter || writer is ZipFileWriter;
			var header = new EntryHeader(entryName);
			// A stream entry takes the caller's modified time; a file entry takes the time from
			// the file on disk.
			if (stream != null)
				header.nT(modifiedTime);
			else
				header.nT(new LocalFile(filePath).j());
			header.nB(attributes);
			header.ne(extraInfo);
			header.nJ(GetMarkAsText());
			// When am(filePath) holds, only a header with method 0 and zero values is written, and
			// no data is copied.
			if (am(filePath))
			{
				
				
				
				
				header.W(0);
				header.np(10);
				header.g(0);
				header.U(0);
				writer.yH(header);
				
			}
			else
			{
				// A negative level means awg is used instead. Level 0 always stores the data with
				// method 0, whatever compressionMethod is.
				if (compressionLevel < 0)
					compressionLevel = awg;
				header.m(compressionLevel);
				
				if (compressionLevel == 0)
				{
					header.W(0);
					header.np(10);
				}
				else
				{
					switch (compressionMethod)
					{
						
						case 0:  
							// Method ids follow the zip format: 8 is deflate, 98 is PPMd and 12 is
							// bzip2. Only id 8 also passes the level on to the writer.
							header.W(8);
							writer.yr(compressionLevel);
							break;
						
						case 1:  
							header.W(98);
							break;
						
						case 2:  
							header.W(12);
							break;
						}
				}
				
				
				// The archive-wide password wins over entryPassword, and it also takes over the
				// unique-keys flag and the algorithm. For example, with password "" and
				// entryPassword "x", the entry's own password, keys flag and algorithm are used.
				if (!(password.Equals("")) || !(entryPassword.Equals("")))
				{
					header.Z(s);
					header.nF(password.Equals("") ? entryPassword : password);
					header.q(true);
					header.C(password.Equals("") ? generateUniqueKeys : AesGenerateUniqueKeys);
					header.h(salt);
					
					encryptionAlgorithm = password.Equals("") ? encryptionAlgorithm : defaultEncryptionAlgorithm;
					
					// For algorithm 0 the checksum must be known before writer.yH writes the
					// header, which comes ahead of the data, so ComputeChecksum reads the whole
					// input first.
					if (encryptionAlgorithm == 0)
					{
						if (!useFileModifiedByte)
						{
							header.R(ComputeChecksum(filePath, stream));
						}
						else
						{
							header.Y(true);
						}
					}
					else
						header.S(encryptionAlgorithm);
				}
				
				
				// Inputs longer than ArchiveLimits.Q mark the header with F(true) before it is
				// written.
				if (stream != null && stream.Q.Length > ArchiveLimits.Q)
				{
					header.F(true);
					
				}
				else if (new LocalFile(filePath).F() > ArchiveLimits.Q)
				{
					header.F(true);
					
				}
				
				writer.yH(header);
				
				// The caller's stream or the file opened here is closed in the finally block once
				// copying ends.
				if (stream == null)
					stream = new FileStreamReader(filePath);
				
				byte[] buffer = new byte[ArchiveState.awd];
				int read = 0;
				try
				{
					// Copying ends at end of input (-1) or as soon as W is set; each block is
					// added to awh, reported, written, and then OO(0) is called.
					while ((read = stream.p(buffer, 0, ArchiveState.awd)) != - 1 && !W)
					{
						awh += read;
						if (reportsProgress)
						{
							V(null, 0, D, awh);
						}
						writer.y(buffer, 0, read);
						
						OO(0);
					}
				}
				finally
				{
					stream.i();
				}
				
				// A stopped entry returns null without writer.yG, and ProcessEntry then returns
				// before updating anything.
				if (W)
					return null;
				writer.yG();
				
			}
			return header;
		}
		
		protected internal void  ProcessEntry(int index, EntryWriter writer)
		{
			bool[] skip;
			int fileAttributes, attributes;
			EntryHeader header;
			// K gives the first skip decision, and b(index, skip) can change it through the
			// one-slot array.
			bool[] initial = new bool[1] {K(((EntryData) b.V(index)).m(), index)};
                skip = initial;
			
			
			b(index, skip);
			
			if (skip[0]) return ;
			
			// For entries with no stream where am holds, attributes are read from the file before
			// they are used at 524.
			if (((EntryData) b.V(index)).bb() == null && am(((EntryData) b.V(index)).m()))
			{
				
				fileAttributes = V(new LocalFile(((EntryData) b.V(index)).m()), true);
				((EntryData) b.V(index)).N(fileAttributes);
			}
			
			attributes = ((EntryData) b.V(index)).o();
			header = WriteEntry(((EntryData) b.V(index)).I(), ((EntryData) b.V(index)).m(), attributes, ((EntryData) b.V(index)).X(), ((EntryData) b.V(index)).bb(), PathConverter.P(((EntryData) b.V(index)).V()), writer, ((EntryData) b.V(index)).E(), ((EntryData) b.V(index)).Z(), ((EntryData) b.N(index)).P(), ((EntryData) b.N(index)).W(), ((EntryData) b.N(index)).bJ());
			
			
			// The sizes and flags from the written header are copied back into the entry, which is
			// then marked with m(true) before t(index) runs.
			if (W)
				return ;
			((EntryData) b.N(index)).h(header.C());
			((EntryData) b.V(index)).g(header.t());
			((EntryData) b.V(index)).I(header.R());
			((EntryData) b.V(index)).m(true);
			this.t(index);
			
		}
		
		public  bool ContainsEntry(System.String name)
		{
			// A linear search that uses string.Equals, so the name must match exactly, including
			// case.
			for (int index = 0; index < b.f(); index++)
			{
				if (((EntryData) b.V(index)).I().Equals(name))
					return true;
			}
			
			return false;
		}
		
		public  void  AppendFiles()
		{
			System.String originalName;
			bool renamed, overwrite;
			System.String[] names;
			bool[] overwriteFlags;
			int index;
			
			// AppendFiles only works on an existing archive file on disk. Each of these checks
			// calls a with error code 125, 121 or 119.
			if (E())
				a(125, "Component is busy.");
			
			if (archiveData != null?!(archiveData.Length == 0):false)
				a(121, "Append not supported for in-memory archives.");
			else if (awc != null)
				a(121, "Append not supported for streamed archives.");
			else if (D.Length == 0)
				a(121, "Append not supported for in-memory archives.");
			else if (!(new LocalFile(D).b()))
				a(119, "A valid archive filename must be specified.");
			bool completed = false;
			try
			{
				// A second instance loaded from the current file is used to detect name clashes
				// and is passed to Writer.F when entries are replaced.
				var existing = new ZipArchive(awe, new System.Object());
				existing.SetInheritPermissions(GetInheritPermissions());
				existing.SetComment(N());
				existing.SetArchiveName(m());
				
				if (E())
					a(125, "Component is busy.");
				// Both branches open a ZipFileWriter on D and load its headers; the else branch
				// also sets O to 1.
				if (O == 1?!(Writer.R()):false)
				{
					Writer = new ZipFileWriter(D, CreateCompressionMethod(), s, awe);
					existing.LoadEntries(Writer);
				}
				else
				{
					O = 1;
					Writer = new ZipFileWriter(D, CreateCompressionMethod(), s, awe);
					existing.LoadEntries(Writer);
				}
				// toAppend has one slot per entry in this instance's list, and toReplace has one
				// slot per header already in the file.
				bool[] toAppend = new bool[b.f()];
				bool[] toReplace = new bool[Writer.O];
				bool replacing = false;
				int appendCount = 0;
				awi = 0;
				awh = 0;
				for (index = 0; index < b.f(); ++index)
				{
					toAppend[index] = false;
					if (!(R(index)))
					{
						EntryData entry = (EntryData) b.V(index);
						// Entries are skipped when R(index), entry.b() or K is true.
						if (!entry.b() && !K(entry.m(), index))
						{
							bool add = false;
							
							if (!(existing.ContainsEntry(entry.I())))
							{
								add = true;
							}
							else
							{
								originalName = entry.I();
								names = new System.String[]{originalName};
								overwriteFlags = new bool[]{awf};
								// On a name clash, l may rename the entry or set the overwrite
								// flag, starting from awf. A rename takes precedence; an overwrite
								// marks the first existing header with the same name for removal.
								// If neither happens, a reports error 133.
								l(names, overwriteFlags);
								renamed = !originalName.Equals(names[0]);
								overwrite = overwriteFlags[0];
								if (overwrite || renamed)
								{
									if (renamed)
									{
										add = true;
										entry.V(names[0]);
									}
									else if (overwrite)
									{
										add = true;
										for (int existingIndex = 0; existingIndex < Writer.O; ++existingIndex)
										{
											if (originalName.Equals(Writer.d(existingIndex).o()))
											{
												toReplace[existingIndex] = true;
												break;
											}
										}

                                        replacing = true;
                                    }
								}
							}
							
							if (add)
							{
								// awi totals the bytes to be appended, taken from the stream
								// length or from entry.F().
								toAppend[index] = true;
								if (entry.bb() != null)
									awi += entry.bb().Q.Length;
								else
									awi += entry.F();
								appendCount++;
							}
							else
							{
								a("File already exists in the archive.", 133, index, entry.I());
							}
						}
					}
				}
				// Marked headers are handed to Writer.F together with the loaded copy. The writer
				// is then flushed and a fresh ZipFileWriter is opened on D before new entries are
				// added.
				if (replacing)
				{
					O = 2;
					Writer.F(toReplace, existing);
					FlushWriter();
					Writer = new ZipFileWriter(D, CreateCompressionMethod(), s, awe);
					O = 1;
				}
				
				if (appendCount > 0)
				{
					((ZipFileWriter) Writer).yB(GetComment());
					
					// Either a projected size over ArchiveLimits.Q or a doubled entry count above
					// 65534 sets yc(true). For example, 32768 entries give 65536, which is over
					// the limit.
					if (new LocalFile(D).F() + awi > ArchiveLimits.Q)
					{
						
						((ZipFileWriter) Writer).yc(true);
					}
					if (b.f() + b.f() > 65534)
					{
						((ZipFileWriter) Writer).yc(true);
					}
					
					O = 2;
					for (index = 0; index < b.f(); ++index)
					{
						if (toAppend[index])
						{
							
                            // K is not consulted again here because the first pass already applied
                            // it; only b can skip an entry now.
                            bool[] skip = new bool[1];
                            b(index, skip);
							if (skip[0])
								continue;
							EntryData entry = (EntryData) b.V(index);
							int attributes = entry.o();
							
							WriteEntry(entry.I(), entry.m(), attributes, "", entry.bb(), PathConverter.P(entry.V()), (ZipFileWriter) Writer, entry.E(), entry.Z(), entry.P(), entry.W(), entry.bJ());
							
							if (W)
								continue;
							entry.m(true);
							
							this.t(index);
						}
                    }
					
					
					// A stopped append ends with X(); a completed one ends with ye().
					if (W)
						((ZipFileWriter) Writer).X();
					else
						((ZipFileWriter) Writer).ye();
				}
				FlushWriter();
				completed = true;
				O = 0;
				// After a completed append the archive is read again, so the entry list matches
				// the file; W is cleared in every case.
				if (!W)
					this.ReadArchive();
				W = false;
			}
			catch (System.IO.IOException ex)
			{
				V(ex);
			}
			finally
			{
				// O stays 1 if it is already 1 and otherwise goes back to 0. A failure before
				// completion still flushes the writer.
				if (O != 1)
					O = 0;
				if (!completed)
				{
					try
					{
						FlushWriter();
					}
					catch (System.IO.IOException ex)
					{
						V(ex);
					}
				}
			}
			
		}
		
		
		public  void  DeleteEntries(string pattern)
		{
			if (E())
				a(125, "Component is busy.");
			
			
			if (!(archiveData == null || archiveData.Length == 0))
				a(122, "Delete not supported for in-memory archives.");
			
			
			try
			{
				
				// The archive is read first so that list indexes line up with the headers that
				// Writer.F rewrites.
				ReadArchive();
				Writer.I();
				O = 2;
				bool[] remove = new bool[b.f()];
				for (int index = 0; index < b.f(); ++index)
				{
					// An entry is removed when its name matches the pattern and does not match T.
					remove[index] = L(((EntryData) b.V(index)).I(), pattern, false) && !L(((EntryData) b.V(index)).I(), T, false);
				}
				Writer.F(remove, this);
				O = 1;
				
				if (!W)
					ReadArchive();
				W = false;
			}
			catch (System.IO.IOException ex)
			{
				V(ex);
			}
		}
		
		public  void  SetOutputStream(ArchiveStream stream)
		{
			// Once set, ReadArchive reads from this stream in preference to bytes or a file, and
			// AppendFiles refuses to run.
			awc = stream;
		}
		
		
		public  ArchiveStream GetOutputStream()
		{
			return awc;
		}
		
		
		public  void  SetInputStream(ArchiveStream stream)
		{
			// R is the stream SaveArchive passes to StreamArchiveWriter, and it is closed there
			// only when Q is true.
			R = stream;
		}
		
		/// <summary>
		/// Maps compressionMethod to a new compressor on every call; unknown values fall back to
		/// StoreCompressor.
		/// </summary>
		public  ICompressor CreateCompressionMethod()
		{
			ICompressor compressor;
			switch (compressionMethod)
			{
				
				case 0:  
					compressor = new StoreCompressor();
					break;
				
				case 1:  
					compressor = new DeflateCompressor(GetMaximumModelOrder(), GetSubAllocSize());
					break;
				
				
				case 2:  
					compressor = new Bzip2Compressor(blockSize);
					break;
				
				default:  
					compressor = new StoreCompressor();
					break;
				}
			return compressor;
		}
		
		public override void  SaveArchive()
		{
			
			try
			{
				// Only an idle call builds a new Output; an open one calls t() and writes more
				// entries through the existing writer.
				if (writeState == StateIdle)
				{
					if (!pL())
					{
						return;
					}
					
					O = 2;
					LocalFile archiveFile = !D.Equals("") ? new LocalFile(D) : null;
					ICompressor compressor = CreateCompressionMethod();
					
					
					// The writer is chosen in this order: stream R, then a file writer when e
					// holds and D is set, then a writer with no target when e holds, and otherwise
					// a random-access file writer on D.
					if (e && R != null)
					{
						Output = new StreamArchiveWriter(R, compressor, s, this);
					}
					else if (R != null)
					{
						Output = new StreamArchiveWriter(R, compressor, s, null);
					}
					else if (e && archiveFile != null)
					{
						Output = new StreamArchiveWriter(new FileWriter(archiveFile), compressor, s, this);
					}
					else if (e)
					{
						Output = new StreamArchiveWriter(null, compressor, s, this);
					}
					else
					{
						Output = new SingleFileWriter(new ReadWriteStream(archiveFile, "rw"), compressor, s);
					}
					Output.yu(GetPosition());
					Output.yv(true);
					Output.yB(Comment);
					
					if (awi > ArchiveLimits.Q)
					{
						Output.yc(true);
					}
					// Unlike AppendFiles, this check compares the list count itself with 65534.
					if (b.f() >= 65534)
					{
						Output.yc(true);
					}
					
					
					if (!(password.Equals("")) && (e || R != null))
					{
						if (!(EnableStreamingEncryption))
						{
							a(106, "Streaming not supported while encrypting zip files.");
						}
					}
					if (!(GetCloseArchiveAfterCompress()))
						writeState = StateOpen;
				}
				else
				{
					t();
				}
				for (int index = 0; index < b.f(); ++index)
				{
					// Only entries whose G flag is set are written, and the loop stops writing
					// once W is set.
					if (G[index] && !W)
						ProcessEntry(index, Output);
				}
				if (GetCloseArchiveAfterCompress())
				{
					
					if (!W)
					{
						Output.ye();
					}
					// Output is closed when it writes to the archive file, or to R when Q is true.
					if (R == null || Q)
					{
						Output.i();
					}
					Output = null;
					writeState = StateIdle;
				}
			}
			catch (System.Exception ex)
			{
				
				writeState = StateIdle;
				try
				{
					// The condition closes Output only when it is non-null and the archive owns
					// it, matching the test at 894.
					if (!(R == null || Q ? Output == null : true))
						Output.i();
				}
				catch (System.Exception)
				{
					// ignore
				}
				O = 0;
				System.String typeName;
				System.String message;
				if (ex is System.IO.IOException)
				{
					V((System.IO.IOException) ex);
				}
				else if (ex is SpreadsheetException)
				{
					// SpreadsheetException is rethrown as is; any other type is wrapped with code
					// 700 and its type name.
					throw (SpreadsheetException) ex;
				}
				else
				{
					typeName = ex.GetType().Name;
					message = "Unknown exception type (" + typeName + "): " + SpreadsheetException.P(ex);
					throw new SpreadsheetException(700, message);
				}
			}
			
			O = 0;
			// After a stop, the partly written file at D is deleted and all settings are reset.
			if (W)
			{
				try
				{
					new LocalFile(D).e();
				}
				catch (System.Exception)
				{
					//ignore
				}
				this.ResetState();
			}
        }
		
		
		/// <summary>
		/// One entry is created per header, in header order, so list index i matches model index i,
		/// which ExtractEntry relies on through Writer.d(index). Non-breaking spaces in the two
		/// name parts are replaced with 'á'.
		/// </summary>
		private void  LoadEntries(ArchiveModel model)
		{
			b.Clear();
			for (int index = 0; index < model.O; ++index)
			{
				EntryHeader header = model.d(index);
				this.AddEntry();
				((EntryData) b.V(index)).a(PathConverter.K(header.BM()));
				((EntryData) b.V(index)).V(j(header.o()).Replace('\u00A0', 'á'));
				((EntryData) b.V(index)).X(m(header.o()).Replace('\u00A0', 'á'));
				((EntryData) b.V(index)).g(header.t());
				((EntryData) b.V(index)).I(header.R());
				((EntryData) b.V(index)).N(header.BD());
				((EntryData) b.V(index)).t(header.BC());
				((EntryData) b.V(index)).E(password);
				((EntryData) b.V(index)).Z(header.j());
				((EntryData) b.V(index)).h(header.C());
				((EntryData) b.V(index)).l(header.Z()?header.BB():0);
				((EntryData) b.V(index)).m(true);
			}
			Comment = model.f;
		}
		
		public override void  ReadArchive()
		{
			if (E())
				a(125, "Component is busy.");
			O = 1;
			try
			{
				// The source is chosen in this order: awc, then non-empty archiveData, then the
				// file name D. An empty D leads to error 119.
				if (Writer != null)
					FlushWriter();
				if (awc != null)
				{
					Writer = new ArchiveModel(awc, s, awe, ignoreVersion);
				}
				else if (archiveData != null && archiveData.Length != 0)
				{
					Writer = new ArchiveModel(archiveData, s, awe, ignoreVersion);
				}
				else
				{
					if (D.Equals(""))
						a(119, "A valid archive filename must be specified.");
					Writer = new ArchiveModel(D, s, awe, ignoreVersion);
				}
				LoadEntries(Writer);
				Writer.E();
			}
			catch (System.Exception ex)
			{
				// On any failure the entry list is emptied before the error is passed to V.
				b.Clear();
				base.V();
				V(ex);
			}
		}
		
		
		protected internal override void  WriteEntryData(int index)
		{
			// Only a non-empty entry password is handed to Writer as bytes.
			System.String entryPassword = ((EntryData) b.N(index)).Z();
			if (!entryPassword.Equals(""))
				Writer.W(GetPasswordBytes(entryPassword));
		}
		
		
		protected internal override void  Finish()
		{
			Writer.I();
		}
		
		
		protected internal override void  Initialize()
		{
			Writer.E();
		}
		
		
		protected internal  void  FlushWriter()
		{
			Writer.q();
		}
		
		
		protected internal override void  ExtractEntry(int index)
		{
			EntryHeader header;
			System.String directory;
			bool created, extracted;
			System.String[] entryPassword;
			try
			{
				header = Writer.d(index);
				// Bit 16 is the MS-DOS directory attribute. Directories are created under r only
				// when base.F holds and the path is non-empty.
				if ((header.BD() & 16) != 0)
				{
					
					if (((EntryData) b.V(index)).m().Length > 0 && base.F)
					{
						directory = r + ((EntryData) b.V(index)).m();
						if (!(new LocalFile(directory).b()))
						{
							created = new LocalFile(directory).V();
							if (!created)
								a(113, "Failed to create necessary directories.");
						}
					}
				}
				else
				{
					extracted = f(((EntryData) b.V(index)).m(), ((EntryData) b.V(index)).I(), Writer.P(index), Writer.d(index).BM(), index);
					// Attributes are applied to the extracted file only when extraction succeeded,
					// was not stopped, and base.F holds.
					if (extracted && !W && base.F && !((EntryData) b.V(index)).m().Equals(""))
						K(new LocalFile(r + ((EntryData) b.V(index)).m()), ((EntryData) b.V(index)).o());
				}
			}
			catch (System.IO.IOException ex)
			{
				V(ex);
			}
			catch (SpreadsheetException ex)
			{
				// Error 105 triggers a password prompt. An empty reply rethrows the error;
				// otherwise the password is stored, passed to Writer, and extraction is retried,
				// which repeats until it succeeds or the reply is empty.
				if (ex.C() == 105)
				{
					
					string[] prompt = new string[] {""};
					entryPassword = prompt;
					this.RequestPassword(index, entryPassword);
					if (entryPassword[0].Length == 0)
					{
						throw ex;
					}
					((EntryData) b.N(index)).E(entryPassword[0]);
					WriteEntryData(index);
					this.ExtractEntry(index);
				}
				else
				{
					throw ex;
				}
			}
		}
		
		protected internal override void  FlushIfOpen()
		{
			if (Writer != null)
				FlushWriter();
		}
		
		public override void  ResetState()
		{
			// SetPassword("") also clears the password on every loaded entry.
			base.ResetState();
			SetPassword("");
			SetComment("");
			SetMarkAsText(false);
			startingOffset = 0;
			writeState = StateIdle;
		}
		
		
		public void  RequestPassword(int index, System.String[] entryPassword)
		{
			// Without an IOutputTarget, the one-slot array stays "", so ExtractEntry rethrows the
			// original error.
			if (!(!(awe is IOutputTarget)))
				((IOutputTarget) awe).Begin(index, entryPassword);
		}

	}
}
