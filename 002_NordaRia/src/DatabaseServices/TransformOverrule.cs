/*
 * Abstract wrapper for a native transform overrule that fixes how the overrule's filters are set.
 * Each of the five sealed overrides casts the native pointer to NativeOverrule* and calls the
 * matching TransformOverrule_ function in Module1, so derived classes cannot change filter
 * handling.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbTransformOverrule")]
    public abstract class TransformOverrule : Overrule
    {
        /// <summary>
        /// Because this is the only constructor and it is internal, only types in this assembly can
        /// derive from TransformOverrule.
        /// </summary>
        internal TransformOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : 
            base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdDbTransformOverrule* GetImpObj()
        {
            return (OdDbTransformOverrule*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// The overrides are sealed so subclasses keep these forwarding calls. The string and
        /// ObjectId[] arguments pass to Module1 as given.
        /// </summary>
        public sealed override unsafe void SetCustomFilter()
        {
            Module1.TransformOverrule_SetCustomFilter((NativeOverrule *) GetImpObj());
        }

        public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
        {
            Module1.TransformOverrule_SetExtensionDictionaryEntryFilter((NativeOverrule *) GetImpObj(), entryName);
        }

        public sealed override unsafe void SetIdFilter(ObjectId[] ids)
        {
            Module1.TransformOverrule_SetIdFilter((NativeOverrule *) GetImpObj(), ids);
        }

        public sealed override unsafe void SetNoFilter()
        {
            Module1.TransformOverrule_SetNoFilter((NativeOverrule *) GetImpObj());
        }

        public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
        {
            Module1.TransformOverrule_SetXDataFilter((NativeOverrule *) GetImpObj(), registeredApplicationName);
        }
    }
}
