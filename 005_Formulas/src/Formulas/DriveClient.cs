namespace Formulas
{
	using System;

	/// <summary>
	/// The base of the file service's engine: the JSON client it works through, the query
	/// parameters of its requests, its authorization, and the events that the JSON client
	/// passes up.
	/// </summary>
	internal class XmlQueryControl : TimeoutSettings
	{
		protected internal JsonFeedConnector Connector;
		private ObjectList attributes = new ObjectList();

		public XmlQueryControl(object owner, object syncRoot) : base(syncRoot)
		{
			Connector = new JsonFeedConnector(this, io, this);
		}

		/// <summary>Sets the Authorization header of the requests, such as "Bearer token".</summary>
		public void SetChildValue(string authorization)
		{
			((ResponseWriter) Connector).WriteFooter(authorization);
		}

		/// <summary>The query parameters of the next list request, HeaderEntry items.</summary>
		public ObjectList GetAttributes()
		{
			return attributes;
		}

		/// <summary>The timeout of the requests, in seconds.</summary>
		public int Level()
		{
			return GetTimeout();
		}

		/// <summary>Whether strings of the responses are kept with their quotes.</summary>
		public bool ReturnRawString()
		{
			return false;
		}

		protected internal override string ResolveSetting(ConfigItem item)
		{
			return Connector.ResolveSetting(item);
		}

		public virtual void OnAttributeSet(int statusCode, string description) { }
		public virtual void OnValueChanged(int statusCode, string description) { }
		public virtual void OnIndexChanged(int direction) { }
		public virtual void OnNamespaceChanged(string field, string value) { }
		public virtual void OnDepthChanged(int direction) { }
		public virtual void OnSelectionChanged(string httpVersion, int statusCode, string description) { }
		public virtual void OnBinaryData(int direction, long bytesTransferred, int percentDone, byte[] text) { }
		public virtual void OnElementParsed(string name, string value, string expires, string domain, string path, bool secure) { }
		public virtual void FireSSLStatus(string message) { }
		public virtual void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) { }

		/// <summary>The message of an error response.</summary>
		public virtual void OnQueryProcessed(TextBuilder message) { }

		/// <summary>An entry of a response is ready to be read.</summary>
		public virtual void OnNodeChanged(int index) { }
	}

	/// <summary>
	/// The file service: lists files by query, creates a file (empty, or uploaded and converted),
	/// renames and deletes the selected file.
	/// </summary>
	internal class DriveClient : XmlQueryControl
	{
		/// <summary>The files service, and its upload address.</summary>
		private const string FilesUrl = "https://www.googleapis.com/drive/v2/files";
		private const string UploadUrl = "https://www.googleapis.com/upload/drive/v2/files";

		private ObjectList files = new ObjectList();
		private int selected = -1;
		private string mimeType = "";
		private string fileTitle = "";
		private string sourcePath = "";
		private bool convert = false;

		public DriveClient(object owner, object syncRoot) : base(owner, syncRoot)
		{
		}

		public void SetLevel(int timeout)
		{
			Tick(timeout);
			Connector.Tick(timeout);
		}

		/// <summary>Sets the MIME type of the file that is created.</summary>
		public new void SetChildValue(string value)
		{
			mimeType = value ?? "";
		}

		public void SetFileTitle(string value) { fileTitle = value ?? ""; }
		public void SetSourcePath(string value) { sourcePath = value ?? ""; }
		public void SetConvertOnUpload(bool value) { convert = value; }

		public void ApplyVisitor(FirewallHandle value) { Connector.SetCredentials(value); }
		public void ApplyFilter(NativeProxy value) { Connector.SetRequestHeaders(value); }
		public void ApplySelector(CertificateHandle value) { Connector.SetConnectionSettings(value); }
		public void ApplyOptions(CertificateHandle value) { Connector.SetTransportSettings(value); }

		public string GetQueryValue(ConfigItem item)
		{
			return ResolveSetting(item);
		}

		/// <summary>Adds or replaces a query parameter of the next list request.</summary>
		public void SetAttribute(string name, string value)
		{
			ObjectList attributes = GetAttributes();
			for (int i = 0; i < attributes.f(); i++)
			{
				HeaderEntry entry = (HeaderEntry) attributes.N(i);
				if (entry.GetName().Equals(name))
				{
					entry.SetValue(value);
					return;
				}
			}
			HeaderEntry added = new HeaderEntry();
			added.SetName(name);
			added.SetValue(value);
			attributes.Add(added);
		}

		/// <summary>Lists the files that match the query parameters.</summary>
		public void ListFiles()
		{
			files.Clear();
			selected = -1;
			Connector.SetRequestUrl(FilesUrl);
			Connector.ReadEntries(GetAttributes(), -1);
			for (int i = 0; i < Connector.GetCounter(); i++)
			{
				Connector.SetStatus(i);
				files.Add(new string[] { Field("id"), Field("title"), Field("modifiedDate"), Field("fileSize"), Field("quotaBytesUsed") });
			}
		}

		private string Field(string name)
		{
			JsonElement entry = Connector.FindEntry(name);
			return entry == null ? null : entry.GetValue();
		}

		public int GetFileCount()
		{
			return files.f();
		}

		/// <summary>Selects a listed file; -1 selects none.</summary>
		public void SetFileLabel(int index)
		{
			if (index < -1 || index >= files.f())
				throw new SpreadsheetException(629, "Invalid file index.");
			selected = index;
		}

		private string[] Selected()
		{
			if (selected < 0)
				throw new SpreadsheetException(629, "No file is selected.");
			return (string[]) files.N(selected);
		}

		public string GetFileModifiedDate()
		{
			return selected < 0 ? "" : Selected()[2] ?? "";
		}

		/// <summary>The size of the selected file's content, or -1 when it has none.</summary>
		public long GetFileContentLength()
		{
			if (selected < 0)
				return -1;
			string size = Selected()[3] ?? Selected()[4];
			long value;
			return size != null && long.TryParse(size, out value) ? value : -1;
		}

		/// <summary>
		/// Creates a file with the title: the source file uploaded, converted when asked, or else
		/// an empty file of the MIME type.
		/// </summary>
		public void UploadResumable(string title)
		{
			Connector.SetStatus(-1);
			Connector.SetEntryValue("title", title, true);
			if (sourcePath.Length == 0)
			{
				Connector.SetEntryValue("mimeType", mimeType, true);
				Connector.AddEntry(FilesUrl, new ObjectList(), false);
				return;
			}
			byte[] content;
			try
			{
				content = System.IO.File.ReadAllBytes(sourcePath);
			}
			catch (System.IO.IOException ex)
			{
				throw new SpreadsheetException(ex, 911, "Cannot read " + sourcePath + ": " + ex.Message);
			}
			Connector.AddEntry(UploadUrl + "?uploadType=resumable" + (convert ? "&convert=true" : ""), new ObjectList(), false);
			string session = "";
			ObjectList headers = Connector.Uj();
			for (int i = 0; i < headers.f(); i++)
			{
				HeaderEntry header = (HeaderEntry) headers.N(i);
				if (header.GetName().Equals("Location", StringComparison.OrdinalIgnoreCase))
					session = header.GetValue();
			}
			if (session.Length == 0)
				throw new SpreadsheetException(605, "The upload session was not opened.");
			Connector.WriteBytes(session, 0, 5, content);
		}

		/// <summary>Gives the selected file the title set with SetFileTitle.</summary>
		public void UploadFile()
		{
			string id = Selected()[0];
			Connector.SetRequestUrl(FilesUrl);
			Connector.SetStatus(-1);
			Connector.SetEntryValue("title", fileTitle, true);
			Connector.UpdateEntry(FilesUrl + "/" + ByteBuffers.EncodeString(3, id), true, new ObjectList(), false);
		}

		/// <summary>Deletes the selected file.</summary>
		public void StartDownload()
		{
			Connector.SetRequestUrl(FilesUrl);
			Connector.DeleteEntry(Selected()[0]);
		}

		/// <summary>Interrupts the request in progress.</summary>
		public void Commit()
		{
			Connector.Cancel();
		}

		public virtual void ResetState()
		{
			files.Clear();
			selected = -1;
			mimeType = "";
			fileTitle = "";
			sourcePath = "";
			convert = false;
			GetAttributes().Clear();
			Connector.ResetState();
		}
	}
}
