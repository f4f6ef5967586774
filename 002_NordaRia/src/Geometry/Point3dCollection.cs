/*
 * Exposes a native 3D point array as an IList of Point3d, with every read and write going straight
 * to the native array through Module1 calls. The public constructor creates a new array that
 * DeleteUnmanagedObject frees; the internal one wraps an existing array and passes the caller's
 * autoDelete on to the base. Members that take an index check it against the live native Count
 * before calling native code. The object-typed IList members cast to Point3d and forward to the
 * typed members.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;

  [Wrapper("OdGePoint3dArray")]
  public sealed partial class Point3dCollection : DisposableWrapper, IList
  {
    internal unsafe Point3dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Passes true for autoDelete, so this wrapper frees the array it creates.
    /// </summary>
    public unsafe Point3dCollection() : base((IntPtr) Module1.CreatePoint3dArray(), true)
    {
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.Point3dArrayDelete(this.GetImpObj());
    }

    /// <summary>
    /// Read from the native array on every call, and the loops below re-read it on each pass.
    /// </summary>
    public unsafe int Count
    {
      get { return Module1.Point3dArrayLength(this.GetImpObj()); }
    }

    public unsafe Point3d this[int index]
    {
      get
      {
        // Valid indexes run from 0 to Count-1; with 3 points, index 3 throws.
        if (index < 0 || index >= this.Count)
          throw new ArgumentOutOfRangeException();
        return Module1.Point3dArrayGetAt(this.GetImpObj(), index);
      }
      set
      {
        if (index < 0 || index >= this.Count)
          throw new ArgumentOutOfRangeException();
        Module1.Point3dArraySetAt(this.GetImpObj(), index, value);
      }
    }

    /// <summary>
    /// Appends the point and returns its index.
    /// </summary>
    public unsafe int Add(Point3d value)
    {
      return Module1.Point3dArrayAppend(this.GetImpObj(), value);
    }

    /// <summary>
    /// The unboxing cast throws InvalidCastException for a value that is not a Point3d and
    /// NullReferenceException for null.
    /// </summary>
    int IList.Add(object value)
    {
      return this.Add((Point3d) value);
    }

    unsafe void IList.Clear()
    {
      Module1.Point3dArrayClear(this.GetImpObj());
    }

    bool IList.Contains(object value)
    {
      return ((IList) this).IndexOf(value) >= 0;
    }

    /// <summary>
    /// A linear scan using Point3d.Equals(object), with no tolerance; it returns the first match,
    /// or -1 if there is none.
    /// </summary>
    int IList.IndexOf(object value)
    {
      for (int i = 0; i < this.Count; i++)
      {
        if (this[i].Equals(value))
          return i;
      }
      return -1;
    }

    unsafe void IList.Insert(int index, object value)
    {
      // Index may equal Count, which appends; Count+1 or more throws.
      if (index < 0 || index > this.Count)
        throw new ArgumentOutOfRangeException();
      Module1.Point3dArrayInsertAt(this.GetImpObj(), index, (Point3d) value);
    }

    void IList.Remove(object value)
    {
      // Removes only the first matching point; a point that is not present is ignored.
      int index = ((IList) this).IndexOf(value);
      if (index >= 0)
        ((IList) this).RemoveAt(index);
    }

    unsafe void IList.RemoveAt(int index)
    {
      if (index < 0 || index >= this.Count)
        throw new ArgumentOutOfRangeException();
      Module1.Point3dArrayRemoveAt(this.GetImpObj(), index);
    }

    /// <summary>
    /// Reinterprets the wrapped pointer as the native element type; valid only while this wrapper
    /// has not been disposed.
    /// </summary>
    /// <summary>
    /// Both null, or the same count with the points pairwise equal within the tolerance.
    /// </summary>
    internal static bool IsEqualTo(Point3dCollection a, Point3dCollection b, Tolerance tolerance)
    {
      // Exactly one null gives false. The count check then keeps the loop from indexing past the
      // shorter collection, so 3 points against 4 returns false without comparing any point.
      if ((a == null) != (b == null))
        return false;
      if (a == null)
        return true;
      if (a.Count != b.Count)
        return false;
      for (int i = 0; i < a.Count; i++)
      {
        if (!a[i].IsEqualTo(b[i], tolerance))
          return false;
      }
      return true;
    }

    internal unsafe MeshVertex* GetImpObj()
    {
      MeshVertex* pointDArrayPtr;
      IntPtr unmanagedObject = base.UnmanagedObject;
      pointDArrayPtr = (MeshVertex*) ((void*) unmanagedObject);
      return pointDArrayPtr;
    }

    public IEnumerator GetEnumerator()
    {
      // Each call makes a new enumerator over this collection.
      IEnumerator enumerator = new Point3dCollectionEnumerator(this);
      return enumerator;
    }

    void ICollection.CopyTo(Array array, int index)
    {
      // Point i goes to array[index + i]: with index 2 and 3 points, slots 2, 3 and 4 are written.
      int num = 0;
      if (0 < this.Count)
        do
        {
          Point3d point = this[num];
          array.SetValue((object) point, num + index);
          num = num + 1;
        }
        while (num < this.Count);
    }

    object IList.this[int index]
    {
      get { return this[index]; }
      set { this[index] = (Point3d) value; }
    }

    /// <summary>
    /// Always false, and SyncRoot is null, so callers get no lock object from this collection.
    /// </summary>
    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool result = default(bool);
        return result;
      }
    }

    public object SyncRoot
    {
      get
      {
        object result = null;
        return result;
      }
    }

    /// <summary>
    /// Neither fixed-size nor read-only, so IList users may add, insert and remove.
    /// </summary>
    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool result = default(bool);
        return result;
      }
    }

    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        bool result = default(bool);
        return result;
      }
    }
  }
}
