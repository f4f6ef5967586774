using System;

using NordaRia.Geometry;

using NordaRia.Runtime;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The entity that marks the end of a block definition.
    /// </summary>
    [Wrapper("AcDbBlockEnd")]
    public sealed class BlockEnd : Entity
    {
        /// <summary>
        /// Only code inside the assembly can construct this wrapper, and the class is sealed.
        /// </summary>
        internal BlockEnd(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
