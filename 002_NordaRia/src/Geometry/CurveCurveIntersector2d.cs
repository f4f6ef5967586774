/*
 * Wraps a native 2D curve-curve intersector and loads it with two curves and a tolerance,
 * optionally limited to a parameter interval on each curve. Each Set passes the native pointers of
 * the curves and intervals straight to a Module1 call. The overloads without a tolerance use
 * Tolerance.Global.
 */
namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	// Summary description for CurveCurveInt2d.
	[WrapperAttribute("OdGeCurveCurveInt2d")]
	public sealed partial class CurveCurveIntersector2d : Entity2d
	{
		internal unsafe OdGeCurveCurveInt2d* GetImpObj() { return (OdGeCurveCurveInt2d*)UnmanagedObject.ToPointer(); }
		public CurveCurveIntersector2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public static new CurveCurveIntersector2d Create(IntPtr unmanagedPointer, bool autoDelete) { return new CurveCurveIntersector2d(unmanagedPointer, autoDelete); }

		/// <summary>
		/// Argument position pairs the intervals with the curves: range1 limits curve1 and range2
		/// limits curve2.
		/// </summary>
		public unsafe void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2, Tolerance tolerance) { Module1.CurveCurveInt2dSetInRanges(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), range1.GetImpObj(), range2.GetImpObj(), tolerance); }
		public unsafe void Set(Curve2d curve1, Curve2d curve2, Tolerance tolerance) { Module1.CurveCurveInt2dSet(GetImpObj(), curve1.GetImpObj(), curve2.GetImpObj(), tolerance); }

		/// <summary>
		/// Passes Tolerance.Global as the tolerance and otherwise behaves like the five-argument
		/// Set.
		/// </summary>
		public void Set(Curve2d curve1, Curve2d curve2, Interval range1, Interval range2) { Set(curve1, curve2, range1, range2, Tolerance.Global); }
		public void Set(Curve2d curve1, Curve2d curve2) { Set(curve1, curve2, Tolerance.Global); }
	}
}
