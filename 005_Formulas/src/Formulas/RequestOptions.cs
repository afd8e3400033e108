namespace Formulas
{
	using System;
	using System.IO;
	using System.Net;
	using System.Text;

	/// <summary>
	/// The HTTP client under the feed, file and OAuth engines: the request's URL, method, headers
	/// and body, the response's status, headers and data, the settings of the connection, and the
	/// events of a transfer. Method codes: 1 GET, 2 POST, 3 HEAD, 5 PUT, 6 DELETE.
	/// </summary>
	internal class RequestOptions : TimeoutSettings
	{
		/// <summary>The progress of the two directions of a transfer, 0 sending and 1 receiving.</summary>
		protected internal TransferProgress[] L = new TransferProgress[] { new TransferProgress(), new TransferProgress() };
		/// <summary>The headers of the last request, as sent, when TransferredRequest is on.</summary>
		protected internal byte[] acl = new byte[0];
		/// <summary>The body of the last request, as sent, when TransferredRequest is on.</summary>
		protected internal ByteBuffer l = new ByteBuffer();
		/// <summary>The last request's headers, kept while raw logging is on.</summary>
		protected internal TextBuilder RequestHeaders = new TextBuilder();

		private string url = "";
		private string contentType = "";
		private byte[] postData = new byte[0];
		private string method = "";
		private string otherHeaders = "";
		private string authorization = "";
		private string accept = "";
		private string from = "";
		private string pragma = "";
		private string referer = "";
		private string ifModifiedSince = "";
		private string range = "";
		private bool allowCompression = false;
		private int followRedirects = 0;
		private long dataLimit = 0;
		private int localPort = 0;
		private int authScheme = 0;
		private bool connected = false;
		private bool busy = false;
		private bool transferredRequest = false;
		private bool rawLogging = false;
		private string serverAddress = "";
		private ArchiveStream upload = null;
		private string attachedFile = "";
		private ArchiveStream download = null;
		private ObjectList cookies = new ObjectList();
		private NativeProxy proxy = new NativeProxy();
		private FirewallHandle firewall = new FirewallHandle();
		private CertificateHandle acceptCert = new CertificateHandle();
		private CertificateHandle sslCert = new CertificateHandle();
		private CertificateHandle serverCert = new CertificateHandle();
		private HttpWebRequest pending = null;

		private string statusLine = "";
		private string responseHeaders = "";
		private ObjectList parsedHeaders = new ObjectList();
		private byte[] responseData = new byte[0];
		private string requestBody = "";
		private TextBuilder responseLog = new TextBuilder();

		public string LocalHost = "";

		/// <summary>Milliseconds in a second, for the waits that are set in seconds.</summary>
		protected internal const int MillisPerSecond = 1000;

		/// <summary>The thread the component was made on; its events are handled there.</summary>
		protected internal System.Threading.Thread EventThread = null;

		protected internal object SyncRoot
		{
			get { return io; }
		}

		public RequestOptions(object owner, object syncRoot) : base(syncRoot)
		{
		}

		// The request

		public string UU() { return contentType; }
		public void SetContentType(string value) { contentType = value ?? ""; }
		public byte[] UO() { return postData; }
		public void SetPostData(byte[] value) { postData = value ?? new byte[0]; }
		public void SetPostData(byte[] value, int offset, int count) { SetPostData(ByteBuffers.K(value, offset, count)); }
		public string Um() { return method; }
		public void Qf(string value) { method = value ?? ""; }
		public string UW() { return otherHeaders; }
		public void QQ(string value) { otherHeaders = value ?? ""; }
		/// <summary>Sets the Authorization header, such as "Bearer token".</summary>
		public void aN(string value) { authorization = value ?? ""; }
		public string Ua() { return accept; }
		public void aO(string value) { accept = value ?? ""; }
		public string Up() { return from; }
		public void aU(string value) { from = value ?? ""; }
		public string UF() { return pragma; }
		public void Qa(string value) { pragma = value ?? ""; }
		public string Ut() { return referer; }
		public void Qw(string value) { referer = value ?? ""; }
		public string UC() { return ifModifiedSince; }
		public void aZ(string value) { ifModifiedSince = value ?? ""; }
		/// <summary>The Range header, such as "0-99".</summary>
		public string d() { return range; }
		public void t(string value) { range = value ?? ""; }
		public bool UQ() { return allowCompression; }
		public void aY(bool value) { allowCompression = value; }
		/// <summary>0 never follows redirects, 1 always, 2 only to the same scheme.</summary>
		public int UG() { return followRedirects; }
		public void QL(int value) { followRedirects = value; }
		/// <summary>The most bytes of a response that are kept; 0 keeps all.</summary>
		public long UL() { return dataLimit; }
		public void Qb(long value) { dataLimit = value; }
		public void Oy(int value) { localPort = value; }
		public void aX(int value) { authScheme = value; }
		public void SetUrl(string value) { url = value ?? ""; }

		/// <summary>Drops the body and method of the last request.</summary>
		public void C()
		{
			postData = new byte[0];
			method = "";
		}

		/// <summary>Drops the credentials of the last request.</summary>
		public void dU()
		{
			authScheme = 0;
			authorization = "";
		}

		/// <summary>A file whose contents are sent as the next request's body; empty sends the post data.</summary>
		public void j(string path) { attachedFile = path ?? ""; }

		/// <summary>The stream the next response's data is written to instead of being kept.</summary>
		public void t(ArchiveStream stream) { download = stream; }

		/// <summary>The stream the next request's body is read from instead of the post data.</summary>
		public void V(ArchiveStream stream) { upload = stream; }

		/// <summary>Adds a cookie to send.</summary>
		public void F(string name, string value)
		{
			HeaderEntry cookie = new HeaderEntry();
			cookie.SetName(name);
			cookie.SetValue(value);
			cookies.Add(cookie);
		}

		public ObjectList US() { return cookies; }

		public NativeProxy GetRequestHeaders() { return proxy; }
		public NativeProxy m() { return proxy; }
		public void SetRequestHeaders(NativeProxy value) { proxy = value ?? new NativeProxy(); }
		public FirewallHandle GetCredentials() { return firewall; }
		public void SetCredentials(FirewallHandle value) { firewall = value ?? new FirewallHandle(); }
		public CertificateHandle GetConnectionSettings() { return acceptCert; }
		public CertificateHandle CH() { return acceptCert; }
		public void SetConnectionSettings(CertificateHandle value) { acceptCert = value ?? new CertificateHandle(); }
		public CertificateHandle GetTransportSettings() { return sslCert; }
		public void SetTransportSettings(CertificateHandle value) { sslCert = value ?? new CertificateHandle(); }
		public CertificateHandle GetDefaultSettings() { return serverCert; }

		public bool Cr() { return connected; }

		/// <summary>Setting false closes the connection; a connection opens with a request.</summary>
		public void qn(bool value)
		{
			if (!value && connected)
			{
				connected = false;
				RaiseDisconnected(0, "Disconnected.");
			}
		}

		/// <summary>Whether no request is in progress.</summary>
		public bool E() { return !busy; }

		// The response

		public string UI() { return statusLine; }
		public string dO() { return responseHeaders; }
		public ObjectList Uj() { return parsedHeaders; }
		public byte[] Uz() { return responseData; }
		public bool Un() { return transferredRequest; }

		public void EnableRawLogging(bool value) { rawLogging = value; }
		public string GetRequestBody() { return requestBody; }
		public TextBuilder GetResponseData() { return responseLog; }

		// Events

		public virtual void RaiseConnected(int statusCode, string description) { }
		public virtual void RaiseConnectionStatus(string connectionEvent, int statusCode, string description, string detail) { }
		public virtual void RaiseDisconnected(int statusCode, string description) { }
		public virtual void RaiseEndTransfer(int direction) { }
		public virtual void RaiseHeader(string field, string value) { }
		public virtual void RaiseRedirect(string location, bool[] accept) { }
		public virtual void RaiseSetCookie(string name, string value, string expires, string domain, string path, bool secure) { }
		public virtual void RaiseStartTransfer(int direction) { }
		public virtual void RaiseStatus(string httpVersion, int statusCode, string description) { }
		public virtual void RaiseTransfer(int direction, long bytesTransferred, int percentDone, byte[] text) { }
		public virtual void FireSSLStatus(string message) { }
		public virtual void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) { }
		internal virtual void OnStateChanged(int state) { }

		/// <summary>Stops the request in progress.</summary>
		public virtual void Cancel()
		{
			HttpWebRequest request = pending;
			if (request != null)
				request.Abort();
		}

		/// <summary>Records the thread that makes the component as the one its events belong to.</summary>
		protected internal void RegisterComponent(int kind)
		{
			EventThread = System.Threading.Thread.CurrentThread;
		}

		/// <summary>Lets waiting work go on: the engines call it while they wait.</summary>
		public void DoEvents()
		{
			System.Threading.Thread.Sleep(10);
		}

		protected internal override string ResolveSetting(ConfigItem item)
		{
			if (item.W("TransferredRequest"))
			{
				if (item.d())
					return ByteBuffers.fD(l.d());
				transferredRequest = item.h().Equals("On", StringComparison.OrdinalIgnoreCase) || item.k();
				return "";
			}
			if (item.W("SentHeaders"))
				return Encoding.UTF8.GetString(acl);
			if (item.W("TransferredData"))
				return TextEncoder.GetString(responseData);
			if (item.W("ServerAddress"))
			{
				if (item.d())
					return serverAddress;
				serverAddress = item.h().TrimEnd('/');
				return "";
			}
			return base.ResolveSetting(item);
		}

		// Requests

		/// <summary>Posts the post data to the URL.</summary>
		public void I(string target)
		{
			SetUrl(target);
			PerformAction(2);
		}

		/// <summary>
		/// Sends the request with the method and reads the response. A status of 400 or more throws
		/// code 151 once the response is read; a redirect that is not followed throws code 301.
		/// </summary>
		public void PerformAction(int action)
		{
			if (url.Length == 0)
				throw new SpreadsheetException(118, "No URL was given.");
			busy = true;
			statusLine = "";
			responseHeaders = "";
			parsedHeaders.Clear();
			responseData = new byte[0];
			try
			{
				HttpWebRequest request = CreateRequest(action);
				byte[] body = RequestBody();
				if (body.Length > 0 || action == 2 || action == 5)
				{
					request.ContentLength = body.Length;
					RaiseStartTransfer(0);
					using (Stream output = request.GetRequestStream())
						output.Write(body, 0, body.Length);
					L[0].Total = body.Length;
					RaiseTransfer(0, body.Length, L[0].R(body.Length), body);
					RaiseEndTransfer(0);
				}
				Log(request, body);
				HttpWebResponse response;
				try
				{
					response = (HttpWebResponse) request.GetResponse();
				}
				catch (WebException ex)
				{
					response = ex.Response as HttpWebResponse;
					if (response == null)
						throw new SpreadsheetException(ex, 151, "HTTP error: " + ex.Message);
				}
				connected = true;
				RaiseConnected(0, "Connected.");
				ReadResponse(response);
				connected = false;
				RaiseDisconnected(0, "Disconnected.");
				ThrowPendingError();
				int status = (int) response.StatusCode;
				if (status >= 300 && status < 400)
					throw new SpreadsheetException(301, "Redirected to " + response.Headers["Location"] + ", which was not followed.");
				if (status >= 400)
					throw new SpreadsheetException(151, "HTTP protocol error. " + statusLine);
			}
			catch (IOException ex)
			{
				throw new SpreadsheetException(ex, 151, "HTTP error: " + ex.Message);
			}
			finally
			{
				pending = null;
				busy = false;
				upload = null;
			}
		}

		/// <summary>The URL with the server address put in place of its own, when one is set.</summary>
		private string Address(string target)
		{
			if (serverAddress.Length == 0)
				return target;
			Uri uri = new Uri(target);
			return serverAddress + uri.PathAndQuery;
		}

		private HttpWebRequest CreateRequest(int action)
		{
			HttpWebRequest request = (HttpWebRequest) WebRequest.Create(Address(url));
			pending = request;
			request.Method = method.Length > 0 ? method : MethodName(action);
			request.AllowAutoRedirect = followRedirects != 0;
			request.Timeout = GetTimeout() > 0 ? GetTimeout() * 1000 : System.Threading.Timeout.Infinite;
			request.ReadWriteTimeout = request.Timeout;
			request.KeepAlive = false;
			if (allowCompression)
				request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
			if (contentType.Length > 0)
				request.ContentType = contentType;
			if (accept.Length > 0)
				request.Accept = accept;
			if (referer.Length > 0)
				request.Referer = referer;
			if (from.Length > 0)
				request.Headers["From"] = from;
			if (pragma.Length > 0)
				request.Headers["Pragma"] = pragma;
			if (authorization.Length > 0)
				request.Headers["Authorization"] = authorization;
			DateTime since;
			if (ifModifiedSince.Length > 0 && DateTime.TryParse(ifModifiedSince, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal, out since))
				request.IfModifiedSince = since;
			if (range.Length > 0)
				request.Headers["Range"] = range.StartsWith("bytes=") ? range : "bytes=" + range;
			if (cookies.f() > 0)
			{
				TextBuilder cookie = new TextBuilder();
				for (int i = 0; i < cookies.f(); i++)
				{
					HeaderEntry entry = (HeaderEntry) cookies.N(i);
					if (i > 0) cookie.f("; ");
					cookie.f(entry.GetName() + "=" + entry.GetValue());
				}
				request.Headers["Cookie"] = cookie.C();
			}
			foreach (string line in otherHeaders.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
			{
				int colon = line.IndexOf(':');
				if (colon > 0)
					SetHeader(request, line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
			}
			if (proxy.get_Server().Length > 0)
				request.Proxy = new WebProxy(proxy.get_Server(), proxy.get_Port());
			return request;
		}

		private static void SetHeader(HttpWebRequest request, string name, string value)
		{
			if (name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
				request.ContentType = value;
			else if (name.Equals("Accept", StringComparison.OrdinalIgnoreCase))
				request.Accept = value;
			else if (name.Equals("User-Agent", StringComparison.OrdinalIgnoreCase))
				request.UserAgent = value;
			else
				request.Headers[name] = value;
		}

		private static string MethodName(int action)
		{
			switch (action)
			{
				case 2: return "POST";
				case 3: return "HEAD";
				case 5: return "PUT";
				case 6: return "DELETE";
				default: return "GET";
			}
		}

		private byte[] RequestBody()
		{
			if (attachedFile.Length > 0)
				return File.ReadAllBytes(attachedFile);
			if (upload == null)
				return postData;
			MemoryStream data = new MemoryStream();
			upload.Q.CopyTo(data);
			return data.ToArray();
		}

		private void Log(HttpWebRequest request, byte[] body)
		{
			TextBuilder headers = new TextBuilder();
			headers.f(request.Method + " " + request.RequestUri.PathAndQuery + " HTTP/1.1\r\n");
			headers.f("Host: " + request.RequestUri.Authority + "\r\n");
			foreach (string name in request.Headers.AllKeys)
				headers.f(name + ": " + request.Headers[name] + "\r\n");
			if (transferredRequest)
			{
				acl = Encoding.UTF8.GetBytes(headers.C());
				l.t();
				l.S(body);
			}
			if (rawLogging)
			{
				RequestHeaders.fK(headers);
				requestBody = Encoding.UTF8.GetString(body);
			}
		}

		private void ReadResponse(HttpWebResponse response)
		{
			using (response)
			{
				statusLine = "HTTP/" + response.ProtocolVersion + " " + (int) response.StatusCode + " " + response.StatusDescription;
				RaiseStatus("HTTP/" + response.ProtocolVersion, (int) response.StatusCode, response.StatusDescription);
				TextBuilder headers = new TextBuilder();
				foreach (string name in response.Headers.AllKeys)
				{
					foreach (string value in response.Headers.GetValues(name))
					{
						headers.f(name + ": " + value + "\r\n");
						HeaderEntry entry = new HeaderEntry();
						entry.SetName(name);
						entry.SetValue(value);
						parsedHeaders.Add(entry);
						RaiseHeader(name, value);
						if (name.Equals("Set-Cookie", StringComparison.OrdinalIgnoreCase))
							SetCookie(value);
					}
				}
				responseHeaders = headers.C();
				MemoryStream data = new MemoryStream();
				using (Stream input = response.GetResponseStream())
					input.CopyTo(data);
				byte[] bytes = data.ToArray();
				if (dataLimit > 0 && bytes.Length > dataLimit)
					Array.Resize(ref bytes, (int) dataLimit);
				L[1].Total = response.ContentLength > 0 ? response.ContentLength : bytes.Length;
				RaiseStartTransfer(1);
				RaiseTransfer(1, bytes.Length, L[1].R(bytes.Length), bytes);
				if (download != null)
					download.z(bytes);
				else
					responseData = bytes;
				RaiseEndTransfer(1);
				if (rawLogging)
				{
					responseLog.b(statusLine + "\r\n" + responseHeaders + "\r\n");
					responseLog.f(TextEncoder.GetString(bytes));
				}
			}
		}

		private void SetCookie(string header)
		{
			string[] parts = header.Split(';');
			int equals = parts[0].IndexOf('=');
			if (equals <= 0)
				return;
			string expires = "", domain = "", path = "";
			bool secure = false;
			for (int i = 1; i < parts.Length; i++)
			{
				string part = parts[i].Trim();
				int eq = part.IndexOf('=');
				string name = eq < 0 ? part : part.Substring(0, eq);
				string value = eq < 0 ? "" : part.Substring(eq + 1);
				if (name.Equals("expires", StringComparison.OrdinalIgnoreCase)) expires = value;
				else if (name.Equals("domain", StringComparison.OrdinalIgnoreCase)) domain = value;
				else if (name.Equals("path", StringComparison.OrdinalIgnoreCase)) path = value;
				else if (name.Equals("secure", StringComparison.OrdinalIgnoreCase)) secure = true;
			}
			RaiseSetCookie(parts[0].Substring(0, equals).Trim(), parts[0].Substring(equals + 1).Trim(), expires, domain, path, secure);
		}
	}

	/// <summary>
	/// The bytes of one direction of a transfer, and the share of them moved so far.
	/// </summary>
	internal sealed class TransferProgress
	{
		public long Total = 0;

		/// <summary>The percentage that the bytes make of the total.</summary>
		public int R(long bytes)
		{
			if (Total <= 0)
				return 0;
			return (int) Math.Min(100, bytes * 100 / Total);
		}
	}
}
