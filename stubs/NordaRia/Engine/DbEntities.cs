// Stand-in for the native engine under NordaRia (not part of this project): the entities and their
// geometry (transforms, closest points, explode) computed in managed code.
using System;
using System.Collections.Generic;
using System.Linq;
using NordaRia.Geometry;

internal static unsafe class DbMath
{
    internal static Matrix3d Scaling(Scale3d scale)
    {
        return Matrix3d.FromAxes(scale.X * Vector3d.XAxis, scale.Y * Vector3d.YAxis, scale.Z * Vector3d.ZAxis, Point3d.Origin);
    }

    internal static Vector3d Plus(Vector3d a, Vector3d b) => new Vector3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

    internal static double Normalize(double angle)
    {
        angle %= 2 * Math.PI;
        return angle < 0 ? angle + 2 * Math.PI : angle;
    }

    /// <summary>
    /// The direction at the angle in the plane of the normal (arbitrary axis rule), in WCS.
    /// </summary>
    internal static Vector3d Direction(Vector3d normal, double angle)
    {
        return new Vector3d(Math.Cos(angle), Math.Sin(angle), 0).TransformBy(Matrix3d.PlaneToWorld(normal));
    }

    /// <summary>
    /// The angle of the vector in the plane of the normal, in [0, 2π).
    /// </summary>
    internal static double Angle(Vector3d vector, Vector3d normal)
    {
        var ecs = Matrix3d.PlaneToWorld(normal);
        return Normalize(Math.Atan2(vector.DotProduct(Vector3d.YAxis.TransformBy(ecs)), vector.DotProduct(Vector3d.XAxis.TransformBy(ecs))));
    }

    /// <summary>
    /// The normal turned by the matrix, and whether the matrix mirrors within that plane.
    /// </summary>
    internal static Vector3d Normal(Vector3d normal, Matrix3d m, out bool mirrors)
    {
        var ecs = Matrix3d.PlaneToWorld(normal);
        var x = Vector3d.XAxis.TransformBy(ecs).TransformBy(m);
        var y = Vector3d.YAxis.TransformBy(ecs).TransformBy(m);
        var result = normal.TransformBy(m).GetNormal();
        mirrors = x.CrossProduct(y).DotProduct(result) < 0;
        return result;
    }

    internal static GeLinear3d Segment(Point3d a, Point3d b) => new GeLinear3d { Point1 = a, Point2 = b, Bounded = true };
}

/// <summary>
/// An entity: layer, color (ACI 1-255, 0 ByBlock, 256 ByLayer), linetype, linetype scale,
/// lineweight (-1 ByLayer, -2 ByBlock, -3 Default, else hundredths of mm) and visibility.
/// </summary>
internal abstract class DbEntity : DbObject
{
    private DbLayerTableRecord _layer;
    private int _colorIndex = 256;
    private DbLinetypeTableRecord _linetype;
    private double _linetypeScale = 1;
    private int _lineWeight = -1;
    private bool _visible = true;

    internal DbLayerTableRecord Layer { get => _layer; set => Set(ref _layer, value); }

    internal int ColorIndex { get => _colorIndex; set => Set(ref _colorIndex, value); }

    internal DbLinetypeTableRecord Linetype { get => _linetype; set => Set(ref _linetype, value); }

    internal double LinetypeScale { get => _linetypeScale; set => Set(ref _linetypeScale, value); }

    internal int LineWeight { get => _lineWeight; set => Set(ref _lineWeight, value); }

    internal bool Visible { get => _visible; set => Set(ref _visible, value); }

    /// <summary>
    /// The entity's coordinate system; planar entities have the one of their normal.
    /// </summary>
    internal virtual Matrix3d Ecs => Matrix3d.Identity;

    internal virtual void SetDatabaseDefaults(DbDatabase database)
    {
        Layer = database.CurrentLayer;
        ColorIndex = Convert.ToInt32(database.Header["CECOLOR"]);
        Linetype = database.CurrentLinetype;
        LinetypeScale = Convert.ToDouble(database.Header["CELTSCALE"]);
        LineWeight = Convert.ToInt32(database.Header["CELWEIGHT"]);
    }

    /// <summary>
    /// On entering a database, what the entity lacks comes from the database's defaults.
    /// </summary>
    internal virtual void FillDefaults(DbDatabase database)
    {
        if (_layer == null)
            _layer = database.CurrentLayer;
        if (_linetype == null)
            _linetype = database.CurrentLinetype;
    }

    internal abstract void TransformBy(Matrix3d m);

    internal virtual List<DbEntity> Explode() => throw new DbException("NotApplicable");

    /// <summary>
    /// The pieces of the explode appended to the space that owns this entity.
    /// </summary>
    internal List<IntPtr> ExplodeToOwnerSpace()
    {
        var owner = Owner as DbBlockTableRecord ?? throw new DbException("NoDatabase");
        return Explode().Select(owner.AppendEntity).ToList();
    }

    /// <summary>
    /// The drawn geometry as lines and arcs (for picking and closest points).
    /// </summary>
    internal virtual IEnumerable<GeCurve3d> Curves() => Enumerable.Empty<GeCurve3d>();

    /// <summary>
    /// The nearest point of the drawn geometry; with none, a point at infinity.
    /// </summary>
    internal virtual Point3d ClosestPoint(Point3d point)
    {
        var far = new Point3d(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
        return Curves().Select(c => c.ClosestPointTo(point)).OrderBy(p => p.DistanceTo(point)).DefaultIfEmpty(far).First();
    }

    protected T With<T>(T piece) where T : DbEntity
    {
        piece._layer = _layer;
        piece._colorIndex = _colorIndex;
        piece._linetype = _linetype;
        piece._linetypeScale = _linetypeScale;
        piece._lineWeight = _lineWeight;
        piece._visible = _visible;
        return piece;
    }

    protected abstract string Geometry { get; }

    internal override string Describe() => DisplayName + " " + HandleText + " layer " + Layer?.Name + ": " + Geometry;
}

internal abstract class DbCurve : DbEntity
{
    internal abstract Point3d StartPoint { get; }

    internal abstract Point3d EndPoint { get; }

    /// <summary>
    /// With extend, a line runs on and an arc is its full circle.
    /// </summary>
    internal virtual Point3d GetClosestPointTo(Point3d point, bool extend) => ClosestPoint(point);
}

internal sealed class DbLine : DbCurve
{
    private Point3d _start, _end;
    private Vector3d _normal = Vector3d.ZAxis;

    internal override string ClassName => "AcDbLine";

    internal override Point3d StartPoint => _start;

    internal override Point3d EndPoint => _end;

    internal void SetStartPoint(Point3d value) => Set(ref _start, value);

    internal void SetEndPoint(Point3d value) => Set(ref _end, value);

    internal Vector3d Normal { get => _normal; set => Set(ref _normal, value); }

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        _start = _start.TransformBy(m);
        _end = _end.TransformBy(m);
        _normal = _normal.TransformBy(m).GetNormal();
    }

    internal override IEnumerable<GeCurve3d> Curves() => new[] { DbMath.Segment(_start, _end) };

    internal override Point3d GetClosestPointTo(Point3d point, bool extend)
    {
        return new GeLinear3d { Point1 = _start, Point2 = _end, Bounded = !extend }.ClosestPointTo(point);
    }

    protected override string Geometry => Format(_start) + "-" + Format(_end);
}

internal sealed class DbCircle : DbCurve
{
    private Point3d _center;
    private double _radius;
    private Vector3d _normal = Vector3d.ZAxis;

    internal override string ClassName => "AcDbCircle";

    internal Point3d Center { get => _center; set => Set(ref _center, value); }

    internal double Radius { get => _radius; set => Set(ref _radius, value); }

    internal Vector3d Normal { get => _normal; set => Set(ref _normal, value); }

    internal override Matrix3d Ecs => Matrix3d.PlaneToWorld(_normal);

    internal override Point3d StartPoint => _center + _radius * DbMath.Direction(_normal, 0);

    internal override Point3d EndPoint => StartPoint;

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        _radius *= DbMath.Direction(_normal, 0).TransformBy(m).Length;
        _center = _center.TransformBy(m);
        _normal = _normal.TransformBy(m).GetNormal();
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        return new[] { new GeCircArc3d { Center = _center, Normal = _normal, Reference = DbMath.Direction(_normal, 0), Radius = _radius, Sweep = 2 * Math.PI } };
    }

    protected override string Geometry => "center " + Format(_center) + " radius " + Format(_radius);
}

/// <summary>
/// An arc counterclockwise about its normal from StartAngle to EndAngle, the angles measured from
/// the X axis of the normal's plane.
/// </summary>
internal sealed class DbArc : DbCurve
{
    private Point3d _center;
    private double _radius, _startAngle, _endAngle;
    private Vector3d _normal = Vector3d.ZAxis;

    internal override string ClassName => "AcDbArc";

    internal Point3d Center { get => _center; set => Set(ref _center, value); }

    internal double Radius { get => _radius; set => Set(ref _radius, value); }

    internal Vector3d Normal { get => _normal; set => Set(ref _normal, value); }

    internal double StartAngle { get => _startAngle; set => Set(ref _startAngle, DbMath.Normalize(value)); }

    internal double EndAngle { get => _endAngle; set => Set(ref _endAngle, DbMath.Normalize(value)); }

    internal override Matrix3d Ecs => Matrix3d.PlaneToWorld(_normal);

    internal override Point3d StartPoint => _center + _radius * DbMath.Direction(_normal, _startAngle);

    internal override Point3d EndPoint => _center + _radius * DbMath.Direction(_normal, _endAngle);

    /// <summary>
    /// A mirror keeps the plane's normal and runs the arc the other way (start and end swap).
    /// </summary>
    internal override void TransformBy(Matrix3d m)
    {
        Point3d start = StartPoint.TransformBy(m), end = EndPoint.TransformBy(m);
        bool mirrors;
        BeforeWrite();
        _radius *= DbMath.Direction(_normal, 0).TransformBy(m).Length;
        _center = _center.TransformBy(m);
        _normal = DbMath.Normal(_normal, m, out mirrors);
        _startAngle = DbMath.Angle((mirrors ? end : start) - _center, _normal);
        _endAngle = DbMath.Angle((mirrors ? start : end) - _center, _normal);
    }

    internal GeCircArc3d Arc(bool full)
    {
        return new GeCircArc3d { Center = _center, Normal = _normal, Reference = DbMath.Direction(_normal, 0), Radius = _radius, StartAngle = _startAngle, Sweep = full ? 2 * Math.PI : DbMath.Normalize(_endAngle - _startAngle) };
    }

    internal override IEnumerable<GeCurve3d> Curves() => new[] { Arc(false) };

    internal override Point3d GetClosestPointTo(Point3d point, bool extend) => Arc(extend).ClosestPointTo(point);

    protected override string Geometry => "center " + Format(_center) + " radius " + Format(_radius) + " angles " + Format(_startAngle * 180 / Math.PI) + "-" + Format(_endAngle * 180 / Math.PI);
}

internal struct DbPolylineVertex
{
    internal Point2d Point;
    internal double Bulge, StartWidth, EndWidth;
}

/// <summary>
/// A lightweight polyline: vertices in the plane of its normal at its elevation; a vertex's bulge
/// (tan of a quarter of the sweep, positive counterclockwise) makes the segment after it an arc.
/// </summary>
internal sealed class DbPolyline : DbCurve
{
    private bool _closed;
    private double _elevation;
    private Vector3d _normal = Vector3d.ZAxis;
    internal List<DbPolylineVertex> Vertices = new List<DbPolylineVertex>();

    internal override string ClassName => "AcDbPolyline";

    internal bool Closed { get => _closed; set => Set(ref _closed, value); }

    internal double Elevation { get => _elevation; set => Set(ref _elevation, value); }

    internal Vector3d Normal { get => _normal; set => Set(ref _normal, value); }

    internal override Matrix3d Ecs => Matrix3d.PlaneToWorld(_normal);

    internal int NumberOfVertices => Vertices.Count;

    internal void AddVertexAt(int index, Point2d point, double bulge, double startWidth, double endWidth)
    {
        BeforeWrite();
        Vertices.Insert(index, new DbPolylineVertex { Point = point, Bulge = bulge, StartWidth = startWidth, EndWidth = endWidth });
    }

    internal Point3d GetPoint3dAt(int index)
    {
        var p = Vertices[index].Point;
        return new Point3d(p.X, p.Y, _elevation).TransformBy(Ecs);
    }

    internal double GetBulgeAt(int index) => Vertices[index].Bulge;

    internal int NumberOfSegments => Vertices.Count < 2 ? 0 : _closed ? Vertices.Count : Vertices.Count - 1;

    internal override Point3d StartPoint => GetPoint3dAt(0);

    internal override Point3d EndPoint => _closed ? StartPoint : GetPoint3dAt(Vertices.Count - 1);

    /// <summary>
    /// As the wrapper's SegmentType: 0 Line, 1 Arc, 2 Coincident, 3 Point, 4 Empty.
    /// </summary>
    internal int GetSegmentType(int index)
    {
        if (Vertices.Count == 0)
            return 4;
        if (Vertices.Count == 1)
            return 3;
        if (index >= NumberOfSegments)
            return 4;
        if (GetPoint3dAt(index).IsEqualTo(GetPoint3dAt((index + 1) % Vertices.Count)))
            return 2;
        return Vertices[index].Bulge != 0 ? 1 : 0;
    }

    /// <summary>
    /// Segment i as a line or an arc entity with this polyline's properties.
    /// </summary>
    internal DbCurve Segment(int index)
    {
        Point3d a = GetPoint3dAt(index), b = GetPoint3dAt((index + 1) % Vertices.Count);
        double bulge = Vertices[index].Bulge;
        if (bulge == 0)
        {
            var line = With(new DbLine());
            line.SetStartPoint(a);
            line.SetEndPoint(b);
            line.Normal = _normal;
            return line;
        }
        Point2d p = Vertices[index].Point, q = Vertices[(index + 1) % Vertices.Count].Point;
        double f = (1 - bulge * bulge) / (4 * bulge);
        var center = new Point3d((p.X + q.X) / 2 - f * (q.Y - p.Y), (p.Y + q.Y) / 2 + f * (q.X - p.X), _elevation).TransformBy(Ecs);
        var arc = With(new DbArc { Center = center, Normal = _normal, Radius = center.DistanceTo(a) });
        arc.StartAngle = DbMath.Angle((bulge > 0 ? a : b) - center, _normal);
        arc.EndAngle = DbMath.Angle((bulge > 0 ? b : a) - center, _normal);
        return arc;
    }

    internal override List<DbEntity> Explode() => Enumerable.Range(0, NumberOfSegments).Select(i => (DbEntity)Segment(i)).ToList();

    internal override IEnumerable<GeCurve3d> Curves() => Enumerable.Range(0, NumberOfSegments).SelectMany(i => Segment(i).Curves());

    internal override void TransformBy(Matrix3d m)
    {
        var points = Enumerable.Range(0, Vertices.Count).Select(i => GetPoint3dAt(i).TransformBy(m)).ToList();
        bool mirrors;
        BeforeWrite();
        _normal = DbMath.Normal(_normal, m, out mirrors);
        var toOcs = Ecs.Inverse();
        double scale = DbMath.Direction(Vector3d.ZAxis, 0).TransformBy(m).Length;
        for (int i = 0; i < Vertices.Count; i++)
        {
            var p = points[i].TransformBy(toOcs);
            var v = Vertices[i];
            Vertices[i] = new DbPolylineVertex { Point = new Point2d(p.X, p.Y), Bulge = mirrors ? -v.Bulge : v.Bulge, StartWidth = v.StartWidth * scale, EndWidth = v.EndWidth * scale };
            _elevation = p.Z;
        }
    }

    protected override string Geometry => (_closed ? "closed " : "") + string.Join(" ", Enumerable.Range(0, Vertices.Count).Select(i => Format(GetPoint3dAt(i)) + (Vertices[i].Bulge != 0 ? " bulge " + Format(Vertices[i].Bulge) : "")));
}

internal sealed class DbPolyline3d : DbCurve
{
    private bool _closed;
    internal List<Point3d> Vertices = new List<Point3d>();

    internal override string ClassName => "AcDb3dPolyline";

    internal bool Closed { get => _closed; set => Set(ref _closed, value); }

    internal void AppendVertex(Point3d point)
    {
        BeforeWrite();
        Vertices.Add(point);
    }

    internal override Point3d StartPoint => Vertices[0];

    internal override Point3d EndPoint => _closed ? Vertices[0] : Vertices[Vertices.Count - 1];

    private IEnumerable<(Point3d, Point3d)> Segments()
    {
        int count = Vertices.Count < 2 ? 0 : _closed ? Vertices.Count : Vertices.Count - 1;
        return Enumerable.Range(0, count).Select(i => (Vertices[i], Vertices[(i + 1) % Vertices.Count]));
    }

    internal override List<DbEntity> Explode()
    {
        return Segments().Select(s =>
        {
            var line = With(new DbLine());
            line.SetStartPoint(s.Item1);
            line.SetEndPoint(s.Item2);
            return (DbEntity)line;
        }).ToList();
    }

    internal override IEnumerable<GeCurve3d> Curves() => Segments().Select(s => DbMath.Segment(s.Item1, s.Item2));

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        Vertices = Vertices.Select(p => p.TransformBy(m)).ToList();
    }

    protected override string Geometry => (_closed ? "closed " : "") + string.Join(" ", Vertices.Select(Format));
}

internal sealed class DbPoint : DbEntity
{
    private Point3d _position;
    private Vector3d _normal = Vector3d.ZAxis;

    internal override string ClassName => "AcDbPoint";

    internal Point3d Position { get => _position; set => Set(ref _position, value); }

    internal Vector3d Normal { get => _normal; set => Set(ref _normal, value); }

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        _position = _position.TransformBy(m);
        _normal = _normal.TransformBy(m).GetNormal();
    }

    internal override Point3d ClosestPoint(Point3d point) => _position;

    protected override string Geometry => Format(_position);
}

internal sealed class DbFace : DbEntity
{
    internal Point3d[] Vertices = new Point3d[4];

    internal override string ClassName => "AcDbFace";

    internal Point3d GetVertexAt(int index) => Vertices[index];

    internal void SetVertexAt(int index, Point3d point)
    {
        BeforeWrite();
        Vertices[index] = point;
    }

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        Vertices = Vertices.Select(p => p.TransformBy(m)).ToArray();
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        return Enumerable.Range(0, 4).Where(i => !Vertices[i].IsEqualTo(Vertices[(i + 1) % 4])).Select(i => DbMath.Segment(Vertices[i], Vertices[(i + 1) % 4]));
    }

    protected override string Geometry => string.Join(" ", Vertices.Select(Format));
}

/// <summary>
/// An insert of a block: its entities placed by the block transform (the block's base point to
/// Position, scaled, rotated about the normal, in the normal's plane).
/// </summary>
internal class DbBlockReference : DbEntity
{
    private DbBlockTableRecord _block;
    private Point3d _position;
    private Scale3d _scaleFactors = new Scale3d(1, 1, 1);
    private double _rotation;
    private Vector3d _normal = Vector3d.ZAxis;
    private int _blockUnit;

    internal override string ClassName => "AcDbBlockReference";

    internal DbBlockTableRecord Block { get => _block; set => Set(ref _block, value); }

    internal Point3d Position { get => _position; set => Set(ref _position, value); }

    internal Scale3d ScaleFactors { get => _scaleFactors; set => Set(ref _scaleFactors, value); }

    internal double Rotation { get => _rotation; set => Set(ref _rotation, DbMath.Normalize(value)); }

    internal Vector3d Normal { get => _normal; set => Set(ref _normal, value); }

    internal int BlockUnit { get => _blockUnit; set => Set(ref _blockUnit, value); }

    internal override Matrix3d Ecs => Matrix3d.PlaneToWorld(_normal);

    internal Matrix3d BlockTransform
    {
        get
        {
            return Matrix3d.Displacement(_position - Point3d.Origin) * Ecs * Matrix3d.Rotation(_rotation, Vector3d.ZAxis, Point3d.Origin)
                * DbMath.Scaling(_scaleFactors) * Matrix3d.Displacement(Point3d.Origin - _block.Origin);
        }
    }

    /// <summary>
    /// Copies of the block's entities, transformed by the block transform.
    /// </summary>
    internal override List<DbEntity> Explode()
    {
        var transform = BlockTransform;
        return _block.Items.Select(e =>
        {
            var piece = (DbEntity)e.Copy();
            piece.TransformBy(transform);
            return piece;
        }).ToList();
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        var transform = BlockTransform;
        foreach (var curve in _block.Items.SelectMany(e => e.Curves()))
        {
            curve.TransformBy(transform);
            yield return curve;
        }
    }

    /// <summary>
    /// The new placement is read from the transformed axes: rotation from the X axis, the scale
    /// factors from their lengths, a mirror turning the Y factor's sign.
    /// </summary>
    internal override void TransformBy(Matrix3d m)
    {
        var axes = Ecs * Matrix3d.Rotation(_rotation, Vector3d.ZAxis, Point3d.Origin);
        Vector3d x = Vector3d.XAxis.TransformBy(axes).TransformBy(m), y = Vector3d.YAxis.TransformBy(axes).TransformBy(m);
        var z = _normal.TransformBy(m);
        BeforeWrite();
        _position = _position.TransformBy(m);
        _normal = z.GetNormal();
        _rotation = DbMath.Angle(x, _normal);
        var yDirection = _normal.CrossProduct(x.GetNormal());
        _scaleFactors = new Scale3d(_scaleFactors.X * x.Length, _scaleFactors.Y * y.DotProduct(yDirection), _scaleFactors.Z * z.Length);
    }

    protected override string Geometry => "block \"" + _block?.Name + "\" at " + Format(_position) + " scale " + Format(_scaleFactors.X) + "," + Format(_scaleFactors.Y) + "," + Format(_scaleFactors.Z) + " rotation " + Format(_rotation * 180 / Math.PI);
}

/// <summary>
/// A block inserted Rows x Columns times: cell (r, c) is the insert moved c * ColumnSpacing along
/// its rotated X axis and r * RowSpacing along its Y axis.
/// </summary>
internal sealed class DbMInsertBlock : DbBlockReference
{
    private int _rows = 1, _columns = 1;
    private double _rowSpacing, _columnSpacing;

    internal override string ClassName => "OdDbMInsertBlock";

    internal int Rows { get => _rows; set => Set(ref _rows, value); }

    internal int Columns { get => _columns; set => Set(ref _columns, value); }

    internal double RowSpacing { get => _rowSpacing; set => Set(ref _rowSpacing, value); }

    internal double ColumnSpacing { get => _columnSpacing; set => Set(ref _columnSpacing, value); }

    private IEnumerable<Matrix3d> Cells()
    {
        var axes = Ecs * Matrix3d.Rotation(Rotation, Vector3d.ZAxis, Point3d.Origin);
        Vector3d x = Vector3d.XAxis.TransformBy(axes), y = Vector3d.YAxis.TransformBy(axes);
        for (int r = 0; r < _rows; r++)
        {
            for (int c = 0; c < _columns; c++)
                yield return Matrix3d.Displacement(DbMath.Plus(c * _columnSpacing * x, r * _rowSpacing * y));
        }
    }

    internal override List<DbEntity> Explode()
    {
        return Cells().SelectMany(cell => base.Explode().Select(piece =>
        {
            piece.TransformBy(cell);
            return piece;
        })).ToList();
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        return Cells().SelectMany(cell => base.Curves().Select(curve =>
        {
            curve.TransformBy(cell);
            return curve;
        }));
    }
}

/// <summary>
/// A subdivision mesh: vertices and faces (vertex indexes); at smooth level 0 it explodes into
/// one face each, a triangle repeating its last vertex.
/// </summary>
internal sealed class DbSubDMesh : DbEntity
{
    private int _smoothLevel;
    internal List<Point3d> Vertices = new List<Point3d>();
    internal List<int[]> Faces = new List<int[]>();

    internal override string ClassName => "AcDbSubDMesh";

    internal int SmoothLevel { get => _smoothLevel; set => Set(ref _smoothLevel, value); }

    private Point3d[] Corners(int[] face) => Enumerable.Range(0, 4).Select(i => Vertices[face[Math.Min(i, face.Length - 1)]]).ToArray();

    internal override List<DbEntity> Explode()
    {
        if (_smoothLevel > 0)
            throw new DbException("NotApplicable");
        return Faces.Select(f => (DbEntity)With(new DbFace { Vertices = Corners(f) })).ToList();
    }

    internal override void TransformBy(Matrix3d m)
    {
        BeforeWrite();
        Vertices = Vertices.Select(p => p.TransformBy(m)).ToList();
    }

    internal override IEnumerable<GeCurve3d> Curves()
    {
        return Faces.SelectMany(f => Enumerable.Range(0, f.Length).Select(i => DbMath.Segment(Vertices[f[i]], Vertices[f[(i + 1) % f.Length]])));
    }

    protected override string Geometry => Vertices.Count + " vertices, " + Faces.Count + " faces, smooth level " + _smoothLevel;
}

/// <summary>
/// An object snap reference: the snap type, the path to the snapped (sub)entity and, for the near
/// snap, the parameter of the point on the curve.
/// </summary>
internal sealed class DbOsnapPointRef
{
    internal NordaRia.DatabaseServices.PointRefOsnapType OsnapType;
    internal NordaRia.DatabaseServices.FullSubentityPath IdPath;
    internal double NearPointParam;
}
