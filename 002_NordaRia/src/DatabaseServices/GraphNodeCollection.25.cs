/*
 * Presents a native collection of graph nodes to managed code as a non-generic IList, with a raw
 * pointer accessor on the wrapped object. The copy methods read a count from the native object and
 * wrap each native element pointer in a new GraphNode. Each one lands at the caller's offset in
 * the destination array.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.Runtime;
using System.Collections;

namespace NordaRia.DatabaseServices;

public sealed partial class GraphNodeCollection : DisposableWrapper, IList
{
    internal unsafe lu* GetImpObj()
    {
        return (lu*)((IntPtr)this.UnmanagedObject).ToPointer();
    }

    internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    public void CopyTo(GraphNode[] arr, int index)
    {
        base.ICollectionCopyTo((Array)arr, index);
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
            GraphNode result = this[index];
            return result;
        }
        set
        {
            // The cast throws InvalidCastException when the assigned object is not a GraphNode.
            this[index] = (GraphNode)value;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [global::System.Runtime.CompilerServices.SpecialName]
    protected bool get_IsSynchronized()
    {
        bool result = false;
        return result;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    protected object get_SyncRoot()
    {
        // Returns null, so callers cannot lock on this collection.
        object result = null;
        return result;
    }

    unsafe void ICollection.CopyTo(Array arr, int index)
    {
        int num = (int)Module1.ods(this.GetImpObj());
        int num2 = 0;
        while (num2 < num)
        {
            // The element slot is read as a 32-bit value and widened into an IntPtr.
            IntPtr intPtr = new IntPtr(*(int*)Module1.xbx(this.GetImpObj(), num2));
            // Elements shift by index: with index 3 and two elements, slots 3 and 4 are filled,
            // and SetValue throws if the array is too short.
            arr.SetValue(GraphNode.Create(intPtr, true), num2 + index);
            num2++;
        }
    }
}
