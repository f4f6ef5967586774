using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Object-snap point reference; it inherits the PointRef members, which all throw unless
    /// overridden.
    /// </summary>
    [Wrapper("OdDbOsnapPointRef")]
    public class OsnapPointRef : PointRef
    {
        protected internal OsnapPointRef(IntPtr unmanagedObject,
                                 [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObject, autoDelete)
        {
        }

        internal unsafe OdDbOsnapPointRef* GetImpObj()
        {
            return (OdDbOsnapPointRef*)UnmanagedObject.ToPointer();
        }
    }
}
