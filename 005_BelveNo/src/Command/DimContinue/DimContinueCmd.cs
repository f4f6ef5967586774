/*
 * Runs a chained continue-dimension command: the user picks an existing rotated, aligned, angular
 * or ordinate dimension, either from the pickfirst set or at a prompt, and then places new
 * dimensions one after another, each continuing from the previous one. ExecuteCommand loops, and
 * each pass takes the top of _dimNewIds as its base. A Draw method builds a new dimension in UCS
 * from a clone of that base and drags it with a jig; on OK the dimension is added, committed and
 * pushed so the next pass continues from it. Enter, the S keyword or an unusable base empties the
 * stack and goes back to selection, while U erases the last placed dimension and also drops it
 * from the per-database history in Util.LastDimIds. Points on the stack are kept in WCS and turned
 * into UCS when read, and ORTHOMODE is held at 0 while the loop runs.
 */
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.Collections.Generic;
using BelveNo.Command.DimLinear;
using BelveNo.Helpers;
using BelveNo.Utility;
using Exception = NordaRia.Runtime.Exception;

namespace BelveNo.Command.DimContinue
{
    public partial class DimContinueCmd : BaseCommand
    {
        /// <summary>
        /// 接力连续标注
        /// </summary>

        #region 変数
        private bool _isContinue;
        /// <summary>
        /// Set when the U keyword is handled and cleared again after the next dimension is placed;
        /// while it is set, the check that rejects a second point equal to the chain's first point
        /// is skipped.
        /// </summary>
        private bool _isUndo;
        /// <summary>
        /// Set by Editor_PromptForPoint when a point prompt raised during entity selection ends
        /// with None, so that Editor_PromptForEntityEnding does not print the nothing-selected
        /// message for that attempt; it is reset before each GetEntity call.
        /// </summary>
        private bool _isEnter;
        /// <summary>
        /// Every entity prompt and jig prompt goes through this object, which the constructor
        /// creates.
        /// </summary>
        private readonly IUserInput _userInput;
        /// <summary>
        /// Optional mirror of each message and of each added ObjectId; every call on it is made
        /// with ?., and the constructor below leaves it null, so with that constructor only
        /// WriteMessage output appears.
        /// </summary>
        private readonly IUserOutput _userOutput;
        /// <summary>
        /// Chain for the current run, each entry paired with a point in WCS: the bottom entry is
        /// the selected source dimension with its pick point, and each later entry is a placed
        /// dimension with the jig point that placed it. The top entry is the base for the next
        /// dimension; clearing the stack sends the loop back to selection, and undo never pops the
        /// bottom entry.
        /// </summary>
        private readonly Stack<(ObjectId, Point3d)> _dimNewIds = new Stack<(ObjectId, Point3d)>();
        #endregion

        /// <summary>
        /// Wires the nested UserInput as the prompt implementation and attaches no output sink.
        /// </summary>
        public DimContinueCmd()
        {
            _userInput = new UserInput();
            _userOutput = null;
        }

        /// <summary>接力連続標注-画面命令</summary>
        [CommandMethod("BelveNo", "IJDimContinue", CommandFlags.UsePickSet | CommandFlags.NoNewStack)]
        public override void OnCommand()
        {
            // If Init returns false the command ends early, but the finally block below still
            // clears the chain and calls Exit, just as it does after a caught exception.
            try
            {
                //初期化
                if (!Init())
                    return;
                // ORTHOMODE is set to 0 through a SystemVariable.Temp scoped to this using block,
                // so orthogonal locking is off while the jigs run and the Temp is disposed when
                // ExecuteCommand returns or throws.
                var temp = new SystemVariable.Temp("ORTHOMODE", 0);
                using (temp)
                {
                    ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                // Exception here is NordaRia.Runtime.Exception through the using alias at the top,
                // so only that type is caught and shown through Logger.ErrorShow.
                Logger.ErrorShow(ex);
            }
            finally
            {
                // The chain is cleared on every exit, so a later run of the same object starts
                // with no base.
                if (_dimNewIds.Count > 0)
                {
                    _dimNewIds.Clear();
                }
                //退出
                Exit();
            }
        }

        #region Execute
        /// <summary>接力連続標注執行</summary>
        private void ExecuteCommand()
        {
            // Both values persist across passes: dimOldId is the dimension to continue from, and
            // firstPoint is the point, in UCS, that the Draw methods use to choose which extension
            // line the new dimension starts at. ObjectId.Null means there is no base yet.
            var dimOldId = ObjectId.Null;
            var firstPoint = Point3d.Origin;
            // Each run starts outside the undo state, so the same-point rejection is active from
            // the first placement.
            _isUndo = false;
            while (true)
            {
                // When a chain exists, its top replaces whatever the previous pass left, and its
                // stored WCS point is turned back into UCS.
                if (_dimNewIds.Count > 0)
                {
                    dimOldId = _dimNewIds.Peek().Item1;
                    firstPoint = _dimNewIds.Peek().Item2.TransformBy(CoordConverter.WcsToUcs());
                }

                //ホットキーsまたは接力連続標注が失敗した場合
                if (dimOldId == ObjectId.Null || !_isContinue)
                {
                    //標準寸法または径寸法を選択
                    var ss = SelectImplied();
                    // The pickfirst set is read and then emptied, so later trips through this
                    // branch (after S, Enter or a rejected base) prompt for an entity instead of
                    // reusing the same set.
                    Util.Editor().SetImpliedSelection(SelectionSet.FromObjectIds(Array.Empty<ObjectId>()));
                    // A pickfirst set is used only when it holds exactly one object; an empty set
                    // or several objects fall through to the entity prompt.
                    if (ss != null && ss.Count == 1)
                    {
                        var so = ss[0];
                        dimOldId = so.ObjectId;

                        // A pick-point selection supplies the picked spot on the pick line,
                        // converted to UCS; any other selection method has no such point, so
                        // LASTPOINT is used instead.
                        if (so.SelectionMethod == SelectionMethod.PickPoint)
                            firstPoint = ((PickPointSelectedObject)so).PickPoint.PointOnLine.TransformBy(CoordConverter.WcsToUcs());
                        else
                            firstPoint = GetLastPoint();
                    }
                    else
                    {
                        {
                            // AllowNone lets Enter end the prompt with None, and
                            // AllowObjectOnLockedLayer lets a dimension on a locked layer serve as
                            // the base.
                            var peo = new PromptEntityOptions("\n" + DCOResources.CM_PromptEntityOptions_SelectDim)
                            {
                                // 達成する際必ずしも図面上で図形を選択しなくとも可能
                                AllowNone = true,
                                // 図面ロック可能
                                AllowObjectOnLockedLayer = true
                            };

                            // 初期化
                            _isEnter = false;
                            // Both handlers are attached only around this GetEntity call and are
                            // detached right after it, so they react to no other prompt.
                            Util.Editor().PromptedForPoint += Editor_PromptForPoint;
                            Util.Editor().PromptForEntityEnding += Editor_PromptForEntityEnding;
                            var per = _userInput.GetEntity(peo);
                            Util.Editor().PromptForEntityEnding -= Editor_PromptForEntityEnding;
                            Util.Editor().PromptedForPoint -= Editor_PromptForPoint;
                            // Any status other than OK, including None from Enter, clears
                            // _isContinue and returns, which ends the command through OnCommand's
                            // finally.
                            if (per.Status != PromptStatus.OK)
                            {
                                _isContinue = false;
                                return;
                            }

                            dimOldId = per.ObjectId;

                            // PickedPoint is treated as UCS here; like the other selection paths,
                            // it is converted to WCS just before the pair is pushed as the chain's
                            // bottom entry.
                            firstPoint = per.PickedPoint;
                        }
                    }

                    //AutoCAD座標系を保存され、第一点を判定し新規標注キューに注入
                    _dimNewIds.Push((dimOldId, firstPoint.TransformBy(CoordConverter.UcsToWcs())));
                }

                // Each pass opens its own transaction and opens the base for write inside it; only
                // the OK placement path and the undo path commit.
                using (var trans = Util.StartTransaction())
                using (var dimOld = TransactionHelper.GetObject<Entity>(trans, dimOldId, OpenMode.ForWrite, false, true))
                {
                    // Declared outside the try so that the finally can dispose whatever a Draw
                    // method produced, on every way out of the pass, including continue and
                    // return.
                    Dimension dimNew = null;
                    try
                    {
                        PromptResult pr = null;
                        var secondPoint = Point3d.Origin;
                        // Type patterns pick the builder: linear and aligned bases go to
                        // DrawRotDim, both angular kinds go to DrawAngDim, and ordinates go to
                        // DrawOrdDim. A base whose normal is not along the UCS Z axis, or a type
                        // that is not listed, leaves pr null.
                        switch (dimOld)
                        {
                            case RotatedDimension rotDimRoot:
                                {
                                    if (!CheckUcsAligned(rotDimRoot))
                                        break;

                                    pr = DrawRotDim(rotDimRoot, firstPoint, out dimNew, out secondPoint);
                                    break;
                                }
                            // Aligned bases are continued as RotatedDimension objects through the
                            // AlignedDimension overload.
                            case AlignedDimension aliDimRoot:
                                {
                                    if (!CheckUcsAligned(aliDimRoot))
                                        break;
                                    pr = DrawRotDim(aliDimRoot, firstPoint, out dimNew, out secondPoint);
                                    break;
                                }
                            case Point3AngularDimension angDimRoot:
                                {
                                    if (!CheckUcsAligned(angDimRoot))
                                        break;

                                    pr = DrawAngDim(angDimRoot, firstPoint, out dimNew, out secondPoint);
                                    break;
                                }
                            // Two-line angular bases are continued as Point3AngularDimension
                            // objects whose vertex is the intersection of the two lines.
                            case LineAngularDimension2 angDimRoot:
                                {
                                    if (!CheckUcsAligned(angDimRoot))
                                        break;

                                    pr = DrawAngDim(angDimRoot, firstPoint, out dimNew, out secondPoint);
                                    break;
                                }
                            case OrdinateDimension ordDimRoot:
                                {
                                    if (!CheckUcsAligned(ordDimRoot))
                                        break;

                                    // Ordinate continuation takes no first point; the new
                                    // dimension copies the base's points directly.
                                    pr = DrawOrdDim(ordDimRoot, out dimNew, out secondPoint);
                                    break;
                                }
                            default:
                                {
                                    // Any other entity type reports CM_M2 and leaves pr null, so
                                    // the pass restarts at selection.
                                    WriteMessage(DCOResources.CM_M2);
                                    _userOutput?.AppendMessageCm2(DCOResources.CM_M2);
                                    break;
                                }
                        }

                        // A null result (unsupported or misaligned base) or None (Enter at the
                        // jig, allowed by NullResponseAccepted) drops the whole chain and returns
                        // to selection without committing this transaction.
                        if (pr == null || pr.Status == PromptStatus.None)
                        {
                            dimOldId = ObjectId.Null;
                            firstPoint = Point3d.Origin;
                            _dimNewIds.Clear();
                            continue;
                        }

                        // OK places the dimension, Other and Keyword handle typed input, and
                        // Cancel ends the command; any other status reaches the return after the
                        // switch.
                        switch (pr.Status)
                        {
                            case PromptStatus.OK:
                                {
                                    // While chaining, and not right after an undo, a second point
                                    // equal to the chain's first point (compared in UCS) is
                                    // rejected with a message for its type. The chain is then
                                    // reset, and the new dimension is disposed by the finally
                                    // without being added.
                                    if (_isContinue && !_isUndo &&
                                        MathEx.IsEqual(secondPoint.TransformBy(CoordConverter.WcsToUcs()), firstPoint))
                                    {
                                        // The Draw methods produce only RotatedDimension,
                                        // Point3AngularDimension or OrdinateDimension, so each
                                        // rejected case prints one of these three messages.
                                        switch (dimNew)
                                        {
                                            case RotatedDimension _:
                                                WriteMessage(DCOResources.CM_M5);
                                                _userOutput?.AppendMessageCm5(DCOResources.CM_M5);
                                                break;
                                            case Point3AngularDimension _:
                                                WriteMessage(DCOResources.CM_M6);
                                                _userOutput?.AppendMessageCm6(DCOResources.CM_M6);
                                                break;
                                            case OrdinateDimension _:
                                                WriteMessage(DCOResources.CM_M7);
                                                _userOutput?.AppendMessageCm7(DCOResources.CM_M7);
                                                break;
                                        }

                                        dimOldId = ObjectId.Null;
                                        firstPoint = Point3d.Origin;
                                        _dimNewIds.Clear();
                                        continue;
                                    }

                                    _isUndo = false;
                                    // The new dimension was built from a clone moved into UCS, so
                                    // it is moved back to WCS before it joins the current space.
                                    dimNew.TransformBy(CoordConverter.UcsToWcs());
                                    TransactionHelper.AddNewlyCreatedDBObject(trans, dimNew, true, TransactionHelper.CurrentSpace(trans, OpenMode.ForWrite));
                                    // The id is reported only after the add, once the dimension
                                    // has its ObjectId.
                                    _userOutput?.Appended(dimNew.ObjectId);
                                    // Pushing the new dimension makes it the next pass's base;
                                    // secondPoint goes with it, so the next dimension starts from
                                    // the extension line nearest where this one was placed.
                                    _dimNewIds.Push((dimNew.ObjectId, secondPoint));
                                    // The same pair is recorded in the shared per-database history
                                    // that the undo branch reads.
                                    Util.SetLastDimId((dimNew.ObjectId, secondPoint));
                                    double measurement = dimNew.Measurement;
                                    // Setting _isContinue keeps the next pass chaining from the
                                    // stack top instead of asking for a selection.
                                    _isContinue = true;
                                    switch (dimNew)
                                    {
                                        case RotatedDimension _:
                                        case AlignedDimension _:
                                        case OrdinateDimension _:
                                            {
                                                // Linear and ordinate results are reported with
                                                // DIMDEC decimal places.
                                                int dimDec = GetDimDec();
                                                measurement = dimNew.Measurement;
                                                // Builds a scientific-notation pattern: with DIMDEC
                                                // 3, "0." is padded with '#' to length 5, which
                                                // gives "0.###E+00". It is used only when the
                                                // measurement's default ToString already contains an
                                                // E; otherwise the rounded value is formatted
                                                // directly.
                                                string text = "0.".PadRight(dimDec + 2, '#') + "E+00";
                                                string text2 = (measurement.ToString().Contains("E") ? string.Format(DCOResources.CM_DimensionText, Math.Round(measurement, dimDec).ToString(text)) : string.Format(DCOResources.CM_DimensionText, Math.Round(measurement, dimDec)));
                                                WriteMessage(text2);
                                                _userOutput?.AppendMessageDimensionText(text2);
                                                break;
                                            }
                                        case Point3AngularDimension _:
                                        case LineAngularDimension2 _:
                                            {
                                                // Angular measurements are in radians; DIMADEC gives
                                                // the decimal places and Dimaunit picks the display
                                                // unit.
                                                int dimAdec = GetDimAdec();
                                                measurement = dimNew.Measurement;
                                                switch (dimNew.Dimaunit)
                                                {
                                                    case 0:
                                                        // 57.29577951308232 is the number of degrees in a
                                                        // radian, so a right angle of about 1.5708 radians
                                                        // reports 90.
                                                        measurement = dimNew.Measurement * 57.29577951308232;
                                                        WriteMessage(DCOResources.CM_DimensionText, Math.Round(measurement, dimAdec));
                                                        _userOutput?.AppendMessageDimensionText(string.Format(DCOResources.CM_DimensionText, Math.Round(measurement, dimAdec)));
                                                        break;
                                                    // Unit 1 is formatted by
                                                    // DoubleHelper.RadiansToDegreesMinutes, unit 2 is
                                                    // converted to gradians with a g suffix, and unit 3
                                                    // keeps radians with an r suffix; any other Dimaunit
                                                    // value prints nothing.
                                                    case 1:
                                                        WriteMessage(DCOResources.CM_DimensionText, DoubleHelper.RadiansToDegreesMinutes(measurement, dimAdec));
                                                        _userOutput?.AppendMessageDimensionText(string.Format(DCOResources.CM_DimensionText, DoubleHelper.RadiansToDegreesMinutes(measurement, dimAdec)));
                                                        break;
                                                    case 2:
                                                        WriteMessage(DCOResources.CM_DimensionText, DoubleHelper.RadiansToGradians(dimNew.Measurement, dimAdec) + "g");
                                                        _userOutput?.AppendMessageDimensionText(string.Format(DCOResources.CM_DimensionText, DoubleHelper.RadiansToGradians(dimNew.Measurement, dimAdec) + "g"));
                                                        break;
                                                    case 3:
                                                        WriteMessage(DCOResources.CM_DimensionText, Math.Round(measurement, dimAdec) + "r");
                                                        _userOutput?.AppendMessageDimensionText(string.Format(DCOResources.CM_DimensionText, Math.Round(measurement, dimAdec) + "r"));
                                                        break;
                                                }
                                                break;
                                            }
                                        default:
                                            WriteMessage(DCOResources.CM_M2);
                                            _userOutput?.AppendMessageCm2(DCOResources.CM_M2);
                                            break;
                                    }
                                    // The commit keeps the new dimension, and continue starts the
                                    // next pass with it as the base.
                                    trans.Commit();
                                    continue;
                                }
                            // Typed text that is neither a point nor a keyword (accepted through
                            // AcceptOtherInputString) only prints a message; the chain is
                            // untouched and the same base is prompted again.
                            case PromptStatus.Other:
                                WriteMessage(DCOResources.CM_InvalidPointInput);
                                _userOutput?.AppendMessageInvalidPoint(DCOResources.CM_InvalidPointInput);
                                _isContinue = true;
                                continue;
                            case PromptStatus.Keyword:
                                {
                                    // The keyword is compared with the literals S and U; any other
                                    // keyword restarts the pass with the chain unchanged.
                                    var keyword = pr.StringResult;
                                    // S drops the chain and returns to selection without erasing
                                    // any dimension already placed.
                                    if (keyword == "S")
                                    {
                                        dimOldId = ObjectId.Null;
                                        firstPoint = Point3d.Origin;
                                        _dimNewIds.Clear();
                                        continue;
                                    }

                                    if (keyword != "U")
                                        continue;

                                    // The undo flag makes the next placement skip the same-point
                                    // rejection.
                                    _isUndo = true;
                                    // More than one entry is needed because the bottom entry is
                                    // the selected source dimension, which undo never erases.
                                    if (_dimNewIds.Count > 1)
                                    {
                                        // The popped dimension is erased if it could be opened,
                                        // and the erase is committed at once, before the shared
                                        // history is checked.
                                        var undoId = _dimNewIds.Pop().Item1;
                                        using (var undoObj = TransactionHelper.GetObject<DBObject>(trans, undoId, OpenMode.ForWrite, true, true))
                                        {
                                            if (undoObj != null)
                                                undoObj.Erase();
                                            trans.Commit();
                                        }

                                        // The shared history for the current database is looked
                                        // up; if its top is not the erased dimension (ObjectIds
                                        // compared through their string form), the history is left
                                        // as it is.
                                        var db = Util.GetCurrentDatabaseKey<Database, Stack<(ObjectId, Point3d)>>(Util.Database(), Util.LastDimIds.Keys) as Database;
                                        var lastDimIds = CollectionEx.GetValue<Database, Stack<(ObjectId, Point3d)>>(Util.LastDimIds, db);
                                        if (lastDimIds.Count <= 0)
                                            continue;
                                        if (!lastDimIds.Peek().Item1.ToString().Equals(undoId.ToString()))
                                            continue;

                                        // When the top matches, that entry is removed and the
                                        // history is read again. If entries remain, the new top is
                                        // loaded as the base; otherwise the base is cleared and
                                        // CM_M3 is shown.
                                        Util.RemoveCurrentLastDimId();
                                        db = Util.GetCurrentDatabaseKey<Database, Stack<(ObjectId, Point3d)>>(Util.Database(), Util.LastDimIds.Keys) as Database;
                                        lastDimIds = CollectionEx.GetValue<Database, Stack<(ObjectId, Point3d)>>(Util.LastDimIds, db);
                                        if (lastDimIds.Count > 0)
                                        {
                                            var lastDim = lastDimIds.Peek();
                                            dimOldId = lastDim.Item1;
                                            firstPoint = lastDim.Item2.TransformBy(CoordConverter.WcsToUcs());
                                            continue;
                                        }

                                        dimOldId = ObjectId.Null;
                                        firstPoint = Point3d.Origin;
                                        WriteMessage(DCOResources.CM_M3);
                                        _userOutput?.AppendMessageCm3(DCOResources.CM_M3);
                                        continue;
                                    }

                                    // When only the source dimension is left there is nothing to
                                    // undo, so CM_M3 is shown and chaining continues from the same
                                    // base.
                                    WriteMessage(DCOResources.CM_M3);
                                    _userOutput?.AppendMessageCm3(DCOResources.CM_M3);
                                    _isContinue = true;
                                    continue;
                                }
                            // Cancel ends the command; the inner finally disposes the unplaced
                            // dimension and OnCommand's finally clears the chain.
                            case PromptStatus.Cancel:
                                _isContinue = false;
                                return;
                        }
                        // Other statuses, such as Error, end the command the same way.
                        return;
                    }
                    finally
                    {
                        if (dimNew != null)
                            dimNew.Dispose();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 方向が正しいかどうかを確認
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        private bool CheckUcsAligned(Entity ent)
        {
            // Passes only when the angle between the entity's ECS Z axis and the UCS Z axis is
            // zero within DoubleHelper's tolerance, so a base seen from the opposite side (an
            // angle of π) is rejected with CM_M4, just like a tilted one.
            if (DoubleHelper.IsEqual(ent.Ecs.CoordinateSystem3d.Zaxis.GetAngleTo(CoordConverter.UcsZAxis()), 0))
                return true;

            WriteMessage(DCOResources.CM_M4);
            _userOutput?.AppendMessageCm4(DCOResources.CM_M4);
            return false;

        }

        /// <summary>
        /// Prints the nothing-selected message when the entity prompt ends with Error, unless a
        /// point prompt during that selection reported Enter.
        /// </summary>
        private void Editor_PromptForEntityEnding(object sender, PromptForEntityEndingEventArgs e)
        {
            if (e.Result.Status == PromptStatus.Error && !_isEnter)
                WriteMessage(DCOResources.CM_NothingSelected);
        }

        /// <summary>
        /// Records Enter (None) on a point prompt raised during entity selection;
        /// Editor_PromptForEntityEnding reads the flag.
        /// </summary>
        private void Editor_PromptForPoint(object sender, PromptPointResultEventArgs e)
        {
            if (e.Result.Status == PromptStatus.None)
                _isEnter = true;

        }

        /// <summary>
        /// With DIMCONTINUEMODE set to 1, each Draw method copies the dimension style, the layer
        /// and all style data from the base; with any other value it uses the child of the
        /// database's current style for the new dimension's class.
        /// </summary>
        internal bool GetDcoMode()
        {
            return SystemVariable.GetInt("DIMCONTINUEMODE") == 1;
        }

        /// <summary>
        /// Number of decimal places used for the angular measurement report.
        /// </summary>
        internal int GetDimAdec()
        {
            return SystemVariable.GetInt("DIMADEC");
        }

        /// <summary>
        /// Number of decimal places used for the linear and ordinate measurement report.
        /// </summary>
        internal int GetDimDec()
        {
            return SystemVariable.GetInt("DIMDEC");
        }

        /// <summary>
        /// Gives the first point when the pickfirst object was not picked at a point.
        /// </summary>
        internal Point3d GetLastPoint()
        {
            return SystemVariable.GetPoint3d("LASTPOINT");
        }

        /// <summary>
        /// Assigned to the Elevation of every new dimension.
        /// </summary>
        internal double GetElevation()
        {
            return SystemVariable.GetDouble("ELEVATION");
        }

        internal (ObjectId, Point3d) GetLastDim()
        {
            return Util.GetCurrentLastDim();
        }

        /// <summary>
        /// Normalizes the angle with DoubleHelper.NormalizeAngle and returns its complement to a
        /// full turn, keeping zero as zero rather than 2π; for example, a normalized π/2 gives
        /// 3π/2. The Draw methods pass the OCS rotation of the UCS X axis about the UCS Z axis.
        /// </summary>
        internal double GetHorizontalRotation(double ocsRot)
        {
            ocsRot = DoubleHelper.NormalizeAngle(ocsRot);

            return ocsRot != 0 ? (Math.PI * 2) - ocsRot : 0;
        }

        /// <summary>
        /// A non-OK implied selection, such as an empty pickfirst set, becomes an empty
        /// SelectionSet, so the caller sees Count 0.
        /// </summary>
        internal SelectionSet SelectImplied()
        {
            var psr = Util.Editor().SelectImplied();
            return psr.Status != PromptStatus.OK ? SelectionSet.FromObjectIds(Array.Empty<ObjectId>()) : psr.Value;
        }

        /// <summary>
        /// 繰り返し回転寸法線
        /// </summary>
        /// <param name="aliDimRoot"></param>
        /// <param name="pt"></param>
        /// <param name="dimNew"></param>
        /// <param name="lastPoint"></param>
        /// <returns></returns>
        private PromptResult DrawRotDim(AlignedDimension aliDimRoot, Point3d pt, out Dimension dimNew, out Point3d lastPoint)
        {
            // Builds a RotatedDimension that continues an aligned base and drags it with a jig;
            // the result and the out values go back to the main loop. The work is done on a clone
            // moved into UCS, so the base is untouched and the new dimension comes out in UCS.
            // elementRotation is the normalized OCS angle of the UCS X axis and only feeds
            // HorizontalRotation.
            var elementRotation = DoubleHelper.NormalizeAngle(CoordConverter.WcsVecToOcsRot(CoordConverter.UcsZAxis()
                , Util.Editor().CurrentUserCoordinateSystem.CoordinateSystem3d.Xaxis));

            //クローンエンティティを作成
            using (var rotDimOld = aliDimRoot.Clone() as AlignedDimension)
            {
                //ユーザー座標へ移行
                rotDimOld.TransformBy(CoordConverter.WcsToUcs());

                //繰り返し回転寸法を構築
                DimLinearCmd.GetNormalXy(rotDimOld, out _, out var dirVec);

                // The distances from pt to lines through each extension point along dirVec decide
                // which extension line is nearer. If pt lies on the line through XLine2Point,
                // dist2 is 0 and XLine2Point becomes the new start; a tie also picks XLine2Point,
                // because the test is a strict dist1 < dist2.
                var secondLine = new Line3d(rotDimOld.XLine1Point, dirVec).GetClosestPointTo(pt).Point - pt;
                var dist1 = secondLine.Length;
                secondLine = new Line3d(rotDimOld.XLine2Point, dirVec).GetClosestPointTo(pt).Point - pt;
                var dist2 = secondLine.Length;

                //新規尺度線の定付
                var rotDimNew = new RotatedDimension();

                rotDimNew.SetDatabaseDefaults();
                rotDimNew.XLine1Point = dist1 < dist2 ? rotDimOld.XLine1Point : rotDimOld.XLine2Point;
                // The new dimension line passes through the base's dimension line point.
                rotDimNew.DimLinePoint = rotDimOld.DimLinePoint;
                rotDimNew.Normal = rotDimOld.Normal;
                //尺寸线的角度等于指向引线终点的线的角度
                secondLine = rotDimOld.XLine2Point - rotDimOld.XLine1Point;
                // Rotation is the angle from XLine1Point to XLine2Point in the plane of the base
                // normal, so the rotated dimension measures along the aligned base's direction.
                rotDimNew.Rotation = secondLine.AngleOnPlane(new Plane(Point3d.Origin, rotDimOld.Normal));
                rotDimNew.HorizontalRotation = GetHorizontalRotation(elementRotation);
                rotDimNew.Elevation = GetElevation();

                // Each branch disposes its style data object at the end of the branch through the
                // using declaration.
                if (GetDcoMode())
                {
                    rotDimNew.DimensionStyle = rotDimOld.DimensionStyle;
                    rotDimNew.LayerId = rotDimOld.LayerId;
                    using var styleData = rotDimOld.GetDimstyleData(); //read all dimension var
                    rotDimNew.SetDimstyleData(styleData); //write all dimension var
                }
                else
                {
                    var db = Util.Database();
                    rotDimNew.DimensionStyle = db.GetDimensionStyleChildId(RXObject.GetClass(rotDimNew.GetType()), db.Dimstyle);
                    using var styleData = db.GetDimensionStyleChildData(RXObject.GetClass(rotDimNew.GetType()));
                    rotDimNew.SetDimstyleData(styleData);
                }
                rotDimNew.Dimtmove = 1;

                // The jig returns None on Enter, a typed string as Other, and the Select and Undo
                // keywords; Select is the default, and direct distance entry is off.
                var jig = new RotatedDimJig(rotDimNew)
                {
                    //図面カーソル位置取得JIG
                    Options = new JigPromptPointOptions
                    {
                        UserInputControls =
                            UserInputControls.NullResponseAccepted |
                            UserInputControls.Accept3dCoordinates |
                            UserInputControls.AcceptOtherInputString |
                            UserInputControls.DisableDirectDistanceInput,
                        Message = "\n" + DCOResources.CM_JigOpt_Select_SecondPoint
                    }
                };

                jig.Options.Keywords.Add(DCOResources.CM_JigOpt_Select_HotKey, DCOResources.CM_JigOpt_Select_HotKey,
                    DCOResources.CM_JigOpt_Select);

                jig.Options.Keywords.Add(DCOResources.CM_JigOpt_Undo_HotKey, DCOResources.CM_JigOpt_Undo_HotKey,
                    DCOResources.CM_JigOpt_Undo);

                jig.Options.Keywords.Default = DCOResources.CM_JigOpt_Select_HotKey;
                // dimNew is set before the prompt, so the caller can add or dispose it whatever
                // the outcome.
                dimNew = rotDimNew; //generate new dim instance for return in case of undo or new point

                var pr = (PromptPointResult)_userInput.AcquirePoint(jig);
                // If the prompt yields no result object, lastPoint falls back to the jig's last
                // tracked point; the caller converts it from WCS to UCS for the same-point check.
                lastPoint = pr?.Value ?? jig.LastValue;
                return pr;
            }
        }

        /// <summary>
        /// 回転寸法線
        /// </summary>
        /// <param name="rotDimRoot"></param>
        /// <param name="pt"></param>
        /// <param name="dimNew"></param>
        /// <param name="lastPoint"></param>
        /// <returns></returns>
        private PromptResult DrawRotDim(RotatedDimension rotDimRoot, Point3d pt, out Dimension dimNew, out Point3d lastPoint)
        {
            // Same flow as the aligned overload, except that the base's Rotation is copied
            // unchanged.
            var elementRotation = DoubleHelper.NormalizeAngle(CoordConverter.WcsVecToOcsRot(CoordConverter.UcsZAxis()
                , Util.Editor().CurrentUserCoordinateSystem.CoordinateSystem3d.Xaxis));

            //クローンエンティティを作成
            using (var rotDimOld = rotDimRoot.Clone() as RotatedDimension)
            {
                //ユーザー座標へ移行
                rotDimOld.TransformBy(CoordConverter.WcsToUcs());

                DimLinearCmd.GetNormalXy(rotDimOld, out _, out var dirVec);

                //2つの尺度線端点から指定点までの距離を比較
                var xLine1Pt = new Point3d(rotDimOld.XLine1Point.X, rotDimOld.XLine1Point.Y, rotDimOld.DimLinePoint.Z);
                var xLine2Pt = new Point3d(rotDimOld.XLine2Point.X, rotDimOld.XLine2Point.Y, rotDimOld.DimLinePoint.Z);
                // Both extension points are first moved to the dimension line's Z, so only the
                // in-plane offset decides; as in the aligned overload, a tie picks XLine2Point.
                var secondLine = new Line3d(xLine1Pt, dirVec).GetClosestPointTo(pt).Point - pt;
                var dist1 = secondLine.Length;
                secondLine = new Line3d(xLine2Pt, dirVec).GetClosestPointTo(pt).Point - pt;
                var dist2 = secondLine.Length;

                //新規尺度線の定付
                var rotDimNew = new RotatedDimension();

                rotDimNew.SetDatabaseDefaults();
                rotDimNew.DimLinePoint = rotDimOld.DimLinePoint;
                rotDimNew.Normal = rotDimOld.Normal;
                rotDimNew.Rotation = rotDimOld.Rotation;
                rotDimNew.HorizontalRotation = GetHorizontalRotation(elementRotation);
                rotDimNew.Elevation = GetElevation();
                // Only XLine1Point is chosen here; XLine2Point is not set by this method.
                rotDimNew.XLine1Point = dist1 < dist2 ? rotDimOld.XLine1Point : rotDimOld.XLine2Point;

                if (GetDcoMode())
                {
                    rotDimNew.DimensionStyle = rotDimOld.DimensionStyle;
                    rotDimNew.LayerId = rotDimOld.LayerId;
                    using var styleData = rotDimOld.GetDimstyleData(); //read all dimension var
                    rotDimNew.SetDimstyleData(styleData); //write all dimension var
                }
                else
                {
                    var db = Util.Database();
                    rotDimNew.DimensionStyle = db.GetDimensionStyleChildId(RXObject.GetClass(rotDimNew.GetType()), db.Dimstyle);
                    using var styleData = db.GetDimensionStyleChildData(RXObject.GetClass(rotDimNew.GetType()));
                    rotDimNew.SetDimstyleData(styleData);
                }
                rotDimNew.Dimtmove = 1;

                var jig = new RotatedDimJig(rotDimNew)
                {
                    //図面カーソル位置取得JIG
                    Options = new JigPromptPointOptions
                    {
                        UserInputControls =
                            UserInputControls.NullResponseAccepted |
                            UserInputControls.Accept3dCoordinates |
                            UserInputControls.AcceptOtherInputString |
                            UserInputControls.DisableDirectDistanceInput,

                        Message = $"\n{DCOResources.CM_JigOpt_Select_SecondPoint}"
                    }
                };

                jig.Options.Keywords.Add(DCOResources.CM_JigOpt_Select_HotKey, DCOResources.CM_JigOpt_Select_HotKey,
                    DCOResources.CM_JigOpt_Select);

                jig.Options.Keywords.Add(DCOResources.CM_JigOpt_Undo_HotKey, DCOResources.CM_JigOpt_Undo_HotKey,
                    DCOResources.CM_JigOpt_Undo);

                jig.Options.Keywords.Default = DCOResources.CM_JigOpt_Select_HotKey;


                dimNew = rotDimNew; //generate new dim instance for return in case of undo or new point

                var pr = (PromptPointResult)_userInput.AcquirePoint(jig);

                lastPoint = pr?.Value ?? jig.LastValue;

                return pr;
            }
        }



        /// <summary>
        /// 角度寸法線の繰り返し
        /// </summary>
        /// <param name="angDimRoot"></param>
        /// <param name="pt"></param>
        /// <param name="dimNew"></param>
        /// <param name="lastPoint"></param>
        /// <returns></returns>
        private PromptResult DrawAngDim(Point3AngularDimension angDimRoot, Point3d pt, out Dimension dimNew, out Point3d lastPoint)
        {
            // Continues a three-point angular base: the vertex and the arc point are copied, and
            // the two extension points are ordered so that the one nearer pt comes first.
            var elementRotation = DoubleHelper.NormalizeAngle(CoordConverter.WcsVecToOcsRot(CoordConverter.UcsZAxis()
                , Util.Editor().CurrentUserCoordinateSystem.CoordinateSystem3d.Xaxis));

            //クローンエンティティを作成
            using (var angDimOld = angDimRoot.Clone() as Point3AngularDimension)
            {
                //ユーザー座標へ移行
                angDimOld.TransformBy(CoordConverter.WcsToUcs());

                //2つの尺度線端点から指定点までの距離を比較
                var dist1 = (pt - angDimOld.XLine1Point).Length;
                var dist2 = (pt - angDimOld.XLine2Point).Length;

                //新規尺度線の定付
                var angDimNew = new Point3AngularDimension();
                angDimNew.SetDatabaseDefaults();
                // With dist1 <= dist2 the order is kept; otherwise the points swap, so a pt nearer
                // XLine2Point makes that point XLine1Point. A tie keeps the original order.
                angDimNew.XLine1Point = dist1 <= dist2 ? angDimOld.XLine1Point : angDimOld.XLine2Point;
                angDimNew.XLine2Point = dist1 > dist2 ? angDimOld.XLine1Point : angDimOld.XLine2Point;
                angDimNew.ArcPoint = angDimOld.ArcPoint;
                angDimNew.CenterPoint = angDimOld.CenterPoint;
                angDimNew.Normal = angDimOld.Normal;
                angDimNew.HorizontalRotation = GetHorizontalRotation(elementRotation);
                if (GetDcoMode())
                {
                    angDimNew.DimensionStyle = angDimOld.DimensionStyle;
                    angDimNew.LayerId = angDimOld.LayerId;
                    using var styleData = angDimOld.GetDimstyleData(); //read all dimension var
                    angDimNew.SetDimstyleData(styleData); //write all dimension var
                }
                else
                {
                    var db = Util.Database();
                    angDimNew.DimensionStyle = db.GetDimensionStyleChildId(RXObject.GetClass(angDimNew.GetType()), db.Dimstyle);
                    using var styleData = db.GetDimensionStyleChildData(RXObject.GetClass(angDimNew.GetType()));
                    angDimNew.SetDimstyleData(styleData);
                }
                angDimNew.Dimtmove = 1;

                var jig = new AngularDimJig(angDimNew, true)
                {
                    //図面カーソル位置取得JIG
                    Options = new JigPromptPointOptions
                    {
                        UserInputControls =
                            UserInputControls.NullResponseAccepted |
                            UserInputControls.Accept3dCoordinates |
                            UserInputControls.AcceptOtherInputString |
                            UserInputControls.DisableDirectDistanceInput,
                        Message = $"\n{DCOResources.CM_JigOpt_Select_SecondPoint}"
                    }
                };

                jig.Options.Keywords.Add(DCOResources.CM_JigOpt_Select_HotKey, DCOResources.CM_JigOpt_Select_HotKey,
                    DCOResources.CM_JigOpt_Select);

                jig.Options.Keywords.Add(DCOResources.CM_JigOpt_Undo_HotKey, DCOResources.CM_JigOpt_Undo_HotKey,
                    DCOResources.CM_JigOpt_Undo);

                jig.Options.Keywords.Default = DCOResources.CM_JigOpt_Select_HotKey;
                dimNew = angDimNew; //generate new dim instance for return in case of undo or new point
                // Elevation is set after dimNew is assigned, but it is the same object and is set
                // before the prompt.
                angDimNew.Elevation = GetElevation();
                var pr = (PromptPointResult)_userInput.AcquirePoint(jig);
                lastPoint = pr?.Value ?? jig.LastValue;
                return pr;
            }
        }

        /// <summary>
        /// 角度寸法線
        /// </summary>
        /// <param name="angDimRoot"></param>
        /// <param name="pt"></param>
        /// <param name="dimNew"></param>
        /// <param name="lastPoint"></param>
        /// <returns></returns>
        private PromptResult DrawAngDim(LineAngularDimension2 angDimRoot, Point3d pt, out Dimension dimNew, out Point3d lastPoint)
        {
            // Turns a two-line angular base into a Point3AngularDimension whose vertex is the
            // intersection of the two extension lines, again working on a clone in UCS.
            var elementRotation = DoubleHelper.NormalizeAngle(CoordConverter.WcsVecToOcsRot(CoordConverter.UcsZAxis()
                , Util.Editor().CurrentUserCoordinateSystem.CoordinateSystem3d.Xaxis));

            //クローンエンティティを作成
            using (var angDimOld = angDimRoot.Clone() as LineAngularDimension2)
            {
                //ユーザー座標へ移行
                angDimOld.TransformBy(CoordConverter.WcsToUcs());

                //角度寸法を構築　1線延長と2線延長線交点と角度寸法線交点を求める
                var start1Pt = new Point3d(angDimOld.XLine1Start.X, angDimOld.XLine1Start.Y, 0.0);
                var end1Pt = new Point3d(angDimOld.XLine1End.X, angDimOld.XLine1End.Y, 0.0);
                var start2Pt = new Point3d(angDimOld.XLine2Start.X, angDimOld.XLine2Start.Y, 0.0);
                var end2Pt = new Point3d(angDimOld.XLine2End.X, angDimOld.XLine2End.Y, 0.0);
                // The endpoints are flattened to Z 0 so the two lines meet in the XY plane; their
                // intersection, inPt, becomes the new vertex.
                var line1 = new Line3d(start1Pt, end1Pt);
                var line2 = new Line3d(start2Pt, end2Pt);
                var intPoints = line1.IntersectWith(line2);
                // A null intersection result throws an ArithmeticException out of this method; the
                // later two checks do the same.
                if (intPoints == null)
                    throw new ArithmeticException("2 lines not intersected");

                var inPt = intPoints[0];

                // A vertical line through inPt is intersected with each original, unflattened
                // line, which gives the vertex at each line's own height (inPt1 and inPt2).
                var intLine = new Line3d(inPt, Vector3d.ZAxis);
                intPoints = new Line3d(angDimOld.XLine1Start, angDimOld.XLine1End).IntersectWith(intLine);
                if (intPoints == null)
                    throw new ArithmeticException("2 lines not intersected");

                var inPt1 = intPoints[0];
                intPoints = new Line3d(angDimOld.XLine2Start, angDimOld.XLine2End).IntersectWith(intLine);
                if (intPoints == null)
                    throw new ArithmeticException("2 lines not intersected");

                var inPt2 = intPoints[0];

                // dir1Vec runs from the flattened start toward the vertex, and end1Vec runs from
                // the original start to inPt1; if the start is the vertex itself, the end point is
                // used instead. For example, a start of (0,0,0) and a vertex of (10,0,0) give
                // end1Vec (10,0,0), so inPt1 - end1Vec is the start and inPt1 + end1Vec is its
                // mirror, (20,0,0).
                var dir1Vec = inPt - start1Pt;
                var end1Vec = inPt1 - angDimOld.XLine1Start;
                if (dir1Vec.IsZeroLength())
                {
                    dir1Vec = inPt - end1Pt;
                    end1Vec = inPt1 - angDimOld.XLine1End;
                }

                var dir2Vec = inPt - start2Pt;
                var end2Vec = inPt2 - angDimOld.XLine2Start;
                if (dir2Vec.IsZeroLength())
                {
                    dir2Vec = inPt - end2Pt;
                    end2Vec = inPt2 - angDimOld.XLine2End;
                }

                // dirCenterVec points from the vertex to the arc point.
                var dirCenterVec = angDimOld.ArcPoint - inPt;

                var angDirVec = dir1Vec.CrossProduct(dir2Vec).GetNormal();
                var angCenterVec = dir1Vec.CrossProduct(dirCenterVec).GetNormal();
                var centerDirVec = dirCenterVec.CrossProduct(dir2Vec).GetNormal();

                Point3d xLine1Pt;
                Point3d xLine2Pt;
                if (MathEx.IsEqual(angCenterVec, angDirVec))
                {
                    if (MathEx.IsEqual(centerDirVec, angDirVec))
                    {
                        xLine1Pt = inPt1 + end1Vec;
                        xLine2Pt = inPt2 + end2Vec;
                    }
                    else
                    {
                        xLine1Pt = inPt2 + end2Vec;
                        xLine2Pt = inPt1 - end1Vec;
                    }
                }
                else if (MathEx.IsEqual(centerDirVec, angDirVec))
                {
                    xLine1Pt = inPt2 - end2Vec;
                    xLine2Pt = inPt1 + end1Vec;
                }
                else
                {
                    xLine1Pt = inPt1 - end1Vec;
                    xLine2Pt = inPt2 - end2Vec;
                }

                //2つのテキスト尺度線の端点からポインタまでの距離を比較
                var dist1 = (xLine1Pt - pt).Length;
                var dist2 = (xLine2Pt - pt).Length;
                // The extension point nearer pt becomes the first point; on a tie, the order
                // chosen above is kept.
                if (dist2 < dist1)
                {
                    (xLine1Pt, xLine2Pt) = (xLine2Pt, xLine1Pt);
                }

                //新規尺度線の定付
                var angDimNew = new Point3AngularDimension();
                angDimNew.SetDatabaseDefaults();
                angDimNew.XLine1Point = xLine1Pt;
                angDimNew.XLine2Point = xLine2Pt;
                angDimNew.ArcPoint = angDimOld.ArcPoint;
                // The vertex is the flattened intersection, so its Z is 0.
                angDimNew.CenterPoint = inPt;
                angDimNew.Normal = angDimOld.Normal;
                angDimNew.HorizontalRotation = GetHorizontalRotation(elementRotation);

                if (GetDcoMode())
                {
                    angDimNew.DimensionStyle = angDimOld.DimensionStyle;
                    angDimNew.LayerId = angDimOld.LayerId;
                    using var styleData = angDimOld.GetDimstyleData(); //read all dimension var
                    angDimNew.SetDimstyleData(styleData); //write all dimension var
                }
                else
                {
                    var db = Util.Database();
                    angDimNew.DimensionStyle = db.GetDimensionStyleChildId(RXObject.GetClass(angDimNew.GetType()), db.Dimstyle);
                    using var styleData = db.GetDimensionStyleChildData(RXObject.GetClass(angDimNew.GetType()));
                    angDimNew.SetDimstyleData(styleData);
                }
                angDimNew.Dimtmove = 1;

                var jig = new AngularDimJig(angDimNew, false)
                {
                    //図面カーソル位置取得JIG
                    Options = new JigPromptPointOptions
                    {
                        UserInputControls =
                            UserInputControls.NullResponseAccepted |
                            UserInputControls.Accept3dCoordinates |
                            UserInputControls.AcceptOtherInputString |
                            UserInputControls.DisableDirectDistanceInput,
                        Message = "\n" + DCOResources.CM_JigOpt_Select_SecondPoint
                    }
                };

                jig.Options.Keywords.Add(DCOResources.CM_JigOpt_Select_HotKey, DCOResources.CM_JigOpt_Select_HotKey,
                    DCOResources.CM_JigOpt_Select);

                jig.Options.Keywords.Add(DCOResources.CM_JigOpt_Undo_HotKey, DCOResources.CM_JigOpt_Undo_HotKey,
                    DCOResources.CM_JigOpt_Undo);

                jig.Options.Keywords.Default = DCOResources.CM_JigOpt_Select_HotKey;
                dimNew = angDimNew; //for undo or next point
                dimNew.Elevation = GetElevation();
                var pr = (PromptPointResult)_userInput.AcquirePoint(jig);
                lastPoint = pr?.Value ?? jig.LastValue;
                return pr;
            }
        }

        /// <summary>
        /// 座標差寸法
        /// </summary>
        /// <param name="ordDimRoot"></param>
        /// <param name="dimNew"></param>
        /// <param name="lastPoint"></param>
        /// <returns></returns>
        private PromptResult DrawOrdDim(OrdinateDimension ordDimRoot, out Dimension dimNew, out Point3d lastPoint)
        {
            // Continues an ordinate base by copying its defining point, leader end point, axis
            // choice and origin into a new OrdinateDimension; unlike the other builders, no first
            // point takes part.
            var elementRotation = DoubleHelper.NormalizeAngle(CoordConverter.WcsVecToOcsRot(CoordConverter.UcsZAxis()
                , Util.Editor().CurrentUserCoordinateSystem.CoordinateSystem3d.Xaxis));

            //クローンエンティティを作成
            using (var ordDimOld = ordDimRoot.Clone() as OrdinateDimension)
            {
                //ユーザー座標へ移行
                ordDimOld.TransformBy(CoordConverter.WcsToUcs());

                //新規尺度線の定付
                var ordDimNew = new OrdinateDimension();
                ordDimNew.SetDatabaseDefaults();
                ordDimNew.DefiningPoint = ordDimOld.DefiningPoint;
                ordDimNew.LeaderEndPoint = ordDimOld.LeaderEndPoint;
                ordDimNew.Normal = ordDimOld.Normal;
                ordDimNew.UsingXAxis = ordDimOld.UsingXAxis;
                ordDimNew.Dimtmove = 1;
                ordDimNew.Origin = ordDimOld.Origin;
                ordDimNew.HorizontalRotation = GetHorizontalRotation(elementRotation);
                ordDimNew.Elevation = GetElevation();
                if (GetDcoMode())
                {
                    ordDimNew.DimensionStyle = ordDimOld.DimensionStyle;
                    ordDimNew.LayerId = ordDimOld.LayerId;
                    using var styleData = ordDimOld.GetDimstyleData(); // DCOスタイル　クローン エンティティを使用
                    ordDimNew.SetDimstyleData(styleData);
                }
                else
                {
                    var db = Util.Database();
                    ordDimNew.DimensionStyle = db.GetDimensionStyleChildId(RXObject.GetClass(ordDimNew.GetType()), db.Dimstyle);
                    using var styleData = db.GetDimensionStyleChildData(RXObject.GetClass(ordDimNew.GetType()));
                    ordDimNew.SetDimstyleData(styleData);
                }

                var jig = new OrdinateDimJig(ordDimNew)
                {
                    //図面カーソル位置取得JIG
                    Options = new JigPromptPointOptions
                    {
                        UserInputControls =
                            UserInputControls.NullResponseAccepted |
                            UserInputControls.Accept3dCoordinates |
                            UserInputControls.AcceptOtherInputString |
                            UserInputControls.DisableDirectDistanceInput,
                        Message = "\n" + DCOResources.CM_P3
                    }
                };

                // Here the Undo keyword is added before Select, unlike the other builders, but
                // Select is still the default.
                jig.Options.Keywords.Add(
                    DCOResources.CM_JigOpt_Undo_HotKey, DCOResources.CM_JigOpt_Undo_HotKey, DCOResources.CM_JigOpt_Undo);
                jig.Options.Keywords.Add(
                    DCOResources.CM_JigOpt_Select_HotKey, DCOResources.CM_JigOpt_Select_HotKey, DCOResources.CM_JigOpt_Select);
                jig.Options.Keywords.Default = DCOResources.CM_JigOpt_Select_HotKey;
                dimNew = ordDimNew; //for undo or next point

                var pr = (PromptPointResult)_userInput.AcquirePoint(jig);
                lastPoint = pr?.Value ?? jig.LastValue;
                return pr;
            }
        }

        /// <summary>
        /// Empty nested type that joins UserInputBase with IUserInput; the constructor uses it as
        /// the prompt implementation.
        /// </summary>
        private class UserInput : UserInputBase, IUserInput
        {
        }

        /// <summary>
        /// Callbacks that mirror each message and each placed dimension; Appended(ObjectId), from
        /// INotifyId, is called once for each dimension added.
        /// </summary>
        internal interface IUserOutput : INotifyId
        {
            /// <summary>
            /// 見込み外のエンティティがきた場合
            /// </summary>
            void AppendMessageCm2(string message);

            /// <summary>
            /// Called when undo finds nothing left to remove from the chain, or when the shared
            /// history runs out.
            /// </summary>
            void AppendMessageCm3(string message);

            /// <summary>
            /// 座標入力エラー
            /// </summary>
            void AppendMessageInvalidPoint(string message);

            /// <summary>
            /// Receives the formatted measurement of each placed dimension.
            /// </summary>
            void AppendMessageDimensionText(string message);

            /// <summary>
            /// 座標系でエラー
            /// </summary>
            void AppendMessageCm4(string message);

            /// <summary>
            /// 回転標注なので再度標注してください
            /// </summary>
            void AppendMessageCm5(string message);

            /// <summary>
            /// 角度標注なので再度標注してください
            /// </summary>
            void AppendMessageCm6(string message);

            /// <summary>
            /// Called when a new ordinate dimension's point equals the chain's first point and the
            /// chain is reset.
            /// </summary>
            void AppendMessageCm7(string message);
        }
    }
}
