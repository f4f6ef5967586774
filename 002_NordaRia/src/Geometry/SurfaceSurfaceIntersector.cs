/*
 * Wraps a native surface-intersector handle and defines three index-based enumerators over
 * IntPtrCollection, Int32Collection and UInt32Collection. Each enumerator keeps a collection and a
 * cursor that starts at -1. MoveNext increments the cursor and compares it with Count, which is
 * read fresh each time, and Current reads the element at the cursor. The typed Current returns the
 * element type directly, while IEnumerator.Current boxes it as object.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;
  
	[Wrapper("OdGeSurfSurfInt")]
  public sealed class SurfaceSurfaceIntersector : Entity3d
  {
    private SurfaceSurfaceIntersector(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      // nop
    }
    
    /// <summary>
    /// Casts the stored handle without checks, so a zero handle yields a null pointer.
    /// </summary>
    internal unsafe OdGeSurfSurfInt* GetImpObj()
    {
      OdGeSurfSurfInt* rVal;
      IntPtr ptr = this.UnmanagedObject;
      rVal = (OdGeSurfSurfInt*)(void*)ptr;
      return rVal;
    }
    
    public static SurfaceSurfaceIntersector Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      SurfaceSurfaceIntersector result = new SurfaceSurfaceIntersector(unmanagedPointer, autoDelete);
      return result;
    }
    }

    public sealed class IntPtrCollectionEnumerator : System.Collections.IEnumerator
    {
        private NordaRia.Geometry.IntPtrCollection m_col;
        private int m_i;

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      // Count is read on every step. With a Count of 3 the cursor moves through 0, 1 and 2, and
      // the fourth call returns false.
      bool bVal = ++m_i < this.m_col.Count;
      return bVal;
    }

    public void Reset()
    {
      this.m_i = -1;
    }

    public IntPtrCollectionEnumerator(NordaRia.Geometry.IntPtrCollection col)
    {
      this.m_col = col;
      this.m_i = -1;
    }

    public IntPtr Current
    {
      get
      {
	  // There is no range check here. Before the first MoveNext the indexer receives -1, and after
	  // the end it receives Count or more.
	  IntPtr item = this.m_col[m_i];
	  return item;
      }
    }

    object System.Collections.IEnumerator.Current
    {
      get
      {
	  // Returns the same element as the typed Current, boxed to object for non-generic callers.
	  object item = this.m_col[m_i];
	  return item;
      }
    }
    }

    public sealed class Int32CollectionEnumerator : System.Collections.IEnumerator
    {
        private NordaRia.Geometry.Int32Collection m_col;
        private int m_i;

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            // Follows the same cursor rule as IntPtrCollectionEnumerator: -1 before the first
            // call, then compared with the current Count.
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
                int item = this.m_col[m_i];
                return item;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                // The int is boxed on every read.
                object item = this.m_col[m_i];
                return item;
            }
        }
    }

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
                UInt32 item = this.m_col[m_i];
                return item;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                // The value is boxed as a UInt32, so non-generic callers must unbox it to uint.
                // Unboxing it to int throws InvalidCastException.
                object item = this.m_col[m_i];
                return item;
            }
        }
    }
}
