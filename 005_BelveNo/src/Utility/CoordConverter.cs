using System;
using NordaRia.Geometry;

namespace BelveNo.Utility
{
    /// <summary>
    /// Conversions between the current UCS, the WCS and an entity's OCS.
    /// </summary>
    internal static class CoordConverter
    {
        public static Matrix3d UcsToWcs()
        {
            return Util.Editor().CurrentUserCoordinateSystem;
        }

        public static Matrix3d WcsToUcs()
        {
            return UcsToWcs().Inverse();
        }

        public static Vector3d UcsZAxis()
        {
            return UcsToWcs().CoordinateSystem3d.Zaxis;
        }

        /// <summary>
        /// The angle of a WCS vector in the OCS of normal, from the OCS X axis.
        /// </summary>
        public static double WcsVecToOcsRot(Vector3d normal, Vector3d wcsVector)
        {
            var ocs = Matrix3d.PlaneToWorld(normal).Inverse();
            var v = wcsVector.TransformBy(ocs);
            return Math.Atan2(v.Y, v.X);
        }

        /// <summary>
        /// The OCS X axis of normal turned by rotation about normal, in WCS.
        /// </summary>
        public static Vector3d OcsRotToWcsVec(Vector3d normal, double rotation)
        {
            return Matrix3d.PlaneToWorld(normal).CoordinateSystem3d.Xaxis.RotateBy(rotation, normal);
        }
    }
}
