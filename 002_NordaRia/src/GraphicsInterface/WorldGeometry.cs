/*
 * Abstract world-geometry base that adds setting extents and starting an attributes segment to
 * Geometry, and views the shared unmanaged pointer as an OdGiWorldGeometry pointer.
 */
using System;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.Colors;
using NordaRia.Runtime;
using System.Security;
using NordaRia.GraphicsInterface;

namespace NordaRia.GraphicsInterface
{
    #pragma warning disable 1591

    [Wrapper("OdGiWorldGeometry")]
    public abstract class WorldGeometry : Geometry
    {
        #region OdGiWorldGeometry Members
        public abstract void SetExtents(Extents3d extents);

        public abstract void StartAttributesSegment();
        #endregion

        protected WorldGeometry(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Hides Geometry.GetImpObj with a differently typed view of the same UnmanagedObject
        /// address.
        /// </summary>
        internal unsafe OdGiWorldGeometry* GetImpObj()
        {
            return (OdGiWorldGeometry*)UnmanagedObject.ToPointer();
        }
    }

    #pragma warning restore 1591
}
