using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;

using App.Records;

namespace nsoftware.InEBank {
/// <summary>
///   The Bankstatement component is used to retrieve and process a bank statement for a specific time period.
/// </summary>
/// <remarks>
/// <para>  The Bankstatement component is used to retrieve a bank statement for a specific time period for an account through an Open Financial Exchange (OFX) server.  </para>
/// <para>  Open Financial Exchange (OFX) is an XML based data representation that is used to accumulate and present financial information. Please refer to the OFX specification for a complete definition of the data formats presented here.  </para>
/// <para>  When this component is used, the OFX request that is created is automatically posted to the server base url specified.  </para>
/// </remarks>
[System.ComponentModel.DefaultEvent("OnSSLStatus")]
[System.ComponentModel.LicenseProviderAttribute(typeof(BankstatementExtraValues))]
public class Bankstatement: Component, IErrorEvents, ISslEvents {
	private StatementRequest obj;
	private object syncObj;
	private String rtk;
	private bool rtk_pass = false;

	/// <summary>
	/// This always returns null, so GetHttpContext is null and the hosted-runtime licensing branch
	/// in the constructor never runs.
	/// </summary>
	private static object GetHttpContextBase() {
		return null;
	}

	/// <summary>
	/// Any failure while probing is treated as "no context", which sends the constructor on to the
	/// next licensing branch.
	/// </summary>
	private static object GetHttpContext() {
		try { return GetHttpContextBase(); }
		catch { return null; }
	}

	public Bankstatement () : this((IContainer)null, null) { }

	public Bankstatement(string rtk) : this((IContainer)null, rtk) {}

	public Bankstatement(IContainer container) : this(container, null) {}

  public Bankstatement(IContainer container, string rtk) {

   // The component is added to the container before the try block, so it is already registered
   // even if licensing later throws from this constructor.
   if(container != null) container.Add(this);
   // The defaults are pushed through the same setters the public properties use. An OfxException
   // from any of them is swallowed and ends this block early, so later defaults in the list are
   // not applied, but licensing below still runs.
   try {
   syncObj = new object();
   obj = new StatementRequest(this, syncObj);
			obj.SetAccountId(@"");
			// 0 is cast back to BankstatementAccountTypes in the AccountType getter. It has to
			// stay the value that matches the declared default atChecking.
			obj.SetAccountType(0);
			obj.SetBankId(@"");
			obj.SetEndDate(@"");
			obj.SetFid(@"");
			obj.SetFiOrganization(@"");
			obj.SetServerUrl(@"");
			obj.SetImageReference(@"");
			obj.SetIncludeImages(false);
			obj.SetAccessKey(@"");
			obj.SetAppId(@"");
			obj.SetAppVersion(@"");
			obj.SetUserPassword(@"");
			obj.SetUserId(@"");
			// "102" matches the DefaultValue on OFXVersion. If one changes, the other must change
			// with it, or the designer will serialize or reset the property wrongly.
			obj.SetVersion(@"102");
			obj.SetStartDate(@"");
			// The 60 here matches the DefaultValue(60) on Timeout and must stay in step with it.
			obj.SetTimeout(60);
   } catch (OfxException obde) {}
   	// Exactly one branch runs, in this order: an existing license, then an explicit runtime key,
   	// then the hosted-runtime path, then designer or standard validation. A non-null rtk skips
   	// LicenseManager entirely.
   	if(IConfigurable.IsLicensed()) {
	rtk_pass = true;
	} else if (rtk != null) {
		this.rtk = rtk;
		// ValidateRuntimeKey runs before rtk_pass is set, so a key that throws here leaves rtk_pass false and
		// the exception leaves the constructor.
		LicenseHelper.ValidateRuntimeKey(11, typeof(Bankstatement), rtk);
		rtk_pass = true;
	} else if(GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime) {
     // Locking on typeof(LicenseManager) keeps two constructors from swapping
     // LicenseManager.CurrentContext at the same time. The finally block always puts the previous
     // context back and unlocks it, so a failed validation does not leave the process-wide context
     // changed.
     lock(typeof(LicenseManager)) {
      LicenseContext licenseContext = LicenseManager.CurrentContext;
      try {
        LicenseManager.CurrentContext = new RuntimeLicenseContext();
        // LockContext stops other code from changing CurrentContext while Validate runs under the
        // temporary RuntimeLicenseContext. The same static licenseManagerLock key must be passed
        // to UnlockContext.
        LicenseManager.LockContext(licenseManagerLock);
       LicenseManager.Validate(typeof(Bankstatement), this);
      }
      catch (Exception e) {} finally {
       LicenseManager.UnlockContext(licenseManagerLock);
         LicenseManager.CurrentContext = licenseContext;
      }
     }
	} else {
       // This is the only branch that keeps the returned License. A failed Validate here throws
       // out of the constructor.
       this.lob = LicenseManager.Validate(typeof(Bankstatement), this);
    }
}

  private System.ComponentModel.License lob;

  /// <summary>
  /// The license is released before the inner object. Setting lob to null makes a repeated Dispose
  /// skip it, but obj is not cleared and is disposed again on each call.
  /// </summary>
  private void MyDispose() {

   if(lob != null) {
    lob.Dispose();
    lob = null;
   }

   if(obj != null) obj.Dispose();
  }

		[System.ComponentModel.Description("Runtime license key (derived automatically from the development license).")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[System.ComponentModel.DefaultValue("")]
  [System.ComponentModel.Category("BankStatement")]
  public String RuntimeLicense {
   // The key is fetched lazily once and cached in rtk. A failed lookup is ignored and the getter
   // returns "" instead of null, so designer serialization never sees a null.
   get { if(!(rtk == null || rtk.Length <= 0)) return rtk; try { int status = 0; rtk = LicenseHelper.GetRuntimeKey(11, typeof(Bankstatement), ref status); }catch(Exception e){} return rtk == null ? "" : rtk; }
   // Null or empty input is ignored and leaves the current key in place. "-" is the only way to
   // clear it, and it sets rtk back to null so the next get looks the key up again.
   set { if(value != null && value.Length > 0) rtk = value; if(value == "-") rtk = null; }
  }

  protected override void Dispose(bool disposing) {
   // The finally makes sure the base Component still unregisters from its container even if
   // releasing the license or the inner object throws.
   try { MyDispose(); } finally { base.Dispose(disposing); }
  }

  [System.ComponentModel.Editor(typeof(AboutBankstatementTypeEditor), typeof(UITypeEditor))]
  [System.ComponentModel.Description("Information about the component. Click to visit the product web page.")]
  [System.ComponentModel.DefaultValue("E-Banking Integrator V4 - www.nsoftware.com")]
  [System.ComponentModel.ParenthesizePropertyName(true)]
  public string About {
   // The returned text is not the same as the DefaultValue attribute, so the designer always
   // treats this property as changed from its default.
   get { return "E-Banking Integrator V4 [Build 5259]"; }
   // Writes are ignored on purpose. The setter exists only so the property grid will show the
   // About editor.
   set { }
  }

  public delegate void OnConnectionStatusHandler(object sender, BankstatementConnectionStatusEventArgs e);

  public delegate void OnErrorHandler(object sender, BankstatementErrorEventArgs e);

  public delegate void OnSSLServerAuthenticationHandler(object sender, BankstatementSSLServerAuthenticationEventArgs e);

  public delegate void OnSSLStatusHandler(object sender, BankstatementSSLStatusEventArgs e);

		/// <summary>
		///   Fired to indicate changes in connection state.
		/// </summary>
		/// <remarks>
		/// <para>  The OnConnectionStatus event is fired when a user-requested connection process completes. The ConnectionEvent parameter contains the requested event. The StatusCode and Description are self-explanatory and represent the result of the event.  </para>
		/// <para>  The ConnectionEvent parameter can be one of the following:  </para>
		/// <para>  CONNECT indicates the TCP connection has been established.  </para>
		/// <para>  TLS <i>Version</i> indicates the TLS handshake has completed and the connection is secure. The version can be 1.0, 1.1, or 1.2.  </para>
		/// </remarks>
  [System.ComponentModel.Description("Fired to indicate changes in connection state.")]
  public event OnConnectionStatusHandler OnConnectionStatus;
		/// <summary>
		///   Information about errors during data delivery.
		/// </summary>
  [System.ComponentModel.Description("Information about errors during data delivery.")]
  public event OnErrorHandler OnError;
		/// <summary>
		///   Fired after the server presents its certificate to the client.
		/// </summary>
		/// <remarks>
		/// <para>  You can inspect the CertEncoded, CertSubject, and CertIssuer event parameters and verify that the certificate is valid. Set Accept to true if you wish to continue the handshake, and false if you wish to terminate it.  </para>
		/// </remarks>
  [System.ComponentModel.Description("Fired after the server presents its certificate to the client.")]
  public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication;
		/// <summary>
		///   Shows the progress of the secure connection.
		/// </summary>
		/// <remarks>
		///   The OnSSLStatus event is fired with connection related information that is building to a confirmed connection.
		/// </remarks>
  [System.ComponentModel.Description("Shows the progress of the secure connection.")]
  public event OnSSLStatusHandler OnSSLStatus;

  [System.ComponentModel.DefaultValue(null)]
  [System.ComponentModel.Browsable(true)]
  [System.ComponentModel.Description("If set to a valid Control, all event calls are synchronized through it.")]
  public Control InvokeThrough {
      get { return invoker; }
      set { this.invoker = value; }
  }

  private Control invoker = null;

  [System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
  [System.ComponentModel.Browsable(false)]
  [System.ComponentModel.Description("Gets or sets an object that can be used to synchronize access to this component.")]
  public object SyncRoot {
      // SyncRoot is stored in the inner object rather than in syncObj, so replacing it does not
      // change the lock used for marshalled events.
      get { return obj.GetSyncRoot(); }
      set { obj.SetSyncRoot(value); }
  }

  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {

   // Args are built only when a handler is attached. With no subscriber nothing is marshalled and
   // no error is reported.
   if (OnConnectionStatus != null) {
    BankstatementConnectionStatusEventArgs e = new BankstatementConnectionStatusEventArgs();
    // Charset is copied from the inner object at fire time, so a change made during a request
    // applies to events raised after it.
    e.Charset = obj.GetCharset();
    e._ConnectionEvent = connectionEvent;
    e._StatusCode = statusCode;
    e._Description = description;

    try {
     // Marshals only when a control is set and the caller is off that control's thread. Otherwise
     // the handler runs synchronously on the calling thread.
     if(invoker != null && invoker.InvokeRequired) {
      // The lock is held across the whole marshalled call, so two threads raising events through
      // the same control run their handlers one at a time and in order.
      lock(this.syncObj) {
       IAsyncResult ar = invoker.BeginInvoke(this.OnConnectionStatus, new object[]{this, e});
       while (!ar.IsCompleted) ThreadWaiter.Wait(this.syncObj, 10);
       invoker.EndInvoke(ar);
      }
     } else {
      this.OnConnectionStatus(this, e);
     }

    }
    catch (Exception ex) {
     OfxException fe = new OfxException(ex, -1, "External application error: " + ex.Message);
     if(OnError != null) {
      BankstatementErrorEventArgs eo = new BankstatementErrorEventArgs();
      eo._ErrorCode = fe.GetCode();
      eo._Description = fe.GetDescription();
      this.OnError(this, eo);
     }

      obj.P(fe);
    }
   }

  }

  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public void FireError(int errorCode, string description) {

   // With no OnError handler, errors reported through this path are dropped here; ReportError is
   // only reached when a handler itself throws.
   if (OnError != null) {
    BankstatementErrorEventArgs e = new BankstatementErrorEventArgs();
    e.Charset = obj.GetCharset();
    e._ErrorCode = errorCode;
    e._Description = description;

    try {
     if(invoker != null && invoker.InvokeRequired) {
      lock(this.syncObj) {
       IAsyncResult ar = invoker.BeginInvoke(this.OnError, new object[]{this, e});
       while (!ar.IsCompleted) ThreadWaiter.Wait(this.syncObj, 10);
       invoker.EndInvoke(ar);
      }
     } else {
      this.OnError(this, e);
     }

    }
    catch (Exception ex) {
     OfxException fe = new OfxException(ex, -1, "External application error: " + ex.Message);
      obj.P(fe);
    }
   }

  }

  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {

   if (OnSSLServerAuthentication != null) {
    BankstatementSSLServerAuthenticationEventArgs e = new BankstatementSSLServerAuthenticationEventArgs();
    e.Charset = obj.GetCharset();
    e._CertEncodedB = certEncoded;
    e._CertSubject = certSubject;
    e._CertIssuer = certIssuer;
    e._Status = status;
    // The initial value comes from the caller, so a handler that never touches Accept leaves the
    // caller's default decision in place.
    e._Accept = accept[0];

    try {
     if(invoker != null && invoker.InvokeRequired) {
      lock(this.syncObj) {
       IAsyncResult ar = invoker.BeginInvoke(this.OnSSLServerAuthentication, new object[]{this, e});
       while (!ar.IsCompleted) ThreadWaiter.Wait(this.syncObj, 10);
       invoker.EndInvoke(ar);
      }
     } else {
      this.OnSSLServerAuthentication(this, e);
     }

    }
    catch (Exception ex) {
     OfxException fe = new OfxException(ex, -1, "External application error: " + ex.Message);
     if(OnError != null) {
      BankstatementErrorEventArgs eo = new BankstatementErrorEventArgs();
      eo._ErrorCode = fe.GetCode();
      eo._Description = fe.GetDescription();
      this.OnError(this, eo);
     }

      obj.P(fe);
    }

    // Copies the handler's choice back into the one-element array. The caller reads accept[0]
    // after this returns, so this is how a handler's decision to keep or drop the handshake gets
    // out. It runs even when the handler threw, and then keeps whatever Accept held at that point.
    accept[0] = e._Accept;
   }

  }

  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public void FireSSLStatus(string message) {

   if (OnSSLStatus != null) {
    BankstatementSSLStatusEventArgs e = new BankstatementSSLStatusEventArgs();
    e.Charset = obj.GetCharset();
    e._Message = message;

    try {
     if(invoker != null && invoker.InvokeRequired) {
      lock(this.syncObj) {
       IAsyncResult ar = invoker.BeginInvoke(this.OnSSLStatus, new object[]{this, e});
       while (!ar.IsCompleted) ThreadWaiter.Wait(this.syncObj, 10);
       invoker.EndInvoke(ar);
      }
     } else {
      this.OnSSLStatus(this, e);
     }

    }
    catch (Exception ex) {
     OfxException fe = new OfxException(ex, -1, "External application error: " + ex.Message);
     if(OnError != null) {
      BankstatementErrorEventArgs eo = new BankstatementErrorEventArgs();
      eo._ErrorCode = fe.GetCode();
      eo._Description = fe.GetDescription();
      this.OnError(this, eo);
     }

      obj.P(fe);
    }
   }

  }

		/// <summary>
		///   A list of bank statement closing information for the date range ( StartDate and EndDate ) selected.
		/// </summary>
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("A list of bank statement closing information for the date range ( StartDate and EndDate ) selected.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(false)]
		public ClosingDetailList ClosingDetails {
		get{
    // A new list wrapper is built on every read, so callers should keep the returned list rather
    // than read the property inside a loop. An OfxException is rethrown as InEBankException, not
    // as the Bankstatement-specific type used by most other members.
    try { return new ClosingDetailList(obj.GetClosings(), true); }
    catch (OfxException e) { throw new InEBankException(e); }
   }
		}
		/// <summary>
		///   A set of properties related to firewall access.
		/// </summary>
		/// <remarks>
		///   Specifies the settings for traversing firewalls.
		/// </remarks>
		
		
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("A set of properties related to firewall access.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		public Firewall Firewall {
		get {
   // A null from the inner object comes back as null instead of an empty Firewall wrapper.
   // ShouldSerializeFirewall relies on that null check.
   try { FirewallSettings un = obj.GetFirewall(); return un == null ? null : new Firewall(un); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   // Setting null passes null straight through, which clears the setting instead of raising an
   // error.
   try { obj.SetFirewall(value == null ? null : value.Unwrap()); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  private bool ShouldSerializeFirewall() {
   // This reads the property, so it calls into the inner object each time the designer asks, and
   // can throw InEBankBankstatementException.
   return !(Firewall == null);
  }



		/// <summary>
		///   Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.
		/// </summary>
		/// <remarks>
		///   Use this property to make a SSL connection to a server for which the certificate may not be verifiable.
		/// </remarks>
		
		
		
		[System.ComponentModel.Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		public Certificate SSLAcceptServerCert {
		get {
   // A null certificate maps to null, in the same way as Firewall.
   try { CertificateData un = obj.GetSslAcceptServerCert(); return un == null ? null : new Certificate(un); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetSslAcceptServerCert(value == null ? null : value.Unwrap()); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  private bool ShouldSerializeSSLAcceptServerCert() {
   return !(SSLAcceptServerCert == null);
  }



		/// <summary>
		///   The certificate to be used during SSL negotiation.
		/// </summary>
		/// <remarks>
		///   Use this property to configure the TLS certificate that will be used during negotiation.
		/// </remarks>
		
		
		
		[System.ComponentModel.Description("The certificate to be used during SSL negotiation.")]
		[System.ComponentModel.Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable(true)]
		public Certificate SSLCert {
		get{
   try { CertificateData un = obj.GetSslCert(); return un == null ? null : new Certificate(un); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
   }
		set {
   try { obj.SetSslCert(value == null ? null : value.Unwrap()); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  private bool ShouldSerializeSSLCert() {
   return !(SSLCert == null);
  }



		/// <summary>
		///   The server certificate for the last established connection.
		/// </summary>
		/// <remarks>
		///   This is the server certificate for the most recently established secure connection. If connected through TCP directly to a SSL server, this property holds the certificate of the server. If connected through a firewall or proxy, this property holds the certificate of the firewall or proxy. Additionally, if only partially connected, this property may hold the certificate of a server other than the one you intended. To verify that the desired peer was reached, you should compare the certificate fingerprint to what you expect.
		/// </remarks>
		
		
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("The server certificate for the last established connection.")]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Browsable(true)]
		public Certificate SSLServerCert {
		get {
   // This is read-only and is filled by the inner object after a connection.
   try { CertificateData un = obj.GetSslServerCert(); return un == null ? null : new Certificate(un); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  private bool ShouldSerializeSSLServerCert() {
   // This always returns false, because the server certificate is runtime state and must never be
   // written into designer code.
   return false;
  }



		/// <summary>
		///   A list of transactions in a bank statement for the date range ( StartDate and EndDate ) selected.
		/// </summary>
		/// <remarks>
		///   The Transactions property is a collection of TransactionDetail elements. This collection is mapped to some of the the OFX elements in an statement response(such as, STMTTRN).
		/// </remarks>
		[System.ComponentModel.Description("A list of transactions in a bank statement for the date range ( StartDate and EndDate ) selected.")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		public TransactionDetailList Transactions {
		get{
    // This is the same per-read wrapping and the same exception type as ClosingDetails.
    try { return new TransactionDetailList(obj.GetTransactions(), true); }
    catch (OfxException e) { throw new InEBankException(e); }
   }
		}
		/// <summary>
		///   The account number used for the next statement download.
		/// </summary>
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("The account number used for the next statement download.")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable(true)]
		public String AccountId {
		get {
   try { return obj.GetAccountId(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetAccountId(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Indicates the type of bank account.
		/// </summary>
		
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("Indicates the type of bank account.")]
		[System.ComponentModel.DefaultValue(BankstatementAccountTypes.atChecking)]
		public BankstatementAccountTypes AccountType {
		get{
    // This is a plain int cast, so a value outside the enum comes back as an undefined
    // BankstatementAccountTypes member instead of throwing.
    try { return (BankstatementAccountTypes)obj.GetAccountType(); }
    catch (OfxException e) { throw new InEBankBankstatementException(e); }
   }
		set{
    // The enum's underlying int is what gets stored, so the order of the enum members is part of
    // this contract.
    try { obj.SetAccountType((int)value); }
    catch (OfxException e) { throw new InEBankBankstatementException(e); }
   }}
		/// <summary>
		///   Amount of the available balance.
		/// </summary>
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Amount of the available balance.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Category("BankStatement")]
		public String AvailableBalance {
		get {
   try { return obj.GetAvailableBalance(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Date of the available balance.
		/// </summary>
		/// <remarks>
		///   This property indicates the "as of" date for the AvailableBalance property.
		/// </remarks>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("Date of the available balance.")]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Browsable(true)]
		public String AvailableBalanceDate {
		get {
   try { return obj.GetAvailableBalanceDate(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Number that identifies the bank.
		/// </summary>
		/// <remarks>
		///   The format of this property will vary depending on the nature of the business. For example, in the US, this will be a routing identifier and for Europe a bank national id if relevant.
		/// </remarks>
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Number that identifies the bank.")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Browsable(true)]
		public String BankId {
		get {
   try { return obj.GetBankId(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetBankId(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Default currency code for this statement.
		/// </summary>
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Default currency code for this statement.")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public String CurrencyCode {
		get {
   try { return obj.GetCurrency(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   End date of statement requested.
		/// </summary>
		/// <remarks>
		///   For a statement, a server must return all available records for the request; the client specifies an end date only when it does not want all records. The format of this date/time is CCYYMMDDHHMMSS.XXX[gmt_offset:tz].
		/// </remarks>
		[System.ComponentModel.Description("End date of statement requested.")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("")]
		public String EndDate {
		get{
    try { return obj.GetEndDate(); }
    catch (OfxException e) { throw new InEBankBankstatementException(e); }
   }
		set{
    try { obj.SetEndDate(value); }
    catch (OfxException e) { throw new InEBankBankstatementException(e); }
   }}
		/// <summary>
		///   Financial institution identifier.
		/// </summary>
		/// <remarks>
		///   This property specifies a financial institution identifier provided by OFX.
		/// </remarks>
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Financial institution identifier.")]
		[System.ComponentModel.Category("BankStatement")]
		public String FIId {
		get {
   try { return obj.GetFid(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetFid(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Financial institution organization name.
		/// </summary>
		/// <remarks>
		///   This property specifies the name of the financial institution identified by FI at OFX.
		/// </remarks>
		[System.ComponentModel.Description("Financial institution organization name.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Category("BankStatement")]
		public String FIOrganization {
		get {
   try { return obj.GetFiOrganization(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetFiOrganization(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Financial institution URL.
		/// </summary>
		/// <remarks>
		///   This property specifies a URL of the Financial Institution where the request for the file was made.
		/// </remarks>
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("Financial institution URL.")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable(true)]
		public String FIUrl {
		get {
   try { return obj.GetServerUrl(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetServerUrl(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Filename and location to save the image content of a transaction or statement.
		/// </summary>
		/// <remarks>
		///   If this property is set, the retrieved image will be saved in the specified file and not returned in the OFXResponse. If this property is empty, the OFXResponse will contain the base64 encoding of the retrieved image.
		///   This property applies to statements and statement transactions. No image content will be saved in the file specified by this property until the first image reference is retrieved.
		/// </remarks>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Filename and location to save the image content of a transaction or statement.")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.DefaultValue("")]
		public String ImageFileName {
		get {
   try { return obj.GetImageReference(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetImageReference(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Whether the server has to return data for bank transactions or closing statements images.
		/// </summary>
		/// <remarks>
		///   Set this property to true to return images for check transactions or closing statements. Because of space considerations, images are returned in a form that allows lazy loading (via the GetImage() method) rather than as parts of transactions.
		/// </remarks>
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Whether the server has to return data for bank transactions or closing statements images.")]
		[System.ComponentModel.DefaultValue(false)]
		public bool IncludeImages {
		get {
   try { return obj.GetIncludeImages(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetIncludeImages(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Amount of the ledger balance.
		/// </summary>
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Description("Amount of the ledger balance.")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public String LedgerBalance {
		get {
   try { return obj.GetLedgerBalance(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Date of the ledger balance.
		/// </summary>
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("Date of the ledger balance.")]
		[System.ComponentModel.Category("BankStatement")]
		public String LedgerBalanceDate {
		get {
   try { return obj.GetLedgerBalanceDate(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Access key value received after a MFA authentication in a previous signon.
		/// </summary>
		/// <remarks>
		///   Not all MFA authentications return an access key, and not all access keys have an equal lifetime. If your program can reuse an access key (performing only a normal password authentication) for other requests during its lifetime, it may read this property after a successful request and save it for use in subsequent requests (by setting this property to the saved value).
		/// </remarks>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Access key value received after a MFA authentication in a previous signon.")]
		[System.ComponentModel.Category("BankStatement")]
		public String OFXAccessKey {
		get {
   try { return obj.GetAccessKey(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetAccessKey(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   OFX application identifier.
		/// </summary>
		/// <remarks>
		///   This property specifies a general purpose OFX application identifier.
		/// </remarks>
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("OFX application identifier.")]
		public String OFXAppId {
		get {
   try { return obj.GetAppId(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetAppId(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   OFX application version.
		/// </summary>
		/// <remarks>
		///   This property specifies the application version identified by AppId.
		/// </remarks>
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("OFX application version.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("")]
		public String OFXAppVersion {
		get {
   try { return obj.GetAppVersion(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetAppVersion(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   User's password.
		/// </summary>
		/// <remarks>
		///   This property specifies the password assigned to a user of the online financial institution.
		/// </remarks>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("User's password.")]
		public String OFXPassword {
		get {
   try { return obj.GetUserPassword(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetUserPassword(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   The current OFX request aggregate.
		/// </summary>
		/// <remarks>
		///   This property holds the complete OFX request which will be sent to the server.
		/// </remarks>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("The current OFX request aggregate.")]
		public String OFXRequest {
		get {
   try { return obj.GetRequestBody(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   The current OFX response aggregate.
		/// </summary>
		/// <remarks>
		///   A component may have formed a partial response that failed validation at the client. This is provide to help debug such failures.
		/// </remarks>
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Description("The current OFX response aggregate.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.DefaultValue("")]
		public String OFXResponse {
		get {
   try { return obj.GetResponseBody(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   // Assigning a response string parses it through ProcessResponse. This is a way to load saved
   // server output without a request, and bad input raises an exception from the setter.
   try { obj.ProcessResponse(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   User's id.
		/// </summary>
		/// <remarks>
		///   This property specifies the user identifier a OFX server assigned to a user of the online financial institution.
		/// </remarks>
		[System.ComponentModel.Description("User's id.")]
		[System.ComponentModel.Category("BankStatement")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("")]
		public String OFXUser {
		get {
   try { return obj.GetUserId(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetUserId(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   OFX API version.
		/// </summary>
		/// <remarks>
		///   This property specifies the version of the OFX to use in messages.
		/// </remarks>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("OFX API version.")]
		[System.ComponentModel.DefaultValue("102")]
		[System.ComponentModel.Category("BankStatement")]
		public String OFXVersion {
		get {
   try { return obj.GetVersion(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetVersion(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   Start date of requested transaction list.
		/// </summary>
		/// <remarks>
		///   The format of this date/time is CCYYMMDDHHMMSS.XXX[gmt_offset:tz].
		/// </remarks>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Start date of requested transaction list.")]
		[System.ComponentModel.Category("BankStatement")]
		public String StartDate {
		get {
   try { return obj.GetStartDate(); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}
		set {
   try { obj.SetStartDate(value); }
   catch(OfxException e) { throw new InEBankBankstatementException(e); }
		}}
		/// <summary>
		///   A timeout for the component.
		/// </summary>
		/// <remarks>
		///   This property sets a length of time for which to wait for a read method call to return when no data is arriving.
		/// </remarks>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(60)]
		[System.ComponentModel.Description("A timeout for the component.")]
		[System.ComponentModel.Category("BankStatement")]
		public int Timeout {
		get{
    try { return ((TimeoutSettingsBase)obj).GetTimeout(); }
    catch (OfxException e) { throw new InEBankBankstatementException(e); }
   }
		set{
    try { obj.SetTimeout(value); }
    catch (OfxException e) { throw new InEBankBankstatementException(e); }
   }}
  public String Config(string configurationString) {
  // Each public method checks the license once per instance. The first call that passes ValidateRuntimeKey
  // sets rtk_pass, and later calls skip the check. When the constructor validated through
  // LicenseManager, rtk_pass is still false, so the first method call also runs ValidateRuntimeKey with rtk,
  // which may be null.
  if(rtk_pass == false) {
   LicenseHelper.ValidateRuntimeKey(11, typeof(Bankstatement), rtk);
   rtk_pass = true;
  }

  // "NodeID" is answered locally and never reaches the inner configuration, so the inner object
  // cannot override it.
  if (configurationString == "NodeID") return NodeIdProvider.GetNodeId();
   try { return ((IConfigurable)obj).Config(configurationString); }
   catch (OfxException e) { throw new InEBankBankstatementException(e); }
   finally {  }
  }

  /// <summary>
  ///   Issues a request for bank statement information ( closing balance ) for the bank account mentioned.
  /// </summary>
  /// <remarks>
  /// <para>  The ClosingDetails property is used to obtain this information.</para>
  /// <para>  It is possible to request this information in 2 ways: </para>
  /// <para>  By specifying a date range</para>
  /// <para>  Specifying no start or end date requests the information as of today</para>
  /// </remarks>
  public void GetClosingInfo() {
  if(rtk_pass == false) {
   LicenseHelper.ValidateRuntimeKey(11, typeof(Bankstatement), rtk);
   rtk_pass = true;
  }
   // The request is sent by the inner object. Results are read afterwards through ClosingDetails,
   // and an OfxException from the server comes back as InEBankBankstatementException.
   try { obj.GetClosingInfo(); }
   catch (OfxException e) { throw new InEBankBankstatementException(e); }
   finally {  }
  }

  /// <summary>
  ///   GetImage retrieves image data for a transaction or closing balance reference.
  /// </summary>
  /// <remarks>
  ///   Issuing a GetClosingInfo or GetStatement call (with the IncludeImages property set to true) returns image data for each transaction (when applicable) in the form of image references. These references can be retrieved using this method.
  /// </remarks>
  public byte[] GetImage(string imageRef, string imageRefType) {
  if(rtk_pass == false) {
   LicenseHelper.ValidateRuntimeKey(11, typeof(Bankstatement), rtk);
   rtk_pass = true;
  }
   // Both arguments go to the inner object unchanged, with no null or empty check here.
   try { return obj.DownloadImage(imageRef, imageRefType); }
   catch (OfxException e) { throw new InEBankBankstatementException(e); }
   finally {  }
  }

  /// <summary>
  ///   Issues a request for bank statement info for the bank account mentioned.
  /// </summary>
  /// <remarks>
  /// <para>  The Transactions property is used to obtain this information.</para>
  /// <para>  It is possible to request bank statement information in 2 ways: </para>
  /// <para>  By specifying a date range</para>
  /// <para>  Specifying no start and end date returns the information from statement as of last X days. The number of days is specified by the OFX server.</para>
  /// <para>  In addition to retrieving the bank statement, the ClosingDetails property is also populated by this method call.</para>
  /// </remarks>
  public void GetStatement() {
  if(rtk_pass == false) {
   LicenseHelper.ValidateRuntimeKey(11, typeof(Bankstatement), rtk);
   rtk_pass = true;
  }
   // After this returns, Transactions and ClosingDetails both read the newly filled data.
   try { obj.GetStatement(); }
   catch (OfxException e) { throw new InEBankBankstatementException(e); }
   finally {  }
  }

		/// <summary>
		///   Loads an OFX response file into a component.
		/// </summary>
		/// <remarks>
		///   This method loads the response from a file, which can then be read using the methods of the response.
		/// </remarks>
  public void ReadOFXDataFile(string fileName) {
  if(rtk_pass == false) {
   LicenseHelper.ValidateRuntimeKey(11, typeof(Bankstatement), rtk);
   rtk_pass = true;
  }
   // The file is parsed as a server response, so the result properties read afterwards show the
   // file's contents, not a live download.
   try { obj.ProcessOfxResponse(fileName); }
   catch (OfxException e) { throw new InEBankBankstatementException(e); }
   finally {  }
  }

  /// <summary>
  ///   Resets all the class members.
  /// </summary>
  /// <remarks>
  /// <para>  This method resets all the class properties and parameters to their default values.</para>
  /// </remarks>
  public void Reset() {
  if(rtk_pass == false) {
   LicenseHelper.ValidateRuntimeKey(11, typeof(Bankstatement), rtk);
   rtk_pass = true;
  }
   // Reset is routed through the inner object's Disconnect. It runs the same one-time license
   // check first.
   try { obj.Disconnect(); }
   catch (OfxException e) { throw new InEBankBankstatementException(e); }
   finally {  }
  }

		/// <summary>
		///   Saves the current response to a file.
		/// </summary>
		/// <remarks>
		///   This method saves the response to a file. If the file already exists it will be overwritten.
		/// </remarks>
  public void WriteOFXDataFile(string fileName) {
  if(rtk_pass == false) {
   LicenseHelper.ValidateRuntimeKey(11, typeof(Bankstatement), rtk);
   rtk_pass = true;
  }
   // The current response is written to fileName. Any exception other than OfxException, such as
   // an I/O error, is not wrapped.
   try { obj.WriteDataFile(fileName); }
   catch (OfxException e) { throw new InEBankBankstatementException(e); }
   finally {  }
  }

		/// <summary>
		/// This is a static key shared by every instance. LockContext and UnlockContext must get
		/// the same object, so it must not become per-instance or be replaced.
		/// </summary>
		private static readonly
		object licenseManagerLock = new object();
}

}
