/*
 * Exposes an unmanaged node collection as a non-generic IList of GraphNode, reaching the native
 * object through the pointer held by the DisposableWrapper base. The ICollection copy walks native
 * positions in order, turning each stored pointer into a GraphNode. The IList and ICollection
 * flags report a resizable, writable, unsynchronized list.
 */
namespace NordaRia.DatabaseServices
{
    using System;
    using NordaRia;
    using NordaRia.DatabaseServices;
    using NordaRia.Geometry;
    using NordaRia.Runtime;
    using System.Collections;
    using NordaRia.Internal;

    public sealed partial class GraphNodeCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Gives the Module1 calls below the native object to work on.
        /// </summary>
        internal unsafe nl* GetImpObj()
        {
            return (nl*) base.UnmanagedObject.ToPointer();
        }

        internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public void CopyTo(GraphNode[] arr, int index)
        {
            base.ICollectionCopyTo(arr, index);
        }

        bool IList.IsFixedSize
        {
            get
            {
                bool flag = false;
                return flag;
            }
        }

        bool IList.IsReadOnly
        {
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
                GraphNode node = this[index];
                return node;
            }
            set
            {
                // A non-null value that is not a GraphNode throws InvalidCastException.
                this[index] = (GraphNode) value;
            }
        }

        bool ICollection.IsSynchronized
        {
            get
            {
                bool flag = false;
                return flag;
            }
        }

        public object SyncRoot
        {
            get
            {
                // No lock object is offered; callers get null.
                object target = null;
                return target;
            }
        }

        unsafe void ICollection.CopyTo(Array arr, int index)
        {
            // The count bounds the loop, so positions 0 to num-1 are read.
            int num = Module1.peh(this.GetImpObj());
            int num3 = 0;
            while (num3 < num)
            {
                IntPtr unmanagedPointer = new IntPtr(*((int*) Module1.pfr(this.GetImpObj(), num3)));
                // Element num3 lands at num3 + index; index 2 with three elements fills slots 2, 3
                // and 4, and SetValue throws if arr is too short.
                arr.SetValue(GraphNode.Create(unmanagedPointer, true), num3 + index);
                num3++;
            }
        }
    }
}
