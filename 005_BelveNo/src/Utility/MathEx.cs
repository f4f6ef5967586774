/*
 * Compares doubles, points and vectors within one absolute tolerance of 1e-6. The less-or-equal
 * and more-or-equal checks are built on that equality, so a value just past the bound still
 * passes.
 */
using NordaRia.Geometry;

namespace BelveNo.Utility
{
    /// <summary>
    /// Comparisons within the plug-in's drawing tolerance.
    /// </summary>
    internal static class MathEx
    {
        public const double EpsValue = 1e-6;

        public static bool IsEqual(double a, double b)
        {
            return System.Math.Abs(a - b) <= EpsValue;
        }

        public static bool IsEqual(Point3d a, Point3d b)
        {
            return a.IsEqualTo(b, new Tolerance(EpsValue, EpsValue));
        }

        public static bool IsEqual(Vector3d a, Vector3d b)
        {
            return a.IsEqualTo(b, new Tolerance(EpsValue, EpsValue));
        }

        /// <summary>
        /// Example: OrLess(1.0000005, 1.0) is true, because the gap of 5e-7 is within EpsValue.
        /// </summary>
        public static bool OrLess(double a, double b)
        {
            return a < b || IsEqual(a, b);
        }

        public static bool OrMore(double a, double b)
        {
            return a > b || IsEqual(a, b);
        }
    }
}
