namespace NordaRia.Geometry
{
	/// <summary>
	/// Plane-based members of the value types; they read the plane only through
	/// PlanarEntity.GetCoordinateSystem() (origin, X axis, Y axis).
	/// </summary>
	public partial struct Matrix3d
	{
		/// <summary>
		/// Parallel projection along projectDir onto the plane: p - ((p - o).n / (d.n)) d.
		/// </summary>
		public static Matrix3d Projection( Plane projectionPlane, Vector3d projectDir )
		{
			var cs = projectionPlane.GetCoordinateSystem();
			var n = cs.Xaxis.CrossProduct( cs.Yaxis );
			var f = 1 / projectDir.DotProduct( n );
			var result = FromAxes(
				Vector3d.XAxis - ( n.X * f ) * projectDir,
				Vector3d.YAxis - ( n.Y * f ) * projectDir,
				Vector3d.ZAxis - ( n.Z * f ) * projectDir,
				Point3d.Origin + ( Point3d.Origin.GetVectorTo( cs.Origin ).DotProduct( n ) * f ) * projectDir );

			return result;
		}
	}

	public partial struct Vector3d
	{
		/// <summary>
		/// Components of the orthogonal projection in the plane's axes (which need not be unit or
		/// perpendicular).
		/// </summary>
		public Vector2d Convert2d( Plane plane )
		{
			var cs = plane.GetCoordinateSystem();
			var g11 = cs.Xaxis.DotProduct( cs.Xaxis );
			var g12 = cs.Xaxis.DotProduct( cs.Yaxis );
			var g22 = cs.Yaxis.DotProduct( cs.Yaxis );
			var r1 = this.DotProduct( cs.Xaxis );
			var r2 = this.DotProduct( cs.Yaxis );
			var det = g11 * g22 - g12 * g12;
			var result = new Vector2d( ( r1 * g22 - r2 * g12 ) / det, ( r2 * g11 - r1 * g12 ) / det );

			return result;
		}

		/// <summary>
		/// Angle of the projection from the plane's X axis, in [0, 2pi).
		/// </summary>
		public double AngleOnPlane( Plane plane )
		{
			var result = this.Convert2d( plane ).Angle;

			return result;
		}
	}
}
