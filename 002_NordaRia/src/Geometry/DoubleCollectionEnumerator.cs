namespace NordaRia.Geometry
{
	using System;
	using System.Collections;

	/// <summary>
	/// Summary description for DoubleCollectionEnumerator.
	/// </summary>
	public sealed class DoubleCollectionEnumerator : IEnumerator
	{
		/// <summary>
		/// Starts at -1 so the first MoveNext lands on index 0.
		/// </summary>
		public DoubleCollectionEnumerator(DoubleCollection col)
		{ // constructor, takes a collection as a parameter
			m_col = col;
			// set the index to -1 - "off" the front of the collection
			m_i = -1;
		}
		public bool MoveNext()
		{ // move to the next item in the collection
			m_i ++;
			// Returns false at once for an empty collection.
			return (m_i < m_col.Count);
		}
		public void Reset()
		{ // clear the index
			m_i = -1;
		}
		public double Current
		{ // get: returns the current item in the colletion
			get
			{
				// There is no bounds check here; reading before MoveNext or past the end depends
				// on how the indexer handles index -1 or Count.
				return m_col[m_i];
			}
		}
		object IEnumerator.Current
		{ // Explicit implementation for GetEnumerator (IEnumerable interface)
			get
			{
				// Boxes the double for non-generic callers.
				return m_col[m_i];
			}
		}
		private DoubleCollection m_col;
		private int m_i;
	}
}
