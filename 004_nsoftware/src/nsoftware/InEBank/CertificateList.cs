/*
 * Presents a list of raw certificate records as a typed list of Certificate objects. Each value
 * read out through the indexers, the enumerators or CopyTo is wrapped in a Certificate. Each value
 * passed in for a write or a search is unwrapped back to its record, so the backing IList only
 * ever holds records or nulls. A read-only flag fixed at construction makes every mutating call
 * throw NotSupportedException, while lookups, Count and enumeration stay allowed.
 * CertificateEnumerator carries the same wrap step into foreach loops.
 */
namespace nsoftware.InEBank {
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class CertificateList : ICloneable, IList, IList<Certificate> {
	    // Private members.
    private IList m_List = null;
    /// <summary>
    /// Set only by the constructor; IsReadOnly reports this flag, not the backing list's own
    /// read-only state.
    /// </summary>
    private bool readOnly = false;

    // Construction.
    internal CertificateList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }

    // Type-Safe/generic implementation methods

    public void Add(Certificate value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.Add(UnwrapHelper(value));
    }

    /// <summary>
    /// Compares the unwrapped record, so a different Certificate wrapper over the same record still
    /// counts as a match.
    /// </summary>
    public bool Contains(Certificate value) {
      return m_List.Contains(UnwrapHelper(value));
    }

    public int IndexOf(Certificate value) {
      return m_List.IndexOf(UnwrapHelper(value));
    }

    public void Insert(int index, Certificate value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.Insert(index, UnwrapHelper(value));
    }

    public bool Remove(Certificate value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      // The result comes from a separate Contains check taken before removal, because IList.Remove
      // itself returns nothing.
      bool ok = m_List.Contains(UnwrapHelper(value));
      m_List.Remove(UnwrapHelper(value));
      return ok;
    }

    public void CopyTo(Certificate[] array, int index) {
      // The typed enumerator already yields Certificates, and Wrap passes those through unchanged,
      // so the extra WrapHelper call below creates no new object.
      IEnumerator e = this.GetEnumerator();
      // Copying stops silently once the array is full: with 5 items, an array of length 3 and
      // index 1, only the first 2 items are written, at slots 1 and 2.
      while (e.MoveNext() && index < array.Length)
        array.SetValue(WrapHelper(e.Current), index++);
    }


    // Untyped IList implementation methods.

    public IEnumerator<Certificate> GetEnumerator() {
      // Hands the static Wrap method over as a delegate, so every Current read builds a
      // Certificate from the stored record.
      return new CertificateEnumerator(m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap));
    }

    public int Add(object value) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        // Returns the position that the backing list reports for the appended record.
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
    /// Accepts either a Certificate or a raw record on assignment, since Unwrap passes records
    /// through as they are.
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
      // An item that is already wrapped is returned as is; anything else must be a raw record, or
      // the cast throws InvalidCastException. Each call builds a new Certificate, so two reads of
      // one index give two wrappers over the same record.
      if (o is Certificate) return o;
      return new Certificate((App.Records.CertificateData)o);

    }

    private static object Unwrap(object o) {
      // A raw record passes through unchanged; any other non-null value is cast to Certificate, so
      // objects of unrelated types throw InvalidCastException.
      if (o is App.Records.CertificateData) return o;
      return ((Certificate)o).Unwrap();
    }

    private object WrapHelper(object o) {
      // Null maps to null in both directions, so a null slot reads back as null instead of failing
      // in a cast.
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

    public void AddRange(CertificateList coll) {
      // Adds what each item's Clone returns rather than the item itself. On a read-only list the
      // first Add throws, while an empty coll returns without doing anything.
      foreach (Certificate l in coll) Add((Certificate)l.Clone());
    }

    public void Clear() {
      if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
      m_List.Clear();
    }

    public bool IsFixedSize {
      get { return m_List.IsFixedSize; }
    }

    public bool IsReadOnly {
      get { return readOnly; }
    }

    public void RemoveAt(int index) {
	    if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
	        m_List.RemoveAt(index);
    }


    public Certificate this[int index] {
      get { return (Certificate)WrapHelper(m_List[index]); }
      set {
        if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");
        m_List[index] = UnwrapHelper(value);
      }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new App.Records.WrappingEnumerator(m_List.GetEnumerator(),new App.Records.WrapDelegate(Wrap));
    }

    public object Clone() {

		// Builds a fresh ObjectList from each element's Clone result, unwrapped back to a record;
		// the new list keeps this list's read-only flag.
		App.Records.ObjectList retval = new App.Records.ObjectList();
		for (int i = 0; i < Count; i++) {
			retval.Add(UnwrapHelper(this[i].Clone()));
		}
		return new CertificateList(retval, readOnly);

	}
  }

  /// <summary>
  /// Adapts an untyped enumerator over raw records to IEnumerator&lt;Certificate&gt;, using the
  /// wrap delegate it is given; MoveNext and Reset go straight to the inner enumerator.
  /// </summary>
  public class CertificateEnumerator : IEnumerator<Certificate> {
    private IEnumerator m_Enumerator = null;
	private App.Records.WrapDelegate Wrap;

    internal CertificateEnumerator(IEnumerator enumerator, App.Records.WrapDelegate wrap) {
      m_Enumerator = enumerator;
	  Wrap = wrap;
    }

    protected object WrapHelper(object o) {
      return o == null ? null : Wrap(o);
    }

    public Certificate Current {
      get { return (Certificate)WrapHelper(m_Enumerator.Current); }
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
      // Only drops the reference and does not dispose the inner enumerator, so any later Current,
      // MoveNext or Reset throws NullReferenceException.
      m_Enumerator = null;
    }
  }

}
