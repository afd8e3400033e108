using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Formulas.Tests
{
    /// <summary>Tokens got from the stand-in sign-in service, through the engine that Oauth uses.</summary>
    public class OauthTests : IDisposable
    {
        private readonly GoogleService service = new GoogleService();

        public void Dispose()
        {
            service.Dispose();
        }

        [Fact]
        public void A_token_comes_back_through_the_local_redirect_and_opens_the_spreadsheets()
        {
            OAuthAuthorizer oauth = service.Authorizer();
            int port = GoogleService.FreePort();
            oauth.SetAuthFlow(3);
            oauth.Config("WebServerPort=" + port);
            oauth.SetRedirectUri("http://127.0.0.1:" + port);
            oauth.StartWebServer();
            string url = oauth.BuildAuthorizationUrl();
            oauth.Config("AuthorizationURL=" + url);
            // The user's browser: it opens the authorization page, which sends it on to the redirect.
            string page = null;
            Thread browser = new Thread(() => page = new WebClient().DownloadString(url));
            browser.Start();

            string authorization = oauth.GetAuthorizationHeader();

            Assert.StartsWith("Bearer ", authorization);
            Assert.True(browser.Join(10000));
            Assert.Contains("Successful", page);
            SpreadsheetDocument document = service.Document(authorization);
            document.RefreshSpreadsheetList();
            Assert.Empty(document.GetSpreadsheetList());
        }

        [Fact]
        public void A_refresh_token_gets_a_new_access_token()
        {
            OAuthAuthorizer oauth = service.Authorizer();
            oauth.SetAuthFlow(1);
            oauth.SetAuthorizationCode(service.Server.Approve(GoogleService.ClientId, "feeds"));
            string first = oauth.GetAuthorizationHeader();
            Assert.NotEqual("", oauth.GetRefreshToken());

            oauth.SetAccessToken("");
            string second = oauth.GetAuthorizationHeader();

            Assert.NotEqual(first, second);
            service.Document(second).RefreshSpreadsheetList();
        }

        [Fact]
        public void A_device_waits_until_its_code_is_approved_and_then_gets_its_token()
        {
            OAuthAuthorizer oauth = service.Authorizer();
            oauth.SetAuthFlow(2);
            oauth.SetServerAuthUrl(service.Server.Address + "/o/oauth2/device/code");
            string verification = oauth.BuildAuthorizationUrl();
            Assert.Equal(service.Server.Address + "/device", verification);

            // The user enters the code shown on the device at the verification address a while later.
            bool approved = false;
            string userCode = oauth.Config("DeviceUserCode");
            Task approval = Task.Run(() =>
            {
                Thread.Sleep(2500);
                approved = true;
                new WebClient().DownloadString(verification + "?user_code=" + userCode);
            });
            string header = oauth.GetAuthorizationHeader();
            Assert.True(approved);
            Assert.StartsWith("Bearer ", header);
            approval.Wait();
        }

        [Fact]
        public void A_wrong_secret_or_a_used_code_gets_no_token()
        {
            string code = service.Server.Approve(GoogleService.ClientId, "feeds");
            OAuthAuthorizer wrong = service.Authorizer("not-the-secret");
            wrong.SetAuthFlow(1);
            wrong.SetAuthorizationCode(code);
            Assert.Throws<SpreadsheetException>(() => wrong.GetAuthorizationHeader());
            Assert.Equal("", wrong.GetAccessToken());

            OAuthAuthorizer right = service.Authorizer();
            right.SetAuthFlow(1);
            right.SetAuthorizationCode(code);
            right.GetAuthorizationHeader();
            OAuthAuthorizer again = service.Authorizer();
            again.SetAuthFlow(1);
            again.SetAuthorizationCode(code);
            Assert.Throws<SpreadsheetException>(() => again.GetAuthorizationHeader());
        }

        [Fact]
        public void An_installed_application_without_a_code_is_given_the_authorization_url()
        {
            OAuthAuthorizer oauth = service.Authorizer();
            oauth.SetAuthFlow(1);
            oauth.SetRedirectUri("urn:ietf:wg:oauth:2.0:oob");

            Assert.Equal(809, Assert.Throws<SpreadsheetException>(() => oauth.GetAuthorizationHeader()).GetCode());
            string url = oauth.Config("AuthorizationURL");
            Assert.StartsWith(service.Server.Address + "/o/oauth2/auth?", url);
            Assert.Contains("client_id=" + GoogleService.ClientId, url);
            Assert.Contains("response_type=code", url);
        }
    }
}
