/*
 * Gives a native OdGeCubicSplineCurve2d pointer a 2D spline type. Create is the public way to wrap
 * an existing pointer, and GetImpObj recovers the typed native handle.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeCubicSplineCurve2d")]
	public sealed class CubicSplineCurve2d : SplineEntity2d
	{
		internal unsafe OdGeCubicSplineCurve2d* GetImpObj()
		{
			return (OdGeCubicSplineCurve2d*)(void*)base.UnmanagedObject;
		}

		private CubicSplineCurve2d(nint unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public new static CubicSplineCurve2d Create(nint unmanagedPointer, bool autoDelete)
		{
			return new CubicSplineCurve2d(unmanagedPointer, autoDelete);
		}
	}
}
