/*
 * Presents a backing untyped list of SecurityInfoReader records as a typed list of SecurityDetail
 * wrappers. Every read runs through Wrap, which makes a new SecurityDetail around the stored
 * record. Writes and lookups run through Unwrap, so values written here are held as raw records or
 * nulls. The readOnly flag is fixed at construction, and each mutating member checks it first
 * while reads stay allowed. Typed enumeration is delegated to SecurityDetailEnumerator, which
 * applies the wrap step as elements are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using App.Records;

namespace nsoftware.InEBank {
  /// <summary>A collection of <see cref='SecurityDetail'/> objects.</summary>
  public sealed class SecurityDetailList : ICloneable, IList<SecurityDetail>, IList {
    /// <summary>
    /// The list passed to the constructor, held by reference, so this wrapper and its creator
    /// observe the same contents.
    /// </summary>
    private IList m_List = null;
    /// <summary>
    /// Only this wrapper enforces the flag; the backing list can still be changed directly.
    /// </summary>
    private bool readOnly = false;

    internal SecurityDetailList(System.Collections.IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    public void Add(SecurityDetail value)
    {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Add(UnwrapHelper(value));
    }

    public bool Contains(SecurityDetail value) {
      return m_List.Contains(UnwrapHelper(value));
    }
    public int IndexOf(SecurityDetail value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }
    public void Insert(int index, SecurityDetail value)  {
     if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Insert(index, UnwrapHelper(value));
    }
    public bool Remove(SecurityDetail value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      // Contains comes first since IList.Remove reports nothing; removing a missing value has no
      // effect and returns false.
      bool contains = m_List.Contains(UnwrapHelper(value));
      m_List.Remove(UnwrapHelper(value));
      return contains;
    }
    public void CopyTo(SecurityDetail[] array, int index)  {
      // The typed enumerator yields SecurityDetail wrappers, which Wrap returns as is, so
      // WrapHelper adds no second layer.
      IEnumerator myEnumerator = GetEnumerator();
      // Stops at array.Length without error: with a 2-slot array and index 0, a 5-element list
      // copies only its first two elements.
      while (myEnumerator.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(myEnumerator.Current) , index++);
    }

    public IEnumerator<SecurityDetail> GetEnumerator() {
      // Wrapping waits until Current is read, so skipped elements are never wrapped.
      return new SecurityDetailEnumerator(m_List.GetEnumerator() , delegate(object o) {
        return Wrap(o);
      });
    }

    public int Add(object value)
    {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      // Anything other than null, SecurityDetail or SecurityInfoReader fails the cast in Unwrap,
      // leaving the backing list unchanged.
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
        // The backing list performs any index range check.
        m_List[index] = UnwrapHelper(value);
      }
    }
    public void Remove(object value) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Remove(UnwrapHelper(value));
    }
    public void CopyTo(Array array, int index)  {
      // Uses the backing list's enumerator, so each raw record is wrapped a single time.
      IEnumerator myEnumerator = m_List.GetEnumerator();
      while (myEnumerator.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(myEnumerator.Current), index++);
    }

    /// <summary>
    /// Every call on a raw record yields a new SecurityDetail, so two reads of one slot are
    /// different objects over the same record; equality in lookups is on unwrapped records.
    /// </summary>
    private static object Wrap(object o) {
      if (o is SecurityDetail) return o;
      else return new SecurityDetail((SecurityInfoReader) o);
    }

    private static object Unwrap(object o) {
      if (o is SecurityInfoReader) return o;
      else return ((SecurityDetail) o).Unwrap();
    }

    /// <summary>
    /// Null skips Wrap and Unwrap here, allowing null slots that read back as null.
    /// </summary>
    private object WrapHelper(object o) {
      return (o == null) ? null : SecurityDetailList.Wrap(o);
    }

    private object UnwrapHelper(object o) {
      return (o == null) ? null : SecurityDetailList.Unwrap(o);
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
    public void AddRange(SecurityDetailList coll) {
      // Items are cloned before Add; SecurityDetail.Clone wraps a clone of its record, so no
      // record is shared, and a read-only target throws on the first Add.
      foreach (SecurityDetail i in coll) {
        Add((SecurityDetail) i.Clone());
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
      get {
        // This is the wrapper's own flag, independent of the backing list's IsReadOnly.
        return readOnly;
      }
    }

    /// <summary>Removes the element at the specified index.</summary>
    public void RemoveAt(int index) {
      if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
      m_List.RemoveAt(index);
    }

    /// <summary>Retrieves the object at the specified index.</summary>
    public SecurityDetail this[int index] {
      get {
        // If the slot holds neither type, the cast inside Wrap throws.
        return (SecurityDetail) WrapHelper(m_List[index]);
      }
      set {
        if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    IEnumerator IEnumerable.GetEnumerator() {
      // The IList view enumerates via WrappingEnumerator with the same delegate and so also yields
      // wrappers.
      return new WrappingEnumerator(m_List.GetEnumerator() , delegate(object o) {
        return Wrap(o);
      });
    }

    /// <summary>Returns a deep copy of this list.</summary>
    public object Clone() {
      // Each element is cloned through SecurityDetail.Clone and unwrapped into a fresh list,
      // giving cloned records and the same read-only flag.
      ObjectList newList = new ObjectList();
      for (int i=0; i<this.Count; i++) {
        newList.Add(UnwrapHelper(this[i].Clone()));
      }
      return new SecurityDetailList(newList, readOnly);
    }
  }

  /// <summary>
  /// Turns an enumerator of raw records into IEnumerator&lt;SecurityDetail&gt; by passing each
  /// Current through the list's wrap delegate.
  /// </summary>
  public class SecurityDetailEnumerator : System.Collections.Generic.IEnumerator<SecurityDetail>, System.IDisposable, IEnumerator {
    private IEnumerator m_Enumerator = null;
    private WrapDelegate Wrap;

    internal SecurityDetailEnumerator(IEnumerator enumerator , WrapDelegate wrap) {
      m_Enumerator = (IEnumerator) enumerator;
      this.Wrap = wrap;
    }

    protected object WrapHelper(object o) {
      return (o == null) ? null : this.Wrap(o);
    }

    /// <summary>Returns the object at the current position.</summary>
    public SecurityDetail Current {
      get {
        // Current creates a new wrapper on every read, so two reads at one position return
        // different objects for the same record.
        return (SecurityDetail) this.WrapHelper(m_Enumerator.Current);
      }
    }

    object IEnumerator.Current {
      get {
        return this.WrapHelper(m_Enumerator.Current);
      }
    }

    /// <summary>Moves to the next element in the list.</summary>
    public bool MoveNext() {
      // Forwarded unchanged, so the backing enumerator's rules on changes during enumeration hold.
      return m_Enumerator.MoveNext();
    }

    /// <summary>Moves to the beginning of the list.</summary>
    public void Reset() {
      m_Enumerator.Reset();
    }

    /// <summary>Allows this instance to be released.</summary>
    public void Dispose() {
      // Just releases the reference to the underlying enumerator.
      m_Enumerator = null;
    }
  }
}
