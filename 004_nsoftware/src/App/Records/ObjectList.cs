namespace App.Records
{
	/// <summary>
	/// The engine's list of records (transactions, closings, message sets...). The public *List
	/// classes wrap it as an IList.
	/// </summary>
	internal class ObjectList : System.Collections.ArrayList
	{
		public ObjectList()
		{
		}

		public ObjectList(int capacity) : base(capacity)
		{
		}

		/// <summary>The number of records.</summary>
		public int r()
		{
			return Count;
		}

		/// <summary>The record at index.</summary>
		public object Z(int index)
		{
			return this[index];
		}

		/// <summary>The record added last, or null when the list is empty.</summary>
		public object e()
		{
			return Count == 0 ? null : this[Count - 1];
		}
	}

	/// <summary>
	/// Untyped enumerator over a list of records that hands each element through the wrap delegate
	/// as it is read. A null element stays null.
	/// </summary>
	internal sealed class WrappingEnumerator : System.Collections.IEnumerator
	{
		private System.Collections.IEnumerator inner;

		private WrapDelegate wrap;

		public WrappingEnumerator(System.Collections.IEnumerator inner, WrapDelegate wrap)
		{
			this.inner = inner;
			this.wrap = wrap;
		}

		public object Current
		{
			get { return inner.Current == null ? null : wrap(inner.Current); }
		}

		public bool MoveNext()
		{
			return inner.MoveNext();
		}

		public void Reset()
		{
			inner.Reset();
		}
	}
}
