/*
 * Holds a SweepOptions value behind read-only properties and returns copies of it built with new
 * SweepOptions(...). The same file defines SweepOptionsCheckSweepCurveOut, which carries the
 * results of a native sweep-curve check. Its internal constructor runs
 * Module1.SweepOptionsCheckSweepCurve and fills five fields through out parameters, throwing if
 * the native result is not eOk. The properties then return those stored fields without calling
 * native code again.
 */
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    public class SweepOptionsBuilder
    {
        /// <summary>
        /// Assigned only in the constructors; every getter below reads through it directly.
        /// </summary>
        private SweepOptions m_value;

        public SweepOptionsBuilder(SweepOptions value)
        {
            this.m_value = new SweepOptions(value);
        }

        public SweepOptionsBuilder()
        {
            this.m_value = new SweepOptions();
        }

        /// <summary>
        /// Produces a new SweepOptions from the held value on each call, so callers never receive
        /// m_value itself.
        /// </summary>
        public SweepOptions ToSweepOptions()
        {
            return new SweepOptions(this.m_value);
        }



        public SweepOptionsAlignOption Align
        {
            get
            {
                return this.m_value.Align;
            }
        }

        public double AlignAngle
        {
            get
            {
                return this.m_value.AlignAngle;
            }
        }

        public bool AlignStart
        {
            get
            {
                return this.m_value.AlignStart;
            }
        }

        public bool Bank
        {
            get
            {
                return this.m_value.Bank;
            }
        }

        public bool CheckIntersections
        {
            get
            {
                return this.m_value.CheckIntersections;
            }
        }

        public double DraftAngle
        {
            get
            {
                return this.m_value.DraftAngle;
            }
        }

        public double EndDraftDist
        {
            get
            {
                return this.m_value.EndDraftDist;
            }
        }

        public double ScaleFactor
        {
            get
            {
                return this.m_value.ScaleFactor;
            }
        }

        public double StartDraftDist
        {
            get
            {
                return this.m_value.StartDraftDist;
            }
        }

        public double TwistAngle
        {
            get
            {
                return this.m_value.TwistAngle;
            }
        }

        /// <summary>
        /// BasePoint and the two Matrix3d properties come straight from the stored options, like
        /// the scalar ones above. Unlike the angle properties in the loft and revolve builders,
        /// none of the properties in this builder carries a UnitTypeAttribute.
        /// </summary>
        public Point3d BasePoint
        {
            get
            {
                return this.m_value.BasePoint;
            }
        }

        public Matrix3d PathEntityTransform
        {
            get
            {
                return this.m_value.PathEntityTransform;
            }
        }

        public Matrix3d SweepEntityTransform
        {
            get
            {
                return this.m_value.SweepEntityTransform;
            }
        }
    }

    /// <summary>
    /// Result holder whose fields are internal and have no setters, so only code in this assembly
    /// can fill them.
    /// </summary>
    public class SweepOptionsCheckSweepCurveOut
    {
        internal double m_approxArcLength;
        internal bool m_closed;
        internal Point3d m_pnt;
        internal Vector3d m_vec;
        internal Planarity m_planarity;

        /// <summary>
        /// Leaves every field at its default: 0.0 for the arc length, false for Closed, and default
        /// Point3d, Vector3d and Planarity values.
        /// </summary>
        public SweepOptionsCheckSweepCurveOut()
        {
        }

        /// <summary>
        /// Requires non-null options and sweepEnt, because GetImpObj is called on both.
        /// displayErrorMessages is passed through to the native check unchanged.
        /// </summary>
        internal unsafe SweepOptionsCheckSweepCurveOut(SweepOptions options, Entity sweepEnt, bool displayErrorMessages)
        {
            // The native check writes planarity, point, vector, closed flag and approximate arc
            // length directly into this object's fields through out parameters.
            Oda.OdResult rc = Module1.SweepOptionsCheckSweepCurve(options.GetImpObj(), sweepEnt.GetImpObj(), out m_planarity, out m_pnt, out m_vec, out m_closed, out m_approxArcLength, displayErrorMessages);
            // Any result other than eOk becomes a NordaRia.Runtime.Exception. The code converts
            // the OdResult to int and casts that integer to ErrorStatus, so the numeric code
            // carries over unchanged.
            if (rc != Oda.OdResult.eOk)
                throw new NordaRia.Runtime.Exception((ErrorStatus)(int)rc);
        }

        public double ApproximateArcLength
        {
            get
            {
                return m_approxArcLength;
            }
        }

        public bool Closed
        {
            get
            {
                return m_closed;
            }
        }

        public Point3d Point
        {
            get
            {
                return m_pnt;
            }
        }

        public Vector3d Vector
        {
            get
            {
                return m_vec;
            }
        }

        public Planarity Planarity
        {
            get
            {
                return m_planarity;
            }
        }
    }
}
