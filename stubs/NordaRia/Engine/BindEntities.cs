// Stand-in for the native engine's entry points (not part of this project): the entities' own
// members (lines, arcs, circles, polylines, block references, faces, meshes, osnap references) on
// the engine model.
using System;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

internal unsafe partial class Module1
{
    internal static OdDbLine* LineCreate(Point3d start, Point3d end)
    {
        var line = new DbLine();
        line.SetStartPoint(start);
        line.SetEndPoint(end);
        return (OdDbLine*)line.Address;
    }

    internal static OdDbArc* ArcCreate()
    {
        return (OdDbArc*)new DbArc().Address;
    }

    internal static Point3d ArcGetCenter(OdDbArc* arc) => NativeObjects.Get<DbArc>(arc).Center;

    internal static void ArcSetCenter(OdDbArc* arc, Point3d center) => NativeObjects.Get<DbArc>(arc).Center = center;

    internal static Vector3d ArcGetNormal(OdDbArc* arc) => NativeObjects.Get<DbArc>(arc).Normal;

    internal static void ArcSetNormal(OdDbArc* arc, Vector3d normal) => NativeObjects.Get<DbArc>(arc).Normal = normal.GetNormal();

    internal static double aegr(OdDbArc* p0) => NativeObjects.Get<DbArc>(p0).Radius;

    internal static void aegs(OdDbArc* p0, double p1) => NativeObjects.Get<DbArc>(p0).Radius = p1;

    internal static double aegt(OdDbArc* p0) => NativeObjects.Get<DbArc>(p0).StartAngle;

    internal static void aegu(OdDbArc* p0, double p1) => NativeObjects.Get<DbArc>(p0).StartAngle = p1;

    internal static double aegv(OdDbArc* p0) => NativeObjects.Get<DbArc>(p0).EndAngle;

    internal static void aegw(OdDbArc* p0, double p1) => NativeObjects.Get<DbArc>(p0).EndAngle = p1;

    internal static OdDbCircle* CircleCreate()
    {
        return (OdDbCircle*)new DbCircle().Address;
    }

    internal static Point3d CircleGetCenter(OdDbCircle* circle) => NativeObjects.Get<DbCircle>(circle).Center;

    internal static void CircleSetCenter(OdDbCircle* circle, Point3d center) => NativeObjects.Get<DbCircle>(circle).Center = center;

    internal static Vector3d CircleGetNormal(OdDbCircle* circle) => NativeObjects.Get<DbCircle>(circle).Normal;

    internal static void CircleSetNormal(OdDbCircle* circle, Vector3d normal) => NativeObjects.Get<DbCircle>(circle).Normal = normal.GetNormal();

    internal static bool PolylineGetClosed(OdDbPolyline* polyline) => NativeObjects.Get<DbPolyline>(polyline).Closed;

    internal static int PolylineGetNumberOfVertices(OdDbPolyline* polyline) => NativeObjects.Get<DbPolyline>(polyline).NumberOfVertices;

    internal static Point3d PolylineGetPoint3dAt(OdDbPolyline* polyline, int index) => NativeObjects.Get<DbPolyline>(polyline).GetPoint3dAt(index);

    internal static SegmentType PolylineGetSegmentType(OdDbPolyline* polyline, int index) => (SegmentType)NativeObjects.Get<DbPolyline>(polyline).GetSegmentType(index);

    /// <summary>
    /// The vertices are copied; the stand-in draws every type through its vertices (no spline fit).
    /// </summary>
    internal static OdDb3dPolyline* Polyline3dCreate(Poly3dType type, MeshVertex* vertices, bool closed)
    {
        var polyline = new DbPolyline3d { Closed = closed };
        foreach (var point in NativeObjects.Get<System.Collections.Generic.List<Point3d>>(vertices))
            polyline.AppendVertex(point);
        return (OdDb3dPolyline*)polyline.Address;
    }

    internal static bool Polyline3dGetClosed(OdDb3dPolyline* polyline) => NativeObjects.Get<DbPolyline3d>(polyline).Closed;

    internal static void Polyline3dSetClosed(OdDb3dPolyline* polyline, bool closed) => NativeObjects.Get<DbPolyline3d>(polyline).Closed = closed;

    internal static Point3d FaceGetVertexAt(OdDbFace* face, short index) => NativeObjects.Get<DbFace>(face).GetVertexAt(index);

    internal static int SubDMeshGetSmoothLevel(OdDbSubDMesh* mesh) => NativeObjects.Get<DbSubDMesh>(mesh).SmoothLevel;

    internal static int MInsertBlockGetRows(OdDbMInsertBlock* insert) => NativeObjects.Get<DbMInsertBlock>(insert).Rows;

    internal static int MInsertBlockGetColumns(OdDbMInsertBlock* insert) => NativeObjects.Get<DbMInsertBlock>(insert).Columns;

    internal static double MInsertBlockGetRowSpacing(OdDbMInsertBlock* insert) => NativeObjects.Get<DbMInsertBlock>(insert).RowSpacing;

    internal static double MInsertBlockGetColumnSpacing(OdDbMInsertBlock* insert) => NativeObjects.Get<DbMInsertBlock>(insert).ColumnSpacing;

    internal static OdDbBlockReference* BlockReferenceCreate(Point3d position, OdDbStub* blockId)
    {
        var reference = new DbBlockReference { Block = (DbBlockTableRecord)DbDatabase.GetObject((IntPtr)blockId), Position = position };
        return (OdDbBlockReference*)reference.Address;
    }

    internal static OdDbStub* BlockReferenceGetBlockTableRecord(OdDbBlockReference* reference)
    {
        return (OdDbStub*)(NativeObjects.Get<DbBlockReference>(reference).Block?.Id ?? IntPtr.Zero);
    }

    internal static Point3d BlockReferenceGetPosition(OdDbBlockReference* reference) => NativeObjects.Get<DbBlockReference>(reference).Position;

    internal static void BlockReferenceSetPosition(OdDbBlockReference* reference, Point3d position) => NativeObjects.Get<DbBlockReference>(reference).Position = position;

    internal static Scale3d BlockReferenceGetScaleFactors(OdDbBlockReference* reference) => NativeObjects.Get<DbBlockReference>(reference).ScaleFactors;

    internal static void BlockReferenceSetScaleFactors(OdDbBlockReference* reference, Scale3d scale) => NativeObjects.Get<DbBlockReference>(reference).ScaleFactors = scale;

    internal static double BlockReferenceGetRotation(OdDbBlockReference* reference) => NativeObjects.Get<DbBlockReference>(reference).Rotation;

    internal static void BlockReferenceSetRotation(OdDbBlockReference* reference, double rotation) => NativeObjects.Get<DbBlockReference>(reference).Rotation = rotation;

    internal static Vector3d BlockReferenceGetNormal(OdDbBlockReference* reference) => NativeObjects.Get<DbBlockReference>(reference).Normal;

    internal static void BlockReferenceSetNormal(OdDbBlockReference* reference, Vector3d normal) => NativeObjects.Get<DbBlockReference>(reference).Normal = normal.GetNormal();

    internal static UnitsValue BlockReferenceGetBlockUnit(OdDbBlockReference* reference) => (UnitsValue)NativeObjects.Get<DbBlockReference>(reference).BlockUnit;

    internal static void BlockReferenceSetBlockUnit(OdDbBlockReference* reference, UnitsValue unit) => NativeObjects.Get<DbBlockReference>(reference).BlockUnit = (int)unit;

    /// <summary>
    /// The pieces are appended to the block that owns the reference (in the top transaction).
    /// </summary>
    internal static void BlockReferenceExplodeToOwnerSpace(OdDbBlockReference* reference)
    {
        NativeObjects.Get<DbBlockReference>(reference).ExplodeToOwnerSpace();
    }

    internal static OdDbOsnapPointRef* OsnapPointRefCreate()
    {
        return NativeObjects.Add<OdDbOsnapPointRef>(new DbOsnapPointRef());
    }

    internal static PointRefOsnapType OsnapPointRefGetOsnapType(OdDbOsnapPointRef* pointRef) => NativeObjects.Get<DbOsnapPointRef>(pointRef).OsnapType;

    internal static void OsnapPointRefSetOsnapType(OdDbOsnapPointRef* pointRef, PointRefOsnapType type) => NativeObjects.Get<DbOsnapPointRef>(pointRef).OsnapType = type;

    internal static FullSubentityPath OsnapPointRefGetIdPath(OdDbOsnapPointRef* pointRef) => NativeObjects.Get<DbOsnapPointRef>(pointRef).IdPath;

    internal static void OsnapPointRefSetIdPath(OdDbOsnapPointRef* pointRef, FullSubentityPath path) => NativeObjects.Get<DbOsnapPointRef>(pointRef).IdPath = path;

    internal static double OsnapPointRefGetNearPointParam(OdDbOsnapPointRef* pointRef) => NativeObjects.Get<DbOsnapPointRef>(pointRef).NearPointParam;

    internal static void OsnapPointRefSetNearPointParam(OdDbOsnapPointRef* pointRef, double param) => NativeObjects.Get<DbOsnapPointRef>(pointRef).NearPointParam = param;
}

internal static unsafe partial class NativeCircle
{
    internal static double GetRadius(OdDbCircle* p0) => NativeObjects.Get<DbCircle>(p0).Radius;

    internal static void SetRadius(OdDbCircle* p0, double p1) => NativeObjects.Get<DbCircle>(p0).Radius = p1;
}
