/*
 * Wraps a native 3D offset curve and adds one member, Curve, which returns this object through the
 * Curve3d wrapper.
 */
namespace NordaRia.Geometry
{
	using System;
	using ICurve3d = System.Collections.Generic.IEnumerable<NordaRia.Geometry.Curve3d>;
	using NordaRia.Runtime;

	// Summary description for OffsetCurve3d.
	[WrapperAttribute("OdGeOffsetCurve3d")]
	public sealed class OffsetCurve3d: Curve3d
	{
		internal unsafe OdGeOffsetCurve3d* GetImpObj() { return (OdGeOffsetCurve3d*)UnmanagedObject.ToPointer(); }
		OffsetCurve3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public static new OffsetCurve3d Create(IntPtr unmanagedPointer, bool autoDelete) { return new OffsetCurve3d(unmanagedPointer, autoDelete); }

		/// <summary>
		/// Casts this object's own native pointer to OdGeCurve3d and hands it to Curve3d.Create, so
		/// both wrappers share one native object.
		/// </summary>
		public unsafe Curve3d Curve { get { return Curve3d.Create((OdGeCurve3d*)GetImpObj()); } }
	}
}
