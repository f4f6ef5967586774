/*
 * Presents a native list of graph nodes as a non-generic IList, reaching the native data through
 * the pointer held by the wrapper base. Copying reads the native count, then wraps each stored
 * node pointer in a new GraphNode.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using NordaRia.DatabaseServices;
using System.IO;
using NordaRia.Runtime;

#region

namespace NordaRia.DatabaseServices
{
    public sealed partial class GraphNodeCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Reinterprets the base's pointer as the native list type used by every native call here.
        /// </summary>
        internal unsafe lr* GetImpObj()
        {

            return (lr*)UnmanagedObject.ToPointer();
        }
        internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public void CopyTo(GraphNode[] arr, int index)
        {
            ICollectionCopyTo(arr, index);
        }
        bool IList.IsFixedSize => false;

        bool IList.IsReadOnly => false;

        /// <summary>
        /// The setter casts, so a non-GraphNode value throws InvalidCastException.
        /// </summary>
        object IList.this[int index] { get => this[index]; set => this[index] = (GraphNode)value; }

        public bool IsSynchronized => false;

        public object SyncRoot => null;

        unsafe void ICollection.CopyTo(System.Array arr, int index)
        {
            int n;
            // Nodes land from arr[index] on, e.g. index 2 with three nodes fills slots 2 to 4.
            int count = Module1.njo(GetImpObj());
            for (n = 0; n < count; n++)
            {
                // Each slot is read as a pointer-sized value and used as a node pointer.
                var nodePointer = *(IntPtr*)Module1.wgl(GetImpObj(), n);
                arr.SetValue(GraphNode.Create(nodePointer, true), n + index);
            }
        }
    }


}
#endregion
