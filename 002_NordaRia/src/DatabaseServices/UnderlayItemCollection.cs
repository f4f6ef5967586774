/*
 * Presents an underlay file's items as a non-generic collection. It does not store items; it reads
 * the count and each item from the native file on demand and hands enumeration to
 * UnderlayItemEnumerator.
 */
#region Namespaces

using System;
using System.Collections;
using System.Collections.Generic;

using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  public sealed partial class UnderlayItemCollection : ICollection, IEnumerable
  {
    private UnderlayFile m_UnderlayFile;

    internal UnderlayItemCollection(UnderlayFile file)
    {
      m_UnderlayFile = file;
    }

    public unsafe int Count
    {
      get { return Module1.UnderlayFileItemCount(m_UnderlayFile.GetImpObj()); }
    }

    /// <summary>
    /// Each access wraps the native item in a new UnderlayItem with autoDelete true, so repeated
    /// reads return distinct objects; the index is not checked on the managed side.
    /// </summary>
    public unsafe UnderlayItem this[int index]
    {
      get { return new UnderlayItem(new IntPtr(Module1.UnderlayFileItemAt(m_UnderlayFile.GetImpObj(), index)), true); }
    }

    public void CopyTo(UnderlayItem[] arr, int index)
    {
      (this as ICollection).CopyTo(arr, index);
    }

    public IEnumerator GetEnumerator()
    {
      IEnumerator it = new UnderlayItemEnumerator(this);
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
    /// Reads Count once, then fills consecutive slots starting at index: with Count 3 and index 2
    /// it writes array[2] through array[4], and Array.SetValue throws when a slot is past the end.
    /// </summary>
    void ICollection.CopyTo(Array array, int index)
    {
      int j = Count;

      for (int i = 0; i < j; i++)
      {
        array.SetValue(this[i], index++);        
      }
    }
  }
}
