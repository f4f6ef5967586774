namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;

    /// <summary>
    /// Typed enumerator over IntPtrCollection. It starts before the first element, so MoveNext must
    /// be called before Current.
    /// </summary>
    public sealed class IntPtrCollectionEnumerator : System.Collections.IEnumerator
    {
        private NordaRia.Geometry.IntPtrCollection m_col;
        private int m_i;

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      // The pre-increment moves to the next index first and only then compares it with Count; an
      // empty collection returns false on the first call.
      bool bVal = ++m_i < this.m_col.Count;
      return bVal;
    }

    public void Reset()
    {
      this.m_i = -1;
    }

    public IntPtrCollectionEnumerator(NordaRia.Geometry.IntPtrCollection col)
    {
      this.m_col = col;
      this.m_i = -1;
    }

    public IntPtr Current
    {
      get
      {
	  // There is no range check here; reading before MoveNext or after the end uses index -1 or
	  // Count, and the result depends on the collection's indexer.
	  IntPtr item = this.m_col[m_i];
	  return item;
      }
    }

    object System.Collections.IEnumerator.Current
    {
      get
      {
	  // Boxes the IntPtr, which the non-generic IEnumerator requires.
	  object item = this.m_col[m_i];
	  return item;
      }
    }
    }
}
