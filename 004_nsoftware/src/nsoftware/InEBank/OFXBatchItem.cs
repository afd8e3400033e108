namespace nsoftware.InEBank {
using System;
using System.Collections;
using System.Collections.Generic;
using App.Records;

/// <summary>
/// One request/response pair of an OFX batch, over the session's StatementRouter record. Setting
/// RequestAggregate parses the request and picks up its transaction id and message type.
/// </summary>
[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
public class OFXBatchItem : ICloneable {
  private StatementRouter obj = null;

  public OFXBatchItem() {
    obj = new StatementRouter();
  }

  public OFXBatchItem(string requestAggregate) : this() {
    RequestAggregate = requestAggregate;
  }

  internal OFXBatchItem(StatementRouter obj) {
    this.obj = obj;
  }

  internal StatementRouter Unwrap() {
    return obj;
  }

  /// <summary>The request aggregate (a transaction wrapper such as STMTTRNRQ).</summary>
  [System.ComponentModel.DefaultValue("")]
  public string RequestAggregate {
    get { try { return obj.GetCurrentMessage(); } catch (OfxException ex) { throw new InEBankException(ex); } }
    set { try { obj.GetLength(value); } catch (OfxException ex) { throw new InEBankException(ex); } }
  }

  /// <summary>The message type of the request (STMT, CCSTMT, INVSTMT...).</summary>
  public string RequestType {
    get { try { return obj.GetMatchedType(); } catch (OfxException ex) { throw new InEBankException(ex); } }
  }

  /// <summary>The transaction id (TRNUID) that pairs the request with its response.</summary>
  public string TrnUid {
    get { try { return obj.GetTrnUid(); } catch (OfxException ex) { throw new InEBankException(ex); } }
  }

  /// <summary>The response aggregate the server answered for this request.</summary>
  public string ResponseAggregate {
    get { try { return obj.GetAccountId(); } catch (OfxException ex) { throw new InEBankException(ex); } }
  }

  public object Clone() {
    return new OFXBatchItem((StatementRouter)obj.Clone());
  }
}

/// <summary>
/// List view over the session's batch records; items are wrapped on the way out and unwrapped
/// on the way in, like the other *List classes.
/// </summary>
public sealed class OFXBatchItemList : ICloneable, IList<OFXBatchItem>, IList {
  private IList m_List = null;
  private bool readOnly = false;

  internal OFXBatchItemList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }

  private void CheckWrite() { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); }
  private static object Wrap(object o) { return o is OFXBatchItem ? o : new OFXBatchItem((StatementRouter)o); }
  private static object Unwrap(object o) { return o is StatementRouter ? o : ((OFXBatchItem)o).Unwrap(); }
  private static object WrapHelper(object o) { return o == null ? null : Wrap(o); }
  private static object UnwrapHelper(object o) { return o == null ? null : Unwrap(o); }

  public void Add(OFXBatchItem value) { CheckWrite(); m_List.Add(UnwrapHelper(value)); }
  public bool Contains(OFXBatchItem value) { return m_List.Contains(UnwrapHelper(value)); }
  public int IndexOf(OFXBatchItem value) { return m_List.IndexOf(UnwrapHelper(value)); }
  public void Insert(int index, OFXBatchItem value) { CheckWrite(); m_List.Insert(index, UnwrapHelper(value)); }
  public bool Remove(OFXBatchItem value) { CheckWrite(); bool ret = m_List.Contains(UnwrapHelper(value)); m_List.Remove(UnwrapHelper(value)); return ret; }
  public void CopyTo(OFXBatchItem[] array, int index) { CopyTo((Array)array, index); }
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
  public OFXBatchItem this[int index] { get { return (OFXBatchItem)WrapHelper(m_List[index]); } set { CheckWrite(); m_List[index] = UnwrapHelper(value); } }
  public int Count { get { return m_List.Count; } }
  public bool IsSynchronized { get { return m_List.IsSynchronized; } }
  public object SyncRoot { get { return m_List.SyncRoot; } }
  public bool IsFixedSize { get { return m_List.IsFixedSize; } }
  public bool IsReadOnly { get { return readOnly; } }
  public void Clear() { CheckWrite(); m_List.Clear(); }
  public void RemoveAt(int index) { CheckWrite(); m_List.RemoveAt(index); }
  public IEnumerator<OFXBatchItem> GetEnumerator() { return new OFXBatchItemEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }
  IEnumerator IEnumerable.GetEnumerator() { return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }

  public object Clone() {
    ObjectList ins = new ObjectList();
    for (int i = 0; i < Count; i++) ins.Add(((OFXBatchItem)this[i].Clone()).Unwrap());
    return new OFXBatchItemList(ins, readOnly);
  }
}
}
