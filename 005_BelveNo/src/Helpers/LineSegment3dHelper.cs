/*
 * Finds the point nearest a given point on a segment, or, with extend set, on the unbounded line
 * through its two ends, so the result may lie past either end.
 */
using NordaRia.Geometry;

namespace BelveNo.Helpers
{
    static class LineSegment3dHelper
    {
        /// <summary>
        ///  扩展方法 获取线段对象距离某点穿开方向最近的点
        /// </summary>
        /// <param name="value"></param>
        /// <param name="point"></param>
        /// <param name="extend"></param>
        /// <returns></returns>
        public static PointOnCurve3d GetClosestPointTo(this LineSegment3d value, Point3d point, bool extend)
        {
            if (extend)
                return new Line3d(value.StartPoint, value.EndPoint).GetClosestPointTo(point);
            else
                return value.GetClosestPointTo(point);
        }
    }
}
