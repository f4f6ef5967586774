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

		#region Methods

		/// <summary>
		/// Passing a null format defers the choice of layout to the two-argument overload.
		/// </summary>
		public string ToString( IFormatProvider provider )
		{
			var result = this.ToString( null, provider );
			
			return result;
		}

		/// <summary>
		/// Both arguments null, so the current culture and the default format apply.
		/// </summary>
		public override string ToString()
		{
			var result = this.ToString( null, null );
			
			return result;
		}

		#endregion

		#region Properties

		public static Vector2d XAxis
		{
			get
			{
				// A new value is built on every call; the struct is a copy, so callers cannot
				// alter the shared axis.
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
