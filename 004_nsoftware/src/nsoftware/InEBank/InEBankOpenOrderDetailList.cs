/*
 * Presents a backing untyped list of InvestmentTransaction records as a typed list of
 * OpenOrderDetail wrappers. Reads go through Wrap, which builds a fresh OpenOrderDetail around the
 * stored record. Writes and lookups go through Unwrap, so values written here are stored as raw
 * records or nulls. The readOnly flag is set at construction and checked by each mutating member
 * before it touches the backing list; reads and lookups stay allowed. Generic enumeration hands
 * the same wrap step to OpenOrderDetailEnumerator, which applies it as each element is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using App.Records;

namespace nsoftware.InEBank {
  /// <summary>A collection of <see cref='OpenOrderDetail'/> objects.</summary>
  public sealed class OpenOrderDetailList : ICloneable, IList<OpenOrderDetail>, IList {
    /// <summary>
    /// Holds the constructor's list by reference, not a copy, so changes made through this wrapper
    /// and through the original list are seen by both.
    /// </summary>
    private IList m_List = null;
    /// <summary>
    /// Enforced only by this class; the backing list itself may still accept writes made to it
    /// directly.
    /// </summary>
    private bool readOnly = false;

    internal OpenOrderDetailList(System.Collections.IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    public void Add(OpenOrderDetail value)
    {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Add(UnwrapHelper(value));
    }

    public bool Contains(OpenOrderDetail value) {
      return m_List.Contains(UnwrapHelper(value));
    }
    public int IndexOf(OpenOrderDetail value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }
    public void Insert(int index, OpenOrderDetail value)  {
     if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Insert(index, UnwrapHelper(value));
    }
    public bool Remove(OpenOrderDetail value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      // Contains runs first because IList.Remove returns nothing; removing an absent value changes
      // nothing and yields false.
      bool contains = m_List.Contains(UnwrapHelper(value));
      m_List.Remove(UnwrapHelper(value));
      return contains;
    }
    public void CopyTo(OpenOrderDetail[] array, int index)  {
      // The typed enumerator already yields wrappers, and Wrap passes an existing OpenOrderDetail
      // through unchanged, so WrapHelper adds no second wrapper.
      IEnumerator myEnumerator = GetEnumerator();
      // Copying stops once index reaches array.Length rather than throwing: with a 3-slot array
      // and index 1, only the first two elements land, in slots 1 and 2.
      while (myEnumerator.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(myEnumerator.Current) , index++);
    }

    public IEnumerator<OpenOrderDetail> GetEnumerator() {
      // Wrapping is deferred until Current is read, so skipped elements never get a wrapper.
      return new OpenOrderDetailEnumerator(m_List.GetEnumerator() , delegate(object o) {
        return Wrap(o);
      });
    }

    public int Add(object value)
    {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      // A value that is neither null, an OpenOrderDetail nor an InvestmentTransaction fails the
      // cast in Unwrap, so the backing list is never touched.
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
        // Range checks on index are left to the backing list.
        m_List[index] = UnwrapHelper(value);
      }
    }
    public void Remove(object value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Remove(UnwrapHelper(value));
    }
    public void CopyTo(Array array, int index)  {
      // Enumerates the backing list directly, so each raw record is wrapped exactly once here.
      IEnumerator myEnumerator = m_List.GetEnumerator();
      while (myEnumerator.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(myEnumerator.Current), index++);
    }

    /// <summary>
    /// Each call on a raw record makes a new wrapper, so two reads of one index give distinct
    /// objects sharing one record; lookups therefore compare unwrapped records, not wrappers.
    /// </summary>
    private static object Wrap(object o) {
      if (o is OpenOrderDetail) return o;
      else return new OpenOrderDetail((InvestmentTransaction) o);
    }

    private static object Unwrap(object o) {
      if (o is InvestmentTransaction) return o;
      else return ((OpenOrderDetail) o).Unwrap();
    }

    /// <summary>
    /// Null bypasses Wrap and Unwrap in both helpers, so null slots can be stored and read back as
    /// null.
    /// </summary>
    private object WrapHelper(object o) {
      return (o == null) ? null : OpenOrderDetailList.Wrap(o);
    }

    private object UnwrapHelper(object o) {
      return (o == null) ? null : OpenOrderDetailList.Unwrap(o);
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
    public void AddRange(OpenOrderDetailList coll) {
      // Each item is cloned before being added, so the target gets its own copies; on a read-only
      // target the first Add throws before anything is added.
      foreach (OpenOrderDetail i in coll) {
        Add((OpenOrderDetail) i.Clone());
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
      // Reports this wrapper's flag, not the backing list's own IsReadOnly.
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
    public OpenOrderDetail this[int index] {
      get {
        // A slot holding something other than either type makes the cast inside Wrap throw.
        return (OpenOrderDetail) WrapHelper(m_List[index]);
      }
      set {
        if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    IEnumerator IEnumerable.GetEnumerator() {
      // The non-generic path wraps through WrappingEnumerator with the same delegate, so foreach
      // over the IList view also yields wrappers.
      return new WrappingEnumerator(m_List.GetEnumerator() , delegate(object o) {
        return Wrap(o);
      });
    }

    /// <summary>Returns a deep copy of this list.</summary>
    public object Clone() {
      // Each element is cloned through its wrapper and unwrapped again into a fresh list; the copy
      // keeps this list's read-only flag.
      ObjectList newList = new ObjectList();
      for (int i=0; i<this.Count; i++) {
        newList.Add(UnwrapHelper(this[i].Clone()));
      }
      return new OpenOrderDetailList(newList, readOnly);
    }
  }

  /// <summary>
  /// Adapts an enumerator of raw records to IEnumerator&lt;OpenOrderDetail&gt; by passing each
  /// Current through the wrap delegate supplied by the list.
  /// </summary>
  public class OpenOrderDetailEnumerator : System.Collections.Generic.IEnumerator<OpenOrderDetail>, System.IDisposable, IEnumerator {
    private IEnumerator m_Enumerator = null;
    private WrapDelegate Wrap;

    internal OpenOrderDetailEnumerator(IEnumerator enumerator , WrapDelegate wrap) {
      m_Enumerator = (IEnumerator) enumerator;
      this.Wrap = wrap;
    }

    protected object WrapHelper(object o) {
      return (o == null) ? null : this.Wrap(o);
    }

    /// <summary>Returns the object at the current position.</summary>
    public OpenOrderDetail Current {
      get {
        // A new wrapper is built on every read of Current, so two reads at one position give
        // different objects for the same record.
        return (OpenOrderDetail) this.WrapHelper(m_Enumerator.Current);
      }
    }

    object IEnumerator.Current {
      get {
        return this.WrapHelper(m_Enumerator.Current);
      }
    }

    /// <summary>Moves to the next element in the list.</summary>
    public bool MoveNext() {
      // MoveNext and Reset forward unchanged, so the backing enumerator's own rules on changes
      // during enumeration apply.
      return m_Enumerator.MoveNext();
    }

    /// <summary>Moves to the beginning of the list.</summary>
    public void Reset() {
      m_Enumerator.Reset();
    }

    /// <summary>Allows this instance to be released.</summary>
    public void Dispose() {
      // Drops the reference to the underlying enumerator without calling anything on it.
      m_Enumerator = null;
    }
  }
}
