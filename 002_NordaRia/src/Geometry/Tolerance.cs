/*
 * A value pair of tolerances, one for vectors and one for points. It is passed by value into the
 * native geometry calls and into the struct comparisons.
 */
using System.Runtime.CompilerServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGeTol" )]
	public struct Tolerance
	{
		#region Fields

		internal double m_equalVector;
		internal double m_equalPoint;

		#endregion

		#region Constructors

		public Tolerance( double equalVector, double equalPoint )
		{
			this.m_equalVector = equalVector;
			this.m_equalPoint = equalPoint;
		}

		#endregion

		#region Properties

		public static Tolerance Global
		{
			get
			{
				// Built anew on each read with both values 1e-10. There is no settable global, so
				// the default changes only by editing this line.
				var result = new Tolerance( 1e-10, 1e-10 );

				return result;
			}
		}

		public double EqualPoint
		{
			get
			{
				var result = this.m_equalPoint;
				
				return result;
			}
		}

        public double EqualVector
        {
            get
            {
                var result = this.m_equalVector;

                return result;
            }
        }

        #endregion
    }
}
