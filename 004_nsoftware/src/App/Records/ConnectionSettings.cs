namespace App.Records
{
	/// <summary>
	/// The HTTP proxy of a session (behind the public Proxy): server, port, user, password,
	/// authentication scheme (ProxyAuthSchemes), SSL use (ProxySSLTypes) and whether the system
	/// proxy is detected instead.
	/// </summary>
	internal class NativeProxy : System.ICloneable
	{
		private string server = "";

		private int port = 80;

		private string user = "";

		private string password = "";

		private int authScheme;

		private int ssl;

		private bool autoDetect;

		public NativeProxy()
		{
		}

		public NativeProxy(string server, int port)
		{
			wG(server);
			wt(port);
		}

		public NativeProxy(string server, int port, string user, string password) : this(server, port)
		{
			ww(user);
			NZ(password);
		}

		public int NC() { return authScheme; }

		public void NY(int value)
		{
			if (value < 0 || value > 5) throw new OfxException(202, "Proxy AuthScheme is invalid.");
			authScheme = value;
		}

		public bool NP() { return autoDetect; }

		public void wi(bool value) { autoDetect = value; }

		public string NK() { return password; }

		public void NZ(string value) { password = value ?? ""; }

		public int NH() { return port; }

		public void wt(int value)
		{
			if (value < 0 || value > 65535) throw new OfxException(202, "Proxy Port is invalid.");
			port = value;
		}

		public string Nb() { return server; }

		public void wG(string value) { server = value ?? ""; }

		public int NV() { return ssl; }

		public void wN(int value)
		{
			if (value < 0 || value > 3) throw new OfxException(202, "Proxy SSL is invalid.");
			ssl = value;
		}

		public string NY() { return user; }

		public void ww(string value) { user = value ?? ""; }

		public object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>The proxy for a request, or null when none is set.</summary>
		internal System.Net.IWebProxy ToWebProxy()
		{
			if (autoDetect) return System.Net.WebRequest.GetSystemWebProxy();
			if (server.Length == 0) return null;
			System.Net.WebProxy proxy = new System.Net.WebProxy(server, port);
			if (user.Length > 0 && authScheme != 3) proxy.Credentials = new System.Net.NetworkCredential(user, password);
			return proxy;
		}
	}

	/// <summary>
	/// The firewall a session connects through (behind the public Firewall): its type
	/// (FirewallTypes), host, port, user and password. A tunnel is an HTTP proxy that the request
	/// is sent through.
	/// </summary>
	internal class FirewallSettings : System.ICloneable
	{
		private bool autoDetect;

		private int firewallType;

		private string host = "";

		private int port;

		private string user = "";

		private string password = "";

		public bool GetAutoDetect() { return autoDetect; }

		public void SetAutoDetect(bool value) { autoDetect = value; }

		public int GetFirewallType() { return firewallType; }

		public void SetFirewallType(int value)
		{
			if (value < 0 || value > 3) throw new OfxException(202, "FirewallType is invalid.");
			firewallType = value;
		}

		public string GetHost() { return host; }

		public void SetHost(string value) { host = value ?? ""; }

		public int GetPort() { return port; }

		public void SetPort(int value)
		{
			if (value < 0 || value > 65535) throw new OfxException(202, "Firewall Port is invalid.");
			port = value;
		}

		public string GetUser() { return user; }

		public void SetUser(string value) { user = value ?? ""; }

		public string GetPassword() { return password; }

		public void SetPassword(string value) { password = value ?? ""; }

		public object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>
		/// The proxy for a request: the system's when AutoDetect is set, the tunnel when the type
		/// is a tunnel (1), otherwise null. The framework's HTTP classes have no SOCKS.
		/// </summary>
		internal System.Net.IWebProxy ToWebProxy()
		{
			if (autoDetect) return System.Net.WebRequest.GetSystemWebProxy();
			if (firewallType == 2 || firewallType == 3) throw new OfxException(202, "SOCKS firewalls are not supported.");
			if (firewallType != 1 || host.Length == 0) return null;
			System.Net.WebProxy proxy = new System.Net.WebProxy(host, port == 0 ? 80 : port);
			if (user.Length > 0) proxy.Credentials = new System.Net.NetworkCredential(user, password);
			return proxy;
		}
	}
}
