/*
 * Wraps an OFX investment statement request object in a .NET component that exposes the request's
 * settings, the downloaded statement data and its connection and SSL events. The constructor first
 * builds the inner request with a shared lock object and seeds default settings, then runs the
 * licensing checks. Each public method repeats a runtime-key check if the constructor did not mark
 * licensing as passed. Property accessors forward to the inner request and turn its OfxException
 * into the component's own exception types. The inner request calls back through the Fire methods,
 * which build event args, can marshal the handler call onto a Windows Forms control's thread, and
 * send any handler exception to OnError and back to the inner request.
 */
namespace nsoftware.InEBank {
	using System.Windows.Forms;
using System.ComponentModel;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
/// <include file="doc/J2N/Invstatement.xml.doc$" path="doc/Invstatement/class/*" />
	[LicenseProvider(typeof(nsoftware.InEBank.InvstatementExtraValues))]
	[DefaultEvent("OnSSLStatus")]
	public class Invstatement : System.ComponentModel.Component, App.Records.IAuthEvents, App.Records.ISslEvents {
		/// <summary>
		/// Inner request that holds every setting and every downloaded result. It is created once
		/// in the constructor with this component as its event sink, so its callbacks arrive
		/// through the Fire methods. MyDispose disposes it.
		/// </summary>
		private App.Records.OfxStatementRequest obj;
		/// <summary>
		/// Lock object handed to the inner request at construction. The Fire methods hold it while
		/// they wait for a marshaled handler call to complete.
		/// </summary>
		private object syncObj;
		/// <summary>
		/// Runtime key. It is stored by the constructor only when no global license is found and a
		/// key was passed, and it can also be set through RuntimeLicense. Null means no key is
		/// held.
		/// </summary>
		private string rtk;
		/// <summary>
		/// License returned by LicenseManager.Validate in the constructor's final branch; it stays
		/// null on every other path. MyDispose disposes it.
		/// </summary>
		private License lob;

	

		/// <summary>
		/// Always returns null, so GetHttpContext is null as well and the constructor's
		/// runtime-license-context branch is not entered.
		/// </summary>
		static object GetHttpContextBase() {
	    return null;
}

/// <summary>
/// Any exception thrown while probing is treated the same as having no context, so this method
/// never throws.
/// </summary>
static object GetHttpContext() {
   try { return GetHttpContextBase(); } catch { return null; }
}


/// <summary>
/// No container and no runtime key, so licensing depends on the global check or on
/// LicenseManager.Validate in the full constructor.
/// </summary>
public Invstatement() : this((IContainer)null){}

/// <summary>
/// Passes the key on so the full constructor validates it immediately instead of falling back to
/// LicenseManager.
/// </summary>
public Invstatement(string rtk) : this((IContainer)null, rtk) {}


/// <summary>
/// Registers with the container but supplies no key, so the later licensing branches decide.
/// </summary>
public Invstatement(IContainer container) : this(container, null){}

		/// <summary>
		/// True once licensing has passed. Each public method checks it, validates rtk on the first
		/// call if it is false, and then sets it so later calls skip the check.
		/// </summary>
		bool rtk_pass = false;
/// <summary>
/// All other constructors end here. The steps run in order: add to the container, build and seed
/// the inner request, then run the licensing checks.
/// </summary>
public Invstatement(IContainer container, string rtk) {
    
       if (container != null) {
        // Once it is in the container, disposing the container disposes this component, and that
        // reaches MyDispose through Dispose(bool).
        container.Add(this);
    }

    try {
        // The lock object must exist before the inner request is built, because the request
        // receives it as its lock.
        syncObj = new object();
        obj = new App.Records.OfxStatementRequest(this, syncObj);
            // These seeded values match the DefaultValue attributes on the matching properties
            // (empty strings, IncludeImages false, the other Include flags true, version "102",
            // timeout 60). A designer therefore treats them as defaults and does not serialize
            // them.
            obj.SetAccountId("");
            obj.SetAsOfDate("");
            obj.SetBrokerId("");
            obj.SetEndDate("");
            obj.SetFid("");
            obj.SetFiOrganization("");
            obj.SetServerUrl("");
            obj.SetImageReference("");
            obj.SetIncludeBalances(true);
            obj.SetIncludeImages(false);
            obj.SetIncludeOpenOrders(true);
            obj.SetIncludePositions(true);
            obj.SetIncludeTransactions(true);
            obj.SetAccessKey("");
            obj.SetAppId("");
            obj.SetAppVersion("");
            obj.SetUserPassword("");
            obj.SetUserId("");
            obj.SetVersion("102");
            obj.SetStartDate("");
            // If any of these setters throws an OfxException, it is caught and ignored. The
            // setters after it are skipped and construction goes on to the licensing checks.
            obj.SetTimeout(60);
    } catch (App.Records.OfxException) {
    }

	// A positive global license check marks licensing as passed, so no key is stored and no
	// per-call validation ever runs.
	if (App.Records.IConfigurable.IsLicensed())
	{
		rtk_pass = true;
	}
	else
	{
		if (rtk != null)
		{
			// The key is stored before validation so that Config and the other methods can see it
			// later. rtk_pass is set only after ValidateRuntimeKey returns.
			this.rtk = rtk;
			App.Records.LicenseHelper.ValidateRuntimeKey(36, typeof(Invstatement), rtk);
			rtk_pass = true;
		}
		else
		{
			// This branch needs both an HTTP context and runtime usage mode. Because
			// GetHttpContext returns null, control always reaches the plain Validate branch below.
			if (GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime) 
			{
    			// CurrentContext is process-wide, so the lock on the LicenseManager type
    			// serializes swapping it with any other code that locks the same type.
    			lock(typeof(LicenseManager)){
        			LicenseContext licenseContext = LicenseManager.CurrentContext;
        			try
					{
        				// The temporary context is installed first and then locked with
        				// licenseManagerLock, so other code cannot replace it while Validate runs.
        				LicenseManager.CurrentContext = new App.Records.RuntimeLicenseContext();
        				LicenseManager.LockContext(licenseManagerLock);
        				// Any exception from validation is caught and ignored here, and rtk_pass
        				// stays false, so the first public method call still runs
        				// ValidateRuntimeKey.
        				LicenseManager.Validate(typeof (nsoftware.InEBank.Invstatement), this);
    				}
    				catch(Exception ex)
					{
        
                    }
                    finally
					{
        				// The context has to be unlocked before the saved one is restored, because
        				// LicenseManager rejects changes to CurrentContext while it is locked. The
        				// finally block restores the context even when validation throws.
        				LicenseManager.UnlockContext(licenseManagerLock);
        				LicenseManager.CurrentContext = licenseContext;
        			}
    			}
			}
			else
			{
    			// LicenseManager.Validate throws a LicenseException when no valid license is
    			// found, so construction fails on that path. On success rtk_pass stays false and
    			// rtk stays null, so the first method call still validates.
    			this.lob = LicenseManager.Validate(typeof(nsoftware.InEBank.Invstatement), this);
			}
		}
	}                                      
}
		
        /// <summary>
		/// Clean up resources.
		/// </summary>
		void MyDispose() {
			// lob is set to null after it is disposed, so a second MyDispose call does not dispose
			// the same License again.
			if (lob != null) {
				lob.Dispose();
				lob = null;
			}
			// Only the inner request is disposed here. The lock object and the event delegates are
			// left in place.
			if (obj != null) obj.Dispose();
		}

		/// <include file="doc/common/RuntimeLicense.xml.doc$" path="doc/class/*" />
		[Browsable(false)]
		[DefaultValue("")]
        [Category("InvStatement")]
        [Description("Runtime license key (derived automatically from the development license).")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public string RuntimeLicense {
			// A cached non-empty key is returned as it is. Otherwise a key is derived from the
			// development license and cached.
			get { 
				if (! (rtk == null || rtk.Length <= 0)) return rtk; 
				try {
	                // GetRuntimeKey writes into result by reference, and this getter never reads
	                // it afterwards.
	                int result = 0;
	                rtk = App.Records.LicenseHelper.GetRuntimeKey(36, typeof(nsoftware.InEBank.Invstatement), ref result);
	            } catch (Exception ex) { }
				// If derivation throws or yields null, the getter returns an empty string rather
				// than null, and it tries to derive the key again on the next read.
				return rtk == null ? "" : rtk; 
			}
			
			// A null or empty value is ignored and the current key is kept.
			set { 
	
				
				        if (value != null && value.Length > 0) rtk = value;
						// For example, assigning "-" first stores "-" because its length is 1, and
						// then this line clears it to null, so the next read tries to derive a key
						// again.
						if (value == "-") rtk = null;
				
			}
		}

		/// <summary>
      /// Clean up resources.
      /// </summary>
protected override void Dispose(bool disposing) {
	// The finally block makes sure the base Component disposal, including removal from its
	// container, runs even if MyDispose throws.
	try {
		MyDispose();
	}
	finally {
		base.Dispose(disposing);
	}
}
	    
    
    /// <include file="doc/common/About.xml.doc$" path="doc/class/*" />
	[ParenthesizePropertyName(true)]
	[DefaultValue("E-Banking Integrator V4 - www.nsoftware.com")]
	[Description("Information about the component. Click to visit the product web page.")]
	[Editor(typeof(AboutInvstatementTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public string About {
		// The getter always returns this fixed text, and the setter discards any value assigned to
		// it.
		get { return "E-Banking Integrator V4 [Build 5259]"; }
		set {}
	}

    /// <summary>
  /// This event is fired to indicate changes in the connection.
  /// </summary>

[Description("Fired to indicate changes in connection state.")]
public event OnConnectionStatusHandler OnConnectionStatus {
	// Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe calls
	// cannot lose each other's changes to the delegate field.
	[MethodImpl(MethodImplOptions.Synchronized)]
	add { bbr += value; }

	[MethodImpl(MethodImplOptions.Synchronized)]
	remove { bbr -= value; }
}
/// <summary>
/// Backing delegate for OnConnectionStatus. It is null while there are no subscribers, and
/// FireConnectionStatus checks for that.
/// </summary>
private OnConnectionStatusHandler bbr;
    /// <summary>
  /// This event is fired when there are runtime errors.
  /// </summary>

[Description("Information about errors during data delivery.")]
public event OnErrorHandler OnError {
	[MethodImpl(MethodImplOptions.Synchronized)]
	add { bbs += value; }

	[MethodImpl(MethodImplOptions.Synchronized)]
	remove { bbs -= value; }
}
/// <summary>
/// Backing delegate for OnError. The other three Fire methods also call it directly to report
/// exceptions thrown by their own handlers.
/// </summary>
private OnErrorHandler bbs;
    /// <summary>
  /// Fired after the server presents its certificate to the client.
  /// </summary>

[Description("Fired after the server presents its certificate to the client.")]
public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
	[MethodImpl(MethodImplOptions.Synchronized)]
	add { bbt += value; }

	[MethodImpl(MethodImplOptions.Synchronized)]
	remove { bbt -= value; }
}
/// <summary>
/// Backing delegate for OnSSLServerAuthentication. It is read only by FireSSLServerAuthentication.
/// </summary>
private OnSSLServerAuthenticationHandler bbt;
    /// <summary>
  /// This event is used to track the progress of the secure connection.
  /// </summary>

[Description("Shows the progress of the secure connection.")]
public event OnSSLStatusHandler OnSSLStatus {
	[MethodImpl(MethodImplOptions.Synchronized)]
	add { bbu += value; }

	[MethodImpl(MethodImplOptions.Synchronized)]
	remove { bbu -= value; }
}
/// <summary>
/// Backing delegate for OnSSLStatus. It is read only by FireSSLStatus.
/// </summary>
private OnSSLStatusHandler bbu;

		/// <summary>
		/// When this is set and InvokeRequired is true on the calling thread, each Fire method runs
		/// its handler on this control's thread instead of the caller's.
		/// </summary>
		private System.Windows.Forms.Control invoker;
		
[DefaultValue(null), Browsable(true), Description("If set to a valid Control, all event calls are synchronized through it.")]
public System.Windows.Forms.Control InvokeThrough {
	// No thread check is done when the control is assigned. InvokeRequired is tested each time an
	// event fires.
	get { return invoker; }
	set { invoker = value; }
}
		
[Browsable(false), Description("Gets or sets an object that can be used to synchronize access to this component."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public object SyncRoot {
				// The sync root is held by the inner request, so reading or writing it here goes
				// straight to that object.
				get { return obj.GetSyncRoot(); }
				set { obj.SetSyncRoot(value); }
			}
		

		
/// <summary>
/// Fires the OnConnectionStatus event.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
		// With no subscribers, nothing is built or called and the connection status is simply
		// dropped.
		if (bbr != null) {
			InvstatementConnectionStatusEventArgs e = new InvstatementConnectionStatusEventArgs();
				// The charset comes from the inner request at firing time, so the event args
				// reflect the current setting.
				e.Charset = obj.GetCharset();
				e._ConnectionEvent = connectionEvent;e._StatusCode = statusCode;e._Description = description;
		// On the marshaled path the call is queued with BeginInvoke and polled in waits of 10
		// through ThreadWaiter while syncObj is held. EndInvoke then rethrows any handler
		// exception on this thread, where the catch below receives it.
		try { if (invoker != null && invoker.InvokeRequired) {
				 	lock(syncObj) {
						IAsyncResult ar = invoker.BeginInvoke(bbr, new object[] {this, e}); 
					   	while (!ar.IsCompleted) App.Records.ThreadWaiter.Wait(syncObj, 10);
					   	invoker.EndInvoke(ar); 
						return;
					}
		}
		// Direct call on the current thread, used when there is no invoker or when the caller is
		// already on the invoker's thread.
		bbr(this, e);}
		catch (Exception exc) {
			// Any handler exception is wrapped with code -1 and a prefixed message. For example, a
			// handler that throws "bad" gives the description "External application error: bad".
			App.Records.OfxException iex = new App.Records.OfxException(exc, -1, "External application error: " + exc.Message);
			// OnError is called directly here even when an invoker is set, so the error handler
			// can run on a different thread from the status handler that failed.
			if (bbs != null) {
				InvstatementErrorEventArgs x = new InvstatementErrorEventArgs();
					x._ErrorCode = iex.GetCode();
					x._Description = iex.GetDescription();
			bbs(this, x);}
			// Passed to the inner request after OnError has been notified, if it has subscribers.
			obj.P(iex);
		}

		}
}
		
/// <summary>
/// Fires the OnError event.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public void FireError(int errorCode, string description) {
		// No args are built and nothing happens when OnError has no subscribers.
		if (bbs != null) {
			InvstatementErrorEventArgs e = new InvstatementErrorEventArgs();
				e.Charset = obj.GetCharset();
				e._ErrorCode = errorCode;e._Description = description;
		try { if (invoker != null && invoker.InvokeRequired) {
				 	lock(syncObj) {
						IAsyncResult ar = invoker.BeginInvoke(bbs, new object[] {this, e}); 
					   	while (!ar.IsCompleted) App.Records.ThreadWaiter.Wait(syncObj, 10);
					   	invoker.EndInvoke(ar); 
						return;
					}
		}
		// An exception from an OnError handler is not fed back into OnError. It only goes to the
		// inner request, so the error handler is never re-entered for its own failure.
		bbs(this, e);}
		catch (Exception exc) {
			App.Records.OfxException iex = new App.Records.OfxException(exc, -1, "External application error: " + exc.Message);
			obj.P(iex);
		}

		}
}
		
/// <summary>
/// Fires the OnSSLServerAuthentication event.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
		// accept is an array so the handler's choice can travel back to the caller. It must hold
		// at least one element, because index 0 is read before any handler runs.
		if (bbt != null) {
			InvstatementSSLServerAuthenticationEventArgs e = new InvstatementSSLServerAuthenticationEventArgs();
				e.Charset = obj.GetCharset();
				// The handler starts from the caller's current accept value and may change
				// e._Accept. The certificate bytes are stored by reference as given.
				e._CertEncodedB = certEncoded;e._CertSubject = certSubject;e._CertIssuer = certIssuer;e._Status = status;e._Accept = accept[0];
		try { if (invoker != null && invoker.InvokeRequired) {
				 	lock(syncObj) {
						IAsyncResult ar = invoker.BeginInvoke(bbt, new object[] {this, e}); 
					   	while (!ar.IsCompleted) App.Records.ThreadWaiter.Wait(syncObj, 10);
					   	invoker.EndInvoke(ar); 
					   	accept[0] = e._Accept;
						return;
					}
		}
		// On the direct path the handler changes e in place, and the write-back after the catch
		// block copies the decision into accept[0].
		bbt(this, e);}
		catch (Exception exc) {
			App.Records.OfxException iex = new App.Records.OfxException(exc, -1, "External application error: " + exc.Message);
			if (bbs != null) {
				InvstatementErrorEventArgs x = new InvstatementErrorEventArgs();
					x._ErrorCode = iex.GetCode();
					x._Description = iex.GetDescription();
			bbs(this, x);}
			obj.P(iex);
		}

			// The handler's decision is written back to accept[0] for the session to read after
			// this method returns. The marshaled path writes it back before its early return.
			accept[0] = e._Accept;
		}
}
		
/// <summary>
/// Fires the OnSSLStatus event.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public void FireSSLStatus(string message) {
			// With no subscribers, the status message is dropped.
			if (bbu !=null) {
			InvstatementSSLStatusEventArgs e = new InvstatementSSLStatusEventArgs();
				e.Charset = obj.GetCharset();
				e._Message = message;
			try { if (invoker != null && invoker.InvokeRequired) {
				 	lock(syncObj) {
						IAsyncResult ar = invoker.BeginInvoke(bbu, new object[] {this, e}); 
					   	while (!ar.IsCompleted) App.Records.ThreadWaiter.Wait(syncObj, 10);
					   	invoker.EndInvoke(ar); 
						return;
					}
		}
		// Like the other Fire methods, a handler exception here is reported through OnError and
		// then to the inner request. It is not rethrown to the caller.
		bbu(this, e);}
		catch (Exception exc) {
			App.Records.OfxException iex = new App.Records.OfxException(exc, -1, "External application error: " + exc.Message);
			if (bbs != null) {
				InvstatementErrorEventArgs x = new InvstatementErrorEventArgs();
					x._ErrorCode = iex.GetCode();
					x._Description = iex.GetDescription();
			bbs(this, x);}
			obj.P(iex);
		}

			}
}
		
			/// <include file="doc/common/Firewall.xml.doc$" path="doc/class/*" />
			[Browsable(true)]
			[Category("InvStatement")]
			[Description("A set of properties related to firewall access.")]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
			public Firewall Firewall {
				// A new wrapper is built on every read, so two reads return different objects over
				// the same settings. The getter returns null when the inner request has none.
				get {
					try {
						App.Records.FirewallSettings fa = obj.GetFirewall();
						return (fa != null ? new Firewall(fa) : null);
					}
					catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
				}
				set {
					try {
						// Assigning null passes null through. Otherwise the underlying settings
						// are unwrapped from the wrapper and handed to the inner request.
						obj.SetFirewall(value != null ? value.Unwrap() : null);
					}
					catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
				}
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			private bool ShouldSerializeFirewall() {
				// By the designer's ShouldSerialize convention, the firewall is written out only
				// when it is non-null. This calls the getter, which builds a wrapper.
				return Firewall !=null;
			}	

		
/// <summary>
/// A list of investment statement balance information.
/// </summary>
		/// <include file="doc/Invstatement/mcl/Balances.xml.doc$" path="doc/Invstatement/mcl/class/*" />
[Description("A list of balances in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[Category("InvStatement")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public BalanceDetailList Balances {
	get {
		try {
			// A new list wrapper is built over the inner request's balances on each read. Errors
			// here become InEBankException, not the InEBankInvstatementException used by the
			// scalar properties.
			return new BalanceDetailList(obj.GetBalances(), true);
		}
		catch (App.Records.OfxException ex) { throw new InEBankException(ex); }
	}
}
	

		
/// <summary>
/// A list of investment statement closing information.
/// </summary>
		/// <include file="doc/Invstatement/mcl/ClosingDetails.xml.doc$" path="doc/Invstatement/mcl/class/*" />
[Description("A list of investment statement closing information for the date range ( StartDate and EndDate ) selected.")]
[Category("InvStatement")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public ClosingDetailList ClosingDetails {
	get {
		try {
			// Built fresh on each read over the inner request's closing data, which GetClosingInfo
			// fills in.
			return new ClosingDetailList(obj.GetClosings(), true);
		}
		catch (App.Records.OfxException ex) { throw new InEBankException(ex); }
	}
}
	

		
/// <summary>
/// A list of open orders in an investment statement.
/// </summary>
		/// <include file="doc/Invstatement/mcl/OpenOrders.xml.doc$" path="doc/Invstatement/mcl/class/*" />
[Description("A list of open orders in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[Category("InvStatement")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public OpenOrderDetailList OpenOrders {
	get {
		try {
			// Built fresh on each read, like the other statement lists.
			return new OpenOrderDetailList(obj.GetOpenOrders(), true);
		}
		catch (App.Records.OfxException ex) { throw new InEBankException(ex); }
	}
}
	

		
/// <summary>
/// A list of positions in an investment statement.
/// </summary>
		/// <include file="doc/Invstatement/mcl/Positions.xml.doc$" path="doc/Invstatement/mcl/class/*" />
[Description("A list of positions in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[Category("InvStatement")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public PositionDetailList Positions {
	get {
		try {
			// Built fresh on each read over the inner request's position data.
			return new PositionDetailList(obj.GetPositions(), true);
		}
		catch (App.Records.OfxException ex) { throw new InEBankException(ex); }
	}
}
	

		
/// <summary>
/// A list of securities in an investment statement.
/// </summary>
		/// <include file="doc/Invstatement/mcl/Securities.xml.doc$" path="doc/Invstatement/mcl/class/*" />
[Description("A list of securities in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[Category("InvStatement")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public SecurityDetailList Securities {
	get {
		try {
			// Built fresh on each read over the inner request's security data.
			return new SecurityDetailList(obj.GetSecurities(), true);
		}
		catch (App.Records.OfxException ex) { throw new InEBankException(ex); }
	}
}
	

		
/// <summary>
/// A list of transactions in an investment statement.
/// </summary>
		/// <include file="doc/Invstatement/mcl/Transactions.xml.doc$" path="doc/Invstatement/mcl/class/*" />
[Description("A list of transactions in an investment statement for the date range ( StartDate and EndDate ) selected.")]
[Category("InvStatement")]
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
public InvTransactionDetailList Transactions {
	get {
		try {
			// Built fresh on each read over the inner request's transaction data.
			return new InvTransactionDetailList(obj.GetTransactions(), true);
		}
		catch (App.Records.OfxException ex) { throw new InEBankException(ex); }
	}
}
	

	/// <summary>
	/// Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.
	/// </summary>
		/// <include file="doc/Invstatement/fld/SSLAcceptServerCert.xml.doc$" path="doc/Invstatement/fld/class/*" />
    [Browsable(true)]
	[Category("InvStatement")]
	[Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
	[Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	public Certificate SSLAcceptServerCert {
		get {
			try {
				// The getter returns null when no certificate is configured. Otherwise each read
				// wraps the underlying data in a new Certificate.
				App.Records.CertificateData ac = obj.GetSslAcceptServerCert();
				return (ac !=null ? new Certificate(ac) : null);
			}
			catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
		}
		set {
			try {
				// Null clears the setting. Otherwise the wrapped certificate data is unwrapped and
				// passed on.
				obj.SetSslAcceptServerCert(value != null ? value.Unwrap() : null);
			}			
			catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
		}
	}
	
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLAcceptServerCert() {
		// Serialized only when a certificate has been set.
		return SSLAcceptServerCert != null;
	}
	
	/// <summary>
	/// The certificate to be used during SSL negotiation.
	/// </summary>
		/// <include file="doc/Invstatement/fld/SSLCert.xml.doc$" path="doc/Invstatement/fld/class/*" />
    [Browsable(true)]
	[Category("InvStatement")]
	[Description("The certificate to be used during SSL negotiation.")]
	[Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	public Certificate SSLCert {
		get {
			try {
				App.Records.CertificateData ac = obj.GetSslCert();
				// Each read wraps the underlying data in a new Certificate, and returns null when
				// none is set.
				return (ac !=null ? new Certificate(ac) : null);
			}
			catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
		}
		set {
			try {
				// Null clears the setting. Otherwise the wrapped certificate data is unwrapped and
				// passed on.
				obj.SetSslCert(value != null ? value.Unwrap() : null);
			}			
			catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
		}
	}
	
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLCert() {
		// Serialized only when a client certificate has been set.
		return SSLCert != null;
	}
	
	/// <summary>
	/// This property contains the server certificate for the last established connection.
	/// </summary>
		/// <include file="doc/Invstatement/fld/SSLServerCert.xml.doc$" path="doc/Invstatement/fld/class/*" />
    [Browsable(true)]
	[Category("InvStatement")]
	[Description("The server certificate for the last established connection.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[ReadOnly(true)]
	public Certificate SSLServerCert {
		get {
			try {
				// Filled in by the inner request after a connection. The property is read-only
				// here and returns null before any certificate is available.
				App.Records.CertificateData ac = obj.GetSslServerCert();
				return (ac !=null ? new Certificate(ac) : null);
			}
			catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
		}
	}
	
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLServerCert() {
		// Always false, because this certificate comes from the last connection and must not be
		// written out as design-time state.
		return false;
	}
	
/// <summary>
/// Brokerage account ID.
/// </summary>
		/// <include file="doc/Invstatement/prp/AccountId.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("The account number used for the next statement download.")]
[DefaultValue("")]
public string AccountId {
	get {
		// Like the other scalar properties, this forwards straight to the inner request and
		// converts OfxException into InEBankInvstatementException.
		try { return obj.GetAccountId(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetAccountId(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Date for returned list of positions.
	/// </summary>
		/// <include file="doc/Invstatement/prp/AsOfDate.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Date for returned list of positions.")]
[DefaultValue("")]
public string AsOfDate {
	get {
		try { return obj.GetAsOfDate(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetAsOfDate(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Cash balance across all sub-accounts.
	/// </summary>
		/// <include file="doc/Invstatement/prp/AvailableCash.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Cash balance across all sub-accounts.")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[ReadOnly(true)]
public string AvailableCash {
	get {
		try { return obj.GetAvailableCash(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// FI identifier.
	/// </summary>
		/// <include file="doc/Invstatement/prp/BrokerId.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Unique identifier for the FI.")]
[DefaultValue("")]
public string BrokerId {
	get {
		// The getter calls BrokerId() on the inner request, while the setter uses SetBrokerId.
		try { return obj.BrokerId(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetBrokerId(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Buying power.
	/// </summary>
		/// <include file="doc/Invstatement/prp/BuyingPower.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Buying power.")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[ReadOnly(true)]
public string BuyingPower {
	get {
		try { return obj.GetBuyingPower(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Default currency code for this statement.
	/// </summary>
		/// <include file="doc/Invstatement/prp/CurrencyCode.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Default currency code for this statement.")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[ReadOnly(true)]
public string CurrencyCode {
	get {
		// Read-only. The getter reads the inner request's currency value.
		try { return obj.GetCurrency(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Ending date for the statement.
	/// </summary>
		/// <include file="doc/Invstatement/prp/EndDate.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("End date of requested transaction list.")]
[DefaultValue("")]
public string EndDate {
	get {
		try { return obj.GetEndDate(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetEndDate(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// FI identifier.
	/// </summary>
		/// <include file="doc/Invstatement/prp/FIId.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Financial institution identifier.")]
[DefaultValue("")]
public string FIId {
	get {
		// Maps to the inner request's Fid getter and setter.
		try { return obj.GetFid(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetFid(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// FI organization name.
	/// </summary>
		/// <include file="doc/Invstatement/prp/FIOrganization.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Financial institution organization name.")]
[DefaultValue("")]
public string FIOrganization {
	get {
		try { return obj.GetFiOrganization(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetFiOrganization(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Financial institution URL.
	/// </summary>
		/// <include file="doc/Invstatement/prp/FIUrl.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Financial institution URL.")]
[DefaultValue("")]
public string FIUrl {
	get {
		// The URL is stored as the inner request's server URL.
		try { return obj.GetServerUrl(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetServerUrl(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Destination filename to save the image content of a transaction or statement if received.
	/// </summary>
		/// <include file="doc/Invstatement/prp/ImageFileName.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Filename and location to save the image content of a transaction or statement.")]
[DefaultValue("")]
public string ImageFileName {
	get {
		// The file name is stored as the inner request's image reference.
		try { return obj.GetImageReference(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetImageReference(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Indicates whether the statement will include balance information.
	/// </summary>
		/// <include file="doc/Invstatement/prp/IncludeBalances.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Specifies whether or not to include balances in the statement download.")]
[DefaultValue(true)]
public bool IncludeBalances {
	get {
		try { return obj.GetIncludeBalances(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetIncludeBalances(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Specifies whether or not to return transaction images passed by the FI in the statement.
	/// </summary>
		/// <include file="doc/Invstatement/prp/IncludeImages.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Whether the server has to return data for bank transactions or closing statements images.")]
[DefaultValue(false)]
public bool IncludeImages {
	get {
		try { return obj.GetIncludeImages(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetIncludeImages(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Indicates whether the statement will include open orders.
	/// </summary>
		/// <include file="doc/Invstatement/prp/IncludeOpenOrders.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Specifies whether or not to include open orders in the response.")]
[DefaultValue(true)]
public bool IncludeOpenOrders {
	get {
		try { return obj.GetIncludeOpenOrders(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetIncludeOpenOrders(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Specifies whether or not to include positions in the statement download.
	/// </summary>
		/// <include file="doc/Invstatement/prp/IncludePositions.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Specifies whether or not to include positions in the statement download.")]
[DefaultValue(true)]
public bool IncludePositions {
	get {
		try { return obj.GetIncludePositions(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetIncludePositions(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Indicates whether the statement will include transactions.
	/// </summary>
		/// <include file="doc/Invstatement/prp/IncludeTransactions.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Whether to include transactions in the statement download.")]
[DefaultValue(true)]
public bool IncludeTransactions {
	get {
		try { return obj.GetIncludeTransactions(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetIncludeTransactions(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Margin balance.
	/// </summary>
		/// <include file="doc/Invstatement/prp/MarginBalance.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Margin balance.")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[ReadOnly(true)]
public string MarginBalance {
	get {
		try { return obj.GetMarginBalance(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Marketing information (at most one).
	/// </summary>
		/// <include file="doc/Invstatement/prp/MarketingInfo.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Marketing information (at most one).")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[ReadOnly(true)]
public string MarketingInfo {
	get {
		try { return obj.GetMarketingInfo(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Access key value received after a MFA authentication in a previous signon.
	/// </summary>
		/// <include file="doc/Invstatement/prp/OFXAccessKey.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Access key value received after a MFA authentication in a previous signon.")]
[DefaultValue("")]
public string OFXAccessKey {
	get {
		try { return obj.GetAccessKey(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetAccessKey(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// OFX application identifier.
	/// </summary>
		/// <include file="doc/Invstatement/prp/OFXAppId.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("OFX application identifier.")]
[DefaultValue("")]
public string OFXAppId {
	get {
		try { return obj.GetAppId(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetAppId(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// OFX application version.
	/// </summary>
		/// <include file="doc/Invstatement/prp/OFXAppVersion.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("OFX application version.")]
[DefaultValue("")]
public string OFXAppVersion {
	get {
		try { return obj.GetAppVersion(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetAppVersion(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// User's password.
	/// </summary>
		/// <include file="doc/Invstatement/prp/OFXPassword.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("User's password.")]
[DefaultValue("")]
public string OFXPassword {
	get {
		try { return obj.GetUserPassword(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetUserPassword(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// The current OFX request aggregate.
	/// </summary>
		/// <include file="doc/Invstatement/prp/OFXRequest.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(false)]
[Category("InvStatement")]
[Description("The current OFX request aggregate.")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[ReadOnly(true)]
public string OFXRequest {
	get {
		// Read-only. It returns the request body held by the inner request.
		try { return obj.GetRequestBody(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// The current OFX response aggregate.
	/// </summary>
		/// <include file="doc/Invstatement/prp/OFXResponse.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(false)]
[Category("InvStatement")]
[Description("The current OFX response aggregate.")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public string OFXResponse {
	get {
		// The getter returns the current response body held by the inner request.
		try { return obj.GetResponseBody(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		// Assigning a response string hands it to ProcessResponse rather than only storing it, and
		// any parse failure comes back as InEBankInvstatementException.
		try { obj.ProcessResponse(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// User's id.
	/// </summary>
		/// <include file="doc/Invstatement/prp/OFXUser.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("User's id.")]
[DefaultValue("")]
public string OFXUser {
	get {
		try { return obj.GetUserId(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetUserId(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// OFX API version.
	/// </summary>
		/// <include file="doc/Invstatement/prp/OFXVersion.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("OFX API version.")]
[DefaultValue("102")]
public string OFXVersion {
	get {
		try { return obj.GetVersion(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		// The default is "102", matching the value seeded in the constructor.
		try { obj.SetVersion(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Market value of all short positions.
	/// </summary>
		/// <include file="doc/Invstatement/prp/ShortBalance.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Market value of all short positions.")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[ReadOnly(true)]
public string ShortBalance {
	get {
		try { return obj.GetShortBalance(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Starting date for the statement.
	/// </summary>
		/// <include file="doc/Invstatement/prp/StartDate.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Start date of requested transaction list.")]
[DefaultValue("")]
public string StartDate {
	get {
		try { return obj.GetStartDate(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetStartDate(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	/// <summary>
	/// Date of the statement.
	/// </summary>
		/// <include file="doc/Invstatement/prp/StatementDate.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("Date and time for the statement download.")]
[DefaultValue("")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[ReadOnly(true)]
public string StatementDate {
	get {
		try { return obj.GetStatementDate(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	
/// <summary>
/// A timeout for the component.
/// </summary>
		/// <include file="doc/Invstatement/prp/Timeout.xml.doc$" path="doc/Invstatement/prp/class/*" />
[Browsable(true)]
[Category("InvStatement")]
[Description("A timeout for the component.")]
[DefaultValue(60)]
public int Timeout {
	get {
		// The timeout is read through the TimeoutSettingsBase view of the inner request, while the
		// setter calls SetTimeout on it directly.
		try { return ((App.Records.TimeoutSettingsBase)obj).GetTimeout(); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
	
	set {
		try { obj.SetTimeout(value); }
		catch (App.Records.OfxException eex) { throw new InEBankInvstatementException(eex); }
	}
}
	

	

		
/// <summary>
/// Returns or sets configuration settings for the component.
/// </summary>
/// <include file="doc/Invstatement/mth/Config.xml.doc$" path="doc/Invstatement/mth/class/*" />
public string Config(string configurationString){
	// This is the lazy licensing check repeated in every public method. It validates the stored
	// key once, then sets the flag so later calls skip it.
	if (!rtk_pass) {
App.Records.LicenseHelper.ValidateRuntimeKey(36, typeof(Invstatement), rtk);
rtk_pass = true;
}
	// Only the exact, case-sensitive string "NodeID" is answered locally. Every other string goes
	// to the inner request's Config.
	if (configurationString == "NodeID") {
		return App.Records.NodeIdProvider.GetNodeId();
	}
	else {
		try {
			return ((App.Records.IConfigurable)obj).Config(configurationString);	
		} catch (App.Records.OfxException ex) { throw new InEBankInvstatementException(ex); }
	}
}
	

	
/// <summary>
/// Get statement closing information.
/// </summary>
	/// <include file="doc/Invstatement/mth/GetClosingInfo.xml.doc$" path="doc/Invstatement/mth/class/*" />
public void GetClosingInfo(){
	if (!rtk_pass) {
App.Records.LicenseHelper.ValidateRuntimeKey(36, typeof(Invstatement), rtk);
rtk_pass = true;
}
try {
	// Sends the closing-information request through SendRequestWithReset. The results are read
	// afterwards through ClosingDetails.
	obj.SendRequestWithReset();
} catch (App.Records.OfxException ex) {
throw new InEBankInvstatementException(ex);
}
}
	

	
/// <summary>
/// Get bank image.
/// </summary>
	/// <include file="doc/Invstatement/mth/GetImage.xml.doc$" path="doc/Invstatement/mth/class/*" />
public byte[] GetImage(string imageRef, string imageRefType){
	if (!rtk_pass) {
App.Records.LicenseHelper.ValidateRuntimeKey(36, typeof(Invstatement), rtk);
rtk_pass = true;
}
try {
	// Returns the image bytes downloaded by the inner request for the given reference and
	// reference type.
	return obj.DownloadImage(imageRef, imageRefType);
} catch (App.Records.OfxException ex) {
throw new InEBankInvstatementException(ex);
}
}
	

	
/// <summary>
/// Download statement if available.
/// </summary>
	/// <include file="doc/Invstatement/mth/GetStatement.xml.doc$" path="doc/Invstatement/mth/class/*" />
public void GetStatement(){
	if (!rtk_pass) {
App.Records.LicenseHelper.ValidateRuntimeKey(36, typeof(Invstatement), rtk);
rtk_pass = true;
}
try {
	// Sends the statement request through SendRequest2. Balances, positions, transactions and the
	// other results are read through the properties afterwards.
	obj.SendRequest2();
} catch (App.Records.OfxException ex) {
throw new InEBankInvstatementException(ex);
}
}
	

	
/// <summary>
/// Read an OFX data file, typically the result of a bank.
/// </summary>
	/// <include file="doc/Invstatement/mth/ReadOFXDataFile.xml.doc$" path="doc/Invstatement/mth/class/*" />
public void ReadOFXDataFile(string fileName){
	if (!rtk_pass) {
App.Records.LicenseHelper.ValidateRuntimeKey(36, typeof(Invstatement), rtk);
rtk_pass = true;
}
try {
	// The file is processed as a response, so the statement properties can be filled without a
	// network request.
	obj.ProcessOfxResponse(fileName);
} catch (App.Records.OfxException ex) {
throw new InEBankInvstatementException(ex);
}
}
	

	
/// <summary>
/// Resets the component.
/// </summary>
	/// <include file="doc/Invstatement/mth/Reset.xml.doc$" path="doc/Invstatement/mth/class/*" />
public void Reset(){
	if (!rtk_pass) {
App.Records.LicenseHelper.ValidateRuntimeKey(36, typeof(Invstatement), rtk);
rtk_pass = true;
}
try {
	// Reset only calls Disconnect on the inner request. Settings seeded in the constructor are not
	// restored here.
	obj.Disconnect();
} catch (App.Records.OfxException ex) {
throw new InEBankInvstatementException(ex);
}
}
	

	
/// <summary>
/// Save the last response in an OFX data file for later use.
/// </summary>
	/// <include file="doc/Invstatement/mth/WriteOFXDataFile.xml.doc$" path="doc/Invstatement/mth/class/*" />
public void WriteOFXDataFile(string fileName){
	if (!rtk_pass) {
App.Records.LicenseHelper.ValidateRuntimeKey(36, typeof(Invstatement), rtk);
rtk_pass = true;
}
try {
	// Writes the inner request's data to the named file, which ReadOFXDataFile can load later.
	obj.WriteDataFile(fileName);
} catch (App.Records.OfxException ex) {
throw new InEBankInvstatementException(ex);
}
}
	

		    /// <summary>
		    /// A single static lock token shared by every instance. The same object must be passed
		    /// to both LockContext and UnlockContext, otherwise the unlock is refused.
		    /// </summary>
		    private static readonly object licenseManagerLock = new object();

			/// <summary>
			/// Information about errors during data delivery.
			/// </summary>
			/// <param name="sender">The sender of the event.</param>
			/// <param name="e">An InvstatementErrorEventArgs that contains error information.</param>
			public delegate void OnErrorHandler(object sender, InvstatementErrorEventArgs e);

    /// <summary>
    /// Fired to indicate changes in connection state.
    /// </summary>
	  /// <include file="doc/Invstatement/evt/OnConnectionStatus.xml.doc$" path="doc/Invstatement/evt/class/*" />
	  /// <param name="sender">The sender of the event.</param>
	  /// <param name="e">A InvstatementConnectionStatusEventArgs that contains the event data.</param>
	  public delegate void OnConnectionStatusHandler(object sender, InvstatementConnectionStatusEventArgs e);

    /// <summary>
    /// Fires when a secure connection completes, giving the server certificate information.
    /// </summary>
	  /// <include file="doc/Invstatement/evt/OnSSLServerAuthentication.xml.doc$" path="doc/Invstatement/evt/class/*" />
	  /// <param name="sender">The sender of the event.</param>
	  /// <param name="e">A InvstatementSSLServerAuthenticationEventArgs that contains the event data.</param>
	  public delegate void OnSSLServerAuthenticationHandler(object sender, InvstatementSSLServerAuthenticationEventArgs e);

    /// <summary>
    /// Shows the progress of the secure connection.
    /// </summary>
	  /// <include file="doc/Invstatement/evt/OnSSLStatus.xml.doc$" path="doc/Invstatement/evt/class/*" />
	  /// <param name="sender">The sender of the event.</param>
	  /// <param name="e">A InvstatementSSLStatusEventArgs that contains the event data.</param>
	  public delegate void OnSSLStatusHandler(object sender, InvstatementSSLStatusEventArgs e);
	}
}
