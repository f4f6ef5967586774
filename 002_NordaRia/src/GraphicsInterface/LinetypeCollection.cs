/*
 * Exposes a native array of edge-style line types as a non-generic IList of Linetype values.
 * Count, indexing, insertion, removal and clearing each call a Module1 function on the pointer
 * from GetImpObj, so the wrapper keeps no copy of the elements. IndexOf, Contains and Remove are
 * built on Count and the indexer by linear search. Elements cross the boundary as ints and are
 * converted to and from Linetype in the indexer, and disposal clears the array before freeing it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.EditorInput;
using NordaRia.Colors;
using NordaRia.Runtime;
using NordaRia.GraphicsInterface;

namespace NordaRia.GraphicsInterface
{
#pragma warning disable 1591

    [Wrapper("OdArray<OdGiEdgeStyle::LineType>")]
    public sealed partial class LinetypeCollection : DisposableWrapper, IList
    {
        #region OdArray<OdGiEdgeStyle::LineType> Members
        /// <summary>
        /// Casts the pointer held by DisposableWrapper; every native call below goes through it.
        /// </summary>
        internal unsafe TokenBucket* GetImpObj()
        {
            return (TokenBucket*)UnmanagedObject.ToPointer();
        }
        #endregion

        internal LinetypeCollection(System.IntPtr unamanagedPointer, bool autoDelete)
            : base(unamanagedPointer, autoDelete)
        {
        }
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new LinetypeCollectionEnumerator(this);
        }

        public unsafe void Clear()
        {
            Module1.ResetLineTypes(GetImpObj());
        }

        public unsafe int Add(Linetype value)
        {
            // Gives the native call the address of the parameter's local copy, and passes the int
            // it returns straight back as the Add result, which IList.Add also returns.
            return Module1.RemoveLastLineType(GetImpObj(), (OdGiEdgeStyle.LineType*)&value);
        }

        public unsafe void Insert(int index, Linetype value)
        {
            Module1.InsertLineTypeAt(GetImpObj(), index, (OdGiEdgeStyle.LineType*)&value);
        }

        /// <summary>
        /// Scans through the indexer, one native lookup per element, and returns the first match;
        /// the result is -1 when the value is absent or the collection is empty.
        /// </summary>
        public int IndexOf(Linetype value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == value)
                    return i;
            }
            return -1;
        }

        public bool Contains(Linetype value)
        {
            return IndexOf(value) != -1;
        }

        public void Remove(Linetype value)
        {
            // A value that isn't present makes IndexOf return -1, and RemoveAt rejects that with
            // ArgumentOutOfRangeException.
            RemoveAt(IndexOf(value));
        }

        #region Unmanaged Implementation

        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            // Clears the elements first; the array itself is freed only when the pointer is
            // non-null.
            Clear();
            TokenBucket* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.DeleteLineTypeArray(impObj, 1u);
            }
        }

        #endregion

        #region ICollection Members

        void ICollection.CopyTo(System.Array array, int index)
        {
            // Writes Count elements starting at index, so the target needs that many slots from
            // index onward or SetValue throws.
            int size = this.Count;
            for (int i = 0; i < size; ++i, ++index)
            {
                array.SetValue(this[i], index);
            }
        }

        #endregion

        #region IList Members

        int IList.Add(object value)
        {
            // The casts in these IList members throw when value is not a Linetype.
            return this.Add((Linetype)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((Linetype)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((Linetype)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (Linetype)value);
        }

        void IList.Remove(object value)
        {
            Remove((Linetype)value);
        }

        public unsafe void RemoveAt(int index)
        {
            // Checks against the native count before removing, so -1 and any index at or past
            // Count throw.
            if ((index < 0) || (index >= Module1.GetLineTypeCount(GetImpObj())))
            {
                throw new ArgumentOutOfRangeException();
            }
            else
            {
                Module1.RemoveLineTypeAt(GetImpObj(), index);
            }
        }

        public unsafe int Count
        {
            get
            {
                return (int)Module1.GetLineTypeCount(GetImpObj());
            }
        }

        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public unsafe Linetype this[int index]
        {
            get
            {
                // With three elements, indexes 0 to 2 pass and 3 throws; a valid index is read as
                // an int through the returned pointer and converted to Linetype.
                if (index < 0 || index >= Module1.GetLineTypeCount(GetImpObj()))
                {
                    throw new ArgumentOutOfRangeException();
                }
                else
                {
                    Linetype val;
                    void* p = Module1.GetLineTypeAt(GetImpObj(), index);
                    val = (Linetype)(*(int*)p);
                    return val;
                }
            }
            set
            {
                *(int*)Module1.GetLineTypeAt(GetImpObj(), index) = (int)value;
            }
        }
        
        bool ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (Linetype)value;
            }
        }

        object ICollection.SyncRoot
        {
            get
            {
                // SyncRoot is null and IsSynchronized is false, so ICollection gives callers
                // nothing to lock on.
                return null;
            }
        }

        #endregion
    }

#pragma warning restore 1591
}
