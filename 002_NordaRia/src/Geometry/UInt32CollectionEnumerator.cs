namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Typed enumerator over UInt32Collection, following the same pattern as the Int32 enumerator.
  /// </summary>
  public sealed class UInt32CollectionEnumerator : System.Collections.IEnumerator
    {
        private NordaRia.Geometry.UInt32Collection m_col;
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

        public UInt32CollectionEnumerator(NordaRia.Geometry.UInt32Collection col)
        {
            this.m_col = col;
            this.m_i = -1;
        }

        public UInt32 Current
        {
            get
            {
                // The index is not checked; what happens at an invalid index depends on the
                // collection's indexer.
                UInt32 item = this.m_col[m_i];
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
