namespace nsoftware.InEBank {
  using App.Records;

  /// <summary>
  /// Read-only view of a message set the bank supports; there is no public constructor, so
  /// instances come only from records built elsewhere.
  /// </summary>
  [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
  public class FIMessageSet : System.ICloneable, System.IDisposable, IDescriptiveProps {
    private MessageSet obj = null;



    /// <summary>
    /// Shares the record without copying it.
    /// </summary>
    internal FIMessageSet(MessageSet obj) { this.obj = obj; }
    internal MessageSet Unwrap() { return obj; }
    
    #region Properties

    /// <summary>
    /// Aggregators for the financial institution.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Aggregate {
      get {
        // Like every accessor here, it turns OfxException into InEBankException so callers handle
        // a single exception type.
        try { return obj.GetRawValue(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// ClosingInfoAvailability indicates whether the statement request can be processed.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public bool ClosingInfoAvailability {
      get {
        try { return obj.IsClosingAvailable(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// ClosingInfoImage indicates whether a check image can be returned in the statement.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public bool ClosingInfoImage {
      get {
        try { return obj.IsImageProfileClosingAvailable(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Indicates the language in which messages are to be returned in XML Statements.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Language {
      get {
        try { return obj.GetLanguage(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Name of financial institution.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Name {
      get {
        // Name is read from the record's root-tag accessor, so it holds whatever that tag returns
        // rather than a separate name field.
        try { return obj.GetRootTag(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Recovery indicates whether the service provider account has automatic recovery.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public bool Recovery {
      get {
        // Recovery comes from the record's response-file-error flag.
        try { return obj.IsRespFileErrorEnabled(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Refresh indicates whether the service provider has refreshing on.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public bool Refresh {
      get {
        try { return obj.IsRefreshSupported(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Indicates the security level supported by the financial institution.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string SecurityLevel {
      get {
        // Returned as the record's text; no parsing or checking happens here.
        try { return obj.GetOfxSecurity(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// The name of the service provider, contains the aggregator name.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string ServiceProvider {
      get {
        try { return obj.GetSpName(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// SignOnRealm specifies the login realm used for the financial institution.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string SignOnRealm {
      get {
        try { return obj.GetSignonRealm(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// SyncMode indicates the preferred FI synchronization mode.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string SyncMode {
      get {
        try { return obj.GetSyncMode(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// TransportSecurity indicates whether the service provider has SSL turned on.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public bool TransportSecurity {
      get {
        try { return obj.IsTransportSecurityEnabled(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// TxImage indicates whether the statement can return check images.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public bool TxImage {
      get {
        try { return obj.IsTranImageAvailable(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// The URL to which this service provider is to connect.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string URL {
      get {
        try { return obj.GetUrl(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// The version of this message set supported by the financial institution as defined in VERSIONSLISTTYPE.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Version {
      get {
        try { return obj.GetVersion(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    #endregion
    #region Methods

    #endregion
    
  public void Dispose() {
    // Disposes the record only when its runtime type implements IDisposable. After this, every
    // property throws NullReferenceException.
    if (obj != null && obj is System.IDisposable) { ((System.IDisposable)(object)obj).Dispose(); }
    obj = null;
  }

  /// <summary>
  /// Deep copy by cloning the record; throws once the object has been disposed.
  /// </summary>
  public object Clone() { return new FIMessageSet((MessageSet)obj.Clone()); }

  /* For internal use only. */  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() { return (obj is IDescriptiveProps) ? ((IDescriptiveProps)obj).GetDescriptiveProps() : new string[0]; }
  /* For internal use only. */  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public bool GetShouldSerialize() { return (obj is IDescriptiveProps) ? ((IDescriptiveProps)obj).GetShouldSerialize() : false; }

}
}
