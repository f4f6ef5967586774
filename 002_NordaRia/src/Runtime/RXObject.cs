using System;
using System.Runtime.InteropServices;

namespace NordaRia.Runtime
{
    /// <summary>
    /// Base of the wrappers of reference-counted native runtime objects (OdRxObject).
    /// </summary>
    [Wrapper("OdRxObject")]
    public abstract class RXObject : DisposableWrapper, IRxObject
    {
        protected internal RXObject(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public interface IRxObject
    {
        IntPtr UnmanagedObject { get; }
    }
}
