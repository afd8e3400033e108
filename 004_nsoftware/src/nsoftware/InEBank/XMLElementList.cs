namespace nsoftware.InEBank {
using System;
using System.Collections;
using System.Collections.Generic;
using App.Records;

/// <summary>
/// One element of the document an Ofxaggregate holds: its name, namespace, prefix and text.
/// </summary>
public class XMLElement : ICloneable {
  private XmlNode obj = null;
  internal XMLElement(XmlNode obj) { this.obj = obj; }
  internal XmlNode Unwrap() { return obj; }
  /// <summary>The local name of the element.</summary>
  public string Name { get { return obj.GetName(); } }
  /// <summary>The namespace URI of the element.</summary>
  public string Namespace { get { return obj.GetNamespace(); } }
  /// <summary>The namespace prefix of the element.</summary>
  public string Prefix { get { return obj.GetPrefix(); } }
  /// <summary>The text of the element.</summary>
  public string XText { get { return obj.GetText(); } }
  public object Clone() { return new XMLElement((XmlNode)obj.Clone()); }
}

/// <summary>
/// One namespace declaration in scope of the current element: its prefix and URI.
/// </summary>
public class XMLNamespace : ICloneable {
  private XmlNamespaceDecl obj = null;
  internal XMLNamespace(XmlNamespaceDecl obj) { this.obj = obj; }
  internal XmlNamespaceDecl Unwrap() { return obj; }
  /// <summary>The prefix of the namespace.</summary>
  public string Prefix { get { return obj.GetPrefix(); } }
  /// <summary>The URI of the namespace.</summary>
  public string URI { get { return obj.GetValue(); } }
  public object Clone() { return new XMLNamespace((XmlNamespaceDecl)obj.Clone()); }
}

/// <summary>
/// List view over the child elements of the current element; items are wrapped on the way out and unwrapped
/// on the way in, like the other *List classes.
/// </summary>
public sealed class XMLElementList : ICloneable, IList<XMLElement>, IList {
  private IList m_List = null;
  private bool readOnly = false;

  internal XMLElementList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }

  private void CheckWrite() { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); }
  private static object Wrap(object o) { return o is XMLElement ? o : new XMLElement((XmlNode)o); }
  private static object Unwrap(object o) { return o is XmlNode ? o : ((XMLElement)o).Unwrap(); }
  private static object WrapHelper(object o) { return o == null ? null : Wrap(o); }
  private static object UnwrapHelper(object o) { return o == null ? null : Unwrap(o); }

  public void Add(XMLElement value) { CheckWrite(); m_List.Add(UnwrapHelper(value)); }
  public bool Contains(XMLElement value) { return m_List.Contains(UnwrapHelper(value)); }
  public int IndexOf(XMLElement value) { return m_List.IndexOf(UnwrapHelper(value)); }
  public void Insert(int index, XMLElement value) { CheckWrite(); m_List.Insert(index, UnwrapHelper(value)); }
  public bool Remove(XMLElement value) { CheckWrite(); bool ret = m_List.Contains(UnwrapHelper(value)); m_List.Remove(UnwrapHelper(value)); return ret; }
  public void CopyTo(XMLElement[] array, int index) { CopyTo((Array)array, index); }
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
  public XMLElement this[int index] { get { return (XMLElement)WrapHelper(m_List[index]); } set { CheckWrite(); m_List[index] = UnwrapHelper(value); } }
  public int Count { get { return m_List.Count; } }
  public bool IsSynchronized { get { return m_List.IsSynchronized; } }
  public object SyncRoot { get { return m_List.SyncRoot; } }
  public bool IsFixedSize { get { return m_List.IsFixedSize; } }
  public bool IsReadOnly { get { return readOnly; } }
  public void Clear() { CheckWrite(); m_List.Clear(); }
  public void RemoveAt(int index) { CheckWrite(); m_List.RemoveAt(index); }
  public IEnumerator<XMLElement> GetEnumerator() { return new XmlItemEnumerator<XMLElement>(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }
  IEnumerator IEnumerable.GetEnumerator() { return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }

  public object Clone() {
    ObjectList ins = new ObjectList();
    for (int i = 0; i < Count; i++) ins.Add(((XMLElement)this[i].Clone()).Unwrap());
    return new XMLElementList(ins, readOnly);
  }
}

/// <summary>
/// List view over the namespaces in scope of the current element; items are wrapped on the way out and unwrapped
/// on the way in, like the other *List classes.
/// </summary>
public sealed class XMLNamespaceList : ICloneable, IList<XMLNamespace>, IList {
  private IList m_List = null;
  private bool readOnly = false;

  internal XMLNamespaceList(IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }

  private void CheckWrite() { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); }
  private static object Wrap(object o) { return o is XMLNamespace ? o : new XMLNamespace((XmlNamespaceDecl)o); }
  private static object Unwrap(object o) { return o is XmlNamespaceDecl ? o : ((XMLNamespace)o).Unwrap(); }
  private static object WrapHelper(object o) { return o == null ? null : Wrap(o); }
  private static object UnwrapHelper(object o) { return o == null ? null : Unwrap(o); }

  public void Add(XMLNamespace value) { CheckWrite(); m_List.Add(UnwrapHelper(value)); }
  public bool Contains(XMLNamespace value) { return m_List.Contains(UnwrapHelper(value)); }
  public int IndexOf(XMLNamespace value) { return m_List.IndexOf(UnwrapHelper(value)); }
  public void Insert(int index, XMLNamespace value) { CheckWrite(); m_List.Insert(index, UnwrapHelper(value)); }
  public bool Remove(XMLNamespace value) { CheckWrite(); bool ret = m_List.Contains(UnwrapHelper(value)); m_List.Remove(UnwrapHelper(value)); return ret; }
  public void CopyTo(XMLNamespace[] array, int index) { CopyTo((Array)array, index); }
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
  public XMLNamespace this[int index] { get { return (XMLNamespace)WrapHelper(m_List[index]); } set { CheckWrite(); m_List[index] = UnwrapHelper(value); } }
  public int Count { get { return m_List.Count; } }
  public bool IsSynchronized { get { return m_List.IsSynchronized; } }
  public object SyncRoot { get { return m_List.SyncRoot; } }
  public bool IsFixedSize { get { return m_List.IsFixedSize; } }
  public bool IsReadOnly { get { return readOnly; } }
  public void Clear() { CheckWrite(); m_List.Clear(); }
  public void RemoveAt(int index) { CheckWrite(); m_List.RemoveAt(index); }
  public IEnumerator<XMLNamespace> GetEnumerator() { return new XmlItemEnumerator<XMLNamespace>(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }
  IEnumerator IEnumerable.GetEnumerator() { return new WrappingEnumerator(m_List.GetEnumerator(), new WrapDelegate(Wrap)); }

  public object Clone() {
    ObjectList ins = new ObjectList();
    for (int i = 0; i < Count; i++) ins.Add(((XMLNamespace)this[i].Clone()).Unwrap());
    return new XMLNamespaceList(ins, readOnly);
  }
}

/// <summary>
/// Typed enumerator for the XML lists: wraps each record as it is read.
/// </summary>
public class XmlItemEnumerator<T> : IEnumerator<T> where T : class {
  private IEnumerator m_Enumerator = null;
  private WrapDelegate Wrap;
  internal XmlItemEnumerator(IEnumerator enumerator, WrapDelegate wrap) { m_Enumerator = enumerator; Wrap = wrap; }
  public T Current { get { return m_Enumerator.Current == null ? null : (T)Wrap(m_Enumerator.Current); } }
  object IEnumerator.Current { get { return Current; } }
  public bool MoveNext() { return m_Enumerator.MoveNext(); }
  public void Reset() { m_Enumerator.Reset(); }
  public void Dispose() { m_Enumerator = null; }
}
}
