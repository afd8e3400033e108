using System;
using System.IO;
using System.Net;

namespace selmero
{
    /// <summary>
    /// Files and folders on the cloud's WebDAV server, signed in with a user and password: a folder
    /// is made with MKCOL, a file deleted with DELETE and uploaded with PUT. Each returns whether the
    /// server did it; a refusal (a folder already there, a file not there) is not an error.
    /// </summary>
    public static class webDAV
    {
        static bool send(string url, string method, string user, string password, string file)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Credentials = new NetworkCredential(user, password);
            request.PreAuthenticate = true;
            try
            {
                if (file != null)
                {
                    // the code's paths use backslashes
                    byte[] data = File.ReadAllBytes(Path.DirectorySeparatorChar == '/' ? file.Replace('\\', '/') : file);
                    request.ContentLength = data.Length;
                    using (Stream s = request.GetRequestStream())
                        s.Write(data, 0, data.Length);
                }
                request.GetResponse().Close();
                return true;
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                    throw;
                ex.Response.Close();
                return false;
            }
        }

        public static bool CreateFolder(string url, string user, string password)
        {
            return send(url, "MKCOL", user, password, null);
        }

        public static bool DeleteFile(string url, string user, string password)
        {
            return send(url, "DELETE", user, password, null);
        }

        public static bool UploadFile(string file, string url, string user, string password)
        {
            return send(url, "PUT", user, password, file);
        }
    }
}
