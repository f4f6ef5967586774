/*
 * Presents a native list of graph nodes as a writable, non-generic IList, reaching the native
 * object through its unmanaged pointer. Copying asks the native side for the size, then for each
 * element's pointer, wrapping each as a GraphNode.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
#pragma warning disable CS0108, CS0114 // Suppress hiding inheritance warning.

namespace NordaRia.DatabaseServices
{
  public sealed partial class GraphNodeCollection : NordaRia.Runtime.DisposableWrapper, IList
  {
    internal unsafe CoreObjectsDbPINVOKE.SwigDirector_IList* GetImpObj()
    {
      return (CoreObjectsDbPINVOKE.SwigDirector_IList*) UnmanagedObject.ToPointer();
    }

    internal GraphNodeCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Routes through the ICollection implementation, so both CopyTo overloads share one copy loop.
    /// </summary>
    public void CopyTo(GraphNode[] arr, int index)
    {
      ((ICollection) this).CopyTo((Array) arr, index);
    }

    bool IList.IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
    }

    bool IList.IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
    }

    object IList.this[int index]
    {
      get => (object) this[index];
      // A value that is not a GraphNode fails the cast with InvalidCastException; null passes
      // through.
      set => this[index] = (GraphNode) value;
    }

    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
    }

    object ICollection.SyncRoot
    {
      get
      {
        // No synchronization object is supplied, so callers cannot lock on it.
        return (object) null;
      }
    }

    unsafe void ICollection.CopyTo(Array arr, int index)
    {
      int count = CoreObjectsDbPINVOKE.SwigDirector_IList_ilist_Size(this.GetImpObj());
      // Element i lands at arr[index + i], so index 2 with three nodes fills slots 2 to 4.
      for (int index1 = 0; index1 < count; ++index1)
        arr.SetValue((object) GraphNode.Create(new IntPtr(*(void**) CoreObjectsDbPINVOKE.SwigDirector_IList_ilist_Item(this.GetImpObj(), index1)), true), index1 + index);
    }
  }
}
