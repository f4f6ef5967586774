/*
 * Describes a rectangular block of table cells by its owning table and four inclusive bounds, with
 * Cell as the one-row, one-column case. Create returns a Cell when both corners match. The corner,
 * indexer and border properties build a new object on each read. To compare results, use ==, which
 * checks the four bounds. Equals is true only for the same instance.
 */
using NordaRia.Geometry;
using NordaRia.Runtime;
using NordaRia.DatabaseServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdCellRange")]
	public class CellRange : ISubObject, IEnumerable
	{
		internal Table m_table;

		internal int mnTopRow;

		internal int mnLeftColumn;

		internal int mnBottomRow;

		internal int mnRightColumn;

		/// <summary>
		/// Clamps each non-null argument into this range: top and left are raised to the range's
		/// top and left, and bottom and right are lowered to its bottom and right. With rows 2 to
		/// 5, a top of -1 becomes 2 and a bottom of 9 becomes 5. Null pointers are left alone.
		/// </summary>
		internal unsafe void minusOneSpecialHandling(int* t, int* l, int* b, int* r)
		{
			if (t != null) {
				int num = ((*t >= mnTopRow) ? (*t) : mnTopRow);
				*t = num;
			}
			if (l != null) {
				int num2 = ((*l >= mnLeftColumn) ? (*l) : mnLeftColumn);
				*l = num2;
			}
			if (b != null) {
				int num3 = ((*b <= mnBottomRow) ? (*b) : mnBottomRow);
				*b = num3;
			}
			if (r != null) {
				int num4 = ((*r <= mnRightColumn) ? (*r) : mnRightColumn);
				*r = num4;
			}
		}

		public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
		{
			CellRange result;
			// A range whose corners coincide becomes a Cell: (3,4)-(3,4) gives Cell(3,4), while
			// (3,4)-(3,5) gives a plain CellRange.
			if (topRow == bottomRow && leftColumn == rightColumn) {
				result = new Cell(table, topRow, leftColumn);
			} else {
				result = new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);
			}
			return result;
		}

		protected CellRange(Table table, CellReference topLeft, CellReference bottomRight)
			: this(table, topLeft.Row, topLeft.Column, bottomRight.Row, bottomRight.Column)
		{
		}

		protected CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn)
		{
			m_table = table;
			mnTopRow = topRow;
			mnLeftColumn = leftColumn;
			mnBottomRow = bottomRow;
			mnRightColumn = rightColumn;
		}

		public override bool Equals(object pRange)
		{
			bool result = (((pRange as CellRange) != null && (object)this == pRange) ? true : false);
			return result;
		}

		public virtual IEnumerator<CellReference> GetEnumerator()
		{
			IEnumerator<CellReference> result = new CellIterator(this);
			return result;
		}

		public override int GetHashCode()
		{
			// Weights each bound by a power of 100: top 1, left 2, bottom 3, right 4 gives
			// 1020304.
			int result = ((((mnTopRow * 100) + mnLeftColumn) * 100 + mnBottomRow) * 100) + mnRightColumn;
			return result;
		}

		public virtual IEnumerator IEnumerableGetEnumerator()
		{
			IEnumerator result = GetEnumerator();
			return result;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			IEnumerator result = this.IEnumerableGetEnumerator();
			return result;
		}

		public static bool operator ==(CellRange t1, CellRange t2)
		{
			bool result;
			if (object.ReferenceEquals(t1, t2)) {
				result = true;
			} else if (object.ReferenceEquals(t1, null) || object.ReferenceEquals(t2, null)) {
				result = false;
			} else {
				// Compares the bounds only, not the parent table.
				bool res = ((t1.mnTopRow == t2.mnTopRow && t1.mnBottomRow == t2.mnBottomRow && t1.mnLeftColumn == t2.mnLeftColumn && t1.mnRightColumn == t2.mnRightColumn) ? true : false);
				result = res;
			}
			return result;
		}

		public static bool operator !=(CellRange t1, CellRange t2)
		{
			bool result = ((!(t1 == t2)) ? true : false);
			return result;
		}

		public CellBorders Borders
		{
			get
			{
				CellBorders result = new CellBorders(this);
				return result;
			}
		}

		public Cell BottomRight
		{
			get
			{
				Cell result = new Cell(m_table, mnBottomRow, mnRightColumn);
				return result;
			}
		}

		public Cell TopLeft
		{
			get
			{
				Cell result = new Cell(m_table, mnTopRow, mnLeftColumn);
				return result;
			}
		}

		public Cell BottomRightPlusOne
		{
			get
			{
				Cell result = new Cell(m_table, mnBottomRow + 1, mnRightColumn + 1);
				return result;
			}
		}

		public int BottomRow
		{
			get
			{
				int result = mnBottomRow;
				return result;
			}
		}

		public int LeftColumn
		{
			get
			{
				int result = mnLeftColumn;
				return result;
			}
		}

		public Table ParentTable
		{
			get
			{
				Table result = m_table;
				return result;
			}
		}

		public int RightColumn
		{
			get
			{
				int result = mnRightColumn;
				return result;
			}
		}

		public int TopRow
		{
			get
			{
				int result = mnTopRow;
				return result;
			}
		}

		public bool IsNull
		{
			get
			{
				// True when all four bounds are zero, so a Cell at row 0, column 0 also reports
				// true.
				bool result = ((mnTopRow == 0 && mnLeftColumn == 0 && mnBottomRow == 0 && mnRightColumn == 0) ? true : false);
				return result;
			}
		}

		public Cell this[int row, int column]
		{
			get
			{
				// Row and column are used as given; they are not offset by this range or checked
				// against it.
				Cell result = new Cell(m_table, row, column);
				return result;
			}
		}

		public object Parent
		{
			get
			{
				object result = m_table;
				return result;
			}
			set
			{
				// The cast throws for a value that is not a Table; null passes through.
				m_table = (Table)value;
			}
		}
	}

	[DefaultMember("Item")]
	[Wrapper("AcCell")]
	public sealed class Cell : CellRange
	{
		private CellContentsCollection m_contents;

		public int Column
		{
			get
			{
				int result = mnLeftColumn;
				return result;
			}
		}

		public int Row
		{
			get
			{
				int result = mnTopRow;
				return result;
			}
		}

		/// <summary>
		/// Passes row and column as both corners, which is why Row and Column can read the top and
		/// left bounds.
		/// </summary>
		public Cell(Table table, int row, int column) : base(table, row, column, row, column)
		{
		}
	}

	public abstract class TableEnumerator : IEnumerator
	{
		object IEnumerator.Current
		{
			get
			{
				object result = new object();
				return result;
			}
		}

		public TableEnumerator()
		{
		}

		public abstract bool MoveNext();

		public abstract void Reset();
	}
}
