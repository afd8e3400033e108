namespace Formulas {
	using System;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// The engine's growable list of objects.
	/// </summary>
	internal class ObjectList : ArrayList {
		public ObjectList() {
		}

		public ObjectList(ICollection items) : base(items) {
		}

		/// <summary>A shallow copy that is an ObjectList too.</summary>
		public override object Clone() {
			return new ObjectList(this);
		}

		public int f() {
			return Count;
		}

		public int GetCount() {
			return Count;
		}

		public object N(int index) {
			return this[index];
		}

		public object V(int index) {
			return this[index];
		}

		public object Get(int index) {
			return this[index];
		}

		public object GetAt(int index) {
			return this[index];
		}

		public object GetItem(int index) {
			return this[index];
		}

		/// <summary>The last item, left in place.</summary>
		public object n() {
			return this[Count - 1];
		}

		public void C(object value) {
			Add(value);
		}

		/// <summary>Adds every item of the array.</summary>
		public void L(ICollection values) {
			if (values != null) AddRange(values);
		}

		public void a(object value) {
			Remove(value);
		}

		public void K(int index) {
			RemoveAt(index);
		}

		public void K(int index, object value) {
			Insert(index, value);
		}

		public void D(object value, int index) {
			Insert(index, value);
		}

		public void s(object value, int index) {
			this[index] = value;
		}

		public void SetItem(object value, int index) {
			this[index] = value;
		}

		/// <summary>Grows the list with nulls, or cuts it, to the given size.</summary>
		public void D(int size) {
			if (size < Count) {
				RemoveRange(size, Count - size);
			} else {
				while (Count < size) Add(null);
			}
		}

		public void SetSize(int size) {
			D(size);
		}
	}

	/// <summary>
	/// A list of strings and numbers, read back by index.
	/// </summary>
	internal sealed class StringList {
		private List<object> items = new List<object>();

		public void d(string value) {
			items.Add(value);
		}

		public void Add(string value) {
			items.Add(value);
		}

		public void Y(int value) {
			items.Add(value);
		}

		public string X(int index) {
			object value = items[index];
			return value == null ? null : value.ToString();
		}

		public string Get(int index) {
			return X(index);
		}

		public void X(int index, string value) {
			items[index] = value;
		}

		/// <summary>The length of the text at the index; an empty entry gives 0.</summary>
		public int q(int index) {
			object value = items[index];
			return value == null ? 0 : value.ToString().Length;
		}

		public int V(int index) {
			object value = items[index];
			if (value is int) return (int) value;
			int number;
			return (value != null && int.TryParse(value.ToString(), out number)) ? number : 0;
		}

		public int q() {
			return items.Count;
		}

		public int Count() {
			return items.Count;
		}

		/// <summary>The index of the text, or -1.</summary>
		public int C(string value) {
			for (int i = 0; i < items.Count; i++) {
				if (items[i] != null && items[i].ToString().Equals(value)) return i;
			}
			return -1;
		}

		/// <summary>Grows the list with empty entries, or cuts it, to the given size.</summary>
		public void F(int size) {
			if (size < items.Count) {
				items.RemoveRange(size, items.Count - size);
			} else {
				while (items.Count < size) items.Add(null);
			}
		}

		public void o() {
			items.Clear();
		}

		public void Clear() {
			items.Clear();
		}
	}
}
