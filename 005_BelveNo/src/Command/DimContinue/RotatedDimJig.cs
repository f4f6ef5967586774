/*
 * A preview jig for a rotated linear dimension whose second extension-line point follows the
 * cursor. The dimension-line point slides along a fixed line through its original position, in a
 * direction from DimLinearCmd.GetNormalXy. Draw renders in WCS and transforms back to UCS.
 */
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using System;
using BelveNo.Command.DimLinear;
using BelveNo.Utility;
using BelveNo.Utility.PointDrawJigN;
using Environment = System.Environment;

namespace BelveNo.Command.DimContinue
{
    internal class RotatedDimJig : JigActions
    {
        private readonly Line3d _line1;
        private readonly RotatedDimension _rotDim;
        private bool _resultDraw;
        private PointOnCurve3d _ptOnCrv1;

        #region Constructors

        public override JigPromptPointOptions Options { get; set; }

        public RotatedDimJig(RotatedDimension rotDim)
        {
            DimLinearCmd.GetNormalXy(rotDim, out var defVec, out _);
            // The line that holds the dimension line. It passes through the original DimLinePoint.
            _line1 = new Line3d(rotDim.DimLinePoint, defVec);

            _rotDim = rotDim;
        }

        #endregion

        #region Public Methods

        public override bool Draw(WorldGeometry geometry)
        {
            _rotDim.TransformBy(CoordConverter.UcsToWcs());
            _resultDraw = geometry.Draw(_rotDim);
            _rotDim.TransformBy(CoordConverter.WcsToUcs());

            return _resultDraw;
        }

        public override void OnUpdate()
        {
            LastValue = LastValue.TransformBy(CoordConverter.WcsToUcs());
            // The cursor in UCS is projected onto the fixed line, so the dimension line stays
            // where it was while its extent grows or shrinks.
            _ptOnCrv1 = _line1.GetClosestPointTo(LastValue);
            _rotDim.DimLinePoint = _ptOnCrv1.Point;
            _rotDim.XLine2Point = LastValue;
        }

        #endregion
    }

}
