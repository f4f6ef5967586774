/*
 * Places a standard-contents block in the current drawing space by letting the user drag it into
 * position. The CreateStandardContentsBlock constructor adds the two AM_ layers, finds or builds
 * the block definition and fixes the scale factor. The caller then runs CreateBlockReference and
 * InsertBlockReference, which drives AddBlockJig in a loop until the user places, undoes or
 * aborts. All database work goes through the transaction the caller passes in, and this class
 * never commits or ends it. AddBlockJig keeps the cursor point, base-point offset, angle and
 * mirror flags between samples, and the insert loop sets its mode back to Insert after each
 * base-point or rotation step.
 */
using NordaRia.ApplicationServices;
using NordaRia.Colors;
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using static StandardContents.CreateContents.AddBlockJig;

namespace StandardContents.CreateContents
{
    public class CreateStandardContentsBlock : IDisposable
    {
        Document ActiveDoc { get; set; } = null;
        Database ActiveDB { get; set; } = null;
        Editor ActiveEd { get; set; } = null;
        /// <summary>
        /// Owned by the caller; every GetObject and AddNewlyCreatedDBObject here goes through it,
        /// so the objects it returns can be used only while it is open.
        /// </summary>
        Transaction Trans { get; set; } = null;
        /// <summary>
        /// Factor that ScalingBlock multiplies into the placed reference's own factors; it is set
        /// once, in the constructor.
        /// </summary>
        Scale3d Scale { get; set; }
        bool IsPlotScale { get; set; } = false;
        bool IsExplode { get; set; } = false;
        /// <summary>
        /// Either an existing definition opened for read or a ShapedSteelBlock just built; it stays
        /// null when neither happens.
        /// </summary>
        BlockTableRecord BlockRecord { get; set; } = null;
        BlockReference BlockRef { get; set; } = null;

        public CreateStandardContentsBlock(Document doc , Transaction trans , StandardContentsParameter param)
        {
            ActiveDoc = doc;
            ActiveDB = doc.Database;
            ActiveEd = doc.Editor;
            Trans = trans;
            // Layer and block preparation each catch their own failures, so construction completes
            // even when no definition was found or built, and HasBlockName's result is not kept.
            HasAMLayer();
            HasBlockName(param);
            // With plot scale, the factor is the reciprocal of the current annotation scale value:
            // if Cannoscale.Scale is 0.02, Scale becomes 50 on every axis.
            if (param.IsPlotScale)
            {
                IsPlotScale = param.IsPlotScale;
                Scale = new Scale3d(1.0 / ActiveDB.Cannoscale.Scale);
            }
            else
            {
                Scale = new Scale3d(param.Scale);
            }
            IsExplode = param.IsExplode;
        }

        /// <summary>
        /// Adds the layers AM_0N and AM_7N when they are absent, each with its own colour index,
        /// linetype and lineweight and with the same XData buffer under the AcAecLayerStandard
        /// application name. Layers that already have those names are left as they are. Any
        /// exception ends the method without rethrowing, and a layer added before it stays in the
        /// transaction.
        /// </summary>
        void HasAMLayer()
        {
            try
            {
                // Opened for write because new records are added to it; the linetype table is only
                // read.
                LayerTable lt = (LayerTable)Trans.GetObject(ActiveDB.LayerTableId, OpenMode.ForWrite);
                LinetypeTable ltt = (LinetypeTable)Trans.GetObject(ActiveDB.LinetypeTableId, OpenMode.ForRead);
                using(ResultBuffer rb = new ResultBuffer())
                {
                    rb.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "AcAecLayerStandard"));
                    rb.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, ""));
                    rb.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, ""));
                    if (!lt.Has("AM_0N"))
                    {
                        using(LayerTableRecord ltr = new LayerTableRecord())
                        {
                            ltr.Name = "AM_0N";
                            ltr.Color = NordaRia.Colors.Color.FromColorIndex(ColorMethod.ByAci, 7);
                            ltr.LinetypeObjectId = ltt["Continuous"];
                            ltr.LineWeight = LineWeight.LineWeight050;
                            ltr.XData = rb;
                            lt.Add(ltr);
                            // Registers the new record with the transaction so that it is
                            // committed or rolled back along with it.
                            Trans.AddNewlyCreatedDBObject(ltr, true);
                        }
                    }
                    if (!lt.Has("AM_7N"))
                    {
                        using(LayerTableRecord ltr = new LayerTableRecord())
                        {
                            ltr.Name = "AM_7N";
                            ltr.Color = NordaRia.Colors.Color.FromColorIndex(ColorMethod.ByAci, 4);
                            ltr.LinetypeObjectId = ltt["AM_ISO08W050"];
                            ltr.LineWeight = LineWeight.LineWeight025;
                            ltr.XData = rb;
                            lt.Add(ltr);
                            Trans.AddNewlyCreatedDBObject(ltr, true);
                        }
                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Finds the definition named from param or, when it is absent, builds one for the type,
        /// storing it in BlockRecord. IsCenterLine is read by reflection, so a parameter type
        /// without that property gets no suffix. ShapedSteel is the only type with a builder here;
        /// any other missing type returns true with BlockRecord still null. A runtime exception
        /// returns false.
        /// </summary>
        bool HasBlockName(StandardContentsParameter param)
        {
            try
            {
                BlockTable bt = (BlockTable)Trans.GetObject(ActiveDB.BlockTableId, OpenMode.ForRead);
                // A block drawn with its centre lines is registered under the name plus CenterLine.
                string name = param.Name + (param.GetType().GetProperty("IsCenterLine")?.GetValue(param) is true ? StandardContentsBlock.CenterLine : "");
                if (bt.Has(name))
                {
                    BlockRecord = (BlockTableRecord)Trans.GetObject(bt[name], OpenMode.ForRead);
                    return true;
                }
                switch (param.Type)
                {
                    case Data.StandardContentsType.ShapedSteel:
                        ShapedSteel.ShapedSteelBlock ssb = new ShapedSteel.ShapedSteelBlock(Trans, param);
                        // ShapedSteelBlock is itself a BlockTableRecord and Create is given the
                        // block table; when Create returns false, BlockRecord stays null.
                        if (!ssb.Create(bt))
                            return false;
                        BlockRecord = ssb;
                        break;
                }
                return true;
            }
            catch(NordaRia.Runtime.Exception)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Builds an in-memory reference at the origin, set to the current UCS Z axis and pointing
        /// at the prepared definition; it belongs to no space yet. It returns false when there is
        /// no definition or when construction throws.
        /// </summary>
        public bool CreateBlockReference()
        {
            try
            {
                if (BlockRecord == null)
                    return false;
                BlockRef = new BlockReference(Point3d.Origin, BlockRecord.ObjectId);
                BlockRef.Normal = ActiveEd.CurrentUserCoordinateSystem.CoordinateSystem3d.Zaxis;
                return true;
            }
            catch (NordaRia.Runtime.Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Position of the reference after InsertBlockReference returns Success.
        /// </summary>
        public Point3d InsertPosition { get; protected set; }

        /// <summary>
        /// Calls Editor.Drag repeatedly with one jig. A Keyword result with IsUndo set returns
        /// Cancel, and other keywords loop again. An OK result with IsDone set appends the
        /// reference to the current space, then scales it, explodes it if asked and records its
        /// position. Any other status, or a runtime exception, returns Abort.
        /// </summary>
        public InsertResult InsertBlockReference()
        {
            try
            {
                AddBlockJig testJig = new AddBlockJig(BlockRef);
                while (true)
                {
                    PromptResult pr = ActiveEd.Drag(testJig);
                    switch (pr.Status)
                    {
                        case NordaRia.EditorInput.PromptStatus.Keyword:
                            if (testJig.IsUndo)
                                return InsertResult.Cancel;
                            break;
                        case NordaRia.EditorInput.PromptStatus.OK:
                            if (testJig.IsDone)
                            {
                                // The current space is opened for read, raised to write only for
                                // the append, then lowered again.
                                BlockTableRecord btr = (BlockTableRecord)Trans.GetObject(ActiveDB.CurrentSpaceId, OpenMode.ForRead);
                                btr.UpgradeOpen();
                                btr.AppendEntity(BlockRef);
                                Trans.AddNewlyCreatedDBObject(BlockRef, true);
                                btr.DowngradeOpen();
                                // Scaling comes after the jig, so the jig's ±1 mirror factors are
                                // multiplied, not replaced: with Scale 50 and a left-right flip,
                                // (-1,1,1) becomes (-50,50,50).
                                ScalingBlock();
                                // Runs after AppendEntity because exploding to the owner space
                                // needs the reference to have an owner.
                                ExplodeBlock();
                                InsertPosition = BlockRef.Position;
                                return InsertResult.Success;
                            }
                            // An OK result without IsDone ends a base-point or rotation step, so
                            // the next Drag goes back to insertion.
                            testJig.CurrentOperation = AddBlockJig.Operation.Insert;
                            break;
                        default:
                            return InsertResult.Abort;
                    }
                }
            }
            catch(NordaRia.Runtime.Exception)
            {
                return InsertResult.Abort;
            }
            
        }

        /// <summary>
        /// Multiplies the stored Scale into the reference's current factors, which keeps any sign
        /// set by a mirror flip; plot scale only changes how the constructor computed Scale.
        /// </summary>
        public void ScalingBlock()
        {
            if (IsPlotScale == false)
            {
                BlockRef.ScaleFactors = Scale * BlockRef.ScaleFactors;
                return;
            }
            BlockRef.ScaleFactors = Scale * BlockRef.ScaleFactors;
        }

        /// <summary>
        /// When IsExplode is set, puts the reference's component entities into the owning space and
        /// erases the reference itself.
        /// </summary>
        public void ExplodeBlock()
        {
            if (IsExplode == false)
                return;
            BlockRef.ExplodeToOwnerSpace();
            BlockRef.Erase();
        }

        /// <summary>
        /// Disposes the held definition and reference; the transaction is left to the caller.
        /// </summary>
        public void Dispose()
        {
            BlockRecord.Dispose();
            BlockRef.Dispose();
        }

        /// <summary>
        /// Outcome of InsertBlockReference: Success once the reference is added, Cancel for the
        /// Undo keyword, Abort for any other ending.
        /// </summary>
        public enum InsertResult
        {
            Success,
            Cancel,
            Abort
        }
    }

    /// <summary>
    /// Drives the drag preview of one block reference. Sampler reads one input per call according
    /// to CurrentOperation and updates the shared state. Update turns that state into the
    /// reference's Position and Rotation.
    /// </summary>
    public class AddBlockJig : EntityJig
    {
        BlockReference BlockRef { get; set; }
        public Operation CurrentOperation { get; set; } = Operation.Insert;
        Point3d BasePoint { get; set; } = Point3d.Origin;
        /// <summary>
        /// Offset from the reference position to the chosen base point at the current angle; in
        /// Insert mode, Position is BasePoint minus this vector, so the base point follows the
        /// cursor.
        /// </summary>
        Vector3d BaseVec { get; set; } = new Vector3d(0, 0, 0);
        /// <summary>
        /// The same offset with the current angle taken out, so that each new angle is applied from
        /// zero and not added to the last one.
        /// </summary>
        Vector3d TempBaseVec { get; set; } = new Vector3d(0, 0, 0);
        double Rotate { get; set; } = 0;
        /// <summary>
        /// Mirror toggles; each keyword press flips one of them and sets the matching scale axis to
        /// -1 or back to 1.
        /// </summary>
        bool IsVertical { get; set; } = false;
        bool IsHorizon { get; set; } = false;
        /// <summary>
        /// InsertBlockReference reads this flag to end with Cancel.
        /// </summary>
        public bool IsUndo { get; set; } = false;
        /// <summary>
        /// True only after a point is accepted in Insert mode; any keyword clears it.
        /// </summary>
        public bool IsDone { get; private set; } = false;


        /// <summary>
        /// Expects a BlockReference; the preview starts with it at the origin.
        /// </summary>
        public AddBlockJig(Entity entity) : base(entity)
        {
            BlockRef = entity as BlockReference;
            BlockRef.Position = Point3d.Origin;
        }

        /// <summary>
        /// Read from the active document's editor on every access; its Z axis is the axis the
        /// base-point offset turns about.
        /// </summary>
        CoordinateSystem3d UCS
        {
            get { return NordaRia.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.CurrentUserCoordinateSystem.CoordinateSystem3d; }
        }

        protected override SamplerStatus Sampler(JigPrompts prompts)
        {

            switch (CurrentOperation)
            {
                case Operation.Insert:
                    JigPromptPointOptions popt_BasePoint = new JigPromptPointOptions("\n挿入点を指定");
                    popt_BasePoint.UserInputControls = UserInputControls.GovernedByUCSDetect | UserInputControls.Accept3dCoordinates;
                    popt_BasePoint.Keywords.Add("Basepoint", "Basepoint", "基点(B)");
                    popt_BasePoint.Keywords.Add("Rotate", "Rotate", "回転(R)");
                    popt_BasePoint.Keywords.Add("Vertical", "Vertical", "上下反転(V)");
                    popt_BasePoint.Keywords.Add("Horizon", "Horizon", "左右反転(H)");
                    popt_BasePoint.Keywords.Add("Undo", "Undo", "戻る(U)");
                    PromptPointResult ppr = prompts.AcquirePoint(popt_BasePoint);
                    switch (ppr.Status)
                    {
                        case NordaRia.EditorInput.PromptStatus.OK:
                            // Picking the same point again reports NoChange and does not redraw; a
                            // new point is stored and marks placement as done.
                            if (BasePoint.Equals(ppr.Value))
                                return SamplerStatus.NoChange;
                            BasePoint = ppr.Value;
                            IsDone = true;
                            return SamplerStatus.OK;
                        case NordaRia.EditorInput.PromptStatus.Keyword:
                            IsDone = false;
                            // Basepoint and Rotate only change the mode for the next Drag, because
                            // InsertBlockReference loops on keyword results; the flips apply at
                            // once.
                            switch (ppr.StringResult)
                            {
                                case "Basepoint":
                                    CurrentOperation = Operation.Basepoint;
                                    return SamplerStatus.OK;
                                case "Rotate":
                                    CurrentOperation = Operation.Rotate;
                                    return SamplerStatus.OK;
                                case "Vertical":
                                    // Example: after a left-right flip the factors are (-1,1,1),
                                    // and Vertical makes them (-1,-1,1); a second press restores
                                    // (-1,1,1).
                                    IsVertical = !IsVertical;
                                    if (IsVertical)
                                        BlockRef.ScaleFactors = new Scale3d(BlockRef.ScaleFactors.X,-1,1);
                                    else
                                        BlockRef.ScaleFactors = new Scale3d(BlockRef.ScaleFactors.X, 1, 1);
                                    return SamplerStatus.OK;
                                case "Horizon":
                                    IsHorizon = !IsHorizon;
                                    if (IsHorizon)
                                        BlockRef.ScaleFactors = new Scale3d(-1,BlockRef.ScaleFactors.Y,1);
                                    else
                                        BlockRef.ScaleFactors = new Scale3d(1, BlockRef.ScaleFactors.Y, 1);
                                    return SamplerStatus.OK;
                                case "Undo":
                                    IsUndo = true;
                                    return SamplerStatus.Cancel;
                                default:
                                    return SamplerStatus.NoChange;
                            }
                        default:
                            return SamplerStatus.Cancel;
                    }
                case Operation.Basepoint:
                    // Example: with Position (0,0,0) and Rotate 0, picking (10,0,0) makes both
                    // BaseVec and TempBaseVec (10,0,0).
                    JigPromptPointOptions popt_Basepoint = new JigPromptPointOptions("\n基点を指定");
                    popt_Basepoint.UserInputControls = UserInputControls.GovernedByUCSDetect | UserInputControls.Accept3dCoordinates;
                    popt_Basepoint.BasePoint = BlockRef.Position;
                    popt_Basepoint.UseBasePoint = true;
                    popt_Basepoint.Cursor = CursorType.RectangularCursor;
                    PromptPointResult ppr_Basepoint = prompts.AcquirePoint(popt_Basepoint);
                    if (ppr_Basepoint.Status == PromptStatus.OK)
                    {
                        BasePoint = ppr_Basepoint.Value;
                        BaseVec = BlockRef.Position.GetVectorTo(BasePoint);
                        TempBaseVec = BaseVec.RotateBy(-Rotate, UCS.Zaxis);
                        return SamplerStatus.OK;
                    }
                    break;
                case Operation.Rotate:
                    // Continuing that example, a quarter turn (π/2) rebuilds BaseVec as (0,10,0);
                    // with BasePoint (100,100,0), Update puts Position at (100,90,0), so the block
                    // turns about the picked point.
                    JigPromptAngleOptions opt_Rotate = new JigPromptAngleOptions("\n回転角度を指定");
                    opt_Rotate.UserInputControls = UserInputControls.GovernedByUCSDetect | UserInputControls.Accept3dCoordinates;
                    opt_Rotate.BasePoint = BasePoint;
                    opt_Rotate.UseBasePoint = true;
                    opt_Rotate.Cursor = CursorType.RectangularCursor;
                    PromptDoubleResult pdr_Rotate = prompts.AcquireAngle(opt_Rotate);
                    if (pdr_Rotate.Status == PromptStatus.OK)
                    {
                        if (Rotate.Equals(pdr_Rotate.Value))
                            return SamplerStatus.NoChange;
                        Rotate = pdr_Rotate.Value;
                        BaseVec = TempBaseVec.RotateBy(Rotate, UCS.Zaxis);
                        return SamplerStatus.OK;
                    }
                    break;
            }
            // A base-point or angle prompt that does not return OK cancels the sample.
            return SamplerStatus.Cancel;
        }

        /// <summary>
        /// Insert moves the reference so that its base point sits at BasePoint, and Rotate also
        /// sets the Rotation. Basepoint changes nothing, because picking a base point does not move
        /// the block. A runtime exception returns false.
        /// </summary>
        protected override bool Update()
        {
            try
            {
                switch (CurrentOperation)
                {
                    case Operation.Insert:
                        BlockRef.Position = BasePoint.Subtract(BaseVec);
                        break;
                    case Operation.Basepoint:
                        break;
                    case Operation.Rotate:
                        BlockRef.Rotation = Rotate;
                        BlockRef.Position = BasePoint.Subtract(BaseVec);
                        break;
                }

                return true;
            }
            catch (NordaRia.Runtime.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Insert is the default; Basepoint and Rotate each last one Drag before
        /// InsertBlockReference sets the mode back to Insert.
        /// </summary>
        public enum Operation
        {
            Insert,
            Basepoint,
            Rotate
        }
    }
}
