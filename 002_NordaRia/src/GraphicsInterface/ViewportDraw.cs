/*
 * Abstract per-viewport drawing wrapper. It forwards the native pointer and ownership flag to
 * CommonDraw and hides CommonDraw.GetImpObj with a version that reinterprets the same handle as
 * the viewport-draw type.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// Drawing a drawable for one viewport.
  /// </summary>
  [Wrapper("OdGiViewportDraw")]
  public abstract class ViewportDraw : CommonDraw
  {
    protected internal ViewportDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal new unsafe OdGiViewportDraw* GetImpObj()
    {
      return (OdGiViewportDraw*)UnmanagedObject.ToPointer();
    }
  }
}
