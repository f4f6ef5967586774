/*
 * Holds two concrete wrappers: ImpRXObject, which has no Wrapper attribute so RXObject.Create
 * never picks it, and RXClass for native class descriptors.
 */
using System;
using System.Runtime.InteropServices;

namespace NordaRia.Runtime
{
    internal sealed class ImpRXObject : RXObject
    {
        protected internal ImpRXObject(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }

    [Wrapper("OdRxClass")]
    public sealed class RXClass : RXObject
    {
        /// <summary>
        /// RXObject.GetClass passes false, so its wrappers never delete the native class.
        /// </summary>
        internal RXClass(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdRxClass* GetImpObj()
        {
            return (OdRxClass*)UnmanagedObject.ToPointer();
        }
    }
}
