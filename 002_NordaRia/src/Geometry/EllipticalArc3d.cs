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
		/// <summary>
		/// Reinterprets the wrapped pointer as the native elliptical-arc type.
		/// </summary>
		internal unsafe OdGeEllipArc3d* GetImpObj() { return (OdGeEllipArc3d*)UnmanagedObject.ToPointer(); }
		EllipticalArc3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

		/// <summary>
		/// Overloads below without a tolerance argument use Tolerance.Global.
		/// </summary>
		public Point3d[] ClosestPointToPlane (PlanarEntity plane) { return ClosestPointToPlane(plane, Tolerance.Global); }
		public static EllipticalArc3d Create(IntPtr unmanagedPointer, bool autoDelete) { return new EllipticalArc3d(unmanagedPointer, autoDelete); }
		/// <summary>
		/// Returns an array of points; it may be empty when the plane does not meet the arc.
		/// </summary>
		public Point3d[] IntersectWith (PlanarEntity plane) { return IntersectWith(plane, Tolerance.Global); }
		public Point3d[] IntersectWith(LinearEntity3d line) { return IntersectWith(line, Tolerance.Global); }
		public bool IsCircular() { return IsCircular(Tolerance.Global); }
		public bool IsInside(Point3d pointValue) { return IsInside(pointValue, Tolerance.Global); }
		/// <summary>
		/// Projects along projectionDirection, then intersects within the global tolerance.
		/// </summary>
		public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection) { return ProjectedIntersectWith(line, projectionDirection, Tolerance.Global); }
	}
}
