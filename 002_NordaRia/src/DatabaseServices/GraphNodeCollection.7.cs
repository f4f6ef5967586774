/*
 * Exposes an unmanaged node list as a non-generic IList, with the explicit interface members
 * forwarding to the typed indexer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
    public sealed partial class GraphNodeCollection : Runtime.DisposableWrapper, IList
    {
        internal unsafe nl* GetImpObj()
        {
            return (nl*)UnmanagedObject.ToPointer();
        }
        
        internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        
        public void CopyTo(GraphNode[] arr, int index)
        {
            ((ICollection)this).CopyTo(arr, index);
        }
        
        bool IList.IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        
        bool IList.IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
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
                // A value that is not a GraphNode throws InvalidCastException here instead of
                // being stored.
                this[index] = (GraphNode)value;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool get_IsSynchronized()
        {
            return false;
        }
        
        protected object get_SyncRoot()
        {
            return null;
        }
        
        unsafe void System.Collections.ICollection.CopyTo(Array arr, int index)
        {
            // The count comes from Module1.pew once, before the loop. Element i goes to arr[i +
            // index], so with index 2 and three items, slots 2 to 4 are filled. An array that is
            // too short makes SetValue throw.
            for (int l = Module1.pew(GetImpObj()), i = 0; i < l; i++)
            {
                IntPtr ptr = new IntPtr(*(int*)Module1.pgg(GetImpObj(), i));
                // Each element is wrapped in a new GraphNode created with autoDelete true.
                arr.SetValue(GraphNode.Create(ptr, true), i + index);
            }
        }
    }
}
