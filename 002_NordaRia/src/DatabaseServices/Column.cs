using NordaRia.Geometry;
using NordaRia.Runtime;
using System.Reflection;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Represents a column in a table.
	/// </summary>
	[DefaultMember ("Item")]
	public sealed class Column : CellRange
	{
		/// <summary>
		/// Covers rows 0 through Rows.Count - 1 of column i, e.g. a 5-row table gives rows 0 to 4.
		/// </summary>
		internal Column (Table table, int i)
			: base (table, new CellReference (0, i), new CellReference (table.Rows.Count - 1, i))
		{

		}
	}
}
