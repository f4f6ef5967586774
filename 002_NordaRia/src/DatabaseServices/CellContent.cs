using NordaRia.Geometry;
using NordaRia.Runtime;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Represents a content stored in a given cell.
	/// </summary>
	public class CellContent
	{
		private Cell m_cell;
		private int m_index;
		/// <summary>
		/// Creates a new CellContent object for a given cell and index.
		/// </summary>

		internal CellContent (Cell cell, int index)
		{
			this.m_cell = cell;
			this.m_index = index;
		}
	}
}
