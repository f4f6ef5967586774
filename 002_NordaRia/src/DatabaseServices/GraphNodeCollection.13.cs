/*
 * Exposes a native-backed graph node collection through the non-generic IList and ICollection
 * interfaces; untyped indexing forwards to the typed GraphNode indexer, and copying asks the
 * native layer for a count, then one element pointer per position.
 */
namespace NordaRia.DatabaseServices;

using System;
using System.Collections;
using NordaRia.Runtime;

public sealed partial class GraphNodeCollection : DisposableWrapper, IList
{
    internal unsafe ky* GetImpObj()
    {
        ky* ptr = (ky*)this.UnmanagedObject.ToPointer();
        return ptr;
    }

    internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public void CopyTo(GraphNode[] arr, int index)
    {
        base.ICollectionCopyTo((System.Array) arr, index);
    }

    // IList members

    bool IList.IsFixedSize
    {
        get { return false; }
    }

    bool IList.IsReadOnly
    {
        get { return false; }
    }

    object IList.this[int index]
    {
        get { return this[index]; }
        // A value that is not a GraphNode fails this cast with InvalidCastException before the
        // typed setter runs.
        set { this[index] = (GraphNode)value; }
    }

    // ICollection members

    public bool IsSynchronized
    {
        get { return false; }
    }

    public object SyncRoot
    {
        get { return null; }
    }

    unsafe void System.Collections.ICollection.CopyTo(System.Array arr, int index)
    {
        int num1 = Module1.nhs(this.GetImpObj());
        for (int index1 = 0; index1 < num1; ++index1)
        {
            IntPtr unmanagedPointer = new IntPtr(*(int*)Module1.wkb(this.GetImpObj(), index1));
            // Element i lands at arr[index + i], so index 3 with two nodes fills slots 3 and 4;
            // each wrapper is created with autoDelete set.
            arr.SetValue((object)GraphNode.Create(unmanagedPointer, true), index1 + index);
        }
    }
}
