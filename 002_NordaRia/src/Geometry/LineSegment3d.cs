/*
 * Wraps a native 3D line segment, either made here from two points through Module1 with autoDelete
 * true, or taken over from an existing pointer by Create. MidPoint asks the native segment each
 * time it is read.
 */
using System;
using NordaRia.Runtime;
namespace NordaRia.Geometry
{
[Wrapper("OdGeLineSeg3d")]
public sealed class LineSegment3d : LinearEntity3d
{
    internal unsafe OdGeLineSeg3d* GetImpObj()
    {
        return((OdGeLineSeg3d*)this.UnmanagedObject.ToPointer());
    }

    public unsafe LineSegment3d(Point3d point1, Point3d point2) : base((System.IntPtr)Module1.CreateLineSeg3d(point1, point2), true)
    {
    }

    public unsafe Point3d MidPoint
    {
        get { return Module1.LineSeg3dGetMidPoint(this.GetImpObj()); }
    }

    private LineSegment3d(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public static LineSegment3d Create(System.IntPtr unmanagedPointer, bool autoDelete)
    {
        return new LineSegment3d(unmanagedPointer, autoDelete);
    }
}
}
