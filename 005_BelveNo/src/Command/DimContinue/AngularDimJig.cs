/*
 * A preview jig for an angular dimension that keeps the first extension-line point and the arc
 * radius fixed while the second extension line follows the cursor. The constructor records the
 * fixed point and builds a circle of the arc radius around the centre. OnUpdate works in UCS, so
 * it converts the cursor point before building vectors from the centre. Draw moves the dimension
 * into WCS to render it and then back, so the next OnUpdate again starts from UCS values.
 */
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using System;
using BelveNo.Utility;
using BelveNo.Utility.PointDrawJigN;

namespace BelveNo.Command.DimContinue
{
    internal class AngularDimJig : JigActions
    {
        /// <summary>
        /// The circle of the original arc radius around the centre, in the dimension's plane.
        /// OnUpdate snaps the arc point onto it, so the arc keeps its radius.
        /// </summary>
        private readonly CircularArc3d _circular1;
        /// <summary>
        /// The extension-line point that stays put; the other end of the angle comes from the
        /// cursor.
        /// </summary>
        private readonly Point3d _xLinePoint;
        private readonly Point3AngularDimension _angDim;
        private readonly bool _isPointAng;
        private readonly Point3AngularDimension _angDimDraw;
        private Point3d _xLine1;
        private Point3d _xLine2;
        private bool _resultDraw;
        private Vector3d _vec1;
        private Vector3d _vec2;
        private Vector3d _arcVec;
        private double _angle;
        private PointOnCurve3d _ptOnCrv1;

        #region Constructors

        public override JigPromptPointOptions Options { get; set; }

        public AngularDimJig(Point3AngularDimension angDim, bool isPointAng = true)
        {
            var normal = angDim.Normal;
            // The radius is the length of centre-to-arc-point, taken in the plane whose normal is
            // the dimension's normal.
            var ptR = (angDim.ArcPoint - angDim.CenterPoint).Convert2d(new Plane(Point3d.Origin, normal)).Length;
            _circular1 = new CircularArc3d(angDim.CenterPoint, normal, ptR);
            _xLinePoint = angDim.XLine1Point;
            _angDim = angDim;

            _xLine1 = _angDim.XLine1Point;
            _xLine2 = _angDim.XLine2Point;
            _isPointAng = isPointAng;

            _angDimDraw = angDim;
        }

        #endregion

        #region Public Methods

        public override bool Draw(WorldGeometry geometry)
        {
            _angDimDraw.TransformBy(CoordConverter.UcsToWcs());
            _resultDraw = geometry.Draw(_angDimDraw);
            // Transforms back so the stored geometry is again in UCS for OnUpdate.
            _angDimDraw.TransformBy(CoordConverter.WcsToUcs());

            return _resultDraw;
        }

        public override void OnUpdate()
        {
            LastValue = LastValue.TransformBy(CoordConverter.WcsToUcs());
            _vec1 = _xLinePoint - _angDimDraw.CenterPoint;
            _vec2 = LastValue - _angDimDraw.CenterPoint;

            // The angle from the fixed line to the cursor, measured about the normal.
            _angle = _vec1.GetAngleTo(_vec2, _angDimDraw.Normal);
            // When the angle is over π, the extension lines swap, so XLine1 to XLine2 spans the
            // side under π.
            _angDimDraw.XLine1Point = _angle > Math.PI ? LastValue : _xLinePoint;
            _angDimDraw.XLine2Point = _angle > Math.PI ? _xLinePoint : LastValue;

            // The arc sits a third of the way along the swept side. At 90°, vec1 turns by 30°. At
            // 270°, vec2 turns by (360−270)/3 = 30°.
            _arcVec = _angle >= Math.PI
                ? _vec2.RotateBy((2 * Math.PI - _angle) / 3, _angDimDraw.Normal)
                : _vec1.RotateBy(_angle / 3, _angDimDraw.Normal);

            // Projects the rotated direction onto the stored circle to get the arc point.
            _ptOnCrv1 = _circular1.GetClosestPointTo(_angDimDraw.CenterPoint + _arcVec);
            _angDimDraw.ArcPoint = _ptOnCrv1.Point;
        }

        #endregion
    }

}
