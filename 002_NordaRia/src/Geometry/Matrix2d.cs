/*
 * Reads one element of an inline nine-double matrix: row and column map to row * 3 + column, so
 * (2, 1) reads index 7.
 */
using System;
using System.Runtime.CompilerServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	/// <summary>
	/// 3x3 matrix, row-major; default(Matrix2d) is all zeros.
	/// </summary>
	[Wrapper( "OdGeMatrix2d" )]
	public partial struct Matrix2d
	{
		#region Fields

		internal unsafe fixed double m_data[9];

		#endregion

		#region Indexers

		[IndexerName( "ElementAt" )]
		public unsafe double this[int row, int column]
		{
			get
			{
				if (row < 0 || row > 2 || column < 0 || column > 2)
				{
					// When both arguments are out of range, the exception names row.
					throw new ArgumentOutOfRangeException( row < 0 || row > 2 ? "row" : "column" );
				}

				var result = m_data[row * 3 + column];

				return result;
			}
		}

		#endregion
	}
}
