using System;
using System.ComponentModel;

using NordaRia.Colors;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Represents a particular view of the drawing database (the Model Space), that is displayed in the drawing editor.
    /// </summary>
    [Wrapper("OdDbViewport")]
    [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Viewport, TD_Mgd]], TD_Mgd")]
    public class Viewport : Entity
    {
        internal unsafe OdDbViewport* GetImpObj()
        {
            return (OdDbViewport*)UnmanagedObject.ToPointer();
        }
        protected internal Viewport(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
