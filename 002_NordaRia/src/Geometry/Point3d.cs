/*
 * A 3D point value of three doubles with read-only properties and an origin. Its string forms
 * forward to the formatted ToString with null arguments.
 */
using System;
using System.Runtime.CompilerServices;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper( "OdGePoint3d" )]
	public partial struct Point3d : IFormattable
	{
		#region Fields

		/// <summary>
		/// These fields are internal, so code in this assembly can read and write coordinates
		/// directly without going through the properties.
		/// </summary>
		internal double x;
		internal double y;
		internal double z;

		#endregion

		#region Constructors

		public Point3d( double x, double y, double z )
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		/// <summary>
		/// Reads only the first three elements. Extras are ignored, and a shorter array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public Point3d( double[] xyz )
		{
            x = xyz[0];
            y = xyz[1];
            z = xyz[2];
		}

		#endregion

		#region Methods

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

		#region Properties

		public static Point3d Origin
		{
			get
			{
				// Returns a new value on each read. Since this is a struct, changes to one copy
				// never affect another.
				var result = new Point3d( 0, 0, 0 );
				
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

        public double Z
        {
            get
            {
                var result = this.z;

                return result;
            }
        }

        #endregion
    }
}
