using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using Formulas;

namespace nsoftware.InSpreadsheet{
   ///<summary>
   ///  The Oauth component implements OAuth (Open Authorization) version 2 (RFC 6749). For documentation on the OAuth protocol see https://oauth.net/2/. 
   ///</summary>
  /// <title>Oauth</title>

	[LicenseProvider(typeof(OauthExtraValues))]
    [DefaultEvent("OnTransfer")]
    public class Oauth : Component, IOauthComponent, IOauthHost {
		/// <summary>
		/// Returns null, so GetHttpContext also returns null.
		/// </summary>
		private static object GetHttpContextBase() {
			return null;
		}

		/// <summary>
		/// Any exception is treated as "no context" rather than failing construction.
		/// </summary>
		private static object GetHttpContext() {
			try {
				return GetHttpContextBase();
			}
			catch {
				return null;
			}
		}
		private OAuthAuthorizer obj;
		private object syncObj;
		private string rtk;
		private License lob;

		public Oauth() : this(null, null) { }

		public Oauth(string rtk) : this(null, rtk) { }

		public Oauth(IContainer container) : this(container, null) { }

		/// <summary>
		/// Becomes true once a key has been registered or the check skipped. Each public method
		/// tests it before doing work.
		/// </summary>
		private bool rtk_pass = false;
		/// <summary>
		/// All constructor overloads funnel here. Adding to the container lets designer-hosted
		/// disposal reach Dispose.
		/// </summary>
		public Oauth(IContainer container, string rtk) {
			if (container != null)
			    container.Add(this);
			// Each property is given its default before licensing runs, so a failed license check
			// still leaves a configured instance. A SpreadsheetException during this setup is
			// swallowed.
			try {
				syncObj = new object();
				obj = new OAuthAuthorizer(this, syncObj);
				obj.aO("");
				obj.SetAccessToken("");
				obj.aY(false);
				obj.SetScope("");
				obj.SetClientId("");
				obj.SetAuthFlow(0);
				obj.SetClientSecret("");
				obj.QL(0);
				((RequestOptions)obj).t("");
				obj.SetRefreshToken("");
				obj.SetRedirectUri("");
				obj.SetServerAuthUrl("");
				obj.SetServerTokenUrl("");
				// Timeout defaults to 60 seconds, and TransferredDataLimit to 0, which the
				// property docs describe as no maximum.
				obj.Tick(60);
				obj.Qb(0L);
			}
			catch (SpreadsheetException) { }
			// When W() reports true, no license validation runs and every later method skips its
			// registration step.
			if (IEngineCore.IsLicensed()) {
				rtk_pass = true;
				return;
			}
			// An explicitly supplied runtime key is registered at once and cached. Later method
			// calls then skip LicenseKeyStore.RegisterRuntimeKey.
			if (rtk != null) {
				this.rtk = rtk;
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			else if (GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime) {
				// The global LicenseManager context is swapped temporarily. Locking on the
				// LicenseManager type serialises that swap with other instances doing the same.
				lock (typeof(LicenseManager)) {
					LicenseContext savedLicenseContext = LicenseManager.CurrentContext;
					try {
						// A runtime context is forced for this validation only. It is restored in
						// the finally block so other components see the original context.
						LicenseManager.CurrentContext = new RuntimeLicenseContext();
						LicenseManager.LockContext(licenseManagerLock);
						// A validation failure on this path is swallowed, and lob stays null.
						LicenseManager.Validate(typeof(Oauth), this);
					} catch (Exception) {
					} finally {
						// Unlock must precede restoring CurrentContext, because the setter cannot
						// change a context that is still locked with this key.
						LicenseManager.UnlockContext(licenseManagerLock);
						LicenseManager.CurrentContext = savedLicenseContext;
					}
				}
			}
			else {
				// Design-time and plain runtime path. A failure throws out of the constructor, and
				// the returned License is held for disposal.
				lob = LicenseManager.Validate(typeof(Oauth), this);
			}
		}

		/// <summary>
		/// The license is released and nulled first, so a second call does not dispose it twice.
		/// </summary>
		private void MyDispose() {
			if (lob != null) {
				lob.Dispose();
				lob = null;
			}
			if (obj != null) obj.Dispose();
		}

		/// <summary>Runtime license key (derived automatically from the development license).</summary>
		/// <remarks>Runtime license key (derived automatically from the development license).</remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		[Description("Runtime license key (derived automatically from the development license).")]
		[Category("OAuth")]
		[DefaultValue("")]
		public string RuntimeLicense {
			get {
				// A null or empty key is looked up lazily from the key store. A lookup failure
				// leaves rtk unchanged and yields "".
				if (rtk == null || rtk.Length <= 0) {
					try {
						int stat = 0;
						rtk = LicenseKeyStore.DeriveRuntimeKey(75, typeof(Oauth), ref stat);
					}
					catch (Exception) { }
				}
				// Never returns null. An unset key reads as "".
				return rtk == null ? "" : rtk;
			}
			set {
				// Null and "" are ignored, so clearing takes the explicit "-" value.
				if (value != null && value.Length > 0) rtk = value;
				// "-" first passes the assignment above and is then reset to null. The next read
				// performs a fresh lookup.
				if (value == "-") rtk = null;
			}
		}

		/// <summary>
		/// MyDispose runs inside try so that base.Dispose still runs if releasing the license or
		/// authorizer throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				MyDispose();
			} finally {
				base.Dispose(disposing);
			}
		}


		/// <summary>Information about the component. Click to visit the product web page.</summary>
		/// <remarks>Information about the component. Click to visit the product web page.</remarks>
		[Editor(typeof(AboutOauthTypeEditor), typeof(UITypeEditor))]
		[ParenthesizePropertyName(true)]
		[Description("Information about the component. Click to visit the product web page.")]
		[DefaultValue("Spreadsheet Integrator - www.vendor.example")]
		public string About {
			// Fixed text including the build. The setter does nothing so the designer can assign
			// the serialized default without error.
			get { return "Spreadsheet Integrator [Build 5849]"; }
			set {  }
		}

		#region Events
	
		
		/// <summary>Fired immediately after a connection completes (or fails).</summary>
		/// <remarks><para>This event is fired immediately after a connection completes (or fails). If <i>StatusCode</i> is zero, then the connection succeeded. Otherwise an error occurred and <i>StatusCode</i> will contain the error code and <i>Description</i> will contain a description of the error. </para></remarks>
    [Description("Fired immediately after a connection completes (or fails).")]
		public event OnConnectedHandler OnConnected {
			// Synchronized accessors lock the instance, keeping add and remove atomic across
			// threads.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { connectedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { connectedHandler -= value; }
		}
		/// <summary>This event notifies the application of connection status information.</summary>
		/// <remarks>This event notifies the application of connection status information. In the event of a failure, <i>StatusCode</i> and <i>Description</i> will contain the failure information.</remarks>
    [Description("Fired to indicate changes in connection state.")]
		public event OnConnectionStatusHandler OnConnectionStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { connectionStatusHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { connectionStatusHandler -= value; }
		}
		/// <summary>Fired when a connection is closed.</summary>
		/// <remarks><para>This event is fired when a connection is closed. <i>StatusCode</i> and <i>Description</i> contain further information about why the connection is being closed. If they are both zero, then the client closed the connection.</para></remarks>
    [Description("Fired when a connection is closed.")]
		public event OnDisconnectedHandler OnDisconnected {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { disconnectedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { disconnectedHandler -= value; }
		}
		/// <summary>This event is fired when a document finishes transferring.</summary>
		/// <remarks>This event is fired when a document finishes transferring.</remarks>
    [Description("Fired when a document finishes transferring.")]
		public event OnEndTransferHandler OnEndTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { endTransferHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { endTransferHandler -= value; }
		}
		/// <summary>Information about errors during data delivery.</summary>
		/// <remarks><para>Information about errors during data delivery.</para></remarks>
    [Description("Information about errors during data delivery.")]
		public event OnErrorHandler OnError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { errorHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { errorHandler -= value; }
		}
		/// <summary>Fired every time a header line comes in.</summary>
		/// <remarks><para>This event is fired every time a header line comes in. The header is returned to the caller in <i>Field</i> and <i>Value</i>. <i>Field</i> contains the name of the header, excluding the colon and <i>Value</i> contains the rest, excluding the CRLF. </para>  <para>After all the headers have been returned, one more call to OnHeader is made, with the empty string in <i>Field</i> and <i>Value</i>. This indicates that all the headers for the request have been received and the body of the HTTP response will be next. </para></remarks>
   [Description("Fired every time a header line comes in.")]
		public event OnHeaderHandler OnHeader {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { headerHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { headerHandler -= value; }
		}
		/// <summary>Fires before launching a browser with the authorization URL.</summary>
		/// <remarks>Fires before launching a browser with the authorization URL. The URL, which contains the prepared authorization request, is provided in the URL. The default command to launch a browser is provided in the Command output parameter. This command can be changed according to the user's preference before the browser is launched.</remarks>
    [Description("Fires before launching a browser with the authorization URL.")]
		public event OnLaunchBrowserHandler OnLaunchBrowser {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { launchBrowserHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { launchBrowserHandler -= value; }
		}
		/// <summary>Fired when a redirection is received from the server.</summary>
		/// <remarks><para>This event is fired when a redirection is received from the server. The user may choose to continue or stop receiving the document by setting the <i>Accept</i> parameter.</para></remarks>
    [Description("Fired when a redirection is received from the server.")]
		public event OnRedirectHandler OnRedirect {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { redirectHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { redirectHandler -= value; }
		}
		/// <summary>Fires when the user is redirected to the embedded web server.</summary>
		/// <remarks><para>The event is fired when the user is redirected to the embedded web server. The URLPath and QueryString input parameters provide details about the redirect request. The response, including HTTP headers, should be provided in the ResponseHeaders and ResponseBody parameters. This information will be returned to the user's browser window.</para></remarks>
    [Description("Fires when the user is redirected to the embedded web server.")]
		public event OnReturnURLHandler OnReturnURL {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { returnURLHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { returnURLHandler -= value; }
		}
		/// <summary>Fired for every cookie set by the server.</summary>
		/// <remarks><para>This event is fired for every cookie set by the server. </para></remarks>
    [Description("Fired for every cookie set by the server.")]
		public event OnSetCookieHandler OnSetCookie {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { setCookieHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { setCookieHandler -= value; }
		}
		/// <summary>Fired after the server presents its certificate to the client.</summary>
		/// <remarks><para>The OnSSLServerAuthentication event is fired after the server presents its certificate to the client. The contents of the server's certificate are given by the following input parameters: <i>CertEncoded</i>, <i>CertSubject</i>, <i>CertIssuer</i>, and <i>Status</i>.</para> <para>The event fires once for each certificate sent by the server to the client. The Status parameter indicates whether any errors occurred during verification, and if so, what errors occurred.</para> <para>Any certificate may be accepted by the client by setting Accept to true. To accept errors only for the current connection, set SSLAcceptServerCert instead.</para></remarks>
		[Description("Fired after the server presents its certificate to the client.")]
		public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { sslServerAuthenticationHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { sslServerAuthenticationHandler -= value; }
		}
		/// <summary>Shows the progress of the secure connection.</summary>
		/// <remarks><para>The OnSSLStatus event is fired when secure negotiations are ongoing. This event also provides verbose information to help you monitor the entire operation.</para></remarks>
		[Description("Shows the progress of the secure connection.")]
		public event OnSSLStatusHandler OnSSLStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { sslStatusHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { sslStatusHandler -= value; }
		}
		/// <summary>Fired when a document starts transferring (after the headers).</summary>
		/// <remarks><para>This event is fired when the server starts transferring the document. This event will be fired after all the headers have been transferred.</para></remarks>
    [Description("Fired when a document starts transferring (after the headers).")]
		public event OnStartTransferHandler OnStartTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { startTransferHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { startTransferHandler -= value; }
		}
		/// <summary>Fired when the HTTP status line is received from the server.</summary>
		/// <remarks><para>This event is fired when the HTTP status line is received from the server. The <i>HTTPVersion</i>, <i>StatusCode</i>, and <i>Description</i> parameters return the information that the server has sent back.</para></remarks>
   [Description("Fired when the HTTP status line is received from the server.")]
		public event OnStatusHandler OnStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { statusHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { statusHandler -= value; }
		}
		/// <summary>Fired while a document transfers (delivers document).</summary>
		/// <remarks><para>This event is fired while a document transfers (delivers document).</para></remarks>
    [Description("Fired while a document transfers (delivers document).")]
		public event OnTransferHandler OnTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { transferHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { transferHandler -= value; }
		}

    #endregion

    #region Event Handlers
	
  
		public delegate void OnConnectedHandler(object sender, OauthConnectedEventArgs e);
		public delegate void OnConnectionStatusHandler(object sender, OauthConnectionStatusEventArgs e);
		public delegate void OnDisconnectedHandler(object sender, OauthDisconnectedEventArgs e);
		public delegate void OnEndTransferHandler(object sender, OauthEndTransferEventArgs e);
		public delegate void OnErrorHandler(object sender, OauthErrorEventArgs e);
		public delegate void OnHeaderHandler(object sender, OauthHeaderEventArgs e);
		public delegate void OnLaunchBrowserHandler(object sender, OauthLaunchBrowserEventArgs e);
		public delegate void OnRedirectHandler(object sender, OauthRedirectEventArgs e);
		public delegate void OnReturnURLHandler(object sender, OauthReturnURLEventArgs e);
		public delegate void OnSSLServerAuthenticationHandler(object sender, OauthSSLServerAuthenticationEventArgs e);
		public delegate void OnSSLStatusHandler(object sender, OauthSSLStatusEventArgs e);
		public delegate void OnSetCookieHandler(object sender, OauthSetCookieEventArgs e);
		public delegate void OnStartTransferHandler(object sender, OauthStartTransferEventArgs e);
		public delegate void OnStatusHandler(object sender, OauthStatusEventArgs e);
		public delegate void OnTransferHandler(object sender, OauthTransferEventArgs e);

		#endregion
	
		OnConnectedHandler connectedHandler;
		OnConnectionStatusHandler connectionStatusHandler;
		OnDisconnectedHandler disconnectedHandler;
		OnEndTransferHandler endTransferHandler;
		OnErrorHandler errorHandler;
		OnHeaderHandler headerHandler;
		OnLaunchBrowserHandler launchBrowserHandler;
		OnRedirectHandler redirectHandler;
		OnReturnURLHandler returnURLHandler;
		OnSetCookieHandler setCookieHandler;
		OnSSLServerAuthenticationHandler sslServerAuthenticationHandler;
		OnSSLStatusHandler sslStatusHandler;
		OnStartTransferHandler startTransferHandler;
		OnStatusHandler statusHandler;
		OnTransferHandler transferHandler;

		private System.Windows.Forms.Control invoker;

    #region Properties
	
		/// <summary>
		/// If set to a valid Control, all event calls are synchronized through it.
		/// </summary>
		///<remarks>
		///Many times, this component will be interacting with user interface components. This can cause a problem if the component, which is executing on its own thread, tries to call on a user interface element of the main application thread. The InvokeThrough property is very useful in such cases. If you are using this component from a multithreaded application make sure to set the InvokeThrough property to a <c>Control</c> on your form so that event calls will be synchronized.
		///</remarks>
   [Description("If set to a valid Control, all event calls are synchronized through it.")]
    [DefaultValue(null)]
    [Browsable(true)]
		public System.Windows.Forms.Control InvokeThrough {get{return invoker;} set{invoker = value;}}

		/// <summary>
		/// Gets or sets an object that can be used to synchronize access to this component.
		/// </summary>
		/// <remarks>
		/// This property is used to synchronize access to this component in a multithreaded application.  
		/// </remarks>
		[Description("Gets or sets an object that can be used to synchronize access to this component.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public object SyncRoot {
			// SyncRoot is delegated to the authorizer. Assigning it changes which object the
			// authorizer synchronises on.
			get { return ((IEngineCore)obj).GetSyncRoot(); }
			set { ((IEngineCore)obj).SetSyncRoot(value); }
		}

		#endregion

		#region Methods

		/// <summary>This event is fired immediately after a connection completes (or fails).</summary>
		/// <remarks><para>This event is fired immediately after a connection completes (or fails). If <i>StatusCode</i> is zero, then the connection succeeded. Otherwise an error occurred and <i>StatusCode</i> will contain the error code and <i>Description</i> will contain a description of the error. </para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnected(int statusCode, string description) {
			// Event args are built only when a handler is attached, so unobserved events cost
			// nothing.
			if (connectedHandler != null) {
				OauthConnectedEventArgs e = 
					new OauthConnectedEventArgs();
				// Charset comes from the authorizer, letting the args convert between byte and
				// string forms consistently with PostData and TransferredData.
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._StatusCode = statusCode;
				e._Description = description;

			try {
				// Handlers are marshalled through InvokeThrough only when the caller is off that
				// control's thread. Otherwise they run inline on the calling thread.
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(connectedHandler,
							new object[] {this, e});
						// The loop waits for the UI-thread call to finish, so the handler has run
						// before this method returns, just as in the direct-call branch. syncObj
						// stays locked for that whole wait.
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					connectedHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
			}
		}

		/// <summary>This event notifies the application of connection status information.</summary>
		/// <remarks>This event notifies the application of connection status information. In the event of a failure, <i>StatusCode</i> and <i>Description</i> will contain the failure information.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
			if (connectionStatusHandler != null) {
				OauthConnectionStatusEventArgs e = 
					new OauthConnectionStatusEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(connectionStatusHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					connectionStatusHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
			}
		}

		/// <summary>Fired when a connection is closed.</summary>
		/// <remarks><para>This event is fired when a connection is closed. <i>StatusCode</i> and <i>Description</i> contain further information about why the connection is being closed. If they are both zero, then the client closed the connection.</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireDisconnected(int statusCode, string description) {
			if (disconnectedHandler != null) {
				OauthDisconnectedEventArgs e = 
					new OauthDisconnectedEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._StatusCode = statusCode;
				e._Description = description;

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(disconnectedHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					disconnectedHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
			}
		}

		/// <summary>This event is fired when a document finishes transferring.</summary>
		/// <remarks>This event is fired when a document finishes transferring.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireEndTransfer(int direction) {
			if (endTransferHandler != null) {
				OauthEndTransferEventArgs e = 
					new OauthEndTransferEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Direction = direction;

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(endTransferHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					endTransferHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
			}
		}

		/// <summary>Information about errors during data delivery.</summary>
		/// <remarks><para>Information about errors during data delivery.</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireError(int errorCode, string description) {
			if (errorHandler != null) {
				OauthErrorEventArgs e = 
					new OauthErrorEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._ErrorCode = errorCode;
				e._Description = description;

        try {
          if (invoker != null && invoker.InvokeRequired) {
					  lock (syncObj) {
						  System.IAsyncResult r = invoker.BeginInvoke(errorHandler,
							  new object[] {this, e});
						  while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						  invoker.EndInvoke(r);
					  }
          } else {
					  errorHandler(this, e);
          }
        } catch (Exception ex) {
        // No OnError re-raise here: a failure inside the OnError handler itself is passed only to
        // obj.D, so a throwing error handler cannot recurse into itself.
        SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					  "External application error: " + ex.Message);
				  obj.ReportError(ibex);
        }
			}
		}

		/// <summary>Fired every time a header line comes in.</summary>
		/// <remarks><para>This event is fired every time a header line comes in. The header is returned to the caller in <i>Field</i> and <i>Value</i>. <i>Field</i> contains the name of the header, excluding the colon and <i>Value</i> contains the rest, excluding the CRLF. </para>  <para>After all the headers have been returned, one more call to OnHeader is made, with the empty string in <i>Field</i> and <i>Value</i>. This indicates that all the headers for the request have been received and the body of the HTTP response will be next. </para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireHeader(string field, string value) {
			if (headerHandler != null) {
				OauthHeaderEventArgs e = 
					new OauthHeaderEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Field = field;
				e._Value = value;

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(headerHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					headerHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
			}
		}

		/// <summary>Fires before launching a browser with the authorization URL.</summary>
		/// <remarks>Fires before launching a browser with the authorization URL. The URL, which contains the prepared authorization request, is provided in the URL. The default command to launch a browser is provided in the Command output parameter. This command can be changed according to the user's preference before the browser is launched.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireLaunchBrowser(string URL, string[] command) {
			if (launchBrowserHandler != null) {
				OauthLaunchBrowserEventArgs e = 
					new OauthLaunchBrowserEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._URL = URL;
				// Single-element arrays act as in/out parameters. Index 0 carries the default
				// command in, and the handler's edit is copied back after the call.
				e._Command = command[0];

        try {
          if (invoker != null && invoker.InvokeRequired) {
					  lock (syncObj) {
						  System.IAsyncResult r = invoker.BeginInvoke(launchBrowserHandler,
							  new object[] {this, e});
						  while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						  invoker.EndInvoke(r);
					  }
          } else {
					  launchBrowserHandler(this, e);
          }
        } catch (Exception ex) {
        SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					  "External application error: " + ex.Message);
				  if (errorHandler != null) {
					  OauthErrorEventArgs err = new OauthErrorEventArgs();
					  err._ErrorCode = ibex.C();
					  err._Description = ibex.D();
						  errorHandler(this, err);
					  }
				obj.ReportError(ibex);
        }
				// This copy-back runs even if the handler threw, so whatever Command held at that
				// point is returned.
				command[0] = e._Command;
			}
		}

		/// <summary>Fired when a redirection is received from the server.</summary>
		/// <remarks><para>This event is fired when a redirection is received from the server. The user may choose to continue or stop receiving the document by setting the <i>Accept</i> parameter.</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireRedirect(string location, bool[] accept) {
			if (redirectHandler != null) {
				OauthRedirectEventArgs e = 
					new OauthRedirectEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Location = location;
				// Accept is seeded from the caller's value, so a handler that does nothing keeps
				// the current decision.
				e._Accept = accept[0];

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(redirectHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					redirectHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
				// The handler's Accept choice is written back for the caller. This also happens
				// after a handler exception.
				accept[0] = e._Accept;
			}
		}

		/// <summary>Fires when the user is redirected to the embedded web server.</summary>
		/// <remarks><para>The event is fired when the user is redirected to the embedded web server. The URLPath and QueryString input parameters provide details about the redirect request. The response, including HTTP headers, should be provided in the ResponseHeaders and ResponseBody parameters. This information will be returned to the user's browser window.</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireReturnURL(string URLPath, string queryString, string[] responseHeaders, string[] responseBody) {
			if (returnURLHandler != null) {
				OauthReturnURLEventArgs e = 
					new OauthReturnURLEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._URLPath = URLPath;
				e._QueryString = queryString;
				// Only element 0 of each response array is used and later overwritten. Each array
				// must have at least one element.
				e._ResponseHeaders = responseHeaders[0];
				e._ResponseBody = responseBody[0];

        try {
          if (invoker != null && invoker.InvokeRequired) {
					  lock (syncObj) {
						  System.IAsyncResult r = invoker.BeginInvoke(returnURLHandler,
							  new object[] {this, e});
						  while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						  invoker.EndInvoke(r);
					  }
          } else {
					  returnURLHandler(this, e);
          }
        } catch (Exception ex) {
        SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					  "External application error: " + ex.Message);
				  if (errorHandler != null) {
					  OauthErrorEventArgs err = new OauthErrorEventArgs();
					  err._ErrorCode = ibex.C();
					  err._Description = ibex.D();
						  errorHandler(this, err);
					  }
					  obj.ReportError(ibex);
				  }
				// The response written by the handler is what goes back to the browser, including
				// any partial edit made before a handler exception.
				responseHeaders[0] = e._ResponseHeaders;
				responseBody[0] = e._ResponseBody;
			}
		}

		/// <summary>Fired for every cookie set by the server.</summary>
		/// <remarks><para>This event is fired for every cookie set by the server. </para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSetCookie(string name, string value, string expires, string domain, string path, bool secure) {
			if (setCookieHandler != null) {
				OauthSetCookieEventArgs e = 
					new OauthSetCookieEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Name = name;
				e._Value = value;
				e._Expires = expires;
				e._Domain = domain;
				e._Path = path;
				e._Secure = secure;

        try {
          if (invoker != null && invoker.InvokeRequired) {
					  lock (syncObj) {
						  System.IAsyncResult r = invoker.BeginInvoke(setCookieHandler,
							  new object[] {this, e});
						  while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						  invoker.EndInvoke(r);
					  }
          } else {
					  setCookieHandler(this, e);
          }
        } catch (Exception ex) {
        SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					  "External application error: " + ex.Message);
				  if (errorHandler != null) {
					  OauthErrorEventArgs err = new OauthErrorEventArgs();
					  err._ErrorCode = ibex.C();
					  err._Description = ibex.D();
						  errorHandler(this, err);
					  }
					  obj.ReportError(ibex);
				  }
			}
		}

		/// <summary>Fired after the server presents its certificate to the client.</summary>
		/// <remarks><para>The OnSSLServerAuthentication event is fired after the server presents its certificate to the client. The contents of the server's certificate are given by the following input parameters: <i>CertEncoded</i>, <i>CertSubject</i>, <i>CertIssuer</i>, and <i>Status</i>.</para> <para>The event fires once for each certificate sent by the server to the client. The Status parameter indicates whether any errors occurred during verification, and if so, what errors occurred.</para> <para>Any certificate may be accepted by the client by setting Accept to true. To accept errors only for the current connection, set SSLAcceptServerCert instead.</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
				public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
			if (sslServerAuthenticationHandler != null) {
				OauthSSLServerAuthenticationEventArgs e = 
					new OauthSSLServerAuthenticationEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._CertEncodedB = certEncoded;
				e._CertSubject = certSubject;
				e._CertIssuer = certIssuer;
				e._Status = status;
				// Accept starts from the caller's value. Setting it to true in the handler accepts
				// this certificate.
				e._Accept = accept[0];

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(sslServerAuthenticationHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					sslServerAuthenticationHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
				// The handler's decision is returned through accept[0], even after a handler
				// exception.
				accept[0] = e._Accept;
			}
		}

		/// <summary>Shows the progress of the secure connection.</summary>
		/// <remarks><para>The OnSSLStatus event is fired when secure negotiations are ongoing. This event also provides verbose information to help you monitor the entire operation.</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLStatus(string message) {
			if (sslStatusHandler != null) {
				OauthSSLStatusEventArgs e = 
					new OauthSSLStatusEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Message = message;

        try {
          if (invoker != null && invoker.InvokeRequired) {
					  lock (syncObj) {
						  System.IAsyncResult r = invoker.BeginInvoke(sslStatusHandler,
							  new object[] {this, e});
						  while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						  invoker.EndInvoke(r);
					  }
          } else {
					  sslStatusHandler(this, e);
          }
        } catch (Exception ex) {
        SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					  "External application error: " + ex.Message);
				  if (errorHandler != null) {
					  OauthErrorEventArgs err = new OauthErrorEventArgs();
					  err._ErrorCode = ibex.C();
					  err._Description = ibex.D();
						  errorHandler(this, err);
					  }
					  obj.ReportError(ibex);
				  }
			}
		}

		/// <summary>Fired when a document starts transferring (after the headers).</summary>
		/// <remarks><para>This event is fired when the server starts transferring the document. This event will be fired after all the headers have been transferred.</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireStartTransfer(int direction) {
			if (startTransferHandler != null) {
				OauthStartTransferEventArgs e = 
					new OauthStartTransferEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Direction = direction;

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(startTransferHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					startTransferHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
			}
		}

		/// <summary>Fired when the HTTP status line is received from the server.</summary>
		/// <remarks><para>This event is fired when the HTTP status line is received from the server. The <i>HTTPVersion</i>, <i>StatusCode</i>, and <i>Description</i> parameters return the information that the server has sent back.</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireStatus(string HTTPVersion, int statusCode, string description) {
			if (statusHandler != null) {
				OauthStatusEventArgs e = 
					new OauthStatusEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._HTTPVersion = HTTPVersion;
				e._StatusCode = statusCode;
				e._Description = description;

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(statusHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					statusHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
			}
		}

		/// <summary>Fired while a document transfers (delivers document).</summary>
		/// <remarks><para>This event is fired while a document transfers (delivers document).</para></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireTransfer(int direction, long bytesTransferred, int percentDone, byte[] text) {
			if (transferHandler != null) {
				OauthTransferEventArgs e = 
					new OauthTransferEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Direction = direction;
				e._BytesTransferred = bytesTransferred;
				e._PercentDone = percentDone;
				e._TextB = text;

			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						System.IAsyncResult r = invoker.BeginInvoke(transferHandler,
							new object[] {this, e});
						while (!r.IsCompleted) { SequenceHelper.K(syncObj, 10); }
						invoker.EndInvoke(r);
					}
				} else {
					transferHandler(this, e);
				}
			} catch (Exception ex) {
				SpreadsheetException ibex = new SpreadsheetException(ex, -1,
					"External application error: " + ex.Message);
				if (errorHandler != null) {
					OauthErrorEventArgs err = new OauthErrorEventArgs();
					err._ErrorCode = ibex.C();
					err._Description = ibex.D();
						errorHandler(this, err);
					}
					obj.ReportError(ibex);
				}
			}
		}

		#endregion

    #region Properties

    private static readonly object licenseManagerLock = new object();

		/// <summary>
		///   Collection of cookies.
		/// </summary>
		/// <remarks>
		///   This property contains the collection of cookies received from the server.
		/// </remarks>
		[Description("Collection of cookies.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[Category("OAuth")]
    [Browsable(false)]
		public HTTPCookieList Cookies {
			get {
				try {
					// Each read wraps the current native list in a new object. The false flag
					// differs from ParsedHeaders, which passes true.
					return new HTTPCookieList(obj.US(), false);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetException(ex);
				}
			}
		}

		/// <summary>
		/// A set of properties related to firewall access.
		/// </summary>
		/// <remarks>
		///    A set of properties describing the firewall to be used when establishing a connection.
		/// </remarks>
        [Category("OAuth")]
        [Browsable(true)]
		[Description("A set of properties related to firewall access.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		public Firewall Firewall {
			get {
				try {
					FirewallHandle entity = obj.GetCredentials();
					// A null native handle maps to null, and null can be assigned back to clear
					// the setting.
					return (entity == null) ? null : new Firewall(entity);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetCredentials((value == null) ? null : value.Unwrap());
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		/// Designer hook: the firewall is serialized only when one exists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() {
			return this.Firewall != null;
		}


		/// <summary>
		///   The parameters to be included in the request to the authorization server, or received in the response.
		/// </summary>
		/// <remarks>
		///   This collection of parameters should generally include the lists of parameters specified by <a href="https://tools.ietf.org/html/rfc6749">RFC 6749</a>. The parameters included in this list to the authorization endpoint are scope, state, redirect_uri, response_type, and client_id. The parameters to the access token endpoint include scope, state, redirect_uri, grant_type, client_id, and client_secret.
		/// <para>  Parameter values should be set before the request is made. When a response is received from the authorization server, the returned parameters are stored in this property.
		/// </para></remarks>
		[Description("The parameters to be included in the request to the authorization server, or received in the response.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[Category("OAuth")]
    [Browsable(false)]
		public OAuthParamList Params {
			get {
				try {
					return new OAuthParamList(obj.GetParameters(), false);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetException(ex);
				}
			}
		}

		/// <summary>
		///   Collection of headers returned from the last request.
		/// </summary>
		/// <remarks>
		///   This collection contains the headers parsed into name/value pairs.
		/// </remarks>
		[Description("Collection of headers returned from the last request.")]
    [Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[Category("OAuth")]
		public HeaderList ParsedHeaders {
			get {
				try {
					return new HeaderList(obj.Uj(), true);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetException(ex);
				}
			}
		}

		/// <summary>
		/// A set of properties related to proxy access.
		/// </summary>
		/// <remarks>
		///   A set of properties describing the proxy to be used when establishing a connection.
		/// </remarks>
        [Category("OAuth")]
        [Browsable(true)]
		[Description("A set of properties related to proxy access.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		public Proxy Proxy {
			get {
				try {
					// Read through the RequestOptions class, but written via aJ on the
					// authorizer.
					NativeProxy entity = ((RequestOptions)obj).m();
					return (entity == null) ? null : new Proxy(entity);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetRequestHeaders((value == null) ? null : value.Unwrap());
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeProxy() {
			return this.Proxy != null;
		}

		/// <summary>
		///   Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.
		/// </summary>
		/// <remarks>
		/// When connecting over SSL or TLS, the client will compare the properties of the received server certificate to the associated properties (if any) of the <i>SSLAcceptServerCert</i> certificate. Any component that is set to <c>Nothing</c> is ignored. As soon as a match is found, the received certificate is assumed to be valid. This effectively bypasses any other verification. To perform extended or application-specific certificate verification, see the OnSSLServerAuthentication event.
		/// </remarks>
		[Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
		[Browsable(true)]
		[Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[Category("OAuth")]
		public Certificate SSLAcceptServerCert {
			get {
				try {
					CertificateHandle entity = obj.CH();
					return (entity == null) ? null : new Certificate(entity);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetConnectionSettings((value == null) ? null : value.Unwrap());
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLAcceptServerCert() {
			return SSLAcceptServerCert != null;
		}

		/// <summary>
		///   The certificate to be used during SSL negotiation.
		/// </summary>
		/// <remarks>
		///    If the server requests client authentication, the client will supply the certificate specified using this property. Depending on the security policy of the server, the server may then authenticate the client based on the received certificate.
		/// </remarks>
		[Description("The certificate to be used during SSL negotiation.")]
		[Category("OAuth")]
		[Browsable(true)]
		[Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		public Certificate SSLCert {
			get {
				try {
					CertificateHandle entity = obj.GetTransportSettings();
					return (entity == null) ? null : new Certificate(entity);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetTransportSettings((value == null) ? null : value.Unwrap());
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLCert() {
			return this.SSLCert != null;
		}

		/// <summary>
		///   The server certificate for the last established connection.
		/// </summary>
		/// <remarks>
		///   After an SSL connection is initiated, this property may be queried to obtain the server's certificate. This property should not be used to retrieve the contents of the server's certificate chain.
		/// </remarks>
		[Description("The server certificate for the last established connection.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[ReadOnly(true)]
		public Certificate SSLServerCert {
			get {
				try {
					CertificateHandle entity = obj.GetDefaultSettings();
					return (entity == null) ? null : new Certificate(entity);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		/// Always false, because the server certificate is only known after a connection and must
		/// not be persisted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLServerCert() {
			return false;
		}


		/// <summary>
		///   A list of acceptable MIME types for the request.
		/// </summary>
		/// <remarks>
		///   Specifies a list of acceptable MIME types for the request.
		/// </remarks>
		[Description("A list of acceptable MIME types for the request.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string Accept {
			get {
				try {
					return obj.Ua();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.aO(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}


		/// <summary>
		///   The access token returned by the authorization server.
		/// </summary>
		/// <remarks>
		///   This property holds the access token returned by the authorization server. It may also be set to an existing access token.
		/// </remarks>
		[Description("The access token returned by the authorization server.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string AccessToken {
			get {
				try {
					return obj.GetAccessToken();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetAccessToken(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}


		/// <summary>
		///   Enables HTTP compression for receiving data.
		/// </summary>
		/// <remarks>
		///   Set this property to true to enable HTTP compression when receiving data. The default setting is false.
		/// </remarks>
		[Description("Enables HTTP compression for receiving data.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue(false)]
		public bool AllowHTTPCompression {
			get {
				try {
					return obj.UQ();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.aY(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The authorization code that is exchanged for an access token.
		/// </summary>
		/// <remarks>
		///   This property stores the authorization code received from the authorization server. The authorization code is exchanged for an access token in a subsequent authorization operation.
		/// </remarks>
		[Description("The authorization code that is exchanged for an access token.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string AuthorizationCode {
			get {
				try {
					return obj.GetAuthorizationCode();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetAuthorizationCode(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The scope request or response parameter used during authorization.
		/// </summary>
		/// <remarks>
		///   This property models RFC 6749's scope request parameter that can be used to define access control for the access token or refresh token.
		/// </remarks>
		[Description("The scope request or response parameter used during authorization.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string AuthorizationScope {
			get {
				try {
					return obj.GetScope();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetScope(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The id of the client assigned when registering the application.
		/// </summary>
		/// <remarks>
		///   Corresponds to the client_id parameter in RFC 6749.
		/// </remarks>
		[Description("The id of the client assigned when registering the application.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string ClientId {
			get {
				try {
					return obj.GetClientId();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetClientId(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The type of client that is requesting authorization.
		/// </summary>
		/// <remarks>
		///   This parameter specifies the client type and/or context that is being authorized. By default, this parameter is set to cfApplication.
		/// </remarks>
		[Description("The type of client that is requesting authorization.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue(OauthClientProfiles.cfApplication)]
		public OauthClientProfiles ClientProfile {
			get {
				try {
					// The enum cast does not validate the stored int. Unknown values surface as
					// undefined enum members.
					return (OauthClientProfiles)obj.GetAuthFlow();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetAuthFlow((int)value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The secret value for the client assigned when registering the application.
		/// </summary>
		/// <remarks>
		///   Corresponds to the client_secret parameter in RFC 6749.
		/// </remarks>
		[Description("The secret value for the client assigned when registering the application.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string ClientSecret {
			get {
				try {
					return obj.GetClientSecret();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetClientSecret(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   Shows whether the component is connected.
		/// </summary>
		/// <remarks>
		///   Returns true if the component is currently connected and false otherwise.
		/// </remarks>
		[Description("Shows whether the component is connected.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public bool Connected {
			get {
				try {
					return obj.Cr();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.qn(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   Content type for posts and puts.
		/// </summary>
		/// <remarks>
		///   Indicates the content type of the data sent in the BODY portion of the request when using HTTP POST or HTTP PUT. This value can be any valid MIME content type value, such as "text/html", supported by the server.
		/// </remarks>
		[Description("Content type for posts and puts.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string ContentType {
			get {
				try {
					return obj.UU();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetContentType(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   Determines what happens when the server issues a redirect.
		/// </summary>
		/// <remarks>
		///   This property determines whether the component will automatically follow a redirect when the server issues one. By default, the component will not follow URL redirects if a 3xx code is returned.
		/// </remarks>
		[Description("Determines what happens when the server issues a redirect.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue(OauthFollowRedirects.frNever)]
		public OauthFollowRedirects FollowRedirects {
			get {
				try {
					return (OauthFollowRedirects)obj.UG();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.QL((int)value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The email address of the HTTP agent (optional).
		/// </summary>
		/// <remarks>
		///   Some servers and clients use this value for logging purposes. If you supply an email address, it should correspond to the person actually using the component.
		/// </remarks>
		[Description("The email address of the HTTP agent (optional).")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string From {
			get {
				try {
					return obj.Up();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.aU(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The HTTP method used for the request.
		/// </summary>
		/// <remarks>
		///   Indicates the HTTP method used for the HTTP request.  The most common methods are GET, POST, PUT, and DELETE.
		/// </remarks>
		[Description("The HTTP method used for the request.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string HTTPMethod {
			get {
				try {
					return obj.Um();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.Qf(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The current status of the component.
		/// </summary>
		/// <remarks>
		///   Shows the current status of the component.
		/// </remarks>
		[Description("The current status of the component.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue(true)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[ReadOnly(true)]
		public bool Idle {
			get {
				try {
					return obj.E();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   A date determining the maximum age of the desired document.
		/// </summary>
		/// <remarks>
		///   Indicates that a datetime should be included with the query.  The component will only return the queried document if the document has been modified since the indicated datetime.
		/// </remarks>
		[Description("A date determining the maximum age of the desired document.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string IfModifiedSince {
			get {
				try {
					return obj.UC();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.aZ(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The name of the local host or user-assigned IP interface through which connections are initiated or accepted.
		/// </summary>
		/// <remarks>
		///   Stores the hostname of the local host or user-assigned IP interface through which connections are initiated or accepted.
		/// </remarks>
		[Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string LocalHost {
			get {
				try {
					return obj.LocalHost;
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.LocalHost = value;
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   Other headers as determined by the user (optional).
		/// </summary>
		/// <remarks>
		///   If your application requires extra request headers, use this property to set them.  The property holds any extra headers that will be sent with the query.  This property must be a linefeed-separated list of headers.  If the headers specified in this list are one of the common headers as defined by the HTTP protocol, they will be placed correctly in the header.  All other headers, referred to in HTTP as "extension headers," will be placed in the Other Headers section of the request.
		/// </remarks>
		[Description("Other headers as determined by the user (optional).")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string OtherHeaders {
			get {
				try {
					return obj.UW();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.QQ(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The data to post with the URL if the POST method is used.
		/// </summary>
		/// <remarks>
		///   The data to submit with the request when using the POST method.
		/// </remarks>
		[Description("The data to post with the URL if the POST method is used.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public byte[] PostDataB {
			get {
				try {
					return obj.UO();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					// The array is cloned, so later changes to the caller's buffer do not alter
					// the request body.
					obj.SetPostData((value == null) ? null : (byte[])value.Clone());
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The data to post with the URL if the POST method is used.
		/// </summary>
		/// <remarks>
		///   The data to submit with the request when using the POST method.
		/// </remarks>
		[Description("The data to post with the URL if the POST method is used.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string PostData {
			get {
				try {
					// Text form of PostDataB, decoded with the component charset. Both forms share
					// one underlying buffer.
					return CertificateCodec.a(obj.UO(), ((IEngineCore)obj).GetCharset());
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					// Setting text replaces the byte body encoded with the current charset. If the
					// charset changes later, reading it back may give different text.
					obj.SetPostData(CertificateCodec.c(value, ((IEngineCore)obj).GetCharset()));
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		public void SetPostData(byte[] value, int offset, int length) {
			try {
				// Only the slice from offset for length bytes is stored. For example, offset 2 and
				// length 3 on a 10-byte array keep bytes 2 to 4.
				obj.SetPostData(ByteBuffers.K(value, offset, length));
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   A browser/server specific header line (optional).
		/// </summary>
		/// <remarks>
		///   Used for sending application specific directives to proxy servers (e.g., no-cache).
		/// </remarks>
		[Description("A browser/server specific header line (optional).")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string Pragma {
			get {
				try {
					return obj.UF();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.Qa(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The byte-range to be sent to the server.
		/// </summary>
		/// <remarks>
		///   For servers that support byte ranges, this property may be used to specify the byte-range that must be returned from the requested resource (e.g., Range="201-252").  This property defaults to an empty string, which indicates that no range is being specified and the entire file should be requested.
		/// </remarks>
		[Description("The byte-range to be sent to the server.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string Range {
			get {
				try {
					return ((RequestOptions)obj).d();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					((RequestOptions)obj).t(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   Referer URL/document (optional).
		/// </summary>
		/// <remarks>
		///   Used for specifying the referrer URL. This is the URL that links to the URL being requested.
		/// </remarks>
		[Description("Referer URL/document (optional).")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string Referer {
			get {
				try {
					return obj.Ut();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.Qw(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   Specifies the refresh token received from or sent to the authorization server.
		/// </summary>
		/// <remarks>
		///   This property is set when receiving a refresh token from the authorization server in response to a request to obtain an access token. It is also set when making a subsequent request to the authorization server to refresh the access token.
		/// </remarks>
		[Description("Specifies the refresh token received from or sent to the authorization server.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string RefreshToken {
			get {
				try {
					return obj.GetRefreshToken();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetRefreshToken(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The URL where the user (browser) returns after authenticating.
		/// </summary>
		/// <remarks>
		///   This property must specify the URL where the user (browser) returns after authenticating with the authorization server. You should listen on this URL for the HTTP request that has the authorization code, and respond with a message to display in the user's browser. 
		///   If possible, you can use the StartWebServer method to start a simple test server. The StartWebServer method uses the ReturnURL and LocalHost to configure the web server. The OnReturnURL event fires when the user returns to the URL and the OnSetCookie event is fired for each cookie included in the redirect.
		///   Once the authorization code is received, it should be saved to the AuthorizationCode property or used to obtain the access token.
		/// </remarks>
		[Description("The URL where the user (browser) returns after authenticating.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string ReturnURL {
			get {
				try {
					return obj.GetRedirectUri();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetRedirectUri(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The URL of the authorization server.
		/// </summary>
		/// <remarks>
		///   This is a required parameter and not all authorization servers use the same URL. This parameter will be supplied by the authorization server to the application developer and identifies the URL to which the authorization request is sent.
		/// </remarks>
		[Description("The URL of the authorization server.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string ServerAuthURL {
			get {
				try {
					return obj.GetServerAuthUrl();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetServerAuthUrl(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The URL used to obtain the access token.
		/// </summary>
		/// <remarks>
		///   This is a required parameter and not all authorization servers use the same URL. This parameter will be supplied by the authorization server to the application developer and identifies the URL to which the access token request is sent.
		/// </remarks>
		[Description("The URL used to obtain the access token.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue("")]
		public string ServerTokenURL {
			get {
				try {
					return obj.GetServerTokenUrl();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.SetServerTokenUrl(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The first line of the last server response.
		/// </summary>
		/// <remarks>
		///   This is the full status line of the HTTP server response.  In the typical case, this value will be HTTP/1.1 200.
		/// </remarks>
		[Description("The first line of the last server response.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string StatusLine {
			get {
				try {
					return obj.UI();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   A timeout for the component.
		/// </summary>
		/// <remarks>
		///   A timeout for the component, given in seconds. The default value is 60.
		/// </remarks>
		[Description("A timeout for the component.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue(60)]
		public int Timeout {
			get {
				try {
					// Read through TimeoutSettings but set through Tick. Both must refer to the
					// same value in seconds.
					return ((TimeoutSettings)obj).GetTimeout();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.Tick(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The contents of the last response from the server.
		/// </summary>
		/// <remarks>
		///   The document returned by the last request is stored in TransferredData as a byte string.
		/// </remarks>
		[Description("The contents of the last response from the server.")]
		[Category("OAuth")]
		[Browsable(false)]
		[ReadOnly(true)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public byte[] TransferredDataB {
			get {
				try {
					return obj.Uz();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The contents of the last response from the server.
		/// </summary>
		/// <remarks>
		///   The document returned by the last request is stored in TransferredData as a byte string.
		/// </remarks>
		[Description("The contents of the last response from the server.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string TransferredData {
			get {
				try {
					// Decoded with the same charset as PostData. TransferredDataB gives the raw
					// bytes.
					return CertificateCodec.a(obj.Uz(), ((IEngineCore)obj).GetCharset());
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The maximum of data to be transferred.
		/// </summary>
		/// <remarks>
		/// Used to specify the maximum data of transferred in bytes. The default value for this property is 0, which indicates that there is no maximum.
		/// </remarks>
		[Description("The maximum of data to be transferred.")]
		[Category("OAuth")]
		[Browsable(true)]
		[DefaultValue(0L)]
		public long TransferredDataLimit {
			get {
				try {
					return obj.UL();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
			set {
				try {
					obj.Qb(value);
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		/// <summary>
		///   The full set of headers as received from the server.
		/// </summary>
		/// <remarks>
		///   This property contains the full set of headers as received from the server.
		/// </remarks>
		[Description("The full set of headers as received from the server.")]
		[Category("OAuth")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[ReadOnly(true)]
		public string TransferredHeaders {
			get {
				try {
					return obj.dO();
				}
				catch (SpreadsheetException ex) {
					throw new InSpreadsheetOauthException(ex);
				}
			}
		}

		#endregion
    #region Methods		
		/// <summary>
		///   Adds a cookie to the Cookies collection.
		/// </summary>
		/// <remarks>
		///   This method is used to add a cookie to the cookies collection. The cookie name and value must be specified.
		/// </remarks>
		public void AddCookie(string cookieName, string cookieValue) {
			// Lazy key registration for instances created without a key. This runs once, after
			// which rtk_pass short-circuits it.
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				((RequestOptions)obj).F(cookieName, cookieValue);
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   Adds a parameter to the Params collection.
		/// </summary>
		/// <remarks>
		///   This method is used to add a parameter to the Params collection that would be added to the message sent to the authorization server during authentication. The parameter name and value must be specified.
		/// </remarks>
		public void AddParam(string paramName, string paramValue) {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				obj.SetParameter(paramName, paramValue);
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   Sets or queries a configuration setting of the component.
		/// </summary>
		/// <remarks>
		///   The configuration string is passed to the component and the result is returned.
		/// </remarks>
		public string Config(string configurationString) {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			// "NodeID" is answered locally and never reaches the authorizer's configuration
			// handling.
			if (configurationString == "NodeID") {
				return ConfigurationHelper.GetNodeId();
			}
			try {
				// All other configuration strings are passed through unchanged, and the
				// authorizer's result is returned as is.
				return ((IEngineCore)obj).Config(configurationString);
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   This method processes events from the underlying sockets.
		/// </summary>
		/// <remarks>
		///   Calling this method will cause the component to process any pending events. This method must be used if no other methods or events are called on a frequent basis.
		/// </remarks>
		public void DoEvents() {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				obj.DoEvents();
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   Returns the authorization value for the current access token.
		/// </summary>
		/// <remarks>
		///   This method returns the authorization value that can be sent with requests to the protected resource.
		/// </remarks>
		public string GetAuthorization() {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				return obj.GetAuthorizationHeader();
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   Generates a URL for authorization purposes.
		/// </summary>
		/// <remarks>
		///   This method generates a URL for authorization purposes. A URL is generated based on the properties that are passed and set in the Oauth component. An authorization URL to connect to the server identified in the ServerAuthURL property is returned.
		/// </remarks>
		public string GetAuthorizationURL() {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				return obj.BuildAuthorizationUrl();
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   This method interrupts the current method.
		/// </summary>
		/// <remarks>
		///   This method interrupts the execution of the currently running method.
		/// </remarks>
		public void Interrupt() {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				// Cancels the operation currently running on the authorizer. A
				// SpreadsheetException from it is rethrown in this component's exception type.
				obj.Cancel();
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   This method resets the Oauth component to it's default state.
		/// </summary>
		/// <remarks>
		///   This command may be useful if you are running multiple authorizations from a single Oauth component and need to clear out its settings.
		/// </remarks>
		public void Reset() {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				// Restart reinitialises authorizer state. Values set in the constructor are not
				// reapplied here.
				obj.Restart();
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   This method starts an embedded web server at the address specified by ReturnURL and LocalHost.
		/// </summary>
		/// <remarks>
		///   This method starts an embedded web server at the address specified by the ReturnURL and LocalHost properties.
		/// </remarks>
		public void StartWebServer() {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				// The server address comes from ReturnURL and LocalHost, so set both before
				// calling. Incoming redirects raise OnReturnURL.
				obj.StartWebServer();
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}

		/// <summary>
		///   This method stops the embedded web server.
		/// </summary>
		/// <remarks>
		///   This method stops the embedded web server.
		/// </remarks>
		public void StopWebServer() {
			if(!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(75, typeof(Oauth), rtk);
				rtk_pass = true;
			}
			try {
				obj.StopWebServer();
			}
			catch (SpreadsheetException ex) {
				throw new InSpreadsheetOauthException(ex);
			}
		}
		#endregion
	}
}
