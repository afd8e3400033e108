/*
 * Wraps a ProfileRequest object as a designer-friendly component that requests a financial
 * institution's OFX profile and exposes its fields. The constructor registers the component with
 * its container, seeds the request object with defaults and settles licensing. Most properties
 * forward to the request object and turn its OfxException into InEBankFiprofileException. The
 * action methods at the end check the runtime key before they forward. The Fire methods turn
 * callback arguments into event-args objects and raise the public events, on the InvokeThrough
 * control's thread when one is set. A caller typically sets FIUrl, FIId, FIOrganization and
 * credentials, then calls GetProfile and reads the FI properties afterwards.
 */
using System;
using System.Drawing.Design;
using System.Threading;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using App.Records;
namespace nsoftware.InEBank { 
/// <summary>
/// LicenseManager.Validate consults the provider named here. The designer treats OnSSLStatus as the
/// default event when the component is double-clicked.
/// </summary>
[DefaultEvent("OnSSLStatus")]
[LicenseProvider(typeof(FiprofileExtraValues))]
public class Fiprofile : System.ComponentModel.Component, IProgressEvents, ISslEvents {
 /// <summary>
 /// This private token is passed to LicenseManager.LockContext and UnlockContext, so the unlock
 /// only works with this same object.
 /// </summary>
 private static readonly object licenseManagerLock = new object();

 //default constructor 
 public Fiprofile() : this(null, null) { }

 /// <summary>
 /// A non-null rtk takes the runtime-key path in the main constructor before any LicenseManager
 /// lookup.
 /// </summary>
 public Fiprofile(string rtk) : this(null, rtk) { }

 public Fiprofile(System.ComponentModel.IContainer container) : this(container, null) { }

 /// <summary>
 /// Goes true once licensing is settled. Each action method and Config check it and validate the
 /// runtime key lazily while it is still false.
 /// </summary>
 bool rtk_pass = false;
 /// <summary>
 /// This constructor does all the setup; the other three constructors pass null for the arguments
 /// they lack.
 /// </summary>
 public Fiprofile(System.ComponentModel.IContainer container, string rtk) {
  if (container != null) {
   container.Add(this);
  }

  // Any OfxException while the defaults are applied is swallowed, so construction succeeds and the
  // request object keeps whatever values it had.
  try {
   // The same syncObj is given to the request object and used to lock marshalled event calls, so
   // both sides share one monitor.
   syncObj = new object();
         obj = new ProfileRequest(this, syncObj);
   // The defaults set here mirror the DefaultValue attributes on the matching properties (empty
   // strings, "102", 60), so the designer does not serialize untouched values.
   obj.SetClientRouting(0);
      obj.SetFid("");
   obj.SetFiOrganization("");
   obj.SetServerUrl("");
   obj.SetAccessKey("");
   obj.SetAppId("");
   obj.SetAppVersion("");
   obj.SetUserPassword("");
   obj.SetUserId("");
   obj.SetVersion("102");
   obj.SetTimeout(60);
  } catch (OfxException) { }

  // The checks run in this order: global licensing, then an explicit runtime key, then the
  // LicenseManager path.
  if (IConfigurable.IsLicensed()) { rtk_pass = true; }
  else {
   // ValidateRuntimeKey runs before rtk_pass is set, so if it throws the constructor throws and
   // the component is never marked as passed.
   if (rtk != null) {
    this.rtk = rtk;
    LicenseHelper.ValidateRuntimeKey(43, typeof(Fiprofile), rtk);
    rtk_pass = true;
   } else if ((GetHttpContext() != null) && (LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)) {
    // ASP.NET design mode work around
    lock (typeof(LicenseManager)) {
     System.ComponentModel.LicenseContext savedContext = LicenseManager.CurrentContext;
     try {
      LicenseManager.CurrentContext = new RuntimeLicenseContext();
      LicenseManager.LockContext(licenseManagerLock);
      LicenseManager.Validate(typeof(Fiprofile), this);
     } catch (Exception) {
     } finally {
      LicenseManager.UnlockContext(licenseManagerLock);
      LicenseManager.CurrentContext = savedContext;
     }
    }
   } else {
    // The license returned here is kept in lob so that MyDispose can release it. rtk_pass stays
    // false on this path, so the first action method still validates rtk.
    lob = LicenseManager.Validate(typeof(Fiprofile), this);
   }
  }
 }

 private static object GetHttpContextBase() {
   return null;
 }
 private static object GetHttpContext() {
  try {
   return GetHttpContextBase();
  } catch {
   return null;
  }
 }

 /// <summary>
 /// Releases the license object and nulls it, so a repeated call skips it, then disposes the
 /// request object.
 /// </summary>
 private void MyDispose() {
  if (lob != null) {
   lob.Dispose();
   lob = null;
  }

  if (obj != null) obj.Dispose();
 }

 ///<summary> This property determines the applicable runtime license key, if any.</summary> 
 [Browsable(false), DefaultValue("")]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
 [Category("FIProfile")]
      [Description("Runtime license key (derived automatically from the development license).")]
    public String RuntimeLicense { 
  // When no key is held, asks LicenseHelper for one and caches it in rtk. A failure there is
  // ignored and the getter returns "" rather than null.
  get {
   if ((rtk == null) || (rtk.Length == 0)) {
    try {
     int strLen = 0;
     rtk = LicenseHelper.GetRuntimeKey(43, typeof(Fiprofile), ref strLen);
    } catch (Exception) {
    }
   }
   return (rtk != null) ? rtk : "";
  }
  // Null or empty values leave the current key in place. The literal "-" is first stored by the
  // line below it and then cleared to null, which lets the getter derive the key again.
  set {
   if((value != null) && (value.Length > 0)) rtk = value;
   if (value == "-") rtk = null;
  }
 }
 /// <summary>
 /// MyDispose runs inside try so that base.Dispose always runs, even if releasing the request
 /// object or the license throws.
 /// </summary>
 protected override void Dispose(bool disposing) {
  try {
   MyDispose();
  }
  finally {
   base.Dispose(disposing);
  }
 }

 ///<summary>Information about the component. Click to visit the product web page. </summary> 
 [Editor(typeof(AboutFiprofileTypeEditor),typeof(UITypeEditor)), ParenthesizePropertyName(true), DefaultValue("E-Banking Integrator V4 - www.nsoftware.com")]
 [Description("Information about the component. Click to visit the product web page.")]
 public string About
 { 
  // The getter returns a fixed string and the setter discards any value, so the designer can show
  // the entry without anything being stored.
  get { return "E-Banking Integrator V4 [Build 5259]"; }
  set { }
 }

 /// <summary>
 /// The request object that does the work. Nearly every property and method forwards to it, and the
 /// Fire methods read its charset.
 /// </summary>
 private ProfileRequest obj;
 private object syncObj;
 /// <summary>
 /// The runtime key, set from the constructor, the RuntimeLicense setter or a lazy lookup in the
 /// RuntimeLicense getter.
 /// </summary>
 private string rtk;
 /// <summary>
 /// Set only when the constructor validates through LicenseManager; otherwise it stays null and
 /// MyDispose skips it.
 /// </summary>
 private System.ComponentModel.License lob;

 //The delegates declarations 
 public delegate void OnConnectionStatusHandler(object sender, FiprofileConnectionStatusEventArgs e);
 public delegate void OnErrorHandler(object sender, FiprofileErrorEventArgs e);
 public delegate void OnSSLServerAuthenticationHandler(object sender, FiprofileSSLServerAuthenticationEventArgs e);
 public delegate void OnSSLStatusHandler(object sender, FiprofileSSLStatusEventArgs e);


 /// <summary>
 /// Backing delegates for the four events: bbn for OnConnectionStatus, bbo for OnError, bbp for
 /// OnSSLServerAuthentication and bbq for OnSSLStatus.
 /// </summary>
 private OnConnectionStatusHandler bbn;
 /// <summary>Fired to indicate changes in connection state. </summary> 
 [Description("Fired to indicate changes in connection state.")]
 public event OnConnectionStatusHandler OnConnectionStatus
 {
  // Synchronized accessors lock the component instance, so concurrent subscribe and unsubscribe
  // calls do not lose handlers in the combine.
  [MethodImpl(MethodImplOptions.Synchronized)]
  add { bbn += value; }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove { bbn -= value; }
 }
 private OnErrorHandler bbo;
 /// <summary>Information about errors during data delivery. </summary> 
 [Description("Information about errors during data delivery.")]
 public event OnErrorHandler OnError
 {
  [MethodImpl(MethodImplOptions.Synchronized)]
  add { bbo += value; }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove { bbo -= value; }
 }
 private OnSSLServerAuthenticationHandler bbp;
 /// <summary>Fired after the server presents its certificate to the client. </summary> 
 [Description("Fired after the server presents its certificate to the client.")]
 public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication
 {
  [MethodImpl(MethodImplOptions.Synchronized)]
  add { bbp += value; }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove { bbp -= value; }
 }
 private OnSSLStatusHandler bbq;
 /// <summary>Shows the progress of the secure connection. </summary> 
 [Description("Shows the progress of the secure connection.")]
 public event OnSSLStatusHandler OnSSLStatus
 {
  [MethodImpl(MethodImplOptions.Synchronized)]
  add { bbq += value; }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove { bbq -= value; }
 }

 /// <summary>
 /// When set and the firing thread is not this control's thread, every Fire method marshals its
 /// handler call through BeginInvoke.
 /// </summary>
 System.Windows.Forms.Control invoker;
     /// <summary>
        /// If set to a valid Control, all event calls are synchronized through it.
        /// </summary>
 [Browsable(true), DefaultValue(null)]
 [Description("If set to a valid Control, all event calls are synchronized through it.")]
 public Control InvokeThrough {
  get { return invoker; }
  set { invoker = value; }
 }

 /// <summary>
 /// Gets or sets an object that can be used to synchronize access to this component.
 /// </summary>
 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [Description("Gets or sets an object that can be used to synchronize access to this component.")]
 public object SyncRoot {
  // Both accessors delegate to the request object, so the sync root lives there rather than in
  // this component.
  get { return this.obj.GetSyncRoot(); }
  set { this.obj.SetSyncRoot(value); }
 }

 /// <summary>
 /// Hidden from editors. It builds the event args with the request object's charset and raises
 /// OnConnectionStatus only if a handler is attached.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
 public void FireConnectionStatus(string connectionEvent, int statusCode, string description)
 {
  if (bbn != null) {
   FiprofileConnectionStatusEventArgs e = new FiprofileConnectionStatusEventArgs();
   e.Charset = this.obj.GetCharset();
   e._ConnectionEvent = connectionEvent;
   e._StatusCode = statusCode;
   e._Description = description;
   try {
    // InvokeRequired is true only when the caller is on a different thread from the control.
    // Otherwise the handler runs directly on the calling thread.
    if (invoker != null && invoker.InvokeRequired)
    {
     // While holding syncObj, polls IsCompleted and calls ThreadWaiter.Wait(syncObj, 10) between
     // checks, so the firing thread blocks until the UI thread has run the handler.
     lock (syncObj) {
      IAsyncResult call = invoker.BeginInvoke(bbn, new object[] {
      this, e}
      );
      while (!call.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
      // EndInvoke rethrows any exception the handler threw on the UI thread, so the catch below
      // sees it just as in the direct call.
      invoker.EndInvoke(call);
     }
    } else bbn(this, e);
   } catch(Exception exc) {
    // A handler exception is wrapped with code -1 and an "External application error" prefix.
    // OnError is then raised directly, not through the invoker, and the wrapped exception goes to
    // obj.P.
    OfxException exci = new OfxException(exc, -1, "External application error: " + exc.Message );
    if (bbo != null) {
     FiprofileErrorEventArgs errArgs = new FiprofileErrorEventArgs();
     errArgs._ErrorCode = exci.GetCode();
     errArgs._Description = exci.GetDescription();
     bbo(this, errArgs);
    }
    this.obj.P(exci);
   }
  }
 }

 [EditorBrowsable(EditorBrowsableState.Never)]
 public void FireError(int errorCode, string description)
 {
  // Same marshalling pattern as FireConnectionStatus. A handler failure here is not re-raised as
  // OnError, since OnError is the handler that failed.
  if (bbo != null) {
   FiprofileErrorEventArgs e = new FiprofileErrorEventArgs();
   e.Charset = this.obj.GetCharset();
   e._ErrorCode = errorCode;
   e._Description = description;
   try {
    if (invoker != null && invoker.InvokeRequired)
    {
     lock (syncObj) {
      IAsyncResult call = invoker.BeginInvoke(bbo, new object[] {
      this, e}
      );
      while (!call.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
      invoker.EndInvoke(call);
     }
    } else bbo(this, e);
   } catch(Exception exc) {
    OfxException exci = new OfxException(exc, -1, "External application error: " + exc.Message );
    this.obj.P(exci);
   }
  }
 }

 /// <summary>
 /// The accept array carries the yes/no choice in both directions: element 0 seeds the event args
 /// and receives the handler's decision afterwards.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
 public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept)
 {
  if (bbp != null) {
   FiprofileSSLServerAuthenticationEventArgs e = new FiprofileSSLServerAuthenticationEventArgs();
   e.Charset = this.obj.GetCharset();
   e._CertEncodedB = certEncoded;
   e._CertSubject = certSubject;
   e._CertIssuer = certIssuer;
   e._Status = status;
   // Only element 0 is read, so the caller must pass an array of at least one element.
   e._Accept = accept[0];
   try {
    if (invoker != null && invoker.InvokeRequired)
    {
     lock (syncObj) {
      IAsyncResult call = invoker.BeginInvoke(bbp, new object[] {
      this, e}
      );
      while (!call.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
      invoker.EndInvoke(call);
     }
    } else bbp(this, e);
   } catch(Exception exc) {
    OfxException exci = new OfxException(exc, -1, "External application error: " + exc.Message );
    if (bbo != null) {
     FiprofileErrorEventArgs errArgs = new FiprofileErrorEventArgs();
     errArgs._ErrorCode = exci.GetCode();
     errArgs._Description = exci.GetDescription();
     bbo(this, errArgs);
    }
    this.obj.P(exci);
   }
   // Runs after the try/catch, so accept[0] is written back even if the handler threw. For
   // example, accept[0]=false in and e._Accept set true by the handler gives accept[0]=true out.
   accept[0] = e._Accept;
  }
 }

 [EditorBrowsable(EditorBrowsableState.Never)]
 public void FireSSLStatus(string message)
 {
  // The message is forwarded unchanged, with the same marshalling and error handling as
  // FireConnectionStatus.
  if (bbq != null) {
   FiprofileSSLStatusEventArgs e = new FiprofileSSLStatusEventArgs();
   e.Charset = this.obj.GetCharset();
   e._Message = message;
   try {
    if (invoker != null && invoker.InvokeRequired)
    {
     lock (syncObj) {
      IAsyncResult call = invoker.BeginInvoke(bbq, new object[] {
      this, e}
      );
      while (!call.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
      invoker.EndInvoke(call);
     }
    } else bbq(this, e);
   } catch(Exception exc) {
    OfxException exci = new OfxException(exc, -1, "External application error: " + exc.Message );
    if (bbo != null) {
     FiprofileErrorEventArgs errArgs = new FiprofileErrorEventArgs();
     errArgs._ErrorCode = exci.GetCode();
     errArgs._Description = exci.GetDescription();
     bbo(this, errArgs);
    }
    this.obj.P(exci);
   }
  }
 }

 /// <summary>A list of MFA challenge question/answer pairs required for Multi-Factor Authentication.</summary> 
 [Browsable(false)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
 [Category("FIProfile")]
      [Description("A list of MFA challenge question/answer pairs required for Multi-Factor Authentication.")]
 public ChallengeDetailList ChallengeQuestions { 
    get {
     try {
      // Each get wraps the request object's current list in a new ChallengeDetailList. Unlike most
      // properties here, failures become InEBankException rather than InEBankFiprofileException.
      return new ChallengeDetailList(this.obj.GetChallengeQuestions(), false);
     } catch (OfxException e) {
      throw new InEBankException(e);
     }
    }
 }
 /// <summary>A set of properties related to firewall access.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
 [Category("FIProfile")]
      [Description("A set of properties related to firewall access.")]
          public Firewall Firewall { 
  get {
   try {
    // A null from the request object stays null; otherwise a new Firewall wrapper is built on each
    // get. The setter passes the unwrapped settings, or null.
    FirewallSettings inst = this.obj.GetFirewall();
    return inst == null ? null : new Firewall(inst);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetFirewall(value == null ? null : value.Unwrap());
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }
 /// <summary>
 /// Windows Forms designer serialization calls ShouldSerializeX by name to decide whether to write
 /// X; this one calls the Firewall getter, so an OfxException there surfaces during serialization.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
 private bool ShouldSerializeFirewall() {
  return Firewall != null;
 }

 /// <summary>A list of message sets supported by the current Financial Institution.</summary> 
 [Browsable(false)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
 [Category("FIProfile")]
      [Description("A list of message sets supported by the current Financial Institution.")]
 public FIMessageSetList MessageSets { 
    get {
     try {
      // A new FIMessageSetList wrapper is built on every get, with the same InEBankException
      // mapping as ChallengeQuestions.
      return new FIMessageSetList(this.obj.GetMessageSets(), true);
     } catch (OfxException e) {
      throw new InEBankException(e);
     }
    }
 }
 /// <summary>A list of sign on details for the current Financial Institution.</summary> 
 [Browsable(false)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
 [Category("FIProfile")]
      [Description("A list of sign on details for the current Financial Institution.")]
 public SignOnDetailList SignOnDetails { 
    get {
     try {
      // Reads the request object's signon info list through a fresh wrapper on every access.
      return new SignOnDetailList(this.obj.GetSignonInfos(), true);
     } catch (OfxException e) {
      throw new InEBankException(e);
     }
    }
 }

 /// <summary>Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.</summary> 
 [Editor(typeof(CertificateUITypeEditor),typeof(UITypeEditor)), Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
 [Category("FIProfile")]
      [Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
 public Certificate SSLAcceptServerCert { 
  get {
   try {
    // The certificate properties follow the Firewall pattern: null passes through as null, and
    // each non-null get builds a new Certificate wrapper.
    CertificateData inst = this.obj.GetSslAcceptServerCert();
    return inst == null ? null : new Certificate(inst);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetSslAcceptServerCert(value == null ? null : value.Unwrap());
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }
 /// <summary>
 /// Serialized only when a certificate to accept has been assigned.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
 private bool ShouldSerializeSSLAcceptServerCert() {
  return SSLAcceptServerCert != null;
 }

 /// <summary>The certificate to be used during SSL negotiation.</summary> 
 [Editor(typeof(CertificateUITypeEditor),typeof(UITypeEditor)), Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
 [Category("FIProfile")]
      [Description("The certificate to be used during SSL negotiation.")]
 public Certificate SSLCert { 
  get {
   try {
    CertificateData inst = this.obj.GetSslCert();
    return inst == null ? null : new Certificate(inst);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetSslCert(value == null ? null : value.Unwrap());
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }
 [EditorBrowsable(EditorBrowsableState.Never)]
 private bool ShouldSerializeSSLCert() {
  return SSLCert != null;
 }

 /// <summary>The server certificate for the last established connection.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
 [ReadOnly(true)]
 [Category("FIProfile")]
      [Description("The server certificate for the last established connection.")]
 public Certificate SSLServerCert { 
  get {
   try {
    CertificateData inst = this.obj.GetSslServerCert();
    return inst == null ? null : new Certificate(inst);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }
 /// <summary>
 /// Always false, so the read-only server certificate from the last connection is never written
 /// into designer code.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
 private bool ShouldSerializeSSLServerCert() {
  return false;
 }

 /// <summary>Client routing capabilities of the Financial Institution.</summary> 
 [Browsable(true)]
 [DefaultValue(FiprofileClientRoutings.crNone)]
 [Category("FIProfile")]
      [Description("Client routing capabilities of the Financial Institution.")]
 public FiprofileClientRoutings ClientRouting { 
  get {
   try {
    // The request object stores the routing as an int; the getter casts it to the enum and the
    // setter casts it back.
    return (FiprofileClientRoutings)this.obj.GetClientRouting();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetClientRouting((int)value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }
 /// <summary>Street address.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Street address.")]
 public string FIAddress1 { 
  get {
   try {
    // The read-only FI fields below are values the request object holds, reported as the profile
    // data. They are hidden from serialization because they come from the institution, not from
    // configuration.
    return this.obj.GetAddress1();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Street address.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Street address.")]
 public string FIAddress2 { 
  get {
   try {
    return this.obj.GetAddress2();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Street address.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Street address.")]
 public string FIAddress3 { 
  get {
   try {
    return this.obj.GetAddress3();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>City.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("City.")]
 public string FICity { 
  get {
   try {
    return this.obj.GetCity();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Country.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Country.")]
 public string FICountry { 
  get {
   try {
    return this.obj.GetCountry();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Phone number for Customer Service.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Phone number for Customer Service.")]
 public string FICustomerServicePhone { 
  get {
   try {
    return this.obj.GetCustomerServicePhone();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Email address for contacting the Financial Institution.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Email address for contacting the Financial Institution.")]
 public string FIEmailAddress { 
  get {
   try {
    return this.obj.GetEmail();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Home web page for general information about the Financial Institution.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Home web page for general information about the Financial Institution.")]
 public string FIHomePage { 
  get {
   try {
    return this.obj.GetHomePage();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Financial institution identifier.</summary> 
 [Browsable(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Financial institution identifier.")]
 public string FIId { 
  get {
   try {
    // FIId, FIOrganization and FIUrl are writable inputs that identify the institution to query;
    // the constructor starts all three as empty strings.
    return this.obj.GetFid();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetFid(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Name.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Name.")]
 public string FIName { 
  get {
   try {
    return this.obj.GetFiName();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Financial institution organization name.</summary> 
 [Browsable(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Financial institution organization name.")]
 public string FIOrganization { 
  get {
   try {
    return this.obj.GetFiOrganization();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetFiOrganization(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Postal Code.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Postal Code.")]
 public string FIPostalCode { 
  get {
   try {
    return this.obj.GetPostalCode();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>The date the current profile was posted.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("The date the current profile was posted.")]
 public string FIProfileDate { 
  get {
   try {
    // Returned as a string exactly as the request object holds it; no date parsing happens here.
    return this.obj.GetProfileDate();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>State.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("State.")]
 public string FIState { 
  get {
   try {
    return this.obj.GetState();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Phone number for Technical Support.</summary> 
 [Browsable(true)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Phone number for Technical Support.")]
 public string FITechSupportPhone { 
  get {
   try {
    return this.obj.GetTechSupportPhone();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Financial institution URL.</summary> 
 [Browsable(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Financial institution URL.")]
 public string FIUrl { 
  get {
   try {
    // Maps to the request object's server URL, the address used when a request is sent.
    return this.obj.GetServerUrl();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetServerUrl(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Date and time of the last profile update.</summary> 
 [Browsable(false)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [DefaultValue("20000101120000.000[+0:GMT]")]
 [Category("FIProfile")]
      [Description("Date and time of the last profile update.")]
 public string LastUpdate { 
  get {
   try {
    // Hidden from the designer but still writable at run time; the value passes straight through
    // to the request object.
    return this.obj.GetLastUpdate();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetLastUpdate(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>Access key value received after a MFA authentication in a previous signon.</summary> 
 [Browsable(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("Access key value received after a MFA authentication in a previous signon.")]
 public string OFXAccessKey { 
  get {
   try {
    // The credential and application properties below are plain pass-throughs; the constructor
    // starts each of them as an empty string.
    return this.obj.GetAccessKey();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetAccessKey(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>OFX application identifier.</summary> 
 [Browsable(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("OFX application identifier.")]
 public string OFXAppId { 
  get {
   try {
    return this.obj.GetAppId();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetAppId(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>OFX application version.</summary> 
 [Browsable(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("OFX application version.")]
 public string OFXAppVersion { 
  get {
   try {
    return this.obj.GetAppVersion();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetAppVersion(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>User's password.</summary> 
 [Browsable(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("User's password.")]
 public string OFXPassword { 
  get {
   try {
    return this.obj.GetUserPassword();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetUserPassword(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>The current OFX request aggregate.</summary> 
 [Browsable(false)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [ReadOnly(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("The current OFX request aggregate.")]
 public string OFXRequest { 
  get {
   try {
    // Read-only here: the request body is built by the request object, not assigned through this
    // property.
    return this.obj.GetRequestBody();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>The current OFX response aggregate.</summary> 
 [Browsable(false)]
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("The current OFX response aggregate.")]
 public string OFXResponse { 
  get {
   try {
    // Reading returns the stored response body, but assigning calls ProcessResponse, so the value
    // is parsed into the request object's state rather than just stored.
    return this.obj.GetResponseBody();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.ProcessResponse(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>User's id.</summary> 
 [Browsable(true)]
 [DefaultValue("")]
 [Category("FIProfile")]
      [Description("User's id.")]
 public string OFXUser { 
  get {
   try {
    return this.obj.GetUserId();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetUserId(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>OFX API version.</summary> 
 [Browsable(true)]
 [DefaultValue("102")]
 [Category("FIProfile")]
      [Description("OFX API version.")]
 public string OFXVersion { 
  get {
   try {
    // Defaults to "102", set by the constructor and matching the DefaultValue attribute.
    return this.obj.GetVersion();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetVersion(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }

 /// <summary>A timeout for the component.</summary> 
 [Browsable(true)]
 [DefaultValue(60)]
 [Category("FIProfile")]
      [Description("A timeout for the component.")]
 public int Timeout { 
  get {
   try {
    // Reads through the TimeoutSettingsBase type while the setter calls SetTimeout on obj
    // directly. The constructor starts it at 60.
    return ((TimeoutSettingsBase)this.obj).GetTimeout();
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
  set {
   try {
    this.obj.SetTimeout(value);
   } catch (OfxException e) {
    throw new InEBankFiprofileException(e);
   }
  }
 }
 /// <summary>
 /// Passes a configuration string to the request object and returns its reply, after the same lazy
 /// runtime-key check as the action methods.
 /// </summary>
 public string Config(string configurationString ) {     


  // ValidateRuntimeKey runs before the flag is set, so a throw leaves rtk_pass false and the next
  // call validates again.
  if (!rtk_pass) {
   LicenseHelper.ValidateRuntimeKey(43, typeof(Fiprofile), rtk);
   rtk_pass = true;
  }
  // "NodeID" is answered by NodeIdProvider without reaching the request object; every other string
  // goes to the request object's IConfigurable.Config.
  if (configurationString == "NodeID") return NodeIdProvider.GetNodeId();
  try {
      return ((IConfigurable)this.obj).Config(configurationString);
  } catch (OfxException e) {
   throw new InEBankFiprofileException(e);
  }
 }

 /// <summary>
 /// Asks the request object to fetch the profile. Afterwards the FI properties, MessageSets and
 /// SignOnDetails reflect whatever the request object then holds.
 /// </summary>
 public void GetProfile() {

   if (!rtk_pass) {
    LicenseHelper.ValidateRuntimeKey(43, typeof(Fiprofile), rtk);
    rtk_pass = true;
   }
  try {
      this.obj.GetProfile();
  } catch (OfxException e) {
   throw new InEBankFiprofileException(e);
  }
 }

 /// <summary>
 /// Hands the file name to ProcessOfxResponse, loading response data from a file instead of sending
 /// a request.
 /// </summary>
 public void ReadOFXDataFile(string fileName) {

   if (!rtk_pass) {
    LicenseHelper.ValidateRuntimeKey(43, typeof(Fiprofile), rtk);
    rtk_pass = true;
   }
  try {
      this.obj.ProcessOfxResponse(fileName);
  } catch (OfxException e) {
   throw new InEBankFiprofileException(e);
  }
 }

 /// <summary>
 /// Runs SendAndProcess on the request object; the resulting questions are read from
 /// ChallengeQuestions.
 /// </summary>
 public void RequestChallengeQuestions() {

   if (!rtk_pass) {
    LicenseHelper.ValidateRuntimeKey(43, typeof(Fiprofile), rtk);
    rtk_pass = true;
   }
  try {
      this.obj.SendAndProcess();
  } catch (OfxException e) {
   throw new InEBankFiprofileException(e);
  }
 }

 /// <summary>
 /// Calls Disconnect on the request object; any OfxException surfaces as InEBankFiprofileException
 /// like the other actions.
 /// </summary>
 public void Reset() {

   if (!rtk_pass) {
    LicenseHelper.ValidateRuntimeKey(43, typeof(Fiprofile), rtk);
    rtk_pass = true;
   }
  try {
      this.obj.Disconnect();
  } catch (OfxException e) {
   throw new InEBankFiprofileException(e);
  }
 }

 /// <summary>
 /// Forwards to the request object's SendChallengeAnswers, after the same lazy license check as the
 /// other actions.
 /// </summary>
 public void SendChallengeAnswers() {

   if (!rtk_pass) {
    LicenseHelper.ValidateRuntimeKey(43, typeof(Fiprofile), rtk);
    rtk_pass = true;
   }
  try {
      this.obj.SendChallengeAnswers();
  } catch (OfxException e) {
   throw new InEBankFiprofileException(e);
  }
 }

 /// <summary>
 /// Writes the request object's data to the named file through WriteDataFile.
 /// </summary>
 public void WriteOFXDataFile(string fileName) {

   if (!rtk_pass) {
    LicenseHelper.ValidateRuntimeKey(43, typeof(Fiprofile), rtk);
    rtk_pass = true;
   }
  try {
      this.obj.WriteDataFile(fileName);
  } catch (OfxException e) {
   throw new InEBankFiprofileException(e);
  }
 }

}
} // end namespace nsoftware.InEBank
