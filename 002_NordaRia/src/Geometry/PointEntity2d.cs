/*
 * Abstract base for native 2D point entities; it supplies typed pointer access for derived
 * wrappers such as PointOnCurve2d.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	// Summary description for PointEntity2d.
	[WrapperAttribute("OdGePointEnt2d")]
	public abstract class PointEntity2d: Entity2d
	{
		internal unsafe OdGePointEnt2d* GetImpObj() { return (OdGePointEnt2d*)UnmanagedObject.ToPointer(); }
		internal PointEntity2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
	}
}
