/*
 * Presents ConfigEntry objects as Spreadsheet items with an Id and a Title, and presents an
 * untyped IList of ConfigEntry objects as a typed SpreadsheetList. Id reads the entry's value and
 * Title reads and writes its name, turning a SpreadsheetException into an InSpreadsheetException.
 * SpreadsheetList unwraps each Spreadsheet to its ConfigEntry when storing or searching and makes
 * a new Spreadsheet on every read. SpreadsheetEnumerator does the same during iteration. A
 * read-only flag set at construction makes every mutating list member throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Formulas;

namespace nsoftware.InSpreadsheet{
	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class Spreadsheet : ICloneable, IDisposable, IDescriptiveProvider {
		/// <summary>
		/// The ConfigEntry that holds the spreadsheet's data; null after Dispose.
		/// </summary>
		private ConfigEntry obj = null;
		public Spreadsheet() {
			obj = new ConfigEntry();
		}

		internal Spreadsheet(ConfigEntry obj) {
			this.obj = obj;
		}
		internal ConfigEntry Unwrap() {
			return obj;
		}
		/// <summary>
		/// Read-only here, and taken from the entry's value, whereas Title maps to the entry's
		/// name.
		/// </summary>
		[DefaultValue("")]
		public string Id {
			get { 
				try { return obj.GetValue(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string Title {
			get { 
				try { return obj.GetName(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.SetName(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the entry only if it implements IDisposable, then clears the field, so a second
		/// call does nothing.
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
		/// Wraps the entry's own Clone result through the internal constructor.
		/// </summary>
		public object Clone() {
			return new Spreadsheet((ConfigEntry)obj.Clone());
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
	/// Typed view over an untyped IList of ConfigEntry items or nulls; changes go straight into the
	/// list given at construction.
	/// </summary>
	public sealed class SpreadsheetList : ICloneable, IList<Spreadsheet>, System.Collections.IList {
		private IList m_List = null;
		private bool readOnly = false;

		internal SpreadsheetList(IList list, bool readOnly) {
			this.m_List = list;
			this.readOnly = readOnly;
		}

		#region Private/Protected Methods

		/// <summary>
		/// A Spreadsheet passes through unchanged; anything else must be a ConfigEntry or the cast
		/// throws. Each call makes a new wrapper.
		/// </summary>
		private static object Wrap(object o) {
			if (o is Spreadsheet) return o;
			else return new Spreadsheet((ConfigEntry)o);
		}

		private static object Unwrap(object o) {
			if (o is ConfigEntry) return o;
			else return ((Spreadsheet)o).Unwrap();
		}

		private object WrapHelper(object o) {
			return o == null ? null : Wrap(o);
		}

		private object UnwrapHelper(object o) {
			return o == null ? null : Unwrap(o);
		}
		#endregion

		#region IList Members

		public void Add(Spreadsheet value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Add(UnwrapHelper(value));
		}

		/// <summary>
		/// Matches by the underlying ConfigEntry, so a Spreadsheet from a separate read of the same
		/// slot is still found.
		/// </summary>
		public bool Contains(Spreadsheet value) {
			return m_List.Contains(UnwrapHelper(value));
		}

		public int IndexOf(Spreadsheet value) {
			return m_List.IndexOf(UnwrapHelper(value));
		}

		public void Insert(int index, Spreadsheet value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			m_List.Insert(index, UnwrapHelper(value));
		}

		/// <summary>
		/// Tests membership before removing, because IList.Remove reports nothing; the result tells
		/// whether the item was there beforehand.
		/// </summary>
		public bool Remove(Spreadsheet value) {
			if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
			bool b = m_List.Contains(UnwrapHelper(value));
			m_List.Remove(UnwrapHelper(value));
			return b;
		}

		/// <summary>
		/// Stops at the array end rather than throwing: 3 items copied into a 3-slot array from
		/// index 2 copy only the first item.
		/// </summary>
		public void CopyTo(Spreadsheet[] array, int index) {
			IEnumerator e = GetEnumerator();
			while (e.MoveNext() && index < array.Length) array.SetValue(WrapHelper(e.Current), index++);
		}

		public IEnumerator<Spreadsheet> GetEnumerator() {
			return new SpreadsheetEnumerator(m_List.GetEnumerator(), new WrapFunction(Wrap));
		}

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
		/// Adds a clone of each source item, and each Add checks the read-only flag, so a read-only
		/// target throws on the first item.
		/// </summary>
		public void AddRange(SpreadsheetList coll) {
			using (IEnumerator<Spreadsheet> i = coll.GetEnumerator()) {
				while (i.MoveNext()) {
					this.Add((Spreadsheet)i.Current.Clone());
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

		public Spreadsheet this[int index] {
			get { return (Spreadsheet)WrapHelper(m_List[index]); }
			set { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); }
		}

		#region IEnumerable Members

		/// <summary>
		/// The non-generic enumerator wraps items through WrappingEnumerator using the same Wrap
		/// function.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new WrappingEnumerator(m_List.GetEnumerator(), new WrapFunction(Wrap));
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Clones each item and stores the unwrapped ConfigEntry in a new ObjectList; the copy
		/// keeps this list's read-only flag.
		/// </summary>
		public object Clone() {
			ObjectList coll = new ObjectList();

			for (int i=0; i<this.Count; i++) {
				coll.Add(UnwrapHelper(this[i].Clone()));
			}

			return new SpreadsheetList(coll, readOnly);
		}
		#endregion
	}

	public class SpreadsheetEnumerator : IEnumerator<Spreadsheet> {
		private WrapFunction Wrap;

		private IEnumerator m_Enumerator = null;

		internal SpreadsheetEnumerator(IEnumerator enumerator, WrapFunction wrap) {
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
		/// Wraps each time it is read, so two reads at one position return different Spreadsheet
		/// objects over the same ConfigEntry.
		/// </summary>
		public Spreadsheet Current {
			get { return (Spreadsheet)WrapHelper(m_Enumerator.Current); }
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
		/// Releases only the reference to the inner enumerator; using this enumerator afterwards
		/// throws NullReferenceException.
		/// </summary>
		public void Dispose() {
			m_Enumerator = null;
		}
		#endregion
	}
}
