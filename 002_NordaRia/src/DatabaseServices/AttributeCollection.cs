/*
 * Presents the attributes of one BlockReference as a non-generic ICollection of ObjectId values.
 * Count and enumeration each query the native block reference on every call, so nothing is cached.
 * CopyTo is built on enumeration rather than on Count.
 */
namespace NordaRia.DatabaseServices
{
    using NordaRia.Runtime;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    public sealed partial class AttributeCollection : System.Collections.ICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Every member dereferences this reference, so the collection is usable only when the
        /// constructor was given a non-null BlockReference.
        /// </summary>
        private BlockReference mpRef;

        internal AttributeCollection(BlockReference pRef)
        {
            this.mpRef = pRef;
        }

        /// <summary>
        /// Casts to ICollection so that the call reaches the explicit CopyTo implementation below.
        /// </summary>
        public void CopyTo(NordaRia.DatabaseServices.ObjectId[] __unnamed000, int index)
        {
            ((System.Collections.ICollection) this).CopyTo((Array) __unnamed000, index);
        }

        public unsafe int Count
        {
            get
            {
                return Module1.BlockReferenceAttributeCount(this.mpRef.GetImpObj());
            }
        }

        /// <summary>
        /// Each element the enumerator yields is cast to ObjectId and written at index, index+1 and
        /// so on. Array.SetValue throws once the target array runs out of room.
        /// </summary>
        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            foreach (ObjectId id in this)
            {
                array.SetValue(id, index++);
            }
        }

        public unsafe IEnumerator GetEnumerator()
        {
            IEnumerator enumerator;
            // A fresh native iterator is fetched on each call and handed to ObjectIterator with
            // autoDelete set to true.
            IntPtr ptr = new IntPtr((void*) OdDbAttributeCollection.getAttributeIterator(this.mpRef.GetImpObj()));
            enumerator = new ObjectIterator(ptr, true);
            return enumerator;
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool bVal = false;
                return bVal;
            }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                object sVal = null;
                return sVal;
            }
        }
    }
}
