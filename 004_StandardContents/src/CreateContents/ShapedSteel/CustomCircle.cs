/*
 * Builds a Circle by setting center, normal and radius directly in the constructor; unlike
 * CustomArc, the normal comes from the caller.
 */
using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace StandardContents.CreateContents.ShapedSteel
{
    /// <summary>
    /// WriteObjectが不要なCircleクラス
    /// </summary>
    internal class CustomCircle : Circle
    {
        public CustomCircle(Point3d center, Vector3d normal, double radius)
        {
            Center = center;
            Normal = normal;
            Radius = radius;
        }
    }
}
