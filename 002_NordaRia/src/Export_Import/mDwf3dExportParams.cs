/*
 * Managed wrapper over native TD_DWF_EXPORT.Dwf3dExportParams whose Database property reads and
 * writes a 64-bit pointer stored at the very start of the native structure.
 */
using System;
using NordaRia.Runtime;
using NordaRia.DatabaseServices;

namespace NordaRia.Export_Import
{
    [Wrapper("Dwf3dExportParams")]
    public sealed class mDwf3dExportParams : DisposableWrapper
    {
        internal unsafe uint* palette;

        internal unsafe TD_DWF_EXPORT.Dwf3dExportParams* GetImpObj()
        {
            return (TD_DWF_EXPORT.Dwf3dExportParams*)UnmanagedObject.ToPointer();
        }

        public unsafe Database Database
        {
            get
            {
                // Interprets the first eight bytes of the native structure as a database pointer
                // and wraps it in a new Database with autoDelete true. Each read creates a
                // separate wrapper object.
                return new Database(new IntPtr(*(long*) (GetImpObj())), true);
            }
            // Stores the given database's native pointer in those same first eight bytes; a null
            // value fails with NullReferenceException when GetImpObj is called on it.
            set
            {
                *(long*)(GetImpObj()) = (long)value.GetImpObj();
            }
        }
    }
}
