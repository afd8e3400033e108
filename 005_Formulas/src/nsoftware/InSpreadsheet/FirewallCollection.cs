/*
 * Exposes an untyped IList of FirewallHandle objects as a typed list of Firewall wrappers. A
 * Firewall passed in is unwrapped to its handle before it reaches the underlying list. Every read
 * wraps the stored handle in a fresh Firewall, so wrappers are never cached. Typed enumeration
 * goes through FirewallEnumerator with the static Wrap delegate, and wrapping happens only when
 * Current is read. A readOnly flag chosen at construction blocks all changes with
 * NotSupportedException, while lookups still run.
 */
namespace nsoftware.InSpreadsheet {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class FirewallEnumerator : IEnumerator<Firewall>
    {
        /// <summary>
        /// Dispose clears this reference, after which the enumerator cannot be used.
        /// </summary>
        private System.Collections.IEnumerator m_Enumerator = null;
        /// <summary>
        /// The list supplies this delegate; it converts a FirewallHandle into a Firewall.
        /// </summary>
        private Formulas.WrapFunction Wrap;

        internal FirewallEnumerator(System.Collections.IEnumerator enumerator, Formulas.WrapFunction wrap) {
            m_Enumerator = enumerator;
            this.Wrap = wrap;
        }

        protected object WrapHelper(object o)
        {
            // Null entries are returned as null and never passed to the delegate.
            return (o == null ? null : Wrap(o));
        }

        public Firewall Current
        {
            // A new Firewall is built on every access, so repeated reads return different objects
            // over the same handle.
            get { return (Firewall)WrapHelper(m_Enumerator.Current); }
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
            // Only the field is cleared; the source enumerator is not disposed.
            m_Enumerator = null;
        }

    }
    public sealed class FirewallList : IList<Firewall>, IList, ICloneable
    {
        /// <summary>
        /// Tested at the top of every mutating member; it does not consult m_List.IsReadOnly.
        /// </summary>
        private bool readOnly = false;
        /// <summary>
        /// The caller's list is held by reference, not copied, so edits made here are visible to
        /// the caller.
        /// </summary>
        private System.Collections.IList m_List = null;

        internal FirewallList(System.Collections.IList list, bool readOnly)
        {
            m_List = list;
            this.readOnly = readOnly;
        }

        public void Add(Firewall value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Add(UnwrapHelper(value));
        }

        public bool Contains(Firewall value)
        {
            // The lookup uses the unwrapped handle, so the result depends on how m_List compares
            // FirewallHandle objects.
            return m_List.Contains(UnwrapHelper(value));
        }

        public int IndexOf(Firewall value)
        {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, Firewall value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Insert(index, UnwrapHelper(value));
        }

        public bool Remove(Firewall value)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            // IList.Remove has no return value, so presence is tested beforehand. For example,
            // removing an absent firewall yields false and changes nothing.
            bool contained = m_List.Contains(UnwrapHelper(value));
            m_List.Remove(UnwrapHelper(value));
            return contained;
        }

        public void CopyTo(Firewall[] array, int index)
        {
            // The typed enumerator already yields Firewall objects, which Wrap returns as they
            // are.
            IEnumerator it = this.GetEnumerator();

            // The loop ends when the array is full. For example, with 3 items, index 1 and a
            // length-3 array, items 0 and 1 fill slots 1 and 2 and item 2 is skipped.
            while (it.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(it.Current), index++);
        }

        public IEnumerator<Firewall> GetEnumerator()
        {
            return new FirewallEnumerator(m_List.GetEnumerator(), new Formulas.WrapFunction(Wrap));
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
            // Any object that is neither a Firewall nor a FirewallHandle makes this cast throw
            // InvalidCastException.
            if (o is Firewall) return o;
            return new Firewall((Formulas.FirewallHandle)o);
        }

        private static object Unwrap(object o)
        {
            // This lets the untyped IList members accept a raw handle as well as a Firewall.
            if (o is Formulas.FirewallHandle) return o;
            return ((Firewall)o).Unwrap();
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


 


        public void AddRange(FirewallList coll)
        {

            foreach (Firewall item in coll) {
                // Items are cloned, so the receiving list gets its own handles. The readOnly check
                // inside Add throws on the first item of a read-only target.
                this.Add((Firewall)item.Clone());

            }

        }


        public void Clear()
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.Clear();
        }

        public bool IsFixedSize { get { return m_List.IsFixedSize; } }

        /// <summary>
        /// This returns the constructor flag rather than the wrapped list's setting.
        /// </summary>
        public bool IsReadOnly { get { return readOnly; } }

        public void RemoveAt(int index)
        {
            if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only.");
            m_List.RemoveAt(index);
        }

        public Firewall this[int index]
        {
            get { return (Firewall)WrapHelper(m_List[index]); }
            set { if (readOnly) throw new NotSupportedException("Operation prohibited: list is read-only."); m_List[index] = UnwrapHelper(value); }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // The untyped enumerator shares the Wrap delegate but uses WrappingEnumerator.
            return new Formulas.WrappingEnumerator(m_List.GetEnumerator(), new Formulas.WrapFunction(Wrap));
        }

        public object Clone()
        {
            // The clone is a new ObjectList of cloned handles carrying the same readOnly flag, so
            // it is independent of m_List.
            Formulas.ObjectList l = new Formulas.ObjectList();
            for (int i1 = 0; i1 < Count; i1++) {
                // Each element is wrapped, cloned through Firewall.Clone, then unwrapped, so the
                // new list stores the copied FirewallHandle.
                l.Add(UnwrapHelper(this[i1].Clone()));
            }
            return new FirewallList(l, readOnly);
        }
    }
}
