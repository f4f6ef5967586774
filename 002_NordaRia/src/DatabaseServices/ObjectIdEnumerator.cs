/*
 * Enumerates ObjectIds directly from a native id collection by index. The count is fetched from
 * native code on each step, and a new ObjectId is built on each read of Current.
 */
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
  internal sealed class ObjectIdEnumerator : System.Collections.IEnumerator
  {
    unsafe public ObjectIdEnumerator(IntPtr col)
    {
      m_col = (NativeIdCollection*)col.ToPointer();
      m_i = -1;
    }

    unsafe public ObjectIdEnumerator(IntPtr col, Object mgdCol)
    {
      m_col = (NativeIdCollection*)col.ToPointer();
      m_i = -1;
      m_mgdCol = mgdCol;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    unsafe public bool MoveNext()
    {
      // The index is pre-incremented from -1, so the first call moves to index 0. The count is
      // re-read on every call.
      return (++m_i < AcDb.GetObjectIdCount(m_col));
    }

    public void Reset()
    {
      m_i = -1;
    }

    unsafe public Object Current
    {
      get
      {
        // Throws InvalidOperationException if read before the first MoveNext or past the end.
        if (m_i < 0 || m_i >= AcDb.GetObjectIdCount(m_col))
          throw new InvalidOperationException();
        return new ObjectId(AcDb.GetObjectIdAt2(m_col, (int)m_i));
      }
    }

    unsafe private readonly NativeIdCollection* m_col;
    private int m_i;
    private object m_mgdCol;
  }
}
