/*
 * Wraps a native 2D ray handle that can only be built through Create.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGeRay2d")]
  public sealed class Ray2d : LinearEntity2d
  {
    /// <summary>
    /// On a sealed class, protected grants no wider access than private, because no subclass can
    /// exist.
    /// </summary>
    protected Ray2d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    internal unsafe OdGeRay2d* GetImpObj()
    {
      OdGeRay2d* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeRay2d*)(void*)ptr;
      return rVal;
    }
    
    public static Ray2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      Ray2d result = new Ray2d(unmanagedPointer, autoDelete);
      return result;
    }
  }
}
