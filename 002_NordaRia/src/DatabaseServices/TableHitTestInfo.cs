/*
 * Value type for a table hit-test result, holding a column and row index that are set inside the
 * assembly; Type derives Cell or None from them, and ToString prints "(column,row)".
 */
using NordaRia.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace NordaRia.DatabaseServices
{
	public struct TableHitTestInfo
	{
		internal void init()
		{
		}
		public string  ToString(IFormatProvider provider)
		{
			return string.Format(provider, "({0},{1})", m_col, m_row);
		}
		public override string  ToString()
		{
			return ToString((IFormatProvider)null);
		}
		public int Column
		{
			get
			{
				return m_col;
			}
		}
		public int Row
		{
			get
			{
				return m_row;
			}
		}
		public TableHitTestType Type
		{
			get
			{
				// Both indices must be non-negative to give Cell; for example, row 2 with column
				// -1 gives None. A default instance holds 0,0 and so reports Cell.
				if ((m_row > -1) && (m_col > -1))
				{
					return TableHitTestType.Cell;
				}
				else
				{
					return TableHitTestType.None;
				}
			}
		}
		internal int m_col;
		internal int m_row;
	}
}
