/*
 * Exposes the point held by a native point-on-curve object. GetImpObj reinterprets the wrapped
 * handle, and Point asks Module1 for the value on every read, so nothing is cached on the managed
 * side.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	[WrapperAttribute("OdGePointOnCurve3d")]
	public sealed class PointOnCurve3d : PointEntity3d
	{
		internal unsafe OdGePointOnCurve3d* GetImpObj() { return (OdGePointOnCurve3d*)UnmanagedObject.ToPointer(); }
		internal PointOnCurve3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public unsafe Point3d Point { get { return Module1.PointOnCurve3dGetPoint(GetImpObj()); } }
	}
}
