/*
 * Exposes account-transfer records (AccountTransfer) and bill-payee records (BillPayee) as public
 * detail objects, together with typed lists and enumerators for each. Every property forwards to
 * the wrapped record and turns any OfxException into an InEBankException. The list classes keep
 * the raw records in an inner IList. They unwrap detail objects on the way in and wrap stored
 * records on the way out, so each read gives a fresh wrapper around the same stored record. A
 * read-only flag set at construction makes every mutating list member throw NotSupportedException
 * before the inner list is touched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using App.Records;
namespace nsoftware.InEBank {
/// <summary>
/// ExpandableObjectConverter lets a property grid expand a TransferDetail into its own properties.
/// The class holds no data of its own: every property, Clone and the descriptive-props methods go
/// through the single AccountTransfer in obj.
/// </summary>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class TransferDetail: ICloneable, IDisposable, IDescriptiveProps {
  /// <summary>
  /// The record every member forwards to. The constructors always set it, and Dispose sets it back
  /// to null. When the internal constructor is used, this reference is shared with whoever supplied
  /// it, such as a TransferDetailList.
  /// </summary>
  private AccountTransfer obj = null;
  /// <summary>
  /// Starts from an empty AccountTransfer. The record's own constructor decides the initial field
  /// values.
  /// </summary>
  public TransferDetail() {
    obj = new AccountTransfer();
  }

  /// <summary>
  /// Each accessor in this class follows one pattern: forward to the record, catch OfxException and
  /// rethrow it as an InEBankException that wraps it. Callers therefore see InEBankException for
  /// record errors, while other exception types pass through unchanged. DefaultValue("") tells
  /// designers and serializers that the empty string counts as the unchanged value. The amount
  /// stays a string and is not parsed here.
  /// </summary>
  [DefaultValue("")]
  public String Amount {
    get {
      try {
        return obj.GetAmount();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetAmount(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// There is no setter, so this can only report the currency the record already holds.
  /// </summary>
  [DefaultValue("")]
  public String CurrencyCode {
    get {
      try {
        return obj.GetCurrency();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The date a transfer transaction is due.
  /// </summary>
  [DefaultValue("")]
  public String DateDue {
    // The due date is read and written as a raw string through GetDueDate and SetDueDate. Any
    // validation happens inside the record and shows up here as an InEBankException.
    get {
      try {
        return obj.GetDueDate();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetDueDate(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// A transaction has been posted on this date.
  /// </summary>
  [DefaultValue("")]
  public String DatePosted {
    // Read-only. The string comes from the record's formatted accessor, so the wrapper does no
    // date formatting of its own. DateProcessed and DateProjected below work the same way.
    get {
      try {
        return obj.GetFormattedDatePosted();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String DateProcessed {
    get {
      try {
        return obj.GetFormattedProcessedDate();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// Projected date of recurring transfer transaction.
  /// </summary>
  [DefaultValue("")]
  public String DateProjected {
    get {
      try {
        return obj.GetFormattedProjectedDate();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The From* properties address the origin side of the transfer and the To* properties the
  /// destination side. Each forwards to the matching Origin* or Destination* record method.
  /// </summary>
  [DefaultValue("")]
  public String FromAccountId {
    get {
      try {
        return obj.GetOriginAccountId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetOriginAccountId(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String FromAccountKey {
    get {
      try {
        return obj.GetOriginAccountKey();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetOriginAccountKey(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The type of account.
  /// </summary>
  [DefaultValue(AccountTypes.atChecking)]
  public AccountTypes FromAccountType {
    // The record stores the type as an int, and the cast turns it into AccountTypes with no range
    // check. C# allows an integer with no named member to become an enum value this way.
    get {
      try {
        return (AccountTypes) obj.GetOriginAccountType();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    // The enum's underlying integer is what the record stores. DefaultValue(atChecking) only marks
    // that member as the designer default; it does not set the record.
    set {
      try {
        obj.SetOriginAccountType((int) value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The account can be uniquely determined by using a combination of
  /// ROUTING/TRANSIT/ABA number, account number and account type.
  /// </summary>
  [DefaultValue("")]
  public String FromBankId {
    get {
      try {
        return obj.GetOriginBankId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetOriginBankId(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String FromBranchId {
    get {
      try {
        return obj.GetOriginBranchId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetOriginBranchId(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// Maps to the record's server transaction id in both directions. The TransferDetail(String id)
  /// constructor also passes an id to the record.
  /// </summary>
  [DefaultValue("")]
  public String Id {
    get {
      try {
        return obj.GetServerTransactionId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetServerTransactionId(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String Status {
    // Read-only. This property returns the record's transfer process code, while TxType below
    // returns the record's status text.
    get {
      try {
        return obj.GetTransferProcessCode();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String ToAccountId {
    get {
      try {
        return obj.GetDestinationAccountId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetDestinationAccountId(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String ToAccountKey {
    get {
      try {
        return obj.GetDestinationAccountKey();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetDestinationAccountKey(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The type of account.
  /// </summary>
  [DefaultValue(AccountTypes.atChecking)]
  public AccountTypes ToAccountType {
    get {
      try {
        return (AccountTypes) obj.GetDestinationAccountType();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetDestinationAccountType((int) value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The account can be uniquely determined by using a combination of
  /// ROUTING/TRANSIT/ABA number, account number and account type.
  /// </summary>
  [DefaultValue("")]
  public String ToBankId {
    get {
      try {
        return obj.GetDestinationBankId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetDestinationBankId(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String ToBranchId {
    get {
      try {
        return obj.GetDestinationBranchId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetDestinationBranchId(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The transaction type.
  /// </summary>
  [DefaultValue("")]
  public String TxType {
    // Read-only, and forwards to GetStatusText.
    get {
      try {
        return obj.GetStatusText();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String Aggregate {
    // Read-only, and returns the record's request id.
    get {
      try {
        return obj.GetRequestId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// Each public overload forwards its arguments unchanged, in the same order, to the
  /// AccountTransfer constructor with the same shape. Account types are taken as int here, not as
  /// AccountTypes. This overload and the next are the only ones that take branch ids and account
  /// keys; the next one simply omits dateDue.
  /// </summary>
  public TransferDetail(String fromBankId, String fromBranchId, String fromAccountId, int fromAccountType, String fromAccountKey, String toBankId, String toBranchId, String toAccountId, int toAccountType, String toAccountKey, String amount, String dateDue) {
    obj = new AccountTransfer(fromBankId, fromBranchId, fromAccountId, fromAccountType, fromAccountKey, toBankId, toBranchId, toAccountId, toAccountType, toAccountKey, amount, dateDue);
  }

  public TransferDetail(String fromBankId, String fromBranchId, String fromAccountId, int fromAccountType, String fromAccountKey, String toBankId, String toBranchId, String toAccountId, int toAccountType, String toAccountKey, String amount) {
    obj = new AccountTransfer(fromBankId, fromBranchId, fromAccountId, fromAccountType, fromAccountKey, toBankId, toBranchId, toAccountId, toAccountType, toAccountKey, amount);
  }

  /// <summary>
  /// Overloads beginning with id also set the record's transaction id. This one takes both bank
  /// ids, and the next one omits toBankId.
  /// </summary>
  public TransferDetail(String id, String fromBankId, String fromAccountId, int fromAccountType, String toBankId, String toAccountId, int toAccountType, String amount, String dateDue) {
    obj = new AccountTransfer(id, fromBankId, fromAccountId, fromAccountType, toBankId, toAccountId, toAccountType, amount, dateDue);
  }

  public TransferDetail(String id, String fromBankId, String fromAccountId, int fromAccountType, String toAccountId, int toAccountType, String amount, String dateDue) {
    obj = new AccountTransfer(id, fromBankId, fromAccountId, fromAccountType, toAccountId, toAccountType, amount, dateDue);
  }

  /// <summary>
  /// These four overloads take no id. They vary only by whether toBankId and dateDue are given.
  /// </summary>
  public TransferDetail(String fromBankId, String fromAccountId, int fromAccountType, String toBankId, String toAccountId, int toAccountType, String amount, String dateDue) {
    obj = new AccountTransfer(fromBankId, fromAccountId, fromAccountType, toBankId, toAccountId, toAccountType, amount, dateDue);
  }

  public TransferDetail(String fromBankId, String fromAccountId, int fromAccountType, String toAccountId, int toAccountType, String amount, String dateDue) {
    obj = new AccountTransfer(fromBankId, fromAccountId, fromAccountType, toAccountId, toAccountType, amount, dateDue);
  }

  public TransferDetail(String fromBankId, String fromAccountId, int fromAccountType, String toBankId, String toAccountId, int toAccountType, String amount) {
    obj = new AccountTransfer(fromBankId, fromAccountId, fromAccountType, toBankId, toAccountId, toAccountType, amount);
  }

  public TransferDetail(String fromBankId, String fromAccountId, int fromAccountType, String toAccountId, int toAccountType, String amount) {
    obj = new AccountTransfer(fromBankId, fromAccountId, fromAccountType, toAccountId, toAccountType, amount);
  }

  /// <summary>
  /// Supplies only the origin account. The destination side and amount must be set through
  /// properties afterwards.
  /// </summary>
  public TransferDetail(String fromBankId, String fromAccountId, int fromAccountType) {
    obj = new AccountTransfer(fromBankId, fromAccountId, fromAccountType);
  }

  /// <summary>
  /// Creates a record that carries only the given id.
  /// </summary>
  public TransferDetail(String id) {
    obj = new AccountTransfer(id);
  }

  /// <summary>
  /// Wraps an existing record without copying it, so changes made through this wrapper change that
  /// record. The list Wrap methods use this constructor.
  /// </summary>
  internal TransferDetail(AccountTransfer obj) {
    this.obj = obj;
  }
  /// <summary>
  /// Hands out the live record, not a copy. The list classes store this reference.
  /// </summary>
  internal AccountTransfer Unwrap() {
    return obj;
  }
  /// <summary>
  /// The record is disposed only if it implements IDisposable. Afterwards obj is null, so
  /// properties and Clone have no record left to forward to.
  /// </summary>
  public void Dispose() {
    if (obj != null && obj is IDisposable)
      ((IDisposable)obj).Dispose();
    obj = null;
  }
  /// <summary>
  /// Wraps whatever AccountTransfer.Clone returns in a new TransferDetail, so the copy never shares
  /// this wrapper.
  /// </summary>
  public Object Clone() { return new TransferDetail((AccountTransfer)obj.Clone()); }
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public String[] GetDescriptiveProps() {
    // Defers to the record when it implements IDescriptiveProps. Otherwise it reports no
    // descriptive properties through an empty array. EditorBrowsable(Never) hides the method from
    // IntelliSense.
    if (obj is IDescriptiveProps)
      return ((IDescriptiveProps)obj).GetDescriptiveProps();
    return new String[0];
  }
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public bool GetShouldSerialize() {
    // Reports false whenever the record does not implement IDescriptiveProps.
    if (obj is IDescriptiveProps)
      return ((IDescriptiveProps)obj).GetShouldSerialize();
    return false;
  }
}

/// <summary>
/// Typed list view over an inner IList of records. Generic and non-generic members share the same
/// unwrap-on-write, wrap-on-read path, and both check readOnly.
/// </summary>
public sealed class TransferDetailList: ICloneable, IList<TransferDetail>, IList
{
  /// <summary>
  /// Normally holds AccountTransfer records. Wrap also accepts TransferDetail objects already in
  /// the list and returns them unchanged.
  /// </summary>
  private IList m_List = null;
  /// <summary>
  /// Fixed at construction. When true, Add, Insert, Remove, RemoveAt, Clear, AddRange and both
  /// indexer setters throw NotSupportedException.
  /// </summary>
  private bool readOnly = false;
  /// <summary>
  /// The given list is used directly, not copied, so changes through either reference are visible
  /// to the other.
  /// </summary>
  internal TransferDetailList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }
  public void Add(TransferDetail value) {
    // The read-only check comes first, so a rejected call leaves m_List untouched.
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Add(UnwrapHelper(value));
  }
  public bool Contains(TransferDetail value) {
    // The value is unwrapped first, so the inner list compares records, not wrappers. Two
    // different TransferDetail objects around the same record therefore match.
    return m_List.Contains(UnwrapHelper(value));
  }
  public int IndexOf(TransferDetail value) {
    return m_List.IndexOf(UnwrapHelper(value));
  }
  public void Insert(int index, TransferDetail value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Insert(index, UnwrapHelper(value));
  }
  /// <summary>
  /// Contains runs before Remove so the method can report whether anything matched. The non-generic
  /// IList.Remove does not return that result.
  /// </summary>
  public bool Remove(TransferDetail value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    bool retVal = m_List.Contains(UnwrapHelper(value));
    m_List.Remove(UnwrapHelper(value));
    return retVal;
  }
  public void CopyTo(TransferDetail[] array, int index) {
    // Copying stops silently when the array is full instead of throwing. For example, with five
    // items, an array of length 4 and index 2, items 0 and 1 land in slots 2 and 3, and the rest
    // are skipped. The enumerator already yields wrappers, and Wrap returns those unchanged.
    IEnumerator myEnumerator = GetEnumerator();
    while (myEnumerator.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(myEnumerator.Current), index++);
  }
  public IEnumerator<TransferDetail> GetEnumerator() {
    // The enumerator receives the static Wrap method and wraps each record only when Current is
    // read.
    return new TransferDetailEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap));
  }
  public int Add(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    // Returns whatever index the inner list reports for the new element.
    return m_List.Add(UnwrapHelper(value));
  }
  public bool Contains(object value) {
    return m_List.Contains(UnwrapHelper(value));
  }
  public int IndexOf(object value) {
    return m_List.IndexOf(UnwrapHelper(value));
  }
  public void Insert(int index, object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Insert(index, UnwrapHelper(value));
  }
  /// <summary>
  /// The explicit non-generic indexer behaves like the typed one, but it accepts any object and
  /// relies on Unwrap's casts.
  /// </summary>
  object IList.this[int index] {
    get {
      return WrapHelper(m_List[index]);
    }
    set {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value);
    }
  }
  public void Remove(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Remove(UnwrapHelper(value));
  }
  public void CopyTo(Array array, int index) {
    IEnumerator myEnumerator = m_List.GetEnumerator();
    while (myEnumerator.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(myEnumerator.Current), index++);
  }
  /// <summary>
  /// A value that is neither TransferDetail nor AccountTransfer makes the cast throw
  /// InvalidCastException.
  /// </summary>
  private static object Wrap(object o) {
    if (o is TransferDetail)
      return o;
    return new TransferDetail((AccountTransfer)o);
  }
  /// <summary>
  /// The reverse of Wrap: a raw record is returned as is, and a TransferDetail gives up its live
  /// record.
  /// </summary>
  private static object Unwrap(object o) {
    if (o is AccountTransfer)
      return o;
    return (((TransferDetail)o).Unwrap());
  }
  /// <summary>
  /// The helpers pass null straight through, so null entries can be stored and read back without a
  /// wrapper being created.
  /// </summary>
  private object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }
  private object UnwrapHelper(object o) {
    return o == null ? null : Unwrap(o);
  }
  public int Count {
    get {
      return m_List.Count;
    }
  }
  public bool IsSynchronized {
    get {
      return m_List.IsSynchronized;
    }
  }
  public object SyncRoot {
    get {
      return m_List.SyncRoot;
    }
  }
  /// <summary>
  /// Each incoming item is cloned before it is added, so this list does not share records with
  /// coll. Every element goes through Add, so a read-only target throws on the first one.
  /// </summary>
  public void AddRange(TransferDetailList coll) {
    foreach(TransferDetail item in coll)
      Add((TransferDetail)item.Clone());
  }
  public void Clear() {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Clear();
  }
  public bool IsFixedSize {
    get {
      return m_List.IsFixedSize;
    }
  }
  /// <summary>
  /// This reflects only the flag given at construction, not whether m_List itself is read-only.
  /// </summary>
  public bool IsReadOnly {
    get {
      return readOnly;
    }
  }
  public void RemoveAt(int index) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.RemoveAt(index);
  }
  /// <summary>
  /// Every read builds a new TransferDetail around the stored record. Two reads of one index
  /// therefore give different wrapper objects, but setting a property on either one changes the
  /// stored record.
  /// </summary>
  public TransferDetail this[int index] {
    get {
      return (TransferDetail)WrapHelper(m_List[index]);
    }
    set {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value);
    }
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap));
  }
  /// <summary>
  /// Each element is cloned through TransferDetail.Clone and unwrapped into a new ObjectList. The
  /// result is independent of m_List but keeps the same readOnly flag.
  /// </summary>
  public object Clone() {
    ObjectList arr = new ObjectList();
    for (int i = 0; i < Count; i++) {
      arr.Add(UnwrapHelper(this[i].Clone()));
    }
    return new TransferDetailList(arr, readOnly);
  }
}

/// <summary>
/// Walks an inner record enumerator and turns each element into a TransferDetail through the Wrap
/// delegate supplied by the list.
/// </summary>
public class TransferDetailEnumerator : IEnumerator<TransferDetail>
{
  private WrapDelegate Wrap;
  private IEnumerator m_Enumerator = null;
  internal TransferDetailEnumerator (IEnumerator enumerator, WrapDelegate wrap) {
    m_Enumerator = enumerator;
    Wrap = wrap;
  }
  /// <summary>
  /// Null elements are returned as null rather than passed to the delegate.
  /// </summary>
  protected object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }

  public TransferDetail Current {
    get {
      return (TransferDetail)WrapHelper(m_Enumerator.Current);
    }
  }
  object IEnumerator.Current {
    get {
      return WrapHelper(m_Enumerator.Current);
    }
  }
  /// <summary>
  /// MoveNext and Reset forward directly, so ordering and invalidation rules come from the inner
  /// enumerator.
  /// </summary>
  public bool MoveNext() {
    return m_Enumerator.MoveNext();
  }
  public void Reset() {
    m_Enumerator.Reset();
  }
  /// <summary>
  /// Dispose only drops the reference to the inner enumerator; it does not dispose the inner one.
  /// </summary>
  public void Dispose() {
    m_Enumerator = null;
  }
}

///<summary>A billPayee's data can be retrieved using one detail element per payee.</summary>
///<remarks>
///<para>A billPayee's data can be retrieved using one detail element per payee.</para>
///</remarks>
[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
public class PayeeDetail: ICloneable, IDisposable, IDescriptiveProps {
  /// <summary>
  /// The single BillPayee that every PayeeDetail member forwards to, using the same
  /// OfxException-to-InEBankException pattern as TransferDetail.
  /// </summary>
  private BillPayee obj = null;
  public PayeeDetail() {
    obj = new BillPayee();
  }

  /// <summary>
  /// The payee account wtih the client.
  /// </summary>
  [DefaultValue("")]
  public String Account {
    // Maps to the record's pay-account field in both directions.
    get {
      try {
        return obj.GetPayAccount();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetPayAccount(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The physical address of a billPayee.
  /// </summary>
  [DefaultValue("")]
  public String Addr1 {
    get {
      try {
        return obj.GetAddress1();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetAddress1(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The physical address of a billPayee.
  /// </summary>
  [DefaultValue("")]
  public String Addr2 {
    get {
      try {
        return obj.GetAddress2();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetAddress2(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The physical address of a billPayee.
  /// </summary>
  [DefaultValue("")]
  public String Addr3 {
    get {
      try {
        return obj.GetAddress3();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetAddress3(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String Aggregate {
    // Reading and writing use different record methods: the getter returns GetPayeeListId, and the
    // setter passes the value to SetOrProcessPayeeList.
    get {
      try {
        return obj.GetPayeeListId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetOrProcessPayeeList(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The city of a billPayee.
  /// </summary>
  [DefaultValue("")]
  public String City {
    get {
      try {
        return obj.GetCity();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetCity(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// Only this payee property declares a non-empty designer default, "USA". The attribute does not
  /// write that value into the record.
  /// </summary>
  [DefaultValue("USA")]
  public String Country {
    get {
      try {
        return obj.GetCountry();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetCountry(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// Read-only, and reports the record's days-to-pay string unparsed.
  /// </summary>
  [DefaultValue("")]
  public String DaysToPay {
    get {
      try {
        return obj.GetDaysToPay();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The payee ID as supplied in the payee list catalog.
  /// </summary>
  [DefaultValue("")]
  public String Id {
    get {
      try {
        return obj.GetPayeeId();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetPayeeId(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String IdScope {
    // Read-only, and reports the record's id scope as stored.
    get {
      try {
        return obj.GetIdScope();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// An identifier associated to a payee list.
  /// </summary>
  [DefaultValue("")]
  public String ListId {
    get {
      try {
        return obj.GetPayeeListRef();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetPayeeListRef(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The name and number associated with a billPayee.
  /// </summary>
  [DefaultValue("")]
  public String Name {
    get {
      try {
        return obj.GetPayeeName();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetPayeeName(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  [DefaultValue("")]
  public String Phone {
    get {
      try {
        return obj.GetPhone();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetPhone(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The postal code of a billPayee.
  /// </summary>
  [DefaultValue("")]
  public String PostalCode {
    get {
      try {
        return obj.GetPostalCode();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetPostalCode(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The state or province of a billPayee.
  /// </summary>
  [DefaultValue("")]
  public String State {
    get {
      try {
        return obj.GetState();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
    set {
      try {
        obj.SetState(value);
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// The transaction type.
  /// </summary>
  [DefaultValue("")]
  public String TxType {
    // Read-only, and forwards to the record's GetStatus.
    get {
      try {
        return obj.GetStatus();
      } catch(OfxException e) {
        throw new InEBankException(e);
      }
    }
  }

  /// <summary>
  /// Each public overload forwards its arguments unchanged to the BillPayee constructor of the same
  /// shape. The six-argument form has no addr2, addr3, country or account.
  /// </summary>
  public PayeeDetail(String id) {
    obj = new BillPayee(id);
  }

  public PayeeDetail(String name, String addr1, String city, String state, String postalCode, String phone) {
    obj = new BillPayee(name, addr1, city, state, postalCode, phone);
  }

  public PayeeDetail(String name, String addr1, String addr2, String addr3, String city, String state, String postalCode, String country, String phone, String account) {
    obj = new BillPayee(name, addr1, addr2, addr3, city, state, postalCode, country, phone, account);
  }

  /// <summary>
  /// Wraps an existing record without copying it. PayeeDetailList.Wrap relies on this so that edits
  /// reach the stored record.
  /// </summary>
  internal PayeeDetail(BillPayee obj) {
    this.obj = obj;
  }
  internal BillPayee Unwrap() {
    return obj;
  }
  public void Dispose() {
    if (obj != null && obj is IDisposable)
      ((IDisposable)obj).Dispose();
    obj = null;
  }
  /// <summary>
  /// Wraps whatever BillPayee.Clone returns in a new PayeeDetail.
  /// </summary>
  public Object Clone() { return new PayeeDetail((BillPayee)obj.Clone()); }
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public String[] GetDescriptiveProps() {
    if (obj is IDescriptiveProps)
      return ((IDescriptiveProps)obj).GetDescriptiveProps();
    return new String[0];
  }
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public bool GetShouldSerialize() {
    if (obj is IDescriptiveProps)
      return ((IDescriptiveProps)obj).GetShouldSerialize();
    return false;
  }
}

///<summary>A billPayee's data can be retrieved using one detail element per payee.</summary>
///<remarks>
///<para>A billPayee's data can be retrieved using one detail element per payee.</para>
///</remarks>
public sealed class PayeeDetailList: ICloneable, IList<PayeeDetail>, IList
{
  /// <summary>
  /// Follows the same wrap and unwrap rules as TransferDetailList, with BillPayee records in the
  /// inner list and PayeeDetail wrappers handed out.
  /// </summary>
  private IList m_List = null;
  private bool readOnly = false;
  internal PayeeDetailList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }
  public void Add(PayeeDetail value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Add(UnwrapHelper(value));
  }
  public bool Contains(PayeeDetail value) {
    return m_List.Contains(UnwrapHelper(value));
  }
  public int IndexOf(PayeeDetail value) {
    return m_List.IndexOf(UnwrapHelper(value));
  }
  public void Insert(int index, PayeeDetail value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Insert(index, UnwrapHelper(value));
  }
  /// <summary>
  /// The result is true only if an element matching the unwrapped record existed before removal.
  /// </summary>
  public bool Remove(PayeeDetail value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    bool retVal = m_List.Contains(UnwrapHelper(value));
    m_List.Remove(UnwrapHelper(value));
    return retVal;
  }
  /// <summary>
  /// Stops once the array is full. For example, with three items, an array of length 3 and index 1,
  /// only items 0 and 1 are copied.
  /// </summary>
  public void CopyTo(PayeeDetail[] array, int index) {
    IEnumerator myEnumerator = GetEnumerator();
    while (myEnumerator.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(myEnumerator.Current), index++);
  }
  public IEnumerator<PayeeDetail> GetEnumerator() {
    return new PayeeDetailEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap));
  }
  public int Add(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    return m_List.Add(UnwrapHelper(value));
  }
  public bool Contains(object value) {
    return m_List.Contains(UnwrapHelper(value));
  }
  public int IndexOf(object value) {
    return m_List.IndexOf(UnwrapHelper(value));
  }
  public void Insert(int index, object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Insert(index, UnwrapHelper(value));
  }
  object IList.this[int index] {
    get {
      return WrapHelper(m_List[index]);
    }
    set {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value);
    }
  }
  public void Remove(object value) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Remove(UnwrapHelper(value));
  }
  public void CopyTo(Array array, int index) {
    IEnumerator myEnumerator = m_List.GetEnumerator();
    while (myEnumerator.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(myEnumerator.Current), index++);
  }
  /// <summary>
  /// Any value that is neither PayeeDetail nor BillPayee makes the cast throw InvalidCastException.
  /// </summary>
  private static object Wrap(object o) {
    if (o is PayeeDetail)
      return o;
    return new PayeeDetail((BillPayee)o);
  }
  private static object Unwrap(object o) {
    if (o is BillPayee)
      return o;
    return (((PayeeDetail)o).Unwrap());
  }
  private object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }
  private object UnwrapHelper(object o) {
    return o == null ? null : Unwrap(o);
  }
  public int Count {
    get {
      return m_List.Count;
    }
  }
  public bool IsSynchronized {
    get {
      return m_List.IsSynchronized;
    }
  }
  public object SyncRoot {
    get {
      return m_List.SyncRoot;
    }
  }
  /// <summary>
  /// Clones each payee before adding it, and throws on the first element if this list is read-only.
  /// </summary>
  public void AddRange(PayeeDetailList coll) {
    foreach(PayeeDetail item in coll)
      Add((PayeeDetail)item.Clone());
  }
  public void Clear() {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.Clear();
  }
  public bool IsFixedSize {
    get {
      return m_List.IsFixedSize;
    }
  }
  public bool IsReadOnly {
    get {
      return readOnly;
    }
  }
  public void RemoveAt(int index) {
    if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
    m_List.RemoveAt(index);
  }
  public PayeeDetail this[int index] {
    get {
      return (PayeeDetail)WrapHelper(m_List[index]);
    }
    set {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List[index] = UnwrapHelper(value);
    }
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap));
  }
  /// <summary>
  /// The copy holds cloned records in a new ObjectList and keeps this list's readOnly setting.
  /// </summary>
  public object Clone() {
    ObjectList arr = new ObjectList();
    for (int i = 0; i < Count; i++) {
      arr.Add(UnwrapHelper(this[i].Clone()));
    }
    return new PayeeDetailList(arr, readOnly);
  }
}

/// <summary>
/// Wraps each record from the inner enumerator as a PayeeDetail when Current is read.
/// </summary>
public class PayeeDetailEnumerator : IEnumerator<PayeeDetail>
{
  private WrapDelegate Wrap;
  private IEnumerator m_Enumerator = null;
  internal PayeeDetailEnumerator (IEnumerator enumerator, WrapDelegate wrap) {
    m_Enumerator = enumerator;
    Wrap = wrap;
  }
  protected object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }

  public PayeeDetail Current {
    get {
      return (PayeeDetail)WrapHelper(m_Enumerator.Current);
    }
  }
  object IEnumerator.Current {
    get {
      return WrapHelper(m_Enumerator.Current);
    }
  }
  public bool MoveNext() {
    return m_Enumerator.MoveNext();
  }
  public void Reset() {
    m_Enumerator.Reset();
  }
  /// <summary>
  /// Only clears the reference; the inner enumerator itself is not disposed.
  /// </summary>
  public void Dispose() {
    m_Enumerator = null;
  }
}

}
