/*
 * Wraps a native point-array handle. The public constructor passes the pointer from
 * Module1.CreatePoint2dArray with autoDelete true, and the internal one takes a caller's pointer
 * and ownership flag as given. GetImpObj reinterprets the stored handle as a ClientContext
 * pointer.
 */
namespace NordaRia.Geometry
{
  using System;
  using System.Runtime.InteropServices;
  using NordaRia.Runtime;

  [Wrapper("OdGePoint2dArray")]
  public sealed partial class Point2dCollection : DisposableWrapper
  {
    public unsafe Point2dCollection() : base((IntPtr) Module1.CreatePoint2dArray(), true)
    {
    }

    internal unsafe Point2dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe ClientContext* GetImpObj()
    {
      ClientContext* pointDArrayPtr;
      IntPtr unmanagedObject = base.UnmanagedObject;
      pointDArrayPtr = (ClientContext*) ((void*) unmanagedObject);
      return pointDArrayPtr;
    }
  }
}
