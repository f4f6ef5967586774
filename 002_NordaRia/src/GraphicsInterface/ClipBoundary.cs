/*
 * Managed handle for a native clip boundary. The internal constructor hands the pointer and
 * autoDelete flag to DisposableWrapper, and GetImpObj reinterprets the stored handle as the native
 * type.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// A clipping boundary pushed onto the geometry.
  /// </summary>
  [Wrapper("OdGiClipBoundary")]
  public sealed class ClipBoundary : DisposableWrapper
  {
    internal ClipBoundary(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiClipBoundary* GetImpObj()
    {
      return (OdGiClipBoundary*)UnmanagedObject.ToPointer();
    }
  }
}
