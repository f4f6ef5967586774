using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Defines a simple enumerator to iterate (in a read-only manner) over a collection of ObjectId objects.
  /// </summary>
  internal class DBObjectEnumerator : IEnumerator
  {
    private DBObjectCollection m_col;
    private int m_i;

    public DBObjectEnumerator(DBObjectCollection col)
    {
      m_col = col;
      m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Pre-increments before comparing, so the first call moves from -1 to index 0 and an empty
      // collection returns false at once.
      return++ m_i< m_col.Count;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        // Throws before the first MoveNext, after the last element, and after Reset, since the
        // index is then outside 0..Count-1.
        if (m_i < 0 || m_i >= m_col.Count)
          throw new System.InvalidOperationException();
        return (object) m_col[m_i];
      }
    }
  }
}
