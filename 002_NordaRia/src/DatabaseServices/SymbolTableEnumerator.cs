/*
 * Enumerates a native symbol table the same way as the block table enumerator.
 * SymbolTable.GetEnumerator creates it with autoDelete true and the table's skip-deleted flag,
 * which is true by default.
 */
using System.Collections.Generic;
using System.Collections;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbSymbolTableIterator")]
  public partial class SymbolTableEnumerator : DisposableWrapper, IEnumerator
  {
    #region IEnumerator Members

    object IEnumerator.Current
    {
      get
      {
        return this.Current;
      }
    }

    #endregion

    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal SymbolTableEnumerator(System.IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
      : base(unmanagedPointer, autoDelete)
    {
      m_bBeforeFirst = true;
      m_bSkipDeleted = skipDeleted;
    }

    public unsafe ObjectId Current
    {
      get { return new ObjectId((System.IntPtr)Module1.SymbolTableIteratorObjectId(GetImpObj())); }
    }

    /// <summary>
    /// The first call only clears the before-first flag and tests Done, so an empty table yields
    /// false at once. Later calls step first.
    /// </summary>
    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        Module1.SymbolTableIteratorStep(GetImpObj(), m_bSkipDeleted);
      return !Module1.SymbolTableIteratorDone(GetImpObj());
    }

    /// <summary>
    /// Restarts natively, then sets before-first so the next MoveNext does not skip the first
    /// entry.
    /// </summary>
    public unsafe void Reset()
    {
      Module1.SymbolTableIteratorStart(GetImpObj(), m_bSkipDeleted);
      m_bBeforeFirst = true;
    }

    internal unsafe OdDbSymbolTableIterator* GetImpObj()
    {
      return (OdDbSymbolTableIterator*)this.UnmanagedObject.ToPointer();
    }
  }
}
