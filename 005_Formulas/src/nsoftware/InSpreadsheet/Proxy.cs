/*
 * Exposes proxy settings held by a NativeProxy through the Proxy wrapper, and presents an untyped
 * IList of NativeProxy objects as a typed list of Proxy wrappers. ProxyList unwraps each Proxy to
 * its NativeProxy before storing, searching or removing, and makes a fresh Proxy on every read. As
 * a result, two reads of one index give different Proxy objects over the same NativeProxy.
 * ProxyEnumerator applies the same wrapping during iteration, using a WrapFunction the list passes
 * in. A read-only flag given at construction makes every mutating member throw
 * NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Formulas;
using nsoftware.InEBank;

namespace nsoftware.InSpreadsheet{
	/// <summary>
	/// ExpandableObjectConverter lets a property grid show the proxy settings as expandable child
	/// rows.
	/// </summary>
	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class Proxy : ICloneable, IDisposable, IDescriptiveProvider {
		private NativeProxy obj = null;
		public Proxy() {
			obj = new NativeProxy();
		}

		/// <summary>
		/// Unlike the property accessors, the constructors do not translate SpreadsheetException,
		/// so such an error from NativeProxy reaches the caller unwrapped.
		/// </summary>
		public Proxy(string server, int port) {
			obj = new NativeProxy(server,  port);
		}

		public Proxy(string server, int port, string user, string password) {
			obj = new NativeProxy(server,  port,  user,  password);
		}

		internal Proxy(NativeProxy obj) {
			this.obj = obj;
		}
		internal NativeProxy Unwrap() {
			return obj;
		}
		/// <summary>
		/// AuthScheme and SSL cross to NativeProxy as ints, and reads cast back without range
		/// checking, so an unknown int returns as an unnamed enum value.
		/// </summary>
		[DefaultValue(ProxyAuthSchemes.authBasic)]
		public ProxyAuthSchemes AuthScheme {
			get { 
				try { return (ProxyAuthSchemes)obj.get_AuthScheme(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_AuthScheme((int)value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue(false)]
		public bool AutoDetect {
			get { 
				try { return obj.get_AutoDetect(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_AutoDetect(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string Password {
			get { 
				try { return obj.get_Password(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_Password(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue(80)]
		public int Port {
			get { 
				try { return obj.get_Port(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_Port(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string Server {
			get { 
				try { return obj.get_Server(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_Server(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue(ProxySSLTypes.psAutomatic)]
		public ProxySSLTypes SSL {
			get { 
				try { return (ProxySSLTypes)obj.get_SSL(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_SSL((int)value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string User {
			get { 
				try { return obj.get_User(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_User(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes only when NativeProxy implements IDisposable, checked at run time through
		/// object; the field is cleared either way, so a repeated call does nothing.
		/// </summary>
		public void Dispose() {
			if (obj != null && (object)obj is System.IDisposable) {
				((System.IDisposable)(object)obj).Dispose();
			}
			obj = null;
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Wraps the NativeProxy's own Clone result through the internal constructor.
		/// </summary>
		public object Clone() {
			return new Proxy((NativeProxy)obj.Clone());
		}

		#endregion
		#region IDescriptiveProvider Members

		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if ((object)obj is IDescriptiveProvider) {
				return ((IDescriptiveProvider)(object)obj).GetDescriptiveProps();
			}
			else return new string[] {};
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if ((object)obj is IDescriptiveProvider) {
				return ((IDescriptiveProvider)(object)obj).GetShouldSerialize();
			}
			else return false;
		}

		#endregion
	}
  
	/// <summary>
	/// Typed view over an untyped IList of NativeProxy items or nulls; it has no storage of its
	/// own, so every change lands in the list passed in.
	/// </summary>
	public sealed class ProxyList : ICloneable, IList<Proxy>, System.Collections.IList {
		/// <summary>
		/// Stored, not copied: whoever built this list keeps seeing the same items.
		/// </summary>
		private IList m_List = null;
		private bool readOnly = false;

		internal ProxyList(IList list, bool readOnly) {
			this.m_List = list;
			this.readOnly = readOnly;
		}

		#region Private/Protected Methods

		/// <summary>
		/// A Proxy passes through unchanged; anything else must be a NativeProxy, or the cast
		/// throws InvalidCastException. Each call makes a new wrapper.
		/// </summary>
		private static object Wrap(object o) {
			if (o is Proxy) return o;
			else return new Proxy((NativeProxy)o);
		}

		private static object Unwrap(object o) {
			if (o is NativeProxy) return o;
			else return ((Proxy)o).Unwrap();
		}

		/// <summary>
		/// Null stays null in both directions, so null entries can be stored and read back.
		/// </summary>
		private object WrapHelper(object o) {
			return o == null ? null : Wrap(o);
		}

		private object UnwrapHelper(object o) {
			return o == null ? null : Unwrap(o);
		}
		#endregion

		#region IList Members

		public void Add(Proxy value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Add(UnwrapHelper(value));
		}

		/// <summary>
		/// Compares the underlying NativeProxy, so a Proxy from a separate read of the same slot is
		/// still found even though it is a different wrapper object.
		/// </summary>
		public bool Contains(Proxy value) {
			return m_List.Contains(UnwrapHelper(value));
		}

		public int IndexOf(Proxy value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}

		public void Insert(int index, Proxy value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Insert(index, UnwrapHelper(value));
		}

		/// <summary>
		/// IList.Remove reports nothing, so membership is tested first and returned; it reflects
		/// whether the item was present before removal.
		/// </summary>
		public bool Remove(Proxy value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			bool b = m_List.Contains(UnwrapHelper(value));
			m_List.Remove(UnwrapHelper(value));
			return b;
		}

		/// <summary>
		/// The enumerator already yields Proxy objects, which WrapHelper returns as they are.
		/// Copying stops at the array end instead of throwing: 5 items copied into a 4-slot array
		/// from index 1 fill slots 1 to 3 with the first 3 items.
		/// </summary>
		public void CopyTo(Proxy[] array, int index) {
			IEnumerator e = GetEnumerator();
			while (e.MoveNext() && index < array.Length) array.SetValue(WrapHelper(e.Current), index++);
		}

		/// <summary>
		/// Passes the inner enumerator and the static Wrap to ProxyEnumerator, which wraps each
		/// item only when Current is read.
		/// </summary>
		public IEnumerator<Proxy> GetEnumerator() {
			return new ProxyEnumerator(m_List.GetEnumerator(), new WrapFunction(Wrap));
		}

		/// <summary>
		/// Returns the index reported by the inner list; a value that is neither Proxy nor
		/// NativeProxy fails the cast inside Unwrap.
		/// </summary>
		public int Add(object value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			return m_List.Add(UnwrapHelper(value));
		}

		public bool Contains(object value) {
			return m_List.Contains(UnwrapHelper(value));
		}

		public int IndexOf(object value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}

		public void Insert(int index, object value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Insert(index, UnwrapHelper(value));
		}

		object System.Collections.IList.this[int index] {
			get { return WrapHelper(m_List[index]); }
			set { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); }
		}

		public void Remove(object value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Remove(UnwrapHelper(value));
		}

		/// <summary>
		/// Reads the inner list directly and wraps each item, with the same stop-at-array-end rule
		/// as the typed CopyTo.
		/// </summary>
		public void CopyTo(Array array, int index) {
			IEnumerator e = m_List.GetEnumerator();
			while (e.MoveNext() && index < array.Length) array.SetValue(WrapHelper(e.Current), index++);
		}

		public int Count { 
			get { return m_List.Count; }
		}

		public bool IsSynchronized {
			get { return m_List.IsSynchronized; }
		}

		public object SyncRoot {
			get { return m_List.SyncRoot; }
		}

		/// <summary>
		/// Adds each source item's Clone rather than the item itself; the read-only check runs per
		/// item inside Add, so on a read-only list the first item throws.
		/// </summary>
		public void AddRange(ProxyList coll) {
			using (IEnumerator<Proxy> i = coll.GetEnumerator()) {
				while (i.MoveNext()) {
					this.Add((Proxy)i.Current.Clone());
				}
			}
		}

		#endregion

		public void Clear() {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Clear();
		}

		public bool IsFixedSize {
			get { return m_List.IsFixedSize; }
		}

		public bool IsReadOnly {
			get { return readOnly; }
		}

		public void RemoveAt(int index) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.RemoveAt(index);
		}

		public Proxy this[int index] {
			get { return (Proxy)WrapHelper(m_List[index]); }
			set { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); }
		}

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new WrappingEnumerator(m_List.GetEnumerator(), new WrapFunction(Wrap));
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Builds a new ObjectList from each item's Clone, unwrapped, so the copy keeps the
		/// read-only flag but shares no list storage with this one.
		/// </summary>
		public object Clone() {
			ObjectList coll = new ObjectList();

			for (int i=0; i<this.Count; i++) {
				coll.Add(UnwrapHelper(this[i].Clone()));
			}

			return new ProxyList(coll, readOnly);
		}
		#endregion
	}

	public class ProxyEnumerator : IEnumerator<Proxy> {
		/// <summary>
		/// Supplied by the list; turns raw NativeProxy items into Proxy wrappers.
		/// </summary>
		private WrapFunction Wrap;

		private IEnumerator m_Enumerator = null;

		internal ProxyEnumerator(IEnumerator enumerator, WrapFunction wrap) {
			this.m_Enumerator = enumerator;
			this.Wrap = wrap;
		}

		#region Private/Protected Methods
		protected object WrapHelper(object o) {
			return o == null ? null : Wrap(o);
		}
		#endregion
  
		#region IEnumerator Members

		/// <summary>
		/// Wraps on every access, so reading Current twice at one position gives two Proxy objects
		/// over one NativeProxy.
		/// </summary>
		public Proxy Current {
			get { return (Proxy)WrapHelper(m_Enumerator.Current); }
		}

		object System.Collections.IEnumerator.Current {
			get { return WrapHelper(m_Enumerator.Current); }
		}

		public bool MoveNext() {
			return m_Enumerator.MoveNext();
		}

  		public void Reset() {
			m_Enumerator.Reset();
		}

		#endregion
		#region IDisposable Interface
		/// <summary>
		/// Drops the inner enumerator without disposing it; later MoveNext, Reset or Current calls
		/// then throw NullReferenceException.
		/// </summary>
		public void Dispose() {
			m_Enumerator = null;
		}
		#endregion
	}
}
