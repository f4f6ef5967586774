/*
 * Managed wrappers for native geometry: planar entities, 3D linear entities, the concrete Line3d
 * and the general Surface. Each class reads the shared UnmanagedObject pointer as its own native
 * type through GetImpObj and forwards each query to a Module1 function. Every overload without a
 * Tolerance reads Tolerance.Global and calls the overload that takes one. Native out parameters
 * are packed into Point3d arrays in a fixed order per method, and intersection queries return null
 * when the native call reports none. Wrappers created here with autoDelete true own their native
 * object, while Surface.Create from a raw pointer does not.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.Geometry
{
  #region PlanarEquationCoefficients

  /// <summary>
  /// Holds four coefficient values as given; the properties only read them, and the internal fields
  /// let code in this assembly set them directly.
  /// </summary>
  public struct PlanarEquationCoefficients
  {
    public PlanarEquationCoefficients(
      double a, 
      double b, 
      double c, 
      double d)
    {
      // Each argument goes to the field of the same letter, with no normalisation or check.
      CoefficientA = a;
      CoefficientB = b;
      CoefficientC = c;
      CoefficientD = d;
    }

    public double A
    {
      get { return CoefficientA; }
    }

    public double B
    {
      get { return CoefficientB; }
    }

    public double C
    {
      get { return CoefficientC; }
    }

    public double D
    {
      get { return CoefficientD; }
    }

    internal double CoefficientA;
    internal double CoefficientB;
    internal double CoefficientC;
    internal double CoefficientD;
  }
  #endregion

  #region ~class~ PlanarEntity

  [Wrapper("OdGePlanarEnt")]
  public abstract partial class PlanarEntity : Surface
  {
    /// <summary>
    /// The global tolerance is read at call time, so changing Tolerance.Global changes later
    /// results. The other tolerance-free overloads in this class follow the same pattern.
    /// </summary>
    public Point3d[] ClosestPointToLinearEntity(LinearEntity3d line)
    {
      Tolerance tolerance = Tolerance.Global;
      Point3d[] result = ClosestPointToLinearEntity(line, tolerance);
      return result;
    }

    public Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane)
    {
      Tolerance tolerance = Tolerance.Global;
      Point3d[] result = ClosestPointToPlanarEntity(otherPlane, tolerance);
      return result;
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance tolerance = Tolerance.Global;
      Point3d[] result = IntersectWith(linearEntity, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCoplanarTo(PlanarEntity otherPlanarEntity)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsCoplanarTo(otherPlanarEntity, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(PlanarEntity otherPlanarEntity)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsParallelTo(otherPlanarEntity, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(LinearEntity3d linearEntity)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsParallelTo(linearEntity, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(PlanarEntity linearEntity)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsPerpendicularTo(linearEntity, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(LinearEntity3d linearEntity)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsPerpendicularTo(linearEntity, tolerance);
      return result;
    }

    /// <summary>
    /// The plane's origin and its two axes, as the plane holds them.
    /// </summary>
    public unsafe CoordinateSystem3d GetCoordinateSystem()
    {
      return Module1.PlanarEntGetCoordinateSystem(GetImpObj());
    }

    /// <summary>
    /// The closest pair: the point on this plane, then the point on the line.
    /// </summary>
    public unsafe Point3d[] ClosestPointToLinearEntity(LinearEntity3d line, Tolerance tolerance)
    {
      // The native call returns the plane point and writes the line point through out. The result
      // is always a two-element array, never null, unlike IntersectWith.
      Point3d pointOnPlane = Module1.PlanarEntClosestPointToLinearEnt(GetImpObj(), line.GetImpObj(), tolerance, out Point3d pointOnLine);
      return new[] { pointOnPlane, pointOnLine };
    }

    public unsafe Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane, Tolerance tolerance)
    {
      // Always two points: index 0 on this plane, index 1 on otherPlane.
      Point3d pointOnPlane = Module1.PlanarEntClosestPointToPlanarEnt(GetImpObj(), otherPlane.GetImpObj(), tolerance, out Point3d pointOnOtherPlane);
      return new[] { pointOnPlane, pointOnOtherPlane };
    }

    /// <summary>
    /// Null when the line does not meet the plane.
    /// </summary>
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      // On success the single point goes into a one-element array, so callers test for null rather
      // than for length zero.
      if (!Module1.PlanarEntIntersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance, out Point3d point))
        return null;
      return new[] { point };
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsCoplanarTo(PlanarEntity otherPlanarEntity, Tolerance tolerance)
    {
      return Module1.PlanarEntIsCoplanarTo(GetImpObj(), otherPlanarEntity.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsParallelTo(PlanarEntity otherPlanarEntity, Tolerance tolerance)
    {
      return Module1.PlanarEntIsParallelTo(GetImpObj(), otherPlanarEntity.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsParallelTo(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return Module1.PlanarEntIsParallelToLinearEnt(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsPerpendicularTo(PlanarEntity linearEntity, Tolerance tolerance)
    {
      return Module1.PlanarEntIsPerpendicularTo(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsPerpendicularTo(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      return Module1.PlanarEntIsPerpendicularToLinearEnt(GetImpObj(), linearEntity.GetImpObj(), tolerance);
    }

    internal unsafe OdGePlanarEnt* GetImpObj()
    {
      // Hides Surface.GetImpObj with the same pointer typed as a planar entity; calls inside this
      // class use this version.
      return (OdGePlanarEnt*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// private protected: only subclasses inside this assembly can construct a planar entity. The
    /// pointer and autoDelete pass to Surface unchanged.
    /// </summary>
    private protected PlanarEntity(
      IntPtr unmanagedPointer, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(
        unmanagedPointer, 
        autoDelete)
    {
    }
  }
  #endregion

  #region ~class~ LinearEntity3d

  [Wrapper("OdGeLinearEnt3d")]
  public abstract partial class LinearEntity3d : Curve3d
  {
    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      // Same global-tolerance pattern as the planar overloads; each call forwards to the overload
      // below with the matching argument type.
      Tolerance tolerance = Tolerance.Global;
      Point3d[] result = IntersectWith(plane, tolerance);
      return result;
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      Tolerance tolerance = Tolerance.Global;
      Point3d[] result = IntersectWith(line, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsColinearTo(LinearEntity3d line)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsColinearTo(line, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Plane plane)
    {
      // Takes Plane rather than PlanarEntity, so it binds to IsOn(Plane, Tolerance) and its own
      // native entry point.
      Tolerance tolerance = Tolerance.Global;
      bool result = IsOn(plane, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(PlanarEntity plane)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsParallelTo(plane, tolerance);
      return result;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(LinearEntity3d line)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsParallelTo(line, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(PlanarEntity plane)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsPerpendicularTo(plane, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(LinearEntity3d line)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsPerpendicularTo(line, tolerance);
      return result;
    }

    public LinearEntity3d Overlap(LinearEntity3d line)
    {
      Tolerance tolerance = Tolerance.Global;
      LinearEntity3d result = Overlap(line, tolerance);
      return result;
    }

    public Point3d[] ProjectedIntersectWith(
      LinearEntity3d line, 
      Vector3d projectionDirection)
    {
      Tolerance tolerance = Tolerance.Global;
      Point3d[] result = ProjectedIntersectWith(line, projectionDirection, tolerance);
      return result;
    }

    public unsafe Vector3d Direction
    {
      // Read from the native line on each access.
      get { return Module1.LinearEnt3dGetDirection(GetImpObj()); }
    }

    /// <summary>
    /// Null when the line does not meet the plane.
    /// </summary>
    public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
    {
      // A one-element array when the native call reports a point, null otherwise.
      if (!Module1.LinearEnt3dIntersectWithPlanarEnt(GetImpObj(), plane.GetImpObj(), tolerance, out Point3d point))
        return null;
      return new[] { point };
    }

    /// <summary>
    /// Null when the two lines do not meet (parallel or skew).
    /// </summary>
    public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
    {
      // Only a single common point is reported here; a shared segment is what Overlap returns.
      if (!Module1.LinearEnt3dIntersectWith(GetImpObj(), line.GetImpObj(), tolerance, out Point3d point))
        return null;
      return new[] { point };
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsColinearTo(LinearEntity3d line, Tolerance tolerance)
    {
      return Module1.LinearEnt3dIsColinearTo(GetImpObj(), line.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsOn(Plane plane, Tolerance tolerance)
    {
      return Module1.LinearEnt3dIsOnPlane(GetImpObj(), plane.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsParallelTo(PlanarEntity plane, Tolerance tolerance)
    {
      return Module1.LinearEnt3dIsParallelToPlanarEnt(GetImpObj(), plane.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsParallelTo(LinearEntity3d line, Tolerance tolerance)
    {
      return Module1.LinearEnt3dIsParallelTo(GetImpObj(), line.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsPerpendicularTo(PlanarEntity plane, Tolerance tolerance)
    {
      return Module1.LinearEnt3dIsPerpendicularToPlanarEnt(GetImpObj(), plane.GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsPerpendicularTo(LinearEntity3d line, Tolerance tolerance)
    {
      return Module1.LinearEnt3dIsPerpendicularTo(GetImpObj(), line.GetImpObj(), tolerance);
    }

    /// <summary>
    /// Null when the lines share no segment.
    /// </summary>
    public unsafe LinearEntity3d Overlap(LinearEntity3d line, Tolerance tolerance)
    {
      // Wrap picks the wrapper class for the native result, and the cast types it as a
      // LinearEntity3d. autoDelete true makes the returned wrapper own the overlap segment.
      return (LinearEntity3d)Wrap((IntPtr)Module1.LinearEnt3dOverlap(GetImpObj(), line.GetImpObj(), tolerance), true);
    }

    /// <summary>
    /// The point on this line, then the point on the other line; null when the projected lines
    /// do not meet.
    /// </summary>
    public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
    {
      // Both points come back through out parameters; since they lie on different lines, they can
      // differ when the lines meet only after projection along projectionDirection.
      if (!Module1.LinearEnt3dProjectedIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance, out Point3d pointOnThis, out Point3d pointOnOther))
        return null;
      return new[] { pointOnThis, pointOnOther };
    }

    internal unsafe OdGeLinearEnt3d* GetImpObj()
    {
      // Reads the shared unmanaged pointer as the linear-entity native type used by every call in
      // this class.
      return (OdGeLinearEnt3d*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// Internal: only this assembly creates linear entities; the arguments pass up to Curve3d
    /// unchanged.
    /// </summary>
    internal LinearEntity3d(
      IntPtr unmanagedPointer, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(
        unmanagedPointer, 
        autoDelete)
    {
    }
  }
  #endregion

  #region ~class~ Line3d

  /// <summary>
  /// Concrete line. Both public constructors create a native line and pass it to the base with
  /// autoDelete true, so the wrapper owns it.
  /// </summary>
  [Wrapper("OdGeLine3d")]
  public sealed class Line3d: LinearEntity3d
  {
    internal unsafe OdGeLine3d* GetImpObj()
    {
      return (OdGeLine3d*)UnmanagedObject.ToPointer();
    }

    public unsafe Line3d(Point3d point1, Point3d point2)
      : base(
        (IntPtr)Module1.CreateLine3d(point1, point2), 
        true)
    {
    }

    /// <summary>
    /// Built from a point and a direction vector instead of a second point.
    /// </summary>
    public unsafe Line3d(Point3d point, Vector3d vector)
      : base(
        (IntPtr)Module1.CreateLine3dByDirection(point, vector), 
        true)
    {
    }

    unsafe internal Line3d(
      IntPtr unmanagedPointer, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(
        unmanagedPointer, 
        autoDelete)
    {
    }

    /// <summary>
    /// Public factory over an existing native pointer; the caller chooses ownership through
    /// autoDelete.
    /// </summary>
    unsafe public static Line3d Create(
      IntPtr unmanagedPointer, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      Line3d result = new Line3d(unmanagedPointer, autoDelete);
      return result;
    }
  }
  #endregion

  #region ~class~ Surface

  [Wrapper("OdGeSurface")]
  public abstract partial class Surface: Entity3d
  {
    /// <summary>
    /// Base pointer accessor; PlanarEntity hides it with its own typed version over the same
    /// pointer.
    /// </summary>
    internal unsafe OdGeSurface* GetImpObj()
    {
      return (OdGeSurface*)UnmanagedObject.ToPointer();
    }

    public Point3d ClosestPointTo(Point3d point)
    {
      // Tolerance-free forms again read Tolerance.Global per call and forward to the overload of
      // the same name below.
      Tolerance tolerance = Tolerance.Global;
      Point3d result = ClosestPointTo(point, tolerance);
      return result;
    }

    public double DistanceTo(Point3d point)
    {
      Tolerance tolerance = Tolerance.Global;
      double result = DistanceTo(point, tolerance);
      return result;
    }

    public PointOnSurface GetClosestPointTo(Point3d point)
    {
      Tolerance tolerance = Tolerance.Global;
      PointOnSurface result = GetClosestPointTo(point, tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosedInU()
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsClosedInU(tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosedInV()
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsClosedInV(tolerance);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Point3d point, Point2d parameterPoint)
    {
      Tolerance tolerance = Tolerance.Global;
      bool result = IsOn(point, parameterPoint, tolerance);
      return result;
    }

    public Point2d ParameterOf(Point3d point)
    {
      Tolerance tolerance = Tolerance.Global;
      Point2d result = ParameterOf(point, tolerance);
      return result;
    }

    public unsafe Point3d ClosestPointTo(Point3d point, Tolerance tolerance)
    {
      // Returns only the 3D point; GetClosestPointTo returns a PointOnSurface object instead.
      return Module1.SurfaceClosestPointTo(GetImpObj(), point, tolerance);
    }

    public unsafe double DistanceTo(Point3d point, Tolerance tolerance)
    {
      return Module1.SurfaceDistanceTo(GetImpObj(), point, tolerance);
    }

    public unsafe PointOnSurface GetClosestPointTo(Point3d point, Tolerance tolerance)
    {
      // The native point-on-surface object is wrapped with autoDelete true, so the returned
      // wrapper owns it.
      return new PointOnSurface((IntPtr)Module1.SurfaceGetClosestPointTo(GetImpObj(), point, tolerance), true);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsClosedInU(Tolerance tolerance)
    {
      return Module1.SurfaceIsClosedInU(GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsClosedInV(Tolerance tolerance)
    {
      return Module1.SurfaceIsClosedInV(GetImpObj(), tolerance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsOn(Point3d point, Point2d parameterPoint, Tolerance tolerance)
    {
      return Module1.SurfaceIsOn(GetImpObj(), point, parameterPoint, tolerance);
    }

    public unsafe Point2d ParameterOf(Point3d point, Tolerance tolerance)
    {
      // Maps a 3D point to the surface's pair of parameter values, returned as a Point2d.
      return Module1.SurfaceParameterOf(GetImpObj(), point, tolerance);
    }

    /// <summary>
    /// Wraps the native surface as the wrapper class of its own kind.
    /// </summary>
    internal static Surface Create(
      IntPtr unmanagedPointer, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return (Surface)Wrap(unmanagedPointer, autoDelete);
    }

    /// <summary>
    /// Internal constructor: pointer and ownership pass to Entity3d unchanged.
    /// </summary>
    internal Surface(
      IntPtr unmanagedPointer, 
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(
        unmanagedPointer, 
        autoDelete)
    {
    }

    unsafe internal static Surface Create(OdGeSurface* unmanagedPointer)
    {
      // With autoDelete false the wrapper does not own the surface, so the native object stays
      // with its owner. The IntPtr overload picks the wrapper class through Wrap.
      Surface r = Create((IntPtr)unmanagedPointer, false);
      return r;
    }
  }
  #endregion
}
