/*
 * Abstract managed base for native point references. It holds the native pointer through RXObject
 * and exposes a set of virtual operations on it.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbPointRef")]
    public abstract class PointRef : RXObject
    {
        protected internal PointRef(IntPtr unmanagedObject, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObject, autoDelete)
        {
        }

        /// <summary>
        /// Gives a base-typed view of the same UnmanagedObject. Subclasses such as OsnapPointRef
        /// declare their own GetImpObj, which returns a more derived native type from the same
        /// handle.
        /// </summary>
        internal unsafe OdDbPointRef* GetImpObj()
        {
            return (OdDbPointRef*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Here, each virtual member of PointRef throws a NordaRia.Runtime.Exception carrying
        /// ErrorStatus.NotImplementedYet. A derived type therefore has to override a member before
        /// callers can use it without that exception. OsnapPointRef, as shown, overrides none of
        /// these members.
        /// </summary>
        public virtual Point3d EvalPoint()
        {
            throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public virtual FullSubentityPath[] GetEntities([MarshalAs(UnmanagedType.U1)] bool getLastPtRef)
        {
            throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public virtual void UpdateXrefSubentPath()
        {

            throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public virtual void UpdateSubentPath(IdMapping idMap)
        {
            throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsGeomErased()
        {
            throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsXrefObj(ObjectIdCollection ids1, ObjectIdCollection ids2, [MarshalAs(UnmanagedType.U1)] bool isMainObj)
        {
            throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public virtual void UpdateDueToMirror([MarshalAs(UnmanagedType.U1)] bool inMirror)
        {
            throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
