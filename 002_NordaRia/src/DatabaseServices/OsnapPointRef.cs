/*
 * Managed wrapper for a native object-snap point reference. It can be created fresh through
 * OsnapPointRefCreate or wrap an existing native pointer. Every property getter and setter
 * forwards to Module1 with the typed pointer from GetImpObj, so the wrapper keeps no values of its
 * own.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbOsnapPointRef")]
    public class OsnapPointRef : PointRef
    {
        protected internal OsnapPointRef(IntPtr unmanagedObject,
                                 [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObject, autoDelete)
        {
        }

        /// <summary>
        /// Creates the native object and passes autoDelete true, so this wrapper owns the new
        /// native instance.
        /// </summary>
        public unsafe OsnapPointRef()
            : base((IntPtr)Module1.OsnapPointRefCreate(), true)
        {
        }

        internal unsafe OdDbOsnapPointRef* GetImpObj()
        {
            return (OdDbOsnapPointRef*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// OsnapType and IdPath read from and write to the native object on every access; no value
        /// is cached on the managed side.
        /// </summary>
        public unsafe PointRefOsnapType OsnapType
        {
            get { return Module1.OsnapPointRefGetOsnapType(GetImpObj()); }
            set { Module1.OsnapPointRefSetOsnapType(GetImpObj(), value); }
        }

        public unsafe FullSubentityPath IdPath
        {
            get { return Module1.OsnapPointRefGetIdPath(GetImpObj()); }
            set { Module1.OsnapPointRefSetIdPath(GetImpObj(), value); }
        }

        /// <summary>
        /// The parameter of the near point on the curve (for a circle, its angle).
        /// </summary>
        public unsafe double NearPointParam
        {
            get { return Module1.OsnapPointRefGetNearPointParam(GetImpObj()); }
            set { Module1.OsnapPointRefSetNearPointParam(GetImpObj(), value); }
        }
    }
}
