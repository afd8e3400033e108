// Stand-in for the HTTP upload server that 002_Uploader's Uploader posts to: an HTTP listener on
// 127.0.0.1 that takes the multipart/form-data POST sent by WebClient.UploadFileAsync and stores
// each file part, under its own file name, in a folder.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UploadServer
{
    public class UploadServer
    {
        private HttpListener listener;
        private string folder;

        public UploadServer(string prefix, string inFolder)
        {
            folder = inFolder;
            Directory.CreateDirectory(folder);
            listener = new HttpListener();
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
                int status = 200;
                try
                {
                    if (context.Request.HttpMethod != "POST") status = 405;
                    else Store(context.Request);
                }
                catch (Exception e)
                {
                    Console.WriteLine("upload refused: " + e.Message);
                    status = 400;
                }
                context.Response.StatusCode = status;
                context.Response.Close();
            }
        }

        // Splits the body at the boundary of its Content-Type and writes each part that names a
        // file name; the part's bytes are taken as they are.
        private void Store(HttpListenerRequest request)
        {
            string type = request.ContentType ?? "";
            int b = type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0) throw new InvalidDataException("not multipart/form-data");
            byte[] boundary = Encoding.ASCII.GetBytes("--" + type.Substring(b + 9).Trim('"'));
            MemoryStream body = new MemoryStream();
            request.InputStream.CopyTo(body);
            byte[] data = body.ToArray();
            int pos = IndexOf(data, boundary, 0);
            while (pos >= 0)
            {
                int headStart = pos + boundary.Length + 2;
                int headEnd = IndexOf(data, Encoding.ASCII.GetBytes("\r\n\r\n"), headStart);
                if (headEnd < 0) break;
                int next = IndexOf(data, boundary, headEnd);
                if (next < 0) break;
                string head = Encoding.UTF8.GetString(data, headStart, headEnd - headStart);
                int f = head.IndexOf("filename=\"", StringComparison.OrdinalIgnoreCase);
                if (f >= 0)
                {
                    string name = Path.GetFileName(head.Substring(f + 10, head.IndexOf('"', f + 10) - f - 10));
                    int start = headEnd + 4, length = next - 2 - start;
                    using (FileStream file = File.Create(Path.Combine(folder, name)))
                        file.Write(data, start, length);
                    Console.WriteLine("stored " + name + " (" + length + " bytes)");
                }
                pos = next;
            }
        }

        private static int IndexOf(byte[] data, byte[] what, int from)
        {
            for (int i = from; i <= data.Length - what.Length; i++)
            {
                int j = 0;
                while (j < what.Length && data[i + j] == what[j]) j++;
                if (j == what.Length) return i;
            }
            return -1;
        }

        // UploadServer.exe [prefix] [folder]: serves until Enter is pressed.
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8088/";
            string dir = args.Length > 1 ? args[1] : "uploads";
            UploadServer server = new UploadServer(prefix, dir);
            server.Start();
            Console.WriteLine("listening on " + prefix + ", storing into " + Path.GetFullPath(dir));
            if (Console.IsInputRedirected) Thread.Sleep(Timeout.Infinite);
            Console.ReadLine();
            server.Stop();
        }
    }
}
