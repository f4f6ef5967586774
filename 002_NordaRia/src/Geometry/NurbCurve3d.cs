/*
 * Wraps a native curve that can only be obtained through Create, because the constructor is
 * private. The discontinuity queries run the native routine twice: once to size a managed array
 * and once to fill it while it is pinned. The result is wrapped in a DoubleCollection. The
 * SetFitData overloads forward to three native setters, and each overload without a Tolerance
 * reads Tolerance.Global at call time and passes it on.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
  [Wrapper("OdGeNurbCurve3d")]
  public sealed partial class NurbCurve3d : SplineEntity3d
  {
    private NurbCurve3d(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    internal unsafe OdGeNurbCurve3d* GetImpObj()
    {
      OdGeNurbCurve3d* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeNurbCurve3d*)(void*)ptr;
      return rVal;
    }
    
    public static NurbCurve3d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      NurbCurve3d result = new NurbCurve3d(unmanagedPointer, autoDelete);
      return result;
    }
  
    /// <summary>
    /// The native call gives the number of parameters and fills as many as there is room for, so
    /// it is asked once for the count and once for the values.
    /// </summary>
    public unsafe DoubleCollection GetParametersOfC1Discontinuity(Tolerance tolerance)
    {
      // Passing a null buffer with length 0 makes this first call a count-only query. For example,
      // a count of 3 produces a three-element array.
      double[] values = new double[Module1.NurbCurve3dGetParamsOfC1Discontinuity(this.GetImpObj(), tolerance, null, 0)];
      // The fixed statement pins the array so the native call can write into it. For an empty
      // array the pinned pointer is null, so a count of 0 repeats the count-only call and yields
      // an empty collection.
      fixed (double* p = values)
      {
        Module1.NurbCurve3dGetParamsOfC1Discontinuity(this.GetImpObj(), tolerance, p, values.Length);
      }
      return new DoubleCollection(values);
    }

    public unsafe DoubleCollection GetParametersOfG1Discontinuity(Tolerance tolerance)
    {
      // Uses the same two-pass sizing and filling as the C1 variant, but against the G1 native
      // routine.
      double[] values = new double[Module1.NurbCurve3dGetParamsOfG1Discontinuity(this.GetImpObj(), tolerance, null, 0)];
      fixed (double* p = values)
      {
        Module1.NurbCurve3dGetParamsOfG1Discontinuity(this.GetImpObj(), tolerance, p, values.Length);
      }
      return new DoubleCollection(values);
    }

    public unsafe void SetFitData(KnotCollection fitKnots, Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, Tolerance fitTolerance, [MarshalAs(UnmanagedType.U1)] bool periodic)
    {
      // fitKnots and fitPoints are dereferenced to get their native pointers, so neither may be
      // null.
      Module1.NurbCurve3dSetFitDataWithKnots(this.GetImpObj(), fitKnots.GetImpObj(), fitPoints.GetImpObj(), startTangent, endTangent, fitTolerance, periodic);
    }

    public unsafe void SetFitData(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, Tolerance fitTolerance)
    {
      Module1.NurbCurve3dSetFitData(this.GetImpObj(), fitPoints.GetImpObj(), startTangent, endTangent, fitTolerance);
    }

    public unsafe void SetFitData(int degree, Point3dCollection fitPoints, Tolerance fitTolerance)
    {
      // degree is passed through unchanged, and no range check happens here.
      Module1.NurbCurve3dSetFitDataWithDegree(this.GetImpObj(), degree, fitPoints.GetImpObj(), fitTolerance);
    }

    public DoubleCollection GetParametersOfC1Discontinuity()
    {
      // Tolerance.Global is read on every call, so a change to it affects every later call.
      Tolerance tolerance = Tolerance.Global;
      DoubleCollection rVal = this.GetParametersOfC1Discontinuity(tolerance);
      return rVal;
    }
  
    public DoubleCollection GetParametersOfG1Discontinuity()
    {
      Tolerance tolerance = Tolerance.Global;
      DoubleCollection rVal = this.GetParametersOfG1Discontinuity(tolerance);
      return rVal;
    }
  
    public void SetFitData(KnotCollection fitKnots, Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, [MarshalAs(UnmanagedType.U1)] bool periodic)
    {
      Tolerance tolerance = Tolerance.Global;
      this.SetFitData(fitKnots, fitPoints, startTangent, endTangent, tolerance, periodic);
    }
  
    public void SetFitData(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent)
    {
      Tolerance tolerance = Tolerance.Global;
      this.SetFitData(fitPoints, startTangent, endTangent, tolerance);
    }
  
    public void SetFitData(int degree, Point3dCollection fitPoints)
    {
      Tolerance tolerance = Tolerance.Global;
      this.SetFitData(degree, fitPoints, tolerance);
    }
  }
}
