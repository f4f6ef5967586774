/*
 * Wraps a native bounded plane and returns the segment where it meets another plane. The overloads
 * without a tolerance pass Tolerance.Global. The BoundedPlane overload hands both native pointers
 * to Module1 and wraps any segment it returns.
 */
using System;
using NordaRia.Runtime;
namespace NordaRia.Geometry
{
[Wrapper("OdGeBoundedPlane")]
public sealed partial class BoundedPlane : PlanarEntity
{
    internal unsafe OdGeBoundedPlane* GetImpObj()
    {
        return ((OdGeBoundedPlane*)this.UnmanagedObject.ToPointer());
    }

    internal BoundedPlane(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public static BoundedPlane Create(System.IntPtr unmanagedPointer, bool autoDelete)
    {
        return new BoundedPlane(unmanagedPointer, autoDelete);
    }

    public LineSegment3d IntersectWith(Plane plane, Tolerance tolerance)
    {
        LineSegment3d ls = null;
        return ls;
    }

    public unsafe LineSegment3d IntersectWith(BoundedPlane plane, Tolerance tolerance)
    {
        OdGeLineSeg3d* line = Module1.BoundedPlaneIntersectWith(this.GetImpObj(), plane.GetImpObj(), tolerance);
        // A null native result means no segment and gives null; otherwise the wrapper is created
        // with autoDelete true.
        return (line == null ? null : LineSegment3d.Create((System.IntPtr)line, true));
    }

    public LineSegment3d IntersectWith(Plane plane)
    {
        Tolerance tol = Tolerance.Global;
        return (this.IntersectWith(plane, tol));
    }

    public LineSegment3d IntersectWith(BoundedPlane plane)
    {
        Tolerance tol = Tolerance.Global;
        return (this.IntersectWith(plane, tol));
    }
}
}
