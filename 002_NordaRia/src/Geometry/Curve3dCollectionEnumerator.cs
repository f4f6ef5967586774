namespace NordaRia.Geometry
{
	using System;
	using System.Collections;
	using NordaRia.Runtime;

	/// <summary>
	/// Summary description for Curve3dCollectionEnumerator.
	/// </summary>
	internal class Curve3dCollectionEnumerator : IEnumerator
	{
		/// <summary>
		/// The enumerator reads through this collection, so changes to it show up while
		/// enumerating.
		/// </summary>
		private Curve3dCollection m_col;
		private int m_i;

		/// <summary>
		/// Starts at -1 so the first MoveNext lands on index 0.
		/// </summary>
		protected internal Curve3dCollectionEnumerator(Curve3dCollection collection)
		{
			// constructor, takes a collection as a parameter
			m_col = collection;
			// set the index to -1 - "off" the front of the collection
			m_i = -1;
		}

		public virtual bool MoveNext()
		{
			// move to the next item in the collection
			m_i ++;
			// Returns false at once for an empty collection.
			return (m_i < m_col.Count);
		}

		public virtual void Reset()
		{
			// clear the index
			m_i = -1;
		}

		public virtual object Current
		{
			get
			{
				// get: returns the current item in the colletion
				if (m_i >= 0 && m_i < m_col.Count)
				{
					// Builds the item through yay from the native collection and the current
					// index.
					unsafe { return Module1.yay(m_col.GetImpObj(), m_i); }
				}
				else
				{
					throw new System.InvalidOperationException();
				}
			}
		}
	}
}
