/*
 * Wraps a native OdDbDimAssoc object so managed code can manage a dimension's associativity. Each
 * full-argument method passes the native pointer from GetImpObj and its arguments straight to the
 * matching Module1 function, and returns nothing. The shorter overloads only supply fixed default
 * arguments and call the full versions, so any behaviour change belongs in the full-argument
 * methods.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbDimAssoc")]
    public sealed partial class DimAssoc : DBObject
    {
        /// <summary>
        /// Reinterprets the wrapper's UnmanagedObject handle as the native OdDbDimAssoc pointer;
        /// every call in this class goes through it.
        /// </summary>
        internal unsafe OdDbDimAssoc* GetImpObj()
        {
            return (OdDbDimAssoc*)UnmanagedObject.ToPointer();
        }

        protected internal DimAssoc(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe void AddToDimensionReactor([MarshalAs(UnmanagedType.U1)] bool isAdd)
        {
            Module1.DimAssocAddToDimensionReactor(GetImpObj(), isAdd);
        }

        public unsafe void RemoveAssociativity([MarshalAs(UnmanagedType.U1)] bool force)
        {
            Module1.DimAssocRemoveAssociativity(GetImpObj(), force);
        }

        public unsafe void RemovePointRef([MarshalAs(UnmanagedType.U1)] bool pointRef)
        {
            Module1.DimAssocRemovePointRef(GetImpObj(), pointRef);
        }

        public unsafe void UpdateDimension([MarshalAs(UnmanagedType.U1)] bool update, [MarshalAs(UnmanagedType.U1)] bool skipReactors)
        {
            Module1.DimAssocUpdateDimension(GetImpObj(), update, skipReactors);
        }

        public unsafe void Post(ObjectId dimId, ObjectId dimAssocId, [MarshalAs(UnmanagedType.U1)] bool isActive)
        {
            OdDbObjectId nativeDimId, nativeDimAssocId;
            // Each ObjectId is converted into an uninitialised stack local through op_Implicit,
            // which receives the local's address. The locals live only for the duration of this
            // call, so the native side sees them only while DimAssocPost runs.
            Module1.DimAssocPost(GetImpObj(), dimId.op_Implicit(&nativeDimId), dimAssocId.op_Implicit(&nativeDimAssocId), isActive);
        }

        /// <summary>
        /// The parameterless overloads fix the flag to true, so AddToDimensionReactor() equals
        /// AddToDimensionReactor(true). RemoveAssociativity() and RemovePointRef() follow the same
        /// pattern.
        /// </summary>
        public void AddToDimensionReactor()
        {
            AddToDimensionReactor(true);
        }

        public void RemoveAssociativity()
        {
            RemoveAssociativity(true);
        }

        public void RemovePointRef()
        {
            RemovePointRef(true);
        }

        /// <summary>
        /// Passes skipReactors as false, so UpdateDimension(x) equals UpdateDimension(x, false),
        /// and UpdateDimension() equals UpdateDimension(true, false).
        /// </summary>
        public void UpdateDimension([MarshalAs(UnmanagedType.U1)] bool update)
        {
            UpdateDimension(update, false);
        }

        public void UpdateDimension()
        {
            UpdateDimension(true);
        }

        public void Post(ObjectId dimId, ObjectId dimAssocId)
        {
            Post(dimId, dimAssocId, true);
        }
    }
}
