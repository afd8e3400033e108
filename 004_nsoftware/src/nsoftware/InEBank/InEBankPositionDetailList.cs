/*
 * Presents a backing untyped list of InvestmentPositionReader records as a typed list of
 * PositionDetail wrappers. Each read passes through Wrap, which builds a new PositionDetail around
 * the stored record. Writes and lookups pass through Unwrap, so values written here are kept as
 * raw records or nulls. A readOnly flag, fixed by the constructor, is tested by each mutating
 * member before the backing list is touched. Typed enumeration goes through
 * PositionDetailEnumerator, which wraps lazily with the same delegate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using App.Records;

namespace nsoftware.InEBank {
  /// <summary>A collection of <see cref='PositionDetail'/> objects.</summary>
  public sealed class PositionDetailList : ICloneable, IList<PositionDetail>, IList {
    /// <summary>
    /// Kept by reference from the constructor, so the wrapper and the original list see each
    /// other's changes.
    /// </summary>
    private IList m_List = null;
    /// <summary>
    /// Checked only by this class; direct writes to the backing list are not blocked by it.
    /// </summary>
    private bool readOnly = false;

    internal PositionDetailList(System.Collections.IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    public void Add(PositionDetail value)
    {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Add(UnwrapHelper(value));
    }

    public bool Contains(PositionDetail value) {
      return m_List.Contains(UnwrapHelper(value));
    }
    public int IndexOf(PositionDetail value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }
    public void Insert(int index, PositionDetail value)  {
     if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Insert(index, UnwrapHelper(value));
    }
    public bool Remove(PositionDetail value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      // Membership is tested first because IList.Remove returns no result; an absent value leaves
      // the list as it is and gives false.
      bool contains = m_List.Contains(UnwrapHelper(value));
      m_List.Remove(UnwrapHelper(value));
      return contains;
    }
    public void CopyTo(PositionDetail[] array, int index)  {
      // Elements come from the typed enumerator already wrapped; Wrap returns a PositionDetail
      // unchanged, so nothing is wrapped twice.
      IEnumerator myEnumerator = GetEnumerator();
      // The loop ends when index reaches array.Length, without an exception: a 4-slot array
      // starting at index 2 receives only two elements, in slots 2 and 3.
      while (myEnumerator.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(myEnumerator.Current) , index++);
    }

    public IEnumerator<PositionDetail> GetEnumerator() {
      // The delegate runs only when Current is read, so skipped elements are never wrapped.
      return new PositionDetailEnumerator(m_List.GetEnumerator() , delegate(object o) {
        return Wrap(o);
      });
    }

    public int Add(object value)
    {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      // Values of any type other than null, PositionDetail or InvestmentPositionReader fail the
      // cast in Unwrap before the backing list changes.
      return m_List.Add(UnwrapHelper(value));
    }

    public bool Contains(object value) {
      return m_List.Contains(UnwrapHelper(value));
    }
    public int IndexOf(object value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }
    public void Insert(int index, object value)  {
     if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Insert(index, UnwrapHelper(value));
    }
    object IList.this[int index] {
      get {
        return WrapHelper(m_List[index]);
      }
      set {
        if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
        // Bounds checking on index is left to the backing list.
        m_List[index] = UnwrapHelper(value);
      }
    }
    public void Remove(object value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Remove(UnwrapHelper(value));
    }
    public void CopyTo(Array array, int index)  {
      // Walks the backing list's own enumerator, so every raw record is wrapped once.
      IEnumerator myEnumerator = m_List.GetEnumerator();
      while (myEnumerator.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(myEnumerator.Current), index++);
    }

    /// <summary>
    /// A raw record gets a fresh PositionDetail on each call, so repeated reads give distinct
    /// wrappers over one record; lookups compare the unwrapped records instead.
    /// </summary>
    private static object Wrap(object o) {
      if (o is PositionDetail) return o;
      else return new PositionDetail((InvestmentPositionReader) o);
    }

    private static object Unwrap(object o) {
      if (o is InvestmentPositionReader) return o;
      else return ((PositionDetail) o).Unwrap();
    }

    /// <summary>
    /// Null is passed through without calling Wrap or Unwrap, which lets null slots be stored and
    /// read back.
    /// </summary>
    private object WrapHelper(object o) {
      return (o == null) ? null : PositionDetailList.Wrap(o);
    }

    private object UnwrapHelper(object o) {
      return (o == null) ? null : PositionDetailList.Unwrap(o);
    }

    /// <summary>Gets the number of elements contained in the list.</summary>
    public int Count {
      get {
        return m_List.Count;
      }
    }

    /// <summary>Gets a value indicating whether the list is synchronized.</summary>
    public bool IsSynchronized {
      get {
        return m_List.IsSynchronized;
      }
    }

    /// <summary>Gets a <see cref='Object'/> object that can be used to synchronize the list.</summary>
    public object SyncRoot {
      get {
        return m_List.SyncRoot;
      }
    }

    /// <summary>Useful method to append all items from one collection to another</summary>
    public void AddRange(PositionDetailList coll) {
      // Items are cloned before Add; PositionDetail.Clone wraps a clone of its record, so the
      // lists share no records, and a read-only target throws on the first Add.
      foreach (PositionDetail i in coll) {
        Add((PositionDetail) i.Clone());
      }
    }

    /// <summary>Removes all elements from the list.</summary>
    public void Clear() {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Clear();
    }

    /// <summary>Gets a value indicating whether the list is a fixed size.</summary>
    public bool IsFixedSize {
      get {
        return m_List.IsFixedSize;
      }
    }

    /// <summary>Gets a value indicating whether the list is read-only.</summary>
    public bool IsReadOnly {
      // Returns this wrapper's flag rather than asking the backing list.
      get {
        return readOnly;
      }
    }

    /// <summary>Removes the element at the specified index.</summary>
    public void RemoveAt(int index) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.RemoveAt(index);
    }

    /// <summary>Retrieves the object at the specified index.</summary>
    public PositionDetail this[int index] {
      get {
        // A stored value of neither type makes the cast in Wrap throw.
        return (PositionDetail) WrapHelper(m_List[index]);
      }
      set {
        if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    IEnumerator IEnumerable.GetEnumerator() {
      // The IList view enumerates through WrappingEnumerator with the same delegate, so it yields
      // wrappers too.
      return new WrappingEnumerator(m_List.GetEnumerator() , delegate(object o) {
        return Wrap(o);
      });
    }

    /// <summary>Returns a deep copy of this list.</summary>
    public object Clone() {
      // Every element is cloned via PositionDetail.Clone and unwrapped into a fresh list, so the
      // copy holds cloned records and keeps the read-only flag.
      ObjectList newList = new ObjectList();
      for (int i=0; i<this.Count; i++) {
        newList.Add(UnwrapHelper(this[i].Clone()));
      }
      return new PositionDetailList(newList, readOnly);
    }
  }

  /// <summary>
  /// Adapts an enumerator of raw records to IEnumerator&lt;PositionDetail&gt;, passing each Current
  /// through the wrap delegate from the list.
  /// </summary>
  public class PositionDetailEnumerator : System.Collections.Generic.IEnumerator<PositionDetail>, System.IDisposable, IEnumerator {
    private IEnumerator m_Enumerator = null;
    private WrapDelegate Wrap;

    internal PositionDetailEnumerator(IEnumerator enumerator , WrapDelegate wrap) {
      m_Enumerator = (IEnumerator) enumerator;
      this.Wrap = wrap;
    }

    protected object WrapHelper(object o) {
      return (o == null) ? null : this.Wrap(o);
    }

    /// <summary>Returns the object at the current position.</summary>
    public PositionDetail Current {
      get {
        // Each read of Current builds a new wrapper, so reading twice at one position gives two
        // objects for one record.
        return (PositionDetail) this.WrapHelper(m_Enumerator.Current);
      }
    }

    object IEnumerator.Current {
      get {
        return this.WrapHelper(m_Enumerator.Current);
      }
    }

    /// <summary>Moves to the next element in the list.</summary>
    public bool MoveNext() {
      // Forwarded as is, so the backing enumerator's rules on mid-enumeration changes still apply.
      return m_Enumerator.MoveNext();
    }

    /// <summary>Moves to the beginning of the list.</summary>
    public void Reset() {
      m_Enumerator.Reset();
    }

    /// <summary>Allows this instance to be released.</summary>
    public void Dispose() {
      // Only clears the reference to the underlying enumerator.
      m_Enumerator = null;
    }
  }
}
