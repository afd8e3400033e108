/*
 * Wraps a session object as a designer-friendly Component that exposes OFX batch settings as
 * properties, forwards operations to the session, and raises session callbacks as .NET events. The
 * constructor creates the session with a shared sync object, seeds defaults, then runs license
 * validation. Each public method checks the key again lazily if that validation did not pass. The
 * session is handed this component, which the Fire methods serve: they may marshal handlers to the
 * InvokeThrough control and send handler failures to OnError and the session. OfxbatchExtraValues
 * is the LicenseProvider that LicenseManager.Validate uses for this type; it saves the runtime key
 * at design time and restores it at runtime.
 */
namespace nsoftware.InEBank {
	using System;
	using System.Text;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Interfaces = App.Records;

	[LicenseProviderAttribute(typeof(OfxbatchExtraValues))]
	[DefaultEvent("OnSSLStatus")]
	public class Ofxbatch: Component, Interfaces.IFireEvents, Interfaces.ISslEvents {
		/// <summary>
		/// Static token for LicenseManager.LockContext and UnlockContext, so only the holder of
		/// this object can unlock the context while the constructor has swapped it.
		/// </summary>
		static private object licenseManagerLock = new object();
		/// <summary>
		/// Fired to indicate changes in connection state.
		/// </summary>
		public delegate void OnConnectionStatusHandler(object sender, OfxbatchConnectionStatusEventArgs e);

		/// <summary>
		/// Information about errors during data delivery.
		/// </summary>
		public delegate void OnErrorHandler(object sender, OfxbatchErrorEventArgs e);

		/// <summary>
		/// Fired after the server presents its certificate to the client.
		/// </summary>
		public delegate void OnSSLServerAuthenticationHandler(object sender, OfxbatchSSLServerAuthenticationEventArgs e);

		/// <summary>
		/// Shows the progress of the secure connection.
		/// </summary>
		public delegate void OnSSLStatusHandler(object sender, OfxbatchSSLStatusEventArgs e);

		#region Private Fields
		/// <summary>
		/// Session that does the real work; every property and method forwards to it, and MyDispose
		/// disposes it with the component.
		/// </summary>
		private Interfaces.OfxSession obj;
		/// <summary>
		/// Created in the constructor and shared with the session; the Fire methods lock it and
		/// wait on it while a marshaled handler runs.
		/// </summary>
		private object syncObj;
		/// <summary>
		/// Runtime key cached by RuntimeLicense and the constructor, and passed to
		/// ValidateRuntimeKey by the lazy checks in the public methods.
		/// </summary>
		private string rtk;
		/// <summary>
		/// License returned by LicenseManager.Validate on the plain constructor path; kept only so
		/// MyDispose can release it.
		/// </summary>
		private License lob;

		// to hold events explicitly
		private OnConnectionStatusHandler bbz;
		/// <summary>
		/// Backing delegate for OnError; the other Fire methods also invoke it directly to report
		/// exceptions thrown by their own handlers.
		/// </summary>
		private OnErrorHandler bca;
		private OnSSLServerAuthenticationHandler bcb;
		private OnSSLStatusHandler bcc;

		/// <summary>
		/// Optional control set through InvokeThrough; when its InvokeRequired is true, handlers
		/// run on that control's thread.
		/// </summary>
		private Control invoker;

	#endregion

        private static object GetHttpContextBase() {
            return null;
        }

        /// <summary>
        /// Turns any exception from GetHttpContextBase into null; the result gates the context-swap
        /// branch in the constructor.
        /// </summary>
        private static object GetHttpContext() {
            try {
                return GetHttpContextBase();
            } catch {
	            return null;
            }
        }

		#region Build Information
		[
		Browsable(false),
		DefaultValue(""),
		Category("OFXBatch"),
		Description("Runtime license key (derived automatically from the development license)."),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content )
		]
		public string RuntimeLicense {
		// A non-empty cached key is returned as is; otherwise a key is requested from
		// LicenseHelper with any exception ignored, and "" is returned instead of null.
		get {
		if (rtk != null && rtk.Length > 0)
		return rtk;
		try {
		int blen = 0;
		rtk = Interfaces.LicenseHelper.GetRuntimeKey(32, typeof(Ofxbatch), ref blen);
		} catch (Exception ) { };
		if (rtk != null)
		return rtk;
		else
		return "";
		}
		// Null and "" leave the old key in place. "-" first passes the non-empty test and is
		// stored, then the second test clears rtk to null, so the next get asks LicenseHelper
		// again.
		set {
		if (value != null && value.Length > 0)
		rtk = value;
		if (value == "-")
		rtk = null;
		}
		}
		#endregion

		/// <summary>
		/// MyDispose sits in try so base.Dispose still runs if releasing the license or session
		/// throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				MyDispose();
			}
			finally {
				base.Dispose(disposing);
			}
		}
	#region Constructors
		/// <summary>
		/// Becomes true once a license check passes; the public methods test it so
		/// ValidateRuntimeKey runs only until one check succeeds.
		/// </summary>
		private bool rtk_pass=false;

		/// <summary>
		/// Each shorter overload forwards to the (container, rtk) constructor with null for the
		/// missing argument.
		/// </summary>
		public Ofxbatch() : this((IContainer)null, (string)null) {		}
		public Ofxbatch(string rtk) : this((IContainer)null, rtk) {	}
		public Ofxbatch(IContainer container) : this(container, (string)null) {		}

		/// <summary>
		/// Order matters: join the container, build the session and seed its defaults, then take
		/// one licensing path: already licensed, explicit key, runtime-context swap, or plain
		/// LicenseManager.Validate.
		/// </summary>
		public Ofxbatch(IContainer container, string rtk) {
			if (container != null) {
				container.Add(this);
			}
			try {
				syncObj = new Object();
				// The session receives this component and syncObj; it must exist before any
				// property getter or Fire method runs, since all of them dereference obj.
				obj = new Interfaces.OfxSession(this, syncObj);
				// set default values
				obj.SetFid("");
				obj.SetFiOrganization("");
				obj.SetServerUrl("");
				obj.SetAppId("");
				obj.SetAppVersion("");
				obj.SetUserPassword("");
				obj.SetUserId("");
				// Matches DefaultValue(60) on Timeout, so the designer treats a fresh component's
				// timeout as unchanged.
				obj.SetTimeout(60);
			}
			catch (Interfaces.OfxException e) {
			}

	        // if they passed in a valid RuntimeLicense key, just set up the object
			if (Interfaces.IConfigurable.IsLicensed()) {
				// When IConfigurable.IsLicensed reports true, no key is checked here or later.
				rtk_pass=true;
			}
			else {  
			// "trick" the framework to think we're running from within a DesignMode context
		        if (rtk != null) {
			        this.rtk = rtk;
                    // An explicit key is validated at once; rtk_pass is set only if this call
                    // returns instead of throwing.
                    Interfaces.LicenseHelper.ValidateRuntimeKey(32, typeof(Ofxbatch), rtk);
					rtk_pass=true;
				}
				else if (
					(GetHttpContext() != null)
					&& (LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)
				) {
					// The swap is done while holding a lock on typeof(LicenseManager), and finally
					// restores the old context even when validation throws. Exceptions are
					// swallowed here, so rtk_pass stays false and the public methods validate
					// later.
					lock (typeof(LicenseManager)) {
						LicenseContext oldContext = LicenseManager.CurrentContext;
						try {
							LicenseManager.CurrentContext = new Interfaces.RuntimeLicenseContext();
							LicenseManager.LockContext(licenseManagerLock);
							LicenseManager.Validate(typeof(Ofxbatch), this);
						} catch (System.Exception ) {
						} finally {
							LicenseManager.UnlockContext(licenseManagerLock);
							LicenseManager.CurrentContext = oldContext;
						}
					}
				}
		        else {
					// LicenseManager resolves OfxbatchExtraValues through the LicenseProvider
					// attribute; the License it returns is kept in lob for disposal.
					lob = LicenseManager.Validate(typeof(Ofxbatch), this);
		        }	
			}
		}
		/// <summary>
		/// Releases the license, then the session; lob is set to null so a repeated call skips it,
		/// while obj keeps its reference.
		/// </summary>
		private void MyDispose(){
			if (lob != null) {
				lob.Dispose();
				lob = null;
			}

			if (obj != null)
				obj.Dispose();
		}

	#endregion

	#region Properties
	
		#region About
		[
		DefaultValue("E-Banking Integrator V4 - www.vendor.example"),
		Description("Information about the component. Click to visit the product web page."),
		Editor(typeof(AboutOfxbatchTypeEditor),typeof(System.Drawing.Design.UITypeEditor)),
		ParenthesizePropertyName(true)
		]
		public string About {
			// The getter returns fixed text and the setter discards what it is given; the Editor
			// attribute makes the property grid open AboutOfxbatchTypeEditor.
			get {return "E-Banking Integrator V4 [Build 5259]";}
			set {}
		}
		#endregion

	#endregion

	#region Events

	/// <summary>
	/// Fired to indicate changes in connection state.
	/// </summary>

		[Description("Fired to indicate changes in connection state.")]
		public event OnConnectionStatusHandler OnConnectionStatus {
			// Synchronized locks the instance, so concurrent subscribe and unsubscribe calls
			// cannot lose a delegate while rebuilding bbz.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {bbz += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {bbz -= value;}
		}

	/// <summary>
	/// Indicates the current status of the communications process.
	/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
			// With no subscriber nothing runs, not even the charset lookup on obj.
			if (bbz != null) {
				OfxbatchConnectionStatusEventArgs e = new OfxbatchConnectionStatusEventArgs();
				e.Charset = obj.GetCharset();
				e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					// Marshaling path: BeginInvoke queues the handler on the control's thread, and
					// this thread holds syncObj while polling IsCompleted in waits of 10.
					// EndInvoke then rethrows any handler exception into the catch below.
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult asyncResult;
							asyncResult = invoker.BeginInvoke(bbz, new object[]{this, e});
							while(!asyncResult.IsCompleted) {
								Interfaces.ThreadWaiter.Wait(syncObj, 10);
							}
							invoker.EndInvoke(asyncResult);
						}
					}
					else {
						bbz(this, e);
					}
				}
				catch (Exception ex) {
					// A handler exception is wrapped with code -1 and the text "External
					// application error: " plus its message, e.g. "boom" becomes "External
					// application error: boom". The wrapped error goes to OnError, called directly
					// without marshaling, and then to the session through P.
					Interfaces.OfxException ie = new Interfaces.OfxException(ex, -1, ("External application error: " + ex.Message));
					if (bca != null) {
						OfxbatchErrorEventArgs e2 = new OfxbatchErrorEventArgs();
						e2._ErrorCode = ie.GetCode();
						e2._Description = ie.GetDescription();
						// If an OnError handler throws here, that exception leaves this method
						// before obj.P is called.
						bca(this, e2);
					}
					obj.P(ie);
				}
			}
		}

	/// <summary>
	/// Information about errors during data delivery.
	/// </summary>

		[Description("Information about errors during data delivery.")]
		public event OnErrorHandler OnError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {bca += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {bca -= value;}
		}

	/// <summary>
	/// Information about errors during data delivery.
	/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireError(int errorCode, string description) {
			// Same guard and marshaling pattern as FireConnectionStatus, carrying only an error
			// code and description.
			if (bca != null) {
				OfxbatchErrorEventArgs e = new OfxbatchErrorEventArgs();
				e.Charset = obj.GetCharset();
				e._ErrorCode = errorCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult asyncResult;
							asyncResult = invoker.BeginInvoke(bca, new object[]{this, e});
							while(!asyncResult.IsCompleted) {
								Interfaces.ThreadWaiter.Wait(syncObj, 10);
							}
							invoker.EndInvoke(asyncResult);
						}
					}
					else {
						bca(this, e);
					}
				}
				catch (Exception ex) {
					// A failing OnError handler is not reported through OnError again, which would
					// re-enter this method; the wrapped error goes only to obj.P.
					Interfaces.OfxException ie = new Interfaces.OfxException(ex, -1, ("External application error: " + ex.Message));
					obj.P(ie);
				}
			}
		}

	/// <summary>
	/// Fired after the server presents its certificate to the client.
	/// </summary>

		[Description("Fired after the server presents its certificate to the client.")]
		public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {bcb += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {bcb -= value;}
		}

	/// <summary>
	/// Fired after the server presents its certificate to the client.
	/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
			// accept is a one-element in/out slot: accept[0] seeds e.Accept and is overwritten
			// after the handlers run, so a handler that sets Accept to true changes the caller's
			// decision. With no subscriber the slot is left untouched.
			if (bcb != null) {
				OfxbatchSSLServerAuthenticationEventArgs e = new OfxbatchSSLServerAuthenticationEventArgs();
				e.Charset = obj.GetCharset();
				e._CertEncodedB = certEncoded;
				e._CertSubject = certSubject;
				e._CertIssuer = certIssuer;
				e._Status = status;
				e._Accept = accept[0];
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult asyncResult;
							asyncResult = invoker.BeginInvoke(bcb, new object[]{this, e});
							while(!asyncResult.IsCompleted) {
								Interfaces.ThreadWaiter.Wait(syncObj, 10);
							}
							invoker.EndInvoke(asyncResult);
						}
					}
					else {
						bcb(this, e);
					}
				}
				catch (Exception ex) {
					Interfaces.OfxException ie = new Interfaces.OfxException(ex, -1, ("External application error: " + ex.Message));
					if (bca != null) {
						OfxbatchErrorEventArgs e2 = new OfxbatchErrorEventArgs();
						e2._ErrorCode = ie.GetCode();
						e2._Description = ie.GetDescription();
						bca(this, e2);
					}
					obj.P(ie);
				}
				// Copied back even after a handler threw, so a change made before the throw still
				// reaches the caller.
				accept[0] = e._Accept;
			}
		}

	/// <summary>
	/// Shows the progress of the secure connection.
	/// </summary>

		[Description("Shows the progress of the secure connection.")]
		public event OnSSLStatusHandler OnSSLStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {bcc += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {bcc -= value;}
		}

	/// <summary>
	/// Shows the progress of the secure connection.
	/// </summary>

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLStatus(string message) {
			// Same pattern again, carrying only the status message; handler failures go to OnError
			// and then obj.P.
			if (bcc != null) {
				OfxbatchSSLStatusEventArgs e = new OfxbatchSSLStatusEventArgs();
				e.Charset = obj.GetCharset();
				e._Message = message;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult asyncResult;
							asyncResult = invoker.BeginInvoke(bcc, new object[]{this, e});
							while(!asyncResult.IsCompleted) {
								Interfaces.ThreadWaiter.Wait(syncObj, 10);
							}
							invoker.EndInvoke(asyncResult);
						}
					}
					else {
						bcc(this, e);
					}
				}
				catch (Exception ex) {
					Interfaces.OfxException ie = new Interfaces.OfxException(ex, -1, ("External application error: " + ex.Message));
					if (bca != null) {
						OfxbatchErrorEventArgs e2 = new OfxbatchErrorEventArgs();
						e2._ErrorCode = ie.GetCode();
						e2._Description = ie.GetDescription();
						bca(this, e2);
					}
					obj.P(ie);
				}
			}
		}


	#endregion
	#region Runtime-only Properties
	[
	Description("If set to a valid Control, all event calls are synchronized through it."),
	DefaultValue(null),
	Browsable(true)
	]
	public System.Windows.Forms.Control InvokeThrough
	{
		// Null turns marshaling off, and handlers run on whichever thread raised the event.
		get { return this.invoker; }
		set { this.invoker = value; }
	}
	#endregion

	#region Runtime-only Methods
    [
    Browsable(false),
    Description("Gets or sets an object that can be used to synchronize access to this component."),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
    ]
	public object SyncRoot
	{
		// The sync root lives in the session; this property only reads and writes it there.
		get { return this.obj.GetSyncRoot(); }
		set { this.obj.SetSyncRoot(value); }
	}

	#endregion
	#region Serialization/default-check methods
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeRuntimeLicense() {
			// Returning false keeps the runtime key out of designer-generated code.
			return false;
		}
	#endregion

		#region Firewall Type

		[
		Category("OFXBatch"),
		Description("A set of properties related to firewall access."),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		Browsable(true)
		]
		public Firewall Firewall {
			// Each get builds a new Firewall wrapper, and null from the session stays null;
			// session errors surface as InEBankOfxbatchException.
			get {
				try {
					Interfaces.FirewallSettings retval = obj.GetFirewall();
					return (retval == null) ? null : new Firewall(retval);
				}catch(Interfaces.OfxException ex) {
						throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					// Unwrap hands the session its own settings object; assigning null passes null
					// through to the session.
					obj.SetFirewall(value == null ? null : value.Unwrap());
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() {
			// The designer serializes firewall settings only when the session has them; this calls
			// the getter, so it can throw the same wrapped exception.
			return (Firewall != null);
		}
		#endregion
		#region OFXBatchItems Property

		[
		Browsable(false),
		Category("OFXBatch"),
		Description("A list of items (requests/response pairs) that make up the current OFX batch."),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content )
		]
		public OFXBatchItemList OFXBatchItems {
			get {
				try {
					// Every get builds a new list over the session's transaction list; errors
					// surface as InEBankException rather than InEBankOfxbatchException.
					return new OFXBatchItemList(obj.GetTransactionList(), false);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankException(ex);
				}
			}
			
		}
		#endregion
		#region Proxy Type

		[
		Category("OFXBatch"),
		Description("A set of properties related to proxy access."),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		Browsable(true)
		]
		public Proxy Proxy {
			get {
				try {
					Interfaces.NativeProxy retval = obj.GetProxy();
					// Same wrapping as Firewall: a new Proxy per get, null kept as null.
					return (retval == null) ? null : new Proxy(retval);
				}catch(Interfaces.OfxException ex) {
						throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetProxy(value == null ? null : value.Unwrap());
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeProxy() {
			return (Proxy != null);
		}
		#endregion
		#region SSLAcceptServerCert Property

		[
		Category("OFXBatch"),
		Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate."),
		Editor(typeof(nsoftware.InEBank.CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		Browsable(true)
		]
		public Certificate SSLAcceptServerCert {
			get {
				try {
					// A new Certificate wrapper per get; assigning null passes null to the
					// session.
					Interfaces.CertificateData retval = obj.GetSslAcceptServerCert();
					return (retval == null) ? null : new Certificate(retval);
				}catch(Interfaces.OfxException ex) {
						throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetSslAcceptServerCert(value == null ? null : value.Unwrap());
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLAcceptServerCert() {
			// Serialized only when a certificate is set; this reads the getter, which can throw.
			return (SSLAcceptServerCert != null);
		}
		#endregion
		#region SSLCert Property

		[
		Category("OFXBatch"),
		Description("The certificate to be used during SSL negotiation."),
		Editor(typeof(nsoftware.InEBank.CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		Browsable(true)
		]
		public Certificate SSLCert {
			get {
				try {
					// Same wrapping as SSLAcceptServerCert, backed by the session's client
					// certificate.
					Interfaces.CertificateData retval = obj.GetSslCert();
					return (retval == null) ? null : new Certificate(retval);
				}catch(Interfaces.OfxException ex) {
						throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetSslCert(value == null ? null : value.Unwrap());
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLCert() {
			return (SSLCert != null);
		}
		#endregion
		#region SSLServerCert Property

		[
		Category("OFXBatch"),
		Description("The server certificate for the last established connection."),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Content ),
		Browsable(true),
		ReadOnly(true)
		]
		public Certificate SSLServerCert {
			get {
				try {
					Interfaces.CertificateData retval = obj.GetSslServerCert();
					// Read-only here; the value comes from the session, and null is returned as
					// null.
					return (retval == null) ? null : new Certificate(retval);
				}catch(Interfaces.OfxException ex) {
						throw new InEBankOfxbatchException(ex);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLServerCert() {
			// Always false, so designer code never tries to assign this read-only property.
			return false;
		}
		#endregion
		#region FIId Property

		[
		Browsable(true),
		Category("OFXBatch"),
		Description("Financial institution identifier."),
		DefaultValue("")
		]
		public string FIId {
			get {
				try {
					// Each string property forwards to the matching session getter and setter;
					// values, null included, pass through unchanged.
					return obj.GetFid();
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetFid(value);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}
		#endregion
		#region FIOrganization Property

		[
		Browsable(true),
		Category("OFXBatch"),
		Description("Financial institution organization name."),
		DefaultValue("")
		]
		public string FIOrganization {
			get {
				try {
					return obj.GetFiOrganization();
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetFiOrganization(value);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}
		#endregion
		#region FIUrl Property

		[
		Browsable(true),
		Category("OFXBatch"),
		Description("Financial institution URL."),
		DefaultValue("")
		]
		public string FIUrl {
			get {
				try {
					// FIUrl is stored as the session's server URL.
					return obj.GetServerUrl();
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetServerUrl(value);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}
		#endregion
		#region OFXAppId Property

		[
		Browsable(true),
		Category("OFXBatch"),
		Description("OFX application identifier."),
		DefaultValue("")
		]
		public string OFXAppId {
			get {
				try {
					return obj.GetAppId();
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetAppId(value);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}
		#endregion
		#region OFXAppVersion Property

		[
		Browsable(true),
		Category("OFXBatch"),
		Description("OFX application version."),
		DefaultValue("")
		]
		public string OFXAppVersion {
			get {
				try {
					return obj.GetAppVersion();
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetAppVersion(value);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}
		#endregion
		#region OFXPassword Property

		[
		Browsable(true),
		Category("OFXBatch"),
		Description("User's password."),
		DefaultValue("")
		]
		public string OFXPassword {
			get {
				try {
					return obj.GetUserPassword();
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					// The password is stored in the session only; its DefaultValue of "" matches
					// the constructor's seed.
					obj.SetUserPassword(value);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}
		#endregion
		#region OFXUser Property

		[
		Browsable(true),
		Category("OFXBatch"),
		Description("User's id."),
		DefaultValue("")
		]
		public string OFXUser {
			get {
				try {
					return obj.GetUserId();
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetUserId(value);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}
		#endregion
		#region Timeout Property

		[
		Browsable(true),
		Category("OFXBatch"),
		Description("A timeout for the component."),
		DefaultValue(60)
		]
		public int Timeout {
			get {
				try {
					// Read through the TimeoutSettingsBase class; the value is written back with
					// SetTimeout.
					return ((Interfaces.TimeoutSettingsBase)obj).GetTimeout();
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
			set {
				try {
					obj.SetTimeout(value);
				}
				catch (Interfaces.OfxException ex) {
					throw new InEBankOfxbatchException(ex);
				}
			}
		}
		#endregion

		#region Methods

		public string Config(string configurationString) {
			// Lazy license check for instances whose constructor did not pass; rtk may be null
			// here, and rtk_pass is set only if validation returns.
			if (!rtk_pass) {
				Interfaces.LicenseHelper.ValidateRuntimeKey(32, typeof(Ofxbatch), rtk);
				rtk_pass=true;
			}
			// An exact, case-sensitive "NodeID" is answered by NodeIdProvider without the session;
			// every other string goes to the session's Config.
			if (configurationString=="NodeID") {
				return Interfaces.NodeIdProvider.GetNodeId();
			}
			try {
				return ((Interfaces.IConfigurable)obj).Config(configurationString);
			}
			catch (Interfaces.OfxException ex) {
				throw new InEBankOfxbatchException(ex);
			}
		}
		public void PostRequest() {
			if (!rtk_pass) {
				Interfaces.LicenseHelper.ValidateRuntimeKey(32, typeof(Ofxbatch), rtk);
				rtk_pass=true;
			}
			try {
				// The send is done by the session, and its OfxException is rethrown as
				// InEBankOfxbatchException like every other call here.
				obj.SendRequest();
			}
			catch (Interfaces.OfxException ex) {
				throw new InEBankOfxbatchException(ex);
			}
		}
		public void ReadOFXDataFile(string fileName) {
			if (!rtk_pass) {
				Interfaces.LicenseHelper.ValidateRuntimeKey(32, typeof(Ofxbatch), rtk);
				rtk_pass=true;
			}
			try {
				// The named file is handed to the session's response processing.
				obj.ProcessOfxResponse(fileName);
			}
			catch (Interfaces.OfxException ex) {
				throw new InEBankOfxbatchException(ex);
			}
		}
		public void Reset() {
			if (!rtk_pass) {
				Interfaces.LicenseHelper.ValidateRuntimeKey(32, typeof(Ofxbatch), rtk);
				rtk_pass=true;
			}
			try {
				// Reset maps to the session's Disconnect.
				obj.Disconnect();
			}
			catch (Interfaces.OfxException ex) {
				throw new InEBankOfxbatchException(ex);
			}
		}
		public void WriteOFXDataFile(string fileName) {
			if (!rtk_pass) {
				Interfaces.LicenseHelper.ValidateRuntimeKey(32, typeof(Ofxbatch), rtk);
				rtk_pass=true;
			}
			try {
				// The named file is handed to the session's WriteDataFile.
				obj.WriteDataFile(fileName);
			}
			catch (Interfaces.OfxException ex) {
				throw new InEBankOfxbatchException(ex);
			}
		}
	#endregion
	}

	/// <summary>
	/// LicenseManager.Validate uses this provider for Ofxbatch. At runtime it returns the key saved
	/// in the license context; otherwise it asks LicenseHelper for a key and saves it into the
	/// context.
	/// </summary>
	internal sealed class OfxbatchExtraValues : LicenseProvider {

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
			int blen = 0;
			Interfaces.LicenseBlob outlic = null;
			string tmp;
			
			// A null context yields a null License.
			if (null == context) {
				return null;
			}
			if (context.UsageMode == LicenseUsageMode.Runtime) {
				tmp = null;
				try {
				// A SecurityException while reading the saved key is ignored and treated as no
				// key.
				tmp = context.GetSavedLicenseKey(type, null);
				} catch (System.Security.SecurityException ) {}
				if (tmp != null) {
				// The key is turned into bytes with Encoding.Default plus a trailing NUL before
				// wrapping, e.g. "ab" becomes the three bytes of "ab\0".
				outlic = new Interfaces.LicenseBlob(Encoding.Default.GetBytes(tmp+"\0"));
				//if you want set the RuntimeLicense Property directly pass an instance reference to this method
				Ofxbatch w = (Ofxbatch) instance;
				// The cast requires instance to be an Ofxbatch; the key is also pushed into its
				// RuntimeLicense, which stores any non-empty value.
				w.RuntimeLicense = tmp;
				}
				if (outlic != null)
				return outlic;
			}


			if (outlic == null) {
				tmp = null;
				try {
				tmp = Interfaces.LicenseHelper.GetRuntimeKey(32, type, ref blen);
				} catch (Exception ) {}
				if (tmp != null) {

				// Saving the key lets the runtime branch above find it through GetSavedLicenseKey
				// later.
				context.SetSavedLicenseKey(type, tmp);
				}
			}
			// Reached outside runtime mode or when no saved key was found; returns a LicenseBlob
			// built from null.
			return new Interfaces.LicenseBlob((null));
		}
	}
}
