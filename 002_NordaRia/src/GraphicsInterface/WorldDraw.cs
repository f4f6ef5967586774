/*
 * Abstract wrapper for drawing once for all viewports. It passes pointer and ownership to
 * CommonDraw and exposes the native geometry as a WorldGeometry.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
  /// <summary>
  /// Drawing a drawable once for all viewports.
  /// </summary>
  [Wrapper("OdGiWorldDraw")]
  public abstract class WorldDraw : CommonDraw
  {
    protected internal WorldDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal new unsafe OdGiWorldDraw* GetImpObj()
    {
      return (OdGiWorldDraw*)UnmanagedObject.ToPointer();
    }

    public unsafe WorldGeometry Geometry
    {
      // The geometry is fetched and wrapped on each read with autoDelete false; the cast throws if
      // Create returns another type.
      get { return (WorldGeometry)RXObject.Create(new IntPtr(Module1.WorldDrawGetGeometry(GetImpObj())), false); }
    }
  }
}
