using NordaRia.Runtime;

namespace NordaRia.LayerManager
{
	/// <summary>
	/// Describes the relational expression used within AndExpression instances and, in turn, LayerFilters
	/// </summary>
	[Wrapper("OdLyRelExpr")]
	public sealed class RelationalExpression
	{
		string m_constant;
		string m_variable;
		/// <summary>
		/// The order is (variable, constant), the reverse of the field declarations; swapping the
		/// arguments swaps the two properties.
		/// </summary>
		internal RelationalExpression(string var, string con)
		{	m_constant = con;
			m_variable = var;
		}

		/// <summary>
		/// Retrieves a string representation of the constant within this RelationalExpression
		/// </summary>
		public string Constant
		{	get {	return m_constant; }
		}

		/// <summary>
		/// Retrieves a string representation of the variable within this RelationalExpression
		/// </summary>
		public string Variable
		{	get {	return m_variable; }
		}
	}
}
