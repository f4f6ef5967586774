using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Defines a simple enumerator to iterate (in a read-only manner) over a collection of HyperLink objects.
  /// </summary>
  internal class HyperLinkEnumerator : IEnumerator
  {
    private HyperLinkCollection m_col;
    private int m_i;

    public HyperLinkEnumerator(HyperLinkCollection col)
    {
      m_col = col;
      m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Moves from -1 to 0 on the first call; an empty collection returns false at once.
      return ++m_i < m_col.Count;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        // Valid only after a successful MoveNext and before the end.
        if (m_i < 0 || m_i >= m_col.Count)
          throw new InvalidOperationException();
        return m_col[m_i];
      }
    }
  }
}
