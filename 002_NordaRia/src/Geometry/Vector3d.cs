/*
 * Holds a 3D vector as three doubles and builds most queries from two products. DotProduct and
 * CrossProduct feed GetAngleTo and IsParallelTo, and Length feeds GetNormal and the tolerance
 * tests. The tolerance comparisons read Tolerance.Global unless one is passed, while == compares
 * components exactly. RotateBy goes through Matrix3d.Rotation and TransformBy, which applies only
 * the 3x3 part of the matrix.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGeVector3d" )]
	public partial struct Vector3d : IFormattable
	{
		#region Fields

		internal double m_x;
		internal double m_y;
		internal double m_z;

		#endregion

		#region Constructors

		public Vector3d( double x, double y, double z )
		{
			this.m_x = x;
			this.m_y = y;
			this.m_z = z;
		}

		#endregion

		#region Methods

		public double DotProduct( Vector3d vector )
		{
			var result = m_x * vector.m_x + m_y * vector.m_y + m_z * vector.m_z;

			return result;
		}

		public Vector3d CrossProduct( Vector3d vector )
		{
			// Right-handed: XAxis crossed with YAxis gives (0*0 - 0*1, 0*0 - 1*0, 1*1 - 0*0) = (0,
			// 0, 1).
			var result = new Vector3d(
				m_y * vector.m_z - m_z * vector.m_y,
				m_z * vector.m_x - m_x * vector.m_z,
				m_x * vector.m_y - m_y * vector.m_x );

			return result;
		}

		/// <summary>
		/// A zero vector is returned unchanged.
		/// </summary>
		public Vector3d GetNormal()
		{
			var length = this.Length;

			// The test is for exact zero, so a tiny nonzero length is still divided by and can
			// amplify rounding noise.
			return length == 0 ? this : this / length;
		}

		/// <summary>
		/// Unsigned angle in [0, pi].
		/// </summary>
		public double GetAngleTo( Vector3d vector )
		{
			// atan2 of the cross length and the dot product stays accurate near 0 and pi. Example:
			// XAxis to YAxis gives atan2(1, 0) = pi/2. With a zero vector both arguments are 0 and
			// the result is 0.
			var result = Math.Atan2( this.CrossProduct( vector ).Length, this.DotProduct( vector ) );

			return result;
		}

		/// <summary>
		/// Angle in [0, 2pi), counterclockwise when looking down referenceVector (right-hand rule).
		/// </summary>
		public double GetAngleTo( Vector3d vector, Vector3d referenceVector )
		{
			var result = this.GetAngleTo( vector );

			// The zero check keeps 0 from becoming 2pi. Example: XAxis to -YAxis with reference
			// ZAxis gives pi/2; the cross product is -Z, whose dot with Z is -1, so the result is
			// 3pi/2. At exactly pi the cross product is zero and the angle stays pi.
			if (result != 0 && this.CrossProduct( vector ).DotProduct( referenceVector ) < 0)
			{
				result = 2 * Math.PI - result;
			}

			return result;
		}

		public Vector3d RotateBy( double angle, Vector3d axis )
		{
			// Rotates about an axis through the origin; TransformBy ignores translation anyway, so
			// a vector's result does not depend on a center.
			var result = this.TransformBy( Matrix3d.Rotation( angle, axis, Point3d.Origin ) );

			return result;
		}

		/// <summary>
		/// Only the 3x3 part applies; a vector is not translated.
		/// </summary>
		public Vector3d TransformBy( Matrix3d leftSide )
		{
			// Example: a pure translation matrix leaves (1, 2, 3) as (1, 2, 3).
			var result = new Vector3d(
				leftSide[0, 0] * m_x + leftSide[0, 1] * m_y + leftSide[0, 2] * m_z,
				leftSide[1, 0] * m_x + leftSide[1, 1] * m_y + leftSide[1, 2] * m_z,
				leftSide[2, 0] * m_x + leftSide[2, 1] * m_y + leftSide[2, 2] * m_z );

			return result;
		}

		public bool IsZeroLength()
		{
			// Inclusive against Tolerance.Global.EqualVector, so a length equal to the tolerance
			// counts as zero.
			var result = this.Length <= Tolerance.Global.EqualVector;

			return result;
		}

		/// <summary>
		/// Same or opposite direction; false when either vector has zero length.
		/// </summary>
		public bool IsParallelTo( Vector3d vector )
		{
			// This guard runs before GetNormal, which would otherwise return a zero vector
			// unchanged and make the cross-product test pass for any partner.
			if (this.IsZeroLength() || vector.IsZeroLength())
			{
				return false;
			}

			// For unit vectors the cross length is the sine of the angle between them, compared
			// with EqualVector. Opposite vectors such as (1, 0, 0) and (-2, 0, 0) give 0 and count
			// as parallel.
			var result = this.GetNormal().CrossProduct( vector.GetNormal() ).Length <= Tolerance.Global.EqualVector;

			return result;
		}

		public bool IsEqualTo( Vector3d vector, Tolerance tolerance )
		{
			// The tolerance is absolute, not relative: (1e6, 0, 0) and (1e6 + 1, 0, 0) differ by 1
			// whatever their size.
			var result = ( vector - this ).Length <= tolerance.EqualVector;

			return result;
		}

		public bool IsEqualTo( Vector3d vector )
		{
			var result = this.IsEqualTo( vector, Tolerance.Global );

			return result;
		}

		public string ToString( string format, IFormatProvider provider )
		{
			// No spaces are added, and null format or provider fall back to double's defaults, as
			// in Point3d.
			var result = "(" + m_x.ToString( format, provider ) + "," + m_y.ToString( format, provider ) + "," + m_z.ToString( format, provider ) + ")";

			return result;
		}

		public string ToString( IFormatProvider provider )
		{
			var result = this.ToString( null, provider );

			return result;
		}

		public override string ToString()
		{
			var result = this.ToString( null, null );

			return result;
		}

		#endregion

		#region Operators

		public static Vector3d operator -( Vector3d a, Vector3d b )
		{
			return new Vector3d( a.m_x - b.m_x, a.m_y - b.m_y, a.m_z - b.m_z );
		}

		public static Vector3d operator *( double factor, Vector3d vector )
		{
			// Only factor-first multiplication is declared here, so vector * factor does not
			// compile against these operators.
			return new Vector3d( vector.m_x * factor, vector.m_y * factor, vector.m_z * factor );
		}

		public static Vector3d operator /( Vector3d vector, double value )
		{
			// Division by zero follows IEEE rules, giving infinities or NaN rather than throwing.
			return new Vector3d( vector.m_x / value, vector.m_y / value, vector.m_z / value );
		}

		public static bool operator ==( Vector3d a, Vector3d b )
		{
			// This is exact equality with no tolerance, unlike IsEqualTo; values that differ only
			// by rounding compare unequal.
			return a.m_x == b.m_x && a.m_y == b.m_y && a.m_z == b.m_z;
		}

		public static bool operator !=( Vector3d a, Vector3d b )
		{
			return !( a == b );
		}

		#endregion

		#region Properties

		public static Vector3d XAxis
		{
			get
			{
				var result = new Vector3d( 1, 0, 0 );

				return result;
			}
		}

		public static Vector3d YAxis
		{
			get
			{
				var result = new Vector3d( 0, 1, 0 );

				return result;
			}
		}

		public static Vector3d ZAxis
		{
			get
			{
				var result = new Vector3d( 0, 0, 1 );

				return result;
			}
		}

		public double Length
		{
			get
			{
				// Squares are summed without scaling, so components around 1e155 or larger
				// overflow the sum to infinity.
				var result = Math.Sqrt( m_x * m_x + m_y * m_y + m_z * m_z );

				return result;
			}
		}

		public double X
		{
			get
			{
				var result = this.m_x;

				return result;
			}
		}

		public double Y
		{
			get
			{
				var result = this.m_y;

				return result;
			}
		}

		public double Z
		{
			get
			{
				var result = this.m_z;

				return result;
			}
		}

		#endregion
	}
}
