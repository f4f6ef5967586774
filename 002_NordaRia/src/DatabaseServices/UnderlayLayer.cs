/*
 * Managed owner of a native OdUnderlayLayer. Its only custom behaviour is freeing the native
 * object through Module1 when the wrapper deletes its unmanaged side.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdUnderlayLayer")]
    public class UnderlayLayer : DisposableWrapper
    {
        internal unsafe OdUnderlayLayer* GetImpObj()
        {
            return (OdUnderlayLayer*)UnmanagedObject.ToPointer();
        }

        internal UnderlayLayer(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Skips the native call when the pointer is null. Otherwise it calls DeleteUnderlayLayer
        /// with the pointer and the constant 1.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            OdUnderlayLayer* impObj = GetImpObj();
            if (impObj != null)
                Module1.DeleteUnderlayLayer(impObj, 1);
        }
    }
}
