using System;
using NordaRia.DatabaseServices;

namespace NordaRia.Runtime
{
    /// <summary>
    /// Tells property browsers which kind of unit (distance, angle, area ...) a property's value has.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class UnitTypeAttribute : Attribute
    {
        private readonly UnitType m_unitType;

        public UnitTypeAttribute(UnitType unitType)
        {
            m_unitType = unitType;
        }

        public UnitType UnitType
        {
            get { return m_unitType; }
        }
    }
}
