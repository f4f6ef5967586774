/*
 * Holds a Matrix3d given at construction and only reads it back, whole or element by element;
 * nothing here changes it afterward.
 */
using System.Runtime.CompilerServices;

namespace NordaRia.Geometry
{
	public class Matrix3dBuilder
	{
		#region Fields

		private Matrix3d m_value;

		#endregion

		#region Constructors

		public Matrix3dBuilder( Matrix3d value )
		{
			this.m_value = value;
		}

		public Matrix3dBuilder()
		{
		}

		#endregion

		#region Methods

		public Matrix3d ToMatrix3d()
		{
			var result = this.m_value;

			return result;
		}

		#endregion
        
		#region Indexers

		/// <summary>
		/// IndexerName gives the indexer the name ElementAt for other .NET languages; index checks
		/// are left to Matrix3d.
		/// </summary>
		[IndexerName("ElementAt")]
		public double this[int i, int j]
		{
			get
			{
				var result = this.m_value[i, j];

				return result;
			}
		}

		#endregion
	}
}
