/*
 * Runs an interactive linear-dimension command and adds the resulting RotatedDimension to the
 * current space. The two measured points come from one of four sources: a single preselected
 * object, two picked points, a picked object, or the last dimension made (continue mode). Picked
 * objects are flattened by ExtractEntity into Curve3d pieces. The piece closest to the pick's line
 * of sight supplies the points, or a circle supplies its diameter. Lines, polyline segments and
 * rotated dimensions touching either point become angle references in _angDepends and temporary
 * highlight copies, which DimPointDrawJig uses to align, snap and highlight while dragging.
 * Command fields carry this state into each jig, so references must be gathered before the primary
 * lines are added and the jig is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.RegularExpressions;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;
using BelveNo.Helpers;
using BelveNo.Utility;
using Exception = System.Exception;
using Polyline = NordaRia.DatabaseServices.Polyline;
using PointDrawJigN = BelveNo.Utility.PointDrawJigN;

namespace BelveNo.Command.DimLinear
{
    /// <summary>
    /// Per-run state lives in instance fields that CreateDimLinear resets and fills before each
    /// drag. OnCommand disposes the geometry in those fields in its finally block. The nested jigs
    /// read these fields directly, so the order of the setup calls in CreateDimLinear matters.
    /// </summary>
    public class DimLinearCmd : BaseCommand
    {
        /// <summary>
        /// One flattened piece of a picked object, as produced by ExtractEntity and ranked by
        /// CurveNearestPoint.
        /// </summary>
        internal struct ObjectCollected
        {
            public Curve3d Curve3d;
            /// <summary>
            /// Set only on the exception fallback path, and only when the source entity is a
            /// Circle. HandleObject then dimensions the full diameter instead of using the curve's
            /// start and end points.
            /// </summary>
            public bool IsCircle;
            /// <summary>
            /// True when any enclosing block reference along the explode chain had non-proportional
            /// scale factors. HandleObject refuses such pieces with a message.
            /// </summary>
            public bool InNonUniformBlk;
        }

        /// <summary>
        /// Optional listener for the command. AppendCm receives the resource text of each message
        /// the command writes, and the inherited Appended receives the id of each dimension added
        /// to the database.
        /// </summary>
        internal interface IDimLinearNotify : INotifyId
        {
            void AppendCm(string cM);
        }

        /// <summary>
        /// The way the first prompt was answered: a point, the O keyword, or an empty Enter.
        /// ExecuteCommand branches on this value.
        /// </summary>
        private enum DimLinearMethod
        {
            TwoXPoints = 0,
            SelectObject = 1,
            Continue = 2
        }

        /// <summary>
        /// Rotation handed to every new DimPointDrawJig. It starts as the new dimension's Rotation,
        /// and the H, V and R keywords replace it with a UCS angle minus HorizontalRotation.
        /// </summary>
        private double _curAngRotate = 0;
        /// <summary>
        /// Maps each entity found at a measured point to the 1-based polyline segment numbers that
        /// contain the point. The list is null for lines and dimensions. GetAngLineOrPolyLineByPt
        /// fills it, and CreateHighlightLines turns it into temporary lines.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<ObjectId, System.Collections.Generic.List<int>> _highlighted =
            new System.Collections.Generic.Dictionary<ObjectId, System.Collections.Generic.List<int>>();

        /// <summary>
        /// Angle-reference lines, each projected onto the UCS XY plane, with a flag marking the
        /// measured line and its perpendicular. The segments are owned here and disposed in
        /// OnCommand's finally block or when they are removed as parallels.
        /// </summary>
        private List<(LineSegment3d line, bool primary)> _angDepends =
            new List<(LineSegment3d line, bool primary)>();

        /// <summary>
        /// Rotated dimensions found at either measured point. SnapToRefDim snaps the dragged
        /// dimension line onto the dimension lines of those that are parallel to it.
        /// </summary>
        private ObjectIdCollection _dimIdCollection = new ObjectIdCollection();

        /// <summary>
        /// Segments from each originally picked point down or up to its copy at ELEVATION. The jig
        /// draws them as guide vectors, and OnCommand disposes them.
        /// </summary>
        private (LineSegment3d start, LineSegment3d end)
            _extElevLines = (null, null);

        private readonly IUserInputBase _userInput = new UserInputBase();
        /// <summary>
        /// Every use of this listener goes through ?., so the command behaves the same when none is
        /// set.
        /// </summary>
        private readonly IDimLinearNotify _notify;

        public DimLinearCmd() { _notify = null; }

        /// <summary>
        /// Native redraw entry point. It is called with a null name after each drag prompt and when
        /// the highlight vector changes, so vectors drawn with DrawVector are wiped from the
        /// screen.
        /// </summary>
        [DllImport("gced.dll",
            CallingConvention = CallingConvention.Cdecl,
            EntryPoint = "gcedRedraw")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern int acedRedraw(long[] name, int mode);

        /// <summary>
        /// Entry point. If Init returns false, nothing runs. Exceptions are shown through Logger
        /// instead of escaping to the host. The finally block runs even on early returns, so
        /// reference lines and elevation guides are always disposed before Exit.
        /// </summary>
        [CommandMethod("BelveNo", "IJDimLinear", CommandFlags.UsePickSet)]
        public override void OnCommand()
        {
            try
            {
                if (!Init())
                {
                    return;
                }

                ExecuteCommand();
            }
            catch (Exception ex)
            {
                Logger.ErrorShow(ex);
            }
            finally
            {
                // These segments were created during CreateDimLinear. The tuple fields may still
                // be null if the command never reached that point, which is why ?. is used for the
                // guides.
                _angDepends.ForEach(item => item.line.Dispose());
                _extElevLines.start?.Dispose();
                _extElevLines.end?.Dispose();
                Exit();
            }
        }

        private void ExecuteCommand()
        {
            // A pick set of exactly one object skips the first prompt. That object is dimensioned
            // directly, with LASTPOINT standing in for the pick point used to choose the nearest
            // piece.
            SelectionSet implied = Util.Editor().SelectImplied()?.Value;
            if (implied != null && implied.Count == 1)
            {
                ObjectId objectId = implied[0].ObjectId;
                Util.Editor().SetImpliedSelection(Array.Empty<ObjectId>());
                XLinePoints xLinePoints;
                // When HandleObject yields points (isTask true), they are used at once. Otherwise
                // the user is asked to pick an object, and any result other than Finished ends the
                // command without a dimension.
                if (!HandleObject(
                        objectId,
                        SystemVariable.GetPoint3d("LASTPOINT"),
                        out xLinePoints).isTask &&
                    SelectObjectToDim(out xLinePoints) != ProcessFlag.Finished)
                {
                    return;
                }

                CreateDimLinear(xLinePoints);
                return;
            }

            // The pick set is cleared here too, so when it held zero or several objects they play
            // no further part.
            Util.Editor().SetImpliedSelection(Array.Empty<ObjectId>());
            var dimMethod = DimLinearMethod.TwoXPoints;
            // The first prompt decides the method. A cancel returns before the switch, so firstP,
            // which defaults to the origin, is only read on the TwoXPoints path.
            if (SpecifyFirstExtPoint(ref dimMethod, out Point3d firstP) !=
                ProcessFlag.Finished)
            {
                return;
            }

            switch (dimMethod)
            {
                case DimLinearMethod.TwoXPoints:
                {
                    // This placeholder carries only the first point. SpecifySecondExtPoint
                    // replaces it with a full instance, whose constructor also computes the centre
                    // and the initial rotation.
                    var xLine = new XLinePoints { Point1 = firstP };
                    if (SpecifySecondExtPoint(ref xLine) != ProcessFlag.Finished)
                    {
                        return;
                    }

                    CreateDimLinear(xLine);
                    return;
                }
                case DimLinearMethod.SelectObject:
                {
                    if (SelectObjectToDim(out XLinePoints xLinePoints) !=
                        ProcessFlag.Finished)
                    {
                        return;
                    }

                    CreateDimLinear(xLinePoints);
                    return;
                }
                case DimLinearMethod.Continue:
                    DoDimContinue();
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Returns the dimension's own X and Y directions in world space. The X axis is rotated by
        /// Rotation about Z and then mapped from the plane of Normal to world. For example,
        /// Rotation π/2 with Normal +Z gives vecX = +Y and vecY = −X.
        /// </summary>
        internal static void GetNormalXy(RotatedDimension rotDim,
            out Vector3d vecX, out Vector3d vecY)
        {
            var m =
                Matrix3d.Rotation(
                    rotDim.Rotation,
                    Vector3d.ZAxis,
                    Point3d.Origin);
            var xP = Vector3d.XAxis.TransformBy(m);
            var yP = Vector3d.YAxis.TransformBy(m);
            vecX = xP
                .TransformBy(Matrix3d.PlaneToWorld(rotDim.Normal));
            vecY = yP
                .TransformBy(Matrix3d.PlaneToWorld(rotDim.Normal));
        }

        /// <summary>
        /// For an aligned dimension, X runs from XLine1Point to XLine2Point, and Y is X turned a
        /// quarter turn counterclockwise about the dimension normal. Coincident points give a
        /// zero-length vector to normalize.
        /// </summary>
        internal static void GetNormalXy(AlignedDimension aliDim,
            out Vector3d vecX, out Vector3d vecY)
        {
            vecX = (aliDim.XLine2Point - aliDim.XLine1Point).GetNormal();
            vecY = vecX.TransformBy(Matrix3d.Rotation(
                System.Math.PI / 2,
                aliDim.Normal, Point3d.Origin));
        }

        /// <summary>
        /// A point counts as on the curve when the closest point on the unextended curve lies
        /// within DoubleHelper's zero tolerance. Points on the extension past an endpoint are
        /// therefore rejected.
        /// </summary>
        internal bool CheckIfPointOnCurve(Curve line, Point3d pt)
        {
            var validConstantPoint = line.GetClosestPointTo(pt, false);
            return DoubleHelper.IsZero(validConstantPoint.DistanceTo(pt));
        }

        /// <summary>
        /// Converts the three primitive curve types to geometry objects and returns null for
        /// anything else. The caller owns and must dispose the returned curve.
        /// </summary>
        private Curve3d GetCurve3d(Entity entity)
        {
            if (entity is Line line)
            {
                return new LineSegment3d(line.StartPoint, line.EndPoint);
            }

            if (entity is Circle circle)
            {
                return new CircularArc3d(circle.Center,
                    circle.Normal,
                    circle.Radius);
            }

            if (entity is Arc arc)
            {
                // The reference vector is the OCS direction at angle zero. This makes StartAngle
                // and EndAngle, which are measured in the arc's OCS, land on the same points in
                // the geometry arc.
                var vectorRef = CoordConverter.OcsRotToWcsVec(arc.Normal, 0);
                return new CircularArc3d(arc.Center,
                    arc.Normal,
                    vectorRef,
                    arc.Radius,
                    arc.StartAngle,
                    arc.EndAngle);
            }

            return null;
        }

        /// <summary>
        /// Recursively flattens an entity into curve pieces appended to dbObject. Meshes become
        /// face edges, underlays become their outline, multi-inserts are expanded cell by cell, and
        /// other entities are exploded and each result is recursed. Dimensions and null contribute
        /// nothing. inNonUniformBlk is passed down, so once set by any outer block it stays true
        /// for everything beneath it.
        /// </summary>
        internal void ExtractEntity(Entity entity,
            ref List<ObjectCollected> dbObject,
            bool inNonUniformBlk = false)
        {
            try
            {
                // The flag is only ever switched on here, never off, so nesting a uniform block
                // inside a non-uniform one keeps the outer verdict.
                if (entity is BlockReference block)
                {
                    var scaleFactors = block.ScaleFactors;
                    if (!scaleFactors.IsProportional())
                    {
                        inNonUniformBlk = true;
                    }
                }

                switch (entity)
                {
                    case null:
                    {
                        return;
                    }
                    case Dimension _:
                    {
                        return;
                    }
                    case ProxyEntity _:
                    {
                        // The throw sends control to the catch at the end. There GetCurve3d finds
                        // no Line, Circle or Arc, so a proxy adds no pieces.
                        throw new Exception();
                    }
                    case SubDMesh subDMesh:
                    {
                        // Smoothed sub-division meshes are skipped entirely; only the unsmoothed
                        // cage is turned into face edges.
                        if (subDMesh.SmoothLevel > 0)
                        {
                            return;
                        }

                        var sdMesh = subDMesh;
                        using (var collection = new DbObjectCollectionEx())
                        {
                            sdMesh.Explode(collection.Objects);
                            foreach (Face f in collection.Objects)
                            {
                                // Each exploded face gives four edges, with vertex index 3
                                // wrapping back to 0: edges 0–1, 1–2, 2–3 and 3–0. A triangular
                                // face whose last two vertices coincide yields one zero-length
                                // edge.
                                for (int i = 0; i < 4; i++)
                                {
                                    var vStart = f.GetVertexAt((short) (i));
                                    var start = new Point3d(vStart.X, vStart.Y, vStart.Z);
                                    Point3d vEnd = i == 3 ? f.GetVertexAt(0) : f.GetVertexAt((short) (i + 1));
                                    var end = new Point3d(vEnd.X, vEnd.Y, vEnd.Z);
                                    var line = new LineSegment3d(start, end);
                                    var collected = new ObjectCollected
                                    {
                                        Curve3d = line,
                                        IsCircle = false,
                                        InNonUniformBlk = inNonUniformBlk
                                    };
                                    dbObject.Add(collected);
                                }
                            }

                            return;
                        }
                    }
                    case PolygonMesh polyMesh:
                    {
                        var pMesh = polyMesh;
                        using (var collection = new DbObjectCollectionEx())
                        {
                            pMesh.Explode(collection.Objects);
                            foreach (Face f in collection.Objects)
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    var vStart = f.GetVertexAt((short) (i));
                                    var start = new Point3d(vStart.X, vStart.Y, vStart.Z);
                                    Point3d vEnd = i == 3
                                        ? f.GetVertexAt(0)
                                        : f.GetVertexAt((short) (i + 1));
                                    var end = new Point3d(vEnd.X, vEnd.Y, vEnd.Z);
                                    var line = new LineSegment3d(start, end);
                                    var collected = new ObjectCollected
                                    {
                                        Curve3d = line,
                                        IsCircle = false,
                                        InNonUniformBlk = inNonUniformBlk
                                    };
                                    dbObject.Add(collected);
                                }
                            }

                            return;
                        }
                    }
                    case UnderlayReference underlayRef:
                    {
                        // Works on a clone so the transform to UCS does not touch the database
                        // entity. The using block disposes the clone afterwards.
                        using (var underlayRefCopy =
                            (UnderlayReference) entity.Clone())
                        {
                            underlayRefCopy.TransformBy(CoordConverter.WcsToUcs());
                            var pos = underlayRefCopy.Position;
                            var rot = underlayRefCopy.Rotation;
                            // With rotation cleared, the clone's Width and Height are read as
                            // unrotated sizes in UCS. The original rotation is then applied to the
                            // corners by hand.
                            underlayRefCopy.Rotation = 0;
                            var width = underlayRefCopy.Width;
                            var height = underlayRefCopy.Height;

                            // Corners in the order origin, top-left, top-right, bottom-right of
                            // the unrotated box. Each is taken back to WCS and turned by the saved
                            // rotation about the UCS Z axis through the underlay's position. The
                            // first corner is that pivot and is not rotated.
                            var pVertex = new Point3dCollection
                            {
                                pos.TransformBy(CoordConverter.UcsToWcs()),
                                new Point3d(pos.X, pos.Y + height, pos.Z)
                                    .TransformBy(CoordConverter.UcsToWcs())
                                    .RotateBy(rot, CoordConverter.UcsZAxis(),
                                        underlayRef.Position),
                                new Point3d(pos.X + width, pos.Y + height, pos.Z)
                                    .TransformBy(CoordConverter.UcsToWcs())
                                    .RotateBy(rot, CoordConverter.UcsZAxis(),
                                        underlayRef.Position),
                                new Point3d(pos.X + width, pos.Y, pos.Z)
                                    .TransformBy(CoordConverter.UcsToWcs())
                                    .RotateBy(rot, CoordConverter.UcsZAxis(),
                                        underlayRef.Position)
                            };

                            var polyLine = new Polyline3d(
                                Poly3dType.SimplePoly,
                                pVertex,
                                false)
                            {
                                Closed = true
                            };

                            // The closed outline is fed back through ExtractEntity, which explodes
                            // it in the default branch into its four edges.
                            ExtractEntity(polyLine, ref dbObject,
                                inNonUniformBlk);
                            return;
                        }
                    }

                    default:
                    {
                        // A multi-insert goes through ExplodeMInsertBlock so every grid cell is
                        // flattened at its own position.
                        if (entity is MInsertBlock rootmInsert)
                        {
                            ExplodeMInsertBlock(rootmInsert, ref dbObject,
                                inNonUniformBlk);
                            return;
                        }

                        // The exploded objects live in a wrapper that is disposed at the end of
                        // the block. An entity that explodes into nothing contributes no pieces.
                        using (var collection = new DbObjectCollectionEx())
                        {
                            entity.Explode(collection.Objects);
                            if (collection.Objects.Count <= 0)
                            {
                                return;
                            }

                            foreach (object obj in collection.Objects)
                            {
                                if (obj == null)
                                {
                                    continue;
                                }

                                switch (obj)
                                {
                                    case UnderlayReference _:
                                    {
                                        // Underlays produced by an explode are recursed with the
                                        // non-uniform flag reset to false, unlike every other
                                        // exploded entity.
                                        if (obj is UnderlayReference urEntity)
                                        {
                                            ExtractEntity(urEntity,
                                                ref dbObject, false);
                                        }

                                        break;
                                    }
                                    default:
                                    {
                                        if (!(obj is Entity e))
                                        {
                                            continue;
                                        }

                                        ExtractEntity(e, ref dbObject,
                                            inNonUniformBlk);
                                        break;
                                    }
                                }

                            }
                        }

                        break;
                    }
                }
            }
            catch (Exception)
            {
                // Reached whenever any step above throws, including the deliberate proxy throw.
                // The entity itself is then converted directly, and only a Line, Circle or Arc
                // yields a piece. IsCircle is set only here.
                var curve = GetCurve3d(entity);
                if (curve != null)
                {
                    var collected = new ObjectCollected
                    {
                        Curve3d = curve, IsCircle = (entity is Circle),
                        InNonUniformBlk = inNonUniformBlk
                    };
                    dbObject.Add(collected);
                }
            }
        }

        /// <summary>
        /// Flattens each cell of a multi-insert by moving one temporary block reference to every
        /// cell in turn and recursing into ExtractEntity. The reference copies scale, rotation,
        /// units and normal, so its contents match one cell. It is disposed when the loops finish.
        /// </summary>
        internal void ExplodeMInsertBlock(MInsertBlock rootmInsert,
            ref List<ObjectCollected> dbObject, bool inNonUniformBlk = false)
        {
            using (var sourceBlock = new BlockReference(Point3d.Origin,
                rootmInsert.BlockTableRecord))
            {
                sourceBlock.ScaleFactors = rootmInsert.ScaleFactors;
                sourceBlock.Rotation = rootmInsert.Rotation;
                sourceBlock.BlockUnit = rootmInsert.BlockUnit;
                sourceBlock.Normal = rootmInsert.Normal;
                var xAxis =
                    CoordConverter.OcsRotToWcsVec(sourceBlock.Normal,
                        sourceBlock.Rotation);
                // yAxis is perpendicular to both the normal and the rotated X direction, giving
                // the in-plane row direction for a rotated insert.
                var yAxis = sourceBlock.Normal.CrossProduct(xAxis);
                // The outer counter, named xAxisMove, runs over Rows and steps along yAxis by
                // RowSpacing. The inner one runs over Columns along xAxis by ColumnSpacing. For
                // example, ColumnSpacing 5 and RowSpacing 10 put row 1, column 2 at Position +
                // 10·xAxis + 10·yAxis.
                for (int xAxisMove = 0; xAxisMove < rootmInsert.Rows;
                    xAxisMove++)
                {
                    for (int yAxisMove = 0;
                        yAxisMove < rootmInsert.Columns;
                        yAxisMove++)
                    {
                        sourceBlock.Position = rootmInsert.Position +
                                               yAxisMove * rootmInsert.ColumnSpacing * xAxis +
                                               xAxisMove *
                                               rootmInsert.RowSpacing *
                                               yAxis;
                        ExtractEntity(sourceBlock, ref dbObject,
                            inNonUniformBlk);
                    }
                }
            }
        }

        /// <summary>
        /// Two angles are parallel when they are equal modulo π once negatives are lifted into
        /// positive range. For example, −π/4 becomes 7π/4, and 7π/4 mod π = 3π/4, which matches
        /// 3π/4.
        /// </summary>
        internal bool IsParallelAng(double a, double b)
        {
            a = ReformAng(a);
            b = ReformAng(b);

            var ang1 = a % System.Math.PI;
            var ang2 = b % System.Math.PI;

            if (DoubleHelper.IsEqual(ang1, ang2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Lifts a negative angle by one full turn after taking it modulo 2π, so −π/2 becomes 3π/2.
        /// Non-negative angles are returned as given, even above 2π.
        /// </summary>
        internal double ReformAng(double ang)
        {
            if (ang < 0)
            {
                return 2 * System.Math.PI + (ang % (2 * System.Math.PI));
            }

            return ang;
        }

        /// <summary>
        /// Snaps the drag point onto the nearest dimension line among the reference dimensions that
        /// are parallel to the current rotation. If none lies within the pick-aperture distance,
        /// the point is returned unchanged. An empty collection keeps the distance at
        /// double.MaxValue and so returns dragPt.
        /// </summary>
        internal Point3d SnapToRefDim(
            ObjectIdCollection refDimAppearance,
            Point3d dragPt,
            double curDimRotation)
        {
            double distance = double.MaxValue;
            var tempPoint = dragPt;
            using (Transaction t = Util.StartTransaction())
            {
                // The transaction is only read from and never committed. Ids that do not open as a
                // RotatedDimension fail the type test and are skipped.
                foreach (ObjectId objectId in refDimAppearance)
                {
                    if (t.GetObject<RotatedDimension>(objectId,
                            OpenMode.ForRead, false, true)
                            is RotatedDimension refDim &&
                        IsParallelAng(refDim.Rotation, curDimRotation))
                    {
                        Line3d refDimLine = GetDimensionLine(refDim);
                        if (refDimLine != null)
                        {
                            PointOnCurve3d res = refDimLine.GetClosestPointTo(dragPt);
                            double dis = (res.Point - dragPt).Length;
                            if (DoubleHelper.Less(dis, distance))
                            {
                                distance = dis;
                                tempPoint = res.Point;
                            }
                        }
                    }
                }
            }

            // Converts the pick aperture from pixels to drawing units: view height in units times
            // aperture pixels, divided by screen height in pixels, rounded up. For example,
            // VIEWSIZE 200, APERTURE 10 and screen height 800 give 2.5, so the snap distance is 3.
            double screenSize =
                (double)((dynamic)SystemVariable.GetValue("SCREENSIZE")).Y;
            double viewSize = SystemVariable.GetDouble("VIEWSIZE");
            int aperture = SystemVariable.GetInt("APERTURE");
            double tempValue = Math.Ceiling(viewSize * aperture / screenSize);
            if (DoubleHelper.More(distance, tempValue))
            {
                tempPoint = dragPt;
            }

            return tempPoint;
        }

        /// <summary>
        /// Builds the infinite dimension line of a rotated dimension. The second extension line,
        /// from XLine2Point to DimLinePoint, is shifted sideways so that it passes through
        /// XLine1Point. The line from DimLinePoint to the shifted segment's end then runs
        /// perpendicular to the extension lines. If XLine1Point lies on that extension line, the
        /// two points coincide.
        /// </summary>
        internal Line3d GetDimensionLine(RotatedDimension rotDim)
        {
            var lst = new Line3d(rotDim.XLine2Point, rotDim.DimLinePoint);
            PointOnCurve3d pSoc = lst.GetClosestPointTo(rotDim.XLine1Point);
            var lstOffset = new LineSegment3d(rotDim.XLine2Point,
                rotDim.DimLinePoint);
            lstOffset.TransformBy(
                Matrix3d.Displacement(rotDim.XLine1Point - pSoc.Point));
            var dimLn = new Line3d(rotDim.DimLinePoint, lstOffset.EndPoint);
            return dimLn;
        }

        /// <summary>
        /// Returns whichever extension line of the dimension has dimPoint as one of its ends, or
        /// null if neither does. The second extension line is tried first. The first is built by
        /// moving the second sideways until it starts at XLine1Point, so its far end is where the
        /// dimension line meets it.
        /// </summary>
        internal LineSegment3d GetExtensionLineByPoint(RotatedDimension rotDim,
            Point3d dimPoint)
        {
            // When XLine2Point and DimLinePoint coincide, there is no extension line direction to
            // work from, so nothing is returned.
            if (MathEx.IsEqual(rotDim.XLine2Point, rotDim.DimLinePoint))
            {
                return null;
            }

            var lineSegment3D =
                new LineSegment3d(rotDim.XLine2Point, rotDim.DimLinePoint);
            if (MathEx.IsEqual(lineSegment3D.StartPoint, dimPoint) ||
                MathEx.IsEqual(lineSegment3D.EndPoint, dimPoint))
            {
                return lineSegment3D;
            }

            // The foot of XLine1Point on the extended second extension line gives the sideways
            // offset between the two extension lines.
            Point3d nearByPoint = lineSegment3D.GetClosestPointTo(rotDim.XLine1Point, true).Point;
            var offSetLn1 = new LineSegment3d(lineSegment3D.StartPoint, lineSegment3D.EndPoint);
            offSetLn1.TransformBy(Matrix3d.Displacement(rotDim.XLine1Point - nearByPoint));
            var extLn1 = new LineSegment3d(rotDim.XLine1Point, offSetLn1.EndPoint);

            if (MathEx.IsEqual(extLn1.StartPoint, dimPoint) ||
                MathEx.IsEqual(extLn1.EndPoint, dimPoint))
            {
                return extLn1;
            }

            return null;
        }

        /// <summary>
        /// Maps a single object-snap mask to the matching point-reference kind. A combined mask
        /// matches no case and falls to the default.
        /// </summary>
        internal PointRefOsnapType SnapMark2OSnapType
        (
            Transaction trans,
            InputPointCtx inputP
        )
        {
            var pName = PointRefOsnapType.OsnapNone;
            switch (inputP.SnapMarks)
            {
                case ObjectSnapMasks.End:
                {
                    // An endpoint snap is reported as the start when the curve's start point
                    // equals the snapped point, and otherwise as the end. A non-curve also counts
                    // as the end.
                    var c =
                        trans.GetObject(
                            inputP.FullSubEntity[0].GetObjectIds()[0],
                            OpenMode.ForRead) as Curve;
                    if (c != null &&
                        MathEx.IsEqual(c.StartPoint, inputP.XPoint))
                    {
                        pName = PointRefOsnapType.OsnapStart;
                        break;
                    }

                    pName = PointRefOsnapType.OsnapEnd;
                    break;
                }

                case ObjectSnapMasks.Middle:
                {
                    pName = PointRefOsnapType.OsnapMid;
                    break;
                }

                case ObjectSnapMasks.Center:
                {
                    pName = PointRefOsnapType.OsnapCen;
                    break;
                }

                case ObjectSnapMasks.Node:
                {
                    pName = PointRefOsnapType.OsnapNode;
                    break;
                }

                case ObjectSnapMasks.Quadrant:
                {
                    pName = PointRefOsnapType.OsnapQuad;
                    break;
                }

                case ObjectSnapMasks.Intersection:
                {
                    pName = PointRefOsnapType.OsnapInt;
                    break;
                }

                case ObjectSnapMasks.Insertion:
                {
                    pName = PointRefOsnapType.OsnapIns;
                    break;
                }

                case ObjectSnapMasks.Perpendicular:
                {
                    pName = PointRefOsnapType.OsnapPerp;
                    break;
                }

                case ObjectSnapMasks.Tangent:
                {
                    pName = PointRefOsnapType.OsnapTan;
                    break;
                }

                case ObjectSnapMasks.Near:
                {
                    pName = PointRefOsnapType.OsnapNear;
                    break;
                }

                case ObjectSnapMasks.ApparentIntersection:
                {
                    pName = PointRefOsnapType.OsnapApint;
                    break;
                }

                // Input-mode masks describe how the point was entered rather than a geometric
                // snap, so they carry no reference.
                case ObjectSnapMasks.Quick:
                case ObjectSnapMasks.Immediate:
                case ObjectSnapMasks.AllowTangent:
                case ObjectSnapMasks.DisablePerpendicular:
                case ObjectSnapMasks.RelativeCartesian:
                case ObjectSnapMasks.RelativePolar:
                case ObjectSnapMasks.NoneOverride:
                {
                    pName = PointRefOsnapType.OsnapNone;
                    break;
                }

                // Any mask not listed above is reported as a start reference.
                default:
                {
                    pName = PointRefOsnapType.OsnapStart;
                    break;
                }
            }

            return pName;
        }

        /// <summary>
        /// Returns the angle of nearP around the circle centre using only X and Y. For example,
        /// centre (0,0) and point (0,5) give atan2(5,0) = π/2 before normalization. The circle's
        /// normal is not consulted.
        /// </summary>
        internal double NearPointByCircle(Circle circle, Point3d nearP)
        {
            double y = nearP.Y;
            Point3d center = circle.Center;
            return DoubleHelper.NormalizeAngle(Math.Atan2(y - center.Y, nearP.X - center.X));
        }

        /// <summary>
        /// Builds an object-snap point reference from the first subentity path of the input.
        /// Polylines get an edge subentity indexed by the matching vertex, circles also record the
        /// angle of the snapped point, and other objects get only the snap kind and path.
        /// </summary>
        internal OsnapPointRef GetPointRef(Transaction trans,
            InputPointCtx inputPoint)
        {
            var pReference = new OsnapPointRef();
            if (trans.GetObject(
                inputPoint.FullSubEntity[0].GetObjectIds()[0],
                OpenMode.ForRead) is DBObject dbObject)
            {
                switch (dbObject)
                {
                    case Polyline polyline:
                    {
                        int val = 0;
                        var pLine = polyline;
                        // Finds the first vertex equal to the snapped point. If none matches, val
                        // stays 0, the same as matching vertex 0.
                        for (int i = 0; i < pLine.NumberOfVertices; i++)
                        {
                            if (MathEx.IsEqual(
                                pLine.GetPoint3dAt(i), inputPoint.XPoint))
                            {
                                val = i;
                                break;
                            }
                        }

                        // Only index 0 sets a snap kind here. For other indexes OsnapType keeps
                        // whatever the new OsnapPointRef starts with.
                        if (val == 0)
                        {
                            pReference.OsnapType = PointRefOsnapType.OsnapStart;
                        }

                        pReference.IdPath = new FullSubentityPath(
                            inputPoint.FullSubEntity[0].GetObjectIds(),
                            new SubentityId(
                                SubentityType.Edge,
                                val));

                        break;
                    }
                    case Circle circle:
                    {
                        var cDb = circle;
                        pReference.OsnapType = SnapMark2OSnapType(trans,
                            inputPoint);
                        pReference.IdPath = inputPoint.FullSubEntity[0];
                        pReference.NearPointParam =
                            NearPointByCircle(cDb, inputPoint.XPoint);

                        break;
                    }
                    default:
                    {
                        pReference.OsnapType = SnapMark2OSnapType(trans,
                            inputPoint);
                        pReference.IdPath = inputPoint.FullSubEntity[0];
                        break;
                    }
                }
            }
            else
            {
                pReference.OsnapType = SnapMark2OSnapType(trans, inputPoint);
                pReference.IdPath = inputPoint.FullSubEntity[0];
            }

            return pReference;
        }

        /// <summary>
        /// Continue mode chains a new dimension off the last one recorded by AddDimIntoDatabase.
        /// The base dimension and its pick point come from the stack kept by Util. If there is
        /// none, or it was erased, message CM_M4 is written and nothing is drawn.
        /// </summary>
        private void DoDimContinue()
        {
            var dimId = ObjectId.Null;
            Point3d pickPts = Point3d.Origin;
            // The stack is consulted only when a key exists for the current database. Otherwise
            // dimId stays null, which leads to the CM_M4 message.
            var resf =
                Util.GetCurrentDatabaseKey(
                    Util.Database(),
                    Util.LastDimIds.Keys);
            if (resf != null)
            {
                (dimId, pickPts) = Util.GetRotDimFromStack();
            }

            if (dimId.IsNull || dimId.IsErased)
            {
                WriteMessage("\n" + DimLinearRes.CM_M4);
                _notify
                    ?.AppendCm(DimLinearRes.CM_M4);
                return;
            }

            using (Transaction t = Util.StartTransaction())
            {
                using (RotatedDimension rotDim0 =
                    t.GetObject<RotatedDimension>(dimId, OpenMode.ForRead, false))
                {
                    if (rotDim0 == null)
                    {
                        WriteMessage("\n" + DimLinearRes.CM_M4);
                        _notify
                            ?.AppendCm(DimLinearRes.CM_M4);
                        return;
                    }

                    // The jig builds the new dimension from the base. Only an OK result adds it;
                    // cancel or an empty Enter leave the base untouched and commit nothing.
                    PromptResult jigRes = DrawRotDim(
                        rotDim0,
                        pickPts,
                        out RotatedDimension dimNew,
                        out Point3d lastPoint
                    );
                    if (jigRes == null ||
                        jigRes.Status != PromptStatus.OK)
                    {
                        return;
                    }

                    // The measurement is read before AddDimIntoDatabase appends the dimension. The
                    // value is then printed as rounded by DIMDEC.
                    double measurement = dimNew.Measurement;
                    AddDimIntoDatabase(
                        false,
                        dimNew,
                        lastPoint);
                    WriteMessageDimValue(
                        measurement);
                    t.Commit();
                }
            }
        }

        /// <summary>
        /// Builds a new rotated dimension that starts at the base dimension's extension origin
        /// nearest the stored pick point. It shares the base's dimension-line point, normal,
        /// rotation and horizontal rotation, and is then dragged with DimContPointDrawJig to set
        /// its second point. dimNew is assigned before the prompt, so it is filled even when the
        /// prompt is cancelled.
        /// </summary>
        private PromptResult DrawRotDim(
            RotatedDimension rotDim0,
            Point3d pt,
            out RotatedDimension dimNew,
            out Point3d lastPoint)
        {
            Database db = Util.Database();
            GetNormalXy(rotDim0, out _, out Vector3d normaly);
            double di;
            double di2;
            // di and di2 are the distances from the pick point to the lines through each extension
            // origin along the dimension's Y direction, that is, along its extension lines.
            Vector3d vector3D = new Line3d(rotDim0.XLine1Point, normaly).GetClosestPointTo(pt)
                                                                        .Point - pt;
            di = vector3D.Length;
            vector3D = new Line3d(rotDim0.XLine2Point, normaly).GetClosestPointTo(pt)
                                                               .Point - pt;
            di2 = vector3D.Length;
            var rotDim = new RotatedDimension();
            rotDim.SetDatabaseDefaults();
            rotDim.Elevation = rotDim0.Elevation;
            // Starting at the nearer origin continues the chain on the side where the base was
            // picked. For example, a pick nearer the second extension line makes the old
            // XLine2Point the new first point.
            rotDim.XLine1Point = di < di2
                ? rotDim0.XLine1Point
                : rotDim0.XLine2Point;
            rotDim.DimLinePoint = rotDim0.DimLinePoint;
            rotDim.Normal = rotDim0.Normal;
            rotDim.Rotation = rotDim0.Rotation;
            rotDim.HorizontalRotation = rotDim0.HorizontalRotation;
            // With DIMCONTINUEMODE on, the new dimension copies the base's style, layer and style
            // overrides. Otherwise it takes the current style's child style for rotated dimensions
            // and its data.
            if (SystemVariable.GetBool("DIMCONTINUEMODE"))
            {
                rotDim.DimensionStyle = rotDim0.DimensionStyle;
                rotDim.LayerId = rotDim0.LayerId;
                using (DimStyleTableRecord dimStyle = rotDim0.GetDimstyleData())
                {
                    rotDim.SetDimstyleData(dimStyle);
                }
            }
            else
            {
                rotDim.DimensionStyle = db.GetDimensionStyleChildId(
                    RXObject.GetClass(rotDim.GetType()),
                    db.Dimstyle);
                using (DimStyleTableRecord dimStyle = 
                    db.GetDimensionStyleChildData(RXObject.GetClass(rotDim.GetType())))
                {
                    rotDim.SetDimstyleData(dimStyle);
                }
            }

            // Null response is accepted, so Enter ends the jig without a point and DoDimContinue
            // adds nothing.
            var jigOpt = new JigPromptPointOptions
            {
                UserInputControls = UserInputControls.Accept3dCoordinates
                                    | UserInputControls.NullResponseAccepted,
                Message = $"\n{DimLinearRes.UI_P2A}"
            };
            var jig = new DimContPointDrawJig(rotDim)
            {
                Options = jigOpt
            };
            dimNew = rotDim;
            PromptResult jigRes = _userInput
                .AcquirePoint(jig);
            lastPoint = jig.LastValue;
            return jigRes;
        }

        /// <summary>
        /// Drives the drag of a new dimension between the two measured points. First it gathers
        /// angle references and highlight targets, then flattens both points to ELEVATION and adds
        /// the primary reference lines, creates temporary highlight copies, and builds the
        /// dimension. It then loops over jig prompts until a point is accepted or the user cancels.
        /// The finally block always erases the temporary copies and restores LASTPOINT.
        /// </summary>
        private void CreateDimLinear(XLinePoints xLinePoints)
        {
            // Both lists are filled only by the calls that follow. Clearing them keeps results
            // from an earlier run on the same command object out of this one.
            _angDepends.Clear();
            _dimIdCollection.Clear();
            // This must run before UpdateElevationXPoint. It removes every reference parallel to
            // the measured line, and running it later would also remove the primary line added
            // there.
            GetAngLineOrPolyLineByXPoint(xLinePoints);

            // Works on the same XLinePoints object the jig later receives, so the flattened points
            // and any circle rotation are shared with it.
            UpdateElevationXPoint(ref xLinePoints);
            ObjectIdCollection highLightLineIds = CreateHighlightLines(xLinePoints);

            bool isFixedRotation = false;
            bool isSetRotation = false;
            using (RotatedDimension rotatedDim =
                CreateRotatedDimension(new XLinePoints(
                    xLinePoints.Point1, xLinePoints.Point2)))
            {
                // The dimension was transformed from UCS to WCS, so its Rotation may already be
                // nonzero. That value seeds every jig until a keyword changes it.
                _curAngRotate = rotatedDim.Rotation;

                // The prompts inside the loop move LASTPOINT, so the original is kept here and put
                // back in the finally block.
                Point3d pickPointOld =
                    SystemVariable.GetPoint3d("LASTPOINT");
                try
                {
                    var jigOpt = new JigPromptPointOptions
                    {
                        UserInputControls =
                            UserInputControls.Accept3dCoordinates
                            | UserInputControls
                                .NullResponseAccepted,
                        Message = $"\n{DimLinearRes.UI_P3}"
                    };
                    // Each pass builds a fresh jig from the current _curAngRotate and flags. A
                    // keyword therefore changes the next drag but keeps the same dimension object,
                    // including text edits.
                    while (true)
                    {
                        jigOpt.Keywords.Clear();
                        jigOpt.Keywords.Add(
                            "T", "T",
                            DimLinearRes.UI_P3_KW2);
                        jigOpt.Keywords.Add(
                            "A", "A",
                            DimLinearRes.UI_P3_KW3);
                        // Once H or V has fixed the rotation, the H, V and R keywords are no
                        // longer offered. R does not fix the rotation, so they stay available
                        // after it.
                        if (!isFixedRotation)
                        {
                            jigOpt.Keywords.Add(
                                "H", "H",
                                DimLinearRes.UI_P3_KW4);
                            jigOpt.Keywords.Add(
                                "V", "V",
                                DimLinearRes.UI_P3_KW5);
                            jigOpt.Keywords.Add(
                                "R", "R",
                                DimLinearRes.UI_P3_KW6);
                        }

                        var jig = new DimPointDrawJig(rotatedDim,
                            xLinePoints,
                            isFixedRotation,
                            isSetRotation,
                            this)
                        {
                            Options = jigOpt,
                            HighlightLineIds = highLightLineIds
                        };
                        PromptResult jigRes = 
                            _userInput
                                .AcquirePoint(jig);
                        // Clears any vectors the jig drew with DrawVector before the next prompt
                        // or the final commit.
                        acedRedraw(null, 1);
                        switch (jigRes.Status)
                        {
                            case PromptStatus.Keyword:
                                switch (jigRes.StringResult)
                                {
                                    case "T":
                                    {
                                        // Prefills the text prompt with the number found in the
                                        // formatted measurement. A decimal with a dot or a comma
                                        // is taken whole, and a comma becomes a dot. For example,
                                        // "12,50" becomes "12.50". Otherwise only the first run of
                                        // digits is used.
                                        string textToChange =
                                            rotatedDim.FormatMeasurement(
                                                rotatedDim.Measurement, "<>");
                                        var mReg =
                                            new
                                                Regex("([0-9]+([.,])[0-9]+)");
                                        if (mReg.IsMatch(textToChange))
                                        {
                                            var eCode = @"([0-9]+([.,])[0-9]+)";
                                            textToChange =
                                                Regex.Match(textToChange,
                                                    eCode).Value;
                                            textToChange =
                                                textToChange.Replace(
                                                    ',', '.');
                                        }
                                        else
                                        {
                                            var eCode = @"([0-9]+)";
                                            textToChange =
                                                Regex.Match(textToChange,
                                                    eCode).Value;
                                        }

                                        var psToText = new
                                            PromptStringOptions($"\n{DimLinearRes.UI_P4}")
                                        {
                                            DefaultValue = textToChange,
                                            UseDefaultValue = true,
                                            AllowSpaces = true,
                                        };
                                        // The handler is attached only for this one prompt. It
                                        // sets isSkip when the raw answer is empty, which
                                        // distinguishes an empty reply from the default being
                                        // accepted.
                                        var isSkip = false;
                                        Util.Editor()
                                            .PromptedForString +=
                                            PromptStringResultEventHandler;
                                        PromptResult psRes =
                                            _userInput.GetString(psToText);
                                        Util.Editor()
                                            .PromptedForString -=
                                            PromptStringResultEventHandler;
                                        if (psRes.Status != PromptStatus.OK)
                                        {
                                            return;
                                        }

                                        // An empty answer stores empty text on the dimension. Any
                                        // other answer, including the accepted default, is stored
                                        // as typed.
                                        rotatedDim.DimensionText = isSkip
                                            ? ""
                                            : psRes.StringResult;
                                        continue;

                                        void PromptStringResultEventHandler(
                                            object sender,
                                            PromptStringResultEventArgs e)
                                        {
                                            if (string.IsNullOrEmpty(
                                                e.Result.StringResult))
                                            {
                                                isSkip = true;
                                            }
                                        }
                                    }
                                    case "A":
                                    {
                                        var psAng =
                                            new
                                                PromptAngleOptions($"\n{DimLinearRes.UI_P5}")
                                                {
                                                    AllowNone = true,
                                                    UseAngleBase = false,
                                                };
                                        PromptDoubleResult psRes =
                                            _userInput.GetAngle(psAng);
                                        // Enter keeps the current text angle and returns to the
                                        // drag. Cancel or error ends the command without adding
                                        // the dimension.
                                        if (psRes.Status ==
                                            PromptStatus.None)
                                        {
                                            continue;
                                        }

                                        if (psRes.Status != PromptStatus.OK)
                                        {
                                            return;
                                        }

                                        rotatedDim.TextRotation = psRes.Value;
                                        continue;
                                    }
                                    case "H":
                                        // With rotation −HorizontalRotation, the jig's UCS angle
                                        // (rotation plus HorizontalRotation) is 0, so the
                                        // dimension measures along the UCS X axis.
                                        _curAngRotate =
                                            -rotatedDim.HorizontalRotation;
                                        isFixedRotation = true;
                                        continue;
                                    case "V":
                                        // As with H, but the UCS angle works out to π/2, so the
                                        // dimension measures along the UCS Y axis.
                                        _curAngRotate =
                                            Math.PI / 2 -
                                            rotatedDim.HorizontalRotation;
                                        isFixedRotation = true;
                                        continue;
                                    case "R":
                                        var psRotAng =
                                            new
                                                PromptAngleOptions($"\n{DimLinearRes.UI_P6}")
                                                {
                                                    UseAngleBase = false,
                                                    UseDefaultValue = true,
                                                    DefaultValue = 0,
                                                };
                                        PromptDoubleResult psRotAngR =
                                            _userInput.GetAngle(psRotAng);
                                        if (psRotAngR.Status != PromptStatus.OK)
                                        {
                                            return;
                                        }

                                        // Subtracting HorizontalRotation turns the angle the user
                                        // entered, measured in the UCS, into the dimension's own
                                        // Rotation. isSetRotation then stops the jig's automatic
                                        // realignment.
                                        _curAngRotate = psRotAngR.Value -
                                                        rotatedDim
                                                            .HorizontalRotation;
                                        isSetRotation = true;
                                        continue;

                                    default:
                                        continue;
                                }

                            case PromptStatus.OK:
                            {
                                double measurement = rotatedDim.Measurement;
                                // The dimension is recorded with XLine2Point as its pick point. A
                                // later continue therefore chains from the second measured point
                                // by default.
                                AddDimIntoDatabase(
                                    false,
                                    rotatedDim,
                                    rotatedDim.XLine2Point);
                                WriteMessageDimValue(
                                    measurement);
                                return;
                            }

                            default:
                                return;
                        }
                    }
                }
                finally
                {
                    // Empties the entity map so the next run, or the next CreateDimLinear, starts
                    // without stale ids.
                    _highlighted?.Clear();

                    // Erases every temporary highlight copy in its own transaction. Ids that no
                    // longer open are skipped by the null check.
                    using (Transaction t = Util.StartTransaction())
                    {
                        foreach (ObjectId id in highLightLineIds)
                        {
                            using (Entity entity = t.GetObject<Entity>(
                                id, OpenMode.ForWrite, false, true))
                            {
                                entity?.Erase();
                            }
                        }

                        t.Commit();
                    }

                    SystemVariable.SetValue("LASTPOINT",
                        pickPointOld);
                }
            }
        }

        /// <summary>
        /// Asks for the first extension point, with keyword O selecting an object. A point sets
        /// firstP, O switches to object selection, and an empty Enter switches to continue mode.
        /// Any other status cancels, and any other keyword leaves the method unchanged.
        /// </summary>
        private ProcessFlag SpecifyFirstExtPoint(
            ref DimLinearMethod dimMethod, 
            out Point3d firstP)
        {
            firstP = Point3d.Origin;
            var ptops1 = new
                PromptPointOptions($"\n{DimLinearRes.UI_P1}")
                {
                    AllowNone = true,
                    AppendKeywordsToMessage = false
                };
            ptops1
                .Keywords
                .Add("O", "O",
                    DimLinearRes.UI_P1_KW1);
            PromptPointResult ptsRes1 = _userInput.GetPoint(ptops1);
            switch (ptsRes1.Status)
            {
                case PromptStatus.Keyword:
                {
                    if (ptsRes1
                        .StringResult
                        .Equals(@"O"))
                    {
                        dimMethod =
                            DimLinearMethod.SelectObject;
                    }

                    break;
                }
                case PromptStatus.OK:
                {
                    firstP = ptsRes1.Value;
                    break;
                }
                case PromptStatus.None:
                {
                    dimMethod =
                        DimLinearMethod.Continue;
                    break;
                }
                default:
                    return ProcessFlag.CancelOrDefault;
            }

            return ProcessFlag.Finished;
        }

        /// <summary>
        /// Asks for the second point, rubber-banded from the first. Only a picked point continues;
        /// Enter counts as a cancel here, unlike at the first prompt.
        /// </summary>
        private ProcessFlag SpecifySecondExtPoint(ref XLinePoints xLine)
        {
            var ptops2 = new
                PromptPointOptions($"\n{DimLinearRes.UI_P2}")
                {
                    AllowNone = true,
                    UseBasePoint = true,
                    BasePoint = xLine.Point1
                };
            PromptPointResult ptsRes2 = _userInput.GetPoint(ptops2);

            if (ptsRes2.Status == PromptStatus.OK)
            {
                xLine = new
                    XLinePoints(xLine.Point1, ptsRes2.Value);
            }
            else
                return ProcessFlag.CancelOrDefault;

            return ProcessFlag.Finished;
        }

        /// <summary>
        /// Creates temporary line entities over the parts of lines, polylines and rotated
        /// dimensions recorded in _highlighted. These are the lines the jig highlights when they
        /// line up with the drag. The ids are returned so the caller can erase them. If the
        /// draw-order table cannot be opened, the empty list is returned and nothing is committed.
        /// </summary>
        private ObjectIdCollection CreateHighlightLines(XLinePoints xLinePoints)
        {
            var idLst = new ObjectIdCollection();
            using (Transaction t = Util.StartTransaction())
            {
                BlockTableRecord btr = t.CurrentSpace(OpenMode.ForWrite);
                var dwOrder =
                    t.GetObject(btr.DrawOrderTableId,
                                                          OpenMode.ForWrite) as
                        DrawOrderTable;

                if (dwOrder == null)
                {
                    return idLst;
                }
                foreach (System.Collections.Generic.KeyValuePair<ObjectId, System.Collections.Generic.List<int>> kv in _highlighted)
                {
                    Entity entity =
                        t.GetObject<Entity>(
                            kv.Key,
                            OpenMode.ForRead, false, true);
                    // A touched line is cloned whole and added to the current space above the
                    // original in draw order.
                    if (entity is Line lineEntity)
                    {
                        if (lineEntity.Clone() is Entity lineClone)
                        {
                            t.AddNewlyCreatedDBObject(lineClone, true,
                                t.CurrentSpace(OpenMode.ForWrite));
                            idLst.Add(lineClone.Id);
                            BringDbObjectToFront(lineClone.Id,
                                lineEntity.Id,
                                ref dwOrder);
                        }

                        continue;
                    }

                    if (entity is Polyline pLine)
                    {
                        foreach (int indexes in kv.Value)
                        {
                            // Segment numbers are 1-based. Number n runs from vertex n−1 to vertex
                            // n, and the closing segment of a closed polyline wraps to vertex 0.
                            // For example, a closed four-vertex polyline maps 2 to vertices 1–2
                            // and 4 to vertices 3–0.
                            Point3d start = pLine.GetPoint3dAt(indexes - 1);
                            Point3d end = pLine.Closed &&
                                          indexes == pLine.NumberOfVertices
                                ? pLine.GetPoint3dAt(0)
                                : pLine.GetPoint3dAt(indexes);
                            var line1 = new Line(start, end)
                            {
                                Color = pLine.Color,
                                LayerId = pLine.LayerId,
                                LinetypeId = pLine.LinetypeId,
                                LinetypeScale = pLine.LinetypeScale,
                                LineWeight = pLine.LineWeight
                            };
                            t.AddNewlyCreatedDBObject(line1, true,
                                t.CurrentSpace(OpenMode.ForWrite));
                            idLst.Add(line1.Id);
                            BringDbObjectToFront(line1.Id,
                                pLine.Id,
                                ref dwOrder);
                        }

                        continue;
                    }

                    // For a touched rotated dimension, each measured point that ends one of its
                    // extension lines gets a line copy of that extension line. The points are
                    // converted to WCS first because the measured points are held in UCS.
                    if (entity is RotatedDimension refDimEnt)
                    {
                        Matrix3d uTw = CoordConverter.UcsToWcs();
                        LineSegment3d lstD1 =
                            GetExtensionLineByPoint(refDimEnt,
                                xLinePoints.Point1.TransformBy(uTw));
                        LineSegment3d lstD2 =
                            GetExtensionLineByPoint(refDimEnt,
                                xLinePoints.Point2.TransformBy(uTw));

                        if (lstD1 != null)
                        {
                            // The copy takes the extension-line colour (Dimclre) unless that
                            // colour is ByBlock, in which case the dimension's own colour is used.
                            var line1 = new Line(
                                lstD1.StartPoint, lstD1.EndPoint)
                            {
                                Color = refDimEnt.Dimclre.IsByBlock
                                    ? refDimEnt.Color
                                    : refDimEnt.Dimclre,
                                LayerId = refDimEnt.LayerId,
                                LinetypeId = refDimEnt.LinetypeId,
                                LinetypeScale = refDimEnt.LinetypeScale,
                                LineWeight = refDimEnt.LineWeight
                            };
                            t.AddNewlyCreatedDBObject(line1, true,
                                t.CurrentSpace(OpenMode.ForWrite));
                            idLst.Add(line1.Id);
                            BringDbObjectToFront(line1.Id,
                                refDimEnt.Id,
                                ref dwOrder);
                        }

                        if (lstD2 != null)
                        {
                            var line2 = new Line(
                                lstD2.StartPoint, lstD2.EndPoint)
                            {
                                Color = refDimEnt.Dimclre.IsByBlock
                                    ? refDimEnt.Color
                                    : refDimEnt.Dimclre,
                                LayerId = refDimEnt.LayerId,
                                LinetypeId = refDimEnt.LinetypeId,
                                LinetypeScale = refDimEnt.LinetypeScale,
                                LineWeight = refDimEnt.LineWeight
                            };
                            t.AddNewlyCreatedDBObject(line2, true,
                                t.CurrentSpace(OpenMode.ForWrite));
                            idLst.Add(line2.Id);
                            BringDbObjectToFront(line2.Id,
                                refDimEnt.Id,
                                ref dwOrder);
                        }
                    }
                }

                // After the per-object placements, every created copy found in the full draw order
                // is moved to the bottom, one id at a time.
                foreach (ObjectId objectId in dwOrder.GetFullDrawOrder(0))
                {
                    if (!idLst.Contains(objectId))
                    {
                        continue;
                    }

                    var back = new ObjectIdCollection { objectId };
                    dwOrder.MoveToBottom(back);
                }

                t.Commit();
            }

            return idLst;
        }
        /// <summary>
        /// Prompts for an object until one yields measured points or the user cancels. Enter
        /// re-prompts, and an object that gives no points or sits in a non-uniformly scaled block
        /// leads to a message and another prompt. The loop only ends through a return.
        /// </summary>
        private ProcessFlag SelectObjectToDim(out XLinePoints xLinePoints)
        {
            xLinePoints = new XLinePoints();
            var entOps = new
                PromptEntityOptions($"\n{DimLinearRes.UI_SS1}")
                {
                    AllowObjectOnLockedLayer = true,
                    AllowNone = true
                };

            do
            {
                // LASTPOINT is read before the prompt and written afterwards. The handler below
                // replaces the saved value with the point picked at the entity prompt whenever the
                // prompt ends.
                Point3d lastPoint =
                    SystemVariable.GetPoint3d("LASTPOINT");
                Util.Editor().PromptForEntityEnding +=
                    PromptForEntityEndingEventHandler;
                PromptEntityResult psEntity = _userInput.GetEntity(entOps);
                SystemVariable.SetValue("LASTPOINT", lastPoint);
                Util.Editor().PromptForEntityEnding -=
                    PromptForEntityEndingEventHandler;

                switch (psEntity.Status)
                {
                    case PromptStatus.None:
                        continue;
                    case PromptStatus.OK:
                        (ProcessFlag flag, bool isTask) =
                            HandleObject(
                                psEntity.ObjectId, 
                                psEntity.PickedPoint, 
                                out xLinePoints);
                        if (isTask)
                        {
                            return flag;
                        }

                        continue;

                    default:
                        return ProcessFlag.CancelOrDefault;
                }

                // A local function, so it can update lastPoint and be detached by the same
                // reference it was attached with. An error status, such as a pick on empty space,
                // writes CM_M2 before the loop prompts again.
                void PromptForEntityEndingEventHandler(
                    object sender, PromptForEntityEndingEventArgs e)
                {
                    lastPoint = e.Result.PickedPoint;
                    if (e.Result.Status == PromptStatus.Error)
                    {
                        WriteMessage($"\n{DimLinearRes.CM_M2}");
                        _notify
                            ?.AppendCm(DimLinearRes.CM_M2);
                    }
                }
            } while (true);
        }

        /// <summary>
        /// Turns one object into measured points in UCS. isTask is true when points were produced,
        /// or when the id cannot be opened. It is false when the object gives no usable piece or
        /// lies in a non-uniformly scaled block, which makes SelectObjectToDim prompt again.
        /// </summary>
        private (ProcessFlag flag, bool isTask) HandleObject(ObjectId objectId,
            Point3d pickPoint, out XLinePoints xLinePoints)
        {
            xLinePoints = new XLinePoints();
            using (Transaction t = Util.StartTransaction())
            {
                var entity =
                    t.GetObject<Entity>(
                        objectId, OpenMode.ForRead, false, true);
                if (entity == null)
                {
                    return (ProcessFlag.CancelOrDefault, true);
                }

                var objColls = new List<ObjectCollected>();
                // Flattening happens inside the read transaction, so exploded pieces and the
                // nested entities they come from are read while the entity is open.
                ExtractEntity(entity, ref objColls);
                if (objColls.Count > 0)
                {
                    ObjectCollected objCollected =
                        CurveNearestPoint(
                            objColls, pickPoint);
                    // Pieces from a non-uniformly scaled block are refused before any points are
                    // produced.
                    if (objCollected.InNonUniformBlk)
                    {
                        WriteMessage(
                            $"\n{DimLinearRes.CM_M5}");
                        _notify
                            ?.AppendCm(DimLinearRes.CM_M5);
                        return (ProcessFlag.CancelOrDefault, false);
                    }

                    if (objCollected.Curve3d != null)
                    {
                        // A circle is measured across its diameter. The centre is taken to UCS,
                        // its Z is replaced by ELEVATION, and XLinePointsCircle places the two
                        // diameter ends. An arc is not a circle here and uses its start and end
                        // points.
                        if (objCollected.IsCircle &&
                            objCollected.Curve3d is
                                CircularArc3d circularArc)
                        {
                            Point3d center1 =
                                circularArc.Center;
                            Point3d center =
                                center1.TransformBy(
                                    CoordConverter
                                        .WcsToUcs());
                            double elev =
                                SystemVariable.GetDouble(
                                    "ELEVATION");
                            xLinePoints =
                                new
                                    XLinePointsCircle(
                                        new
                                            Point3d(
                                                center.X,
                                                center.Y,
                                                elev),
                                        circularArc.Radius);
                            return (ProcessFlag.Finished, isTask: true);
                        }

                        Point3d start1 =
                            objCollected.Curve3d.StartPoint;
                        Point3d start =
                            start1.TransformBy(
                                CoordConverter
                                    .WcsToUcs());
                        Point3d end1 =
                            objCollected.Curve3d.EndPoint;
                        Point3d end =
                            end1.TransformBy(
                                CoordConverter
                                    .WcsToUcs());
                        //reverse the start and end orders so that the
                        //dimension is created consistent with where
                        //the pickbox is applied on the entity before
                        //the band is applied.
                        if (start.DistanceTo(pickPoint)
                            > end.DistanceTo(pickPoint))
                        {
                            (start, end) = (end, start);
                        }

                        // The points stay in UCS; CreateRotatedDimension converts them to WCS only
                        // after building the dimension.
                        xLinePoints = new
                            XLinePoints(start, end);
                        return (ProcessFlag.Finished, isTask: true);
                    }
                }
            }

            // Reached when flattening produced no pieces, or when the chosen piece has no curve.
            // CM_M1 is written and isTask false lets the caller prompt again.
            WriteMessage(
                $"\n{DimLinearRes.CM_M1}");
            _notify
                ?.AppendCm(DimLinearRes.CM_M1);
            return (ProcessFlag.Finished, false);
        }

        /// <summary>
        /// Picks the piece closest to the line of sight through the pick point. For each piece, the
        /// closest-point pair between it and a line through the pick point along the view direction
        /// is measured, and the smallest gap wins. Pieces that give no pair are skipped; if all are
        /// skipped, the first piece is returned. The list must not be empty.
        /// </summary>
        private ObjectCollected CurveNearestPoint(
            List<ObjectCollected> dbObjectCol, Point3d pickP)
        {
            double best = double.MaxValue;
            int index = 0;
            Vector3d disToView;
            using (ViewTableRecord ptr =
                Util.Editor().GetCurrentView())
            {
                disToView = ptr.ViewDirection;
            }

            for (int i = 0; i < dbObjectCol.Count; i++)
            {
                // The pick point arrives in UCS and is taken to WCS so it matches the curves,
                // which are in WCS.
                var ray =
                    new Line3d(
                        pickP.TransformBy(CoordConverter.UcsToWcs()),
                        disToView);

                PointOnCurve3d[] preCa =
                    dbObjectCol[i].Curve3d.GetClosestPointTo(ray);
                if (preCa.Length < 2)
                {
                    continue;
                }

                // The distance between the two returned points is the gap between the curve and
                // the sight line. Zero means the curve crosses the line of sight.
                double dis = preCa[0].Point.DistanceTo(preCa[1].Point);
                if (DoubleHelper.More(best, dis))
                {
                    index = i;
                    best = dis;
                }
            }

            return dbObjectCol[index];
        }

        /// <summary>
        /// Moves both measured points to the current ELEVATION, keeping X and Y, and records the
        /// vertical guide segments. It then adds the angle references centred on the measured
        /// line's midpoint in WCS: the line itself and its perpendicular as primary, and the UCS X
        /// and Y axes as secondary.
        /// </summary>
        private void UpdateElevationXPoint(ref XLinePoints xLinePoints)
        {
            double elev = SystemVariable.GetDouble("ELEVATION");
            Point3d p1 = xLinePoints.Point1;
            Point3d p2 = xLinePoints.Point2;
            xLinePoints.Point1 = new Point3d(p1.X, p1.Y, elev);
            xLinePoints.Point2 = new Point3d(p2.X, p2.Y, elev);

            // The guides keep the original, unflattened points as their starts, so the jig can
            // show the drop to elevation.
            _extElevLines.start = new LineSegment3d(p1, xLinePoints.Point1);
            _extElevLines.end = new LineSegment3d(p2, xLinePoints.Point2);
            var primaLine =
                new LineSegment3d(xLinePoints.Point1, xLinePoints.Point2);
            primaLine.TransformBy(CoordConverter.UcsToWcs());
            Point3d mPoint = primaLine.MidPoint;
            var offSetLine =
                new LineSegment3d(primaLine.StartPoint,
                    primaLine.EndPoint);
            // A quarter turn about the UCS Z axis through the midpoint gives the perpendicular,
            // the other direction a dimension can follow.
            offSetLine.TransformBy(
                Matrix3d.Rotation(System.Math.PI / 2,
                    CoordConverter.UcsZAxis(),
                    mPoint));
            AddAngDepends(offSetLine, true);
            AddAngDepends(primaLine, true);

            // Unit-length segments from the midpoint along the UCS axes. They let the drag line up
            // horizontally or vertically even when nothing else is nearby.
            var yAxisWcs =
                new LineSegment3d(mPoint,
                    mPoint +
                    CoordConverter.UcsToWcs().CoordinateSystem3d.Yaxis);
            var xAxisWcs =
                new LineSegment3d(mPoint,
                    mPoint +
                    CoordConverter.UcsToWcs().CoordinateSystem3d.Xaxis);
            AddAngDepends(yAxisWcs, false);
            AddAngDepends(xAxisWcs, false);
        }

        /// <summary>
        /// Collects references and highlight targets at both measured points, then drops every
        /// reference parallel to the measured line. Each reference is moved to pass through the
        /// measured line's midpoint in WCS. A removed segment is disposed before removal, because
        /// the list owns it.
        /// </summary>
        private void GetAngLineOrPolyLineByXPoint(XLinePoints xLinePoints)
        {
            _highlighted.Clear();
            using (var primaLine =
                new LineSegment3d(xLinePoints.Point1, xLinePoints.Point2))
            {
                primaLine.TransformBy(CoordConverter.UcsToWcs());

                GetAngLineOrPolyLineByPt(xLinePoints.Point1,
                    primaLine.MidPoint);
                GetAngLineOrPolyLineByPt(xLinePoints.Point2,
                    primaLine.MidPoint);

                _angDepends.RemoveAll(item =>
                {
                    Vector3d itemPrimaVertor = item.line.Direction;
                    bool isParallel = primaLine.Direction
                        .IsParallelTo(itemPrimaVertor);
                    if (isParallel)
                    {
                        item.line.Dispose();
                    }

                    return isParallel;
                });
            }
        }

        /// <summary>
        /// Returns the 1-based numbers of the straight segments that contain the point; arc
        /// segments are skipped. A point on a shared vertex gets both neighbours. For example, an
        /// open polyline (0,0), (10,0), (10,10) with point (10,0) gives 1 and 2.
        /// </summary>
        private List<int> GetArrayIndexFrom(Polyline pLine, Point3d ptW)
        {
            var retList = new List<int>();
            if (pLine.Closed)
            {
                for (int i = 0; i < pLine.NumberOfVertices; i++)
                {
                    if (pLine.GetSegmentType(i) != SegmentType.Line)
                    {
                        continue;
                    }

                    // For a closed polyline, the last segment runs from the final vertex back to
                    // vertex 0, so a closed shape with n vertices is tested for n segments.
                    LineSegment3d lSeg =
                        new LineSegment3d(
                            pLine.GetPoint3dAt(i),
                            pLine.GetPoint3dAt(i + 1 >= pLine.NumberOfVertices
                                ? 0
                                : i + 1));
                    Point3d pt = lSeg.GetClosestPointTo(ptW).Point;

                    if (DoubleHelper.IsZero(pt.DistanceTo(ptW)))
                    {
                        retList.Add(i + 1);
                    }
                }
            }
            else
            {
                // An open polyline has one segment fewer than it has vertices.
                for (int i = 0; i < pLine.NumberOfVertices - 1; i++)
                {
                    if (pLine.GetSegmentType(i) != SegmentType.Line)
                    {
                        continue;
                    }

                    LineSegment3d lSeg =
                        new LineSegment3d(
                            pLine.GetPoint3dAt(i),
                            pLine.GetPoint3dAt(i + 1));
                    Point3d pt = lSeg.GetClosestPointTo(ptW).Point;

                    if (DoubleHelper.IsZero(pt.DistanceTo(ptW)))
                    {
                        retList.Add(i + 1);
                    }
                }
            }

            return retList;
        }

        /// <summary>
        /// Finds lines, lightweight polylines and dimensions crossing a tiny window around one
        /// measured point. Each line, straight polyline segment or rotated dimension extension line
        /// that contains the point is recorded for highlighting. A copy of it, moved to pass
        /// through centerP, is added as an angle reference. Errors are written to the log rather
        /// than raised, so one bad point does not end the command.
        /// </summary>
        private void
            GetAngLineOrPolyLineByPt(Point3d pickPointU, Point3d centerP)
        {
            try
            {
                Point3d pickPointFrW = pickPointU.TransformBy(
                    CoordConverter.UcsToWcs());
                TypedValue[] typeValues =
                {
                    new TypedValue(
                        (int)DxfCode.Operator,
                        "<OR"
                    ),
                    new TypedValue(
                        (int)DxfCode.Start,
                        "LINE"
                    ),
                    new TypedValue(
                        (int)DxfCode.Start,
                        "LWPOLYLINE"
                    ),
                    new TypedValue(
                        (int)DxfCode.Start,
                        "DIMENSION"
                    ),
                    new TypedValue(
                        (int)DxfCode.Operator,
                        "OR>"
                    )
                };
                var selFilter =
                    new SelectionFilter(typeValues);
                // The window is EpsValue wide on each side in UCS X and Y at the point's own Z.
                // This makes the selection act as a point query.
                var min = new Point3d(
                    pickPointU.X - MathEx.EpsValue,
                    pickPointU.Y - MathEx.EpsValue, pickPointU.Z);
                var max = new Point3d(
                    pickPointU.X + MathEx.EpsValue,
                    pickPointU.Y + MathEx.EpsValue, pickPointU.Z);
                PromptSelectionResult psr =
                    Util.Editor().SelectCrossingWindow(
                        min, max, selFilter);
                if (psr.Status != PromptStatus.OK)
                {
                    return;
                }

                using (Transaction t = Util.StartTransaction())
                {
                    foreach (SelectedObject objId in psr.Value)
                    {
                        if (objId.ObjectId == ObjectId.Null)
                        {
                            continue;
                        }

                        if (!(t.GetObject<Entity>(objId.ObjectId,
                                OpenMode.ForWrite, false, true)
                            is Entity ent))
                        {
                            continue;
                        }

                        switch (ent)
                        {
                            // The window can return entities that pass near the point without
                            // touching it. The when clause keeps only those that truly contain it,
                            // in WCS.
                            case Line line
                                when CheckIfPointOnCurve(line,
                                    pickPointFrW):
                            {
                                if (!_highlighted.ContainsKey(line.ObjectId))
                                {
                                    _highlighted.Add(line.ObjectId, null);
                                }

                                // Shifting along the vector from the closest point on the extended
                                // line to centerP keeps the direction and makes the copy pass
                                // through centerP.
                                var primaLine = new LineSegment3d(
                                    line.StartPoint, line.EndPoint);
                                Vector3d offsetVertor =
                                    centerP - primaLine.GetClosestPointTo(
                                        centerP, true).Point;
                                primaLine.TransformBy(
                                    Matrix3d.Displacement(offsetVertor));
                                AddAngDepends(primaLine, false);
                                break;
                            }
                            case Polyline plineE
                                when CheckIfPointOnCurve(plineE,
                                    pickPointFrW):
                                List<int> index =
                                    GetArrayIndexFrom(plineE, pickPointFrW);
                                if (!_highlighted.ContainsKey(
                                    plineE.ObjectId))
                                {
                                    _highlighted.Add(plineE.ObjectId, index);
                                }
                                else
                                {
                                    // A polyline touched at both measured points keeps the union
                                    // of both segment lists, with duplicates removed by the set.
                                    var intersectIndex =
                                        new
                                            HashSet<int>(_highlighted[
                                                plineE.ObjectId].Concat(
                                                index));
                                    _highlighted[plineE.ObjectId] =
                                        intersectIndex.ToList();
                                }

                                using (var exploded =
                                    new DbObjectCollectionEx())
                                {
                                    // The polyline is exploded so each straight piece through the
                                    // point becomes its own reference line.
                                    plineE.Explode(exploded.Objects);
                                    foreach (object resObj in exploded
                                        .Objects)
                                    {
                                        if (resObj is Line line &&
                                            CheckIfPointOnCurve(line,
                                                pickPointFrW))
                                        {
                                            var primaLine = new LineSegment3d(
                                                line.StartPoint, line.EndPoint);
                                            Vector3d offsetVertor =
                                                centerP - primaLine
                                                    .GetClosestPointTo(centerP, true)
                                                    .Point;
                                            primaLine.TransformBy(
                                                Matrix3d.Displacement(
                                                    offsetVertor));
                                            AddAngDepends(primaLine, false);
                                        }
                                    }
                                }

                                break;

                            // Dimensions are recorded without a containment test. Only those that
                            // are RotatedDimension are handled, and they also go into
                            // _dimIdCollection for snapping.
                            case RotatedDimension rotDim:
                                if (!_highlighted.ContainsKey(rotDim.ObjectId))
                                {
                                    _highlighted.Add(rotDim.ObjectId, null);
                                }

                                if (!_dimIdCollection.Contains(rotDim.ObjectId))
                                {
                                    _dimIdCollection.Add(rotDim.ObjectId);
                                }

                                LineSegment3d itemDim =
                                    GetExtensionLineByPoint(rotDim,
                                        pickPointFrW);
                                if (itemDim != null)
                                {
                                    var primaLine = new LineSegment3d(
                                        itemDim.StartPoint,
                                        itemDim.EndPoint);
                                    Vector3d offsetVertor =
                                        centerP -
                                        primaLine.GetClosestPointTo(centerP, true)
                                            .Point;
                                    primaLine.TransformBy(
                                        Matrix3d.Displacement(offsetVertor));
                                    // A dimension's extension line is kept only when no existing
                                    // reference has the same direction, so one direction is not
                                    // listed twice.
                                    if (!CheckIfExistParallel(primaLine))
                                    {
                                        AddAngDepends(primaLine, false);
                                    }
                                    else
                                    {
                                        primaLine.Dispose();
                                    }
                                }

                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.ErrorShow(ex);
            }
        }
        /// <summary>
        /// Projects the line onto the UCS XY plane along the UCS Z axis, changing the passed
        /// segment in place, and stores it. The list takes ownership, so the caller must not
        /// dispose it afterwards.
        /// </summary>
        private void AddAngDepends(LineSegment3d line, bool isPrima)
        {
                CoordinateSystem3d csys = CoordConverter.UcsToWcs().CoordinateSystem3d;
                Matrix3d proj = Matrix3d.Projection(
                    new Plane(
                        csys.Origin,
                        csys.Xaxis,
                        csys.Yaxis),
                    csys.Zaxis);
                line.TransformBy(proj);

                _angDepends.Add((line, isPrima));
        }

        /// <summary>
        /// True when any stored reference has the same direction, in either sense, as the given
        /// line.
        /// </summary>
        private bool CheckIfExistParallel(LineSegment3d primaLine)
        {
            Vector3d primaVertor = primaLine.Direction;
            foreach ((LineSegment3d item, bool _) in _angDepends)
            {
                Vector3d itemVertor = item.Direction;
                if (primaVertor.IsParallelTo(itemVertor))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Appends the dimension to the current space and commits. If DIMLAYER names a missing
        /// layer, that layer is first created as a copy of layer 0 and assigned. Unless
        /// tempToEditMText is set, the dimension and pick point become the base for a later
        /// continue. Both callers here pass false.
        /// </summary>
        private void AddDimIntoDatabase(bool tempToEditMText,
            RotatedDimension rotatedDim, Point3d pickPoint)
        {
            using (Transaction t = Util.StartTransaction())
            {
                string layerName = SystemVariable.GetString("DIMLAYER");

                // A DIMLAYER value of "." means no dedicated layer, so the dimension keeps the
                // layer it already has.
                if (layerName != ".")
                {
                    // Create the dimension layer as a copy of layer 0 if it does not exist
                    using (var table = t.GetObject<LayerTable>(
                        Util.Database().LayerTableId,
                        OpenMode.ForWrite, false))
                    {
                        // An existing DIMLAYER layer is left alone here; CreateRotatedDimension
                        // has already assigned it. Nothing is created when layer 0 is missing.
                        if (!table.Has(layerName) && table.Has("0"))
                        {
                            using (LayerTableRecord ltr =
                                t.GetObject<LayerTableRecord>(table["0"],
                                    OpenMode.ForWrite, false))
                            {
                                var newLayer =
                                    (LayerTableRecord)ltr.Clone();
                                newLayer.Name = layerName;
                                table.Add(newLayer);
                                t.AddNewlyCreatedDBObject(newLayer, true);
                                rotatedDim.LayerId = newLayer.ObjectId;
                            }
                        }
                    }
                }

                t.AddNewlyCreatedDBObject(rotatedDim, true,
                    t.CurrentSpace(OpenMode.ForWrite));
                _notify
                    ?.Appended(rotatedDim.ObjectId);

                if (!tempToEditMText)
                {
                    Util.SetLastDimId((
                        rotatedDim.ObjectId,
                        pickPoint));
                }

                t.Commit();
            }
        }

        /// <summary>
        /// Prints the measurement rounded to DIMDEC decimal places, for example 12.3456 with DIMDEC
        /// 2 prints 12.35. The listener receives only the message text, not the number.
        /// </summary>
        private void WriteMessageDimValue(double value)
        {
            double outVal = Math.Round(value,
                SystemVariable.GetInt("DIMDEC"));
            WriteMessage($"\n{DimLinearRes.CM_M3}", outVal);
            _notify
                ?.AppendCm(DimLinearRes.CM_M3);
        }

        /// <summary>
        /// Builds the dimension in UCS with rotation 0, the line point on the first point and Z at
        /// ELEVATION, then takes it to WCS. It applies the current style for rotated dimensions and
        /// the DIMLAYER layer if that exists. HorizontalRotation is set so that text follows the
        /// UCS X axis.
        /// </summary>
        private RotatedDimension CreateRotatedDimension(XLinePoints xLinePoints)
        {
            Database db = Util.Database();
            var rotatedDim =
                new RotatedDimension
                {
                    XLine1Point = xLinePoints.Point1,
                    XLine2Point = xLinePoints.Point2,
                    DimLinePoint = xLinePoints.Point1,
                    Elevation = SystemVariable.GetDouble("ELEVATION"),
                    Rotation = 0
                };
            // Database defaults go on before the style is set, so the style and its data win over
            // the defaults.
            rotatedDim.SetDatabaseDefaults();
            rotatedDim.DimensionStyle =
                db.GetDimensionStyleChildId(
                    RXObject.GetClass(rotatedDim.GetType()),
                    db.Dimstyle);
            using (DimStyleTableRecord dimStyle =
                db.GetDimensionStyleChildData(
                    RXObject.GetClass(rotatedDim.GetType())))
            {
                rotatedDim.SetDimstyleData(dimStyle);
            }

            string layerName = SystemVariable.GetString("DIMLAYER");
            if (layerName != ".")
            {
                // This transaction is only read from and is disposed without a commit.
                using (Transaction t = Util.StartTransaction())
                {
                    // Use the dimension layer if it exists
                    using (var table = t.GetObject<LayerTable>(
                        Util.Database().LayerTableId,
                        OpenMode.ForWrite, false))
                    {
                        if (table.Has(layerName))
                        {
                            rotatedDim.LayerId = table[layerName];
                        }
                    }
                }
            }
            
            // Everything before this was expressed in UCS. The single transform moves points,
            // normal and rotation into WCS together.
            rotatedDim.TransformBy(CoordConverter.UcsToWcs());

            Vector3d horizon = CoordConverter.UcsToWcs()
                                             .CoordinateSystem3d.Xaxis;
            // ang is the direction of the UCS X axis as a rotation in the dimension's OCS. Storing
            // 2π − ang keeps text horizontal to the UCS even when the UCS is turned.
            double ang = CoordConverter.WcsVecToOcsRot(rotatedDim.Normal, horizon);
            rotatedDim.HorizontalRotation = 2 * Math.PI - ang;

            return rotatedDim;
        }
        /// <summary>
        /// Places id directly above target in draw order. The table is passed by ref but is not
        /// replaced.
        /// </summary>
        private static void BringDbObjectToFront(ObjectId id, ObjectId target, 
            ref DrawOrderTable drawOrder)
        {
            var back = new ObjectIdCollection { id };
            drawOrder.MoveAbove(back, target);
        }
        /// <summary>
        /// Snap context consumed by SnapMark2OSnapType and GetPointRef: the snapped point, the
        /// previous point, the active snap mask, and the subentity paths under the cursor, of which
        /// only the first is read.
        /// </summary>
        internal class InputPointCtx
        {
            public InputPointCtx(
                Point3d xPoint,
                Point3d lastPoint,
                ObjectSnapMasks snapMarks,
                FullSubentityPath[] fullSubEntity)
            {
                XPoint = xPoint;
                LastPoint = lastPoint;
                SnapMarks = snapMarks;
                FullSubEntity = fullSubEntity;
            }
            public Point3d XPoint { get; set; }
            public Point3d LastPoint { get; set; }
            public ObjectSnapMasks SnapMarks { get; set; }
            public FullSubentityPath[] FullSubEntity { get; set; }
        }

        /// <summary>
        /// Drag jig for continue mode. It redraws the new dimension on every move, placing its
        /// second extension origin at the cursor and its dimension line on the line through the
        /// base dimension line point along the dimension's X direction.
        /// </summary>
        internal class DimContPointDrawJig :
            PointDrawJigN.JigActions
        {
            private readonly RotatedDimension _rotDim;
            private readonly Line3d _line1;
            private readonly Line3d _line2;

            /// <summary>
            /// The lines are built once from the dimension line point and X direction at
            /// construction time. Later changes to DimLinePoint do not move them.
            /// </summary>
            public DimContPointDrawJig(
                RotatedDimension rotDim)
            {
                _rotDim = rotDim;
                GetNormalXy(rotDim, out var normalX, out var normaly);
                _line1 = new Line3d(rotDim.DimLinePoint, normalX);
                _line2 = new Line3d(rotDim.DimLinePoint, normalX);
            }

            public override bool Draw(WorldGeometry geometry)
            {
                return _rotDim != null && geometry
                   .Draw(_rotDim);
            }

            public override void OnUpdate()
            {
                UpdateRotDimContinue(LastValue);
            }

            /// <summary>
            /// The cursor is projected onto the fixed dimension line, so the chained dimension line
            /// stays in line with the base while XLine2Point follows the cursor.
            /// </summary>
            private void UpdateRotDimContinue(Point3d dragPoint)
            {
                PointOnCurve3d proj1 =
                    _line1.GetClosestPointTo(dragPoint);
                PointOnCurve3d proj2 =
                    _line2.GetClosestPointTo(dragPoint);
                double di1 = (proj1.Point - dragPoint).Length;
                double di2 = (proj2.Point - dragPoint).Length;

                _rotDim.DimLinePoint =
                    di1 > di2 ? proj1.Point : proj2.Point;
                _rotDim.XLine2Point = dragPoint;
            }

            public override JigPromptPointOptions Options { get; set; }
        }

        /// <summary>
        /// Drag jig for the main linear dimension. On each move it snaps to parallel reference
        /// dimensions, chooses a rotation from the nearest angle reference or from the
        /// rotating-area test, highlights matching temporary lines, and draws guide vectors. Its
        /// rotation changes are written back into the shared XLinePoints object.
        /// </summary>
        private class DimPointDrawJig : PointDrawJigN.JigActions
        {
            private readonly DimLinearCmd _dimCmd;
            private readonly RotatedDimension _rotDim;
            private readonly bool _isFixedRot;
            private readonly bool _isSetRot;
            private readonly XLinePoints _xLinePoints;
            private readonly ObjectIdCollection _refDimAppearance;

            /// <summary>
            /// Holds the last ORTHOMODE seen, so a toggle during the drag can be detected and the
            /// rotation reset.
            /// </summary>
            private int _curOrthoMode;
            private double _rotateInit;
            /// <summary>
            /// Set by GetAngleNearest when the nearest reference is primary, and forced for
            /// circles. It decides whether the measured line is drawn as a guide vector.
            /// </summary>
            private bool _isPrimaryHighlight;
            private static int _vectorColor = 8;

            private readonly List<(LineSegment3d line, bool primary)>
                _angDepends;

            private readonly (LineSegment3d start, LineSegment3d end)
                _extElevLines;

            /// <summary>
            /// The guide vector drawn on the last update, in UCS. It is compared with the new one
            /// so the screen is redrawn only when the vector moved.
            /// </summary>
            private LineSegment3d _primaryHighlightLine;

            public ObjectIdCollection HighlightLineIds { get; set; }
            private ObjectIdCollection _highlightedIds =
                new ObjectIdCollection();

            /// <summary>
            /// Copies its setup from the command: the starting rotation and the shared elevation
            /// guides and reference dimension ids. The reference list itself is rebuilt by
            /// UpdateAngRot. Because XLinePoints is a class, setting its Rotation here changes the
            /// caller's object too.
            /// </summary>
            public DimPointDrawJig(RotatedDimension rotDim,
                XLinePoints xLinePoints,
                bool isFixedRot, bool isSetRot,
                DimLinearCmd dimLinearCmd)
            {
                _dimCmd = dimLinearCmd;
                _rotDim = rotDim;
                _xLinePoints = xLinePoints;
                _isFixedRot = isFixedRot;
                _isSetRot = isSetRot;

                // The incoming rotation is kept as _rotateInit before being replaced. The
                // rotating-area toggle measures its quarter turns against this value.
                _rotateInit = rotDim != null ? rotDim.Rotation : 0;
                _rotDim.Rotation = dimLinearCmd._curAngRotate;
                _xLinePoints.Rotation = dimLinearCmd._curAngRotate +
                                        _rotDim.HorizontalRotation;

                _angDepends = UpdateAngRot(dimLinearCmd._angDepends);
                _extElevLines = dimLinearCmd._extElevLines;
                _refDimAppearance = dimLinearCmd._dimIdCollection;

                _curOrthoMode = SystemVariable.GetInt("ORTHOMODE");
                // For a circle, the new rotation has just moved the diameter ends, so they are
                // copied onto the dimension before the first draw.
                RotateXLineIfCircle();
            }

            public override bool Draw(WorldGeometry geometry)
            {
                if (geometry == null)
                {
                    return false;
                }
                geometry.Draw(_rotDim);
                return true;
            }

            /// <summary>
            /// The snapped point drives the dimension; LastValue itself is left untouched.
            /// </summary>
            public override void OnUpdate()
            {
                Point3d newP = _dimCmd.SnapToRefDim(
                    _refDimAppearance,
                    LastValue,
                    _rotDim.Rotation);
                UpdateDimension(newP);

                // Guide vectors are drawn only when ortho is off. With ortho on, the measured-line
                // vector is removed.
                if (SystemVariable.GetBool("ORTHOMODE") == false)
                {
                    if (_isPrimaryHighlight)
                    {
                        Matrix3d wToU = CoordConverter.WcsToUcs();
                        Point3d pt1 = _rotDim.XLine1Point.TransformBy(wToU);
                        Point3d pt2 = _rotDim.XLine2Point.TransformBy(wToU);
                        // When the measured points moved, the screen is redrawn first so the old
                        // vector does not stay beside the new one.
                        if (_primaryHighlightLine != null)
                        {
                            if (!MathEx.IsEqual(
                                    _primaryHighlightLine.StartPoint, pt1) ||
                                !MathEx.IsEqual(
                                    _primaryHighlightLine.EndPoint, pt2
                                ))
                            {
                                acedRedraw(null, 1);
                            }
                        }

                        Util.Editor().DrawVector(
                            pt1,
                            pt2,
                            _vectorColor, true);
                        _primaryHighlightLine = new LineSegment3d(pt1, pt2);
                    }
                    else
                    {
                        if (_primaryHighlightLine != null)
                        {
                            acedRedraw(null, 1);
                            _primaryHighlightLine = null;
                        }
                    }

                    // The elevation guides are drawn again on every update, because the redraws
                    // above wipe them.
                    if (_extElevLines.start != null)
                    {
                        Util.Editor().DrawVector(
                            _extElevLines.start.StartPoint,
                            _extElevLines.start.EndPoint,
                            _vectorColor, true);
                    }

                    if (_extElevLines.end != null)
                    {
                        Util.Editor().DrawVector(
                            _extElevLines.end.StartPoint,
                            _extElevLines.end.EndPoint, _vectorColor, true);
                    }
                }
                else
                {
                    if (_primaryHighlightLine != null)
                    {
                        acedRedraw(null, 1);
                        _primaryHighlightLine = null;
                    }
                }
            }

            public override JigPromptPointOptions Options { get; set; }

            /// <summary>
            /// Sets the dimension's rotation and line point for the current drag point. The order
            /// of the branches matters: an ortho toggle resets the rotation, then the nearest
            /// reference is found and lines highlighted, and only then is the rotation chosen from
            /// references or from the rotating area.
            /// </summary>
            private void UpdateDimension(Point3d dragPoint)
            {
                _isPrimaryHighlight = false;
                // Turning ortho on or off resets the rotation to UCS-horizontal (2π −
                // HorizontalRotation). The reset is skipped after R, which keeps the angle the
                // user entered.
                if (SystemVariable.GetInt("ORTHOMODE") != _curOrthoMode)
                {
                    _curOrthoMode = SystemVariable.GetInt("ORTHOMODE");

                    if (!_isSetRot)
                    {
                        _rotateInit = 0;
                        _rotDim.Rotation = 2 * Math.PI -
                                        _rotDim.HorizontalRotation;
                        _xLinePoints.Rotation = _rotDim.Rotation +
                            _rotDim.HorizontalRotation;
                    }
                }

                // Runs even when the rotation is fixed, so highlighting still follows the cursor.
                double angNearest = 
                    GetAngleNearest(_angDepends, dragPoint, ref _isPrimaryHighlight);
                LinesNeedHighlight(angNearest, 
                    _rotDim.XLine1Point,
                    _rotDim.XLine2Point, _curOrthoMode);

                if (!_isFixedRot)
                {
                    var uPoint = dragPoint.TransformBy(
                        CoordConverter.WcsToUcs());
                    // Reference-driven alignment applies only with ortho off, at least one
                    // reference, no R angle and no circle. Otherwise the rotating-area test below
                    // decides.
                    if (SystemVariable.GetInt("ORTHOMODE") == 0 &&
                        _angDepends.Count > 0 &&
                        !_isSetRot &&
                        !(_xLinePoints is XLinePointsCircle))
                    {
                        Vector3d horizon =
                            CoordConverter.UcsToWcs()
                                          .CoordinateSystem3d.Xaxis;
                        Vector3d vectorLinePick =
                            _rotDim.XLine2Point - _rotDim.XLine1Point;
                        double angPick = horizon.GetAngleTo(vectorLinePick,
                            CoordConverter.UcsZAxis());
                        // When the nearest reference runs along the measured line, the dimension
                        // is aligned with it through XLine1Point. The early return skips the final
                        // modulo and line-point steps for this update.
                        if (_dimCmd.IsParallelAng(angNearest, angPick))
                        {
                            _rotDim.DimLinePoint = _rotDim.XLine1Point;
                            _rotDim.Rotation = -_rotDim.HorizontalRotation +
                                                angPick;
                            return;
                        }

                        // Adding π/2 makes the dimension line perpendicular to the nearest
                        // reference, so the extension lines run parallel to it.
                        _rotDim.Rotation =
                            angNearest + Math.PI / 2 -
                            _rotDim.HorizontalRotation;
                        _xLinePoints.Rotation =
                            angNearest + Math.PI / 2 +
                            _rotDim.HorizontalRotation;
                    }
                    else
                    {
                        // Crossing to the side of the measured box turns the dimension a quarter
                        // turn. The turn goes forward from the initial rotation, or back if
                        // already turned. Updating XLinePoints.Rotation re-frames the box, so the
                        // same cursor position does not flip it again on the next update.
                        if (_xLinePoints.IsInRotatingArea(uPoint))
                        {
                            _rotDim.Rotation +=
                                MathEx.IsEqual(
                                    _rotDim.Rotation,
                                    _rotateInit) ? Math.PI / 2 :
                                    -Math.PI / 2;
                            _xLinePoints.Rotation = _rotDim.Rotation
                                                    +
                                                    _rotDim
                                                        .HorizontalRotation;
                            RotateXLineIfCircle();
                        }

                        _isPrimaryHighlight = false;
                    }

                    // For a circle, the diameter is always shown as a guide vector, whatever the
                    // references say.
                    if (_xLinePoints is XLinePointsCircle)
                    {
                        _isPrimaryHighlight = true;
                    }
                }
                else
                {
                    _isPrimaryHighlight = _xLinePoints is XLinePointsCircle;
                }

                // C# % keeps the sign of the dividend, so 3π/2 becomes π/2 and −π/4 stays −π/4.
                _rotDim.Rotation %= Math.PI;
                _rotDim.DimLinePoint = dragPoint;
            }

            /// <summary>
            /// Returns the angle, from the UCS X axis about the UCS Z axis, of the reference line
            /// whose infinite extension passes closest to pt. It also reports whether that line is
            /// primary. With no references, it returns 0 and leaves primary as the caller set it.
            /// </summary>
            private double GetAngleNearest(
                List<(LineSegment3d line, bool primary)> angDepends,
                Point3d pt, ref bool primary)
            {
                double dis = double.MaxValue;
                double retAng = 0;
                foreach ((LineSegment3d line, bool primary) item in angDepends)
                {
                    Point3d nn = item.line
                        .GetClosestPointTo(pt, true).Point;
                    double disTo = pt.DistanceTo(nn);
                    if (DoubleHelper.Less(disTo, dis))
                    {
                        Vector3d horizon =
                            CoordConverter.UcsToWcs()
                                          .CoordinateSystem3d.Xaxis;
                        retAng = horizon
                            .GetAngleTo(item.line.Direction,
                                CoordConverter.UcsZAxis());
                        dis = disTo;
                        primary = item.primary;
                    }
                }

                return retAng;
            }

            /// <summary>
            /// Highlights each temporary line that is parallel or perpendicular to the nearest
            /// reference angle while ortho is off, and unhighlights the rest. _highlightedIds
            /// tracks the current state, so Highlight and Unhighlight are each called once per
            /// change rather than on every update.
            /// </summary>
            private void LinesNeedHighlight(double angNearest, 
                Point3d dimPt1, Point3d dimPt2, int orthoMode)
            {
                if (HighlightLineIds == null)
                {
                    return;
                }

                using (Transaction t = Util.StartTransaction())
                {
                    Vector3d dir =
                        CoordConverter.UcsToWcs()
                                      .CoordinateSystem3d.Xaxis;
                    foreach (ObjectId id in HighlightLineIds)
                    {
                        using (var entity = 
                            t.GetObject<Entity>(id, OpenMode.ForRead, false))
                        {
                            if (!(entity is Line line))
                            {
                                continue;
                            }

                            // The line's direction is flattened onto the UCS XY plane, so a sloped
                            // line is compared by its plan direction.
                            Vector3d offsetVector = 
                                (line.EndPoint - line.StartPoint)
                                .TransformBy(CoordConverter.WcsToUcs());
                            Vector3d vec = new Vector3d(
                                    offsetVector.X,
                                    offsetVector.Y,
                                    0)
                                .TransformBy(CoordConverter.UcsToWcs());

                            // The angle difference is reduced modulo a quarter turn. A line at π/2
                            // against a nearest angle of 0 gives |π/2 − 0| mod π/2 = 0, so it
                            // counts as perpendicular.
                            double ang = 
                                Math.Abs(dir.GetAngleTo(vec,
                                    CoordConverter.UcsZAxis()) - angNearest) %
                                (Math.PI / 2);

                            if ((DoubleHelper.IsEqual(ang, 0) || 
                                 DoubleHelper.IsEqual(ang, (Math.PI / 2))) &&
                                orthoMode == 0)
                            {
                                if (!_highlightedIds.Contains(id))
                                {
                                    line.Highlight();
                                    _highlightedIds.Add(id);
                                }
                            }
                            else
                            {
                                if (_highlightedIds.Contains(id))
                                {
                                    line.Unhighlight();
                                    _highlightedIds.Remove(id);
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Only a circle's extension points move with the rotation. Its diameter ends are
            /// recomputed by XLinePointsCircle and copied onto the dimension in WCS.
            /// </summary>
            private void RotateXLineIfCircle()
            {
                if (_xLinePoints is XLinePointsCircle)
                {
                    _rotDim.XLine1Point = _xLinePoints.Point1.TransformBy(
                        CoordConverter.UcsToWcs());
                    _rotDim.XLine2Point = _xLinePoints.Point2.TransformBy(
                        CoordConverter.UcsToWcs());
                }
            }

            /// <summary>
            /// Marks every reference parallel to the first primary line as primary too, so a nearby
            /// line along the measured direction triggers the same guide vector. The tuples are
            /// copies, so the new list holds changed flags but the same segment objects the command
            /// disposes.
            /// </summary>
            private List<(LineSegment3d line, bool primary)>
                UpdateAngRot(List<(LineSegment3d line, bool primary)> ret)
            {
                List<(LineSegment3d line, bool primary)> primaryAngs =
                    ret.Where(item => item.primary).ToList();
                if (primaryAngs.Count <= 0)
                {
                    return ret;
                }

                (LineSegment3d line, bool primary) primaryFirst =
                    primaryAngs.FirstOrDefault();
                Vector3d itemPrimaVector = primaryFirst.line.Direction;
                return new
                    List<(LineSegment3d line, bool primary)>(ret.ConvertAll(
                        item =>
                        {
                            Vector3d curItemVector = item.line.Direction;
                            if (curItemVector
                                .IsParallelTo(itemPrimaVector))
                            {
                                item.primary = true;
                            }

                            return item;
                        }));
            }
        }

        /// <summary>
        /// The two measured points in UCS plus a rotation frame around their midpoint. The frame
        /// decides when the dragged cursor is beside the points, and so when the jig should turn
        /// the dimension.
        /// </summary>
        private protected class XLinePoints
        {
            public Point3d Point1 { get; set; }
            public Point3d Point2 { get; set; }

            protected double Rotation0 = 0;

            public virtual double Rotation
            {
                get => Rotation0;
                set => SetRotation(value);
            }
            protected Point3d Center { get; set; }
            protected Vector3d DiagonalRot { get; set; }
            protected Matrix3d MatrixRot { get; set; }

            public XLinePoints()
            {
            }

            public XLinePoints(Point3d point1, Point3d point2)
            {
                Point1 = point1;
                Point2 = point2;
                Center = point1 + point1.GetVectorTo(point2) / 2.0;
                // Points with equal X, a vertical pair, start with rotation π/2, so the frame's
                // long side lies along them. Any other pair starts at 0.
                double initRotation =
                    (Math.Abs(Point1.X - Point2.X) <
                    NordaRia.Geometry.Tolerance.Global.EqualPoint) ?
                    Math.PI / 2 : 0;
                SetRotation(initRotation);
            }

            /// <summary>
            /// MatrixRot turns world offsets into the rotated frame by applying −rotation.
            /// DiagonalRot is the point-to-point vector in that frame, and half its components give
            /// the box half-sizes.
            /// </summary>
            private void SetRotation(double rotation)
            {
                Rotation0 = rotation;
                MatrixRot = Matrix3d.Rotation(
                    -rotation,
                    Vector3d.ZAxis,
                    Point3d.Origin);
                DiagonalRot = (Point2 - Point1).TransformBy(
                    MatrixRot);
            }

            /// <summary>
            /// True when the point lies beyond the box's half-width in frame X but inside its
            /// half-height in frame Y, with a small margin. For example, points (0,0) and (10,4) at
            /// rotation 0 give centre (5,2): cursor (12,3) maps to (7,1) and returns true, while
            /// (5,10) maps to (0,8) and returns false.
            /// </summary>
            public bool IsInRotatingArea(Point3d pt)
            {
                var ptO = (pt - Center).TransformBy(MatrixRot);
                if (Math.Abs(ptO.X) >
                    Math.Abs(DiagonalRot.X) * 0.5 +
                    NordaRia.Geometry.Tolerance.Global.EqualPoint)
                {
                    return Math.Abs(ptO.Y) <
                           Math.Abs(DiagonalRot.Y) * 0.5 -
                           NordaRia.Geometry.Tolerance.Global.EqualPoint;
                }

                return false;
            }
        }

        /// <summary>
        /// Measured points for a circle: the two ends of a diameter, which turn with the rotation
        /// about the centre. The frame is a square of side twice the radius.
        /// </summary>
        private protected class XLinePointsCircle : XLinePoints
        {
            private readonly double _radius;

            /// <summary>
            /// The override sends the setter to this class's SetRotation. The base version would
            /// rebuild the frame from Point2 − Point1 instead of moving the diameter ends.
            /// </summary>
            public override double Rotation
            {
                get => Rotation0;
                set => SetRotation(value);
            }

            /// <summary>
            /// Point1 and Point2 are not passed in; the SetRotation call places them at rotation 0,
            /// on either side of the centre along X.
            /// </summary>
            public XLinePointsCircle(Point3d center, double radius)
            {
                Center = center;
                _radius = radius;
                DiagonalRot = new Vector3d(_radius * 2, _radius * 2, 0);
                SetRotation(0);
            }

            /// <summary>
            /// Places the diameter ends at centre ± radius along the direction turned by +rotation.
            /// For example, radius 5 about the origin gives (5,0) and (−5,0) at rotation 0, and
            /// (0,5) and (0,−5) at π/2.
            /// </summary>
            private void SetRotation(double rotation)
            {
                Rotation0 = rotation;
                MatrixRot = Matrix3d.Rotation(
                    -rotation,
                    Vector3d.ZAxis,
                    Point3d.Origin);
                Vector3d offV = new Vector3d(_radius, 0, 0);
                var retVec = offV.TransformBy(MatrixRot.Inverse());
                Point1 = Center + retVec;
                Point2 = Center - retVec;

                // Past a quarter turn of normalized rotation, with ANGDIR off (counterclockwise
                // angles), the two ends are swapped, which changes which diameter end comes first.
                if (!DoubleHelper.OrLess(DoubleHelper.NormalizeAngle(rotation),
                        Math.PI / 2) &&
                    !SystemVariable.GetBool("ANGDIR"))
                {
                    (Point1, Point2) = (Point2, Point1);
                }
            }
        }
    }
}
