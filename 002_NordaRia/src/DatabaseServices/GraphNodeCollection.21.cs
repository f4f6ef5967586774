/*
 * Exposes a native parent-node object as a non-generic IList of GraphNode wrappers, with the
 * native pointer held in the base wrapper's UnmanagedObject. The untyped copy reinterprets that
 * pointer for Module1 helpers and wraps each returned element pointer in a new GraphNode.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
namespace NordaRia.DatabaseServices
{
    public sealed partial class GraphNodeCollection : NordaRia.Runtime.DisposableWrapper, IList
    {
        internal unsafe GParentNodeImp* GetImpObj()
        {
            // Reinterprets the stored handle as the native parent-node type on each call, with no
            // check for a null handle.
            GParentNodeImp* ptr = null;
            IntPtr tmp = UnmanagedObject;
            ptr = (GParentNodeImp*)tmp.ToPointer();
            return ptr;
        }
        /// <summary>
        /// autoDelete is passed to the base wrapper unchanged.
        /// </summary>
        internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        public void CopyTo(GraphNode[] arr, int index)
        {
            base.ICollectionCopyTo(arr, index);
        }

        bool IList.IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = false;
                return result;
            }
        }

        bool IList.IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = false;
                return result;
            }
        }

        object IList.this[int index]
        {
            get
            {
                object result = this[index];
                return result;
            }
            set
            {
                // A value that is not a GraphNode throws InvalidCastException here.
                this[index] = (GraphNode)value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]

        protected bool get_IsSynchronized()
        {
            bool result = false;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]

        protected object get_SyncRoot()
        {
            // Returns null rather than a lock object, so callers cannot synchronize on it.
            object result = null;
            return result;
        }

        unsafe void ICollection.CopyTo(Array arr, int index)
        {
            // The count is read once, and the loop fills that many slots starting at index; with
            // index 3 and a count of 2, slots 3 and 4 are written.
            int count = Module1.nfn(GetImpObj());
            for (int i = 0; i < count; i++)
            {
                IntPtr tmp = new IntPtr(*((int*)Module1.wcc(GetImpObj(), i)));
                // Each element is wrapped with autoDelete true.
                arr.SetValue(GraphNode.Create(tmp, true), i + index);
            }
        }
    }
}
