/*
 * Wraps a native torus and offers a line-intersection query, with an overload that fills in
 * Tolerance.Global. Results go into a four-point stack buffer, which is handed to ToArray together
 * with the count the native call returns.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGeTorus")]
  public sealed partial class Torus : Surface
  {
    private Torus(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    internal unsafe OdGeTorus* GetImpObj()
    {
      OdGeTorus* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeTorus*)(void*)ptr;
      return rVal;
    }
    
    public static Torus Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      Torus result = new Torus(unmanagedPointer, autoDelete);
      return result;
    }
  
    /// <summary>
    /// At most four points, or null when there are none.
    /// </summary>
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      // This stack memory lasts only for this call. A count of 2, for example, hands ToArray the
      // buffer and the value 2.
      Point3d* points = stackalloc Point3d[4];
      // linearEntity is dereferenced to get its native pointer, so a null argument fails before
      // the native call runs.
      Point3d[] rVal = ToArray(points, Module1.TorusIntersectWith(this.GetImpObj(), linearEntity.GetImpObj(), tolerance, points));
      return rVal;
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance tolerance = Tolerance.Global;
      Point3d[] rVal = this.IntersectWith(linearEntity, tolerance);
      return rVal;
    }
  }
}
