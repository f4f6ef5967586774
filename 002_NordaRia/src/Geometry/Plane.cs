/*
 * Wraps a native plane built from an origin and a normal, or from an origin and two axes, or taken
 * over from a pointer by Create. The intersection methods hand both native pointers to Module1 and
 * wrap any result with autoDelete true, giving null when the native call returns none. The
 * overloads without a tolerance pass Tolerance.Global.
 */
using System;
using NordaRia.Runtime;
namespace NordaRia.Geometry
{
[Wrapper("OdGePlane")]
public sealed partial class Plane : PlanarEntity
{
    private Plane(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The plane's axes follow the arbitrary axis rule from the normal.
    /// </summary>
    public unsafe Plane(Point3d origin, Vector3d normal) : base((System.IntPtr)Module1.CreatePlane(origin, normal), true)
    {
    }

    /// <summary>
    /// The plane is created natively from the origin and the two axis vectors, and the wrapper
    /// passes autoDelete true.
    /// </summary>
    public unsafe Plane(Point3d origin, Vector3d uAxis, Vector3d vAxis) : base((System.IntPtr)Module1.CreatePlaneByAxes(origin, uAxis, vAxis), true)
    {
    }

    internal unsafe OdGePlane* GetImpObj()
    {
        return ((OdGePlane*)this.UnmanagedObject.ToPointer());
    }

    public static Plane Create(System.IntPtr unmanagedPointer, bool autoDelete)
    {
        return new Plane(unmanagedPointer, autoDelete);
    }

    public Line3d IntersectWith(Plane otherPlane)
    {
        Tolerance tol = Tolerance.Global;
        return (this.IntersectWith(otherPlane, tol));
    }

    public LineSegment3d IntersectWith(BoundedPlane boundPlane)
    {
        Tolerance tol = Tolerance.Global;
        return (this.IntersectWith(boundPlane, tol));
    }

    /// <summary>
    /// Null when the planes do not meet.
    /// </summary>
    public unsafe Line3d IntersectWith(Plane otherPlane, Tolerance tolerance)
    {
        OdGeLine3d* line = Module1.PlaneIntersectWith(this.GetImpObj(), otherPlane.GetImpObj(), tolerance);
        return (line == null ? null : Line3d.Create((System.IntPtr)line, true));
    }

    public unsafe LineSegment3d IntersectWith(BoundedPlane boundPlane, Tolerance tolerance)
    {
        OdGeLineSeg3d* line = Module1.PlaneIntersectWithBoundedPlane(this.GetImpObj(), boundPlane.GetImpObj(), tolerance);
        return (line == null ? null : LineSegment3d.Create((System.IntPtr)line, true));
    }

    public unsafe void Set(double a, double b, double c, double d)
    {
        // Changes the wrapped native plane in place through NativeMethods; no new plane is made.
        NativeMethods.PlaneSet(this.GetImpObj(), a, b, c, d);
    }
}
}
