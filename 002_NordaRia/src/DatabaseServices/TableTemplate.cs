/*
 * Typed managed wrapper over a native OdDbTableTemplate, inheriting all behaviour from
 * TableContent and adding only pointer access and a protected constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbTableTemplate")]
    public class TableTemplate : TableContent
    {
        /// <summary>
        /// Reinterprets the same UnmanagedObject handle as an OdDbTableTemplate pointer.
        /// </summary>
        internal unsafe OdDbTableTemplate* GetImpObj()
        {
            return (OdDbTableTemplate*)UnmanagedObject.ToPointer();
        }

        protected internal TableTemplate (IntPtr unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }
}
