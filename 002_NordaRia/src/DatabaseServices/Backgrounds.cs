/*
 * Declares five managed wrappers, one for each native background kind, all derived from
 * Background. Each class adds only two members. GetImpObj reinterprets the inherited
 * UnmanagedObject handle as that class's own native pointer type. The constructor passes the
 * pointer and the autoDelete flag unchanged to Background. No properties are exposed, so anything
 * beyond the pointer comes from Background.
 */
using System;
using NordaRia.Runtime;

using NordaRia.Geometry;
using NordaRia.GraphicsInterface;

using NordaRia.Colors;

using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbGradientBackground")]
    public class GradientBackground : Background
    {
        /// <summary>
        /// This is an unchecked cast like the one in each sibling class. It is valid only when the
        /// wrapper was created around a gradient background object.
        /// </summary>
        internal unsafe OdDbGradientBackground* GetImpObj()
        {
            return (OdDbGradientBackground*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Being protected internal, the constructor can be called from this assembly and from
        /// derived classes, always around an existing native pointer.
        /// </summary>
        protected internal GradientBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [Wrapper("OdDbGroundPlaneBackground")]
    public class GroundPlaneBackground : Background
    {
        internal unsafe OdDbGroundPlaneBackground* GetImpObj()
        {
            return (OdDbGroundPlaneBackground*)UnmanagedObject.ToPointer();
        }
        protected internal GroundPlaneBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [Wrapper("OdDbImageBackground")]
    public class ImageBackground : Background
    {
        internal unsafe OdDbImageBackground* GetImpObj()
        {
            return (OdDbImageBackground*)UnmanagedObject.ToPointer();
        }
        protected internal ImageBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [Wrapper("OdDbSkyBackground")]
    public class SkyBackground : Background
    {
        internal unsafe OdDbSkyBackground* GetImpObj()
        {
            return (OdDbSkyBackground*)UnmanagedObject.ToPointer();
        }
        protected internal SkyBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [Wrapper("OdDbSolidBackground")]
    public class SolidBackground : Background
    {
        internal unsafe OdDbSolidBackground* GetImpObj()
        {
            return (OdDbSolidBackground*)UnmanagedObject.ToPointer();
        }
        protected internal SolidBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
