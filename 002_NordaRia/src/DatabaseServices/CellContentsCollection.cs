using System;
using System.Collections;
using System.Collections.Generic;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Represents the collection of contents stored at a given cell
	/// location in the current table or table block.
	/// </summary>
	public sealed partial class CellContentsCollection : IEnumerable<CellContent>
	{
		private Cell m_cell;
		internal CellContentsCollection (Cell cl)
		{
			this.m_cell = cl;
		}

		public unsafe int Count {
			get { return Module1.TableCellContentCount (this.m_cell.m_table.GetImpObj (), this.m_cell.mnTopRow, this.m_cell.mnLeftColumn); }
		}

		public IEnumerator<CellContent> GetEnumerator ()
		{
			IEnumerator<CellContent> enumerator = new CellContentsEnumerator
			(this);
			return enumerator;
		}

		/// <summary>
		/// Backs the non-generic IEnumerable path with the same typed enumerator.
		/// </summary>
		internal IEnumerator IEnumerableGetEnumerator ()
		{
			IEnumerator enumerator = this.GetEnumerator ();
			return enumerator;
		}

		IEnumerator System.Collections.IEnumerable.GetEnumerator ()
		{
			return this.IEnumerableGetEnumerator ();
		}
		/// <summary>
		/// This property provides access to a single cell content
		/// located at the given index.
		/// </summary>
		public CellContent this[int val] {
			get {
				// Valid indices are 0 through Count - 1; anything else throws
				// ArgumentOutOfRangeException.
				if (val < 0 || val >= this.Count) {
					throw new ArgumentOutOfRangeException ();
				}
				// A new CellContent is made on each access, so two reads of the same index give
				// different objects.
				CellContent cellContent = new CellContent (this.m_cell, val);
				return cellContent;
			}
		}
	}
}
