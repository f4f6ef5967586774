/*
 * Stores a 2D frame as an origin and two axis vectors. Equality and the ==, != and Equals paths
 * all compare the three parts within a tolerance, and the global tolerance is used unless one is
 * supplied.
 */
using System;

namespace NordaRia.Geometry;

public struct CoordinateSystem2d : IFormattable
{
	internal Point2d origin;

	internal Vector2d xaxis;

	internal Vector2d yaxis;

	/// <summary>
	/// Stores the three values as given, with no check that the axes are unit length, perpendicular
	/// or non-zero.
	/// </summary>
	public CoordinateSystem2d(Point2d o, Vector2d x, Vector2d y)
	{
		this.origin = o;
		this.xaxis = x;
		this.yaxis = y;
	}

	public override bool Equals(object obj)
	{
		// Anything that is not a CoordinateSystem2d gives false, and a match is judged with the
		// global tolerance.
		return obj is CoordinateSystem2d && this.IsEqualTo((CoordinateSystem2d)obj);
	}

	public override int GetHashCode() => base.GetHashCode();

	public bool IsEqualTo(CoordinateSystem2d a, Tolerance tolerance)
	{
		// Origin, x axis and y axis must all match under the same tolerance. The check stops at
		// the first part that differs.
		return a.origin.IsEqualTo(this.origin, tolerance) && a.xaxis.IsEqualTo(this.xaxis, tolerance) && a.yaxis.IsEqualTo(this.yaxis, tolerance);
	}

	public bool IsEqualTo(CoordinateSystem2d a)
	{
		return this.IsEqualTo(a, Tolerance.Global);
	}

	public static bool operator ==(CoordinateSystem2d a, CoordinateSystem2d b)
	{
		return a.IsEqualTo(b);
	}

	public static bool operator !=(CoordinateSystem2d a, CoordinateSystem2d b)
	{
		return !a.IsEqualTo(b);
	}

	public string ToString(string format, IFormatProvider provider)
	{
		object[] args = new object[3]
		{
			(object) this.origin.ToString(format, provider),
			(object) this.xaxis.ToString(format, provider),
			(object) this.yaxis.ToString(format, provider)
		};
		// Each part is formatted with the same format and provider, and the three are joined in
		// parentheses in the order origin, x axis, y axis.
		return string.Format("({0},{1},{2})", args);
	}

	/// <summary>
	/// A null format leaves each part to its own default formatting.
	/// </summary>
	public string ToString(IFormatProvider provider) => this.ToString((string) null, provider);

	public override string ToString() => this.ToString((string) null, (IFormatProvider) null);

	public Point2d Origin => this.origin;

	public Vector2d Xaxis => this.xaxis;

	public Vector2d Yaxis => this.yaxis;
}
