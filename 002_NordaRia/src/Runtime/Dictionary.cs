/*
 * Wraps a native OdRxDictionary that maps string keys to RXObject values, forwarding each
 * operation to a Module1 call on the pointer from GetImpObj. The non-generic IDictionary members
 * cast object keys to string and values to RXObject and then reuse the typed methods. They go
 * through protected virtual hooks, so a subclass can change their behaviour. Keys, Values and
 * ICollection.CopyTo each walk a fresh enumerator obtained from GetEnumerator.
 */
using NordaRia.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;

namespace NordaRia.Runtime
{
    [Wrapper("OdRxDictionary")]
    public partial class Dictionary : RXObject, IDictionary
    {
        internal unsafe OdRxDictionary* GetImpObj()
        {
            OdRxDictionary* result;
            IntPtr unmanagedObject = base.UnmanagedObject;
            result = (OdRxDictionary*)((void*)unmanagedObject);
            return result;
        }

        protected internal Dictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public virtual unsafe int Count
        {
            get { return Module1.RxDictionaryNumEntries(this.GetImpObj()); }
        }

        /// <summary>
        /// Passes autoDelete true for the newly created native iterator, whereas At passes false
        /// for the stored value it looks up.
        /// </summary>
        public virtual unsafe IDictionaryEnumerator GetEnumerator()
        {
            return new DictionaryIterator(new IntPtr(Module1.RxDictionaryNewIterator(this.GetImpObj())), true);
        }

        public virtual unsafe RXObject At(string key)
        {
            return RXObject.Create(new IntPtr(Module1.RxDictionaryGetAt(this.GetImpObj(), key)), false);
        }

        public virtual unsafe void AtPut(string key, RXObject value)
        {
            Module1.RxDictionaryPutAt(this.GetImpObj(), key, value.GetImpObj());
        }

        public virtual unsafe bool Contains(string key)
        {
            return Module1.RxDictionaryHas(this.GetImpObj(), key);
        }

        public virtual unsafe void Remove(string key)
        {
            Module1.RxDictionaryRemove(this.GetImpObj(), key);
        }

        /// <summary>
        /// Writes one DictionaryEntry per entry into consecutive slots starting at index, with no
        /// size check of its own. An array too short for Count entries therefore fails inside
        /// Array.SetValue after the earlier slots are written. For 3 entries and index 1, slots 1,
        /// 2 and 3 are filled.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            IDictionaryEnumerator dictionaryEnumerator = this.GetEnumerator();
            while (dictionaryEnumerator.MoveNext())
            {
                array.SetValue(dictionaryEnumerator.Entry, index++);
            }
        }

        protected virtual IEnumerator IEnumerable_GetEnumerator()
        {
            IEnumerator result = this.GetEnumerator();
            return result;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            IEnumerator result = this.IEnumerable_GetEnumerator();
            return result;
        }

        /// <summary>
        /// Casts key to string and value to RXObject, so a key or value of another type throws
        /// InvalidCastException before the native dictionary is touched; Contains, Remove and the
        /// object indexer apply the same casts.
        /// </summary>
        protected virtual void IDictionary_Add(object key, object value)
        {
            this.AtPut((string)key, (RXObject)value);
        }

        void IDictionary.Add(object key, object value)
        {
            this.IDictionary_Add(key, value);
        }

        /// <summary>
        /// Clearing is not offered, so IDictionary.Clear always throws NotSupportedException unless
        /// a subclass overrides this hook.
        /// </summary>
        protected virtual void IDictionary_Clear()
        {
            throw new NotSupportedException();
        }

        void IDictionary.Clear()
        {
            this.IDictionary_Clear();
        }

        protected virtual bool IDictionary_Contains(object key)
        {
            bool result = this.Contains((string)key);
            return result;
        }

        bool IDictionary.Contains(object key)
        {
            bool result = this.IDictionary_Contains(key);
            return result;
        }

        protected virtual void IDictionary_Remove(object key)
        {
            this.Remove((string)key);
        }

        void IDictionary.Remove(object key)
        {
            this.IDictionary_Remove(key);
        }

        object IDictionary.this[object key]
        {
            get
            {
                object result = this.At((string)key);
                return result;
            }
            set
            {
                this.AtPut((string)key, (RXObject)value);
            }
        }

        /// <summary>
        /// Both this and IsSorted return fixed answers, false here and true for IsSorted, and both
        /// are virtual for subclasses to change.
        /// </summary>
        public virtual bool DeletesObjects
        {
            get
            { return false; }
        }

        public virtual bool IsSorted
        {
            get
            { return true; }
        }

        /// <summary>
        /// The typed indexer is a thin alias: reads call At and writes call AtPut.
        /// </summary>
        public virtual RXObject this[string s]
        {
            get
            {
                return this.At(s);
            }
            set
            {
                this.AtPut(s, value);
            }
        }

        protected virtual bool get_IsFixedSize()
        {
            return false;
        }

        bool IDictionary.IsFixedSize
        {
            get { return this.get_IsFixedSize(); }
        }

        protected virtual bool get_IsReadOnly()
        {
            return false;
        }

        bool IDictionary.IsReadOnly
        {
            get { return this.get_IsReadOnly(); }
        }

        protected virtual bool get_IsSynchronized()
        {
            return false;
        }

        bool ICollection.IsSynchronized
        {
            get { return this.get_IsSynchronized(); }
        }

        /// <summary>
        /// Builds a new ArrayList of keys by running a fresh enumerator to the end, so the result
        /// is a separate list that later AtPut or Remove calls do not change; get_Values does the
        /// same for values.
        /// </summary>
        protected virtual ICollection get_Keys()
        {
            IDictionaryEnumerator dictionaryEnumerator = null;
            ArrayList radialEntries = null;
            dictionaryEnumerator = null;
            radialEntries = new ArrayList();
            dictionaryEnumerator = this.GetEnumerator();
            while (dictionaryEnumerator.MoveNext())
            {
                radialEntries.Add(dictionaryEnumerator.Key);
            }
            ICollection result = radialEntries;
            return result;
        }

        ICollection IDictionary.Keys
        {
            get { return this.get_Keys(); }
        }

        /// <summary>
        /// No lock object is supplied and IsSynchronized reports false, so the collection offers
        /// nothing for callers to lock on.
        /// </summary>
        protected virtual object get_SyncRoot()
        {
            return null;
        }

        object ICollection.SyncRoot
        {
            get { return this.get_SyncRoot(); }
        }

        protected virtual ICollection get_Values()
        {
            IDictionaryEnumerator dictionaryEnumerator = null;
            ArrayList radialEntries = null;
            dictionaryEnumerator = null;
            radialEntries = new ArrayList();
            dictionaryEnumerator = this.GetEnumerator();
            while (dictionaryEnumerator.MoveNext())
            {
                radialEntries.Add(dictionaryEnumerator.Value);
            }
            ICollection result = radialEntries;
            return result;
        }

        ICollection IDictionary.Values
        {
            get { return this.get_Values(); }
        }
    }
}
