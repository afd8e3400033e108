/*
 * Exposes a TransferRequestHandler (addr) as a designer-friendly component for sending, modifying,
 * cancelling and synchronizing bank transfers. The constructor creates the handler, seeds it with
 * the same defaults the properties declare, and then runs a license check. Almost every property
 * and method forwards to addr and rethrows any OfxException as an InEBankBanktransferException.
 * The handler reports back through the public Fire* methods, which build an event-args object and
 * raise the matching event, either directly or on the thread of the InvokeThrough control while
 * holding syncObj. The event-args classes at the end carry those values to subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using App.Records;
namespace nsoftware.InEBank {
/// <summary>
/// Implementing ITransferEvents and ISslEvents is what lets the handler, which receives this
/// instance in the constructor, call the Fire* methods below.
/// </summary>
[DefaultEvent("OnSyncTransfers")]
[LicenseProvider(typeof(BanktransferExtraValues))]
public class Banktransfer : System.ComponentModel.Component, App.Records.ITransferEvents, App.Records.ISslEvents  {

	/// <summary>
	/// Created once in the constructor and never replaced; every property get or set and every
	/// operation goes through it, and MyDispose disposes it.
	/// </summary>
	private TransferRequestHandler addr;
	/// <summary>
	/// Runtime key, taken from the constructor or the RuntimeLicense setter; the operation methods
	/// validate it lazily when rtk_pass is still false.
	/// </summary>
	private string rtk;
	/// <summary>
	/// Holds the license returned by the final constructor branch only; MyDispose releases it and
	/// sets it to null.
	/// </summary>
	private License lob;

	/// <summary>
	/// Passed to both LockContext and UnlockContext, which must receive the same object for the
	/// unlock to match the lock.
	/// </summary>
	private static readonly object licenseManagerLock = new object( );

	static private Object GetHttpContextBase()       {
		 return null;
	}

	/// <summary>
	/// Any exception from GetHttpContextBase is swallowed and reported as null, so the
	/// constructor's branch test never throws here.
	/// </summary>
	static private Object GetHttpContext() {
		try {
			return GetHttpContextBase();
		} catch { return null; }
	}




	/// <summary>
	/// The three shorter constructors all pass null for whichever of container and key they lack,
	/// so all setup lives in the two-argument constructor.
	/// </summary>
	public Banktransfer() : this((IContainer)null, (System.String)null) {}
	public Banktransfer(System.String rtk) : this((IContainer)null, rtk) {}
	public Banktransfer(IContainer container) : this(container, (System.String)null) {}

/// <summary>
/// Becomes true once a license check has passed, either in the constructor or on the first
/// operation call; each operation method tests it before touching addr.
/// </summary>
bool rtk_pass = false;
	/// <summary>
	/// The order of steps matters: the component joins the container, the handler is built and
	/// seeded, and only then is the license checked, so a license failure can happen after the
	/// handler already exists.
	/// </summary>
	public Banktransfer(IContainer container, System.String rtk) {
		if (container != null)
			container.Add(this);
		try {
		// syncObj has to exist before the handler is constructed, because the handler receives it
		// and the Fire* methods lock on this same object.
		syncObj = new Object( );
		addr = new TransferRequestHandler(this, syncObj);
		// These seeds match the DefaultValue attributes on the FIId through Timeout properties (""
		// for the strings, "102" and 60). Because of this, the designer sees a fresh component as
		// unchanged and writes no code for those properties.
		addr.SetFid("");
		addr.SetFiOrganization("");
		addr.SetServerUrl("");
		addr.SetAccessKey("");
		addr.SetAppId("");
		addr.SetAppVersion("");
		addr.SetUserPassword("");
		addr.SetUserId("");
		addr.SetVersion("102");
		addr.SetTimeout(60);
		} catch (OfxException) {}

		// Checks run in order: a general license first, then an explicit key (rtk_pass is set only
		// if ValidateRuntimeKey returns without throwing), then the runtime-context path, and
		// finally LicenseManager.Validate.
		if (IConfigurable.IsLicensed())	rtk_pass = true;
		else if (rtk != null) {
			this.rtk = rtk;
			LicenseHelper.ValidateRuntimeKey(24, typeof(Banktransfer),rtk);
			rtk_pass = true;
		}
		else if (GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime) {
			// Locking on the LicenseManager type serializes the swap of the process-wide
			// CurrentContext with any other code that locks the same type. The previous context is
			// saved, the finally block restores it, and any validation exception is discarded, so
			// lob stays null on this path.
			lock (typeof (LicenseManager)) {
				LicenseContext context = LicenseManager.CurrentContext;
				try {
					LicenseManager.CurrentContext = new RuntimeLicenseContext();
					LicenseManager.LockContext(licenseManagerLock);
					LicenseManager.Validate(typeof(Banktransfer), this);					
				} catch (Exception) {
					
				} finally {
					LicenseManager.UnlockContext(licenseManagerLock);
					LicenseManager.CurrentContext = context;
				}
			}
		}
		else lob = LicenseManager.Validate(typeof(Banktransfer), this);
	}


	/// <summary>
	/// Disposes the license before the handler. Setting lob to null keeps a second call from
	/// disposing the license again.
	/// </summary>
	private void MyDispose() {
		if (lob != null) {
			lob.Dispose();
			lob = null;
		}
		if (addr != null) addr.Dispose();

	}

	[DefaultValue("")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Category("BankTransfer")]
	[Description("Runtime license key (derived automatically from the development license).")]
	[Browsable(false)]
	public string RuntimeLicense {
		// Returns the stored key when it is non-empty. Otherwise it asks LicenseHelper for a key,
		// caches it in rtk and ignores any exception, so callers get "" rather than null when no
		// key can be produced.
		get { if ((rtk != null) && (rtk.Length > 0)) return rtk; 
			else { try
{ int status=0;
rtk = LicenseHelper.GetRuntimeKey(24,typeof(Banktransfer), ref status);
} catch (Exception) { } return (rtk == null) ? "" : rtk; }
}

		// A null or empty value leaves the current key unchanged. The value "-" is first stored
		// and then cleared to null by the next line, so the getter will try to derive a key again
		// on its next read.
		set { if ((value != null) && (value.Length > 0)) rtk = value;
			if (value == "-") rtk = null; }
}

	/// <summary>
	/// The finally block makes sure base.Dispose runs, removing the component from its container,
	/// even if MyDispose throws.
	/// </summary>
	protected override void Dispose(bool disposing) {
		try {
			MyDispose();
		} finally {
			base.Dispose(disposing);
		}
	}

	[Editor(typeof(AboutBanktransferTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[ParenthesizePropertyName(true)]
	[Description("Information about the component. Click to visit the product web page.")]
	[DefaultValue("E-Banking Integrator V4 - www.ebanking.example")]
	public string About { get { return "E-Banking Integrator V4 [Build 5259]"; } set {} }

	


#region OnConnectionStatus Event

	public delegate void OnConnectionStatusHandler(object sender, BanktransferConnectionStatusEventArgs e);

	/// <summary>
	/// One backing delegate per event; each Fire* method checks it for null first, so no event-args
	/// object is built when nobody is subscribed.
	/// </summary>
	private OnConnectionStatusHandler connectionStatusHandler;
	[Description("Fired to indicate changes in connection state.")]

	public event OnConnectionStatusHandler OnConnectionStatus {
		// MethodImplOptions.Synchronized on instance accessors locks the component instance
		// itself. This makes concurrent subscribe and unsubscribe calls safe for the
		// read-modify-write of the backing delegate.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { connectionStatusHandler = (OnConnectionStatusHandler)System.Delegate.Combine(connectionStatusHandler, value); }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { connectionStatusHandler = (OnConnectionStatusHandler)System.Delegate.Remove(connectionStatusHandler, value); }
	}
#endregion

#region OnError Event

	public delegate void OnErrorHandler(object sender, BanktransferErrorEventArgs e);

	private OnErrorHandler errorHandler;
	[Description("Information about errors during data delivery.")]

	public event OnErrorHandler OnError {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { errorHandler = (OnErrorHandler)System.Delegate.Combine(errorHandler, value); }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { errorHandler = (OnErrorHandler)System.Delegate.Remove(errorHandler, value); }
	}
#endregion

#region OnSSLServerAuthentication Event

	public delegate void OnSSLServerAuthenticationHandler(object sender, BanktransferSSLServerAuthenticationEventArgs e);

	private OnSSLServerAuthenticationHandler sslServerAuthenticationHandler;
	[Description("Fired after the server presents its certificate to the client.")]

	public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { sslServerAuthenticationHandler = (OnSSLServerAuthenticationHandler)System.Delegate.Combine(sslServerAuthenticationHandler, value); }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { sslServerAuthenticationHandler = (OnSSLServerAuthenticationHandler)System.Delegate.Remove(sslServerAuthenticationHandler, value); }
	}
#endregion

#region OnSSLStatus Event

	public delegate void OnSSLStatusHandler(object sender, BanktransferSSLStatusEventArgs e);

	private OnSSLStatusHandler sslStatusHandler;
	[Description("Shows the progress of the secure connection.")]

	public event OnSSLStatusHandler OnSSLStatus {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { sslStatusHandler = (OnSSLStatusHandler)System.Delegate.Combine(sslStatusHandler, value); }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { sslStatusHandler = (OnSSLStatusHandler)System.Delegate.Remove(sslStatusHandler, value); }
	}
#endregion

#region OnSyncTransfers Event

	public delegate void OnSyncTransfersHandler(object sender, BanktransferSyncTransfersEventArgs e);

	private OnSyncTransfersHandler syncTransfersHandler;
	[Description("Fired for each intrabank transfer transaction included in the synchronization response.")]

	public event OnSyncTransfersHandler OnSyncTransfers {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { syncTransfersHandler = (OnSyncTransfersHandler)System.Delegate.Combine(syncTransfersHandler, value); }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { syncTransfersHandler = (OnSyncTransfersHandler)System.Delegate.Remove(syncTransfersHandler, value); }
	}
#endregion

	/// <summary>
	/// When set and InvokeRequired is true on the calling thread, each Fire* method runs the
	/// handler on the control's UI thread instead of the caller's.
	/// </summary>
	private Control invoker;
	[DefaultValue(null)]
	[Browsable(true)]
	[Description("If set to a valid Control, all event calls are synchronized through it.")]

	public System.Windows.Forms.Control InvokeThrough {
		get { return invoker; }
		set { invoker = value; }
	}

	/// <summary>
	/// Created in the constructor and given to the handler. The Fire* methods lock this field,
	/// while the SyncRoot property reads and writes the handler's sync root through addr.
	/// </summary>
	private object syncObj;
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Gets or sets an object that can be used to synchronize access to this component.")]


	public object SyncRoot { get { return addr.GetSyncRoot(); } set { addr.SetSyncRoot(value); } }

	[EditorBrowsable(EditorBrowsableState.Never)]

	public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
		if (connectionStatusHandler != null) {
			BanktransferConnectionStatusEventArgs args =
			    new BanktransferConnectionStatusEventArgs(connectionEvent, statusCode, description);
			args.Charset = addr.GetCharset();
			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						IAsyncResult result = invoker.BeginInvoke(connectionStatusHandler, new object[] { this, args});
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						// Control.EndInvoke rethrows an exception raised by the marshaled handler,
						// so subscriber failures reach the catch below on both the direct and the
						// marshaled path.
						invoker.EndInvoke(result);
					}
				}
				else
					connectionStatusHandler(this, args);
			}
			catch (Exception e) {
				// A subscriber exception is wrapped with code -1 and the message prefix, reported
				// to OnError subscribers with a direct call (not through invoker), and then handed
				// to addr.P. The return then ends the method.
				OfxException ex = new OfxException(e, -1, "External application error: " + e.Message);
				if (errorHandler != null)
					errorHandler(this, new BanktransferErrorEventArgs(ex.GetCode(), ex.GetDescription()));
				addr.P(ex);
				return;
			}
		}
	}


	[EditorBrowsable(EditorBrowsableState.Never)]

	public void FireError(int errorCode, string description) {
		if (errorHandler != null) {
			BanktransferErrorEventArgs args = new BanktransferErrorEventArgs(errorCode, description);
			args.Charset = addr.GetCharset();
			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						IAsyncResult result = invoker.BeginInvoke(errorHandler, new object[] { this, args});
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						invoker.EndInvoke(result);
					}
				}
				else
					errorHandler(this, args);
			}
			catch (Exception e) {
				OfxException ex = new OfxException(e, -1, "External application error: " + e.Message);
				addr.P(ex);
				return;
			}
		}
	}


	[EditorBrowsable(EditorBrowsableState.Never)]

	public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
		if (sslServerAuthenticationHandler != null) {
			BanktransferSSLServerAuthenticationEventArgs args =
			    new BanktransferSSLServerAuthenticationEventArgs(certEncoded, certSubject, certIssuer, status, accept[0]);
			args.Charset = addr.GetCharset();
			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						IAsyncResult result = invoker.BeginInvoke(sslServerAuthenticationHandler, new object[] { this, args});
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						invoker.EndInvoke(result);
					}
				}
				else
					sslServerAuthenticationHandler(this, args);
			}
			catch (Exception e) {
				OfxException ex = new OfxException(e, -1, "External application error: " + e.Message);
				if (errorHandler != null)
					errorHandler(this, new BanktransferErrorEventArgs(ex.GetCode(), ex.GetDescription()));
				addr.P(ex);
			}
			// This line is outside the try, so it runs even when a subscriber threw; any change
			// made to Accept before the exception is still reported.
			accept[0] = args.Accept;
		}
	}


	[EditorBrowsable(EditorBrowsableState.Never)]

	public void FireSSLStatus(string message) {
		if (sslStatusHandler != null) {
			BanktransferSSLStatusEventArgs args = new BanktransferSSLStatusEventArgs(message);
			args.Charset = addr.GetCharset();
			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						IAsyncResult result = invoker.BeginInvoke(sslStatusHandler, new object[] { this, args});
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						invoker.EndInvoke(result);
					}
				}
				else
					sslStatusHandler(this, args);
			}
			catch (Exception e) {
				OfxException ex = new OfxException(e, -1, "External application error: " + e.Message);
				if (errorHandler != null)
					errorHandler(this, new BanktransferErrorEventArgs(ex.GetCode(), ex.GetDescription()));
				addr.P(ex);
				return;
			}
		}
	}


	[EditorBrowsable(EditorBrowsableState.Never)]

	public void FireSyncTransfers(string transferAggregate, string transferTxType, string transferId, string transferAmount, string fromAccountId, string toAccountId, string transferStatus, string transferDatePosted) {
		if (syncTransfersHandler != null) {
			BanktransferSyncTransfersEventArgs args = new BanktransferSyncTransfersEventArgs(transferAggregate, transferTxType, transferId, transferAmount, fromAccountId, toAccountId, transferStatus, transferDatePosted);
			args.Charset = addr.GetCharset();
			try {
				if (invoker != null && invoker.InvokeRequired) {
					lock (syncObj) {
						IAsyncResult result = invoker.BeginInvoke(syncTransfersHandler, new object[] { this, args});
						while (!result.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
						invoker.EndInvoke(result);
					}
				}
				else
					syncTransfersHandler(this, args);
			}
			catch (Exception e) {
				OfxException ex = new OfxException(e, -1, "External application error: " + e.Message);
				if (errorHandler != null)
					errorHandler(this, new BanktransferErrorEventArgs(ex.GetCode(), ex.GetDescription()));
				addr.P(ex);
				return;
			}
		}
	}

	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Category("BankTransfer")]
	[Description("A set of properties related to firewall access.")]

	public nsoftware.InEBank.Firewall Firewall {
		// Each read wraps the handler's current settings in a new Firewall object. A null from the
		// handler becomes a null property value, and a null assignment passes null to SetFirewall.
		get { try {
FirewallSettings settings=addr.GetFirewall();
return (settings == null) ? null : new nsoftware.InEBank.Firewall(settings);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetFirewall((value == null) ? null : value.Unwrap());
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeFirewall() { return Firewall != null; }
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[Category("BankTransfer")]
	[Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]

	public nsoftware.InEBank.Certificate SSLAcceptServerCert {
		// Like Firewall, each read returns a new Certificate wrapper around the handler's data,
		// and setting the property passes value.Unwrap() or null to the handler.
		get { try {
CertificateData cert=addr.GetSslAcceptServerCert();
return (cert == null) ? null : new nsoftware.InEBank.Certificate(cert);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetSslAcceptServerCert((value == null) ? null : value.Unwrap());
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLAcceptServerCert() { return SSLAcceptServerCert != null; }
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
	[Category("BankTransfer")]
	[Description("The certificate to be used during SSL negotiation.")]

	public nsoftware.InEBank.Certificate SSLCert {
		get { try {
CertificateData cert=addr.GetSslCert();
return (cert == null) ? null : new nsoftware.InEBank.Certificate(cert);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetSslCert((value == null) ? null : value.Unwrap());
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLCert() { return SSLCert != null; }
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[ReadOnly(true)]
	[Category("BankTransfer")]
	[Description("The server certificate for the last established connection.")]

	public nsoftware.InEBank.Certificate SSLServerCert {
		// Read-only; it reflects the certificate the handler holds for the last connection.
		get { try {
CertificateData cert=addr.GetSslServerCert();
return (cert == null) ? null : new nsoftware.InEBank.Certificate(cert);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLServerCert() { return false; }
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	[Category("BankTransfer")]
	[Description("A list of bank transfers being synchronized.")]

	public TransferDetailList SyncTransfers {
		get { try {
// Wraps the handler's sync results in a new TransferDetailList on every read, passing true as the
// second argument. Unlike the other properties, it rethrows an OfxException as InEBankException.
return new TransferDetailList(addr.GetSyncResults(),true);
} catch(OfxException ex) { throw new InEBankException(ex); }}



	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Category("BankTransfer")]
	[Description("Identifies the bank transfer to be initiated or modified.")]

	public nsoftware.InEBank.TransferDetail Transfer {
		get { try {
// Each read returns a new TransferDetail around the handler's AccountTransfer, so changing the
// returned object affects the handler only to the extent that the wrapper writes through to it.
AccountTransfer transfer=addr.GetTransfer();
return (transfer == null) ? null : new nsoftware.InEBank.TransferDetail(transfer);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetTransfer((value == null) ? null : value.Unwrap());
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeTransfer() { return Transfer != null; }
	[Browsable(true)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("Financial institution identifier.")]

	public string FIId {
		get { try {
return addr.GetFid();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetFid(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("Financial institution organization name.")]

	public string FIOrganization {
		get { try {
return addr.GetFiOrganization();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetFiOrganization(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("Financial institution URL.")]

	public string FIUrl {
		get { try {
// Backed by the handler's server URL, so FIUrl and GetServerUrl/SetServerUrl are the same value.
return addr.GetServerUrl();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetServerUrl(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DefaultValue(false)]
	[ReadOnly(true)]
	[Category("BankTransfer")]
	[Description("Whether the token in the synchronization request is older.")]

	public bool LostSync {
		get { try {
// Read-only; the value comes from the handler's state after a synchronization.
return addr.GetLostSync();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("Access key value received after a MFA authentication in a previous signon.")]

	public string OFXAccessKey {
		get { try {
return addr.GetAccessKey();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetAccessKey(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("OFX application identifier.")]

	public string OFXAppId {
		get { try {
return addr.GetAppId();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetAppId(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("OFX application version.")]

	public string OFXAppVersion {
		get { try {
return addr.GetAppVersion();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetAppVersion(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("User's password.")]

	public string OFXPassword {
		get { try {
return addr.GetUserPassword();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetUserPassword(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DefaultValue("")]
	[ReadOnly(true)]
	[Category("BankTransfer")]
	[Description("The current OFX request aggregate.")]

	public string OFXRequest {
		get { try {
// Read-only view of the handler's current request body.
return addr.GetRequestBody();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("The current OFX response aggregate.")]

	public string OFXResponse {
		get { try {
return addr.GetResponseBody();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
// Assigning a string does more than store it: the handler's ProcessResponse parses it. Any
// OfxException it raises reaches the caller as InEBankBanktransferException.
addr.ProcessResponse(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue("")]
	[Category("BankTransfer")]
	[Description("User's id.")]

	public string OFXUser {
		get { try {
return addr.GetUserId();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetUserId(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue("102")]
	[Category("BankTransfer")]
	[Description("OFX API version.")]

	public string OFXVersion {
		get { try {
// The default "102" matches the value the constructor seeds into the handler.
return addr.GetVersion();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetVersion(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}

	[Browsable(true)]
	[DefaultValue(60)]
	[Category("BankTransfer")]
	[Description("A timeout for the component.")]

	public int Timeout {
		get { try {
// The getter reaches GetTimeout through a cast to TimeoutSettingsBase, while the setter calls
// SetTimeout on addr directly; the constructor seeds 60 seconds.
return ((TimeoutSettingsBase)addr).GetTimeout();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}


		set { try {
addr.SetTimeout(value);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }}



	}



	/// <summary>
	/// Each operation method first runs the lazy license check. If the constructor did not set
	/// rtk_pass, the stored rtk (possibly null) is validated. The flag is set only after validation
	/// returns, so a failed check is tried again on the next call.
	/// </summary>
	public void CancelTransfer(string transferId) {
		if(!rtk_pass)	{
			LicenseHelper.ValidateRuntimeKey(24, typeof(Banktransfer),rtk);
			rtk_pass = true;
		}
try {
addr.CancelTransfer(transferId);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }
	}

	/// <summary>
	/// The exact, case-sensitive string "NodeID" is answered by NodeIdProvider without reaching the
	/// handler. Every other string goes to the handler's IConfigurable.Config, and its return value
	/// is passed back.
	/// </summary>
	public string Config(string configurationString) {
		if(!rtk_pass)	{
			LicenseHelper.ValidateRuntimeKey(24, typeof(Banktransfer),rtk);
			rtk_pass = true;
		}
		if(configurationString == "NodeID") return NodeIdProvider.GetNodeId();
try {
return ((IConfigurable)addr).Config(configurationString);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }
	}

	public void ModifyTransfer(string transferId) {
		if(!rtk_pass)	{
			LicenseHelper.ValidateRuntimeKey(24, typeof(Banktransfer),rtk);
			rtk_pass = true;
		}
try {
addr.ModifyTransfer(transferId);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }
	}

	/// <summary>
	/// Reset calls the handler's Disconnect; it does not restore the property defaults the
	/// constructor seeded.
	/// </summary>
	public void Reset() {
		if(!rtk_pass)	{
			LicenseHelper.ValidateRuntimeKey(24, typeof(Banktransfer),rtk);
			rtk_pass = true;
		}
try {
addr.Disconnect();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }
	}

	/// <summary>
	/// The token is passed through unchanged, and the handler's returned string is returned to the
	/// caller.
	/// </summary>
	public string SynchronizeTransfers(string token) {
		if(!rtk_pass)	{
			LicenseHelper.ValidateRuntimeKey(24, typeof(Banktransfer),rtk);
			rtk_pass = true;
		}
try {
return addr.SynchronizeTransfers(token);
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }
	}

	/// <summary>
	/// Takes no arguments, so the handler works only from state already set through the properties
	/// above.
	/// </summary>
	public void TransferFunds() {
		if(!rtk_pass)	{
			LicenseHelper.ValidateRuntimeKey(24, typeof(Banktransfer),rtk);
			rtk_pass = true;
		}
try {
addr.TransferFunds();
} catch(OfxException ex) { throw new InEBankBanktransferException(ex); }
	}

}
 }
namespace nsoftware.InEBank {
	using System;
	using System.Windows.Forms;
	
	#region ConnectionStatus Event Args

	/// <summary>
	/// The three values are fixed at construction behind read-only properties. Charset is a public
	/// field that the Fire* method fills after construction, so it is not among the constructor
	/// arguments.
	/// </summary>
	public class BanktransferConnectionStatusEventArgs : EventArgs {
		public string ConnectionEvent { get { return _ConnectionEvent;} } internal string _ConnectionEvent;
		public int StatusCode { get { return _StatusCode;} } internal int _StatusCode;
		public string Description { get { return _Description;} } internal string _Description;
		public string Charset;

		public BanktransferConnectionStatusEventArgs(string ConnectionEvent, int StatusCode, string Description) : base(){

			this._ConnectionEvent = ConnectionEvent;
			this._StatusCode = StatusCode;
			this._Description = Description;
		}

	}
	#endregion
	#region Error Event Args

	/// <summary>
	/// Built both by FireError and directly inside the other Fire* catch blocks; in the catch-block
	/// case Charset stays unset.
	/// </summary>
	public class BanktransferErrorEventArgs : EventArgs {
		public int ErrorCode { get { return _ErrorCode;} } internal int _ErrorCode;
		public string Description { get { return _Description;} } internal string _Description;
		public string Charset;

		public BanktransferErrorEventArgs(int ErrorCode, string Description) : base(){

			this._ErrorCode = ErrorCode;
			this._Description = Description;
		}

	}
	#endregion
	#region SSLServerAuthentication Event Args

	/// <summary>
	/// Accept is the only writable property among these event-args classes.
	/// FireSSLServerAuthentication reads it back after the subscribers return, so a subscriber
	/// decides the outcome by setting it.
	/// </summary>
	public class BanktransferSSLServerAuthenticationEventArgs : EventArgs {
		/// <summary>
		/// The byte array is stored as passed, not copied, so the subscriber sees the same array
		/// instance that was given to FireSSLServerAuthentication.
		/// </summary>
		public byte[] CertEncoded { get { return _CertEncodedB;} } internal byte[] _CertEncodedB;

		public string CertSubject { get { return _CertSubject;} } internal string _CertSubject;
		public string CertIssuer { get { return _CertIssuer;} } internal string _CertIssuer;
		public string Status { get { return _Status;} } internal string _Status;
		public bool Accept { get { return _Accept;} set { _Accept = value; } } internal bool _Accept;
		public string Charset;

		public BanktransferSSLServerAuthenticationEventArgs(byte[] CertEncodedB, string CertSubject, string CertIssuer, string Status, bool Accept) : base(){
			this._CertEncodedB = CertEncodedB;
			this._CertSubject = CertSubject;
			this._CertIssuer = CertIssuer;
			this._Status = Status;
			this._Accept = Accept;
		}

	}
	#endregion
	#region SSLStatus Event Args

	/// <summary>
	/// Carries a single progress message from FireSSLStatus plus the Charset field filled
	/// afterward.
	/// </summary>
	public class BanktransferSSLStatusEventArgs : EventArgs {
		public string Message { get { return _Message;} } internal string _Message;
		public string Charset;

		public BanktransferSSLStatusEventArgs(string Message) : base(){

			this._Message = Message;
		}

	}
	#endregion
	#region SyncTransfers Event Args

	/// <summary>
	/// All eight transfer values are kept as the strings passed to FireSyncTransfers, without
	/// parsing or checking.
	/// </summary>
	public class BanktransferSyncTransfersEventArgs : EventArgs {
		public string TransferAggregate { get { return _TransferAggregate;} } internal string _TransferAggregate;
		public string TransferTxType { get { return _TransferTxType;} } internal string _TransferTxType;
		public string TransferId { get { return _TransferId;} } internal string _TransferId;
		public string TransferAmount { get { return _TransferAmount;} } internal string _TransferAmount;
		public string FromAccountId { get { return _FromAccountId;} } internal string _FromAccountId;
		public string ToAccountId { get { return _ToAccountId;} } internal string _ToAccountId;
		public string TransferStatus { get { return _TransferStatus;} } internal string _TransferStatus;
		public string TransferDatePosted { get { return _TransferDatePosted;} } internal string _TransferDatePosted;
		public string Charset;

		public BanktransferSyncTransfersEventArgs(string TransferAggregate, string TransferTxType, string TransferId, string TransferAmount, string FromAccountId, string ToAccountId, string TransferStatus, string TransferDatePosted) : base(){

			this._TransferAggregate = TransferAggregate;
			this._TransferTxType = TransferTxType;
			this._TransferId = TransferId;
			this._TransferAmount = TransferAmount;
			this._FromAccountId = FromAccountId;
			this._ToAccountId = ToAccountId;
			this._TransferStatus = TransferStatus;
			this._TransferDatePosted = TransferDatePosted;
		}

	}
	#endregion
}
