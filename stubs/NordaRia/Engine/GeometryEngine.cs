// Stand-in for the native engine under NordaRia (not part of this project): the Geometry entry points
// that the add-ins' commands reach, with the geometry computed in managed code.
using System;
using System.Collections.Generic;
using NordaRia.Geometry;

internal unsafe partial class Module1
{
    internal static OdGeLineSeg3d* CreateLineSeg3d(Point3d point1, Point3d point2)
    {
        return NativeObjects.Add<OdGeLineSeg3d>(new GeLinear3d { Point1 = point1, Point2 = point2, Bounded = true });
    }

    internal static OdGeLine3d* CreateLine3d(Point3d point1, Point3d point2)
    {
        return NativeObjects.Add<OdGeLine3d>(new GeLinear3d { Point1 = point1, Point2 = point2 });
    }

    internal static OdGeLine3d* CreateLine3dByDirection(Point3d point, Vector3d vector)
    {
        return NativeObjects.Add<OdGeLine3d>(new GeLinear3d { Point1 = point, Point2 = point + vector });
    }

    /// <summary>
    /// A full circle; its reference axis is the X axis of the normal's plane (arbitrary axis rule).
    /// </summary>
    internal static OdGeCircArc3d* CreateCircArc3d(Point3d center, Vector3d normal, double radius)
    {
        return NativeObjects.Add<OdGeCircArc3d>(new GeCircArc3d
        {
            Center = center,
            Normal = normal.GetNormal(),
            Reference = Matrix3d.PlaneToWorld(normal).CoordinateSystem3d.Xaxis,
            Radius = radius,
            Sweep = 2 * Math.PI
        });
    }

    /// <summary>
    /// An end angle below the start angle lies one turn further on.
    /// </summary>
    internal static OdGeCircArc3d* CreateCircArc3dByAngles(Point3d center, Vector3d normal, Vector3d referenceVector, double radius, double startAngle, double endAngle)
    {
        return NativeObjects.Add<OdGeCircArc3d>(new GeCircArc3d
        {
            Center = center,
            Normal = normal.GetNormal(),
            Reference = referenceVector.GetNormal(),
            Radius = radius,
            StartAngle = startAngle,
            Sweep = endAngle < startAngle ? endAngle - startAngle + 2 * Math.PI : endAngle - startAngle
        });
    }

    /// <summary>
    /// The plane's axes are those of the normal's plane (arbitrary axis rule).
    /// </summary>
    internal static OdGePlane* CreatePlane(Point3d origin, Vector3d normal)
    {
        CoordinateSystem3d cs = Matrix3d.PlaneToWorld(normal).CoordinateSystem3d;
        return NativeObjects.Add<OdGePlane>(new GePlane { Origin = origin, XAxis = cs.Xaxis, YAxis = cs.Yaxis });
    }

    internal static OdGePlane* CreatePlaneByAxes(Point3d origin, Vector3d uAxis, Vector3d vAxis)
    {
        return NativeObjects.Add<OdGePlane>(new GePlane { Origin = origin, XAxis = uAxis, YAxis = vAxis });
    }

    internal static void Entity3dDelete(OdGeEntity3d* entity)
    {
        NativeObjects.Delete(entity);
    }

    internal static void Entity3dTransformBy(OdGeEntity3d* entity, Matrix3d matrix)
    {
        NativeObjects.Get<GeEntity3d>(entity).TransformBy(matrix);
    }

    internal static Point3d Curve3dGetStartPoint(OdGeCurve3d* curve)
    {
        return NativeObjects.Get<GeCurve3d>(curve).StartPoint;
    }

    internal static Point3d Curve3dGetEndPoint(OdGeCurve3d* curve)
    {
        return NativeObjects.Get<GeCurve3d>(curve).EndPoint;
    }

    internal static OdGePointOnCurve3d* Curve3dGetClosestPointTo(OdGeCurve3d* curve, Point3d point, Tolerance tolerance)
    {
        return NativeObjects.Add<OdGePointOnCurve3d>(new GePointOnCurve3d { Point = NativeObjects.Get<GeCurve3d>(curve).ClosestPointTo(point) });
    }

    /// <summary>
    /// The closest pair of points of two curves: exact for two linear entities, searched along the
    /// arc when one of them is an arc.
    /// </summary>
    internal static void Curve3dGetClosestPointsTo(OdGeCurve3d* curve, OdGeCurve3d* other, Tolerance tolerance, out OdGePointOnCurve3d* pointOnThis, out OdGePointOnCurve3d* pointOnOther)
    {
        GeCurve3d a = NativeObjects.Get<GeCurve3d>(curve), b = NativeObjects.Get<GeCurve3d>(other);
        Point3d onA, onB;
        if (a is GeLinear3d la && b is GeLinear3d lb)
        {
            GeLinear3d.ClosestParameters(la, lb, out double s, out double t);
            onA = la.PointAt(s);
            onB = lb.PointAt(t);
        }
        else if (a is GeCircArc3d arc)
        {
            onA = arc.ClosestPointTo(b, out onB);
        }
        else
        {
            onB = ((GeCircArc3d)b).ClosestPointTo(a, out onA);
        }
        pointOnThis = NativeObjects.Add<OdGePointOnCurve3d>(new GePointOnCurve3d { Point = onA });
        pointOnOther = NativeObjects.Add<OdGePointOnCurve3d>(new GePointOnCurve3d { Point = onB });
    }

    internal static Point3d PointOnCurve3dGetPoint(OdGePointOnCurve3d* pointOnCurve)
    {
        return NativeObjects.Get<GePointOnCurve3d>(pointOnCurve).Point;
    }

    internal static Vector3d LinearEnt3dGetDirection(OdGeLinearEnt3d* line)
    {
        return NativeObjects.Get<GeLinear3d>(line).Vector.GetNormal();
    }

    /// <summary>
    /// Parallel lines do not meet; others meet where their closest points lie within the point
    /// tolerance of each other.
    /// </summary>
    internal static bool LinearEnt3dIntersectWith(OdGeLinearEnt3d* line, OdGeLinearEnt3d* other, Tolerance tolerance, out Point3d point)
    {
        GeLinear3d a = NativeObjects.Get<GeLinear3d>(line), b = NativeObjects.Get<GeLinear3d>(other);
        point = Point3d.Origin;
        if (a.Vector.GetNormal().CrossProduct(b.Vector.GetNormal()).Length <= tolerance.EqualVector)
            return false;
        GeLinear3d.ClosestParameters(a, b, out double s, out double t);
        point = a.PointAt(s);
        return point.DistanceTo(b.PointAt(t)) <= tolerance.EqualPoint;
    }

    internal static Point3d LineSeg3dGetMidPoint(OdGeLineSeg3d* line)
    {
        return NativeObjects.Get<GeLinear3d>(line).PointAt(0.5);
    }

    internal static Point3d CircArc3dGetCenter(OdGeCircArc3d* arc)
    {
        return NativeObjects.Get<GeCircArc3d>(arc).Center;
    }

    internal static double CircArc3dGetRadius(OdGeCircArc3d* arc)
    {
        return NativeObjects.Get<GeCircArc3d>(arc).Radius;
    }

    internal static CoordinateSystem3d PlanarEntGetCoordinateSystem(OdGePlanarEnt* plane)
    {
        GePlane p = NativeObjects.Get<GePlane>(plane);
        return new CoordinateSystem3d(p.Origin, p.XAxis, p.YAxis);
    }

    internal static MeshVertex* CreatePoint3dArray()
    {
        return NativeObjects.Add<MeshVertex>(new List<Point3d>());
    }

    internal static void Point3dArrayDelete(MeshVertex* points)
    {
        NativeObjects.Delete(points);
    }

    internal static int Point3dArrayLength(MeshVertex* points)
    {
        return NativeObjects.Get<List<Point3d>>(points).Count;
    }

    internal static Point3d Point3dArrayGetAt(MeshVertex* points, int index)
    {
        return NativeObjects.Get<List<Point3d>>(points)[index];
    }

    internal static int Point3dArrayAppend(MeshVertex* points, Point3d value)
    {
        List<Point3d> list = NativeObjects.Get<List<Point3d>>(points);
        list.Add(value);
        return list.Count - 1;
    }
}
