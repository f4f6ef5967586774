/*
 * Keeps a RevolveOptions value and exposes CloseToAxis, DraftAngle and TwistAngle as read-only
 * properties. A builder is seeded from a given value or a default one, and ToRevolveOptions hands
 * out a new object built from the stored value.
 */
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    public class RevolveOptionsBuilder
    {
        /// <summary>
        /// Set once by a constructor and never reassigned, so each property reads the same object.
        /// </summary>
        private RevolveOptions m_value;

        public RevolveOptionsBuilder(RevolveOptions value)
        {
            this.m_value = new RevolveOptions(value);
        }

        public RevolveOptionsBuilder()
        {
            this.m_value = new RevolveOptions();
        }

        /// <summary>
        /// Returns a newly constructed RevolveOptions on each call rather than the stored
        /// reference.
        /// </summary>
        public RevolveOptions ToRevolveOptions()
        {
            return new RevolveOptions(this.m_value);
        }

        public bool CloseToAxis
        {
            get
            {
                return this.m_value.CloseToAxis;
            }
        }

        /// <summary>
        /// DraftAngle and TwistAngle are both tagged with UnitType.Angle; CloseToAxis carries no
        /// unit tag.
        /// </summary>
        [UnitTypeAttribute(UnitType.Angle)]
        public double DraftAngle
        {
            get
            {
                return this.m_value.DraftAngle;
            }
        }

        [UnitTypeAttribute(UnitType.Angle)]
        public double TwistAngle
        {
            get
            {
                return this.m_value.TwistAngle;
            }
        }
    }
}
