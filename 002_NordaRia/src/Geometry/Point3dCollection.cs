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
    /// <summary>
    /// Wraps a native point array; autoDelete decides whether disposing this wrapper also frees the
    /// native array.
    /// </summary>
    internal unsafe Point3dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Reinterprets the wrapped pointer as the native element type; valid only while this wrapper
    /// has not been disposed.
    /// </summary>
    internal unsafe MeshVertex* GetImpObj()
    {
      MeshVertex* pointDArrayPtr;
      IntPtr unmanagedObject = base.UnmanagedObject;
      pointDArrayPtr = (MeshVertex*) ((void*) unmanagedObject);
      return pointDArrayPtr;
    }

    public IEnumerator GetEnumerator()
    {
      IEnumerator enumerator = new Point3dCollectionEnumerator(this);
      return enumerator;
    }

    /// <summary>
    /// Writes element i to array[index + i]; with an empty collection nothing is written.
    /// </summary>
    void ICollection.CopyTo(Array array, int index)
    {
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
    }

    /// <summary>
    /// Always false, and SyncRoot is always null, so callers must lock on something else.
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
