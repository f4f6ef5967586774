/*
 * Exposes a native dimension-data array as an ICollection of DynamicDimensionData. Count and the
 * indexer call Module1 each time they are used. The indexer wraps the stored native pointer in a
 * new DynamicDimensionData with autoDelete false, so the wrapper does not own the element.
 * Enumeration and CopyTo both read through the indexer.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Defines a collection of DynamicDimensionData (indirectly) objects.
  /// </summary>
  public sealed partial class DynamicDimensionDataCollection : DisposableWrapper, ICollection
  {
    internal unsafe DimDataArrayRef* GetImpObj()
    {
      return (DimDataArrayRef*) this.UnmanagedObject.ToPointer();
    }

    public unsafe int Count
    {
      get
      {
        return Module1.GetDimDataLength(this.GetImpObj());
      }
    }

    public unsafe DynamicDimensionData this[int index]
    {
      get
      {
        return new DynamicDimensionData(new IntPtr((void*) *Module1.GetDimDataAt(this.GetImpObj(), index)), false);
      }
    }

    /// <summary>
    /// Typed overload that forwards to the explicit ICollection.CopyTo.
    /// </summary>
    public void CopyTo(DynamicDimensionData[] arr, int index)
    {
      ((ICollection) this).CopyTo(arr, index);
    }

    public IEnumerator GetEnumerator()
    {
      return (IEnumerator) new DynamicDimensionDataCollectionEnumerator(this);
    }

    void ICollection.CopyTo(Array arr, int index)
    {
      // Writes Count elements starting at arr[index]: with Count 3 and index 2 it fills arr[2] to
      // arr[4]. SetValue throws if the array is too short or has an incompatible element type.
      int count = this.Count;
      int num = 0;
      while (num < count)
      {
        arr.SetValue(this[num], index);
        ++num;
        ++index;
      }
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
        // SyncRoot is null, so a lock on it throws ArgumentNullException.
        return (object) null;
      }
    }
  }
}
