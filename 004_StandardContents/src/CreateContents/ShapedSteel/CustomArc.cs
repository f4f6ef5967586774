using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace StandardContents.CreateContents.ShapedSteel
{
    /// <summary>
    /// WriteObjectが不要なArcクラス
    /// </summary>
    internal class CustomArc : Arc
    {
        /// <summary>
        /// 始点角度、終点角度から生成
        /// </summary>
        /// <param name="center"></param>
        /// <param name="radius"></param>
        /// <param name="startAngle"></param>
        /// <param name="endAngle"></param>
        public CustomArc(Point3d center, double radius, double startAngle, double endAngle)
        {
            // The normal is always the Z axis, so the arc lies in a plane parallel to XY at the
            // center's Z. Angles are in radians, measured from the X axis.
            Center = center;
            Normal = Vector3d.ZAxis;
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
        }
    }
}
