/*
 * Obtains OAuth access tokens for an HTTP component and exposes them as a Bearer authorization
 * header, using the authorization-code (with a local redirect listener), installed-app, device,
 * browser, JWT-assertion and refresh flows. GetAuthorizationHeader picks a flow from the flow
 * number, and each flow ends in a form-encoded POST whose JSON reply is parsed into tokenParams,
 * the list that also holds the outgoing request parameters. For the loopback flow, redirects reach
 * HandleRedirect, which is queued to the event thread when needed, stores the code and stops the
 * listener. Cancel sets a shared flag that every wait loop checks. Settings beyond the typed
 * accessors go through ResolveSetting by name, and events go to the owner only when it implements
 * IOauthComponent.
 */
namespace Formulas {
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Globalization;

	/// <summary>
	/// Keeps credentials, endpoints and the last token reply as mutable state, so one instance runs
	/// one authorization at a time; ResetProperties clears the per-authorization part but keeps
	/// credentials, URLs, flow and listener settings.
	/// </summary>
	internal sealed class OAuthAuthorizer: RequestOptions {
		/// <summary>
		/// Set only when the owner implements IOauthComponent; while it is null, every Raise and
		/// Fire method below drops its event.
		/// </summary>
		private IOauthComponent instance=null;

		private String accessToken;
		private String authorizationCode;
		private String scope;
		private String authorizationUrl;
		private String clientId;
		/// <summary>
		/// Flow selector read by GetAuthorizationHeader: 0 web server, 1 installed app, 2 device, 3
		/// service, 4 browser, 5 JWT.
		/// </summary>
		private int authorizationTokenType;
		/// <summary>
		/// True means authorizationUrl is rebuilt on the next authorization; a non-empty
		/// AuthorizationURL set through ResolveSetting makes it false, so that URL is used once
		/// before the flag returns to true.
		/// </summary>
		private bool optionalAuthorizationUrl=true;
		/// <summary>
		/// Holds both request parameters (IsRequestParameter true) and the fields of the last JSON
		/// reply; FindParameter's flag picks which kind is searched, and PostTokenRequest clears
		/// the whole list, request entries included.
		/// </summary>
		private ObjectList tokenParams=new ObjectList();
		private bool reUseWebServer=true;
		/// <summary>
		/// Port passed to the listener on Start; after the listener starts, the redirect URI takes
		/// its port from GetLocalPort, not from this field.
		/// </summary>
		private int webServerPort=0;
		/// <summary>
		/// When non-empty, replaces LocalHost and "localhost" as the host part of the generated
		/// redirect URI.
		/// </summary>
		private string webServerHost="";		
		private string browserResponse;
		private string browserFailedResponse;
		private String refreshToken;
		private String clientSecret;
		private String serverAuthUrl;
		private String serverTokenUrl;
		private String redirectUri;
		/// <summary>
		/// 0 means Bearer and 1 means MAC; GetAuthorizationHeader only accepts 0.
		/// </summary>
		private int tokenType=0;
		/// <summary>
		/// Seconds between device-token polls, and also the amount subtracted from deviceExpires on
		/// each poll.
		/// </summary>
		private int pollingInterval=5;
		/// <summary>
		/// Seconds left for device polling; RequestDeviceCode overwrites it only when the reply has
		/// expires_in, and ResetProperties never restores it.
		/// </summary>
		private int deviceExpires=1000;		
		/// <summary>
		/// browserResponseTimeout is in seconds (0 means wait forever), browserResponseTimer is the
		/// absolute millisecond deadline derived from it, and closedByClient is the cancel flag
		/// checked by every wait loop.
		/// </summary>
		private int browserResponseTimeout=0;private long browserResponseTimer=0;private bool closedByClient=false;
		private string tokenInfoUrl="";
		/// <summary>
		/// Parallel lists filled by ValidateToken: the name at index i belongs to the value at
		/// index i.
		/// </summary>
		private ObjectList tokenInfoFields=new ObjectList();
		private ObjectList tokenInfoValues=new ObjectList();	
		private bool webServerUseSSL=false;
		private int webServerSSLCertStoreType=0;
		private string webServerSSLCertStore="";
		private string webServerSSLCertStorePassword="";
		private string webServerSSLCertSubject="*";
		private int jwtCertStoreType=0;
		private string jwtCertStore="";
		private string jwtCertStorePassword="";
		private string jwtCertSubject="*";
		private string jwtIssuer="";
		private string jwtAudience="";
		private string jwtSubject="";
		/// <summary>
		/// Seconds added to the issue time to form the JWT exp claim.
		/// </summary>
		private int jwtValidityTime=3600;
		private string jwtSignatureAlgorithm="RS256";
		private string jwt;

		/// <summary>
		/// Local listener that receives the browser redirect; HandleRedirect sends the reply
		/// through it and shuts it down.
		/// </summary>
		private WebServer listeningTimer=null;
		/// <summary>
		/// Queue of redirects that arrive on a thread other than EventThread; OnStateChanged drains
		/// it on the event thread while WaitForRedirect blocks the caller.
		/// </summary>
		private RedirectWaiter browserResultTimer=null;
		/// <summary>
		/// Parser used for the JSON replies of token requests and ValidateToken.
		/// </summary>
		private ResponseTreeParser xmlSupport;

		   /// <summary>
		   /// The helpers receive this instance, so they must be built before RegisterComponent and
		   /// ResetProperties run; the default HTML pages are the bodies HandleRedirect sends for a
		   /// success or a failure.
		   /// </summary>
		   public OAuthAuthorizer(object owner, object context): base(owner, context) {
            if (owner is IOauthComponent) {
				//external instance so store reference to owner
                this.instance = (IOauthComponent) owner;
            }
			listeningTimer=new WebServer(this, context);
			browserResultTimer=new RedirectWaiter(this, context);
			xmlSupport=new ResponseTreeParser(this, context);

			browserResponse="<html><body><h3 style='color:green;margin:30px'>OAuth Get Authorization Successful!</h3></body></html>";
			browserFailedResponse="<html><body><h3 style='color:red;margin:30px'>OAuth Get Authorization Failed!</h3></body></html>";
			
			RegisterComponent(1);
         //set the defaults
         this.ResetProperties();
	    }

		/// <summary>
        ///   Access token returned by the server to be passed in calls that request OAuth authorization.
        /// </summary>
   		public String GetAccessToken() {
	   return accessToken;
        }

		/// <summary>
        ///   Access token returned by the server to be passed in calls that request OAuth authorization.
        /// </summary>
   		public void SetAccessToken(String value) {
			accessToken=value;
		}
		/// <summary>
        ///   Authorization code used to request the access token.
        /// </summary>
   		public String GetAuthorizationCode() {
	   return authorizationCode;
        }

		/// <summary>
        ///   Authorization code used to request the access token.
        /// </summary>
   		public void SetAuthorizationCode(String value) {
			authorizationCode=value;
		}
		/// <summary>
        ///   Scope of the requested access.
        /// </summary>
   		public String GetScope() {
	   return scope;
        }

		/// <summary>
        ///   Scope of the requested access.
        /// </summary>
   		public void SetScope(String value) {
			scope=value;
		}
		/// <summary>
        ///   Client Id, as assigned by the Server.
        /// </summary>
   		public String GetClientId() {
	   return clientId;
        }

		/// <summary>
        ///   Client Id, as assigned by the Server.
        /// </summary>
   		public void SetClientId(String value) {
			clientId=value;
		}

		/// <summary>
        ///   Authorization grant type that the client is using to request the access token.
        /// </summary>
   		public int GetAuthFlow() {
	   return authorizationTokenType;
        }

		/// <summary>
        ///   Authorization grant type that the client is using to request the access token.
        /// </summary>
   		public void SetAuthFlow(int value) {
			authorizationTokenType=value;
		}

		/// <summary>
        ///   Client Secret, as assigned by the Server.
        /// </summary>
       	public String GetClientSecret() {
					return clientSecret;
        }

		/// <summary>
        ///   Client Secret, as assigned by the Server.
        /// </summary>
   		public void SetClientSecret(String value) {
			clientSecret=value;
		}

		/// <summary>
        ///   Parameters sent with the authorization request and returned by the server.
        /// </summary>
   		public ObjectList GetParameters() {
			return tokenParams;
        }

		/// <summary>
        ///   Refresh token used to obtain a new access token.
        /// </summary>
   		public String GetRefreshToken() {
			return refreshToken;
        }

		/// <summary>
        ///   Refresh token used to obtain a new access token.
        /// </summary>
   		public void SetRefreshToken(String value) {
			refreshToken=value;
		}

      /// <summary>
        ///   URL the server redirects the browser to after authorization.
        /// </summary>
   		public String GetRedirectUri() {
			return redirectUri;
        }

		/// <summary>
        ///   URL the server redirects the browser to after authorization.
        /// </summary>
   		public void SetRedirectUri(String value) {
			redirectUri=value;
		}

		/// <summary>
        ///   Server Authorization URL.
        /// </summary>
   		public String GetServerAuthUrl() {
					return serverAuthUrl;
        }

		/// <summary>
        ///   Server Authorization URL.
        /// </summary>
   		public void SetServerAuthUrl(String value) {
			serverAuthUrl=value;
		}

		/// <summary>
        ///   Server Token URL.
        /// </summary>
   		public String GetServerTokenUrl() {
					return serverTokenUrl;
        }

		/// <summary>
        ///   Server Token URL.
        /// </summary>
   		public void SetServerTokenUrl(String value) {
			serverTokenUrl=value;
		}

		/// <summary>
        ///   The type of token returned in the response.
        /// </summary>
   		public void SetTokenType(string value) {
			// Matching ignores case, so "BEARER" gives 0 and "Mac" gives 1; any other value leaves
			// tokenType unchanged rather than marking it unknown.
			value=value.ToLower();
			if (value.Equals("bearer")) {
				tokenType=0;
			} else if (value.Equals("mac")) {
				tokenType=1;
			}
		}

		/// <summary>
        ///   The type of token returned in the response.
        /// </summary>
   		public string GetTokenType() {
					// Any value other than 0 or 1 is reported as "Unknown"; SetTokenType never
					// stores such a value.
					switch (tokenType) {
						case 0:
							return "Bearer";
						case 1:
					        return "MAC";
						default:
							return "Unknown";
					}
        }

		/// <summary>
		/// Clears the tokens, code, scope, redirect URI, parameters, token-info results and JWT
		/// settings, and restores the token-info URL and JWT defaults; client id, secret, server
		/// URLs, flow, token type, device timing and listener settings are kept.
		/// </summary>
		void ResetProperties() {
			accessToken="";
			authorizationCode="";
			scope="";
			authorizationUrl="";
			optionalAuthorizationUrl=true;
			tokenParams.Clear();
			refreshToken="";
			redirectUri="";
			closedByClient=false;
			browserResponseTimeout=0;
			browserResponseTimer=0;
			tokenInfoFields.Clear();
			tokenInfoValues.Clear();
			// ValidateToken appends "?access_token=" to this value, so it must not already contain
			// a query.
			tokenInfoUrl="https://www.googleapis.com/oauth2/v1/tokeninfo";
			jwtCertStore="";
			jwtCertStoreType=0;
			jwtCertStorePassword="";
			jwtCertSubject="*";
			jwtSubject="";
			jwtIssuer="";
			jwtAudience="";
			this.jwtValidityTime=3600;
			jwtSignatureAlgorithm="RS256";
			jwt="";
		}

		static bool IsEmpty(string a) {
			if (a==null) return true; else return (a.Length==0);
		}

	  /// <summary>
	  /// Returns false if either side is null or empty, even when both are empty; PollDeviceToken
	  /// relies on this to leave its loop once the reply has no error field.
	  /// </summary>
	  static bool EqualsIgnoreCase(string a, string b) {
          if (IsEmpty(a) || IsEmpty(b)) 
              return false;
          return a.ToLower(CultureInfo.InvariantCulture).Equals(b.ToLower(CultureInfo.InvariantCulture));
      }
		/// <summary>
		/// Looks only at reply fields (reserved false) and returns "" when the field is absent, so
		/// callers test with IsEmpty rather than for null.
		/// </summary>
		string GetResponseParameter(string key) {
			int idx=FindParameter(key, false);if (idx<0) return "";			Parameter tokenParam=(Parameter)tokenParams.Get(idx);
			return tokenParam.GetValue();
		}
		/// <summary>
		/// The key is lowercased and then compared exactly, so stored names must already be
		/// lowercase to match; SetParameter lowercases them, while reply fields keep the case the
		/// server used.
		/// </summary>
		int FindParameter(string key, bool reserved) {
			key=key.ToLower();			int i;			for (i=0; i < tokenParams.Count; i++) {
				Parameter tokenParam=(Parameter)tokenParams.Get(i);
				if (tokenParam.IsRequestParameter()!=reserved || !tokenParam.GetName().Equals(key))
					continue;
				return i;
			}
			return -1;
		}
		/// <summary>
		/// Adds a default only when no request entry of that name exists, so a value set earlier
		/// through SetParameter wins and is never replaced by the property value.
		/// </summary>
		void AddParameterIfMissing(string key, string value) {
			if (FindParameter(key, true) < 0 && !IsEmpty(value))
				tokenParams.Add(new Parameter(key, value));
		}

		/// <summary>
		/// os is fixed to "win", so this always returns "cmd.exe /C start".
		/// </summary>
		static string GetBrowserCommand() {
			string os="win";
			if (os.IndexOf("win") >= 0) {
				return "cmd.exe /C start";
			}
			if (os.IndexOf("mac") >= 0) {
				return "open";
			}
			return "xdg-open";
		}

		/// <summary>
		/// Takes a command line such as "cmd.exe /C start" and the URL, and splits them at the
		/// first space into program and arguments.
		/// </summary>
		static void LaunchBrowser(string path, string url) {
			string os="win";
			try {
				if (os.IndexOf("win") >= 0) {
		            // Caret-escapes the characters cmd.exe treats as operators, so the '&' between
		            // query parameters is not read as a command separator.
		            url = url.Replace("^", "^^").Replace("&", "^&").Replace("|", "^|").Replace("<", "^<").Replace(">", "^>");
				}
				path = path + ' ' + url;
				// Worked example: "cmd.exe /C start" plus the escaped URL gives program "cmd.exe"
				// and arguments " /C start <url>".
				url = path.Substring(path.IndexOf(' '));
				path = path.Substring(0, path.IndexOf(' '));
                Process.Start(path, url);
            } catch (IOException e) {
	            throw new SpreadsheetException(e);
            }
		}

		/// <summary>
		/// Adds every token of text split at separator to result; the caller clears result first
		/// when needed.
		/// </summary>
		void SplitInto(string text, string separator, StringList result) {
			StringTokenizer tokens=new StringTokenizer(text, separator, false);
			while (tokens.HasMoreTokens())
				result.Add(tokens.NextToken());
		}
		/// <summary>
		/// Spins on DoEvents instead of sleeping, so events keep flowing and Cancel can end the
		/// wait early.
		/// </summary>
		void WaitSeconds(int interval) {
			TimeStamp tm=new TimeStamp().AddSeconds(interval);
            while (!closedByClient && tm.CompareTo(TimeStamp.Now()) > 0) {
                DoEvents();
            }
		}
		/// <summary>
		/// Sends client_id and optional scope to the authorization URL; the device_code from the
		/// reply becomes authorizationCode, and expires_in and interval override the timing fields
		/// only when present.
		/// </summary>
		void RequestDeviceCode() {
			TextBuilder post;string b;
			if (IsEmpty(clientId)) throw new SpreadsheetException(803, "The ClientId property must be set before calling this method.");
			if (IsEmpty(serverAuthUrl)) throw new SpreadsheetException(802, "The ServerAuthURL property must be set before calling this method.");
			post=new TextBuilder();
			post.Append("client_id=");
			post.AppendEncoded(clientId);
			if (!IsEmpty(scope)) {
				post.Append("&scope=");
				post.AppendEncoded(scope);
			}
			// parseResponse is true, so an error field in the reply throws 811 before any field is
			// read.
			PostTokenRequest(serverAuthUrl, post.ToText(), true);
			authorizationCode=GetResponseParameter("device_code");
			b=GetResponseParameter("expires_in");
			if (!IsEmpty(b)) {
				deviceExpires=((IEngineCore) this).ParseInt(b);
			}
			b=GetResponseParameter("interval");
			if (!IsEmpty(b)) {
				pollingInterval=((IEngineCore) this).ParseInt(b);
			}
		}
		/// <summary>
		/// Polls the token URL until a token arrives, the server stops answering
		/// authorization_pending, the device time runs out or the caller cancels.
		/// </summary>
		void PollDeviceToken() {
			TextBuilder post;string error;
			if (IsEmpty(clientId)) throw new SpreadsheetException(803, "The ClientId property must be set before calling this method.");
			if (IsEmpty(clientSecret)) throw new SpreadsheetException(804, "The ClientSecret property must be set before calling this method.");
			if (IsEmpty(serverTokenUrl)) throw new SpreadsheetException(810, "The ServerTokenURL property must be set before calling this method.");
			if (IsEmpty(authorizationCode)) throw new SpreadsheetException(809, "No AuthorizationCode specified. Call GetAuthorizationURL first to populate AuthorizationCode automatically.");
			post=new TextBuilder();
			post.Append("code=");
			post.AppendEncoded(authorizationCode);
			post.Append("&client_id=");
			post.AppendEncoded(clientId);			post.Append("&client_secret=");
			post.AppendEncoded(clientSecret);
			post.Append("&grant_type=http://oauth.net/grant_type/device/1.0");
			// Starting from authorization_pending makes the first pass run; with the defaults of
			// 1000 and 5 seconds, at most 200 polls are made.
			error="authorization_pending";
			while (!closedByClient && deviceExpires > 0 && IsEmpty(accessToken) && EqualsIgnoreCase(error, "authorization_pending")) {
				WaitSeconds(pollingInterval);
				deviceExpires-=pollingInterval;
				// parseResponse is false, so an error reply does not throw here and the loop can
				// read it and keep polling while it is authorization_pending.
				PostTokenRequest(serverTokenUrl, post.ToText(), false);
				error=GetResponseParameter("error");
			}
			// After a timeout or cancel the last error is still authorization_pending, so that
			// case also throws 811 with that text.
			if (!IsEmpty(error)) {
				throw new SpreadsheetException(811, "Error: " + error);
			}
		}
		/// <summary>
		/// Builds the token request: flow 5 sends the signed JWT as assertion and needs no client
		/// id or secret, while the other flows send a refresh token, or the code and redirect URI,
		/// plus the client credentials and the matching grant_type.
		/// </summary>
		void RequestToken(bool refresh) {
			TextBuilder post;
			if (authorizationTokenType!=5) {
				if (IsEmpty(clientId)) throw new SpreadsheetException(803, "The ClientId property must be set before calling this method.");
				if (IsEmpty(clientSecret)) throw new SpreadsheetException(804, "The ClientSecret property must be set before calling this method.");
				if (!refresh && IsEmpty(authorizationCode)) throw new SpreadsheetException(809, "No AuthorizationCode specified.");
			}

			if (IsEmpty(serverTokenUrl)) throw new SpreadsheetException(810, "The ServerTokenURL property must be set before calling this method.");
			post=new TextBuilder();
			if (authorizationTokenType==5) {
				post.Append("grant_type=");
				post.AppendEncoded("urn:ietf:params:oauth:grant-type:jwt-bearer");
				post.Append("&assertion=");
				post.AppendEncoded(jwt);
			} else {
				if (refresh) {
					post.Append("refresh_token=");
					post.AppendEncoded(refreshToken);
				} else {
					post.Append("code=");
					post.AppendEncoded(authorizationCode);
					post.Append("&redirect_uri=");
					post.AppendEncoded(redirectUri);
				}
				post.Append("&client_id=");
				post.AppendEncoded(clientId);				post.Append("&client_secret=");
				post.AppendEncoded(clientSecret);
				post.Append("&grant_type=" + (refresh ? "refresh_token" : "authorization_code"));
			}
			PostTokenRequest(serverTokenUrl, post.ToText(), true);
		}
		/// <summary>
		/// Posts form data and loads the JSON reply into tokenParams; the reply is read even when
		/// the request fails, so a server error body is still parsed before the original exception
		/// is rethrown.
		/// </summary>
		void PostTokenRequest(string url, string reqParams, bool parseResponse) {
			SpreadsheetException exception=null;
			try {
				SetPostData(ByteBuffers.ToBytes(reqParams));
				this.SetContentType("application/x-www-form-urlencoded");
				SetUrl(url);
				PerformAction(2);
			} catch (SpreadsheetException e) {
				exception=e;
			}
			string response=((IEngineCore) this).TextEncoder.GetString(this.Uz());

			// Only a failure with an empty body is rethrown at once; a failure with a body
			// continues so its fields are kept.
			if (exception!=null && IsEmpty(response)) throw exception;
			// Clears request parameters too, so values added through SetParameter or by
			// BuildAuthorizationUrl do not survive a token request.
			tokenParams.Clear();
			response=response.Trim();
			if (response.StartsWith("{")) {
				xmlSupport.Reset();xmlSupport.SetValidate(true);xmlSupport.SetBuildDom(true);
				xmlSupport.Input(response);xmlSupport.SetXPath("/");
				JsonNode parameter=xmlSupport.CurrentElement.FirstChild();
				while (parameter!=null) {
					tokenParams.Add(new Parameter(parameter.GetName(), parameter.GetValue(), false));
					parameter=parameter.NextSibling();
				}
			} else {
				// A body that does not begin with '{' throws 811 with the body text, and this
				// replaces any exception caught above.
				throw new SpreadsheetException(811, "Unexpected response: " + response);
			}

			int i;
			Parameter tokenParam;
			// access_token, refresh_token and token_type are copied into their properties before
			// any error is rethrown, so a partial success still updates them.
			for (i=0; i < tokenParams.Count; i++) {
				tokenParam=(Parameter)tokenParams.Get(i);				if (!tokenParam.IsRequestParameter()) {
					string tokenKey=tokenParam.GetName().ToLower();
					if (tokenKey.Equals("access_token")) {
						SetAccessToken(tokenParam.GetValue());
					} else if (tokenKey.Equals("refresh_token")) {
						SetRefreshToken(tokenParam.GetValue());
					} else if (tokenKey.Equals("token_type")) {
						SetTokenType(tokenParam.GetValue());
					}
				}
			}
			
			if (exception!=null) throw exception;
			if (parseResponse){
				string error=GetResponseParameter("error");
				if (!IsEmpty(error)) {
					throw new SpreadsheetException(811, "Error: " + error);
				}
			}
		}
		/// <summary>
		/// Does nothing when a token is already held; with no code it builds the authorization URL,
		/// launches the browser and pumps the listener until HandleRedirect captures the code, and
		/// then exchanges that code.
		/// </summary>
		void AuthorizeWebServer() {
			string[] loopback;

			if (!IsEmpty(accessToken)) return;
			if (IsEmpty(authorizationCode)) {
				if (IsEmpty(redirectUri)) {
					if (!listeningTimer.IsListening()) StartWebServer();
					string host=ByteBuffers.IsEmpty(this.LocalHost) ? "localhost" : this.LocalHost;
					if (!ByteBuffers.IsEmpty(webServerHost)) host=webServerHost;
					redirectUri=(webServerUseSSL ? "https" : "http") + "://" + host + ":" + listeningTimer.GetLocalPort();
				}
				if (optionalAuthorizationUrl) authorizationUrl=BuildAuthorizationUrl();
				// Resets the flag so that a URL set through AuthorizationURL is used for this
				// attempt only.
				optionalAuthorizationUrl=true;
				loopback=new string[1];
				loopback[0]=GetBrowserCommand();
				// The array lets the FireLaunchBrowser handler change or clear the command; flow 3
				// clears it, so no browser is started unless the handler supplies a command.
				if (authorizationTokenType==3) loopback[0]="";
				RaiseLaunchBrowser(authorizationUrl, loopback);
				if (!IsEmpty(loopback[0])) {
					LaunchBrowser(loopback[0], authorizationUrl);
				}
				if (listeningTimer.IsListening()) {
					listeningTimer.SetAccepting(true);
					// For example a timeout of 60 sets the deadline 60*MillisPerSecond
					// milliseconds after now.
					if (browserResponseTimeout > 0) browserResponseTimer=ArrayUtil.CurrentTimeMillis() + browserResponseTimeout*MillisPerSecond;
					// HandleRedirect ends this loop by turning accepting off after answering the
					// root path; cancel ends it too, and then RequestToken fails with 809 because
					// no code arrived.
					while (!closedByClient && listeningTimer.IsAccepting()) {
						DoEvents();
						listeningTimer.DoEvents();
						if (closedByClient)
							listeningTimer.SetAccepting(false);
						if (browserResponseTimeout > 0 && (ArrayUtil.CurrentTimeMillis() > browserResponseTimer)) {
							listeningTimer.SetAccepting(false);
							StopWebServer();
							throw new SpreadsheetException(201, "Timeout.");
						}
					}
					if (!reUseWebServer) StopWebServer();
				} else throw new SpreadsheetException(809, "The AuthorizationCode property must be set before calling this method.");
			}
			RequestToken(false);
		}
		/// <summary>
		/// Two calls are expected: the first builds the URL to show the user and throws 809, and
		/// the second, after AuthorizationCode is set, exchanges the code.
		/// </summary>
		void AuthorizeInstalledApp() {
			if (!IsEmpty(accessToken)) return;
			if (IsEmpty(authorizationCode)) {
				if (optionalAuthorizationUrl) authorizationUrl=BuildAuthorizationUrl();
				optionalAuthorizationUrl=true;
				throw new SpreadsheetException(809, "The AuthorizationCode property must be set before calling this method.");
			}
			RequestToken(false);
		}		void AuthorizeJwt() {
			TextBuilder json;
			long utc;
			if (!IsEmpty(accessToken)) return;
			jwt="";
			json=new TextBuilder();
			BeginJsonObject(json);
			AppendJsonField("typ", "JWT", json);
			AppendJsonField("alg", jwtSignatureAlgorithm, json);
			EndJsonObject(json);
			jwt=ByteBuffers.EncodeString(14, json.ToText());
			
			// Seconds since the epoch; with utc 1000 and the default validity, iat is 1000 and exp
			// is 4600.
			utc=TimeStamp.Now().GetMilliseconds()/1000;
			json=new TextBuilder();
			BeginJsonObject(json);			AppendJsonField("iss", jwtIssuer, json);
			// Empty claims such as a blank scope or sub are left out by AppendJsonField instead of
			// being sent as empty strings.
			AppendJsonField("scope", scope, json);			AppendJsonField("aud", jwtAudience, json);
			AppendJsonField("iat", utc, json);
			AppendJsonField("exp", utc + this.jwtValidityTime, json);
			AppendJsonField("sub", this.jwtSubject, json);
			EndJsonObject(json);
			jwt=jwt + "." + ByteBuffers.EncodeString(14, json.ToText());
			// Only RS256 is signed; any other algorithm throws 814 after the header has already
			// been encoded with that name.
			if (!IsEmpty(jwtSignatureAlgorithm) &&  ByteBuffers.EqualsIgnoreCase(jwtSignatureAlgorithm, "RS256")) {
				jwt=jwt + "." + ByteBuffers.BytesToString(ByteBuffers.EncodeBytes(14, SignJwt(jwt, jwtCertStoreType, jwtCertStore, jwtCertStorePassword, jwtCertSubject)));
			} else throw new SpreadsheetException(814, "Invalid JWT signature algorithm.");
			RequestToken(false);
		}
		/// <summary>
		/// Any failure to open the certificate or to sign is wrapped as error 815 with the original
		/// message appended.
		/// </summary>
		static byte[] SignJwt(string jwt, int storeType, string store, string pass, string subject) {
			byte[] signature=null;
			try{
				CertificateHandle certificate=new CertificateHandle(storeType, store, pass, subject);
				signature=ByteConverter.Sign(PrivateKeyReader.GetKey(certificate), ByteBuffers.ToBytes(jwt), "sha256");
			} catch (Exception e) {
				throw new SpreadsheetException(e, 815, "The JWT signature operation failed: " + SpreadsheetException.GetMessage(e));
			}
			return signature;
		}
		/// <summary>
		/// Skips null and empty strings, quotes only string values so numbers such as iat stay
		/// bare, and always appends a trailing comma that EndJsonObject removes.
		/// </summary>
		static void AppendJsonField(string name, object value, TextBuilder to) {
			if (value==null || (value is string && ((string)value).Equals(""))) return;
			to.Append("\"").Append(name).Append("\":");
			if (value is string) {
				to.Append("\"");
			}
			to.Append(EscapeJson(value==null ? "" : value.ToString()));
			if (value is string) {
				to.Append("\"");
			}
			to.Append(",");
		}
		static void BeginJsonObject(TextBuilder to) {
			to.Append("{");
		}
		static void EndJsonObject(TextBuilder to) {
	        // Turns {"iss":"a","iat":5, into {"iss":"a","iat":5}; an object with no fields has no
	        // trailing comma and becomes {}.
	        if (to.GetLength() > 0 && to.CharAt(to.GetLength()-1)==',') {
				to.SetLength(to.GetLength()-1);// remove trailing ',';
			}
			to.Append("}");
		}
		/// <summary>
		/// Escapes quote, backslash, slash and the common control characters; other control
		/// characters are copied unchanged.
		/// </summary>
		static string EscapeJson(string value) {
			string sb="";
			int i;
			for (i=0; i < value.Length; i++) {
                char c=value[i];
                if (c=='"') sb+="\\\"";
				else if (c=='\n') sb+="\\n";
				else if (c=='\r') sb+="\\r";
				else if (c=='\t') sb+="\\t";
				else if (c=='\b') sb+="\\b";
				else if (c=='\f') sb+="\\f";
				else if (c=='/') sb+="\\/";
				else if (c=='\\') sb+="\\\\";
				else sb=sb + c;
			}
			return sb;
		}
		/// <summary>
		/// Maps the stored JWT name RS256 to the setting name RSA-SHA256 and back in the setter, so
		/// setting "rsa-sha256" stores RS256 and reading it returns RSA-SHA256.
		/// </summary>
		string GetJwtSignatureAlgorithm() {
			if (EqualsIgnoreCase(jwtSignatureAlgorithm, "RS256")) return "RSA-SHA256"; else return jwtSignatureAlgorithm;
		}
		void SetJwtSignatureAlgorithm(string value) {
			if (EqualsIgnoreCase(value, "RSA-SHA256")) jwtSignatureAlgorithm="RS256"; else jwtSignatureAlgorithm=value;
		}

		/// <summary>
		/// The first call asks for a device code through BuildAuthorizationUrl, which fills
		/// authorizationCode and leaves the verification URL in authorizationUrl, then throws 809
		/// so the user can be shown that URL and DeviceUserCode; the next call polls.
		/// </summary>
		void AuthorizeDevice() {
			if (!IsEmpty(accessToken)) return;
			if (IsEmpty(authorizationCode)) {
				authorizationUrl=BuildAuthorizationUrl();
				throw new SpreadsheetException(809, "DeviceUserCode must be set before calling this method.");
			}
			PollDeviceToken();
		}
		/// <summary>
		/// Always throws 809; when no code is held it first builds a URL with response_type token
		/// for the caller to open.
		/// </summary>
		void AuthorizeBrowser() {
			if (!IsEmpty(accessToken)) return;
			if (IsEmpty(authorizationCode)) {
				if (optionalAuthorizationUrl) authorizationUrl=BuildAuthorizationUrl();
				optionalAuthorizationUrl=true;
			}
			throw new SpreadsheetException(809, "GetAuthorization is not supported when ClientProfile is set to cfBrowser.");
		}

		/// <summary>Adds a request parameter with the given name and value, or updates it if it exists.</summary>
		public void SetParameter(string name, string value) {
			// Only request entries are searched, so a reply field with the same name is left alone
			// and a new request entry is added beside it.
			name=name.ToLower();			int index=FindParameter(name, true);
			if (index >= 0)
				((Parameter)tokenParams.Get(index)).SetValue(value);
			else
				tokenParams.Add(new Parameter(name.ToLower(), value));
		}
		 /// <summary>
		 /// Clears the cancel flag, then refreshes when a refresh token is held and otherwise runs
		 /// the flow for authorizationTokenType; an unknown flow number runs nothing and leads to
		 /// error 801 when no token is already held.
		 /// </summary>
		 public string GetAuthorizationHeader() {
         closedByClient=false;
			//decide how to proceed based on client profile
			if (IsEmpty(refreshToken)) { 
				switch (authorizationTokenType) {
					case 0:
						AuthorizeWebServer();	//web server			
						break;
					case 1:
						AuthorizeInstalledApp();	//installed app
						break;
					case 2:
						AuthorizeDevice();	//device
						break; 
					case 3:
						AuthorizeWebServer();	//service
						break;
					case 4:
						AuthorizeBrowser();	//browser
						break;
					case 5:
						AuthorizeJwt();  //jwt
						break;
				}
			} else RequestToken(true);	//refresh
			// Flows that return early because a token is already held still pass these checks, so
			// a stored MAC token throws 806.
			if (IsEmpty(accessToken)) throw new SpreadsheetException(801, "The server did not return an access token.");
			if (tokenType!=0) throw new SpreadsheetException(806, "Unsupported token type. Only the Bearer token type is allowed.");
			return "Bearer " + GetAccessToken();
		}		 	  

		/// <summary>
		///  Generates a URL to launch the browser for authorization of the registered user, for use with Installed Apps and Servers.
		/// </summary>
		  public string BuildAuthorizationUrl() {
			TextBuilder url;int i;Parameter tokenParam;

			if (IsEmpty(serverAuthUrl)) throw new SpreadsheetException(802, "The ServerAuthURL property must be set before calling this method.");
			if (IsEmpty(clientId)) throw new SpreadsheetException(803, "The ClientId property must be set before calling this method.");
			// For the device flow this posts for a device code and returns the verification_url
			// field of that reply instead of building a URL.
			if (authorizationTokenType==2) {
				RequestDeviceCode();
				return GetResponseParameter("verification_url");
			}
			url=new TextBuilder();
			url.Write(serverAuthUrl);
			// A server URL that already contains '?' gets '&' so its own query is kept.
			url.AppendChar(serverAuthUrl.IndexOf("?") < 0 ? '?' : '&');
			AddParameterIfMissing("client_id", clientId);
			AddParameterIfMissing("response_type", authorizationTokenType==4 ? "token" : "code");
			AddParameterIfMissing("redirect_uri", redirectUri);
			AddParameterIfMissing("scope", scope);
			for (i=0; i < tokenParams.Count; i++) {
				tokenParam=(Parameter)tokenParams.Get(i);
				if (tokenParam.IsRequestParameter()) {
					url.AppendEncoded(tokenParam.GetName());
					url.AppendChar('=');
					url.AppendEncoded(tokenParam.GetValue());
					url.AppendChar('&');
				}
			}
			// Removes the final '&'; client_id is always added because clientId was checked above,
			// so at least one pair precedes it.
			url.SetLength(url.GetLength()-1);
			return url.ToText();
		  }
		  public void StartWebServer() {
			listeningTimer.Start(this.LocalHost, webServerPort);
		  }
		  
		  public void StopWebServer() {
			listeningTimer.Stop();
		  }

		  /// <summary>
		  /// Clears the per-authorization state and sends empty post data with action 4 through the
		  /// base request.
		  /// </summary>
		  public void Restart() {
			this.ResetProperties();
			SetPostData(IEngineCore.EmptyData);
			PerformAction(4);
		  }

		/// <summary>
        ///   Cancels an authorization operation.
        /// </summary>
        public override void Cancel() {
			// Set before the base call so that every wait loop here sees the flag on its next
			// pass; GetAuthorizationHeader clears it again.
			closedByClient=true;            
			base.Cancel(); //call action in base class
		}

		// ValidateAccessToken support
		  public void ValidateToken() {
			tokenInfoFields.Clear();
			tokenInfoValues.Clear();
			SpreadsheetException exception=null;
			try {
				SetPostData(IEngineCore.EmptyData);
				SetUrl(tokenInfoUrl + "?access_token="+GetAccessToken());
				PerformAction(1);
			} catch (SpreadsheetException e) {
				exception=e;
			}
			string response;
			string errDesc="";
			response=((IEngineCore) this).TextEncoder.GetString(this.Uz());
			// As in PostTokenRequest, a failed request with a body is parsed before its error is
			// rethrown.
			if (exception!=null && IsEmpty(response)) throw exception;
			response=response.Trim();

			if (response.StartsWith("{")) {
				xmlSupport.Reset();xmlSupport.SetBuildDom(true);xmlSupport.SetValidate(true);
				xmlSupport.Input(response);xmlSupport.SetXPath("/");
				JsonNode parameter=xmlSupport.CurrentElement.FirstChild();
				while (parameter!=null) {
					string field=parameter.GetName().ToLower();
					string value=parameter.GetValue();
					if (field.Equals("error")) {
						errDesc=value;
					}
					tokenInfoFields.Add(field);
					tokenInfoValues.Add(value);
					parameter=parameter.NextSibling();
				}
			} else {
				throw new SpreadsheetException(811, "Unexpected response: " + response);
			}
			// Keeps the code of the failed request but replaces its message with the error field
			// of the body, or "" when there is none.
			if (exception!=null) throw new SpreadsheetException(exception.GetCode(), errDesc);
		}

       	/// <summary>
       	/// These return the WebServerSSL settings stored through ResolveSetting.
       	/// </summary>
       	public bool GetUseSsl() {
			return this.webServerUseSSL;
        }
 public int GetCertStoreType() {
			return this.webServerSSLCertStoreType;
        }
 public String GetCertStore() {
			return this.webServerSSLCertStore;
        }
 public String GetCertStorePassword() {
			return this.webServerSSLCertStorePassword;
        }
public String GetCertSubject() {
			return this.webServerSSLCertSubject;
        }

		/// <summary>
		/// Reads or writes a setting by name; setters and unmatched gets fall through and return
		/// "", and names not listed here go to the base class.
		/// </summary>
		protected internal override string ResolveSetting(ConfigItem name) {
            if (name.Is("AuthorizationURL")) {
				if (name.IsGet()) {
					return authorizationUrl;
				}				else {
					authorizationUrl=name.GetValue();
					// Setting an empty AuthorizationURL restores automatic building; a non-empty
					// value is used in place of the built URL.
					optionalAuthorizationUrl=IsEmpty(authorizationUrl);
                }
            } else if(name.Is("WebServerPort")) {
                if (name.IsGet()) {
                    return "" + webServerPort;
                } else {
					webServerPort=name.GetInt();
                }
            } else if(name.Is("WebServerHost")) {
                if (name.IsGet()) {
                    return webServerHost;
                } else {
					webServerHost=name.GetValue();
                }
            } else if(name.Is("ReUseWebServer")) {
                if (name.IsGet()) {
                    // The bool is turned into text with C#'s formatting, so the result is "True"
                    // or "False"; the other bool settings behave the same.
                    return "" + reUseWebServer;
                } else {
					reUseWebServer=name.GetBool();
                }
            } else if(name.Is("AuthorizationTokenType")) {
                if (name.IsGet()) {
                    return GetTokenType();
                } else {
					SetTokenType(name.GetValue());
                }
            } else if(name.Is("WebServerResponse")) {
                if (name.IsGet()) {
                    return browserResponse;
                } else {
					browserResponse=name.GetValue();
                }
            } else if(name.Is("WebServerFailedResponse")) {
                if (name.IsGet()) {
                    return browserFailedResponse;
                } else {
					browserFailedResponse=name.GetValue();
                }
            } else if(name.Is("PollingInterval")) {
                if (name.IsGet()) {
                    return "" + pollingInterval;
                } else {
					pollingInterval=name.GetInt();
                }
            } else if(name.Is("BrowserResponseTimeout")) {
                if (name.IsGet()) {
                    return "" + browserResponseTimeout;
                } else {
					browserResponseTimeout=name.GetInt();
                }
            } else if(name.Is("DeviceUserCode") && name.IsGet()) {
				return GetResponseParameter("user_code");
			} else if(name.Is("TokenInfoURL")) {
                if (name.IsGet()) {
                    return "" + tokenInfoUrl;
                } else {
					tokenInfoUrl=name.GetText();
                }
			} else if(name.Is("ValidateToken")) {
				// Runs the validation for both get and set and returns "".
				ValidateToken();
			} else if(name.Is("TokenInfoFieldCount")) {
                if (name.IsGet()) {
                    return "" + tokenInfoFields.Count;
                }
			} else if(name.Is("TokenInfoFieldName")) {
                if (name.IsGet()) {
                    // The index selects one entry of the parallel lists filled by ValidateToken;
                    // the value at the same index comes from TokenInfoFieldValue.
                    return "" + tokenInfoFields.Get(name.GetIndex());
                }
			} else if(name.Is("TokenInfoFieldValue")) {
                if (name.IsGet()) {
                    return "" + tokenInfoValues.Get(name.GetIndex());
                }
            } else if(name.Is("WebServerUseSSL")) {
                if (name.IsGet()) {
                    return "" + webServerUseSSL;
                } else {
					webServerUseSSL=name.GetBool();
                }
            }  else if(name.Is("WebServerSSLCertStoreType")) {
                if (name.IsGet()) {
                    return "" + webServerSSLCertStoreType;
                } else {
					webServerSSLCertStoreType=name.GetInt();
                }
            } else if(name.Is("WebServerSSLCertStore")) {
                if (name.IsGet()) {
                    return webServerSSLCertStore;
                } else {
					webServerSSLCertStore=name.GetValue();
                }
            } else if(name.Is("WebServerSSLCertStorePassword")) {
                if (name.IsGet()) {
                    return webServerSSLCertStorePassword;
                } else {
					webServerSSLCertStorePassword=name.GetValue();
                }
            } else if(name.Is("WebServerSSLCertSubject")) {
                if (name.IsGet()) {
                    return webServerSSLCertSubject;
                } else {
					webServerSSLCertSubject=name.GetValue();
                }
            } else if(name.Is("JWTCertStoreType")) {
                if (name.IsGet()) {
                    return "" + jwtCertStoreType;
                } else {
					jwtCertStoreType=name.GetInt();
                }
            } else if(name.Is("JWTCertStore")) {
                if (name.IsGet()) {
                    return jwtCertStore;
                } else {
					jwtCertStore=name.GetValue();
                }
            } else if(name.Is("JWTCertStorePassword")) {
                if (name.IsGet()) {
                    return jwtCertStorePassword;
                } else {
					jwtCertStorePassword=name.GetValue();
                }
            } else if(name.Is("JWTCertSubject")) {
                if (name.IsGet()) {
                    return jwtCertSubject;
                } else {
					jwtCertSubject=name.GetValue();
                }
            } else if(name.Is("JWTIssuer")) {
                if (name.IsGet()) {
                    return jwtIssuer;
                } else {
					jwtIssuer=name.GetValue();
                }
            } else if(name.Is("JWTAudience")) {
                if (name.IsGet()) {
                    return jwtAudience;
                } else {
					jwtAudience=name.GetValue();
                }
            } else if(name.Is("JWTSubject")) {
                if (name.IsGet()) {
                    return jwtSubject;
                } else {
					jwtSubject=name.GetValue();
                }
            } else if(name.Is("JWTSignatureAlgorithm")) {
                if (name.IsGet()) {
                    return GetJwtSignatureAlgorithm();
                } else {
					SetJwtSignatureAlgorithm(name.GetValue());
                }
            } else if(name.Is("JWTValidityTime")) {
                if (name.IsGet()) {
                    return "" + jwtValidityTime;
                } else {
					jwtValidityTime=name.GetInt();
                }
            } else {
				return base.ResolveSetting(name);
			}
			return "";
		}
		/// <summary>
		/// The finally block runs queued redirect handling even when the base handler throws, but
		/// only on the event thread and only while a redirect is pending.
		/// </summary>
		internal override void OnStateChanged(int state) {
			try {
				base.OnStateChanged(state);
			} finally {
				if (SequenceHelper.CurrentThread()==EventThread && !browserResultTimer.IsDone()) {
					browserResultTimer.Process();
				}
			}
		}
		/// <summary>
		/// Wakes waiting threads, then waits in 20 ms slices under SyncRoot until the event thread
		/// has processed the queued redirect.
		/// </summary>
		void WaitForRedirect() {
			lock (SyncRoot) {
            SequenceHelper.NotifyAll(SyncRoot);

            while (!browserResultTimer.IsDone()) {
                SequenceHelper.Wait(SyncRoot, 20);
			}
            SequenceHelper.NotifyAll(SyncRoot);
			}
		}
			/// <summary>
			/// Called by the listener for each request; off the event thread the request is queued
			/// and the caller blocks, so the reply is always built on the event thread.
			/// </summary>
			internal void HandleRedirect(string key, string keyValue) {
			if (EventThread!=null && SequenceHelper.CurrentThread()!=EventThread) {
				browserResultTimer.Queue(key, keyValue);
				WaitForRedirect();
            } else {
				string query;
				string location;
				int i;
				bool tokenReceived;
				string[] headers;
				string[] headerValues;
				
				// query receives the part before '?' and location the part after it:
				// "/?code=abc&state=x" gives "/" and "code=abc&state=x"; an input starting with
				// '?' is not split.
				query=keyValue;
				location="";
				i=keyValue.IndexOf("?");
				if (i > 0) {
					query=ByteBuffers.Substring(keyValue, 0, i);
					location=ByteBuffers.SubstringFrom(keyValue, i+1);				
				}

				tokenReceived=false;
				StringList pairs=new StringList();
				SplitInto(ByteBuffers.DecodeString(3, location), "&", pairs);
				StringList getKey=new StringList();
				int j;
				// The first code pair wins; a pair that does not split into exactly two pieces,
				// such as "code=a=b", is ignored.
				for (j=0; j < pairs.Count(); j++) {
					getKey.Clear();
					SplitInto(pairs.Get(j), "=", getKey);
					if (getKey.Count()==2 && EqualsIgnoreCase(getKey.Get(0), "code")) {
						authorizationCode=getKey.Get(1);
						tokenReceived=true;
						break;
					}
				}
				bool notFound=false;
				// Any path other than "/" gets a 404 and leaves the listener accepting, so stray
				// requests do not end the wait.
				if (query!=null && !query.Equals("/")) {
					notFound=true;
				}
				headers=new string[1];
				headers[0]="Content-Type: text/html\r\n";
				headerValues=new string[1];
				headerValues[0]=tokenReceived ? browserResponse : browserFailedResponse;
				if (notFound) {
					headers[0]="HTTP/1.1 404 Not Found\r\nConnection: Close\r\n";
					headerValues[0]="Not Found";
				}
				// The handler may replace the header and body arrays; the lines below then add a
				// status line, a final line break and Content-Length only when the handler's
				// header lacks them.
				RaiseReturnUrl(query, location, headers, headerValues);
				string response;
                response=headers[0];
				if (!response.StartsWith("HTTP/")) {
					response="HTTP/1.1 200 OK\r\n" + response;
				}

				if (!response.EndsWith("\r\n")) {
					response=response + "\r\n";
				}
				if (response.IndexOf("Content-Length") < 0) {
					// Content-Length is the body's character count, for example 9 for "Not Found".
					response=response + "Content-Length: " + headerValues[0].Length + "\r\n";
				}
				response=response + "\r\n" + headerValues[0];

				listeningTimer.Send(key, ByteBuffers.ToBytes(response));
				listeningTimer.Disconnect(key);
				// A request to the root path shuts the listener down even when no code was found,
				// which ends the accept loop in AuthorizeWebServer.
				if (!notFound) {
					//shutdown the server
					listeningTimer.SetAccepting(false);
					listeningTimer.Shutdown();
				}
            }
		}

	   	public void RaiseReturnUrl(string path, string query, string[] header, string[] body) {
			if (instance!=null) instance.FireReturnURL(path, query, header, body);
		}

	   	public void RaiseLaunchBrowser(string url, string[] path) {
			if (instance!=null) instance.FireLaunchBrowser(url, path);
		}

		 /// <summary>
		 /// This and the Raise overrides below only forward to the owner; nothing is raised when
		 /// instance is null.
		 /// </summary>
		 public override void RaiseConnected(int connectionId, string description) {
			if (instance!=null) instance.FireConnected(connectionId, description);
		}

		 public override void RaiseConnectionStatus(string host, int port, string type, string message) {
			// Only host, port and type are forwarded; the message argument is not passed on.
			if (instance!=null) instance.FireConnectionStatus(host, port, type);
		}

		 public override void RaiseRedirect(string targetURL, bool[] accept) {
			if (instance!=null) instance.FireRedirect(targetURL, accept);
		}

	 	public override void RaiseDisconnected(int connectionID, string description) {
			// The base handler runs first so its own disconnect handling is done before the owner
			// is told.
			base.RaiseDisconnected(connectionID, description);
			if (instance!=null) {
				instance.FireDisconnected(connectionID, description);
			}
		}

		 public override void RaiseHeader(string field, string value) {
			if (instance!=null) instance.FireHeader(field, value);
		}

		 public override void RaiseSetCookie(string cookieName, string cookieValue, string cookiePath, string cookieDomain, string cookieExpiration, bool cookieSecure) {
			if (instance!=null) instance.FireSetCookie(cookieName, cookieValue, cookiePath, cookieDomain, cookieExpiration, cookieSecure);
		}

		 public override void RaiseStartTransfer(int direction) {
            // Only direction 1 is forwarded; the other direction is not reported to the owner, as
            // in the Transfer and EndTransfer overrides below.
            if (direction == 1) {
				if (instance!=null) instance.FireStartTransfer(direction);
			}

		}

		 public override void RaiseTransfer(int direction, long progress, int datalength, byte[] data) {
			if (direction == 1) {
				if (instance!=null) instance.FireTransfer(direction, progress, datalength, data);
			}
		}

		 public override void RaiseEndTransfer(int direction) {
			if (direction == 1) {
				if (instance!=null) instance.FireEndTransfer(direction);
			}
		}

		 public override void FireError(int errorCode, string description) {
			if (instance!=null) instance.FireError(errorCode, description);
		}

		 public override void RaiseStatus(string message, int messageType, string messageArgument) {
			if (instance!=null) instance.FireStatus(message, messageType, messageArgument);
		}

		
	}
}
