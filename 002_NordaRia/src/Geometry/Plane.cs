using System;
using NordaRia.Runtime;
namespace NordaRia.Geometry
{
[Wrapper("OdGePlane")]
public sealed partial class Plane : PlanarEntity
{
    /// <summary>
    /// Private, so callers build instances through Create, which passes ownership via autoDelete.
    /// </summary>
    private Plane(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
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

    /// <summary>
    /// Uses the global tolerance; the call resolves to a two-argument overload not declared in this
    /// file.
    /// </summary>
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
    /// The four doubles are passed to the native plane in the same order they are received, so
    /// callers must keep that order.
    /// </summary>
    public unsafe void Set(double a, double b, double c, double d)
    {
        NativeMethods.PlaneSet(this.GetImpObj(), a, b, c, d);
    }
}
}
