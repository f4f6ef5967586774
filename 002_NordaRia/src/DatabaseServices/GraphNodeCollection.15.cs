/*
 * Wraps an unmanaged object as a non-generic list of GraphNode values, passing the pointer and
 * autoDelete flag to DisposableWrapper. The IList and ICollection members forward to the typed
 * indexer and copy helper, or read the unmanaged object directly, and report a variable-size,
 * writable, unsynchronized collection.
 */
namespace NordaRia.DatabaseServices
{
    using NordaRia.Runtime;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public sealed partial class GraphNodeCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Reinterprets the wrapped handle as an lj pointer; every native call in
        /// ICollection.CopyTo goes through it.
        /// </summary>
        internal unsafe lj* GetImpObj()
        {
            return (lj*) base.UnmanagedObject.ToPointer();
        }

        internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public void CopyTo(GraphNode[] arr, int index)
        {
            base.ICollectionCopyTo(arr, index);
        }

        bool IList.IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag = false;
                return flag;
            }
        }

        bool IList.IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag = false;
                return flag;
            }
        }

        object IList.this[int index]
        {
            get
            {
                var obj = this[index];
                return obj;
            }
            set
            {
                // A value that is not a GraphNode makes the cast throw InvalidCastException before
                // the typed setter runs.
                this[index] = (GraphNode) value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool get_IsSynchronized()
        {
            bool flag = false;
            return flag;
        }

        protected object get_SyncRoot()
        {
            // Returning null gives callers no object to lock on.
            object obj2 = null;
            return obj2;
        }

        unsafe void ICollection.CopyTo(Array arr, int index)
        {
            // The bound is read once, and element i lands at arr[index + i], so with index 3 and a
            // bound of 2, slots 3 and 4 are filled.
            int num2 = GetImpObj()->nhi();
            for (int i = 0; i < num2; i++)
            {
                // Reads a 32-bit value at the address wed returns and uses it as the node handle;
                // each new GraphNode is created with autoDelete true.
                IntPtr ptr = new IntPtr(*(int*) GetImpObj()->wed(i));
                arr.SetValue(GraphNode.Create(ptr, true), i + index);
            }
        }
    }
}
