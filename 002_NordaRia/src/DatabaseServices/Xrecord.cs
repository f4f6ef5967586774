/*
 * Sealed managed wrapper for a native Xrecord object. It exposes only its typed native pointer
 * through GetImpObj and an internal constructor.
 */
using System;
using NordaRia.Runtime;


using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace NordaRia.DatabaseServices
{
    [Wrapper("AcDbXrecord")]
    public sealed class Xrecord : DBObject
    {
        internal unsafe OdDbXrecord* GetImpObj()
        {
            return (OdDbXrecord*)UnmanagedObject.ToPointer();
        }
        internal Xrecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
