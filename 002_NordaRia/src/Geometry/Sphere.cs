/*
 * Wraps a native sphere and adds a line-intersection query and a closed test, each with an
 * overload that fills in Tolerance.Global. The intersection query collects native results in a
 * two-point stack buffer. It then hands ToArray that buffer together with the count the native
 * call returns.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGeSphere")]
  public sealed partial class Sphere : Surface
  {
    private Sphere(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    internal unsafe OdGeSphere* GetImpObj()
    {
      OdGeSphere* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeSphere*)(void*)ptr;
      return rVal;
    }
    
    public static Sphere Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      Sphere result = new Sphere(unmanagedPointer, autoDelete);
      return result;
    }
  
    /// <summary>
    /// At most two points, or null when there are none.
    /// </summary>
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      // This stack memory is valid only until the method returns. ToArray receives it along with
      // the native count, for example 2 for a line through the centre.
      Point3d* points = stackalloc Point3d[2];
      // linearEntity is dereferenced to get its native pointer, so a null argument fails before
      // the native call runs.
      Point3d[] rVal = ToArray(points, Module1.SphereIntersectWith(this.GetImpObj(), linearEntity.GetImpObj(), tolerance, points));
      return rVal;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsClosed(Tolerance tolerance)
    {
      // The native result is returned as is, with the tolerance passed by the caller or taken from
      // Tolerance.Global.
      bool rVal = Module1.SphereIsClosed(this.GetImpObj(), tolerance);
      return rVal;
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance tolerance = Tolerance.Global;
      Point3d[] rVal = this.IntersectWith(linearEntity, tolerance);
      return rVal;
    }
  
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosed()
    {
      Tolerance tolerance = Tolerance.Global;
      bool rVal = this.IsClosed(tolerance);
      return rVal;
    }
  }
}
