using System;
using System.ComponentModel;
using App.Records;

namespace nsoftware.InEBank {
  /// <summary>The InvTransactionDetail type.</summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class InvTransactionDetail : ICloneable, IDisposable , IDescriptiveProps {
    private SecurityTransaction obj = null;

    // should only be instantiated by a containing object, which will pass in its .Unwrap()
    internal InvTransactionDetail(SecurityTransaction obj) {
      this.obj = obj;
    }
    
    /// <summary>
    /// Returns the same instance so that collection lookups compare the underlying records.
    /// </summary>
    internal SecurityTransaction Unwrap() {
      return obj;
    }

    /// <summary>A proprietary inc identifier for a security or asset class.</summary>
    [DefaultValue("")]
    public string Aggregate {
      get {
        try {
          return obj.TransactionId();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Date on which the position is effective.</summary>
    [DefaultValue("")]
    public string Date {
      get {
        try {
          return obj.TradeDateText();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Settlement date for this transaction.</summary>
    [DefaultValue("")]
    public string DateSettle {
      get {
        try {
          return obj.SettleDateText();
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
          return obj.FitId();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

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

    [DefaultValue("")]
    public string Name {
      get {
        try {
          return obj.Name();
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
          return obj.UniqueId();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>	Identifies register of fund containing this transaction</summary>
    [DefaultValue("")]
    public string SubAccountFund {
      get {
        try {
          return obj.SubAccountFund();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Identifies type of security containing this transaction, may be CASH, MARGIN, etc.</summary>
    [DefaultValue("")]
    public string SubAccountSec {
      get {
        try {
          return obj.SubAccountSec();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>The total amount of the transaction including commissions and accrued interest. This number must be reported as a positive value. A brokerage may choose not to initially report this figure until the transaction is complete, with settlement in mind.</summary>
    [DefaultValue("")]
    public string Total {
      get {
        try {
          return obj.TotalText();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Indicates the transaction type, see discussion of TInvTxTypes.</summary>
    [DefaultValue(TInvTxTypes.ttBUYDEBT)]
    public TInvTxTypes TxType {
      // The type index is cast directly, so values outside the enum still convert without error.
      get {
        try {
          return (TInvTxTypes)(obj.TypeIndex());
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
          return obj.TypeDescription();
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
          return obj.UnitPriceText();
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
          return obj.UnitsText();
        }
        catch (OfxException e) {throw new InEBankException(e);}
        finally {}
      }
    }

    /// <summary>Releases all resources used by this <see cref="InvTransactionDetail"/> instance.</summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable) {
        ((IDisposable) obj).Dispose();
      }
      obj = null;
    }
    /// <summary>
    /// Clones the transaction so the copy is independent; calling this after Dispose throws.
    /// </summary>
    public object Clone() {
      return new InvTransactionDetail((SecurityTransaction) (obj.Clone()));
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
