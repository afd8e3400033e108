using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using App.Records;

namespace nsoftware.InEBank {
	/*  This wrapper class provides access to Loanstatement. */
	[DefaultEvent("OnSSLStatus")]
	[LicenseProvider(typeof(LoanstatementExtraValues))]
	public class Loanstatement : Component, IStatusEvents, ISslEvents {
		private LoanStatementHandler obj;
		private object syncObj;
		private string rtk;
private static readonly object licenseManagerLock = new object();

#region Event Declarations

		/* Fired to indicate changes in connection state. */
		public delegate void OnConnectionStatusHandler(object sender, LoanstatementConnectionStatusEventArgs e);
		[Description("Fired to indicate changes in connection state.")]
		public event OnConnectionStatusHandler OnConnectionStatus {
			[MethodImpl(MethodImplOptions.Synchronized)] add { bbv += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { bbv -= value; }
		}
		private OnConnectionStatusHandler bbv;
		
		/* Information about errors during data delivery. */
		public delegate void OnErrorHandler(object sender, LoanstatementErrorEventArgs e);
		[Description("Information about errors during data delivery.")]
		public event OnErrorHandler OnError {
			[MethodImpl(MethodImplOptions.Synchronized)] add { bbw += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { bbw -= value; }
		}
		private OnErrorHandler bbw;
		
		/* Fired after the server presents its certificate to the client. */
		public delegate void OnSSLServerAuthenticationHandler(object sender, LoanstatementSSLServerAuthenticationEventArgs e);
		[Description("Fired after the server presents its certificate to the client.")]
		public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
			[MethodImpl(MethodImplOptions.Synchronized)] add { bbx += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { bbx -= value; }
		}
		private OnSSLServerAuthenticationHandler bbx;
		
		/* Shows the progress of the secure connection. */
		public delegate void OnSSLStatusHandler(object sender, LoanstatementSSLStatusEventArgs e);
		[Description("Shows the progress of the secure connection.")]
		public event OnSSLStatusHandler OnSSLStatus {
			[MethodImpl(MethodImplOptions.Synchronized)] add { bby += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { bby -= value; }
		}
		private OnSSLStatusHandler bby;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
			if (bbv != null) {
				LoanstatementConnectionStatusEventArgs e = new LoanstatementConnectionStatusEventArgs(connectionEvent, statusCode, description);
				e.Charset = obj.GetCharset();
				try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						// The lock on syncObj is held across the whole cross-thread call, so only
						// one marshalled event at a time is in flight from this component, and the
						// raising thread blocks until the UI thread has run the handler.
						IAsyncResult result = invoker.BeginInvoke(bbv, new object[] { this, e });
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						// EndInvoke rethrows any exception the handler threw on the UI thread, so
						// it reaches the catch below just as a direct call would.
						invoker.EndInvoke(result);
					}
				} else
						bbv(this, e);
				}
				catch (Exception ex) {
					OfxException error = new OfxException(ex, -1, "External application error: " + ex.Message);
					if (bbw != null) {
						nsoftware.InEBank.LoanstatementErrorEventArgs e2 = new nsoftware.InEBank.LoanstatementErrorEventArgs(error.GetCode(), error.GetDescription());
						// The Error handlers are called directly here, not marshalled through
						// invoker, even when InvokeThrough is set.
						bbw(this, e2);
					}
					obj.P(error);
				}
			}
		}
		 
		 
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireError(int errorCode, string description) {
			if (bbw != null) {
				LoanstatementErrorEventArgs e = new LoanstatementErrorEventArgs(errorCode, description);
				e.Charset = obj.GetCharset();
				try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						IAsyncResult result = invoker.BeginInvoke(bbw, new object[] { this, e });
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						invoker.EndInvoke(result);
					}
				} else
						bbw(this, e);
				}
				catch (Exception ex) {
					OfxException error = new OfxException(ex, -1, "External application error: " + ex.Message);
					obj.P(error);
				}
			}
		}
		 
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
			if (bbx != null) {
				LoanstatementSSLServerAuthenticationEventArgs e = new LoanstatementSSLServerAuthenticationEventArgs(certEncoded, certSubject, certIssuer, status, accept[0]);
				e.Charset = obj.GetCharset();
				try {
				if (invoker != null && invoker.InvokeRequired) {
					// The lock is taken on a local copy of syncObj, while the wait below still
					// receives the field.
					object localSyncObj = syncObj;
					lock (localSyncObj) {
						IAsyncResult result = invoker.BeginInvoke(bbx, new object[] { this, e });
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						invoker.EndInvoke(result);
					}
				} else
						bbx(this, e);
				}
				catch (Exception ex) {
					OfxException error = new OfxException(ex, -1, "External application error: " + ex.Message);
					if (bbw != null) {
						nsoftware.InEBank.LoanstatementErrorEventArgs e2 = new nsoftware.InEBank.LoanstatementErrorEventArgs(error.GetCode(), error.GetDescription());
						bbw(this, e2);
					}
					obj.P(error);
				}
				// This runs after the catch, so the Accept value is copied back even when the
				// handler threw. Whatever the handler set before failing, or the initial value if
				// it set nothing, is what the caller sees.
				accept[0] = e.Accept;
			}
		}
		 
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLStatus(string message) {
			if (bby != null) {
				LoanstatementSSLStatusEventArgs e = new LoanstatementSSLStatusEventArgs(message);
				e.Charset = obj.GetCharset();
				try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						IAsyncResult result = invoker.BeginInvoke(bby, new object[] { this, e });
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						invoker.EndInvoke(result);
					}
				} else
						bby(this, e);
				}
				catch (Exception ex) {
					OfxException error = new OfxException(ex, -1, "External application error: " + ex.Message);
					if (bbw != null) {
						nsoftware.InEBank.LoanstatementErrorEventArgs e2 = new nsoftware.InEBank.LoanstatementErrorEventArgs(error.GetCode(), error.GetDescription());
						bbw(this, e2);
					}
					obj.P(error);
				}
			}
		}
		 
#endregion

		/// <summary>
		/// All public constructors chain to the two-argument one. A null container means the
		/// component is not sited, and a null key means the license is looked up instead of
		/// supplied.
		/// </summary>
		public Loanstatement() : this(null, null) { }
		public Loanstatement(string rtk) : this(null, rtk) { }
		public Loanstatement(IContainer container) : this(container, null) { }
		
		private bool rtk_pass = false;
		/// <summary>
		/// Adding to the container first lets the designer or form dispose this component along
		/// with its other components.
		/// </summary>
		public Loanstatement(IContainer container, string rtk) {
			if (container != null)
				container.Add(this);
			try {
			// syncObj must exist before the handler object is built, because the handler receives
			// it and the Fire methods lock on it.
			syncObj = new object();
			obj = new LoanStatementHandler(this, syncObj);
			// Initial property values are pushed into the new handler object here. A failure in
			// any step is swallowed, so construction never fails because of these defaults, and
			// later steps are skipped after the first failure.
			obj.SetLoanAccountId("");
			obj.SetAccountType(0);
			obj.SetEndDate("");
			obj.SetFid("");
			obj.SetFiOrganization("");
			obj.SetServerUrl("");
			obj.SetImageReference("");
			obj.SetIncludeImages(false);
			obj.SetAccessKey("");
			obj.SetAppId("");
			obj.SetAppVersion("");
			obj.SetUserPassword("");
			obj.SetUserId("");
			// The OFX version default is "102", matching the OFXVersion DefaultValue attribute.
			obj.SetVersion("102");
			obj.SetStartDate("");
			// The default timeout of 60 matches the Timeout DefaultValue attribute.
			obj.SetTimeout(60);
} catch (OfxException e) {}

			// License checks run in order. A runtime-licensed environment passes at once. An
			// explicit key is validated immediately and throws on failure. Otherwise the
			// LicenseManager is used.
			if (IConfigurable.IsLicensed()) {
				rtk_pass = true;
			} else if (rtk != null) {
				this.rtk = rtk;
				// A key given to the constructor is checked here, so the first method call needs
				// no further check.
				LicenseHelper.ValidateRuntimeKey(14, typeof(Loanstatement), rtk); //control validation
				rtk_pass = true;
			} else if (GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime) {
				// LicenseManager.CurrentContext is process-wide. Locking on its type and locking
				// the context keep other threads from seeing the temporary runtime context, and
				// the finally block always restores the previous context.
				lock (typeof(LicenseManager)) {
					LicenseContext old = LicenseManager.CurrentContext;
					try {
						LicenseManager.CurrentContext = new RuntimeLicenseContext();
						LicenseManager.LockContext(licenseManagerLock);
						LicenseManager.Validate(typeof(Loanstatement), this);
					} catch (Exception ex) {
					} finally {
						LicenseManager.UnlockContext(licenseManagerLock);
						LicenseManager.CurrentContext = old;
					}
				}
			} else
					lob = LicenseManager.Validate(typeof(Loanstatement), this);
		}
		
		[Description("Information about the component. Click to visit the product web page.")]
		[DefaultValue("E-Banking Integrator V4 - www.ebanking-vendor.example")]
		[Editor(typeof(AboutLoanstatementTypeEditor), typeof(UITypeEditor))]
		[ParenthesizePropertyName(true)]
		public string About {
			// This getter ignores the DefaultValue attribute and the setter discards its value, so
			// About never changes.
			get { return "E-Banking Integrator V4 [Build 5259]"; }
			set {}
		}
		
		#region Runtime License
		private License lob;
		
		/// <summary>
		/// Any exception from the lookup is turned into null, which the constructor treats as "no
		/// HTTP context".
		/// </summary>
		private static object GetHttpContext()
		{
			try {
				return GetHttpContextBase();
			} catch {
				return null;
			}
		}
		
		private static object GetHttpContextBase() {
			return null;
		}
		
		[Description("Runtime license key (derived automatically from the development license).")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DefaultValue("")]
		[Browsable(false)]
		[Category("LoanStatement")]
		public string RuntimeLicense {
			// A key already held is returned as is. Otherwise one is derived from the development
			// license and cached in rtk. Failures and a null result both yield "", never null.
			get {
				if (rtk != null && rtk.Length > 0) return rtk;
					try {
						// discard receives the helper's ref output, which this property does not
						// use.
						int discard = 0;
						rtk = LicenseHelper.GetRuntimeKey(14, typeof(Loanstatement), ref discard);
							if (rtk == null) return "";
					} catch (Exception ex) {
					}
					return rtk != null ? rtk : "";
			}
			// Null or empty values leave the stored key unchanged. The special value "-" clears
			// it, so the next get derives a key again.
			set {
					if (value != null && value.Length > 0)
						rtk = value;
					if (value == "-")
						rtk = null;
			}
		}
		#endregion
		
		/// <summary>
		/// The License is released before the handler object. obj is disposed but not set to null.
		/// </summary>
		private void MyDispose() {
			if (lob != null) {
				lob.Dispose();
				lob = null;
			}
			if (obj != null) obj.Dispose();
		}
		
		protected override void Dispose(bool disposing) {
			// base.Dispose always runs, even if releasing the license or the handler object
			// throws.
			try { MyDispose(); }
			finally { base.Dispose(disposing); }
		}
		
		// Specify the invoker to sync in, or leave null for no sync.
		private Control invoker = null;
		[Browsable(true)]
		[DefaultValue(null)]
		[Description("If set to a valid Control, all event calls are synchronized through it.")]		
		public Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Gets or sets an object that can be used to synchronize access to this component.")]
		public object SyncRoot {
			// The sync root is held by the handler object, not by this wrapper.
			get {
				return obj.GetSyncRoot();
			}
			set {
				obj.SetSyncRoot(value);
			}
		}
#region Objects
		/*  ClosingDetails Property (LoanStatement Component)
		    A list of loan statement closing information for the date range ( StartDate and EndDate ) selected.

		    This property is read-only. */
		[Category("LoanStatement")]
		[Description("A list of loan statement closing information for the date range ( StartDate and EndDate ) selected.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		public ClosingDetailList ClosingDetails {
			get {
				try {
					// Each read builds a new list object, so repeated reads do not return the same
					// instance.
					return new ClosingDetailList(obj.GetClosings(), true);
				}
				catch(OfxException e) {
					throw new InEBankException(e);
				}
			}
		}

		/*  Firewall Property (LoanStatement Component)
		    A set of properties related to firewall access. */
		[Category("LoanStatement")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("A set of properties related to firewall access.")]
		public Firewall Firewall {
			get {
				try {
					FirewallSettings settings = obj.GetFirewall();
					// A null settings object from the handler object is returned as null, not as
					// an empty Firewall wrapper.
					return settings != null ? new Firewall(settings) : null;
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					// Setting null passes null through, and the designer then skips serializing
					// this property.
					obj.SetFirewall(value != null ? value.Unwrap() : null);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() { return Firewall != null; }
		
		/*  SSLAcceptServerCert Property (LoanStatement Component)
		    Instructs the component to unconditionally accept the server certificate that matches the supplied certificate. */
		[Category("LoanStatement")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
		[Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		public Certificate SSLAcceptServerCert {
			get {
				try {
					CertificateData cert = obj.GetSslAcceptServerCert();
					return cert != null ? new Certificate(cert) : null;
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetSslAcceptServerCert(value != null ? value.Unwrap() : null);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLAcceptServerCert() { return SSLAcceptServerCert != null; }
		
		/*  SSLCert Property (LoanStatement Component)
		    The certificate to be used during SSL negotiation. */
		[Category("LoanStatement")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("The certificate to be used during SSL negotiation.")]
		[Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		public Certificate SSLCert {
			get {
				try {
					CertificateData cert = obj.GetSslCert();
					return cert != null ? new Certificate(cert) : null;
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetSslCert(value != null ? value.Unwrap() : null);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLCert() { return SSLCert != null; }
		
		/*  SSLServerCert Property (LoanStatement Component)
		    The server certificate for the last established connection.

		    This property is read-only. */
		[Category("LoanStatement")]
		[ReadOnly(true)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("The server certificate for the last established connection.")]
		public Certificate SSLServerCert {
			get {
				try {
					CertificateData cert = obj.GetSslServerCert();
					return cert != null ? new Certificate(cert) : null;
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLServerCert() { return false; }

		/*  Transactions Property (LoanStatement Component)
		    A list of transactions in a bank statement for the date range ( StartDate and EndDate ) selected.

		    This property is read-only. */
		[Category("LoanStatement")]
		[Description("A list of transactions in a bank statement for the date range ( StartDate and EndDate ) selected.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		public TransactionDetailList Transactions {
			get {
				try {
					// A new list object is built on every read.
					return new TransactionDetailList(obj.GetTransactions(), true);
				}
				catch(OfxException e) {
					throw new InEBankException(e);
				}
			}
		}
#endregion
		/*  AccountId Property (LoanStatement Component)
		    The account number used for the next statement download.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("The account number used for the next statement download.")]
		public string AccountId {
			get {
				try {
					return obj.GetLoanAccountId();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetLoanAccountId(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  AccountType Property (LoanStatement Component)
		    Indicates the type of the loan account.

		    Default Value: atAuto
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue(LoanstatementAccountTypes.atAuto)]
		[Description("Indicates the type of the loan account.")]
		public LoanstatementAccountTypes AccountType {
			get {
				try {
					return (nsoftware.InEBank.LoanstatementAccountTypes)obj.GetAccountType();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetAccountType((int)value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  AvailableBalance Property (LoanStatement Component)
		    Amount of the available balance.

		    This property is read-only.
		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Amount of the available balance.")]
		public string AvailableBalance {
			get {
				try {
					return obj.GetAvailableBalance();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  AvailableBalanceDate Property (LoanStatement Component)
		    Date of the available balance.

		    This property is read-only.
		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Date of the available balance.")]
		public string AvailableBalanceDate {
			get {
				try {
					return obj.GetAvailableBalanceDate();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  CurrencyCode Property (LoanStatement Component)
		    Default currency code for this statement.

		    This property is read-only.
		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Default currency code for this statement.")]
		public string CurrencyCode {
			get {
				try {
					return obj.GetCurrency();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  EndDate Property (LoanStatement Component)
		    End date of statement requested.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("End date of statement requested.")]
		public string EndDate {
			get {
				try {
					return obj.GetEndDate();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetEndDate(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  FIId Property (LoanStatement Component)
		    Financial institution identifier.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Financial institution identifier.")]
		public string FIId {
			get {
				try {
					return obj.GetFid();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetFid(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  FIOrganization Property (LoanStatement Component)
		    Financial institution organization name.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Financial institution organization name.")]
		public string FIOrganization {
			get {
				try {
					return obj.GetFiOrganization();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetFiOrganization(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  FIUrl Property (LoanStatement Component)
		    Financial institution URL.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Financial institution URL.")]
		public string FIUrl {
			get {
				try {
					return obj.GetServerUrl();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetServerUrl(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  ImageFileName Property (LoanStatement Component)
		    Filename and location to save the image content of a transaction or statement.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Filename and location to save the image content of a transaction or statement.")]
		public string ImageFileName {
			get {
				try {
					return obj.GetImageReference();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetImageReference(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  IncludeImages Property (LoanStatement Component)
		    Whether the server has to return data for bank transactions or closing statements images.

		    Default Value: false
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue(false)]
		[Description("Whether the server has to return data for bank transactions or closing statements images.")]
		public bool IncludeImages {
			get {
				try {
					return obj.GetIncludeImages();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetIncludeImages(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  OFXAccessKey Property (LoanStatement Component)
		    Access key value received after a MFA authentication in a previous signon.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Access key value received after a MFA authentication in a previous signon.")]
		public string OFXAccessKey {
			get {
				try {
					return obj.GetAccessKey();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetAccessKey(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  OFXAppId Property (LoanStatement Component)
		    OFX application identifier.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("OFX application identifier.")]
		public string OFXAppId {
			get {
				try {
					return obj.GetAppId();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetAppId(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  OFXAppVersion Property (LoanStatement Component)
		    OFX application version.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("OFX application version.")]
		public string OFXAppVersion {
			get {
				try {
					return obj.GetAppVersion();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetAppVersion(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  OFXPassword Property (LoanStatement Component)
		    User's password.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("User's password.")]
		public string OFXPassword {
			get {
				try {
					return obj.GetUserPassword();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetUserPassword(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  OFXRequest Property (LoanStatement Component)
		    The current OFX request aggregate.

		    This property is read-only.
		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(false)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("The current OFX request aggregate.")]
		public string OFXRequest {
			get {
				try {
					return obj.GetRequestBody();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  OFXResponse Property (LoanStatement Component)
		    The current OFX response aggregate.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(false)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("The current OFX response aggregate.")]
		public string OFXResponse {
			get {
				try {
					return obj.GetResponseBody();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					// Assigning a response string makes the handler object process it, so setting
					// this property changes the other response-derived properties.
					obj.ProcessResponse(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  OFXUser Property (LoanStatement Component)
		    User's id.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("User's id.")]
		public string OFXUser {
			get {
				try {
					return obj.GetUserId();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetUserId(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  OFXVersion Property (LoanStatement Component)
		    OFX API version.

		    Default Value: "102"
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("102")]
		[Description("OFX API version.")]
		public string OFXVersion {
			get {
				try {
					return obj.GetVersion();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetVersion(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  PrincipalBalance Property (LoanStatement Component)
		    Amount of the loan principal balance for the current statement.

		    This property is read-only.
		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Amount of the loan principal balance for the current statement.")]
		public string PrincipalBalance {
			get {
				try {
					return obj.GetPrincipalBalance();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  PrincipalBalanceDate Property (LoanStatement Component)
		    Date and time of the current loan principal balance.

		    This property is read-only.
		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Date and time of the current loan principal balance.")]
		public string PrincipalBalanceDate {
			get {
				try {
					return obj.GetBalanceDate();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  StartDate Property (LoanStatement Component)
		    Start date of requested transaction list.

		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Start date of requested transaction list.")]
		public string StartDate {
			get {
				try {
					return obj.GetStartDate();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetStartDate(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  Timeout Property (LoanStatement Component)
		    A timeout for the component.

		    Default Value: 60
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue(60)]
		[Description("A timeout for the component.")]
		public int Timeout {
			get {
				try {
					return ((TimeoutSettingsBase)obj).GetTimeout();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
			set {
				try {
					obj.SetTimeout(value);
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  TotalPrincipalLTD Property (LoanStatement Component)
		    Total principal paid loan to date.

		    This property is read-only.
		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Total principal paid loan to date.")]
		public string TotalPrincipalLTD {
			get {
				try {
					return obj.GetPrincipalLtd();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  TotalPrincipalYTD Property (LoanStatement Component)
		    Total principal paid year to date.

		    This property is read-only.
		    Default Value: ""
		*/
		[Category("LoanStatement")]
		[Browsable(true)]
		[DefaultValue("")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Total principal paid year to date.")]
		public string TotalPrincipalYTD {
			get {
				try {
					return obj.GetPrincipalYtd();
				}
				catch(OfxException e) {
					throw new InEBankLoanstatementException(e);
				}
			}
		}
		/*  Config Method (LoanStatement Component)
		    Sets or retrieves a configuration setting.
		
		      configurationString:	A string that contains the configuration
					 setting (name and value) to be set; or just the name
					 of the configuration setting to retrieve.
		 */
		public string Config(string configurationString) {
			// Each public method runs the license check only until it passes once. rtk_pass then
			// stays true for the life of the instance. A null rtk is passed as is when no key was
			// supplied.
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(14, typeof(Loanstatement), rtk); //runtime validation
				rtk_pass = true;
			}
			// "NodeID" is answered locally and is never forwarded to the handler object. This
			// check comes after the license check, so it still requires a license.
			if (configurationString == "NodeID") {
				return NodeIdProvider.GetNodeId();
			}
			try {
				// Every other name, or "name=value" setting, is passed unchanged to the handler
				// object's configuration.
				return ((IConfigurable)obj).Config(configurationString);
			} catch (OfxException e) {
				throw new InEBankLoanstatementException(e);
			}
		}		
		/*  GetClosingInfo Method (LoanStatement Component)
		    Retrieve the closing information for selected period.
		 */
		public void GetClosingInfo() {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(14, typeof(Loanstatement), rtk); //runtime validation
				rtk_pass = true;
			}
			try {
				obj.GetClosingInfo();
			} catch (OfxException e) {
				throw new InEBankLoanstatementException(e);
			}
		}		
		/*  GetImage Method (LoanStatement Component)
		
		      imageRef:	Reference to the image on the server.
		      imageRefType:	Type of image referenced.
		 */
		public byte[] GetImage(string imageRef, string imageRefType) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(14, typeof(Loanstatement), rtk); //runtime validation
				rtk_pass = true;
			}
			try {
				// The handler object's result is returned as is.
				return obj.DownloadImage(imageRef, imageRefType);
			} catch (OfxException e) {
				throw new InEBankLoanstatementException(e);
			}
		}		
		/*  GetStatement Method (LoanStatement Component)
		    Retrieve the specified statements information.
		 */
		public void GetStatement() {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(14, typeof(Loanstatement), rtk); //runtime validation
				rtk_pass = true;
			}
			try {
				obj.GetStatement();
			} catch (OfxException e) {
				throw new InEBankLoanstatementException(e);
			}
		}		
		/*  ReadOFXDataFile Method (LoanStatement Component)
		    Reads transaction history information contained on a file.
		
		      fileName:	OFX response file name or file path.
		 */
		public void ReadOFXDataFile(string fileName) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(14, typeof(Loanstatement), rtk); //runtime validation
				rtk_pass = true;
			}
			try {
				obj.ProcessOfxResponse(fileName);
			} catch (OfxException e) {
				throw new InEBankLoanstatementException(e);
			}
		}		
		/*  Reset Method (LoanStatement Component)
		    Resets the component to its initial state.
		 */
		public void Reset() {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(14, typeof(Loanstatement), rtk); //runtime validation
				rtk_pass = true;
			}
			try {
				obj.Disconnect();
			} catch (OfxException e) {
				throw new InEBankLoanstatementException(e);
			}
		}		
		/*  WriteOFXDataFile Method (LoanStatement Component)
		    Creates an OFX file containing transaction history info.
		
		      fileName:	OFX response file name or file path.
		 */
		public void WriteOFXDataFile(string fileName) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(14, typeof(Loanstatement), rtk); //runtime validation
				rtk_pass = true;
			}
			try {
				obj.WriteDataFile(fileName);
			} catch (OfxException e) {
				throw new InEBankLoanstatementException(e);
			}
		}
	}

		

	// Provides data for the Loanstatement ConnectionStatus event.
	public class LoanstatementConnectionStatusEventArgs : EventArgs {
		/// <summary>
		/// A human-readable description of the event.
		/// </summary>
		public string ConnectionEvent { get { return _ConnectionEvent; } }
		/// <summary>
		/// These internal fields are written only by the constructor, so handlers see read-only
		/// values.
		/// </summary>
		internal string _ConnectionEvent;
		/// <summary>
		/// 0 for success, in which case the event is a notification; nonzero for failure, in which case the event describes an error.
		/// </summary>
		public int StatusCode { get { return _StatusCode; } }
		internal int _StatusCode;
		/// <summary>
		/// A human-readable description of the event.
		/// </summary>
		public string Description { get { return _Description; } }
		internal string _Description;

		/// <summary>
		/// Charset is assigned after construction by the Fire method, from the handler object.
		/// </summary>
		public string Charset;

		public LoanstatementConnectionStatusEventArgs(string connectionEvent, int statusCode, string description) {
			this._ConnectionEvent = connectionEvent;
			this._StatusCode = statusCode;
			this._Description = description;
		}
	}
		

	// Provides data for the Loanstatement Error event.
	public class LoanstatementErrorEventArgs : EventArgs {
		/// <summary>
		/// The error code received from the component.
		/// </summary>
		public int ErrorCode { get { return _ErrorCode; } }
		internal int _ErrorCode;
		/// <summary>
		/// The human-readable message describing the error that occurred.
		/// </summary>
		public string Description { get { return _Description; } }
		internal string _Description;

		public string Charset;

		public LoanstatementErrorEventArgs(int errorCode, string description) {
			this._ErrorCode = errorCode;
			this._Description = description;
		}
	}
		

	// Provides data for the Loanstatement SSLServerAuthentication event.
	public class LoanstatementSSLServerAuthenticationEventArgs : EventArgs {
		/// <summary>
		/// The encoded server certificate.
		/// </summary>
		public byte[] CertEncoded { get { return _CertEncodedB; } }
		internal byte[] _CertEncodedB;
		/// <summary>
		/// The subject of the received certificate.
		/// </summary>
		public string CertSubject { get { return _CertSubject; } }
		internal string _CertSubject;
		/// <summary>
		/// The issuer of the received certificate.
		/// </summary>
		public string CertIssuer { get { return _CertIssuer; } }
		internal string _CertIssuer;
		/// <summary>
		/// Status information regarding the certificate.
		/// </summary>
		public string Status { get { return _Status; } }
		internal string _Status;
		/// <summary>
		/// Indicates if the certificate has been accepted. Set this parameter to True to accept the certificate, and to False to reject it.
		/// </summary>
		public bool Accept { get { return _Accept; } set { _Accept = value; }	}
		/// <summary>
		/// Accept is the only writable member, because the Fire method reads it back after the
		/// handlers run.
		/// </summary>
		internal bool _Accept;

		public string Charset;

		public LoanstatementSSLServerAuthenticationEventArgs(byte[] certEncoded, string certSubject, string certIssuer, string status, bool accept) {
			this._CertEncodedB = certEncoded;
			this._CertSubject = certSubject;
			this._CertIssuer = certIssuer;
			this._Status = status;
			this._Accept = accept;
		}
	}
		

	// Provides data for the Loanstatement SSLStatus event.
	public class LoanstatementSSLStatusEventArgs : EventArgs {
		/// <summary>
		/// Contains a description of the SSL event being reported.
		/// </summary>
		public string Message { get { return _Message; } }
		internal string _Message;

		public string Charset;

		public LoanstatementSSLStatusEventArgs(string message) {
			this._Message = message;
		}
	}
		
}
 namespace nsoftware.InEBank {
	/*  This type editor will provide the editor to launch the help from when the edit button
	    is pressed next to the "About" property in the property window */

	public class AboutLoanstatementTypeEditor : UITypeEditor {
		/* Handles the click event from the button in the property grid */
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			// Modal style shows the ellipsis button in the property grid that opens the About
			// dialog.
			return UITypeEditorEditStyle.Modal;
		}
		
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			// The dialog is disposed when it closes. The method returns null, and the About value
			// never changes.
			using (AboutForm frmAbout = new AboutForm()) {
				frmAbout.ComponentName = "E-Banking Integrator V4";
				frmAbout.Version = "Build 5259";
				frmAbout.ComponentWebPage = "www.ebanking-vendor.example";
				frmAbout.ShowDialog();
			}
			return null;
		}
	}
}
