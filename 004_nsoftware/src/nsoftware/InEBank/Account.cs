namespace nsoftware.InEBank {
	using System;
#if !NETWINMENU
	using System.ComponentModel.Design;
	using System.Drawing.Design;
#endif
	
	using System.ComponentModel;
	
	using System.Windows.Forms;
	
	
	using System.Runtime.CompilerServices;
	using System.Runtime.Versioning;
	using App.Records;
	/// <summary>
	/// The Account component allows an application to retrieve account information from banks and other financial institutions using OFX (Open Financial Exchange).
	/// </summary>
	[DefaultEvent("OnSSLStatus")]
	[LicenseProvider(typeof(AccountExtraValues))]
	public class Account : System.ComponentModel.Component, IConnectionEvents, ISslEvents {
		private AccountInfoRequest obj;
		private Object syncObj;
		private string rtk;
		private System.ComponentModel.License lob;
		private System.Windows.Forms.Control invoker;
		
		#region Event Handler declarations
		[Description("Fired to indicate changes in connection state.")] 
		public event OnConnectionStatusHandler OnConnectionStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { baq = (OnConnectionStatusHandler) Delegate.Combine(baq, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { baq = (OnConnectionStatusHandler) Delegate.Remove(baq, value); }
		}
		private OnConnectionStatusHandler baq;
		
		[Description("Information about errors during data delivery.")] 
		public event OnErrorHandler OnError {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { bar = (OnErrorHandler) Delegate.Combine(bar, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { bar = (OnErrorHandler) Delegate.Remove(bar, value); }
		}
		private OnErrorHandler bar;
		
		[Description("Fired after the server presents its certificate to the client.")] 
		public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { bas = (OnSSLServerAuthenticationHandler) Delegate.Combine(bas, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { bas = (OnSSLServerAuthenticationHandler) Delegate.Remove(bas, value); }
		}
		private OnSSLServerAuthenticationHandler bas;
		
		[Description("Shows the progress of the secure connection.")] 
		public event OnSSLStatusHandler OnSSLStatus {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { bat = (OnSSLStatusHandler) Delegate.Combine(bat, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { bat = (OnSSLStatusHandler) Delegate.Remove(bat, value); }
		}
		private OnSSLStatusHandler bat;
		#endregion 
		
		private static System.Object GetHttpContextBase() {
			return null;
		}
		
		private static object GetHttpContext() {
			try {
				return GetHttpContextBase();
			}catch {
				return null;
			}
		}
		
		
		#region Constructors and Destructors
		private static readonly Object licenseManagerLock = new Object();
		
		public Account() : this(null, null) { }
		public Account(string rtk) : this(null, rtk) { }
		public Account(System.ComponentModel.IContainer container) : this(container, null) { }
		
		private Boolean rtk_pass = false;
		public Account(System.ComponentModel.IContainer container, string rtk) {
			if(container != null) container.Add(this);
			
			try {
				syncObj = new Object();
				obj = new AccountInfoRequest(this, syncObj);
				obj.SetFid("");
				obj.SetFiOrganization("");
				obj.SetServerUrl("");
				obj.SetLastUpdate("");
				obj.SetAccessKey("");
				obj.SetAppId("");
				obj.SetAppVersion("");
				obj.SetUserPassword("");
				obj.SetUserId("");
				obj.SetVersion("102");
				obj.SetTimeout(60);
			}catch(OfxException) {
			}
			
			if(IConfigurable.IsLicensed()) {
				rtk_pass = true;
				return;
			}

			if(rtk != null) {
				this.rtk = rtk;
				LicenseHelper.ValidateRuntimeKey(25, typeof(Account), rtk);
				rtk_pass = true;
			}else if (GetHttpContext() != null && System.ComponentModel.LicenseManager.CurrentContext.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime) {
				lock(typeof(System.ComponentModel.LicenseManager)) {
					System.ComponentModel.LicenseContext prev_context = System.ComponentModel.LicenseManager.CurrentContext;
					try {
						System.ComponentModel.LicenseManager.CurrentContext = new RuntimeLicenseContext();
						System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);
						System.ComponentModel.LicenseManager.Validate(typeof(Account), this);
					} catch(Exception) {
					} finally {
						System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
						System.ComponentModel.LicenseManager.CurrentContext = prev_context;
					}
				}
			}else {
				lob = System.ComponentModel.LicenseManager.Validate(typeof(Account), this);
			}
		}
		
		private void MyDispose() {
			if (lob != null) {
				lob.Dispose();
				lob = null;
			}
			if (obj != null)
				obj.Dispose();
		}
		#endregion

		#region Runtime License
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DefaultValue("")]
		[Category("Account")]
		[Browsable(false)]
		[Description("Runtime license key (derived automatically from the development license).")]
		public string RuntimeLicense {
			get {
				if (rtk != null && rtk.Length > 0)
					return rtk;
				try {
					int len = 0;
					rtk = LicenseHelper.GetRuntimeKey(25, typeof(Account), ref len);
				}catch(Exception) {
				}
				return (rtk != null) ? rtk : "";
			}
			set {
				if (value != null && value.Length > 0)
					rtk = value;
				if (value == "-")
					rtk = null;
			}
		}
		#endregion
		#region IDisposable Implementation 
		protected override void Dispose( bool disposing ) {
			try {
				MyDispose();
			}
			finally {
				base.Dispose(disposing);
			}
		}
		#endregion
		/// <summary>
		/// Information about the component.
		/// </summary>
		#region About Property
		#if !NETWINMENU
			[Editor(typeof(AboutAccountTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		#endif
		[ParenthesizePropertyName(true)]
		[Description("Information about the component. Click to visit the product web page.")]
		[DefaultValue("E-Banking Integrator V4 - www.nsoftware.com")]
		public string About {
			get { return "E-Banking Integrator V4 [Build 5259]"; }
			set { }
		}
		#endregion

#region Methodological Interface (Event Method Wrappers)


		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
			if (baq == null) return;
			AccountConnectionStatusEventArgs e = new AccountConnectionStatusEventArgs();
			e.Charset = obj.GetCharset();
			e._ConnectionEvent = connectionEvent;
			e._StatusCode = statusCode;
			e._Description = description;
			try {
				if(invoker != null && invoker.InvokeRequired) { // Accessing UI thread.  Need to invoke.
					IAsyncResult invokeResult;
					lock(syncObj) {
						invokeResult = invoker.BeginInvoke(baq, new object[] {this, e});
						while(true) {
							ThreadWaiter.Wait(syncObj, 10);
							if (invokeResult.IsCompleted) break;
						}
						invoker.EndInvoke(invokeResult);
					}
				}else
					baq(this, e);
			}catch(Exception exc){
				OfxException ex = new OfxException(exc, -1, "External application error: " + exc.Message);
				if (bar != null) {
					AccountErrorEventArgs err = new AccountErrorEventArgs();
					err._ErrorCode = ex.GetCode();
					err._Description = ex.GetDescription();
					bar(this, err);
				}
				obj.P(ex);
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireError(int errorCode, string description) {
			if (bar == null) return;
			AccountErrorEventArgs e = new AccountErrorEventArgs();
			e.Charset = obj.GetCharset();
			e._ErrorCode = errorCode;
			e._Description = description;
			try {
				if(invoker != null && invoker.InvokeRequired) { // Accessing UI thread.  Need to invoke.
					IAsyncResult invokeResult;
					lock(syncObj) {
						invokeResult = invoker.BeginInvoke(bar, new object[] {this, e});
						while(true) {
							ThreadWaiter.Wait(syncObj, 10);
							if (invokeResult.IsCompleted) break;
						}
						invoker.EndInvoke(invokeResult);
					}
				}else
					bar(this, e);
			}catch(Exception exc){
				OfxException ex = new OfxException(exc, -1, "External application error: " + exc.Message);
				obj.P(ex);
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
			if (bas == null) return;
			AccountSSLServerAuthenticationEventArgs e = new AccountSSLServerAuthenticationEventArgs();
			e.Charset = obj.GetCharset();
			e._CertEncodedB = certEncoded;
			e._CertSubject = certSubject;
			e._CertIssuer = certIssuer;
			e._Status = status;
			e._Accept = accept[0];
			try {
				if(invoker != null && invoker.InvokeRequired) { // Accessing UI thread.  Need to invoke.
					IAsyncResult invokeResult;
					object locker = syncObj;
					lock(locker) {
						invokeResult = invoker.BeginInvoke(bas, new object[] {this, e});
						while(true) {
							ThreadWaiter.Wait(syncObj, 10);
							if (invokeResult.IsCompleted) break;
						}
						invoker.EndInvoke(invokeResult);
					}
				}else
					bas(this, e);
			}catch(Exception exc){
				OfxException ex = new OfxException(exc, -1, "External application error: " + exc.Message);
				if (bar != null) {
					AccountErrorEventArgs err = new AccountErrorEventArgs();
					err._ErrorCode = ex.GetCode();
					err._Description = ex.GetDescription();
					bar(this, err);
				}
				obj.P(ex);
			}
			accept[0] = e._Accept;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLStatus(string message) {
			if (bat == null) return;
			AccountSSLStatusEventArgs e = new AccountSSLStatusEventArgs();
			e.Charset = obj.GetCharset();
			e._Message = message;
			try {
				if(invoker != null && invoker.InvokeRequired) { // Accessing UI thread.  Need to invoke.
					IAsyncResult invokeResult;
					lock(syncObj) {
						invokeResult = invoker.BeginInvoke(bat, new object[] {this, e});
						while(true) {
							ThreadWaiter.Wait(syncObj, 10);
							if (invokeResult.IsCompleted) break;
						}
						invoker.EndInvoke(invokeResult);
					}
				}else
					bat(this, e);
			}catch(Exception exc){
				OfxException ex = new OfxException(exc, -1, "External application error: " + exc.Message);
				if (bar != null) {
					AccountErrorEventArgs err = new AccountErrorEventArgs();
					err._ErrorCode = ex.GetCode();
					err._Description = ex.GetDescription();
					bar(this, err);
				}
				obj.P(ex);
			}
		}
#endregion
		#region Properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Account")]
		[Browsable(false)]
		[Description("A list of accounts the currently logged on user has with the FI.")]
		public AccountDetailList Accounts {
			get {
				try {
					return new AccountDetailList(obj.GetAccounts(), true);
				} catch (OfxException ex) {
					throw new InEBankException(ex);
				}
			}
		}
		
		[Browsable(true)]
		[Category("Account")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("A set of properties related to firewall access.")]
		public Firewall Firewall {
			get {
				try {
					FirewallSettings ret = obj.GetFirewall();
					return (ret != null) ? new Firewall(ret) : null;
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetFirewall((value != null) ? value.Unwrap() : null);
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
#if !NETWINMENU
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		private bool ShouldSerializeFirewall() {
			return (this.Firewall != null);
		}

		[Browsable(true)]
		#if !NETWINMENU
			[Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		#endif
		[Category("Account")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
		public Certificate SSLAcceptServerCert {
			get {
				try {
					CertificateData ret = obj.GetSslAcceptServerCert();
					return (ret != null) ? new Certificate(ret) : null;
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetSslAcceptServerCert((value != null) ? value.Unwrap() : null);
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
#if !NETWINMENU
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		private bool ShouldSerializeSSLAcceptServerCert() {
			return (SSLAcceptServerCert != null);
		}

		[Browsable(true)]
		#if !NETWINMENU
			[Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		#endif
		[Category("Account")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("The certificate to be used during SSL negotiation.")]
		public Certificate SSLCert {
			get {
				try {
					CertificateData ret = obj.GetSslCert();
					return (ret != null) ? new Certificate(ret) : null;
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetSslCert((value != null) ? value.Unwrap() : null);
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
#if !NETWINMENU
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		private bool ShouldSerializeSSLCert() {
			return (SSLCert != null);
		}

		[Browsable(true)]
		[Category("Account")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[ReadOnly(true)]
		[Description("The server certificate for the last established connection.")]
		public Certificate SSLServerCert {
			get {
				try {
					CertificateData ret = obj.GetSslServerCert();
					return (ret != null) ? new Certificate(ret) : null;
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
#if !NETWINMENU
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		private bool ShouldSerializeSSLServerCert() {
			return false;
		}

		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("")]
		[Description("Financial institution identifier.")]
		public string FIId {
			get {
				try {
					return obj.GetFid();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetFid(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
		
		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("")]
		[Description("Financial institution organization name.")]
		public string FIOrganization {
			get {
				try {
					return obj.GetFiOrganization();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetFiOrganization(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}

		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("")]
		[Description("Financial institution URL.")]
		public string FIUrl {
			get {
				try {
					return obj.GetServerUrl();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetServerUrl(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}

		[Category("Account")]
		[DefaultValue("")]
		[Browsable(true)]
		[Description("Date and time of last update to account information on the server.")]
		public string LastUpdate {
			get {
				try {
					return obj.GetLastUpdate();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetLastUpdate(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}

		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("")]
		[Description("Access key value received after a MFA authentication in a previous signon.")]
		public string OFXAccessKey {
			get {
				try {
					return obj.GetAccessKey();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetAccessKey(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
		
		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("")]
		[Description("OFX application identifier.")]
		public string OFXAppId {
			get {
				try {
					return obj.GetAppId();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetAppId(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}

		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("")]
		[Description("OFX application version.")]
		public string OFXAppVersion {
			get {
				try {
					return obj.GetAppVersion();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetAppVersion(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
		
		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("")]
		[Description("User's password.")]
		public string OFXPassword {
			get {
				try {
					return obj.GetUserPassword();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetUserPassword(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("Account")]
		[Browsable(false)]
		[ReadOnly(true)]
		[DefaultValue("")]
		[Description("The current OFX request aggregate.")]
		public string OFXRequest {
			get {
				try {
					return obj.GetRequestBody();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("Account")]
		[Browsable(false)]
		[DefaultValue("")]
		[Description("The current OFX response aggregate.")]
		public string OFXResponse {
			get {
				try {
					return obj.GetResponseBody();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.ProcessResponse(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
		
		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("")]
		[Description("User's id.")]
		public string OFXUser {
			get {
				try {
					return obj.GetUserId();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetUserId(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
	
		[Browsable(true)]
		[Category("Account")]
		[DefaultValue("102")]
		[Description("OFX API version.")]
		public string OFXVersion {
			get {
				try {
					return obj.GetVersion();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetVersion(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
		
		[Browsable(true)]
		[Category("Account")]
		[DefaultValue(60)]
		[Description("A timeout for the component.")]
		public int Timeout {
			get {
				try {
					return ((TimeoutSettingsBase)obj).GetTimeout();
				} catch (OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
			set {
				try {
					obj.SetTimeout(value);
				}catch(OfxException ex) {
					throw new InEBankAccountException(ex);
				}
			}
		}
		
		
		[Browsable(true)]
		#if !NETWINMENU
			[Description("If set to a valid Control, all event calls are synchronized through it.")]
		#endif
		[DefaultValue(null)]
		public System.Windows.Forms.Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}
		#if !NETWINMENU
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		#endif
		[Browsable(false)]
		[Description("Gets or sets an object that can be used to synchronize access to this component.")]
		public Object SyncRoot {
			get { return obj.GetSyncRoot(); }
			set { obj.SetSyncRoot(value); }
		}
#endregion
#region Methods
		public string Config(string configurationString) {
			if(!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(25, typeof(Account), rtk);
				rtk_pass = true;
			}
			if(configurationString == "NodeID") return NodeIdProvider.GetNodeId();
			try {
				return ((IConfigurable)obj).Config(configurationString);
			} catch (OfxException ex) {
				throw new InEBankAccountException(ex);
			}
		}

		public void GetInfo() {
			if(!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(25, typeof(Account), rtk);
				rtk_pass = true;
			}
			try {
				obj.GetInfo();
			} catch (OfxException ex) {
				throw new InEBankAccountException(ex);
			}
		}

		public void ReadOFXDataFile(string fileName) {
			if(!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(25, typeof(Account), rtk);
				rtk_pass = true;
			}
			try {
				obj.ProcessOfxResponse(fileName);
			} catch (OfxException ex) {
				throw new InEBankAccountException(ex);
			}
		}

		public void Reset() {
			if(!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(25, typeof(Account), rtk);
				rtk_pass = true;
			}
			try {
				obj.Disconnect();
			} catch (OfxException ex) {
				throw new InEBankAccountException(ex);
			}
		}

		public void WriteOFXDataFile(string fileName) {
			if(!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(25, typeof(Account), rtk);
				rtk_pass = true;
			}
			try {
				obj.WriteDataFile(fileName);
			} catch (OfxException ex) {
				throw new InEBankAccountException(ex);
			}
		}
#endregion

		public delegate void OnConnectionStatusHandler(object sender, AccountConnectionStatusEventArgs e);
		public delegate void OnErrorHandler(object sender, AccountErrorEventArgs e);
		public delegate void OnSSLServerAuthenticationHandler(object sender, AccountSSLServerAuthenticationEventArgs e);
		public delegate void OnSSLStatusHandler(object sender, AccountSSLStatusEventArgs e);
	}
}
