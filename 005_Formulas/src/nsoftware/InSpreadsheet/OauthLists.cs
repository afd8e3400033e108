namespace nsoftware.InSpreadsheet {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using Formulas;

	/// <summary>A cookie sent with the Oauth component's requests.</summary>
	public class HTTPCookie {
		private HeaderEntry obj;

		public HTTPCookie() : this("", "") { }

		public HTTPCookie(string name, string value) {
			obj = new HeaderEntry();
			obj.SetName(name);
			obj.SetValue(value);
		}

		internal HTTPCookie(HeaderEntry obj) { this.obj = obj; }
		internal HeaderEntry Unwrap() { return obj; }

		public string Name { get { return obj.GetName(); } set { obj.SetName(value); } }
		public string Value { get { return obj.GetValue(); } set { obj.SetValue(value); } }
	}

	/// <summary>A header of the last response.</summary>
	public class Header {
		private HeaderEntry obj;

		public Header() : this("", "") { }

		public Header(string field, string value) {
			obj = new HeaderEntry();
			obj.SetName(field);
			obj.SetValue(value);
		}

		internal Header(HeaderEntry obj) { this.obj = obj; }
		internal HeaderEntry Unwrap() { return obj; }

		public string Field { get { return obj.GetName(); } set { obj.SetName(value); } }
		public string Value { get { return obj.GetValue(); } set { obj.SetValue(value); } }
	}

	/// <summary>A parameter of an OAuth request or response.</summary>
	public class OAuthParam {
		private Parameter obj;

		public OAuthParam() : this("", "") { }

		public OAuthParam(string name, string value) { obj = new Parameter(name, value); }

		internal OAuthParam(Parameter obj) { this.obj = obj; }
		internal Parameter Unwrap() { return obj; }

		public string Name { get { return obj.GetName(); } }
		public string Value { get { return obj.GetValue(); } set { obj.SetValue(value); } }
	}

	/// <summary>The cookies of the Oauth component.</summary>
	public sealed class HTTPCookieList : Collection<HTTPCookie> {
		internal HTTPCookieList(IList list, bool readOnly)
			: base(new WrappedList<HTTPCookie>(list, readOnly, o => new HTTPCookie((HeaderEntry) o), c => c.Unwrap())) { }
	}

	/// <summary>The headers of the Oauth component's last response.</summary>
	public sealed class HeaderList : Collection<Header> {
		internal HeaderList(IList list, bool readOnly)
			: base(new WrappedList<Header>(list, readOnly, o => new Header((HeaderEntry) o), h => h.Unwrap())) { }
	}

	/// <summary>The parameters of the Oauth component's requests and responses.</summary>
	public sealed class OAuthParamList : Collection<OAuthParam> {
		internal OAuthParamList(IList list, bool readOnly)
			: base(new WrappedList<OAuthParam>(list, readOnly, o => new OAuthParam((Parameter) o), p => p.Unwrap())) { }
	}

	/// <summary>
	/// A typed view over a list of engine objects: items are wrapped on the way out and unwrapped
	/// on the way in.
	/// </summary>
	internal sealed class WrappedList<T> : IList<T> {
		private IList list;
		private bool readOnly;
		private Func<object, T> wrap;
		private Func<T, object> unwrap;

		public WrappedList(IList list, bool readOnly, Func<object, T> wrap, Func<T, object> unwrap) {
			this.list = list;
			this.readOnly = readOnly;
			this.wrap = wrap;
			this.unwrap = unwrap;
		}

		public T this[int index] { get { return wrap(list[index]); } set { list[index] = unwrap(value); } }
		public int Count { get { return list.Count; } }
		public bool IsReadOnly { get { return readOnly; } }
		public void Add(T item) { list.Add(unwrap(item)); }
		public void Clear() { list.Clear(); }
		public bool Contains(T item) { return list.Contains(unwrap(item)); }
		public int IndexOf(T item) { return list.IndexOf(unwrap(item)); }
		public void Insert(int index, T item) { list.Insert(index, unwrap(item)); }
		public void RemoveAt(int index) { list.RemoveAt(index); }

		public bool Remove(T item) {
			int index = IndexOf(item);
			if (index >= 0) list.RemoveAt(index);
			return index >= 0;
		}

		public void CopyTo(T[] array, int index) {
			for (int i = 0; i < list.Count; i++) array[index + i] = this[i];
		}

		public IEnumerator<T> GetEnumerator() {
			for (int i = 0; i < list.Count; i++) yield return this[i];
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
