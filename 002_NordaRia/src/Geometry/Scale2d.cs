/*
 * Holds a pair of X and Y scale factors and offers tolerance-based comparison and multiplication.
 * The == and != operators and the overloads of IsEqualTo and IsProportional without a tolerance
 * argument use Tolerance.Global. Every multiplication returns a modified copy and leaves the
 * original unchanged.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
    /// <summary>
    /// Scale factors along the X and Y axes.
    /// </summary>
    [Wrapper("OdGeScale2d")]
    public partial struct Scale2d
    {
        internal double xComponent;
        internal double yComponent;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool IsEqualTo(Scale2d a)
        {
            return IsEqualTo(a, Tolerance.Global);
        }

        public bool IsProportional()
        {
            return IsProportional(Tolerance.Global);
        }

        public bool IsEqualTo(Scale2d a, Tolerance tolerance)
        {
            // Checks each axis separately against EqualPoint rather than a combined distance. With
            // EqualPoint set to 1e-10, (1,2) and (1+5e-11,2) are equal, but (1,2) and (1,2.001)
            // are not.
            return Math.Abs(a.xComponent - xComponent) <= tolerance.EqualPoint
                && Math.Abs(a.yComponent - yComponent) <= tolerance.EqualPoint;
        }

        /// <summary>
        /// Compares magnitudes, so a mirroring scale such as (-1,1) counts as proportional.
        /// </summary>
        public bool IsProportional(Tolerance tolerance)
        {
            // For example, (2,-2) gives |2-2| = 0 and so returns true, while (2,3) gives 1 and
            // returns false for any tolerance below 1.
            return Math.Abs(Math.Abs(xComponent) - Math.Abs(yComponent)) <= tolerance.EqualPoint;
        }

        public Scale2d MultiplyBy(double factor)
        {
            Scale2d result = this;
            // result is a copy of this, so the receiver stays unchanged. For example,
            // (2,3).MultiplyBy(4) returns (8,12).
            result.xComponent *= factor;
            result.yComponent *= factor;
            return result;
        }

        public Scale2d PostMultiplyBy(Scale2d rightSide)
        {
            Scale2d result = this;
            // This is a componentwise product: (2,3) times (4,0.5) gives (8,1.5).
            result.xComponent *= rightSide.xComponent;
            result.yComponent *= rightSide.yComponent;
            return result;
        }

        public static bool operator ==(Scale2d a, Scale2d b)
        {
            return a.IsEqualTo(b);
        }

        public static bool operator !=(Scale2d a, Scale2d b)
        {
            return !(a == b);
        }

        public static Scale2d operator *(double factor, Scale2d a)
        {
            return a.MultiplyBy(factor);
        }

        public static Scale2d operator *(Scale2d a, double factor)
        {
            return a.MultiplyBy(factor);
        }

        public static Scale2d operator *(Scale2d a, Scale2d b)
        {
            return a.PostMultiplyBy(b);
        }

        public double[] ToArray()
        {
            return new double[] { xComponent, yComponent };
        }

        public string ToString(IFormatProvider provider)
        {
            // The parameterless ToString passes a null provider, which makes string.Format use the
            // current culture. In some cultures the decimals therefore print with a comma
            // separator.
            return string.Format(provider, "({0},{1})", xComponent, yComponent);
        }

        public override string ToString()
        {
            return ToString((IFormatProvider)null);
        }

        public double X
        {
            get
            {
                return xComponent;
            }
        }

        public double Y
        {
            get
            {
                return yComponent;
            }
        }
    }
}
