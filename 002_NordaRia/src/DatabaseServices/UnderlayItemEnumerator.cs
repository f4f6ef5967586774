/*
 * Walks an UnderlayItemCollection by index for the non-generic IEnumerator pattern. MoveNext
 * advances first and then checks the collection's current Count, and Current reads the item at
 * that index.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace NordaRia.DatabaseServices
{
    internal class UnderlayItemEnumerator : IEnumerator
    {
        UnderlayItemCollection m_col;
        int m_i;

        public UnderlayItemEnumerator(UnderlayItemCollection col)
        {
            m_col = col;
            // Starts one position before the first item, so Current throws until MoveNext has been
            // called once.
            m_i = -1;
        }
        /// <summary>
        /// Advances and then tests the index against Count. For a collection of two items,
        /// successive calls return true (index 0), true (index 1) and false (index 2). Later calls
        /// keep increasing the index and keep returning false.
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
                // Throws InvalidOperationException both before the first MoveNext and once the
                // index has passed the end. Count is read again on each access, so the check
                // follows the collection's current size.
                if (m_i < 0 || m_i >= m_col.Count) throw new System.InvalidOperationException();
                return m_col[m_i];
            }
        }
    }
}
