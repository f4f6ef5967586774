/*
 * Wraps a native 3D ray handle. The constructor is internal, so code outside this assembly goes
 * through Create.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGeRay3d")]
  public sealed class Ray3d : LinearEntity3d
  {
    internal Ray3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    /// <summary>
    /// Reinterprets the stored handle as OdGeRay3d* without any check.
    /// </summary>
    internal unsafe OdGeRay3d* GetImpObj()
    {
      OdGeRay3d* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeRay3d*)(void*)ptr;
      return rVal;
    }
    
    public static Ray3d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      Ray3d result = new Ray3d(unmanagedPointer, autoDelete);
      return result;
    }
  }
}
