/*
 * Wraps an OFX engine object as a designer-visible component for bill-payment work: adding,
 * modifying and deleting payees, scheduling, modifying, cancelling and checking payments, and
 * synchronizing payee and payment lists from a token. Nearly every property forwards to a getter
 * or setter on the engine and rethrows engine OfxExceptions as InEBankBillpaymentException, or as
 * InEBankException for the two list properties. The public Fire* methods fill an event-args object
 * and raise the matching event, either directly or marshalled through the InvokeThrough control,
 * and route handler exceptions to OnError and the engine. The constructor runs the licence checks
 * and records success in rtk_pass; the action methods repeat a runtime-key check until that flag
 * is set. Disposal releases the licence object and then the engine.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Threading;

using App.Records;

namespace nsoftware.InEBank {
	/// <summary>
	/// DefaultEvent makes OnSyncPayments the event a designer opens by default; LicenseProvider
	/// names the provider that LicenseManager.Validate consults in the constructor's last licence
	/// branch.
	/// </summary>
	[DefaultEvent("OnSyncPayments")]
	[LicenseProvider(typeof(BillpaymentExtraValues))]
	public class Billpayment : Component, IPaymentEvents, ISslEvents {
		/// <summary>
		/// A single static key shared by all instances, passed to both LockContext and
		/// UnlockContext, so the temporary licence context can only be unlocked by the code that
		/// locked it.
		/// </summary>
		static readonly object licenseManagerLock = new Object();
		
		private static Object GetHttpContextBase()
		{
			return null;
		}
		
		/// <summary>
		/// Any exception from GetHttpContextBase is turned into null; the constructor treats a
		/// non-null result as being hosted under a web context.
		/// </summary>
		private static Object GetHttpContext() { try { return GetHttpContextBase(); } catch { return null; }}
		/// <summary>
		/// Each shorter constructor forwards to the (container, rtk) constructor with null for what
		/// it lacks; a null key sends licensing past the key branch to the context or
		/// LicenseManager branches.
		/// </summary>
		public Billpayment() : this(null, null) {}
		
		public Billpayment(string rtk) : this(null, rtk) {}

		public Billpayment(IContainer container) : this(container, null) {}

		/// <summary>
		/// Set once a licence check succeeds; while false, every action method and Config validates
		/// rtk before doing work, so an instance built without a passing check is still checked on
		/// its first call.
		/// </summary>
		private bool rtk_pass = false;
		public Billpayment(IContainer container, string rtk) {
		// Adding to the container lets the container dispose this component later, which reaches
		// MyDispose through Dispose(bool).
		if (container != null)
		container.Add(this);
			try {
				// syncObj must exist before the engine, because the engine receives it and the
				// Fire* methods lock and wait on it while a marshalled handler runs.
				syncObj = new Object();
				// The engine receives this instance, which implements IPaymentEvents and
				// ISslEvents.
				obj = new OfxEngine(this, syncObj);
				// These start values match the DefaultValue attributes on the forwarding
				// properties (empty strings, version "102", timeout 60), so a designer sees
				// untouched properties as defaults and does not serialize them.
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
			}
			catch (OfxException) { /* Should not happen. */ }

				// Licence checks run in priority order: a condition from IConfigurable.IsLicensed, then an
				// explicit runtime key, then a simulated runtime context when hosted under a web
				// context, and finally normal LicenseManager validation.
				if (IConfigurable.IsLicensed()) {
					// A passing condition here marks the instance as licensed, so later method
					// calls skip the runtime-key validation.
					rtk_pass = true;
				} else if (rtk != null) {				// accept instantiation with given key
					// The key is kept first so RuntimeLicense returns it; rtk_pass is set only
					// after ValidateRuntimeKey returns.
					this.rtk = rtk;
					LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
					rtk_pass = true;
				} else if (GetHttpContext() != null && 
					(LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime)) {	// use simulated context
					// CurrentContext is process-wide, so locking on the LicenseManager type
					// serializes this temporary swap with other code doing the same.
					lock(typeof(LicenseManager)) {
						// Saved so the finally block can put the caller's context back whatever
						// Validate does.
						LicenseContext oldContext = LicenseManager.CurrentContext;
						try {
							try {
								// The replacement context is installed and then locked, which
								// stops other code from assigning CurrentContext until
								// UnlockContext is called with the same key.
								LicenseManager.CurrentContext = new RuntimeLicenseContext();
								LicenseManager.LockContext(licenseManagerLock);

								// The License returned here is not kept and any exception is
								// swallowed, so this branch leaves lob null and rtk_pass false;
								// the key check then happens on the first action call.
								LicenseManager.Validate(typeof(Billpayment), this);
							}
							catch (Exception) {
							}
						}
						finally {
							// Unlocking must come first, because LicenseManager refuses an
							// assignment to CurrentContext while the context is locked.
							LicenseManager.UnlockContext(licenseManagerLock);
							LicenseManager.CurrentContext = oldContext;
						}
					}
				} else {				// validate
					// LicenseManager.Validate throws LicenseException when no valid licence is
					// found, which fails construction; the returned License is kept in lob so
					// MyDispose can release it. rtk_pass stays false, so the first action call
					// still validates rtk.
					lob = LicenseManager.Validate(typeof(Billpayment), this);
				}
		}

		/// <summary>
		/// Releases the licence before the engine; lob is cleared so a repeated call skips it,
		/// while obj stays assigned.
		/// </summary>
		private void MyDispose() {
			if (lob != null) { lob.Dispose(); lob = null; }
			if (obj != null) obj.Dispose();
		}

		/// <summary>
		/// Runtime license key (derived automatically from the development license).
		/// </summary>
		[DefaultValue(""),
		Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Category("BillPayment"),
		Description("Runtime license key (derived automatically from the development license).")]
		public string RuntimeLicense
		{
			get { 
				// With no stored key, asks LicenseHelper for one derived for this type and caches
				// it in rtk; if that throws, the exception is dropped and the getter falls through
				// with rtk unchanged.
				if (rtk == null || rtk.Length <= 0) try { Int32 rtk_len = 0; rtk = LicenseHelper.GetRuntimeKey(21, typeof(Billpayment), ref rtk_len); } catch (Exception) {}
				// A null key is reported as an empty string, never as null.
				return rtk == null ? "" : rtk;}
			// Null or empty values are ignored, so the key cannot be cleared with "". Setting "-"
			// first stores "-" and then sets rtk to null, so the next read tries to derive a key
			// again.
			set { if (value!=null && value.Length>0) rtk = value;if (value=="-") rtk = null;}
		}

		protected override void Dispose(bool disposing) {
				// The finally block makes sure Component.Dispose runs, which raises Disposed, even
				// if releasing the licence or the engine throws.
				try { MyDispose(); }
				finally { base.Dispose(disposing); }
		}
		
		/// <summary>
		/// Information about the component. Click to visit the product web page.
		/// </summary>
		[DefaultValue("E-Banking Integrator V4 - www.nsoftware.example"),
		ParenthesizePropertyName(true),
		Description("Information about the component. Click to visit the product web page."),
		Editor(typeof(AboutBillpaymentTypeEditor), typeof(UITypeEditor))]
		public string About { get {return "E-Banking Integrator V4 [Build 5259]";} set{} }
		
		/// <summary>
		/// Fired to indicate changes in connection state.
		/// </summary>
		[Description("Fired to indicate changes in connection state.")]
		public event OnConnectionStatusHandler OnConnectionStatus;
		/// <summary>
		/// Each event has its own delegate type taking the component as sender and a dedicated args
		/// class, which is filled in by the matching Fire* method.
		/// </summary>
		public delegate void OnConnectionStatusHandler(object sender, BillpaymentConnectionStatusEventArgs e);

		/// <summary>
		/// Information about errors during data delivery.
		/// </summary>
		[Description("Information about errors during data delivery.")]
		public event OnErrorHandler OnError;
		public delegate void OnErrorHandler(object sender, BillpaymentErrorEventArgs e);

		/// <summary>
		/// Fired after the server presents its certificate to the client.
		/// </summary>
		[Description("Fired after the server presents its certificate to the client.")]
		public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication;
		public delegate void OnSSLServerAuthenticationHandler(object sender, BillpaymentSSLServerAuthenticationEventArgs e);

		/// <summary>
		/// Shows the progress of the secure connection.
		/// </summary>
		[Description("Shows the progress of the secure connection.")]
		public event OnSSLStatusHandler OnSSLStatus;
		public delegate void OnSSLStatusHandler(object sender, BillpaymentSSLStatusEventArgs e);

		/// <summary>
		/// Fired for each payee included in the synchronization response.
		/// </summary>
		[Description("Fired for each payee included in the synchronization response.")]
		public event OnSyncPayeesHandler OnSyncPayees;
		public delegate void OnSyncPayeesHandler(object sender, BillpaymentSyncPayeesEventArgs e);

		/// <summary>
		/// Fired for each payment transaction included in the synchronization response.
		/// </summary>
		[Description("Fired for each payment transaction included in the synchronization response.")]
		public event OnSyncPaymentsHandler OnSyncPayments;
		public delegate void OnSyncPaymentsHandler(object sender, BillpaymentSyncPaymentsEventArgs e);


		/// <summary>
		/// The engine that holds all protocol settings and state; the properties below keep no
		/// copies and read or write through it.
		/// </summary>
		private OfxEngine obj;
		/// <summary>
		/// Lock object created in the constructor and shared with the engine; the Fire* methods
		/// hold it while waiting for a marshalled handler.
		/// </summary>
		object syncObj;
		/// <summary>
		/// Runtime key; null until given to the constructor, set through RuntimeLicense, or derived
		/// on the first RuntimeLicense read.
		/// </summary>
		string rtk;
		/// <summary>
		/// Licence returned by LicenseManager.Validate; assigned only in the constructor's last
		/// branch and disposed by MyDispose.
		/// </summary>
		License lob;
		private Control invoker;
		
		/// <summary>
		/// When this is set and InvokeRequired is true on the raising thread, every Fire* method
		/// marshals its handler onto the control's thread; when null, handlers run on whatever
		/// thread raises the event.
		/// </summary>
		[DefaultValue(null)]
		[Browsable(true)]
		[Description("If set to a valid Control, all event calls are synchronized through it.")]
		public Control InvokeThrough {
			get { return this.invoker; }
			set { this.invoker = value; }
		}
		
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Description("Gets or sets an object that can be used to synchronize access to this component.")]
		public Object SyncRoot {
			// The sync root is held by the engine, not by this component, so reads and writes go
			// straight to it.
			get {
				return this.obj.GetSyncRoot();
			}
			set {
				this.obj.SetSyncRoot(value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnectionStatus(string connectionEvent, int statusCode, string description) {
			if (OnConnectionStatus != null) {
				BillpaymentConnectionStatusEventArgs e = new BillpaymentConnectionStatusEventArgs();
				// The args carry the engine's current charset alongside the raw values supplied by
				// the caller.
				e.Charset = obj.GetCharset();
							e._ConnectionEvent = connectionEvent;
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if(invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							// BeginInvoke queues the handler on the control's thread; this thread
							// keeps holding syncObj and polls IsCompleted, calling
							// ThreadWaiter.Wait on syncObj with 10 between checks.
							// Control.EndInvoke rethrows any exception the handler threw, so it
							// reaches the catch block below.
							IAsyncResult async = invoker.BeginInvoke(OnConnectionStatus, new object[] {this, e});
							while (!async.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
							invoker.EndInvoke(async);
						}
					}
					else OnConnectionStatus(this, e);
				}
				catch (Exception ex) {
					// OnError is raised directly here rather than through FireError, so this error
					// report is not marshalled through InvokeThrough.
					OfxException xibe = new OfxException(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						BillpaymentErrorEventArgs f = new BillpaymentErrorEventArgs();
						f._ErrorCode = xibe.GetCode();
						f._Description = xibe.GetDescription();
						OnError(this, f);
					}
					obj.P(xibe);
				}
						}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireError(int errorCode, string description) {
			if (OnError != null) {
				BillpaymentErrorEventArgs e = new BillpaymentErrorEventArgs();
				e.Charset = obj.GetCharset();
							e._ErrorCode = errorCode;
				e._Description = description;
				try {
					if(invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult async = invoker.BeginInvoke(OnError, new object[] {this, e});
							while (!async.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
							invoker.EndInvoke(async);
						}
					}
					else OnError(this, e);
				}
				catch (Exception ex) {
					OfxException xibe = new OfxException(ex, -1, "External application error: " + ex.Message);
					obj.P(xibe);
				}
						}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
			if (OnSSLServerAuthentication != null) {
				BillpaymentSSLServerAuthenticationEventArgs e = new BillpaymentSSLServerAuthenticationEventArgs();
				e.Charset = obj.GetCharset();
										e._CertEncodedB = certEncoded;
				e._CertSubject = certSubject;
				e._CertIssuer = certIssuer;
				e._Status = status;
				e._Accept = accept[0];
				try {
					if(invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult async = invoker.BeginInvoke(OnSSLServerAuthentication, new object[] {this, e});
							while (!async.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
							invoker.EndInvoke(async);
						}
					}
					else OnSSLServerAuthentication(this, e);
				}
				catch (Exception ex) {
					// Exceptions from this handler are reported like the others, and the
					// write-back below still runs afterwards.
					OfxException xibe = new OfxException(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						BillpaymentErrorEventArgs f = new BillpaymentErrorEventArgs();
						f._ErrorCode = xibe.GetCode();
						f._Description = xibe.GetDescription();
						OnError(this, f);
					}
					obj.P(xibe);
				}
				// Runs even after a handler exception, so whatever Accept held when the handler
				// stopped becomes the answer; if it never changed, the incoming value is kept.
				accept[0] = e._Accept;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLStatus(string message) {
			if (OnSSLStatus != null) {
				BillpaymentSSLStatusEventArgs e = new BillpaymentSSLStatusEventArgs();
				e.Charset = obj.GetCharset();
							e._Message = message;
				try {
					if(invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult async = invoker.BeginInvoke(OnSSLStatus, new object[] {this, e});
							while (!async.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
							invoker.EndInvoke(async);
						}
					}
					else OnSSLStatus(this, e);
				}
				catch (Exception ex) {
					OfxException xibe = new OfxException(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						BillpaymentErrorEventArgs f = new BillpaymentErrorEventArgs();
						f._ErrorCode = xibe.GetCode();
						f._Description = xibe.GetDescription();
						OnError(this, f);
					}
					obj.P(xibe);
				}
						}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSyncPayees(string payeeAggregate, string payeeTxType, string payeeId, string payeeIdScope, string payeeListId, string payeeAccount, string payeeName, string payeeAddr1, string payeeAddr2, string payeeAddr3, string payeeCity, string payeeState, string payeePostalCode, string payeeCountry, string payeePhone) {
			if (OnSyncPayees != null) {
				BillpaymentSyncPayeesEventArgs e = new BillpaymentSyncPayeesEventArgs();
				e.Charset = obj.GetCharset();
							e._PayeeAggregate = payeeAggregate;
				e._PayeeTxType = payeeTxType;
				e._PayeeId = payeeId;
				e._PayeeIdScope = payeeIdScope;
				e._PayeeListId = payeeListId;
				e._PayeeAccount = payeeAccount;
				e._PayeeName = payeeName;
				e._PayeeAddr1 = payeeAddr1;
				e._PayeeAddr2 = payeeAddr2;
				e._PayeeAddr3 = payeeAddr3;
				e._PayeeCity = payeeCity;
				e._PayeeState = payeeState;
				e._PayeePostalCode = payeePostalCode;
				e._PayeeCountry = payeeCountry;
				e._PayeePhone = payeePhone;
				try {
					if(invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult async = invoker.BeginInvoke(OnSyncPayees, new object[] {this, e});
							while (!async.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
							invoker.EndInvoke(async);
						}
					}
					else OnSyncPayees(this, e);
				}
				catch (Exception ex) {
					OfxException xibe = new OfxException(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						BillpaymentErrorEventArgs f = new BillpaymentErrorEventArgs();
						f._ErrorCode = xibe.GetCode();
						f._Description = xibe.GetDescription();
						OnError(this, f);
					}
					obj.P(xibe);
				}
						}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSyncPayments(string paymentAggregate, string paymentTxType, string paymentId, string payeeId, string payeeListId, string payeeAccount, string payeeAggregate, string paymentAmount, string fromAccountId, string paymentStatus, string paymentDate) {
			if (OnSyncPayments != null) {
				BillpaymentSyncPaymentsEventArgs e = new BillpaymentSyncPaymentsEventArgs();
				e.Charset = obj.GetCharset();
							e._PaymentAggregate = paymentAggregate;
				e._PaymentTxType = paymentTxType;
				e._PaymentId = paymentId;
				e._PayeeId = payeeId;
				e._PayeeListId = payeeListId;
				e._PayeeAccount = payeeAccount;
				e._PayeeAggregate = payeeAggregate;
				e._PaymentAmount = paymentAmount;
				e._FromAccountId = fromAccountId;
				e._PaymentStatus = paymentStatus;
				e._PaymentDate = paymentDate;
				try {
					if(invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {
							IAsyncResult async = invoker.BeginInvoke(OnSyncPayments, new object[] {this, e});
							while (!async.IsCompleted) ThreadWaiter.Wait(syncObj, 10);
							invoker.EndInvoke(async);
						}
					}
					else OnSyncPayments(this, e);
				}
				catch (Exception ex) {
					OfxException xibe = new OfxException(ex, -1, "External application error: " + ex.Message);
					if (OnError != null) {
						BillpaymentErrorEventArgs f = new BillpaymentErrorEventArgs();
						f._ErrorCode = xibe.GetCode();
						f._Description = xibe.GetDescription();
						OnError(this, f);
					}
					obj.P(xibe);
				}
						}
		}

		/// <summary>
		/// A set of properties related to firewall access.
		/// </summary>
		[Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("BillPayment"),
		Description("A set of properties related to firewall access.")]
		public Firewall Firewall {
			get {
				try {
					// A new Firewall wrapper is built around the engine's settings on every read,
					// and a null from the engine stays null.
					FirewallSettings val = obj.GetFirewall();
					return (val == null) ? null : new Firewall(val);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					// Unwrap hands the wrapped settings to the engine; assigning null passes null
					// to SetFirewall.
					obj.SetFirewall((value == null) ? null : value.Unwrap());
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() { return (Firewall != null); }

		/// <summary>
		/// Identifies the payee to be added, modified or paid to.
		/// </summary>
		[Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("BillPayment"),
		Description("Identifies the payee to be added, modified or paid to.")]
		public PayeeDetail Payee {
			get {
				try {
					// A new PayeeDetail wrapper is built on every read; a null engine value gives
					// null.
					BillPayee val = obj.it();
					return (val == null) ? null : new PayeeDetail(val);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.wZ((value == null) ? null : value.Unwrap());
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializePayee() { return (Payee != null); }

		/// <summary>
		/// Identifies the payment to be scheduled or modified.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Category("BillPayment"),
		Description("Identifies the payment to be scheduled or modified.")]
		public PaymentDetail Payment {
			get {
				try {
					// A new PaymentDetail wrapper is built on every read; a null engine value
					// gives null.
					BillPayment val = obj.iG();
					return (val == null) ? null : new PaymentDetail(val);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.it((value == null) ? null : value.Unwrap());
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializePayment() { return (Payment != null); }

		/// <summary>
		/// Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.
		/// </summary>
		[Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("BillPayment"),
		Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate."),
		Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		public Certificate SSLAcceptServerCert {
			get {
				try {
					// A new Certificate wrapper is built on every read; a null engine value gives
					// null.
					CertificateData val = obj.GetSslAcceptServerCert();
					return (val == null) ? null : new Certificate(val);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetSslAcceptServerCert((value == null) ? null : value.Unwrap());
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLAcceptServerCert() { return (SSLAcceptServerCert != null); }

		/// <summary>
		/// The certificate to be used during SSL negotiation.
		/// </summary>
		[Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("BillPayment"),
		Description("The certificate to be used during SSL negotiation."),
		Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		public Certificate SSLCert {
			get {
				try {
					// A new Certificate wrapper is built on every read; a null engine value gives
					// null.
					CertificateData val = obj.GetSslCert();
					return (val == null) ? null : new Certificate(val);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetSslCert((value == null) ? null : value.Unwrap());
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLCert() { return (SSLCert != null); }

		/// <summary>
		/// The server certificate for the last established connection.
		/// </summary>
		[Browsable(true),
		ReadOnly(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("BillPayment"),
		Description("The server certificate for the last established connection.")]
		public Certificate SSLServerCert {
			get {
				try {
					// Read-only: there is no setter, and ShouldSerializeSSLServerCert returns
					// false, so the designer never writes it.
					CertificateData val = obj.GetSslServerCert();
					return (val == null) ? null : new Certificate(val);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLServerCert() { return false; }

		/// <summary>
		/// A list of payees being synchronized.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Category("BillPayment"),
		Description("A list of payees being synchronized.")]
		public PayeeDetailList SyncPayees {
			get {
				try {
					// Each read builds a new PayeeDetailList over the engine's collection;
					// failures surface as InEBankException, not InEBankBillpaymentException.
					return new PayeeDetailList(obj.ij(), true);
				} catch(OfxException ex) { throw new InEBankException(ex); }
			}
		}

		/// <summary>
		/// A list of bill payments being synchronized.
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Category("BillPayment"),
		Description("A list of bill payments being synchronized.")]
		public PaymentDetailList SyncPayments {
			get {
				try {
					// Each read builds a new PaymentDetailList over the engine's collection;
					// failures surface as InEBankException, not InEBankBillpaymentException.
					return new PaymentDetailList(obj.iL(), true);
				} catch(OfxException ex) { throw new InEBankException(ex); }
			}
		}

		/// <summary>
		/// Financial institution identifier.
		/// </summary>
		[Browsable(true),
		DefaultValue(""),
		Category("BillPayment"),
		Description("Financial institution identifier.")]
		public string FIId {
			get {
				try {
					return obj.GetFid();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetFid(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// Financial institution organization name.
		/// </summary>
		[Browsable(true),
		DefaultValue(""),
		Category("BillPayment"),
		Description("Financial institution organization name.")]
		public string FIOrganization {
			get {
				try {
					return obj.GetFiOrganization();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetFiOrganization(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// Financial institution URL.
		/// </summary>
		[Browsable(true),
		DefaultValue(""),
		Category("BillPayment"),
		Description("Financial institution URL.")]
		public string FIUrl {
			get {
				try {
					// The institution URL is the engine's server URL; the same value is set to ""
					// in the constructor.
					return obj.GetServerUrl();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetServerUrl(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// Whether the token in the synchronization request is older.
		/// </summary>
		[Browsable(false),
		ReadOnly(true),
		DefaultValue(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Category("BillPayment"),
		Description("Whether the token in the synchronization request is older.")]
		public bool LostSync {
			get {
				try {
					// Read-only here; the value comes from the engine's state after a
					// synchronization.
					return obj.io();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// Access key value received after a MFA authentication in a previous signon.
		/// </summary>
		[Browsable(true),
		DefaultValue(""),
		Category("BillPayment"),
		Description("Access key value received after a MFA authentication in a previous signon.")]
		public string OFXAccessKey {
			get {
				try {
					return obj.GetAccessKey();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetAccessKey(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// OFX application identifier.
		/// </summary>
		[Browsable(true),
		DefaultValue(""),
		Category("BillPayment"),
		Description("OFX application identifier.")]
		public string OFXAppId {
			get {
				try {
					return obj.GetAppId();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetAppId(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// OFX application version.
		/// </summary>
		[Browsable(true),
		DefaultValue(""),
		Category("BillPayment"),
		Description("OFX application version.")]
		public string OFXAppVersion {
			get {
				try {
					return obj.GetAppVersion();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetAppVersion(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// User's password.
		/// </summary>
		[Browsable(true),
		DefaultValue(""),
		Category("BillPayment"),
		Description("User's password.")]
		public string OFXPassword {
			get {
				try {
					return obj.GetUserPassword();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetUserPassword(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// The current OFX request aggregate.
		/// </summary>
		[Browsable(false),
		ReadOnly(true),
		DefaultValue(""),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Category("BillPayment"),
		Description("The current OFX request aggregate.")]
		public string OFXRequest {
			get {
				try {
					return obj.GetRequestBody();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// The current OFX response aggregate.
		/// </summary>
		[Browsable(false),
		DefaultValue(""),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Category("BillPayment"),
		Description("The current OFX response aggregate.")]
		public string OFXResponse {
			get {
				try {
					return obj.GetResponseBody();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					// Assigning runs the engine's ProcessResponse on the value instead of storing
					// a string; reading returns the engine's response body.
					obj.ProcessResponse(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// User's id.
		/// </summary>
		[Browsable(true),
		DefaultValue(""),
		Category("BillPayment"),
		Description("User's id.")]
		public string OFXUser {
			get {
				try {
					return obj.GetUserId();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetUserId(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// OFX API version.
		/// </summary>
		[Browsable(true),
		DefaultValue("102"),
		Category("BillPayment"),
		Description("OFX API version.")]
		public string OFXVersion {
			get {
				try {
					return obj.GetVersion();
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					obj.SetVersion(value);
				} catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		[Browsable(true),
		DefaultValue(60),
		Category("BillPayment"),
		Description("A timeout for the component.")]
		public int Timeout {
			get {
				try {
					// Reading goes through the TimeoutSettingsBase class, while writing calls the
					// engine directly.
					return ((TimeoutSettingsBase)this.obj).GetTimeout();
				}
				catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
			set {
				try {
					// The value goes to the engine unchecked; any range rule is enforced there and
					// surfaces as InEBankBillpaymentException.
					this.obj.SetTimeout(value);
				}
				catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
			}
		}

		/// <summary>
		/// Adds or modifies a payee.
		/// </summary>
		public void AddPayee() {
			// Licence gate shared by every action method: if no check has passed yet, rtk is
			// validated, possibly while null, and the flag is set. After one success, later calls
			// on the same instance skip validation.
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}
			try {
				// Adding and modifying a payee both go through this single engine call, which uses
				// the Payee property's current details.
				obj.id();
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

		/// <summary>
		/// Cancels a payment.
		/// </summary>
		public void CancelPayment(string paymentId) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}
			try {
				// The payment id is passed to the engine as given; no check is made here for null
				// or empty.
				obj.io(paymentId);
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

				/// <summary>
				/// Sets or retrieves a configuration setting.
				/// </summary>
				public string Config(string configurationString) {
					if (!rtk_pass) {
						LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
						rtk_pass = true;
					}
					// Only the exact, case-sensitive key "NodeID" is answered by NodeIdProvider
					// without touching the engine; any other string goes to the engine's
					// IConfigurable implementation.
					if (configurationString == "NodeID") return NodeIdProvider.GetNodeId();
					try {
						return ((IConfigurable)obj).Config(configurationString);
					}
					catch(OfxException ex) { throw new InEBankBillpaymentException(ex); }
				}

		/// <summary>
		/// Deletes a payee.
		/// </summary>
		public void DeletePayee(string listId) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}
			try {
				// The list id is handed to the engine unchanged, and engine failures come back as
				// InEBankBillpaymentException.
				obj.iQ(listId);
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

		/// <summary>
		/// Checks the status of a payment.
		/// </summary>
		public void GetStatus(string paymentId) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}
			try {
				// Only the payment id is passed; results are left in the engine's state rather
				// than returned.
				obj.iL(paymentId);
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

		/// <summary>
		/// Modifies a payee.
		/// </summary>
		public void ModifyPayee(string payeeListId) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}
			try {
				// The payee list id selects which payee the engine modifies, using the Payee
				// property's current details.
				obj.ij(payeeListId);
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

		/// <summary>
		/// Modifies a payment.
		/// </summary>
		public void ModifyPayment(string paymentId) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}
			try {
				// The payment id selects which payment the engine modifies, using the Payment
				// property's current details.
				obj.ii(paymentId);
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

		/// <summary>
		/// Performs a bill payment to the specified payee with the specified amount.
		/// </summary>
		public void PayBill() {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}
			try {
				// No arguments: the engine takes the payee and amount from the Payee and Payment
				// properties, so set those first.
				obj.iM();
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

		/// <summary>
		/// Resets the component.
		/// </summary>
		public void Reset() {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}
			try {
				// Reset is carried out by the engine's Disconnect.
				obj.Disconnect();
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

		/// <summary>
		/// Synchronizes the payees after the optionally supplied synchronization token.
		/// </summary>
		public string SynchronizePayees(string token) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}	
			try {
				// The token is passed through unchanged, and the engine's returned string is
				// handed back to the caller as is.
				return obj.ix(token);
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}
		/// <summary>
		/// Synchronizes the payments after the optionally supplied synchronization token.
		/// </summary>
		public string SynchronizePayments(string token) {
			if (!rtk_pass) {
				LicenseHelper.ValidateRuntimeKey(21, typeof(Billpayment), rtk);
				rtk_pass = true;
			}	
			try {
				// Same pattern as SynchronizePayees, working on payments; the engine's returned
				// string goes back unchanged.
				return obj.iS(token);
			}
			catch(OfxException ex){ throw new InEBankBillpaymentException(ex); }
		}

	} // end Billpayment
} // end namespace nsoftware.InEBank
