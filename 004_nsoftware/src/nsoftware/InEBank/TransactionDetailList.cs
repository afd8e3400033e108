/*
 * Presents a list of raw statement transaction records as a typed list of TransactionDetail
 * objects. Values leaving the list are wrapped in a TransactionDetail by the indexers, CopyTo and
 * both enumerators. Values coming in for Add, Insert, Remove, Contains, IndexOf or assignment are
 * unwrapped to their record first. A read-only flag given at construction makes each mutating
 * member throw NotSupportedException, while queries and enumeration keep working.
 * TransactionDetailEnumerator wraps each record during typed enumeration, and Clone builds a list
 * from cloned elements.
 */
namespace nsoftware.InEBank {
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class TransactionDetailList : ICloneable, IList, IList<TransactionDetail> {
	    // Private members.
    private IList m_List = null;
    /// <summary>
    /// Read by every mutating member before it touches m_List.
    /// </summary>
    private bool readOnly = false;

    // Construction.
    internal TransactionDetailList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    // Type-Safe/generic implementation methods

    public void Add(TransactionDetail value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.Add(UnwrapHelper(value));
    }

    public bool Contains(TransactionDetail value) {
      // The search runs on the unwrapped record, so equality is decided by the stored record
      // rather than by wrapper identity.
      return m_List.Contains(UnwrapHelper(value));
    }

    public int IndexOf(TransactionDetail value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }

    public void Insert(int index, TransactionDetail value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.Insert(index, UnwrapHelper(value));
    }

    public bool Remove(TransactionDetail value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      // Taken before the removal so the method can report presence, since IList.Remove returns
      // void.
      bool ok = m_List.Contains(UnwrapHelper(value));
      m_List.Remove(UnwrapHelper(value));
      return ok;
    }

    public void CopyTo(TransactionDetail[] array, int index) {
      // Items arrive already wrapped, and WrapHelper returns a TransactionDetail unchanged.
      IEnumerator e = this.GetEnumerator();
      // Items that do not fit are dropped without an exception: 3 items copied into an array of
      // length 5 from index 4 write only the first item, at slot 4.
      while (e.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(e.Current), index++);
    }


    // Untyped IList implementation methods.

    public IEnumerator<TransactionDetail> GetEnumerator() {
      // Supplies Wrap as a delegate, so each Current read creates a TransactionDetail over the
      // stored record.
      return new TransactionDetailEnumerator(m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap));
    }

    public int Add(object value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        // Returns the index at which the backing list placed the record.
	        return m_List.Add(UnwrapHelper(value));
    }

    public bool Contains(object value) {
      return m_List.Contains(UnwrapHelper(value));
    }

    public int IndexOf(object value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }

    public void Insert(int index, object value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.Insert(index, UnwrapHelper(value));
    }

    /// <summary>
    /// Assignment accepts a TransactionDetail or a raw record, since Unwrap returns records
    /// unchanged.
    /// </summary>
    object IList.this[int index] {
      get { return WrapHelper(m_List[index]); }
	    set {
	        if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	            m_List[index] = UnwrapHelper(value);
	    }
    }

    public void Remove(object value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.Remove(UnwrapHelper(value));
    }

    public void CopyTo(Array array, int index) {
      IEnumerator e = m_List.GetEnumerator();
      while (e.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(e.Current), index++);
    }


    // Helpers to wrap/unwrap objects.
    private static object Wrap(object o) {
      // An existing TransactionDetail is returned unchanged; other values are cast to
      // StatementTransaction, which throws InvalidCastException for other types. Each read
      // therefore produces a new wrapper over the same stored record.
      if (o is TransactionDetail) return o;
      return new TransactionDetail((App.Records.StatementTransaction)o);

    }

    private static object Unwrap(object o) {
      // Records pass through; any other non-null value is cast to TransactionDetail and throws
      // InvalidCastException if it is not one.
      if (o is App.Records.StatementTransaction) return o;
      return ((TransactionDetail)o).Unwrap();
    }

    private object WrapHelper(object o) {
      // Null stays null through wrapping and unwrapping alike, so null entries never reach a cast.
      return o == null ? null : Wrap(o);
    }

    private object UnwrapHelper(object o) {
      return o == null ? null : Unwrap(o);
    }

    // Untyped ICollection implementation methods.
    public int Count {
      get { return m_List.Count; }
    }

    public bool IsSynchronized {
      get { return m_List.IsSynchronized; }
    }

    public object SyncRoot {
      get { return m_List.SyncRoot; }
    }

    public void AddRange(TransactionDetailList coll) {
      // Each item is cloned before being added; for a read-only list the first Add throws, and an
      // empty coll adds nothing.
      foreach (TransactionDetail l in coll) Add((TransactionDetail)l.Clone());
    }

    public void Clear() {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Clear();
    }

    public bool IsFixedSize {
      // Reflects the backing list, unlike IsReadOnly, which reflects this wrapper's flag.
      get { return m_List.IsFixedSize; }
    }

    public bool IsReadOnly {
      get { return readOnly; }
    }

    public void RemoveAt(int index) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.RemoveAt(index);
    }


    public TransactionDetail this[int index] {
      get { return (TransactionDetail)WrapHelper(m_List[index]); }
      set {
        if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new App.Records.WrappingEnumerator(m_List.GetEnumerator(),new App.Records.WrapDelegate(Wrap));
    }

    public object Clone() {

		// Collects each element's Clone, unwrapped back to a record, into a new ObjectList; the
		// copy keeps the read-only setting.
		App.Records.ObjectList retval = new App.Records.ObjectList();
		for (int i = 0; i < Count; i++) {
			retval.Add(UnwrapHelper(this[i].Clone()));
		}
		return new TransactionDetailList(retval, readOnly);

	}
  }

  /// <summary>
  /// Adapts an untyped enumerator over transaction records to IEnumerator&lt;TransactionDetail&gt;
  /// using the given wrap delegate, and forwards MoveNext and Reset to the inner enumerator.
  /// </summary>
  public class TransactionDetailEnumerator : IEnumerator<TransactionDetail> {
    private IEnumerator m_Enumerator = null;
	private App.Records.WrapDelegate Wrap;

    internal TransactionDetailEnumerator(IEnumerator enumerator, App.Records.WrapDelegate wrap) {
      m_Enumerator = enumerator;
	  Wrap = wrap;
    }

    protected object WrapHelper(object o) {
      return o == null ? null : Wrap(o);
    }

    public TransactionDetail Current {
      get { return (TransactionDetail)WrapHelper(m_Enumerator.Current); }
    }

	object IEnumerator.Current {
	  get { return WrapHelper(m_Enumerator.Current); }
	}

    public bool MoveNext() {
      return m_Enumerator.MoveNext();
    }

    public void Reset() {
      m_Enumerator.Reset();
    }

    public void Dispose() {
      // Drops the inner enumerator without disposing it; this enumerator cannot be used
      // afterwards, because every member would hit a null reference.
      m_Enumerator = null;
    }
  }

}
