/*
 * Walks a LinetypeCollection by position. The index starts at -1, MoveNext steps it and reports
 * whether it is below Count, and Current reads the item at that index.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface
{
	internal class LinetypeCollectionEnumerator : IEnumerator
	{
		private LinetypeCollection m_col;

		private int m_i;

		protected internal LinetypeCollectionEnumerator(LinetypeCollection collection)
		{
			m_col = collection;
			m_i = -1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MoveNext()
		{
			m_i++;
			return m_i < m_col.Count;
		}

		public virtual void Reset()
		{
			m_i = -1;
		}

		public virtual object Current
		{
			get
			{
				// There is no bounds check here, so any index goes straight to the collection's
				// indexer.
				return m_col[m_i];
			}
		}
	}
}
