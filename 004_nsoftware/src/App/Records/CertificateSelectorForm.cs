/*
 * Lets the user pick one certificate or key entry from a user store, a system store, a PFX file, a
 * PEM or PPK file, or a public key or SSH public key given as a file or as pasted text, and keeps
 * that choice in pfxChain for GetSelectedEntry. Store tabs go through CertificateStoreManager,
 * which calls back into this form's ICertificateCollector methods: AddStore fills stringList while
 * stores are listed, and AddCert fills certList while certificates are enumerated. The store flow
 * runs ReloadChains to fill the store combo, then OpenStore to set type, password and name, then
 * ReloadCerts to enumerate and show rows. File and text tabs build a CertificateEntry directly and
 * show its data. Selecting or loading an entry enables OK and Clear, and switching tabs disables
 * OK.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.Globalization;
namespace App.Records {
    /// <summary>
    /// This utility form allows the user to browse a system or user certificate store,
    /// as well as several types of public key or certificate files.
    /// 
    /// If the form is created as a private key selector, it presents a limited
    /// set of choices and is intended only to select a private key certificate.
    /// </summary>
    internal class CertificateSelectorForm : System.Windows.Forms.Form, ICertificateCollector {

        /// <summary>
        /// Toggles masking of the PFX password box through ckbShowPSW.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbPFXShowPSW;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bClear;
        private System.Windows.Forms.TabControl tcTabs;
        private System.Windows.Forms.TabPage tpSystemStore;
        private System.Windows.Forms.TabPage tpUserStore;
        private System.Windows.Forms.TabPage tpPFXStore;
        private System.Windows.Forms.TabPage tpPEMStore;
        private System.Windows.Forms.TabPage tpPPKStore;
        private System.Windows.Forms.TabPage tpPublicKey;
        private System.Windows.Forms.TabPage tpSSHPublicKey;
        private System.Windows.Forms.GroupBox gbSystemStores;
        private System.Windows.Forms.GroupBox gbSystemCerts;
        private System.Windows.Forms.ComboBox cbSystemStores;
        private System.Windows.Forms.ListView lvwSystemCerts;
        private System.Windows.Forms.ColumnHeader chSystemIssuedTo;
        private System.Windows.Forms.ColumnHeader chSystemIssuedBy;
        private System.Windows.Forms.ColumnHeader chSystemExpiration;
        private System.Windows.Forms.GroupBox gbUserCerts;
        private System.Windows.Forms.ListView lvwUserCerts;
        private System.Windows.Forms.ColumnHeader chUserIssuedTo;
        private System.Windows.Forms.ColumnHeader chUserIssuedBy;
        private System.Windows.Forms.ColumnHeader chUserExpiration;
        private System.Windows.Forms.GroupBox gbUserStores;
        private System.Windows.Forms.ComboBox cbUserStores;
        private System.Windows.Forms.GroupBox gbUser;
        private System.Windows.Forms.GroupBox gbPFXCertificates;
        private System.Windows.Forms.ListView lvwPFXCerts;
        private System.Windows.Forms.ColumnHeader chPFXIssuedTo;
        private System.Windows.Forms.ColumnHeader chPFXIssuedBy;
        private System.Windows.Forms.ColumnHeader chPFXExpiration;
        private System.Windows.Forms.GroupBox gbPFXStore;
        private System.Windows.Forms.Button bBrowseOpenPFX;
        private System.Windows.Forms.GroupBox gbPEMData;
        private System.Windows.Forms.TextBox tbPEMData;
        private System.Windows.Forms.GroupBox gbPPKData;
        private System.Windows.Forms.TextBox tbPPKData;
        private System.Windows.Forms.TextBox tbPFXFile;
        private System.Windows.Forms.GroupBox gbPublicKeyData;
        private System.Windows.Forms.TextBox tbPublicKeyData;
        private System.Windows.Forms.GroupBox gbPublicKey;
        private System.Windows.Forms.Button bOpenPublicKey;
        private System.Windows.Forms.Button bBrowsePublicKey;
        private System.Windows.Forms.TextBox tbPublicKeyFile;
        private System.Windows.Forms.OpenFileDialog ofdBrowse;
        private System.Windows.Forms.Label lblCurrentUser;
        private System.Windows.Forms.Button bChangeUser;
        private System.Windows.Forms.Label lblPFXPassword;
        private System.Windows.Forms.TextBox tbPFXPassword;
        private System.Windows.Forms.Label lblPFXFile;
        private System.Windows.Forms.GroupBox gbPEMFile;
        private System.Windows.Forms.Label lblPEMPassword;
        private System.Windows.Forms.TextBox tbPEMPassword;
        private System.Windows.Forms.Label lblPEMFile;
        private System.Windows.Forms.Button bPEMOpen;
        private System.Windows.Forms.TextBox tbPEMFile;
        private System.Windows.Forms.Button bPEMBrowse;
        private System.Windows.Forms.GroupBox gbPPKFile;
        private System.Windows.Forms.Label lblPPKPassword;
        private System.Windows.Forms.TextBox tbPPKPassword;
        private System.Windows.Forms.Label lblPPKFile;
        private System.Windows.Forms.Button bPPKOpen;
        private System.Windows.Forms.TextBox tbPPKFile;
        private System.Windows.Forms.Button bPPKBrowse;
        private System.Windows.Forms.GroupBox gbSSHPublicKeyData;
        private System.Windows.Forms.TextBox tbSSHPublicKeyData;
        private System.Windows.Forms.GroupBox gbSSHPublicKey;
        private System.Windows.Forms.Button bOpenSSHPublicKey;
        private System.Windows.Forms.Button bBrowseSSHPublicKey;
        private System.Windows.Forms.TextBox tbSSHPublicKeyFile;

        /// <summary>
        /// Created in the constructor with this form as both owner and collector, so every
        /// enumeration it runs reports back through the ICertificateCollector methods below.
        /// </summary>
        private CertificateStoreManager certPicker = null;
        /// <summary>
        /// The current selection from any tab, returned by GetSelectedEntry; null when nothing is
        /// chosen or after Clear.
        /// </summary>
        private CertificateEntry pfxChain = null;
        /// <summary>
        /// Used by ChangeUser to open and close an elevated identity.
        /// </summary>
        private UserCredentials factory = null;
        /// <summary>
        /// Scratch list filled by AddCert during ListCertificates; ReloadCerts empties it before
        /// and after each enumeration so entries from one store never leak into the next.
        /// </summary>
        private List<CertificateEntry> certList = new List<CertificateEntry>();
        /// <summary>
        /// Scratch list filled by AddStore during ListUserStores or ListSystemStores; ReloadChains
        /// empties it before and after use.
        /// </summary>
        private List<String> stringList = new List<String>();
        /// <summary>
        /// When true, the public key tabs are removed, the PEM browse filter offers only private
        /// key files, and AddCert skips entries not flagged selectedInCapi.
        /// </summary>
        private bool privateKeySelector = false;
        #region Form Operations

        /// <summary>
        /// Create a new CertificateSelectorForm.
        /// </summary>
        public CertificateSelectorForm() : this(false) { }

        /// <summary>
        /// Creates a new CertificateSelectorForm that may be limited to only selecting
        /// private keys.
        /// </summary>
        /// <param name="privateKeySelector">If true, the form will only allow selection of private keys.</param>
        public CertificateSelectorForm(bool privateKeySelector) {
            // Set before InitializeComponent and before any store is listed, because AddCert and
            // BrowseForFile read it.
            this.privateKeySelector = privateKeySelector;

            InitializeComponent();

            // The picker keeps the store type, password and name between calls; OpenStore and
            // ReloadChains set them before each listing.
            certPicker = new CertificateStoreManager(this, (ICertificateCollector)this);
            factory = new UserCredentials();
            
            // In private key mode only the store, PFX, PEM and PPK tabs stay.
            if(privateKeySelector){
                this.Name = "PrivateKeySelectorForm";
                this.Text = "Select a Private Key";
                this.tcTabs.TabPages.Remove(this.tpPublicKey);
                this.tcTabs.TabPages.Remove(this.tpSSHPublicKey);
                
            }

            // The user store tab opens first; TabChanged is called directly so its store combo and
            // certificate list are filled before the form is shown.
            this.tcTabs.SelectedTab = this.tpUserStore;
            this.TabChanged(null, null);
        }  

        private void InitializeComponent() {
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.bClear = new System.Windows.Forms.Button();
            this.ofdBrowse = new System.Windows.Forms.OpenFileDialog();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tpUserStore = new System.Windows.Forms.TabPage();
            this.gbUser = new System.Windows.Forms.GroupBox();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.bChangeUser = new System.Windows.Forms.Button();
            this.gbUserCerts = new System.Windows.Forms.GroupBox();
            this.lvwUserCerts = new System.Windows.Forms.ListView();
            this.chUserIssuedTo = new System.Windows.Forms.ColumnHeader();
            this.chUserIssuedBy = new System.Windows.Forms.ColumnHeader();
            this.chUserExpiration = new System.Windows.Forms.ColumnHeader();
            this.gbUserStores = new System.Windows.Forms.GroupBox();
            this.cbUserStores = new System.Windows.Forms.ComboBox();
            this.tpSystemStore = new System.Windows.Forms.TabPage();
            this.gbSystemCerts = new System.Windows.Forms.GroupBox();
            this.lvwSystemCerts = new System.Windows.Forms.ListView();
            this.chSystemIssuedTo = new System.Windows.Forms.ColumnHeader();
            this.chSystemIssuedBy = new System.Windows.Forms.ColumnHeader();
            this.chSystemExpiration = new System.Windows.Forms.ColumnHeader();
            this.gbSystemStores = new System.Windows.Forms.GroupBox();
            this.cbSystemStores = new System.Windows.Forms.ComboBox();
            this.tpPFXStore = new System.Windows.Forms.TabPage();
            this.gbPFXCertificates = new System.Windows.Forms.GroupBox();
            this.lvwPFXCerts = new System.Windows.Forms.ListView();
            this.chPFXIssuedTo = new System.Windows.Forms.ColumnHeader();
            this.chPFXIssuedBy = new System.Windows.Forms.ColumnHeader();
            this.chPFXExpiration = new System.Windows.Forms.ColumnHeader();
            this.gbPFXStore = new System.Windows.Forms.GroupBox();
            this.ckbPFXShowPSW = new System.Windows.Forms.CheckBox();
            this.lblPFXPassword = new System.Windows.Forms.Label();
            this.tbPFXFile = new System.Windows.Forms.TextBox();
            this.tbPFXPassword = new System.Windows.Forms.TextBox();
            this.bBrowseOpenPFX = new System.Windows.Forms.Button();
            this.lblPFXFile = new System.Windows.Forms.Label();
            this.tpPEMStore = new System.Windows.Forms.TabPage();
            this.gbPEMFile = new System.Windows.Forms.GroupBox();
            this.lblPEMPassword = new System.Windows.Forms.Label();
            this.tbPEMPassword = new System.Windows.Forms.TextBox();
            this.lblPEMFile = new System.Windows.Forms.Label();
            this.bPEMOpen = new System.Windows.Forms.Button();
            this.tbPEMFile = new System.Windows.Forms.TextBox();
            this.bPEMBrowse = new System.Windows.Forms.Button();
            this.gbPEMData = new System.Windows.Forms.GroupBox();
            this.tbPEMData = new System.Windows.Forms.TextBox();
            this.tpPPKStore = new System.Windows.Forms.TabPage();
            this.gbPPKFile = new System.Windows.Forms.GroupBox();
            this.lblPPKPassword = new System.Windows.Forms.Label();
            this.tbPPKPassword = new System.Windows.Forms.TextBox();
            this.lblPPKFile = new System.Windows.Forms.Label();
            this.bPPKOpen = new System.Windows.Forms.Button();
            this.tbPPKFile = new System.Windows.Forms.TextBox();
            this.bPPKBrowse = new System.Windows.Forms.Button();
            this.gbPPKData = new System.Windows.Forms.GroupBox();
            this.tbPPKData = new System.Windows.Forms.TextBox();
            this.tpPublicKey = new System.Windows.Forms.TabPage();
            this.gbPublicKeyData = new System.Windows.Forms.GroupBox();
            this.tbPublicKeyData = new System.Windows.Forms.TextBox();
            this.gbPublicKey = new System.Windows.Forms.GroupBox();
            this.bOpenPublicKey = new System.Windows.Forms.Button();
            this.tbPublicKeyFile = new System.Windows.Forms.TextBox();
            this.bBrowsePublicKey = new System.Windows.Forms.Button();
            this.tpSSHPublicKey = new System.Windows.Forms.TabPage();
            this.gbSSHPublicKeyData = new System.Windows.Forms.GroupBox();
            this.tbSSHPublicKeyData = new System.Windows.Forms.TextBox();
            this.gbSSHPublicKey = new System.Windows.Forms.GroupBox();
            this.bOpenSSHPublicKey = new System.Windows.Forms.Button();
            this.tbSSHPublicKeyFile = new System.Windows.Forms.TextBox();
            this.bBrowseSSHPublicKey = new System.Windows.Forms.Button();
            this.tcTabs.SuspendLayout();
            this.tpUserStore.SuspendLayout();
            this.gbUser.SuspendLayout();
            this.gbUserCerts.SuspendLayout();
            this.gbUserStores.SuspendLayout();
            this.tpSystemStore.SuspendLayout();
            this.gbSystemCerts.SuspendLayout();
            this.gbSystemStores.SuspendLayout();
            this.tpPFXStore.SuspendLayout();
            this.gbPFXCertificates.SuspendLayout();
            this.gbPFXStore.SuspendLayout();
            this.tpPEMStore.SuspendLayout();
            this.gbPEMFile.SuspendLayout();
            this.gbPEMData.SuspendLayout();
            this.tpPPKStore.SuspendLayout();
            this.gbPPKFile.SuspendLayout();
            this.gbPPKData.SuspendLayout();
            this.tpPublicKey.SuspendLayout();
            this.gbPublicKeyData.SuspendLayout();
            this.gbPublicKey.SuspendLayout();
            this.tpSSHPublicKey.SuspendLayout();
            this.gbSSHPublicKeyData.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(525, 334);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 6;
            this.bCancel.Text = "Cancel";
            // 
            // bOK
            // 
            this.bOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(444, 334);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 5;
            this.bOK.Text = "OK";
            this.bOK.Enabled = false;
            // 
            // bClear
            // 
            this.bClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bClear.Location = new System.Drawing.Point(12, 334);
            this.bClear.Name = "bClear";
            this.bClear.Size = new System.Drawing.Size(75, 23);
            this.bClear.TabIndex = 6;
            this.bClear.Text = "Clear";
            this.bClear.Click += new System.EventHandler(this.Clear);
            this.bClear.Enabled = false;
            // 
            // tcTabs
            // 
            this.tcTabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tcTabs.Controls.Add(this.tpSystemStore);
            this.tcTabs.Controls.Add(this.tpUserStore);
            this.tcTabs.Controls.Add(this.tpPFXStore);
            this.tcTabs.Controls.Add(this.tpPEMStore);
            this.tcTabs.Controls.Add(this.tpPPKStore);
            this.tcTabs.Controls.Add(this.tpPublicKey);
            this.tcTabs.Controls.Add(this.tpSSHPublicKey);
            this.tcTabs.Location = new System.Drawing.Point(12, 12);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new System.Drawing.Size(588, 316);
            this.tcTabs.TabIndex = 7;
            this.tcTabs.SelectedIndexChanged += new System.EventHandler(this.TabChanged);
            // 
            // tpSystemStore
            // 
            this.tpSystemStore.Controls.Add(this.gbSystemCerts);
            this.tpSystemStore.Controls.Add(this.gbSystemStores);
            this.tpSystemStore.Location = new System.Drawing.Point(4, 22);
            this.tpSystemStore.Name = "tpSystemStore";
            this.tpSystemStore.Size = new System.Drawing.Size(580, 290);
            this.tpSystemStore.TabIndex = 0;
            this.tpSystemStore.Text = "System Store";
            // 
            // gbSystemCerts
            // 
            this.gbSystemCerts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbSystemCerts.Controls.Add(this.lvwSystemCerts);
            this.gbSystemCerts.Location = new System.Drawing.Point(3, 55);
            this.gbSystemCerts.Name = "gbSystemCerts";
            this.gbSystemCerts.Size = new System.Drawing.Size(574, 232);
            this.gbSystemCerts.TabIndex = 1;
            this.gbSystemCerts.TabStop = false;
            this.gbSystemCerts.Text = "Certificates";
            // 
            // lvwSystemCerts
            // 
            this.lvwSystemCerts.AllowColumnReorder = true;
            this.lvwSystemCerts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvwSystemCerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.chSystemIssuedTo,
                this.chSystemIssuedBy,
                this.chSystemExpiration});
            this.lvwSystemCerts.Location = new System.Drawing.Point(6, 19);
            this.lvwSystemCerts.Name = "lvwSystemCerts";
            this.lvwSystemCerts.MultiSelect = false;
            this.lvwSystemCerts.HideSelection = false;
            this.lvwSystemCerts.FullRowSelect = true;
            this.lvwSystemCerts.Size = new System.Drawing.Size(562, 207);
            this.lvwSystemCerts.TabIndex = 0;
            this.lvwSystemCerts.View = System.Windows.Forms.View.Details;
            this.lvwSystemCerts.Click += new System.EventHandler(this.CertificateSelected);
            // 
            // chSystemIssuedTo
            // 
            this.chSystemIssuedTo.Text = "Issued To";
            this.chSystemIssuedTo.Width = 204;
            // 
            // chSystemIssuedBy
            // 
            this.chSystemIssuedBy.Text = "Issued By";
            this.chSystemIssuedBy.Width = 204;
            // 
            // chSystemExpiration
            // 
            this.chSystemExpiration.Text = "Expiration Date";
            this.chSystemExpiration.Width = 150;
            // 
            // gbSystemStores
            // 
            this.gbSystemStores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbSystemStores.Controls.Add(this.cbSystemStores);
            this.gbSystemStores.Location = new System.Drawing.Point(3, 3);
            this.gbSystemStores.Name = "gbSystemStores";
            this.gbSystemStores.Size = new System.Drawing.Size(574, 46);
            this.gbSystemStores.TabIndex = 0;
            this.gbSystemStores.TabStop = false;
            this.gbSystemStores.Text = "Store";
            // 
            // cbSystemStores
            // 
            this.cbSystemStores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbSystemStores.Location = new System.Drawing.Point(6, 19);
            this.cbSystemStores.Name = "cbSystemStores";
            this.cbSystemStores.Size = new System.Drawing.Size(562, 21);
            this.cbSystemStores.TabIndex = 0;
            this.cbSystemStores.SelectedIndexChanged += new System.EventHandler(this.SystemStoreChanged);
            // 
            // tpUserStore
            // 
            this.tpUserStore.Controls.Add(this.gbUser);
            this.tpUserStore.Controls.Add(this.gbUserCerts);
            this.tpUserStore.Controls.Add(this.gbUserStores);
            this.tpUserStore.Location = new System.Drawing.Point(4, 22);
            this.tpUserStore.Name = "tpUserStore";
            this.tpUserStore.Size = new System.Drawing.Size(580, 290);
            this.tpUserStore.TabIndex = 1;
            this.tpUserStore.Text = "User Store";
            // 
            // gbUser
            // 
            this.gbUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gbUser.Controls.Add(this.lblCurrentUser);
            this.gbUser.Controls.Add(this.bChangeUser);
            this.gbUser.Location = new System.Drawing.Point(329, 3);
            this.gbUser.Name = "gbUser";
            this.gbUser.Size = new System.Drawing.Size(248, 46);
            this.gbUser.TabIndex = 1;
            this.gbUser.TabStop = false;
            this.gbUser.Text = "User Account";
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrentUser.Location = new System.Drawing.Point(6, 22);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(155, 18);
            this.lblCurrentUser.TabIndex = 0;
            this.lblCurrentUser.Text = "Current User";
            // 
            // bChangeUser
            // 
            this.bChangeUser.Location = new System.Drawing.Point(167, 17);
            this.bChangeUser.Name = "bChangeUser";
            this.bChangeUser.Size = new System.Drawing.Size(75, 23);
            this.bChangeUser.TabIndex = 1;
            this.bChangeUser.Text = "Change...";
            this.bChangeUser.Click += new System.EventHandler(this.ChangeUser);
            // 
            // gbUserCerts
            // 
            this.gbUserCerts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbUserCerts.Controls.Add(this.lvwUserCerts);
            this.gbUserCerts.Location = new System.Drawing.Point(3, 55);
            this.gbUserCerts.Name = "gbUserCerts";
            this.gbUserCerts.Size = new System.Drawing.Size(574, 232);
            this.gbUserCerts.TabIndex = 2;
            this.gbUserCerts.TabStop = false;
            this.gbUserCerts.Text = "Certificates";
            // 
            // lvwUserCerts
            // 
            this.lvwUserCerts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvwUserCerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.chUserIssuedTo,
                this.chUserIssuedBy,
                this.chUserExpiration});
            this.lvwUserCerts.Location = new System.Drawing.Point(6, 19);
            this.lvwUserCerts.Name = "lvwUserCerts";
            this.lvwUserCerts.MultiSelect = false;
            this.lvwUserCerts.HideSelection = false;
            this.lvwUserCerts.FullRowSelect = true;
            this.lvwUserCerts.Size = new System.Drawing.Size(562, 207);
            this.lvwUserCerts.TabIndex = 0;
            this.lvwUserCerts.View = System.Windows.Forms.View.Details;
            this.lvwUserCerts.Click += new System.EventHandler(this.CertificateSelected);
            // 
            // chUserIssuedTo
            // 
            this.chUserIssuedTo.Text = "Issued To";
            this.chUserIssuedTo.Width = 204;
            // 
            // chUserIssuedBy
            // 
            this.chUserIssuedBy.Text = "Issued By";
            this.chUserIssuedBy.Width = 204;
            // 
            // chUserExpiration
            // 
            this.chUserExpiration.Text = "Expiration Date";
            this.chUserExpiration.Width = 150;
            // 
            // gbUserStores
            // 
            this.gbUserStores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbUserStores.Controls.Add(this.cbUserStores);
            this.gbUserStores.Location = new System.Drawing.Point(3, 3);
            this.gbUserStores.Name = "gbUserStores";
            this.gbUserStores.Size = new System.Drawing.Size(320, 46);
            this.gbUserStores.TabIndex = 0;
            this.gbUserStores.TabStop = false;
            this.gbUserStores.Text = "Store";
            // 
            // cbUserStores
            // 
            this.cbUserStores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbUserStores.Location = new System.Drawing.Point(6, 19);
            this.cbUserStores.Name = "cbUserStores";
            this.cbUserStores.Size = new System.Drawing.Size(308, 21);
            this.cbUserStores.TabIndex = 0;
            this.cbUserStores.SelectedIndexChanged += new System.EventHandler(this.UserStoreChanged);
            // 
            // tpPFXStore
            // 
            this.tpPFXStore.Controls.Add(this.gbPFXCertificates);
            this.tpPFXStore.Controls.Add(this.gbPFXStore);
            this.tpPFXStore.Location = new System.Drawing.Point(4, 22);
            this.tpPFXStore.Name = "tpPFXStore";
            this.tpPFXStore.Size = new System.Drawing.Size(580, 290);
            this.tpPFXStore.TabIndex = 2;
            this.tpPFXStore.Text = "PFX File";
            // 
            // gbPFXCertificates
            // 
            this.gbPFXCertificates.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbPFXCertificates.Controls.Add(this.lvwPFXCerts);
            this.gbPFXCertificates.Location = new System.Drawing.Point(3, 83);
            this.gbPFXCertificates.Name = "gbPFXCertificates";
            this.gbPFXCertificates.Size = new System.Drawing.Size(574, 204);
            this.gbPFXCertificates.TabIndex = 1;
            this.gbPFXCertificates.TabStop = false;
            this.gbPFXCertificates.Text = "Certificates";
            // 
            // lvwPFXCerts
            // 
            this.lvwPFXCerts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvwPFXCerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.chPFXIssuedTo,
                this.chPFXIssuedBy,
                this.chPFXExpiration});
            this.lvwPFXCerts.Location = new System.Drawing.Point(6, 19);
            this.lvwPFXCerts.Name = "lvwPFXCerts";
            this.lvwPFXCerts.MultiSelect = false;
            this.lvwPFXCerts.HideSelection = false;
            this.lvwPFXCerts.FullRowSelect = true;
            this.lvwPFXCerts.Size = new System.Drawing.Size(562, 179);
            this.lvwPFXCerts.TabIndex = 0;
            this.lvwPFXCerts.View = System.Windows.Forms.View.Details;
            this.lvwPFXCerts.Click += new System.EventHandler(this.CertificateSelected);
            // 
            // chPFXIssuedTo
            // 
            this.chPFXIssuedTo.Text = "Issued To";
            this.chPFXIssuedTo.Width = 204;
            // 
            // chPFXIssuedBy
            // 
            this.chPFXIssuedBy.Text = "Issued By";
            this.chPFXIssuedBy.Width = 204;
            // 
            // chPFXExpiration
            // 
            this.chPFXExpiration.Text = "Expiration Date";
            this.chPFXExpiration.Width = 150;
            // 
            // gbPFXStore
            // 
            this.gbPFXStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbPFXStore.Controls.Add(this.ckbPFXShowPSW);
            this.gbPFXStore.Controls.Add(this.lblPFXPassword);
            this.gbPFXStore.Controls.Add(this.tbPFXFile);
            this.gbPFXStore.Controls.Add(this.tbPFXPassword);
            this.gbPFXStore.Controls.Add(this.bBrowseOpenPFX);
            this.gbPFXStore.Controls.Add(this.lblPFXFile);
            this.gbPFXStore.Location = new System.Drawing.Point(3, 3);
            this.gbPFXStore.Name = "gbPFXStore";
            this.gbPFXStore.Size = new System.Drawing.Size(574, 74);
            this.gbPFXStore.TabIndex = 0;
            this.gbPFXStore.TabStop = false;
            this.gbPFXStore.Text = "PFX File";
            // 
            // ckbPFXShowPSW
            // 
            this.ckbPFXShowPSW.AutoSize = true;
            this.ckbPFXShowPSW.Location = new System.Drawing.Point(466, 49);
            this.ckbPFXShowPSW.Name = "ckbPFXShowPSW";
            this.ckbPFXShowPSW.Size = new System.Drawing.Size(102, 17);
            this.ckbPFXShowPSW.TabIndex = 5;
            this.ckbPFXShowPSW.Text = "Show Password";
            this.ckbPFXShowPSW.UseVisualStyleBackColor = true;
            this.ckbPFXShowPSW.CheckedChanged += new System.EventHandler(this.ckbShowPSW);
            // 
            // lblPFXPassword
            // 
            this.lblPFXPassword.Location = new System.Drawing.Point(6, 50);
            this.lblPFXPassword.Name = "lblPFXPassword";
            this.lblPFXPassword.Size = new System.Drawing.Size(120, 13);
            this.lblPFXPassword.TabIndex = 3;
            this.lblPFXPassword.Text = "Password (Optional):";
            // 
            // tbPFXFile
            // 
            this.tbPFXFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbPFXFile.Location = new System.Drawing.Point(132, 18);
            this.tbPFXFile.Name = "tbPFXFile";
            this.tbPFXFile.Size = new System.Drawing.Size(328, 20);
            this.tbPFXFile.TabIndex = 1;
            // 
            // tbPFXPassword
            // 
            this.tbPFXPassword.Location = new System.Drawing.Point(132, 47);
            this.tbPFXPassword.Name = "tbPFXPassword";
            this.tbPFXPassword.Size = new System.Drawing.Size(328, 20);
            this.tbPFXPassword.TabIndex = 4;
            this.tbPFXPassword.UseSystemPasswordChar = true;
            // 
            // bBrowseOpenPFX
            // 
            this.bBrowseOpenPFX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bBrowseOpenPFX.Location = new System.Drawing.Point(466, 16);
            this.bBrowseOpenPFX.Name = "bBrowseOpenPFX";
            this.bBrowseOpenPFX.Size = new System.Drawing.Size(75, 23);
            this.bBrowseOpenPFX.TabIndex = 2;
            this.bBrowseOpenPFX.Text = "Open";
            this.bBrowseOpenPFX.Click += new System.EventHandler(this.BrowseForFile);
            // 
            // lblPFXFile
            // 
            this.lblPFXFile.Location = new System.Drawing.Point(6, 21);
            this.lblPFXFile.Name = "lblPFXFile";
            this.lblPFXFile.Size = new System.Drawing.Size(120, 13);
            this.lblPFXFile.TabIndex = 0;
            this.lblPFXFile.Text = "PFX File Location:";
            // 
            // tpPEMStore
            // 
            this.tpPEMStore.Controls.Add(this.gbPEMFile);
            this.tpPEMStore.Controls.Add(this.gbPEMData);
            this.tpPEMStore.Location = new System.Drawing.Point(4, 22);
            this.tpPEMStore.Name = "tpPEMStore";
            this.tpPEMStore.Size = new System.Drawing.Size(580, 290);
            this.tpPEMStore.TabIndex = 3;
            this.tpPEMStore.Text = "PEM";
            // 
            // gbPEMFile
            // 
            this.gbPEMFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbPEMFile.Controls.Add(this.lblPEMPassword);
            this.gbPEMFile.Controls.Add(this.tbPEMPassword);
            this.gbPEMFile.Controls.Add(this.lblPEMFile);
            this.gbPEMFile.Controls.Add(this.bPEMOpen);
            this.gbPEMFile.Controls.Add(this.tbPEMFile);
            this.gbPEMFile.Controls.Add(this.bPEMBrowse);
            this.gbPEMFile.Location = new System.Drawing.Point(3, 3);
            this.gbPEMFile.Name = "gbPEMFile";
            this.gbPEMFile.Size = new System.Drawing.Size(574, 74);
            this.gbPEMFile.TabIndex = 0;
            this.gbPEMFile.TabStop = false;
            this.gbPEMFile.Text = "PEM File";
            // 
            // lblPEMPassword
            // 
            this.lblPEMPassword.Location = new System.Drawing.Point(6, 50);
            this.lblPEMPassword.Name = "lblPEMPassword";
            this.lblPEMPassword.Size = new System.Drawing.Size(120, 13);
            this.lblPEMPassword.TabIndex = 3;
            this.lblPEMPassword.Text = "Password (Optional):";
            // 
            // tbPEMPassword
            // 
            this.tbPEMPassword.Location = new System.Drawing.Point(132, 47);
            this.tbPEMPassword.Name = "tbPEMPassword";
            this.tbPEMPassword.Size = new System.Drawing.Size(200, 20);
            this.tbPEMPassword.TabIndex = 4;
            this.tbPEMPassword.UseSystemPasswordChar = true;
            // 
            // lblPEMFile
            // 
            this.lblPEMFile.Location = new System.Drawing.Point(6, 21);
            this.lblPEMFile.Name = "lblPEMFile";
            this.lblPEMFile.Size = new System.Drawing.Size(120, 13);
            this.lblPEMFile.TabIndex = 0;
            this.lblPEMFile.Text = "PEM File Location:";
            // 
            // bPEMOpen
            // 
            this.bPEMOpen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bPEMOpen.Location = new System.Drawing.Point(493, 45);
            this.bPEMOpen.Name = "bPEMOpen";
            this.bPEMOpen.Size = new System.Drawing.Size(75, 23);
            this.bPEMOpen.TabIndex = 5;
            this.bPEMOpen.Text = "Open";
            this.bPEMOpen.Click += new System.EventHandler(this.OpenPEM);
            // 
            // tbPEMFile
            // 
            this.tbPEMFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbPEMFile.Location = new System.Drawing.Point(132, 18);
            this.tbPEMFile.Name = "tbPEMFile";
            this.tbPEMFile.Size = new System.Drawing.Size(355, 20);
            this.tbPEMFile.TabIndex = 1;
            // 
            // bPEMBrowse
            // 
            this.bPEMBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bPEMBrowse.Location = new System.Drawing.Point(493, 16);
            this.bPEMBrowse.Name = "bPEMBrowse";
            this.bPEMBrowse.Size = new System.Drawing.Size(75, 23);
            this.bPEMBrowse.TabIndex = 2;
            this.bPEMBrowse.Text = "Browse...";
            this.bPEMBrowse.Click += new System.EventHandler(this.BrowseForFile);
            // 
            // gbPEMData
            // 
            this.gbPEMData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbPEMData.Controls.Add(this.tbPEMData);
            this.gbPEMData.Location = new System.Drawing.Point(3, 83);
            this.gbPEMData.Name = "gbPEMData";
            this.gbPEMData.Size = new System.Drawing.Size(574, 204);
            this.gbPEMData.TabIndex = 1;
            this.gbPEMData.TabStop = false;
            this.gbPEMData.Text = "PEM-Encoded Key";
            // 
            // tbPEMData
            // 
            this.tbPEMData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbPEMData.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.tbPEMData.Location = new System.Drawing.Point(6, 19);
            this.tbPEMData.Multiline = true;
            this.tbPEMData.Name = "tbPEMData";
            this.tbPEMData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbPEMData.Size = new System.Drawing.Size(562, 179);
            this.tbPEMData.TabIndex = 0;
            // 
            // tpPPKStore
            // 
            this.tpPPKStore.Controls.Add(this.gbPPKFile);
            this.tpPPKStore.Controls.Add(this.gbPPKData);
            this.tpPPKStore.Location = new System.Drawing.Point(4, 22);
            this.tpPPKStore.Name = "tpPPKStore";
            this.tpPPKStore.Size = new System.Drawing.Size(580, 290);
            this.tpPPKStore.TabIndex = 3;
            this.tpPPKStore.Text = "PPK";
            // 
            // gbPPKFile
            // 
            this.gbPPKFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbPPKFile.Controls.Add(this.lblPPKPassword);
            this.gbPPKFile.Controls.Add(this.tbPPKPassword);
            this.gbPPKFile.Controls.Add(this.lblPPKFile);
            this.gbPPKFile.Controls.Add(this.bPPKOpen);
            this.gbPPKFile.Controls.Add(this.tbPPKFile);
            this.gbPPKFile.Controls.Add(this.bPPKBrowse);
            this.gbPPKFile.Location = new System.Drawing.Point(3, 3);
            this.gbPPKFile.Name = "gbPPKFile";
            this.gbPPKFile.Size = new System.Drawing.Size(574, 74);
            this.gbPPKFile.TabIndex = 0;
            this.gbPPKFile.TabStop = false;
            this.gbPPKFile.Text = "PPK File";
            // 
            // lblPPKPassword
            // 
            this.lblPPKPassword.Location = new System.Drawing.Point(6, 50);
            this.lblPPKPassword.Name = "lblPPKPassword";
            this.lblPPKPassword.Size = new System.Drawing.Size(120, 13);
            this.lblPPKPassword.TabIndex = 3;
            this.lblPPKPassword.Text = "Password (Optional):";
            // 
            // tbPPKPassword
            // 
            this.tbPPKPassword.Location = new System.Drawing.Point(132, 47);
            this.tbPPKPassword.Name = "tbPPKPassword";
            this.tbPPKPassword.Size = new System.Drawing.Size(200, 20);
            this.tbPPKPassword.TabIndex = 4;
            this.tbPPKPassword.UseSystemPasswordChar = true;
            // 
            // lblPPKFile
            // 
            this.lblPPKFile.Location = new System.Drawing.Point(6, 21);
            this.lblPPKFile.Name = "lblPPKFile";
            this.lblPPKFile.Size = new System.Drawing.Size(120, 13);
            this.lblPPKFile.TabIndex = 0;
            this.lblPPKFile.Text = "PPK File Location:";
            // 
            // bPPKOpen
            // 
            this.bPPKOpen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bPPKOpen.Location = new System.Drawing.Point(493, 45);
            this.bPPKOpen.Name = "bPPKOpen";
            this.bPPKOpen.Size = new System.Drawing.Size(75, 23);
            this.bPPKOpen.TabIndex = 5;
            this.bPPKOpen.Text = "Open";
            this.bPPKOpen.Click += new System.EventHandler(this.OpenPEM);
            // 
            // tbPPKFile
            // 
            this.tbPPKFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbPPKFile.Location = new System.Drawing.Point(132, 18);
            this.tbPPKFile.Name = "tbPPKFile";
            this.tbPPKFile.Size = new System.Drawing.Size(355, 20);
            this.tbPPKFile.TabIndex = 1;
            // 
            // bPPKBrowse
            // 
            this.bPPKBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bPPKBrowse.Location = new System.Drawing.Point(493, 16);
            this.bPPKBrowse.Name = "bPPKBrowse";
            this.bPPKBrowse.Size = new System.Drawing.Size(75, 23);
            this.bPPKBrowse.TabIndex = 2;
            this.bPPKBrowse.Text = "Browse...";
            this.bPPKBrowse.Click += new System.EventHandler(this.BrowseForFile);
            // 
            // gbPPKData
            // 
            this.gbPPKData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbPPKData.Controls.Add(this.tbPPKData);
            this.gbPPKData.Location = new System.Drawing.Point(3, 83);
            this.gbPPKData.Name = "gbPPKData";
            this.gbPPKData.Size = new System.Drawing.Size(574, 204);
            this.gbPPKData.TabIndex = 1;
            this.gbPPKData.TabStop = false;
            this.gbPPKData.Text = "PEM-Encoded Key";
            // 
            // tbPPKData
            // 
            this.tbPPKData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbPPKData.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.tbPPKData.Location = new System.Drawing.Point(6, 19);
            this.tbPPKData.Multiline = true;
            this.tbPPKData.Name = "tbPPKData";
            this.tbPPKData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbPPKData.Size = new System.Drawing.Size(562, 179);
            this.tbPPKData.TabIndex = 0;
            // 
            // tpPublicKey
            // 
            this.tpPublicKey.Controls.Add(this.gbPublicKeyData);
            this.tpPublicKey.Controls.Add(this.gbPublicKey);
            this.tpPublicKey.Location = new System.Drawing.Point(4, 22);
            this.tpPublicKey.Name = "tpPublicKey";
            this.tpPublicKey.Size = new System.Drawing.Size(580, 290);
            this.tpPublicKey.TabIndex = 4;
            this.tpPublicKey.Text = "Public Key / Certificate";
            // 
            // gbPublicKeyData
            // 
            this.gbPublicKeyData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbPublicKeyData.Controls.Add(this.tbPublicKeyData);
            this.gbPublicKeyData.Location = new System.Drawing.Point(3, 55);
            this.gbPublicKeyData.Name = "gbPublicKeyData";
            this.gbPublicKeyData.Size = new System.Drawing.Size(574, 232);
            this.gbPublicKeyData.TabIndex = 1;
            this.gbPublicKeyData.TabStop = false;
            this.gbPublicKeyData.Text = "Public Key Data";
            // 
            // tbPublicKeyData
            // 
            this.tbPublicKeyData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbPublicKeyData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPublicKeyData.Location = new System.Drawing.Point(6, 19);
            this.tbPublicKeyData.Multiline = true;
            this.tbPublicKeyData.Name = "tbPublicKeyData";
            this.tbPublicKeyData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbPublicKeyData.Size = new System.Drawing.Size(562, 207);
            this.tbPublicKeyData.TabIndex = 0;
            this.tbPublicKeyData.ModifiedChanged += new System.EventHandler(this.BrowseForPublicKeyData);
            // 
            // gbPublicKey
            // 
            this.gbPublicKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbPublicKey.Controls.Add(this.bOpenPublicKey);
            this.gbPublicKey.Controls.Add(this.tbPublicKeyFile);
            this.gbPublicKey.Controls.Add(this.bBrowsePublicKey);
            this.gbPublicKey.Location = new System.Drawing.Point(3, 3);
            this.gbPublicKey.Name = "gbPublicKey";
            this.gbPublicKey.Size = new System.Drawing.Size(574, 46);
            this.gbPublicKey.TabIndex = 0;
            this.gbPublicKey.TabStop = false;
            this.gbPublicKey.Text = "Public Key";
            // 
            // bOpenPublicKey
            // 
            this.bOpenPublicKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bOpenPublicKey.Location = new System.Drawing.Point(493, 17);
            this.bOpenPublicKey.Name = "bOpenPublicKey";
            this.bOpenPublicKey.Size = new System.Drawing.Size(75, 23);
            this.bOpenPublicKey.TabIndex = 2;
            this.bOpenPublicKey.Text = "Open";
            this.bOpenPublicKey.Click += new System.EventHandler(this.OpenPEM);
            // 
            // tbPublicKeyFile
            // 
            this.tbPublicKeyFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbPublicKeyFile.Location = new System.Drawing.Point(6, 19);
            this.tbPublicKeyFile.Name = "tbPublicKeyFile";
            this.tbPublicKeyFile.Size = new System.Drawing.Size(400, 20);
            this.tbPublicKeyFile.TabIndex = 0;
            // 
            // bBrowsePublicKey
            // 
            this.bBrowsePublicKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bBrowsePublicKey.Location = new System.Drawing.Point(412, 17);
            this.bBrowsePublicKey.Name = "bBrowsePublicKey";
            this.bBrowsePublicKey.Size = new System.Drawing.Size(75, 23);
            this.bBrowsePublicKey.TabIndex = 1;
            this.bBrowsePublicKey.Text = "Browse...";
            this.bBrowsePublicKey.Click += new System.EventHandler(this.BrowseForFile);
            // 
            // tpSSHPublicKey
            // 
            this.tpSSHPublicKey.Controls.Add(this.gbSSHPublicKey);
            this.tpSSHPublicKey.Controls.Add(this.gbSSHPublicKeyData);
            this.tpSSHPublicKey.Location = new System.Drawing.Point(4, 22);
            this.tpSSHPublicKey.Name = "tpSSHPublicKey";
            this.tpSSHPublicKey.Size = new System.Drawing.Size(580, 290);
            this.tpSSHPublicKey.TabIndex = 5;
            this.tpSSHPublicKey.Text = "SSH Public Key";
            // 
            // gbSSHPublicKeyData
            // 
            this.gbSSHPublicKeyData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbSSHPublicKeyData.Controls.Add(this.tbSSHPublicKeyData);
            this.gbSSHPublicKeyData.Location = new System.Drawing.Point(3, 55);
            this.gbSSHPublicKeyData.Name = "gbSSHPublicKeyData";
            this.gbSSHPublicKeyData.Size = new System.Drawing.Size(574, 232);
            this.gbSSHPublicKeyData.TabIndex = 1;
            this.gbSSHPublicKeyData.TabStop = false;
            this.gbSSHPublicKeyData.Text = "SSH Public Key Data";
            // 
            // tbSSHPublicKeyData
            // 
            this.tbSSHPublicKeyData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbSSHPublicKeyData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSSHPublicKeyData.Location = new System.Drawing.Point(6, 19);
            this.tbSSHPublicKeyData.Multiline = true;
            this.tbSSHPublicKeyData.Name = "tbSSHPublicKeyData";
            this.tbSSHPublicKeyData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbSSHPublicKeyData.Size = new System.Drawing.Size(562, 207);
            this.tbSSHPublicKeyData.TabIndex = 0;
            this.tbSSHPublicKeyData.ModifiedChanged += new System.EventHandler(this.BrowseSSHPublicKeyData);
            // 
            // gbSSHPublicKey
            // 
            this.gbSSHPublicKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbSSHPublicKey.Controls.Add(this.bOpenSSHPublicKey);
            this.gbSSHPublicKey.Controls.Add(this.tbSSHPublicKeyFile);
            this.gbSSHPublicKey.Controls.Add(this.bBrowseSSHPublicKey);
            this.gbSSHPublicKey.Location = new System.Drawing.Point(3, 3);
            this.gbSSHPublicKey.Name = "gbSSHPublicKey";
            this.gbSSHPublicKey.Size = new System.Drawing.Size(574, 46);
            this.gbSSHPublicKey.TabIndex = 0;
            this.gbSSHPublicKey.TabStop = false;
            this.gbSSHPublicKey.Text = "SSH Public Key";
            // 
            // bOpenSSHPublicKey
            // 
            this.bOpenSSHPublicKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bOpenSSHPublicKey.Location = new System.Drawing.Point(493, 17);
            this.bOpenSSHPublicKey.Name = "bOpenSSHPublicKey";
            this.bOpenSSHPublicKey.Size = new System.Drawing.Size(75, 23);
            this.bOpenSSHPublicKey.TabIndex = 2;
            this.bOpenSSHPublicKey.Text = "Open";
            this.bOpenSSHPublicKey.Click += new System.EventHandler(this.OpenPEM);
            // 
            // tbSSHPublicKeyFile
            // 
            this.tbSSHPublicKeyFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbSSHPublicKeyFile.Location = new System.Drawing.Point(6, 19);
            this.tbSSHPublicKeyFile.Name = "tbSSHPublicKeyFile";
            this.tbSSHPublicKeyFile.Size = new System.Drawing.Size(400, 20);
            this.tbSSHPublicKeyFile.TabIndex = 0;
            // 
            // bBrowseSSHPublicKey
            // 
            this.bBrowseSSHPublicKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bBrowseSSHPublicKey.Location = new System.Drawing.Point(412, 17);
            this.bBrowseSSHPublicKey.Name = "bBrowseSSHPublicKey";
            this.bBrowseSSHPublicKey.Size = new System.Drawing.Size(75, 23);
            this.bBrowseSSHPublicKey.TabIndex = 1;
            this.bBrowseSSHPublicKey.Text = "Browse...";
            this.bBrowseSSHPublicKey.Click += new System.EventHandler(this.BrowseForFile);
            // 
            // CertificateSelectorForm
            // 
            this.AcceptButton = this.bOK;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(612, 369);
            this.Controls.Add(this.tcTabs);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bClear);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CertificateSelectorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select a Public Key or Certificate";
            this.tcTabs.ResumeLayout(false);
            this.tpUserStore.ResumeLayout(false);
            this.gbUser.ResumeLayout(false);
            this.gbUserCerts.ResumeLayout(false);
            this.gbUserStores.ResumeLayout(false);
            this.tpSystemStore.ResumeLayout(false);
            this.gbSystemCerts.ResumeLayout(false);
            this.gbSystemStores.ResumeLayout(false);
            this.tpPFXStore.ResumeLayout(false);
            this.gbPFXCertificates.ResumeLayout(false);
            this.gbPFXStore.ResumeLayout(false);
            this.gbPFXStore.PerformLayout();
            this.tpPEMStore.ResumeLayout(false);
            this.gbPEMFile.ResumeLayout(false);
            this.gbPEMFile.PerformLayout();
            this.gbPEMData.ResumeLayout(false);
            this.gbPEMData.PerformLayout();
            this.tpPPKStore.ResumeLayout(false);
            this.gbPPKFile.ResumeLayout(false);
            this.gbPPKFile.PerformLayout();
            this.gbPPKData.ResumeLayout(false);
            this.gbPPKData.PerformLayout();
            this.tpPublicKey.ResumeLayout(false);
            this.gbPublicKeyData.ResumeLayout(false);
            this.gbPublicKeyData.PerformLayout();
            this.gbPublicKey.ResumeLayout(false);
            this.gbPublicKey.PerformLayout();
            this.tpSSHPublicKey.ResumeLayout(false);
            this.gbSSHPublicKeyData.ResumeLayout(false);
            this.gbSSHPublicKeyData.PerformLayout();
            this.gbSSHPublicKey.ResumeLayout(false);
            this.gbSSHPublicKey.PerformLayout();
            this.ResumeLayout(false);
        }
                
        #endregion
        #region UI Event Handlers

        /// <summary>
        /// Event handler that executes when the user clicks the Clear button.
        /// Clears the current selection.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">Any arguments associated with this event.</param>
        private void Clear(object sender, EventArgs e) {
            // Only the three store lists lose their selection; the PEM, PPK and key text boxes
            // keep their contents while the selection reference is dropped.
            this.lvwSystemCerts.SelectedItems.Clear();
            this.lvwUserCerts.SelectedItems.Clear();
            this.lvwPFXCerts.SelectedItems.Clear();
            pfxChain = null;
            this.bClear.Enabled = false;
        }
        
        /// <summary>
        /// Event handler that executes when the current or active tab changes in
        /// the certificate tab control.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">Any arguments associated with this event.</param>
        private void TabChanged(object sender, EventArgs e) {
            // Each tab must make its own selection before OK is enabled again.
            this.bOK.Enabled = false;

            // load the appropriate data for the selected tab
            if(this.tcTabs.SelectedTab == this.tpSystemStore){
                // Only the two store tabs reload on a tab change; the file tabs keep whatever was
                // last opened.
                this.ReloadChains(1, this.cbSystemStores);
            } else if(this.tcTabs.SelectedTab == this.tpUserStore){
                this.ReloadUserAccount();
            }
        }

        /// <summary>
        /// Event handler that executes when the selected store changes. Causes the
        /// contents of the certificate list view control to reflect the contents of
        /// the newly selected store.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">Any arguments associated with this event.</param>
        private void UserStoreChanged(object sender, EventArgs e) {
            // Store type 0 with an empty password; the combo items are the strings added by
            // ReloadChains.
            this.OpenStore(0, (string)((ComboBox)sender).SelectedItem, "");
            this.ReloadCerts(this.lvwUserCerts);
        }

        /// <summary>
        /// Event handler that executes when the selected store changes. Causes the
        /// contents of the certificate list view control to reflect the contents of
        /// the newly selected store.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">Any arguments associated with this event.</param>
        private void SystemStoreChanged(object sender, EventArgs e) {
            // Same as the user store handler but with store type 1 and the system list.
            this.OpenStore(1, (string)((ComboBox)sender).SelectedItem, "");
            this.ReloadCerts(this.lvwSystemCerts);
        }

        /// <summary>
        /// Reloads a list view based on the contents of the currently open store.
        /// </summary>
        /// <param name="lvwView">A list view to reload.</param>
        private void ReloadCerts(ListView lvwView) {
            // Rows are rebuilt from scratch each time, so the list reflects only the store last
            // set through OpenStore.
            lvwView.Items.Clear();
            lvwView.Focus();
            this.certList.Clear();
            // Enumeration calls back into AddCert, which appends to certList; rows are built only
            // after the call returns.
            this.certPicker.ListCertificates();
            foreach(CertificateEntry certChain in this.certList){
                ListViewItem lvi = new ListViewItem(); 
                lvi.Text = certChain.GetCertSubjectDN();
                lvi.SubItems.Add(certChain.GetCertIssuerDN());
                lvi.SubItems.Add(CertExpToShortStr(certChain.GetCertDate()));
                // The row's Tag holds the entry, which CertificateSelected and UpdateListSelection
                // read back.
                lvi.Tag = certChain;
                lvwView.Items.Add(lvi);
            }
            this.certList.Clear();

            // auto-select the first entry
            if (lvwView.Items.Count > 0){
                // Selecting the first row also sets pfxChain and enables OK, so a freshly opened
                // store already has a selection.
                this.UpdateListSelection(lvwView, (CertificateEntry)lvwView.Items[0].Tag);
            }
        }

        /// <summary>
        /// Event handler that executes when the selected items change in
        /// either the certificate list view.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">Any arguments associated with this event.</param>
        private void CertificateSelected(object sender, EventArgs e) {
            // Runs on click; a click that lands on no row leaves the previous selection in place.
            ListView lvw = sender as ListView;
            if(lvw != null && lvw.SelectedItems.Count > 0) {
                this.pfxChain = (CertificateEntry)lvw.SelectedItems[0].Tag;
                // The picker is told about the choice as well as pfxChain being set.
                this.certPicker.SelectCertificate(this.pfxChain);
                this.bClear.Enabled = this.bOK.Enabled = true;
            }
        }
                
        /// <summary>
        /// Selects the list items of a listview whose subject matches
        /// the given certificate.
        /// </summary>
        /// <param name="lvwView">List view to update.</param>
        /// <param name="newCert">Certificate of the item to select.</param>
        private void UpdateListSelection(ListView lvwView, CertificateEntry newCert) {
            // Matching is by subject DN, not by reference, because entries from AddCert carry only
            // store name, password, type and subject.
            lvwView.SelectedItems.Clear();
            lvwView.Focus();
            
            // Every row whose subject matches is selected; with more than one match, pfxChain ends
            // up as the last one. With no match, pfxChain and the buttons keep their previous
            // state.
            foreach(ListViewItem lvi in lvwView.Items) {
                CertificateEntry lvCert = (CertificateEntry)lvi.Tag;
                if(DataConverter.AreEqual(newCert.GetCertSubjectDN(), lvCert.GetCertSubjectDN())){
                    lvi.Selected = true;
                    lvi.Focused = true;
                    this.pfxChain = lvCert;
                    this.bClear.Enabled = this.bOK.Enabled = true;
                }
            }
        }
        
        /// <summary>
        /// Event handler that executes when one of the Open or Browse buttons
        /// is clicked. Opens a file dialog to browse for the desired file.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">Any arguments associated with this event.</param>
        private void BrowseForFile(object sender, EventArgs e)
        {
            // Only the PFX button opens content right away; the other buttons just fill a path
            // box, and loading waits for the matching Open button.
            if(sender == this.bBrowseOpenPFX) {
                if(this.OpenFile(this.tbPFXFile, "PFX Files (*.pfx;*.p12)|*.pfx;*.p12")){
                    try {
                        // First try with whatever password is typed, which may be empty; any
                        // failure falls through to the password prompt loop.
                        this.OpenStore(2, this.tbPFXFile.Text, this.tbPFXPassword.Text);
                        this.ReloadCerts(this.lvwPFXCerts);
                    } catch(Exception)	 {
                        this.GetPfxCertificate();
                    }
                }
            }
            else if(sender == this.bBrowsePublicKey)
                this.OpenFile(this.tbPublicKeyFile, "Certificate Files (*.cer;*.der)|*.cer;*.der");
            else if(sender == this.bBrowseSSHPublicKey)
                this.OpenFile(this.tbSSHPublicKeyFile, "SSH Public Key Files (*)|*");
            else if(sender == this.bPPKBrowse)
                this.OpenFile(this.tbPPKFile, "PuTTY Private Key Files (*.ppk)|*.ppk");
            else if(this.privateKeySelector)
                this.OpenFile(this.tbPEMFile, "Private Key Files (*.pem;*.priv)|*.pem;*.priv");
            else
                this.OpenFile(this.tbPEMFile, "Public Key Files (*.pem;*.pub)|*.pem;*.pub|Private Key Files (*.priv)|*.priv");
        }
        
        /// <summary>
        /// Asks for the PFX file password until the file opens or the user cancels.
        /// </summary>
        private void GetPfxCertificate() {
            // Keeps asking for a password until the PFX opens or the user cancels; an exception
            // from OpenStore or ReloadCerts just shows the dialog again.
            PfxPasswordDialog getPfxFileForm = new PfxPasswordDialog();
            bool couldOpen = false;
            while(!couldOpen)
            {
                try
                {
                    if(getPfxFileForm.ShowDialog(this) == DialogResult.OK)
                    {
                        OpenStore(2, this.tbPFXFile.Text, getPfxFileForm.getPassword());
                        ReloadCerts(this.lvwPFXCerts);
                        couldOpen = true;
                    }
                    else break;

                }
                catch(Exception) { }
            }
            
            // On success the working password is copied into the PFX password box; on cancel the
            // box keeps its old text.
            if(couldOpen) this.tbPFXPassword.Text = getPfxFileForm.getPassword();
            getPfxFileForm.Dispose();
        }
        
        /// <summary>
        /// Utility function to open a file dialog with the given filter
        /// and put the selected path into a text box.
        /// </summary>
        /// <param name="tbPath">TextBox control to load selected path into.</param>
        /// <param name="Filter">Filename mask for the file load dialog.</param>
        private bool OpenFile(TextBox tbPath, string Filter) {
            // An all-files entry is always appended; for the PFX call the filter becomes "PFX
            // Files (*.pfx;*.p12)|*.pfx;*.p12|All Files (*.*)|*.*", giving two choices in the
            // dialog.
            ofdBrowse.Filter = (Filter + "|All Files (*.*)|*.*");
            // Returns false on cancel, leaving the text box unchanged.
            if(ofdBrowse.ShowDialog() == DialogResult.OK){
                tbPath.Text = ofdBrowse.FileName;
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Event handler that executes when one of the Open buttons
        /// is clicked. Opens the PEM key or certificate selected
        /// into the key text box.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">Any arguments associated with this event.</param>
        private void OpenPEM(object sender, EventArgs e) {
            // Each Open button builds an entry of its own store type from the path and password
            // boxes; if construction throws, the error is shown and the previous selection stays.
            try {
                if(sender == this.bPEMOpen) {
                    this.LoadPEMData(new CertificateEntry(6, this.tbPEMFile.Text, this.tbPEMPassword.Text, "*"));
                } else if(sender == this.bPPKOpen) {
                    this.LoadPPKData(new CertificateEntry(14, this.tbPPKFile.Text, this.tbPPKPassword.Text, "*"));
                } else if(sender == this.bOpenPublicKey) {
                    // The public key entry is built from the path alone; LoadPublicKeyData then
                    // chooses its display by the resulting store type.
                    this.LoadPublicKeyData(new CertificateEntry(this.tbPublicKeyFile.Text));
                } else if(sender == this.bOpenSSHPublicKey) {
                    this.LoadSSHPublicKeyData(new CertificateEntry(13, this.tbSSHPublicKeyFile.Text, "", "*"));
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Opening File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event handler that executes when the user clicks the Change User button.
        /// Displays a simple login dialog to change the current user.
        /// </summary>
        /// <param name="sender">The object that generated this event.</param>
        /// <param name="e">Any arguments associated with this event.</param>
        private void ChangeUser(object sender, EventArgs e) {
            try {
                ChangeUserDialog f = new ChangeUserDialog();
                if (f.ShowDialog(this) == DialogResult.OK) {
                    // The credentials go to the factory first; ReloadUserAccount then rebuilds the
                    // label and store list.
                    this.factory.OpenElevatedIdentity(f.getUsername(), f.getPassword());
                    this.ReloadUserAccount();
                }
            } catch (System.Exception ex) {
                // Any failure in the dialog, the identity change or the reload closes the elevated
                // identity before the error is shown.
                this.factory.CloseElevatedIdentity();
                System.Windows.Forms.MessageBox.Show(this, ex.Message, "Failed User Change", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void ckbShowPSW(object sender, EventArgs e) {
            if(sender == this.ckbPFXShowPSW){
                // A checked box shows the password in clear text.
                this.tbPFXPassword.UseSystemPasswordChar = !ckbPFXShowPSW.Checked;
            }
        }
        #endregion
        #region CertPicker Event Handlers
        
        /// <summary>
        /// This overload records nothing; certificates reach certList only through the
        /// selectedInCapi overload.
        /// </summary>
        void ICertificateCollector.AddCert(byte[] certEnc, string certSubjectDN, string certIssuerDN, string certThumbPrint, int expDays, int locationFlags) { }

        /// <summary>
        /// Adds certificates to our internal list. This 
        /// will be iterated at the end of each enumeration operation. 
        /// </summary>
        void ICertificateCollector.AddCert(byte[] certEnc, string certSubjectDN, string certIssuerDN, string certThumbPrint, bool selectedInCapi) { 		
		    // In private key mode, entries without the selectedInCapi flag are left out of the
		    // list.
		    if (privateKeySelector && !selectedInCapi) {
			    // don't bother letting them select mismatches.
			    return;
		    }
		    // The entry is built from the picker's current store name, password and type plus the
		    // subject, not from certEnc, so OpenStore must have set the store before enumeration
		    // starts.
		    certList.Add(new CertificateEntry(this.certPicker.GetStoreName(), this.certPicker.GetCertPassword(), this.certPicker.GetCertStoreType(), certSubjectDN));
        }
        void ICertificateCollector.AddCert(string AName, Int32 ACExpDays, string ACThumbPrint, Int32 ALocationFlags) { }
        void ICertificateCollector.ItemBySubject(Int32 AResult, string ASubjectDN) { }
        void ICertificateCollector.AddStore(string certStoreName) {
            // Called once per store while ReloadChains lists stores.
            this.stringList.Add(certStoreName);
        }
        #endregion
        #region Selected Entry

        /// <summary>
        /// Gets the selected certificate object.
        /// </summary>
        protected CertificateEntry GetSelectedEntry() {
            // May be null if nothing was chosen, after Clear, or after an empty key text box was
            // cleared.
            return this.pfxChain;
        }

        /// <summary>
        /// Shows the tab and data that belong to the given certificate object.
        /// </summary>
        protected void SetSelectedEntry(CertificateEntry value) {

            // Works in two passes: first the tab is chosen by store type, then TabChanged reloads
            // the store tabs, and then the entry's data is shown or reselected.
            try {
                if(value != null) {
                    switch(value.GetCertStoreType()) {
                        case 0: { this.tcTabs.SelectedTab = this.tpUserStore; break; }
                        case 1: { this.tcTabs.SelectedTab = this.tpSystemStore; break; }
                        case 2: { this.tcTabs.SelectedTab = this.tpPFXStore; break; }
                        case 6: { this.tcTabs.SelectedTab = this.tpPEMStore; break; }
                        case 14: { this.tcTabs.SelectedTab = this.tpPPKStore; break; }
                        case 8: case 9: { this.tcTabs.SelectedTab = this.tpPublicKey; break; }
                        case 10: case 13: { this.tcTabs.SelectedTab = this.tpSSHPublicKey; break; }
                        // An unknown store type leaves the current tab as it is and loads no data.
                        default: { break; }
                    }
                }
                else {
                    // With no entry, the system store tab is shown.
                    this.tcTabs.SelectedTab = this.tpSystemStore;
                }

                // For the store tabs this lists stores and opens the first one, so the selection
                // below can only match a subject found in that first store.
                this.TabChanged(null, null);
                if (value != null){
                    switch(value.GetCertStoreType()){
                        case 0: { this.UpdateListSelection(lvwUserCerts, value); break; }
                        case 1: { this.UpdateListSelection(lvwSystemCerts, value); break; }
                        case 2: { 
                            // For this type the entry's encoded bytes hold the PFX path, which is
                            // converted back to text and reopened with the stored password.
                            this.tbPFXFile.Text = DataConverter.ByteArrayToString(value.GetCertEncoded());
                            this.tbPFXPassword.Text = value.GetCertPassword();
                            this.OpenStore(2, this.tbPFXFile.Text, this.tbPFXPassword.Text);
                            this.ReloadCerts(this.lvwPFXCerts);
                            this.UpdateListSelection(lvwPFXCerts, value);
                            break; 
                        }
                        case 6: { this.LoadPEMData(value); break; }
                        case 14: { this.LoadPPKData(value); break; }
                        case 8: case 9: { this.LoadPublicKeyData(value); break; }
                        case 10: case 13: { this.LoadSSHPublicKeyData(value); break; }
                        default: { break; }
                    }
                }

            } catch(Exception e) {
                System.Windows.Forms.MessageBox.Show(this, e.Message, "Error Reloading Certificate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Helper Functions

        /// <summary>
        /// Resets the User Store TabPage in logged in user mode.
        /// </summary>
        private void ReloadUserAccount() {
            string domain = Environment.UserDomainName;
            string username = Environment.UserName;

            // An empty domain gives just the user name.
            if (domain.Length > 0) {
                this.lblCurrentUser.Text = domain + "\\" + username;
            } else {
                this.lblCurrentUser.Text = username;
            }

            // Store type 0 lists the stores of the user account.
            this.ReloadChains(0, this.cbUserStores);
        }

        /// <summary>
        /// Reloads a store combo box based on the contents of the local system.
        /// If change equals 1, load system stores, if 0 load stores from the user account.
        /// </summary>
        /// <param name="change">Loads different categories of stores based upon entered index.</param>
        /// <param name="cbStores">Combobox to reload.</param>
        private void ReloadChains(int change, ComboBox cbStores) {
            this.stringList.Clear();
            // Emptying the combo drops its index to -1, so setting index 0 below raises
            // SelectedIndexChanged and opens the first store.
            cbStores.Items.Clear();
            // The type is set before listing so the picker lists the right kind of store.
            this.certPicker.SetCertStoreType(change);

            // Only 0 and 1 list anything; any other value leaves the combo empty.
            switch(change){
                case 0: { this.certPicker.ListUserStores(); break; }
                case 1: { this.certPicker.ListSystemStores(); break; }
            }

            foreach(string storeName in this.stringList){
                cbStores.Items.Add(storeName);
            }

            if (cbStores.Items.Count > 0) {
                // This fires UserStoreChanged or SystemStoreChanged, which opens the store and
                // fills the certificate list.
                cbStores.SelectedIndex = 0;
            }

            this.stringList.Clear();
        }

        /// <summary>
        /// Opens a store of the given type with the given password.
        /// </summary>
        private void OpenStore(int change, string store, string password) {
            // Only sets picker state; nothing is enumerated until ReloadCerts calls
            // ListCertificates.
            this.certPicker.SetCertStoreType(change);
            this.certPicker.SetCertPassword(password);
            // The store name is passed as bytes converted from the text, such as a store name or a
            // PFX path.
            this.certPicker.SetStoreName(DataConverter.StringToByteArray(store));
        }

        /// <summary>
        /// Get a fancy date string from an X509 Date string.
        /// </summary>
        /// <param name="X509Date">X509 Date string.</param>
        /// <returns></returns>
        static string CertExpToShortStr(string X509Date) {
            // The input must match dd-MMM-yyyy HH:mm:ss with an English month abbreviation; any
            // other form makes ParseExact throw to the caller. The result is formatted in the
            // current culture's short date pattern.
            return System.DateTime.ParseExact(X509Date, "dd-MMM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).ToShortDateString();
        }
        #endregion

        #region UI Handlers and helpers

        private void LoadPEMData(CertificateEntry cert) {
            // The entry's encoded bytes hold the file path, which goes back into the path box.
            this.tbPEMFile.Text = DataConverter.ByteArrayToString(cert.GetCertEncoded());
            this.tbPEMPassword.Text = cert.GetCertPassword();
            this.tbPEMData.Text = cert.GetCertEncodedString();
            String modLen = DataConverter.ByteArrayToString(cert.GetCertModulusLength());
			// A non-empty modulus length text is appended on its own line below the key.
			if (modLen.Length > 0) {
				this.tbPEMData.Text += "\r\n" + modLen;
			}
            // A successful load becomes the selection and enables OK and Clear.
            this.pfxChain = cert;
            this.bClear.Enabled = this.bOK.Enabled = true;
        }

        private void LoadPPKData(CertificateEntry cert) {
            // Same steps as LoadPEMData, writing into the PPK boxes.
            this.tbPPKFile.Text = DataConverter.ByteArrayToString(cert.GetCertEncoded());
            this.tbPPKPassword.Text = cert.GetCertPassword();
            this.tbPPKData.Text = cert.GetCertEncodedString();
            String modLen = DataConverter.ByteArrayToString(cert.GetCertModulusLength());
			if (modLen.Length > 0) {
				this.tbPPKData.Text += "\r\n" + modLen;
			}
            this.pfxChain = cert;
            this.bClear.Enabled = this.bOK.Enabled = true;
        }
        
        private void BrowseForPublicKeyData(object sender, EventArgs e) {
            // Runs on ModifiedChanged and acts only for user edits; LoadPublicKeyData resets
            // Modified to false, which raises the event again but is ignored here, so there is no
            // loop.
            if(this.tbPublicKeyData.Modified) {
                try {
                    String keyText = this.tbPublicKeyData.Text;
                    if(keyText.Length == 0){
                        // An emptied box clears the selection and disables OK and Clear.
                        this.LoadPublicKeyData(null);
                    } else {
                        // Pasted text is converted to bytes and parsed as a key; a parse error
                        // shows a message and keeps the old selection.
                        this.LoadPublicKeyData(new CertificateEntry(DataConverter.StringToByteArray(keyText)));
                    }
                } catch(Exception ex) {
                    MessageBox.Show(this, ex.Message, "Error Parsing Public Key Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void LoadPublicKeyData(CertificateEntry cert) {
            if(cert != null){
                // Type 8 shows the path from the encoded bytes and the modulus length text as
                // data; other types clear the path and show the encoded data itself.
                if(cert.GetCertStoreType() == 8){
                    this.tbPublicKeyFile.Text = DataConverter.ByteArrayToString(cert.GetCertEncoded());
                    this.tbPublicKeyData.Text = DataConverter.ByteArrayToString(cert.GetCertModulusLength());
                } else {
                    this.tbPublicKeyFile.Text = "";
                    this.tbPublicKeyData.Text = DataConverter.ByteArrayToString(cert.GetCertEncoded());
                }
                this.bClear.Enabled = this.bOK.Enabled = true;
            } else {
                // A null entry disables OK and Clear and, below, clears the selection.
                this.bClear.Enabled = this.bOK.Enabled = false;
            }
            // Modified is reset so text written here is not taken as a user edit by
            // BrowseForPublicKeyData.
            this.tbPublicKeyData.Modified = false;
            this.pfxChain = cert;
        }

        private void BrowseSSHPublicKeyData(object sender, EventArgs e) {
            // Same edit-only check as BrowseForPublicKeyData, for the SSH text box.
            if(this.tbSSHPublicKeyData.Modified) {
                try {
                    String keyText = this.tbSSHPublicKeyData.Text;
                    if(keyText.Length == 0){
                        this.LoadSSHPublicKeyData(null);
                    } else {
                        // Pasted SSH text becomes a type 10 entry with an empty password and a
                        // subject of "*".
                        this.LoadSSHPublicKeyData(new CertificateEntry(10, DataConverter.StringToByteArray(keyText), "", "*"));
                    }
                } catch(Exception ex) {
                    MessageBox.Show(this, ex.Message, "Error Parsing SSH Public Key Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void LoadSSHPublicKeyData(CertificateEntry cert) {
            if(cert != null){
                // The data box shows the modulus length text, replacing what the user pasted.
                this.tbSSHPublicKeyData.Text = DataConverter.ByteArrayToString(cert.GetCertModulusLength());
                this.bClear.Enabled = this.bOK.Enabled = true;
            } else {
                this.bClear.Enabled = this.bOK.Enabled = false;
            }
            // Reset so that the text written here does not trigger another parse.
            this.tbSSHPublicKeyData.Modified = false;
            this.pfxChain = cert;
        }
        #endregion
    }
}
