/*
 * Disposable managed handle for a native TD_DWF_EXPORT.ImageResource; it adds only typed pointer
 * access on top of DisposableWrapper.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Export_Import
{
    public sealed class DWFImageResource : DisposableWrapper
    {
        internal DWFImageResource(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Reinterprets UnmanagedObject as the native ImageResource pointer.
        /// </summary>
        internal unsafe TD_DWF_EXPORT.ImageResource* GetImpObj()
        {
            return (TD_DWF_EXPORT.ImageResource*)UnmanagedObject.ToPointer();
        }
    }
}
