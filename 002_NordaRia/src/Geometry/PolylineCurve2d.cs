/*
 * Wraps a native 2D polyline handle under the name PolylineCurve2d. Instances are built through
 * Create or, inside this assembly, through the internal constructor.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGePolyline2d")]
  public sealed class PolylineCurve2d : SplineEntity2d
  {
    internal PolylineCurve2d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    /// <summary>
    /// Casts UnmanagedObject to OdGePolyline2d* on every call, without caching or validating the
    /// result.
    /// </summary>
    internal unsafe OdGePolyline2d* GetImpObj()
    {
      OdGePolyline2d* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGePolyline2d*)(void*)ptr;
      return rVal;
    }
    
    public static PolylineCurve2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      PolylineCurve2d result = new PolylineCurve2d(unmanagedPointer, autoDelete);
      return result;
    }
  }
}
