/*
 * Steps through a DynamicDimensionDataCollection by index, starting at -1. MoveNext increments
 * before comparing with Count, and Current returns the collection's indexer result for the current
 * position.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;


namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Defines a simple enumerator to iterate (in a read-only manner)
  /// </summary>
  internal class DynamicDimensionDataCollectionEnumerator : IEnumerator
  {
    private DynamicDimensionDataCollection m_col;
    private int m_i;

    protected internal DynamicDimensionDataCollectionEnumerator(DynamicDimensionDataCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      return ++this.m_i < this.m_col.Count;
    }

    public virtual void Reset()
    {
      this.m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        // The check uses the live Count, so calling Current before the first MoveNext, past the
        // end, or after the collection shrinks throws InvalidOperationException.
        if (this.m_i < 0 || this.m_i >= this.m_col.Count)
          throw new InvalidOperationException();
        return (object) this.m_col[this.m_i];
      }
    }
  }
}
