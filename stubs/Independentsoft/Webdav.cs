// Stands in for Independentsoft's WebDAV client (Independentsoft.Webdav.WebdavSession and Resource)
// as importmobiledata.cs lists, downloads and deletes files on the cloud server: WebDAV requests
// (PROPFIND, GET, DELETE) made with the framework's HttpWebRequest, which honours the proxy
// settings, so a host that the code names can be served on this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace Independentsoft.Webdav
{
	/// <summary>The credentials that a session's requests sign in with.</summary>
	public class WebdavSession
	{
		public WebdavSession(ICredentials credentials)
		{
			Credentials = credentials;
		}

		public ICredentials Credentials { get; }

		internal HttpWebRequest Request(string url, string method)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Method = method;
			request.Credentials = Credentials;
			request.PreAuthenticate = true;
			return request;
		}
	}

	/// <summary>Files and folders on a WebDAV server, reached through a session.</summary>
	public class Resource
	{
		readonly WebdavSession session;

		public Resource(WebdavSession session)
		{
			this.session = session;
		}

		/// <summary>The absolute URLs of the members of the collection at url (not the collection itself).</summary>
		public string[] List(string url)
		{
			HttpWebRequest request = session.Request(url, "PROPFIND");
			request.Headers["Depth"] = "1";
			request.ContentType = "application/xml; charset=utf-8";
			byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><D:propfind xmlns:D=\"DAV:\"><D:prop><D:resourcetype/></D:prop></D:propfind>");
			request.ContentLength = body.Length;
			using (Stream s = request.GetRequestStream())
				s.Write(body, 0, body.Length);
			XmlDocument doc = new XmlDocument();
			using (WebResponse response = request.GetResponse())
			using (Stream s = response.GetResponseStream())
				doc.Load(s);
			XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("D", "DAV:");
			Uri self = new Uri(url);
			List<string> members = new List<string>();
			foreach (XmlNode href in doc.SelectNodes("/D:multistatus/D:response/D:href", ns))
			{
				Uri member = new Uri(self, href.InnerText.Trim());
				if (member.AbsolutePath.TrimEnd('/') != self.AbsolutePath.TrimEnd('/'))
					members.Add(member.AbsoluteUri);
			}
			return members.ToArray();
		}

		/// <summary>Downloads the file at url to the local file given.</summary>
		public void Download(string url, string localFile)
		{
			if (Path.DirectorySeparatorChar == '/')
				localFile = localFile.Replace('\\', '/');
			using (WebResponse response = session.Request(url, "GET").GetResponse())
			using (Stream s = response.GetResponseStream())
			using (FileStream f = File.Create(localFile))
				s.CopyTo(f);
		}

		/// <summary>Deletes the file or collection at url.</summary>
		public void Delete(string url)
		{
			session.Request(url, "DELETE").GetResponse().Close();
		}
	}
}
