/*
 * Wraps an internal bill payment record (BillPayment) in a public PaymentDetail whose properties
 * each forward to one record accessor and rethrow OfxException as InEBankException. Several
 * properties reach accessors whose names differ from the property name, so the mapping in each
 * getter and setter is the only guide to which record field a property uses. PaymentDetailList is
 * a typed view over a caller-supplied IList. It unwraps PaymentDetail objects to their records on
 * the way in and wraps stored records in fresh PaymentDetail objects on the way out.
 * PaymentDetailEnumerator wraps each element lazily through the delegate the list supplies. A
 * read-only flag set at construction makes every mutating list member throw NotSupportedException.
 */
namespace nsoftware.InEBank {
  using System.Collections;
  using System.Collections.Generic;
  using App.Records;

  /// <summary>
  /// ExpandableObjectConverter lets a property grid expand this object into its individual
  /// properties.
  /// </summary>
  [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
  public class PaymentDetail : System.ICloneable, System.IDisposable, IDescriptiveProps {

    /// <summary>
    /// The single record every property reads and writes; Dispose sets it to null, after which the
    /// properties have nothing to read.
    /// </summary>
    private BillPayment obj = null;

    #region Constructors and Destructors

    /// <summary>
    /// The parameterless constructor leaves field values to BillPayment's own defaults.
    /// </summary>
    public PaymentDetail() {obj = new BillPayment();}

    /// <summary>
    /// All public constructors forward their arguments unchanged to the matching BillPayment
    /// constructor. Account types are plain ints here, while the properties use the AccountTypes
    /// enum.
    /// </summary>
    public PaymentDetail(string id, string fromBankId, string fromAccountId, int fromAccountType, string toBankId, string toAccountId, int toAccountType, string amount, string dateDue, string memo) {obj = new BillPayment(id, fromBankId, fromAccountId, fromAccountType, toBankId, toAccountId, toAccountType, amount, dateDue, memo);}
    public PaymentDetail(string fromBankId, string fromAccountId, int fromAccountType, string toBankId, string toAccountId, int toAccountType, string amount, string dateDue, string memo) {obj = new BillPayment(fromBankId, fromAccountId, fromAccountType, toBankId, toAccountId, toAccountType, amount, dateDue, memo);}
    /// <summary>
    /// Without the to-bank and to-account arguments; whether the record fills those fields is
    /// decided by BillPayment.
    /// </summary>
    public PaymentDetail(string fromBankId, string fromAccountId, int fromAccountType, string amount, string dateDue, string memo) {obj = new BillPayment(fromBankId, fromAccountId, fromAccountType, amount, dateDue, memo);}
    public PaymentDetail(string fromBankId, string fromAccountId, int fromAccountType, string amount, string dateDue) {obj = new BillPayment(fromBankId, fromAccountId, fromAccountType, amount, dateDue);}
    /// <summary>
    /// Takes an id plus the from-account fields only; amount, dates and memo are set later through
    /// properties.
    /// </summary>
    public PaymentDetail(string id, string fromBankId, string fromAccountId, int fromAccountType) {obj = new BillPayment(id, fromBankId, fromAccountId, fromAccountType);}
    public PaymentDetail(string fromBankId, string fromAccountId, int fromAccountType) {obj = new BillPayment(fromBankId, fromAccountId, fromAccountType);}
    /// <summary>
    /// Sets only an id, so every other field must be filled through the setters before use.
    /// </summary>
    public PaymentDetail(string id) {obj = new BillPayment(id);}

    /// <summary>
    /// Wraps an existing record without copying, so this wrapper and any list holding the record
    /// see the same data.
    /// </summary>
    internal PaymentDetail(BillPayment obj) { this.obj = obj; }
    /// <summary>
    /// Gives back the stored reference itself, which is what the list stores and compares.
    /// </summary>
    internal BillPayment Unwrap() { return obj; }
    
    #endregion
    #region Properties

    /// <summary>
    /// Aggregate of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Aggregate {
      get {
        // Read through GetTrnUid; Aggregate has no setter.
        try { return obj.GetTrnUid(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Amount of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Amount {
      get {
        // Amount is a string both ways; parsing and validating it is left to the record.
        try { return obj.GetAmount(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        // An OfxException raised by the record's setter is rethrown as InEBankException; other
        // exceptions pass through.
        try { obj.SetAmount(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Bill reference of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string BillRef {
      get {
        // BillRef reads and writes the same record field through the BillRefInfo accessors.
        try { return obj.GetBillRefInfo(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        try { obj.SetBillRefInfo(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Check number of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string CheckNumber {
      get {
        // Read-only; no member of this class passes a check number to the record.
        try { return obj.GetCheckNumber(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Currency code of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string CurrencyCode {
      // Read-only; the value comes from GetDueDate, not a currency-named accessor.
      get {
        // GetDueDate returns the record's currency (CURDEF).
        try { return obj.GetDueDate(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Date on which the payment is due.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string DateDue {
      // Getter and setter use differently named accessors, so a change to one side must keep the
      // pair consistent.
      get {
        // GetPaymentProcessDate returns the record's due date, the one SetDueDate writes.
        try { return obj.GetPaymentProcessDate(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      // Writes through SetDueDate.
      set {
        try { obj.SetDueDate(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Date on which the payment was processed.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string DateProcessed {
      get {
        // Read-only and computed by the record's ResolveDate rather than a plain getter.
        try { return obj.ResolveDate(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Account the payment is made from.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string FromAccountId {
      get {
        // FromAccountId is backed by the record's AcctId accessors.
        try { return obj.GetAcctId(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        try { obj.SetAcctId(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Type of the account the payment is made from.
    /// </summary>
    [System.ComponentModel.DefaultValue(AccountTypes.atChecking)]
    public AccountTypes FromAccountType {
      get {
        // The int from the record is cast straight to AccountTypes; C# does not check enum casts,
        // so an int with no named member comes back as an unnamed enum value.
        // DefaultValue(atChecking) is designer metadata and does not initialise the record.
        try { return (AccountTypes)obj.GetOriginAccountType(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        // The enum is passed to the record as its underlying int.
        try { obj.SetOriginAccountType((int)value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Bank the payment is made from.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string FromBankId {
      get {
        // FromBankId uses the record's BankId accessors.
        try { return obj.GetBankId(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        try { obj.SetBankId(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Identifier of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Id {
      get {
        // Id maps to the server transaction id, which is separate from the value Aggregate reads
        // through GetTrnUid.
        try { return obj.GetServerTransactionId(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        // The id constructors and this setter are the ways this class puts an id into the record.
        try { obj.SetServerTransactionId(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Memo of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Memo {
      get {
        // Memo reads and writes the record's memo through matching accessors.
        try { return obj.GetMemo(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        try { obj.SetMemo(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Account of the payee.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string PayeeAccount {
      get {
        // Payee fields from here to PayeeListId are read-only in this class.
        try { return obj.GetPayAccount(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Aggregate of the payee.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string PayeeAggregate {
      get {
        // PayeeAggregate is read through GetPayeeDetail.
        try { return obj.GetPayeeDetail(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Identifier of the payee.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string PayeeId {
      get {
        // Uses GetPayeeIdValue, a different accessor from the GetPayeeId that ToBankId uses; the
        // two properties are not interchangeable.
        try { return obj.GetPayeeIdValue(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Payee list identifier.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string PayeeListId {
      get {
        // PayeeListId has no setter and is read as stored.
        try { return obj.GetPayeeListId(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Status of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Status {
      get {
        // Status is read from the record's GetPmtPrcCode.
        try { return obj.GetPmtPrcCode(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Account the payment is made to.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string ToAccountId {
      get {
        // ToAccountId is stored through the PayeeName accessors, so setting it changes whatever
        // else reads the payee name from the record.
        try { return obj.GetPayeeName(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        // The constructors that take toAccountId pass it to BillPayment, while this setter writes
        // through SetPayeeName.
        try { obj.SetPayeeName(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Type of the account the payment is made to.
    /// </summary>
    [System.ComponentModel.DefaultValue(AccountTypes.atChecking)]
    public AccountTypes ToAccountType {
      get {
        // Same unchecked int-to-enum cast as FromAccountType, using the record's destination
        // account type.
        try { return (AccountTypes)obj.GetDestAccountType(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        // Written as the enum's underlying int through SetDestAccountType.
        try { obj.SetDestAccountType((int)value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Bank the payment is made to.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string ToBankId {
      get {
        // ToBankId is backed by the PayeeId accessors, not by a bank-named field.
        try { return obj.GetPayeeId(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      set {
        // Setting ToBankId writes through SetPayeeId.
        try { obj.SetPayeeId(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Transaction type of the payment.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string TxType {
      get {
        // TxType is read from GetStatusText and has no setter.
        try { return obj.GetStatusText(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    #endregion
    
  /// <summary>
  /// Disposes the record only if it implements IDisposable. A PaymentDetail read from a list shares
  /// the list's record, so disposing it disposes the record still stored there.
  /// </summary>
  public void Dispose() {
    if (obj != null && obj is System.IDisposable) { ((System.IDisposable)(object)obj).Dispose(); }
    obj = null;
  }

  /// <summary>
  /// Returns a new wrapper around whatever BillPayment.Clone returns; the original and copy never
  /// share a wrapper.
  /// </summary>
  public object Clone() { return new PaymentDetail((BillPayment)obj.Clone()); }

  /* For internal use only. */  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() { return (obj is IDescriptiveProps) ? ((IDescriptiveProps)obj).GetDescriptiveProps() : new string[0]; }
  /* For internal use only. */  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public bool GetShouldSerialize() { return (obj is IDescriptiveProps) ? ((IDescriptiveProps)obj).GetShouldSerialize() : false; }

}

  /// <summary>
  /// A live view over the IList passed in; nothing is copied, so the list and whoever supplied the
  /// IList see each other's changes.
  /// </summary>
  public sealed class PaymentDetailList : System.ICloneable, IList<PaymentDetail>, ICollection<PaymentDetail>, IEnumerable<PaymentDetail>, 
    IList, ICollection, IEnumerable {
    /// <summary>
    /// Holds BillPayment records; Wrap also passes through any PaymentDetail entries it finds.
    /// </summary>
    private IList m_List = null;
    /// <summary>
    /// Fixed at construction; only mutating members read it.
    /// </summary>
    private bool readOnly = false;

    #region Constructors

    /// <summary>
    /// Internal, so instances come only from code in this assembly that supplies the backing list.
    /// </summary>
    internal PaymentDetailList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }
    
    #endregion
    #region IList

    /* Strongly-typed methods and properties. */
    public void Add(PaymentDetail value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Add(UnwrapHelper(value)); }
    /// <summary>
    /// Contains and IndexOf compare the unwrapped record, so a wrapper read from this list finds
    /// its entry even though reads create new wrappers.
    /// </summary>
    public bool Contains(PaymentDetail value) { return m_List.Contains(UnwrapHelper(value)); }
    /// <summary>
    /// The index comes straight from the backing list.
    /// </summary>
    public int IndexOf(PaymentDetail value) { return m_List.IndexOf(UnwrapHelper(value)); }
    /// <summary>
    /// Bounds checks on index are left to the backing list.
    /// </summary>
    public void Insert(int index, PaymentDetail value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Insert(index, UnwrapHelper(value)); }
    /// <summary>
    /// Contains runs before Remove so the call can report whether an item was there. Example:
    /// removing a payment not in the list returns false and changes nothing.
    /// </summary>
    public bool Remove(PaymentDetail value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); bool contained = m_List.Contains(UnwrapHelper(value)); m_List.Remove(UnwrapHelper(value)); return contained; }

    /* Weakly-typed methods and properties. */
    public int Add(object value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); return m_List.Add(UnwrapHelper(value)); }
    /// <summary>
    /// Accepts a PaymentDetail or a bare BillPayment; any other non-null type throws
    /// InvalidCastException in Unwrap.
    /// </summary>
    public bool Contains(object value) { return m_List.Contains(UnwrapHelper(value)); }
    /// <summary>
    /// Weakly-typed lookup with the same unwrapping as the typed overload.
    /// </summary>
    public int IndexOf(object value) { return m_List.IndexOf(UnwrapHelper(value)); }
    /// <summary>
    /// Weakly-typed insert with the same read-only check and unwrapping as the typed overload.
    /// </summary>
    public void Insert(int index, object value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Insert(index, UnwrapHelper(value)); }
    /// <summary>
    /// The explicit IList indexer wraps and unwraps exactly like the typed one.
    /// </summary>
    object IList.this[int index] { get { return WrapHelper(m_List[index]); } set { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); } }
    /// <summary>
    /// Unlike the typed Remove, reports nothing about whether an item was removed.
    /// </summary>
    public void Remove(object value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Remove(UnwrapHelper(value)); }
    
    #endregion
    #region ICollection

    /* Strong-typed methods and properties. */
    public void CopyTo(PaymentDetail[] array, int index) { IEnumerator e = GetEnumerator(); while (e.MoveNext() && index < array.Length) array.SetValue(WrapHelper(e.Current), index++); }
    /// <summary>
    /// Elements are wrapped only when Current is read, using the static Wrap handed to the
    /// enumerator.
    /// </summary>
    public IEnumerator<PaymentDetail> GetEnumerator() { return new PaymentDetailEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }

    /* Weakly-typed methods and properties. */
    public void CopyTo(System.Array array, int index) { IEnumerator e = m_List.GetEnumerator(); while (e.MoveNext() && index < array.Length) array.SetValue(WrapHelper(e.Current), index++); }
    
    #endregion

    #region Type-Safe Wrapper and Unwrapper Methods
    
    // These allow the list to interact with existing object instances.
    
    private static object Wrap(object o) { if (o is PaymentDetail)  return o; else  return new PaymentDetail((BillPayment)o); }
    /// <summary>
    /// Bare records pass through; everything else is cast to PaymentDetail and its record taken.
    /// </summary>
    private static object Unwrap(object o) { if (o is BillPayment)  return o; else  return ((PaymentDetail)o).Unwrap(); }
    
    /// <summary>
    /// Null entries stay null, so Wrap never builds a wrapper around null.
    /// </summary>
    private object WrapHelper(object o) { return (o == null) ? null : Wrap(o); }
    /// <summary>
    /// A null argument reaches the backing list as null, so adding null stores a null entry.
    /// </summary>
    private object UnwrapHelper(object o) { return (o == null) ? null : Unwrap(o); }
    
    #endregion

    #region ICollection


    /// <summary>
    /// Count and the synchronisation members come straight from the backing list.
    /// </summary>
    public int Count { get { return m_List.Count; } }
    public bool IsSynchronized { get { return m_List.IsSynchronized; } }
    public object SyncRoot { get { return m_List.SyncRoot; } }


    #endregion

    /// <summary>
    /// Adds clones so this list does not share records with coll; going through Add means a
    /// read-only target throws on the first item.
    /// </summary>
    public void AddRange(PaymentDetailList coll) {
      foreach (PaymentDetail item in coll) {
        this.Add((PaymentDetail)item.Clone());
      }
    }
    /// <summary>
    /// Rejects the call when read-only, before the backing list is touched.
    /// </summary>
    public void Clear() { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Clear(); }


    /// <summary>
    /// IsFixedSize comes from the backing list, while IsReadOnly reports this view's own flag.
    /// </summary>
    public bool IsFixedSize { get { return m_List.IsFixedSize; } }
    public bool IsReadOnly { get { return readOnly; } }
    /// <summary>
    /// RemoveAt checks the flag first; a bad index is reported by the backing list.
    /// </summary>
    public void RemoveAt(int index) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.RemoveAt(index); }
    /// <summary>
    /// Each get builds a new PaymentDetail, so reading the same index twice gives two objects over
    /// one record.
    /// </summary>
    public PaymentDetail this[int index] { get { return (PaymentDetail)WrapHelper(m_List[index]); } set { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); } }

    #region IEnumerable

    /// <summary>
    /// Non-generic enumeration goes through WrappingEnumerator with the same Wrap delegate.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator() { return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }

    #endregion


    /// <summary>
    /// Clones the stored records directly, keeping null entries as null, so the copy's backing list
    /// holds records just as Add would. Every non-null entry must be a BillPayment for the cast to
    /// succeed; the read-only flag carries over.
    /// </summary>
    public object Clone() { 
      ObjectList newList = new ObjectList();
      for (int i = 0; i < this.Count; i++) {newList.Add(m_List[i] == null ? null : ((BillPayment)m_List[i]).Clone());}
      return new PaymentDetailList(newList, readOnly);
    }
  
    }
  

  /// <summary>
  /// Turns a non-generic enumerator over stored records into a typed PaymentDetail enumerator.
  /// </summary>
  public class PaymentDetailEnumerator : System.Collections.Generic.IEnumerator<PaymentDetail>, System.IDisposable, System.Collections.IEnumerator {
    private WrapDelegate Wrap;
    private System.Collections.IEnumerator m_Enumerator = null;
    /// <summary>
    /// The list passes its static Wrap as the delegate, which decides how each raw entry becomes a
    /// PaymentDetail.
    /// </summary>
    internal PaymentDetailEnumerator(System.Collections.IEnumerator enumerator, WrapDelegate wrap) { m_Enumerator = enumerator; Wrap = wrap; }


    #region Type-Safe Wrapper and Unwrapper Methods
    
    // They allow the enumerator to interact with existing object instances.
    
    protected object WrapHelper(object o) { return (o == null) ? null : Wrap(o); }

    #endregion

    #region IEnumerator

    /* Strong-typed members. */
    public PaymentDetail Current { get { return (PaymentDetail)WrapHelper(m_Enumerator.Current); } }
    
    /* Weak-typed members. */
    object System.Collections.IEnumerator.Current { get { return WrapHelper(m_Enumerator.Current); } }
    
    /// <summary>
    /// Position and reset are handled by the backing enumerator; this class keeps no position of
    /// its own.
    /// </summary>
    public bool MoveNext() { return m_Enumerator.MoveNext(); }
    public void Reset() { m_Enumerator.Reset(); }

    #endregion

    #region IDisposable

    /// <summary>
    /// Drops the reference without disposing the backing enumerator.
    /// </summary>
    public void Dispose() { m_Enumerator = null; }

    #endregion
  }
}
