/*
 * Presents a native array of object ids as a read-only .NET collection of ObjectId values. Length
 * and elements are read from the native array on every access rather than cached.
 * LayerCollectionEnumerator walks the collection by index through Count and the indexer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using NordaRia.Runtime;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;

namespace NordaRia.LayerManager
{
  #region LayerCollection
  [Wrapper("OdArray<OdDbObjectId>")]
  public sealed partial class LayerCollection: ICollection
  {

    #region Forward mapping to unmanaged object impl
    private unsafe ConfigSnapshot* m_pCol;
    private LayerGroup m_pGroup;


    internal unsafe ConfigSnapshot* GetImpObj()
    {
      return m_pCol;
    }

    /// <summary>
    /// Keeps the raw pointer and the group passed in. Nothing in this class copies or frees the
    /// native array.
    /// </summary>
    internal LayerCollection(IntPtr pCol, LayerGroup group)
    {
      unsafe
      {
        m_pCol = (ConfigSnapshot*)pCol.ToPointer();
      }
      m_pGroup = group;
    }

    #endregion

    public void CopyTo(ValueType[] arrayids, int index)
    {
      ((ICollection)this).CopyTo(arrayids, index);
    }

    public IEnumerator GetEnumerator()
    {
      return new LayerCollectionEnumerator(this);
    }

    public unsafe int Count
    {
      get { return Module1.LayerIdArrayLength(GetImpObj()); }
    }

    public unsafe ObjectId this[int index]
    {
      // Each element is found by offsetting index from the start of the native id data. The index
      // is expected to lie in 0 to Count-1.
      get { return new ObjectId(Module1.GetObjectIdData(GetImpObj()) + index); }
    }

    void System.Collections.ICollection.CopyTo(Array array, int index)
    {
      // Count is re-read on each pass. With Count 3 and index 2, the elements land in array slots
      // 2, 3 and 4, boxed by SetValue.
      for (int i = 0; i < Count; i++)
        array.SetValue(this[i], index + i);
    }
    #region ICollection Members

    bool System.Collections.ICollection.IsSynchronized
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        bool ret = false;
        return ret;
      }
    }

    object System.Collections.ICollection.SyncRoot
    {
      get
      {
        object ret = null;
        return ret;
      }
    }

    #endregion

    #region IEnumerable Members

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      System.Collections.IEnumerator ret;
      ret = GetEnumerator();
      return ret;
    }

    #endregion
  }
  #endregion


  #region LayerCollectionEnumerator
  internal sealed partial class LayerCollectionEnumerator : System.Collections.IEnumerator
  {
    private int m_idx;
    private LayerCollection m_layColl;
    internal LayerCollectionEnumerator(LayerCollection laycoll)
    {
      m_layColl = laycoll;
      // Starts before the first element, so MoveNext must be called before Current is read.
      m_idx = -1;
    }

    #region IEnumerator Members

    object System.Collections.IEnumerator.Current
    {
      get
      {
        object ret;
        ret = Current;
        return ret;
      }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool MoveNext()
    {
      // Advances first, then checks. With Count 2, successive calls return true at 0, true at 1
      // and false at 2.
      m_idx++;
      bool ret;

      if(m_idx < m_layColl.Count)
        ret = true;
      else
        ret = false;

      return ret;
    }

    public void Reset()
    {
      m_idx = -1;
    }

    /// <summary>
    /// Reads the element live from the collection at the current index, so it reflects the native
    /// array at the time of the call.
    /// </summary>
    public ObjectId Current
    {
      get { return m_layColl[m_idx]; }
    }

    #endregion
  }

  #endregion
}
