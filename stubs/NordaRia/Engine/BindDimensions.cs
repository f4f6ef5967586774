// Stand-in for the native engine's entry points (not part of this project): the dimension and
// dimension style entry points that the add-ins' jobs reach, done on the engine model.
using System;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

internal unsafe partial class Module1
{
    private static DbDimension Dim(void* dimension) => NativeObjects.Get<DbDimension>(dimension);

    internal static int DimensionGetIntVariable(OdDbDimension* dimension, string name) => Dim(dimension).DimInt(name);

    internal static void DimensionSetIntVariable(OdDbDimension* dimension, string name, int value) => Dim(dimension).SetDimVar(name, value);

    internal static void DimensionGetDimstyleData(OdDbDimension* dimension, OdDbDimStyleTableRecord* record)
    {
        var style = NativeObjects.Get<DbDimStyleTableRecord>(record);
        style.BeforeWrite();
        style.Vars = Dim(dimension).GetDimstyleData();
    }

    internal static void DimensionSetDimstyleData(OdDbDimension* dimension, OdDbDimStyleTableRecord* record) => Dim(dimension).SetDimstyleData(NativeObjects.Get<DbDimStyleTableRecord>(record).Vars);

    internal static double DimensionGetMeasurement(OdDbDimension* dimension) => Dim(dimension).Measurement;

    internal static string DimensionFormatMeasurement(OdDbDimension* dimension, double measurement, string dimensionText) => Dim(dimension).FormatMeasurement(measurement, dimensionText);

    internal static ObjectId DimensionGetDimensionStyle(OdDbDimension* dimension) => new ObjectId(Dim(dimension).DimensionStyle?.Id ?? IntPtr.Zero);

    internal static void DimensionSetDimensionStyle(OdDbDimension* dimension, ObjectId style) => Dim(dimension).DimensionStyle = (DbDimStyleTableRecord)DbDatabase.GetObject(new IntPtr(style.m_id));

    internal static double DimensionGetHorizontalRotation(OdDbDimension* dimension) => Dim(dimension).HorizontalRotation;

    internal static void DimensionSetHorizontalRotation(OdDbDimension* dimension, double value) => Dim(dimension).HorizontalRotation = value;

    internal static double DimensionGetElevation(OdDbDimension* dimension) => Dim(dimension).Elevation;

    internal static void DimensionSetElevation(OdDbDimension* dimension, double value) => Dim(dimension).Elevation = value;

    internal static Vector3d DimensionGetNormal(OdDbDimension* dimension) => Dim(dimension).Normal;

    internal static void DimensionSetNormal(OdDbDimension* dimension, Vector3d value) => Dim(dimension).Normal = value;

    internal static double DimensionGetTextRotation(OdDbDimension* dimension) => Dim(dimension).TextRotation;

    internal static void DimensionSetTextRotation(OdDbDimension* dimension, double value) => Dim(dimension).TextRotation = value;

    internal static string DimensionGetDimensionText(OdDbDimension* dimension) => Dim(dimension).DimensionText;

    internal static void DimensionSetDimensionText(OdDbDimension* dimension, string value) => Dim(dimension).DimensionText = value;

    internal static OdDbDimStyleTableRecord* DimStyleTableRecordCreate() => (OdDbDimStyleTableRecord*)new DbDimStyleTableRecord().Address;

    internal static OdDbRotatedDimension* RotatedDimensionCreate() => (OdDbRotatedDimension*)new DbRotatedDimension().Address;

    private static DbRotatedDimension Rotated(OdDbRotatedDimension* dimension) => NativeObjects.Get<DbRotatedDimension>(dimension);

    internal static Point3d RotatedDimensionGetXLine1Point(OdDbRotatedDimension* dimension) => Rotated(dimension).XLine1Point;

    internal static void RotatedDimensionSetXLine1Point(OdDbRotatedDimension* dimension, Point3d value) => Rotated(dimension).XLine1Point = value;

    internal static Point3d RotatedDimensionGetXLine2Point(OdDbRotatedDimension* dimension) => Rotated(dimension).XLine2Point;

    internal static void RotatedDimensionSetXLine2Point(OdDbRotatedDimension* dimension, Point3d value) => Rotated(dimension).XLine2Point = value;

    internal static Point3d RotatedDimensionGetDimLinePoint(OdDbRotatedDimension* dimension) => Rotated(dimension).DimLinePoint;

    internal static void RotatedDimensionSetDimLinePoint(OdDbRotatedDimension* dimension, Point3d value) => Rotated(dimension).DimLinePoint = value;

    internal static double RotatedDimensionGetRotation(OdDbRotatedDimension* dimension) => Rotated(dimension).Rotation;

    internal static void RotatedDimensionSetRotation(OdDbRotatedDimension* dimension, double value) => Rotated(dimension).Rotation = value;

    internal static Point3d AlignedDimensionGetXLine1Point(OdDbAlignedDimension* dimension) => NativeObjects.Get<DbAlignedDimension>(dimension).XLine1Point;

    internal static Point3d AlignedDimensionGetXLine2Point(OdDbAlignedDimension* dimension) => NativeObjects.Get<DbAlignedDimension>(dimension).XLine2Point;

    internal static Point3d AlignedDimensionGetDimLinePoint(OdDbAlignedDimension* dimension) => NativeObjects.Get<DbAlignedDimension>(dimension).DimLinePoint;

    internal static OdDb3PointAngularDimension* Point3AngularDimensionCreate() => (OdDb3PointAngularDimension*)new DbPoint3AngularDimension().Address;

    private static DbPoint3AngularDimension Angular(OdDb3PointAngularDimension* dimension) => NativeObjects.Get<DbPoint3AngularDimension>(dimension);

    internal static Point3d Point3AngularDimensionGetXLine1Point(OdDb3PointAngularDimension* dimension) => Angular(dimension).XLine1Point;

    internal static void Point3AngularDimensionSetXLine1Point(OdDb3PointAngularDimension* dimension, Point3d value) => Angular(dimension).XLine1Point = value;

    internal static Point3d Point3AngularDimensionGetXLine2Point(OdDb3PointAngularDimension* dimension) => Angular(dimension).XLine2Point;

    internal static void Point3AngularDimensionSetXLine2Point(OdDb3PointAngularDimension* dimension, Point3d value) => Angular(dimension).XLine2Point = value;

    internal static Point3d Point3AngularDimensionGetArcPoint(OdDb3PointAngularDimension* dimension) => Angular(dimension).ArcPoint;

    internal static void Point3AngularDimensionSetArcPoint(OdDb3PointAngularDimension* dimension, Point3d value) => Angular(dimension).ArcPoint = value;

    internal static Point3d Point3AngularDimensionGetCenterPoint(OdDb3PointAngularDimension* dimension) => Angular(dimension).CenterPoint;

    internal static void Point3AngularDimensionSetCenterPoint(OdDb3PointAngularDimension* dimension, Point3d value) => Angular(dimension).CenterPoint = value;

    private static DbLineAngularDimension2 Angular2(OdDb2LineAngularDimension* dimension) => NativeObjects.Get<DbLineAngularDimension2>(dimension);

    internal static Point3d LineAngularDimension2GetXLine1Start(OdDb2LineAngularDimension* dimension) => Angular2(dimension).XLine1Start;

    internal static Point3d LineAngularDimension2GetXLine1End(OdDb2LineAngularDimension* dimension) => Angular2(dimension).XLine1End;

    internal static Point3d LineAngularDimension2GetXLine2Start(OdDb2LineAngularDimension* dimension) => Angular2(dimension).XLine2Start;

    internal static Point3d LineAngularDimension2GetXLine2End(OdDb2LineAngularDimension* dimension) => Angular2(dimension).XLine2End;

    internal static Point3d LineAngularDimension2GetArcPoint(OdDb2LineAngularDimension* dimension) => Angular2(dimension).ArcPoint;

    internal static OdDbOrdinateDimension* OrdinateDimensionCreate() => (OdDbOrdinateDimension*)new DbOrdinateDimension().Address;

    private static DbOrdinateDimension Ordinate(OdDbOrdinateDimension* dimension) => NativeObjects.Get<DbOrdinateDimension>(dimension);

    internal static Point3d OrdinateDimensionGetDefiningPoint(OdDbOrdinateDimension* dimension) => Ordinate(dimension).DefiningPoint;

    internal static void OrdinateDimensionSetDefiningPoint(OdDbOrdinateDimension* dimension, Point3d value) => Ordinate(dimension).DefiningPoint = value;

    internal static Point3d OrdinateDimensionGetLeaderEndPoint(OdDbOrdinateDimension* dimension) => Ordinate(dimension).LeaderEndPoint;

    internal static void OrdinateDimensionSetLeaderEndPoint(OdDbOrdinateDimension* dimension, Point3d value) => Ordinate(dimension).LeaderEndPoint = value;

    internal static Point3d OrdinateDimensionGetOrigin(OdDbOrdinateDimension* dimension) => Ordinate(dimension).Origin;

    internal static void OrdinateDimensionSetOrigin(OdDbOrdinateDimension* dimension, Point3d value) => Ordinate(dimension).Origin = value;

    internal static bool OrdinateDimensionGetUsingXAxis(OdDbOrdinateDimension* dimension) => Ordinate(dimension).UsingXAxis;

    internal static void OrdinateDimensionSetUsingXAxis(OdDbOrdinateDimension* dimension, bool value) => Ordinate(dimension).UsingXAxis = value;
}
