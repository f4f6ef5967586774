using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Defines a simple enumerator to iterate (in a read-only manner) over a collection of GraphNode objects.
  /// </summary>
  partial class GraphNodeEnumerator : IEnumerator
  {
    private int m_i = -1;
    private GraphNodeCollection m_col;

    public GraphNodeEnumerator(GraphNodeCollection col)
    {
      m_col = col;
      m_i = -1;
    }

    #region IEnumerator Members

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Pre-increment from -1, so an empty collection ends iteration on the first call.
      return (++m_i < m_col.Count);
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        // Reading before MoveNext, after the end, or after Reset throws.
        if (m_i < 0 || m_i >= m_col.Count)
        {
          throw new InvalidOperationException();
        }
        return m_col[m_i];
      }
    }
    #endregion
  }
}
