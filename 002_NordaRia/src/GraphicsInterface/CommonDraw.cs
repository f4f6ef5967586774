/*
 * Abstract base that carries a native drawing-context handle. Its constructor forwards the pointer
 * and ownership flag to RXObject. ViewportDraw and WorldDraw hide GetImpObj with new versions that
 * reinterpret the same handle.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// What world and viewport drawing share.
  /// </summary>
  [Wrapper("OdGiCommonDraw")]
  public abstract class CommonDraw : RXObject
  {
    protected internal CommonDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiCommonDraw* GetImpObj()
    {
      return (OdGiCommonDraw*)UnmanagedObject.ToPointer();
    }
  }
}
