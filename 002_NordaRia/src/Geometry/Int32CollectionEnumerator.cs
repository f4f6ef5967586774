namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;

    /// <summary>
    /// Typed enumerator over Int32Collection, with the same before-first start position and no
    /// index guard in Current.
    /// </summary>
    public sealed class Int32CollectionEnumerator : System.Collections.IEnumerator
    {
        private NordaRia.Geometry.Int32Collection m_col;
        private int m_i;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            bool bVal = ++m_i < this.m_col.Count;
            return bVal;
        }

        public void Reset()
        {
            this.m_i = -1;
        }

        public Int32CollectionEnumerator(NordaRia.Geometry.Int32Collection col)
        {
            this.m_col = col;
            this.m_i = -1;
        }

        public int Current
        {
            get
            {
                // The index is not checked; before the first MoveNext it is -1.
                int item = this.m_col[m_i];
                return item;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                object item = this.m_col[m_i];
                return item;
            }
        }
    }
}
