// Stand-in for the native engine under NordaRia (not part of this project): the dimensions, their
// measurement and its formatting by the DIM variables, computed in managed code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NordaRia.Geometry;

/// <summary>
/// A dimension: its plane (Normal, Elevation), its style and the DIM variables it overrides.
/// HorizontalRotation is kept as set; TransformBy moves the points.
/// </summary>
internal abstract class DbDimension : DbEntity
{
    private Vector3d _normal = Vector3d.ZAxis;
    private double _elevation, _horizontalRotation, _textRotation;
    private string _dimensionText = "";
    private DbDimStyleTableRecord _dimensionStyle;
    internal Dictionary<string, object> Overrides = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

    internal Vector3d Normal { get => _normal; set => Set(ref _normal, value); }

    internal double Elevation { get => _elevation; set => Set(ref _elevation, value); }

    internal double HorizontalRotation { get => _horizontalRotation; set => Set(ref _horizontalRotation, value); }

    internal double TextRotation { get => _textRotation; set => Set(ref _textRotation, value); }

    /// <summary>
    /// "" or "<>" shows the measurement; "<>" in a text stands for it.
    /// </summary>
    internal string DimensionText { get => _dimensionText; set => Set(ref _dimensionText, value ?? ""); }

    internal DbDimStyleTableRecord DimensionStyle { get => _dimensionStyle; set => Set(ref _dimensionStyle, value); }

    internal override Matrix3d Ecs => Matrix3d.PlaneToWorld(_normal);

    internal override void SetDatabaseDefaults(DbDatabase database)
    {
        base.SetDatabaseDefaults(database);
        DimensionStyle = database.CurrentDimStyle;
    }

    internal override void FillDefaults(DbDatabase database)
    {
        base.FillDefaults(database);
        if (_dimensionStyle == null)
            _dimensionStyle = database.CurrentDimStyle;
    }

    /// <summary>
    /// The override, else the style's value, else a new drawing's.
    /// </summary>
    internal object GetDimVar(string name)
    {
        object value;
        if (Overrides.TryGetValue(name, out value) || (_dimensionStyle?.Vars ?? DbDimStyleTableRecord.NewDrawingValues()).TryGetValue(name, out value))
            return value;
        return null;
    }

    internal void SetDimVar(string name, object value)
    {
        BeforeWrite();
        Overrides[name] = value;
    }

    internal int DimInt(string name) => Convert.ToInt32(GetDimVar(name), CultureInfo.InvariantCulture);

    internal double DimDouble(string name) => Convert.ToDouble(GetDimVar(name), CultureInfo.InvariantCulture);

    /// <summary>
    /// The DIM variables in effect: the style's with the overrides on top (a copy).
    /// </summary>
    internal Dictionary<string, object> GetDimstyleData()
    {
        var data = new Dictionary<string, object>(_dimensionStyle?.Vars ?? DbDimStyleTableRecord.NewDrawingValues(), StringComparer.OrdinalIgnoreCase);
        foreach (var pair in Overrides)
            data[pair.Key] = pair.Value;
        return data;
    }

    /// <summary>
    /// The values that differ from the style's become the overrides.
    /// </summary>
    internal void SetDimstyleData(IDictionary<string, object> data)
    {
        var style = _dimensionStyle?.Vars ?? DbDimStyleTableRecord.NewDrawingValues();
        BeforeWrite();
        Overrides = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var pair in data)
        {
            object value;
            if (!style.TryGetValue(pair.Key, out value) || !Equals(value, pair.Value))
                Overrides[pair.Key] = pair.Value;
        }
    }

    internal abstract double Measurement { get; }

    internal virtual bool IsAngular => false;

    /// <summary>
    /// The text with "<>" (or an empty text) replaced by the value formatted as the DIM variables
    /// say: linear by DIMDEC, DIMRND, DIMDSEP, DIMZIN and DIMPOST; angular by DIMAUNIT
    /// (0 degrees, 1 degrees/minutes/seconds, 2 grads, 3 radians) and DIMADEC.
    /// </summary>
    internal string FormatMeasurement(double value, string text)
    {
        string number;
        if (IsAngular)
        {
            int dec = DimInt("DIMADEC") < 0 ? DimInt("DIMDEC") : DimInt("DIMADEC");
            double degrees = value * 180 / Math.PI;
            // DIMAZIN goes through the same bit tests as DIMZIN here (4 drops leading zeros, 8
            // trailing), whereas in the DIM variable convention DIMAZIN uses 1 for leading and 2
            // for trailing zeros; and a DIMAUNIT of 4, surveyor's units there, falls to the
            // default here and prints decimal degrees in this stub.
            switch (DimInt("DIMAUNIT"))
            {
                case 1:
                    double seconds = Math.Round(degrees * 3600, Math.Max(0, dec - 4));
                    int whole = (int)(seconds / 3600), minutes = (int)((seconds - whole * 3600) / 60);
                    number = whole + "°" + (dec > 0 ? minutes + "'" : "") + (dec > 2 ? (seconds - whole * 3600 - minutes * 60).ToString("F" + Math.Max(0, dec - 4), CultureInfo.InvariantCulture) + "\"" : "");
                    break;
                case 2: number = Decimal(value * 200 / Math.PI, dec, ".", DimInt("DIMAZIN")) + "g"; break;
                case 3: number = Decimal(value, dec, ".", DimInt("DIMAZIN")) + "r"; break;
                default: number = Decimal(degrees, dec, ".", DimInt("DIMAZIN")) + "°"; break;
            }
        }
        else
        {
            // The linear value is never multiplied by DIMLFAC nor formatted by DIMLUNIT in this
            // stub, so it always prints as a plain decimal, where the DIM variable convention
            // scales the measurement by DIMLFAC and picks scientific, engineering, architectural
            // or fractional text by DIMLUNIT; the feet and inches settings of DIMZIN (values 0 to
            // 3) likewise have no effect here.
            double round = DimDouble("DIMRND");
            if (round > 0)
                value = Math.Round(value / round) * round;
            number = Decimal(value, DimInt("DIMDEC"), Convert.ToString(GetDimVar("DIMDSEP"), CultureInfo.InvariantCulture), DimInt("DIMZIN"));
            var post = Convert.ToString(GetDimVar("DIMPOST"), CultureInfo.InvariantCulture) ?? "";
            number = post.Contains("<>") ? post.Replace("<>", number) : number + post;
        }
        return (string.IsNullOrEmpty(text) ? "<>" : text).Replace("<>", number);
    }

    /// <summary>
    /// Zero suppression: 4 leading zeros, 8 trailing zeros.
    /// </summary>
    private static string Decimal(double value, int decimals, string separator, int zin)
    {
        var text = Math.Round(value, Math.Max(0, Math.Min(15, decimals))).ToString("F" + Math.Max(0, decimals), CultureInfo.InvariantCulture);
        if ((zin & 8) != 0 && text.Contains("."))
            text = text.TrimEnd('0').TrimEnd('.');
        if ((zin & 4) != 0 && (text.StartsWith("0.") || text.StartsWith("-0.")))
            text = text.StartsWith("-") ? "-" + text.Substring(2) : text.Substring(1);
        return text.Replace(".", string.IsNullOrEmpty(separator) ? "." : separator);
    }

    protected override string Geometry => Points + " measurement " + Format(Measurement) + " \"" + FormatMeasurement(Measurement, DimensionText) + "\"";

    protected abstract string Points { get; }

    /// <summary>
    /// The angle of the sector from center between the two rays that holds the arc point, and the
    /// angle it starts at, in the plane of the normal.
    /// </summary>
    protected static double Sector(Point3d center, Vector3d ray1, Vector3d ray2, Point3d arcPoint, Vector3d normal, out double start)
    {
        double a1 = DbMath.Angle(ray1, normal), a2 = DbMath.Angle(ray2, normal);
        double sweep = DbMath.Normalize(a2 - a1);
        if (DbMath.Normalize(DbMath.Angle(arcPoint - center, normal) - a1) <= sweep)
        {
            start = a1;
            return sweep;
        }
        start = a2;
        return 2 * Math.PI - sweep;
    }

    protected IEnumerable<GeCurve3d> ArcCurves(Point3d center, double start, double sweep, Point3d arcPoint, params Point3d[] ends)
    {
        foreach (var end in ends)
            yield return DbMath.Segment(center, end);
        yield return new GeCircArc3d { Center = center, Normal = Normal, Reference = DbMath.Direction(Normal, 0), Radius = center.DistanceTo(arcPoint), StartAngle = start, Sweep = sweep };
    }
}

/// <summary>
/// Measures between the extension line points along the direction at Rotation (in the plane of
/// the normal).
/// </summary>
internal sealed class DbRotatedDimension : DbDimension
{
    private Point3d _xLine1Point, _xLine2Point, _dimLinePoint;
    private double _rotation;

    internal override string ClassName => "AcDbRotatedDimension";

    internal Point3d XLine1Point { get => _xLine1Point; set => Set(ref _xLine1Point, value); }

    internal Point3d XLine2Point { get => _xLine2Point; set => Set(ref _xLine2Point, value); }

    internal Point3d DimLinePoint { get => _dimLinePoint; set => Set(ref _dimLinePoint, value); }

    internal double Rotation { get => _rotation; set => Set(ref _rotation, value); }

    internal Vector3d Direction => DbMath.Direction(Normal, _rotation);

    internal override double Measurement => Math.Abs((_xLine2Point - _xLine1Point).DotProduct(Direction));

    internal override void TransformBy(Matrix3d m)
    {
        var direction = Direction.TransformBy(m);
        BeforeWrite();
        _xLine1Point = _xLine1Point.TransformBy(m);
        _xLine2Point = _xLine2Point.TransformBy(m);
        _dimLinePoint = _dimLinePoint.TransformBy(m);
        Normal = Normal.TransformBy(m).GetNormal();
        _rotation = DbMath.Angle(direction, Normal);
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        var d = Direction;
        Point3d foot1 = _dimLinePoint + (_xLine1Point - _dimLinePoint).DotProduct(d) * d, foot2 = _dimLinePoint + (_xLine2Point - _dimLinePoint).DotProduct(d) * d;
        return new[] { DbMath.Segment(_xLine1Point, foot1), DbMath.Segment(_xLine2Point, foot2), DbMath.Segment(foot1, foot2) };
    }

    protected override string Points => "xline1 " + Format(_xLine1Point) + " xline2 " + Format(_xLine2Point) + " dimline " + Format(_dimLinePoint) + " rotation " + Format(_rotation * 180 / Math.PI);
}

/// <summary>
/// Measures the distance between the extension line points.
/// </summary>
internal sealed class DbAlignedDimension : DbDimension
{
    private Point3d _xLine1Point, _xLine2Point, _dimLinePoint;

    internal override string ClassName => "AcDbAlignedDimension";

    internal Point3d XLine1Point { get => _xLine1Point; set => Set(ref _xLine1Point, value); }

    internal Point3d XLine2Point { get => _xLine2Point; set => Set(ref _xLine2Point, value); }

    internal Point3d DimLinePoint { get => _dimLinePoint; set => Set(ref _dimLinePoint, value); }

    internal override double Measurement => _xLine1Point.DistanceTo(_xLine2Point);

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        _xLine1Point = _xLine1Point.TransformBy(m);
        _xLine2Point = _xLine2Point.TransformBy(m);
        _dimLinePoint = _dimLinePoint.TransformBy(m);
        Normal = Normal.TransformBy(m).GetNormal();
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        var d = (_xLine2Point - _xLine1Point).GetNormal();
        Point3d foot1 = _dimLinePoint + (_xLine1Point - _dimLinePoint).DotProduct(d) * d, foot2 = _dimLinePoint + (_xLine2Point - _dimLinePoint).DotProduct(d) * d;
        return new[] { DbMath.Segment(_xLine1Point, foot1), DbMath.Segment(_xLine2Point, foot2), DbMath.Segment(foot1, foot2) };
    }

    protected override string Points => "xline1 " + Format(_xLine1Point) + " xline2 " + Format(_xLine2Point) + " dimline " + Format(_dimLinePoint);
}

/// <summary>
/// Measures the angle at CenterPoint between the extension line points, on the side of ArcPoint.
/// </summary>
internal sealed class DbPoint3AngularDimension : DbDimension
{
    private Point3d _centerPoint, _xLine1Point, _xLine2Point, _arcPoint;

    internal override string ClassName => "AcDb3PointAngularDimension";

    internal Point3d CenterPoint { get => _centerPoint; set => Set(ref _centerPoint, value); }

    internal Point3d XLine1Point { get => _xLine1Point; set => Set(ref _xLine1Point, value); }

    internal Point3d XLine2Point { get => _xLine2Point; set => Set(ref _xLine2Point, value); }

    internal Point3d ArcPoint { get => _arcPoint; set => Set(ref _arcPoint, value); }

    internal override bool IsAngular => true;

    internal override double Measurement => Sector(_centerPoint, _xLine1Point - _centerPoint, _xLine2Point - _centerPoint, _arcPoint, Normal, out _);

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        _centerPoint = _centerPoint.TransformBy(m);
        _xLine1Point = _xLine1Point.TransformBy(m);
        _xLine2Point = _xLine2Point.TransformBy(m);
        _arcPoint = _arcPoint.TransformBy(m);
        Normal = Normal.TransformBy(m).GetNormal();
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        double start, sweep = Sector(_centerPoint, _xLine1Point - _centerPoint, _xLine2Point - _centerPoint, _arcPoint, Normal, out start);
        return ArcCurves(_centerPoint, start, sweep, _arcPoint, _xLine1Point, _xLine2Point);
    }

    protected override string Points => "center " + Format(_centerPoint) + " xline1 " + Format(_xLine1Point) + " xline2 " + Format(_xLine2Point) + " arc " + Format(_arcPoint);
}

/// <summary>
/// Measures the angle between two lines at their intersection: of the four sectors, the one that
/// holds ArcPoint.
/// </summary>
internal sealed class DbLineAngularDimension2 : DbDimension
{
    private Point3d _xLine1Start, _xLine1End, _xLine2Start, _xLine2End, _arcPoint;

    internal override string ClassName => "AcDb2LineAngularDimension";

    internal Point3d XLine1Start { get => _xLine1Start; set => Set(ref _xLine1Start, value); }

    internal Point3d XLine1End { get => _xLine1End; set => Set(ref _xLine1End, value); }

    internal Point3d XLine2Start { get => _xLine2Start; set => Set(ref _xLine2Start, value); }

    internal Point3d XLine2End { get => _xLine2End; set => Set(ref _xLine2End, value); }

    internal Point3d ArcPoint { get => _arcPoint; set => Set(ref _arcPoint, value); }

    internal override bool IsAngular => true;

    /// <summary>
    /// The lines' intersection in the plane of the normal (the first line's start when parallel).
    /// </summary>
    internal Point3d Vertex
    {
        get
        {
            var line1 = new GeLinear3d { Point1 = _xLine1Start, Point2 = _xLine1End };
            var line2 = new GeLinear3d { Point1 = _xLine2Start, Point2 = _xLine2End };
            double s, t;
            GeLinear3d.ClosestParameters(line1, line2, out s, out t);
            return line1.PointAt(s);
        }
    }

    private double Sweep(out double start)
    {
        var center = Vertex;
        Vector3d d1 = _xLine1End - _xLine1Start, d2 = _xLine2End - _xLine2Start;
        double best = double.MaxValue;
        start = 0;
        foreach (var r1 in new[] { d1, -1 * d1 })
        {
            foreach (var r2 in new[] { d2, -1 * d2 })
            {
                double a, sweep = Sector(center, r1, r2, _arcPoint, Normal, out a);
                if (sweep < best)
                {
                    best = sweep;
                    start = a;
                }
            }
        }
        return best;
    }

    internal override double Measurement => Sweep(out _);

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        _xLine1Start = _xLine1Start.TransformBy(m);
        _xLine1End = _xLine1End.TransformBy(m);
        _xLine2Start = _xLine2Start.TransformBy(m);
        _xLine2End = _xLine2End.TransformBy(m);
        _arcPoint = _arcPoint.TransformBy(m);
        Normal = Normal.TransformBy(m).GetNormal();
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        double start, sweep = Sweep(out start);
        return ArcCurves(Vertex, start, sweep, _arcPoint, _xLine1End, _xLine2End);
    }

    protected override string Points => "xline1 " + Format(_xLine1Start) + "-" + Format(_xLine1End) + " xline2 " + Format(_xLine2Start) + "-" + Format(_xLine2End) + " arc " + Format(_arcPoint);
}

/// <summary>
/// Measures the offset of DefiningPoint from Origin along the dimension's X axis (UsingXAxis) or
/// Y axis: the X axis of the normal's plane turned by -HorizontalRotation.
/// </summary>
internal sealed class DbOrdinateDimension : DbDimension
{
    private Point3d _origin, _definingPoint, _leaderEndPoint;
    private bool _usingXAxis;

    internal override string ClassName => "AcDbOrdinateDimension";

    internal Point3d Origin { get => _origin; set => Set(ref _origin, value); }

    internal Point3d DefiningPoint { get => _definingPoint; set => Set(ref _definingPoint, value); }

    internal Point3d LeaderEndPoint { get => _leaderEndPoint; set => Set(ref _leaderEndPoint, value); }

    internal bool UsingXAxis { get => _usingXAxis; set => Set(ref _usingXAxis, value); }

    internal override double Measurement
    {
        get
        {
            var axis = DbMath.Direction(Normal, -HorizontalRotation + (_usingXAxis ? 0 : Math.PI / 2));
            return Math.Abs((_definingPoint - _origin).DotProduct(axis));
        }
    }

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        _origin = _origin.TransformBy(m);
        _definingPoint = _definingPoint.TransformBy(m);
        _leaderEndPoint = _leaderEndPoint.TransformBy(m);
        Normal = Normal.TransformBy(m).GetNormal();
    }

    internal override IEnumerable<GeCurve3d> Curves() => new[] { DbMath.Segment(_definingPoint, _leaderEndPoint) };

    protected override string Points => "origin " + Format(_origin) + " defining " + Format(_definingPoint) + " leader " + Format(_leaderEndPoint) + (_usingXAxis ? " X" : " Y");
}
