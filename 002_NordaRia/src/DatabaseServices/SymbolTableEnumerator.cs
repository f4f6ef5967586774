using System.Collections.Generic;
using System.Collections;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbSymbolTableIterator")]
  public partial class SymbolTableEnumerator : DisposableWrapper, IEnumerator
  {
    #region IEnumerator Members

    /// <summary>
    /// The untyped IEnumerator view forwards to the typed Current.
    /// </summary>
    object IEnumerator.Current
    {
      get
      {
        return this.Current;
      }
    }

    #endregion

    /// <summary>
    /// Tracks whether MoveNext has not yet been called, so Current is not read before the first
    /// step.
    /// </summary>
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbSymbolTableIterator* GetImpObj()
    {
      return (OdDbSymbolTableIterator*)this.UnmanagedObject.ToPointer();
    }
  }
}
