using NordaRia.Runtime;
using NordaRia.DatabaseServices;

namespace NordaRia.LayerManager
{
	/// <summary>
	/// Describes the expression used within LayerFilters
	/// </summary>
	[Wrapper("OdLyAndExpr")]
	public sealed class AndExpression
	{
		private RelationalExpression m_relExprs;

		/// <summary>
		/// Holds a single relational expression; the constructor accepts null and nothing checks
		/// for it.
		/// </summary>
		internal AndExpression(RelationalExpression rels)
		{	 m_relExprs=rels;
		}

		/// <summary>
		/// Retrieves the RelationalExpressions from the Property field for this AndExpression object
		/// </summary>
		/// <returns>Returns the RelationalExpressions from the Property field for this AndExpression object</returns>
		public RelationalExpression GetRelationalExpressions()
		{	RelationalExpression retval;
			// Returns the stored reference, not a copy, so the caller shares the same expression
			// object.
			retval=m_relExprs;
			return retval;
		}
	}
}
