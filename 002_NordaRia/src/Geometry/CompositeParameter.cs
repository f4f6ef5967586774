/*
 * Locates a point on a composite curve as a segment index plus a parameter local to that segment.
 * Two locations are equal when the index matches exactly and the parameters agree within a
 * tolerance.
 */
namespace NordaRia.Geometry;

public struct CompositeParameter
{
	internal double m_param;

	internal int m_si;

	public CompositeParameter(int segmentIndex, double localParameter)
	{
		this.m_si = segmentIndex;
		this.m_param = localParameter;
	}

	/// <summary>
	/// Chains to the parameterless struct constructor, so both fields start at zero and the
	/// argument is ignored.
	/// </summary>
	private CompositeParameter(int dummy)
		: this()
	{
	}

	public override int GetHashCode() => base.GetHashCode();

	public bool IsEqualTo(Geometry.CompositeParameter a, Geometry.Tolerance tolerance)
	{
		// The parameter gap must be strictly below EqualPoint. If EqualPoint were 1e-10, then 0.5
		// and 0.5 + 5e-11 would match, but indices 2 and 3 never would.
		return this.m_si == a.m_si && System.Math.Abs(this.m_param - a.m_param) < tolerance.EqualPoint;
	}

	public bool IsEqualTo(Geometry.CompositeParameter a)
	{
		return this.IsEqualTo(a, Geometry.Tolerance.Global);
	}

	public static bool operator ==(Geometry.CompositeParameter a, Geometry.CompositeParameter b)
	{
		// Repeats the IsEqualTo check inline against the global tolerance.
		return a.m_si == b.m_si && System.Math.Abs(a.m_param - b.m_param) < Geometry.Tolerance.Global.EqualPoint;
	}

	public static bool operator !=(Geometry.CompositeParameter a, Geometry.CompositeParameter b)
	{
		return !(a == b);
	}

	public double LocalParameter => this.m_param;

	public int SegmentIndex => this.m_si;
}
