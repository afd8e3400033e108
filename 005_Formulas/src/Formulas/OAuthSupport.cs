namespace Formulas
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;

	/// <summary>
	/// A parameter of an OAuth exchange: one sent with the request, or one the server returned.
	/// </summary>
	internal sealed class Parameter
	{
		private string name;
		private string value;
		private bool request;

		public Parameter(string name, string value) : this(name, value, true)
		{
		}

		public Parameter(string name, string value, bool request)
		{
			this.name = name ?? "";
			this.value = value ?? "";
			this.request = request;
		}

		public string GetName() { return name; }
		public string GetValue() { return value; }
		public void SetValue(string value) { this.value = value ?? ""; }
		public bool IsRequestParameter() { return request; }
	}

	/// <summary>
	/// Splits text at any of the separator characters.
	/// </summary>
	internal sealed class StringTokenizer
	{
		private string[] tokens;
		private int next = 0;

		public StringTokenizer(string text, string separators, bool returnSeparators)
		{
			tokens = (text ?? "").Split(separators.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
		}

		public bool HasMoreTokens()
		{
			return next < tokens.Length;
		}

		public string NextToken()
		{
			return tokens[next++];
		}
	}

	/// <summary>
	/// A moment in time, in milliseconds since 1970.
	/// </summary>
	internal sealed class TimeStamp : IComparable
	{
		private long millis;

		public TimeStamp()
		{
			millis = ArrayUtil.CurrentTimeMillis();
		}

		private TimeStamp(long millis)
		{
			this.millis = millis;
		}

		public static TimeStamp Now()
		{
			return new TimeStamp();
		}

		public TimeStamp AddSeconds(int seconds)
		{
			return new TimeStamp(millis + seconds * 1000L);
		}

		public long GetMilliseconds()
		{
			return millis;
		}

		public int CompareTo(object other)
		{
			return millis.CompareTo(((TimeStamp) other).millis);
		}
	}

	/// <summary>
	/// The loopback server that the browser is sent back to after an authorization: it accepts
	/// the connection and hands the request target to the authorizer, which answers it.
	/// </summary>
	internal sealed class WebServer
	{
		private OAuthAuthorizer owner;
		private TcpListener listener = null;
		private bool accepting = false;
		private Dictionary<string, TcpClient> connections = new Dictionary<string, TcpClient>();
		private int counter = 0;

		public WebServer(OAuthAuthorizer owner, object syncRoot)
		{
			this.owner = owner;
		}

		public void Start(string host, int port)
		{
			IPAddress address = IPAddress.Loopback;
			if (!ByteBuffers.IsEmpty(host) && !host.Equals("localhost"))
				address = IPAddress.Parse(host);
			listener = new TcpListener(address, port);
			listener.Start();
		}

		public void Stop()
		{
			Shutdown();
		}

		public bool IsListening()
		{
			return listener != null;
		}

		public int GetLocalPort()
		{
			return listener == null ? 0 : ((IPEndPoint) listener.LocalEndpoint).Port;
		}

		public void SetAccepting(bool value)
		{
			accepting = value;
		}

		public bool IsAccepting()
		{
			return accepting && listener != null;
		}

		/// <summary>Takes a waiting connection and hands its request target to the authorizer.</summary>
		public void DoEvents()
		{
			if (listener == null || !accepting || !listener.Pending())
				return;
			TcpClient client = listener.AcceptTcpClient();
			string key = "" + (++counter);
			connections[key] = client;
			client.ReceiveTimeout = 10000;
			StringBuilder request = new StringBuilder();
			byte[] buffer = new byte[4096];
			NetworkStream stream = client.GetStream();
			while (request.ToString().IndexOf("\r\n\r\n", StringComparison.Ordinal) < 0)
			{
				int read = stream.Read(buffer, 0, buffer.Length);
				if (read <= 0)
					break;
				request.Append(Encoding.ASCII.GetString(buffer, 0, read));
			}
			string[] line = request.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None)[0].Split(' ');
			owner.HandleRedirect(key, line.Length > 1 ? line[1] : "/");
		}

		public void Send(string key, byte[] data)
		{
			TcpClient client;
			if (connections.TryGetValue(key, out client))
				client.GetStream().Write(data, 0, data.Length);
		}

		public void Disconnect(string key)
		{
			TcpClient client;
			if (connections.TryGetValue(key, out client))
			{
				client.Close();
				connections.Remove(key);
			}
		}

		public void Shutdown()
		{
			accepting = false;
			foreach (TcpClient client in connections.Values)
				client.Close();
			connections.Clear();
			if (listener != null)
				listener.Stop();
			listener = null;
		}
	}

	/// <summary>
	/// Holds a redirect that arrived on another thread until the component's own thread handles
	/// it.
	/// </summary>
	internal sealed class RedirectWaiter
	{
		private OAuthAuthorizer owner;
		private string key = null;
		private string target = null;

		public RedirectWaiter(OAuthAuthorizer owner, object syncRoot)
		{
			this.owner = owner;
		}

		public void Queue(string key, string target)
		{
			this.key = key;
			this.target = target;
		}

		public bool IsDone()
		{
			return key == null;
		}

		public void Process()
		{
			string queuedKey = key, queuedTarget = target;
			key = null;
			target = null;
			if (queuedKey != null)
				owner.HandleRedirect(queuedKey, queuedTarget);
		}
	}
}
