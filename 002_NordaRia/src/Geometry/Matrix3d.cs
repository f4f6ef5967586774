using System;
using System.Runtime.CompilerServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	/// <summary>
	/// 4x4 matrix, row-major, applied to column vectors: a point p maps to M * (p, 1), so the
	/// translation is the last column. default(Matrix3d) is all zeros.
	/// </summary>
	[Wrapper( "OdGeMatrix3d" )]
	public partial struct Matrix3d
	{
		#region Fields

		internal unsafe fixed double m_data[16];

		#endregion

		#region Methods

		public static unsafe Matrix3d Displacement( Vector3d vector )
		{
			var result = Identity;
			result.m_data[3] = vector.X;
			result.m_data[7] = vector.Y;
			result.m_data[11] = vector.Z;

			return result;
		}

		/// <summary>
		/// Right-hand rule about axis through center; a positive angle turns X toward Y about Z.
		/// </summary>
		public static Matrix3d Rotation( double angle, Vector3d axis, Point3d center )
		{
			var k = axis.GetNormal();
			var c = Math.Cos( angle );
			var s = Math.Sin( angle );
			var t = 1 - c;
			var x = k.X;
			var y = k.Y;
			var z = k.Z;

			var result = FromAxes(
				new Vector3d( t * x * x + c, t * x * y + s * z, t * x * z - s * y ),
				new Vector3d( t * x * y - s * z, t * y * y + c, t * y * z + s * x ),
				new Vector3d( t * x * z + s * y, t * y * z - s * x, t * z * z + c ),
				Point3d.Origin );

			return Displacement( center - center.TransformBy( result ) ) * result;
		}

		/// <summary>
		/// The plane's X axis follows the arbitrary axis rule (as for an entity's OCS), Y = normal x X.
		/// </summary>
		public static Matrix3d PlaneToWorld( Vector3d normal )
		{
			var z = normal.GetNormal();
			var x = ( Math.Abs( z.X ) < 1.0 / 64 && Math.Abs( z.Y ) < 1.0 / 64 ? Vector3d.YAxis : Vector3d.ZAxis ).CrossProduct( z ).GetNormal();
			var result = FromAxes( x, z.CrossProduct( x ).GetNormal(), z, Point3d.Origin );

			return result;
		}

		/// <summary>
		/// Gauss-Jordan elimination with partial pivoting.
		/// </summary>
		public unsafe Matrix3d Inverse()
		{
			var a = this;
			var result = Identity;

			for (int col = 0; col < 4; col++)
			{
				int pivot = col;
				for (int row = col + 1; row < 4; row++)
				{
					if (Math.Abs( a.m_data[row * 4 + col] ) > Math.Abs( a.m_data[pivot * 4 + col] ))
					{
						pivot = row;
					}
				}

				for (int j = 0; j < 4; j++)
				{
					var tmp = a.m_data[col * 4 + j];
					a.m_data[col * 4 + j] = a.m_data[pivot * 4 + j];
					a.m_data[pivot * 4 + j] = tmp;
					tmp = result.m_data[col * 4 + j];
					result.m_data[col * 4 + j] = result.m_data[pivot * 4 + j];
					result.m_data[pivot * 4 + j] = tmp;
				}

				var d = a.m_data[col * 4 + col];
				for (int j = 0; j < 4; j++)
				{
					a.m_data[col * 4 + j] /= d;
					result.m_data[col * 4 + j] /= d;
				}

				for (int row = 0; row < 4; row++)
				{
					var f = a.m_data[row * 4 + col];
					if (row == col || f == 0)
					{
						continue;
					}

					for (int j = 0; j < 4; j++)
					{
						a.m_data[row * 4 + j] -= f * a.m_data[col * 4 + j];
						result.m_data[row * 4 + j] -= f * result.m_data[col * 4 + j];
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Columns x, y, z and translation origin, bottom row (0,0,0,1).
		/// </summary>
		internal static unsafe Matrix3d FromAxes( Vector3d x, Vector3d y, Vector3d z, Point3d origin )
		{
			var result = new Matrix3d();
			result.m_data[0] = x.X; result.m_data[1] = y.X; result.m_data[2] = z.X; result.m_data[3] = origin.X;
			result.m_data[4] = x.Y; result.m_data[5] = y.Y; result.m_data[6] = z.Y; result.m_data[7] = origin.Y;
			result.m_data[8] = x.Z; result.m_data[9] = y.Z; result.m_data[10] = z.Z; result.m_data[11] = origin.Z;
			result.m_data[15] = 1;

			return result;
		}

		#endregion

		#region Operators

		/// <summary>
		/// a * b applies b first, then a.
		/// </summary>
		public static unsafe Matrix3d operator *( Matrix3d a, Matrix3d b )
		{
			var result = new Matrix3d();
			for (int i = 0; i < 4; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					double sum = 0;
					for (int k = 0; k < 4; k++)
					{
						sum += a.m_data[i * 4 + k] * b.m_data[k * 4 + j];
					}
					result.m_data[i * 4 + j] = sum;
				}
			}

			return result;
		}

		#endregion

		#region Indexers

		[IndexerName( "ElementAt" )]
		public unsafe double this[int row, int column]
		{
			get
			{
				if (row < 0 || row > 3 || column < 0 || column > 3)
				{
					throw new ArgumentOutOfRangeException( row < 0 || row > 3 ? "row" : "column" );
				}

				var result = m_data[row * 4 + column];

				return result;
			}
		}

		#endregion

		#region Properties

		public static Matrix3d Identity
		{
			get
			{
				var result = FromAxes( Vector3d.XAxis, Vector3d.YAxis, Vector3d.ZAxis, Point3d.Origin );

				return result;
			}
		}

		/// <summary>
		/// Origin is the translation column; the axes are the first two columns as they stand.
		/// </summary>
		public CoordinateSystem3d CoordinateSystem3d
		{
			get
			{
				var result = new CoordinateSystem3d(
					new Point3d( this[0, 3], this[1, 3], this[2, 3] ),
					new Vector3d( this[0, 0], this[1, 0], this[2, 0] ),
					new Vector3d( this[0, 1], this[1, 1], this[2, 1] ) );

				return result;
			}
		}

		#endregion
	}
}
