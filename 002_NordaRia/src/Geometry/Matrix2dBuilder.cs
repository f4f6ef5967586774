/*
 * Holds a Matrix2d given at construction and only reads it back, whole or element by element;
 * nothing here changes it afterward.
 */
using System.Runtime.CompilerServices;

namespace NordaRia.Geometry
{
	public class Matrix2dBuilder
	{
		#region Fields

		private Matrix2d m_value;

		#endregion

		#region Constructors

		public Matrix2dBuilder( Matrix2d value )
		{
			this.m_value = value;
		}

		public Matrix2dBuilder()
		{
		}

		#endregion

		#region Methods

		public Matrix2d ToMatrix2d()
		{
			var result = this.m_value;

			return result;
		}

		#endregion

		#region Indexers

		/// <summary>
		/// IndexerName gives the indexer the name ElementAt for other .NET languages; index checks
		/// are left to Matrix2d.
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
