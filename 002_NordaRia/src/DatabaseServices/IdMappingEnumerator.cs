/*
 * Adapts a native id-mapping iterator to IEnumerator and yields IdPair values. MoveNext treats the
 * native iterator as already on its first entry: on the first call it only checks whether
 * iteration is done, and on later calls it steps forward before checking.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;
using NordaRia.Runtime;
using System.Collections;
using System;

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// IdMappingEnumerator
  /// </summary>
  [Wrapper("OdDbIdMappingIter")]
  sealed partial class IdMappingEnumerator : RXObject, IEnumerator
  {
    private bool m_bBeforeFirst = true;

    internal IdMappingEnumerator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbIdMappingIter* GetImpObj()
    {
      return (OdDbIdMappingIter*) this.UnmanagedObject.ToPointer();
    }

    public unsafe IdPair Current
    {
      get
      {
        IdPair pair = new IdPair();
        // The pair at the iterator's current position is written by native code into a stack
        // IdPair through its address, then returned by value.
        Module1.IdMappingIterGetMap(GetImpObj(), &pair);
        return pair;
      }
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        Module1.IdMappingIterNext(GetImpObj());
      return !Module1.IdMappingIterDone(GetImpObj());
    }

    public unsafe void Reset()
    {
      // Rewinds the native iterator and restores the before-first flag, so the next MoveNext tests
      // the first entry again without advancing.
      Module1.IdMappingIterStart(GetImpObj());
      m_bBeforeFirst = true;
    }
  }
}
