/*
 * Wraps a native cylinder surface with two queries, line intersection and closedness, and each has
 * an overload that uses Tolerance.Global. The intersection call has the native side write into a
 * two-point stack buffer and return a count, and ToArray turns that count into the result.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	// Summary description for OdGeCylinder.
	[WrapperAttribute("OdGeCylinder")]
	public sealed partial class Cylinder : Surface
	{
		internal unsafe OdGeCylinder* GetImpObj() { return (OdGeCylinder*)UnmanagedObject.ToPointer(); }
		private Cylinder(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public static new Cylinder Create(IntPtr unmanagedPointer, bool autoDelete) { return new Cylinder(unmanagedPointer, autoDelete); }

		/// <summary>
		/// At most two points, or null when there are none.
		/// </summary>
		public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance) { Point3d* points = stackalloc Point3d[2]; return ToArray(points, Module1.CylinderIntersectWith(GetImpObj(), linearEntity.GetImpObj(), tolerance, points)); }
		/// <summary>
		/// Delegates to the native closedness test with the given tolerance.
		/// </summary>
		public unsafe bool IsClosed(Tolerance tolerance) { return Module1.CylinderIsClosed(GetImpObj(), tolerance); }

		/// <summary>
		/// Same result rules as the tolerance overload: at most two points, or null.
		/// </summary>
		public Point3d[] IntersectWith(LinearEntity3d linearEntity) { return IntersectWith(linearEntity, Tolerance.Global); }
		public bool IsClosed() { return IsClosed(Tolerance.Global); }
	}
	
}
