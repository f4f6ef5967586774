/*
 * Wraps a native point-on-surface handle. The internal constructor lets this assembly build one
 * directly, while other code goes through Create.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGePointOnSurface")]
  public sealed class PointOnSurface : PointEntity3d
  {
    internal PointOnSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    /// <summary>
    /// Casts the stored handle to the typed native pointer without checking it, so a zero handle
    /// gives null.
    /// </summary>
    internal unsafe OdGePointOnSurface* GetImpObj()
    {
      OdGePointOnSurface* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGePointOnSurface*)(void*)ptr;
      return rVal;
    }
    
    public static PointOnSurface Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      PointOnSurface result = new PointOnSurface(unmanagedPointer, autoDelete);
      return result;
    }
  }
}
