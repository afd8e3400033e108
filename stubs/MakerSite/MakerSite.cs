// Stand-in for the maker's web site, farm-software.example (also www.farm-software.example), that
// 001 reads: the tray notice (notify.txt, notify.html), the renewal page ("/?page=..."), the
// update check (updates/version.txt, updates/cf/..., updates/academic/..., and the installer they
// name) and the news feed. It serves the files of a folder by their path, over HTTP on 127.0.0.1;
// the program reaches it through the proxy variable that Mono's web classes honour
// (http_proxy=http://127.0.0.1:<port>/), so the addresses in the code stay as they are. A request
// for another host is refused (502), as a proxy that can't reach it would; the files can also be
// had straight from the server's own address.
//
// Run: MakerSite [port] [folder]   (defaults 8090 and the folder "site" beside it)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MakerSite
{
    public class MakerSite
    {
        private readonly TcpListener listener;
        private readonly string folder;

        public MakerSite(int port, string inFolder)
        {
            folder = Path.GetFullPath(inFolder);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The port it listens on (the one the system chose, when started on port 0).</summary>
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Answer(client)) { IsBackground = true }.Start();
            }
        }

        // One request a connection: the request line and headers, then the answer, then close.
        private void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    string[] request = ReadLine(stream).Split(' ');
                    string host = "";
                    string line;
                    while ((line = ReadLine(stream)).Length > 0)
                        if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                            host = line.Substring(5).Trim();
                    if (request.Length < 3)
                    {
                        Send(stream, 400, "text/plain", new byte[0], true);
                        return;
                    }
                    // a proxy gets the whole address, a server the path alone
                    Uri url = request[1].StartsWith("http://", StringComparison.OrdinalIgnoreCase) ? new Uri(request[1]) : new Uri("http://" + (host.Length > 0 ? host : "127.0.0.1") + request[1]);
                    string name = url.Host.ToLowerInvariant();
                    bool get = request[0] == "GET";
                    if (name != "farm-software.example" && name != "www.farm-software.example" && name != "127.0.0.1" && name != "localhost")
                        Send(stream, 502, "text/plain", new byte[0], get);
                    else if (!get && request[0] != "HEAD")
                        Send(stream, 405, "text/plain", new byte[0], false);
                    else
                    {
                        string file = FileFor(url);
                        Console.WriteLine(request[0] + " " + url + " -> " + (file ?? "404"));
                        if (file == null)
                            Send(stream, 404, "text/plain", new byte[0], get);
                        else
                            Send(stream, 200, TypeOf(file), File.ReadAllBytes(file), get);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
        }

        private static string ReadLine(Stream stream)
        {
            List<byte> line = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                if (b != '\r')
                    line.Add((byte)b);
            return Encoding.ASCII.GetString(line.ToArray());
        }

        private static void Send(Stream stream, int status, string type, byte[] body, bool withBody)
        {
            string reason = status == 200 ? "OK" : status == 404 ? "Not Found" : status == 405 ? "Method Not Allowed" : status == 502 ? "Bad Gateway" : "Bad Request";
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + reason + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            if (withBody)
                stream.Write(body, 0, body.Length);
        }

        // The path names a file under the folder; "/" is the page that ?page= names (page.html),
        // else index.html. Nothing outside the folder is served.
        private string FileFor(Uri url)
        {
            string path = Uri.UnescapeDataString(url.AbsolutePath).TrimStart('/');
            if (path.Length == 0)
            {
                string page = null;
                foreach (string pair in url.Query.TrimStart('?').Split('&'))
                    if (pair.StartsWith("page="))
                        page = Path.GetFileName(Uri.UnescapeDataString(pair.Substring(5))) + ".html";
                path = page != null && File.Exists(Path.Combine(folder, page)) ? page : "index.html";
            }
            string file = Path.GetFullPath(Path.Combine(folder, path));
            if (!file.StartsWith(folder + Path.DirectorySeparatorChar) || !File.Exists(file))
                return null;
            return file;
        }

        private static string TypeOf(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".txt": return "text/plain; charset=utf-8";
                case ".html": case ".htm": return "text/html; charset=utf-8";
                case ".xml": case ".rss": return "application/rss+xml; charset=utf-8";
                case ".pdf": return "application/pdf";
                default: return "application/octet-stream";
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string dir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
            MakerSite site = new MakerSite(port, dir);
            site.Start();
            Console.WriteLine("serving " + Path.GetFullPath(dir) + " on 127.0.0.1:" + port + " (http_proxy=http://127.0.0.1:" + port + "/)");
            if (Console.IsInputRedirected) Thread.Sleep(Timeout.Infinite);
            Console.ReadLine();
            site.Stop();
        }
    }
}
