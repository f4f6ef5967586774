/*
 * Index-based IEnumerator over an UnderlayLayerCollection. MoveNext advances the index and
 * compares it with the live Count, and Current returns the item at the index once the index is in
 * range.
 */
using System;
using System.Collections.Generic;

namespace NordaRia.DatabaseServices
{
    internal class UnderlayLayerEnumerator : System.Collections.IEnumerator
    {
        UnderlayLayerCollection m_col;
        int m_i;

        public UnderlayLayerEnumerator(UnderlayLayerCollection col)
        {
            m_col = col;
            // The index begins at -1 so that the first MoveNext moves it to the first item, index
            // 0.
            m_i = -1;
        }
        /// <summary>
        /// Increment first, then compare. With three layers, the calls return true, true, true and
        /// then false, and they stay false after that.
        /// </summary>
        public virtual bool MoveNext()
        {
            m_i++;
            return m_i < m_col.Count;
        }
        public virtual void Reset()
        {
            m_i = -1;
        }
        public virtual Object Current
        {
            get
            {
                // Rejects negative or past-the-end positions with InvalidOperationException
                // instead of letting the collection's indexer fail.
                if (m_i < 0 || m_i >= m_col.Count) throw new System.InvalidOperationException();
                return m_col[m_i];
            }
        }
    }
}
