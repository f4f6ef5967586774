/*
 * A 2D vector value of two doubles with length, polar angle, unit axes and formatting. It offers
 * two kinds of comparison: exact with == and !=, and within a tolerance with IsEqualTo.
 */
using System;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGeVector2d" )]
	public partial struct Vector2d : IFormattable
	{
		#region Fields

		internal double m_x;
		internal double m_y;

		#endregion

		#region Constructors

		public Vector2d( double x, double y )
		{
			this.m_x = x;
			this.m_y = y;
		}

		#endregion

		#region Methods

		public bool IsEqualTo( Vector2d vector, Tolerance tolerance )
		{
			// Compares the length of the difference vector with EqualVector, inclusive. For
			// example, (1,0) and (1,5e-11) differ by 5e-11, so they are equal under Global.
			var result = new Vector2d( vector.m_x - m_x, vector.m_y - m_y ).Length <= tolerance.EqualVector;

			return result;
		}

		public string ToString( string format, IFormatProvider provider )
		{
			var result = "(" + m_x.ToString( format, provider ) + "," + m_y.ToString( format, provider ) + ")";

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

		public static bool operator ==( Vector2d a, Vector2d b )
		{
			// Exact comparison with no tolerance. A NaN component makes == false even for the same
			// vector, and 0.0 equals -0.0.
			return a.m_x == b.m_x && a.m_y == b.m_y;
		}

		public static bool operator !=( Vector2d a, Vector2d b )
		{
			return !( a == b );
		}

		#endregion

		#region Properties

		/// <summary>
		/// Angle from the X axis, counterclockwise, in [0, 2pi).
		/// </summary>
		public double Angle
		{
			get
			{
				var result = Math.Atan2( m_y, m_x );

				// Atan2 gives values in (-pi, pi], and negatives are shifted up by 2pi. For
				// example, (0,-1) gives -pi/2, which becomes 3pi/2. The zero vector gives 0.
				return result < 0 ? result + 2 * Math.PI : result;
			}
		}

		public double Length
		{
			get
			{
				var result = Math.Sqrt( m_x * m_x + m_y * m_y );

				return result;
			}
		}

		public static Vector2d XAxis
		{
			get
			{
				var result = new Vector2d( 1, 0 );
				
				return result;
			}
		}

		public static Vector2d YAxis
		{
			get
			{
				var result = new Vector2d( 0, 1 );
				
				return result;
			}
		}

		#endregion
    }
}
