using NordaRia.Runtime;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Represents the collection of borders at a particular range.
	/// </summary>
	public sealed class CellBorders
	{
		private CellRange m_cell;
		internal CellBorders (CellRange cell)
		{
			this.m_cell = cell;
		}
		/// <summary>
		/// Gets a CellBorder object representing the bottom border.
		/// </summary>
		public CellBorder Bottom {
			get {
				return new CellBorder (this.m_cell, GridLineType.HorizontalBottom);
			}
		}
		/// <summary>
		/// Gets a CellBorder object representing the horizontal inside border.
		/// </summary>
		public CellBorder Horizontal {
			get {
				return new CellBorder (this.m_cell, GridLineType.HorizontalInside);
			}
		}
		/// <summary>
		/// Gets a CellBorder object representing the left border.
		/// </summary>
		public CellBorder Left {
			get {
				return new CellBorder (this.m_cell, GridLineType.VerticalLeft);
			}
		}
		/// <summary>
		/// Gets a CellBorder object representing the right border.
		/// </summary>
		public CellBorder Right {
			get {
				return new CellBorder (this.m_cell, GridLineType.VerticalRight);
			}
		}
		/// <summary>
		/// Gets a CellBorder object representing the top border.
		/// </summary>
		public CellBorder Top {
			get {
				return new CellBorder (this.m_cell, GridLineType.HorizontalTop);
			}
		}
		/// <summary>
		/// Gets a CellBorder object representing the vertical inside border.
		/// </summary>
		public CellBorder Vertical {
			get {
				return new CellBorder (this.m_cell, GridLineType.VerticalInside);
			}
		}
	}
}
