// Stand-in for Google's services that 005_Formulas's Googlesheet and Oauth talk to: one HTTP
// listener on 127.0.0.1 that answers
//   - the spreadsheet feeds (/feeds/spreadsheets|worksheets|list|cells/..., and the cells
//     feed's /batch), see Feeds.cs;
//   - the file service (/drive/v2/files, /upload/drive/v2/files), see Feeds.cs;
//   - the OAuth 2 sign-in service: the authorization page (.../auth), the device code
//     (.../device/code), the token endpoint (.../token) and tokeninfo (.../tokeninfo).
// Everything is kept in memory. Sign-in is a plain stand-in: the authorization page approves
// at once (it redirects to the client's redirect_uri with a fresh code); a device code waits
// until its user code is approved at the verification address (/device?user_code=...), as a
// user would approve it there; a JWT assertion is taken on its iss, scope and exp once its RS256
// signature checks out against the certificate the server was started with (none: refused).
// The clients' id and secret are checked, and the feeds and files want a Bearer token that this
// server handed out and that has not expired.
//
// Run: GoogleServer [port] [client_id] [client_secret] [assertion certificate file]
//      (defaults 8642, test-client, test-secret, none)
// Point the components at it with the setting ServerAddress=http://127.0.0.1:<port>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace GoogleServer
{
    public class Token
    {
        public string ClientId;
        public string Scope;
        public DateTime Expires;
        public string RefreshToken;
        public string UserCode;
        public bool Approved;
    }

    public partial class GoogleServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> clients = new Dictionary<string, string>();
        private readonly Dictionary<string, Token> accessTokens = new Dictionary<string, Token>();
        private readonly Dictionary<string, Token> refreshTokens = new Dictionary<string, Token>();
        private readonly Dictionary<string, Token> codes = new Dictionary<string, Token>();
        private readonly Dictionary<string, Token> devices = new Dictionary<string, Token>();
        private readonly Dictionary<string, Dictionary<string, object>> uploadSessions = new Dictionary<string, Dictionary<string, object>>();
        public readonly Store Store = new Store();
        public readonly string Address;
        public int TokenLifetime = 3600;
        /// <summary>The key that JWT assertions are signed with (the public half), from the certificate the server is started with.</summary>
        public RSA AssertionKey;

        public GoogleServer(int port, string clientId, string clientSecret)
        {
            Address = "http://127.0.0.1:" + port;
            clients[clientId] = clientSecret;
            listener.Prefixes.Add(Address + "/");
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 8642;
            GoogleServer server = new GoogleServer(port, args.Length > 1 ? args[1] : "test-client", args.Length > 2 ? args[2] : "test-secret");
            if (args.Length > 3) server.AssertionKey = (RSA) new X509Certificate2(args[3]).PublicKey.Key;
            server.Start();
            Console.WriteLine("Google stand-in listening on " + server.Address + "; press Enter to stop.");
            Console.ReadLine();
            server.Stop();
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

        /// <summary>Makes an authorization code for the client, as the user's approval on the authorization page would.</summary>
        public string Approve(string clientId, string scope)
        {
            lock (Store.Lock)
            {
                string code = Store.NewKey("4/", 30);
                codes[code] = new Token { ClientId = clientId, Scope = scope ?? "", Expires = DateTime.UtcNow.AddMinutes(10) };
                return code;
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        public class Reply
        {
            public int Status = 200;
            public string ContentType = "application/atom+xml; charset=UTF-8";
            public byte[] Body = new byte[0];
            public Dictionary<string, string> Headers = new Dictionary<string, string>();

            public Reply(int status, string contentType, string body)
            {
                Status = status;
                ContentType = contentType;
                Body = Encoding.UTF8.GetBytes(body ?? "");
            }
        }

        public static Reply Json(int status, object value)
        {
            return new Reply(status, "application/json; charset=UTF-8", new JavaScriptSerializer().Serialize(value));
        }

        public static Reply Text(int status, string text)
        {
            return new Reply(status, "text/plain; charset=UTF-8", text);
        }

        private void Handle(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                byte[] body;
                using (MemoryStream data = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(data);
                    body = data.ToArray();
                }
                lock (Store.Lock)
                    reply = Route(context.Request, body);
            }
            catch (Exception ex)
            {
                reply = Text(500, ex.Message);
            }
            try
            {
                HttpListenerResponse response = context.Response;
                response.StatusCode = reply.Status;
                foreach (KeyValuePair<string, string> header in reply.Headers)
                    response.Headers[header.Key] = header.Value;
                if (reply.Body.Length > 0) response.ContentType = reply.ContentType;
                response.ContentLength64 = reply.Body.Length;
                response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                response.Close();
            }
            catch (Exception)
            {
            }
        }

        private Reply Route(HttpListenerRequest request, byte[] body)
        {
            string path = request.Url.AbsolutePath;
            string method = request.HttpMethod;
            if (path.EndsWith("/tokeninfo")) return TokenInfo(request.QueryString["access_token"]);
            if (path.EndsWith("/device/code") && method == "POST") return DeviceCode(Form(body));
            if (path == "/device") return ApproveDevice(method == "POST" ? Get(Form(body), "user_code") : request.QueryString["user_code"]);
            if (path.EndsWith("/token") && method == "POST") return TokenRequest(request, Form(body));
            if (path.EndsWith("/auth") && method == "GET") return Authorize(request.QueryString);
            string bearer = request.Headers["Authorization"] ?? "";
            Token token;
            bool signedIn = bearer.StartsWith("Bearer ") && accessTokens.TryGetValue(bearer.Substring(7).Trim(), out token) && token.Expires > DateTime.UtcNow;
            if (path.StartsWith("/feeds/"))
            {
                if (!signedIn) return new Reply(401, "text/html; charset=UTF-8", "<HTML><HEAD><TITLE>Token invalid</TITLE></HEAD><BODY>Token invalid - Invalid token: Cannot parse AuthSub token</BODY></HTML>");
                return Feed(request, method, path.Substring("/feeds/".Length).Split('/'), body);
            }
            if (path.StartsWith("/drive/v2/files") || path.StartsWith("/upload/drive/v2/files"))
            {
                if (!signedIn) return DriveError(401, "authError", "Invalid Credentials");
                return Drive(request, method, path, body);
            }
            return Text(404, "Not found: " + method + " " + path);
        }

        // OAuth 2

        private static Dictionary<string, string> Form(byte[] body)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in Encoding.UTF8.GetString(body).Split('&'))
            {
                if (pair.Length == 0) continue;
                int equals = pair.IndexOf('=');
                string name = HttpUtility.UrlDecode(equals < 0 ? pair : pair.Substring(0, equals));
                form[name] = equals < 0 ? "" : HttpUtility.UrlDecode(pair.Substring(equals + 1));
            }
            return form;
        }

        private static string Get(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : "";
        }

        private static Reply OAuthError(int status, string error, string description)
        {
            return Json(status, new Dictionary<string, object> { { "error", error }, { "error_description", description } });
        }

        /// <summary>The authorization page: approves at once and sends the browser back with a code.</summary>
        private Reply Authorize(System.Collections.Specialized.NameValueCollection query)
        {
            string clientId = query["client_id"] ?? "";
            string redirect = query["redirect_uri"] ?? "";
            if (!clients.ContainsKey(clientId)) return Text(401, "Error: invalid_client. The OAuth client was not found.");
            if (redirect.Length == 0) return Text(400, "Error: redirect_uri_mismatch.");
            if ((query["response_type"] ?? "code") != "code") return Text(400, "Error: unsupported_response_type.");
            string code = Approve(clientId, query["scope"]);
            string target = redirect + (redirect.Contains("?") ? "&" : "?") + "code=" + Uri.EscapeDataString(code);
            if (query["state"] != null) target += "&state=" + Uri.EscapeDataString(query["state"]);
            Reply reply = Text(302, "Moved to " + target);
            reply.Headers["Location"] = target;
            return reply;
        }

        private Reply DeviceCode(Dictionary<string, string> form)
        {
            string clientId = Get(form, "client_id");
            if (!clients.ContainsKey(clientId)) return OAuthError(401, "invalid_client", "The OAuth client was not found.");
            string device = Store.NewKey("4/", 30);
            string user = device.Substring(2, 8).ToUpperInvariant();
            devices[device] = new Token { ClientId = clientId, Scope = Get(form, "scope"), Expires = DateTime.UtcNow.AddMinutes(10), UserCode = user };
            return Json(200, new Dictionary<string, object> {
                { "device_code", device }, { "user_code", user },
                { "verification_url", Address + "/device" }, { "expires_in", 600 }, { "interval", 1 } });
        }

        /// <summary>The verification page: the user enters the code that the device shows, and the device's wait ends.</summary>
        private Reply ApproveDevice(string userCode)
        {
            if (string.IsNullOrEmpty(userCode))
                return new Reply(200, "text/html; charset=UTF-8", "<html><body><form method=\"post\">Code: <input name=\"user_code\"/><input type=\"submit\" value=\"Allow\"/></form></body></html>");
            Token pending = devices.Values.FirstOrDefault(d => string.Equals(d.UserCode, userCode.Trim(), StringComparison.OrdinalIgnoreCase) && d.Expires > DateTime.UtcNow);
            if (pending == null) return Text(400, "The code is unknown or has expired.");
            pending.Approved = true;
            return Text(200, "Success! The device has access.");
        }

        private Reply TokenRequest(HttpListenerRequest request, Dictionary<string, string> form)
        {
            string clientId = Get(form, "client_id");
            string secret = Get(form, "client_secret");
            string basic = request.Headers["Authorization"] ?? "";
            if (basic.StartsWith("Basic "))
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(basic.Substring(6).Trim()));
                int colon = pair.IndexOf(':');
                if (colon > 0)
                {
                    clientId = Uri.UnescapeDataString(pair.Substring(0, colon));
                    secret = Uri.UnescapeDataString(pair.Substring(colon + 1));
                }
            }
            string grant = Get(form, "grant_type");
            Token granted;
            if (grant == "urn:ietf:params:oauth:grant-type:jwt-bearer")
                return Assertion(Get(form, "assertion"));
            string known;
            if (!clients.TryGetValue(clientId, out known) || known != secret)
                return OAuthError(401, "invalid_client", "The OAuth client was not found or its secret is wrong.");
            if (grant == "authorization_code" || grant == "http://oauth.net/grant_type/device/1.0" || grant == "urn:ietf:params:oauth:grant-type:device_code")
            {
                string code = Get(form, grant == "authorization_code" ? "code" : (form.ContainsKey("device_code") ? "device_code" : "code"));
                if (grant != "authorization_code" && devices.TryGetValue(code, out granted) && granted.ClientId == clientId && granted.Expires >= DateTime.UtcNow)
                {
                    // The device's poll reads a pending wait from a successful reply.
                    if (!granted.Approved) return OAuthError(200, "authorization_pending", "The user has not yet approved the device.");
                    devices.Remove(code);
                    return Issue(clientId, granted.Scope, true);
                }
                if (!codes.TryGetValue(code, out granted) || granted.ClientId != clientId || granted.Expires < DateTime.UtcNow)
                    return OAuthError(400, "invalid_grant", "The code is unknown, expired or was made for another client.");
                codes.Remove(code);
                return Issue(clientId, granted.Scope, true);
            }
            if (grant == "refresh_token")
            {
                if (!refreshTokens.TryGetValue(Get(form, "refresh_token"), out granted) || granted.ClientId != clientId)
                    return OAuthError(400, "invalid_grant", "The refresh token is unknown.");
                return Issue(clientId, granted.Scope, false);
            }
            if (grant == "client_credentials")
                return Issue(clientId, Get(form, "scope"), false);
            return OAuthError(400, "unsupported_grant_type", "The grant type \"" + grant + "\" is not supported.");
        }

        private static byte[] Base64Url(string part)
        {
            string text = part.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(text.PadRight(text.Length + (4 - text.Length % 4) % 4, '='));
        }

        /// <summary>A JWT bearer assertion: its RS256 signature is checked against AssertionKey, then its claims are read and its expiry checked.</summary>
        private Reply Assertion(string assertion)
        {
            string[] parts = assertion.Split('.');
            if (parts.Length != 3) return OAuthError(400, "invalid_grant", "The assertion is not a JWT.");
            Dictionary<string, object> header, claims;
            try
            {
                header = (Dictionary<string, object>) new JavaScriptSerializer().DeserializeObject(Encoding.UTF8.GetString(Base64Url(parts[0])));
                claims = (Dictionary<string, object>) new JavaScriptSerializer().DeserializeObject(Encoding.UTF8.GetString(Base64Url(parts[1])));
                object alg;
                if (AssertionKey == null || !header.TryGetValue("alg", out alg) || (string) alg != "RS256"
                    || !AssertionKey.VerifyData(Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]), Base64Url(parts[2]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                    return OAuthError(400, "invalid_grant", "Invalid JWT Signature.");
            }
            catch (Exception)
            {
                return OAuthError(400, "invalid_grant", "The assertion's claims cannot be read.");
            }
            object iss, exp, scope;
            claims.TryGetValue("scope", out scope);
            if (!claims.TryGetValue("iss", out iss) || !claims.TryGetValue("exp", out exp))
                return OAuthError(400, "invalid_grant", "The assertion lacks iss or exp.");
            DateTime expires = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(exp, CultureInfo.InvariantCulture));
            if (expires < DateTime.UtcNow) return OAuthError(400, "invalid_grant", "The assertion has expired.");
            return Issue(Convert.ToString(iss, CultureInfo.InvariantCulture), Convert.ToString(scope, CultureInfo.InvariantCulture), false);
        }

        private Reply Issue(string clientId, string scope, bool withRefresh)
        {
            Token token = new Token { ClientId = clientId, Scope = scope ?? "", Expires = DateTime.UtcNow.AddSeconds(TokenLifetime) };
            string access = Store.NewKey("at.", 40);
            accessTokens[access] = token;
            Dictionary<string, object> answer = new Dictionary<string, object> {
                { "access_token", access }, { "token_type", "Bearer" }, { "expires_in", TokenLifetime } };
            if (withRefresh)
            {
                string refresh = Store.NewKey("rt.", 40);
                refreshTokens[refresh] = token;
                answer["refresh_token"] = refresh;
            }
            return Json(200, answer);
        }

        private Reply TokenInfo(string accessToken)
        {
            Token token;
            if (accessToken == null || !accessTokens.TryGetValue(accessToken, out token) || token.Expires < DateTime.UtcNow)
                return Json(400, new Dictionary<string, object> { { "error", "invalid_token" }, { "error_description", "Invalid Value" } });
            return Json(200, new Dictionary<string, object> {
                { "issued_to", token.ClientId }, { "audience", token.ClientId }, { "scope", token.Scope },
                { "expires_in", (int) (token.Expires - DateTime.UtcNow).TotalSeconds }, { "access_type", "offline" } });
        }
    }
}
