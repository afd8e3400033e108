using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace App.Records
{
	/// <summary>
	/// The HTTP(S) transport of a session: NZ posts the request body (wP) with its content type
	/// (wZ) to a URL and keeps the answer (wK) and its content type (wL). It goes through the
	/// framework's HttpWebRequest, with the session's timeout, firewall or proxy, and client
	/// certificate. A server certificate that the system does not trust is accepted when it is
	/// SslAcceptServerCert or when the owner's SSLServerAuthentication handler accepts it.
	/// </summary>
	internal class ex : TimeoutSettingsBase
	{
		private ISslEvents sslEvents;

		private string requestContentType = "";

		private byte[] requestBody = new byte[0];

		private byte[] responseBody = new byte[0];

		private string responseContentType = "";

		private long maxResponseLength;

		private bool keepAlive;

		private FirewallSettings firewall;

		private NativeProxy proxy;

		private CertificateData sslCert;

		private CertificateData sslAcceptServerCert;

		private CertificateData sslServerCert;

		public ex(object owner, object context) : base(context)
		{
			sslEvents = owner as ISslEvents;
		}

		/// <summary>The content type of the request.</summary>
		public void wZ(string contentType)
		{
			requestContentType = contentType ?? "";
		}

		/// <summary>The body of the request.</summary>
		public void wP(byte[] body)
		{
			requestBody = body ?? new byte[0];
		}

		/// <summary>The body of the last answer.</summary>
		public byte[] wK()
		{
			return responseBody;
		}

		/// <summary>The content type of the last answer, without its parameters.</summary>
		public string wL()
		{
			int semicolon = responseContentType.IndexOf(';');
			return (semicolon < 0 ? responseContentType : responseContentType.Substring(0, semicolon)).Trim();
		}

		/// <summary>The largest answer that is taken, in bytes (0: no limit).</summary>
		public void ix(long value)
		{
			maxResponseLength = value;
		}

		/// <summary>Whether the connection is kept open for the next request.</summary>
		public void No(bool value)
		{
			keepAlive = value;
		}

		/// <summary>Ends the connection's state: the last answer is dropped.</summary>
		public void wH(int state)
		{
			responseBody = new byte[0];
			responseContentType = "";
			keepAlive = false;
		}

		public FirewallSettings GetFirewall() { return firewall; }

		public void SetFirewall(FirewallSettings value) { firewall = value; }

		public NativeProxy GetProxy() { return proxy; }

		public void SetProxy(NativeProxy value) { proxy = value; }

		public CertificateData GetSslCert() { return sslCert; }

		public void SetSslCert(CertificateData value) { sslCert = value; }

		public CertificateData GetSslAcceptServerCert() { return sslAcceptServerCert; }

		public void SetSslAcceptServerCert(CertificateData value) { sslAcceptServerCert = value; }

		/// <summary>The certificate the server showed in the last secure connection.</summary>
		public CertificateData GetSslServerCert() { return sslServerCert; }

		public virtual void OnConnectionStatus(string eventName, int code, string description, string extra)
		{
		}

		/// <summary>Posts the request to url and reads the answer.</summary>
		public void NZ(string url)
		{
			responseBody = new byte[0];
			responseContentType = "";
			HttpWebRequest request;
			try
			{
				request = (HttpWebRequest)WebRequest.Create(url);
			}
			catch (Exception error)
			{
				throw new OfxException(error, 301, "Invalid URL: \"" + url + "\".");
			}
			request.Method = "POST";
			request.ContentType = requestContentType;
			request.KeepAlive = keepAlive;
			request.Timeout = GetTimeout() == 0 ? System.Threading.Timeout.Infinite : GetTimeout() * 1000;
			request.ReadWriteTimeout = request.Timeout;
			IWebProxy through = firewall == null ? null : firewall.ToWebProxy();
			if (through == null && proxy != null) through = proxy.ToWebProxy();
			request.Proxy = through;
			X509Certificate2 clientCertificate = sslCert == null ? null : sslCert.Load();
			if (clientCertificate != null) request.ClientCertificates.Add(clientCertificate);
			request.ServerCertificateValidationCallback = CheckServerCertificate;
			try
			{
				OnConnectionStatus("CONNECT", 0, "Connecting to " + request.RequestUri.Host + ".", "");
				request.ContentLength = requestBody.Length;
				using (Stream body = request.GetRequestStream())
				{
					body.Write(requestBody, 0, requestBody.Length);
				}
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					ReadResponse(response);
				}
				OnConnectionStatus("DISCONNECT", 0, "Disconnected from " + request.RequestUri.Host + ".", "");
			}
			catch (WebException error)
			{
				HttpWebResponse response = error.Response as HttpWebResponse;
				if (response == null) throw new OfxException(error, 151, "Cannot reach the server: " + error.Message);
				using (response)
				{
					ReadResponse(response);
				}
				throw new OfxException(error, (int)response.StatusCode, "HTTP error " + (int)response.StatusCode + ": " + response.StatusDescription);
			}
			catch (IOException error)
			{
				throw new OfxException(error, 151, "Connection failed: " + error.Message);
			}
			RaisePendingError();
		}

		private void ReadResponse(HttpWebResponse response)
		{
			responseContentType = response.ContentType ?? "";
			MemoryStream data = new MemoryStream();
			using (Stream body = response.GetResponseStream())
			{
				byte[] buffer = new byte[8192];
				int count;
				while ((count = body.Read(buffer, 0, buffer.Length)) > 0)
				{
					data.Write(buffer, 0, count);
					if (maxResponseLength > 0 && data.Length > maxResponseLength) throw new OfxException(152, "The answer is longer than allowed.");
				}
			}
			responseBody = data.ToArray();
		}

		private bool CheckServerCertificate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors errors)
		{
			if (certificate == null) return false;
			byte[] raw = certificate.GetRawCertData();
			sslServerCert = new CertificateData(raw);
			if (errors == System.Net.Security.SslPolicyErrors.None) return true;
			byte[] accepted = sslAcceptServerCert == null ? null : sslAcceptServerCert.GetEncoded();
			if (accepted != null && Convert.ToBase64String(accepted) == Convert.ToBase64String(raw)) return true;
			bool[] accept = new bool[] { false };
			if (sslEvents != null) sslEvents.FireSSLServerAuthentication(raw, certificate.Subject, certificate.Issuer, errors.ToString(), accept);
			return accept[0];
		}
	}
}
