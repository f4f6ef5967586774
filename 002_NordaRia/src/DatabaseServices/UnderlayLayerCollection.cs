/*
 * Exposes the layers of an underlay reference as a non-generic collection that asks the native
 * reference for the count and for each layer whenever they are needed. Enumeration is handed to
 * UnderlayLayerEnumerator.
 */
#region Namespaces

using System;
using System.Collections;
using System.Collections.Generic;

using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  public sealed partial class UnderlayLayerCollection : ICollection, IEnumerable
  {
    private UnderlayReference m_pRef;

    /// <summary>
    /// The field is assigned before the null check, but a null reference still makes the
    /// constructor throw ArgumentNullException, so no collection ever exists with a null reference.
    /// </summary>
    internal UnderlayLayerCollection(UnderlayReference pRef)
    {
      m_pRef = pRef;

      if (m_pRef == null)
      {
        throw new ArgumentNullException();
      }
    }

    public unsafe int Count
    {
      get { return Module1.UnderlayReferenceGetUnderlayLayerCount(m_pRef.GetImpObj()); }
    }

    /// <summary>
    /// Builds a new UnderlayLayer wrapper with autoDelete true on every access, with no managed
    /// bounds check.
    /// </summary>
    public unsafe UnderlayLayer this[int index]
    {
      get { return new UnderlayLayer(new IntPtr(Module1.UnderlayReferenceGetUnderlayLayer(m_pRef.GetImpObj(), index)), true); }
    }

    public void CopyTo(UnderlayLayer[] arr, int index)
    {
      (this as ICollection).CopyTo(arr, index);
    }

    public IEnumerator GetEnumerator()
    {
      IEnumerator it = new UnderlayLayerEnumerator(this);
      return it;
    }

    bool ICollection.IsSynchronized
    {
      get
      {
        bool isSync = false;
        return isSync;
      }
    }

    object ICollection.SyncRoot
    {
      get
      {
        object sync = null;
        return sync;
      }
    }

    /// <summary>
    /// Count is read once before the loop; elements go to arr[index], arr[index+1] and onward, and
    /// SetValue throws once a slot is out of range.
    /// </summary>
    void ICollection.CopyTo(System.Array arr, int index)
    {
      int j = Count;

      for (int i = 0; i < j; i++)
      {
        arr.SetValue(this[i], index++);
      }
    }
  }
}
