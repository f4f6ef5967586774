/*
 * Presents a native node list as a non-generic IList of GraphNode wrappers. The base class holds
 * the unmanaged pointer, GetImpObj reinterprets it as the native type, and native count and
 * element calls read through it. The explicit interface members route through the typed indexer or
 * those native calls.
 */
using System;
using System.Collections.Generic;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    public sealed partial class GraphNodeCollection : DisposableWrapper, System.Collections.IList
    {

        /// <summary>
        /// Every native call in this class takes the pointer returned here.
        /// </summary>
        internal unsafe nl* GetImpObj()
        {
            IntPtr unmanagedObject = UnmanagedObject;
            return (nl*)unmanagedObject.ToPointer();
        }

        internal GraphNodeCollection(nint unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public void CopyTo(GraphNode[] arr, int index)
        {
            this.ICollectionCopyTo(arr, index);
        }

        bool System.Collections.IList.IsFixedSize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsReadOnly
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // A value that is not a GraphNode fails this cast with InvalidCastException.
                this[index] = (GraphNode)value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        protected bool get_IsSynchronized()
        {
            return false;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected object get_SyncRoot()
        {
            // IsSynchronized is false and no lock object is offered.
            return null;
        }

        unsafe void System.Collections.ICollection.CopyTo(Array arr, int index)
        {
            int iCntr;

            // The count is read once, so arr needs nCount slots starting at index, or SetValue
            // throws.
            int nCount = ModuleCpp.pgu(this.GetImpObj());
            for (iCntr = 0; iCntr < nCount; iCntr++)
            {
                IntPtr __ip_from_sp_call = *(IntPtr*)ModuleCpp.pie(this.GetImpObj(), iCntr);
                // Each element gets a new wrapper created with autoDelete true. For example, a
                // count of 3 at index 2 fills slots 2, 3 and 4.
                arr.SetValue(NordaRia.DatabaseServices.GraphNode.Create((nint)(IntPtr)__ip_from_sp_call, true), iCntr + index);
            }
        }
    }
}
