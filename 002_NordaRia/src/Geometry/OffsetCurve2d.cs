/*
 * Wraps a native 2D offset curve and adds one member, Curve, which returns this object through the
 * Curve2d wrapper.
 */
namespace NordaRia.Geometry
{
	using System;
	using IPoint2d = System.Collections.Generic.IEnumerable<NordaRia.Geometry.Point2d>;
	using NordaRia.Runtime;

	// Summary description for OffsetCurve2d.
	[WrapperAttribute("OdGeOffsetCurve2d")]
	public sealed class OffsetCurve2d: Curve2d
	{
		internal unsafe OdGeOffsetCurve2d* GetImpObj() { return (OdGeOffsetCurve2d*)UnmanagedObject.ToPointer(); }
		protected internal OffsetCurve2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public static new OffsetCurve2d Create(IntPtr unmanagedPointer, bool autoDelete) { return new OffsetCurve2d(unmanagedPointer, autoDelete); }

		/// <summary>
		/// Passes this object's own native pointer, cast to OdGeCurve2d, to Curve2d.Create, so the
		/// result wraps the same native object.
		/// </summary>
		public unsafe Curve2d Curve { get { return Curve2d.Create((OdGeCurve2d*)GetImpObj()); } }
	}
}
