/*
 * Wraps a SpreadsheetDocument engine object as a Windows Forms designer component. Each public
 * property and method forwards to one engine call and rethrows the engine's SpreadsheetException
 * as an InSpreadsheetGooglesheetException; Spreadsheets is the one exception and throws an
 * InSpreadsheetException instead. The engine calls back into the public Fire* methods. Each of
 * these builds an event-args object, stamps it with the engine's charset, and raises the matching
 * event, marshaling through InvokeThrough when that control needs it. The constructor builds the
 * engine, sets defaults, then settles licensing. Public methods register the runtime key on first
 * use if licensing was not already marked as passed.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using Formulas;
namespace nsoftware.InSpreadsheet {
	/// <summary>
	/// DefaultEvent makes OnTransfer the event the designer picks by default. LicenseProvider names
	/// the provider that LicenseManager.Validate consults for this type in the constructor.
	/// </summary>
	[DefaultEvent("OnTransfer"),LicenseProvider(typeof(GooglesheetExtraValues))]
	public class Googlesheet : Component, IOauthHost, IComponentHost {
		#region Class Implementation 
		/// <summary>
		/// Token shared by LockContext and UnlockContext, so only this code can change
		/// LicenseManager.CurrentContext while it holds the temporary runtime context.
		/// </summary>
		private static readonly object licenseManagerLock = new object();
		/// <summary>
		/// Returns null unconditionally; GetHttpContext is its only caller.
		/// </summary>
		private static object GetHttpContextBase() {
			return null;
		}
		/// <summary>
		/// Turns any exception from GetHttpContextBase into null. The constructor treats a non-null
		/// result, in runtime usage mode, as the cue to validate under a temporary
		/// RuntimeLicenseContext.
		/// </summary>
		private static object GetHttpContext() {
			try { return GetHttpContextBase(); } catch { return null; }
		}
		/// <summary>
		/// The public constructors all chain to the (container, rtk) overload, passing null for
		/// whichever argument they omit.
		/// </summary>
		public Googlesheet() : this(null, null) { }
		public Googlesheet(string rtk) : this(null, rtk) { }
		public Googlesheet(IContainer container) : this(container, null) { }
		/// <summary>
		/// Becomes true once licensing is settled for this instance. The constructor sets it when
		/// the engine reports itself licensed or when a key is supplied. Every public method checks
		/// it first and, if it is still false, registers the current rtk and sets it. So
		/// registration from the methods happens at most once.
		/// </summary>
		private bool rtk_pass = false;
		/// <summary>
		/// Adds itself to the container before anything else, so a designer container owns and
		/// disposes it even if engine setup fails below.
		/// </summary>
		public Googlesheet(IContainer container, string rtk) { if (container != null) container.Add(this);
					try {
				// syncObj must exist before the engine is built, because the engine receives it
				// and every Fire* method locks on this same object while marshaling.
				syncObj = new object(); obj = new SpreadsheetDocument(this,syncObj);
				// Writes an empty string through the same engine setter that the Authorization
				// property uses.
				obj.SetDocumentKey("");
				// Empty initial value that LocalFile later reads back through GetSpreadsheetTitle.
				obj.SetSpreadsheetTitle("");
				// Sets the engine timeout to 60, matching the DefaultValue(60) on Timeout. A
				// SpreadsheetException from any of these setup steps is swallowed, so construction
				// continues to licensing.
				obj.Tick(60);
			}catch (SpreadsheetException) { }
						// Licensing is decided in three ways. If the engine already reports itself
						// licensed, the instance passes. Otherwise, if an explicit key was given,
						// it is stored and registered. Otherwise LicenseManager validates the
						// type.
						if (IEngineCore.IsLicensed()) { rtk_pass = true; }
			else if (rtk != null) {
				this.rtk = rtk;
				// Registers the caller's key for this type, then marks the instance as passed so
				// the methods skip their own registration.
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			else { if (GetHttpContext() != null && 
				LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime) {
				// Locking on the LicenseManager type serializes this temporary swap of the
				// process-wide CurrentContext among callers that use the same lock.
				lock(typeof(LicenseManager)) {
					// Saved so the finally block can restore it whether Validate succeeds or
					// throws.
					LicenseContext currentContext = LicenseManager.CurrentContext;
					try {
						// Validation runs under a fresh RuntimeLicenseContext. On this path the
						// returned License is discarded and any exception is swallowed, so lob
						// stays null and construction never fails here.
						LicenseManager.CurrentContext = new RuntimeLicenseContext();
						// While locked, setting CurrentContext from elsewhere throws until
						// UnlockContext is called with the same token.
						LicenseManager.LockContext(licenseManagerLock);
						LicenseManager.Validate(typeof(Googlesheet), this);
					}
					catch(Exception) {
					}
					finally {
						// Unlocking must come before restoring CurrentContext, because setting
						// CurrentContext while the context is locked throws
						// InvalidOperationException.
						LicenseManager.UnlockContext(licenseManagerLock);
						LicenseManager.CurrentContext = currentContext;
					}
				}
			}
			else {
				// Unlike the branch above, this Validate call is not caught, so a LicenseException
				// propagates out of the constructor. The returned License is kept in lob and
				// released in MyDispose.
				lob = LicenseManager.Validate(typeof(Googlesheet), this);
			}
			}
		}
		/// <summary>
		/// Releases the license first, then the engine. Nulling lob means a second call does not
		/// dispose the License again.
		/// </summary>
		private void MyDispose() {
			if (lob != null) {
				lob.Dispose();
				lob = null;
			}
			if (obj != null)
				obj.Dispose();
		}
		/// <summary>
		/// The getter returns the stored key, or derives one on demand. The setter either stores a
		/// non-empty key or clears it with "-".
		/// </summary>
		[Category("GoogleSheet") ,Browsable(false) ,Description("Runtime license key (derived automatically from the development license)."),DefaultValue(""),DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public string RuntimeLicense {
			get { 
				// A cached non-empty key wins, so derivation runs only while rtk is null or empty.
				if (rtk != null && rtk.Length > 0) return rtk;
				// resultLen is passed by reference as the call requires; its value is not used
				// afterwards.
				try { int resultLen = 0;
					// A failed derivation is swallowed, leaving rtk as it was; the getter then
					// returns rtk or, when it is null, "".
					rtk = LicenseKeyStore.DeriveRuntimeKey(2, typeof(Googlesheet), ref resultLen);
				} catch (Exception) {
				}
				return rtk != null ? rtk : "";
			}
			// Null and empty values are ignored. "-" has length 1, so the first statement briefly
			// stores "-" and the second immediately sets rtk back to null. For example, setting
			// "-" leaves rtk null, and the next get attempts a fresh derivation.
			set { if (value != null && value.Length > 0) rtk = value; if (value == "-") rtk = null; }
		}
		/// <summary>
		/// MyDispose runs regardless of the disposing flag, and base.Dispose always runs even if
		/// MyDispose throws.
		/// </summary>
		protected override void Dispose(bool disposing) { try { MyDispose(); } finally { base.Dispose(disposing); } }
		#endregion 
		#region General Events 
		/// <summary>
		/// Every event below follows one pattern: a private delegate field with add and remove
		/// accessors marked Synchronized. These lock on the instance, so concurrent subscriptions
		/// do not lose handlers. The engine raises the event through the matching Fire* method.
		/// </summary>
		public delegate void OnConnectedHandler(object sender, GooglesheetConnectedEventArgs e);
		[Description("Fired immediately after a connection completes (or fails).")]
		public event OnConnectedHandler OnConnected {
			[MethodImpl(MethodImplOptions.Synchronized)] add { connectedEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { connectedEvent -= value; }
		}
		public delegate void OnDisconnectedHandler(object sender, GooglesheetDisconnectedEventArgs e);
		[Description("Fired when a connection is closed.")]
		public event OnDisconnectedHandler OnDisconnected {
			[MethodImpl(MethodImplOptions.Synchronized)] add { disconnectedEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { disconnectedEvent -= value; }
		}
		public delegate void OnEndTransferHandler(object sender, GooglesheetEndTransferEventArgs e);
		[Description("Fired when a document finishes transferring.")]
		public event OnEndTransferHandler OnEndTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)] add { endTransferEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { endTransferEvent -= value; }
		}
		public delegate void OnErrorHandler(object sender, GooglesheetErrorEventArgs e);
		[Description("Information about errors during data delivery.")]
		public event OnErrorHandler OnError {
			[MethodImpl(MethodImplOptions.Synchronized)] add { errorEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { errorEvent -= value; }
		}
		public delegate void OnHeaderHandler(object sender, GooglesheetHeaderEventArgs e);
		[Description("Fired every time a header line comes in.")]
		public event OnHeaderHandler OnHeader {
			[MethodImpl(MethodImplOptions.Synchronized)] add { headerEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { headerEvent -= value; }
		}
		public delegate void OnSSLServerAuthenticationHandler(object sender, GooglesheetSSLServerAuthenticationEventArgs e);
		[Description("Fired after the server presents its certificate to the client.")]
		public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication {
			[MethodImpl(MethodImplOptions.Synchronized)] add { sslServerAuthenticationEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { sslServerAuthenticationEvent -= value; }
		}
		public delegate void OnSSLStatusHandler(object sender, GooglesheetSSLStatusEventArgs e);
		[Description("Shows the progress of the secure connection.")]
		public event OnSSLStatusHandler OnSSLStatus {
			[MethodImpl(MethodImplOptions.Synchronized)] add { sslStatusEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { sslStatusEvent -= value; }
		}
		public delegate void OnSheetInfoHandler(object sender, GooglesheetSheetInfoEventArgs e);
		[Description("Fired for each sheet in the spreadsheet when Load is called.")]
		public event OnSheetInfoHandler OnSheetInfo {
			[MethodImpl(MethodImplOptions.Synchronized)] add { sheetInfoEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { sheetInfoEvent -= value; }
		}
		public delegate void OnSpreadsheetListHandler(object sender, GooglesheetSpreadsheetListEventArgs e);
		[Description("Fires once for each spreadsheet when ListSpreadsheets is called.")]
		public event OnSpreadsheetListHandler OnSpreadsheetList {
			[MethodImpl(MethodImplOptions.Synchronized)] add { spreadsheetListEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { spreadsheetListEvent -= value; }
		}
		public delegate void OnStartTransferHandler(object sender, GooglesheetStartTransferEventArgs e);
		[Description("Fired when a document starts transferring (after the headers).")]
		public event OnStartTransferHandler OnStartTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)] add { startTransferEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { startTransferEvent -= value; }
		}
		public delegate void OnStatusHandler(object sender, GooglesheetStatusEventArgs e);
		[Description("Fired when the HTTP status line is received from the server.")]
		public event OnStatusHandler OnStatus {
			[MethodImpl(MethodImplOptions.Synchronized)] add { statusEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { statusEvent -= value; }
		}
		public delegate void OnTransferHandler(object sender, GooglesheetTransferEventArgs e);
		[Description("Fired while a document transfers (delivers document).")]
		public event OnTransferHandler OnTransfer {
			[MethodImpl(MethodImplOptions.Synchronized)] add { transferEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { transferEvent -= value; }
		}
		/// <summary>
		/// The getter returns a fixed string. The setter discards its value, so serialized or
		/// designer assignments have no effect.
		/// </summary>
		[DefaultValue("Spreadsheet Integrator - www.nsoftware.com"),ParenthesizePropertyName(true) ,Editor(typeof(nsoftware.InSpreadsheet.AboutGooglesheetTypeEditor), typeof(System.Drawing.Design.UITypeEditor)) ,Description("Information about the component. Click to visit the product web page.")]
		public string About {
			get {
			return "Spreadsheet Integrator [Build 5849]";
			}
			set { }
		}
		/// <summary>
		/// When non-null and InvokeRequired is true, every Fire* method marshals its handler call
		/// onto this control's thread instead of running it on the engine's calling thread.
		/// </summary>
		private Control invoker = null;
		[DefaultValue(null),Browsable(true),Description("If set to a valid Control, all event calls are synchronized through it.")]
		public Control InvokeThrough {
			get { return invoker; }
			set { invoker = value; }
		}
		/// <summary>
		/// The engine that every property and method forwards to. It is created once in the
		/// constructor and disposed in MyDispose.
		/// </summary>
		private SpreadsheetDocument obj;
		/// <summary>
		/// Lock held by the Fire* methods while they wait for a marshaled handler; the same object
		/// is handed to the engine at construction.
		/// </summary>
		private Object syncObj;
		/// <summary>
		/// Runtime key, set by the constructor, the RuntimeLicense setter, or on-demand derivation.
		/// It is passed to RegisterRuntimeKey by the public methods.
		/// </summary>
		private string rtk;
		/// <summary>
		/// License returned by the uncaught LicenseManager.Validate path; it stays null on every
		/// other path.
		/// </summary>
		private License lob;
		[Browsable(false), Description("Gets or sets an object that can be used to synchronize access to this component."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SyncRoot { get { return obj.GetSyncRoot(); } set { ((IEngineCore)obj).SetSyncRoot(value); } }
		private OnConnectedHandler connectedEvent;
		private OnDisconnectedHandler disconnectedEvent;
		private OnEndTransferHandler endTransferEvent;
		private OnErrorHandler errorEvent;
		private OnHeaderHandler headerEvent;
		private OnSheetInfoHandler sheetInfoEvent;
		private OnSpreadsheetListHandler spreadsheetListEvent;
		private OnSSLServerAuthenticationHandler sslServerAuthenticationEvent;
		private OnSSLStatusHandler sslStatusEvent;
		private OnStartTransferHandler startTransferEvent;
		private OnStatusHandler statusEvent;
		private OnTransferHandler transferEvent;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnected(int statusCode, string description) {
	 // With no subscribers, nothing is built and the call returns at once.
	 if (connectedEvent != null) {
				GooglesheetConnectedEventArgs e = new GooglesheetConnectedEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					// When marshaling is needed, BeginInvoke queues the handler on the control's
					// thread. This thread then holds syncObj and loops on
					// SequenceHelper.Wait(syncObj, 10) until the result completes, so the engine
					// does not continue before the handler has run. EndInvoke rethrows any
					// exception the handler raised, so the catch below sees it either way.
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(connectedEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {connectedEvent(this,e);}
				} catch (Exception ex) {
					// A failing handler becomes a SpreadsheetException with code -1 and the
					// handler's message prefixed. That error is raised directly on errorEvent,
					// without marshaling, and then reported to the engine.
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireDisconnected(int statusCode, string description) {
	 if (disconnectedEvent != null) {
				GooglesheetDisconnectedEventArgs e = new GooglesheetDisconnectedEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(disconnectedEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {disconnectedEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireEndTransfer(int direction) {
	 if (endTransferEvent != null) {
				GooglesheetEndTransferEventArgs e = new GooglesheetEndTransferEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Direction = direction;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(endTransferEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {endTransferEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireError(int errorCode, string description) {
 if (errorEvent != null) {
				GooglesheetErrorEventArgs e = new GooglesheetErrorEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._ErrorCode = errorCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(errorEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {errorEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					obj.ReportError(errex);
				}
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireHeader(string field, string value) {
	 if (headerEvent != null) {
				GooglesheetHeaderEventArgs e = new GooglesheetHeaderEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Field = field;
				e._Value = value;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(headerEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {headerEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSheetInfo(int index, string name) {
	 if (sheetInfoEvent != null) {
				GooglesheetSheetInfoEventArgs e = new GooglesheetSheetInfoEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Index = index;
				e._Name = name;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(sheetInfoEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {sheetInfoEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSpreadsheetList(string title, string id) {
	 if (spreadsheetListEvent != null) {
				GooglesheetSpreadsheetListEventArgs e = new GooglesheetSpreadsheetListEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Title = title;
				e._Id = id;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(spreadsheetListEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {spreadsheetListEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
 if (sslServerAuthenticationEvent != null) {
				GooglesheetSSLServerAuthenticationEventArgs e = new GooglesheetSSLServerAuthenticationEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._CertEncodedB = certEncoded;
				e._CertSubject = certSubject;
				e._CertIssuer = certIssuer;
				e._Status = status;
				e._Accept = accept[0];
				try {
					if ((invoker != null) && (invoker.InvokeRequired)) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(sslServerAuthenticationEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {sslServerAuthenticationEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
				// The handler's decision is written back to the caller's array, even after a
				// handler failure has been caught above. In that case it holds whatever value
				// e._Accept had at that point.
				accept[0] = e._Accept;
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLStatus(string message) {
 if (sslStatusEvent != null) {
				GooglesheetSSLStatusEventArgs e = new GooglesheetSSLStatusEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Message = message;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(sslStatusEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {sslStatusEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireStartTransfer(int direction) {
	 if (startTransferEvent != null) {
				GooglesheetStartTransferEventArgs e = new GooglesheetStartTransferEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Direction = direction;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(startTransferEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {startTransferEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireStatus(string HTTPVersion, int statusCode, string description) {
	 if (statusEvent != null) {
				GooglesheetStatusEventArgs e = new GooglesheetStatusEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._HTTPVersion = HTTPVersion;
				e._StatusCode = statusCode;
				e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(statusEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {statusEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireTransfer(int direction, long bytesTransferred, int percentDone, byte[] text) {
	 if (transferEvent != null) {
				GooglesheetTransferEventArgs e = new GooglesheetTransferEventArgs();
				e.Charset = ((IEngineCore)obj).GetCharset();
				e._Direction = direction;
				e._BytesTransferred = bytesTransferred;
				e._PercentDone = percentDone;
				e._TextB = text;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj) {IAsyncResult ar = invoker.BeginInvoke(transferEvent, new object[] {this,e});
							while(!ar.IsCompleted) SequenceHelper.Wait(syncObj, 10); invoker.EndInvoke(ar);}
					} else {transferEvent(this,e);}
				} catch (Exception ex) {
					SpreadsheetException errex = new SpreadsheetException(ex, -1, "External application error: " + ex.Message);
					if (errorEvent != null) {GooglesheetErrorEventArgs errev = new GooglesheetErrorEventArgs();errev._ErrorCode = errex.GetCode();errev._Description = errex.GetDescription();
					errorEvent(this, errev);
					}
					obj.ReportError(errex);
				}
			}
			}
		
		#endregion 
		#region Properties 
		/// <summary>
		/// Each read wraps the engine's current handle in a new Firewall object, or returns null
		/// when there is no handle. Assigning null passes null through to the engine.
		/// </summary>
		[Category("GoogleSheet") ,Browsable(true) ,Description("A set of properties related to firewall access."),DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Firewall Firewall {
			get {
				try {
					Formulas.FirewallHandle fwall;
					fwall = obj.GetCredentials();
					return fwall != null ? new Firewall(fwall) : null;
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
			set {
				try {
					obj.SetCredentials(value != null ? value.Unwrap() : null);
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeFirewall() {
			return !(this.Firewall == null);
		}
		
		[Category("GoogleSheet") ,Browsable(true) ,Description("A set of properties related to proxy access."),DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Proxy Proxy {
			get {
				try {
					Formulas.NativeProxy proxy;
					proxy = obj.GetRequestHeaders();
					return proxy != null ? new Proxy(proxy) : null;
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
			set {
				try {
					obj.SetRequestHeaders(value != null ? value.Unwrap() : null);
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeProxy() {
			return !(this.Proxy == null);
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("A collection of spreadsheet information."),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public SpreadsheetList Spreadsheets {
			get {
				try {
					return new SpreadsheetList(obj.GetSpreadsheetList(), true);
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetException(e);
				}
			}
		}
		
		[Category("GoogleSheet") ,Browsable(true) ,Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate."), Editor(typeof(nsoftware.InSpreadsheet.CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))
,DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Certificate SSLAcceptServerCert {
			get {
				try {
					Formulas.CertificateHandle cert;
					cert = obj.GetConnectionSettings();
					return cert != null ? new Certificate(cert) : null;
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
			set {
				try {
					obj.SetConnectionSettings(value != null ? value.Unwrap() : null);
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLAcceptServerCert() {
			return !(SSLAcceptServerCert == null);
		}
		
		[Category("GoogleSheet") ,Browsable(true) ,Description("The certificate to be used during SSL negotiation."), Editor(typeof(nsoftware.InSpreadsheet.CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))
,DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Certificate SSLCert {
			get {
				try {
					Formulas.CertificateHandle cert;
					cert = obj.GetTransportSettings();
					return cert != null ? new Certificate(cert) : null;
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
			set {
				try {
					obj.SetTransportSettings(value != null ? value.Unwrap() : null);
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLCert() {
			return !(SSLCert == null);
		}
		
		[Category("GoogleSheet") ,Browsable(true) ,Description("The server certificate for the last established connection."), ReadOnly(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Certificate SSLServerCert {
			get {
				try {
					Formulas.CertificateHandle cert;
					cert = obj.GetDefaultSettings();
					return cert != null ? new Certificate(cert) : null;
				} catch (SpreadsheetException e) {
					throw new InSpreadsheetGooglesheetException(e);
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLServerCert() {
			return false;
		}
		
		[Category("GoogleSheet") ,Browsable(true) ,Description("OAuth 2.0 Authorization Token."),DefaultValue("")]
		public string Authorization {
			get { try {
				return obj.GetConnectionId(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
			}
			set { try { obj.SetDocumentKey(value); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("The selected cell in A1 notation."),DefaultValue(""),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Cell {
			get { try {
				return obj.GetCurrentCellName(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
			}
			set { try { obj.SetCurrentCellName(value); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("The numeric value of the cell, if any."),DefaultValue(""), ReadOnly(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CellNumericValue {
			get { try {
				return obj.GetCurrentCellLink(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("The displayed text of the cell."),DefaultValue(""), ReadOnly(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CellText {
			get { try {
				return obj.GetCurrentCellFormula(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("The value of the cell."),DefaultValue(""),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string CellValue {
			get { try {
				return obj.GetCurrentCellValue(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
			}
			set { try { obj.SetCurrentCellValue(value); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("The number of columns in the sheet."),DefaultValue(0), ReadOnly(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ColumnCount {
			get { try {
				return obj.GetCurrentColumnCount(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(true) ,Description("The path to the localfile for upload."),DefaultValue("")]
		public string LocalFile {
			get { try {
				return obj.GetSpreadsheetTitle(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
			}
			set { try { obj.SetSpreadsheetTitle(value); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("The number of rows in the sheet."),DefaultValue(0), ReadOnly(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int RowCount {
			get { try {
				return obj.GetCurrentRowCount(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("The number of sheets in the current spreadsheet."),DefaultValue(0), ReadOnly(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SheetCount {
			get { try {
				return obj.GetSheetCount(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("Specifies the currently selected sheet."),DefaultValue(0),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SheetIndex {
			get { try {
				return obj.GetSheetIndex(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
			}
			set { try { obj.SetSheetIndex(value); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(false) ,Description("The name of the sheet specified by SheetIndex."),DefaultValue(""), ReadOnly(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SheetName {
			get { try {
				return obj.GetCurrentSheetTitle(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		[Category("GoogleSheet") ,Browsable(true) ,Description("A timeout for the component."),DefaultValue(60)]
		public int Timeout {
			get { try {
				return obj.GetTimeout(); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
			}
			set { try { obj.Tick(value); }
			catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
}
		}
		
		#endregion 
		#region Methods 
		/// <summary>
		/// Every public method opens with the same registration step. On first use, when the
		/// constructor did not mark licensing as passed, rtk is registered as it stands (possibly
		/// null) and rtk_pass is set so later calls skip the step.
		/// </summary>
		public void AddColumns(int columnCount) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.AddColumns(columnCount);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards the row count to the engine after the license step.
		/// </summary>
		public void AddRows(int rowCount) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.AddRows(rowCount);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Passes the name and dimensions to the engine unchanged.
		/// </summary>
		public void AddSheet(string name, int rowCount, int columnCount) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.AddSheet(name, rowCount, columnCount);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Registers the key if needed, then handles the request.
		/// </summary>
		public string Config(string configurationString) {
			if (!rtk_pass) {LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);rtk_pass = true;
			}
			// Only the exact, case-sensitive string "NodeID" is answered locally by
			// ConfigurationHelper. Every other string goes to the engine, and its result is
			// returned as is.
			if (configurationString == "NodeID") {
			return ConfigurationHelper.GetNodeId();
			}
			try {
				return obj.Config(configurationString);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards the title to the engine's SaveSpreadsheet.
		/// </summary>
		public void Create(string title) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.SaveSpreadsheet(title);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards the title to the engine's ReloadSpreadsheet.
		/// </summary>
		public void Delete(string title) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.ReloadSpreadsheet(title);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards the column count to the engine.
		/// </summary>
		public void DeleteColumns(int columnCount) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.DeleteColumns(columnCount);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards the starting row index and the count together.
		/// </summary>
		public void DeleteRows(int rowIndex, int rowCount) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.DeleteRows(rowIndex, rowCount);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Acts on the sheet currently selected by SheetIndex.
		/// </summary>
		public void DeleteSheet() {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.DeleteCurrentSheet();
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards to the engine's CommitChanges.
		/// </summary>
		public void Interrupt() {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.CommitChanges();
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards to RefreshSpreadsheetList; results arrive through FireSpreadsheetList and are
		/// also readable from Spreadsheets.
		/// </summary>
		public void ListSpreadsheets() {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.RefreshSpreadsheetList();
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards the title to LoadSpreadsheet; per-sheet results arrive through FireSheetInfo.
		/// </summary>
		public void Load(string title) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.LoadSpreadsheet(title);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Passes the old and new titles, in that order, to LoadWithTitle.
		/// </summary>
		public void Rename(string title, string newTitle) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.LoadWithTitle(title, newTitle);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Renames the sheet currently selected by SheetIndex.
		/// </summary>
		public void RenameSheet(string sheetName) {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.RenameCurrentSheet(sheetName);
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards to the engine's Reset.
		/// </summary>
		public void Reset() {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.Reset();
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		/// <summary>
		/// Forwards to the engine's FlushChanges.
		/// </summary>
		public void Save() {
			if (!rtk_pass) {
				LicenseKeyStore.RegisterRuntimeKey(2, typeof(Googlesheet), rtk);
				rtk_pass = true;
			}
			try {
				obj.FlushChanges();
			} catch (SpreadsheetException e) {
				throw new InSpreadsheetGooglesheetException(e);
			}
		}
		
		#endregion 
		}
	}
