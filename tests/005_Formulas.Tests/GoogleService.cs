using System;
using System.Net;
using System.Net.Sockets;
using Formulas;

namespace Formulas.Tests
{
    /// <summary>
    /// The stand-in Google server on a free port of 127.0.0.1, and the engines behind Googlesheet
    /// and Oauth pointed at it by their ServerAddress setting and token URLs.
    /// </summary>
    internal sealed class GoogleService : IDisposable
    {
        public const string ClientId = "farm-client";
        public const string ClientSecret = "farm-secret";
        public readonly GoogleServer.GoogleServer Server;

        public GoogleService()
        {
            Server = new GoogleServer.GoogleServer(FreePort(), ClientId, ClientSecret);
            Server.Start();
        }

        public void Dispose()
        {
            Server.Stop();
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint) probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The engine behind Oauth, with the client and the stand-in's addresses.</summary>
        public OAuthAuthorizer Authorizer(string secret = ClientSecret)
        {
            OAuthAuthorizer oauth = new OAuthAuthorizer(null, new object());
            oauth.SetClientId(ClientId);
            oauth.SetClientSecret(secret);
            oauth.SetScope("https://spreadsheets.google.com/feeds https://www.googleapis.com/auth/drive");
            oauth.SetServerAuthUrl(Server.Address + "/o/oauth2/auth");
            oauth.SetServerTokenUrl(Server.Address + "/o/oauth2/token");
            oauth.Config("TokenInfoURL=" + Server.Address + "/oauth2/v1/tokeninfo");
            return oauth;
        }

        /// <summary>An Authorization value ("Bearer ...") for a code the user approved, as an installed application gets it.</summary>
        public string Authorization()
        {
            OAuthAuthorizer oauth = Authorizer();
            oauth.SetAuthFlow(1);
            oauth.SetAuthorizationCode(Server.Approve(ClientId, "https://spreadsheets.google.com/feeds"));
            return oauth.GetAuthorizationHeader();
        }

        /// <summary>The engine behind Googlesheet, signed in and pointed at the stand-in.</summary>
        public SpreadsheetDocument Document(string authorization = null)
        {
            SpreadsheetDocument document = new SpreadsheetDocument(null, new object());
            document.SetDocumentKey(authorization ?? Authorization());
            document.Config("ServerAddress=" + Server.Address);
            return document;
        }
    }

    internal static class SpreadsheetDocumentCells
    {
        public static SpreadsheetDocument Put(this SpreadsheetDocument document, string cell, string value)
        {
            document.SetCurrentCellName(cell);
            document.SetCurrentCellValue(value);
            return document;
        }

        /// <summary>What the cell holds as typed (Googlesheet's CellValue).</summary>
        public static string Input(this SpreadsheetDocument document, string cell)
        {
            document.SetCurrentCellName(cell);
            return document.GetCurrentCellValue();
        }

        /// <summary>What the cell shows, a formula's result (Googlesheet's CellText).</summary>
        public static string Shown(this SpreadsheetDocument document, string cell)
        {
            document.SetCurrentCellName(cell);
            return document.GetCurrentCellFormula();
        }
    }
}
