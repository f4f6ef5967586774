/*
 * Base for overrules that change an entity's grips, wiring the managed Overrule filter setters to
 * a native grip overrule. Every setter turns the wrapped pointer into a typed pointer through
 * GetImpObj and calls the matching Module1 function with it and any argument. The setters are
 * sealed, so subclasses inherit them unchanged, and the chosen filter lives only in the native
 * object.
 */
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbGripOverrule")]
    public abstract class GripOverrule : Overrule
    {
        internal readonly Dictionary<IntPtr, List<GripData>> m_entityGripDataMap = new Dictionary<IntPtr, List<GripData>>();

        internal GripOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdDbGripOverrule* GetImpObj()
        {
            return (OdDbGripOverrule*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Custom filtering is switched on for the native overrule alone; no managed state changes
        /// here.
        /// </summary>
        public sealed override unsafe void SetCustomFilter()
        {
            Module1.SetGripOverruleCustomFilter(this.GetImpObj());
        }

        public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
        {
            Module1.SetGripOverruleExtensionDictionaryEntryFilter(this.GetImpObj(), entryName);
        }

        public sealed override unsafe void SetIdFilter(ObjectId[] ids)
        {
            // The ids array is passed straight through, with no managed copy or validation.
            Module1.SetGripOverruleIdFilter(this.GetImpObj(), ids);
        }

        public sealed override unsafe void SetNoFilter()
        {
            Module1.SetGripOverruleNoFilter(this.GetImpObj());
        }
        public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
        {
            Module1.SetGripOverruleXDataFilter(this.GetImpObj(), registeredApplicationName);
        }
    }
}
