/*
 * Keeps Polyline objects in a managed array that grows on demand, with m_count marking how many
 * leading slots are in use. Add appends after growing a full array, RemoveAt shifts later items
 * down, and the indexer checks against the count rather than the array length, so it can't append.
 */
using System;
using System.Security;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.GraphicsInterface
{
    [Wrapper("OdGiPolylineArray")]
    public class PolylineCollection
    {
        internal int m_count;
        internal Polyline[] m_imp;

        /// <summary>
        /// Returns the backing array itself, which can be longer than Count; only the first Count
        /// slots are live.
        /// </summary>
        internal Polyline[] GetInternalArray()
        {
            return m_imp;
        }

        public PolylineCollection(int size)
        {
            m_imp = new Polyline[size];
        }

        public PolylineCollection()
        {
            m_imp = new Polyline[10];
        }

        public virtual int Add(Polyline value)
        {
            if (m_count == m_imp.Length)
            {
                // Grows by at least doubling before the slot is written, so Add never writes past
                // the array.
                Grow(1);
            }
            m_imp[m_count] = value;
            return m_count++;
        }

        public virtual void Clear()
        {
            // Only resets the count; the stored references stay in the array until Add overwrites
            // them.
            m_count = 0;
        }

        public virtual void RemoveAt(int index)
        {
            if (index < 0 || index >= m_count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            Polyline[] tmpArray;
            tmpArray = m_imp;
            // With count 5 and index 1, the three items at 2 to 4 move to 1 to 3 and count drops
            // to 4; the old last slot keeps its reference.
            System.Array.Copy(tmpArray, index + 1, tmpArray, index, (m_count - index - 1));
            m_count--;
        }

        public virtual int Count
        {
            get
            {
                return m_count;
            }
        }

        public Polyline this[int index]
        {
            get
            {
                if (index < 0 || index >= m_count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return m_imp[index];
            }

            set
            {
                if (index < 0 || index >= m_count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                m_imp[index] = value;
            }
        }

        private void Copy(Polyline[] source, int sourceIndex, Polyline[] destination, int destinationIndex, int length)
        {
            System.Array.Copy(source, sourceIndex, destination, destinationIndex, length);
        }

        private void CopyTo(Polyline[] array, int index)
        {
            System.Array.Copy(m_imp, 0, array, index, m_count);
        }

        private void Grow(int hint)
        {
            Polyline[] temp0 = null;
            // Twice the current length wins unless hint is larger: length 10 grows to 20, while
            // length 0 gives 0, so hint 1 is used.
            int delta = m_imp.Length << 1;
            if (delta > hint)
            {
                hint = delta;
            }
            temp0 = new Polyline[hint];
            CopyTo(temp0, 0);
            m_imp = temp0;
        }
    }
}
