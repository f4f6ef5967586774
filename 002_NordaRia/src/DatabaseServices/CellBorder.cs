using NordaRia.Geometry;
using NordaRia.Runtime;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Represents a border line in a table cell. The border's status
	/// and appearance can be queried or changed.
	/// </summary>

	public sealed class CellBorder
	{
		/// <summary>
		/// The range this border belongs to; it can be one cell or a larger block.
		/// </summary>
		private CellRange m_cell;
		private GridLineType m_index;
		internal CellBorder (CellRange cell, GridLineType index)
		{
			this.m_index = index;
			this.m_cell = cell;
		}

		/// <summary>
		/// Relies on GridLineType and OdDb.CellMargin sharing numeric values.
		/// </summary>
		private OdDb.CellMargin mapGridToMargin (GridLineType index)
		{
			return (OdDb.CellMargin)index;
		}
	}
}
