using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Represents a row in a table.
	/// </summary>

	public sealed class Row : CellRange
	{
		/// <summary>
		/// Covers columns 0 through Columns.Count - 1 of row i.
		/// </summary>
		internal Row (Table table, int i)
			: base (table, new CellReference (i, 0), new CellReference (i, table.Columns.Count - 1))
		{

		}
	}
}
