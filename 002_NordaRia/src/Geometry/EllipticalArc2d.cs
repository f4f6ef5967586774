/*
 * Wraps a native 2D elliptical arc with tests against lines and points. IntersectWith has the
 * native call fill a two-point stack buffer and return a count, and ToArray builds the result from
 * that count. Every query has an overload that supplies Tolerance.Global.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	/// <summary>
	/// Summary description for EllipticalArc2d.
	/// </summary>
	[WrapperAttribute("OdGeEllipArc2d")]
	public sealed partial class EllipticalArc2d : Curve2d
	{
		internal unsafe OdGeEllipArc2d* GetImpObj() { return (OdGeEllipArc2d*)UnmanagedObject.ToPointer(); }
		EllipticalArc2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public static new EllipticalArc2d Create(IntPtr unmanagedPointer, bool autoDelete) { return new EllipticalArc2d(unmanagedPointer, autoDelete); }

		/// <summary>
		/// At most two points, or null when there are none.
		/// </summary>
		public unsafe Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance) { Point2d* points = stackalloc Point2d[2]; return ToArray(points, Module1.EllipArc2dIntersectWithLinearEnt(GetImpObj(), line.GetImpObj(), tolerance, points)); }
		/// <summary>
		/// True when the native side judges the arc circular within the tolerance.
		/// </summary>
		public unsafe bool IsCircular(Tolerance tolerance) { return Module1.EllipArc2dIsCircular(GetImpObj(), tolerance); }
		/// <summary>
		/// Delegates the point containment test to the native arc with the given tolerance.
		/// </summary>
		public unsafe bool IsInside(Point2d point, Tolerance tolerance) { return Module1.EllipArc2dIsInside(GetImpObj(), point, tolerance); }

		/// <summary>
		/// Tolerance.Global replaces the tolerance; the result is still at most two points, or
		/// null.
		/// </summary>
		public Point2d[] IntersectWith(LinearEntity2d line) { return IntersectWith(line, Tolerance.Global); }
		public bool IsCircular() { return IsCircular(Tolerance.Global); }
		public bool IsInside(Point2d point) { return IsInside(point, Tolerance.Global); }
	}
}
