/*
 * Presents a native node collection as a writable, growable IList of GraphNode objects. The
 * nongeneric CopyTo reads a count from the native object and wraps each element's handle in a new
 * GraphNode.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace NordaRia.DatabaseServices {
  /// <summary>
  /// Represents a collection of GraphNode objects
  /// </summary>
  public sealed partial class GraphNodeCollection : NordaRia.Runtime.DisposableWrapper, System.Collections.IList
  {
    internal unsafe ky * GetImpObj()
    {
      return (ky *) ((IntPtr) UnmanagedObject).ToPointer();
    }

    internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete) {}

    public void CopyTo(GraphNode[] arr,int index)
    {
      base.ICollectionCopyTo(arr,index);
    }

    // Explicitly implement the interface
    bool IList.IsFixedSize
    {
      get
      {
        return false;
      }
    }

    // Explicitly implement the interface
    bool IList.IsReadOnly
    {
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
        // A non-null value that is not a GraphNode makes this cast throw InvalidCastException.
        this[index] = (GraphNode) value;
      }
    }

    protected bool get_IsSynchronized()
    {
      return false;
    }

    protected object get_SyncRoot()
    {
      return (object) null;
    }

    unsafe void System.Collections.ICollection.CopyTo(System.Array arr,int index)
    {
      int count = Module1.nge(GetImpObj());
      // Element i lands at arr[i + index], so index 2 with three elements fills slots 2 to 4; each
      // handle is the int read at the returned address, wrapped with autoDelete true.
      for (int i = 0;i < count;i += 1)
        arr.SetValue(GraphNode.Create(new IntPtr(*(int *) Module1.wez(GetImpObj(),i)),true),i + index);
    }
  }
}
