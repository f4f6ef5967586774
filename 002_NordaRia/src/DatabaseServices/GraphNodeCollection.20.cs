/*
 * Exposes an unmanaged node list as a non-generic IList of GraphNode, using the native pointer
 * held by the DisposableWrapper base. ICollection.CopyTo reads the native entries one by one and
 * wraps each in a GraphNode, and the typed CopyTo forwards to ICollectionCopyTo.
 */
using System;
using System.Collections;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    public sealed partial class GraphNodeCollection : DisposableWrapper, IList
    {
        internal unsafe li* GetImpObj()
        {
            return (li*)UnmanagedObject.ToPointer();
        }
        internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        public void CopyTo(GraphNode[] arr, int index)
        {
            ICollectionCopyTo(arr, index);
        }
        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }
        bool IList.IsReadOnly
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
                // A value that is not a GraphNode throws InvalidCastException here.
                this[index] = (GraphNode)value;
            }
        }
        protected bool get_IsSynchronized()
        {
            return false;
        }
        /// <summary>
        /// No lock object is offered, matching IsSynchronized returning false.
        /// </summary>
        protected object get_SyncRoot()
        {
            return null;
        }
        unsafe void ICollection.CopyTo(Array arr, int index)
        {
            int count;
            int i;
            IntPtr ptr;
            // Slots are filled from index onward: with a count of 3 and index 2, slots 2 to 4 are
            // written, so arr must have room or SetValue throws.
            count = Module1.nhi(GetImpObj());
            for (i = 0; i < count; i = i + 1)
            {
                ptr = *(IntPtr*)Module1.wed(GetImpObj(), i);
                // A new wrapper is built on every call, created with autoDelete set to true.
                arr.SetValue(GraphNode.Create(ptr, true), i + index);
            }
        }
    }
}
