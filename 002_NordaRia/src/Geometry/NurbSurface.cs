/*
 * Wraps a native surface that is created through Create. Its constructor is private protected on a
 * sealed class, which leaves it reachable only from inside this class. Set flattens the weights to
 * an array and passes it, pinned, to a single native call together with the grid sizes, the
 * control points and both knot collections. The shorter Set fills in Tolerance.Global.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
    
  [Wrapper("OdGeNurbSurface")]
  public sealed partial class NurbSurface : Surface
  {
    private protected NurbSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    internal unsafe OdGeNurbSurface* GetImpObj()
    {
      OdGeNurbSurface* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeNurbSurface*)(void*)ptr;
      return rVal;
    }
    
    public static NurbSurface Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      NurbSurface result = new NurbSurface(unmanagedPointer, autoDelete);
      return result;
    }
  
    /// <summary>
    /// The weights go to the native surface as a plain array of doubles.
    /// </summary>
    public unsafe void Set(int degreeU, int degreeV, int propsInU, int propsInV, int numControlPointsInU, int numControlPointsInV, Point3dCollection controlPoints, DoubleCollection weights, KnotCollection knotsInU, KnotCollection knotsInV, Tolerance tolerance)
    {
      // ToArray yields a contiguous array whose address can be pinned. For example, with 12
      // weights the native call receives w.Length of 12 alongside the pointer. With no weights the
      // pointer is null and the length is 0.
      double[] w = weights.ToArray();
      fixed (double* p = w)
      {
        // The pointer is valid only inside this fixed block. Every collection argument is
        // dereferenced, so none of them may be null.
        Module1.NurbSurfaceSet(this.GetImpObj(), degreeU, degreeV, propsInU, propsInV, numControlPointsInU, numControlPointsInV, controlPoints.GetImpObj(), p, w.Length, knotsInU.GetImpObj(), knotsInV.GetImpObj(), tolerance);
      }
    }

    public void Set(int degreeU, int degreeV, int propsInU, int propsInV, int numControlPointsInU, int numControlPointsInV, Point3dCollection controlPoints, DoubleCollection weights, KnotCollection knotsInU, KnotCollection knotsInV)
    {
      Tolerance tolerance = Tolerance.Global;
      this.Set(degreeU, degreeV, propsInU, propsInV, numControlPointsInU, numControlPointsInV, controlPoints, weights, knotsInU, knotsInV, tolerance);
    }
  }
}
