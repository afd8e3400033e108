/*
 * Component that wraps a StatementCursor, which holds an aggregate's text together with a current
 * XPath position. Its properties forward to the cursor and turn any OfxException into an InEBank
 * exception. The constructor builds and resets the cursor and then runs a license check. Config
 * and HasXPath repeat that check on first use if the constructor did not record a pass. Dispose
 * releases both the cursor and any license object that was kept.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Drawing.Design;
using System.Windows.Forms.Design;

using App.Records;

namespace nsoftware.InEBank {
    [DefaultEvent("OnXText")]
    [LicenseProvider(typeof(InEBank.OfxaggregateExtraValues))]
    public class Ofxaggregate : Component, IAggregateComponent {
        /// <summary>
        /// Cursor that every property and method reads or writes; it is created in the constructor
        /// together with syncObj.
        /// </summary>
        StatementCursor obj;
        private Object syncObj;
        private string rtk;
        private System.ComponentModel.License lob;

        private static Object GetHttpContextBase() {
            return null;
        }

        /// <summary>
        /// Any exception from GetHttpContextBase is swallowed and reported as null, so the
        /// constructor's branch test cannot throw.
        /// </summary>
        private static Object GetHttpContext() {
      try {
        return GetHttpContextBase();
      } catch {
        return null;
      }
    }
        /// <summary>
        /// Static key that is passed to both LockContext and UnlockContext; unlocking needs the
        /// same object that locked, and all instances share it.
        /// </summary>
        private static readonly Object licenseManagerLock = new Object();


        public Ofxaggregate() : this(null, null) { }
        public Ofxaggregate(string rtk) : this(null, rtk) { }
        public Ofxaggregate(System.ComponentModel.IContainer container) : this(container, null) { }
        /// <summary>
        /// Becomes true once a license check has passed. It stays false after the two
        /// LicenseManager branches of the constructor, so Config and HasXPath then validate rtk
        /// themselves and set the flag.
        /// </summary>
        bool rtk_pass = false;
        public Ofxaggregate(System.ComponentModel.IContainer container, string rtk) {
            // The component joins the container before anything else, so it is added even if a
            // later license check throws.
            if(container != null) container.Add(this);
            try {
                syncObj = new Object();
                // The cursor gets this component and the private sync object; setting the value
                // and the XPath to empty strings starts it with no aggregate and no position. An
                // OfxException in this block is swallowed, and construction continues to the
                // license checks.
                obj = new StatementCursor(this, syncObj);
                obj.SetValue("");
                obj.SetXPath("");
            }
            catch(OfxException) {
            }

            // A positive answer here skips every other check.
            if(IConfigurable.IsLicensed()) {
                rtk_pass = true;
                return;
            }
            // An explicit key is stored for RuntimeLicense and validated, and the pass flag is set
            // once the validation call returns.
            if(rtk != null) {
              this.rtk = rtk;
              LicenseHelper.ValidateRuntimeKey(30, typeof(InEBank.Ofxaggregate), rtk);
              rtk_pass = true;
              return;
            }

            // Under an HTTP context at run time, validation runs inside a temporary
            // RuntimeLicenseContext. Locking on the LicenseManager type serializes this context
            // swap across threads. Exceptions are discarded, and the finally block unlocks first
            // and then restores the saved context. The license obtained here is not kept.
            if(GetHttpContext() != null && LicenseManager.CurrentContext.UsageMode == LicenseUsageMode.Runtime) {
              lock(typeof(LicenseManager)) {
                System.ComponentModel.LicenseContext savedCtx = LicenseManager.CurrentContext;
                try {
                  LicenseManager.CurrentContext = new RuntimeLicenseContext();
                  LicenseManager.LockContext(licenseManagerLock);
                  LicenseManager.Validate(typeof(InEBank.Ofxaggregate), this);
                } catch(System.Exception) {}
                finally {
                  LicenseManager.UnlockContext(licenseManagerLock);
                  LicenseManager.CurrentContext = savedCtx;
                }
              }
            } else {
              // In every other case the license is kept in lob so that MyDispose can release it;
              // LicenseManager.Validate throws LicenseException when no valid license is granted.
              this.lob = LicenseManager.Validate(typeof(InEBank.Ofxaggregate), this);
            }
        }

        void MyDispose() {
            // lob is set to null after disposal, so a second Dispose call does not dispose it
            // again.
            if(lob != null) { lob.Dispose(); lob = null; }
            if(obj != null) obj.Dispose();
        }


        #region Properties
        [Category("OFXAggregate"), DefaultValue(""), Description("Runtime license key (derived automatically from the development license)."), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public string RuntimeLicense {
            // When no key is cached, the getter asks LicenseHelper for one and caches it, ignoring
            // any failure. It returns "" rather than null, so a failed lookup reads as empty.
            get {
                if((rtk == null || rtk.Length <= 0)) {
                    try {
                        int r_status = 0;
                        rtk = LicenseHelper.GetRuntimeKey(30, typeof(InEBank.Ofxaggregate), ref r_status);
                    } catch(System.Exception) {}
                }
                return (rtk == null) ? "" : rtk;
            }
            set {
                // Null or "" leaves the key unchanged. Setting "-" first stores "-" on this line
                // and then clears rtk to null on the next one, so the getter will look the key up
                // again.
                if((value != null && value.Length > 0)) rtk = value;
                if(value == "-") rtk = null;
            }
        }

        /// <summary>
        /// The finally block makes sure base.Dispose runs even if releasing the license or the
        /// cursor throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                MyDispose();
            } finally {
                base.Dispose(disposing);
            }
        }

        [ParenthesizePropertyName(true), Editor(typeof(nsoftware.InEBank.AboutOfxaggregateTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Information about the component. Click to visit the product web page."), DefaultValue("E-Banking Integrator V4 - www.vendor.example")]
        public string About {
            // The getter returns a fixed string and the setter ignores its value; the Editor
            // attribute on this property opens the about box instead.
            get { return "E-Banking Integrator V4 [Build 5259]"; }
            set {}
        }

        private Control invoker;
        /// <summary>
        /// The control is stored as given, with no check on it.
        /// </summary>
        [Description("If set to a valid Control, all event calls are synchronized through it."), Browsable(true), DefaultValue(null)]
        public Control InvokeThrough {
            get { return invoker; }
            set { invoker = value; }
        }

        [Description("Gets or sets an object that can be used to synchronize access to this component."), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SyncRoot {
            // Both accessors go to the cursor, which was constructed with syncObj.
            get { return obj.GetSyncRoot(); }
            set { obj.SetSyncRoot(value); }
        }
        #region xpath
        [Category("OFXAggregate"), Description("Collection of namespaces in the current namespace stack."), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public XMLNamespaceList Namespaces {
            get {
                try {
                    // Each read builds a new list over the cursor's namespaces. Unlike the
                    // aggregate and XPath members, a failure here surfaces as the general
                    // InEBankException.
                    return new XMLNamespaceList(obj.GetNamespaces(), true);
                } catch(OfxException e) {
                    throw new InEBankException(e);
                }
            }
        }
        [Category("OFXAggregate"), Description("Collection of child elements of the current element."), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public XMLElementList XChildren {
            get {
                try {
                    // Each read builds a new list over the cursor's children, and errors map to
                    // InEBankException just as they do for Namespaces.
                    return new XMLElementList(obj.GetChildren(), true);
                } catch(OfxException e) {
                    throw new InEBankException(e);
                }
            }
        }
        [Category("OFXAggregate"), Description("The full text of the current aggregate."), Browsable(true), DefaultValue("")]
        public string Aggregate {
            get {
                try {
                    return obj.GetValue();
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
            // The text is handed to the cursor as given; any OfxException the cursor raises comes
            // back as InEBankOfxaggregateException.
            set {
                try {
                    obj.SetValue(value);
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
        }
        /// <summary>
        /// This property and the following read-only X properties each forward a single cursor
        /// getter. The values they return follow whatever position was last set through XPath.
        /// </summary>
        [Category("XPath"), Description("The name of the current element."), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(""), ReadOnly(true)]
        public string XElement {
            get {
                try {
                    return obj.GetElementName();
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
        }
        [Category("XPath"), Description("The namespace of the current element."), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(""), ReadOnly(true)]
        public string XNamespace {
            get {
                try {
                    return obj.GetNamespace();
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
        }
        [Category("XPath"), Description("The parent of the current element."), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(""), ReadOnly(true)]
        public string XParent {
            get {
                try {
                    return obj.GetParent();
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
        }
        [Category("XPath"), Description("Provides a way to point to a specific element in the document."), Browsable(true), DefaultValue("")]
        public string XPath {
            get {
                try {
                    return obj.GetXPath();
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
            // Moves the cursor's position. The constructor starts it at "", and a path the cursor
            // rejects raises InEBankOfxaggregateException.
            set {
                try {
                    obj.SetXPath(value);
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
        }
        [Category("XPath"), Description("The prefix of the current element."), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(""), ReadOnly(true)]
        public string XPrefix {
            get {
                try {
                    return obj.GetPrefix();
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
        }
        [Category("XPath"), Description("The text of the current element."), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(""), ReadOnly(true)]
        public string XText {
            get {
                try {
                    return obj.GetText();
                } catch(OfxException e) {
                    throw new InEBankOfxaggregateException(e);
                }
            }
        }
        #endregion

        #endregion

        #region Methods

        
        public string Config(string configurationString) {
           // Lazy license check for instances whose constructor did not record a pass; it
           // validates rtk, which may be null, and runs once per instance.
           if(!rtk_pass) { LicenseHelper.ValidateRuntimeKey(30, typeof(InEBank.Ofxaggregate), rtk); rtk_pass = true; }
            // Only the exact, case-sensitive string "NodeID" is answered locally without touching
            // the cursor; every other string goes to the cursor's Config.
            if(configurationString == "NodeID")
                return NodeIdProvider.GetNodeId();
            try {
                return ((IConfigurable)obj).Config(configurationString);
            }
            catch(OfxException e) {
                throw new InEBankOfxaggregateException(e);
            }
        }
        

        
        /// <summary>
        /// The XPath parameter hides the XPath property, so the cursor receives the caller's path
        /// and the current position is not consulted. The license check works as it does in Config.
        /// </summary>
        public bool HasXPath(string XPath) {
           if(!rtk_pass) { LicenseHelper.ValidateRuntimeKey(30, typeof(InEBank.Ofxaggregate), rtk); rtk_pass = true; }
            try {
                return obj.HasElement(XPath);
            }
            catch(OfxException e) {
                throw new InEBankOfxaggregateException(e);
            }
        }
        

        #endregion
    }
} // nsoftware.InEBank
