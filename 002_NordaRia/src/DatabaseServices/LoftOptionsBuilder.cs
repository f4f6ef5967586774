/*
 * Holds a LoftOptions value behind read-only properties. The value is built from a given
 * LoftOptions or a default one at construction and handed back as a new object through
 * ToLoftOptions. The shown code has no setters, so what a builder returns is fixed from the moment
 * it is constructed.
 */
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    public class LoftOptionsBuilder
    {
        /// <summary>
        /// The only state in the builder, assigned once in a constructor and read by every property
        /// and by ToLoftOptions.
        /// </summary>
        private LoftOptions m_value;

        /// <summary>
        /// Stores a new LoftOptions built from value instead of the caller's reference, so the
        /// builder keeps its own object.
        /// </summary>
        public LoftOptionsBuilder(LoftOptions value)
        {
            this.m_value = new LoftOptions(value);
        }

        public LoftOptionsBuilder()
        {
            this.m_value = new LoftOptions();
        }

        /// <summary>
        /// Each call constructs a new LoftOptions from the held one, so two calls return two
        /// distinct objects rather than m_value itself.
        /// </summary>
        public LoftOptions ToLoftOptions()
        {
            return new LoftOptions(this.m_value);
        }



        public LoftOptionsNormalOption NormalOption
        {
            get
            {
                return this.m_value.NormalOption;
            }
        }

        public bool AlignDirection
        {
            get
            {
                return this.m_value.AlignDirection;
            }
        }

        public bool ArcLengthParam
        {
            get
            {
                return this.m_value.ArcLengthParam;
            }
        }

        public bool Closed
        {
            get
            {
                return this.m_value.Closed;
            }
        }

        public bool NoTwist
        {
            get
            {
                return this.m_value.NoTwist;
            }
        }

        public bool Ruled
        {
            get
            {
                return this.m_value.Ruled;
            }
        }

        public bool Simplify
        {
            get
            {
                return this.m_value.Simplify;
            }
        }

        public bool VirtualGuide
        {
            get
            {
                return this.m_value.VirtualGuide;
            }
        }

        /// <summary>
        /// DraftStart and DraftEnd are tagged as angles, while DraftStartMag and DraftEndMag
        /// further down are tagged as unitless magnitudes.
        /// </summary>
        [UnitTypeAttribute(UnitType.Angle)]
        public double DraftEnd
        {
            get
            {
                return this.m_value.DraftEnd;
            }
        }

        [UnitTypeAttribute(UnitType.Angle)]
        public double DraftStart
        {
            get
            {
                return this.m_value.DraftStart;
            }
        }

        [UnitTypeAttribute(UnitType.Unitless)]
        public double DraftStartMag
        {
            get
            {
                return this.m_value.DraftStartMag;
            }
        }

        [UnitTypeAttribute(UnitType.Unitless)]
        public double DraftEndMag
        {
            get
            {
                return this.m_value.DraftEndMag;
            }
        }
    }
}
