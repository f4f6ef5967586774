using System;
using System.Collections.Generic;
using NordaRia.Runtime;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// This class iterates through the collection of all valid cell indices in the parent table
	/// or table block.
	/// </summary>
	internal class CellIterator : IEnumerator<CellReference>
	{
		private bool m_atFirstPosition;
		private int i_row;
		private int i_col;
		private CellRange m_cellRange;

		/// <summary>
		/// Initializes the cell iterator for a range of cells (all, or merged cells).
		/// </summary>

		internal CellIterator (CellRange cellRange)
		{
			// InternalReset sets this flag back to true right away.
			this.m_atFirstPosition = false;
			this.m_cellRange = cellRange;
			this.InternalReset ();
		}

		/// <summary>
		/// Gets the current element in the collection.
		/// </summary>

		internal CellReference InternalGet ()
		{
			// A negative index means there is no valid current position.
			if (this.i_col < 0 || this.i_row < 0) {
				throw new InvalidOperationException ();
			}
			CellReference result = default(CellReference);
			result.Column = this.i_col;
			result.Row = this.i_row;
			return result;
		}

		/// <summary>
		/// Sets the enumerator to its initial position, before the first element in the collection.
		/// </summary>
		internal void InternalReset ()
		{
			this.i_row = 0;
			this.i_col = 0;
			this.m_atFirstPosition = true;
		}

		internal bool TheRangeIsCell ()
		{
			return this.m_cellRange as Cell != null;
		}

		private void InternalDispose ()
		{
		}

		/// <summary>
		/// Advances the enumerator to the next element of the collection.
		/// </summary>

		public virtual bool MoveNext ()
		{
			// Sizes are re-read on every step, so a resize during iteration changes where it
			// stops.
			int num = this.m_cellRange.m_table.NumRows;
			int num2 = this.m_cellRange.m_table.NumColumns;
			bool result;
			// At the last cell (NumRows - 1, NumColumns - 1) the iterator stops.
			if (this.i_row == num - 1 && this.i_col == num2 - 1) {
				result = false;
			} else {
				if (!this.m_atFirstPosition) {
					this.i_col++;
					if (this.i_col == num2) {
						this.i_row++;
						this.i_col = 0;
					}
				} else {
					// The first call lands on cell (0, 0) without advancing.
					this.i_row = 0;
					this.i_col = 0;
					this.m_atFirstPosition = false;
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Reset the enumerator.
		/// </summary>

		public virtual void Reset ()
		{
			this.InternalReset ();
		}

		public virtual CellReference Current {
			get {
				return this.InternalGet ();
			}
		}

		object System.Collections.IEnumerator.Current {
			get {
				return this.InternalGet ();
			}
		}

		protected virtual void Dispose (bool disposing)
		{
			if (disposing) {
				this.InternalDispose ();
			}
		}

		public void Dispose ()
		{
			this.Dispose (true);
			GC.SuppressFinalize (this);
		}
	}
}
