/*
 * Wraps a native underlay host object as an RXObject.
 */
#region Namespaces

using System;

using NordaRia.Runtime;

#endregion

namespace NordaRia.DatabaseServices
{
  /// <summary>
  /// Summary description for OdDbUnderlayHostPE.
  /// </summary>
  [Wrapper("OdDbUnderlayHostPE")]
  public class UnderlayHost : RXObject
  {
    internal unsafe OdDbUnderlayHostPE* GetImpObj()
    {
      return (OdDbUnderlayHostPE*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Always passes true as the autoDelete flag, so callers cannot choose otherwise.
    /// </summary>
    internal UnderlayHost(IntPtr pHost) : base(pHost, true)
    {
    }
  }
}
