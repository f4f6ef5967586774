/*
 * Wraps a native dictionary object as a managed IDictionary whose keys are strings and whose
 * values are ObjectIds. Every lookup, insert, removal, count and iteration is delegated to Module1
 * functions, with the native pointer obtained through GetImpObj. The m_bSkipDeleted flag is the
 * only managed state; it is passed to each enumerator, so Keys, Values, CopyTo and foreach all see
 * the same filtered set of entries. The explicit IDictionary, ICollection and IEnumerable members
 * cast their object arguments to string or DBObject and forward to protected virtual methods,
 * which call the typed public methods.
 */
namespace NordaRia.DatabaseServices
{
    using NordaRia.Runtime;
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;

    [Wrapper("AcDbDictionary")]
    public partial class DBDictionary : DBObject, IDictionary, ICollection, IEnumerable
    {
        /// <summary>
        /// Defaults to true in the constructor; IncludingErased returns a copy with it cleared, and
        /// Copy carries it over to new wrappers.
        /// </summary>
        private bool m_bSkipDeleted;

        public unsafe ObjectId GetAt(string entryName)
        {
            return new ObjectId((IntPtr)Module1.DictionaryGetAt(GetImpObj(), entryName));
        }

        public unsafe ObjectId SetAt(string searchKey, DBObject newValue)
        {
            // newValue must be a non-null DBObject, because its native pointer is read here before
            // the call.
            return new ObjectId((IntPtr)Module1.DictionarySetAt(GetImpObj(), searchKey, newValue.GetImpObj()));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Contains(string entryName)
        {
            return Module1.DictionaryHas(GetImpObj(), entryName);
        }

        public unsafe ObjectId Remove(string entryName)
        {
            return new ObjectId((IntPtr)Module1.DictionaryRemove(GetImpObj(), entryName));
        }

        public unsafe DbDictionaryEnumerator GetEnumerator()
        {
            // The enumerator receives the current skip flag, so its filtering matches whichever
            // view, normal or IncludingErased, this wrapper represents.
            return new DbDictionaryEnumerator(new IntPtr(Module1.DictionaryNewIterator(GetImpObj())), true, this.m_bSkipDeleted);
        }

        public unsafe int Count
        {
            get { return Module1.DictionaryNumEntries(GetImpObj()); }
        }

        internal unsafe OdDbDictionary* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            return (OdDbDictionary*) unmanagedObject.ToPointer();
        }

        /// <summary>
        /// The try/finally disposes the base object if setting up the managed fields throws, so a
        /// half-built wrapper does not keep its native object.
        /// </summary>
        protected internal DBDictionary(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
        {
            bool flag = false;
            try
            {
                this.m_bSkipDeleted = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public void CopyTo(DBDictionaryEntry[] copy, int index)
        {
            this.ICollection_CopyTo(copy, index);
        }

        /// <summary>
        /// Returns a separate wrapper over the same native dictionary with m_bSkipDeleted off; the
        /// flag on this instance is left unchanged.
        /// </summary>
        public DBDictionary IncludingErased
        {
            get
            {
                DBDictionary dictionary = null;
                dictionary = this.Copy();
                dictionary.m_bSkipDeleted = false;
                return dictionary;
            }
        }

        public object this[string key]
        {
            get
            {
                return this.GetAt(key);
            }
            set
            {
                // value must be a DBObject; any other type fails the cast. The returned ObjectId
                // is discarded.
                ObjectId id = this.SetAt(key, (DBObject) value);
            }
        }

        protected bool IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        protected bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        protected bool IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        protected object SyncRoot
        {
            get
            {
                // Returns null, so ICollection.SyncRoot offers no lock object to callers.
                return null;
            }
        }

        /// <summary>
        /// Builds a new snapshot on each access by walking the enumerator, so later changes to the
        /// dictionary do not show up in a list already returned.
        /// </summary>
        protected ICollection Keys
        {
            get
            {
                DbDictionaryEnumerator enumerator = null;
                StringCollection values = null;
                values = new StringCollection();
                enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    values.Add(enumerator.Key);
                }
                return (ICollection) values;
            }
        }

        /// <summary>
        /// Builds a fresh snapshot like Keys, boxing each entry's ObjectId into an ArrayList in
        /// enumeration order.
        /// </summary>
        protected ICollection Values
        {
            get
            {
                DbDictionaryEnumerator enumerator = null;
                ArrayList values = null;
                values = new ArrayList();
                enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ObjectId id = enumerator.Value;
                    values.Add(id);
                }
                return (ICollection) values;
            }
        }

        protected internal bool SkipDeleted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_bSkipDeleted;
            }
        }

        /// <summary>
        /// Wraps the same native pointer again through RXObject.Create, passing false as its second
        /// argument, then copies the skip flag so the new wrapper filters entries the same way.
        /// </summary>
        protected virtual unsafe DBDictionary Copy()
        {
            DBDictionary dictionary = null;
            IntPtr unmanagedPointerIn = new IntPtr((void*) this.GetImpObj());
            dictionary = (DBDictionary) RXObject.Create(unmanagedPointerIn, false);
            dictionary.m_bSkipDeleted = this.m_bSkipDeleted;
            return dictionary;
        }

        /// <summary>
        /// The explicit interface members go through protected virtual methods so that subclasses
        /// can override their behaviour.
        /// </summary>
        protected virtual IEnumerator IEnumerable_GetEnumerator()
        {
            return this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.IEnumerable_GetEnumerator();
        }

        /// <summary>
        /// Copies entries from index onward and stops silently when the array is full, with no
        /// error for too small an array. For example, with a length-3 array, index 1 and five
        /// entries, only the first two entries are written, to slots 1 and 2.
        /// </summary>
        protected virtual void ICollection_CopyTo(Array arr, int index)
        {
            DbDictionaryEnumerator enumerator = this.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (index >= arr.Length)
                {
                    break;
                }
                DBDictionaryEntry entry = enumerator.Entry;
                arr.SetValue(entry, index);
                index++;
            }
        }

        void ICollection.CopyTo(Array arr, int index)
        {
            this.ICollection_CopyTo(arr, index);
        }

        bool ICollection.IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsSynchronized;
            }
        }

        object ICollection.SyncRoot
        {
            get
            {
                return this.SyncRoot;
            }
        }

        protected virtual void IDictionary_Add(object key, object value)
        {
            // Add goes through SetAt, so it needs a string key and a DBObject value.
            ObjectId id = this.SetAt((string) key, (DBObject) value);
        }

        void IDictionary.Add(object key, object value)
        {
            this.IDictionary_Add(key, value);
        }

        protected virtual void IDictionary_Clear()
        {
            // Clearing through IDictionary is not supported and always throws.
            throw new NotSupportedException();
        }

        void IDictionary.Clear()
        {
            this.IDictionary_Clear();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual bool IDictionary_Contains(object key)
        {
            return this.Contains((string) key);
        }

        bool IDictionary.Contains(object key)
        {
            return this.IDictionary_Contains(key);
        }

        bool IDictionary.IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsFixedSize;
            }
        }

        bool IDictionary.IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.IsReadOnly;
            }
        }

        object IDictionary.this[object key]
        {
            get
            {
                return this[(string) key];
            }
            set
            {
                this[(string) key] = value;
            }
        }

        ICollection IDictionary.Keys
        {
            get
            {
                return this.Keys;
            }
        }

        ICollection IDictionary.Values
        {
            get
            {
                return this.Values;
            }
        }

        protected virtual IDictionaryEnumerator IDictionary_GetEnumerator()
        {
            return this.GetEnumerator();
        }

        IDictionaryEnumerator IDictionary.GetEnumerator()
        {
            return this.IDictionary_GetEnumerator();
        }

        protected virtual void IDictionary_Remove(object key)
        {
            ObjectId id = this.Remove((string) key);
        }

        void IDictionary.Remove(object key)
        {
            this.IDictionary_Remove(key);
        }
    }
}
