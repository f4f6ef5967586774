// Stand-in for the native engine under NordaRia (not part of this project): its geometry objects,
// with the geometry computed in managed code.
using System;
using NordaRia.Geometry;

internal abstract class GeEntity3d
{
    internal abstract void TransformBy(Matrix3d matrix);
}

internal abstract class GeCurve3d : GeEntity3d
{
    internal abstract Point3d StartPoint { get; }

    internal abstract Point3d EndPoint { get; }

    internal abstract Point3d ClosestPointTo(Point3d point);
}

/// <summary>
/// A line or a line segment through Point1 (parameter 0) and Point2 (parameter 1); the segment ends
/// there, the line runs on.
/// </summary>
internal sealed class GeLinear3d : GeCurve3d
{
    internal Point3d Point1;
    internal Point3d Point2;
    internal bool Bounded;

    internal Vector3d Vector => Point2 - Point1;

    internal override Point3d StartPoint => Point1;

    internal override Point3d EndPoint => Point2;

    internal Point3d PointAt(double parameter) => Point1 + parameter * Vector;

    internal double Clamp(double parameter) => Bounded ? Math.Max(0, Math.Min(1, parameter)) : parameter;

    internal override Point3d ClosestPointTo(Point3d point)
    {
        return PointAt(Clamp((point - Point1).DotProduct(Vector) / Vector.DotProduct(Vector)));
    }

    internal override void TransformBy(Matrix3d matrix)
    {
        Point1 = Point1.TransformBy(matrix);
        Point2 = Point2.TransformBy(matrix);
    }

    /// <summary>
    /// Parameters of the closest pair of points of two linear entities: the unconstrained pair,
    /// clamped to the segments' ends (the distance is convex in both parameters).
    /// </summary>
    internal static void ClosestParameters(GeLinear3d a, GeLinear3d b, out double s, out double t)
    {
        Vector3d d1 = a.Vector, d2 = b.Vector, r = a.Point1 - b.Point1;
        double aa = d1.DotProduct(d1), bb = d1.DotProduct(d2), ee = d2.DotProduct(d2);
        double c = d1.DotProduct(r), f = d2.DotProduct(r), denom = aa * ee - bb * bb;
        s = a.Clamp(denom > 1e-12 * aa * ee ? (bb * f - c * ee) / denom : 0);
        t = (bb * s + f) / ee;
        if (t != b.Clamp(t))
        {
            t = b.Clamp(t);
            s = a.Clamp((bb * t - c) / aa);
        }
    }
}

/// <summary>
/// A circular arc: from StartAngle over Sweep (counterclockwise about Normal), angles measured from
/// Reference.
/// </summary>
internal sealed class GeCircArc3d : GeCurve3d
{
    internal Point3d Center;
    internal Vector3d Normal;
    internal Vector3d Reference;
    internal double Radius;
    internal double StartAngle;
    internal double Sweep;

    internal Point3d PointAt(double angle)
    {
        return Center + (Radius * Math.Cos(angle)) * Reference + (Radius * Math.Sin(angle)) * Normal.CrossProduct(Reference);
    }

    internal override Point3d StartPoint => PointAt(StartAngle);

    internal override Point3d EndPoint => PointAt(StartAngle + Sweep);

    /// <summary>
    /// The point in the direction of the point's projection when that lies within the sweep,
    /// otherwise the nearer end.
    /// </summary>
    internal override Point3d ClosestPointTo(Point3d point)
    {
        Vector3d v = point - Center;
        double x = v.DotProduct(Reference), y = v.DotProduct(Normal.CrossProduct(Reference));
        if (x == 0 && y == 0)
            return StartPoint;
        double angle = Math.Atan2(y, x) - StartAngle;
        angle -= 2 * Math.PI * Math.Floor(angle / (2 * Math.PI));
        if (angle <= Sweep)
            return PointAt(StartAngle + angle);
        return point.DistanceTo(StartPoint) <= point.DistanceTo(EndPoint) ? StartPoint : EndPoint;
    }

    internal override void TransformBy(Matrix3d matrix)
    {
        Vector3d x = Reference.TransformBy(matrix), y = Normal.CrossProduct(Reference).TransformBy(matrix);
        Center = Center.TransformBy(matrix);
        Radius *= x.Length;
        Reference = x.GetNormal();
        Normal = x.CrossProduct(y).GetNormal();
    }

    /// <summary>
    /// The arc's point nearest to the other curve: the distance, sampled over the sweep, is
    /// narrowed down around its smallest sample by golden-section search.
    /// </summary>
    internal Point3d ClosestPointTo(GeCurve3d other, out Point3d pointOnOther)
    {
        Func<double, double> distance = angle =>
        {
            Point3d p = PointAt(angle);
            return p.DistanceTo(other.ClosestPointTo(p));
        };
        const int samples = 360;
        double step = Sweep / samples, best = StartAngle, bestDistance = double.MaxValue;
        for (int i = 0; i <= samples; i++)
        {
            double d = distance(StartAngle + i * step);
            if (d < bestDistance)
            {
                bestDistance = d;
                best = StartAngle + i * step;
            }
        }
        double lo = Math.Max(StartAngle, best - step), hi = Math.Min(StartAngle + Sweep, best + step);
        double g = (Math.Sqrt(5) - 1) / 2;
        for (int i = 0; i < 80; i++)
        {
            double m1 = hi - g * (hi - lo), m2 = lo + g * (hi - lo);
            if (distance(m1) <= distance(m2))
                hi = m2;
            else
                lo = m1;
        }
        Point3d result = distance((lo + hi) / 2) <= bestDistance ? PointAt((lo + hi) / 2) : PointAt(best);
        pointOnOther = other.ClosestPointTo(result);
        return result;
    }
}

internal sealed class GePlane : GeEntity3d
{
    internal Point3d Origin;
    internal Vector3d XAxis;
    internal Vector3d YAxis;

    internal override void TransformBy(Matrix3d matrix)
    {
        Origin = Origin.TransformBy(matrix);
        XAxis = XAxis.TransformBy(matrix);
        YAxis = YAxis.TransformBy(matrix);
    }
}

internal sealed class GePointOnCurve3d : GeEntity3d
{
    internal Point3d Point;

    internal override void TransformBy(Matrix3d matrix)
    {
        Point = Point.TransformBy(matrix);
    }
}
