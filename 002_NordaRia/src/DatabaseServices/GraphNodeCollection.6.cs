using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using AcDb = NordaRia.DatabaseServices;
using ImpObj = GmDoteNetLib.GmDoteNetLib;
using System.Collections;
using System.Runtime.CompilerServices;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// This class represents a collection of graph nodes.
    /// </summary>

    public sealed partial class GraphNodeCollection : Runtime.DisposableWrapper, IList
    {
        #region Implementation of class wrapper

        #region internal constructors

        /// <summary>
        /// Internal constructor for GraphNodeCollection, wrapping a specific unmanaged pointer.
        /// </summary>
        /// <param name="unmanagedPointer">The unmanaged pointer.</param>
        /// <param name="autoDelete">Whether the object should be deleted automatically.</param>
        /// <remarks>
        /// This constructor is used to wrap existing unmanaged objects.
        /// </remarks>
        internal GraphNodeCollection(IntPtr unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        #endregion

        #region Internal methods
        //to get c++ object.
        internal unsafe ImpObj.GraphNodeCollection* GetImpObj()
        {
            ImpObj.GraphNodeCollection* ptr = (ImpObj.GraphNodeCollection*)UnmanagedObject.ToPointer();
            return ptr;
        }
        #endregion
        #endregion

        #region ICollection impl

        /// <summary>
        /// Copies the contents of this collection to the specified array.
        /// </summary>
        /// <param name="arr">The array to copy to.</param>
        /// <param name="index">The index at which to begin copying.</param>
        public void CopyTo(GraphNode[] arr, int index)
        {
            ICollectionCopyTo(arr, index);
        }
        #endregion

        /// <summary>
        /// IList接口的实现
        /// </summary>

        #region IList Members

        /// <summary>
        /// Indicates whether the collection has a fixed size.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the collection has a fixed size; otherwise, <c>false</c>.
        /// </returns>
        bool IList.IsFixedSize
        {
            // This is always false, so callers using IList see a collection that is not
            // fixed-size.
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool ret = false; return ret; }
        }

        /// <summary>
        /// Gets a value indicating whether the collection is read-only.
        /// </summary>
        bool IList.IsReadOnly
        {
            // This is always false, so callers using IList see a collection they may write to.
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool ret = false; return ret; }
        }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        /// <value>The element at the specified index.</value>
        object IList.this[int index]
        {
            // The setter casts to GraphNode, so a value of any other type throws
            // InvalidCastException before the typed indexer runs.
            get { object ret = this[index]; return ret; } set { this[index] = (GraphNode)value; }
        }


        /// <summary>
        /// Gets a value indicating whether access to the collection is synchronized (thread safe).
        /// </summary>
        /// <returns>
        /// <c>true</c> if access to the collection is synchronized (thread safe); otherwise, <c>false</c>.
        /// </returns>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool get_IsSynchronized() { bool ret = false; return ret; }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        /// <remarks>
        /// This collection provides no synchronization object and returns <c>null</c>.
        /// </remarks>
        [SpecialName]
        protected object get_SyncRoot() { object ret = null; return ret; }

        /// <summary>
        /// Copies the collection to an array, starting at a particular index.
        /// </summary>
        /// <param name="arr">The array to copy to.</param>
        /// <param name="index">The index in the destination array at which copying begins.</param>
        unsafe void ICollection.CopyTo(Array arr, int index)
        {
            int i, count;

            // The count is read once, before the loop, and bounds every position fetched below.
            count = ImpObj.Module1.pef(GetImpObj());
            for (i = 0; i < count; i++)
            {
                // The native slot for position i is read as a 32-bit int and widened into an
                // IntPtr to reach the element.
                System.IntPtr value = new System.IntPtr(*(int*)ImpObj.Module1.pfp(GetImpObj(), i));
                // Element i lands in arr[i + index], so index 2 with a count of 3 fills arr[2] to
                // arr[4]. Each wrapper is created with autoDelete true. If arr is too short,
                // SetValue throws part-way, leaving earlier slots already written.
                arr.SetValue(GraphNode.Create(value, true), i + index);
            }
        }

        #endregion
    }
}
