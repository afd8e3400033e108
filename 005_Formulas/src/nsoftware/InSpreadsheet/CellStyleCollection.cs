/*
 * Presents an untyped IList of TrackedStyle objects as a typed list of CellStyle wrappers. Writes
 * unwrap a CellStyle to its TrackedStyle before storing it, and reads wrap the stored object in a
 * new CellStyle. As a result, two reads of one index give distinct wrappers around the same style.
 * Enumeration hands the static Wrap delegate to CellStyleEnumerator, which wraps each item only
 * when Current is read. A readOnly flag fixed at construction makes every mutating member throw
 * NotSupportedException, while reads and searches keep working.
 */
namespace nsoftware.InSpreadsheet {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class CellStyleEnumerator : IEnumerator<CellStyle>
    {
        /// <summary>
        /// Dispose sets this to null, so the enumerator cannot be used after disposal.
        /// </summary>
        private System.Collections.IEnumerator m_Enumerator = null;
        /// <summary>
        /// The list supplies this delegate; it turns a stored TrackedStyle into a CellStyle.
        /// </summary>
        private Formulas.WrapFunction Wrap;

        internal CellStyleEnumerator(System.Collections.IEnumerator enumerator, Formulas.WrapFunction wrap) {
            m_Enumerator = enumerator;
            this.Wrap = wrap;
        }

        protected object WrapHelper(object o)
        {
            // Null items stay null instead of being passed to Wrap.
            return (o == null ? null : Wrap(o));
        }

        public CellStyle Current
        {
            // Each read of Current calls Wrap again, so reading it twice yields two separate
            // CellStyle objects.
            get { return (CellStyle)WrapHelper(m_Enumerator.Current); }
        }

        object IEnumerator.Current
        {
            get { return WrapHelper(m_Enumerator.Current); }
        }

        public bool MoveNext()
        {
            return m_Enumerator.MoveNext();
        }

        public void Reset()
        {
            m_Enumerator.Reset();
        }

        public void Dispose()
        {
            // Only the reference is dropped; the underlying enumerator itself is not disposed.
            m_Enumerator = null;
        }

    }
    public sealed class CellStyleList : IList<CellStyle>, IList, ICloneable
    {
        /// <summary>
        /// Checked first by every mutating member; it is independent of m_List.IsReadOnly.
        /// </summary>
        private bool readOnly = false;
        /// <summary>
        /// The constructor keeps the caller's list reference, so changes made through this wrapper
        /// appear in that list.
        /// </summary>
        private System.Collections.IList m_List = null;

        internal CellStyleList(System.Collections.IList list, bool readOnly)
        {
            m_List = list;
            this.readOnly = readOnly;
        }

        public void Add(CellStyle value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Add(UnwrapHelper(value));
        }

        public bool Contains(CellStyle value)
        {
            // The search runs on the unwrapped TrackedStyle, so a match depends on how m_List
            // compares style objects, not on the wrapper's identity.
            return m_List.Contains(UnwrapHelper(value));
        }

        public int IndexOf(CellStyle value)
        {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, CellStyle value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Insert(index, UnwrapHelper(value));
        }

        public bool Remove(CellStyle value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            // Contains is checked first because IList.Remove returns nothing. For example,
            // removing a style that is not present returns false and leaves the list unchanged.
            bool contained = m_List.Contains(UnwrapHelper(value));
            m_List.Remove(UnwrapHelper(value));
            return contained;
        }

        public void CopyTo(CellStyle[] array, int index)
        {
            // Items from the typed enumerator are already CellStyle, so WrapHelper passes them
            // through unchanged.
            IEnumerator it = this.GetEnumerator();

            // Copying stops at the array's end. For example, with 5 items, index 2 and a length-4
            // array, items 0 and 1 land in slots 2 and 3 and the rest are left out.
            while (it.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(it.Current), index++);
        }

        public IEnumerator<CellStyle> GetEnumerator()
        {
            return new CellStyleEnumerator(m_List.GetEnumerator(), new Formulas.WrapFunction(Wrap));
        }

        public int Add(object value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            return m_List.Add(UnwrapHelper(value));
        }

        public bool Contains(object value)
        {
            return m_List.Contains(UnwrapHelper(value));
        }

        public int IndexOf(object value)
        {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, object value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Insert(index, UnwrapHelper(value));
        }

        object IList.this[int index]
        {
            get { return WrapHelper(m_List[index]); }
            set { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); }
        }

        public void Remove(object value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Remove(UnwrapHelper(value));
        }

        public void CopyTo(Array array, int index)
        {
            IEnumerator it = m_List.GetEnumerator();
            while (it.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(it.Current), index++);
        }

        private static object Wrap(object o)
        {
            // Any value that is neither a CellStyle nor a TrackedStyle fails this cast with
            // InvalidCastException.
            if (o is CellStyle) return o;
            return new CellStyle((Formulas.TrackedStyle)o);
        }

        private static object Unwrap(object o)
        {
            // Callers of the untyped IList members may pass either a raw TrackedStyle or a
            // CellStyle.
            if (o is Formulas.TrackedStyle) return o;
            return ((CellStyle)o).Unwrap();
        }

        private object WrapHelper(object o)
        {
            return (o == null ? null : Wrap(o));
        }

        private object UnwrapHelper(object o)
        {
            return (o == null ? null : Unwrap(o));
        }

        public int Count { get { return m_List.Count; } }
        public bool IsSynchronized { get { return m_List.IsSynchronized; } }
        public object SyncRoot { get { return m_List.SyncRoot; } }


 


        public void AddRange(CellStyleList coll)
        {

            // Each item is cloned before it is added, so the two lists share no styles. Add
            // enforces readOnly, so a read-only target throws on the first item.
            foreach (CellStyle item in coll) {
                this.Add((CellStyle)item.Clone());

            }

        }


        public void Clear()
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Clear();
        }

        public bool IsFixedSize { get { return m_List.IsFixedSize; } }

        /// <summary>
        /// This reports the flag given at construction, not the underlying list's own setting.
        /// </summary>
        public bool IsReadOnly { get { return readOnly; } }

        public void RemoveAt(int index)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.RemoveAt(index);
        }

        public CellStyle this[int index]
        {
            get { return (CellStyle)WrapHelper(m_List[index]); }
            set { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration uses the same Wrap delegate, through WrappingEnumerator
            // instead of CellStyleEnumerator.
            return new Formulas.WrappingEnumerator(m_List.GetEnumerator(), new Formulas.WrapFunction(Wrap));
        }

        public object Clone()
        {
            // The clone is built from copies of every style in a fresh ObjectList and keeps the
            // readOnly flag, so it shares nothing with m_List.
            Formulas.ObjectList l = new Formulas.ObjectList();
            for (int i1 = 0; i1 < Count; i1++) {
                // Each entry is wrapped, cloned as a CellStyle, then unwrapped again, so the
                // stored element is the cloned TrackedStyle.
                l.Add(UnwrapHelper(this[i1].Clone()));
            }
            return new CellStyleList(l, readOnly);
        }
    }
}
