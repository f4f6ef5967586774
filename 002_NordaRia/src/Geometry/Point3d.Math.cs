/*
 * Point arithmetic for Point3d. DistanceTo and both IsEqualTo overloads build on GetVectorTo, and
 * the minus operators reuse Subtract and GetVectorTo. RotateBy builds a Matrix3d rotation and
 * applies it through TransformBy, which uses the top three matrix rows including their translation
 * column.
 */
using System;

namespace NordaRia.Geometry
{
	public partial struct Point3d
	{
		#region Methods

		public bool IsEqualTo( Point3d point, Tolerance tolerance )
		{
			// The test is inclusive: a distance exactly equal to tolerance.EqualPoint still counts
			// as equal.
			var result = this.DistanceTo( point ) <= tolerance.EqualPoint;

			return result;
		}

		public bool IsEqualTo( Point3d point )
		{
			var result = this.IsEqualTo( point, Tolerance.Global );

			return result;
		}

		public string ToString( string format, IFormatProvider provider )
		{
			// Components are joined with commas and no spaces; a null format gives double's
			// general format and a null provider the current culture.
			var result = "(" + x.ToString( format, provider ) + "," + y.ToString( format, provider ) + "," + z.ToString( format, provider ) + ")";

			return result;
		}

		public double DistanceTo( Point3d point )
		{
			var result = this.GetVectorTo( point ).Length;

			return result;
		}

		public Vector3d GetVectorTo( Point3d point )
		{
			var result = new Vector3d( point.x - x, point.y - y, point.z - z );

			return result;
		}

		public Point3d Subtract( Vector3d vector )
		{
			var result = new Point3d( x - vector.X, y - vector.Y, z - vector.Z );

			return result;
		}

		/// <summary>
		/// Affine: the translation column applies, the bottom row is not used.
		/// </summary>
		public Point3d TransformBy( Matrix3d leftSide )
		{
			// Example: with an identity 3x3 part and translation column (5, 0, 0), the point (1,
			// 2, 3) becomes (6, 2, 3).
			var result = new Point3d(
				leftSide[0, 0] * x + leftSide[0, 1] * y + leftSide[0, 2] * z + leftSide[0, 3],
				leftSide[1, 0] * x + leftSide[1, 1] * y + leftSide[1, 2] * z + leftSide[1, 3],
				leftSide[2, 0] * x + leftSide[2, 1] * y + leftSide[2, 2] * z + leftSide[2, 3] );

			return result;
		}

		public Point3d RotateBy( double angle, Vector3d vector, Point3d centerPoint )
		{
			// The axis passes through centerPoint, and the affine TransformBy is used so any
			// translation in the rotation matrix takes effect.
			var result = this.TransformBy( Matrix3d.Rotation( angle, vector, centerPoint ) );

			return result;
		}

		#endregion

		#region Operators

		public static Point3d operator +( Point3d point, Vector3d vector )
		{
			return new Point3d( point.x + vector.X, point.y + vector.Y, point.z + vector.Z );
		}

		public static Point3d operator -( Point3d point, Vector3d vector )
		{
			return point.Subtract( vector );
		}

		/// <summary>
		/// Order matters: a - b is the vector from b to a, so (4, 0, 0) - (1, 0, 0) gives (3, 0,
		/// 0).
		/// </summary>
		public static Vector3d operator -( Point3d a, Point3d b )
		{
			return b.GetVectorTo( a );
		}

		#endregion
	}
}
