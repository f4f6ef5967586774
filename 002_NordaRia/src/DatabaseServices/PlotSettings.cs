using System;
using System.Drawing;
using NordaRia.Runtime;

using NordaRia.Geometry;
using NordaRia.GraphicsInterface;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Stores a plot scale as a numerator/denominator pair. Neither value is checked, so a zero
    /// denominator is accepted.
    /// </summary>
    public unsafe struct CustomScale
    {
        internal double m_denominator;
        internal double m_numerator;

        ///<summary>
        /// Constructs a custom scale with the specified numerator and denominator.
        ///</summary>
        /// <param name = "numerator">Numerator value to use.</param>
        /// <param name = "denominator">Denominator value to use.</param>


        public CustomScale(double numerator, double denominator)
        {
            m_numerator = numerator;
            m_denominator = denominator;
        }

        ///<summary>
        /// Returns whether this object is equal to the specified object.
        ///A CustomScale object as well as the other object must not be null
        ///and have the same type in order to be equal.
        ///</summary>
        public override bool Equals(object obj)
        {
            // Boxed values of any other type, and null, never compare equal.
            if (!(obj is CustomScale))
                return false;
            return IsEqualTo((CustomScale)obj, Tolerance.Global);
        }

        public override int GetHashCode()
        {
            // This hash does not follow the tolerance-based Equals, so it is unreliable as a
            // dictionary key.
            return base.GetHashCode();
        }

        ///<summary>
        /// Check whether passed in CustomScale is equal to this one within the specified tolerance.
        ///</summary>
        public bool IsEqualTo(CustomScale a, Tolerance tolerance)
        {
            // Treats the pair as a 2D vector and compares the distance between the two against
            // EqualVector. For example, (1,2) and (1,2.0000001) differ by 1e-7, so they count as
            // equal when the tolerance is 1e-6.
            double numeratorDelta = m_numerator - a.m_numerator;
            double denominatorDelta = m_denominator - a.m_denominator;
            // The comparison uses >=, so a distance exactly equal to the tolerance counts as
            // unequal.
            if (Math.Sqrt(denominatorDelta * denominatorDelta + numeratorDelta * numeratorDelta) >= tolerance.EqualVector)
                return false;
            return true;
        }

        ///<summary>Check whether passed in CustomScale is equal to this one.</summary>
        public bool IsEqualTo(CustomScale a)
        {
            return IsEqualTo(a, Tolerance.Global);
        }


        ///<summary>Check whether passed in CustomScale is equal to this one.</summary>
        public static bool operator ==(CustomScale a, CustomScale b)
        {
            return a.IsEqualTo(b, Tolerance.Global);
        }

        ///<summary>Check whether two CustomScales are unequal.</summary>
        public static bool operator !=(CustomScale a, CustomScale b)
        {
            return !(a.IsEqualTo(b, Tolerance.Global));
        }
        public string ToString(IFormatProvider provider)
        {
            // The numerator is printed first, which is the reverse of the field declaration order.
            return string.Format(provider, "({0},{1})", m_numerator, m_denominator);
        }

        public override string ToString()
        {
            return ToString((IFormatProvider)null);
        }

        ///<summary>Returns the denominator value associated with this custom scale.</summary>
        [UnitType(UnitType.Unitless)]
        public double Denominator
        {
            get
            {
                return m_denominator;
            }
        }

        ///<summary>Returns the numerator value associated with this custom scale.</summary>
        [UnitType(UnitType.Unitless)]
        public double Numerator
        {
            get
            {
                return m_numerator;
            }
        }
    }

    /// <summary>
    /// Managed wrapper for the native plot settings object. Its constructor is public, unlike those
    /// of the sibling wrappers.
    /// </summary>
    [Wrapper("OdDbPlotSettings")]
    public class PlotSettings : DBObject
    {
        internal unsafe OdDbPlotSettings* GetImpObj()
        {
            return (OdDbPlotSettings*)UnmanagedObject.ToPointer();
        }


        public PlotSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    ///<summary>
    /// Represents a Paperspace (Modelspace and Sheet) Layout
    ///</summary>

    [Wrapper("OdDbLayout")]
    public class Layout : PlotSettings
    {
        internal unsafe OdDbLayout* GetImpObj()
        {
            return (OdDbLayout*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// When autoDelete is true, ownership of the native layout passes to the base class.
        /// </summary>
        protected internal Layout(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public Bitmap Thumbnail
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
            }
            set
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
            }
        }

        /// <summary>
        /// Every call throws NotImplementedYet.
        /// </summary>
        public ObjectId Initialize()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
        }
    }
}
