using System.Collections;
using System.Collections.Generic;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbBlockTableRecordIterator")]
  public sealed partial class BlockTableRecordEnumerator : DisposableWrapper, IEnumerator
  {
    #region Manually added

    /// <summary>
    /// Records whether disposing this enumerator also frees the native iterator.
    /// </summary>
    private bool m_bAutoDelete;
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbBlockTableRecordIterator* GetImpObj()
    {
      return (OdDbBlockTableRecordIterator*)this.UnmanagedObject.ToPointer();
    }

    #region IEnumerator Members

    /// <summary>
    /// Private alias for Current that returns the same value as the interface member below.
    /// </summary>
    private object IEnumeratorCurrent
    {
      get
      {
        return this.Current;
      }
    }

    /// <summary>
    /// Non-generic IEnumerator access; returns the typed Current as object.
    /// </summary>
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
