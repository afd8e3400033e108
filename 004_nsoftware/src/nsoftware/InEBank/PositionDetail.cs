using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
  /// <summary>The PositionDetail type.</summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class PositionDetail : ICloneable, IDisposable , IDescriptiveProps {
    private InvestmentPositionReader obj = null;

    // should only be instantiated by a containing object, which will pass in its .Unwrap()
    internal PositionDetail(InvestmentPositionReader obj) {
      this.obj = obj;
    }
    
    /// <summary>
    /// Returns the same instance so that list lookups compare the underlying records.
    /// </summary>
    internal InvestmentPositionReader Unwrap() {
      return obj;
    }

    /// <summary>Specifies the account number for the kept account.</summary>
    [DefaultValue("")]
    public string Account {
      get {
        try {
          return obj.HeldInAccount();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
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

    /// <summary>Price per unit of this security with which the market value is computed (date/time of this price).</summary>
    [DefaultValue("")]
    public string DatePriceAsOf {
      get {
        try {
          return obj.FormattedPriceDate();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Market value (in currency of the account) computed with a MULT and UNITPRICE.</summary>
    [DefaultValue("")]
    public string MarketValue {
      get {
        try {
          return obj.FormattedMarketValue();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Transaction info.</summary>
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

    /// <summary>Identifies the underlying security for an option.</summary>
    [DefaultValue("")]
    public string Option {
      get {
        try {
          return obj.PositionType();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>The type (sense) of the position, see discussion of TPosTypes.</summary>
    [DefaultValue(TPosTypes.ptPOSDEBT)]
    public TPosTypes PosType {
      // The reader's category index is cast straight to the enum, so an index with no matching
      // member still becomes a TPosTypes value without error.
      get {
        try {
          return (TPosTypes)(obj.CategoryIndex());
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

    /// <summary>Number of shares or principal amount of the security.</summary>
    [DefaultValue("")]
    public string Units {
      get {
        try {
          return obj.Units();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Releases all resources used by this <see cref="PositionDetail"/> instance.</summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable) {
        ((IDisposable) obj).Dispose();
      }
      obj = null;
    }
    /// <summary>
    /// Clones the reader, so the copy has independent state; calling this after Dispose throws
    /// NullReferenceException.
    /// </summary>
    public object Clone() {
      return new PositionDetail((InvestmentPositionReader) (obj.Clone()));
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
