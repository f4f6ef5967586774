/*
 * Gives a native OdGeNurbCurve2d pointer a 2D spline type. It reads discontinuity parameters
 * through a two-pass native protocol and passes fit data in as native handles. The tolerance-free
 * overloads use the global tolerance.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeNurbCurve2d")]
	public sealed partial class NurbCurve2d : SplineEntity2d
	{
		private NurbCurve2d(nint unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe OdGeNurbCurve2d* GetImpObj()
		{
			return (OdGeNurbCurve2d*)(void*)base.UnmanagedObject;
		}

		public new static NurbCurve2d Create(nint unmanagedPointer, bool autoDelete)
		{
			return new NurbCurve2d(unmanagedPointer, autoDelete);
		}

		/// <summary>
		/// The native call gives the number of parameters and fills as many as there is room
		/// for, so it is asked once for the count and once for the values.
		/// </summary>
		public unsafe DoubleCollection GetParametersOfC1Discontinuity(Tolerance tolerance)
		{
			// The first call passes a null buffer and zero capacity, so its return value alone
			// sizes the array. If the count is zero, the result is an empty collection.
			var values = new double[Module1.NurbCurve2dGetParamsOfC1Discontinuity(this.GetImpObj(), tolerance, null, 0)];
			// Pinning keeps the array from moving while native code writes into it. For an empty
			// array the pointer is null.
			fixed (double* p = values)
			{
				// The array length is passed as the capacity, so native code cannot write past the
				// allocation.
				Module1.NurbCurve2dGetParamsOfC1Discontinuity(this.GetImpObj(), tolerance, p, values.Length);
			}
			return new DoubleCollection(values);
		}

		public unsafe DoubleCollection GetParametersOfG1Discontinuity(Tolerance tolerance)
		{
			// Follows the same count-then-fill sequence as the C1 method, for G1 discontinuities.
			var values = new double[Module1.NurbCurve2dGetParamsOfG1Discontinuity(this.GetImpObj(), tolerance, null, 0)];
			fixed (double* p = values)
			{
				Module1.NurbCurve2dGetParamsOfG1Discontinuity(this.GetImpObj(), tolerance, p, values.Length);
			}
			return new DoubleCollection(values);
		}

		public unsafe void SetFitData(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent, Tolerance fitTolerance)
		{
			// Native handles of the fit points are passed, together with the tangents and
			// tolerance by value.
			Module1.NurbCurve2dSetFitData(this.GetImpObj(), fitPoints.GetImpObj(), startTangent, endTangent, fitTolerance);
		}

		public DoubleCollection GetParametersOfC1Discontinuity()
		{
			return this.GetParametersOfC1Discontinuity(Tolerance.Global);
		}

		public DoubleCollection GetParametersOfG1Discontinuity()
		{
			return this.GetParametersOfG1Discontinuity(Tolerance.Global);
		}

		public void SetFitData(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent)
		{
			this.SetFitData(fitPoints, startTangent, endTangent, Tolerance.Global);
		}

		/// <summary>
		/// Constant false, whatever the curve's state.
		/// </summary>
		public bool EvalMode => false;
	}
}
