/*
 * Presents internal record objects (MessageSet, SignonProfileReader, BalanceDefinition,
 * InvestmentTransaction) through public wrapper types, and presents lists of those records as
 * typed lists of the wrappers. Each list class keeps the IList it was given and converts values as
 * they cross it. Values going in are unwrapped to the inner record, and values coming out are
 * wrapped in a new wrapper on every read, so two reads of one index give two wrapper objects over
 * the same record. A read-only flag, fixed at construction, makes every mutating list member throw
 * NotSupportedException, while lookups, indexer reads and enumeration still work. The detail
 * classes forward each property getter to one method of the wrapped record and rethrow
 * OfxException as InEBankException. Clone builds a new backing list of cloned elements for a list,
 * and a wrapper around a cloned record for a detail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using App.Records;

namespace nsoftware.InEBank {
    // list implementations

    public sealed class FIMessageSetList: ICloneable, IList<FIMessageSet>, IList {

        /// <summary>
        /// The backing list handed in by the creator. It is stored by reference, not copied, so
        /// changes made through this wrapper and changes made by anyone else holding the same list
        /// are visible to both.
        /// </summary>
        private IList m_List = null;
        /// <summary>
        /// Set only in the constructor. Clone passes it on, so a clone of a read-only list is
        /// read-only too.
        /// </summary>
        private bool readOnly = false;

        /// <summary>
        /// Internal, so only this assembly builds these lists. Wrap accepts both MessageSet records
        /// and FIMessageSet wrappers, so the supplied list may hold either.
        /// </summary>
        internal FIMessageSetList(IList list, bool readOnly) {
            m_List = list;
            this.readOnly = readOnly;
        }

        /// <summary>
        /// The cast to MessageSet makes a value of the wrong type fail here with
        /// InvalidCastException. A null value passes through UnwrapHelper unchanged and is stored
        /// as null.
        /// </summary>
        public void Add(FIMessageSet value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Add((MessageSet)UnwrapHelper(value));
        }

        /// <summary>
        /// The argument is unwrapped first, so the backing list compares inner records. A new
        /// wrapper built around a record that is already stored is therefore still found.
        /// </summary>
        public bool Contains(FIMessageSet value) {
            return m_List.Contains(UnwrapHelper(value));
        }

        /// <summary>
        /// Returns the backing list's answer unchanged, including its value for a record that is
        /// not present.
        /// </summary>
        public int IndexOf(FIMessageSet value) {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, FIMessageSet value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Insert(index, UnwrapHelper(value));
        }

        /// <summary>
        /// IList.Remove returns nothing, so the result comes from a separate Contains call made
        /// before removal. Removing an absent record returns false and leaves the list unchanged.
        /// </summary>
        public bool Remove(FIMessageSet value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        bool ret = m_List.Contains(UnwrapHelper(value));
            m_List.Remove(UnwrapHelper(value));
            return ret;
        }

        /// <summary>
        /// Copies from array slot index onward and stops without error when the array is full. For
        /// example, with five elements, an array of length 4 and index 2, elements 0 and 1 land in
        /// slots 2 and 3 and the rest are skipped. The enumerator already yields wrappers, and Wrap
        /// returns an existing FIMessageSet as it is, so nothing is wrapped twice.
        /// </summary>
        public void CopyTo(FIMessageSet[] array, int index) {
            IEnumerator en = GetEnumerator();
            while(en.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(en.Current), index++);
        }

        /// <summary>
        /// The static Wrap is passed along, so each element is converted only when it is read
        /// during enumeration, not all at once.
        /// </summary>
        public IEnumerator<FIMessageSet> GetEnumerator() {
            return new FIMessageSetEnumerator(m_List.GetEnumerator(), Wrap);
        }

        /// <summary>
        /// Entry point for non-generic IList callers. Unlike the typed Add, it does not cast to
        /// MessageSet, and it returns whatever index the backing list's Add reports.
        /// </summary>
        public int Add(object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        return m_List.Add(UnwrapHelper(value));
        }

        public bool Contains(object value) {
            return m_List.Contains(UnwrapHelper(value));
        }

        public int IndexOf(object value) {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Insert(index, UnwrapHelper(value));
        }
        
        /// <summary>
        /// Explicit IList indexer for non-generic callers. It converts values the same way as the
        /// typed indexer but returns object.
        /// </summary>
        object IList.this[int index] {
            get { return WrapHelper(m_List[index]); }
            set {
                if(readOnly)
                    throw new NotSupportedException("Operation prohibited: list is read-only.");
                
        m_List[index] = UnwrapHelper(value);
            }
        }

        public void Remove(object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Remove(UnwrapHelper(value));
        }

        /// <summary>
        /// Enumerates the backing list directly and wraps each item, with the same stop-when-full
        /// rule as the typed CopyTo. Array.SetValue throws InvalidCastException if the array's
        /// element type cannot hold a FIMessageSet.
        /// </summary>
        public void CopyTo(Array array, int index) {
            IEnumerator en = m_List.GetEnumerator();
            while(en.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(en.Current), index++);
        }

        /// <summary>
        /// Turns a stored item into its public form. An item that is already a FIMessageSet is
        /// returned unchanged; anything else is cast to MessageSet and wrapped in a new
        /// FIMessageSet. An item of any other type throws InvalidCastException.
        /// </summary>
        private static object Wrap(object o) {
            if (o is FIMessageSet) return o;        
            else return new FIMessageSet((MessageSet)o);
        }
        
        /// <summary>
        /// The reverse of Wrap. A MessageSet passes through; anything else must be a FIMessageSet
        /// and yields its inner record. Any other type throws InvalidCastException.
        /// </summary>
        private static object Unwrap(object o) {
            if (o is MessageSet) return o;        
            else return ((FIMessageSet)o).Unwrap();
        }
        
        /// <summary>
        /// Keeps null slots null. Without this check, Wrap would cast null to MessageSet and return
        /// a FIMessageSet around a null record.
        /// </summary>
        private object WrapHelper(object o) {
            return o == null ? null : Wrap (o);
        }
        
        /// <summary>
        /// Keeps null as null. Unwrap alone would cast null to FIMessageSet and call Unwrap on it,
        /// which throws NullReferenceException.
        /// </summary>
        private object UnwrapHelper(object o) {
            return o == null ? null : Unwrap (o);
        }
        
        /// <summary>
        /// Count, IsSynchronized and SyncRoot come straight from the backing list, so any locking
        /// has to use the backing list's SyncRoot.
        /// </summary>
        public int Count { get { return m_List.Count;} }

        public bool IsSynchronized { get { return m_List.IsSynchronized;} }

        public object SyncRoot { get { return m_List.SyncRoot;} }

        /// <summary>
        /// Adds clones, not the given items, so the two lists do not share records afterwards. Each
        /// item goes through Add, so a read-only target throws on the first item.
        /// </summary>
        public void AddRange(FIMessageSetList coll) {
            foreach (FIMessageSet item in coll)
                Add ((FIMessageSet)item.Clone());
        }

        public void Clear() {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Clear();
        }

        public bool IsFixedSize { get { return m_List.IsFixedSize; } }

        /// <summary>
        /// Reports only the flag given at construction, not the backing list's own IsReadOnly.
        /// </summary>
        public bool IsReadOnly { get { return readOnly; } }

        public void RemoveAt(int index) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.RemoveAt(index);
        }

        /// <summary>
        /// The getter wraps on every call, so two reads of one index return different wrapper
        /// objects over one record. The setter stores the unwrapped record.
        /// </summary>
        public FIMessageSet this[int index] {
            get { return (FIMessageSet)WrapHelper(m_List[index]); }
            set {
                if(readOnly)
                    throw new NotSupportedException("Operation prohibited: list is read-only.");
                
        m_List[index] = UnwrapHelper(value);
            }
        }

        /// <summary>
        /// Non-generic enumeration uses WrappingEnumerator with the same Wrap, so iterating the
        /// list as a plain IEnumerable also yields wrappers.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            return new WrappingEnumerator(m_List.GetEnumerator(), Wrap);
        }
        
        /// <summary>
        /// Reads each element through the typed indexer, so it is wrapped before Clone is called.
        /// The clones go into a new ObjectList, so the copy keeps the read-only flag but not the
        /// original backing list. An empty list clones to an empty list.
        /// </summary>
        public object Clone() {
            ObjectList newList = new ObjectList ();
            
            for (int i = 0; i < Count; i++) {
                newList.Add(((FIMessageSet)this[i]).Clone());
            }
            
            var ret = new FIMessageSetList (newList, readOnly);
            return ret;
        }
    }

    /// <summary>
    /// Advances the backing list's enumerator and converts an item with the wrap delegate only when
    /// Current is read. Reading Current twice therefore wraps twice.
    /// </summary>
    public class FIMessageSetEnumerator : IEnumerator<FIMessageSet>  {
        private IEnumerator m_Enumerator = null;
        private WrapDelegate Wrap;

        internal FIMessageSetEnumerator(IEnumerator enumerator, WrapDelegate wrap) {
            m_Enumerator = enumerator;
            Wrap = wrap;
        }

        /// <summary>
        /// Returns null items as null instead of passing them to the wrap delegate.
        /// </summary>
        protected object WrapHelper(object o) {
            return o == null ? null : Wrap(o);
        }

        public FIMessageSet Current { get { return (FIMessageSet)WrapHelper (m_Enumerator.Current); } }

        object IEnumerator.Current { get { return WrapHelper (m_Enumerator.Current); } }

        /// <summary>
        /// MoveNext and Reset are passed straight through, so their behavior, including whether
        /// Reset is supported and what happens if the list changes mid-enumeration, is that of the
        /// backing list's enumerator.
        /// </summary>
        public bool MoveNext() { return m_Enumerator.MoveNext(); }

        public void Reset() { m_Enumerator.Reset(); }

        /// <summary>
        /// Only drops the reference to the inner enumerator; it does not dispose it. After this,
        /// MoveNext, Reset or Current throws NullReferenceException.
        /// </summary>
        public void Dispose() { m_Enumerator = null; }
    }

    // opaque class implementations

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SignOnDetail: ICloneable, IDisposable, IDescriptiveProps {
        /// <summary>
        /// The wrapped sign-on profile record. Every property reads through it, and Dispose sets it
        /// to null.
        /// </summary>
        private SignonProfileReader obj = null;

        /// <summary>
        /// Keeps the record passed in without copying it. SignOnDetailList.Wrap is one caller that
        /// builds instances this way.
        /// </summary>
        internal SignOnDetail(SignonProfileReader obj) {
            this.obj = obj;
        }

        /// <summary>
        /// Returns the same record object. SignOnDetailList uses it to store and compare records.
        /// </summary>
        internal SignonProfileReader Unwrap() {
            return obj;
        }

        /// <summary>
        /// DefaultValue attributes only tell designers and serializers which value counts as the
        /// default. They never set the property, which always reads from the record.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string Aggregate { 
            get { 
                try {
                    // Every getter in this class follows the same pattern: one call on the record,
                    // with OfxException rethrown as an InEBankException built from it. Other
                    // exception types pass through unchanged, including the NullReferenceException
                    // raised after Dispose.
                    return obj.ContextName();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string AuthToken { 
            get { 
                try {
                    return obj.AuthTokenLabel();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool AuthTokenFirst { 
            get { 
                try {
                    return obj.AuthTokenFirst();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string AuthTokenUrl { 
            get { 
                try {
                    return obj.AuthTokenInfoUrl();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool CaseSensitive { 
            get { 
                try {
                    return obj.CaseSensitive();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(SignOnCharTypes.sctNumericOnly)]
        public SignOnCharTypes CharType { 
            get { 
                try {
                    // The integer from CharTypeIndex is cast to SignOnCharTypes without a range
                    // check. A value with no matching member comes back as an unnamed enum value,
                    // not as an error.
                    return (SignOnCharTypes)obj.CharTypeIndex();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool ClientUIdReq { 
            get { 
                try {
                    return obj.ClientUidRequired();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(0)]
        public int MaxPwdLength { 
            get { 
                try {
                    return obj.MaxLength();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool MFAChallengeFirst { 
            get { 
                try {
                    return obj.MfaChallengeFirst();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool MFAChallengeReq { 
            get { 
                try {
                    // This getter reads MfaChallengeSupported on the record.
                    return obj.MfaChallengeSupported();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(0)]
        public int MinPwdLength { 
            get { 
                try {
                    return obj.MinLength();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool PINChange { 
            get { 
                try {
                    return obj.PinChange();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool PINChangeFirst { 
            get { 
                try {
                    return obj.ChangePinFirst();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string Realm { 
            get { 
                try {
                    return obj.SignonRealm();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool Spaces { 
            get { 
                try {
                    return obj.AllowSpaces();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(false)]
        public bool Special { 
            get { 
                try {
                    return obj.AllowSpecial();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string UserCred1Q { 
            get { 
                try {
                    return obj.UserCred1Label();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string UserCred2Q { 
            get { 
                try {
                    return obj.UserCred2Label();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        /// <summary>
        /// Disposes the record only if it implements IDisposable, then drops the reference either
        /// way. A second call does nothing because obj is already null.
        /// </summary>
        public void Dispose() {
            if (obj != null && obj is IDisposable)
                ((IDisposable)obj).Dispose();
            obj = null;
        }
    
        /// <summary>
        /// The new wrapper holds the record's clone, cast back to SignonProfileReader, not the
        /// original record. Calling this after Dispose throws NullReferenceException.
        /// </summary>
        public object Clone() {
            return new SignOnDetail ((SignonProfileReader)obj.Clone());
        }

        /// <summary>
        /// EditorBrowsable hides this from IntelliSense. It forwards to the record when the record
        /// implements App.Records.IDescriptiveProps, and returns an empty array otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            if (obj is App.Records.IDescriptiveProps)
                return ((App.Records.IDescriptiveProps)obj).GetDescriptiveProps();
            return new string[0];
        }

        /// <summary>
        /// Forwards the same way as GetDescriptiveProps, and returns false when the record lacks
        /// the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            if (obj is App.Records.IDescriptiveProps)
                return ((App.Records.IDescriptiveProps)obj).GetShouldSerialize();
            return false;
        }
    }
    // list implementations

    public sealed class SignOnDetailList: ICloneable, IList<SignOnDetail>, IList {

        /// <summary>
        /// Works like FIMessageSetList, with SignonProfileReader as the stored record and
        /// SignOnDetail as the public form.
        /// </summary>
        private IList m_List = null;
        private bool readOnly = false;

        internal SignOnDetailList(IList list, bool readOnly) {
            m_List = list;
            this.readOnly = readOnly;
        }

        public void Add(SignOnDetail value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        // The cast rejects a non-SignonProfileReader result with InvalidCastException. Null is
        // stored as null.
        m_List.Add((SignonProfileReader)UnwrapHelper(value));
        }

        public bool Contains(SignOnDetail value) {
            return m_List.Contains(UnwrapHelper(value));
        }

        public int IndexOf(SignOnDetail value) {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, SignOnDetail value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Insert(index, UnwrapHelper(value));
        }

        public bool Remove(SignOnDetail value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        // Presence is checked before removal because IList.Remove reports nothing. An absent
        // detail yields false.
        bool ret = m_List.Contains(UnwrapHelper(value));
            m_List.Remove(UnwrapHelper(value));
            return ret;
        }

        /// <summary>
        /// Stops without error when the array is full. For example, with three elements, an array
        /// of length 2 and index 1, only element 0 is copied, into slot 1.
        /// </summary>
        public void CopyTo(SignOnDetail[] array, int index) {
            IEnumerator en = GetEnumerator();
            while(en.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(en.Current), index++);
        }

        public IEnumerator<SignOnDetail> GetEnumerator() {
            return new SignOnDetailEnumerator(m_List.GetEnumerator(), Wrap);
        }

        public int Add(object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        return m_List.Add(UnwrapHelper(value));
        }

        public bool Contains(object value) {
            return m_List.Contains(UnwrapHelper(value));
        }

        public int IndexOf(object value) {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Insert(index, UnwrapHelper(value));
        }
        
        object IList.this[int index] {
            get { return WrapHelper(m_List[index]); }
            set {
                if(readOnly)
                    throw new NotSupportedException("Operation prohibited: list is read-only.");
                
        m_List[index] = UnwrapHelper(value);
            }
        }

        public void Remove(object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Remove(UnwrapHelper(value));
        }

        public void CopyTo(Array array, int index) {
            IEnumerator en = m_List.GetEnumerator();
            while(en.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(en.Current), index++);
        }

        /// <summary>
        /// Returns an existing SignOnDetail unchanged. Otherwise it casts to SignonProfileReader
        /// and creates a new wrapper, so an item of any other type throws InvalidCastException.
        /// </summary>
        private static object Wrap(object o) {
            if (o is SignOnDetail) return o;        
            else return new SignOnDetail((SignonProfileReader)o);
        }
        
        /// <summary>
        /// A SignonProfileReader passes through; anything else is treated as a SignOnDetail and
        /// unwrapped.
        /// </summary>
        private static object Unwrap(object o) {
            if (o is SignonProfileReader) return o;        
            else return ((SignOnDetail)o).Unwrap();
        }
        
        private object WrapHelper(object o) {
            return o == null ? null : Wrap (o);
        }
        
        private object UnwrapHelper(object o) {
            return o == null ? null : Unwrap (o);
        }
        
        public int Count { get { return m_List.Count;} }

        public bool IsSynchronized { get { return m_List.IsSynchronized;} }

        public object SyncRoot { get { return m_List.SyncRoot;} }

        /// <summary>
        /// Each item is cloned before Add, so both lists stay independent, and a read-only target
        /// throws NotSupportedException on the first item.
        /// </summary>
        public void AddRange(SignOnDetailList coll) {
            foreach (SignOnDetail item in coll)
                Add ((SignOnDetail)item.Clone());
        }

        public void Clear() {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Clear();
        }

        public bool IsFixedSize { get { return m_List.IsFixedSize; } }

        public bool IsReadOnly { get { return readOnly; } }

        public void RemoveAt(int index) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.RemoveAt(index);
        }

        /// <summary>
        /// The getter creates a new SignOnDetail on each call over the stored record. The setter
        /// stores the record, not the wrapper.
        /// </summary>
        public SignOnDetail this[int index] {
            get { return (SignOnDetail)WrapHelper(m_List[index]); }
            set {
                if(readOnly)
                    throw new NotSupportedException("Operation prohibited: list is read-only.");
                
        m_List[index] = UnwrapHelper(value);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return new WrappingEnumerator(m_List.GetEnumerator(), Wrap);
        }
        
        /// <summary>
        /// Clones every element into a new ObjectList and keeps the read-only flag. The result does
        /// not share the original backing list.
        /// </summary>
        public object Clone() {
            ObjectList newList = new ObjectList ();
            
            for (int i = 0; i < Count; i++) {
                newList.Add(((SignOnDetail)this[i]).Clone());
            }
            
            var ret = new SignOnDetailList (newList, readOnly);
            return ret;
        }
    }

    /// <summary>
    /// Wraps an item only when Current is read, using the delegate passed in by SignOnDetailList.
    /// </summary>
    public class SignOnDetailEnumerator : IEnumerator<SignOnDetail>  {
        private IEnumerator m_Enumerator = null;
        private WrapDelegate Wrap;

        internal SignOnDetailEnumerator(IEnumerator enumerator, WrapDelegate wrap) {
            m_Enumerator = enumerator;
            Wrap = wrap;
        }

        protected object WrapHelper(object o) {
            return o == null ? null : Wrap(o);
        }

        public SignOnDetail Current { get { return (SignOnDetail)WrapHelper (m_Enumerator.Current); } }

        object IEnumerator.Current { get { return WrapHelper (m_Enumerator.Current); } }

        public bool MoveNext() { return m_Enumerator.MoveNext(); }

        public void Reset() { m_Enumerator.Reset(); }

        /// <summary>
        /// Drops the inner enumerator without disposing it. Further use throws
        /// NullReferenceException.
        /// </summary>
        public void Dispose() { m_Enumerator = null; }
    }
    // opaque class implementations

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class BalanceDetail: ICloneable, IDisposable, IDescriptiveProps {
        /// <summary>
        /// The wrapped balance record. Getters read it on each access, so values reflect the record
        /// at the time of the read.
        /// </summary>
        private BalanceDefinition obj = null;

        internal BalanceDetail(BalanceDefinition obj) {
            this.obj = obj;
        }

        internal BalanceDefinition Unwrap() {
            return obj;
        }

        [System.ComponentModel.DefaultValue("")]
        public string Aggregate { 
            get { 
                try {
                    // The same forwarding pattern as SignOnDetail: OfxException becomes
                    // InEBankException, and other exceptions pass through.
                    return obj.GetIdentifier();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string Amount { 
            get { 
                try {
                    // The amount arrives as formatted text from the record, not as a number, so
                    // callers must parse it if they need arithmetic.
                    return obj.GetFormattedValue();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(TBalTypes.btDOLLAR)]
        public TBalTypes BalType { 
            get { 
                try {
                    // The balance type index is cast to TBalTypes without a range check. An
                    // unmatched index yields an unnamed enum value.
                    return (TBalTypes)obj.GetBalanceTypeIndex();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string Description { 
            get { 
                try {
                    return obj.GetDescription();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string Name { 
            get { 
                try {
                    return obj.GetName();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string TypeDescription { 
            get { 
                try {
                    return obj.GetBalanceTypeLabel();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        /// <summary>
        /// Disposes the record only if it is IDisposable, then clears it. Later getters and Clone
        /// throw NullReferenceException.
        /// </summary>
        public void Dispose() {
            if (obj != null && obj is IDisposable)
                ((IDisposable)obj).Dispose();
            obj = null;
        }
    
        /// <summary>
        /// Returns a new wrapper around a clone of the record, cast back to BalanceDefinition.
        /// </summary>
        public object Clone() {
            return new BalanceDetail ((BalanceDefinition)obj.Clone());
        }

        /// <summary>
        /// Forwards to the record's App.Records.IDescriptiveProps when it has one, and returns an
        /// empty array otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            if (obj is App.Records.IDescriptiveProps)
                return ((App.Records.IDescriptiveProps)obj).GetDescriptiveProps();
            return new string[0];
        }

        /// <summary>
        /// Returns false when the record does not implement App.Records.IDescriptiveProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            if (obj is App.Records.IDescriptiveProps)
                return ((App.Records.IDescriptiveProps)obj).GetShouldSerialize();
            return false;
        }
    }
    // list implementations

    public sealed class BalanceDetailList: ICloneable, IList<BalanceDetail>, IList {

        /// <summary>
        /// Works like FIMessageSetList, with BalanceDefinition as the stored record and
        /// BalanceDetail as the public form.
        /// </summary>
        private IList m_List = null;
        private bool readOnly = false;

        internal BalanceDetailList(IList list, bool readOnly) {
            m_List = list;
            this.readOnly = readOnly;
        }

        public void Add(BalanceDetail value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        // The cast rejects a non-BalanceDefinition result with InvalidCastException. Null is
        // stored as null.
        m_List.Add((BalanceDefinition)UnwrapHelper(value));
        }

        public bool Contains(BalanceDetail value) {
            return m_List.Contains(UnwrapHelper(value));
        }

        public int IndexOf(BalanceDetail value) {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, BalanceDetail value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Insert(index, UnwrapHelper(value));
        }

        public bool Remove(BalanceDetail value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        // Presence is checked before removal, so the method can report false for an absent detail.
        bool ret = m_List.Contains(UnwrapHelper(value));
            m_List.Remove(UnwrapHelper(value));
            return ret;
        }

        /// <summary>
        /// Copies wrapped elements from slot index onward and stops when the array is full, without
        /// raising an error.
        /// </summary>
        public void CopyTo(BalanceDetail[] array, int index) {
            IEnumerator en = GetEnumerator();
            while(en.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(en.Current), index++);
        }

        public IEnumerator<BalanceDetail> GetEnumerator() {
            return new BalanceDetailEnumerator(m_List.GetEnumerator(), Wrap);
        }

        public int Add(object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        return m_List.Add(UnwrapHelper(value));
        }

        public bool Contains(object value) {
            return m_List.Contains(UnwrapHelper(value));
        }

        public int IndexOf(object value) {
            return m_List.IndexOf(UnwrapHelper(value));
        }

        public void Insert(int index, object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Insert(index, UnwrapHelper(value));
        }
        
        object IList.this[int index] {
            get { return WrapHelper(m_List[index]); }
            set {
                if(readOnly)
                    throw new NotSupportedException("Operation prohibited: list is read-only.");
                
        m_List[index] = UnwrapHelper(value);
            }
        }

        public void Remove(object value) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Remove(UnwrapHelper(value));
        }

        public void CopyTo(Array array, int index) {
            IEnumerator en = m_List.GetEnumerator();
            while(en.MoveNext() && index < array.Length)
                array.SetValue(WrapHelper(en.Current), index++);
        }

        /// <summary>
        /// Returns an existing BalanceDetail unchanged. Otherwise it casts to BalanceDefinition and
        /// wraps anew.
        /// </summary>
        private static object Wrap(object o) {
            if (o is BalanceDetail) return o;        
            else return new BalanceDetail((BalanceDefinition)o);
        }
        
        /// <summary>
        /// A BalanceDefinition passes through; anything else must be a BalanceDetail.
        /// </summary>
        private static object Unwrap(object o) {
            if (o is BalanceDefinition) return o;        
            else return ((BalanceDetail)o).Unwrap();
        }
        
        private object WrapHelper(object o) {
            return o == null ? null : Wrap (o);
        }
        
        private object UnwrapHelper(object o) {
            return o == null ? null : Unwrap (o);
        }
        
        public int Count { get { return m_List.Count;} }

        public bool IsSynchronized { get { return m_List.IsSynchronized;} }

        public object SyncRoot { get { return m_List.SyncRoot;} }

        /// <summary>
        /// Adds clones so the lists do not share records. A read-only target throws on the first
        /// item.
        /// </summary>
        public void AddRange(BalanceDetailList coll) {
            foreach (BalanceDetail item in coll)
                Add ((BalanceDetail)item.Clone());
        }

        public void Clear() {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.Clear();
        }

        public bool IsFixedSize { get { return m_List.IsFixedSize; } }

        public bool IsReadOnly { get { return readOnly; } }

        public void RemoveAt(int index) {
            if(readOnly)
                throw new NotSupportedException("Operation prohibited: list is read-only.");
            
        m_List.RemoveAt(index);
        }

        /// <summary>
        /// Each read creates a new BalanceDetail over the stored record. Writes store the unwrapped
        /// record.
        /// </summary>
        public BalanceDetail this[int index] {
            get { return (BalanceDetail)WrapHelper(m_List[index]); }
            set {
                if(readOnly)
                    throw new NotSupportedException("Operation prohibited: list is read-only.");
                
        m_List[index] = UnwrapHelper(value);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return new WrappingEnumerator(m_List.GetEnumerator(), Wrap);
        }
        
        /// <summary>
        /// Deep-copies element by element into a new ObjectList, keeping the read-only flag.
        /// </summary>
        public object Clone() {
            ObjectList newList = new ObjectList ();
            
            for (int i = 0; i < Count; i++) {
                newList.Add(((BalanceDetail)this[i]).Clone());
            }
            
            var ret = new BalanceDetailList (newList, readOnly);
            return ret;
        }
    }

    /// <summary>
    /// Converts each item with the list's Wrap only when Current is read.
    /// </summary>
    public class BalanceDetailEnumerator : IEnumerator<BalanceDetail>  {
        private IEnumerator m_Enumerator = null;
        private WrapDelegate Wrap;

        internal BalanceDetailEnumerator(IEnumerator enumerator, WrapDelegate wrap) {
            m_Enumerator = enumerator;
            Wrap = wrap;
        }

        protected object WrapHelper(object o) {
            return o == null ? null : Wrap(o);
        }

        public BalanceDetail Current { get { return (BalanceDetail)WrapHelper (m_Enumerator.Current); } }

        object IEnumerator.Current { get { return WrapHelper (m_Enumerator.Current); } }

        public bool MoveNext() { return m_Enumerator.MoveNext(); }

        public void Reset() { m_Enumerator.Reset(); }

        /// <summary>
        /// Releases only the reference to the inner enumerator, which is not disposed. Any later
        /// call throws NullReferenceException.
        /// </summary>
        public void Dispose() { m_Enumerator = null; }
    }

    // opaque class implementations

    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class OpenOrderDetail: ICloneable, IDisposable, IDescriptiveProps {
        /// <summary>
        /// The wrapped order record. Every getter reads from it, and Dispose clears it.
        /// </summary>
        private InvestmentTransaction obj = null;

        /// <summary>
        /// Stores the record by reference; no copy is made.
        /// </summary>
        internal OpenOrderDetail(InvestmentTransaction obj) {
            this.obj = obj;
        }

        internal InvestmentTransaction Unwrap() {
            return obj;
        }

        [System.ComponentModel.DefaultValue("")]
        public string Aggregate { 
            get { 
                try {
                    // The same forwarding pattern as the other detail classes: OfxException
                    // becomes InEBankException.
                    return obj.GetTrnUid();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string BuyType { 
            get { 
                try {
                    return obj.GetBuyType();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string DatePlaced { 
            get { 
                try {
                    // GetPriceText returns the order's date placed (DTPLACED), formatted.
                    return obj.GetPriceText();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string Duration { 
            get { 
                try {
                    return obj.GetDuration();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string FITID { 
            get { 
                try {
                    return obj.GetFitId();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string Memo { 
            get { 
                try {
                    return obj.GetMemo();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue(TOOTypes.ootOOBUYDEBT)]
        public TOOTypes OOType { 
            get { 
                try {
                    // The type index is cast to TOOTypes unchecked, so an index with no matching
                    // member still yields an enum value.
                    return (TOOTypes)obj.GetTypeIndex();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string Restriction { 
            get { 
                try {
                    return obj.GetRestriction();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string SecurityId { 
            get { 
                try {
                    return obj.GetSecurityId();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string SellType { 
            get { 
                try {
                    return obj.GetSellType();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string SubAccountType { 
            get { 
                try {
                    return obj.GetSubAccount();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string TypeDescription { 
            get { 
                try {
                    return obj.GetTypeName();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string Units { 
            get { 
                try {
                    return obj.GetUnits();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        [System.ComponentModel.DefaultValue("")]
        public string UnitType { 
            get { 
                try {
                    return obj.GetUnitType();
                } catch (OfxException e) {
                    throw new InEBankException (e);
                }
            }
        }
    
        /// <summary>
        /// Disposes the record when it is IDisposable, then clears it. A second call does nothing.
        /// </summary>
        public void Dispose() {
            if (obj != null && obj is IDisposable)
                ((IDisposable)obj).Dispose();
            obj = null;
        }
    
        /// <summary>
        /// Returns a wrapper around a clone of the record, cast back to InvestmentTransaction. This
        /// throws NullReferenceException after Dispose.
        /// </summary>
        public object Clone() {
            return new OpenOrderDetail ((InvestmentTransaction)obj.Clone());
        }

        /// <summary>
        /// Forwards to the record's App.Records.IDescriptiveProps when present, and returns an
        /// empty array otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string[] GetDescriptiveProps() {
            if (obj is App.Records.IDescriptiveProps)
                return ((App.Records.IDescriptiveProps)obj).GetDescriptiveProps();
            return new string[0];
        }

        /// <summary>
        /// Returns false when the record does not implement App.Records.IDescriptiveProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GetShouldSerialize() {
            if (obj is App.Records.IDescriptiveProps)
                return ((App.Records.IDescriptiveProps)obj).GetShouldSerialize();
            return false;
        }
    }
}
