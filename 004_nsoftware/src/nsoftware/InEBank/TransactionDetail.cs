/*
 * Exposes one statement transaction record as read-only properties, including amounts, dates,
 * identifiers, memo, payee and transaction type. Each getter calls one accessor on the wrapped
 * record and converts that accessor's OfxException into InEBankException. The record is held by
 * reference and handed back by Unwrap, which lets TransactionDetailList store records and wrap
 * them only when they are read. Dispose, Clone and the descriptive-props methods act on the same
 * record.
 */
namespace nsoftware.InEBank {
using System;
using System.ComponentModel;

#pragma warning disable 1591

/// <summary>
/// ExpandableObjectConverter lets a property grid show this object's properties as an expandable
/// node.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class TransactionDetail : ICloneable, IDisposable, App.Records.IDescriptiveProps {
    /// <summary>
    /// Null after Dispose; any getter or Clone called after that throws NullReferenceException,
    /// which the catch blocks do not translate.
    /// </summary>
    private App.Records.StatementTransaction obj = null;

    // Construction

    internal TransactionDetail(App.Records.StatementTransaction obj) {
      // Stores the caller's record itself, so later changes to it are visible through the
      // properties.
      this.obj = obj;
    }

    internal App.Records.StatementTransaction Unwrap() {
      // Returns the stored record instance; TransactionDetailList keeps this record in its backing
      // list.
      return obj;
    }

    // Properties.
    [DefaultValue("")]
    public string Aggregate {
      get {
        try {
          // Returns the raw element text of the transaction instead of a parsed field.
          return obj.GetRawElement();
        }catch(App.Records.OfxException ex){
          // Only OfxException is converted; other exceptions reach the caller unchanged.
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string Amount {
      get {
        try {
          return obj.GetAmount();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string CheckNumber {
      get {
        try {
          return obj.GetCheckNumber();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string Date {
      get {
        try {
          return obj.GetUserDate();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string DatePosted {
      get {
        try {
          return obj.GetDatePosted();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string Escrow {
      get {
        try {
          return obj.GetEscrowAmount();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string FITID {
      get {
        try {
          return obj.GetFitId();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string ImageRef {
      get {
        try {
          return obj.GetImageRef();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string ImageRefType {
      get {
        try {
          return obj.GetImageRefType();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string Interest {
      get {
        try {
          return obj.GetInterestAmount();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string Memo {
      get {
        try {
          return obj.GetMemo();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string PayeeName {
      get {
        try {
          return obj.GetName();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string Principal {
      get {
        try {
          return obj.GetPrincipalAmount();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    /// <summary>
    /// The default shown here matches the "Credit" default on TypeDescription below.
    /// </summary>
    [DefaultValue(TTxTypes.ttCredit)]
    public TTxTypes TxType {
      get {
        try {
          // The record's numeric type index is cast straight to TTxTypes with no range check, so
          // an index with no matching member gives an undefined enum value instead of an error.
          return (TTxTypes) obj.GetTypeIndex();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("Credit")]
    public string TypeDescription {
      get {
        try {
          return obj.GetTypeName();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }

    // Implementation.
    public void Dispose() {
      // Disposes the record only if it implements IDisposable. A wrapper read from a
      // TransactionDetailList holds that list's own record, so disposing it affects the list
      // entry.
      if (obj != null && obj is IDisposable) {
        ((IDisposable) obj).Dispose();
      }

      // With the field cleared, calling Dispose again has no effect.
      obj = null;
    }

    public object Clone() {
      // Wraps the result of the record's own Clone in a new TransactionDetail.
      return new TransactionDetail((App.Records.StatementTransaction) obj.Clone());
    }

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public string[] GetDescriptiveProps() {
		// Delegates to the record when it implements IDescriptiveProps, and otherwise returns an
		// empty array, including after Dispose.
		if (obj is App.Records.IDescriptiveProps) {
			return ((App.Records.IDescriptiveProps) obj).GetDescriptiveProps();
		} else return new string[0];
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool GetShouldSerialize() {
		// Returns false when the record does not support IDescriptiveProps or is gone.
		if (obj is App.Records.IDescriptiveProps) {
			return ((App.Records.IDescriptiveProps) obj).GetShouldSerialize();
		} else return false;
	}

}

#pragma warning restore 1591
}
