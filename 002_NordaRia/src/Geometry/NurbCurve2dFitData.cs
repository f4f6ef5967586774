/*
 * Carries the inputs for fitting a 2D NURBS curve: fit points, degree, optional end tangents, fit
 * tolerance and knot parameterization. Only the fit point collection needs allocation, and init
 * provides it.
 */
using NordaRia.Runtime;

namespace NordaRia.Geometry;

public struct NurbCurve2dFitData
{
	internal int degree;

	internal Vector2d endTangent;

	internal Point2dCollection fitPoints;

	internal Tolerance fitTolerance;

	internal Vector2d startTangent;

	internal bool tangentsExist;

	internal KnotParameterizationEnum knotParam;

	/// <summary>
	/// A default value has a null fitPoints until this runs.
	/// </summary>
	internal void init() => this.fitPoints = new Point2dCollection();

	public override bool Equals(object obj)
	{
		return obj is NurbCurve2dFitData a && this.IsEqualTo(a);
	}

	public override int GetHashCode() => base.GetHashCode();

	/// <summary>
	/// Compares fit points through DisposableWrapper's equality operator, then degree, the tangent
	/// flag and both tangents. Tolerance and knot parameterization are not compared.
	/// </summary>
	public bool IsEqualTo(NurbCurve2dFitData a)
	{
		return (DisposableWrapper) this.fitPoints == (DisposableWrapper) a.fitPoints && this.degree == a.degree && this.tangentsExist == a.tangentsExist && this.startTangent == a.startTangent && this.endTangent == a.endTangent;
	}

	public static bool operator ==(NurbCurve2dFitData a, NurbCurve2dFitData b)
	{
		return a.IsEqualTo(b);
	}

	public static bool operator !=(NurbCurve2dFitData a, NurbCurve2dFitData b)
	{
		return !a.IsEqualTo(b);
	}

	public int Degree => this.degree;

	public Vector2d EndTangent => this.endTangent;

	public Vector2d StartTangent => this.startTangent;

	public Point2dCollection FitPoints => this.fitPoints;

	public bool TangentsExist => this.tangentsExist;

	public Tolerance FitTolerance => this.fitTolerance;

	public KnotParameterizationEnum KnotParam => this.knotParam;
}
