/*
 * Wraps an internal challenge record (ChallengePhrase) in a public ChallengeDetail whose
 * properties forward to the record's accessors and rethrow OfxException as InEBankException.
 * ChallengeDetailList presents a caller-supplied IList as a typed list. Items added through it are
 * unwrapped to their inner record before storing, and every read wraps the stored entry in a fresh
 * ChallengeDetail. ChallengeDetailEnumerator does the same per-element wrapping during
 * enumeration, using the Wrap delegate the list hands it. A read-only flag fixed at construction
 * makes each mutating member throw NotSupportedException, while lookups and enumeration keep
 * working.
 */
namespace nsoftware.InEBank {
  using System.Collections;
  using System.Collections.Generic;
  using App.Records;

  /// <summary>
  /// ExpandableObjectConverter lets designers such as a property grid show this object's properties
  /// as an expandable node instead of a single string.
  /// </summary>
  [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
  public class ChallengeDetail : System.ICloneable, System.IDisposable, IDescriptiveProps {

    /// <summary>
    /// The wrapped record behind every property and Clone; Dispose sets it to null, after which
    /// those members have no record to read.
    /// </summary>
    private ChallengePhrase obj = null;

    #region Constructors and Destructors

    /// <summary>
    /// Each public constructor builds a new record from its arguments, and this wrapper then
    /// disposes that record in Dispose.
    /// </summary>
    public ChallengeDetail() {obj = new ChallengePhrase();}

    /// <summary>
    /// Sets only an answer; the question id is left to the record's own constructor.
    /// </summary>
    public ChallengeDetail(string answer) {obj = new ChallengePhrase(answer);}
    public ChallengeDetail(string questionId, string answer) {obj = new ChallengePhrase(questionId, answer);}



    /// <summary>
    /// Wraps an existing record without copying it, so writes through this wrapper change that same
    /// record wherever else it is held.
    /// </summary>
    internal ChallengeDetail(ChallengePhrase obj) { this.obj = obj; }
    /// <summary>
    /// Hands back the stored reference itself; the list stores this reference, so lookups compare
    /// the very record the list holds.
    /// </summary>
    internal ChallengePhrase Unwrap() { return obj; }
    
    #endregion
    #region Properties

    /// <summary>
    /// Aggregators for the financial institution.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Aggregate {
      get {
        // Each getter calls one record accessor and rethrows only OfxException, wrapped in
        // InEBankException; other exception types pass through unchanged.
        try { return obj.GetPhraseValue(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// Answer back to a challenge question.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Answer {
      get {
        // Answer reads and writes the record through its answer accessors, so any code that
        // reads the record directly must use those same accessors to see the answer.
        try { return obj.GetAnswer(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
      // Writes go straight to the shared record, so an Answer set on a wrapper read from a list is
      // visible in that list.
      set {
        try { obj.SetAnswer(value); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// A question that has been challenged.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string Question {
      get {
        // Read-only here; only the constructors feed question data into the record from this
        // class.
        try { return obj.GetPhraseLabel(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    /// <summary>
    /// If the institution is able to identify the particular challenge question, they would include that here.
    /// </summary>
    [System.ComponentModel.DefaultValue("")]
    public string QuestionId {
      get {
        // The two-argument constructor is the only member in this class that passes a question id
        // to the record.
        try { return obj.GetPhraseId(); }
        catch (OfxException ex){ throw new InEBankException(ex); }
      }
    }

    #endregion
    #region Methods

    #endregion
    
  /// <summary>
  /// Disposes the record only if it implements IDisposable, then drops the reference. A wrapper
  /// read from a list shares the record the list stores, so disposing that wrapper disposes the
  /// record still in the list.
  /// </summary>
  public void Dispose() {
    if (obj != null && obj is System.IDisposable) { ((System.IDisposable)(object)obj).Dispose(); }
    obj = null;
  }

  /// <summary>
  /// The copy is a new wrapper around whatever the record's Clone returns, so the copy and the
  /// original do not share a wrapper.
  /// </summary>
  public object Clone() { return new ChallengeDetail((ChallengePhrase)obj.Clone()); }

  /* For internal use only. */  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() { return (obj is IDescriptiveProps) ? ((IDescriptiveProps)obj).GetDescriptiveProps() : new string[0]; }
  /* For internal use only. */  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public bool GetShouldSerialize() { return (obj is IDescriptiveProps) ? ((IDescriptiveProps)obj).GetShouldSerialize() : false; }

}

  /// <summary>
  /// A typed view over the IList given to the constructor, not a copy: changes made here show up
  /// for whoever else holds that IList, and the reverse.
  /// </summary>
  public sealed class ChallengeDetailList : System.ICloneable, IList<ChallengeDetail>, ICollection<ChallengeDetail>, IEnumerable<ChallengeDetail>, 
    IList, ICollection, IEnumerable {
    /// <summary>
    /// Normally holds bare ChallengePhrase records; Wrap also accepts ChallengeDetail entries,
    /// which Clone stores.
    /// </summary>
    private IList m_List = null;
    /// <summary>
    /// Checked only by mutating members; reads never consult it.
    /// </summary>
    private bool readOnly = false;

    #region Constructors

    internal ChallengeDetailList(IList list, bool readOnly) {
      m_List = list;
      this.readOnly = readOnly;
    }
    
    #endregion
    #region IList

    /* Strongly-typed methods and properties. */
    public void Add(ChallengeDetail value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Add(UnwrapHelper(value)); }
    /// <summary>
    /// Compares the unwrapped record, so a wrapper read earlier from this list is found even though
    /// each read makes a new wrapper.
    /// </summary>
    public bool Contains(ChallengeDetail value) { return m_List.Contains(UnwrapHelper(value)); }
    public int IndexOf(ChallengeDetail value) { return m_List.IndexOf(UnwrapHelper(value)); }
    public void Insert(int index, ChallengeDetail value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Insert(index, UnwrapHelper(value)); }
    /// <summary>
    /// Contains runs first so the result reports whether anything was there; IList.Remove itself
    /// returns nothing. Example: removing an absent item returns false and leaves Count unchanged.
    /// </summary>
    public bool Remove(ChallengeDetail value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); bool contained = m_List.Contains(UnwrapHelper(value)); m_List.Remove(UnwrapHelper(value)); return contained; }

    /* Weakly-typed methods and properties. */
    public int Add(object value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); return m_List.Add(UnwrapHelper(value)); }
    /// <summary>
    /// Weakly-typed members accept either a ChallengeDetail or a bare ChallengePhrase; any other
    /// non-null type fails the cast in Unwrap with InvalidCastException.
    /// </summary>
    public bool Contains(object value) { return m_List.Contains(UnwrapHelper(value)); }
    public int IndexOf(object value) { return m_List.IndexOf(UnwrapHelper(value)); }
    public void Insert(int index, object value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Insert(index, UnwrapHelper(value)); }
    /// <summary>
    /// Same wrapping as the typed indexer, exposed only through the IList interface.
    /// </summary>
    object IList.this[int index] { get { return WrapHelper(m_List[index]); } set { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); } }
    public void Remove(object value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Remove(UnwrapHelper(value)); }
    
    #endregion
    #region ICollection

    /* Strong-typed methods and properties. */
    public void CopyTo(ChallengeDetail[] array, int index) { IEnumerator e = GetEnumerator(); while (e.MoveNext() && index < array.Length) array.SetValue(WrapHelper(e.Current), index++); }
    /// <summary>
    /// Gives the backing enumerator plus the static Wrap, so each element is wrapped when Current
    /// is read, not up front.
    /// </summary>
    public IEnumerator<ChallengeDetail> GetEnumerator() { return new ChallengeDetailEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }

    /* Weakly-typed methods and properties. */
    public void CopyTo(System.Array array, int index) { IEnumerator e = m_List.GetEnumerator(); while (e.MoveNext() && index < array.Length) array.SetValue(WrapHelper(e.Current), index++); }
    
    #endregion

    #region Type-Safe Wrapper and Unwrapper Methods
    
    // Type-safe objects will inherit these wrapper methods.
    // These allow the list to interact with existing object instances.
    
    private static object Wrap(object o) { if (o is ChallengeDetail)  return o; else  return new ChallengeDetail((ChallengePhrase)o); }
    /// <summary>
    /// Bare records pass through; anything else is cast to ChallengeDetail and its inner record
    /// taken.
    /// </summary>
    private static object Unwrap(object o) { if (o is ChallengePhrase)  return o; else  return ((ChallengeDetail)o).Unwrap(); }
    
    /// <summary>
    /// Null entries stay null instead of being wrapped, so WrapHelper never wraps null.
    /// </summary>
    private object WrapHelper(object o) { return (o == null) ? null : Wrap(o); }
    private object UnwrapHelper(object o) { return (o == null) ? null : Unwrap(o); }
    
    #endregion

    #region ICollection


    /// <summary>
    /// Count, IsSynchronized and SyncRoot come straight from the backing list.
    /// </summary>
    public int Count { get { return m_List.Count; } }
    public bool IsSynchronized { get { return m_List.IsSynchronized; } }
    public object SyncRoot { get { return m_List.SyncRoot; } }


    #endregion

    /// <summary>
    /// Adds clones, so this list gets its own copies rather than the records held by coll; each
    /// goes through Add, so a read-only target throws on the first item.
    /// </summary>
    public void AddRange(ChallengeDetailList coll) {
      foreach (ChallengeDetail item in coll) {
        this.Add((ChallengeDetail)item.Clone());
      }
    }
    /// <summary>
    /// Like every other mutator, rejects the call before touching the backing list.
    /// </summary>
    public void Clear() { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Clear(); }


    public bool IsFixedSize { get { return m_List.IsFixedSize; } }
    /// <summary>
    /// Reports this wrapper's flag, which can differ from the backing list's own IsReadOnly.
    /// </summary>
    public bool IsReadOnly { get { return readOnly; } }
    /// <summary>
    /// Index range checking is left to the backing list.
    /// </summary>
    public void RemoveAt(int index) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.RemoveAt(index); }
    /// <summary>
    /// Each get creates a new wrapper, so two reads of the same index are different objects over
    /// one record.
    /// </summary>
    public ChallengeDetail this[int index] { get { return (ChallengeDetail)WrapHelper(m_List[index]); } set { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); } }

    #region IEnumerable

    /// <summary>
    /// The non-generic path uses WrappingEnumerator with the same Wrap delegate as the typed
    /// enumerator.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator() { return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }

    #endregion


    /// <summary>
    /// Fills a new ObjectList with clones of each wrapper, so the copy's backing list holds
    /// ChallengeDetail objects, which Wrap returns unchanged; the read-only flag carries over.
    /// </summary>
    public object Clone() { 
      ObjectList newList = new ObjectList();
      for (int i = 0; i < this.Count; i++) {newList.Add(this[i].Clone());}
      return new ChallengeDetailList(newList, readOnly);
    }
  
    }
  

  /// <summary>
  /// Adapts a non-generic enumerator over stored records into a typed ChallengeDetail enumerator.
  /// </summary>
  public class ChallengeDetailEnumerator : System.Collections.Generic.IEnumerator<ChallengeDetail>, System.IDisposable, System.Collections.IEnumerator {
    private WrapDelegate Wrap;
    private System.Collections.IEnumerator m_Enumerator = null;
    /// <summary>
    /// The delegate decides how raw entries become ChallengeDetail objects; the list passes its
    /// static Wrap.
    /// </summary>
    internal ChallengeDetailEnumerator(System.Collections.IEnumerator enumerator, WrapDelegate wrap) { m_Enumerator = enumerator; Wrap = wrap; }


    #region Type-Safe Wrapper and Unwrapper Methods
    
    // Type-safe objects will inherit these wrapper methods.
    // They allow the enumerator to interact with existing object instances.
    
    protected object WrapHelper(object o) { return (o == null) ? null : Wrap(o); }

    #endregion

    #region Methods


    #region IEnumerator

    /* Strong-typed members. */
    public ChallengeDetail Current { get { return (ChallengeDetail)WrapHelper(m_Enumerator.Current); } }
    
    /* Weak-typed members. */
    object System.Collections.IEnumerator.Current { get { return WrapHelper(m_Enumerator.Current); } }
    
    /// <summary>
    /// Position and reset are delegated entirely to the backing enumerator.
    /// </summary>
    public bool MoveNext() { return m_Enumerator.MoveNext(); }
    public void Reset() { m_Enumerator.Reset(); }
    


    #endregion

    #region IDisposable

    /// <summary>
    /// Only drops the reference; the backing enumerator is not disposed.
    /// </summary>
    public void Dispose() { m_Enumerator = null; }

    #endregion


    #endregion
  }
}
