/*
 * Wraps account records, firewall settings and certificates in public objects whose properties
 * forward to one inner record and turn the record's OfxException into InEBankException. Each
 * wrapper holds a single inner reference. It hands that reference back through the internal Unwrap
 * and copies itself by cloning the record. The two list classes store inner records, not wrappers:
 * values passed in are unwrapped before they are stored, and each read, index or enumeration step
 * builds a new wrapper around the stored record. The enumerator classes apply the list's Wrap
 * delegate to each item from the underlying enumerator, and a read-only flag set at construction
 * blocks the list's mutating calls.
 */
using System;
using System.ComponentModel;
using nsoftware.InEBank;

namespace nsoftware.InEBank {
	

  /// <summary>
  /// ExpandableObjectConverter lets a property grid show an AccountDetail's properties as an
  /// expandable sub-tree instead of a single string value.
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class AccountDetail: ICloneable, IDisposable, App.Records.IDescriptiveProps {
    /// <summary>
    /// This is the only state: the inner account record that every property reads. After Dispose it
    /// is null, and any later property read throws NullReferenceException, because the getters
    /// catch only OfxException.
    /// </summary>
    private App.Records.AccountInfo obj = null;

    /// <summary>
    /// There is no public constructor, so instances come only from this assembly, for example from
    /// AccountDetailList.Wrap. The reference is stored as given, so the wrapper and its creator
    /// share one record.
    /// </summary>
    internal AccountDetail(App.Records.AccountInfo obj) {
      this.obj = obj;
    }

    /// <summary>
    /// Returns the same inner reference, which the list uses for storing and comparing. All
    /// wrappers built over one record therefore see the same data.
    /// </summary>
    internal App.Records.AccountInfo Unwrap() {
      return obj;
    }

    /// <summary>
    /// DefaultValue only tells designers and property grids which value counts as unchanged. It
    /// does not set the value, which always comes from the record.
    /// </summary>
    [DefaultValue("")]
    public string AccType {
      get {
        // The record signals failure with OfxException, which is rethrown here as InEBankException
        // built from the original. Other exception types pass through unchanged. Every property in
        // these wrapper classes follows this pattern.
        try {
          return obj.GetAccountType();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Aggregate {
      get {
        try {
          // Aggregate has no field of its own and returns the record's GetName value.
          return obj.GetName();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string BankId {
      get {
        try {
          return obj.GetBankId();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string BranchId {
      get {
        try {
          return obj.GetBranchId();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    /// <summary>
    /// An AccountDetail can't be changed through its own properties: none of them has a setter, so
    /// every value reflects the record as it stands.
    /// </summary>
    [DefaultValue(false)]
    public bool Checking {
      get {
        try {
          return obj.IsChecking();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Description {
      get {
        try {
          return obj.GetDescription();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Id {
      get {
        try {
          return obj.GetAccountId();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue(false)]
    public bool IsTransferDestination {
      get {
        try {
          // Read on its own. The wrapper does not relate this flag to IsTransferSource.
          return obj.IsTransferDestination();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue(false)]
    public bool IsTransferSource {
      get {
        try {
          return obj.IsTransferSource();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Key {
      get {
        try {
          return obj.GetAccountKey();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Phone {
      get {
        try {
          return obj.GetPhone();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string ServiceType {
      get {
        try {
          // ServiceType comes from the record's GetServiceKind.
          return obj.GetServiceKind();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Status {
      get {
        try {
          // Status comes from the record's GetServiceStatus.
          return obj.GetServiceStatus();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    /// <summary>
    /// IsTaxable returns the account's SUPTXDL flag: whether it supports transaction download.
    /// </summary>
    [DefaultValue(false)]
    public bool SupportDownload {
      get {
        try {
          return obj.IsTaxable();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string USProductType {
      get {
        try {
          // USProductType comes from the record's GetProductType.
          return obj.GetProductType();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    /// <summary>
    /// Disposes the record only if it implements IDisposable, then drops the reference either way,
    /// so a second Dispose does nothing. A wrapper from a list shares that list's record, so
    /// disposing the wrapper also disposes the record the list still holds.
    /// </summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable) {
        ((IDisposable)obj).Dispose();
      }
      obj = null;
    }

    /// <summary>
    /// Copies the record through its own Clone and wraps the copy. The new wrapper is independent
    /// only as deeply as the record's Clone copies. After Dispose this throws
    /// NullReferenceException.
    /// </summary>
    public object Clone() {
      return new AccountDetail((App.Records.AccountInfo)obj.Clone());
    }

    /// <summary>
    /// EditorBrowsable(Never) hides this member from IntelliSense. It forwards to the record when
    /// the record implements IDescriptiveProps, and otherwise returns an empty array.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      if (obj is App.Records.IDescriptiveProps) {
        return ((App.Records.IDescriptiveProps)obj).GetDescriptiveProps();
      }
      else return new string[0];
    }

    /// <summary>
    /// Returns false when the record lacks IDescriptiveProps, so designers treat the object as
    /// having nothing to serialize.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      if (obj is App.Records.IDescriptiveProps) {
        return ((App.Records.IDescriptiveProps)obj).GetShouldSerialize();
      }
      else return false;
    }



}

  /// <summary>
  /// A typed view over an untyped IList of AccountInfo records. Values are unwrapped before they
  /// reach m_List and wrapped again on every read, so two reads of the same index return different
  /// AccountDetail objects that share one record.
  /// </summary>
  public sealed  class AccountDetailList : System.Collections.Generic.IList<AccountDetail>, System.Collections.IList, ICloneable {

    /// <summary>
    /// This is the backing list supplied by the creator, and it is not copied. Changes made through
    /// this view appear to every other holder of that list, and the other way round.
    /// </summary>
    private System.Collections.IList m_List = null;
    /// <summary>
    /// Set only by the constructor. Each mutating member checks it before touching m_List and
    /// throws NotSupportedException when it is true.
    /// </summary>
    private bool readOnly = false;

    internal AccountDetailList(System.Collections.IList list,  bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    /// <summary>
    ///   Adds the supplied AccountDetail to the end of the list.
    /// </summary>
    public void Add(AccountDetail value) {
      // UnwrapHelper turns null into null, so a null entry can be stored. Any other value goes in
      // as its inner record.
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Add(UnwrapHelper(value));
    }
    /// <summary>
    ///   Returns true if the supplied AccountDetail exists in the list.
    /// </summary>
    public bool Contains(AccountDetail value) {
      // Compares inner records rather than wrappers, so a wrapper freshly built by the indexer is
      // still found. Whether records match by reference or by value is decided by the backing
      // list's comparison.
      return m_List.Contains(UnwrapHelper(value));
    }
    /// <summary>
    ///   Returns the zero-based index of the supplied parameter.
    /// </summary>
    public int IndexOf(AccountDetail value) {
      // Searches by inner record, with the same matching rule as Contains.
      return m_List.IndexOf(UnwrapHelper(value));
    }
    /// <summary>
    ///   Inserts the supplied AccountDetail at the specified position in the list.
    /// </summary>
    public void Insert(int index, AccountDetail value) {
      // Range checking of index is left to the backing list.
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Insert(index, UnwrapHelper(value));
    }
    /// <summary>
    ///   Removes the supplied AccountDetail from the list.  If the parameter does not exist in the list the 
    ///   current elements are preserved and the function returns false.
    /// </summary>
    public bool Remove(AccountDetail value) {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      // IList.Remove returns nothing, so Contains runs first. The result reports whether a
      // matching record was present before removal.
      bool b = this.m_List.Contains(UnwrapHelper(value));
      m_List.Remove(UnwrapHelper(value));
      return b;
    }
    /// <summary>
    ///   Copies the elements of the list to the supplied array, starting at the given index.
    /// </summary>
    public void CopyTo(AccountDetail[] array, int index) {
      // The typed enumerator already yields AccountDetail wrappers, and WrapHelper hands them back
      // unchanged because Wrap passes an AccountDetail through. Copying stops quietly when the
      // array is full. With 5 items, an array of length 4 and index 2, items one and two land in
      // slots 2 and 3, and no exception is thrown.
      System.Collections.IEnumerator enumerator = GetEnumerator();
      while (enumerator.MoveNext() && index < array.Length) array.SetValue(WrapHelper(enumerator.Current), index++);
    }
    /// <summary>
    ///   Allows enumeration of this list.
    /// </summary>
    public System.Collections.Generic.IEnumerator<AccountDetail> GetEnumerator() {
      // Passes the static Wrap as a delegate. Each read of the enumerator's Current wraps the
      // record at that moment, so the enumerator builds its wrappers one at a time rather than up
      // front.
      return new AccountDetailEnumerator(this.m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap)); ;
    }
    /// <summary>
    ///   Adds the supplied AccountDetail to the end of the list.  
    /// </summary>
    public int Add(object value) {
      // The readOnly check and the unwrap both happen before m_List changes. A value that is
      // neither AccountDetail nor AccountInfo fails the cast in Unwrap with InvalidCastException,
      // and the list is left as it was. The return value is the backing list's index for the new
      // item.
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      return m_List.Add(UnwrapHelper(value));
    }
    /// <summary>
    ///   Returns true if the supplied AccountDetail exists in the list.
    /// </summary>
    public bool Contains(object value) {
      // A value of some other type throws InvalidCastException from Unwrap instead of returning
      // false.
      return m_List.Contains(UnwrapHelper(value));
    }
    /// <summary>
    ///   Returns the zero-based index of the supplied parameter.  
    /// </summary>
    public int IndexOf(object value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }
    /// <summary>
    ///   Inserts the supplied AccountDetail at the specified position in the list.
    /// </summary>
    public void Insert(int index, object value) {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Insert(index, UnwrapHelper(value));
    }

    /// <summary>
    /// This explicit IList indexer serves untyped callers. Its setter accepts either an
    /// AccountDetail or a raw AccountInfo, since Unwrap passes records through.
    /// </summary>
    object System.Collections.IList.this[int index] {
      get {
        return WrapHelper(m_List[index]);
      }
      set {
        if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    /// <summary>
    ///   Removes the supplied AccountDetail from the list.
    /// </summary>
    public void Remove(object value) {
      // Unlike the typed Remove, this one gives no sign of whether anything was removed.
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Remove(UnwrapHelper(value));
    }
    /// <summary>
    ///   Copies the elements of the list to the supplied array, starting at the given index.
    /// </summary>
    public void CopyTo(System.Array array, int index) {
      // Enumerates the backing list directly and wraps each raw record itself, with the same rule
      // of stopping when the array is full. The array's element type must accept AccountDetail, or
      // Array.SetValue throws InvalidCastException.
      System.Collections.IEnumerator enumerator = m_List.GetEnumerator();
      while (enumerator.MoveNext() && index < array.Length) array.SetValue(WrapHelper(enumerator.Current), index++);
    }

    /// <summary>
    /// Static, so it can be passed as a WrapDelegate without holding a list. An existing
    /// AccountDetail passes through. Anything else is cast to AccountInfo, so any other stored type
    /// raises InvalidCastException.
    /// </summary>
    private static object Wrap(object o) {
      if (o is AccountDetail) return o; else return new AccountDetail((App.Records.AccountInfo)o);
    }

    /// <summary>
    /// The reverse of Wrap. A raw AccountInfo is kept as it is, and anything else must be an
    /// AccountDetail.
    /// </summary>
    private static object Unwrap(object o) {
      if (o is App.Records.AccountInfo) return o; else return ((AccountDetail)o).Unwrap();
    }

    /// <summary>
    /// Without this guard, Wrap(null) would build an AccountDetail around a null record. With it, a
    /// null entry reads back as null.
    /// </summary>
    private object WrapHelper(object o) {
      return o == null ? null : Wrap(o);
    }

    /// <summary>
    /// The guard is needed because Unwrap(null) would call Unwrap on a null AccountDetail and throw
    /// NullReferenceException.
    /// </summary>
    private object UnwrapHelper(object o) {
      return o == null ? null : Unwrap(o);
    }

    /// <summary>
    ///   Returns the number of elements in the list.
    /// </summary>
    public int Count {
      get {
        return m_List.Count;
      }
    }
    /// <summary>
    ///   Returns whether or not the caller has synchronized access to the list.
    /// </summary>
    public bool IsSynchronized {
      // Reports the backing list's setting. This view adds no locking of its own.
      get {
        return m_List.IsSynchronized;
      }
    }
    /// <summary>
    ///   Returns a generic object that can be used to synchronize access to the collection (for internal use only).
    /// </summary>
    public object SyncRoot {
      // Locking on this object guards the backing list, which may be shared beyond this view.
      get {
        return m_List.SyncRoot;
      }
    }
    /// <summary>
    ///   Merges the supplied AccountDetailList with this AccountDetailList.
    /// </summary>
    public void AddRange(AccountDetailList coll) {
      // Each element is cloned, so this list gets its own records instead of sharing coll's. Add
      // checks readOnly for each element: a read-only target throws at the first element, and an
      // empty coll changes nothing and throws nothing.
      foreach(AccountDetail o in coll) {
        Add((AccountDetail)o.Clone());
      }
    }
    /// <summary>
    ///   Clears the list of elements.
    /// </summary>
    public void Clear() {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Clear();
    }
    /// <summary>
    ///   Returns false for a list that is not fixed and can accept new items.
    /// </summary>
    public bool IsFixedSize {
      // Comes from the backing list and is unrelated to readOnly, so a read-only view can still
      // report false here.
      get {
        return m_List.IsFixedSize;
      }
    }
    /// <summary>
    ///   Returns true for a list that is read-only.
    /// </summary>
    public bool IsReadOnly {
      // Reports this view's own flag, not the backing list's IsReadOnly.
      get {
        return readOnly;
      }
    }
    /// <summary>
    ///   Removes the element at the specified location.
    /// </summary>
    public void RemoveAt(int index) {
      // Range checking of index is left to the backing list.
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.RemoveAt(index);
    }
    /// <summary>
    ///   Gets or sets the AccountDetail at the specified index.
    /// </summary>
    public AccountDetail this[int index] {
      get {
        // Builds a new wrapper on each read. A null entry comes back as null.
        return (AccountDetail)WrapHelper(m_List[index]);
      }
      set {
        if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
        // The assigned wrapper's record is stored, not the wrapper, so later reads return a
        // different wrapper object.
        m_List[index] = UnwrapHelper(value);
      }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      // The non-generic path uses WrappingEnumerator with the same Wrap, so untyped foreach loops
      // see the same wrappers as typed ones.
      return new App.Records.WrappingEnumerator(this.m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap)); ;
    }

    /// <summary>
    ///   Clone this list.
    /// </summary>
    public object Clone() {
      // get the complete list of clones
      App.Records.ObjectList _clonedList = new App.Records.ObjectList();
      // Every entry must be non-null here, because this[i] returns null for a null entry and Clone
      // is then called on it. Each element is wrapped, cloned and unwrapped again, so a 3-item
      // list gives an ObjectList of 3 new records. The copy keeps this list's readOnly flag.
      for (int i=0; i<Count; i++) {
        _clonedList.Add(UnwrapHelper(this[i].Clone()));
      }
      // return new accessor
      return new AccountDetailList(_clonedList, readOnly);
    }

}

  /// <summary>
  /// Adapts an untyped enumerator over raw records into a typed enumerator of AccountDetail, using
  /// the wrap delegate supplied by the list.
  /// </summary>
  public class AccountDetailEnumerator: System.Collections.Generic.IEnumerator<AccountDetail> {

    private App.Records.WrapDelegate Wrap;

    private System.Collections.IEnumerator m_Enumerator = null;
    /// <summary>
    /// Takes over the given enumerator's position. One fresh from GetEnumerator starts before the
    /// first item, so MoveNext must be called before Current.
    /// </summary>
    internal AccountDetailEnumerator(System.Collections.IEnumerator enumerator, App.Records.WrapDelegate wrap) {
      m_Enumerator = enumerator;
      Wrap = wrap;
    }
    /// <summary>
    /// Null stays null here, for the same reason as the list's WrapHelper.
    /// </summary>
    protected object WrapHelper(object o) {
      return o == null ? null : Wrap(o);
    }

    /// <summary>
    ///   Returns the current element of the enumerator.
    /// </summary>
    public AccountDetail Current {
      get {
        // Wraps on every read, so reading Current twice at one position gives two wrappers over
        // the same record.
        return (AccountDetail)WrapHelper(this.m_Enumerator.Current);
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return WrapHelper(this.m_Enumerator.Current);
      }
    }

    /// <summary>
    ///   Advances the enumerator to the next element.
    /// </summary>
    public bool MoveNext() {
      return this.m_Enumerator.MoveNext();
    }
    /// <summary>
    ///   Resets the enumarator to its original position.
    /// </summary>
    public void Reset() {
      // Whether reset is supported is up to the backing enumerator.
      this.m_Enumerator.Reset();
    }

    public void Dispose() {
      // Drops the backing enumerator without disposing it. Any later MoveNext, Current or Reset
      // dereferences null and throws NullReferenceException.
      this.m_Enumerator = null;
    }

}


  /// <summary>
  /// Lets a property grid expand a Firewall into its individual settings.
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class Firewall: ICloneable, IDisposable, App.Records.IDescriptiveProps {
    /// <summary>
    /// The settings record that every property reads and writes. It is created by the public
    /// constructor, or shared with a list through the internal one.
    /// </summary>
    private App.Records.FirewallSettings obj = null;

    /// <summary>
    /// Gives callers a fresh settings record to fill in before handing the object on. The
    /// DefaultValue attributes below only describe the expected starting state to designers; the
    /// values themselves come from the new record.
    /// </summary>
    public Firewall() {
      obj = new App.Records.FirewallSettings();
    }

    /// <summary>
    /// Stores the reference without copying, so this wrapper shares the record with FirewallList
    /// and whoever else holds it.
    /// </summary>
    internal Firewall(App.Records.FirewallSettings obj) {
      this.obj = obj;
    }

    internal App.Records.FirewallSettings Unwrap() {
      return obj;
    }

    /// <summary>
    /// Unlike AccountDetail, Firewall has setters that write straight through to the record.
    /// Setting a property on a Firewall taken from a FirewallList therefore changes the record
    /// stored in that list.
    /// </summary>
    [DefaultValue(false)]
    public bool AutoDetect {
      get {
        try {
          return obj.GetAutoDetect();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          // Errors from the setter are converted in the same way as errors from the getter.
          obj.SetAutoDetect(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue(FirewallTypes.fwNone)]
    public FirewallTypes FirewallType {
      get {
        try {
          // The record carries the type as an int. A C# enum cast does not check the range, so a
          // number with no matching member still comes back as a FirewallTypes value.
          return (FirewallTypes) obj.GetFirewallType();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          // Any enum value, named or not, reaches the record as its underlying number. Rejecting
          // bad values, if it happens, is up to SetFirewallType.
          obj.SetFirewallType((int) value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Host {
      get {
        try {
          return obj.GetHost();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          // Validation of the host string, if any, happens in the record and surfaces as
          // InEBankException.
          obj.SetHost(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Password {
      get {
        try {
          return obj.GetPassword();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetPassword(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue(0)]
    public int Port {
      get {
        try {
          return obj.GetPort();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          // The wrapper does no range check on the port number. Any limit is enforced by SetPort.
          obj.SetPort(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string User {
      get {
        try {
          return obj.GetUser();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetUser(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    /// <summary>
    /// Same disposal rule as AccountDetail. Because the record is shared, this affects a
    /// FirewallList that holds it.
    /// </summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable) {
        ((IDisposable)obj).Dispose();
      }
      obj = null;
    }

    public object Clone() {
      // The copy wraps a cloned record, so setting properties on the clone leaves the original's
      // record alone, as far as the record's Clone copies.
      return new Firewall((App.Records.FirewallSettings)obj.Clone());
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      if (obj is App.Records.IDescriptiveProps) {
        return ((App.Records.IDescriptiveProps)obj).GetDescriptiveProps();
      }
      else return new string[0];
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      if (obj is App.Records.IDescriptiveProps) {
        return ((App.Records.IDescriptiveProps)obj).GetShouldSerialize();
      }
      else return false;
    }



}

  /// <summary>
  /// Same storage rule as AccountDetailList: records go in, and fresh Firewall wrappers come out.
  /// readOnly blocks changes to the list itself, but the Firewall setters can still change the
  /// stored records through wrappers obtained from the indexer.
  /// </summary>
  public sealed  class FirewallList : System.Collections.Generic.IList<Firewall>, System.Collections.IList, ICloneable {

    /// <summary>
    /// The backing list of FirewallSettings records, shared with the creator and not copied.
    /// </summary>
    private System.Collections.IList m_List = null;
    private bool readOnly = false;

    internal FirewallList(System.Collections.IList list,  bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    /// <summary>
    ///   Adds the supplied Firewall to the end of the list.
    /// </summary>
    public void Add(Firewall value) {
      // readOnly is checked before anything else, so a rejected Add leaves m_List untouched.
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Add(UnwrapHelper(value));
    }
    /// <summary>
    ///   Returns true if the supplied Firewall exists in the list.
    /// </summary>
    public bool Contains(Firewall value) {
      // Matching is done on the inner FirewallSettings record, so any wrapper built from that same
      // record will match.
      return m_List.Contains(UnwrapHelper(value));
    }
    /// <summary>
    ///   Returns the zero-based index of the supplied parameter.
    /// </summary>
    public int IndexOf(Firewall value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }
    /// <summary>
    ///   Inserts the supplied Firewall at the specified position in the list.
    /// </summary>
    public void Insert(int index, Firewall value) {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Insert(index, UnwrapHelper(value));
    }
    /// <summary>
    ///   Removes the supplied Firewall from the list.  If the parameter does not exist in the list the 
    ///   current elements are preserved and the function returns false.
    /// </summary>
    public bool Remove(Firewall value) {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      // Contains runs before Remove so the method can report whether a matching record was there.
      bool b = this.m_List.Contains(UnwrapHelper(value));
      m_List.Remove(UnwrapHelper(value));
      return b;
    }
    /// <summary>
    ///   Copies the elements of the list to the supplied array, starting at the given index.
    /// </summary>
    public void CopyTo(Firewall[] array, int index) {
      // Stops when the array is full, without an exception, in the same way as
      // AccountDetailList.CopyTo.
      System.Collections.IEnumerator enumerator = GetEnumerator();
      while (enumerator.MoveNext() && index < array.Length) array.SetValue(WrapHelper(enumerator.Current), index++);
    }
    /// <summary>
    ///   Allows enumeration of this list.
    /// </summary>
    public System.Collections.Generic.IEnumerator<Firewall> GetEnumerator() {
      // The enumerator gets the static Wrap and builds a new Firewall on each read of Current.
      return new FirewallEnumerator(this.m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap)); ;
    }
    /// <summary>
    ///   Adds the supplied Firewall to the end of the list.  
    /// </summary>
    public int Add(object value) {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      // A value of the wrong type throws InvalidCastException from Unwrap before the backing list
      // changes.
      return m_List.Add(UnwrapHelper(value));
    }
    /// <summary>
    ///   Returns true if the supplied Firewall exists in the list.
    /// </summary>
    public bool Contains(object value) {
      return m_List.Contains(UnwrapHelper(value));
    }
    /// <summary>
    ///   Returns the zero-based index of the supplied parameter.  
    /// </summary>
    public int IndexOf(object value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }
    /// <summary>
    ///   Inserts the supplied Firewall at the specified position in the list.
    /// </summary>
    public void Insert(int index, object value) {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Insert(index, UnwrapHelper(value));
    }

    object System.Collections.IList.this[int index] {
      get {
        return WrapHelper(m_List[index]);
      }
      set {
        if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
        // Stores the record behind the assigned Firewall, or a raw FirewallSettings as it is.
        m_List[index] = UnwrapHelper(value);
      }
    }

    /// <summary>
    ///   Removes the supplied Firewall from the list.
    /// </summary>
    public void Remove(object value) {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Remove(UnwrapHelper(value));
    }
    /// <summary>
    ///   Copies the elements of the list to the supplied array, starting at the given index.
    /// </summary>
    public void CopyTo(System.Array array, int index) {
      // The target array must accept Firewall elements, or SetValue throws InvalidCastException.
      System.Collections.IEnumerator enumerator = m_List.GetEnumerator();
      while (enumerator.MoveNext() && index < array.Length) array.SetValue(WrapHelper(enumerator.Current), index++);
    }

    private static object Wrap(object o) {
      // Anything that is not already a Firewall must be a FirewallSettings record, or the cast
      // throws InvalidCastException.
      if (o is Firewall) return o; else return new Firewall((App.Records.FirewallSettings)o);
    }

    private static object Unwrap(object o) {
      if (o is App.Records.FirewallSettings) return o; else return ((Firewall)o).Unwrap();
    }

    private object WrapHelper(object o) {
      // Keeps a null entry as null instead of a Firewall with a null record.
      return o == null ? null : Wrap(o);
    }

    private object UnwrapHelper(object o) {
      // Guards against Unwrap(null), which would throw NullReferenceException.
      return o == null ? null : Unwrap(o);
    }

    /// <summary>
    ///   Returns the number of elements in the list.
    /// </summary>
    public int Count {
      get {
        return m_List.Count;
      }
    }
    /// <summary>
    ///   Returns whether or not the caller has synchronized access to the list.
    /// </summary>
    public bool IsSynchronized {
      get {
        return m_List.IsSynchronized;
      }
    }
    /// <summary>
    ///   Returns a generic object that can be used to synchronize access to the collection (for internal use only).
    /// </summary>
    public object SyncRoot {
      get {
        return m_List.SyncRoot;
      }
    }
    /// <summary>
    ///   Merges the supplied FirewallList with this FirewallList.
    /// </summary>
    public void AddRange(FirewallList coll) {
      foreach(Firewall o in coll) {
        // Cloning each element means later setter calls on either list's Firewall objects don't
        // reach the other list's records.
        Add((Firewall)o.Clone());
      }
    }
    /// <summary>
    ///   Clears the list of elements.
    /// </summary>
    public void Clear() {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Clear();
    }
    /// <summary>
    ///   Returns false for a list that is not fixed and can accept new items.
    /// </summary>
    public bool IsFixedSize {
      get {
        // Taken from the backing list and independent of readOnly.
        return m_List.IsFixedSize;
      }
    }
    /// <summary>
    ///   Returns true for a list that is read-only.
    /// </summary>
    public bool IsReadOnly {
      get {
        // This view's own flag, fixed when the list was created.
        return readOnly;
      }
    }
    /// <summary>
    ///   Removes the element at the specified location.
    /// </summary>
    public void RemoveAt(int index) {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.RemoveAt(index);
    }
    /// <summary>
    ///   Gets or sets the Firewall at the specified index.
    /// </summary>
    public Firewall this[int index] {
      get {
        // Each read builds a new Firewall over the stored record. Changes made through it reach
        // the list, while reference equality between two reads fails.
        return (Firewall)WrapHelper(m_List[index]);
      }
      set {
        if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new App.Records.WrappingEnumerator(this.m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap)); ;
    }

    /// <summary>
    ///   Clone this list.
    /// </summary>
    public object Clone() {
      // get the complete list of clones
      App.Records.ObjectList _clonedList = new App.Records.ObjectList();
      for (int i=0; i<Count; i++) {
        // Every entry must be non-null here, since this[i] returns null for a null entry and Clone
        // is then called on it. The result holds new records and the same readOnly flag.
        _clonedList.Add(UnwrapHelper(this[i].Clone()));
      }
      // return new accessor
      return new FirewallList(_clonedList, readOnly);
    }

}

  /// <summary>
  /// Typed enumerator over raw FirewallSettings records, wrapping each one through the list's
  /// delegate when Current is read.
  /// </summary>
  public class FirewallEnumerator: System.Collections.Generic.IEnumerator<Firewall> {

    private App.Records.WrapDelegate Wrap;

    private System.Collections.IEnumerator m_Enumerator = null;
    /// <summary>
    /// Starts wherever the given enumerator stands, normally before the first item.
    /// </summary>
    internal FirewallEnumerator(System.Collections.IEnumerator enumerator, App.Records.WrapDelegate wrap) {
      m_Enumerator = enumerator;
      Wrap = wrap;
    }
    protected object WrapHelper(object o) {
      return o == null ? null : Wrap(o);
    }

    /// <summary>
    ///   Returns the current element of the enumerator.
    /// </summary>
    public Firewall Current {
      get {
        // Each read wraps again, so two reads at one position give different Firewall objects over
        // the same record.
        return (Firewall)WrapHelper(this.m_Enumerator.Current);
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return WrapHelper(this.m_Enumerator.Current);
      }
    }

    /// <summary>
    ///   Advances the enumerator to the next element.
    /// </summary>
    public bool MoveNext() {
      return this.m_Enumerator.MoveNext();
    }
    /// <summary>
    ///   Resets the enumarator to its original position.
    /// </summary>
    public void Reset() {
      this.m_Enumerator.Reset();
    }

    public void Dispose() {
      // Only drops the reference. After this, MoveNext, Current and Reset throw
      // NullReferenceException.
      this.m_Enumerator = null;
    }

}
	
	
  /// <summary>
  /// The designer serializer and type converter are named by type-name strings in a separate design
  /// assembly. They are looked up by name only when a designer uses them.
  /// </summary>
  [System.ComponentModel.Design.Serialization.DesignerSerializer("nsoftware.InEBank.ObjectInstanceSerializer, nsoftware.InEBank.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=cdc168f89cffe9cf",
    "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  [System.ComponentModel.TypeConverter("nsoftware.InEBank.ObjectInstanceConverter, nsoftware.InEBank.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=cdc168f89cffe9cf")]
  public class Certificate: ICloneable, IDisposable, App.Records.IDescriptiveProps {
    /// <summary>
    /// The certificate record behind every property. Each public constructor creates it, and the
    /// internal constructor shares an existing one.
    /// </summary>
    private App.Records.CertificateData obj = null;

    public Certificate() {
      // Creates an empty certificate record whose properties can then be set.
      obj = new App.Records.CertificateData();
    }

    public Certificate(string certificateFile) {
      try {
        // If the record's constructor fails with OfxException, the failure is rethrown as
        // InEBankException and no Certificate is produced.
        obj = new App.Records.CertificateData(certificateFile);
      } catch (App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    }

    public Certificate(byte[] certificateData) {
      try {
        // The cast binds before ==, so a null array is passed as null and any other array is
        // copied first. Later changes to certificateData by the caller don't reach the record.
        obj = new App.Records.CertificateData((byte[]) certificateData==null?null:((byte[])certificateData.Clone()));
      } catch (App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    }

    public Certificate(CertStoreTypes certStoreType, string store, string storePassword, string subject) {
      try {
        // The store type enum is passed to the record as its underlying int. The store, password
        // and subject strings are forwarded unchanged.
        obj = new App.Records.CertificateData((int) certStoreType, store, storePassword, subject);
      } catch (App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    }

    public Certificate(CertStoreTypes certStoreType, string store, string storePassword, byte[] encoded) {
      try {
        // Same as the subject variant, but the certificate is given as encoded bytes, which are
        // copied before use.
        obj = new App.Records.CertificateData((int) certStoreType, store, storePassword, (byte[]) encoded==null?null:((byte[])encoded.Clone()));
      } catch (App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    }

    public Certificate(CertStoreTypes certStoreType, byte[] storeBlob, string storePassword, string subject) {
      try {
        // Here the store itself is given as bytes rather than a name. The blob is copied, and null
        // is kept as null.
        obj = new App.Records.CertificateData((int) certStoreType, (byte[]) storeBlob==null?null:((byte[])storeBlob.Clone()), storePassword, subject);
      } catch (App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    }

    public Certificate(CertStoreTypes certStoreType, byte[] storeBlob, string storePassword, byte[] encoded) {
      try {
        // Both byte arrays are copied separately, each with its own null check.
        obj = new App.Records.CertificateData((int) certStoreType, (byte[]) storeBlob==null?null:((byte[])storeBlob.Clone()), storePassword, (byte[]) encoded==null?null:((byte[])encoded.Clone()));
      } catch (App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    }
     
    internal Certificate(App.Records.CertificateData obj) {
      // Shares the given record without copying it. Clone relies on this to wrap its copied
      // record.
      this.obj = obj;
    }

    internal App.Records.CertificateData Unwrap() {
      return obj;
    }

    [DefaultValue("")]
    public string EffectiveDate {
      get {
        try {
          return obj.GetEffectiveDate();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    /// <summary>
    /// The setter copies the caller's array before storing it. The getter returns whatever array
    /// GetEncoded gives.
    /// </summary>
    public byte[] EncodedB {
      get {
        try {
          return obj.GetEncoded();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetEncoded((byte[]) value==null?null:((byte[])value.Clone()));
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
		}

    public string Encoded {
      get {
        try {
          // The string and byte forms are two views of the same stored bytes, converted with the
          // record's own string encoding. A string set here reads back through EncodedB as its
          // encoded bytes.
          return App.Records.ByteStringConverter.BytesToString(obj.GetEncoded(), obj.GetStringEncoding());
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          // The string is converted to bytes with the record's current encoding before it is
          // stored, so changing that encoding later changes how the stored bytes read back.
          obj.SetEncoded(App.Records.ByteStringConverter.StringToBytes(value, obj.GetStringEncoding()));
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
		}

    /// <summary>
    /// Unlike the EncodedB setter, this passes the caller's array to the record without a copy.
    /// Checks on offset and length belong to the record.
    /// </summary>
    public void SetEncoded(byte[] encoded, int offset, int length) {
      try {
        obj.SetEncoded(encoded, offset, length);
      } catch (App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    }

    [DefaultValue("")]
    public string ExpirationDate {
      get {
        try {
          return obj.GetExpirationDate();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string ExtendedKeyUsage {
      get {
        try {
          return obj.GetExtendedKeyUsage();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          // This is one of the few writable fields in the certificate metadata. Most of the
          // others, such as Issuer and Fingerprint, only have getters.
          obj.SetExtendedKeyUsage(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Fingerprint {
      get {
        try {
          return obj.GetFingerprint();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Issuer {
      get {
        try {
          return obj.GetIssuer();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string PrivateKey {
      get {
        try {
          // Read-only. Whether a key is present at all is reported separately by
          // PrivateKeyAvailable.
          return obj.GetPrivateKey();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue(false)]
    public bool PrivateKeyAvailable {
      get {
        try {
          return obj.IsPrivateKeyAvailable();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string PrivateKeyContainer {
      get {
        try {
          return obj.GetPrivateKeyContainer();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string PublicKey {
      get {
        try {
          return obj.GetPublicKey();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string PublicKeyAlgorithm {
      get {
        try {
          return obj.GetPublicKeyAlgorithm();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetPublicKeyAlgorithm(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue(0)]
    public int PublicKeyLength {
      get {
        try {
          // Read-only, and taken from the record as a plain int.
          return obj.GetPublicKeyLength();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string SerialNumber {
      get {
        try {
          return obj.GetSerialNumber();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string SignatureAlgorithm {
      get {
        try {
          return obj.GetSignatureAlgorithm();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    public byte[] StoreB {
      get {
        try {
          // The getter returns the record's store bytes as given. The setter below copies the
          // caller's array first.
          return obj.GetStore();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetStore((byte[]) value==null?null:((byte[])value.Clone()));
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
		}

    public string Store {
      get {
        try {
          // Uses the same conversion as Encoded: a string view of the store bytes in the record's
          // string encoding.
          return App.Records.ByteStringConverter.BytesToString(obj.GetStore(), obj.GetStringEncoding());
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetStore(App.Records.ByteStringConverter.StringToBytes(value, obj.GetStringEncoding()));
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
		}

    /// <summary>
    /// Passes a slice of the caller's array without copying it. Bounds checks belong to the record.
    /// </summary>
    public void SetStore(byte[] store, int offset, int length) {
      try {
        obj.SetStore(store, offset, length);
      } catch (App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    }

    [DefaultValue("")]
    public string StorePassword {
      get {
        try {
          return obj.GetStorePassword();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetStorePassword(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue(CertStoreTypes.cstUser)]
    public CertStoreTypes StoreType {
      get {
        try {
          // The store type is kept as an int in the record and cast back without a range check.
          // The designer default is cstUser.
          return (CertStoreTypes) obj.GetStoreType();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          // The enum value reaches the record as its number, so unnamed values are forwarded as
          // they are.
          obj.SetStoreType((int) value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Subject {
      get {
        try {
          return obj.GetSubject();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          // Subject is writable, unlike Issuer and the other identity fields.
          obj.SetSubject(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string SubjectAltNames {
      get {
        try {
          return obj.GetSubjectAltNames();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string ThumbprintMD5 {
      get {
        try {
          return obj.GetThumbprintMD5();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string ThumbprintSHA1 {
      get {
        try {
          return obj.GetThumbprintSHA1();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Usage {
      get {
        try {
          return obj.GetUsage();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetUsage(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue(0)]
    public int UsageFlags {
      get {
        try {
          // A plain int, passed through in both directions without interpretation.
          return obj.GetUsageFlags();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
      set {
        try {
          obj.SetUsageFlags(value);
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    [DefaultValue("")]
    public string Version {
      get {
        try {
          return obj.GetVersion();
        } catch (App.Records.OfxException ex) {
          throw new InEBankException(ex);
        }
      }
    }

    /// <summary>
    /// Same disposal rule as the other wrappers: the record is disposed if it can be, then
    /// released. Any later property access throws NullReferenceException.
    /// </summary>
    public void Dispose() {
      if (obj != null && obj is IDisposable) {
        ((IDisposable) obj).Dispose();
      }
      obj = null;
    }

    public object Clone() {
      // Wraps a clone of the record through the internal constructor, so the copy doesn't share
      // this certificate's record.
      return new Certificate((App.Records.CertificateData) obj.Clone());
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public string[] GetDescriptiveProps() {
      if (obj is App.Records.IDescriptiveProps) {
        return ((App.Records.IDescriptiveProps) obj).GetDescriptiveProps();
      }
      else return new string[0];
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool GetShouldSerialize() {
      if (obj is App.Records.IDescriptiveProps) {
        return ((App.Records.IDescriptiveProps) obj).GetShouldSerialize();
      }
      else return false;
		}

}

	
}
