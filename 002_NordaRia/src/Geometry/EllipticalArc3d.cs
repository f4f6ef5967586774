/*
 * Wraps a native 3D elliptical arc with closest-point, intersection, circularity and containment
 * queries. The intersection methods share one path: the native call fills a two-point stack buffer
 * and returns a count, and ToArray builds the result from it. ClosestPointToPlane instead returns
 * a fixed pair from a return value and an out parameter. Each query has an overload that uses
 * Tolerance.Global, and Create is the only way to build an instance from outside.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	/// <summary>
	/// Summary description for OdGeEllipticalArc3d.
	/// </summary>
	[WrapperAttribute("OdGeEllipArc3d")]
	public sealed partial class EllipticalArc3d : Curve3d
	{
		internal unsafe OdGeEllipArc3d* GetImpObj() { return (OdGeEllipArc3d*)UnmanagedObject.ToPointer(); }
		EllipticalArc3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

		/// <summary>
		/// The closest pair: the point on this arc, then the point on the plane.
		/// </summary>
		public unsafe Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance) { Point3d pointOnArc = Module1.EllipArc3dClosestPointToPlane(GetImpObj(), plane.GetImpObj(), tolerance, out Point3d pointOnPlane); return new[] { pointOnArc, pointOnPlane }; }

		/// <summary>
		/// Each IntersectWith gives at most two points, or null when there are none.
		/// </summary>
		public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance) { Point3d* points = stackalloc Point3d[2]; return ToArray(points, Module1.EllipArc3dIntersectWithPlanarEnt(GetImpObj(), plane.GetImpObj(), tolerance, points)); }
		/// <summary>
		/// Same stack-buffer path as the plane overload, with the native linear-entity intersection
		/// filling the buffer.
		/// </summary>
		public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance) { Point3d* points = stackalloc Point3d[2]; return ToArray(points, Module1.EllipArc3dIntersectWithLinearEnt(GetImpObj(), line.GetImpObj(), tolerance, points)); }
		/// <summary>
		/// Delegates the circularity test to the native arc with the given tolerance.
		/// </summary>
		public unsafe bool IsCircular(Tolerance tolerance) { return Module1.EllipArc3dIsCircular(GetImpObj(), tolerance); }
		/// <summary>
		/// Delegates the containment test for pointValue to the native arc.
		/// </summary>
		public unsafe bool IsInside(Point3d pointValue, Tolerance tolerance) { return Module1.EllipArc3dIsInside(GetImpObj(), pointValue, tolerance); }
		/// <summary>
		/// Intersects this arc and line along projectionDirection; the native call fills the
		/// two-point buffer and returns the count that ToArray uses.
		/// </summary>
		public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) { Point3d* points = stackalloc Point3d[2]; return ToArray(points, Module1.EllipArc3dProjectedIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance, points)); }

		/// <summary>
		/// Returns a two-element array: index 0 is the point on the arc and index 1 is the point on
		/// the plane.
		/// </summary>
		public Point3d[] ClosestPointToPlane (PlanarEntity plane) { return ClosestPointToPlane(plane, Tolerance.Global); }
		/// <summary>
		/// Public factory over the private constructor; autoDelete is passed to the base wrapper
		/// unchanged.
		/// </summary>
		public static EllipticalArc3d Create(IntPtr unmanagedPointer, bool autoDelete) { return new EllipticalArc3d(unmanagedPointer, autoDelete); }
		/// <summary>
		/// Same as the tolerance overload with Tolerance.Global.
		/// </summary>
		public Point3d[] IntersectWith (PlanarEntity plane) { return IntersectWith(plane, Tolerance.Global); }
		public Point3d[] IntersectWith(LinearEntity3d line) { return IntersectWith(line, Tolerance.Global); }
		public bool IsCircular() { return IsCircular(Tolerance.Global); }
		public bool IsInside(Point3d pointValue) { return IsInside(pointValue, Tolerance.Global); }
		public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection) { return ProjectedIntersectWith(line, projectionDirection, Tolerance.Global); }
	}
}
