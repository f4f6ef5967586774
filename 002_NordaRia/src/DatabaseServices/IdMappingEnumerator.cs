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
    /// <summary>
    /// Starts before the first element, as IEnumerator requires.
    /// </summary>
    private bool m_bBeforeFirst = true;

    internal IdMappingEnumerator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbIdMappingIter* GetImpObj()
    {
      return (OdDbIdMappingIter*) this.UnmanagedObject.ToPointer();
    }
  }
}
