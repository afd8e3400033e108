/*
 * Exposes one account statement record as read-only string properties, covering closing balances,
 * dates, limits and totals. Each getter forwards to a single accessor on the wrapped record and
 * rethrows that accessor's OfxException as InEBankException, passing the value through unchanged.
 * The wrapper holds the record by reference, so ClosingDetailList can wrap and unwrap entries as
 * they are read and written. Dispose, Clone and the descriptive-props methods also act directly on
 * that record.
 */
namespace nsoftware.InEBank {
using System;
using System.ComponentModel;

#pragma warning disable 1591

/// <summary>
/// ExpandableObjectConverter lets property grids expand an instance into its individual properties.
/// </summary>
[TypeConverter(typeof(ExpandableObjectConverter))]
public class ClosingDetail : ICloneable, IDisposable, App.Records.IDescriptiveProps {
    /// <summary>
    /// Becomes null after Dispose. From then on every property getter and Clone throw
    /// NullReferenceException, which is not caught, because only OfxException is translated.
    /// </summary>
    private App.Records.AccountStatement obj = null;

    // Construction

    internal ClosingDetail(App.Records.AccountStatement obj) {
      // Keeps the caller's record itself, so changes made to that record show through the
      // properties.
      this.obj = obj;
    }

    internal App.Records.AccountStatement Unwrap() {
      // Returns the same record instance; ClosingDetailList stores this record rather than the
      // wrapper.
      return obj;
    }

    // Properties.
    [DefaultValue("")]
    public string Aggregate {
      get {
        try {
          // Returns the record's whole raw data text instead of one parsed field.
          return obj.GetRawData();
        }catch(App.Records.OfxException ex){
          // Only OfxException is translated; any other exception from the record propagates
          // unchanged.
          throw new InEBankException(ex);
        }
      }
    }
    /// <summary>
    /// DefaultValue only tells designers and serializers the expected empty value; it does not
    /// change what the getter returns.
    /// </summary>
    [DefaultValue("")]
    public string BalanceClosing {
      get {
        try {
          return obj.GetBalClose();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string BalanceOpening {
      get {
        try {
          return obj.GetBalOpen();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string CreditLimit {
      get {
        try {
          return obj.GetCreditLimit();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string DateClose {
      get {
        try {
          // Like the other date properties, this reads the record's formatted form of the date
          // rather than its raw value.
          return obj.GetDtCloseFormatted();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string DateDue {
      get {
        try {
          return obj.GetDtPmtDueFormatted();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string DateEnd {
      get {
        try {
          return obj.GetDtPostEndFormatted();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string DateOpen {
      get {
        try {
          return obj.GetDtOpenFormatted();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string DateStart {
      get {
        try {
          return obj.GetDtPostStartFormatted();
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
    public string InterestRate {
      get {
        try {
          return obj.GetLoanRate();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string InterestRateType {
      get {
        try {
          return obj.GetLoanRateValue();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string MinimumPayment {
      get {
        try {
          return obj.GetMinPmtDue();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string TotalCredit {
      get {
        try {
          return obj.GetPaymentsAndCredits();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string TotalDebit {
      get {
        try {
          return obj.GetPurchasesAndAdvances();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string TotalFees {
      get {
        try {
          return obj.GetFinCharge();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }
    [DefaultValue("")]
    public string TotalInterest {
      get {
        try {
          return obj.GetLoanInterest();
        }catch(App.Records.OfxException ex){
          throw new InEBankException(ex);
        }
      }
    }

    // Implementation.
    public void Dispose() {
      // Disposes the record only when it implements IDisposable. A ClosingDetail read from a list
      // wraps that list's stored record, so disposing it also disposes that entry's record.
      if (obj != null && obj is IDisposable) {
        ((IDisposable) obj).Dispose();
      }

      // Clearing the field makes a second Dispose call do nothing.
      obj = null;
    }

    public object Clone() {
      // Wraps whatever the record's own Clone returns; this throws NullReferenceException once the
      // object has been disposed.
      return new ClosingDetail((App.Records.AccountStatement) obj.Clone());
    }

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public string[] GetDescriptiveProps() {
		// Defers to the record when it implements IDescriptiveProps, and otherwise returns an
		// empty array. That also happens after Dispose, because null fails the type test.
		if (obj is App.Records.IDescriptiveProps) {
			return ((App.Records.IDescriptiveProps) obj).GetDescriptiveProps();
		} else return new string[0];
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool GetShouldSerialize() {
		// Returns false when the record lacks IDescriptiveProps or has been disposed.
		if (obj is App.Records.IDescriptiveProps) {
			return ((App.Records.IDescriptiveProps) obj).GetShouldSerialize();
		} else return false;
	}

}

#pragma warning restore 1591
}
