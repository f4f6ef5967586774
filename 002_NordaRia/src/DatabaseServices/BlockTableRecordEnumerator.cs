/*
 * Walks the records of a native block table and yields each record's ObjectId. MoveNext and Reset
 * keep a before-first flag, so the first MoveNext reads the native iterator where it already
 * stands instead of stepping past it. The skip-deleted flag is forwarded to every step and
 * restart.
 */
using System.Collections;
using System.Collections.Generic;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbBlockTableRecordIterator")]
  public sealed partial class BlockTableRecordEnumerator : DisposableWrapper, IEnumerator
  {
    #region Manually added

    private bool m_bAutoDelete;
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbBlockTableRecordIterator* GetImpObj()
    {
      return (OdDbBlockTableRecordIterator*)this.UnmanagedObject.ToPointer();
    }

    internal BlockTableRecordEnumerator(System.IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
      : base(unmanagedPointer, autoDelete)
    {
      m_bAutoDelete = autoDelete;
      m_bBeforeFirst = true;
      m_bSkipDeleted = skipDeleted;
    }

    public unsafe ObjectId Current
    {
      get { return new ObjectId((System.IntPtr)Module1.BlockIteratorObjectId(GetImpObj())); }
    }

    /// <summary>
    /// Example with three records: calls one to three return true, the first without stepping. The
    /// fourth call steps past the end and returns false.
    /// </summary>
    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        Module1.BlockIteratorStep(GetImpObj(), m_bSkipDeleted);
      return !Module1.BlockIteratorDone(GetImpObj());
    }

    public unsafe void Reset()
    {
      Module1.BlockIteratorStart(GetImpObj(), m_bSkipDeleted);
      m_bBeforeFirst = true;
    }

    #region IEnumerator Members

    private object IEnumeratorCurrent
    {
      get
      {
        return this.Current;
      }
    }

    object IEnumerator.Current
    {
      get
      {
        return this.Current;
      }
    }

    #endregion
    #endregion
  }
}
