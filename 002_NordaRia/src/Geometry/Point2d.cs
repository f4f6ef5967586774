/*
 * A 2D point value of two doubles, readable by property or by index, compared within a tolerance
 * and formatted as (x,y).
 */
using System;
using System.Runtime.CompilerServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGePoint2d" )]
	public partial struct Point2d : IFormattable
	{
		#region Fields

		internal double x;
		internal double y;

		#endregion

		#region Constructors

		public Point2d(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// Reads only xy[0] and xy[1]. Extra elements are ignored, and a shorter array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public Point2d(double[] xy)
		{
			x = xy[0];
			y = xy[1];
		}

		#endregion

		#region Methods

		public bool IsEqualTo( Point2d point, Tolerance tolerance )
		{
			var dx = point.x - this.x;
			var dy = point.y - this.y;

			// Compares the straight-line distance with EqualPoint, inclusive. For example, (0,0)
			// and (3e-11,4e-11) are 5e-11 apart, which is within Global's 1e-10, so they count as
			// equal.
			return Math.Sqrt( dx * dx + dy * dy ) <= tolerance.EqualPoint;
		}

		public string ToString( string format, IFormatProvider provider )
		{
			// format and provider apply to each coordinate, while the parentheses and comma are
			// fixed. For example, format F1 on (1.5,2) gives (1.5,2.0).
			var result = "(" + x.ToString( format, provider ) + "," + y.ToString( format, provider ) + ")";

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

		#region Indexers

		[IndexerName("Coordinate")]
		public double this[int i]
		{
			get
			{
				// Only the upper bound is tested. Any i other than 0, including a negative value,
				// reaches the ternary below and yields y.
				if (i > 1)
				{
					throw new ArgumentOutOfRangeException("i");
				}
				else
				{
					// Return coordinate x or y.
					var result = i == 0 ? x : y;
				
					return result;
				}
			}
		}

		#endregion

		#region Properties

		public static Point2d Origin
		{
			get
			{
				var result = new Point2d( 0, 0 );
				
				return result;
			}
		}

        public double X
        {
            get
            {
                var result = this.x;

                return result;
            }
        }

        public double Y
        {
            get
            {
                var result = this.y;

                return result;
            }
        }

        #endregion
    }
}
