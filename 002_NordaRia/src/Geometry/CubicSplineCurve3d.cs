/*
 * Gives a native OdGeCubicSplineCurve3d pointer a 3D spline type. Create wraps an existing
 * pointer, and GetImpObj recovers the typed handle for native calls.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

[Wrapper("OdGeCubicSplineCurve3d")]
public sealed class CubicSplineCurve3d : SplineEntity3d
{
	internal unsafe OdGeCubicSplineCurve3d* GetImpObj()
	{
		return (OdGeCubicSplineCurve3d*)(void*)this.UnmanagedObject;
	}

	private CubicSplineCurve3d(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public new static CubicSplineCurve3d Create(nint unmanagedPointer, bool autoDelete)
	{
		return new CubicSplineCurve3d(unmanagedPointer, autoDelete);
	}
}
