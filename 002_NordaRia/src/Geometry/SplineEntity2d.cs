/*
 * Serves as the abstract base for 2D spline wrappers and forwards continuity queries at a knot to
 * native code. The overload without a tolerance uses the global one.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

[Wrapper("OdGeSplineEnt2d")]
public abstract partial class SplineEntity2d : Curve2d
{
	/// <summary>
	/// Being private protected, this can only be called by subclasses within this assembly.
	/// </summary>
	private protected SplineEntity2d(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public int GetContinuityAtKnot(int index)
	{
		return this.GetContinuityAtKnot(index, Tolerance.Global);
	}

	public unsafe int GetContinuityAtKnot(int index, Tolerance tolerance)
	{
		return Module1.SplineEnt2dGetContinuityAtKnot(this.GetImpObj(), index, tolerance);
	}

	/// <summary>
	/// Subclasses declare their own GetImpObj with a narrower pointer type, which hides this one.
	/// Calls made inside this class use this base version.
	/// </summary>
	internal unsafe OdGeSplineEnt2d* GetImpObj()
	{
		return (OdGeSplineEnt2d*)(void*)this.UnmanagedObject;
	}
}
