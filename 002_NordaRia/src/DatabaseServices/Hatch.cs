/*
 * Wraps a native hatch: each member casts the base's UnmanagedObject handle to an OdDbHatch
 * pointer and passes it to a native routine, so no managed state is kept here.
 */
using System;
using System.ComponentModel;
using NordaRia.Colors;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("AcDbHatch")]
    [TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Hatch, TD_Mgd]], TD_Mgd")]
    public class Hatch : Entity
    {
        /// <summary>
        /// Recomputed from the stored handle on every call, never cached.
        /// </summary>
        internal unsafe OdDbHatch* GetImpObj() => (OdDbHatch*) UnmanagedObject.ToPointer();

        protected internal Hatch(IntPtr unmanagedObjPtr, bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }

        public unsafe void RemoveAssociatedObjectIds() => Module1.ahsz(GetImpObj());

        public unsafe NordaRia.Colors.Color BackgroundColor
        {
            // Write-only; a null value throws before the native call because its pointer is read
            // first.
            set => Module1.ahtk(GetImpObj(), value.GetImpObj());
        }

        private void SetReactors(bool bAdd)
        {
        }
    }
}
