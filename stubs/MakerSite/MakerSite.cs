// Stand-in for the maker's web site, farm-software.example (also www.farm-software.example), that
// 001 reads: the tray notice (notify.txt, notify.html), the renewal page ("/?page=..."), the
// update check (updates/version.txt, updates/cf/..., updates/academic/..., and the installer they
// name) and the news feed. It is an HTTP listener that serves the files of a folder by their path;
// the program reaches it through the proxy variable that Mono's web classes honour
// (http_proxy=http://127.0.0.1:<port>/), so the addresses in the code stay as they are. A request
// for another host is refused (502), as a proxy that can't reach it would; the files can also be
// had straight from the listener's own address.
//
// Run: MakerSite [prefix] [folder]   (defaults http://127.0.0.1:8090/ and the folder "site" beside it)
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace MakerSite
{
    public class MakerSite
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;

        public MakerSite(string prefix, string inFolder)
        {
            folder = Path.GetFullPath(inFolder);
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception e) { Console.WriteLine("error: " + e.Message); }
                try { context.Response.Close(); }
                catch (Exception) { }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string host = request.Url.Host.ToLowerInvariant();
            if (host != "farm-software.example" && host != "www.farm-software.example" && host != "127.0.0.1" && host != "localhost")
            {
                response.StatusCode = 502;
                return;
            }
            if (request.HttpMethod != "GET" && request.HttpMethod != "HEAD")
            {
                response.StatusCode = 405;
                return;
            }
            string file = FileFor(request);
            Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath + request.Url.Query + " -> " + (file ?? "404"));
            if (file == null)
            {
                response.StatusCode = 404;
                return;
            }
            byte[] data = File.ReadAllBytes(file);
            response.ContentType = TypeOf(file);
            response.ContentLength64 = data.Length;
            if (request.HttpMethod == "GET")
                response.OutputStream.Write(data, 0, data.Length);
        }

        // The path names a file under the folder; "/" is the page that ?page= names (page.html),
        // else index.html. Nothing outside the folder is served.
        private string FileFor(HttpListenerRequest request)
        {
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/');
            if (path.Length == 0)
            {
                string page = request.QueryString["page"];
                path = page != null && File.Exists(Path.Combine(folder, Path.GetFileName(page) + ".html")) ? Path.GetFileName(page) + ".html" : "index.html";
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
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
            string dir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");
            MakerSite site = new MakerSite(prefix, dir);
            site.Start();
            Console.WriteLine("serving " + Path.GetFullPath(dir) + " on " + prefix + " (point http_proxy at it)");
            if (Console.IsInputRedirected) Thread.Sleep(Timeout.Infinite);
            Console.ReadLine();
            site.Stop();
        }
    }
}
