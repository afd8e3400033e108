/*
 * Presents a list of raw account statement records as a typed list of ClosingDetail objects.
 * Values read out are wrapped in a ClosingDetail, and values passed in for writes or searches are
 * unwrapped to the record they hold, so the backing IList stores records only. A read-only flag
 * chosen at construction blocks Add, Insert, Remove, RemoveAt, Clear and indexer assignment with
 * NotSupportedException. Searches, Count and enumeration still work. ClosingDetailEnumerator
 * supplies the same wrapping for the typed foreach path.
 */
namespace nsoftware.InEBank {
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class ClosingDetailList : ICloneable, IList, IList<ClosingDetail> {
	    // Private members.
    private IList m_List = null;
    /// <summary>
    /// Fixed for the lifetime of this object; Clone passes it on to the copy.
    /// </summary>
    private bool readOnly = false;

    // Construction.
    internal ClosingDetailList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    // Type-Safe/generic implementation methods

    public void Add(ClosingDetail value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.Add(UnwrapHelper(value));
    }

    public bool Contains(ClosingDetail value) {
      // Matches on the underlying record, so any ClosingDetail wrapping the same record is found.
      return m_List.Contains(UnwrapHelper(value));
    }

    public int IndexOf(ClosingDetail value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }

    public void Insert(int index, ClosingDetail value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.Insert(index, UnwrapHelper(value));
    }

    public bool Remove(ClosingDetail value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      // Checks membership first, because IList.Remove gives no result to return.
      bool ok = m_List.Contains(UnwrapHelper(value));
      m_List.Remove(UnwrapHelper(value));
      return ok;
    }

    public void CopyTo(ClosingDetail[] array, int index) {
      // Items from the typed enumerator are already ClosingDetail, which WrapHelper returns
      // unchanged.
      IEnumerator e = this.GetEnumerator();
      // Stops without error when the array runs out of room: 4 items copied to an array of length
      // 4 starting at index 2 fill only slots 2 and 3 with the first two items.
      while (e.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(e.Current), index++);
    }


    // Untyped IList implementation methods.

    public IEnumerator<ClosingDetail> GetEnumerator() {
      // Each Current builds a fresh ClosingDetail around the stored record through the Wrap
      // delegate.
      return new ClosingDetailEnumerator(m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap));
    }

    public int Add(object value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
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
    /// The setter takes a ClosingDetail or a raw record alike, because Unwrap passes records
    /// through.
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
      // A ClosingDetail passes through as is. Anything else is cast to AccountStatement, and
      // non-matching types throw InvalidCastException. Every read makes a new wrapper over the
      // stored record, so disposing a wrapper obtained from this list disposes the record the list
      // still holds.
      if (o is ClosingDetail) return o;
      return new ClosingDetail((App.Records.AccountStatement)o);

    }

    private static object Unwrap(object o) {
      // A raw record is returned unchanged; other non-null values must be ClosingDetail, or the
      // cast throws.
      if (o is App.Records.AccountStatement) return o;
      return ((ClosingDetail)o).Unwrap();
    }

    private object WrapHelper(object o) {
      // Keeps null entries as null instead of passing them to the cast.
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

    public void AddRange(ClosingDetailList coll) {
      // Adds each item's Clone rather than the item itself; a read-only target throws on the first
      // item, and an empty coll changes nothing.
      foreach (ClosingDetail l in coll) Add((ClosingDetail)l.Clone());
    }

    public void Clear() {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Clear();
    }

    public bool IsFixedSize {
      // Taken from the backing list, whereas IsReadOnly below comes from this wrapper's own flag.
      get { return m_List.IsFixedSize; }
    }

    public bool IsReadOnly {
      get { return readOnly; }
    }

    public void RemoveAt(int index) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.RemoveAt(index);
    }


    public ClosingDetail this[int index] {
      get { return (ClosingDetail)WrapHelper(m_List[index]); }
      set {
        if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new App.Records.WrappingEnumerator(m_List.GetEnumerator(),new App.Records.WrapDelegate(Wrap));
    }

    public object Clone() {

		// Fills a new ObjectList with each element's Clone result, unwrapped to the record that
		// ClosingDetail.Clone wraps.
		App.Records.ObjectList retval = new App.Records.ObjectList();
		for (int i = 0; i < Count; i++) {
			retval.Add(UnwrapHelper(this[i].Clone()));
		}
		return new ClosingDetailList(retval, readOnly);

	}
  }

  /// <summary>
  /// Turns an untyped enumerator over records into IEnumerator&lt;ClosingDetail&gt; by applying the
  /// supplied wrap delegate to each Current; movement and reset are passed straight through.
  /// </summary>
  public class ClosingDetailEnumerator : IEnumerator<ClosingDetail> {
    private IEnumerator m_Enumerator = null;
	private App.Records.WrapDelegate Wrap;

    internal ClosingDetailEnumerator(IEnumerator enumerator, App.Records.WrapDelegate wrap) {
      m_Enumerator = enumerator;
	  Wrap = wrap;
    }

    protected object WrapHelper(object o) {
      return o == null ? null : Wrap(o);
    }

    public ClosingDetail Current {
      get { return (ClosingDetail)WrapHelper(m_Enumerator.Current); }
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
      // Releases only this reference, leaving the inner enumerator undisposed; any later call on
      // this enumerator throws NullReferenceException.
      m_Enumerator = null;
    }
  }

}
