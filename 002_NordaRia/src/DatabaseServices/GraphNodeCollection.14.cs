/*
 * Exposes a native array of graph-node pointers as a non-generic IList of GraphNode wrappers.
 * Every native call gets the array through GetImpObj, which reinterprets the handle held by the
 * base wrapper, and copying builds a fresh GraphNode for each element.
 */
using NordaRia.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    public sealed partial class GraphNodeCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Reinterprets the stored handle as the native array type; the handle must still be live
        /// when this is called.
        /// </summary>
        internal unsafe EgcGraphNodePArray* GetImpObj()
        {
            EgcGraphNodePArray* result = (EgcGraphNodePArray*)UnmanagedObject.ToPointer();
            return result;
        }
        internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        public void CopyTo(GraphNode[] arr, int index)
        {
            ICollectionCopyTo((Array)arr, index);
        }
        bool IList.IsFixedSize
        {
            get
            {
                bool result = false;
                return result;
            }
        }
        bool IList.IsReadOnly
        {
            get
            {
                bool result = false;
                return result;
            }
        }
        /// <summary>
        /// A set casts the value, so a non-GraphNode object throws InvalidCastException.
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                object result = this[index];
                return result;
            }
            set
            {
                this[index] = (GraphNode)value;
            }
        }
        protected bool IsSynchronized
        {
            get
            {
                bool result = false;
                return result;
            }
        }
        protected object SyncRoot
        {
            get
            {
                object result = null;
                return result;
            }
        }
        /// <summary>
        /// The size is read once before the loop. Element i lands at arr[i + index], so three nodes
        /// with index 2 fill slots 2 to 4. If arr is too short, SetValue throws partway through and
        /// leaves the earlier slots filled.
        /// </summary>
        unsafe void ICollection.CopyTo(Array arr, int index)
        {
            int i = 0;
            int count = (int)Module1.EgcGraphNodePArray_size(GetImpObj());
            i = 0;
            while (i < count)
            {
                // Each slot holds a pointer, so it is dereferenced once to get the node address.
                IntPtr obj = new IntPtr(*(void**)Module1.EgcGraphNodePArray_get(GetImpObj(), i));
                arr.SetValue(GraphNode.Create(obj, true), i + index);
                i++;
            }
        }
    }
}
