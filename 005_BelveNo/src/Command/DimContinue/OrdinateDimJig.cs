/*
 * A preview jig for an ordinate dimension whose defining point follows the cursor. The leader end
 * moves only along the measured axis. The constructor saves the original defining point, the
 * leader end and DIMDLI. OnUpdate converts the cursor to UCS and picks the side of the original
 * defining point the cursor is on. It then sets the leader end coordinate and copies the cursor
 * into DefiningPoint. Draw renders the dimension in WCS and transforms it back to UCS.
 */
using NordaRia.DatabaseServices;
using NordaRia.EditorInput;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using System;
using System.Linq;
using BelveNo.Utility;
using BelveNo.Utility.PointDrawJigN;
using Environment = System.Environment;

namespace BelveNo.Command.DimContinue
{
    internal class OrdinateDimJig : JigActions
    {
        private readonly Point3d _definingPoint;
        private readonly Point3d _leaderEndPoint;
        private readonly OrdinateDimension _ordDim;
        private bool _resultDraw;
        /// <summary>
        /// Read once, at construction, from the DIMDLI system variable. It is the least offset of
        /// the leader end beyond its original position.
        /// </summary>
        private readonly double _dimDli;
        private double _tmpX;
        private double _tmpY;
        private double _leaderEndPointX;
        private double _leaderEndPointY;

        #region Constructors

        public override JigPromptPointOptions Options { get; set; }

        public OrdinateDimJig(OrdinateDimension ordDim)
        {
            _definingPoint = ordDim.DefiningPoint;
            _leaderEndPoint = ordDim.LeaderEndPoint;
            _ordDim = ordDim;
            _dimDli = SystemVariable.GetDouble("DIMDLI");
        }

        #endregion

        public override bool Draw(WorldGeometry geometry)
        {
            _ordDim.TransformBy(CoordConverter.UcsToWcs());
            _resultDraw = geometry.Draw(_ordDim);
            _ordDim.TransformBy(CoordConverter.WcsToUcs());

            return _resultDraw;
        }

        public override void OnUpdate()
        {
            LastValue = LastValue.TransformBy(CoordConverter.WcsToUcs());

            if (_ordDim.UsingXAxis)
            {
                // MathEx.OrLess compares the cursor X with the original defining X and picks which
                // side the leader end moves to.
                if (MathEx.OrLess(LastValue.X, _definingPoint.X))
                {
                    _tmpX = _leaderEndPoint.X - _dimDli;
                    // With defining X 10, leader end X 10, DIMDLI 3.75 and cursor X 8, the result
                    // is min(6.25, 8, 10) = 6.25. With cursor X 5 it is 5. The leader end is at
                    // least DIMDLI past its start and never on the far side of the defining point.
                    _leaderEndPointX = Math.Min(Math.Min(_tmpX, LastValue.X), _definingPoint.X);
                }
                else
                {
                    _tmpX = _leaderEndPoint.X + _dimDli;
                    _leaderEndPointX = Math.Max(Math.Max(_tmpX, LastValue.X), _definingPoint.X);
                }

                // Only X changes here; Y keeps the current value, and Z is forced to 0.
                _ordDim.LeaderEndPoint = new Point3d(_leaderEndPointX, _ordDim.LeaderEndPoint.Y, 0);
            }
            else
            {
                // The Y-axis case mirrors the X case with the sides reversed: the max branch is
                // taken when MathEx.OrMore compares the cursor Y with the defining Y.
                if (MathEx.OrMore(LastValue.Y, _definingPoint.Y))
                {
                    _tmpY = _leaderEndPoint.Y + _dimDli;
                    _leaderEndPointY = Math.Max(Math.Max(_tmpY, LastValue.Y), _definingPoint.Y);
                }
                else
                {
                    _tmpY = _leaderEndPoint.Y - _dimDli;
                    _leaderEndPointY = Math.Min(Math.Min(_tmpY, LastValue.Y), _definingPoint.Y);
                }

                _ordDim.LeaderEndPoint = new Point3d(_ordDim.LeaderEndPoint.X, _leaderEndPointY, 0);
            }

            // The defining point follows the cursor, while the comparisons above keep using the
            // original _definingPoint.
            _ordDim.DefiningPoint = LastValue;
        }
    }
}
