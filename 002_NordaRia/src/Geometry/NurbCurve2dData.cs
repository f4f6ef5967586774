/*
 * Carries a NURBS curve's definition: degree, rational and periodic flags, control points, knots
 * and weights. The three collections are null in a default value until init allocates empty ones.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

public struct NurbCurve2dData
{
	internal int degree;
	internal bool rational;
	internal bool periodic;
	internal Point2dCollection controlPoints;
	internal KnotCollection knots;
	internal DoubleCollection weights;

	/// <summary>
	/// Allocates new, empty, owning collections and replaces whatever the fields held.
	/// </summary>
	internal void init()
	{
		controlPoints = new Point2dCollection();
		knots = new KnotCollection();
		weights = new DoubleCollection();
	}

	public int Degree => degree;

	public bool Rational => rational;

	public bool Periodic => periodic;

	public Point2dCollection ControlPoints
	{
		get => controlPoints;
	}

	public KnotCollection Knots => knots;

	public DoubleCollection Weights => weights;

	public override int GetHashCode() => base.GetHashCode();

	public bool IsEqualTo(NurbCurve2dData a)
	{
		// Flags are compared by value, control points and knots through DisposableWrapper's
		// equality operator, and weights by object reference. Degree is not in the comparison.
		return rational == a.rational && periodic == a.periodic && (DisposableWrapper) controlPoints == (DisposableWrapper) a.controlPoints && (DisposableWrapper) knots == (DisposableWrapper) a.knots && (object) weights == (object) a.weights;
	}

	public static bool operator ==(NurbCurve2dData a, NurbCurve2dData b)
	{
		return a.IsEqualTo(b);
	}

	public static bool operator !=(NurbCurve2dData a, NurbCurve2dData b)
	{
		return !a.IsEqualTo(b);
	}
}
