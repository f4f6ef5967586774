using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace NordaRia.Runtime
{
    /// <summary>
    /// The corresponding C++ library: TD_Db<para/>
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// This class has no members beyond the public constructor.
        /// </summary>
        public Utilities()
        {
        }
    }
}
