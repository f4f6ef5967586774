using System;

namespace BelveNo.Helpers
{
    /// <summary>
    /// Comparisons of doubles within a small tolerance, and angle conversions.
    /// </summary>
    internal static class DoubleHelper
    {
        private const double Eps = 1e-10;

        public static bool IsEqual(double a, double b)
        {
            return Math.Abs(a - b) <= Eps;
        }

        public static bool IsZero(double value)
        {
            return IsEqual(value, 0);
        }

        public static bool Less(double a, double b)
        {
            return a < b - Eps;
        }

        public static bool More(double a, double b)
        {
            return a > b + Eps;
        }

        public static bool OrLess(double a, double b)
        {
            return !More(a, b);
        }

        /// <summary>
        /// The same angle in [0, 2π).
        /// </summary>
        public static double NormalizeAngle(double angle)
        {
            angle %= 2 * Math.PI;
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }

        /// <summary>
        /// Degrees and minutes, as 45d30'; precision 0 gives whole degrees, more gives the minutes
        /// with precision - 1 decimals.
        /// </summary>
        public static string RadiansToDegreesMinutes(double radians, int precision)
        {
            var degrees = radians * 180 / Math.PI;
            if (precision <= 0)
                return Math.Round(degrees) + "d";
            var minutes = Math.Round((degrees - Math.Floor(degrees)) * 60, precision - 1);
            var whole = Math.Floor(degrees);
            if (minutes >= 60)
            {
                whole++;
                minutes -= 60;
            }
            return whole + "d" + minutes + "'";
        }

        public static double RadiansToGradians(double radians, int precision)
        {
            return Math.Round(radians * 200 / Math.PI, precision);
        }
    }
}
