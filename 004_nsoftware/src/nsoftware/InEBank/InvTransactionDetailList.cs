namespace nsoftware.InEBank {
using System;
using System.Collections;
using System.Collections.Generic;
using App.Records;

/// <summary>
/// List view over the statement's investment transactions; items are wrapped on the way out and unwrapped
/// on the way in, like the other *List classes.
/// </summary>
public sealed class InvTransactionDetailList : ICloneable, IList<InvTransactionDetail>, IList {
  private IList m_List = null;
  private bool readOnly = false;

  internal InvTransactionDetailList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }

  private void CheckWrite() { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); }
  private static object Wrap(object o) { return o is InvTransactionDetail ? o : new InvTransactionDetail((SecurityTransaction)o); }
  private static object Unwrap(object o) { return o is SecurityTransaction ? o : ((InvTransactionDetail)o).Unwrap(); }
  private static object WrapHelper(object o) { return o == null ? null : Wrap(o); }
  private static object UnwrapHelper(object o) { return o == null ? null : Unwrap(o); }

  public void Add(InvTransactionDetail value) { CheckWrite(); m_List.Add(UnwrapHelper(value)); }
  public bool Contains(InvTransactionDetail value) { return m_List.Contains(UnwrapHelper(value)); }
  public int IndexOf(InvTransactionDetail value) { return m_List.IndexOf(UnwrapHelper(value)); }
  public void Insert(int index, InvTransactionDetail value) { CheckWrite(); m_List.Insert(index, UnwrapHelper(value)); }
  public bool Remove(InvTransactionDetail value) { CheckWrite(); bool ret = m_List.Contains(UnwrapHelper(value)); m_List.Remove(UnwrapHelper(value)); return ret; }
  public void CopyTo(InvTransactionDetail[] array, int index) { CopyTo((Array)array, index); }
  public int Add(object value) { CheckWrite(); return m_List.Add(UnwrapHelper(value)); }
  public bool Contains(object value) { return m_List.Contains(UnwrapHelper(value)); }
  public int IndexOf(object value) { return m_List.IndexOf(UnwrapHelper(value)); }
  public void Insert(int index, object value) { CheckWrite(); m_List.Insert(index, UnwrapHelper(value)); }
  public void Remove(object value) { CheckWrite(); m_List.Remove(UnwrapHelper(value)); }
  public void CopyTo(Array array, int index) {
    IEnumerator e = m_List.GetEnumerator();
    while (e.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(e.Current), index++);
  }
  object IList.this[int index] { get { return WrapHelper(m_List[index]); } set { CheckWrite(); m_List[index] = UnwrapHelper(value); } }
  public InvTransactionDetail this[int index] { get { return (InvTransactionDetail)WrapHelper(m_List[index]); } set { CheckWrite(); m_List[index] = UnwrapHelper(value); } }
  public int Count { get { return m_List.Count; } }
  public bool IsSynchronized { get { return m_List.IsSynchronized; } }
  public object SyncRoot { get { return m_List.SyncRoot; } }
  public bool IsFixedSize { get { return m_List.IsFixedSize; } }
  public bool IsReadOnly { get { return readOnly; } }
  public void Clear() { CheckWrite(); m_List.Clear(); }
  public void RemoveAt(int index) { CheckWrite(); m_List.RemoveAt(index); }
  public IEnumerator<InvTransactionDetail> GetEnumerator() { return new InvTransactionDetailEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }
  IEnumerator IEnumerable.GetEnumerator() { return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }

  public object Clone() {
    ObjectList ins = new ObjectList();
    for (int i = 0; i < Count; i++) ins.Add(((InvTransactionDetail)this[i].Clone()).Unwrap());
    return new InvTransactionDetailList(ins, readOnly);
  }
}

/// <summary>
/// Typed enumerator that wraps each record as it is read, like the other *Enumerator classes.
/// </summary>
public class InvTransactionDetailEnumerator : IEnumerator<InvTransactionDetail> {
  private IEnumerator m_Enumerator = null;
  private WrapDelegate Wrap;
  internal InvTransactionDetailEnumerator(IEnumerator enumerator, WrapDelegate wrap) { m_Enumerator = enumerator; Wrap = wrap; }
  public InvTransactionDetail Current { get { return m_Enumerator.Current == null ? null : (InvTransactionDetail)Wrap(m_Enumerator.Current); } }
  object IEnumerator.Current { get { return Current; } }
  public bool MoveNext() { return m_Enumerator.MoveNext(); }
  public void Reset() { m_Enumerator.Reset(); }
  public void Dispose() { m_Enumerator = null; }
}
}
