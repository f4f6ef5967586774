/*
 * Wraps a native 3D curve-curve intersector and loads it with two curves, a plane normal and a
 * tolerance, optionally limited to a parameter interval on each curve. Each Set forwards the
 * native pointers to a Module1 call. The overloads without a tolerance use Tolerance.Global.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	/// <summary>
	/// Summary description for CurveCurveInt3d.
	/// </summary>
	[WrapperAttribute("OdGeCurveCurveInt3d")]
	public sealed partial class CurveCurveIntersector3d : Entity3d
	{
		internal unsafe OdGeCurveCurveInt3d* GetImpObj() { return (OdGeCurveCurveInt3d*)UnmanagedObject.ToPointer(); }
		internal CurveCurveIntersector3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public static new CurveCurveIntersector3d Create(IntPtr unmanagedPointer, bool autoDelete) { return new CurveCurveIntersector3d(unmanagedPointer, autoDelete); }

		/// <summary>
		/// range1 goes with curve1 and range2 with curve2. planeNormal and tolerance are passed by
		/// value alongside the native pointers.
		/// </summary>
		public unsafe void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal, Tolerance tolerance) { Module1.CurveCurveInt3dSetInRanges(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj(), planeNormal, tolerance); }
		public unsafe void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal, Tolerance tolerance) { Module1.CurveCurveInt3dSet(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), planeNormal, tolerance); }

		/// <summary>
		/// Same as the six-argument Set, with Tolerance.Global as the tolerance.
		/// </summary>
		public void Set(Curve3d curve1, Curve3d curve2, Interval range1, Interval range2, Vector3d planeNormal) { Set(curve1, curve2, range1, range2, planeNormal, Tolerance.Global); }
		public void Set(Curve3d curve1, Curve3d curve2, Vector3d planeNormal) { Set(curve1, curve2, planeNormal, Tolerance.Global); }
	}
}
