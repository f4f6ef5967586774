/*
 * Walks a KnotCollection by position and reads Count on every step rather than taking a snapshot.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  
  internal class KnotCollectionEnumerator : IEnumerator
  {
    public KnotCollectionEnumerator(KnotCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // The cursor starts at -1, so the first call moves it to 0. With a Count of 2 the calls
      // return true, true and then false.
      bool bVal = ++m_i < m_col.Count;
      return bVal;
    }
  
    public virtual void Reset()
    {
      m_i = -1;
    }
  
    public virtual unsafe object Current
    {
      get
      {
        object item;
        // Before the first MoveNext, or after MoveNext has returned false, the index is out of
        // range and Current throws.
        if (m_i >= 0 && m_i < m_col.Count)
        {
          item = this.m_col[m_i];
        }
        else
        {
          throw new InvalidOperationException();
        }
        return item;
      }
    }
    
    private KnotCollection m_col;
    private int m_i;
  }
}
