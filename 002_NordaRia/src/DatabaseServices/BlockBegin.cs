using System;

using NordaRia.Geometry;
using NordaRia.Colors;

using NordaRia.Runtime;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The entity that marks the beginning of a block definition.
    /// </summary>
    [Wrapper("AcDbBlockBegin")]
    public sealed class BlockBegin : Entity
    {
        /// <summary>
        /// Only code inside the assembly can create this wrapper, and it cannot be subclassed.
        /// </summary>
        internal BlockBegin(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
