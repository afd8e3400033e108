using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
  /// <summary>The SecurityDetail type.</summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class SecurityDetail : ICloneable, IDisposable , IDescriptiveProps {
    private SecurityInfoReader obj = null;

    // should only be instantiated by a containing object, which will pass in its .Unwrap()
    internal SecurityDetail(SecurityInfoReader obj) {
      this.obj = obj;
    }
    
    /// <summary>
    /// Returns the same instance, so list equality and removal compare the underlying readers.
    /// </summary>
    internal SecurityInfoReader Unwrap() {
      return obj;
    }

    /// <summary>A proprietary inc identifier for a security or asset class.</summary>
    [DefaultValue("")]
    public string Aggregate {
      get {
        try {
          return obj.ContextName();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Designation used for an &amp;quot;asset class&amp;quot; as defined by a specified standard. A string whose contents must be acceptable for the specified standard.</summary>
    [DefaultValue("")]
    public string AssetClass {
      get {
        try {
          return obj.AssetClass();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>An individual transaction ID shared by the brokerage and the account holder that can be used to identify transactions in downloaded transactions</summary>
    [DefaultValue("")]
    public string FITID {
      get {
        try {
          return obj.FinancialInstitutionId();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Transaction info</summary>
    [DefaultValue("")]
    public string Memo {
      get {
        try {
          return obj.Memo();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>A description of this security.</summary>
    [DefaultValue("")]
    public string Name {
      get {
        try {
          return obj.SecurityName();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>An enumeration that is a child of SECINFO, see discussion of TSecType.</summary>
    [DefaultValue(TSecTypes.stDEBTINFO)]
    public TSecTypes SecType {
      // The category index is cast directly, so an out-of-range index gives an unnamed TSecTypes
      // value rather than an error.
      get {
        try {
          return (TSecTypes)(obj.CategoryIndex());
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>An identifier that uniquely refers to the specific security for this position. May be a CUSIP, ISIN, externally defined code, name, symbol or other identifier.</summary>
    [DefaultValue("")]
    public string SecurityId {
      get {
        try {
          return obj.SecurityKey();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>A stock ticker for this security.</summary>
    [DefaultValue("")]
    public string Ticker {
      get {
        try {
          return obj.Ticker();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Describes the type of this security.</summary>
    [DefaultValue("")]
    public string TypeDescription {
      get {
        try {
          return obj.CategoryName();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Price per unit of this security with which the market value is computed.</summary>
    [DefaultValue("")]
    public string UnitPrice {
      get {
        try {
          return obj.UnitPrice();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Yield information for securities that yield.</summary>
    [DefaultValue("")]
    public string Yield {
      get {
        try {
          return obj.YieldRate();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Releases all resources used by this <see cref="SecurityDetail"/> instance.</summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable) {
        ((IDisposable) obj).Dispose();
      }
      obj = null;
    }
    /// <summary>
    /// Clones the reader so the copy shares no state with the original; it cannot be called after
    /// Dispose.
    /// </summary>
    public object Clone() {
      return new SecurityDetail((SecurityInfoReader) (obj.Clone()));
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      if (obj is IDescriptiveProps) return ((IDescriptiveProps) obj).GetDescriptiveProps();
      return new string[] {};
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      if (obj is IDescriptiveProps) return ((IDescriptiveProps) obj).GetShouldSerialize();
      return false;
    }

  }
}
