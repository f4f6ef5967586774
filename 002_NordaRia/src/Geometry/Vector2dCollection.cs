/*
 * Managed storage of 2D vectors that can only be read from this code. The array starts with ten
 * slots, but m_count starts at zero, and only m_count bounds Count and the indexer.
 */
namespace NordaRia.Geometry
{
    /// <summary>
    /// Managed storage like Vector3dCollection; only the members the library reads.
    /// </summary>
    [NordaRia.Runtime.Wrapper("OdGeVector2dArray")]
    public partial class Vector2dCollection
    {
        private int m_count;
        private Vector2d[] m_imp;

        public Vector2dCollection()
        {
            m_imp = new Vector2d[10];
        }

        public virtual int Count
        {
            get
            {
                int num;
                num = m_count;
                return num;
            }
        }

        public virtual Vector2d this[int index]
        {
            get
            {
                Vector2d item;
                // The bound is m_count, not m_imp.Length: on a fresh collection, index 0 throws
                // even though the array has ten slots.
                if (index < 0 || index >= m_count)
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }
                item = m_imp[index];
                return item;
            }
        }
    }
}
