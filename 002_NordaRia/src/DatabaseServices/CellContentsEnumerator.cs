using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using System.Runtime.InteropServices;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Enumerates the objects in a CellContentsCollection object.
	/// </summary>

	internal class CellContentsEnumerator : System.Collections.Generic.IEnumerator<CellContent>
	{
		private CellContentsCollection m_col;
		private int m_i;

		/// <summary>
		/// Creates a collection enumerator for the specified cell contents collection.
		/// </summary>
		public CellContentsEnumerator (CellContentsCollection col)
		{
			this.m_col = col;
			// -1 places the enumerator before the first element, so MoveNext must run before
			// Current.
			this.m_i = -1;
		}

		private void InternalDispose ()
		{
		}

		/// <summary>
		/// Advances the enumerator to the next element of the collection.
		/// </summary>

		public virtual bool MoveNext ()
		{
			// Becomes false once the index reaches Count, so an empty collection yields nothing.
			this.m_i++;
			return this.m_i < this.m_col.Count;
		}

		/// <summary>
		/// Sets the enumerator to its initial position, i.e. before the first
		/// element of the collection.
		/// </summary>

		public virtual void Reset ()
		{
			this.m_i = -1;
		}

		/// <summary>
		/// Gets the current element in the collection.
		/// </summary>

		public virtual CellContent Current {
			get {
				if (this.m_i < 0 || this.m_i > this.m_col.Count) {
					throw new InvalidOperationException ();
				}
				return this.m_col[this.m_i];
			}
		}

		object System.Collections.IEnumerator.Current {
			get {
				return this.Current;
			}
		}

		/// <summary>
		/// Nothing is held to release; this keeps the standard dispose pattern.
		/// </summary>
		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)]
		bool disposing)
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
