/*
 * Managed wrapper over native TD_DWF_EXPORT.DwExportParams whose Database property reads and
 * writes a 64-bit pointer at the start of the native structure.
 */
using System;
using NordaRia.Runtime;
using NordaRia.DatabaseServices;

namespace NordaRia.Export_Import
{
    [Wrapper("DwExportParams")]
    public sealed class mDwfExportParams : DisposableWrapper
    {
        internal unsafe uint* palette;

        internal unsafe TD_DWF_EXPORT.DwExportParams* GetImpObj()
        {
            return (TD_DWF_EXPORT.DwExportParams*)UnmanagedObject.ToPointer();
        }

        public unsafe Database Database
        {
            get 
            {
                // Reads the first eight bytes of the native structure as a pointer and returns a
                // new Database wrapper with autoDelete true on every access.
                return new Database(new IntPtr(*(long*)(GetImpObj())), true); 
            }
            // Writes value's native pointer into that first 64-bit slot; passing null throws
            // NullReferenceException.
            set 
            {
                *(long*)(GetImpObj()) = (long)value.GetImpObj();
            }
        }
    }
}
