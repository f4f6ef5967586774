/*
 * Disposable managed handle for a native TD_DWF_EXPORT.DwfPageData. DwfPageDataCollection creates
 * these from native arrays and writes them back through GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Export_Import
{
    [Wrapper("DwfPageData")]
    public sealed class DWFPageData : DisposableWrapper
    {
        internal DWFPageData(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Returns the raw native pointer; DwfPageDataCollection.GetArray passes it to the native
        /// append call.
        /// </summary>
        internal unsafe TD_DWF_EXPORT.DwfPageData* GetImpObj()
        {
            return (TD_DWF_EXPORT.DwfPageData*)UnmanagedObject.ToPointer();
        }
    }
}
