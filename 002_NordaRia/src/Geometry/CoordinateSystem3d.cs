/*
 * Holds an origin and two axes exactly as given, with no normalising and no check that the axes
 * are perpendicular. Matrix3d builds one from its translation and its first two columns.
 */
using System;

namespace NordaRia.Geometry;

public struct CoordinateSystem3d
{
	internal Point3d origin;

	internal Vector3d xaxis;

	internal Vector3d yaxis;

	public CoordinateSystem3d(Point3d origin, Vector3d xAxis, Vector3d yAxis)
	{
		this.origin = origin;
		this.xaxis = xAxis;
		this.yaxis = yAxis;
	}

	public Point3d Origin => this.origin;

	public Vector3d Xaxis => this.xaxis;

	public Vector3d Yaxis => this.yaxis;

	/// <summary>
	/// Right-handed: the unit vector along Xaxis x Yaxis.
	/// </summary>
	public Vector3d Zaxis => this.xaxis.CrossProduct(this.yaxis).GetNormal();
}
